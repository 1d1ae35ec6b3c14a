using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using Xunit;

/// <summary>What the part tests share to drive the forms in the host stand-in (`using static FormDriver;`).</summary>
public static class FormDriver
{
    public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>Calls a method of any visibility (a static one when target is a Type) and throws what it throws.
    /// An event handler given no arguments gets (null, EventArgs.Empty); given only its sender, EventArgs.Empty after it.</summary>
    public static object Call(object target, string method, params object[] args)
    {
        Type type = target as Type ?? target.GetType();
        MethodInfo m = type.GetMethod(method, Any | BindingFlags.Static);
        if (args.Length < 2 && m.GetParameters().Length == 2) args = new[] { args.Length == 0 ? null : args[0], EventArgs.Empty };
        try
        {
            return m.Invoke(target is Type ? null : target, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    public static void Click(object form, string handler)
    {
        Call(form, handler, null, EventArgs.Empty);
    }

    public static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, Any).GetValue(form);
    }

    /// <summary>Runs the message loop for the given time (timers, Shown code, the host's cover).</summary>
    public static void Pump(int ms)
    {
        for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end;) Application.DoEvents();
    }

    /// <summary>After the host's Restart: runs the message loop until the replay has ended (actionFlag no longer 2), at most 15 s.</summary>
    public static void AwaitReplayEnd()
    {
        for (DateTime end = DateTime.Now.AddSeconds(15); globalclass.actionFlag == 2 && DateTime.Now < end;) Application.DoEvents();
    }

    /// <summary>Starts the part that holds T in the host as Host.exe does, on emptied settings, and gives back its first form
    /// (after one round of messages when pump is set).</summary>
    public static Form Launch<T>(Outerwin host, bool pump = false)
    {
        globalclass.globalvars.Clear();
        host.Show();
        host.LoadPart(typeof(T).Assembly.Location);
        if (pump) Application.DoEvents();
        return host.MdiChildren.Single();
    }

    /// <summary>The lines of a configuration file, once its padded size is checked.</summary>
    public static string[] CfgLines(string cfg, int size = 1024)
    {
        byte[] bytes = File.ReadAllBytes(cfg);
        Assert.Equal(size, bytes.Length);
        return System.Text.Encoding.ASCII.GetString(bytes).Split(new[] { "\r\n" }, StringSplitOptions.None);
    }

    /// <summary>Save on a summary into cfg, a file left from before deleted first; gives back the lines written.</summary>
    public static string[] SaveLines(Form summary, string cfg)
    {
        File.Delete(cfg);
        Field<TextBox>(summary, "savedfile").Text = cfg;
        Assert.True((bool)Call(summary, "makefile"));
        return CfgLines(cfg);
    }

    /// <summary>Program on a summary, first with no firmware (nothing reaches the meter), then with firmware.hex and .bin
    /// in place; gives back the configuration the meter received.</summary>
    public static string ProgramNeedingFirmware(Form summary, string firmware)
    {
        foreach (string old in Directory.GetFiles(Outerwin.MeterFolder).Concat(Directory.GetFiles(Outerwin.FirmwareFolder, firmware + ".*")))
            File.Delete(old);
        Call(summary, "program_off_Click");
        Assert.Empty(Directory.GetFiles(Outerwin.MeterFolder));

        foreach (string ext in new[] { ".hex", ".bin" })
            File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, firmware + ext), "firmware");
        Call(summary, "program_off_Click");
        return Directory.GetFiles(Outerwin.MeterFolder, "config*.cfg").Single();
    }

    /// <summary>A 320x240 24-bit bitmap of one colour, as a splash picture.</summary>
    public static void SolidBmp(string path, Color colour)
    {
        using (var picture = new Bitmap(320, 240, PixelFormat.Format24bppRgb))
        {
            using (Graphics g = Graphics.FromImage(picture)) g.Clear(colour);
            picture.Save(path, ImageFormat.Bmp);
        }
    }

    /// <summary>A white splash picture through a splash page's convert565 and makestring; gives back the last two bytes of work\splash.bin.</summary>
    public static byte[] WhiteSplashLastBytes(Form splash)
    {
        string bmp = globalclass.temppath + "\\splash_meter.bmp";
        SolidBmp(bmp, Color.White);
        Assert.True((bool)Call(splash, "convert565", bmp) && (bool)Call(splash, "makestring", globalclass.temppath + "\\splash_meter.agd"));
        byte[] bin = File.ReadAllBytes(globalclass.temppath + "\\splash.bin");
        return bin.Skip(bin.Length - 2).ToArray();
    }

    /// <summary>A temporary CSV file, "|" standing for a line break.</summary>
    public static string Csv(string text)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, text.Replace("|", "\n"));
        return path;
    }
}
