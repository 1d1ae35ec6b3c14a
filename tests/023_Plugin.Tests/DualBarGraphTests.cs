/*
 * Walks the dual bar graph plugin's pages inside an Outerwin host: the colourmeter colour page,
 * the units page, then a scaling page for the top bar and one for the bottom bar. Local Call and
 * Field helpers reach private handlers and designer fields by reflection. Current is the single
 * MDI child, which changes each time Next or Back replaces the page. Each page writes its choices
 * into globalclass.globalvars at fixed indexes when it is left, and tests read those indexes or
 * replay them through showPrevForm, showNextForm and Restart.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;

public class DualBarGraphTests : IDisposable
{
    /// <summary>
    /// Handlers and designer fields are private instance members, so every lookup includes
    /// NonPublic.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    readonly Outerwin host = new Outerwin();

    static object Call(object target, string method, params object[] args)
    {
        try
        {
            MethodInfo m = target.GetType().GetMethod(method, Any);
            // When no arguments are given for a method that takes parameters, it is called as an
            // event handler with sender null and EventArgs.Empty. For example, Call(form,
            // "nextoff_Click") invokes nextoff_Click(null, EventArgs.Empty), and a parameterless
            // method such as saveglobs gets an empty array.
            return m.Invoke(target, args.Length > 0 || m.GetParameters().Length == 0 ? args : new object[] { null, EventArgs.Empty });
        }
        catch (TargetInvocationException e)
        {
            // Rethrowing the inner exception makes a test fail with the handler's own error
            // instead of the reflection wrapper.
            throw e.InnerException;
        }
    }

    static T Field<T>(object form, string name)
    {
        // GetField returns null for an unknown name, so a misspelt field fails here with
        // NullReferenceException.
        return (T)form.GetType().GetField(name, Any).GetValue(form);
    }

    /// <summary>
    /// Single throws when no page or more than one page is open, so every read also checks that
    /// exactly one page is shown.
    /// </summary>
    Form Current => host.MdiChildren.Single();

    Form Start()
    {
        // globalvars is static, so it is cleared before the part loads to keep an earlier test's
        // values out.
        globalclass.globalvars.Clear();
        host.Show();
        // The part is loaded from the assembly file that holds Plugin.OPERATION, and its first
        // page becomes Current.
        host.LoadPart(typeof(Plugin.OPERATION).Assembly.Location);
        return Current;
    }

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    /// <summary>Colours picked and painted on the colour page, stored by its Next.</summary>
    [Fact]
    public void ColourPageStoresSegmentScaleAndBackgroundColours()
    {
        Form colours = Start();
        // col_Click picks a swatch as the current colour, and b_sec_Click paints one segment with
        // it. Clicking b_sec8 while Shift is held, after b_sec3, paints the run between them,
        // which after Next shows as blue at indexes 2 to 7 while index 8 is not blue.
        Call(colours, "col_Click", Field<PictureBox>(colours, "col_001F"), EventArgs.Empty);
        Call(colours, "b_sec_Click", Field<Label>(colours, "b_sec3"), EventArgs.Empty);
        Call(colours, "colourmeter_KeyDown", colours, new KeyEventArgs(Keys.Shift | Keys.ShiftKey));
        Call(colours, "b_sec_Click", Field<Label>(colours, "b_sec8"), EventArgs.Empty);
        Call(colours, "colourmeter_KeyUp", colours, new KeyEventArgs(Keys.ShiftKey));
        // The painted b2_sec41 is stored at index 85. The yellow scale text of b2_maxscale and
        // b_botscale3 goes to 88 and 89, and the grey background goes to 90, which set_backcolour
        // also applies to b2_mask.
        Call(colours, "b2_sec_Click", Field<Label>(colours, "b2_sec41"), EventArgs.Empty);
        Call(colours, "col_Click", Field<PictureBox>(colours, "col_FFE0"), EventArgs.Empty);
        Call(colours, "set_textcolour", Field<Label>(colours, "b2_maxscale"), EventArgs.Empty);
        Call(colours, "b_botscale_Click", Field<Label>(colours, "b_botscale3"), EventArgs.Empty);
        Call(colours, "col_Click", Field<PictureBox>(colours, "col_8410"), EventArgs.Empty);
        Call(colours, "set_backcolour", Field<Panel>(colours, "meterback"), EventArgs.Empty);
        Color blue = Field<PictureBox>(colours, "col_001F").BackColor, yellow = Field<PictureBox>(colours, "col_FFE0").BackColor;
        Color grey = Field<PictureBox>(colours, "col_8410").BackColor;
        Assert.Equal(grey, Field<Panel>(colours, "b2_mask").BackColor);

        Call(colours, "nextoff_Click");
        Assert.IsType<DualBarGraphAlarmPlugin.units>(Current);
        Assert.Equal(Color.Green, globalclass.globalvars[1]);
        for (int i = 2; i < 8; i++) Assert.Equal(blue, globalclass.globalvars[i]);
        Assert.NotEqual(blue, globalclass.globalvars[8]);
        Assert.Equal(blue, globalclass.globalvars[85]);
        Assert.Equal(yellow, globalclass.globalvars[88]);
        Assert.Equal(yellow, globalclass.globalvars[89]);
        Assert.Equal(grey, globalclass.globalvars[90]);
        // Next also writes the meter image into temppath under globalclass.meterimage.
        Assert.True(System.IO.File.Exists(globalclass.temppath + "\\" + globalclass.meterimage));
    }

    /// <summary>The gradient blends segments 2-40 between the ends; undo brings back the colours before it.</summary>
    [Fact]
    public void GradientBlendsTheSecondBarAndUndoTakesItBack()
    {
        Form colours = Start();
        Label first = Field<Label>(colours, "b2_sec1"), middle = Field<Label>(colours, "b2_sec21"), last = Field<Label>(colours, "b2_sec41");
        // With these ends the expected middle matches 20/41 of the way: 205 × 20 / 41 = 100 and 82
        // × 20 / 41 = 40, while the last segment keeps its own colour.
        first.BackColor = Color.FromArgb(0, 0, 0);
        last.BackColor = Color.FromArgb(205, 0, 82);
        Color before = middle.BackColor;
        Call(colours, "grad2_off_Click");
        Assert.Equal(Color.FromArgb(100, 0, 40), middle.BackColor);
        Assert.Equal(Color.FromArgb(205, 0, 82), last.BackColor);
        // A hidden undo_dis means undo is available. After undo the middle segment is restored and
        // undo_dis shows again.
        Assert.False(Field<PictureBox>(colours, "undo_dis").Visible);
        Call(colours, "undo_off_Click");
        // The colours are compared by ToArgb because a named Color and one built from the same
        // components are not Equal.
        Assert.Equal(before.ToArgb(), middle.BackColor.ToArgb());
        Assert.True(Field<PictureBox>(colours, "undo_dis").Visible);
    }

    /// <summary>Picks the magenta swatch and paints segment b_sec41 with it; gives back the colour it shows.</summary>
    static Color PaintSegment41Magenta(Form colours)
    {
        Call(colours, "col_Click", Field<PictureBox>(colours, "col_F81F"), EventArgs.Empty);
        Call(colours, "b_sec_Click", Field<Label>(colours, "b_sec41"), EventArgs.Empty);
        return Field<Label>(colours, "b_sec41").BackColor;
    }

    /// <summary>Back from the labels page: the colour page shows the stored colours and takes the cover away.</summary>
    [Fact]
    public void BackToTheColourPageShowsItsColoursUncovered()
    {
        Form colours = Start();
        Color magenta = PaintSegment41Magenta(colours);
        Call(colours, "nextoff_Click");
        // Back from units brings up a new colourmeter page, which shows the magenta read from
        // storage, and host.ff is null again.
        Call(Current, "backbutoff_Click");
        colours = Current;
        Assert.Equal("colourmeter", colours.Name);
        Assert.Equal(magenta, Field<Label>(colours, "b_sec41").BackColor);
        Assert.Null(host.ff);
    }

    /// <summary>Labels typed on 019's units, then the top and the bottom bar's scaling pages.</summary>
    [Fact]
    public void ScalingPagesStoreTheTopThenTheBottomBar()
    {
        // The text typed in b_minscale on the units page reaches b1_minlabel on the top scaling
        // page, whose meteron box reads "1".
        Call(Start(), "nextoff_Click");
        Field<TextBox>(Current, "b_minscale").Text = "Lo";
        Call(Current, "nexton_Click");
        Form top = Current;
        Assert.IsType<Plugin.scaling>(top);
        Assert.Equal("1", Field<TextBox>(top, "meteron").Text);
        Assert.Equal("Lo", Field<Label>(top, "b1_minlabel").Text);
        Field<TextBox>(top, "b_voltage1").Text = "1.50";
        Field<TextBox>(top, "b_voltage2").Text = "8.25";
        // A page opened by Next starts with the first point at segment 1 and the second at 41.
        for (int i = 0; i < 3; i++) Call(top, "d_dup1_Click");
        // Three ups move the first point from segment 1 to 4 and one down moves the second from 41
        // to 40. They are stored as doubles at 99 and 100, after the voltage strings at 97 and 98.
        Call(top, "d_ddown2_Click");
        Call(top, "nextoff_Click");
        Assert.Equal(new object[] { "1.50", "8.25", 4.0, 40.0 }, globalclass.globalvars.GetRange(97, 4).ToArray());

        Form bottom = Current;
        Assert.Equal("2", Field<TextBox>(bottom, "meteron").Text);
        Field<TextBox>(bottom, "b_voltage1").Text = "2.00";
        // On the bottom page two ups give segment 3, while the second voltage "10.00" and segment
        // 41 keep their starting values. saveglobs stores indexes 101 to 104 without moving on.
        for (int i = 0; i < 2; i++) Call(bottom, "d_dup1_Click");
        Call(bottom, "saveglobs");
        Assert.Equal(new object[] { "2.00", "10.00", 3.0, 41.0 }, globalclass.globalvars.GetRange(101, 4).ToArray());
    }

    /// <summary>A replayed configuration may give positions as percentages: 50% is segment 21.</summary>
    [Fact]
    public void ReplayTurnsPercentPositionsIntoSegments()
    {
        Call(Start(), "nextoff_Click");
        Call(Current, "nexton_Click");
        Call(Current, "d_ddown1_Click");
        Call(Current, "nextoff_Click");
        // After the top page's Next the list ends at index 100, so four slots are added before the
        // bottom page's positions are written as percent strings.
        globalclass.globalvars.AddRange(new object[] { null, null, null, null });
        globalclass.globalvars[103] = "50%";
        globalclass.globalvars[104] = "100%";
        // Going back and then forward with actionFlag 2 replays the bottom page. "50%" becomes
        // 21.0 and "100%" becomes 41.0, matching 1 + 0.5 × 40 and 1 + 40.
        Assert.True(host.showPrevForm());
        globalclass.actionFlag = 2;
        Assert.True(host.showNextForm());
        Form bottom = Current;
        Assert.Equal(21.0, globalclass.globalvars[103]);
        Assert.Equal(41.0, globalclass.globalvars[104]);
        Color unlit = Field<Color>(bottom, "backcolor");
        // The bar is lit up to b2_sec21, and the next segment keeps the unlit backcolor.
        Assert.NotEqual(unlit, Field<Label>(bottom, "b2_sec21").BackColor);
        Assert.Equal(unlit, Field<Label>(bottom, "b2_sec22").BackColor);
        // Stopping the page's timer and resetting the static actionFlag keeps replay mode from
        // reaching later tests.
        Field<Timer>(bottom, "timer1").Enabled = false;
        globalclass.actionFlag = 0;
    }

    /// <summary>Voltages step by 0.01 V within 0-40 V; the key filter takes digits, one point and two decimals.</summary>
    [Fact]
    public void VoltagesStayWithin0To40WithTwoDecimals()
    {
        Call(Start(), "nextoff_Click");
        Call(Current, "nexton_Click");
        Form top = Current;
        TextBox box = Field<TextBox>(top, "b_voltage1");
        // Up from "39.999" is capped at 40 and shown with two decimals, and down from "0.00" stays
        // at the 0 floor.
        box.Text = "39.999";
        Call(top, "d_vup1_Click");
        Assert.Equal("40.00", box.Text);
        Field<TextBox>(top, "b_voltage2").Text = "0.00";
        Call(top, "d_vdown2_Click");
        Assert.Equal("0.00", Field<TextBox>(top, "b_voltage2").Text);

        box.Text = "12.34";
        // With the caret at the end of "12.34", a letter, a second point, a third decimal and a
        // sign are all refused, while a digit at the start is taken.
        box.SelectionStart = 5;
        foreach (char c in "x.5-")
        {
            var press = new KeyPressEventArgs(c);
            Call(top, "textBox_KeyPress", box, press);
            Assert.True(press.Handled);
        }
        box.SelectionStart = 0;
        var digit = new KeyPressEventArgs('1');
        Call(top, "textBox_KeyPress", box, digit);
        Assert.False(digit.Handled);
    }

    /// <summary>A cleared voltage box stays empty on leaving it and under its arrows.</summary>
    [Fact]
    public void AClearedVoltageBoxStaysEmptyOnLeavingAndUnderTheArrows()
    {
        Call(Start(), "nextoff_Click");
        Call(Current, "nexton_Click");
        Form top = Current;
        TextBox box = Field<TextBox>(top, "b_voltage1");
        box.Text = "";
        // An empty box stays empty when it is left and under both arrows.
        Call(top, "d_voltage1_Leave");
        Call(top, "d_vup1_Click");
        Call(top, "d_vdown1_Click");
        Assert.Equal("", box.Text);
    }

    /// <summary>Restart: the colour page shows the stored colours again and the replay ends on the bottom bar's scaling.</summary>
    [Fact]
    public void RestartShowsTheColoursAgainAndEndsOnTheBottomScaling()
    {
        Form colours = Start();
        Color magenta = PaintSegment41Magenta(colours);
        Call(colours, "nextoff_Click");
        Call(Current, "nexton_Click");
        Call(Current, "nextoff_Click");
        Call(Current, "saveglobs");
        // Restart shows the colour page first, with the stored magenta. Once the replay ends the
        // last page is the bottom scaling page, whose meteron reads "2", and host.ff is null.
        host.Restart();
        Assert.Equal(magenta, Field<Label>(Current, "b_sec41").BackColor);
        FormDriver.AwaitReplayEnd();
        Assert.Equal("2", Field<TextBox>(Current, "meteron").Text);
        Assert.Null(host.ff);
    }
}
