/*
 * Tests for the 4–20 mA alarm part: the scaling page, the summary page, the settings file writer
 * and a standalone host window. Each test gets its own host and its own temporary folder, and the
 * constructor clears the static globalvars so slots from earlier tests do not leak. Local Call and
 * Box find controls by name in any nested container. Lines checks that a written .cfg is 1024
 * bytes and splits it into its CRLF lines. The flow tests go from scaling to summary and then
 * programme, go Back, or restart.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnalogueDigitalAlarm420mAPlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using static FormDriver;

public class AnalogueDigitalAlarm420mATests : IDisposable
{
    readonly Outerwin host = new Outerwin();
    /// <summary>
    /// A GUID in "N" form (32 hex digits, no hyphens) keeps each test's folder unique. Dispose
    /// deletes the folder with all its contents.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "pp004-" + Guid.NewGuid().ToString("N"));

    public AnalogueDigitalAlarm420mATests()
    {
        Directory.CreateDirectory(folder);
        globalclass.globalvars.Clear();
    }

    public void Dispose()
    {
        host.Close();
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// With no sender name the form itself is the sender. Otherwise it is the one control with that
    /// name found in any nested container, and Single throws if there is none or more than one. The
    /// handler gets (sender, EventArgs.Empty).
    /// </summary>
    static void Call(Form form, string handler, string sender = null)
    {
        object from = sender == null ? (object)form : form.Controls.Find(sender, true).Single();
        form.GetType().GetMethod(handler, Any).Invoke(form, new[] { from, EventArgs.Empty });
    }

    static TextBox Box(Form form, string name)
    {
        return (TextBox)form.Controls.Find(name, true).Single();
    }

    /// <summary>Starts the part in the host as Host.exe does; its first form is scaling.</summary>
    Form Start() => Launch<scaling>(host);

    /// <summary>The lines of a .cfg, padding dropped.</summary>
    static string[] Lines(string cfg)
    {
        byte[] bytes = File.ReadAllBytes(cfg);
        Assert.Equal(1024, bytes.Length);
        // The file is padded with spaces to 1024 bytes. TrimEnd drops the padding, and empty
        // entries from a trailing CRLF are skipped.
        return System.Text.Encoding.ASCII.GetString(bytes).TrimEnd(' ').Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void ScalingNextThenProgramSendsTheCfgToTheMeter()
    {
        Form form = Start();
        Box(form, "c_input1").Text = "4.00";
        Box(form, "c_input2").Text = "20.00";
        Box(form, "c1_value").Text = "-5.0";
        Box(form, "c2_value").Text = "150.0";
        // Positions 1..21 step 5% each: needle 1 at 2 is (2 − 1) × 5 = 5%, and needle 2 at 20 is
        // (20 − 1) × 5 = 95%.
        Call(form, "a_mup1_Click");     // needle 1 from position 1 to 2
        Call(form, "a_mdown2_Click");   // needle 2 from position 21 to 20
        Call(form, "nextoff_Click");
        Form sum = host.MdiChildren.Single();
        Assert.Equal("summary", sum.Name);

        globalclass.savepath = folder;
        foreach (string name in new[] { "alarmpack1.hex", "alarmpack1.bin" })
            File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, name), "test");
        Call(sum, "program_off_Click");

        // The cfg just sent is the newest by write time in MeterFolder.
        string sent = Directory.GetFiles(Outerwin.MeterFolder, "*.cfg").OrderBy(File.GetLastWriteTime).Last();
        string[] lines = Lines(sent);
        Assert.Equal("#Plugin 44 analoguedigalarm420.xml", lines[0]);
        // 20.00 mA is written as 2.00, a tenth, with display value 150.0 at 95%. The next line
        // reads 4.00 mA as 0.40 at 5%.
        Assert.Contains("Cal1Hi 2.00 150.0 95%", lines);
        Assert.Contains("Cal1Lo 0.40 -5.0 5%", lines);
        Assert.Empty(Directory.GetFiles(folder));   // the cfg made only for the upload is gone
        File.Delete(sent);

        Call(sum, "backbutoff_Click");             // Back: scaling again, its needles where they were set
        Form again = host.MdiChildren.Single();
        Control needle = again.Controls.Find("point2", true).Single();
        Assert.True(needle.Visible);
        Assert.Equal(PluginSettings.PointerCol, needle.BackColor);
    }

    [Fact]
    public void NextUnderACommaCultureStoresTheCurrentsAtATenth()
    {
        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // Under de-DE the comma is the decimal separator. The finally block restores the culture
        // so later tests are unaffected.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            Form form = Start();
            Box(form, "c_input2").Text = "20.00";   // typed with a point; current 1 keeps its default
            Call(form, "nextoff_Click");
            // Current 1 keeps its default and is stored as 0.4; the point-typed "20.00" is stored
            // as 2.
            Assert.Equal(0.4, Convert.ToDouble(PluginSettings.Min_Input));
            Assert.Equal(2, Convert.ToDouble(PluginSettings.Max_Input));
        }
        finally
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void ArrowsStepEachBoxWithinItsOwnRange()
    {
        Form form = Start();
        Box(form, "c_input1").Text = "4.00";
        Box(form, "c1_value").Text = "4.00";
        Call(form, "c_inputButton_Click", "c_vup1");
        // The c_vup1 and c_dup1 arrows each add 0.01 to their own box.
        Call(form, "c_valButton_Click", "c_dup1");
        Assert.Equal("4.01", Box(form, "c_input1").Text);
        Assert.Equal("4.01", Box(form, "c1_value").Text);
        Box(form, "c_input2").Text = "50.00";
        Call(form, "c_inputButton_Click", "c_vup2");
        // 50.00 does not rise, because the up arrow will not step c_input2 past its range.
        Assert.Equal("50.00", Box(form, "c_input2").Text);
    }

    [Fact]
    public void HelpOpensTheHelpPopup()
    {
        Start();
        // The help form comes from the GraphicBarAlarmPlugin namespace, not from this part's own.
        Assert.True(host.showpopup("Help", "AnalogueDigitalAlarm420mAPlugin", 50, 100, false));
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is GraphicBarAlarmPlugin.Help);
        host.hidepopup();
    }

    [Fact]
    public void OwnStartOpensScalingInItsOwnHostWindow()
    {
        using (var own = new Form1())
        {
            own.Show();
            // DoEvents lets the window's load code run, and that code opens scaling as its MDI
            // child.
            Application.DoEvents();
            Assert.IsType<scaling>(own.MdiChildren.Single());
            own.Close();
        }
    }

    [Fact]
    public void SettingsMakefileWritesPercentStepsAndStoredCurrents()
    {
        PluginSettings.Initialize();
        PluginSettings.Min_Input = "0.4";
        PluginSettings.Max_Input = "2";
        // Calibration positions 1 and 21 are written as 0% and 100%. The currents are written
        // exactly as stored, here "2" and "0.4".
        PluginSettings.MinCalVal = "1";
        PluginSettings.MaxCalVal = "21";
        string cfg = Path.Combine(folder, "t") + "\\s.cfg";
        Assert.True(PluginSettings.makefile(cfg));
        string[] lines = Lines(cfg);
        Assert.Contains("Cal1Hi 2 100%", lines);
        Assert.Contains("Cal1Lo 0.4 0%", lines);
        Assert.DoesNotContain(lines, l => l.StartsWith("Alm"));   // alarms unset

        PluginSettings.AlmLoOn = "3.5";
        PluginSettings.AlmLoIcon = 2;
        Assert.True(PluginSettings.makefile(cfg));
        lines = Lines(cfg);
        // The low alarm value "3.5" is written with two decimals, and only the alarm that was set
        // gets lines.
        Assert.Contains("AlmLoOn 3.50", lines);
        Assert.Contains("AlmLo_Icon 2", lines);
        Assert.DoesNotContain(lines, l => l.StartsWith("AlmHi"));
    }

    [Fact]
    public void ColoursAreWrittenAsRgb565()
    {
        // RGB565: 255 becomes 31 << 11 = 0xF800, and 128 becomes 32 << 5 = 0x0400. Together with
        // blue 0 that gives fc00.
        Assert.Equal("fc00", summary.getcolour(Color.FromArgb(255, 128, 0), true));
        Assert.Equal("001f", summary.getcolour(Color.Blue, false));
        Assert.Equal("0000", summary.getcolour(Color.Black, true));
    }

    [Fact]
    public void SaveRemembersTheFolderOfTheChosenFile()
    {
        Assert.Equal("C:\\cfg", summary.getfpath2("C:\\cfg\\a.cfg"));
        // The folder is cut at either separator, so both Windows and slash paths keep their
        // folder.
        Assert.Equal("/home/u/cfg", summary.getfpath2("/home/u/cfg/a.cfg"));   // the Save dialog's path under Mono
    }

    [Fact]
    public void RestartShowsTheInputAndTheSummaryKeepsItsSavedFile()
    {
        Form form = Start();
        Box(form, "c_input1").Text = "5.00";
        Call(form, "nextoff_Click");
        string cfg = Path.Combine(folder, "kept.cfg");
        Box(host.MdiChildren.Single(), "savedfile").Text = cfg;
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("5.00", Box(again, "c_input1").Text);
        // After Restart the replay stops on scaling until its timer ticks, then goes on to
        // summary.
        Call(again, "timer1_Tick");   // the replay goes on to summary by itself
        Assert.Equal(cfg, Box(host.MdiChildren.Single(), "savedfile").Text);
    }
}
