/*
 * Tests the Graphic Bar Alarm pages (scaling, splash and summary) inside an Outerwin host. The
 * configuration lives in the static vars class, which each page fills as it saves. Each test gets
 * a fresh folder that it sets as globalclass.savepath, and temppath where files are written.
 * Covered: the two scaling points and their bar positions, the splash bitmap turned into a .bin,
 * the .cfg writer, the summary text, and programming, which sends files to Outerwin.MeterFolder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GraphicBarAlarmPlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using static FormDriver;

public class GraphicBarAlarmTests : IDisposable
{
    readonly Outerwin host = new Outerwin();
    // Files joined with "\\" land beside dir as "d\\name"; both go with root.
    static readonly string root = Path.Combine(Path.GetTempPath(), "gb024test" + Guid.NewGuid().ToString("N"));
    readonly string dir = Path.Combine(root, "d");

    public GraphicBarAlarmTests()
    {
        Directory.CreateDirectory(dir);
        // savepath is static, so every test points it at its own folder before starting.
        globalclass.savepath = dir;
    }

    public void Dispose()
    {
        host.Close();
        // The recursive delete of root removes dir and the files that landed beside it. actionFlag
        // is reset because one test sets replay mode 2.
        Directory.Delete(root, true);
        globalclass.actionFlag = 0;
    }

    /// <summary>Starts the part in the host as Host.exe does; its first form is scaling.</summary>
    Form Start() => Launch<scaling>(host);

    summary Summary()
    {
        // The summary is opened directly as an MDI child so its labels can be read without walking
        // the whole chain.
        var form = new summary { MdiParent = host };
        form.Show();
        return form;
    }

    [Fact]
    public void NextStoresTheTwoPointsAndWalksSplashToSummary()
    {
        Form form = Start();
        Assert.Equal(23, globalclass.globalvars.Count);
        Field<TextBox>(form, "g_voltage1").Text = "1.5";
        Field<TextBox>(form, "g_voltage2").Text = "7.25";
        // One up moves the first point from bar 1 to 2 and one down moves the second from 9 to 8.
        // Next stores the voltages padded to "1.50" and "7.25".
        Click(form, "d_dup1_Click");
        Click(form, "d_ddown2_Click");
        Click(form, "nextoff_Click");
        Assert.Equal(new[] { "1.50", "7.25", "2", "8" }, new[] { vars.Min_Input, vars.Max_Input, vars.MinCalVal, vars.MaxCalVal });

        splash page = host.MdiChildren.OfType<splash>().Single();
        TrackBar bright = Field<TrackBar>(page, "track_bright");
        // Slider position 8 gives 40 percent brightness, and with no splash chosen SplashTime is
        // stored as -1.
        bright.Value = 8;
        Click(page, "track_bright_Scroll");
        Click(page, "nextoff_Click");
        Assert.Equal(40, vars.BrightPercentage);
        Assert.Equal(-1, vars.SplashTime);

        summary last = host.MdiChildren.OfType<summary>().Single();
        // The percentages match (bar − 1) / 8: bar 2 gives 12.5 and bar 8 gives 87.5, shown as 12
        // and 88.
        Assert.Equal("12% deflection @ 1.50Volts" + Environment.NewLine + "88% deflection @ 7.25Volts", Field<Label>(last, "scalesumm").Text);
        Assert.Equal("No", Field<Label>(last, "splashon").Text);
    }

    [Fact]
    public void BarButtonsStopAtOneAndNineBars()
    {
        Form form = Start();
        // Down at bar 1 and up at bar 9 change nothing, and saveglobs stores the result without
        // leaving the page.
        Click(form, "d_ddown1_Click");
        Click(form, "d_dup2_Click");
        Call(form, "saveglobs");
        Assert.Equal(new[] { "1", "9" }, new[] { vars.MinCalVal, vars.MaxCalVal });
    }

    [Fact]
    public void ArrowsAndLeavingLeaveABoxWithNoNumberAsTyped()
    {
        Form form = Start();
        TextBox volt1 = Field<TextBox>(form, "g_voltage1");
        TextBox volt2 = Field<TextBox>(form, "g_voltage2");
        volt1.Text = "";
        volt2.Text = "";
        // With both boxes empty none of the four arrows adds a value, and a lone point also
        // survives leaving the box.
        foreach (string arrow in new[] { "d_vup1_Click", "d_vdown1_Click", "d_vup2_Click", "d_vdown2_Click" })
            Click(form, arrow);
        volt1.Text = ".";
        Call(form, "textBoxVal_Leave", volt1);
        Assert.Equal(new[] { ".", "" }, new[] { volt1.Text, volt2.Text });
    }

    [Fact]
    public void ALoadedConfigurationTurnsPercentPositionsIntoBars()
    {
        Start();
        vars.MinCalVal = "25%";
        vars.MaxCalVal = "100%";
        // With actionFlag 2 a new scaling page turns percentages into bars as it is shown: 25%
        // gives 1 + 0.25 × 8 = 3 and 100% gives 9. saveglobs then keeps "3".
        globalclass.actionFlag = 2;
        var form = new scaling { MdiParent = host };
        form.Show();
        Assert.Equal(new[] { "3", "9" }, new[] { vars.MinCalVal, vars.MaxCalVal });
        Call(form, "saveglobs");
        Assert.Equal("3", vars.MinCalVal);
    }

    [Fact]
    public void HelpOpensFromScalingWithTheMetersWordsAndCloses()
    {
        Click(Start(), "pictureBox2_Click");
        var help = host.OwnedForms.OfType<GraphicBarAlarmPlugin.Help>().Single();
        Assert.Equal("Scaling the 'Graphic Bar Alarm' meter", Field<Label>(help, "label1").Text);
        Assert.Contains("limited to 0 – 40 Volts", Field<Label>(help, "help6").Text);
        Click(help, "closeon_Click");
        Assert.True(help.IsDisposed);
    }

    [Fact]
    public void SplashPictureBecomesA565MeterFile()
    {
        string bmp = Path.Combine(dir, "red.bmp");
        SolidBmp(bmp, Color.Red);
        globalclass.temppath = dir;
        var page = new splash();
        // convert565 works on the bitmap, and makestring writes splash.bin into temppath, whose
        // size and first bytes are checked.
        Assert.True(page.convert565(bmp));
        Assert.True(page.makestring(dir + "\\splash_meter.agd"));
        byte[] bin = File.ReadAllBytes(dir + "\\splash.bin");
        Assert.Equal(153640, bin.Length);
        Assert.Equal(new byte[] { 0x28, 0x58, 0xF8, 0x00 }, new[] { bin[0], bin[1], bin[40], bin[41] });
    }

    [Fact]
    public void SaveWritesA1024ByteCfgAndTheSplashBinBesideIt()
    {
        Start();
        vars.Min_Input = "1.5";
        vars.MaxCalVal = "8";
        vars.MinLabCol = Color.Red;
        vars.AlmHiOn = "5";
        vars.AlmHiIcon = 2;
        vars.UseSplashScreen = true;
        vars.SplashTime = 1;
        globalclass.temppath = dir;
        File.WriteAllBytes(dir + "\\splash.bin", new byte[] { 1, 2, 3 });
        string cfg = dir + "\\gauge.cfg";
        // makefile writes the .cfg, copies temppath's splash.bin beside it as gauge.bin, and
        // writes no gauge.agd.
        Assert.True(summary.makefile(cfg));

        string[] lines = CfgLines(cfg);
        Assert.Equal("#Plugin GraphicBarAlarmPlugin GraphicBarAlarm.xml", lines[0]);
        // The alarm threshold is padded to "5.00", and the unset max input appears in the
        // calibration line as 10 at 88%.
        Assert.Subset(lines.ToHashSet(), new[] { "File_usr gauge.cfg", "Cal1Hi 10 88%", "Cal1Lo 1.5 0%", "S1_0col f800", "AlmHiOn 5.00", "AlmHi_Icon 2", "Flash 20" }.ToHashSet());
        // The high alarm's hold and the unset low alarm write no lines.
        Assert.DoesNotContain(lines, l => l.StartsWith("AlmHi_Hold") || l.StartsWith("AlmLoOn"));
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(dir + "\\gauge.bin"));
        Assert.False(File.Exists(dir + "\\gauge.agd"));
        // getfpath2 returns the folder even when the path uses '/' as its separator.
        Assert.Equal(dir, summary.getfpath2(dir + "/gauge.cfg"));
    }

    [Fact]
    public void SummaryShowsTheAlarmItsIconAndTheSplashTime()
    {
        Start();
        vars.AlmLoOn = "1.5";
        vars.AlmLoIcon = 3;
        vars.AlmLoHold = 1;
        vars.UseSplashScreen = true;
        vars.SplashTime = 4;
        summary form = Summary();
        // The low alarm "1.5" is shown padded, hold 1 adds the hold line and icon 3 shows LoBlue1.
        // SplashTime 4 is shown as 5 seconds, one more than stored.
        Assert.Equal(Environment.NewLine + "Low @ 1.50Volts", Field<Label>(form, "alarmsumm").Text);
        Assert.Equal(Environment.NewLine + "Low Alarm Hold Enabled", Field<Label>(form, "alarmsumm2").Text);
        Assert.True(Field<PictureBox>(form, "LoBlue1").Visible);
        Assert.Equal("Yes - 5 Seconds", Field<Label>(form, "splashon").Text);
    }

    [Fact]
    public void ProgramSendsAndDeletesOnlyAFileWrittenForTheUpload()
    {
        Start();
        summary form = Summary();
        foreach (string ext in new[] { ".hex", ".bin" })
        {
            string name = "Plugins/GraphicBarAlarmPlugin/GraphicBarAlarm" + ext;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Outerwin.FirmwareFolder, name)));
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Outerwin.MeterFolder, name)));
            File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, name), "firmware" + ext);
        }
        // The file name is read before and after the click, and either one may be what was sent.
        // No config file is left behind beside dir afterwards.
        string before = summary.getfilename();
        Click(form, "program_off_Click");
        string[] sent = { before, summary.getfilename() };
        Assert.Contains(sent, n => File.Exists(Path.Combine(Outerwin.MeterFolder, n)));
        Assert.Equal("firmware.hex", File.ReadAllText(Path.Combine(Outerwin.MeterFolder, "Plugins/GraphicBarAlarmPlugin/GraphicBarAlarm.hex")));
        Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(dir), Path.GetFileName(dir) + "\\config*"));

        string mine = dir + "\\mine.cfg";
        Assert.True(summary.makefile(mine));
        // savedfile and summState are static, so setting them through reflection marks mine.cfg as
        // saved. Programming then sends a copy and leaves the file in place.
        typeof(summary).GetField("savedfile", Any | System.Reflection.BindingFlags.Static).SetValue(form, mine);
        typeof(summary).GetField("summState", Any | System.Reflection.BindingFlags.Static).SetValue(form, Enum.Parse(typeof(summary).Assembly.GetType("GraphicBarAlarmPlugin.SummaryState"), "saved"));
        Click(form, "program_off_Click");
        Assert.True(File.Exists(mine));
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "mine.cfg")));
    }

    [Fact]
    public void AWhiteSplashKeepsItsLastPixelWhite()
    {
        globalclass.temppath = dir;
        Assert.Equal(new byte[] { 0xFF, 0xFF }, WhiteSplashLastBytes(new splash()));
    }

    [Fact]
    public void RestartShowsTheVoltageAgainOnTheSameSlotsAndTheSummaryKeepsTheSavedFile()
    {
        Form form = Start();
        Field<TextBox>(form, "g_voltage1").Text = "1.5";
        Click(form, "nextoff_Click");
        Click(host.MdiChildren.Single(), "nextoff_Click");
        string mine = dir + "\\mine.cfg";
        // savedfile is set before Restart so the test can check that the replayed summary keeps
        // it, while the list stays at 23 entries.
        typeof(summary).GetField("savedfile", Any | System.Reflection.BindingFlags.Static).SetValue(null, mine);

        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("1.50", Field<TextBox>(again, "g_voltage1").Text);
        Assert.Equal(23, globalclass.globalvars.Count);
        AwaitReplayEnd();
        summary last = host.MdiChildren.OfType<summary>().Single();
        Assert.Equal(mine, typeof(summary).GetField("savedfile", Any | System.Reflection.BindingFlags.Static).GetValue(last));
    }
}
