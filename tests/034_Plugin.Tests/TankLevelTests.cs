/*
 * Tests the single-page tank level part, whose scalemeter holds the min and max calibration points
 * beside two gauges of 36 lines each. The class carries its own reflection helpers: Call invokes
 * private handlers by name, and Field reads private fields. Start clears the shared globals, loads
 * the part's assembly into a shown host and returns its only MDI child. Nothing follows this page,
 * so tests call saveglobs directly to store slots 10 to 15, then open a fresh scalemeter or
 * restart the host to check that the values come back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using Plugin;
using Xunit;

public class TankLevelTests : IDisposable
{
    /// <summary>
    /// Covers both public and non-public instance members, because the handlers and controls are
    /// private.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    readonly Outerwin host = new Outerwin();

    static object Call(object target, string method, params object[] args)
    {
        try
        {
            // When no arguments are given, Call supplies (null, EventArgs.Empty), the usual
            // argument pair of an event handler.
            return target.GetType().GetMethod(method, Any).Invoke(target, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }
        catch (TargetInvocationException e)
        {
            // Rethrows the handler's own exception in place of the reflection wrapper, so
            // assertions see its real type.
            throw e.InnerException;
        }
    }

    static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, Any).GetValue(form);
    }

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    /// <summary>Starts the part as Host.exe does; its only form is scalemeter.</summary>
    scalemeter Start()
    {
        globalclass.globalvars.Clear();
        host.Show();
        // LoadPart takes the path of the assembly that holds scalemeter. DoEvents lets the part's
        // form appear before it is fetched.
        host.LoadPart(typeof(scalemeter).Assembly.Location);
        Application.DoEvents();
        return (scalemeter)host.MdiChildren.Single();
    }

    /// <summary>How many of the gauge's lines show water.</summary>
    static int Water(Form form, string side)
    {
        Panel meter = Field<Panel>(form, "meterback_" + side);
        // Color equality also compares how a colour was created, so only a BackColor set as
        // Color.Navy counts as water. The range 1 to 36 matches the controls named side + "level1"
        // through side + "level36".
        return Enumerable.Range(1, 36).Count(lv => meter.Controls[side + "level" + lv].BackColor == Color.Navy);
    }

    [Fact]
    public void StartShowsEmptyAndFullAndNextStoresTheTypedPoints()
    {
        scalemeter form = Start();
        // A new page shows the min gauge empty and the max gauge full.
        Assert.Equal(new[] { 0, 36 }, new[] { Water(form, "min"), Water(form, "max") });
        Assert.Equal("Labl1", Field<Label>(form, "label_max_digital").Text);
        Field<TextBox>(form, "textbox_min_volt").Text = "1.50";
        Field<TextBox>(form, "textbox_min_tank").Text = "20";
        Field<TextBox>(form, "textbox_min_digit").Text = "-5.5";
        Field<TextBox>(form, "textbox_max_volt").Text = "10.04";
        Field<TextBox>(form, "textbox_max_tank").Text = "042";
        Field<TextBox>(form, "textbox_max_digit").Text = "95.5";
        // The tank box gains a percent sign as it is typed into, and the min digit value is echoed
        // in textbox_min_digitmeter.
        Assert.Equal("20%", Field<TextBox>(form, "textbox_min_tank").Text);
        Assert.Equal("-5.5", Field<TextBox>(form, "textbox_min_digitmeter").Text);
        // What Next does once its checks pass (nothing follows this part in its list).
        form.saveglobs();
        // Values are stored as max volt, tank and digit, then min volt, tank and digit, and "042"
        // loses its leading zero.
        Assert.Equal(new object[] { "10.04", "42", "95.5", "1.50", "20", "-5.5" }, globalclass.globalvars.GetRange(10, 6).ToArray());
        // Coming back to the step shows the stored points and levels.
        var again = new scalemeter { MdiParent = host };
        again.Show();
        Assert.Equal("42%", Field<TextBox>(again, "textbox_max_tank").Text);
        // The reopened page redraws the gauges from the percentages. 20% of 36 lines is 7.2, which
        // shows 7 lines, and 42% is 15.12, which shows 15.
        Assert.Equal(new[] { 7, 15 }, new[] { Water(again, "min"), Water(again, "max") });
    }

    [Fact]
    public void DraggingTheWaterSetsTheTankPercentage()
    {
        scalemeter form = Start();
        Panel meter = Field<Panel>(form, "meterback_min");
        form.GetType().GetField("_lbDragCtrl", Any).SetValue(form, meter.Controls["minlevel1"]);
        Call(form, "level_DragEnter", meter.Controls["minlevel10"], new DragEventArgs(null, 0, 0, 0, DragDropEffects.All, DragDropEffects.None));
        Assert.Equal("27%", Field<TextBox>(form, "textbox_min_tank").Text);
        Assert.Equal(10, Water(form, "min"));
        // The bottom line reads as empty.
        Call(form, "level_DragEnter", meter.Controls["minlevel1"], new DragEventArgs(null, 0, 0, 0, DragDropEffects.All, DragDropEffects.None));
        Assert.Equal("0%", Field<TextBox>(form, "textbox_min_tank").Text);
    }

    [Fact]
    public void ArrowsAndTankTextStayWithinTheirLimits()
    {
        scalemeter form = Start();
        // Each arrow is clicked at its limit and must leave the text unchanged: tank at 100%,
        // volts at 40.00 at the top and 0.00 at the bottom, and digits at -39.99 at the bottom.
        // Tank text typed above 100 is clamped as well.
        Func<string, PictureBox> arrow = name => Field<PictureBox>(form, name);
        TextBox tank = Field<TextBox>(form, "textbox_max_tank"), volt = Field<TextBox>(form, "textbox_max_volt"), digit = Field<TextBox>(form, "textbox_min_digit");
        Call(form, "maxtank_Click", arrow("max_tank_up"), EventArgs.Empty);
        Assert.Equal("100%", tank.Text);
        tank.Text = "250";
        Assert.Equal("100%", tank.Text);
        volt.Text = "40.00";
        Call(form, "maxvolt_Click", arrow("max_volt_up"), EventArgs.Empty);
        Call(form, "maxvolt_Click", arrow("max_volt_up"), EventArgs.Empty);
        Assert.Equal("40.00", volt.Text);
        Field<TextBox>(form, "textbox_min_volt").Text = "0.00";
        Call(form, "minvolt_Click", arrow("min_volt_down"), EventArgs.Empty);
        Assert.Equal("0.00", Field<TextBox>(form, "textbox_min_volt").Text);
        digit.Text = "-39.99";
        Call(form, "mindigit_Click", arrow("min_digit_down"), EventArgs.Empty);
        Assert.Equal("-39.99", digit.Text);
    }

    [Fact]
    public void KeyFiltersRefuseWhatTheBoxCannotHold()
    {
        scalemeter form = Start();
        TextBox volt = Field<TextBox>(form, "textbox_min_volt"), digit = Field<TextBox>(form, "textbox_min_digit"), tank = Field<TextBox>(form, "textbox_min_tank");
        Func<TextBox, string, char, bool> refused = (box, text, key) =>
        {
            box.Text = text;
            var e = new KeyPressEventArgs(key);
            Call(form, "textbox_number_only", box, e);
            return e.Handled;
        };
        // Volt boxes refuse a minus and a second point, and the tank box refuses a point. The
        // digit box accepts a minus only at the start.
        Assert.True(refused(volt, "1.5", '-'));
        Assert.True(refused(volt, "1.5", '.'));
        Assert.True(refused(tank, "5%", '.'));
        Assert.False(refused(digit, "5", '-'));
        Assert.True(refused(digit, "-5", '-'));
        // A third decimal in a volt box, or a minus after the start, puts back the text of the key press.
        volt.Text = "1.25";
        // The key press goes in first and the resulting text second, in the order a real keystroke
        // gives. Each box is expected to end up with the text it had before the key.
        Call(form, "textbox_number_only", volt, new KeyPressEventArgs('5'));
        volt.Text = "1.255";
        Assert.Equal("1.25", volt.Text);
        digit.Text = "5";
        Call(form, "textbox_number_only", digit, new KeyPressEventArgs('-'));
        digit.Text = "5-";
        Assert.Equal("5", digit.Text);
    }

    [Fact]
    public void RestartShowsThePointsEntered()
    {
        scalemeter form = Start();
        Field<TextBox>(form, "textbox_min_volt").Text = "2.50";
        Field<TextBox>(form, "textbox_max_tank").Text = "70";
        // What Next does once its checks pass (nothing follows this part in its list).
        form.saveglobs();
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("2.50", Field<TextBox>(again, "textbox_min_volt").Text);
        Assert.Equal("70%", Field<TextBox>(again, "textbox_max_tank").Text);
    }

    [Fact]
    public void ClearedBoxesLeaveAndSaveAsZero()
    {
        scalemeter form = Start();
        TextBox volt = Field<TextBox>(form, "textbox_min_volt");
        // Leaving an emptied volt box fills it with 0.00. A tank box left holding only the percent
        // sign saves as "0" in slot 11, the max tank slot.
        volt.Text = "";
        Call(form, "textbox_Leave", volt, EventArgs.Empty);
        Assert.Equal("0.00", volt.Text);
        Field<TextBox>(form, "textbox_max_tank").Text = "%";
        form.saveglobs();
        Assert.Equal("0", globalclass.globalvars[11]);
    }

    [Fact]
    public void HelpOpens()
    {
        scalemeter form = Start();
        Call(form, "pictureBox_hint_Click");
        // The Help form must be open and owned by the host, and hidepopup is called before Dispose
        // closes the host.
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "Help" && f.Owner == host);
        host.hidepopup();
    }
}
