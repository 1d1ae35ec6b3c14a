/*
 * These tests cover the dual bar graph alarm part. The host's Next leads from scaling (top bar,
 * then bottom bar) to units, alarms (top, then bottom), alarmselect and splash. The same scaling
 * and alarms classes serve both bars, and their meteron box shows "1" or "2". Each Next writes its
 * page into fixed ranges of the 122 globalvars slots. Start resets the static page counter and
 * advances page by page. The tests also cover key filtering, colour choice, the pin logic, the
 * splash image, and the replay done by Restart.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DualBarGraphAlarmPlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using static FormDriver;

public class DualBarGraphAlarmTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    static void Next(Form form)
    {
        // units moves on through nexton_Click, and every other page through nextoff_Click. The
        // form itself is passed as the sender.
        Call(form, form is units ? "nexton_Click" : "nextoff_Click", form, EventArgs.Empty);
    }

    /// <summary>
    /// Single also asserts that exactly one page is open.
    /// </summary>
    Form Current => host.MdiChildren.Single();

    /// <summary>Starts the part as Host.exe does, then walks on by the host's own Next to the given page.</summary>
    Form Start(int page = 0)
    {
        // formOn is static, so a page count left by an earlier test would otherwise make the walk
        // start in the wrong place.
        globalclass.formOn = 0;
        Launch<scaling>(host);
        for (int i = 0; i < page; i++) Assert.True(host.showNextForm());
        return Current;
    }

    public void Dispose()
    {
        host.Close();
    }

    [Fact]
    public void ScalingPagesStoreTheTopThenTheBottomBar()
    {
        Form top = Start();
        Assert.Equal(122, globalclass.globalvars.Count);
        Assert.Equal("1", Field<TextBox>(top, "meteron").Text);
        Field<TextBox>(top, "b_voltage1").Text = "1.50";
        Field<TextBox>(top, "b_voltage2").Text = "8.25";
        // Worked example: three d_dup1 clicks take the first count from 1 to 4 (slot 99). The
        // second count stays at 41, and on the bottom page two d_ddown2 clicks take it to 39.
        for (int i = 0; i < 3; i++) Call(top, "d_dup1_Click", top, EventArgs.Empty);
        Next(top);
        // Slots 97 to 100 hold the top bar. The bottom bar fills 101 to 104 and keeps its default
        // second voltage of "10.00".
        Assert.Equal(new object[] { "1.50", "8.25", "4", "41" }, globalclass.globalvars.GetRange(97, 4).ToArray());

        Form bottom = Current;
        Assert.IsType<scaling>(bottom);
        Assert.Equal("2", Field<TextBox>(bottom, "meteron").Text);
        Field<TextBox>(bottom, "b_voltage1").Text = "2.00";
        for (int i = 0; i < 2; i++) Call(bottom, "d_ddown2_Click", bottom, EventArgs.Empty);
        Next(bottom);
        Assert.Equal(new object[] { "2.00", "10.00", "1", "39" }, globalclass.globalvars.GetRange(101, 4).ToArray());
        // Storing the bottom bar must leave the top bar's voltages untouched.
        Assert.Equal(new object[] { "1.50", "8.25" }, globalclass.globalvars.GetRange(97, 2).ToArray());
        Assert.IsType<units>(Current);
    }

    [Fact]
    public void VoltageBoxRefusesLettersAndASecondPoint()
    {
        var box = Field<TextBox>(Start(), "b_voltage1");
        box.Text = "1.5";
        // The caret sits after "1.5", so the letter and the second point are judged at the end of
        // the text.
        box.SelectionStart = 3;
        foreach (char c in "x.")
        {
            var press = new KeyPressEventArgs(c);
            Call(Current, "textBox_KeyPress", box, press);
            Assert.True(press.Handled);
        }
        var digit = new KeyPressEventArgs('0');
        Call(Current, "textBox_KeyPress", box, digit);
        Assert.False(digit.Handled);
    }

    [Fact]
    public void ClearedVoltageBoxesTakeTheArrowsAndLeave()
    {
        Form form = Start();
        foreach (string n in new[] { "1", "2" })
        {
            var box = Field<TextBox>(form, "b_voltage" + n);
            box.Text = "";
            foreach (string handler in new[] { "d_vup", "d_vdown", "d_voltage" })
                Call(form, handler + n + (handler == "d_voltage" ? "_Leave" : "_Click"), box);
            Assert.Equal("", box.Text);
        }
    }

    [Fact]
    public void AMinusAfterTheSignIsRefusedAndALoneMinusIsCleared()
    {
        // Page 3 is the top alarms page: pages 0 and 1 are scaling, and page 2 is units.
        Form alarms = Start(3);
        var box = Field<TextBox>(alarms, "textboxMaxAlarm");
        box.Text = "-12";
        // Selecting "12" leaves the caret just after the sign, where a second '-' is refused. Here
        // a lone '-' is cleared on leave.
        box.Select(1, 2);
        var press = new KeyPressEventArgs('-');
        Call(alarms, "textBox_KeyPress", box, press);
        Assert.True(press.Handled);

        box.Text = "-";
        Call(alarms, "textBoxVal_Leave", box);
        Assert.Equal("", box.Text);
    }

    [Fact]
    public void ABackgroundColourThatASegmentUsesGivesAnotherBackColour()
    {
        Start();
        foreach (Form form in new Form[] { new alarms(), new alarmselect() })
        {
            // The b_sec1 segment is set to black, the colour asked for, so backcolorval has to
            // come back with another colour.
            Field<Panel>(form, "meter1back").Controls["b_sec1"].BackColor = Color.FromArgb(0, 0, 0);
            Color pick = Color.Black;
            // The search runs on a background thread and Join is given five seconds, so a search
            // that never ends fails the test instead of hanging it. The background flag keeps a
            // stuck thread from holding the process open.
            var search = new System.Threading.Thread(() => pick = (Color)Call(form, "backcolorval", Color.Black)) { IsBackground = true };
            search.Start();
            Assert.True(search.Join(5000));
            Assert.NotEqual(Color.Black.ToArgb(), pick.ToArgb());
            form.Dispose();
        }
    }

    [Fact]
    public void UnitsStoresTheSixLabelTexts()
    {
        Form form = Start(2);
        string[] boxes = { "b_minscale", "b_midscale", "b_maxscale", "b2_minscale", "b2_midscale", "b2_maxscale" };
        string[] texts = { "Lo", "Flow", "Hi", "0", "Level", "99" };
        for (int i = 0; i < 6; i++) Field<Control>(form, boxes[i]).Text = texts[i];
        Next(form);
        // Slots 91 to 96 take the six texts in the order of the boxes.
        Assert.Equal(texts, globalclass.globalvars.GetRange(91, 6).ToArray());
        Assert.IsType<alarms>(Current);
    }

    [Fact]
    public void AlarmsPagesStoreTheTopThenTheBottomBar()
    {
        Form top = Start(3);
        Assert.Equal("1", Field<TextBox>(top, "meteron").Text);
        Field<CheckBox>(top, "alarm1").Checked = true;
        Field<TextBox>(top, "textboxMaxAlarm").Text = "85";
        Call(top, "AlmHiIcon_Click", Field<PictureBox>(top, "blue1"), EventArgs.Empty);
        Field<CheckBox>(top, "holdCheckBoxHi").Checked = true;
        Next(top);
        // Slots 105 to 110 hold the top bar's alarms. "85" is stored as "85.00", icon 3 comes from
        // blue1, and hold is 1. The unused low alarm is stored as null, -1, -1.
        Assert.Equal(new object[] { "85.00", 3, 1, null, -1, -1 }, globalclass.globalvars.GetRange(105, 6).ToArray());

        Form bottom = Current;
        Assert.Equal("2", Field<TextBox>(bottom, "meteron").Text);
        Field<CheckBox>(bottom, "alarm2").Checked = true;
        Field<TextBox>(bottom, "textboxMinAlarm").Text = "20";
        Next(bottom);
        // The bottom bar uses slots 111 to 116, and only its low alarm is set: "20.00" with icon 1
        // and hold 0.
        Assert.Equal(new object[] { null, -1, -1, "20.00", 1, 0 }, globalclass.globalvars.GetRange(111, 6).ToArray());
        Assert.IsType<alarmselect>(Current);
    }

    [Fact]
    public void BackReopensTheTopAlarmsWithBothAlarmsAndPercentCalibration()
    {
        // The test starts on the bottom alarms page, so showPrevForm reopens the top alarms from
        // the values set here.
        Start(4);
        vars.TopMinCalVal = "0%";
        vars.TopMaxCalVal = "100%";
        vars.AlmTopHiOn = "85.00";
        vars.AlmTopHiIcon = 2;
        vars.AlmTopLoOn = "20.00";
        vars.AlmTopLoIcon = 4;
        Assert.True(host.showPrevForm());
        Form form = Current;
        Assert.Equal("1", Field<TextBox>(form, "meteron").Text);
        Assert.True(Field<CheckBox>(form, "alarm1").Checked && Field<CheckBox>(form, "alarm2").Checked);
        Assert.Equal("20.00", Field<TextBox>(form, "textboxMinAlarm").Text);
        // Reopening the page replaces the percent calibration: TopMaxCalVal becomes "41", and the
        // high-alarm label shows a 10.00 V maximum.
        Assert.Equal("41", vars.TopMaxCalVal);
        Assert.Equal("Max: 10.00V", Field<Label>(form, "hiAlarmTempLabel").Text);
    }

    [Fact]
    public void PinSelectionStoresEachOutputsAlarms()
    {
        Start();
        vars.AlmTopHiOn = "85.00";
        vars.AlmTopHiIcon = 1;
        vars.AlmBotHiOn = "70.00";
        vars.AlmBotHiIcon = 3;
        // Five Next steps lead past both scaling pages, units and both alarm pages. Alarms exist
        // here, so the walk stops on alarmselect.
        host.showNextForm();
        host.showNextForm();
        host.showNextForm();
        host.showNextForm();
        host.showNextForm();
        Form form = Current;
        Assert.IsType<alarmselect>(form);
        // Output 1 is a logical OR of both high alarms, giving "TopHiORBotHi". Output 2 is a
        // single output with only BotHi checked, giving "BotHi".
        Field<RadioButton>(form, "radioButtonLogicalOr1").Checked = true;
        Field<CheckBox>(form, "AlmTopHiCheckBox1").Checked = true;
        Field<CheckBox>(form, "AlmBotHiCheckBox1").Checked = true;
        Field<RadioButton>(form, "radioButtonSingleOutput2").Checked = true;
        foreach (string box in new[] { "AlmTopHiCheckBox2", "AlmBotHiCheckBox2" })
            Field<CheckBox>(form, box).Checked = box == "AlmBotHiCheckBox2";
        Next(form);
        Assert.Equal("TopHiORBotHi", vars.Alm1Pin);
        Assert.Equal("BotHi", vars.Alm2Pin);
        Assert.IsType<splash>(Current);
    }

    [Fact]
    public void WithNoAlarmsPinSelectionIsSkipped()
    {
        Start(5);
        // With no alarm set, page 5 is splash rather than alarmselect, and Alm1Pin stays empty.
        Assert.False(alarmselect.alarmsExist);
        Assert.IsType<splash>(Current);
        Assert.Equal("", vars.Alm1Pin);
    }

    [Fact]
    public void SplashStoresItsSettingsAndItsTimerTicksOnce()
    {
        Form form = Start();
        host.openChildForm(form = new splash(), false);
        var timer = Field<Timer>(form, "timer1");
        // A single tick must switch the timer off.
        Call(form, "timer1_Tick", form, EventArgs.Empty);
        Assert.False(timer.Enabled);

        Field<CheckBox>(form, "usesplash").Checked = true;
        Field<ComboBox>(form, "displayfor").SelectedIndex = 4;
        Field<TrackBar>(form, "track_bright").Value = 10;
        Call(form, "track_bright_Scroll", form, EventArgs.Empty);
        Field<PictureBox>(form, "logo").ImageLocation = globalclass.temppath + "\\" + globalclass.meterimage;
        Next(form);
        // Slots 119 to 121 take 50 from the brightness track set to 10, then true for the splash
        // being used, then the index 4 of the display time.
        Assert.Equal(new object[] { 50, true, 4 }, globalclass.globalvars.GetRange(119, 3).ToArray());
    }

    [Fact]
    public void SplashImageBecomesTheMetersPixelFile()
    {
        string bmp = globalclass.temppath + "\\splash_meter.bmp";
        SolidBmp(bmp, Color.Red);
        var form = new splash();
        // convert565 and makestring together leave splash.bin in temppath. Its 153640 bytes are
        // checked, and the two bytes after the first 40 must be F8 00, which is pure red in the
        // 5-6-5 pixel form.
        Assert.True(form.convert565(bmp));
        Assert.True(form.makestring(globalclass.temppath + "\\splash_meter.agd"));
        byte[] bin = File.ReadAllBytes(globalclass.temppath + "\\splash.bin");
        Assert.Equal(153640, bin.Length);
        Assert.Equal(new byte[] { 0xF8, 0x00 }, bin.Skip(40).Take(2));
    }

    [Fact]
    public void AWhiteSplashKeepsItsLastPixelWhite()
    {
        Assert.Equal(new byte[] { 0xFF, 0xFF }, WhiteSplashLastBytes(new splash()));
    }

    [Fact]
    public void RestartShowsTheTopVoltageAgainAndEndsOnSplash()
    {
        Form top = Start();
        Field<TextBox>(top, "b_voltage1").Text = "1.50";
        Next(top);
        host.Restart();
        // Restart replays the stored walk. The first page must show the top voltage again, and
        // once the replay ends, splash is open and no cover remains.
        Assert.Equal("1.50", Field<TextBox>(Current, "b_voltage1").Text);
        AwaitReplayEnd();
        Assert.IsType<splash>(Current);
        Assert.Null(host.ff);
    }
}
