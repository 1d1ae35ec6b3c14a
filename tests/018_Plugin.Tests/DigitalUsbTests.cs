/*
 * These tests walk the USB digital meter part through scalemeter, then alarms, then summary in an
 * Outerwin host. They check globalclass.globalvars, the summary labels, the host's FreezeCover,
 * and the config written by Save and Program. Scaling and alarm values fill slots 6 to 13, which
 * Back reads again to refill the earlier pages. Each test owns a host that Dispose closes. The
 * static Summary helper seeds a 17-slot list and opens summary directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using Plugin;
using Xunit;
using static FormDriver;

public class DigitalUsbTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    /// <summary>Starts the part in the host as Host.exe does; its first form is scalemeter.</summary>
    Form Start() => Launch<scalemeter>(host, true);

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    /// <summary>Scaling typed on scalemeter, then a blue high alarm on alarms.</summary>
    Form WalkToSummary()
    {
        Form scale = Start();
        Field<TextBox>(scale, "textbox_min_volt").Text = "1.00";
        Field<TextBox>(scale, "textbox_max_volt").Text = "20.00";
        Field<TextBox>(scale, "textbox_min_digit").Text = "-10.0";
        Field<TextBox>(scale, "textbox_max_digit").Text = "90.0";
        Call(scale, "nextoff_Click");
        Form alarms = host.MdiChildren.Single();
        Assert.IsType<alarms>(alarms);
        alarms.Refresh();
        // blue1 is the sender of the icon click. The test expects it to be stored as icon 3 in
        // slot 11.
        Call(alarms, "red1_Click", Field<PictureBox>(alarms, "blue1"), EventArgs.Empty);
        // "75" is typed here, and the slot and the summary show it as "75.0".
        Field<TextBox>(alarms, "alarmvalue1").Text = "75";
        Call(alarms, "nextoff_Click");
        return host.MdiChildren.Single();
    }

    [Fact]
    public void ScalingAndAlarmReachTheSlotsAndTheSummaryUncoversTheHost()
    {
        Form sum = WalkToSummary();
        Assert.IsType<summary>(sum);
        // Range(6, 8) reads slots 6 to 13: the minimum voltage and display, the maximum voltage
        // and display, the high alarm value, its icon, and two empty low-alarm slots.
        Assert.Equal(new object[] { "1.00", "-10.0", "20.00", "90.0", "75.0", 3, null, null },
            Enumerable.Range(6, 8).Select(i => globalclass.globalvars[i]).ToArray());
        Assert.Equal("-10.0 @ 1.00V d.c\n90.0 @ 20.00V d.c.", Field<Label>(sum, "scalesumm").Text);
        Assert.Equal("High @ 75.0\n", Field<Label>(sum, "alarmsumm").Text);
        // The cover is held before pumping because it is expected to dispose itself while messages
        // are processed.
        FreezeCover cover = host.ff;
        Pump(800);
        Assert.True(cover.IsDisposed);
    }

    [Fact]
    public void BackFromSummaryShowsTheAlarmAndScalingAgain()
    {
        WalkToSummary();
        Call(host.MdiChildren.Single(), "backbutoff_Click");
        Form alarms = host.MdiChildren.Single();
        alarms.Refresh();
        Assert.True(Field<CheckBox>(alarms, "alarm1").Checked);
        Assert.Equal("75.0", Field<TextBox>(alarms, "alarmvalue1").Text);
        // The private selected-icon field comes back as 3 from the stored slot.
        Assert.Equal(3, Field<int>(alarms, "selectedval1"));
        Call(alarms, "backbutoff_Click");
        Form scale = host.MdiChildren.Single();
        Assert.Equal("20.00", Field<TextBox>(scale, "textbox_max_volt").Text);
        Assert.Equal("-10.0", Field<TextBox>(scale, "textbox_min_digitmeter").Text);
    }

    [Fact]
    public void DigitsAndBackspaceAreTypedIntoTheScalingBoxesButLettersAndThirdDecimalsAreNot()
    {
        Form scale = Start();
        TextBox volt = Field<TextBox>(scale, "textbox_min_volt");
        MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", Any);
        // The helper raises KeyPress on the minimum-voltage box and reports whether the key was
        // refused.
        Func<char, bool> refused = c =>
        {
            var e = new KeyPressEventArgs(c);
            keyPress.Invoke(volt, new object[] { e });
            return e.Handled;
        };
        Assert.False(refused('7'));
        Assert.False(refused('\b'));
        Assert.True(refused('a'));
        volt.Text = "1.25";
        // With two decimals already typed, a third digit typed here has no checked result. The
        // next two lines show that text set directly is also cut back to two decimals, so the
        // limit applies on change as well as on key press.
        refused('9');
        volt.Text = "1.259";
        Assert.Equal("1.25", volt.Text);
    }

    [Fact]
    public void HelpPopupsOfBothStepsOpen()
    {
        Start();
        // showpopup is expected to return true for both the scaling help and the alarm help.
        Assert.True(host.showpopup("Help", "Plugin", 50, 100, false));
        Assert.True(host.showpopup("Alarmhelp", "Plugin", 50, 100, false));
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Alarmhelp);
        host.hidepopup();
    }

    static summary Summary(Outerwin host, string d1, string d2)
    {
        globalclass.globalvars.Clear();
        // Slots 6 to 9 are the voltage and display pairs, with d1 and d2 going into slots 7 and 9.
        // Slot 11 is the high-alarm icon, slots 12 and 13 are the empty low alarm, and slot 14 is
        // the backlight value 80.
        globalclass.globalvars.AddRange(new object[] { Color.Black, Color.Red, Color.Lime, Color.White, "Volts", "DC",
            "2.00", d1, "8.00", d2, "50", 1, null, null, 80, false, null });
        var form = new summary { MdiParent = host };
        host.Show();
        form.Show();
        return form;
    }

    [Fact]
    public void SaveWritesThe1024ByteConfigurationWithTheHigherDisplayValueOnHi()
    {
        // Worked example: d1 100 belongs to 2.00 V and d2 0 to 8.00 V. Hi follows the higher
        // display value, so Cal1Hi is "2.00 100" even though its voltage is lower.
        summary form = Summary(host, "100", "0");
        string[] lines = SaveLines(form, Path.Combine(Path.GetTempPath(), "digitalusb.cfg"));
        Assert.Equal("#Plugin 28 digitalusb.xml", lines[0]);
        Assert.Contains("File_usr digitalusb.cfg", lines);
        Assert.Contains("Cal1Hi 2.00 100", lines);
        Assert.Contains("Cal1Lo 8.00 0", lines);
        Assert.Contains("Label2 DC", lines);
        Assert.Contains("D1col f800", lines);
        Assert.Contains("K1col 0000", lines);
        Assert.Contains("BLper 80", lines);
        Assert.Contains("AlmHi_Icon 1", lines);
        // The low-alarm slots are null, so no AlmLoOn line may be written.
        Assert.DoesNotContain(lines, l => l.StartsWith("AlmLoOn") || l.StartsWith("Flash"));
    }

    [Fact]
    public void ProgramNeedsTheFirmwareThenSendsItAndATemporaryConfiguration()
    {
        // Here the higher display value, 100, sits on 8.00 V, so Cal1Hi becomes "8.00 100".
        summary form = Summary(host, "0", "100");
        string cfg = ProgramNeedingFirmware(form, "digitalusb");
        Assert.Contains("Cal1Hi 8.00 100", File.ReadAllText(cfg));
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "digitalusb.hex")));
        Assert.Equal("sent", Field<TextBox>(form, "donesomething").Text);
        Assert.Equal("", Field<TextBox>(form, "savedfile").Text);
    }

    [Fact]
    public void RestartShowsTheScalingAgainAndTheSummaryKeepsTheSavedFile()
    {
        string cfg = Path.Combine(Path.GetTempPath(), "restart18.cfg");
        SaveLines(WalkToSummary(), cfg);
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("20.00", Field<TextBox>(again, "textbox_max_volt").Text);
        AwaitReplayEnd();
        Form sum = host.MdiChildren.Single();
        Assert.Equal(cfg, Field<TextBox>(sum, "savedfile").Text);
        // Programming the meter with the kept file leaves that file on disk.
        foreach (string ext in new[] { ".hex", ".bin" })
            File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, "digitalusb" + ext), "firmware");
        Call(sum, "program_off_Click");
        Assert.True(File.Exists(cfg));
    }

    [Fact]
    public void AlarmValueHoldingOnlyASignOrPointIsLeftAsTyped()
    {
        WalkToSummary();
        Call(host.MdiChildren.Single(), "backbutoff_Click");
        Form alarms = host.MdiChildren.Single();
        TextBox value = Field<TextBox>(alarms, "alarmvalue2");
        foreach (string text in new[] { "-", "." })
        {
            value.Text = text;
            // The leave handler acts on the sender, so the second box is checked through the first
            // box's handler. A lone "-" or "." must survive unchanged.
            Call(alarms, "alarmvalue1_Leave", value, EventArgs.Empty);
            Assert.Equal(text, value.Text);
        }
    }

    [Fact]
    public void SaveKeepsTheFolderOfTheDialogsSlashPath()
    {
        Assert.Equal("/home/u/cfg", new summary().getfpath2("/home/u/cfg/a.cfg"));   // the Save dialog's path under Mono
    }
}
