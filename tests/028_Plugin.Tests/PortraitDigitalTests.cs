/*
 * Drives the portrait digital part inside an Outerwin host through FormDriver's reflection
 * helpers; the part's text page, textmeter, leads by Next to the image page, imagemeter. Tests
 * type the top and bottom texts and feed a generated picture through the image page's own
 * pic_resize.Resize. They then check the global slots, the captured meter image and the files in
 * globalclass.temppath. Replay sets up the state a saved configuration leaves, with actionFlag 2
 * and openfilepath set, and reopens imagemeter to see how the image named in slot 6 is rebuilt.
 * actionFlag is static, so it is reset at each start and in Dispose.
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

public class PortraitDigitalTests : IDisposable
{
    readonly Outerwin host = new Outerwin();
    /// <summary>
    /// A backslash is appended so that Temp + name gives a path inside temppath.
    /// </summary>
    static readonly string Temp = globalclass.temppath + "\\";

    /// <summary>
    /// Forms closed by Next or Back are skipped; Single throws unless exactly one open child
    /// remains.
    /// </summary>
    Form Current => host.MdiChildren.Single(f => !f.IsDisposed);

    /// <summary>Starts the part as Host.exe does: textmeter first.</summary>
    Form Start()
    {
        // Replay leaves actionFlag at 2; clearing it makes the part start as a fresh run.
        globalclass.actionFlag = 0;
        Launch<textmeter>(host);
        return Current;
    }

    /// <summary>The text page filled in and left by Next: imagemeter.</summary>
    Form ImagePage()
    {
        Form text = Start();
        Field<ComboBox>(text, "combo_label_top").Text = "Volts";
        Field<ComboBox>(text, "combo_label_bottom").Text = "kPa";
        Click(text, "nextoff_Click");
        // The image page lifts the host's loading cover once it is shown.
        Pump(500);
        return Current;
    }

    /// <summary>
    /// Writes a 480x320 yellow picture with a red circle spanning x 140 to 340 and y 40 to 240, so
    /// a yellow pixel in the capture shows the picture was drawn with the meter.
    /// </summary>
    static string Picture(string name)
    {
        string path = Path.Combine(globalclass.hostpath, name);
        using (var pic = new Bitmap(480, 320))
        using (var g = Graphics.FromImage(pic))
        {
            g.Clear(Color.Yellow);
            g.FillEllipse(Brushes.Red, 140, 40, 200, 200);
            pic.Save(path);
        }
        return path;
    }

    public void Dispose()
    {
        globalclass.actionFlag = 0;
        host.ff = null;
        host.Close();
    }

    [Fact]
    public void TextsTypedOnTheColouredMeterAreStoredAndNextOpensTheImagePage()
    {
        Form text = Start();
        Assert.Equal(Color.Black, Field<Panel>(text, "meterback").BackColor);
        Field<ComboBox>(text, "combo_label_top").Text = "Volts";
        Assert.Equal("Volts", Field<Label>(text, "label_top").Text);
        Field<ComboBox>(text, "combo_label_bottom").Text = "kPa";
        Click(text, "nextoff_Click");

        // Slots 4 and 5 hold the top and bottom texts as typed.
        Assert.Equal(new object[] { "Volts", "kPa" }, globalclass.globalvars.GetRange(4, 2).ToArray());
        Form image = Current;
        Assert.IsType<imagemeter>(image);
        // After the text page the list holds seven slots, 0 to 6; slot 6 later names the image.
        Assert.Equal(7, globalclass.globalvars.Count);
        Assert.Equal("kPa", Field<Label>(image, "label_bottom").Text);
    }

    [Fact]
    public void TextTooWideForTheLabelIsRefused()
    {
        Form text = Start();
        var combo = Field<ComboBox>(text, "combo_label_top");
        combo.Text = "Amps";
        combo.SelectionStart = 4;
        // The key press runs first with the caret at the end of Amps, then six Ws are inserted
        // there; the too-wide text must be taken back out of both the combo and the label.
        Call(text, "text_keypress", combo, new KeyPressEventArgs('W'));
        combo.SelectedText = "WWWWWW";
        Assert.Equal("Amps", Field<Label>(text, "label_top").Text);
        Assert.Equal("Amps", combo.Text);
    }

    [Fact]
    public void PickedImageIsConvertedShownStoredAndCapturedWithTheMeter()
    {
        Form image = ImagePage();
        // What Browse does with the chosen file (its file dialog is modal).
        Call(image, "kill_image_background");
        // Scales the picture to 240x160 and writes halfimage.bmp and halfimage.bin into temppath,
        // as Browse would.
        Assert.True(Field<pic_resize.Resize>(image, "ir_halfimage").resizePic(Picture("logo028.png"), 240, 160, Temp + "halfimage.bmp", Temp + "halfimage.bin", globalclass.temppath));
        Call(image, "show_image_on_screen", Path.Combine(globalclass.hostpath, "logo028.png"));
        Field<TextBox>(image, "textbox_image").Text = "halfimage.bmp";
        Assert.Equal(new Size(225, 145), Field<PictureBox>(image, "pbox_image").Image.Size);

        // Lets queued messages run so the page is drawn before takescreen captures it.
        Pump(500);
        Call(image, "saveglobs");
        Assert.True((bool)Call(image, "takescreen"));
        Assert.Equal("halfimage.bmp", globalclass.globalvars[6]);
        using (var shot = Image.FromFile(globalclass.temppath + globalclass.meterimage))
        {
            Assert.Equal(new Size(224, 291), shot.Size);
            // The pixel at x 8, y 160 of the capture must show the picture's yellow.
            Assert.Equal(Color.Yellow.ToArgb(), ((Bitmap)shot).GetPixel(8, 160).ToArgb());
        }
        Assert.Equal(76840, new FileInfo(Temp + "halfimage.bin").Length);

        // Back: the text page keeps the texts and shows the image under them.
        Click(image, "backbutoff_Click");
        Form text = Current;
        Assert.IsType<textmeter>(text);
        Assert.Equal("Volts", Field<Label>(text, "label_top").Text);
        // The text page shows a copy named halfimage_temp.bmp.
        Assert.Equal(Temp + "halfimage_temp.bmp", Field<PictureBox>(text, "pbox_image").ImageLocation);
    }

    [Fact]
    public void NoImagePickedLeavesTheSlotEmpty()
    {
        Form image = ImagePage();
        globalclass.globalvars[6] = "halfimage.bmp";
        Field<TextBox>(image, "textbox_image").Text = "";
        Call(image, "saveglobs");
        // An empty image box stores null in slot 6, not an empty string.
        Assert.Null(globalclass.globalvars[6]);
    }

    [Fact]
    public void RestartPassesTheDownloadAndShowsTheTextsAndTheImageEnteredBefore()
    {
        globalclass.openfilepath = "";   // as in Host.exe: no configuration loaded from disk
        Form image = ImagePage();
        Assert.True(Field<pic_resize.Resize>(image, "ir_halfimage").resizePic(Picture("restart028.png"), 240, 160, Temp + "halfimage.bmp", Temp + "halfimage.bin", globalclass.temppath));
        Field<TextBox>(image, "textbox_image").Text = "halfimage.bmp";
        Call(image, "saveglobs");

        host.Restart();   // 016's extradownload first: no meter answers here
        Form text = Current;
        Assert.IsType<textmeter>(text);
        Assert.Equal("Volts", Field<ComboBox>(text, "combo_label_top").Text);
        AwaitReplayEnd();
        Form again = Current;
        // The replay ends on the image page, the last page reached before Restart.
        Assert.IsType<imagemeter>(again);
        Assert.Equal("halfimage.bmp", Field<TextBox>(again, "textbox_image").Text);
        Assert.Equal(0, globalclass.actionFlag);
    }

    /// <summary>A saved configuration replayed (actionFlag 2) whose slot 6 names the image.</summary>
    Form Replay(string cfg)
    {
        // Loads the part and fills slots 0 to 6, which the lines below then set as a replay would
        // leave them.
        ImagePage();
        globalclass.globalvars[6] = "halfimage.bmp";
        globalclass.openfilepath = cfg;
        globalclass.actionFlag = 2;
        // Opens a new imagemeter directly, so it starts under actionFlag 2 with openfilepath set.
        return host.openChildForm(new imagemeter { MdiParent = host }, false);
    }

    [Fact]
    public void ReplayRebuildsTheImageSavedBesideTheConfiguration()
    {
        string cfg = Path.Combine(globalclass.hostpath, "portrait.cfg");
        // The image file sits beside the configuration: portrait.cfg gives portraithi.bin.
        string bin = cfg.Replace(".cfg", "hi.bin");
        Assert.True(new pic_resize.Resize().resizePic(Picture("saved028.png"), 240, 160, Path.Combine(globalclass.hostpath, "saved028.bmp"), bin, globalclass.temppath));
        // With the temp copy removed, the byte compare below proves the replay copied the image
        // from beside cfg.
        File.Delete(Temp + "halfimage.bin");
        Form image = Replay(cfg);

        Assert.Equal("halfimage.bmp", globalclass.globalvars[6]);
        Assert.Equal("halfimage.bmp", Field<TextBox>(image, "textbox_image").Text);
        Assert.Equal(File.ReadAllBytes(bin), File.ReadAllBytes(Temp + "halfimage.bin"));
        using (var rebuilt = Image.FromFile(Temp + "halfimage.bmp"))
            Assert.Equal(new Size(240, 160), rebuilt.Size);
    }

    [Fact]
    public void ReplayWithTheImageMissingEndsWithNoImage()
    {
        string cfg = Path.Combine(globalclass.hostpath, "nothing.cfg");
        // With no nothinghi.bin present, the replay finds no image to rebuild.
        File.Delete(cfg.Replace(".cfg", "hi.bin"));
        Form image = Replay(cfg);
        Assert.Null(globalclass.globalvars[6]);
        Assert.Equal("", Field<TextBox>(image, "textbox_image").Text);
    }
}
