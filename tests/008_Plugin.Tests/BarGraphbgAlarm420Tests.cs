/*
 * Tests for the bar graph alarm-colour page (alarmsBG) and its summary. Start launches the part
 * and can re-open the page with chosen globalvars slots, and WalkToSummary fills the rows and
 * clicks Next. Slots 66, 67 and 68 take the High, Low and Both colours. Slots 57 and 60 decide
 * which rows can be used. The summary writes, saves and programmes the 1024-byte cfg, and the
 * tests also cover Back and Restart.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using Plugin;
using Xunit;
using static FormDriver;

public class BarGraphbgAlarm420Tests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    /// <summary>Starts the part as Host.exe does (alarmsBG first); slots set by the caller override the start's.</summary>
    Form Start(params (int slot, object value)[] slots)
    {
        // The true argument is passed to Launch; the slots are written only after the first start.
        Launch<alarmsBG>(host, true);
        if (slots.Length > 0)
        {
            foreach (var (slot, value) in slots) globalclass.globalvars[slot] = value;
            // The running process is cancelled and actionFlag set to 1, so that a new alarmsBG
            // opens and reads the overriding slots.
            host.cancelprocess();
            globalclass.actionFlag = 1;
            host.openChildForm(new alarmsBG { MdiParent = host }, false);
            // DoEvents lets the new page finish loading before the single child is returned. That
            // child can be the summary if the page skips itself.
            Application.DoEvents();
        }
        return host.MdiChildren.Single();
    }

    /// <summary>High row ticked with a typed colour, Both row ticked with the picker's, Low left off; then Next.</summary>
    Form WalkToSummary()
    {
        Form bg = Start();
        Field<CheckBox>(bg, "cb_enableHigh").Checked = true;
        // The text is ARGB hex, so #FF0000FF is opaque blue. The Both row keeps the picker's
        // colour, red.
        Field<TextBox>(bg, "tbValueHi").Text = "#FF0000FF";
        Field<CheckBox>(bg, "cb_enableBoth").Checked = true;
        Call(bg, "nextoff_Click");
        return host.MdiChildren.Single();
    }

    [Fact]
    public void TickedRowsReachTheSlotsAndTheSummary()
    {
        Form sum = WalkToSummary();
        Assert.IsType<summary>(sum);
        Assert.Equal(Color.Blue.ToArgb(), ((Color)globalclass.globalvars[66]).ToArgb());
        // Low was left unticked, so its slot stays null.
        Assert.Null(globalclass.globalvars[67]);
        Assert.Equal(Color.Red.ToArgb(), ((Color)globalclass.globalvars[68]).ToArgb());
        Assert.True(Field<PictureBox>(sum, "bgHighSelect").Visible);
        Assert.False(Field<PictureBox>(sum, "bgLowSelect").Visible);
        Assert.Equal("High @ 90%" + Environment.NewLine + "Low @ 10%", Field<Label>(sum, "alarmsumm").Text);
        Assert.Equal("0% deflection @ 4.00mA" + Environment.NewLine + "100% deflection @ 20.00mA", Field<Label>(sum, "scalesumm").Text);
    }

    [Fact]
    public void TextThatIsNoColourKeepsThePickersColour()
    {
        Form bg = Start();
        Field<CheckBox>(bg, "cb_enableLow").Checked = true;
        TextBox text = Field<TextBox>(bg, "tbValueLo");
        text.Text = "#FF00FF00";
        // "#FF00" is not a whole colour, so the picker keeps the Lime from the previous valid
        // text.
        text.Text = "#FF00";
        Assert.Equal(Color.Lime.ToArgb(), Field<PictureBox>(bg, "colourPickerLo").BackColor.ToArgb());
        Field<CheckBox>(bg, "cb_enableLow").Checked = false;
        // Unticking the row writes the picker's colour back into the text box.
        Assert.Equal("#FF00FF00", text.Text);
    }

    [Fact]
    public void RowsFollowTheAlarmsSetAndThePageSkipsItselfWithoutAny()
    {
        // With slot 60 null only the High row is enabled.
        Form bg = Start((60, null));
        Assert.True(Field<Panel>(bg, "panelHi").Enabled);
        Assert.False(Field<Panel>(bg, "panelLo").Enabled);
        Assert.False(Field<Panel>(bg, "panelBoth").Enabled);

        // With both slots 57 and 60 null the page moves straight to the summary. It writes no High
        // colour and leaves no FreezeCover on the host.
        Assert.IsType<summary>(Start((57, null), (60, null)));
        Assert.Null(globalclass.globalvars[66]);
        Assert.Empty(host.Controls.OfType<FreezeCover>());
    }

    [Fact]
    public void BackFromTheSummaryRefillsTheRows()
    {
        Call(WalkToSummary(), "backbutoff_Click");
        Form bg = host.MdiChildren.Single();
        Assert.IsType<alarmsBG>(bg);
        Assert.True(Field<CheckBox>(bg, "cb_enableHigh").Checked);
        Assert.False(Field<CheckBox>(bg, "cb_enableLow").Checked);
        Assert.Equal("#FF0000FF", Field<TextBox>(bg, "tbValueHi").Text);
    }

    [Fact]
    public void RestartRefillsTheRowsAndReachesTheSummaryWithItsSavedFile()
    {
        var sum = (summary)WalkToSummary();
        string cfg = Path.Combine(Path.GetTempPath(), "bar420.cfg");
        SaveLines(sum, cfg);

        host.Restart();
        Form bg = host.MdiChildren.Single();
        Assert.True(Field<CheckBox>(bg, "cb_enableHigh").Checked);
        Assert.Equal("#FF0000FF", Field<TextBox>(bg, "tbValueHi").Text);
        AwaitReplayEnd();
        Assert.Equal(cfg, Field<TextBox>(host.MdiChildren.OfType<summary>().Single(), "savedfile").Text);
    }

    [Fact]
    public void SaveWritesThe1024ByteConfigurationAndKeepsTheFolderOfADialogPath()
    {
        var sum = (summary)WalkToSummary();
        string cfg = Path.Combine(Path.GetTempPath(), "bar420.cfg");
        string[] lines = SaveLines(sum, cfg);
        Assert.Equal("#Plugin 54 bargraphbgalarm420.xml", lines[0]);
        // Subset is checked as sets, so line order does not matter. The colours are written as
        // RGB565: blue is 001f and red is f800.
        Assert.Subset(lines.ToHashSet(), new[] { "File_usr bar420.cfg", "Type1 B", "Cal1Hi 20.00 100%", "Cal1Lo 4.00 0%", "K1col 0000",
            "BLper 100", "AlmHiOn 90", "AlmHi_Icon 1", "AlmLo_Hold 0", "AlmHiCol 001f", "AlmBothCol f800" }.ToHashSet());
        // Low was off, so there is no AlmLoCol line.
        Assert.DoesNotContain(lines, l => l.StartsWith("AlmLoCol") || l.StartsWith("Flash") || l.StartsWith("is420"));
        Assert.Equal(Path.GetDirectoryName(cfg), sum.getfpath2(cfg));
    }

    [Fact]
    public void SaveIntoAMissingFolderReturnsFalseWithOrWithoutASplash()
    {
        var sum = (summary)WalkToSummary();
        Field<TextBox>(sum, "savedfile").Text = Path.Combine(Path.GetTempPath(), "no such folder", "sub", "bar420.cfg");
        Assert.False(sum.makefile());
        // Slot 64 set to true shows the splash, and a missing folder still returns false.
        globalclass.globalvars[64] = true;
        Assert.False(sum.makefile());
    }

    [Fact]
    public void ProgramNeedsTheFirmwareThenSendsItAndFinishClosesThePart()
    {
        Form sum = WalkToSummary();
        globalclass.savepath = Path.GetTempPath();
        // ProgramNeedingFirmware is a FormDriver helper; the firmware base name given here is
        // bgalarmpack1.
        string cfg = ProgramNeedingFirmware(sum, "bgalarmpack1");
        Assert.Contains("AlmHiCol 001f", File.ReadAllText(cfg));
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "bgalarmpack1.hex")));
        // The copy of the cfg written for sending is removed from savepath.
        Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), Path.GetFileName(cfg))));
        Assert.Equal("sent", Field<TextBox>(sum, "donesomething").Text);

        // Next on the summary closes the part, so no MDI child is left.
        Call(sum, "nextoff_Click");
        Assert.Empty(host.MdiChildren);
    }
}
