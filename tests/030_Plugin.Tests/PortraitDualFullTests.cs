/*
 * Walks the portrait dual full part through colourmeter and textmeter, each run once per channel
 * on the same form, and on into summary, which writes the .cfg and programs the meter. Each
 * channel owns 227 colour slots, starting at 0 and at 227: seven page values followed by 220 bar
 * colours. The texts follow at 454, the scale triples at 460, and then the backlight, the splash
 * flag and one last value. The Summary helper builds those slots directly, so save and program can
 * be checked without walking the pages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using Plugin;
using Xunit;
using static FormDriver;

public class PortraitDualFullTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    /// <summary>
    /// This Click is used in place of FormDriver's and sends the form as sender unless a control is
    /// given.
    /// </summary>
    static void Click(object form, string method, object sender = null)
    {
        Call(form, method, sender ?? form, EventArgs.Empty);
    }

    Form Current => host.MdiChildren.Single(f => !f.IsDisposed);

    /// <summary>Starts the part as Host.exe does: colourmeter on channel 1.</summary>
    Form Start() => Launch<colourmeter>(host, true);

    /// <summary>
    /// A meterback target gets the background colour; any other name is a control inside meterback
    /// and gets the text colour.
    /// </summary>
    static void Pick(Form colours, string swatch, string target)
    {
        Click(colours, "col_Click", Field<PictureBox>(colours, swatch));
        Control meter = Field<Panel>(colours, "meterback");
        Control c = target == "meterback" ? meter : meter.Controls[target];
        Click(colours, target == "meterback" ? "set_backcolour" : "set_textcolour", c);
    }

    /// <summary>
    /// Fills the header and both scale ends on the text page for whichever channel it is showing.
    /// </summary>
    static void Type(Form text, string header, string s0, string s100)
    {
        Field<ComboBox>(text, "combo_header").Text = header;
        Field<TextBox>(text, "textbox_scale0").Text = s0;
        Field<TextBox>(text, "textbox_scale100").Text = s100;
    }

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    [Fact]
    public void ColoursThenTextsForBothChannelsReachTheSlotsAndTheSummary()
    {
        Form colours = Start();
        Pick(colours, "col_F800", "meterback");
        Pick(colours, "col_001F", "label_digit_value");
        Click(colours, "select_button_Click", Field<PictureBox>(colours, "pic_green_button"));
        Click(colours, "nextoff_Click");
        // Next stores channel 1 and shows channel 2 on the same form; the label writes & as &&,
        // hence the Replace.
        Assert.Equal("Colour & Appearance (Channel 2)", Field<Label>(colours, "label1").Text.Replace("&&", "&"));
        Pick(colours, "col_07E0", "meterback");
        Click(colours, "nextoff_Click");
        // Slot 0 is the background, 2 the digit colour, 6 the green button's 1 and 7 the first bar
        // colour, still the default maroon; slot 227 starts channel 2 with its background.
        Assert.Equal(Color.Red, globalclass.globalvars[0]);
        Assert.Equal(Color.Blue, globalclass.globalvars[2]);
        Assert.Equal("1", globalclass.globalvars[6]);
        Assert.Equal(Color.Maroon.ToArgb(), ((Color)globalclass.globalvars[7]).ToArgb());
        Assert.Equal(Color.LimeGreen, globalclass.globalvars[227]);

        Form text = Current;
        Assert.IsType<textmeter>(text);
        Type(text, "Flow", "0 l/m", "50");
        Click(text, "nextoff_Click");
        Type(text, "Temp", "0 C", "99 C");
        Click(text, "nextoff_Click");
        // The text page stores header, scale 0 and scale 100 for each channel in turn.
        Assert.Equal(new object[] { "Flow", "0 l/m", "50", "Temp", "0 C", "99 C" }, globalclass.globalvars.GetRange(454, 6).ToArray());

        Form sum = Current;
        Assert.IsType<summary>(sum);
        // Each line is key=image name, one capture per channel.
        string[] shots = File.ReadAllLines(globalclass.temppath + "\\portraitdualfull.tmp").Select(l => l.Split('=')[1]).ToArray();
        Assert.Equal(2, shots.Length);
        using (var shot = Image.FromFile(globalclass.temppath + "\\" + shots[1]))
            Assert.Equal(Field<Panel>(text, "meterback").Width, shot.Width);
        // The summary shows channel 1's scale, which was never changed here.
        Assert.StartsWith("Ch 1 : 0% && 0.00 @ 0.00V d.c. && 100% && 100.00 @ 10.00V d.c.", Field<Label>(sum, "scalesumm").Text);
        // The summary lifts the host's loading cover half a second after it is shown.
        Pump(1000);
        Assert.True(host.ff.IsDisposed);
    }

    [Fact]
    public void BackFromTextsReopensColoursOnChannelTwoAndBackThereSavesIt()
    {
        Click(Start(), "nextoff_Click");
        Click(Current, "nextoff_Click");
        Click(Current, "backbutoff_Click");
        Form colours = Current;
        Assert.IsType<colourmeter>(colours);
        // DoEvents lets the page show its channel 2 title before it is read.
        for (int i = 0; i < 10; i++) Application.DoEvents();
        Assert.Contains("Channel 2", Field<Label>(colours, "label1").Text);
        Pick(colours, "col_FFE0", "meterback");
        // Back on channel 2 first stores its background in slot 227 and then shows channel 1.
        Click(colours, "backbutoff_Click");
        Assert.Contains("Channel 1", Field<Label>(colours, "label1").Text);
        Assert.Equal(Color.Yellow, globalclass.globalvars[227]);
    }

    [Fact]
    public void UndoAndResetGiveBackTheColours()
    {
        Form colours = Start();
        Panel meter = Field<Panel>(colours, "meterback");
        Pick(colours, "col_F800", "meterback");
        Pick(colours, "col_07E0", "meterback");
        Click(colours, "undo_off_Click");
        // Undo takes back only the last pick, the green one, which leaves red.
        Assert.Equal(Color.Red.ToArgb(), meter.BackColor.ToArgb());
        Click(colours, "reset_on_Click");
        Assert.Equal(Color.Black.ToArgb(), meter.BackColor.ToArgb());
    }

    [Fact]
    public void UndoOfABarChangeKeepsTheLabelColourChosenBefore()
    {
        Form colours = Start();
        Control meter = Field<Panel>(colours, "meterback");
        Pick(colours, "col_F800", "label_header");
        Click(colours, "col_Click", Field<PictureBox>(colours, "col_001F"));
        // set_levelcolourmin applies the selected blue to level1.
        Click(colours, "set_levelcolourmin", meter.Controls["level1"]);
        Click(colours, "undo_off_Click");
        Assert.Equal(Color.Red.ToArgb(), meter.Controls["label_header"].ForeColor.ToArgb());
        // Undo takes back only the bar change, so level1 returns to its default maroon.
        Assert.Equal(Color.Maroon.ToArgb(), meter.Controls["level1"].BackColor.ToArgb());
    }

    [Fact]
    public void TextTooWideForThePreviewIsRefused()
    {
        Click(Start(), "nextoff_Click");
        Click(Current, "nextoff_Click");
        Form text = Current;
        var box = Field<TextBox>(text, "textbox_scale100");
        box.Text = "99";
        box.SelectionStart = 2;
        // The W key and then a twenty-W insert are both refused, so the box and its preview keep
        // 99.
        Call(text, "text_keypress", box, new KeyPressEventArgs('W'));
        box.SelectedText = new string('W', 20);
        Assert.Equal("99", Field<Label>(text, "label_scale100").Text);
        Assert.Equal("99", box.Text);
    }

    /// <summary>The summary as the earlier pages leave it: both channels' colours, texts and captures.</summary>
    summary Summary(bool splash)
    {
        globalclass.globalvars.Clear();
        for (int ch = 0; ch < 2; ch++)
        {
            // For each channel, the seventh value is the bar type, so channel 2's 4 is later
            // written as B2Type 4.
            globalclass.globalvars.AddRange(new object[] { Color.Black, Color.White, Color.Red, Color.Lime, Color.White, Color.White, ch == 0 ? "2" : "4" });
            // There are 220 bar colours, 110 blue then 110 yellow, which come out as the B1col
            // list.
            for (int i = 0; i < 220; i++) globalclass.globalvars.Add(i < 110 ? Color.Blue : Color.Yellow);
        }
        // Texts come first, then two volt, value and percent triples per channel, then 60 for
        // BLper, the splash flag and 2.
        globalclass.globalvars.AddRange(new object[] { "Flow", "0", "50", "Temp", "0", "99",
            "10.00", "500", "100%", "1.00", "0", "0%", "0.00", "-20", "0%", "5.00", "80", "75%", 60, splash, 2 });
        File.WriteAllLines(globalclass.temppath + "\\portraitdualfull.tmp", new[] { "meter.image1=meter.bmp", "meter.image2=meter.bmp" });
        host.Show();
        return (summary)host.openChildForm(new summary { MdiParent = host }, false);
    }

    [Fact]
    public void SaveWritesThe4096ByteCfgWithTheHigherPercentOnHiAndTheSplashBeside()
    {
        summary sum = Summary(true);
        File.WriteAllBytes(globalclass.temppath + "\\splash.bin", new byte[] { 1, 2, 3 });
        string dir = Path.Combine(Path.GetTempPath(), "save030");
        Directory.CreateDirectory(dir);
        File.Delete(dir + "\\dual.bin");
        // A file dialog's path under Mono, with "/".
        Field<TextBox>(sum, "savedfile").Text = dir + "/Dual.cfg";
        Assert.True(sum.makefile());

        string[] lines = CfgLines(Path.Combine(dir, "Dual.cfg"), 4096);
        Assert.Equal("#Plugin 31 portraitdualfull.xml", lines[0]);
        Assert.Contains("File_usr Dual.cfg", lines);
        // Channel 2's triples are stored as 0.00 -20 0% and then 5.00 80 75%; the one with the
        // higher percent, 75%, goes on Cal2Hi even though it is stored second.
        Assert.Contains("Cal1Hi 10.00 500 100%", lines);
        Assert.Contains("Cal1Lo 1.00 0 0%", lines);
        Assert.Contains("Cal2Hi 5.00 80 75%", lines);
        Assert.Contains("Cal2Lo 0.00 -20 0%", lines);
        Assert.Contains("Scale2_100 99", lines);
        Assert.Contains("D1col f800", lines);
        Assert.Contains("B2Type 4", lines);
        // Each bar colour is written in RGB565 hex, 001f for blue and ffe0 for yellow, and the
        // list ends with #.
        Assert.Contains("B1col " + string.Join(" ", Enumerable.Repeat("001f", 110).Concat(Enumerable.Repeat("ffe0", 110))) + " #", lines);
        Assert.Contains("BLper 60", lines);
        Assert.Contains("Flash 30", lines);
        // Beside the .cfg under the name the meter stand-in looks for; the temporary .agd is gone.
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(dir + "\\dual.bin"));
        Assert.False(File.Exists(dir + "\\dual.agd"));
    }

    [Fact]
    public void ProgramNeedsTheFirmwareThenSendsItAndAGeneratedCfg()
    {
        summary sum = Summary(false);
        foreach (string old in Directory.GetFiles(Outerwin.MeterFolder).Concat(Directory.GetFiles(Outerwin.FirmwareFolder, "portraitdualfull.*")))
            File.Delete(old);
        Click(sum, "program_off_Click");
        // Without the firmware files nothing reaches the meter folder.
        Assert.Empty(Directory.GetFiles(Outerwin.MeterFolder));

        foreach (string name in new[] { "portraitdualfull.hex", "portraitdualfull.bin" })
            File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, name), "firmware");
        Click(sum, "program_off_Click");
        // With the firmware in place, program generates its own config*.cfg, where channel 2's
        // header Temp appears as Label2.
        string cfg = Directory.GetFiles(Outerwin.MeterFolder, "config*.cfg").Single();
        Assert.Contains("Label2 Temp", File.ReadAllText(cfg));
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "portraitdualfull.hex")));
        Assert.Equal("sent", Field<TextBox>(sum, "donesomething").Text);
        Assert.Equal("", Field<TextBox>(sum, "savedfile").Text);
        // The generated cfg is not left in the save folder, and savedfile stays empty.
        Assert.Empty(Directory.GetFiles(globalclass.savepath, "config*.cfg"));
    }

    [Fact]
    public void RestartShowsTheChosenColourAndEndsOnTheSummary()
    {
        Form colours = Start();
        Pick(colours, "col_F800", "meterback");
        Click(colours, "nextoff_Click");
        // Two Nexts pass both channels of the colour page, and two more pass both channels of the
        // text page.
        Click(colours, "nextoff_Click");
        Form texts = Current;
        Click(texts, "nextoff_Click");
        Click(texts, "nextoff_Click");
        Field<TextBox>(Current, "savedfile").Text = "/saved/dual.cfg";
        host.Restart();
        Assert.Equal(Color.Red.ToArgb(), Field<Panel>(Current, "meterback").BackColor.ToArgb());
        AwaitReplayEnd();
        Assert.Equal("/saved/dual.cfg", Field<TextBox>(Current, "savedfile").Text);   // the summary keeps the saved file
        Assert.Equal(0, globalclass.actionFlag);
    }
}
