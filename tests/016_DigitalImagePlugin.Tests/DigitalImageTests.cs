/*
 * Drives the image meter part inside an Outerwin host. It covers showing a picked picture halved
 * under the coloured reading, capturing the meter, rebuilding the image when a saved configuration
 * is replayed, restarting, and the download popup's answer. Start puts the given values into the
 * static slots before loading the part, and Replay then reruns the plugin with actionFlag 2 and an
 * image named in slot 13. Picture draws test pictures into the host folder, and Dispose clears
 * actionFlag so no later test starts in replay.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DigitalImagePlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using static FormDriver;

public class DigitalImageTests : IDisposable
{
    readonly Outerwin host = new Outerwin();
    /// <summary>
    /// The configuration path the replays use; the image's .bin is expected beside it as
    /// replayhi.bin.
    /// </summary>
    static readonly string Cfg = Path.Combine(globalclass.hostpath, "replay.cfg");

    /// <summary>Starts the part in the host as Host.exe does; its first form is imagemeter.</summary>
    Form Start(params object[] slots)
    {
        globalclass.globalvars.Clear();
        globalclass.globalvars.AddRange(slots);
        host.Show();
        host.LoadPart(typeof(imagemeter).Assembly.Location);
        return host.MdiChildren.Single();
    }

    /// <summary>A saved configuration replayed (actionFlag 2) that names an image in slot 13.</summary>
    Form Replay()
    {
        Start();
        // The first run's process is cancelled before the replay reruns the plugin.
        host.cancelprocess();
        globalclass.globalvars[13] = "halfimage.bmp";
        globalclass.openfilepath = Cfg;
        globalclass.actionFlag = 2;
        new PluginClass().executePlugin();
        return host.MdiChildren.Single();
    }

    static string Picture(string name)
    {
        string path = Path.Combine(globalclass.hostpath, name);
        // The picture is 640 by 240: a yellow field with a red circle centred at 320,120.
        using (var pic = new Bitmap(640, 240))
        using (var g = Graphics.FromImage(pic))
        {
            g.Clear(Color.Yellow);
            g.FillEllipse(Brushes.Red, 220, 20, 200, 200);
            pic.Save(path);
        }
        return path;
    }

    public void Dispose()
    {
        globalclass.actionFlag = 0;
        host.Close();
    }

    [Fact]
    public void PickedImageIsShownUnderTheColouredReadingAndTheMeterIsCaptured()
    {
        // halfimage.bmp is deleted first so the assertion shows that loading the part creates it.
        File.Delete(globalclass.temppath + "\\halfimage.bmp");
        // Slot 0 colours the main reading, slot 1 the title and slot 3 the background, and slot 5
        // gives the title text.
        Form form = Start(Color.Lime, Color.Red, null, Color.Navy, null, "Flow");
        Assert.True(File.Exists(globalclass.temppath + "\\halfimage.bmp"));
        Assert.Equal(Color.Lime, Field<Label>(form, "text_mainlab").ForeColor);
        Assert.Equal(Color.Red, Field<Label>(form, "text_titlelab").ForeColor);
        Assert.Equal("Flow", Field<Label>(form, "text_titlelab").Text);
        Assert.Equal(Color.Navy, Field<Panel>(form, "meterback").BackColor);
        Assert.Equal(false, globalclass.globalvars[11]);

        Call(form, "show_image_on_screen", Picture("logo.png"));
        // The 640 by 240 picture is shown at half size, 320 by 120.
        Assert.Equal(new Size(320, 120), Field<PictureBox>(form, "pbox_image").Image.Size);
        Field<TextBox>(form, "textbox_image").Text = "halfimage.bmp";
        Call(form, "saveglobs");
        Assert.True((bool)Call(form, "takescreen"));
        Assert.Equal("halfimage.bmp", globalclass.globalvars[13]);
        // The captured meter image is 320 by 240.
        using (var meter = Image.FromFile(globalclass.temppath + globalclass.meterimage))
            Assert.Equal(new Size(320, 240), meter.Size);
    }

    [Fact]
    public void ReplayRebuildsTheImageSavedBesideTheConfiguration()
    {
        string bin = Cfg.Replace(".cfg", "hi.bin");
        // The resize writes saved.bmp into the host folder and the .bin beside Cfg, which Replay
        // then copies to halfimage.bin in the temp folder.
        Assert.True(new pic_resize.Resize().resizePic(Picture("saved.png"), 320, 120, Path.Combine(globalclass.hostpath, "saved.bmp"), bin, globalclass.temppath));
        Form form = Replay();
        Assert.Equal("halfimage.bmp", globalclass.globalvars[13]);
        Assert.Equal(File.ReadAllBytes(bin), File.ReadAllBytes(globalclass.temppath + "\\halfimage.bin"));
        Assert.NotNull(Field<PictureBox>(form, "pbox_image").Image);
    }

    [Fact]
    public void RestartShowsThePickedImageAgain()
    {
        globalclass.openfilepath = "";   // as in Host.exe: no configuration loaded from disk
        Form form = Start();
        // What Browse does with the picked picture, then Next's saveglobs.
        Assert.True(new pic_resize.Resize().resizePic(Picture("picked.png"), 320, 120, globalclass.temppath + "\\halfimage.bmp", globalclass.temppath + "\\halfimage.bin", globalclass.temppath));
        Call(form, "show_image_on_screen", Picture("picked.png"));
        Field<TextBox>(form, "textbox_image").Text = "halfimage.bmp";
        Call(form, "saveglobs");
        // 160,60 is the centre of the halved picture, inside the red circle centred at 320,120 at
        // full size.
        Color picked = ((Bitmap)Field<PictureBox>(form, "pbox_image").Image).GetPixel(160, 60);

        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("halfimage.bmp", Field<TextBox>(again, "textbox_image").Text);
        Assert.Equal(picked, ((Bitmap)Field<PictureBox>(again, "pbox_image").Image).GetPixel(160, 60));
        // Once the replay ends, actionFlag is back to 0 and slot 13 still names the image.
        AwaitReplayEnd();
        Assert.Equal(0, globalclass.actionFlag);
        Assert.Equal("halfimage.bmp", globalclass.globalvars[13]);
    }

    /// <summary>The download popup's answer to the host, for a replayed configuration naming an image in slot 6.</summary>
    static bool Download(bool beside)
    {
        string bin = Cfg.Replace(".cfg", "hi.bin");
        File.Delete(bin);
        if (beside) File.WriteAllText(bin, "image");
        globalclass.globalvars.Clear();
        globalclass.globalvars.AddRange(new object[] { null, null, null, null, null, null, "halfimage.bmp" });
        globalclass.openfilepath = Cfg;
        // resultbool is preset to the opposite of the expected answer, so the result shows that
        // timer1_Tick set it.
        globalclass.resultbool = !beside;
        using (var popup = new Plugin.extradownload())
            Call(popup, "timer1_Tick", null, EventArgs.Empty);
        return globalclass.resultbool;
    }

    [Fact]
    public void DownloadAnswersWhetherTheImageIsBesideTheConfiguration()
    {
        Assert.True(Download(true));
        // No meter answers on this machine, so the image stays missing.
        Assert.False(Download(false));
    }
}
