/*
 * Checks vars.makefile of the DigitalbgAlarm420mA part: the .cfg it writes from the static vars,
 * how default and set scaling come out, the splash .bin copied beside the .cfg, and the file
 * written when no name is given. Each test calls Reset to clear the shared slots and restore the
 * vars defaults. Each test writes into a fresh GUID-named temp folder so tests do not share files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DigitalbgAlarm420mAPlugin;
using PanelPilot;
using Xunit;

public class VarsTests
{
    static string[] Lines(string cfg)
    {
        // Code page 28591 is ISO-8859-1, which maps each byte to one character, so a single-byte °
        // reads back intact. The split is on CRLF only.
        return Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(cfg)).Split(new[] { "\r\n" }, StringSplitOptions.None);
    }

    static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "vars015_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    static void Reset()
    {
        globalclass.globalvars.Clear();
        // Initialize runs on an emptied slot list.
        vars.Initialize();
    }

    [Fact]
    public void MakefileWritesTheSettingsAsA1024ByteCfg()
    {
        Reset();
        string dir = NewFolder();
        string cfg = dir + "\\tank.cfg";
        vars.Min_Input = "4.00";
        vars.Max_Input = "20.00";
        vars.MinCalVal = "0.0";
        vars.MaxCalVal = "41.0";
        vars.Lab1Txt = "Tank °C";
        vars.BackgroundCol = Color.Blue;
        vars.AlmHiOn = "35.5";
        vars.AlmHiIcon = 2;
        vars.AlmHiHold = 1;

        Assert.True(vars.makefile(cfg));

        // The file is a fixed 1024 bytes regardless of how much text it holds.
        Assert.Equal(1024, new FileInfo(cfg).Length);
        string[] lines = Lines(cfg);
        Assert.Equal("#Plugin parameterQG006 cdigitalbgalarm420ma.xml", lines[0]);
        Assert.Equal("File_usr tank.cfg", lines[3]);
        Assert.Contains("Cal1Hi 20 100%", lines);
        Assert.Contains("Cal1Lo 4 -2%", lines);
        // "°" is written as its single Latin-1 byte.
        Assert.Contains("Label1 Tank °C", lines);
        Assert.Contains("K1col 001f", lines);
        Assert.Contains("AlmHiOn 35.5", lines);
        Assert.Contains("AlmHi_Icon 2", lines);
        Assert.Contains("AlmHi_Hold 1", lines);
        // Unset alarm settings (-1 or null) and Flash without a splash screen stay out.
        Assert.DoesNotContain(lines, l => l.StartsWith("AlmLo") || l.StartsWith("Flash"));
        // No .agd file is written beside the .cfg.
        Assert.False(File.Exists(dir + "\\tank.agd"));
    }

    [Fact]
    public void DefaultDecimalScalingIsWrittenAsPercentages()
    {
        Reset();
        string cfg = NewFolder() + "\\defaults.cfg";
        Assert.True(vars.makefile(cfg));
        string[] lines = Lines(cfg);
        Assert.Contains("Cal1Hi 15 22%", lines);
        Assert.Contains("Cal1Lo 0 -2%", lines);
    }

    [Fact]
    public void SplashScreenAddsFlashAndCopiesTheSplashBin()
    {
        Reset();
        string work = NewFolder();
        string saved = NewFolder();
        string old = globalclass.temppath;
        // temppath is static, so the old value is put back in finally even if an assertion fails.
        globalclass.temppath = work;
        try
        {
            File.WriteAllBytes(work + "\\splash.bin", new byte[] { 1, 2, 3 });
            vars.UseSplashScreen = true;
            vars.SplashTime = 2;
            Assert.True(vars.makefile(saved + "\\Show.CFG"));
            Assert.Contains("Flash 30", Lines(saved + "\\Show.CFG"));
            // The splash is copied as show.bin, named after Show.CFG.
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(saved + "\\show.bin"));
        }
        finally
        {
            globalclass.temppath = old;
        }
    }

    [Fact]
    public void MakefileWithNoNameWritesTheFallbackFile()
    {
        Reset();
        // GetDirectoryName of StartupPath plus \x gives StartupPath itself, so both listings cover
        // the folder the fallback file lands in.
        string[] before = Directory.GetFiles(Path.GetDirectoryName(Application.StartupPath + "\\x"));
        Assert.True(vars.makefile(""));
        // Single requires exactly one new .cfg, the fallback file, and fails if the run made none
        // or several.
        string made = Directory.GetFiles(Path.GetDirectoryName(Application.StartupPath + "\\x")).Except(before).Single(f => f.EndsWith(".cfg"));
        try
        {
            Assert.Contains("File_usr " + BM_Functions.getFilename(made), Lines(made));
        }
        finally
        {
            File.Delete(made);
        }
    }
}
