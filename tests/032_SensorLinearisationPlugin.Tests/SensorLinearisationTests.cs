/*
 * Drives the sensor linearisation part through the host window and through private members called
 * by name. It covers CSV import of calibration points and cut-offs, the cubic spline fit and its
 * inverse, the calibration pages, the splash image conversion, and saving and programming the
 * meter configuration. Calibration state passes between pages through the shared
 * globalclass.globalvars list, so tests that open later pages first fill that list with
 * SavedCalibration or Summary. Results on disk are read back from globalclass.temppath and the
 * host's meter folders, and Dispose closes the host each test creates.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using SensorLinearisationPlugin;
using Xunit;
using static FormDriver;

public class SensorLinearisationTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so every test gets its own host, and
    /// Dispose closes it.
    /// </summary>
    readonly Outerwin host = new Outerwin();

    /// <summary>Starts the part in the host as Host.exe does; its first form is scalemeter.</summary>
    Form Start() => Launch<scalemeter>(host);

    public void Dispose()
    {
        host.Close();
    }

    /// <summary>
    /// Packs a flat list of x,y pairs into an n by 2 array, with x in column 0 and y in column 1,
    /// so Points(0, 0, 1, 12) gives the rows {0, 0} and {1, 12}. An odd count makes the index i / 2
    /// of the last value fall past the last row and throw.
    /// </summary>
    static double[,] Points(params double[] xy)
    {
        var points = new double[xy.Length / 2, 2];
        for (int i = 0; i < xy.Length; i++) points[i / 2, i % 2] = xy[i];
        return points;
    }

    [Fact]
    public void CsvImportReadsPointsAndCutOffs()
    {
        // The | marks separate the file's lines, as the rejection cases show. The points array
        // starts empty, and the cut-off array has one row for MIN and one for MAX. The test reads
        // both outputs back from args after the call.
        var args = new object[] { Csv("0,0|1,12|2,30|3,55|MIN,0.5|MAX,,50"), new double[0, 2], new double[2, 4] };
        Assert.True((bool)Call(new scalemeter(), "read_csv_file", args));
        var points = (double[,])args[1];
        var bounds = (double[,])args[2];
        Assert.Equal(4, points.GetLength(0));
        Assert.Equal(55, points[3, 1]);
        // Column 0 takes a voltage cut-off and column 1 a value cut-off, and columns 2 and 3 are
        // expected to flag which of the two fields was given. So "MIN,0.5" gives {0.5, 0, 1, 0}
        // and "MAX,,50" gives {0, 50, 0, 1}.
        Assert.Equal(new double[] { 0.5, 0, 1, 0 }, new[] { bounds[0, 0], bounds[0, 1], bounds[0, 2], bounds[0, 3] });
        Assert.Equal(new double[] { 0, 50, 0, 1 }, new[] { bounds[1, 0], bounds[1, 1], bounds[1, 2], bounds[1, 3] });
    }

    [Fact]
    public void CsvCutOffsAreCheckedAgainstTheLowestAndHighestPoints()
    {
        // The points are out of order in the file. MIN 1.0 lies between the lowest voltage, 0.5,
        // and the highest, 6.5, and MAX 120 lies within the values 5 to 150, so both are accepted.
        // The trailing comma after MIN 1.0 is also accepted.
        var args = new object[] { Csv("4.0,60|0.5,5|2.0,25|6.5,150|MIN,1.0,|MAX,,120"), new double[0, 2], new double[2, 4] };
        Assert.True((bool)Call(new scalemeter(), "read_csv_file", args));
        Assert.Equal(1.0, ((double[,])args[2])[0, 0]);
        Assert.Equal(new[] { 0.5, 2.0, 4.0, 6.5 }, Enumerable.Range(0, 4).Select(i => ((double[,])args[1])[i, 0]));   // the points come back in voltage order
    }

    [Theory]
    [InlineData("0,0|1,10|41,20")]        // a voltage past 40 V
    [InlineData("0,0|1,10|1,20")]         // the same voltage twice
    [InlineData("0,0|1,10")]              // fewer than three points
    [InlineData("0,0|1,10|2,20|MIN,1,5")] // a cut-off given both ways
    [InlineData("0,0|1 10|2,20")]         // a line with no comma
    public void CsvImportRejectsBadFiles(string csv)
    {
        // Each case must fail by throwing FormatException, not by returning false.
        Assert.Throws<FormatException>(() => Call(new scalemeter(), "read_csv_file", Csv(csv), new double[0, 2], new double[2, 4]));
    }

    [Fact]
    public void SplinePassesThroughThePointsAndBetweenThem()
    {
        double[,] points = Points(0, 0, 1, 12, 2, 30, 3, 55);
        // setup_matrix fills an n by n+1 augmented matrix from the four points, and
        // matrix_elimination solves it in place, which leaves the solution in column 4.
        var matrix = new double[4, 5];
        var spline = new cubicspline();
        spline.setup_matrix(ref matrix, points, 4);
        spline.matrix_elimination(ref matrix, 4);
        // The k array holds one more slot than there are points, and the extra slot is zero; both
        // lookups are handed it in that form.
        double[] k = Enumerable.Range(0, 5).Select(i => i < 4 ? matrix[i, 4] : 0).ToArray();
        // At the knot x = 2 the curve must return that point's value, 30, to six decimal places.
        // At x = 1.5 it must lie between the neighbouring values 12 and 30, and the inverse lookup
        // of that value must give back 1.5.
        Assert.Equal(30, spline.calculate_y_value(points, k, 2, false), 6);
        double between = spline.calculate_y_value(points, k, 1.5, false);
        Assert.InRange(between, 12, 30);
        Assert.Equal(1.5, spline.calculate_x_value(points, k, between, false), 6);
    }

    [Fact]
    public void InverseLookupHitsTheEndPointsAndNarrowIntervals()
    {
        var spline = new cubicspline();
        // Repeats the previous test's fit with n in place of 4, then looks a value up in reverse;
        // the reverse flag is passed straight to calculate_x_value.
        Func<double[,], double, bool, double> volt = (points, value, reverse) =>
        {
            int n = points.GetLength(0);
            var matrix = new double[n, n + 1];
            spline.setup_matrix(ref matrix, points, n);
            spline.matrix_elimination(ref matrix, n);
            double[] k = Enumerable.Range(0, n + 1).Select(i => i < n ? matrix[i, n] : 0).ToArray();
            return spline.calculate_x_value(points, k, value, reverse);
        };
        double[,] rising = Points(0, 0, 1, 12, 2, 30, 3, 55);
        Assert.Equal(3, volt(rising, 55, false));   // "min,,55": the last point's value
        Assert.Equal(0, volt(rising, 0, true));     // "max,,0": the first point's value
        // These two voltages are only 0.001 apart, and the value 5, halfway between 0 and 10, must
        // still come back inside that narrow first interval.
        Assert.InRange(volt(Points(1, 0, 1.001, 10, 2, 20), 5, false), 1, 1.001);
    }

    /// <summary>A calibration as scalemeter's Next stores it: slot 6 the count, 7.. volts, 27.. values, 47.. k, 67..75 scaling.</summary>
    static void SavedCalibration()
    {
        while (globalclass.globalvars.Count < 76) globalclass.globalvars.Add(null);
        // Three points at 0, 2 and 4 V read 0, 40 and 100. The count goes in as an int while every
        // other slot holds formatted text, and unused point slots hold "0".
        string[] volts = { "0.00", "2.00", "4.00" }, values = { "0.00", "40.00", "100.00" };
        globalclass.globalvars[6] = 3;
        for (int i = 0; i < 20; i++)
        {
            globalclass.globalvars[7 + i] = i < 3 ? volts[i] : "0";
            globalclass.globalvars[27 + i] = i < 3 ? values[i] : "0";
            globalclass.globalvars[47 + i] = "0";
        }
        // The scaling slots 67, 68, 74 and 75 repeat the highest point, 4.00 V and 100.00.
        globalclass.globalvars[67] = "4.00";
        globalclass.globalvars[68] = "100.00";
        globalclass.globalvars[69] = "0.00";
        globalclass.globalvars[70] = "0.00";
        globalclass.globalvars[71] = "0";
        globalclass.globalvars[72] = "0.00";
        globalclass.globalvars[73] = "0.00";
        globalclass.globalvars[74] = "4.00";
        globalclass.globalvars[75] = "100.00";
    }

    [Fact]
    public void NextStoresTheCalibrationAndShowsTheGraph()
    {
        Form scale = Start();
        Assert.IsType<scalemeter>(scale);
        // Starting the part puts Black in slot 0; SavedCalibration then fills later slots without
        // touching it.
        Assert.Equal(Color.Black, globalclass.globalvars[0]);
        SavedCalibration();
        ((scalemeter)scale).loadmeter();
        // Next rewrites the stored voltages with four decimals, so slot 9, the third voltage, goes
        // from "4.00" to "4.0000". The scaling slot 67 keeps its two-decimal text.
        Call(scale, "nextoff_Click", null, EventArgs.Empty);

        Assert.Equal(3, globalclass.globalvars[6]);
        Assert.Equal("4.0000", globalclass.globalvars[9]);
        Assert.Equal("4.00", globalclass.globalvars[67]);
        // Next also writes a temp file that records the point count, and it leaves the graph as
        // the host's only MDI child.
        Assert.Contains("cal.point=3", File.ReadAllText(globalclass.temppath + "\\sensorlinearisation.tmp"));
        Form graph = host.MdiChildren.Single();
        Assert.IsType<graphview>(graph);

        // The graph draws the spline through the points on its panel.
        Application.DoEvents();
        // DoEvents runs first so that the graph has been laid out and painted before its panel is
        // captured. The scan then looks for any strongly green pixel, the colour the spline line
        // is expected to be drawn in.
        var panel = Field<Panel>(graph, "panel_bg");
        using (var shot = new Bitmap(panel.Width, panel.Height))
        {
            panel.DrawToBitmap(shot, new Rectangle(Point.Empty, panel.Size));
            Assert.Contains(Enumerable.Range(0, shot.Width * shot.Height).Select(i => shot.GetPixel(i % shot.Width, i / shot.Width)),
                c => c.G > 100 && c.R < 60 && c.B < 60);
        }

        // Back closes the graph and leaves scalemeter as the only child again.
        Call(graph, "backbutoff_Click", null, EventArgs.Empty);
        Assert.IsType<scalemeter>(host.MdiChildren.Single());
    }

    [Fact]
    public void SplashImageBecomesTheMetersPixelFile()
    {
        // The conversion reads and writes files in the temp folder, so that folder must exist
        // first.
        Directory.CreateDirectory(globalclass.temppath);
        string bmp = globalclass.temppath + "\\splash_meter.bmp";
        SolidBmp(bmp, Color.Red);
        var form = new splash();
        Assert.True(form.convert565(bmp));
        Assert.True(form.makestring(globalclass.temppath + "\\splash_meter.agd"));
        byte[] bin = File.ReadAllBytes(globalclass.temppath + "\\splash.bin");
        Assert.Equal(153640, bin.Length);
        // The file read back is splash.bin in the temp folder, not the .agd name given to
        // makestring. In 5-6-5 packing, red puts its top five bits into bits 15 to 11, giving
        // 0xF800 stored high byte first; full green fills bits 10 to 5, giving 07e0.
        Assert.Equal(new byte[] { 0xF8, 0x00 }, bin.Skip(40).Take(2));
        Assert.Equal("f800", form.getcolour("FF", "00", "00"));
        Assert.Equal("07e0", form.getcolour("00", "FF", "00"));
    }

    [Fact]
    public void RestartShowsTheCalibrationAndKeepsTheSavedFile()
    {
        Form scale = Start();
        SavedCalibration();
        ((scalemeter)scale).loadmeter();
        // Three Nexts walk from scalemeter through the graph to the page that holds the savedfile
        // box.
        Click(scale, "nextoff_Click");
        Click(host.MdiChildren.Single(), "nextoff_Click");
        Click(host.MdiChildren.Single(), "nextoff_Click");
        Field<TextBox>(host.MdiChildren.Single(), "savedfile").Text = "kept.cfg";

        // After the restart, the first page shows the stored count straight away. Once
        // AwaitReplayEnd returns, the later page still shows the typed file name.
        host.Restart();
        Form again = host.MdiChildren.Single();
        Assert.Equal("3", Field<TextBox>(again, "textbox_point_cnt").Text);
        AwaitReplayEnd();
        Assert.Equal("kept.cfg", Field<TextBox>(host.MdiChildren.Single(), "savedfile").Text);
    }

    [Fact]
    public void SplashBinKeepsTheLastPixel()
    {
        Directory.CreateDirectory(globalclass.temppath);
        // A white image must end in 0xFFFF, with every bit of the 5-6-5 pixel set, which shows
        // that the last pixel is written.
        Assert.Equal(new byte[] { 0xFF, 0xFF }, WhiteSplashLastBytes(new splash()));
    }

    static summary Summary(bool splash)
    {
        // Builds a summary page over the saved calibration. Slot 76 holds 80, which the save test
        // expects as "BLper 80"; slot 77 holds the splash flag, and slot 78 holds 2 only when the
        // splash is on.
        SavedCalibration();
        while (globalclass.globalvars.Count < 79) globalclass.globalvars.Add(null);
        globalclass.globalvars[76] = 80;
        globalclass.globalvars[77] = splash;
        globalclass.globalvars[78] = splash ? (object)2 : null;
        return new summary();
    }

    [Fact]
    public void SaveWritesThe1024ByteConfiguration()
    {
        // Slots 0 to 5 are set by hand, colours first and then the label and unit texts. Red in
        // slot 0 is expected as "K1col f800" and Temp as "Label1 Temp".
        globalclass.globalvars.Clear();
        globalclass.globalvars.AddRange(new object[] { Color.Red, Color.Lime, Color.Blue, Color.White, "Temp", "degC" });
        summary form = Summary(false);
        host.Show();
        form.MdiParent = host;
        form.Show();
        // The configuration goes under the system temp folder. The assertions expect the file line
        // to carry only the name, and the point count 3 to appear as "NOP 3".
        string[] lines = SaveLines(form, Path.Combine(Path.GetTempPath(), "saved.cfg"));
        Assert.Equal("#Plugin Plugins/SensorLinearisationPlugin/XmlMeterInfo.hxml", lines[0]);
        Assert.Contains("File_usr saved.cfg", lines);
        Assert.Contains("NOP 3", lines);
        Assert.Contains("max 4.00 100.00", lines);
        Assert.Contains("Label1 Temp", lines);
        Assert.Contains("K1col f800", lines);
        Assert.Contains("BLper 80", lines);
    }

    [Fact]
    public void ProgramSendsFirmwareAndConfigurationToTheMeter()
    {
        Start();
        summary form = Summary(true);
        form.MdiParent = host;
        form.Show();
        // The firmware and font files are created in the firmware folder so that program_off_Click
        // has them to copy to the meter.
        foreach (string name in new[] { "Plugins/SensorLinearisationPlugin/SensorLinearisation.s3r", "Plugins/SensorLinearisationPlugin/Font.ap2" })
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Outerwin.FirmwareFolder, name)));
            File.WriteAllText(Path.Combine(Outerwin.FirmwareFolder, name), "firmware");
        }
        File.WriteAllText(globalclass.temppath + "\\splash.bin", "splash");
        string saved = Path.GetDirectoryName(globalclass.savepath);
        // Old config files are removed from the saved folder and the meter folder first, so that
        // exactly one config*.cfg exists after programming and Single can find it.
        foreach (string old in Directory.GetFiles(saved, "saved\\config*").Concat(Directory.GetFiles(Outerwin.MeterFolder, "config*")))
            File.Delete(old);
        Call(form, "program_off_Click", null, EventArgs.Empty);

        string meter = Outerwin.MeterFolder;
        Assert.True(File.Exists(Path.Combine(meter, "Plugins/SensorLinearisationPlugin/SensorLinearisation.s3r")));
        // Programming must leave one config file containing "Flash 30", with a .bin of the same
        // name holding splash.bin's contents. The page must show "sent", and no config file may
        // remain in the saved folder.
        string cfg = Directory.GetFiles(meter, "config*.cfg").Single();
        Assert.Contains("Flash 30", File.ReadAllText(cfg));
        Assert.Equal("splash", File.ReadAllText(cfg.Replace(".cfg", ".bin")));
        Assert.Equal("sent", Field<TextBox>(form, "donesomething").Text);
        Assert.Empty(Directory.GetFiles(saved, "saved\\config*"));
    }
}
