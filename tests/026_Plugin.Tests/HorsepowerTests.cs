/*
 * Drives the horsepower part inside an Outerwin host through FormDriver's reflection helpers,
 * which read private fields and call private handlers by name. All tests but one start at
 * scalingplus, type RPM and torque values and press Next to reach the summary. They then check the
 * global slots, the summary labels, the saved 1024-byte configuration, programming, Back and
 * Restart. All tests share the static globalclass state, which Launch clears at each start.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using Plugin;
using Xunit;
using static FormDriver;

public class HorsepowerTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every test, so every test gets a fresh host window, which
    /// Dispose closes.
    /// </summary>
    readonly Outerwin host = new Outerwin();

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    /// <summary>Starts the part as Host.exe does; its first form is scalingplus.</summary>
    Form Start() => Launch<scalingplus>(host, true);

    /// <summary>RPM and torque display values typed on scalingplus, then Next.</summary>
    Form WalkToSummary()
    {
        // Launch empties globalvars first, so the slots read later hold only what this walk
        // stored.
        Form scaling = Start();
        Field<TextBox>(scaling, "textbox_rpm_max_digit").Text = "6000.0";
        Field<TextBox>(scaling, "textbox_tor_min_digit").Text = "500.0";
        Field<TextBox>(scaling, "textbox_tor_max_digit").Text = "100.0";
        Call(scaling, "nextoff_Click");
        // Single throws unless the summary is the only MDI child left after Next.
        return host.MdiChildren.Single();
    }

    [Fact]
    public void ScalingReachesTheSlotsAndTheSummary()
    {
        Form sum = WalkToSummary();
        Assert.IsType<summary>(sum);
        Assert.Equal("6000.0", globalclass.globalvars[35]);
        Assert.Equal("500.0", globalclass.globalvars[37]);
        // Only the start of the scaling summary is pinned; the untouched RPM minimum shows as 0.0
        // at 0.00V.
        Assert.StartsWith("RPM: 0.0 @ 0.00V, 6000.0 @ 10.00V", Field<Label>(sum, "scalesumm").Text);
        Assert.Equal("No", Field<Label>(sum, "splashon").Text);
    }

    [Fact]
    public void VoltBoxesKeepTwoDecimalsAndTheArrowsStopAt40()
    {
        Form scaling = Start();
        TextBox volt = Field<TextBox>(scaling, "textbox_rpm_max_volt");
        // OnKeyPress is protected on Control, so it is reached through reflection; it raises
        // KeyPress as a typed key would.
        MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", Any);
        var letter = new KeyPressEventArgs('a');
        keyPress.Invoke(volt, new object[] { letter });
        Assert.True(letter.Handled);

        volt.Text = "1.23";
        // The key event runs first and the text it would add is assigned next, as typing does; the
        // box must come back to two decimals.
        keyPress.Invoke(volt, new object[] { new KeyPressEventArgs('4') });
        volt.Text = "1.234";
        Assert.Equal("1.23", volt.Text);

        volt.Text = "45";
        // 45 is out of range: the up arrow clamps it to 40.00, and the down arrow then steps 0.01
        // to 39.99.
        Call(scaling, "setvolt_Click", Field<PictureBox>(scaling, "rpm_max_volt_up"), EventArgs.Empty);
        Assert.Equal("40.00", volt.Text);
        Call(scaling, "setvolt_Click", Field<PictureBox>(scaling, "rpm_max_volt_down"), EventArgs.Empty);
        Assert.Equal("39.99", volt.Text);
    }

    [Fact]
    public void BackFromTheSummaryShowsTheTypedValuesAndUncoversTheForm()
    {
        Call(WalkToSummary(), "backbutoff_Click");
        Form scaling = host.MdiChildren.Single();
        Assert.IsType<scalingplus>(scaling);
        // The host's cover is expected to be gone once queued messages have run, so 20 rounds are
        // pumped before the check.
        for (int i = 0; i < 20; i++) Application.DoEvents();
        Assert.Empty(host.Controls.OfType<FreezeCover>());
        Assert.Equal("6000.0", Field<TextBox>(scaling, "textbox_rpm_max_digit").Text);
        Assert.Equal(0, globalclass.actionFlag);
    }

    [Fact]
    public void SaveWritesThe1024ByteConfigurationWithTheLargerValueOnHi()
    {
        var sum = (summary)WalkToSummary();
        // SaveLines also checks that the file is padded to 1024 bytes, and splits it on CRLF.
        string[] lines = SaveLines(sum, Path.Combine(Path.GetTempPath(), "dyno.cfg"));
        Assert.Equal("#Plugin 35 horsepower.xml", lines[0]);
        Assert.Contains("File_usr dyno.cfg", lines);
        Assert.Contains("Cal1Hi 10.00 6000.0", lines);
        Assert.Contains("Cal1Lo 0.00 0.0", lines);
        // Torque was typed as min 500.0 and max 100.0; the larger 500.0 lands on Cal2Hi with 0.00
        // V, and 100.0 on Cal2Lo with 10.00 V.
        Assert.Contains("Cal2Hi 0.00 500.0", lines);
        Assert.Contains("Cal2Lo 10.00 100.0", lines);
        Assert.Contains("HPScale 100.0 0.0", lines);
        Assert.Contains("K1col 0000", lines);
        Assert.Contains("BLper 100", lines);
        Assert.DoesNotContain(lines, l => l.StartsWith("Flash"));
    }

    [Fact]
    public void ProgramNeedsTheFirmwareThenSendsItAndFinishClosesThePart()
    {
        Form sum = WalkToSummary();
        globalclass.savepath = Path.GetTempPath();
        // The first Program click has no firmware and must put nothing in the meter folder; the
        // second, with horsepower.hex and .bin present, gives back the config the meter received.
        string cfg = ProgramNeedingFirmware(sum, "horsepower");
        Assert.Contains("Cal1Hi 10.00 6000.0", File.ReadAllText(cfg));
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "horsepower.hex")));
        Assert.Equal("sent", Field<TextBox>(sum, "donesomething").Text);
        // Programming does not fill savedfile.
        Assert.Equal("", Field<TextBox>(sum, "savedfile").Text);

        Call(sum, "nextoff_Click");
        // Next on the summary ends the part: no MDI child remains.
        Assert.Empty(host.MdiChildren);
    }

    [Fact]
    public void SaveKeepsTheFolderOfTheDialogsSlashPath()
    {
        var sum = (summary)WalkToSummary();
        Assert.Equal("/home/u/cfg", sum.getfpath2("/home/u/cfg/dyno.cfg"));   // the Save dialog's path under Mono
    }

    [Fact]
    public void RestartShowsTheTypedValuesAgainAndEndsOnTheSummary()
    {
        Field<TextBox>(WalkToSummary(), "savedfile").Text = "/saved/dyno.cfg";
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("6000.0", Field<TextBox>(again, "textbox_rpm_max_digit").Text);
        // Waits while actionFlag is 2, at most 15 s; on a timeout the flag check below fails.
        AwaitReplayEnd();
        Assert.Equal("/saved/dyno.cfg", Field<TextBox>(host.MdiChildren.Single(), "savedfile").Text);   // the summary keeps the saved file
        Assert.Equal(0, globalclass.actionFlag);
    }
}
