/*
 * These tests walk the max/min digital meter part through colourmeter, then units, then summary in
 * an Outerwin host. They check what lands in the globalclass.globalvars slots, the meter picture,
 * and the config that Save and Program write. Each test owns a fresh host, which Dispose closes.
 * The static Summary helper skips the walk by seeding a 20-slot list and opening summary directly,
 * so the Save and Program tests control every value. Private members are reached through the
 * FormDriver helpers.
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

public class DigitalMaxMinTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    /// <summary>Starts the part in the host as Host.exe does; its first form is colourmeter.</summary>
    Form Start() => Launch<colourmeter>(host, true);

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    /// <summary>Colours picked on colourmeter, then labels typed on units.</summary>
    Form WalkToSummary()
    {
        Form colours = Start();
        // The picture col_F800 is the sender of the colour click, and set_textcolour then applies
        // the picked colour to dmm_label1. The test expects slot 3 to become Red.
        Call(colours, "col_Click", Field<PictureBox>(colours, "col_F800"), EventArgs.Empty);
        Call(colours, "set_textcolour", Field<Label>(colours, "dmm_label1"), EventArgs.Empty);
        Call(colours, "dmm_blue_Click");
        Call(colours, "nextoff_Click");
        Form units = host.MdiChildren.Single();
        Assert.IsType<units>(units);
        Field<ComboBox>(units, "d_unit").Text = "Volts";
        Field<ComboBox>(units, "d_title").Text = "Max";
        // The units page moves on through nexton_Click, not nextoff_Click.
        Call(units, "nexton_Click");
        return host.MdiChildren.Single();
    }

    [Fact]
    public void ColoursAndLabelsReachTheSlotsAndTheMeterPicture()
    {
        Form sum = WalkToSummary();
        Assert.IsType<summary>(sum);
        // Colors are compared by ToArgb, because Color equality also compares how a colour was
        // named, so a named Red and the same ARGB value would otherwise differ.
        Assert.Equal(Color.Red.ToArgb(), ((Color)globalclass.globalvars[3]).ToArgb());
        Assert.Equal(3, globalclass.globalvars[10]);
        Assert.Equal("Volts", globalclass.globalvars[11]);
        Assert.Equal("Max", globalclass.globalvars[12]);
        // The meter picture gets a numbered panel name and must also exist in temppath.
        Assert.Matches(@"^panel\d+\.bmp$", globalclass.meterimage);
        Assert.True(File.Exists(globalclass.temppath + "\\" + globalclass.meterimage));
        Assert.StartsWith("0.00 @ 0.00V d.c.", Field<Label>(sum, "scalesumm").Text);
    }

    [Fact]
    public void UnitWiderThanTheMeterIsRefused()
    {
        Start();
        Call(host.MdiChildren.Single(), "nextoff_Click");
        Form units = host.MdiChildren.Single();
        ComboBox unit = Field<ComboBox>(units, "d_unit");
        // OnKeyPress is protected, so it is invoked by reflection to raise KeyPress on the combo
        // box. 'V' typed into an empty box is accepted. 'W' typed after nine W's is refused
        // (Handled) because it would make the unit too wide.
        MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", Any);
        var narrow = new KeyPressEventArgs('V');
        var wide = new KeyPressEventArgs('W');
        unit.Text = "";
        keyPress.Invoke(unit, new object[] { narrow });
        unit.Text = "WWWWWWWWW";
        keyPress.Invoke(unit, new object[] { wide });
        Assert.False(narrow.Handled);
        Assert.True(wide.Handled);
    }

    [Fact]
    public void BackToColoursUncoversTheFormAndShowsTheLabels()
    {
        WalkToSummary();
        Call(host.MdiChildren.Single(), "backbutoff_Click");
        Call(host.MdiChildren.Single(), "backbutoff_Click");
        Form colours = host.MdiChildren.Single();
        Assert.IsType<colourmeter>(colours);
        for (int i = 0; i < 20; i++) Application.DoEvents();
        Assert.Null(host.ff);
        Assert.Equal("Volts", Field<Label>(colours, "dmm_label1").Text);
        Assert.Equal(0, globalclass.actionFlag);
    }

    static summary Summary(Outerwin host, string v1, string v2, string d1, string d2)
    {
        // In the seeded list, slots 11 and 12 are the labels, and slots 13 to 16 hold v1, v2, d1
        // and d2 in that order.
        globalclass.globalvars.Clear();
        globalclass.globalvars.AddRange(new object[] { Color.Black, Color.White, Color.Lime, Color.Red, Color.White, Color.White,
            Color.Blue, Color.Yellow, Color.White, Color.White, 2, "Volts", "Max", v1, v2, d1, d2, null, false, null });
        var form = new summary { MdiParent = host };
        host.Show();
        form.Show();
        return form;
    }

    [Fact]
    public void SaveWritesThe1024ByteConfigurationWithTheHigherVoltageOnHi()
    {
        // Worked example: v1 1.00 is below v2 5.00, so Cal1Hi pairs 5.00 with d2 50 and Cal1Lo
        // pairs 1.00 with d1 10.
        summary form = Summary(host, "1.00", "5.00", "10", "50");
        string[] lines = SaveLines(form, Path.Combine(Path.GetTempPath(), "digmaxmin.cfg"));
        Assert.Equal("#Plugin 08 digmaxmin.xml", lines[0]);
        Assert.Contains("File_usr digmaxmin.cfg", lines);
        Assert.Contains("Cal1Hi 5.00 50", lines);
        Assert.Contains("Cal1Lo 1.00 10", lines);
        Assert.Contains("Label1 Volts", lines);
        // Slots 3 and 2 were seeded with Red and Lime, and f800 and 07e0 are those colours in the
        // four-hex-digit colour form written to the file.
        Assert.Contains("L1col f800", lines);
        Assert.Contains("L2col 07e0", lines);
        Assert.Contains("Btype 2", lines);
        Assert.Contains("BLper 100", lines);
        Assert.DoesNotContain(lines, l => l.StartsWith("Flash"));
    }

    [Fact]
    public void ProgramNeedsTheFirmwareThenSendsItAndTheConfiguration()
    {
        summary form = Summary(host, "0.00", "10.00", "0.00", "100.0");
        // The test expects the returned config to hold the seeded scaling, and the hex firmware to
        // have been copied beside it in the meter folder.
        string cfg = ProgramNeedingFirmware(form, "maxmin");
        Assert.Contains("Cal1Hi 10.00 100.0", File.ReadAllText(cfg));
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "maxmin.hex")));
        Assert.Equal("sent", Field<TextBox>(form, "donesomething").Text);
        // savedfile stays empty because the program step sent a temporary config, not one the user
        // saved.
        Assert.Equal("", Field<TextBox>(form, "savedfile").Text);
    }

    [Fact]
    public void RestartShowsTheLabelsAgainAndTheSummaryKeepsTheSavedFile()
    {
        string cfg = Path.Combine(Path.GetTempPath(), "restart17.cfg");
        // The walk's summary is saved first, so the replayed summary can show that same file name.
        SaveLines(WalkToSummary(), cfg);
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("Max", Field<Label>(again, "dmm_label3").Text);
        AwaitReplayEnd();
        Form sum = host.MdiChildren.Single();
        Assert.Equal(cfg, Field<TextBox>(sum, "savedfile").Text);
        // Programming the meter with the kept file leaves that file on disk.
        foreach (string ext in new[] { ".hex", ".bin" })
            File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, "maxmin" + ext), "firmware");
        Call(sum, "program_off_Click");
        Assert.True(File.Exists(cfg));
    }

    [Fact]
    public void SaveKeepsTheFolderOfTheDialogsSlashPath()
    {
        // Here getfpath2 is called on an instance. It still returns the folder of a forward-slash
        // path without a trailing slash.
        Assert.Equal("/home/u/cfg", new summary().getfpath2("/home/u/cfg/a.cfg"));   // the Save dialog's path under Mono
    }
}
