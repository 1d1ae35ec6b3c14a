/*
 * Walks the multi-digit part through its pages in an Outerwin host. The connect page sets the
 * screen count and the I2C address, colourmeter and textmeter each run once per screen, and then
 * come splash and summary. Each page's Next stores its values into the shared
 * globalclass.globalvars slots and into multidigit.tmp, and summary reads them back to write the
 * .cfg and to program the meter. Forms are driven by calling their handlers through reflection.
 * Current pumps messages first so that a newly opened page has replaced the old one before the
 * single child is taken.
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

public class MultiDigitalTests : IDisposable
{
    /// <summary>
    /// Computed once from the static temppath, so it names the file under whatever temppath holds
    /// when the class is first used.
    /// </summary>
    static readonly string TempFile = globalclass.temppath + "\\multidigit.tmp";
    readonly Outerwin host = new Outerwin();

    /// <summary>
    /// The text is set first so that the key handler judges the key against textBefore; OnKeyPress
    /// is protected, which is why it is reached by reflection.
    /// </summary>
    static void KeyPress(Control c, char key, string textBefore)
    {
        c.Text = textBefore;
        typeof(Control).GetMethod("OnKeyPress", Any).Invoke(c, new object[] { new KeyPressEventArgs(key) });
    }

    Form Current()
    {
        // Pumping lets a page opened by the last click replace the old one; with two children
        // still listed, Single would throw.
        Pump(50);
        return host.MdiChildren.Single();
    }

    public void Dispose()
    {
        host.ff = null;
        host.Close();
    }

    /// <summary>Starts the part in the host as Host.exe does; its first form is connectmeter.</summary>
    Form Start()
    {
        Launch<connectmeter>(host);
        return Current();
    }

    /// <summary>Two screens on I2C 3A; screen 1 red with label "Volts", screen 2 copies its colours.</summary>
    Form WalkToSplash()
    {
        Form connect = Start();
        Field<TextBox>(connect, "textbox_num_screen").Text = "2";
        Field<RadioButton>(connect, "radio_i2c").Checked = true;
        Field<TextBox>(connect, "textbox_i2c_value").Text = "3A";
        Call(connect, "nextoff_Click");
        Form colours = Current();
        Assert.IsType<colourmeter>(colours);
        // Picking the red swatch and then clicking the meter background makes screen 1's
        // background red.
        Call(colours, "col_Click", Field<PictureBox>(colours, "col_F800"), EventArgs.Empty);
        Call(colours, "set_backcolour", Field<Panel>(colours, "meterback"), EventArgs.Empty);
        // The first Next stores screen 1 and shows screen 2 on the same form, and copy then takes
        // screen 1's colours for it.
        Call(colours, "nextoff_Click");
        Call(colours, "copy_on_Click");
        Call(colours, "nextoff_Click");
        Form text = Current();
        Assert.IsType<textmeter>(text);
        Field<ComboBox>(text, "combo_label_1").Text = "Volts";
        // The text page also runs once per screen, so the second Next is what reaches the splash
        // page.
        Call(text, "nextoff_Click");
        Call(text, "nextoff_Click");
        Form splash = Current();
        Assert.IsType<splash>(splash);
        return splash;
    }

    [Fact]
    public void WalkStoresEveryScreenAndTheSummaryIsUncovered()
    {
        Call(WalkToSplash(), "nextoff_Click");
        Form sum = Current();
        Assert.IsType<summary>(sum);
        // Slot 0 holds the address, and each screen then takes ten slots, eight colours followed
        // by two labels, so screen 1 uses slots 1 to 10 and screen 2 uses 11 to 20.
        Assert.Equal("3A", globalclass.globalvars[0]);
        Assert.Equal(Color.Red.ToArgb(), ((Color)globalclass.globalvars[1]).ToArgb());
        // Slot 11 is screen 2's background, which is red because of the copy.
        Assert.Equal(Color.Red.ToArgb(), ((Color)globalclass.globalvars[11]).ToArgb());
        Assert.Equal("Volts", globalclass.globalvars[9]);
        Assert.Equal("Label 1", globalclass.globalvars[19]);   // an untyped label keeps the designer text
        // Slots 81 and 82 come after all the screen slots; slot 81 is the value later written as
        // BLper, and slot 82 is false because the splash was left off.
        Assert.Equal(100, globalclass.globalvars[81]);
        Assert.Equal(false, globalclass.globalvars[82]);
        // The captured meter picture is stored under its bare name inside temppath.
        Assert.Matches(@"^panel\d+\.bmp$", globalclass.meterimage);
        Assert.True(File.Exists(globalclass.temppath + "\\" + globalclass.meterimage));
        Assert.Equal("No", Field<Label>(sum, "splashon").Text);
        // After 700 ms, host.ff must either never have been set or already be disposed.
        Pump(700);
        Assert.True(host.ff == null || host.ff.IsDisposed);
    }

    [Fact]
    public void BackFromSplashKeepsEachScreensCapture()
    {
        Form splash = WalkToSplash();
        // Each screen's capture is one meter.image line, and its first 13 characters hold the key.
        string[] images = File.ReadAllLines(TempFile).Where(l => l.StartsWith("meter.image")).ToArray();
        Assert.Equal(new[] { "meter.image1=", "meter.image2=" }, images.Select(l => l.Substring(0, 13)));
        Call(splash, "backbutoff_Click");
        Form text = Current();
        Assert.IsType<textmeter>(text);
        Assert.Equal("Customise Text for screen 2", Field<Label>(text, "label1").Text);
        // Going back does not recapture, so the capture lines are unchanged.
        Assert.Equal(images, File.ReadAllLines(TempFile).Where(l => l.StartsWith("meter.image")));
    }

    [Fact]
    public void TypedEntriesOutsideTheRulesAreRefused()
    {
        Form connect = Start();
        TextBox screens = Field<TextBox>(connect, "textbox_num_screen");
        // The screen-count box refuses 9 by marking the key handled.
        var nine = new KeyPressEventArgs('9');
        typeof(Control).GetMethod("OnKeyPress", Any).Invoke(screens, new object[] { nine });
        Assert.True(nine.Handled);
        Field<RadioButton>(connect, "radio_i2c").Checked = true;
        TextBox address = Field<TextBox>(connect, "textbox_i2c_value");
        // After a refused key, the next Text change falls back to the text from before that key,
        // so 0F becomes 0 and FE becomes F.
        KeyPress(address, 'F', "0");
        address.Text = "0F";
        Assert.Equal("0", address.Text);
        KeyPress(address, 'E', "F");
        address.Text = "FE";
        Assert.Equal("F", address.Text);

        screens.Text = "1";
        Call(connect, "nextoff_Click");
        // With one screen, a single Next on the colour page reaches the text page.
        Call(Current(), "nextoff_Click");
        Form text = Current();
        ComboBox label = Field<ComboBox>(text, "combo_label_1");
        // The label takes no third W, so the ten-W text falls back to WW and the preview label
        // shows the same.
        KeyPress(label, 'W', "WW");
        label.Text = "WWWWWWWWWW";
        Assert.Equal("WW", label.Text);
        Assert.Equal("WW", Field<Label>(text, "label_1").Text);
    }

    [Fact]
    public void NextWithTheScreenCountClearedStaysOnTheConnectPage()
    {
        Form connect = Start();
        Field<TextBox>(connect, "textbox_num_screen").Text = "";
        Call(connect, "nextoff_Click");
        // With an empty screen count, the same connect instance stays the current child.
        Assert.Same(connect, Current());
    }

    /// <summary>Slots and temp file as the walk leaves them for two screens, splash on for 3 s.</summary>
    summary Summary()
    {
        // Builds the slots without walking the pages: the address, then ten slots per screen,
        // nulls in slots 21 to 80, and then 50, true and 2 in slots 81 to 83.
        globalclass.globalvars.Clear();
        globalclass.globalvars.Add("3A");
        for (int s = 0; s < 2; s++)
            globalclass.globalvars.AddRange(new object[] { s == 0 ? Color.Red : Color.Blue, Color.Yellow, Color.White, Color.Lime,
                Color.White, Color.Blue, Color.White, Color.Blue, "Volts", s == 0 ? "Amps" : "Hz" });
        for (int i = 21; i < 81; i++) globalclass.globalvars.Add(null);
        globalclass.globalvars.AddRange(new object[] { 50, true, 2 });
        globalclass.meterimage = "meter.bmp";
        // The temp file lists two screens, each with meter.bmp as its capture.
        File.WriteAllText(TempFile, "current.screen=1\nnum.screen=2\ngoto.previous=0\nmeter.image1=meter.bmp\nmeter.image2=meter.bmp\n");
        File.WriteAllBytes(globalclass.temppath + "\\splash.bin", new byte[] { 0x28, 0x58, 1, 2 });
        // Old meter-folder files and old firmware copies are removed, so the file checks below see
        // only what this summary sends.
        foreach (string old in Directory.GetFiles(Outerwin.MeterFolder).Concat(Directory.GetFiles(Outerwin.FirmwareFolder, "multidigit.*")))
            File.Delete(old);
        var form = new summary { MdiParent = host };
        host.Show();
        form.Show();
        return form;
    }

    [Fact]
    public void SavedConfigurationAndSplashAreProgrammed()
    {
        summary form = Summary();
        string folder = Path.Combine(Path.GetTempPath(), "multisave");
        Directory.CreateDirectory(folder);
        File.Delete(folder + "\\multi.bin");   // where makefile puts the splash beside the .cfg under Mono
        Field<TextBox>(form, "savedfile").Text = folder + "/multi.cfg";   // the file dialog's path under Mono
        // makefile writes the cfg named in savedfile and copies splash.bin beside it as multi.bin.
        Assert.True(form.makefile());
        Assert.True(File.Exists(folder + "\\multi.bin"));
        // With donesomething set to saved, program sends the saved multi.cfg instead of a config
        // file of its own.
        Field<TextBox>(form, "donesomething").Text = "saved";
        foreach (string name in new[] { "multidigit.hex", "multidigit.bin" })
            File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, name), "firmware");
        Call(form, "program_off_Click");

        string[] lines = CfgLines(Path.Combine(Outerwin.MeterFolder, "multi.cfg"));
        Assert.Equal("#Plugin 14 multidigit.xml", lines[0]);
        // In keys such as K1cl, Lbl12 and Lbl22, the first digit is the screen: screen 1's second
        // label is Amps and screen 2's is Hz. Red is written as f800 and yellow as ffe0, and slot
        // 81's 50 becomes BLper 50.
        foreach (string line in new[] { "File_usr multi.cfg", "Type1 Multidigital", "I2Caddr 3A", "K1cl f800", "D1cl ffe0",
            "Lbl12 Amps", "L22cl 07e0", "A2cl ffff 001f ffff 001f", "K2cl 001f", "Lbl22 Hz", "BLper 50", "Flash 30" })
            Assert.Contains(line, lines);
        // The splash bytes reach the meter folder unchanged, under the cfg's name.
        Assert.Equal(new byte[] { 0x28, 0x58, 1, 2 }, File.ReadAllBytes(Path.Combine(Outerwin.MeterFolder, "multi.bin")));
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "multidigit.hex")));
    }

    [Fact]
    public void ProgramWithoutSaveNeedsTheFirmwareThenSendsAndDropsItsOwnFile()
    {
        summary form = Summary();
        // Without a save, program writes its own config file, where Lbl21 carries screen 2's first
        // label from slot 19.
        string cfg = ProgramNeedingFirmware(form, "multidigit");
        Assert.Contains("Lbl21 Volts", File.ReadAllText(cfg));
        Assert.Single(Directory.GetFiles(Outerwin.MeterFolder, "config*.bin"));
        Assert.Equal("sent", Field<TextBox>(form, "donesomething").Text);
        // Nothing was saved, so savedfile stays empty after the send.
        Assert.Equal("", Field<TextBox>(form, "savedfile").Text);
    }

    [Fact]
    public void SplashPictureBecomesTheMeterFileInRgb565()
    {
        string bmp = globalclass.temppath + "\\splash_meter.bmp";
        SolidBmp(bmp, Color.Yellow);
        var form = new splash();
        // convert565 turns the solid yellow bitmap into RGB565, and makestring then writes
        // splash.bin from it.
        Assert.True(form.convert565(bmp));
        Assert.True(form.makestring(globalclass.temppath + "\\splash_meter.agd"));
        byte[] bin = File.ReadAllBytes(globalclass.temppath + "\\splash.bin");
        Assert.Equal(153640, bin.Length);
        Assert.Equal(new byte[] { 0x28, 0x58, 0x02, 0x00 }, bin.Take(4));
        // Pixel data starts at byte 40; yellow is FFE0 in RGB565, written high byte first.
        Assert.Equal(new byte[] { 0xFF, 0xE0, 0xFF, 0xE0 }, bin.Skip(40).Take(4));
        form.Dispose();
    }

    [Fact]
    public void SplashMeterFileKeepsTheLastPixel()
    {
        var form = new splash();
        // White is FFFF, so these two closing bytes show that the last pixel was written too.
        Assert.Equal(new byte[] { 0xFF, 0xFF }, WhiteSplashLastBytes(form));
        form.Dispose();
    }

    [Fact]
    public void RestartShowsTheEnteredAddressAndWalksToTheSummary()
    {
        Call(WalkToSplash(), "nextoff_Click");
        Field<TextBox>(Current(), "savedfile").Text = "/saved/multi.cfg";
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("3A", Field<TextBox>(again, "textbox_i2c_value").Text);
        // AwaitReplayEnd lets the restart replay carry on past the connect page to the summary.
        AwaitReplayEnd();
        Assert.Equal("/saved/multi.cfg", Field<TextBox>(Current(), "savedfile").Text);   // the summary keeps the saved file
        Assert.Equal("Volts", globalclass.globalvars[9]);
    }
}
