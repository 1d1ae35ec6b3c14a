/*
 * Drives the thermoScaling page inside a live Outerwin host, reaching its private controls and
 * handlers by name through the FormDriver helpers. Tests set boxes and radio buttons and invoke
 * click, key-press and leave handlers. They then read the controls, or globalclass.globalvars,
 * where backbutoff_Click stores the unit, the range and the thermocouple type at fixed indexes.
 * globalclass is static, so what one page stores is read by a page opened later and by Restart.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DualThermoDigitalPlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using static FormDriver;

public class DualThermoDigitalTests : IDisposable
{
    /// <summary>
    /// xUnit builds one instance per test, so each test gets its own host, which Dispose closes.
    /// </summary>
    readonly Outerwin host = new Outerwin();

    /// <summary>Starts the part as Host.exe does; thermoScaling is its only page.</summary>
    thermoScaling Start() => (thermoScaling)Launch<thermoScaling>(host);

    /// <summary>Offers a key to a box over the given selection; true when the box takes it.</summary>
    static bool Takes(thermoScaling form, string text, int start, int length, char key)
    {
        // The key handler is called with textBoxMaxVal as sender, so its text and selection are
        // what the filter judges.
        TextBox box = Field<TextBox>(form, "textBoxMaxVal");
        box.Text = text;
        // Select sets start and length together, giving the handler the same selection a mouse
        // drag would.
        box.Select(start, length);
        var e = new KeyPressEventArgs(key);
        // The handler is private and no real key event is raised, so it is found with Any binding
        // flags and invoked directly.
        form.GetType().GetMethod("textBox_KeyPress", Any).Invoke(form, new object[] { box, e });
        // Handled set means the key was refused, so the result is inverted to read as taken.
        return !e.Handled;
    }

    public void Dispose()
    {
        host.Close();
    }

    [Fact]
    public void BackStoresTypeUnitAndRange()
    {
        thermoScaling form = Start();
        Assert.Equal("2000°C\n", Field<Label>(form, "MaxValLabel").Text);
        Field<TextBox>(form, "textBoxMaxVal").Text = "150.0";
        Field<TextBox>(form, "textBoxMinVal").Text = "-20.5";
        Field<RadioButton>(form, "radioButtonJType").Checked = true;
        // Indexes 10, 15, 16, 24 and 25 then hold the unit "°C", min, max, the type "J-Type" and
        // the letter "C".
        Call(form, "backbutoff_Click");
        Assert.Equal(new object[] { "°C", "-20.5", "150.0", "J-Type", "C" },
            new[] { 10, 15, 16, 24, 25 }.Select(i => globalclass.globalvars[i]).ToArray());
    }

    [Fact]
    public void UnitChangeConvertsValuesAndRange()
    {
        thermoScaling form = Start();
        // The values convert on each unit change: the default 40.0 and 0.0 °C show as 104.0 and
        // 32.0 °F. Switching on to Kelvin gives 313.2, which matches (104 − 32) × 5/9 + 273.15 =
        // 313.15 at one decimal, and the range label becomes 2300K.
        Field<RadioButton>(form, "radioButtonFTemp").Checked = true;
        Assert.Equal("104.0", Field<TextBox>(form, "textBoxMaxVal").Text);
        Assert.Equal("32.0", Field<TextBox>(form, "textBoxMinVal").Text);
        Field<RadioButton>(form, "radioButtonKTemp").Checked = true;
        Assert.Equal("313.2", Field<TextBox>(form, "textBoxMaxVal").Text);
        Assert.Equal("2300K\n", Field<Label>(form, "MaxValLabel").Text);
        Call(form, "backbutoff_Click");
        // For Kelvin both indexes hold "K", while for Celsius index 10 holds "°C" and index 25
        // holds "C".
        Assert.Equal("K", globalclass.globalvars[10]);
        Assert.Equal("K", globalclass.globalvars[25]);
    }

    [Fact]
    public void ReopenedPageStillConvertsFromTheSavedUnit()
    {
        Call(Start(), "backbutoff_Click");
        // The page is opened through openChildForm rather than Launch, so its starting unit comes
        // from what the first page stored on Back.
        var again = new thermoScaling { MdiParent = host };
        host.openChildForm(again, false);
        Assert.Equal("2000°C\n", Field<Label>(again, "MaxValLabel").Text);
        Field<RadioButton>(again, "radioButtonFTemp").Checked = true;
        Assert.Equal("104.0", Field<TextBox>(again, "textBoxMaxVal").Text);
        Call(again, "backbutoff_Click");
        Assert.Equal("°F", globalclass.globalvars[10]);
    }

    [Fact]
    public void ArrowsStepByTheTypedDecimalAndStopAtTheRange()
    {
        thermoScaling form = Start();
        // Each arrow steps by its box's one typed decimal: the max goes from 40.0 to 40.1 and the
        // min from 0.0 to -0.1.
        Call(form, "d_valButton_Click", Field<PictureBox>(form, "d_dup1"));
        Call(form, "d_valButton_Click", Field<PictureBox>(form, "d_ddown2"));
        Assert.Equal("40.1", Field<TextBox>(form, "textBoxMaxVal").Text);
        Assert.Equal("-0.1", Field<TextBox>(form, "textBoxMinVal").Text);
        Field<TextBox>(form, "textBoxMaxVal").Text = "2000.0";
        // At 2000.0, the top of the Celsius range, up changes nothing, and an empty min box
        // stepped down lands on the -273.2 floor.
        Call(form, "d_valButton_Click", Field<PictureBox>(form, "d_dup1"));
        Assert.Equal("2000.0", Field<TextBox>(form, "textBoxMaxVal").Text);
        Field<TextBox>(form, "textBoxMinVal").Text = "";
        Call(form, "d_valButton_Click", Field<PictureBox>(form, "d_ddown2"));
        Assert.Equal("-273.2", Field<TextBox>(form, "textBoxMinVal").Text);
    }

    [Fact]
    public void KeysKeepFourDigitsOneDecimalAndALeadingSign()
    {
        thermoScaling form = Start();
        Assert.False(Takes(form, "40.0", 4, 0, 'a'));
        Assert.False(Takes(form, "40.0", 4, 0, '5'));
        // "1234" is at the four integer digit limit, so a fifth digit is refused while a point is
        // taken.
        Assert.False(Takes(form, "1234", 4, 0, '5'));
        Assert.True(Takes(form, "1234", 4, 0, '.'));
        Assert.True(Takes(form, "40.0", 0, 0, '-'));
        Assert.False(Takes(form, "40.0", 1, 0, '-'));
        // A digit typed over a selection holding the point: "12.5" with "2.5" selected gives "13".
        Assert.True(Takes(form, "12.5", 1, 3, '3'));
        // Backspace over the selected ".5" in "12.5" leaves "12", so it is taken.
        Assert.True(Takes(form, "12.5", 2, 2, (char)8));
        // With a sign present, '-' only replaces a selection that starts at the sign.
        Assert.True(Takes(form, "-5.0", 0, 4, '-'));
        Assert.False(Takes(form, "-5.0", 1, 1, '-'));
    }

    [Fact]
    public void LeavingABoxTrimsAndPadsIt()
    {
        thermoScaling form = Start();
        TextBox max = Field<TextBox>(form, "textBoxMaxVal");
        max.Text = "-007.";
        // Leaving the box trims leading zeros and pads to one decimal, so "-007." becomes "-7.0".
        Call(form, "textBoxVal_Leave", max);
        Assert.Equal("-7.0", max.Text);
    }

    [Fact]
    public void ALoneMinusIsLeftAsTypedByTheArrowsAndOnLeaving()
    {
        thermoScaling form = Start();
        TextBox max = Field<TextBox>(form, "textBoxMaxVal");
        max.Text = "-";
        // A box holding only the sign is left as typed, both by the up arrow and by leaving it.
        Call(form, "d_valButton_Click", Field<PictureBox>(form, "d_dup1"));
        Call(form, "textBoxVal_Leave", max);
        Assert.Equal("-", max.Text);
    }

    [Fact]
    public void HelpPopupsOpenAndCloseThroughTheHost()
    {
        thermoScaling form = Start();
        // The help icon opens thermoHelp as a form owned by the host. Showing Alarmpinshelp
        // through showpopup disposes that help, so only one popup is open at a time.
        // canceloff_Click then closes the page, leaving no MDI child.
        Call(form, "pictureBox2_Click");
        Form help = host.OwnedForms.Single();
        Assert.Equal("thermoHelp", help.GetType().Name);
        Assert.True(host.showpopup(typeof(Alarmpinshelp).Name, typeof(Alarmpinshelp).Namespace, 50, 100, false));
        Form pins = host.OwnedForms.OfType<Alarmpinshelp>().Single();
        Assert.True(help.IsDisposed);
        Call(pins, "closeon_Click");
        Assert.True(pins.IsDisposed);
        Call(form, "canceloff_Click");
        Assert.Empty(host.MdiChildren);
    }

    [Fact]
    public void RestartShowsTheRangeAgainAndLeavesTheUserOnThePage()
    {
        thermoScaling form = Start();
        Field<RadioButton>(form, "radioButtonFTemp").Checked = true;
        Field<TextBox>(form, "textBoxMaxVal").Text = "500.0";
        Call(form, "backbutoff_Click");
        // Restart rebuilds the page from the stored values, with 500.0 and Fahrenheit checked.
        // AwaitReplayEnd waits for the replay to finish, after which the same page is still shown
        // and actionFlag is back to 0.
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("500.0", Field<TextBox>(again, "textBoxMaxVal").Text);
        Assert.True(Field<RadioButton>(again, "radioButtonFTemp").Checked);
        AwaitReplayEnd();
        Assert.Same(again, host.MdiChildren.Single());
        Assert.Equal(0, globalclass.actionFlag);
    }
}
