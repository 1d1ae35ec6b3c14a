/*
 * Drives the analogue alarm part's scaling form and its settings in vars through one shared MDI
 * host window. Forms are opened as children of that host, and their private handlers and controls
 * are reached by name through FormDriver's Call and Field. Each test checks one of three things:
 * the values stored after Next, the needle wedges coloured when a form reopens, or the 1024-byte
 * .cfg that vars.makefile writes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AnalogueAlarmPlugin;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;
using static FormDriver;

public class AnalogueAlarmTests
{
    /// <summary>
    /// Static, so every test in the class shares this window. Tests close the forms they open,
    /// which lets the restart test expect exactly one MDI child.
    /// </summary>
    static readonly Outerwin Host = new Outerwin();

    static AnalogueAlarmTests()
    {
        Host.Show();
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every one. Setting actionFlag
    /// to 1 selects the plain-opening mode described in globalclass.
    /// </summary>
    public AnalogueAlarmTests()
    {
        globalclass.globalvars.Clear();
        vars.Initialize();
        globalclass.actionFlag = 1;
    }

    static scaling OpenScaling()
    {
        var form = new scaling { MdiParent = Host };
        form.Show();
        return form;
    }

    /// <summary>
    /// The search includes nested controls and takes the first match. A wedge marks the needle by
    /// having vars.PointerCol as its BackColor.
    /// </summary>
    static Color Wedge(scaling f, string name) => f.Controls.Find(name, true)[0].BackColor;

    [Fact]
    public void StartOpensScalingAndNextStoresTypedInputsAndNeedlePositions()
    {
        // LoadPart adds the part's slots itself, so the list is emptied first. The count of 44
        // then shows that exactly one set was added.
        globalclass.globalvars.Clear();
        Host.LoadPart(typeof(scaling).Assembly.Location);
        var form = (scaling)Host.allforms[0];
        Assert.Equal(44, globalclass.globalvars.Count);
        Field<TextBox>(form, "a_input1").Text = "2.5";
        Field<TextBox>(form, "a_input2").Text = "7.5";
        // Three up-clicks on needle 1 and two down-clicks on needle 2 leave the stored positions
        // at 4 and 19.
        for (int i = 0; i < 3; i++) Call(form, "a_mup1_Click");
        for (int i = 0; i < 2; i++) Call(form, "a_mdown2_Click");
        Call(form, "nextoff_Click");
        Assert.Equal("2.50", vars.Min_Input);
        Assert.Equal("7.50", vars.Max_Input);
        Assert.Equal("4", vars.MinCalVal);
        Assert.Equal("19", vars.MaxCalVal);
        form.Close();
    }

    [Fact]
    public void SavedInputsAndPercentPositionsAreShownAgain()
    {
        // A saved position given as a percentage is turned back into a wedge number: 50% becomes
        // "11", the middle of the 21 wedges.
        vars.Min_Input = "3.25";
        vars.Max_Input = "6";
        vars.MinCalVal = "50%";
        scaling form = OpenScaling();
        Assert.Equal("3.25", Field<TextBox>(form, "a_input1").Text);
        Assert.Equal("6.00", Field<TextBox>(form, "a_input2").Text);
        Assert.Equal("11", vars.MinCalVal);
        Assert.Equal(vars.PointerCol, Wedge(form, "point11"));
        Assert.Equal(vars.PointerCol, Wedge(form, "point2_21"));
        Assert.NotEqual(vars.PointerCol, Wedge(form, "point1"));
        form.Close();
    }

    [Fact]
    public void ArrowsStepTheInputAndStopAtTheLimit()
    {
        scaling form = OpenScaling();
        Field<TextBox>(form, "a_input1").Text = "2.50";
        // The up arrow steps input 1 by 0.01 (2.50 to 2.51), while input 2 stays at 10.00, the
        // limit named in the test.
        Call(form, "a_inputButton_Click", Field<PictureBox>(form, "a_iup1"));
        Assert.Equal("2.51", Field<TextBox>(form, "a_input1").Text);
        Call(form, "a_inputButton_Click", Field<PictureBox>(form, "a_iup2"));
        Assert.Equal("10.00", Field<TextBox>(form, "a_input2").Text);
        form.Close();
    }

    // Paths are joined with "\\" as the part joins them (summary.getfpath2 splits there).
    static string Folder() => Path.Combine(Path.GetTempPath(), "AnalogueAlarmTests");

    /// <summary>
    /// Positions 1 to 21 map to 0% to 100% in steps of 5%. So 19 gives (19-1)×5 = 90% and 4 gives
    /// (4-1)×5 = 15%. With no alarm or splash set, no Alm or Flash line and no .agd file is
    /// written.
    /// </summary>
    [Fact]
    public void MakefileWritesTheCfgWithoutUnsetAlarmsOrSplash()
    {
        vars.Min_Input = "2.5";
        vars.Max_Input = "7.5";
        vars.MinCalVal = "4";
        vars.MaxCalVal = "19";
        vars.sec1Col = Color.Blue;
        string cfg = Folder() + "\\Meter.cfg";
        Assert.True(vars.makefile(cfg));
        byte[] bytes = File.ReadAllBytes(cfg);
        Assert.Equal(1024, bytes.Length);
        string text = Encoding.ASCII.GetString(bytes);
        Assert.StartsWith("#Plugin AnalogueAlarmPlugin analoguealarm.xml\r\nVers_usr 1.0\r\n", text);
        Assert.Contains("File_usr Meter.cfg\r\nType1 analogue\r\nCal1Hi 7.5 90%\r\nCal1Lo 2.5 15%\r\n", text);
        // A blue first sector is written as 001f, the 5-6-5 form of pure blue.
        Assert.Contains("A1col 001f f800 f800 ", text);
        Assert.Contains("K1col 0000\r\nP1col ffff\r\nBLper 100\r\n", text);
        Assert.DoesNotContain("Alm", text);
        Assert.DoesNotContain("Flash", text);
        Assert.False(File.Exists(Folder() + "\\meter.agd"));
    }

    [Fact]
    public void MakefileWritesSetAlarmsAndCopiesTheSplash()
    {
        // Position 1 gives 0% and 21 gives 100%. The negative low alarm keeps its sign, both
        // alarms are written with two decimals, and SplashTime 2 appears as Flash 30.
        vars.MinCalVal = "1";
        vars.MaxCalVal = "21";
        vars.AlmHiOn = "8";
        vars.AlmHiIcon = 1;
        vars.AlmLoOn = "-1.5";
        vars.UseSplashScreen = true;
        vars.SplashTime = 2;
        Directory.CreateDirectory(globalclass.hostpath);
        File.WriteAllBytes(globalclass.temppath + "\\splash.bin", new byte[] { 1, 2, 3 });
        string cfg = Folder() + "\\Splash.cfg";
        Assert.True(vars.makefile(cfg));
        string text = File.ReadAllText(cfg);
        Assert.Contains("Cal1Hi 10 100%\r\nCal1Lo 0 0%\r\n", text);
        Assert.Contains("AlmHiOn 8.00\r\nAlmHi_Icon 1\r\nAlmLoOn -1.50\r\nFlash 30\r\n", text);
        // The splash .bin is copied from temppath to sit beside the .cfg, byte for byte.
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Folder() + "\\splash.bin"));
    }

    /// <summary>
    /// What Next stored is what the reopened form reads back. The typed 2.5 shows as 2.50, and
    /// after one up-click the needle sits on wedge point2.
    /// </summary>
    [Fact]
    public void RestartShowsTheEnteredInputAndNeedleAgain()
    {
        globalclass.globalvars.Clear();
        Host.LoadPart(typeof(scaling).Assembly.Location);
        Form first = Host.MdiChildren.Single();
        Field<TextBox>(first, "a_input1").Text = "2.5";
        Call(first, "a_mup1_Click");
        Call(first, "nextoff_Click");
        Host.Restart();
        var again = (scaling)Host.MdiChildren.Single();
        Assert.Equal("2.50", Field<TextBox>(again, "a_input1").Text);
        Assert.Equal(vars.PointerCol, Wedge(again, "point2"));
        Assert.Equal(44, globalclass.globalvars.Count);   // the start gave no second set of slots
        again.Close();
    }
}
