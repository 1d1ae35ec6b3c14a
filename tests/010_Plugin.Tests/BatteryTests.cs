/*
 * Tests for the battery part's first two pages: the text page (textmeter) and the scaling page
 * (scalemeter). The text page stores the unit in slot 85 and captures the meter image. The scaling
 * page shows that unit and stores its two points in slots 86–91, each as volts, battery percent
 * and display value. The tests cover the key filter, normalising a box on leaving it, Back, and
 * Restart.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using Plugin;
using Xunit;
using static FormDriver;

public class BatteryTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    /// <summary>
    /// The page on show is looked up by globalclass.formOn, so it follows Next and Back.
    /// </summary>
    Form Current => (Form)host.allforms[globalclass.formOn];

    /// <summary>Starts the part in the host as Host.exe does; its first form is textmeter.</summary>
    Form Start() => Launch<textmeter>(host);

    Form ToScaling()
    {
        Call(Start(), "nextoff_Click");
        return Current;
    }

    public void Dispose()
    {
        host.Close();
    }

    [Fact]
    public void TextPageStoresTheUnitAndScalingShowsItInTheStartColours()
    {
        Form text = Start();
        Field<ComboBox>(text, "combo_label_digital").Text = "Gals";
        Call(text, "nextoff_Click");

        Assert.Equal("Gals", globalclass.globalvars[85]);
        // Captured as "\panelNN.bmp" (with its separator); no step of this part reads it.
        using (var shot = Image.FromFile(globalclass.temppath + globalclass.meterimage))
            Assert.Equal(Field<Panel>(text, "meterback").Width, shot.Width);
        Form scale = Current;
        Assert.IsType<scalemeter>(scale);
        Assert.Equal("Gals", Field<Label>(scale, "label_max_digital").Text);
        // The scaling page starts with a black meter background.
        Assert.Equal(Color.Black.ToArgb(), Field<Panel>(scale, "meterback_max").BackColor.ToArgb());
    }

    [Fact]
    public void RestartShowsTheUnitAgainAndEndsOnTheScalingForTheUser()
    {
        Form text = Start();
        Field<ComboBox>(text, "combo_label_digital").Text = "Gals";
        Call(text, "nextoff_Click");

        host.Restart();
        Assert.Equal("Gals", Field<ComboBox>(host.MdiChildren.Single(), "combo_label_digital").Text);
        AwaitReplayEnd();
        Assert.IsType<scalemeter>(host.MdiChildren.Single());
        // Restart's replay ends on scalemeter with actionFlag back at 0, so the user can carry on.
        Assert.Equal(0, globalclass.actionFlag);
        Assert.Null(host.ff);
    }

    [Fact]
    public void ScalingBoxesTakeDigitsAndBackspaceButNoLetters()
    {
        Form scale = ToScaling();
        var volt = Field<TextBox>(scale, "textbox_min_volt");
        foreach (char key in "5\b.x-")
        {
            var press = new KeyPressEventArgs(key);
            Call(scale, "textbox_number_only", volt, press);
            // The box already holds a '.', and a '-' is for display values only.
            Assert.Equal("x.-".IndexOf(key) >= 0, press.Handled);
        }
    }

    [Fact]
    public void ScalingStoresBothPointsOnBackAndShowsThemAgain()
    {
        Form scale = ToScaling();
        Field<TextBox>(scale, "textbox_min_volt").Text = "11.00";
        Field<TextBox>(scale, "textbox_min_batt").Text = "20";
        Field<TextBox>(scale, "textbox_max_volt").Text = "12.60";
        Field<TextBox>(scale, "textbox_max_batt").Text = "95";
        Field<TextBox>(scale, "textbox_max_digit").Text = "100.0";
        Call(scale, "backbutoff_Click");

        // Back stores both points. The untyped minimum display value is stored as its default
        // "0.00".
        Assert.Equal(new object[] { "11.00", "20", "0.00", "12.60", "95", "100.0" }, globalclass.globalvars.GetRange(86, 6).ToArray());
        Form text = Current;
        Assert.IsType<textmeter>(text);
        Call(text, "nextoff_Click");
        // Opening scaling again shows the stored percentage with a percent sign.
        Assert.Equal("95%", Field<TextBox>(Current, "textbox_max_batt").Text);
        Assert.Equal("11.00", Field<TextBox>(Current, "textbox_min_volt").Text);
    }

    [Fact]
    public void LeavingAVoltageBoxNormalisesItAndLeavesAnEmptyOneForNext()
    {
        Form scale = ToScaling();
        var volt = Field<TextBox>(scale, "textbox_max_volt");
        volt.Text = "";
        Call(scale, "textbox_Leave", volt);
        Assert.Equal("", volt.Text);
        volt.Text = ".";
        Call(scale, "textbox_Leave", volt);
        Assert.Equal(".", volt.Text);
        volt.Text = "7";
        Call(scale, "textbox_Leave", volt);
        // A whole number of volts is padded to two decimals; empty text and a lone point are left
        // as typed.
        Assert.Equal("7.00", volt.Text);
    }
}
