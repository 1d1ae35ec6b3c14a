/*
 * Drives the bgAlarm420 graphic bar part inside an Outerwin host. Each test gets a fresh host
 * whose save and temp paths point at a new folder, and the part's assembly is loaded into it. The
 * tests then check the slots that loading fills, the .cfg lines that vars.makefile writes, and
 * that a restart brings a typed value back. The global slot list and both paths are static and
 * shared by every test, so the constructor resets them before the part loads. Dispose deletes the
 * whole temporary root.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GraphicBarPluginbgAlarm420;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using summary = GraphicBarAlarmPlugin.summary;
using static FormDriver;

public class GraphicBarbgAlarm420Tests : IDisposable
{
    readonly Outerwin host = new Outerwin();
    // Files joined with "\\" land beside dir as "d\\name"; both go with root.
    static readonly string root = Path.Combine(Path.GetTempPath(), "gb025test" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// root is static and shared by every instance, so each constructor recreates this folder after
    /// the previous Dispose deleted it.
    /// </summary>
    readonly string dir = Path.Combine(root, "d");

    public GraphicBarbgAlarm420Tests()
    {
        Directory.CreateDirectory(dir);
        // Both paths are static, so they point at the fresh folder before the part loads and
        // starts writing.
        globalclass.savepath = dir;
        globalclass.temppath = dir;
        // Cleared so that the count checked later is only what loading this part adds, not slots
        // left over from another test.
        globalclass.globalvars.Clear();
        host.Show();
        host.LoadPart(typeof(vars).Assembly.Location);
    }

    public void Dispose()
    {
        host.Close();
        Directory.Delete(root, true);
    }

    [Fact]
    public void StartOpensTheTwinsScalingAndItsProgramSendsThisPartsCfg()
    {
        // Loading alone fills 27 slots and opens the twin plugin's scaling form as the only child.
        Assert.Equal(27, globalclass.globalvars.Count);
        Assert.IsType<GraphicBarAlarmPlugin.scaling>(host.MdiChildren.Single());
        foreach (string ext in new[] { ".hex", ".bin" })
        {
            // Both firmware files are placed where program looks for them, so the send goes ahead.
            string name = Path.Combine(Outerwin.FirmwareFolder, "Plugins/GraphicBarAlarmPlugin/GraphicBarAlarm" + ext);
            Directory.CreateDirectory(Path.GetDirectoryName(name));
            File.WriteAllText(name, "firmware");
        }
        vars.Max_Input = "20";
        var form = new summary { MdiParent = host };
        form.Show();
        string before = summary.getfilename();
        Call(form, "program_off_Click");
        // The file name may change during the click, so whichever of the names taken before and
        // after it exists in the meter folder is read.
        string cfg = new[] { before, summary.getfilename() }.Select(n => Path.Combine(Outerwin.MeterFolder, n)).First(File.Exists);
        string[] lines = CfgLines(cfg);
        Assert.Equal("#Plugin GraphicBarPluginbgAlarm420 GraphicBarbgAlarm420.xml", lines[0]);
        Assert.Contains("Cal1Hi 20 100%", lines);
        // Max_Input of 20 shows up as the top calibration point, and is_420 was never set here, so
        // is420 is 0.
        Assert.Contains("is420 0", lines);
    }

    [Fact]
    public void MakefileWritesAlarmColoursAndDropsUnsetAlarmFields()
    {
        vars.AlmHiOn = "7.5";
        vars.AlmHiIcon = 1;
        vars.AlmHiCol = Color.Blue;
        vars.AlmBothCol = Color.Lime;
        vars.is_420 = 1;
        vars.UseSplashScreen = true;
        vars.SplashTime = 0;
        // The splash image sits in the save folder as splash.bin, and makefile copies it beside
        // the cfg under the cfg's own name.
        File.WriteAllBytes(dir + "\\splash.bin", new byte[] { 9 });
        string cfg = dir + "\\gauge.cfg";
        Assert.True(vars.makefile(cfg));

        string[] lines = CfgLines(cfg);
        Assert.Subset(lines.ToHashSet(), new[] { "File_usr gauge.cfg", "AlmHiOn 7.50", "AlmHi_Icon 1", "AlmHiCol 001f", "AlmBothCol 07e0", "is420 1", "Flash 10" }.ToHashSet());
        // The hold and low alarm values were never set, so no line is written for any of them.
        Assert.DoesNotContain(lines, l => l.StartsWith("AlmHi_Hold") || l.StartsWith("AlmLo"));
        Assert.Equal(new byte[] { 9 }, File.ReadAllBytes(dir + "\\gauge.bin"));
        Assert.False(File.Exists(dir + "\\gauge.agd"));
    }

    [Fact]
    public void MakefileRewritesALongerFileWholeAndKeepsTheDefaultMaxUnderACommaCulture()
    {
        string cfg = dir + "\\gauge.cfg";
        // The file starts as 2048 zero bytes, longer than the text makefile writes, so any
        // leftover tail would show up in the lines read back.
        File.WriteAllBytes(cfg, new byte[2048]);
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        // Under de-DE the decimal separator is a comma, yet the default maximum must still come
        // out as a plain 10.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.True(vars.makefile(cfg));
        }
        finally
        {
            // Restored in finally, so a failing makefile cannot leave later tests on this thread
            // in the comma culture.
            Thread.CurrentThread.CurrentCulture = culture;
        }
        Assert.Contains("Cal1Hi 10 100%", CfgLines(cfg));
    }

    [Fact]
    public void RestartShowsTheVoltageAgainOnTheSameSlots()
    {
        Form form = host.MdiChildren.Single();
        Field<TextBox>(form, "g_voltage2").Text = "20.00";
        // nextoff stores the box into its slot, and the restart then replays the pages from the
        // slots.
        Click(form, "nextoff_Click");
        host.Restart();
        Assert.Equal("20.00", Field<TextBox>(host.MdiChildren.Single(), "g_voltage2").Text);
        // The replay fills the same 27 slots rather than adding new ones.
        Assert.Equal(27, globalclass.globalvars.Count);
    }
}
