/*
 * Shows a summary of the sensor configuration held in shared state (vars, globalclass.globalvars
 * and a temp file), and lets the user save it to a .cfg file or upload it to a meter through the
 * MDI parent Outerwin. On Load the form hooks the parent and, when globalclass.actionFlag is 2,
 * restores the previous saved path and state. showmeter then fills the labels, alarm icons and
 * preview, and starts a one-shot timer that unfreezes the parent. Save and upload both go through
 * makefile, which writes a fixed 1024-byte text image. Two hidden text boxes carry state between
 * handlers: savedfile holds the target path and donesomething holds "False", "saved" or "sent".
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using PanelPilot;
using System;
using Panel_Pilot_Framework;

namespace SensorLinearisationAlarmPlugin
{
    public partial class summary : Form
    {
        Outerwin m_parent; // Our instance of the mdiparent form

        /// <summary>
        /// Resource names of the firmware and font files, filled by showmeter and passed to
        /// m_parent.sendfirmware on upload.
        /// </summary>
        string firmwarefile = "";
        string fontfile = "";
        /// <summary>
        /// First character of the current culture's decimal separator, set in summary_Load and used
        /// by makefile to parse DigitHi and DigitLo.
        /// </summary>
        private string _sGlobalSeparator;
        /// <summary>
        /// Splash duration captions indexed by vars.SplashTime, so 0 reads "1 Second" and 4 reads
        /// "5 Seconds"; filled in summary_Load before showmeter reads them.
        /// </summary>
        string[] times = new string[5];
        /// <summary>
        /// Key=value text file read by read_temp_value; if the file is missing, every lookup
        /// returns an empty string.
        /// </summary>
        private string _sTempFile = PanelPilot.globalclass.temppath + "\\sensorlinearisation.tmp";

        /// <summary>
        /// Number of values set_point writes per row; with 20, the xD, yD and kD rows cover
        /// globalvars 7-26, 27-46 and 47-66.
        /// </summary>
        private int _iMaxPt = 20;
        // The saved file and its saved/sent state, shown again when the configuration is restarted (actionFlag 2).
        private static string keptfile = "", keptstate = "";
        public summary()
        {
            InitializeComponent();

            this.BackgroundImage = new Bitmap(global::SensorLinearisationAlarmPlugin.Properties.Resources.plainbg);
            // The fields are static, so they outlive this instance and the next summary form can
            // restore the path and the saved/sent state in summary_Load.
            FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }

        /// <summary>
        /// Keeps only the first character of NumberDecimalSeparator, e.g. "," under a German
        /// culture and "." under an English one.
        /// </summary>
        private static char DecimalSeparator()
        {
            //take both integer and float decimal separators, return just one...
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.
              NumberDecimalSeparator.ToCharArray()[0];
        }

        private void summary_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)MdiParent;             // Hook to our instance of the mdiparent form

            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";

            // Any action other than 2 starts with no saved path, so save and upload will generate
            // a new file name.
            if (globalclass.actionFlag != 2)
                savedfile.Text = "";
            else
            {
                savedfile.Text = keptfile;
                donesomething.Text = keptstate;
            }

            _sGlobalSeparator = DecimalSeparator().ToString();

            // Must run after times is filled, since showmeter indexes it.
            showmeter();
        }

        /// <summary>
        /// Hover swap: the off and on pictures share a location, so hiding the off picture reveals
        /// the on picture beneath it, and nexton's MouseLeave shows the off picture again.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        /// <summary>
        /// Same hover swap as the next button, using backbutoff over backbuton.
        /// </summary>
        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        /// <summary>
        /// Parses i_sValue with the current culture and formats it with exactly i_iDecimal decimal
        /// places. Under a dot culture, ("3.14159", 2) builds "{0:0.00}" and gives "3.14"; text
        /// that fails to parse is treated as 0 and gives "0.00".
        /// </summary>
        private string reformat_double_value(string i_sValue, int i_iDecimal)
        {
            string sFormatter = string.Empty;
            double d;
            try
            {
                d = Convert.ToDouble(i_sValue);
            }
            catch
            {
                d = 0;
            }
            for (int i = 0; i < i_iDecimal; i++)
                sFormatter += "0";

            return string.Format("{0:0." + sFormatter + "}", d);
        }

        public void showmeter()
        {
            metertype.Text = global::SensorLinearisationAlarmPlugin.Properties.Resources.MeterName;
            string buff;
            // vars.SplashTime must be 0-4 here, because it indexes the five entries of times.
            if (vars.UseSplashScreen)
            {
                splashon.Text = "Yes - " + times[vars.SplashTime];
            }
            else
            {
                splashon.Text = "No";
            }
            firmwarefile = global::SensorLinearisationAlarmPlugin.Properties.Resources.FirmWareFileName;
            fontfile = global::SensorLinearisationAlarmPlugin.Properties.Resources.FontFileName;

            // drawAlarms hides the form's Lo/Hi-named controls, then shows one icon per side that
            // has an icon code.
            drawAlarms();

            // Image.FromFile keeps the source file locked while the image is alive, so the meter
            // image in the temp folder stays in use while the preview shows it.
            preview.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" +globalclass.meterimage);

            preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

            scalesumm.Text = "";

            buff = string.Empty;
            // The point count is the raw text after "cal.point=" in the temp file, or empty if
            // that key is absent; globalvars 75 and 73 are the same values makefile writes on its
            // max and min lines.
            buff = "Calibration Points = " + read_temp_value("cal.point=") + "\n";
            buff += "Maximum = " + globalclass.globalvars[75] + " @ " + vars.VoltMax + "V d.c.\n";
            buff += "Minimum = " + globalclass.globalvars[73] + " @ " + vars.VoltMin + "V d.c.";

            scalesumm.Text = buff;

            if (vars.AlmHiOn != null)
            {
                // The alarm value is parsed with the current culture and shown with two places,
                // e.g. "12.5" under a dot culture gives "High @ 12.50".
                alarmsumm.Text = "High @ " + Convert.ToDouble(vars.AlmHiOn).ToString("0.00");
                if (vars.AlmHiHold == 1)
                {
                    alarmsumm2.Text = "High Alarm Hold Enabled";
                }
            }

            if (vars.AlmLoOn != null)
            {
                // The low line always starts with a line break, so when only the low alarm is set
                // the text begins with an empty line; hold notes go into the right-aligned
                // alarmsumm2.
                alarmsumm.Text += "\r\nLow @ " + Convert.ToDouble(vars.AlmLoOn).ToString("0.00");
                if (vars.AlmLoHold == 1)
                {
                    alarmsumm2.Text += Environment.NewLine + "Low Alarm Hold Enabled";
                }
            }

            // Empty only when neither alarm value is set.
            if (string.IsNullOrEmpty(alarmsumm.Text))
            {
                alarmsumm.Text = "No alarms set";
            }

            // Marks the configuration as neither saved nor sent, which makes nextoff_Click ask
            // before finishing; after a restart (actionFlag 2) the restored state is kept instead.
            if (globalclass.actionFlag != 2)
                donesomething.Text = false.ToString();

            // actionFlag is cleared here and again in timer1_Tick, so the restore branch in
            // summary_Load applies only to the first load after the flag is set.
            globalclass.actionFlag = 0;

            // One-shot: timer1_Tick disables the timer on its first tick, about half a second
            // after showmeter runs.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Reads the temp file line by line and stops at the first line that contains i_sValueName
        /// anywhere, not only at its start. It returns the text after the key, e.g. key
        /// "cal.point=" on line "cal.point=5" gives "5", and returns empty when the file or the key
        /// is missing.
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            string sValue = string.Empty;
            if (File.Exists(_sTempFile))
            {
                TextReader tr = new StreamReader(_sTempFile);
                string line;
                while ((line = tr.ReadLine()) != null)
                {
                    if (line.IndexOf(i_sValueName) > -1)
                    {
                        sValue = line.Substring(line.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                tr.Close();
                tr.Dispose();
                tr = null;
            }
            return sValue;
        }

        /// <summary>
        /// Reads a value as above and reformats it to i_iPlus decimals, so a missing value becomes
        /// a formatted 0, e.g. "0.00" for 2.
        /// </summary>
        private string read_temp_value(string i_sValueName, int i_iPlus)
        {
            string sValue = string.Empty;
            sValue = reformat_double_value(read_temp_value(i_sValueName), i_iPlus);
            return sValue;
        }

        /// <summary>
        /// Shows one icon for the given side: codes 1-4 map to red, green, blue and grey, and any
        /// other code, including 0, shows nothing.
        /// </summary>
        private void drawAlarm(AlarmLocation location)
        {
            int currentIcon = -1;
            if (location == AlarmLocation.Low)
            {
                currentIcon = vars.AlmLoIcon;
                switch (currentIcon)
                {
                    case 1:
                        LoRed1.Visible = true;
                        break;
                    case 2:
                        LoGreen1.Visible = true;
                        break;
                    case 3:
                        LoBlue1.Visible = true;
                        break;
                    case 4:
                        LoGrey1.Visible = true;
                        break;
                }
            }
            else if (location == AlarmLocation.High)
            {
                currentIcon = vars.AlmHiIcon;

                switch (currentIcon)
                {
                    case 1:
                        HiRed1.Visible = true;
                        break;
                    case 2:
                        HiGreen1.Visible = true;
                        break;
                    case 3:
                        HiBlue1.Visible = true;
                        break;
                    case 4:
                        HiGrey1.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Hides each direct child control of the form whose Name contains "Lo" or "Hi"; controls
        /// nested inside panels are not visited by this loop.
        /// </summary>
        private void clearChangableAlarms()
        {
            foreach (Control c in this.Controls)
            {
                if (c.Name.Contains("Lo") || c.Name.Contains("Hi")){c.Visible = false;}
            }
        }

        private void drawAlarms()
        {
            clearChangableAlarms();

            drawAlarm(AlarmLocation.High);
            drawAlarm(AlarmLocation.Low);
        }


        /// <summary>
        /// Runs once per showmeter call: it stops itself, unfreezes the parent's ff if one exists,
        /// restores the default cursor and clears actionFlag.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (m_parent.ff != null)
            {
                m_parent.ff.Unfreeze(true);
            }
            Cursor = Cursors.Default;
            globalclass.actionFlag = 0;
        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            m_parent.showPrevForm();            //Function in Mdiparent, display previous Form.
        }

        /// <summary>
        /// Joins a header with two globalvars entries separated by a space, e.g. "Cal1Hi " with 67
        /// and 68 gives "Cal1Hi " + globalvars[67] + " " + globalvars[68].
        /// </summary>
        private string return_scale_append(string sHeader, int i_iVolt, int i_iDigit)
        {
            return sHeader + globalclass.globalvars[i_iVolt] + " " + globalclass.globalvars[i_iDigit];
        }


        /// <summary>
        /// Builds the configuration text, pads it to 1024 characters and writes it to a temporary
        /// .agd beside the target. It then reads the bytes back, drops 0xC2 bytes, space-pads to
        /// exactly 1024 bytes and writes the result to savedfile.Text. It returns false only when
        /// the temp file cannot be deleted; other I/O and parse errors throw to the caller.
        /// </summary>
        public bool makefile()
        {
            string buff = "";
            buff = string.Format("#Plugin {0}{1}{2}", global::SensorLinearisationAlarmPlugin.Properties.Resources.XmlFileName, '\r' ,'\n');

            buff = buff + "Vers_usr " + globalclass.versionNo + '\r' + '\n';
            DateTime now = DateTime.Now;
            // In a custom format "/" becomes the culture's date separator, so this field is a
            // two-digit day, month and year joined by that separator.
            string usrDate = now.ToString("dd/MM/yy");
            buff = buff + "Date_usr " + usrDate + '\r' + '\n';
            // With no path chosen yet, the file goes into a "Panel Pilot" folder under the
            // application's startup path, with a generated name.
            if (savedfile.Text == "")
            {
                savedfile.Text = Application.StartupPath + "\\Panel Pilot\\" + getfilename();

            }
            buff = buff + "File_usr " + BM_Functions.getFilename(savedfile.Text) + '\r' + '\n';
            buff = buff + global::SensorLinearisationAlarmPlugin.Properties.Resources.MeterType + '\r' + '\n';

            string sHi = vars.DigitHi;
            string sLo = vars.DigitLo;

            // Dots are swapped for the culture separator, so a stored "12.5" also parses as 12.5
            // under a comma culture; a value that cannot be parsed throws.
            double dHi = Convert.ToDouble(sHi.Replace(".", _sGlobalSeparator));
            double dLo = Convert.ToDouble(sLo.Replace(".", _sGlobalSeparator));

            // The larger digit value decides which globalvars pair goes on Cal1Hi. DigitHi "100"
            // with DigitLo "0" puts 67/68 on Cal1Hi; DigitHi "-10" with DigitLo "50" swaps the
            // pairs, and equal values also take the swapped branch.
            if (dHi > dLo)
            {
                buff += return_scale_append("Cal1Hi " , 67, 68) + '\r' + '\n';
                buff += return_scale_append("Cal1Lo " , 69, 70) + '\r' + '\n';
            }
            else
            {
                buff += return_scale_append("Cal1Hi ", 69, 70) + '\r' + '\n';
                buff += return_scale_append("Cal1Lo ", 67, 68) + '\r' + '\n';
            }

            buff = buff + "NOP " + globalclass.globalvars[6] + '\r' + '\n';

            // Each point row is a prefix plus 20 space-led values from consecutive globalvars, so
            // xD reads indices 7-26.
            buff = buff + "xD"+ set_point(7) + '\r' + '\n';
            buff = buff + "yD" + set_point(27) + '\r' + '\n';
            buff = buff + "kD" + set_point(47) + '\r' + '\n';
            buff = buff + "mmm " + globalclass.globalvars[71] + '\r' + '\n';

            buff = buff + "min " + vars.VoltMin + " " + globalclass.globalvars[73] + '\r' + '\n';

            buff = buff + "max " + vars.VoltMax + " " + globalclass.globalvars[75] + '\r' + '\n';

            buff = buff + "Label1 " + vars.Lab1Txt + '\r' + '\n';
            buff = buff + "Label2 " + vars.Lab2Txt + '\r' + '\n';

            // Colours are written as 4-digit hex RGB565 values built by getcolour.
            buff = buff + "D1col " + getcolour(vars.DigOutCol) + '\r' + '\n';
            buff = buff + "L1col " + getcolour(vars.Lab1Col) + '\r' + '\n';
            buff = buff + "L2col " + getcolour(vars.Lab2Col) + '\r' + '\n';
            buff = buff + "K1col " + getcolour(vars.BackgroundCol) + '\r' + '\n';

            // Alarm lines are written only for sides whose on value is set, which matches what
            // showmeter lists.
            if (vars.AlmHiOn != null)
            {
                buff = buff + "AlmHiOn " + vars.AlmHiOn + '\r' + '\n';
                buff = buff + "AlmHi_Icon " + vars.AlmHiIcon.ToString() + '\r' + '\n';
                buff = buff + "AlmHi_Hold " + vars.AlmHiHold.ToString() + '\r' + '\n';
            }
            if (vars.AlmLoOn != null)
            {
                buff = buff + "AlmLoOn " + vars.AlmLoOn + '\r' + '\n';
                buff = buff + "AlmLo_Icon " + vars.AlmLoIcon.ToString() + '\r' + '\n';
                buff = buff + "AlmLo_Hold " + vars.AlmLoHold.ToString() + '\r' + '\n';
            }

            buff = buff + "BLper " + vars.BrightPercentage + '\r' + '\n';

            if (vars.UseSplashScreen)
            {
                // SplashTime 0-4 becomes 10-50, e.g. 2 ("3 Seconds") writes "Flash 30".
                buff = buff + "Flash " + ((vars.SplashTime + 1) * 10) + '\r' + '\n';

                // The splash image is copied beside the .cfg under the same base name, lowercased
                // and ending in .bin, e.g. "Site.cfg" gives "site.bin". Any existing file is
                // overwritten, and nothing is copied when the temp folder has no splash.bin.
                string splashFileName = BM_Functions.getFilename(savedfile.Text);
                splashFileName = splashFileName.ToLower().Replace(".cfg", ".bin");

                string splashFolder = getfpath2(savedfile.Text);    // base File path for .cfg

                if (File.Exists(globalclass.temppath + "\\splash.bin"))
                    File.Copy(globalclass.temppath + "\\splash.bin", splashFolder + "\\" + splashFileName, true);
            }

            

            // Pads with spaces to 1024 characters; longer text is left as is, and ReadBytes later
            // cuts it at 1024 bytes.
            if (buff.Length < 1024)
            {
                do
                {
                    buff = buff + " ";
                }
                while (buff.Length < 1024);
            }
            string filename = BM_Functions.getFilename(savedfile.Text);
            // The temp name is the lowercased file name with .cfg replaced by .agd, e.g.
            // "Site.cfg" gives "site.agd".
            filename = filename.ToLower().Replace(".cfg", ".agd");

            string cfgFolder = getfpath2(savedfile.Text);
            // StreamWriter defaults to UTF-8, so characters from U+0080 to U+00BF, such as "°",
            // become two bytes with a 0xC2 lead; the filter below drops that lead and leaves one
            // byte per such character.
            StreamWriter sw = new StreamWriter(cfgFolder + "\\" + filename);
            sw.Write(buff);
            sw.Close();
            sw.Dispose();

            byte[] tobebinary = null;

            FileStream fs = new FileStream(cfgFolder + "\\" + filename, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fs);
            tobebinary = reader.ReadBytes(1024);

            byte[] tosend = new byte[1024];
            int counter = -1;

            // Copies every byte except the last one read, skipping 0xC2; with 1024 plain ASCII
            // bytes it copies 1023, and counter ends at 1022.
            for (int t = 0; t < tobebinary.Length - 1; t++)
            {
                if (tobebinary[t] != 0xC2)    // these crap chars appear when saving ascii config text as binary, ignore them
                {
                    counter++;
                    tosend[counter] = tobebinary[t];
                }
            }
            // Fills the remaining slots with spaces up to index 1023 and always writes at least
            // one, so in the 1022 case only the last byte is set; tosend always ends up exactly
            // 1024 bytes.
            do
            {
                counter = counter + 1;
                tosend[counter] = 0x20;
            }
            while (counter < 1023);

            // FileMode.Create overwrites any existing file at the chosen path.
            FileStream fs2 = new FileStream(savedfile.Text, FileMode.Create, FileAccess.ReadWrite);
            BinaryWriter writer = new BinaryWriter(fs2);
            writer.Write(tosend);

            writer.Close();

            reader.Close();
            fs2.Dispose();
            fs.Dispose();


            // A failed delete of the temp file is reported as false even though the .cfg has
            // already been written.
            try
            {
                File.Delete(cfgFolder + "\\" + filename);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns _iMaxPt globalvars values starting at i_iStart, each preceded by a space, e.g.
        /// start 7 gives values 7 through 26.
        /// </summary>
        private string set_point(int i_iStart)
        {
            string sTXT = string.Empty;
            for (int i = 0; i < _iMaxPt; i++)
                sTXT += " " + globalclass.globalvars[i_iStart + i];
            return sTXT;
        }

        /// <summary>
        /// Returns the part of the path before its last backslash or slash, e.g. "C:\a\b.cfg" gives
        /// "C:\a". Returns an empty string when the path is null or empty or has no separator after
        /// the first character.
        /// </summary>
        public string getfpath2(string strin)
        {
            string buff4 = "";
            string buff5 = "";
            if (strin == "" || strin == null)
            {
                return "";
            }
            else
            {
                buff4 = "";
                buff5 = "";

                for (short i = 1; i < strin.Length; i++)
                {
                    buff4 = strin.Substring(i, 1);
                    if (buff4 == "\\" || buff4 == "/") // or the slash of the file dialog's path under Mono
                    {
                        buff5 = strin.Substring(0, i);
                    }
                }
            }
            return buff5;
        }

        /// <summary>
        /// Opens a save dialog at the last save folder, or at the current file's folder, with a
        /// generated or current name. On OK it records the path and the folder, calls makefile and
        /// reports the result, with any exception counted as failure. savedfile keeps the chosen
        /// path even when the save fails.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdlg = new SaveFileDialog();
            if (savedfile.Text == "")
            {
                sdlg.InitialDirectory = globalclass.savepath;
            }
            else
            {
                sdlg.InitialDirectory = BM_Functions.getFilepath(savedfile.Text);
            }
            sdlg.Filter = "CFG Files (*.CFG)|*.cfg";
            sdlg.FilterIndex = 1;
            if (savedfile.Text == "")
            {
                sdlg.FileName = getfilename();
            }
            else
            {
                sdlg.FileName = BM_Functions.getFilename(savedfile.Text);
            }
            sdlg.RestoreDirectory = true;
            if (sdlg.ShowDialog() == DialogResult.OK)
            {
                savedfile.Text = sdlg.FileName;
                globalclass.savepath = getfpath2(savedfile.Text);

                bool bSaved;
                try
                {
                    bSaved = makefile();
                }
                catch
                {
                    bSaved = false;
                }
                if(bSaved == true)
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Marks the state as saved, so nextoff_Click will not warn and a later upload
                    // keeps the file.
                    donesomething.Text = "saved";
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            sdlg.Dispose();
        }

        /// <summary>
        /// Builds "config", a stamp of two-digit day, month and year, an underscore, the 24-hour
        /// hour and minute, then ".cfg"; two calls within the same minute give the same name.
        /// </summary>
        public string getfilename()
        {
            string cfile;
            DateTime now = DateTime.Now;
            string dateStamp = now.ToString("ddMMyy_HHmm");
            cfile = "config" + dateStamp + ".cfg";
            return cfile;
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // Warns only when the state is exactly "False", as set by showmeter; "saved", "sent"
            // or an empty restored state finish without asking.
            if (donesomething.Text == false.ToString())
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }

            m_parent.finishprocess();
        }

        /// <summary>
        /// Same hover swap for the save button; label5 also raises it, so hovering over the caption
        /// lights the icon.
        /// </summary>
        private void save_off_MouseEnter(object sender, EventArgs e)
        {
            save_off.Visible = false;
        }

        private void save_on_MouseLeave(object sender, EventArgs e)
        {
            save_off.Visible = true;
        }

        /// <summary>
        /// Same hover swap for the upload button; label7 also raises it.
        /// </summary>
        private void program_off_MouseEnter(object sender, EventArgs e)
        {
            program_off.Visible = false;
        }

        private void program_on_MouseLeave(object sender, EventArgs e)
        {
            program_off.Visible = true;
        }

        /// <summary>
        /// Uploads the configuration. When no file exists yet, it creates one in
        /// globalclass.savepath with a generated name, then sends the firmware and, only if that
        /// returns true, the configuration files.
        /// </summary>
        private void program_off_Click(object sender, EventArgs e)
        {
            if (savedfile.Text == "")
            {
                splashpath.Text = "newone";
                savedfile.Text = globalclass.savepath + "\\" + getfilename();
                if (makefile() == false)
                {
                    // Clears the path so the next attempt generates a new file.
                    savedfile.Text = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Both send calls get the same position: the form's Left and Top offset by the upload
            // caption.
            if (m_parent.sendfirmware(firmwarefile, fontfile, global::SensorLinearisationAlarmPlugin.Properties.Resources.MeterName, this.Left + label7.Left, this.Top + label7.Top) == true)
            {
                string failmess;
                failmess = m_parent.sendfiles(savedfile.Text, vars.UseSplashScreen, global::SensorLinearisationAlarmPlugin.Properties.Resources.MeterName, this.Left + label7.Left, this.Top + label7.Top);
                // Any non-empty message from sendfiles is shown as information, whatever it says.
                if (failmess != "" && failmess != null)
                {
                    MessageBox.Show(failmess, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // A file the user did not save is treated as temporary: the state becomes "sent",
                // the .cfg and its .bin are deleted, and savedfile is cleared so the next upload
                // generates a new file. If deleting the .cfg throws, savedfile keeps its path; the
                // .bin name comes from a case-sensitive ".cfg" replace.
                if (donesomething.Text != "saved")
                {
                    donesomething.Text = "sent";
                    try
                    {
                        File.Delete(savedfile.Text);
                        try
                        {
                            File.Delete(savedfile.Text.Replace(".cfg", ".bin"));
                        }
                        catch { };
                        savedfile.Text = "";
                    }
                    catch { };
                }
            }
        }


        /// <summary>
        /// Converts a colour to RGB565 as lowercase hex by joining the top 5 bits of red, 6 of
        /// green and 5 of blue. For example, (255, 128, 0) gives 11111 + 100000 + 00000 = 0xFC00,
        /// returned as "fc00", and black gives "0", widened to "0000".
        /// </summary>
        public string getcolour(System.Drawing.Color sec1)
        {
            int red = sec1.R;
            int green = sec1.G;
            int blue = sec1.B;

            string redHex;
            string greenHex;
            string blueHex;
            string redBits;
            string blueBits;
            string greenBits;
            string rgb565Bits;

            // These hex strings are parsed straight back into the same integers below, so they
            // serve only as input to the binary conversion.
            redHex = red.ToString("X");
            if (redHex.Length < 2)
            {
                redHex = "0" + redHex;
            }

            greenHex = green.ToString("X");
            if (greenHex.Length < 2)
            {
                greenHex = "0" + greenHex;
            }

            blueHex = blue.ToString("X");
            if (blueHex.Length < 2)
            {
                blueHex = "0" + blueHex;
            }

            // redBits, greenBits and blueBits are each padded to 8 bits so that Substring(0, n)
            // takes the high bits.
            redBits = Convert.ToString(Convert.ToInt32(redHex.ToString(), 16), 2);
            if (redBits.Length < 8)
            {
                do
                {
                    redBits = "0" + redBits;
                }
                while (redBits.Length < 8);
            }

            blueBits = Convert.ToString(Convert.ToInt32(blueHex.ToString(), 16), 2);
            if (blueBits.Length < 8)
            {
                do
                {
                    blueBits = "0" + blueBits;
                }
                while (blueBits.Length < 8);
            }

            greenBits = Convert.ToString(Convert.ToInt32(greenHex.ToString(), 16), 2);
            if (greenBits.Length < 8)
            {
                do
                {
                    greenBits = "0" + greenBits;
                }
                while (greenBits.Length < 8);
            }

            // Keeping the leading bits drops the low ones, e.g. red 200 (11001000) keeps 11001.
            redBits = redBits.Substring(0, 5);
            greenBits = greenBits.Substring(0, 6);
            blueBits = blueBits.Substring(0, 5);

            rgb565Bits = redBits + greenBits + blueBits;

            string rgb565Hex;

            // Base-16 Convert.ToString gives lowercase digits with no leading zeros, hence the
            // padding below, e.g. pure blue (0, 0, 255) gives "1f", padded to "001f".
            rgb565Hex = Convert.ToString(Convert.ToInt32(rgb565Bits, 2), 16);

            if (rgb565Hex.Length < 4)
            {
                if (rgb565Hex == "FFF")
                {
                    rgb565Hex = "FFFF";
                }
                else if (rgb565Hex == "0")
                {
                    rgb565Hex = "0000";
                }
                else
                {
                    do
                    {
                        rgb565Hex = "0" + rgb565Hex;
                    }
                    while (rgb565Hex.Length < 4);
                }
            }

            return rgb565Hex;
        }
    }
}
