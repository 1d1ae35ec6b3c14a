/*
 * Tests for the battery part's pages: textmeter, scalemeter, the low-battery page scalemeter2, and
 * summary. Open<T> starts the part and, for any later page, writes the slots the earlier pages
 * would have written, then opens that page fresh. Slots 4 and 5 hold the header and digit labels.
 * Slots 6–11 hold the two scaling points, each as volts, bar percent and display value, and slot
 * 12 holds the low-battery volts. The summary turns these into the cfg for saving and programming.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using Plugin;
using Xunit;
using static FormDriver;

public class Battery2Tests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    Form Current => (Form)host.allforms[globalclass.formOn];

    /// <summary>Starts the part as Host.exe does (textmeter first), then opens page T with the slots the earlier pages write.</summary>
    Form Open<T>(params string[] scaling) where T : Form, new()
    {
        // The part always starts on textmeter. For textmeter itself that first form is returned
        // without writing any slots.
        Form first = Launch<textmeter>(host);
        if (typeof(T) == typeof(textmeter)) return first;
        object[] rest = new object[] { "Battery", "Volts" }.Concat(scaling).ToArray();
        // The scaling values start at slot 6. For example, Open<scalemeter2>("10.00", …) puts
        // "10.00" in slot 6 after "Battery" and "Volts" in slots 4 and 5.
        for (int i = 0; i < rest.Length; i++) globalclass.globalvars[4 + i] = rest[i];
        return host.openChildForm(new T { MdiParent = host }, false);
    }

    public void Dispose()
    {
        host.Close();
    }

    [Fact]
    public void TextPageStoresTheLabelsAndCapturesTheMeterTheSummaryReads()
    {
        Form text = Open<textmeter>();
        Field<ComboBox>(text, "combo_header").Text = "Battery";
        Field<ComboBox>(text, "combo_digit").Text = "Volts";
        Call(text, "nextoff_Click");

        Assert.Equal(new object[] { "Battery", "Volts" }, globalclass.globalvars.GetRange(4, 2).ToArray());
        using (var shot = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage))
            Assert.Equal(320, shot.Width);
        Assert.IsType<scalemeter>(Current);
    }

    [Fact]
    public void ScalingStepsThePercentByOneAndStoresBothPoints()
    {
        Form scale = Open<scalemeter>();
        Field<TextBox>(scale, "textbox_min_bar").Text = "80";
        Call(scale, "minbar_Click", Field<PictureBox>(scale, "min_bar_down"));
        // The down arrow takes 80 to 79 and shows it with a percent sign. The slot stores the
        // number alone, "79".
        Assert.Equal("79%", Field<TextBox>(scale, "textbox_min_bar").Text);
        Call(scale, "maxbar_Click", Field<PictureBox>(scale, "max_bar_up"));
        // After the up arrow the maximum shows 100%.
        Assert.Equal("100%", Field<TextBox>(scale, "textbox_max_bar").Text);

        Field<TextBox>(scale, "textbox_min_volt").Text = "11.50";
        Field<TextBox>(scale, "textbox_min_digit").Text = "0.0";
        Field<TextBox>(scale, "textbox_max_volt").Text = "12.80";
        Field<TextBox>(scale, "textbox_max_digit").Text = "100.0";
        Call(scale, "nextoff_Click");
        Assert.Equal(new object[] { "11.50", "79", "0.0", "12.80", "100", "100.0" }, globalclass.globalvars.GetRange(6, 6).ToArray());
        Assert.IsType<scalemeter2>(Current);
    }

    [Fact]
    public void LeavingAVoltageBoxNormalisesItAndLeavesAnEmptyOneForNext()
    {
        Form scale = Open<scalemeter>();
        var volt = Field<TextBox>(scale, "textbox_min_volt");
        volt.Text = "";
        Call(scale, "textbox_Leave", volt);
        // An empty box or a lone point is left as typed, so Next can deal with it. A whole number
        // is padded to two decimals.
        Assert.Equal("", volt.Text);
        volt.Text = ".";
        Call(scale, "textbox_Leave", volt);
        Assert.Equal(".", volt.Text);
        volt.Text = "5";
        Call(scale, "textbox_Leave", volt);
        Assert.Equal("5.00", volt.Text);
    }

    [Fact]
    public void LowBatteryReadsTheScalingRangeInACommaCultureThenTheSummaryOpens()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Form low = Open<scalemeter2>("10.00", "0", "0.0", "14.00", "100", "100.0");
            // The default sits 30% up the 10..14 V range.
            Assert.Equal("11,20V", Field<TextBox>(low, "textbox_low_volt").Text);
            Call(low, "nextoff_Click");
            // The slot stores the value without the V and keeps the comma.
            Assert.Equal("11,20", globalclass.globalvars[12]);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
        Assert.IsType<summary>(Current);
        // The summary lifts the host's loading cover once its timer ticks.
        Pump(1000);
        Assert.True(host.ff.IsDisposed);
    }

    [Fact]
    public void SaveWritesTheCfgWithTheHigherDisplayValueAsHi()
    {
        var sum = (summary)Open<summary>("12.80", "90", "100.0", "11.50", "10", "0.0", "11.90");
        // "&&" is how a Label shows a single "&". The first point is listed at the lower
        // percentage even though it was stored second.
        Assert.Equal("10% deflection && 0.0 @ 11.50V d.c.\n90% deflection && 100.0 @ 12.80V d.c.", Field<Label>(sum, "scalesumm").Text);
        string dir = Path.Combine(Path.GetTempPath(), "save009");
        Directory.CreateDirectory(dir);
        Field<TextBox>(sum, "savedfile").Text = Path.Combine(dir, "b2.cfg");
        Assert.True(sum.makefile());

        string[] lines = CfgLines(Path.Combine(dir, "b2.cfg"));
        Assert.Equal("#Plugin 33 battery2.xml", lines[0]);
        // The first four lines are skipped. The point with the higher display value, 100.0, is
        // written as Cal1Hi even though it was given first.
        Assert.Equal(new[] { "Type1 Battery2", "Cal1Hi 12.80 100.0 90%", "Cal1Lo 11.50 0.0 10%", "LoBatt 11.90", "Label1 Battery", "Label2 Volts",
            "D1col ffff", "K1col 0000", "L1col ffff", "L2col ffff", "BLper 100" }, lines.Skip(4).Take(11));
        Assert.DoesNotContain(lines, l => l.StartsWith("Flash") || l.StartsWith("Alm"));
    }

    [Fact]
    public void SaveUnderACommaCultureOrdersTheCalibrationByTheDisplayValues()
    {
        // The display values are "10" and "9.5". Read under de-DE, "9.5" would be 95 and the
        // higher one.
        var sum = (summary)Open<summary>("12.80", "90", "10", "11.50", "10", "9.5", "11.90");
        string cfg = Path.Combine(Path.GetTempPath(), "save009", "b2.cfg");
        Directory.CreateDirectory(Path.GetDirectoryName(cfg));
        Field<TextBox>(sum, "savedfile").Text = cfg;
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.True(sum.makefile());
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
        // Cal1Hi stays 12.80 with display 10, so the values are compared as 10 > 9.5, whatever the
        // culture.
        Assert.Contains("Cal1Hi 12.80 10 90%", CfgLines(cfg));
    }

    [Fact]
    public void ADialogsSlashPathGivesItsFolderForTheSavePathAndTheTemporaryFile()
    {
        var sum = (summary)Open<summary>("11.50", "10", "0.0", "12.80", "90", "100.0", "11.90");
        string dir = Path.Combine(Path.GetTempPath(), "save009");
        // A slash-separated path from a dialog still gives its folder.
        Assert.Equal(dir, sum.getfpath2(dir + "/b2.cfg"));
    }

    [Fact]
    public void RestartShowsTheTextAgainAndReachesTheSummaryWithItsSavedFile()
    {
        Form text = Open<textmeter>();
        Field<ComboBox>(text, "combo_header").Text = "Tank";
        Call(text, "nextoff_Click");
        // These are the scaling slots the later pages would write, so the summary can be opened
        // straight away.
        globalclass.globalvars.SetRange(6, new[] { "11.50", "10", "0.0", "12.80", "90", "100.0", "11.90" });
        var sum = (summary)host.openChildForm(new summary { MdiParent = host }, false);
        string cfg = Path.Combine(Path.GetTempPath(), "save009", "b2.cfg");
        Directory.CreateDirectory(Path.GetDirectoryName(cfg));
        Field<TextBox>(sum, "savedfile").Text = cfg;
        Assert.True(sum.makefile());

        host.Restart();
        Assert.Equal("Tank", Field<ComboBox>(host.MdiChildren.Single(), "combo_header").Text);
        AwaitReplayEnd();
        Assert.IsType<summary>(Current);
        Assert.Equal(cfg, Field<TextBox>(Current, "savedfile").Text);
    }

    [Fact]
    public void ProgramSendsOnlyWhenTheFirmwareIsThereThenCleansUpAndFinishes()
    {
        var sum = Open<summary>("11.50", "10", "0.0", "12.80", "90", "100.0", "11.90");
        string hex = Path.Combine(Outerwin.FirmwareFolder, "battery2.hex");
        File.Delete(hex);
        // Without battery2.hex nothing is sent.
        Call(sum, "program_off_Click");
        // Not sent: the generated .cfg is kept for the next try.
        string cfg = Field<TextBox>(sum, "savedfile").Text;
        Assert.True(File.Exists(cfg));

        File.WriteAllText(hex, "test firmware");
        File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, "battery2.bin"), "test font");
        // The sent cfg keeps its file name in MeterFolder, and any earlier copy is deleted first.
        string sent = Path.Combine(Outerwin.MeterFolder, BM_Functions.getFilename(cfg));
        File.Delete(sent);
        Call(sum, "program_off_Click");
        Assert.StartsWith("#Plugin 33", File.ReadAllText(sent));
        // After sending, the source cfg is deleted and the savedfile box is emptied.
        Assert.False(File.Exists(cfg));
        Assert.Equal("", Field<TextBox>(sum, "savedfile").Text);

        Call(sum, "nextoff_Click");
        Assert.Empty(host.MdiChildren);
    }
}
