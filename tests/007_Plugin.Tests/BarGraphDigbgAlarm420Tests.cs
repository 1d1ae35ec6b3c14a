/*
 * Checks the summary page of the bar graph alarm part: what it shows from the shared globalclass
 * slots, the .cfg it saves, where a splash .bin goes, restart and programming. Start launches the
 * part, then writes any given slots and opens a fresh summary so that its load reads them. Every
 * test gets its own Outerwin host, which Dispose closes.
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

public class BarGraphDigbgAlarm420Tests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    /// <summary>Starts the part as Host.exe does; slots set by the caller (the steps no part has) then show on a fresh summary.</summary>
    summary Start(params (int slot, object value)[] slots)
    {
        Launch<summary>(host, true);
        if (slots.Length > 0)
        {
            foreach (var (slot, value) in slots) globalclass.globalvars[slot] = value;
            // A new summary is opened because the one shown at launch has already read its slots.
            // Afterwards the host holds just the new one, as Single below requires.
            host.openChildForm(new summary { MdiParent = host }, false);
            // DoEvents lets the new form's load handlers run before the labels are read.
            Application.DoEvents();
        }
        return (summary)host.MdiChildren.Single();
    }

    [Fact]
    public void TheStartShowsTheSummaryOfItsSlots()
    {
        summary sum = Start();
        // With untouched slots the summary shows a 0 to 10 V scale, alarms at 90 and 10, no splash
        // and no background select icon.
        Assert.Equal("No", Field<Label>(sum, "splashon").Text);
        Assert.Equal("0% deflection && 0.0 @ 0.00V d.c." + Environment.NewLine + "100% deflection && 100.0 @ 10.00V d.c.", Field<Label>(sum, "scalesumm").Text);
        Assert.Equal("High @ 90" + Environment.NewLine + "Low @ 10", Field<Label>(sum, "alarmsumm").Text);
        Assert.True(Field<PictureBox>(sum, "HiRed1").Visible);
        Assert.True(Field<PictureBox>(sum, "LoBlue1").Visible);
        Assert.False(Field<PictureBox>(sum, "bgHighSelect").Visible);
        Assert.Equal(0, globalclass.actionFlag);
    }

    [Fact]
    public void HoldsSplashAndAlarmColoursShowFromTheirSlots()
    {
        // Together these slots are expected to drop the High alarm line, show the Low hold and a 5
        // second splash, and select the low background icon.
        summary sum = Start((59, null), (64, 1), (66, true), (67, 4), (69, Color.Lime));
        Assert.Equal("Yes - 5 Seconds", Field<Label>(sum, "splashon").Text);
        Assert.Equal("Low @ 10", Field<Label>(sum, "alarmsumm").Text);
        Assert.Equal("Low Alarm Hold Enabled", Field<Label>(sum, "alarmsumm2").Text);
        Assert.True(Field<PictureBox>(sum, "bgLowSelect").Visible);
        Assert.False(Field<PictureBox>(sum, "bgBothSelect").Visible);
    }

    [Fact]
    public void SaveWritesThe1024ByteConfigurationWithTheLargerDeflectionOnHi()
    {
        summary sum = Start((55, 41.0), (56, 1.0), (61, -1), (68, Color.Blue), (70, Color.Red), (71, 1));
        // Hi is written for the line with the larger deflection, 100%, even though here it pairs
        // with the lower voltage, 0.00.
        string[] lines = SaveLines(sum, Path.Combine(Path.GetTempPath(), "bardig.cfg"));
        Assert.Equal("#Plugin 55 bargraphdigbgalarm420.xml", lines[0]);
        Assert.Subset(lines.ToHashSet(), new[] { "File_usr bardig.cfg", "Type1 E", "Cal1Hi 0.00 0.0 100%", "Cal1Lo 10.00 100.0 0%",
            "D1col ffff", "K1col 0000", "BLper 100", "AlmHiOn 90", "AlmHi_Icon 1", "AlmLo_Hold 0", "AlmHiCol 001f", "AlmBothCol f800", "is420 1" }.ToHashSet());
        // With these slots, the expected file has no AlmHi_Hold and no AlmLoCol line, and with no
        // splash on it has no Flash line.
        Assert.DoesNotContain(lines, l => l.StartsWith("AlmHi_Hold") || l.StartsWith("AlmLoCol") || l.StartsWith("Flash"));
    }

    [Fact]
    public void ASplashIsWrittenAsFlashAndItsBinLandsBesideADialogsPath()
    {
        summary sum = Start((66, true), (67, 2));
        File.WriteAllText(globalclass.temppath + "\\splash.bin", "splash");
        string cfg = Path.Combine(Path.GetTempPath(), "Logo.cfg");
        string bin = Path.GetDirectoryName(cfg) + "\\logo.bin"; // joined as the part and the host join it
        // The .bin is deleted first so the check below proves makefile copied splash.bin there.
        File.Delete(bin);
        Field<TextBox>(sum, "savedfile").Text = cfg;
        Assert.True(sum.makefile());
        // Flash is matched with CRLF on both sides, so it must be a whole line.
        Assert.Contains("\r\nFlash 30\r\n", File.ReadAllText(cfg));
        Assert.Equal("splash", File.ReadAllText(bin));
    }

    [Fact]
    public void RestartShowsTheSummaryAgainWithItsSavedFile()
    {
        string cfg = Path.Combine(Path.GetTempPath(), "bardig.cfg");
        // With slot 62 null, only the High alarm line is expected after the restart.
        SaveLines(Start((62, null)), cfg);
        host.Restart();
        summary again = (summary)host.MdiChildren.Single();
        Assert.Equal(cfg, Field<TextBox>(again, "savedfile").Text);
        Assert.Equal("High @ 90", Field<Label>(again, "alarmsumm").Text);
    }

    [Fact]
    public void ProgramNeedsTheFirmwareThenSendsItAndFinishClosesThePart()
    {
        summary sum = Start();
        // savepath points at the temp folder, and the check below expects no copy of the sent .cfg
        // left there.
        globalclass.savepath = Path.GetTempPath();
        string cfg = ProgramNeedingFirmware(sum, "bgalarmpack1");
        Assert.Contains("Type1 E", File.ReadAllText(cfg));
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "bgalarmpack1.bin")));
        Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), Path.GetFileName(cfg))));
        Assert.Equal("sent", Field<TextBox>(sum, "donesomething").Text);

        // Next on the summary ends the part, leaving the host with no child forms.
        Call(sum, "nextoff_Click");
        Assert.Empty(host.MdiChildren);
    }
}
