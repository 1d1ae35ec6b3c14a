/*
 * Tests the 4-20 mA background alarm part, whose first form is the analogue alarm part's scaling.
 * Each test gets its own temp folder, named with a fresh GUID and deleted in Dispose. The
 * constructor empties the slot list, calls PluginSettings.Initialize and seeds the inputs and
 * needle positions. Written runs makefile, checks the 1024-byte size and splits the ASCII text
 * into whole lines, so assertions can match exact lines.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using AnaloguebgAlarm420mAPlugin;
using PanelPilot;
using Xunit;
using static FormDriver;

/// <summary>The settings store as the analogue scaling step (001's, same slots 0-43) fills it, then makefile.</summary>
public class AnaloguebgAlarm420mATests : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "pp002-" + Guid.NewGuid().ToString("N"));
    readonly string cfg;

    public AnaloguebgAlarm420mATests()
    {
        Directory.CreateDirectory(folder);
        cfg = Path.Combine(folder, "c") + "\\meter.cfg";   // built with "\\" as the summaries build it
        globalclass.globalvars.Clear();
        PluginSettings.Initialize();
        PluginSettings.Min_Input = "4.00";   // the typed currents and needle positions scaling stores
        PluginSettings.Max_Input = "20.00";
        PluginSettings.MinCalVal = "1";
        PluginSettings.MaxCalVal = "11";
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    string[] Written()
    {
        Assert.True(PluginSettings.makefile(cfg));
        byte[] bytes = File.ReadAllBytes(cfg);
        Assert.Equal(1024, bytes.Length);
        // Trailing spaces are trimmed so the fill up to 1024 bytes does not cling to the last
        // line.
        return System.Text.Encoding.ASCII.GetString(bytes).TrimEnd(' ').Split(new[] { "\r\n" }, StringSplitOptions.None);
    }

    [Fact]
    public void StartOpens001sScalingWhoseInputsReachTheFile()
    {
        var host = new Panel_Pilot_Framework.Outerwin();
        host.Show();
        // LoadPart fills the slots itself. The count of 48 is 001's 44 slots plus four more for
        // this part.
        globalclass.globalvars.Clear();
        host.LoadPart(typeof(PluginSettings).Assembly.Location);
        var form = (AnalogueAlarmPlugin.scaling)host.allforms[0];
        Assert.Equal(48, globalclass.globalvars.Count);
        form.Controls.Find("a_input1", true)[0].Text = "2.5";
        form.Controls.Find("a_input2", true)[0].Text = "7.5";
        Call(form, "nextoff_Click");
        string[] lines = Written();
        // After the form's Next, the positions come out as 0% and 100%. These are not the 0% and
        // 50% that the seeded 1 and 11 give in the next test.
        Assert.Contains("Cal1Hi 7.5 100%", lines);
        Assert.Contains("Cal1Lo 2.5 0%", lines);
        host.Close();
    }

    /// <summary>
    /// The seeded positions give 0% for 1 and (11-1)×5 = 50% for 11, and the input "20.00" is
    /// written as "20". The colour line holds 21 sector colours, seven each of three values, and
    /// ends with "#".
    /// </summary>
    [Fact]
    public void MakefileWritesTheScaledMeter()
    {
        Assert.Equal(48, globalclass.globalvars.Count);
        string[] lines = Written();
        Assert.Equal("#Plugin 0 analoguebgalarm420.xml", lines[0]);
        Assert.Contains("File_usr meter.cfg", lines);
        Assert.Contains("Cal1Hi 20 50%", lines);
        Assert.Contains("Cal1Lo 4 0%", lines);
        Assert.Contains("A1col f800 f800 f800 f800 f800 f800 f800 ffe0 ffe0 ffe0 ffe0 ffe0 ffe0 ffe0 0400 0400 0400 0400 0400 0400 0400 #", lines);
        Assert.Contains("is420 0", lines);
        Assert.DoesNotContain(lines, l => l.StartsWith("Alm") || l.StartsWith("Flash"));   // alarms and splash unset
        Assert.Empty(Directory.GetFiles(folder, "*.agd"));
    }

    /// <summary>
    /// Only the alarm parts that are set get lines. The negative level keeps its sign with two
    /// decimals, and is_420 set to 1 shows as "is420 1".
    /// </summary>
    [Fact]
    public void AlarmLinesKeepNegativeLevelsAndDropUnsetParts()
    {
        PluginSettings.AlmHiOn = "-5";
        PluginSettings.AlmHiIcon = 1;
        PluginSettings.AlmBothCol = Color.Red;
        PluginSettings.is_420 = 1;
        string[] lines = Written();
        Assert.Contains("AlmHiOn -5.00", lines);
        Assert.Contains("AlmHi_Icon 1", lines);
        Assert.Contains("AlmBothCol f800", lines);
        Assert.Contains("is420 1", lines);
        Assert.DoesNotContain(lines, l => l.StartsWith("AlmHi_Hold") || l.StartsWith("AlmLo") || l.StartsWith("AlmHiCol"));
    }

    [Fact]
    public void SplashCopiesTheBinBesideTheCfg()
    {
        // temppath is static and shared by every test, so it is pointed into this test's folder
        // and restored in finally.
        string temppath = globalclass.temppath;
        globalclass.temppath = Path.Combine(folder, "w");
        try
        {
            File.WriteAllText(globalclass.temppath + "\\splash.bin", "splash");
            PluginSettings.UseSplashScreen = true;
            PluginSettings.SplashTime = 2;
            Assert.Contains("Flash 30", Written());
            // This part copies the splash under the .cfg's own name with a .bin extension.
            Assert.Equal("splash", File.ReadAllText(cfg.Replace(".cfg", ".bin")));
        }
        finally
        {
            globalclass.temppath = temppath;
        }
    }

    [Fact]
    public void RestartShows001sScalingWithTheEnteredInput()
    {
        // A fresh host, so MdiChildren holds only this part's forms, and it is closed at the end.
        var host = new Panel_Pilot_Framework.Outerwin();
        host.Show();
        globalclass.globalvars.Clear();
        host.LoadPart(typeof(PluginSettings).Assembly.Location);
        var first = host.MdiChildren.Single();
        first.Controls.Find("a_input2", true)[0].Text = "7.5";
        Call(first, "nextoff_Click");
        host.Restart();
        // The typed 7.5 reappears as 7.50 after Restart.
        Assert.Equal("7.50", host.MdiChildren.Single().Controls.Find("a_input2", true)[0].Text);
        Assert.Equal(48, globalclass.globalvars.Count);   // the start gave no second set of slots
        host.Close();
    }
}
