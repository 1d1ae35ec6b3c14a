/*
 * Drives the thermocouple alarm part's units form inside an Outerwin host. The tests type scale
 * labels and a caption, save them with saveglobs and reopen the form to see them read back. Reopen
 * builds a new units child the way re-entering the step does, and the tests use it after changing
 * vars or the culture. Refused calls a KeyPress handler by name and reports whether it rejected
 * the key. The thread culture is kept at construction and put back in Dispose, because one test
 * switches it to de-DE.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using ThermocoupleAlarmPlugin;
using Xunit;
using static FormDriver;

public class ThermocoupleAlarmTests : IDisposable
{
    readonly Outerwin host = new Outerwin();
    readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

    static bool Refused(Form form, string handler, TextBox box, string text, char key)
    {
        box.Text = text;
        // The caret goes to the end, so the key is handled as if appended to the text.
        box.SelectionStart = text.Length;
        var e = new KeyPressEventArgs(key);
        form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { box, e });
        // Handled true means the key was refused.
        return e.Handled;
    }

    /// <summary>Starts the part as Host.exe does: vars.Initialize, then units.</summary>
    Form Start() => Launch<units>(host);

    /// <summary>units opened again, as when the step is re-entered.</summary>
    Form Reopen()
    {
        return host.openChildForm(new units { MdiParent = host }, false);
    }

    public void Dispose()
    {
        Thread.CurrentThread.CurrentCulture = culture;
        host.Close();
    }

    [Fact]
    public void LabelsTypedAreStoredAndShownAgain()
    {
        Form form = Start();
        Assert.Equal(0, globalclass.actionFlag);
        // Launch empties the list, and the start fills it to 46 slots.
        Assert.Equal(46, globalclass.globalvars.Count);
        // No label saved yet: the calibration range and its midpoint, the sample reading in °C.
        Assert.Equal(new[] { "0.0", "20.0", "40.0" }, new[] { "c_minscale", "c_midscale", "c_maxscale" }.Select(n => Field<TextBox>(form, n).Text));
        Assert.Equal("399.9°C", Field<Label>(form, "c_maintext").Text);
        Field<TextBox>(form, "c_minscale").Text = "-10";
        Field<TextBox>(form, "c_midscale").Text = "Mid";
        Field<TextBox>(form, "c_maxscale").Text = "250";
        Field<TextBox>(form, "c_label1").Text = "Oven";
        Field<CheckBox>(form, "checkBoxUnits").Checked = false;
        // Unchecking units drops the unit from the sample reading.
        Assert.Equal("399.9", Field<Label>(form, "c_maintext").Text);
        Assert.Equal("Oven", Field<Label>(form, "c_label1text").Text);
        // What Next and Back do before they ask the host for another form (there is none).
        ((units)form).saveglobs();
        // Slot 28 holds the caption, followed by the min, mid and max labels as typed.
        Assert.Equal(new object[] { "Oven", "-10", "Mid", "250" }, globalclass.globalvars.GetRange(28, 4).ToArray());
        // Slot 45 stores the unchecked units box as the number 0.
        Assert.Equal(0, globalclass.globalvars[45]);
        // Initialize runs as at a fresh start; the reopened form must read the values back from
        // the slots.
        vars.Initialize();
        form = Reopen();
        Assert.Equal(new[] { "-10", "Mid", "250", "Oven" }, new[] { "c_minlabel", "c_midlabel", "c_maxlabel", "c_label1text" }.Select(n => Field<Label>(form, n).Text));
        Assert.False(Field<CheckBox>(form, "checkBoxUnits").Checked);
    }

    [Fact]
    public void RestartKeepsTheLabelsEntered()
    {
        Form form = Start();
        Field<TextBox>(form, "c_minscale").Text = "-10";
        Field<TextBox>(form, "c_label1").Text = "Oven";
        ((units)form).saveglobs();
        // The start calls vars.Initialize again, which fills only an empty list.
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("-10", Field<TextBox>(again, "c_minscale").Text);
        Assert.Equal("Oven", Field<TextBox>(again, "c_label1").Text);
    }

    [Fact]
    public void MidpointFollowsTheRangeInACommaCulture()
    {
        // de-DE writes decimals with a comma.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        Start();
        vars.MaxCalVal = "40.5";
        Form form = Reopen();
        // With the range minimum 0.0 and maximum 40.5 the midpoint is 20.25, shown as 20,25 here;
        // the dotted 40.5 must still be read as forty and a half.
        Assert.Equal(20.25m.ToString(), Field<TextBox>(form, "c_midscale").Text);
    }

    [Fact]
    public void UnitsAreShownAsTheScalingStepLeftThem()
    {
        Start();
        vars.TempUnits = "K";
        Form form = Reopen();
        // Kelvin is shown without a degree sign.
        Assert.Equal("399.9K", Field<Label>(form, "c_maintext").Text);
        vars.TempUnits = "F";
        vars.Label2On = 2;
        form = Reopen();
        // Reopening resets Label2On from 2 to 0.
        Assert.Equal(0, vars.Label2On);
        Field<CheckBox>(form, "checkBoxUnits").Checked = true;
        Assert.Equal("399.9°F", Field<Label>(form, "c_maintext").Text);
    }

    [Fact]
    public void ScaleLabelsKeepToTheirWidthAndTheCaptionToTenCharacters()
    {
        Form form = Start();
        TextBox max = Field<TextBox>(form, "c_maxscale");
        // "-10." plus 5 fits; a fifth W is too wide; Backspace passes even when the box is full.
        Assert.False(Refused(form, "a_scale_KeyPress", max, "-10.", '5'));
        Assert.True(Refused(form, "a_scale_KeyPress", max, "WWWW", 'W'));
        Assert.False(Refused(form, "a_scale_KeyPress", max, "WWWW", '\b'));
        TextBox caption = Field<TextBox>(form, "c_label1");
        // Nine characters plus one reaches ten and passes; an eleventh is refused.
        Assert.False(Refused(form, "c_label1_KeyPress", caption, "Furnace t", 'e'));
        Assert.True(Refused(form, "c_label1_KeyPress", caption, "Furnace te", 'm'));
    }
}
