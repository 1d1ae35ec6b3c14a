/*
 * Drives the analogue digital alarm part. Its first form is the scaling form from the 4-20 mA
 * assembly, whose Next opens this part's summary form. The summary shows the scale and alarm text,
 * writes the .cfg through makefile, and sends files to the meter folder when program_off_Click
 * runs. Before each test the constructor empties the slot list, calls PluginConfig.Initialize and
 * sets the needle positions to 1 and 21. All tests share one static host window and close the
 * forms they open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnalogueDigitalAlarmPlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using static FormDriver;

public class AnalogueDigitalAlarmTests
{
    static readonly Outerwin Host = new Outerwin();

    static AnalogueDigitalAlarmTests()
    {
        Host.Show();
    }

    public AnalogueDigitalAlarmTests()
    {
        globalclass.globalvars.Clear();
        PluginConfig.Initialize();
        PluginConfig.MinCalVal = "1";
        PluginConfig.MaxCalVal = "21";
    }

    static summary OpenSummary()
    {
        var form = new summary { MdiParent = Host };
        form.Show();
        return form;
    }

    // Paths are joined with "\\" as the part joins them (getfpath2 splits there).
    static string Cfg(string name) => Path.Combine(Path.GetTempPath(), "AnalogueDigitalAlarmTests") + "\\" + name;

    [Fact]
    public void StartWalksTheTwinScalingToSummaryWithTheTypedValues()
    {
        globalclass.globalvars.Clear();
        Host.LoadPart(typeof(summary).Assembly.Location);
        // The first form comes from another assembly, so it is handled as a plain Form and checked
        // by its full type name.
        Form scaling = (Form)Host.allforms[0];
        Assert.Equal("AnalogueDigitalAlarm420mAPlugin.scaling", scaling.GetType().FullName);
        Field<TextBox>(scaling, "c_input1").Text = "4";
        Field<TextBox>(scaling, "c_input2").Text = "20";
        Field<TextBox>(scaling, "c1_value").Text = "0";
        Field<TextBox>(scaling, "c2_value").Text = "150";
        Call(scaling, "nextoff_Click");
        var sum = Assert.IsType<summary>(Host.allforms[1]);
        // The typed input 4 is stored as "0.40".
        Assert.Equal("0.40", PluginConfig.Min_Input);
        string scale = Field<Label>(sum, "scalesumm").Text;
        // The label text keeps "&&", which a WinForms label with mnemonics on shows as a single
        // "&".
        Assert.StartsWith("0% deflection && 0 @ ", scale);
        Assert.Contains("100% deflection && 150 @ ", scale);
        sum.Close();
    }

    /// <summary>
    /// Position 21 gives 100% and position 3 gives (3-1)×5 = 10%. Only the high alarm is set, so
    /// HiGreen1 shows, LoRed1 stays hidden, and no AlmLo or AlmHi_Hold line is written.
    /// </summary>
    [Fact]
    public void SummaryMakefileWritesTheCfgWithTheSetAlarmOnly()
    {
        PluginConfig.MinCalVal = "21";
        PluginConfig.MaxCalVal = "3";
        PluginConfig.Min_Input = "0.4";
        PluginConfig.Max_Input = "2";
        PluginConfig.HighAlarmOn = "8";
        PluginConfig.AlmHiIcon = 2;
        summary form = OpenSummary();
        Assert.Equal("High @ 8.00", Field<Label>(form, "alarmsumm").Text);
        Assert.True(Field<PictureBox>(form, "HiGreen1").Visible);
        Assert.False(Field<PictureBox>(form, "LoRed1").Visible);
        Field<TextBox>(form, "savedfile").Text = Cfg("Meter.cfg");
        Assert.True(form.makefile());
        byte[] bytes = File.ReadAllBytes(Cfg("Meter.cfg"));
        Assert.Equal(1024, bytes.Length);
        string text = System.Text.Encoding.ASCII.GetString(bytes);
        Assert.StartsWith("#Plugin 18 analoguedigalarm.xml\r\nVers_usr 1.0\r\n", text);
        // A reversed scale puts the minimum input on the higher deflection, Cal1Hi.
        Assert.Contains("Type1 C\r\nCal1Hi 0.40 0.4 100%\r\nCal1Lo 2.00 2 10%\r\n", text);
        Assert.Contains("AlmHiOn 8.00\r\nAlmHi_Icon 2\r\n", text);
        Assert.DoesNotContain("AlmHi_Hold", text);
        Assert.DoesNotContain("AlmLo", text);
        Assert.False(File.Exists(Cfg("meter.agd")));
        form.Close();
    }

    [Fact]
    public void ProgramSendsAGeneratedCfgAndFirmwareThenDropsTheCfg()
    {
        // Both firmware files are placed where the send looks for them. The send writes the
        // 1024-byte .cfg under getfilename into MeterFolder and copies the hex there too.
        Directory.CreateDirectory(Outerwin.FirmwareFolder);
        File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, "alarmpack1.hex"), "test");
        File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, "alarmpack1.bin"), "test");
        summary form = OpenSummary();
        Call(form, "program_off_Click");
        Assert.Equal("sent", Field<TextBox>(form, "donesomething").Text);
        // After sending, savedfile is cleared and no copy of the .cfg is left in savepath.
        Assert.Equal("", Field<TextBox>(form, "savedfile").Text);
        string sent = Path.Combine(Outerwin.MeterFolder, summary.getfilename());
        Assert.Equal(1024, new FileInfo(sent).Length);
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "alarmpack1.hex")));
        Assert.False(File.Exists(globalclass.savepath + "\\" + summary.getfilename()));
        form.Close();
    }

    [Fact]
    public void ProgramWithoutFirmwareSendsNothing()
    {
        // Without the hex the send fails, so donesomething shows False and no .cfg reaches the
        // meter folder. The sent .cfg is deleted first so that its absence proves the point.
        File.Delete(Path.Combine(Outerwin.FirmwareFolder, "alarmpack1.hex"));
        File.Delete(Path.Combine(Outerwin.MeterFolder, summary.getfilename()));
        summary form = OpenSummary();
        Call(form, "program_off_Click");
        Assert.Equal(false.ToString(), Field<TextBox>(form, "donesomething").Text);
        Assert.False(File.Exists(Path.Combine(Outerwin.MeterFolder, summary.getfilename())));
        form.Close();
    }

    [Fact]
    public void PluginConfigMakefileSkipsUnsetAlarmsAndWritesFivePercentSteps()
    {
        // The inputs 4 and 20 are written as 0.4 and 2, and positions 1 and 21 give 0% and 100% in
        // 5% steps. Only the low alarm is set, so no AlmHi line appears.
        PluginConfig.Min_Input = "4";
        PluginConfig.Max_Input = "20";
        PluginConfig.LowAlarmOn = "1.5";
        Assert.True(PluginConfig.makefile(Cfg("Config.cfg")));
        string text = File.ReadAllText(Cfg("Config.cfg"));
        Assert.Contains("Type1 C\r\nCal1Hi 2 100%\r\nCal1Lo 0.4 0%\r\n", text);
        Assert.DoesNotContain("AlmHi", text);
        Assert.Contains("AlmLoOn 1.50\r\n", text);
    }

    [Fact]
    public void RestartShowsTheInputAndTheSummaryKeepsItsSavedFile()
    {
        globalclass.globalvars.Clear();
        Host.LoadPart(typeof(summary).Assembly.Location);
        Form scaling = Host.MdiChildren.Single();
        Field<TextBox>(scaling, "c_input1").Text = "5";
        Call(scaling, "nextoff_Click");
        // After Next the scaling form has closed, so summary is the only child.
        Field<TextBox>(Host.MdiChildren.Single(), "savedfile").Text = Cfg("Kept.cfg");
        Host.Restart();
        Form again = Host.MdiChildren.Single();
        Assert.Equal("5.00", Field<TextBox>(again, "c_input1").Text);
        // The tick is fired by hand to let the replay move on from scaling. The summary that
        // follows must keep the saved file path typed before Restart.
        Call(again, "timer1_Tick");   // the replay goes on to summary by itself
        var sum = Assert.IsType<summary>(Host.MdiChildren.Single());
        Assert.Equal(Cfg("Kept.cfg"), Field<TextBox>(sum, "savedfile").Text);
        sum.Close();
    }

    [Fact]
    public void SaveRemembersTheFolderOfTheDialogsSlashPath()
    {
        Assert.Equal("/home/u/cfg", summary.getfpath2("/home/u/cfg/a.cfg"));   // the Save dialog's path under Mono
    }
}
