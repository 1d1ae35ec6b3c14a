/*
 * Drives the thermocouple thermo alarm part inside an Outerwin host; its pages run colourmeter,
 * then scaling, then textmeter. Next presses a page's Next handler and returns the form the host
 * records in allforms at globalclass.formOn, which the tests use to walk from the first page to
 * the one they check. The tests cover unit conversion and limits on scaling, the slots the pages
 * store, the label width check, the Kelvin label, Restart replay and the help window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using ThermocoupleThermoAlarm;
using Xunit;
using static FormDriver;

public class ThermocoupleThermoTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    /// <summary>Starts the part as Host.exe does (037's colourmeter first) and moves on to scaling.</summary>
    Form Scaling()
    {
        Form colour = Launch<scaling>(host);
        // The part's first form is in the Plugin namespace, not in the namespace that holds
        // scaling.
        Assert.IsType<Plugin.colourmeter>(colour);
        return Next(colour);
    }

    Form Next(Form form)
    {
        Call(form, "nextoff_Click");
        // The host's allforms entry at formOn, not MdiChildren, gives the page that Next moved to.
        return (Form)host.allforms[globalclass.formOn];
    }

    public void Dispose()
    {
        host.Close();
    }

    [Fact]
    public void ScalingStoresTypeUnitAndRange()
    {
        Form scale = Scaling();
        Field<RadioButton>(scale, "radioButtonJType").Checked = true;
        Field<RadioButton>(scale, "radioButtonFTemp").Checked = true;
        // The designer's 40.0 and 0.0 °C are converted, and the limits follow the unit.
        Assert.Equal("104.0", Field<TextBox>(scale, "textBoxMaxVal").Text);
        // 40.0 °C is 104.0 °F and 0.0 °C is 32.0 °F.
        Assert.Equal("32.0", Field<TextBox>(scale, "textBoxMinVal").Text);
        Assert.Equal("3700°F\n", Field<Label>(scale, "MaxValLabel").Text);
        Field<TextBox>(scale, "textBoxMaxVal").Text = "500.5";
        Field<TextBox>(scale, "textBoxMinVal").Text = "-40";
        Form text = Next(scale);
        Assert.IsType<textmeter>(text);
        var vars = globalclass.globalvars;
        // Slots 209, 212, 215 and 223 hold the unit, max, min and type; the typed -40 is stored as
        // -40.0.
        Assert.Equal(new object[] { "F", "500.5", "-40.0", "J-Type" }, new[] { vars[209], vars[212], vars[215], vars[223] });
        Assert.Equal("°F", Field<Label>(text, "label_digit").Text);
    }

    [Fact]
    public void ArrowsStepTheValueOrJumpToTheLimit()
    {
        Form scale = Scaling();
        // Given only a sender, Call appends EventArgs.Empty; the up arrow steps the max from 40.0
        // by 0.1 to 40.1.
        Call(scale, "d_valButton_Click", Field<PictureBox>(scale, "d_dup1"));
        Assert.Equal("40.1", Field<TextBox>(scale, "textBoxMaxVal").Text);
        Field<TextBox>(scale, "textBoxMinVal").Text = "";
        // With the min box empty, the down arrow jumps to the lower limit, formatted in the
        // current culture.
        Call(scale, "d_valButton_Click", Field<PictureBox>(scale, "d_ddown2"));
        Assert.Equal((-273.2).ToString(), Field<TextBox>(scale, "textBoxMinVal").Text);
    }

    [Fact]
    public void TextPageStoresLabelsAndCapturesTheMeter()
    {
        Form text = Next(Scaling());
        // The start gives the label slots textmeter's own defaults, so they are not blanked.
        Assert.Equal("100°C", Field<Label>(text, "label_max").Text);
        Field<ComboBox>(text, "combo_max").Text = "750°F";
        Field<ComboBox>(text, "combo_min").Text = "-50°F";
        Field<CheckBox>(text, "checkBoxUnits").Checked = false;
        // What Next does before it asks for the next form (there is none after this step).
        ((textmeter)text).saveglobs();
        Assert.True(((textmeter)text).takescreen());
        Assert.Equal(new object[] { "750°F", "-50°F" }, globalclass.globalvars.GetRange(207, 2).ToArray());
        // Slot 224 stores the unchecked units box as 0.
        Assert.Equal(0, globalclass.globalvars[224]);
        Assert.True(File.Exists(globalclass.temppath + globalclass.meterimage));
        Call(text, "backbutoff_Click");
        // Back returns to scaling, which still shows the max it started with.
        Assert.Equal("40.0", Field<TextBox>(host.MdiChildren.Single(), "textBoxMaxVal").Text);
    }

    [Fact]
    public void TextPageRefusesALabelWiderThanTheMeter()
    {
        Form text = Next(Scaling());
        // The max/min labels take text up to their width less 5 px (86 px) at 12 pt bold.
        MethodInfo allow = text.GetType().GetMethod("allowinput", Any);
        // allowinput takes the text, the width in pixels and the point size.
        Assert.True((bool)allow.Invoke(text, new object[] { "-459.7°F", 86, 12 }));
        Assert.False((bool)allow.Invoke(text, new object[] { "Degrees Fahrenheit", 86, 12 }));
    }

    [Fact]
    public void ARestoredKelvinUnitHasNoDegreeSign()
    {
        Scaling();
        // A unit read back from a saved session is another string object than the literal "K".
        globalclass.globalvars[209] = new string('K', 1);
        Form text = host.openChildForm(new textmeter { MdiParent = host }, false);
        // The label must show plain K, so the unit has to match by value and not by reference.
        Assert.Equal("K", Field<Label>(text, "label_digit").Text);
    }

    [Fact]
    public void RestartShowsTheColourEnteredAndWalksToTheText()
    {
        Form colour = Launch<scaling>(host);
        Field<Control>(colour, "selcol").BackColor = System.Drawing.Color.Red;
        // Colours label_max with the colour set in selcol.
        Call(colour, "set_textcolour", Field<Label>(colour, "label_max"));
        // Walks from the colour page through scaling to the text page, so Restart replays all
        // three.
        Next(Next(colour));
        host.Restart();
        Form again = host.MdiChildren.Single();
        // Colours are compared by ARGB, because Color equality also compares names.
        Assert.Equal(System.Drawing.Color.Red.ToArgb(), Field<Label>(again, "label_max").ForeColor.ToArgb());
        AwaitReplayEnd();
        Assert.IsType<textmeter>(host.MdiChildren.Single());
        Assert.Equal(0, globalclass.actionFlag);
    }

    [Fact]
    public void HelpOpensTheScalingHelp()
    {
        Form scale = Scaling();
        Call(scale, "pictureBox2_Click");
        Form help = host.OwnedForms.OfType<thermoHelp>().Single();
        // The help window's only button closes and disposes it.
        help.Controls.OfType<Button>().Single().PerformClick();
        Assert.True(help.IsDisposed);
    }
}
