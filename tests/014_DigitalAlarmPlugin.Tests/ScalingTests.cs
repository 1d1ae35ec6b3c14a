/*
 * Drives the scaling page of DigitalAlarmPlugin inside an Outerwin host: typed scale limits, key
 * filtering in its text boxes, the step arrows, and how values carry over to the next page and
 * through a restart. Start copies the part's page list and the 420mA DLL to where they are looked
 * for, loads the part and returns its first form. The class has no Dispose, so each test closes
 * its host in finally. Values land in the static vars and globalclass.globalvars, so Start clears
 * the slots first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DigitalAlarmPlugin;
using DigitalbgAlarm420mAPlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using static FormDriver;

public class ScalingTests
{
    /// <summary>Starts the part in the host as Host.exe does and gives back its first form.</summary>
    static scaling Start(out Outerwin host)
    {
        globalclass.globalvars.Clear();
        // CodeBase gives the build folder the DLL came from, while Location below gives xunit's
        // shadow-copy folder. forms.txt is copied from the project source five levels up into the
        // build folder.
        string dll = new Uri(typeof(scaling).Assembly.CodeBase).LocalPath;
        string bin = Path.GetDirectoryName(dll);
        File.Copy(Path.Combine(bin, "../../../../../014_DigitalAlarmPlugin/forms.txt"), Path.Combine(bin, "forms.txt"), true);
        // The host finds 013's forms beside the loaded DLL, and xunit shadow-copies each DLL into a folder of its own.
        string shadow = Path.Combine(Path.GetDirectoryName(typeof(scaling).Assembly.Location), "DigitalAlarm420mAPlugin.dll");
        // The DLL is copied only if absent, so later Starts that use the same shadow folder skip
        // the copy.
        if (!File.Exists(shadow)) File.Copy(Path.Combine(bin, "DigitalAlarm420mAPlugin.dll"), shadow);
        host = new Outerwin();
        host.Show();
        host.LoadPart(dll);
        return (scaling)host.allforms[0];
    }

    static bool Key(scaling s, TextBox box, string handler, char key)
    {
        var e = new KeyPressEventArgs(key);
        Call(s, handler, box, e);
        // Handled true means the handler refused the key.
        return e.Handled;
    }

    [Fact]
    public void NextStoresTheScalingAndOpensTheAlarms()
    {
        scaling s = Start(out Outerwin host);
        try
        {
            Field<TextBox>(s, "d_input1").Text = "4";
            Field<TextBox>(s, "d_input2").Text = "20";
            Field<TextBox>(s, "d_meter1").Text = "0.0";
            Field<TextBox>(s, "d_meter2").Text = "100.0";
            // maintext2 already mirrors the d_meter2 text before Next.
            Assert.Equal("100.0", Field<TextBox>(s, "maintext2").Text);
            Call(s, "nextoff_Click");

            // Next stores the inputs with two decimals, so "4" becomes "4.00", and stores the
            // meter values as typed.
            Assert.Equal("4.00", vars.Min_Input);
            Assert.Equal("20.00", vars.Max_Input);
            Assert.Equal("0.0", vars.MinCalVal);
            Assert.Equal("100.0", vars.MaxCalVal);
            // allforms[1] is the alarms page from the 420mA DLL, and its high alarm label already
            // shows the new maximum.
            var alarms = (DigitalAlarm420mAPlugin.alarms)host.allforms[1];
            Assert.Equal("Max: 100.0", Field<Label>(alarms, "hiAlarmLabel").Text);
        }
        finally
        {
            host.Close();
        }
    }

    [Fact]
    public void RestartShowsTheScalingEnteredBefore()
    {
        scaling s = Start(out Outerwin host);
        try
        {
            Field<TextBox>(s, "d_input1").Text = "4";
            Field<TextBox>(s, "d_meter1").Text = "-50.0";
            Field<TextBox>(s, "d_meter2").Text = "250.0";
            Call(s, "nextoff_Click");
            // The slot count is kept to check that the replay adds no slots.
            int slots = globalclass.globalvars.Count;

            host.Restart();
            var again = (scaling)host.MdiChildren.Single();
            Assert.Equal("4.00", Field<TextBox>(again, "d_input1").Text);
            Assert.Equal("-50.0", Field<TextBox>(again, "d_meter1").Text);
            Assert.Equal("250.0", Field<TextBox>(again, "d_meter2").Text);
            Assert.Equal(slots, globalclass.globalvars.Count);
            // The replay runs on through the later pages and stops on the summary, with the stored
            // minimum unchanged.
            AwaitReplayEnd();
            Assert.IsType<DigitalAlarm420mAPlugin.summary>(host.MdiChildren.Single());
            Assert.Equal("-50.0", vars.MinCalVal);
        }
        finally
        {
            host.Close();
        }
    }

    [Fact]
    public void TypingOverASelectionReplacesOnlyThatSelection()
    {
        scaling s = Start(out Outerwin host);
        try
        {
            TextBox meter = Field<TextBox>(s, "d_meter1");
            meter.Text = "1.1";
            meter.Select(0, 1);
            // The key replaces the selected first character and leaves the rest.
            Key(s, meter, "textBox_KeyPress2", '2');
            Assert.Equal("2.1", meter.Text);

            TextBox input = Field<TextBox>(s, "d_input1");
            input.Text = "1.1";
            input.Select(2, 1);
            // Input boxes use textBox_KeyPress and meter boxes use textBox_KeyPress2.
            Key(s, input, "textBox_KeyPress", '5');
            Assert.Equal("1.5", input.Text);
        }
        finally
        {
            host.Close();
        }
    }

    [Fact]
    public void InputKeysOutsideTheInputRangeAreRefused()
    {
        scaling s = Start(out Outerwin host);
        try
        {
            TextBox input = Field<TextBox>(s, "d_input2");
            input.Text = "2";
            input.Select(1, 0);
            // The handler is called directly, so nothing types into the box. The text becomes 20
            // only because the handler inserts accepted keys itself.
            Key(s, input, "textBox_KeyPress", '0');
            Assert.Equal("20", input.Text);
            input.Select(2, 0);
            // 201 would fall outside the input range and x is not a digit, so both keys are
            // refused and the text stays 20.
            Assert.True(Key(s, input, "textBox_KeyPress", '1'));
            Assert.True(Key(s, input, "textBox_KeyPress", 'x'));
            Assert.Equal("20", input.Text);
        }
        finally
        {
            host.Close();
        }
    }

    [Fact]
    public void ArrowsStepTheInputWithinItsLimits()
    {
        scaling s = Start(out Outerwin host);
        try
        {
            Field<TextBox>(s, "d_input1").Text = "4.00";
            s.d_inputButton_Click(Field<PictureBox>(s, "d_iup1"), EventArgs.Empty);
            Assert.Equal("4.01", Field<TextBox>(s, "d_input1").Text);
            Field<TextBox>(s, "d_input2").Text = "20.00";
            // 20.00 is at the top of the range, so the up arrow leaves it unchanged, while 4.00
            // steps up by 0.01.
            s.d_inputButton_Click(Field<PictureBox>(s, "d_iup2"), EventArgs.Empty);
            Assert.Equal("20.00", Field<TextBox>(s, "d_input2").Text);
        }
        finally
        {
            host.Close();
        }
    }
}
