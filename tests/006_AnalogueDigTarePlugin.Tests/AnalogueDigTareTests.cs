/*
 * Drives the analogue meter colour page of the AnalogueDigTare part inside a real Outerwin host.
 * It calls the page's private click handlers by name and reads back its controls and the static
 * globalclass and vars state they fill. A colour reaches an element in two clicks, a palette
 * swatch and then the element, so every paint goes through Paint in that order. globalclass and
 * vars are static and shared between tests, so each test starts the part afresh, the replay test
 * refills the slots itself, and Dispose closes the host after each test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnalogueDigTarePlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using static FormDriver;

public class AnalogueDigTareTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    /// <summary>Starts the part in the host as Host.exe does; its first form is colourmeter.</summary>
    colourmeter Start() => (colourmeter)Launch<colourmeter>(host, true);

    /// <summary>Picks a palette swatch, then applies it with a click handler of the meter.</summary>
    static void Paint(colourmeter form, string swatch, string handler, string element)
    {
        // The swatch click comes first; the element handler that follows applies the swatch picked
        // last.
        Call(form, "col_Click", Field<PictureBox>(form, swatch));
        Call(form, handler, Field<Control>(form, element));
    }

    static Color Back(colourmeter form, string name)
    {
        return Field<Control>(form, name).BackColor;
    }

    /// <summary>Runs a handler that shows a message box, closes the box once it is up and gives back its caption.</summary>
    static string BoxCaption(Action show)
    {
        string caption = null;
        // The timer runs on the UI thread, so its ticks still arrive while show() is blocked
        // inside the message box's modal loop. It polls every 100 ms until a modal form appears.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (box == null) return;
            // The timer stops before closing the box so a later tick cannot close another modal
            // form. If no box ever opens, show returns by itself and the caption stays null.
            timer.Stop();
            caption = box.Text;
            box.Close();
        };
        timer.Start();
        show();
        timer.Dispose();
        return caption;
    }

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    [Fact]
    public void ColoursClickedReachTheSlotsAndTheMeterPicture()
    {
        colourmeter form = Start();
        // Starting the part fills 46 slots, and sec1 starts Green, the start colour the shift and
        // undo tests also rely on.
        Assert.Equal(46, globalclass.globalvars.Count);
        Assert.Equal(Color.Green, Back(form, "sec1"));
        Paint(form, "col_001F", "sec_Click", "sec5");
        Paint(form, "col_F800", "pointer_Click", "pointer");
        Paint(form, "col_FFE0", "c_tarelevel_Click", "c_tarelevel");
        // Clicking set_white is what later leaves BType at 5.
        Call(form, "set_button_Click", Field<PictureBox>(form, "set_white"));
        // What Next does before it asks the host for the next form (this part has no later step).
        form.saveglobs();
        // takescreen writes the meter picture whose name lands in globalclass.meterimage, and that
        // file is checked in the temp folder below.
        Assert.True(form.takescreen());
        // Slot 4 carries sec5's colour.
        Assert.Equal(Color.Blue, globalclass.globalvars[4]);
        Assert.Equal(Color.Red, vars.PointerCol);
        Assert.Equal(Color.Yellow, vars.TareValueCol);
        Assert.Equal(Color.Black, vars.BackgroundCol);
        Assert.Equal(5, vars.BType);
        Assert.Matches(@"^panel\d+\.bmp$", globalclass.meterimage);
        Assert.True(File.Exists(globalclass.temppath + "\\" + globalclass.meterimage));
    }

    [Fact]
    public void ShiftClickFillsTheSectorsFromTheLastOneClicked()
    {
        colourmeter form = Start();
        MethodInfo key = typeof(Control).GetMethod("OnKeyDown", Any);
        MethodInfo keyUp = typeof(Control).GetMethod("OnKeyUp", Any);
        Paint(form, "col_001F", "sec_Click", "sec3");
        // OnKeyDown is protected, so it is reached by reflection. With Shift held, the sec7 click
        // fills every sector from the last one clicked (sec3) up to sec7.
        key.Invoke(form, new object[] { new KeyEventArgs(Keys.ShiftKey | Keys.Shift) });
        Call(form, "sec_Click", Field<Panel>(form, "sec7"));
        // After Shift is released, sec10 is painted alone, so sec8 and sec9 keep the start Green.
        keyUp.Invoke(form, new object[] { new KeyEventArgs(Keys.ShiftKey) });
        Call(form, "sec_Click", Field<Panel>(form, "sec10"));
        Assert.All(new[] { "sec3", "sec4", "sec5", "sec6", "sec7", "sec10" }, s => Assert.Equal(Color.Blue, Back(form, s)));
        Assert.Equal(Color.Green, Back(form, "sec2"));
        Assert.Equal(Color.Green, Back(form, "sec8"));
        Assert.Equal(Color.Green, Back(form, "sec9"));
    }

    [Fact]
    public void GradientBlendsEvenlyFromTheFirstToTheLastSector()
    {
        colourmeter form = Start();
        Paint(form, "col_0000", "sec_Click", "sec1");
        Paint(form, "col_FFFF", "sec_Click", "sec21");
        // sec2, sec11 and sec20 lie 1, 10 and 19 of the 20 gaps from sec1 to sec21, so their
        // expected greens 12, 127 and 242 grow in that proportion.
        Call(form, "grad_off_Click");
        Assert.Equal(12, Back(form, "sec2").G);
        Assert.Equal(127, Back(form, "sec11").G);
        Assert.Equal(242, Back(form, "sec20").G);
    }

    [Fact]
    public void UndoTakesBackTheLastClickAndResetTheStartColours()
    {
        colourmeter form = Start();
        Paint(form, "col_F800", "sec_Click", "sec2");
        Paint(form, "col_F800", "meterback_Click", "meterback");
        // Undo takes back only the last click, the meterback paint, so sec2 stays Red.
        Call(form, "undo_off_Click");
        // Colours are compared by ToArgb because Color equality also compares whether a colour is
        // named, and a known colour would not equal the same value built from ARGB.
        Assert.Equal(Color.Black.ToArgb(), Back(form, "meterback").ToArgb());
        Assert.Equal(Color.Red.ToArgb(), Back(form, "sec2").ToArgb());
        Call(form, "reset_on_Click");
        Assert.Equal(Color.Green.ToArgb(), Back(form, "sec2").ToArgb());
    }

    [Fact]
    public void NextAfterResetRefusesABlackPointerOnTheBlackBackground()
    {
        colourmeter form = Start();
        Call(form, "reset_on_Click");
        Paint(form, "col_0000", "pointer_Click", "pointer");
        // After reset, a black pointer must stop Next with an "Invalid Colours" message box
        // instead of moving on.
        Assert.Equal("Invalid Colours", BoxCaption(() => Click(form, "nextoff_Click")));
    }

    [Fact]
    public void RestartShowsTheColoursEnteredBeforeAndLeavesTheUserThere()
    {
        colourmeter form = Start();
        Paint(form, "col_F800", "pointer_Click", "pointer");
        Paint(form, "col_001F", "sec_Click", "sec9");
        form.saveglobs();

        // Restart replays the saved slots into a new colourmeter. Once AwaitReplayEnd returns,
        // actionFlag 0 shows the replay ended with the user left on this page.
        host.Restart();
        var again = (colourmeter)host.MdiChildren.Single();
        Assert.Equal(Color.Red, Back(again, "pointer"));
        Assert.Equal(Color.Blue, Back(again, "sec9"));
        AwaitReplayEnd();
        Assert.Equal(0, globalclass.actionFlag);
    }

    [Fact]
    public void ReplayRestoresTheSavedColoursAndButton()
    {
        // No Start runs here, so the slots are refilled by hand to the 46 the part expects, and
        // globsInitialize runs before the vars below override it.
        globalclass.globalvars.Clear();
        for (int i = 0; i < 46; i++) globalclass.globalvars.Add(null);
        vars.globsInitialize();
        vars.sec9Col = Color.Purple;
        vars.PointerCol = Color.Red;
        vars.BackgroundCol = Color.Navy;
        vars.BType = 3;
        vars.TareValueVisible = 0;
        // actionFlag 2 makes the form replay from vars as it is shown.
        globalclass.actionFlag = 2;
        host.Show();
        var form = new colourmeter { MdiParent = host };
        form.Show();
        // The replay's timer would move on to a next form, which this part does not have.
        Field<Timer>(form, "timer1").Enabled = false;
        // actionFlag is cleared straight away so later tests do not start in replay.
        globalclass.actionFlag = 0;
        Assert.Equal(Color.Purple, Back(form, "sec9"));
        Assert.Equal(Color.Red, Back(form, "sec1"));
        Assert.Equal(Color.Navy, Back(form, "meterback"));
        Assert.Equal(Color.Red, Back(form, "pointer"));
        // BType 3 shows set_bluebut, just as clicking set_white gave BType 5 in the first test.
        Assert.True(Field<PictureBox>(form, "set_bluebut").Visible);
        // A hidden tare value takes the background colour.
        Assert.Equal(Color.Navy, Field<Label>(form, "c_tarelevel").ForeColor);
    }
}
