/*
 * Walks the pages of the dual portrait digital part inside an Outerwin host: the label page, the
 * two-channel scaling page, the splash page, and the summary, which saves, programs and survives a
 * restart. Open launches the part, whose first page is textmeter. For a later page, Open writes
 * the values the earlier pages would have left in slots 9 to 23, then opens that page directly.
 * Pages read and write the static globalclass.globalvars and the temp folder, and every test gets
 * a new host that Dispose closes.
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

public class DualPortraitDigitalTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    /// <summary>Starts the part as Host.exe does (textmeter first), then opens page T with the slots the earlier pages write.</summary>
    Form Open<T>() where T : Form, new()
    {
        // The part's own page list: the build may leave a referenced part's forms.txt here.
        string dll = typeof(textmeter).Assembly.Location;
        // The page list is copied from the project source five folders up, over whatever forms.txt
        // the build left.
        File.Copy(Path.Combine(Path.GetDirectoryName(dll), "../../../../../021_Plugin/forms.txt"), Path.Combine(Path.GetDirectoryName(dll), "forms.txt"), true);
        Form first = Launch<textmeter>(host);
        if (typeof(T) == typeof(textmeter)) return first;
        // Fifteen values for slots 9 to 23: four labels, channel one scaling in 13 to 16, channel
        // two in 17 to 20, then 55, true and 3 in 21 to 23.
        object[] rest = { "Pressure", "bar", "Flow", "l/min", "4.00", "-5.00", "20.00", "95.50", "0.50", "60.50", "10.00", "0.00", 55, true, 3 };
        for (int i = 0; i < rest.Length; i++)
        {
            // The list grows by one null wherever it is too short, so each index exists before it
            // is set.
            if (globalclass.globalvars.Count <= 9 + i) globalclass.globalvars.Add(null);
            globalclass.globalvars[9 + i] = rest[i];
        }
        return host.openChildForm(new T { MdiParent = host }, false);
    }

    public void Dispose()
    {
        host.Close();
    }

    [Fact]
    public void TextPageStoresTheLabelsAndCapturesTheMeter()
    {
        Form text = Open<textmeter>();
        // The label page starts with slot 2 set to Gray.
        Assert.Equal(Color.Gray, globalclass.globalvars[2]);
        Field<ComboBox>(text, "combo_label_ttop").Text = "Pressure";
        Field<ComboBox>(text, "combo_label_bbottom").Text = "l/min";
        Assert.Equal("Pressure", Field<Label>(text, "label_ttop").Text);
        // Next stores the four labels in slots 9 to 12, with untouched combos keeping their
        // defaults. It also captures the meter as wide as meterback1 and moves on to the scaling
        // page.
        Click(text, "nextoff_Click");

        Assert.Equal(new object[] { "Pressure", "Label 2", "Label 3", "l/min" }, globalclass.globalvars.GetRange(9, 4).ToArray());
        using (var shot = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage))
            Assert.Equal(Field<Panel>(text, "meterback1").Width, shot.Width);
        Assert.IsType<scalemeter>(host.MdiChildren.Single());
    }

    [Fact]
    public void TextTooWideForTheLabelIsRefused()
    {
        Form text = Open<textmeter>();
        var combo = Field<ComboBox>(text, "combo_label_btop");
        combo.Text = "Flow";
        combo.SelectionStart = combo.Text.Length;
        // The 'W' goes through the key handler first, and setting SelectedText to twenty more then
        // tries the change path. Both must leave "Flow" in the combo and the label.
        Call(text, "text_keypress", combo, new KeyPressEventArgs('W'));
        combo.SelectedText = new string('W', 20);
        Assert.Equal("Flow", Field<Label>(text, "label_btop").Text);
        Assert.Equal("Flow", combo.Text);
    }

    static void Type(Form scale, string minVolt, string minDigit, string maxVolt, string maxDigit)
    {
        Field<TextBox>(scale, "textbox_min_volt").Text = minVolt;
        Field<TextBox>(scale, "textbox_min_digit").Text = minDigit;
        Field<TextBox>(scale, "textbox_max_volt").Text = maxVolt;
        Field<TextBox>(scale, "textbox_max_digit").Text = maxDigit;
    }

    [Fact]
    public void ScalingStoresChannelOneThenChannelTwoThenMovesOn()
    {
        Form scale = Open<scalemeter>();
        Type(scale, "1.00", "0.0", "9.00", "80.5");
        Click(scale, "nextoff_Click");
        // Next on channel 1 stores slots 13 to 16 and stays on the page for channel 2.
        Assert.Equal("Scaling (Channel 2)", Field<Label>(scale, "label1").Text);
        Assert.Equal(new object[] { "1.00", "0.0", "9.00", "80.5" }, globalclass.globalvars.GetRange(13, 4).ToArray());

        // Back on channel 2 returns to channel 1 with its values; Next twice leaves the page.
        Click(scale, "backbutoff_Click");
        // Channel 1's maximum voltage is shown again.
        Assert.Equal("9.00", Field<TextBox>(scale, "textbox_max_volt").Text);
        Click(scale, "nextoff_Click");
        // Channel 2's values go to slots 17 to 20, and the second Next opens the splash page.
        Type(scale, "2.00", "-10", "12.00", "30");
        Click(scale, "nextoff_Click");
        Assert.Equal(new object[] { "2.00", "-10", "12.00", "30" }, globalclass.globalvars.GetRange(17, 4).ToArray());
        Assert.IsType<splash>(host.MdiChildren.Single());
    }

    [Fact]
    public void SplashStoresImageTimeAndBrightness()
    {
        // What Browse leaves in the temp folder for a chosen picture.
        string logo = Path.Combine(Path.GetTempPath(), "logo021.png");
        using (var pic = new Bitmap(300, 400)) pic.Save(logo);
        // The picture is resized to 240 by 320 into splash.bmp and splash.bin in the temp folder,
        // where the page finds them.
        new pic_resize.Resize().resizePic(logo, 240, 320, globalclass.temppath + "\\splash.bmp", globalclass.temppath + "\\splash.bin", globalclass.temppath);
        Form page = Open<splash>();
        var preview = Field<PictureBox>(page, "logo");
        preview.ImageLocation = globalclass.temppath + "\\splash.bmp";
        Assert.Equal(240, preview.Image.Width);
        // Index 4 of displayfor ends up as 4 in slot 23.
        Field<ComboBox>(page, "displayfor").SelectedIndex = 4;
        var track = Field<TrackBar>(page, "track_bright");
        track.Value = 7;
        // Setting Value does not raise Scroll, so the handler is called by hand; the 7 is stored
        // as 35 in slot 21.
        Call(page, "track_bright_Scroll", track, EventArgs.Empty);
        Click(page, "nextoff_Click");

        // Slot 22 set to true marks the splash as on.
        Assert.Equal(new object[] { 35, true, 4 }, globalclass.globalvars.GetRange(21, 3).ToArray());
        Assert.IsType<summary>(host.MdiChildren.Single());
        // The summary lifts the host's loading cover once it is shown.
        Pump(1000);
        Assert.True(host.ff.IsDisposed);
    }

    [Fact]
    public void SaveWritesTheCfgWithTheHigherDisplayValueAsHiAndTheSplashBeside()
    {
        var sum = (summary)Open<summary>();
        // This splash.bin in the temp folder is what the summary copies beside the saved .cfg as
        // dual.bin.
        File.WriteAllBytes(globalclass.temppath + "\\splash.bin", new byte[] { 1, 2, 3 });
        string dir = Path.Combine(Path.GetTempPath(), "save021");
        Directory.CreateDirectory(dir);
        Field<TextBox>(sum, "savedfile").Text = dir + "\\dual.cfg";
        Assert.True(sum.makefile());

        string[] lines = CfgLines(dir + "\\dual.cfg");
        Assert.Equal("#Plugin 24 dualportraitdigit.xml", lines[0]);
        Assert.Equal(new[] { "Cal1Hi 20.00 95.50", "Cal1Lo 4.00 -5.00", "Cal2Hi 0.50 60.50", "Cal2Lo 10.00 0.00" }, lines.Skip(5).Take(4));
        Assert.Contains("Label4 l/min", lines);
        Assert.Contains("H1col 8410", lines);
        Assert.Contains("D2col ffff", lines);
        // BLper takes slot 21's value, 55.
        Assert.Contains("BLper 55", lines);
        Assert.Contains("Flash 40", lines);
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(dir + "\\dual.bin"));
    }

    [Fact]
    public void ProgramSendsOnlyWhenTheFirmwareIsThereThenCleansUpAndFinishes()
    {
        var sum = Open<summary>();
        File.WriteAllBytes(globalclass.temppath + "\\splash.bin", new byte[] { 4, 5 });
        string hex = Path.Combine(Outerwin.FirmwareFolder, "dualportraitdigit.hex");
        // Without the firmware .hex, Program must not send.
        File.Delete(hex);
        Click(sum, "program_off_Click");
        // Not sent: the generated .cfg is kept for the next try.
        string cfg = Field<TextBox>(sum, "savedfile").Text;
        Assert.True(File.Exists(cfg));

        File.WriteAllText(hex, "test firmware");
        File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, "dualportraitdigit.bin"), "test font");
        // The sent copy keeps the generated file's name in the meter folder. It is deleted first
        // so the check shows that this run sent it.
        string sent = Path.Combine(Outerwin.MeterFolder, BM_Functions.getFilename(cfg));
        File.Delete(sent);
        Click(sum, "program_off_Click");
        Assert.StartsWith("#Plugin 24", File.ReadAllText(sent));
        Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(sent.Replace(".cfg", ".bin")));
        // After a send, the local .cfg is deleted and savedfile is cleared.
        Assert.False(File.Exists(cfg));
        Assert.Equal("", Field<TextBox>(sum, "savedfile").Text);

        Click(sum, "nextoff_Click");
        // Next on the summary finishes the part and closes every child form.
        Assert.Empty(host.MdiChildren);
    }

    [Fact]
    public void RestartShowsTheLabelsAgainAndTheSummaryKeepsTheSavedFile()
    {
        var sum = Open<summary>();
        // A path that the restart must carry back into the summary.
        Field<TextBox>(sum, "savedfile").Text = "/tmp/cfg/dual.cfg";
        SolidBmp(globalclass.temppath + "\\splash.bmp", Color.Red);   // splash is on (slot 22): its picture was chosen
        host.Restart();
        // Restart opens the label page first, filled from slot 9.
        Assert.Equal("Pressure", Field<ComboBox>(host.MdiChildren.Single(), "combo_label_ttop").Text);
        AwaitReplayEnd();
        // After the replay runs through, the summary still holds the saved file path.
        Assert.Equal("/tmp/cfg/dual.cfg", Field<TextBox>(host.MdiChildren.OfType<summary>().Single(), "savedfile").Text);
    }
}
