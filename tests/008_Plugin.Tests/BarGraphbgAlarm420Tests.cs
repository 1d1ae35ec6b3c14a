using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using Plugin;
using Xunit;

public class BarGraphbgAlarm420Tests : IDisposable
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    readonly Outerwin host = new Outerwin();

    static object Call(object target, string method, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }
        catch (TargetInvocationException e)
        {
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

    /// <summary>Starts the part as Host.exe does (alarmsBG first); slots set by the caller override the start's.</summary>
    Form Start(params (int slot, object value)[] slots)
    {
        globalclass.globalvars.Clear();
        host.Show();
        host.LoadPart(typeof(alarmsBG).Assembly.Location);
        Application.DoEvents();
        if (slots.Length > 0)
        {
            foreach (var (slot, value) in slots) globalclass.globalvars[slot] = value;
            host.cancelprocess();
            globalclass.actionFlag = 1;
            host.openChildForm(new alarmsBG { MdiParent = host }, false);
            Application.DoEvents();
        }
        return host.MdiChildren.Single();
    }

    /// <summary>High row ticked with a typed colour, Both row ticked with the picker's, Low left off; then Next.</summary>
    Form WalkToSummary()
    {
        Form bg = Start();
        Field<CheckBox>(bg, "cb_enableHigh").Checked = true;
        Field<TextBox>(bg, "tbValueHi").Text = "#FF0000FF";
        Field<CheckBox>(bg, "cb_enableBoth").Checked = true;
        Call(bg, "nextoff_Click");
        return host.MdiChildren.Single();
    }

    [Fact]
    public void TickedRowsReachTheSlotsAndTheSummary()
    {
        Form sum = WalkToSummary();
        Assert.IsType<summary>(sum);
        Assert.Equal(Color.Blue.ToArgb(), ((Color)globalclass.globalvars[66]).ToArgb());
        Assert.Null(globalclass.globalvars[67]);
        Assert.Equal(Color.Red.ToArgb(), ((Color)globalclass.globalvars[68]).ToArgb());
        Assert.True(Field<PictureBox>(sum, "bgHighSelect").Visible);
        Assert.False(Field<PictureBox>(sum, "bgLowSelect").Visible);
        Assert.Equal("High @ 90%" + Environment.NewLine + "Low @ 10%", Field<Label>(sum, "alarmsumm").Text);
        Assert.Equal("0% deflection @ 4.00mA" + Environment.NewLine + "100% deflection @ 20.00mA", Field<Label>(sum, "scalesumm").Text);
    }

    [Fact]
    public void TextThatIsNoColourKeepsThePickersColour()
    {
        Form bg = Start();
        Field<CheckBox>(bg, "cb_enableLow").Checked = true;
        TextBox text = Field<TextBox>(bg, "tbValueLo");
        text.Text = "#FF00FF00";
        text.Text = "#FF00";
        Assert.Equal(Color.Lime.ToArgb(), Field<PictureBox>(bg, "colourPickerLo").BackColor.ToArgb());
        Field<CheckBox>(bg, "cb_enableLow").Checked = false;
        Assert.Equal("#FF00FF00", text.Text);
    }

    [Fact]
    public void RowsFollowTheAlarmsSetAndThePageSkipsItselfWithoutAny()
    {
        Form bg = Start((60, null));
        Assert.True(Field<Panel>(bg, "panelHi").Enabled);
        Assert.False(Field<Panel>(bg, "panelLo").Enabled);
        Assert.False(Field<Panel>(bg, "panelBoth").Enabled);

        Assert.IsType<summary>(Start((57, null), (60, null)));
        Assert.Null(globalclass.globalvars[66]);
        Assert.Empty(host.Controls.OfType<FreezeCover>());
    }

    [Fact]
    public void BackFromTheSummaryRefillsTheRows()
    {
        Call(WalkToSummary(), "backbutoff_Click");
        Form bg = host.MdiChildren.Single();
        Assert.IsType<alarmsBG>(bg);
        Assert.True(Field<CheckBox>(bg, "cb_enableHigh").Checked);
        Assert.False(Field<CheckBox>(bg, "cb_enableLow").Checked);
        Assert.Equal("#FF0000FF", Field<TextBox>(bg, "tbValueHi").Text);
    }

    [Fact]
    public void SaveWritesThe1024ByteConfigurationAndKeepsTheFolderOfADialogPath()
    {
        var sum = (summary)WalkToSummary();
        string cfg = Path.Combine(Path.GetTempPath(), "bar420.cfg");
        File.Delete(cfg);
        Field<TextBox>(sum, "savedfile").Text = cfg;
        Assert.True(sum.makefile());

        byte[] bytes = File.ReadAllBytes(cfg);
        Assert.Equal(1024, bytes.Length);
        string[] lines = System.Text.Encoding.ASCII.GetString(bytes).Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Equal("#Plugin 54 bargraphbgalarm420.xml", lines[0]);
        Assert.Subset(lines.ToHashSet(), new[] { "File_usr bar420.cfg", "Type1 B", "Cal1Hi 20.00 100%", "Cal1Lo 4.00 0%", "K1col 0000",
            "BLper 100", "AlmHiOn 90", "AlmHi_Icon 1", "AlmLo_Hold 0", "AlmHiCol 001f", "AlmBothCol f800" }.ToHashSet());
        Assert.DoesNotContain(lines, l => l.StartsWith("AlmLoCol") || l.StartsWith("Flash") || l.StartsWith("is420"));
        Assert.Equal(Path.GetDirectoryName(cfg), sum.getfpath2(cfg));
    }

    [Fact]
    public void ProgramNeedsTheFirmwareThenSendsItAndFinishClosesThePart()
    {
        Form sum = WalkToSummary();
        globalclass.savepath = Path.GetTempPath();
        foreach (string old in Directory.GetFiles(Outerwin.MeterFolder).Concat(Directory.GetFiles(Outerwin.FirmwareFolder, "bgalarmpack1.*")))
            File.Delete(old);
        Call(sum, "program_off_Click");
        Assert.Empty(Directory.GetFiles(Outerwin.MeterFolder));

        foreach (string name in new[] { "bgalarmpack1.hex", "bgalarmpack1.bin" })
            File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, name), "firmware");
        Call(sum, "program_off_Click");
        string cfg = Directory.GetFiles(Outerwin.MeterFolder, "config*.cfg").Single();
        Assert.Contains("AlmHiCol 001f", File.ReadAllText(cfg));
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "bgalarmpack1.hex")));
        Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), Path.GetFileName(cfg))));
        Assert.Equal("sent", Field<TextBox>(sum, "donesomething").Text);

        Call(sum, "nextoff_Click");
        Assert.Empty(host.MdiChildren);
    }
}
