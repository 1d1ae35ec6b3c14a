/*
 * Runs the sensor linearisation alarm part from its first page, scalemeter, which imports a
 * calibration CSV, through graphview, alarms, splash and summary. Along the way it checks what
 * each page stores in the vars fields, in the 85 global slots and in the .cfg. Several tests reach
 * private methods and the internal cubicspline and TextMethods types by reflection. This lets CSV
 * parsing, the inverse spline lookup and number trimming be checked on their own. The thread
 * culture is switched to de-DE where numbers must still be read and written with a dot.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using SensorLinearisationAlarmPlugin;
using Xunit;
using static FormDriver;

public class SensorLinearisationAlarmTests : IDisposable
{
    readonly Outerwin host = new Outerwin();

    public void Dispose()
    {
        host.Close();
    }

    Form Current => host.MdiChildren.Single();

    Form Next(Form form)
    {
        // Handlers here are called with a null sender, and the page that opens is then the only
        // child.
        Call(form, "nextoff_Click", null, EventArgs.Empty);
        return Current;
    }

    /// <summary>Starts the part as Host.exe does and imports a calibration CSV on its first form, scalemeter.</summary>
    scalemeter Start()
    {
        var scale = (scalemeter)Launch<scalemeter>(host);
        // The text holds a header, six points and cut-off rows asking for a minimum at 1 V and a
        // maximum display of 90; updateCSV returns 1 when it takes the file.
        Assert.Equal(1, scale.updateCSV(Csv("Voltage,Display|0.5,2|2,10|4,25|6,45|8,70|10,100|min,1,|max,,90")));
        return scale;
    }

    alarms Alarms(string high, string low)
    {
        // scalemeter and graphview each need one Next to reach alarms.
        var form = (alarms)Next(Next(Start()));
        Field<CheckBox>(form, "alarm1").Checked = true;
        Field<TextBox>(form, "textboxMaxAlarm").Text = high;
        Field<CheckBox>(form, "alarm2").Checked = true;
        Field<TextBox>(form, "textboxMinAlarm").Text = low;
        return form;
    }

    [Fact]
    public void ImportAndNextStoreTheCalibrationForTheGraph()
    {
        Form graph = Next(Start());
        // Next stores the calibration: six points, the sixth at 10 V.
        Assert.Equal(85, globalclass.globalvars.Count);
        Assert.IsType<graphview>(graph);
        Assert.Equal(6, vars.NoOp);
        Assert.Equal("10.0000", vars.xD6);
        // The cut-offs come out as 1 V with the display 4.50 there, and 90 with the voltage 9.35
        // at which the display reaches it.
        Assert.Equal(new[] { "1.00", "4.50", "9.35", "90.00" }, new[] { vars.VoltMin, vars.DigitMin, vars.VoltMax, vars.DigitMax });
        Assert.Contains("cal.point=6", File.ReadAllText(globalclass.temppath + "\\sensorlinearisation.tmp"));
        Assert.IsType<alarms>(Next(graph));
    }

    [Theory]
    [InlineData("0,0|1,10|41,20")]
    [InlineData("0,0|1,10|1,20")]
    [InlineData("0,0|1,10|2,20|MAX,,25")]
    public void CsvImportRejectsBadFiles(string csv)
    {
        // Each file is refused with a FormatException; the second repeats voltage 1, and the third
        // asks for a maximum display of 25, above the highest point's 20.
        Assert.Throws<FormatException>(() => Call(new scalemeter(), "read_csv_file", Csv(csv), new double[0, 2], new double[2, 4]));
    }

    [Fact]
    public void CsvCutOffsAreCheckedAgainstTheLowestAndHighestPoints()
    {
        // The point array passed in has no rows, so the four rows read afterwards come from arrays
        // the call puts back into args.
        var args = new object[] { Csv("4.0,60|0.5,5|2.0,25|6.5,150|MIN,1.0,|MAX,,120"), new double[0, 2], new double[2, 4] };
        Assert.True((bool)Call(new scalemeter(), "read_csv_file", args));
        // The MIN row's voltage, 1.0, lands at [0,0] of the cut-off array.
        Assert.Equal(1.0, ((double[,])args[2])[0, 0]);
        Assert.Equal(new[] { 0.5, 2.0, 4.0, 6.5 }, Enumerable.Range(0, 4).Select(i => ((double[,])args[1])[i, 0]));   // the points come back in voltage order
    }

    [Fact]
    public void ManualDataBecomesAnImportedCalibration()
    {
        scalemeter scale = Start();
        var manual = new ManualDataEntry { Owner = scale };
        var grid = Field<DataGridView>(manual, "dataGridView1");
        foreach (var row in new[] { new[] { "1", "5" }, new[] { "3", "20" }, new[] { "5", "40" }, new[] { "7", "55" } })
            grid.Rows.Add(row);
        Field<TextBox>(manual, "tb_max_voltage").Text = "7";
        // The cut-offs are 2 V and 7 V; 7 V is the last point, so its 55 becomes the maximum
        // display.
        Field<TextBox>(manual, "tb_min_voltage").Text = "2";
        string file = Path.GetTempFileName();
        Assert.Equal(1, Call(manual, "finalValidationChecks"));
        Assert.Equal(1, Call(manual, "createCSVfile", file));
        Assert.Equal(1, scale.updateCSV(file));
        Assert.Equal(5, Field<DataGridView>(scale, "dgridv_point_front").Rows.Count);
        Assert.Equal("2.00", Field<Label>(scale, "label_min_volt").Text);
        Assert.Equal("55.00", Field<Label>(scale, "label_max_value").Text);
    }

    [Fact]
    public void ManualDataUnderACommaCultureWritesPointsWithADot()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            var manual = new ManualDataEntry();
            var grid = Field<DataGridView>(manual, "dataGridView1");
            // Under de-DE, 1,5 and 2,5 are read as 1.5 and 2.5.
            foreach (var row in new[] { new[] { "1,5", "5" }, new[] { "3", "20" }, new[] { "5", "40" } })
                grid.Rows.Add(row);
            Field<TextBox>(manual, "tb_max_voltage").Text = "5";
            Field<TextBox>(manual, "tb_min_voltage").Text = "2,5";
            string file = Path.GetTempFileName();
            Assert.Equal(1, Call(manual, "finalValidationChecks"));
            Assert.Equal(1, Call(manual, "createCSVfile", file));
            string csv = File.ReadAllText(file);
            // The CSV still writes the decimal point as a dot and uses the comma only between
            // fields.
            Assert.Contains("\n1.5,5,\r", csv);
            Assert.Contains("min,2.5,,", csv);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void InverseSplineLookupEndsAtTheEndPointsAndInNarrowIntervals()
    {
        // The type is internal and its constructor is not public, so CreateInstance is called with
        // nonPublic set to true.
        object spline = Activator.CreateInstance(typeof(scalemeter).Assembly.GetType("SensorLinearisationAlarmPlugin.cubicspline"), true);
        Func<double[,], double, bool, double> volt = (points, value, reverse) =>
        {
            int n = points.GetLength(0);
            var matrix = new double[n, n + 1];
            Call(spline, "setup_matrix", matrix, points, n);
            Call(spline, "matrix_elimination", matrix, n);
            // k is read from the matrix's last column after elimination, with an extra trailing 0
            // so that it has n+1 entries.
            double[] k = Enumerable.Range(0, n + 1).Select(i => i < n ? matrix[i, n] : 0).ToArray();
            // Runs on a task with a 5 s limit, so a lookup that never ends fails the test instead
            // of hanging it.
            var lookup = Task.Run(() => (double)Call(spline, "calculate_x_value", points, k, value, reverse));
            Assert.True(lookup.Wait(5000), "the lookup does not end");
            return lookup.Result;
        };
        var rising = new double[,] { { 0, 0 }, { 1, 10 }, { 2, 20 } };
        Assert.Equal(2, volt(rising, 20, false));   // "min,,20": the last point's value
        Assert.Equal(0, volt(rising, 0, true));     // "max,,0": the first point's value
        // Points 1 and 1.001 lie close together, and the value 5, between their displays 0 and 10,
        // must give a voltage inside that narrow interval.
        Assert.InRange(volt(new double[,] { { 1, 0 }, { 1.001, 10 }, { 2, 20 } }, 5, false), 1, 1.001);
    }

    [Fact]
    public void AlarmsNextStoresBothAlarmsAndTheGraphDrawsThem()
    {
        alarms form = Alarms("80.00", "10.00");
        // The blue2 icon for the low alarm is stored as icon 3.
        Call(form, "AlmLoIcon_Click", Field<PictureBox>(form, "blue2"), EventArgs.Empty);
        Assert.Equal("splash", Next(form).GetType().Name);
        // Alarm levels are kept to one decimal, so 80.00 becomes 80.0.
        Assert.Equal(new object[] { "80.0", 1, 0, "10.0", 3 }, new object[] { vars.AlmHiOn, vars.AlmHiIcon, vars.AlmHiHold, vars.AlmLoOn, vars.AlmLoIcon });

        Call(Current, "backbutoff_Click", null, EventArgs.Empty);
        Call(Current, "backbutoff_Click", null, EventArgs.Empty);
        Form graph = Current;
        var panel = Field<Panel>(graph, "panel_bg");
        // Drawing the panel runs its painting with both alarms set, which must not throw.
        using (var shot = new Bitmap(panel.Width, panel.Height))
            panel.DrawToBitmap(shot, new Rectangle(Point.Empty, panel.Size));
        Assert.Equal("80.0", Field<Label>(graph, "hiAlmLbl").Text);
    }

    [Fact]
    public void AnEmptyLowAlarmLeavesTheHighAlarm()
    {
        alarms form = Alarms("80.00", "");
        form.saveglobs();
        Assert.Equal("80.0", vars.AlmHiOn);
        // An empty low box leaves AlmLoOn null while the high alarm is still saved.
        Assert.Null(vars.AlmLoOn);
    }

    [Theory]
    [InlineData("007.5", "7.5")]
    [InlineData("-007", "-7")]
    [InlineData("5.", "5")]
    public void RemoveExcessDropsLeadingZerosAndABarePoint(string text, string expected)
    {
        // RemoveExcess is a static member of an internal type, so it is reached by reflection.
        Assert.Equal(expected, Call(typeof(alarms).Assembly.GetType("SensorLinearisationAlarmPlugin.TextMethods"), "RemoveExcess", text));
    }

    [Fact]
    public void HelpPopupsOpen()
    {
        Call(Start(), "pictureBox_hint_Click", null, EventArgs.Empty);
        // The scalemeter hint opens the Help form from the GraphicBarAlarmPlugin namespace.
        Assert.Contains(host.OwnedForms, f => f.GetType().FullName == "GraphicBarAlarmPlugin.Help");
        var form = new alarms { MdiParent = host };
        form.Show();
        Call(form, "pictureBox2_Click", null, EventArgs.Empty);
        Form help = host.OwnedForms.Single(f => f is Alarmhelp);
        Call(help, "close_Click", null, EventArgs.Empty);
        Assert.True(help.IsDisposed);
    }

    [Fact]
    public void RestartShowsTheSettingsAndKeepsTheSavedFile()
    {
        Form summary = Next(Next(Alarms("80.00", "10.00")));
        Field<TextBox>(summary, "savedfile").Text = "kept.cfg";

        host.Restart();
        // The replay fills the same 85 slots, and scalemeter shows the imported maximum again.
        Assert.Equal(85, globalclass.globalvars.Count);
        Assert.Equal("90.00", Field<Label>(Current, "label_max_value").Text);
        AwaitReplayEnd();
        Assert.Equal("kept.cfg", Field<TextBox>(Current, "savedfile").Text);
    }

    [Fact]
    public void SummarySavesAndProgramsTheMeter()
    {
        alarms form = Alarms("80.00", "10.00");
        var summary = (summary)Next(Next(form));
        // Waits up to 40 rounds of 50 ms for host.ff to be disposed.
        for (int i = 0; i < 40 && !host.ff.IsDisposed; i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        Assert.True(host.ff.IsDisposed);

        var savedfile = Field<TextBox>(summary, "savedfile");
        savedfile.Text = globalclass.savepath + "\\saved31.cfg";
        Assert.True(summary.makefile());
        string[] lines = CfgLines(savedfile.Text);
        // The header names the part's XML file by its path under Plugins.
        Assert.Equal("#Plugin Plugins/SensorLinearisationAlarmPlugin/XmlMeterInfo.hxml", lines[0]);
        Assert.Contains("NOP 6", lines);
        Assert.Contains("max 9.35 90.00", lines);
        Assert.Contains("AlmHiOn 80.0", lines);
        // No icon was clicked here, so the low alarm icon is written as 1.
        Assert.Contains("AlmLo_Icon 1", lines);

        string plugin = Path.Combine(Outerwin.FirmwareFolder, "Plugins/SensorLinearisationAlarmPlugin");
        Directory.CreateDirectory(plugin);
        File.WriteAllText(Path.Combine(plugin, "SensorLinearisationAlarm.s3r"), "firmware");
        File.WriteAllText(Path.Combine(plugin, "Font.ap2"), "font");
        // Clearing savedfile makes program generate its own config file instead of sending a saved
        // one.
        savedfile.Text = "";
        Call(summary, "program_off_Click", null, EventArgs.Empty);
        Assert.Equal("sent", Field<TextBox>(summary, "donesomething").Text);
        // The font is copied into the meter folder under the same Plugins path it has in the
        // firmware folder.
        Assert.True(File.Exists(Path.Combine(Outerwin.MeterFolder, "Plugins/SensorLinearisationAlarmPlugin/Font.ap2")));
        // The newest config*.cfg is the one this send wrote.
        Assert.Contains("AlmHiOn 80.0", File.ReadAllText(Directory.GetFiles(Outerwin.MeterFolder, "config*.cfg").OrderBy(File.GetLastWriteTime).Last()));
    }
}
