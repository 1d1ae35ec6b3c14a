/*
 * Tests for the centred bar graph part, whose only page is scaling. Local Call and Field reach
 * private handlers and fields by reflection. Call unwraps TargetInvocationException, so a test
 * sees the handler's own exception. Start clears the static globalvars, loads the part from its
 * assembly and waits for its page. The tests cover the start colours, storing the voltages, the
 * arrow and key rules for the voltage boxes, Restart, the search for an unused colour, and help.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using CentredBarGraphPlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;

public class CentredBarGraphTests : IDisposable
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    readonly Outerwin host = new Outerwin();

    static object Call(object target, string method, params object[] args)
    {
        try
        {
            // With no arguments the handler gets (null, EventArgs.Empty), the form of a click
            // handler.
            return target.GetType().GetMethod(method, Any).Invoke(target, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }
        catch (TargetInvocationException e)
        {
            // Rethrowing the inner exception keeps the handler's own exception type for the
            // assertions.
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

    /// <summary>Starts the part as Host.exe does; its only form is scaling.</summary>
    scaling Start()
    {
        globalclass.globalvars.Clear();
        host.Show();
        // LoadPart takes the part's assembly file. DoEvents lets the page open before it is
        // fetched.
        host.LoadPart(typeof(scaling).Assembly.Location);
        Application.DoEvents();
        return (scaling)host.MdiChildren.Single();
    }

    [Fact]
    public void StartLightsTheHalvesAndNextStoresTheTypedVoltages()
    {
        scaling form = Start();
        Control meter1 = Field<Panel>(form, "meter1back"), meter2 = Field<Panel>(form, "meter2back");
        // Meter 1 lit up to the centre segment, meter 2 from it; the rest take the background.
        Func<Control, string, int> colour = (meter, name) => meter.Controls[name].BackColor.ToArgb();
        Assert.Equal(new[] { Color.White.ToArgb(), Color.Black.ToArgb(), Color.Black.ToArgb(), Color.White.ToArgb() },
            new[] { colour(meter1, "b_sec21"), colour(meter1, "b_sec22"), colour(meter2, "b_sec2_20"), colour(meter2, "b_sec2_21") });
        Assert.Equal("TITLE", Field<Label>(form, "b1_unit").Text);
        Field<TextBox>(form, "b_voltage1").Text = "2.52";
        Field<TextBox>(form, "b_voltage2").Text = "12.34";
        // What Next does first (nothing follows this part in its list).
        form.saveglobs();
        // Slots 53 and 54 hold the two voltages as text; slots 55 and 56 then hold the doubles 1.0
        // and 41.0.
        Assert.Equal(new object[] { "2.52", "12.34", 1.0, 41.0 }, globalclass.globalvars.GetRange(53, 4).ToArray());
        // Coming back to the step shows the stored voltages.
        var again = new scaling { MdiParent = host };
        again.Show();
        Assert.Equal("12.34", Field<TextBox>(again, "b_voltage2").Text);
    }

    [Fact]
    public void RestartShowsTheVoltagesEnteredBefore()
    {
        scaling form = Start();
        Field<TextBox>(form, "b_voltage1").Text = "3.25";
        form.saveglobs();   // what Next does first
        host.Restart();
        FormDriver.AwaitReplayEnd();
        Assert.Equal("3.25", Field<TextBox>(host.MdiChildren.Single(), "b_voltage1").Text);
        Assert.Equal(0, globalclass.actionFlag);
    }

    [Fact]
    public void ArrowsAndLeaveKeepTwoDecimalVoltsWithin0To40()
    {
        scaling form = Start();
        TextBox volt = Field<TextBox>(form, "b_voltage1");
        volt.Text = "40.00";
        Call(form, "d_vup1_Click");
        // 40.00 is the top, so the up arrow leaves it there.
        Assert.Equal("40.00", volt.Text);
        volt.Text = "";
        Call(form, "d_vdown1_Click");
        // An empty box counts as zero, and the down arrow does not go below 0.00.
        Assert.Equal("0.00", volt.Text);
        Call(form, "d_vup1_Click");
        Assert.Equal("0.01", volt.Text);
        volt.Text = ".";
        Call(form, "d_vup1_Click");
        // A lone point is not a number, so the arrow leaves it unchanged.
        Assert.Equal(".", volt.Text);
        volt.Text = "7.5";
        Call(form, "d_voltage1_Leave");
        Assert.Equal("7.50", volt.Text);
    }

    [Fact]
    public void KeyFilterTakesDigitsAndOnePointWithTwoDecimals()
    {
        scaling form = Start();
        TextBox volt = Field<TextBox>(form, "b_voltage1");
        Func<string, char, bool> refused = (text, key) =>
        {
            volt.Text = text;
            volt.SelectionStart = text.Length;
            var e = new KeyPressEventArgs(key);
            Call(form, "textBox_KeyPress", volt, e);
            return e.Handled;
        };
        // The caret is at the end and two decimals are already typed, so a third is refused.
        Assert.True(refused("1.25", '5'));
        Assert.True(refused("1.2", '.'));
        Assert.True(refused("1", 'a'));
        Assert.False(refused("1.2", '5'));
        // A first point is accepted; a second point, a letter, or a third decimal is refused.
        Assert.False(refused("12", '.'));
    }

    [Fact]
    public void WhiteBackgroundStillEndsTheSearchForAnUnusedColour()
    {
        scaling form = Start();
        // No channel can be raised, but a colour built from values never equals the designer's
        // named White of the segments, so the first try is free.
        Task<Color> free = Task.Run(() => form.backcolorval(Color.White));
        Assert.True(free.Wait(5000));
        Assert.Equal(Color.White.ToArgb(), free.Result.ToArgb());
        // For 55, 55, 55 the red channel is raised by one, giving 56, 55, 55.
        Assert.Equal(Color.FromArgb(56, 55, 55), form.backcolorval(Color.FromArgb(55, 55, 55)));
    }

    [Fact]
    public void HelpOpens()
    {
        scaling form = Start();
        Call(form, "pictureBox2_Click");
        // The help form opened is owned by the host, and hidepopup closes it again.
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "Help" && f.Owner == host);
        host.hidepopup();
    }
}
