/*
 * Drives the thermometer-style plugin's wizard pages inside an Outerwin host through FormDriver
 * helpers, which set private fields and invoke private handlers by name, then checks what each
 * page leaves in globalclass.globalvars and on disk. Each page is left through nextoff_Click, and
 * the next form is read back from host.allforms at globalclass.formOn, so Start and Next chain
 * together into ToSplash. The tests share static state in globalclass (globalvars, formOn,
 * temppath, meterimage, actionFlag). Expected globalvars slots run in this order: colours up to
 * 206, labels from 207, scale points from 210 and splash choices from 220.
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

public class ThermoDigitTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new class instance for every test, so each test gets its own host, and
    /// Dispose closes it.
    /// </summary>
    readonly Outerwin host = new Outerwin();

    static void Key(object form, string box, string text)
    {
        // Writes Text straight into the named control, which is how the tests enter values in
        // combo and text boxes without key events.
        Field<Control>(form, box).Text = text;
    }

    /// <summary>Starts the part in the host as Host.exe does; its first form is colourmeter.</summary>
    Form Start()
    {
        // The test folder also receives 024's forms.txt (through the Help reference): use this part's list.
        string dll = new Uri(typeof(colourmeter).Assembly.CodeBase).LocalPath;
        string dir = Path.GetDirectoryName(dll);
        // Walks up five folders from the test assembly to the plugin project's own list, and the
        // true argument overwrites any copy already there.
        File.Copy(Path.Combine(dir, "../../../../../037_Plugin/forms.txt"), Path.Combine(dir, "forms.txt"), true);
        return Launch<colourmeter>(host);
    }

    Form Next(Form form)
    {
        // The page itself decides which form becomes current, so the result is read from
        // host.allforms at formOn rather than assumed; on the two-step scale page the same form
        // comes back.
        Call(form, "nextoff_Click");
        return (Form)host.allforms[globalclass.formOn];
    }

    /// <summary>Walks colour, text and both scale pages with their defaults up to splash.</summary>
    Form ToSplash()
    {
        return Next(Next(Next(Next(Start()))));
    }

    public void Dispose()
    {
        host.Close();
    }

    [Fact]
    public void ColourPageStoresTextColoursAndTheGradient()
    {
        Form colour = Start();
        // selcol's BackColor is the picked colour that set_textcolour and set_levelcolourtop read:
        // Red for the max label here, then Lime for the top of the gradient.
        Field<Control>(colour, "selcol").BackColor = Color.Red;
        Call(colour, "set_textcolour", Field<Label>(colour, "label_max"));
        Field<Control>(colour, "selcol").BackColor = Color.Lime;
        Call(colour, "set_levelcolourtop");
        Assert.IsType<textmeter>(Next(colour));
        var vars = globalclass.globalvars;
        // Slot 1 holds the max label's text colour.
        Assert.Equal(Color.Red.ToArgb(), ((Color)vars[1]).ToArgb());
        // 10 copies of level 0 (the bottom colour), 182 levels, 10 copies of the top colour.
        Assert.Equal(Color.Blue.ToArgb(), ((Color)vars[5]).ToArgb());
        // The block spans slots 5 to 206: 5 to 14 are the bottom copies, 15 to 196 the 182 levels,
        // and 197 to 206 the top copies. So 15 and 196 check the gradient's own ends, 5 and 206
        // the padding, and Blue is the untouched bottom default.
        Assert.Equal(Color.Blue.ToArgb(), ((Color)vars[15]).ToArgb());
        Assert.Equal(Color.Lime.ToArgb(), ((Color)vars[196]).ToArgb());
        Assert.Equal(Color.Lime.ToArgb(), ((Color)vars[206]).ToArgb());
    }

    [Fact]
    public void ColourUndoRestoresTheLastChange()
    {
        Form colour = Start();
        Label min = Field<Label>(colour, "label_min");
        Color before = min.ForeColor;
        Field<Control>(colour, "selcol").BackColor = Color.Red;
        Call(colour, "set_textcolour", min);
        Call(colour, "undo_off_Click");
        // Only the one change made before undo_off_Click is checked, so the label's colour must
        // match what it was before set_textcolour.
        Assert.Equal(before.ToArgb(), min.ForeColor.ToArgb());
    }

    [Fact]
    public void TextPageStoresLabelsAndCapturesTheMeter()
    {
        Form text = Next(Start());
        Assert.Equal("100°C", Field<Label>(text, "label_max").Text);
        Key(text, "combo_max", "150°C");
        Key(text, "combo_min", "-20°C");
        Key(text, "combo_digit", "°F");
        Assert.IsType<scalemeter>(Next(text));
        // Leaving the text page writes max, min and units to slots 207 to 209 in that order.
        Assert.Equal(new object[] { "150°C", "-20°C", "°F" }, globalclass.globalvars.GetRange(207, 3).ToArray());
        // meterimage is relative to temppath and begins with a backslash, so plain concatenation
        // gives the saved meter picture's full path.
        Assert.StartsWith("\\panel", globalclass.meterimage);
        Assert.True(File.Exists(globalclass.temppath + globalclass.meterimage));
    }

    [Fact]
    public void TextPageKeepsLabelsWithinTheMeter()
    {
        Form text = Next(Start());
        // The max/min labels take text up to their width less 5 px at 12 pt bold.
        Assert.True((bool)text.GetType().GetMethod("allowinput", Any).Invoke(text, new object[] { "-20°C", 85, 12 }));
        Assert.False((bool)text.GetType().GetMethod("allowinput", Any).Invoke(text, new object[] { "Degrees Celsius", 85, 12 }));
    }

    [Fact]
    public void ScalePagesStoreTheLowThenTheHighPoint()
    {
        Form scale = Next(Next(Start()));
        // Each of the two points takes a voltage, a bar position and a shown reading.
        Key(scale, "textbox_tune_volt", "1.50");
        Key(scale, "textbox_tune_bar", "20");
        Key(scale, "textbox_tune_digit", "-20");
        // The first Next keeps the same form and switches it to the high point, as the header and
        // message then show.
        Assert.Same(scale, Next(scale));
        Assert.Equal("Scaling (High temperature)", Field<Label>(scale, "label_scale_header").Text);
        Assert.Contains("high", Field<Label>(scale, "label_scale_msg").Text);
        Key(scale, "textbox_tune_volt", "9.50");
        Key(scale, "textbox_tune_bar", "66");
        Key(scale, "textbox_tune_digit", "150");
        Assert.IsType<splash>(Next(scale));
        // The low point fills slots 210 to 212 (volt, bar, digit) and the high point fills 213 to
        // 215, each kept as the text typed.
        Assert.Equal(new object[] { "1.50", "20", "-20", "9.50", "66", "150" }, globalclass.globalvars.GetRange(210, 6).ToArray());
    }

    [Fact]
    public void ScaleBackOnTheHighPageReturnsToTheLowPoint()
    {
        Form scale = Next(Next(Start()));
        Key(scale, "textbox_tune_digit", "-5");
        Next(scale);
        // Back on the high page stays on the same form and shows point 1 again with its typed
        // reading, rather than returning to the text page.
        Call(scale, "backbutoff_Click");
        Assert.Same(scale, host.MdiChildren.Single());
        Assert.Equal("1", Field<Label>(scale, "label_scale_num").Text);
        Assert.Equal("-5", Field<TextBox>(scale, "textbox_tune_digit").Text);
    }

    [Fact]
    public void ScaleBackWithALonePointAndAnEmptyBarThenNextGoesOn()
    {
        Form scale = Next(Next(Start()));
        Next(scale);
        Key(scale, "textbox_tune_volt", ".");
        Key(scale, "textbox_tune_bar", "%");
        Call(scale, "backbutoff_Click");
        // Back still stores the high point: the lone "." is kept as typed, while the bar entry "%"
        // is stored as "0".
        Assert.Equal(new object[] { ".", "0" }, globalclass.globalvars.GetRange(213, 2).ToArray());
        Key(scale, "textbox_tune_bar", "20");
        Key(scale, "textbox_tune_digit", "-20");
        Next(scale);
        // After the low point is corrected, Next reaches point 2 again, so the stored bad entries
        // did not block the walk.
        Assert.Equal("2", Field<Label>(scale, "label_scale_num").Text);
    }

    [Fact]
    public void SplashPageStoresItsChoicesAndReloadsThem()
    {
        Form splash = ToSplash();
        Field<CheckBox>(splash, "usesplash").Checked = true;
        // What Browse does once the dialog has given a picture.
        string bmp = globalclass.temppath + "\\splash.bmp";
        // Fits the meter picture into 240 by 320, writing splash.bmp and splash.bin into temppath,
        // and reports success.
        Assert.True(new pic_resize.Resize().resizePic(globalclass.temppath + "\\meter.bmp", 240, 320, bmp, globalclass.temppath + "\\splash.bin", globalclass.temppath));
        Field<PictureBox>(splash, "logo").ImageLocation = bmp;
        Field<TrackBar>(splash, "track_bright").Value = 0;
        // Setting Value raises no Scroll event, so the handler is called by hand to record the
        // brightness.
        Call(splash, "track_bright_Scroll");
        Call(splash, "nextoff_Click");
        // Tick 0 is stored as 1 %; index 2 is the "3 secs" default.
        Assert.Equal(new object[] { 1, true, 2 }, globalclass.globalvars.GetRange(220, 3).ToArray());
        Call(splash, "backbutoff_Click");
        Form again = (Form)host.allforms[globalclass.formOn];
        while (again is scalemeter) again = Next(again);
        Assert.IsType<splash>(again);
        Assert.True(Field<CheckBox>(again, "usesplash").Checked);
        Assert.Equal(0, Field<TrackBar>(again, "track_bright").Value);
    }

    [Fact]
    public void RestartShowsTheColourEnteredAndWalksToSplash()
    {
        Form colour = Start();
        Field<Control>(colour, "selcol").BackColor = Color.Red;
        Call(colour, "set_textcolour", Field<Label>(colour, "label_max"));
        Next(Next(Next(Next(colour))));
        host.Restart();
        Form again = host.MdiChildren.Single();
        // The colour is checked on the first replayed page, before the replay has finished.
        Assert.Equal(Color.Red.ToArgb(), Field<Label>(again, "label_max").ForeColor.ToArgb());
        AwaitReplayEnd();
        Assert.IsType<splash>(host.MdiChildren.Single());
        // Once the replay has reached splash, actionFlag is back at 0.
        Assert.Equal(0, globalclass.actionFlag);
    }

    [Fact]
    public void SplashTimerRunsOnce()
    {
        Form splash = ToSplash();
        Call(splash, "timer1_Tick");
        // A single tick disables the timer, so it fires once.
        Assert.False(Field<Timer>(splash, "timer1").Enabled);
    }
}
