/*
 * Exercises the portrait dual bar part: its colourmeter, textmeter and scalemeter pages each save
 * into fixed globalclass.globalvars slots on Next. Slots 0 to 6 hold page-wide colours. Each
 * channel then takes a block of 264 colour slots starting at 7, followed by four texts at 535 and
 * four scale values per channel at 539 and 543. The scale page serves both channels on one form,
 * so Next and Back first move between channels before leaving it. Undo, reset, text-width limits
 * and restart are checked on the same pages.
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

public class PortraitDualBarTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    /// <summary>
    /// This Click is used in place of FormDriver's and sends the form as sender unless a control is
    /// given.
    /// </summary>
    static void Click(object form, string method, object sender = null)
    {
        Call(form, method, sender ?? form, EventArgs.Empty);
    }

    /// <summary>
    /// A closed page may stay listed until it is disposed, so only live children count.
    /// </summary>
    Form Current => host.MdiChildren.Single(f => !f.IsDisposed);

    /// <summary>Starts the part as Host.exe does: colourmeter first.</summary>
    Form Start() => Launch<colourmeter>(host, true);

    /// <summary>
    /// col_Click selects the swatch's colour, and the handler then applies that colour to target.
    /// </summary>
    static void Pick(Form colours, string swatch, string handler, Control target)
    {
        Click(colours, "col_Click", Field<PictureBox>(colours, swatch));
        Click(colours, handler, target);
    }

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    [Fact]
    public void ColoursTextsAndBothScalesReachTheSlots()
    {
        Form colours = Start();
        Pick(colours, "col_FFE0", "set_backcolour", Field<Panel>(colours, "meterback"));
        Pick(colours, "col_001F", "set_textcolour", Field<Label>(colours, "label_input_c1"));
        Pick(colours, "col_001F", "colsection_c1_Click", Field<Panel>(colours, "topcol_c1"));
        Click(colours, "nextoff_Click");
        var vars = globalclass.globalvars;
        // Slot 0 is the background and slot 3 is channel 1's input label colour.
        Assert.Equal(Color.Yellow, vars[0]);
        Assert.Equal(Color.Blue, vars[3]);
        // Per channel: 7 copies of level 1, levels 1..250, 7 copies of level 250.
        Assert.All(Enumerable.Range(7, 8), i => Assert.Equal(Color.Red.ToArgb(), ((Color)vars[i]).ToArgb()));
        // With 264 slots per channel from slot 7, slots 7 to 14 are level 1's copies and level 1
        // itself, still the default red, and slots 263 to 270 are level 250 and its copies, now
        // blue.
        Assert.All(Enumerable.Range(263, 8), i => Assert.Equal(Color.Blue.ToArgb(), ((Color)vars[i]).ToArgb()));
        // Slot 534 is the last copy of channel 2's level 250, which keeps the default top colour.
        Assert.Equal(Color.FromArgb(128, 255, 0).ToArgb(), ((Color)vars[534]).ToArgb());

        Form text = Current;
        Assert.IsType<textmeter>(text);
        Assert.Equal(Color.Blue.ToArgb(), Field<Panel>(text, "meterback").Controls["level250_c1"].BackColor.ToArgb());
        Field<ComboBox>(text, "combo_input_c1").Text = "Tank";
        Field<TextBox>(text, "textbox_scale100").Text = "Full";
        Click(text, "nextoff_Click");
        // Texts are stored as scale 100, scale 0 and then the two input labels; the untouched
        // second label keeps its designer text.
        Assert.Equal(new object[] { "Full", "0%", "Tank", "Label 2" }, vars.GetRange(535, 4).ToArray());
        // textmeter stores the picture's name with its leading "\\".
        using (var shot = Image.FromFile(globalclass.temppath + globalclass.meterimage))
            Assert.Equal(Field<Panel>(text, "meterback").ClientSize, shot.Size);

        Form scale = Current;
        Assert.IsType<scalemeter>(scale);
        // 1.5 is stored exactly as typed, because no Leave ran to format it.
        Field<TextBox>(scale, "textbox_min_volt").Text = "1.5";
        Field<TextBox>(scale, "textbox_max_bar").Text = "90";
        Click(scale, "nextoff_Click");
        // Next stores channel 1 as min volt, min bar, max volt and max bar, and the same form then
        // turns to channel 2.
        Assert.Equal(new object[] { "1.5", "0", "10.00", "90" }, vars.GetRange(539, 4).ToArray());
        Assert.Equal("Scaling (Channel 2)", Field<Label>(scale, "label1").Text);
        Field<TextBox>(scale, "textbox_min_bar").Text = "25";
        // Back on channel 2 saves it and returns to channel 1 with its values.
        Click(scale, "backbutoff_Click");
        Assert.Equal(new object[] { "0.00", "25", "10.00", "100" }, vars.GetRange(543, 4).ToArray());
        // Channel 1's max bar shows again with its percent sign.
        Assert.Equal("90%", Field<TextBox>(scale, "textbox_max_bar").Text);
        Click(scale, "backbutoff_Click");
        Assert.IsType<textmeter>(Current);
    }

    [Fact]
    public void BackShowsTheTextsOnTheColourPageEvenBeforeTheTextPageRan()
    {
        Form colours = Start();
        Click(colours, "backbutoff_Click");
        // Back on the first page stays there and sets actionFlag to 3; the repaint then fills the
        // labels from slots the text page has not yet written.
        Assert.Equal(3, globalclass.actionFlag);
        Call(colours, "colourmeter_Paint", colours, null);
        Assert.Equal("Label 2", Field<Label>(colours, "label_input_c2").Text);

        Click(colours, "nextoff_Click");
        Field<ComboBox>(Current, "combo_input_c2").Text = "Oil";
        Click(Current, "backbutoff_Click");
        Call(Current, "colourmeter_Paint", Current, null);
        // Text typed on the text page reaches the colour page's label after Back and a repaint.
        Assert.Equal("Oil", Field<Label>(Current, "label_input_c2").Text);
    }

    [Fact]
    public void UndoAndResetGiveBackTheBarColours()
    {
        Form colours = Start();
        Control top = Field<Panel>(colours, "meterback").Controls["level250_c2"];
        Pick(colours, "col_001F", "set_levelcolourtop", top);
        Assert.Equal(Color.Blue.ToArgb(), top.BackColor.ToArgb());
        Click(colours, "undo_off_Click");
        // Undo puts back the default top colour.
        Assert.Equal(Color.FromArgb(128, 255, 0).ToArgb(), top.BackColor.ToArgb());
        Pick(colours, "col_F800", "set_backcolour", Field<Panel>(colours, "meterback"));
        Click(colours, "reset_on_Click");
        // Reset returns the background to black even though red was the last change.
        Assert.Equal(Color.Black.ToArgb(), Field<Panel>(colours, "meterback").BackColor.ToArgb());
    }

    [Fact]
    public void UndoOfABarChangeKeepsTheLabelColourChosenBefore()
    {
        Form colours = Start();
        Label label = Field<Label>(colours, "label_input_c1");
        Control top = Field<Panel>(colours, "meterback").Controls["level250_c1"];
        Pick(colours, "col_001F", "set_textcolour", label);
        Pick(colours, "col_F800", "set_levelcolourtop", top);
        Click(colours, "undo_off_Click");
        // Undo takes back only the bar change, not the label colour chosen before it.
        Assert.Equal(Color.Blue.ToArgb(), label.ForeColor.ToArgb());
        Assert.Equal(Color.FromArgb(128, 255, 0).ToArgb(), top.BackColor.ToArgb());
    }

    [Fact]
    public void TextTooWideForTheLabelIsRefused()
    {
        Click(Start(), "nextoff_Click");
        Form text = Current;
        var box = Field<TextBox>(text, "textbox_scale0");
        box.Text = "0";
        // The caret goes after the 0 so that SelectedText inserts the Ws there.
        box.SelectionStart = 1;
        Call(text, "text_keypress", box, new KeyPressEventArgs('W'));
        // Twenty Ws are too wide, so the box falls back to 0 and the preview label keeps 0.
        box.SelectedText = new string('W', 20);
        Assert.Equal("0", Field<Label>(text, "label_scale0").Text);
        Assert.Equal("0", box.Text);
    }

    [Fact]
    public void ClearedVoltAndBarBoxesNeitherCrashNorStoreText()
    {
        Click(Start(), "nextoff_Click");
        Click(Current, "nextoff_Click");
        Form scale = Current;
        var volt = Field<TextBox>(scale, "textbox_min_volt");
        volt.Text = "";
        // Leaving the cleared box must not throw, and a 7 is then formatted to two decimals.
        Click(scale, "textbox_Leave", volt);
        volt.Text = "7";
        Click(scale, "textbox_Leave", volt);
        Assert.Equal("7.00", volt.Text);
        var bar = Field<TextBox>(scale, "textbox_max_bar");
        bar.Text = "";
        // When cleared, the bar box puts back its percent sign on its own.
        Assert.Equal("%", bar.Text);
        Click(scale, "backbutoff_Click");
        // A bar holding only % is stored as 0.
        Assert.Equal(new object[] { "7.00", "0", "10.00", "0" }, globalclass.globalvars.GetRange(539, 4).ToArray());
        Assert.IsType<textmeter>(Current);
    }

    [Fact]
    public void HintOpensTheHelpPopup()
    {
        Click(Start(), "nextoff_Click");
        Click(Current, "nextoff_Click");
        Click(Current, "pictureBox_hint_Click");
        // The popup is owned by the host, not by the page.
        Assert.Equal("Help", host.OwnedForms.Single().GetType().Name);
    }

    [Fact]
    public void RestartShowsTheChosenColoursAndEndsOnTheScalePage()
    {
        Form colours = Start();
        Pick(colours, "col_FFE0", "set_backcolour", Field<Panel>(colours, "meterback"));
        Click(colours, "nextoff_Click");
        host.Restart();
        // The restart replays from the slots, so the first page shows yellow again.
        Assert.Equal(Color.Yellow.ToArgb(), Field<Panel>(Current, "meterback").BackColor.ToArgb());
        AwaitReplayEnd();
        Assert.IsType<scalemeter>(Current);
        // Once the replay ends on the scale page, actionFlag is back to 0.
        Assert.Equal(0, globalclass.actionFlag);
    }
}
