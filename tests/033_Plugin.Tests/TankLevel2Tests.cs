/*
 * Walks the tank level part through its three pages, colourmeter, textmeter and scalemeter, by
 * calling their private handlers and reading their controls. Current follows globalclass.formOn
 * into host.allforms, so Next clicks a page's Next handler and returns whichever page the host
 * then shows. Each page writes its settings into globalclass.globalvars, which later pages and a
 * restarted host read back: gradient colours from slot 6 up, labels in slots 88 to 90 and scale
 * points in slots 91 to 96. Each test gets a fresh host, and Dispose closes it.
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

public class TankLevel2Tests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    /// <summary>Starts the part in the host as Host.exe does; its first form is colourmeter.</summary>
    Form Start() => Launch<colourmeter>(host);

    Form Current()
    {
        return (Form)host.allforms[globalclass.formOn];
    }

    Form Next(Form form)
    {
        Call(form, "nextoff_Click");
        return Current();
    }

    public void Dispose()
    {
        host.Close();
    }

    [Fact]
    public void ColourPageStoresTextColoursAndTheWaterGradient()
    {
        Form colour = Start();
        Field<Control>(colour, "selcol").BackColor = Color.Red;
        // set_textcolour gives label_full the selcol colour, and halfcol_Click with topcol makes
        // selcol the top colour of the water gradient. The assertions read both values back after
        // Next.
        Call(colour, "set_textcolour", Field<Label>(colour, "label_full"));
        Field<Control>(colour, "selcol").BackColor = Color.Lime;
        Call(colour, "halfcol_Click", Field<Control>(colour, "topcol"));
        Assert.IsType<textmeter>(Next(colour));
        var vars = globalclass.globalvars;
        Assert.Equal(Color.Red.ToArgb(), ((Color)vars[(int)meter.fullTextColor]).ToArgb());
        // 82 levels from slot 6: Navy at the bottom, the picked top colour at the top.
        Assert.Equal(Color.Navy.ToArgb(), ((Color)vars[6]).ToArgb());
        // The top of the 82 levels is slot 87, which is 6 + 81, and the text page draws its
        // level82 control in that same colour.
        Assert.Equal(Color.Lime.ToArgb(), ((Color)vars[87]).ToArgb());
        Assert.Equal(Color.Lime.ToArgb(), Field<Panel>(Current(), "meterback").Controls["level82"].BackColor.ToArgb());
    }

    [Fact]
    public void ColourUndoAndResetRestoreTheColours()
    {
        Form colour = Start();
        Label full = Field<Label>(colour, "label_full");
        Color before = full.ForeColor;
        Field<Control>(colour, "selcol").BackColor = Color.Red;
        Call(colour, "set_textcolour", full);
        // Undo reverts the text colour change, and reset puts level1 back even after
        // set_levelcolourbottom has changed it.
        Call(colour, "undo_off_Click");
        Assert.Equal(before.ToArgb(), full.ForeColor.ToArgb());
        Control level1 = Field<Panel>(colour, "meterback").Controls["level1"];
        Color first = level1.BackColor;
        Call(colour, "set_levelcolourbottom", level1);
        Call(colour, "reset_on_Click");
        Assert.Equal(first.ToArgb(), level1.BackColor.ToArgb());
    }

    [Fact]
    public void ColourUndoTakesBackTheLastChangeOnly()
    {
        Form colour = Start();
        Control level1 = Field<Panel>(colour, "meterback").Controls["level1"];
        Color water = level1.BackColor;
        // Undo with nothing changed leaves the water as it is.
        Call(colour, "undo_off_Click");
        Assert.Equal(water.ToArgb(), level1.BackColor.ToArgb());
        Label full = Field<Label>(colour, "label_full");
        Field<Control>(colour, "selcol").BackColor = Color.Red;
        Call(colour, "set_textcolour", full);
        Field<Control>(colour, "selcol").BackColor = Color.Lime;
        Call(colour, "halfcol_Click", Field<Control>(colour, "bottomcol"));
        // After a text colour change followed by a gradient change, one undo takes back only the
        // gradient. level1 returns to its first colour and the text stays Red.
        Call(colour, "undo_off_Click");
        Assert.Equal(Color.Red.ToArgb(), full.ForeColor.ToArgb());
        Assert.Equal(water.ToArgb(), level1.BackColor.ToArgb());
    }

    [Fact]
    public void TextPageStoresLabelsAndCapturesTheMeter()
    {
        Form text = Next(Start());
        // A new meter keeps the designer's labels on entry (they are not blanked).
        Assert.Equal(new[] { "Labl1", "Empty", "Full" }, new[] { "label_digital", "label_empty", "label_full" }.Select(n => Field<Label>(text, n).Text));
        // The combos set the label texts. Next stores them in slots 88 to 90 in the order digital,
        // empty, full, writes the meter picture to globalclass.temppath plus meterimage, and the
        // scale page then shows the full label.
        Field<ComboBox>(text, "combo_label_full").Text = "Max";
        Field<ComboBox>(text, "combo_label_empty").Text = "0%";
        Field<ComboBox>(text, "combo_label_digital").Text = "Gals";
        Form scale = Next(text);
        Assert.IsType<scalemeter>(scale);
        Assert.Equal(new object[] { "Gals", "0%", "Max" }, globalclass.globalvars.GetRange(88, 3).ToArray());
        Assert.True(File.Exists(globalclass.temppath + globalclass.meterimage));
        Assert.Equal("Max", Field<Label>(scale, "label_max_full").Text);
    }

    [Fact]
    public void ScalePageStoresBothPointsAndReloadsThemAfterBack()
    {
        Form scale = Next(Next(Start()));
        Field<TextBox>(scale, "textbox_min_volt").Text = "1.50";
        Field<TextBox>(scale, "textbox_min_tank").Text = "020";
        Field<TextBox>(scale, "textbox_min_digit").Text = "5.0";
        Field<TextBox>(scale, "textbox_max_volt").Text = "9.50";
        Field<TextBox>(scale, "textbox_max_tank").Text = "80";
        Field<TextBox>(scale, "textbox_max_digit").Text = "95.0";
        // Back saves first (Next would save the same, then meet the end of the list).
        Call(scale, "backbutoff_Click");
        // The six slots hold the max point and then the min point, each as volt, tank and digit.
        // The typed "020" is stored as "20" and shown as "20%" when the page returns, and the
        // digit value also shows in textbox_max_digitmeter.
        Assert.Equal(new object[] { "9.50", "80", "95.0", "1.50", "20", "5.0" }, globalclass.globalvars.GetRange(91, 6).ToArray());
        Form again = Next(Current());
        Assert.Equal("20%", Field<TextBox>(again, "textbox_min_tank").Text);
        Assert.Equal("95.0", Field<TextBox>(again, "textbox_max_digitmeter").Text);
    }

    [Fact]
    public void ScaleBoxesTakeDigitsAndOnePoint()
    {
        Form scale = Next(Next(Start()));
        // A key counts as refused when the handler sets Handled to true.
        Func<string, char, bool> refused = (box, key) =>
        {
            var e = new KeyPressEventArgs(key);
            scale.GetType().GetMethod("textbox_number_only", Any).Invoke(scale, new object[] { Field<TextBox>(scale, box), e });
            return e.Handled;
        };
        Assert.False(refused("textbox_max_volt", '7'));
        Assert.False(refused("textbox_max_volt", '\b'));
        Assert.True(refused("textbox_max_volt", 'a'));
        // A point is refused both in the volt box as it stands after start and in the tank box,
        // while the digit box accepts a minus.
        Assert.True(refused("textbox_max_volt", '.'));
        Assert.True(refused("textbox_max_tank", '.'));
        Assert.False(refused("textbox_max_digit", '-'));
    }

    [Fact]
    public void TankPercentSetsTheWaterLevelUpToFull()
    {
        Form scale = Next(Next(Start()));
        // The water rows follow the panel height. Typing 50 sets the level count to 50 * rows /
        // 100 with integer division, so a height of 82 would give 41. A value of 150% is clamped
        // to 100% and fills every row.
        int rows = Field<Panel>(scale, "panel_min_water").Height;
        TextBox tank = Field<TextBox>(scale, "textbox_min_tank");
        tank.Text = "50";
        Assert.Equal("50%", tank.Text);
        Assert.Equal(50 * rows / 100, Field<int>(scale, "_iNumLevelMin"));
        tank.Text = "150%";
        Assert.Equal("100%", tank.Text);
        Assert.Equal(rows, Field<int>(scale, "_iNumLevelMin"));
    }

    [Fact]
    public void ScaleHintOpensTheHelpPopup()
    {
        Form scale = Next(Next(Start()));
        Call(scale, "pictureBox_hint_Click");
        // The help popup is owned by the host, not by the scale page.
        Assert.Contains(host.OwnedForms, f => f.GetType().Name == "Help");
    }

    [Fact]
    public void LoadedMeterShowsItsColoursAndMovesOn()
    {
        Start();
        // With actionFlag set to 2 and stored colours in slots 0 and 87, a newly opened colour
        // page shows those colours, and its timer moves on to the text page without a click.
        globalclass.globalvars[0] = Color.Navy;
        globalclass.globalvars[87] = Color.Green;
        globalclass.actionFlag = 2;
        Form colour = host.openChildForm(new colourmeter(), false);
        Assert.Equal(Color.Navy.ToArgb(), Field<Panel>(colour, "meterback").BackColor.ToArgb());
        Assert.Equal(Color.Green.ToArgb(), Field<Control>(colour, "topcol").BackColor.ToArgb());
        Call(colour, "timer1_Tick");
        Assert.IsType<textmeter>(Current());
    }

    [Fact]
    public void RestartShowsTheColoursEnteredAndWalksToScaling()
    {
        Form colour = Start();
        Field<Control>(colour, "selcol").BackColor = Color.Lime;
        Call(colour, "halfcol_Click", Field<Control>(colour, "topcol"));
        // After the restart, the colour page shows the stored top colour straight away. The replay
        // then walks on to the scale page and leaves actionFlag at 0.
        Next(Next(colour));
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal(Color.Lime.ToArgb(), Field<Control>(again, "topcol").BackColor.ToArgb());
        AwaitReplayEnd();
        Assert.IsType<scalemeter>(host.MdiChildren.Single());
        Assert.Equal(0, globalclass.actionFlag);
    }
}
