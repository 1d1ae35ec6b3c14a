/*
 * Tests for a part with two pages: a colour page (colourmeter) and a text page (textmeter). Each
 * test runs the part in its own Outerwin host and reaches private handlers and fields by name
 * through the FormDriver helpers. The pages pass data only through the static globalclass state:
 * globalvars slots, the formOn index of the page on show, and actionFlag. Because that state is
 * static, each test first starts the part, then clicks or sets controls, then reads the slots or
 * the next page.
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

public class AnalogueDig2Tests : IDisposable
{
    /// <summary>
    /// xUnit builds a new class instance for every test, so each test gets a new host, and Dispose
    /// closes it.
    /// </summary>
    readonly Outerwin host = new Outerwin();

    /// <summary>Starts the part in the host as Host.exe does; its first form is colourmeter.</summary>
    Form Start() => Launch<colourmeter>(host);

    /// <summary>
    /// The page on show is the host's allforms entry at globalclass.formOn, so this follows Next
    /// and Back without knowing which page is open.
    /// </summary>
    Form Current()
    {
        return (Form)host.allforms[globalclass.formOn];
    }

    Form ToText()
    {
        // Next on the colour page hands on to the text page. The returned form is therefore the
        // textmeter.
        Call(Start(), "nextoff_Click");
        return Current();
    }

    public void Dispose()
    {
        host.Close();
    }

    [Fact]
    public void ColourPageStoresTextColoursAndTheGradient()
    {
        Form colour = Start();
        Field<Control>(colour, "selcol").BackColor = Color.Yellow;
        // selcol holds the picked colour. Each set_ or _Click handler applies it to the control
        // passed as sender.
        Call(colour, "set_textcolour", Field<Label>(colour, "label_header"));
        Field<Control>(colour, "selcol").BackColor = Color.Blue;
        // Clicking any level (here level10) sets the minimum colour. The minimum colour lands in
        // slot 6, the first level's slot.
        Call(colour, "set_levelcolourmin", Field<Panel>(colour, "meterback").Controls["level10"]);
        Field<Control>(colour, "selcol").BackColor = Color.Lime;
        Call(colour, "halfcol_Click", Field<Control>(colour, "maxcol"));
        Call(colour, "nextoff_Click");
        Assert.IsType<textmeter>(Current());
        var vars = globalclass.globalvars;
        Assert.Equal(Color.Yellow.ToArgb(), ((Color)vars[1]).ToArgb());
        // 288 colours from slot 6, their tops 288 slots on, their bottoms (panel_bar's bottom edge, 98) 576 on.
        Assert.Equal(Color.Blue.ToArgb(), ((Color)vars[6]).ToArgb());
        // Slot 293 is 6 + 287, the colour of level288, the top of the gradient.
        Assert.Equal(Color.Lime.ToArgb(), ((Color)vars[293]).ToArgb());
        // Slot 294 = 6 + 288 is level1's top edge: 98 − 20 = 78.
        Assert.Equal(98 - 20, vars[294]);
        // Slot 581 = 293 + 288 is level288's top edge: 98 − 85 = 13.
        Assert.Equal(98 - 85, vars[581]);
        // Slot 582 = 6 + 576 is level1's bottom edge, the bar's bottom at 98.
        Assert.Equal(98, vars[582]);
        // The text page rebuilds its meter from the slots, so the gradient's top colour shows
        // there too.
        Assert.Equal(Color.Lime.ToArgb(), Field<Panel>(Current(), "meterback").Controls["level288"].BackColor.ToArgb());
    }

    [Fact]
    public void ColourUndoAndResetRestoreTheColours()
    {
        Form colour = Start();
        Panel meter = Field<Panel>(colour, "meterback");
        Color back = meter.BackColor;
        Field<Control>(colour, "selcol").BackColor = Color.Silver;
        Call(colour, "set_backcolour", meter);
        // Undo steps back one change: the background colour returns to what it was before
        // set_backcolour.
        Call(colour, "undo_off_Click");
        Assert.Equal(back.ToArgb(), meter.BackColor.ToArgb());
        Color first = meter.Controls["level1"].BackColor;
        Call(colour, "set_levelcolourmin", meter.Controls["level1"]);
        // Reset puts back the start colours, both on the level and on the mincol swatch.
        Call(colour, "reset_on_Click");
        Assert.Equal(first.ToArgb(), meter.Controls["level1"].BackColor.ToArgb());
        Assert.Equal(first.ToArgb(), Field<Control>(colour, "mincol").BackColor.ToArgb());
    }

    [Fact]
    public void UndoAfterAGradientKeepsTheEarlierLabelColour()
    {
        Form colour = Start();
        Panel meter = Field<Panel>(colour, "meterback");
        Color first = meter.Controls["level1"].BackColor;
        Field<Control>(colour, "selcol").BackColor = Color.Yellow;
        Call(colour, "set_textcolour", Field<Label>(colour, "label_header"));
        Field<Control>(colour, "selcol").BackColor = Color.Blue;
        Call(colour, "set_levelcolourmin", meter.Controls["level1"]);
        // Undo removes only the last change, the gradient. The label colour set before it stays
        // Yellow.
        Call(colour, "undo_off_Click");
        Assert.Equal(first.ToArgb(), meter.Controls["level1"].BackColor.ToArgb());
        Assert.Equal(Color.Yellow.ToArgb(), Field<Label>(colour, "label_header").ForeColor.ToArgb());
    }

    [Fact]
    public void TextPageStoresLabelsAndCapturesTheMeter()
    {
        Form text = ToText();
        // A new meter keeps the default labels on entry (they are not blanked).
        Assert.Equal(new[] { "Label 1", "0%", "50%", "100%" }, new[] { "label_header", "label_0", "label_50", "label_100" }.Select(n => Field<Label>(text, n).Text));
        Field<ComboBox>(text, "combo_header").Text = "Flow";
        Field<TextBox>(text, "textbox_0").Text = "-10";
        Field<TextBox>(text, "textbox_100").Text = "90";
        // What Next does before handing on (nothing follows this part in its list).
        ((textmeter)text).saveglobs();
        Assert.True(((textmeter)text).takescreen());
        // Slots 870–873 hold the header and the 0, 50 and 100 labels. label_50 was not typed over,
        // so it keeps "50%".
        Assert.Equal(new object[] { "Flow", "-10", "50%", "90" }, globalclass.globalvars.GetRange(870, 4).ToArray());
        // takescreen writes the meter image into temppath under meterimage, with a backslash
        // between them.
        Assert.True(File.Exists(globalclass.temppath + "\\" + globalclass.meterimage));
    }

    [Fact]
    public void TextPageRefusesTextWiderThanItsLabel()
    {
        Form text = ToText();
        TextBox box = Field<TextBox>(text, "textbox_50");
        box.Text = "Half";
        // As a paste at the end of the box.
        box.Select(4, 0);
        box.SelectedText = new string('W', 20);
        // The pasted text would not fit, so the label keeps the text it had before the paste.
        Assert.Equal("Half", Field<Label>(text, "label_50").Text);
    }

    [Fact]
    public void BackShowsTheTypedLabelsOnTheColourPage()
    {
        Form text = ToText();
        Field<TextBox>(text, "textbox_0").Text = "-10";
        Call(text, "backbutoff_Click");
        Form colour = Current();
        Assert.IsType<colourmeter>(colour);
        Assert.Equal("-10", Field<Label>(colour, "label_0").Text);
        // Going Back by hand leaves actionFlag at 0, so the colour page is not in replay.
        Assert.Equal(0, globalclass.actionFlag);
    }

    [Fact]
    public void LoadedMeterShowsItsColoursAndMovesOn()
    {
        Start();
        globalclass.globalvars[0] = Color.Navy;
        globalclass.globalvars[6] = Color.Green;
        // actionFlag 2, set before a new colourmeter opens, makes the page read slot 0 as the
        // background and slot 6 as the minimum colour.
        globalclass.actionFlag = 2;
        Form colour = host.openChildForm(new colourmeter(), false);
        Assert.Equal(Color.Navy.ToArgb(), Field<Panel>(colour, "meterback").BackColor.ToArgb());
        Assert.Equal(Color.Green.ToArgb(), Field<Control>(colour, "mincol").BackColor.ToArgb());
        // The timer tick moves a loaded meter on to the text page by itself, and actionFlag stays
        // 2.
        Call(colour, "timer1_Tick");
        Assert.IsType<textmeter>(Current());
        Assert.Equal(2, globalclass.actionFlag);
    }

    [Fact]
    public void RestartShowsTheChosenColourAgain()
    {
        Form colour = Start();
        Field<Control>(colour, "selcol").BackColor = Color.Yellow;
        Call(colour, "set_textcolour", Field<Label>(colour, "label_header"));
        Call(colour, "nextoff_Click");
        // Restart replays from the first page. The colour page shows again with the label colour
        // stored before Next.
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.IsType<colourmeter>(again);
        Assert.Equal(Color.Yellow.ToArgb(), Field<Label>(again, "label_header").ForeColor.ToArgb());
    }
}
