/*
 * These tests check the alarm and summary forms of the 4 to 20 mA alarm part by running them
 * inside an Outerwin host. The private fields and handlers are reached through the FormDriver
 * reflection helpers Field and Call. Start resets the static state in globalclass and vars, which
 * every test shares. It then loads the part's DLL and returns the host, whose allforms[0] is
 * alarms and allforms[1] is summary. Next on alarms fills vars and the summary labels. Programming
 * from summary then writes a cfg into Outerwin.MeterFolder, and only works after MeterFirmware has
 * put the firmware files in place.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DigitalAlarm420mAPlugin;
using DigitalbgAlarm420mAPlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using static FormDriver;

public class AlarmsSummaryTests
{
    /// <summary>Starts the part in the host as Host.exe does, with scaling limits 4.00 to 20.00 already in vars.</summary>
    static Outerwin Start()
    {
        // globalvars and vars are static, so they are reset first. Without this, alarms or slots
        // left by an earlier test would change what Next stores here.
        globalclass.globalvars.Clear();
        vars.Initialize();
        // The limits go into vars before LoadPart runs, which is the order the summary above says
        // the part expects.
        vars.MinCalVal = "4.00";
        vars.MaxCalVal = "20.00";
        // The build output, not xunit's shadow copy: forms.txt is read beside the given path.
        string dll = new Uri(typeof(alarms).Assembly.CodeBase).LocalPath;
        string bin = Path.GetDirectoryName(dll);
        // The path climbs five folders from the build output into the part's project folder. The
        // true flag overwrites a copy left by an earlier run.
        File.Copy(Path.Combine(bin, "../../../../../013_DigitalAlarm420mAPlugin/forms.txt"), Path.Combine(bin, "forms.txt"), true);
        var host = new Outerwin();
        host.Show();
        host.LoadPart(dll);
        return host;
    }

    /// <summary>
    /// This creates the Plugins subfolder in both the meter folder and the firmware folder. It
    /// writes placeholder hex and bin firmware, returns their names relative to those folders, and
    /// must run before program_off_Click.
    /// </summary>
    static string[] MeterFirmware()
    {
        // The host stand-in copies "Plugins/..." names without making the folder (see the report), so it is made here.
        Directory.CreateDirectory(Path.Combine(Outerwin.MeterFolder, "Plugins/DigitalAlarm420mAPlugin"));
        Directory.CreateDirectory(Path.Combine(Outerwin.FirmwareFolder, "Plugins/DigitalAlarm420mAPlugin"));
        string[] files = { "Plugins/DigitalAlarm420mAPlugin/DigitalAlarm420mA.hex", "Plugins/DigitalAlarm420mAPlugin/DigitalAlarm420mA.bin" };
        foreach (string f in files) File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, f), "test");
        return files;
    }

    [Fact]
    public void AlarmsNextStoresTheAlarmsAndSummaryUploadsATemporaryCfg()
    {
        Outerwin host = Start();
        try
        {
            var a = (alarms)host.allforms[0];
            Field<CheckBox>(a, "alarm1").Checked = true;
            Field<TextBox>(a, "textboxMaxAlarm").Text = "15.5";
            // green1 is passed as the sender, so the icon is chosen from it. The asserts below
            // expect it to be stored as AlmHiIcon 2.
            Call(a, "AlmHiIcon_Click", Field<PictureBox>(a, "green1"));
            Field<CheckBox>(a, "holdCheckBoxHi").Checked = true;
            // Next copies the page into vars. The low alarm was never checked, so it keeps its off
            // values "-1" and -1.
            Call(a, "nextoff_Click");

            Assert.Equal("15.5", vars.AlmHiOn);
            Assert.Equal(2, vars.AlmHiIcon);
            Assert.Equal(1, vars.AlmHiHold);
            Assert.Equal("-1", vars.AlmLoOn);
            Assert.Equal(-1, vars.AlmLoIcon);
            var s = (summary)host.allforms[1];
            // vars keeps the text as typed ("15.5"), while the summary label shows it with two
            // decimals ("15.50").
            Assert.Equal("High @ 15.50", Field<Label>(s, "alarmsumm").Text);
            Assert.Equal("High Alarm Hold Enabled", Field<Label>(s, "alarmsumm2").Text);

            MeterFirmware();
            // A fresh folder name per run means the check below can only find a temporary cfg made
            // by this upload.
            globalclass.savepath = Path.Combine(Path.GetTempPath(), "s013_" + Guid.NewGuid().ToString("N"));
            // Going back one second allows for coarse file timestamps. Together with Single below,
            // this picks out exactly the one config written by this click and ignores older
            // config*.cfg files.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Call(s, "program_off_Click");

            string sent = new DirectoryInfo(Outerwin.MeterFolder).GetFiles("config*.cfg").Single(f => f.LastWriteTime >= start).FullName;
            // The three alarm lines must be adjacent and in this order, each ending in \r\n.
            Assert.Contains("AlmHiOn 15.5\r\nAlmHi_Icon 2\r\nAlmHi_Hold 1\r\n", File.ReadAllText(sent));
            // The file made only for the upload is removed afterwards.
            Assert.False(File.Exists(globalclass.savepath + "\\" + Path.GetFileName(sent)));
            // The sent config is deleted so that later runs still find exactly one fresh file.
            File.Delete(sent);
        }
        finally
        {
            // Closing in finally runs even when an assert fails, so the next test's host starts
            // alone.
            host.Close();
        }
    }

    [Fact]
    public void UploadKeepsAFileTheUserSaved()
    {
        Outerwin host = Start();
        try
        {
            // Next with no alarms set is only a way to reach the summary.
            Call(host.allforms[0], "nextoff_Click");
            var s = (summary)host.allforms[1];
            string dir = Path.Combine(Path.GetTempPath(), "s013_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string saved = dir + "/kept013.cfg";
            // makefile writes the current vars to the given path and is expected to return true.
            Assert.True(vars.makefile(saved));
            FieldInfo state = typeof(summary).GetField("summState", BindingFlags.NonPublic | BindingFlags.Static);
            // These two lines set the private summState to its member "saved" and set savedfile,
            // which copies what Save leaves behind without opening a dialog. The fields are
            // static, so the instance passed to SetValue plays no part.
            state.SetValue(s, Enum.Parse(state.FieldType, "saved"));
            typeof(summary).GetField("savedfile", BindingFlags.NonPublic | BindingFlags.Static).SetValue(s, saved);
            MeterFirmware();

            Call(s, "program_off_Click");

            Assert.True(File.Exists(saved));
            // A byte-for-byte match under the user's file name shows that the saved file was sent
            // as it is, not rebuilt as a temporary config.
            Assert.Equal(File.ReadAllBytes(saved), File.ReadAllBytes(Path.Combine(Outerwin.MeterFolder, "kept013.cfg")));
            File.Delete(Path.Combine(Outerwin.MeterFolder, "kept013.cfg"));
        }
        finally
        {
            host.Close();
        }
    }

    [Fact]
    public void RestartShowsTheAlarmsAgainAndUploadsTheSavedFile()
    {
        Outerwin host = Start();
        try
        {
            var a = (alarms)host.allforms[0];
            Field<CheckBox>(a, "alarm1").Checked = true;
            Field<TextBox>(a, "textboxMaxAlarm").Text = "15.5";
            Call(a, "nextoff_Click");
            string dir = Path.Combine(Path.GetTempPath(), "s013_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string saved = dir + "/restart013.cfg";
            Assert.True(vars.makefile(saved));
            // What Save leaves in the summary: the file name and the saved state.
            FieldInfo state = typeof(summary).GetField("summState", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            state.SetValue(host.allforms[1], Enum.Parse(state.FieldType, "saved"));
            typeof(summary).GetField("savedfile", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).SetValue(host.allforms[1], saved);
            // The slot count is recorded so the test can show that Restart does not add the slots
            // a second time.
            int slots = globalclass.globalvars.Count;

            // Restart replays the walk. The first page shown must show the stored "15.5" as
            // "15.50".
            host.Restart();
            Assert.Equal("15.50", Field<TextBox>(host.MdiChildren.Single(), "textboxMaxAlarm").Text);
            Assert.Equal(slots, globalclass.globalvars.Count);
            // The replay must reach the summary before it is used. After that, actionFlag is
            // expected back at 0.
            AwaitReplayEnd();
            var s = (summary)host.MdiChildren.Single();
            Assert.Equal(0, globalclass.actionFlag);
            MeterFirmware();
            Call(s, "program_off_Click");

            Assert.True(File.Exists(saved));
            Assert.Equal(File.ReadAllBytes(saved), File.ReadAllBytes(Path.Combine(Outerwin.MeterFolder, "restart013.cfg")));
            File.Delete(Path.Combine(Outerwin.MeterFolder, "restart013.cfg"));
        }
        finally
        {
            host.Close();
        }
    }

    [Fact]
    public void SaveFolderOfAFileDialogPathWithSlashes()
    {
        // The folder is cut at the last separator, whichever kind it is, and no trailing separator
        // is kept.
        Assert.Equal("/tmp/saved", summary.getfpath2("/tmp/saved/mine.cfg"));
        Assert.Equal("C:\\saved", summary.getfpath2("C:\\saved\\mine.cfg"));
    }

    [Fact]
    public void BackTurnsAnAlarmWithAnEmptyBoxOff()
    {
        Outerwin host = Start();
        try
        {
            var a = (alarms)host.allforms[0];
            Field<CheckBox>(a, "alarm1").Checked = true;
            Field<TextBox>(a, "textboxMaxAlarm").Text = "12.00";
            Field<CheckBox>(a, "alarm2").Checked = true;
            // Back also stores the page. alarm1 keeps "12.00" with its default icon 1, while
            // alarm2, checked but with an empty box, is stored as off (-1).
            Call(a, "backbutoff_Click");

            Assert.Equal("12.00", vars.AlmHiOn);
            Assert.Equal(1, vars.AlmHiIcon);
            Assert.Equal("-1", vars.AlmLoOn);
            Assert.Equal(-1, vars.AlmLoIcon);
            Assert.Equal(-1, vars.AlmLoHold);
        }
        finally
        {
            host.Close();
        }
    }

    [Fact]
    public void RemoveExcessTrimsZerosAndATrailingPoint()
    {
        // Worked examples: "007.50" loses its leading zeros but keeps the trailing ones. "-05."
        // keeps its sign and drops the point, giving "-5". An all-zero "000" collapses to "0".
        Assert.Equal("7.50", TextMethods.RemoveExcess("007.50"));
        Assert.Equal("-5", TextMethods.RemoveExcess("-05."));
        Assert.Equal("0", TextMethods.RemoveExcess("000"));
        var box = new TextBox { Text = "03.5" };
        // With 2 decimals, "03.5" loses its leading zero and is padded, giving "3.50".
        TextMethods.textBoxAdjustCorrect(box, 2);
        Assert.Equal("3.50", box.Text);
        // A box left holding only a sign keeps it for Next to refuse.
        box.Text = "-";
        TextMethods.textBoxAdjustCorrect(box, 2);
        Assert.Equal("-", box.Text);
    }
}
