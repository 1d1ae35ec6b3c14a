/*
 * Drives the trend graph alarm plugin in an Outerwin host: scaling takes two calibration points,
 * summary shows them, saves a configuration and sends it to the meter. Values pass between forms
 * through the static vars class, which the tests read and preset directly; Summary builds a
 * summary form over preset vars after starting scaling. Key filters and arrow buttons are invoked
 * by handler name with hand-built KeyPressEventArgs, whose Handled flag shows whether a key was
 * refused. Saving and sending are checked through the lines written and the files left in the
 * temporary, meter and host folders.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using TrendGraphAlarmPlugin;
using Xunit;
using static FormDriver;

public class TrendGraphAlarmTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    /// <summary>Starts the part as Host.exe does; its first form is scaling.</summary>
    Form Start() => Launch<scaling>(host, true);

    /// <summary>Two calibration points typed on scaling (value 1 with a trailing point), then Next.</summary>
    Form WalkToSummary()
    {
        Form scale = Start();
        Field<TextBox>(scale, "d_voltage1").Text = "1.50";
        Field<TextBox>(scale, "d_value1").Text = "12.";
        Field<TextBox>(scale, "d_voltage2").Text = "25.00";
        Field<TextBox>(scale, "d_value2").Text = "480";
        Call(scale, "nextoff_Click");
        // Next replaces scaling, so the single MDI child is the following page.
        return host.MdiChildren.Single();
    }

    [Fact]
    public void ScalingStoresTheTrimmedPointsAndSummaryShowsThem()
    {
        Form sum = WalkToSummary();
        Assert.IsType<summary>(sum);
        // The trailing point is dropped from the shown value ("12." becomes "12"), while the
        // voltage keeps its typed "1.50".
        Assert.Equal("12", vars.Cal1LoShow);
        Assert.Equal("480", vars.Cal1HiShow);
        Assert.Equal("1.50", vars.Cal1Lo);
        // Each point reads as value @ voltage, followed by the default 12 hour period.
        Assert.Equal("12 @ 1.50V d.c." + Environment.NewLine + "480 @ 25.00V d.c." + Environment.NewLine + "Graph time period 12 hour",
            Field<Label>(sum, "scalesumm").Text);
        Assert.Equal("No alarms set", Field<Label>(sum, "alarmsumm").Text);
        Assert.Equal("No", Field<Label>(sum, "splashon").Text);
    }

    [Fact]
    public void BackFromSummaryKeepsThePointsAndHelpOpens()
    {
        WalkToSummary();
        Call(host.MdiChildren.Single(), "backbutoff_Click");
        Form scale = host.MdiChildren.Single();
        Assert.IsType<scaling>(scale);
        Assert.Equal("12", Field<TextBox>(scale, "d_value1").Text);
        Assert.Equal("25.00", Field<TextBox>(scale, "d_voltage2").Text);
        Call(scale, "pictureBox2_Click");
        // The Help form is found among all open forms by type name and by the host as its owner.
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "Help" && f.Owner == host);
        host.hidepopup();
    }

    [Fact]
    public void RestartShowsThePointsAndKeepsTheSavedFile()
    {
        Field<TextBox>(WalkToSummary(), "savedfile").Text = "kept.cfg";
        host.Restart();
        Assert.Equal("25.00", Field<TextBox>(host.MdiChildren.Single(), "d_voltage2").Text);
        AwaitReplayEnd();
        // After the replay reaches summary, the file name typed before Restart is shown again.
        Assert.Equal("kept.cfg", Field<TextBox>(host.MdiChildren.Single(), "savedfile").Text);
    }

    [Fact]
    public void ArrowsStepWithinTheirLimits()
    {
        Form scale = Start();
        TextBox volt = Field<TextBox>(scale, "d_voltage1"), value = Field<TextBox>(scale, "d_value1");
        volt.Text = "40.00";
        Call(scale, "d_vup1_Click");
        // 40.00 is the top voltage, so up leaves it unchanged; empty text counts as zero, down
        // stops at 0.00, and up then gives 0.01.
        Assert.Equal("40.00", volt.Text);
        volt.Text = "";
        Call(scale, "d_vdown1_Click");
        Assert.Equal("0.00", volt.Text);
        Call(scale, "d_vup1_Click");
        Assert.Equal("0.01", volt.Text);
        value.Text = "99.99";
        Call(scale, "d_dup1_Click");
        // Stepping up from 99.99 gives the four-digit "100.0"; -7 stepped down gives -8.
        Assert.Equal("100.0", value.Text);
        value.Text = "-7";
        Call(scale, "d_ddown1_Click");
        Assert.Equal("-8", value.Text);
    }

    [Fact]
    public void LoneSignsNeitherStepNorGetASecondSign()
    {
        Form scale = Start();
        TextBox volt = Field<TextBox>(scale, "d_voltage1"), value = Field<TextBox>(scale, "d_value1");
        volt.Text = "-";
        Call(scale, "d_vup1_Click");
        // A lone sign or point is not a number, so the arrows leave it as it is.
        Assert.Equal("-", volt.Text);
        value.Text = ".";
        Call(scale, "d_ddown1_Click");
        Assert.Equal(".", value.Text);
        var e = new KeyPressEventArgs('.');
        Call(scale, "textBox_KeyPress2", value, e);
        // The value box already holds a point, so a second one is refused.
        Assert.True(e.Handled);
        volt.Text = "-12";
        volt.Select(1, 1);
        e = new KeyPressEventArgs('-');
        Call(scale, "normalKeyPressCheck", volt, e);
        // Even with the digit after the sign selected, a second minus is refused.
        Assert.True(e.Handled);
    }

    [Fact]
    public void KeyFiltersKeepTwoDecimalVoltsAndFourDigitValues()
    {
        Form scale = Start();
        TextBox volt = Field<TextBox>(scale, "d_voltage1"), value = Field<TextBox>(scale, "d_value1");
        // Sets the text, puts the caret at its end, runs the named filter and returns Handled, so
        // true means refused.
        Func<TextBox, string, char, string, bool> refused = (box, text, key, filter) =>
        {
            box.Text = text;
            box.SelectionStart = text.Length;
            var e = new KeyPressEventArgs(key);
            Call(scale, filter, box, e);
            return e.Handled;
        };
        // Volts refuse a third decimal, a third whole digit and letters, but accept a second
        // decimal.
        Assert.True(refused(volt, "12.34", '5', "normalKeyPressCheck"));
        Assert.True(refused(volt, "12", '3', "normalKeyPressCheck"));
        Assert.True(refused(volt, "1.5", 'a', "normalKeyPressCheck"));
        Assert.False(refused(volt, "1.5", '5', "normalKeyPressCheck"));
        Assert.True(refused(value, "12.34", '5', "textBox_KeyPress2"));
        // The same filter refuses a fifth digit in d_value1 but accepts it in dt_meter1_1, so the
        // limit depends on the box.
        Assert.False(refused(Field<TextBox>(scale, "dt_meter1_1"), "12.34", '5', "textBox_KeyPress2"));
        Assert.True(refused(value, "-12", '-', "textBox_KeyPress2"));
    }

    summary Summary()
    {
        Start();
        // The low point has the larger voltage; the save then writes 9.00/900 as Cal1Hi and
        // 1.00/100 as Cal1Lo.
        vars.Cal1Lo = "9.00"; vars.Cal1LoShow = "900";
        vars.Cal1Hi = "1.00"; vars.Cal1HiShow = "100";
        vars.YAxisMax = "Auto";
        vars.AlmHiOn = "850"; vars.AlmHiIcon = 2; vars.AlmHiHold = 1;
        globalclass.actionFlag = 0;
        var form = new summary { MdiParent = host };
        form.Show();
        return form;
    }

    [Fact]
    public void SaveWritesThe1024ByteConfigurationAndTheSplashTheMeterIsSent()
    {
        vars.UseSplashScreen = false;
        summary form = Summary();
        // Splash is off while the summary is built and turned on only for the save.
        vars.UseSplashScreen = true;
        vars.SplashTime = 2;
        File.WriteAllText(globalclass.temppath + "\\splash.bin", "splash");
        string folder = Path.Combine(Path.GetTempPath(), "trend038");
        Directory.CreateDirectory(folder);
        string cfg = folder + "/Trend.cfg"; // as the save dialog gives it under Mono
        // Removes any trend.bin left beside the save from a previous run.
        File.Delete(folder + "\\trend.bin");
        string[] lines = SaveLines(form, cfg);
        Assert.Equal("#Plugin 40 trendgraphalarm.xml", lines[0]);
        Assert.Contains("File_usr Trend.cfg", lines);
        Assert.Contains("Cal1Hi 9.00 900", lines);
        Assert.Contains("Cal1Lo 1.00 100", lines);
        Assert.Contains("Label3 ", lines);
        Assert.Contains("Label5 12hr", lines);
        Assert.Contains("Axiscol2 fc00", lines);
        Assert.Contains("L4col 0400", lines);
        Assert.Contains("AlmHi_Hold 1", lines);
        // With no low alarm set, no AlmLoOn line is written.
        Assert.DoesNotContain(lines, l => l.StartsWith("AlmLoOn"));
        Assert.Contains("Flash 30", lines);
        Assert.Equal("", host.sendfiles(cfg, true, "trend graph alarm", 0, 0));
        // An empty return from sendfiles goes with splash.bin arriving in the meter folder as
        // trend.bin with its contents unchanged.
        Assert.Equal("splash", File.ReadAllText(Path.Combine(Outerwin.MeterFolder, "trend.bin")));
        vars.UseSplashScreen = false;
    }

    [Fact]
    public void ProgramNeedsTheFirmwareThenSendsATemporaryConfiguration()
    {
        summary form = Summary();
        string cfg = ProgramNeedingFirmware(form, "trendgraphalarm");
        Assert.Contains("AlmHiOn 850", File.ReadAllText(cfg));
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "trendgraphalarm.hex")));
        // The send marks donesomething as "sent" but leaves savedfile empty, since no file was
        // saved by the user.
        Assert.Equal("sent", Field<TextBox>(form, "donesomething").Text);
        Assert.Equal("", Field<TextBox>(form, "savedfile").Text);
        Assert.Empty(Directory.GetFiles(globalclass.hostpath, "*config*")); // the temporary savepath + "\\" + name is gone
    }
}
