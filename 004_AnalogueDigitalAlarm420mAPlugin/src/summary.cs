/*
 * Shows the last page of a multi-page set-up flow for an analogue and digital alarm meter: it
 * summarises the settings held in PluginSettings and PanelPilot.globalclass, draws a small
 * preview, and saves or uploads the configuration. summary_Load restores the saved-file path and
 * state from static fields only when the page is reached through a load, then showmeter fills the
 * labels and drawAlarms shows the chosen alarm icons. makefile turns the settings into a
 * space-padded 1024-byte text file, and getcolour encodes each colour in it as four hex digits.
 * The save and upload handlers both go through makefile and then hand the rest to the Outerwin
 * parent, with the hidden savedfile and donesomething text boxes carrying state between them.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Panel_Pilot_Framework;

namespace AnalogueDigitalAlarm420mAPlugin
{
    /// <summary>
    /// MDI child form for the summary step; it must be shown with an Outerwin as MdiParent, because
    /// summary_Load casts MdiParent to that type.
    /// </summary>
    public class summary : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by showmeter and passed to Outerwin.sendfirmware when uploading, so it is empty
        /// until showmeter has run.
        /// </summary>
        private string firmwarefile = "";
        private string fontfile = "";

        /// <summary>
        /// Filled in summary_Load; the navigation, save and upload handlers all call through it, so
        /// they depend on the form having loaded first.
        /// </summary>
        private Outerwin m_parent = null;
        /// <summary>
        /// Display text for the splash duration, indexed by PluginSettings.SplashTime in showmeter;
        /// indexes 0 to 4 map to 1 to 5 seconds.
        /// </summary>
        private string[] times = new string[5];
        /// <summary>
        /// Static, so these values outlive the form instance; they are written when the form closes
        /// and read back only on the load path of summary_Load.
        /// </summary>
        private static string keptfile = "", keptstate = "";

        /// <summary>
        /// The FormClosed handler copies the hidden state boxes into the static fields, so a later
        /// instance opened by a load can restore them.
        /// </summary>
        public summary()
        {
            InitializeComponent();
            BackgroundImage = new Bitmap(Properties.Resources.plainbg);
            FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }

        private void summary_Load(object sender, System.EventArgs e)
        {
            // Every later call to m_parent relies on this cast, which throws if the MDI parent is
            // not an Outerwin.
            m_parent = (Outerwin)MdiParent; //this is to store the main parent in the local variable.

            // Filled here rather than in the constructor; showmeter reads this array, so it must
            // run after these assignments.
            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";

            if (PanelPilot.globalclass.actionFlag != (int)PanelPilot.globalclass.frompreview.load) //if this page is being loaded by loading a config or restarting then the save text box will already contain a filename, in 
            {                                                                                    //these instances we don't want to lose this value from the textbox
                savedfile.Text = "";
            }
            else
            {
                // Restoring the state here matters because showmeter, called next, leaves
                // donesomething unchanged only while actionFlag still equals load.
                savedfile.Text = keptfile;
                donesomething.Text = keptstate;
            }
            showmeter(); //show the meter preview on this screen first thing so it's there waiting when the user comes to this screen.
            drawAlarms();
        }

        /// <summary>
        /// Returns the first character of the current culture's decimal separator, for example ","
        /// in many European cultures and "." in en-US.
        /// </summary>
        public static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        //the rest of this is stuff that is necessary for this form.
        private void nextoff_MouseEnter(object sender, System.EventArgs e)
        {
            nextoff.Visible = false;
        }

        /// <summary>
        /// Leaving the on image shows the off image again, which completes the hover swap.
        /// </summary>
        private void nexton_MouseLeave(object sender, System.EventArgs e)
        {
            nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, System.EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }

        /// <summary>
        /// Fills every summary label and the preview from PluginSettings, then resets actionFlag;
        /// summary_Load calls it on each load of the page.
        /// </summary>
        public void showmeter()
        {
            if ((PluginSettings.UseSplashScreen))
            {
                // SplashTime must be 0 to 4 for this lookup; for example a SplashTime of 2 shows
                // "Yes - 3 Seconds".
                splashon.Text = "Yes - " + times[PluginSettings.SplashTime];
            }
            else
            {
                splashon.Text = "No";
            }

            firmwarefile = "alarmpack1.hex";
            fontfile = "alarmpack1.bin";
            // The preview background comes from the meter image file in the temp folder, so that
            // file must already exist when the page loads.
            preview.BackgroundImage = Image.FromFile(PanelPilot.globalclass.temppath + "\\" + PanelPilot.globalclass.meterimage);

            c_minlabel.Text = PluginSettings.MinLabTxt.ToString();
            c_midlabel.Text = PluginSettings.MidLabTxt.ToString();
            c_maxlabel.Text = PluginSettings.MaxLabTxt.ToString();
            c_unit.Text = PluginSettings.Lab1Txt.ToString();

            c_minlabel.ForeColor = PluginSettings.MinLabCol;
            c_midlabel.ForeColor = PluginSettings.MidLabCol;
            c_maxlabel.ForeColor = PluginSettings.MaxLabCol;
            c_minlabel.BackColor = PluginSettings.BackgroundCol;
            c_midlabel.BackColor = PluginSettings.BackgroundCol;
            c_maxlabel.BackColor = PluginSettings.BackgroundCol;
            c_unit.BackColor = PluginSettings.BackgroundCol;
            c_unit.ForeColor = PluginSettings.Lab1Col;
            c_minlabel.Visible = true;
            c_midlabel.Visible = true;
            c_maxlabel.Visible = true;
            c_unit.Visible = true;

            c_point.BackColor = PluginSettings.PointerCol;
            c_point.Visible = true;

            c_maintext.ForeColor = PluginSettings.DigOutCol;
            c_maintext.BackColor = PluginSettings.BackgroundCol;
            c_maintext.Visible = true;

            // Turns the calibration step into a percentage of deflection: (MinCalVal - 1) * 5, so
            // a value of 1 gives 0% and 21 gives 100%.
            short min = Convert.ToInt16((Convert.ToInt16(PluginSettings.MinCalVal) - 1) * 5);
            short max = Convert.ToInt16((Convert.ToInt16(PluginSettings.MaxCalVal) - 1) * 5);

            // Input values are multiplied by 10 for display; for example a Min_Input of 0.4 is
            // shown as "4.00" followed by the units text from the resources. The "&&" shows as a
            // single ampersand in a WinForms label.
            scalesumm.Text = min.ToString() + "% deflection && " + Convert.ToDouble(PluginSettings.MinDigVal).ToString("##0.00") + " @ " +
                (Convert.ToDouble(PluginSettings.Min_Input) * 10).ToString("0.00") + Properties.Resources.InputUnitsFull + System.Environment.NewLine + max.ToString() +
                "% deflection && " + Convert.ToDouble(PluginSettings.MaxDigVal).ToString("##0.00") + " @ " + (Convert.ToDouble(PluginSettings.Max_Input) * 10).ToString("0.00") + Properties.Resources.InputUnitsFull;
            // A null alarm setting means that alarm is off; the high line is written first and the
            // low line is appended under it when both are set.
            if (PluginSettings.AlmHiOn != null)
            {
                alarmsumm.Text = "High @ " + PluginSettings.AlmHiOn;
            }
            if (PluginSettings.AlmLoOn != null)
            {
                if (alarmsumm.Text == "" || alarmsumm.Text == null)
                {
                    alarmsumm.Text = "Low @ " + PluginSettings.AlmLoOn;
                }
                else
                {
                    alarmsumm.Text = alarmsumm.Text + System.Environment.NewLine + "Low @ " + PluginSettings.AlmLoOn;
                }
            }
            if (PluginSettings.AlmHiHold == 1) alarmsumm2.Text = "High Alarm Hold Enabled";
            // The newline between the two hold lines depends on AlmHiOn not being "-1", not on
            // whether the high hold flag is set.
            if (PluginSettings.AlmHiOn != "-1") alarmsumm2.Text += System.Environment.NewLine;
            if (PluginSettings.AlmLoHold == 1) alarmsumm2.Text += "Low Alarm Hold Enabled";
            if (alarmsumm.Text == "" || alarmsumm.Text == null)
            {
                alarmsumm.Text = "No alarms set";
            }
            // This must run before the next line, which resets actionFlag; on a load the restored
            // donesomething value is kept, otherwise the state becomes "False" (unsaved).
            if (PanelPilot.globalclass.actionFlag != (byte)PanelPilot.globalclass.frompreview.load) donesomething.Text = false.ToString(); //don't set if this is a load operation, keep button state
            PanelPilot.globalclass.actionFlag = (int)PanelPilot.globalclass.frompreview.nothing;
            timer1.Interval = 500;
            // The tick handler only disables the timer, so it fires once, 500 ms after each
            // showmeter call.
            timer1.Enabled = true;//this is so that some other forms will have the file ready
        }

        enum AlarmLocation { High, Low };

        /// <summary>
        /// Shows one alarm icon in the preview; the colour index is read from globalvars slot 39
        /// for the high alarm and slot 42 for the low alarm.
        /// </summary>
        private void drawAlarm(AlarmLocation location)
        {
            int alarmValue = -1;

            if (location == AlarmLocation.Low)
            {
                if (PanelPilot.globalclass.globalvars[42] != null)//if no V2 file is loaded this will remain as null
                {
                    alarmValue = (int)PanelPilot.globalclass.globalvars[42];

                    // 1 to 4 select red, green, blue or grey; any other value leaves every icon
                    // hidden, because drawAlarms has already cleared them.
                    switch (alarmValue)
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
            }
            else if (location == AlarmLocation.High)
            {
                if (PanelPilot.globalclass.globalvars[39] != null)
                {
                    alarmValue = (int)PanelPilot.globalclass.globalvars[39];
                    switch (alarmValue)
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
        }

        private void clearChangableAlarms()
        {
            // Names are matched by substring, so any control on the form whose name contains "Lo"
            // or "Hi" anywhere is hidden.
            foreach (Control c in Controls) if (c.Name.Contains("Lo") || c.Name.Contains("Hi")) c.Visible = false;
        }

        /// <summary>
        /// Clearing first ensures that at most one icon per alarm is visible after the two draw
        /// calls.
        /// </summary>
        private void drawAlarms()
        {
            clearChangableAlarms();
            drawAlarm(AlarmLocation.High);
            drawAlarm(AlarmLocation.Low);
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
        }

        //this is a click event that handles the events to move between the three display screens.
        private void backbutoff_Click(object sender, System.EventArgs e)
        {
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Builds the configuration file at savedfile.Text and returns false only when the
        /// temporary .agd file cannot be deleted; any other I/O error is thrown to the caller.
        /// label5_Click catches IOException and UnauthorizedAccessException, but program_off_Click
        /// does not.
        /// </summary>
        public bool makefile()
        {
            string strfin = "";

            //Plugin 44 analoguedigalarm420.xml
            strfin = "#Plugin 44 analoguedigalarm420.xml" + "\r\n";
            strfin = strfin + "Vers_usr " + PanelPilot.globalclass.versionNo + "\r\n";

            DateTime Now1 = DateTime.Now;
            // The "/" in a custom .NET date format is replaced by the current culture's date
            // separator, so this text can vary with locale.
            string strDate = Now1.ToString("dd/MM/yy");
            strfin = strfin + "Date_usr " + strDate + "\r\n";

            //if saved file is blank at this point
            if (savedfile.Text == "")
            {
                // Without a chosen path, the file goes into a "Panel Pilot" folder under the
                // application's startup folder and is named by getfilename.
                savedfile.Text = Application.StartupPath + "\\Panel Pilot\\" + getfilename();
            }

            strfin = strfin + "File_usr " + PanelPilot.BM_Functions.getFilename(savedfile.Text) + "\r\n";

            strfin += "Type1 C" + "\r\n";

            short min = 0;
            short max = 0;

            min = Convert.ToInt16((Convert.ToInt16(PluginSettings.MinCalVal) - 1) * 5);
            max = Convert.ToInt16((Convert.ToInt16(PluginSettings.MaxCalVal) - 1) * 5);

            // The two lines are ordered so that Cal1Hi always carries the larger percentage; for
            // example calibration steps 21 and 1 give 100% and 0%, so the Min settings go to
            // Cal1Hi when min > max.
            if (min > max)
            {
                strfin = strfin + "Cal1Hi " + PluginSettings.Min_Input + " " + PluginSettings.MinDigVal + " " + min + "%" + "\r\n";
                strfin = strfin + "Cal1Lo " + PluginSettings.Max_Input + " " + PluginSettings.MaxDigVal + " " + max + "%" + "\r\n";
            }
            else
            {
                strfin = strfin + "Cal1Hi " + PluginSettings.Max_Input + " " + PluginSettings.MaxDigVal + " " + max + "%" + "\r\n";
                strfin = strfin + "Cal1Lo " + PluginSettings.Min_Input + " " + PluginSettings.MinDigVal + " " + min + "%" + "\r\n";

            }

            strfin = strfin + "Label1 " + PluginSettings.Lab1Txt + "\r\n";

            // Scale labels that are null or empty are left out of the file, but their colour lines
            // below are always written.
            if (PluginSettings.MinLabTxt != null && PluginSettings.MinLabTxt.ToString() != "")
            {
                strfin = strfin + "Scale1_0 " + PluginSettings.MinLabTxt + "\r\n";
            }
            if (PluginSettings.MidLabTxt != null && PluginSettings.MidLabTxt.ToString() != "")
            {
                strfin = strfin + "Scale1_50 " + PluginSettings.MidLabTxt + "\r\n";
            }
            if (PluginSettings.MaxLabTxt != null && PluginSettings.MaxLabTxt.ToString() != "")
            {
                strfin = strfin + "Scale1_100 " + PluginSettings.MaxLabTxt + "\r\n";
            }
            strfin = strfin + "S1_0col " + getcolour(PluginSettings.MinLabCol, true) + "\r\n";
            strfin = strfin + "S1_50col " + getcolour(PluginSettings.MidLabCol, true) + "\r\n";
            strfin = strfin + "S1_100col " + getcolour(PluginSettings.MaxLabCol, true) + "\r\n";

            strfin = strfin + "L1col " + getcolour(PluginSettings.Lab1Col, true) + "\r\n";
            strfin = strfin + "P1col " + getcolour(PluginSettings.PointerCol, true) + "\r\n";
            string offcols = "";
            // Joins 21 colours from globalvars slots 0 to 20 with single spaces, ending with " #";
            // each slot must hold a Color, or the cast throws.
            for (short ss = 0; ss < 21; ss++)
            {
                if (offcols == "")
                {
                    offcols = getcolour((Color)PanelPilot.globalclass.globalvars[ss], false);
                }
                else
                {
                    offcols = offcols + " " + getcolour((Color)PanelPilot.globalclass.globalvars[ss], false);
                }
            }
            strfin = strfin + "A1col " + offcols + " #" + "\r\n";
            strfin = strfin + "D1col " + getcolour(PluginSettings.DigOutCol, true) + "\r\n";
            strfin = strfin + "K1col " + getcolour(PluginSettings.BackgroundCol, false) + "\r\n";
            strfin = strfin + "BLper " + PluginSettings.BrightPercentage + "\r\n";
            if (PluginSettings.AlmHiOn != null)
            {
                strfin = strfin + "AlmHiOn " + PluginSettings.AlmHiOn + "\r\n";
                strfin = strfin + "AlmHi_Icon " + PluginSettings.AlmHiIcon + "\r\n";

                // A hold value of -1 leaves the hold line out of the file, while other values are
                // written as they are.
                if (PluginSettings.AlmHiHold != -1) strfin = strfin + "AlmHi_Hold " + PluginSettings.AlmHiHold + "\r\n";
            }

            if (PluginSettings.AlmLoOn != null)
            {
                strfin = strfin + "AlmLoOn " + PluginSettings.AlmLoOn + "\r\n";
                strfin = strfin + "AlmLo_Icon " + PluginSettings.AlmLoIcon + "\r\n";

                if (PluginSettings.AlmLoHold != -1) strfin = strfin + "AlmLo_Hold " + PluginSettings.AlmLoHold + "\r\n";

            }

            if ((PluginSettings.UseSplashScreen))
            {
                // The file stores the splash time in tenths of a second: SplashTime 0 (1 second)
                // writes 10, and SplashTime 4 writes 50.
                strfin = strfin + "Flash " + ((PluginSettings.SplashTime + 1) * 10) + "\r\n";
                string savedfle = PanelPilot.BM_Functions.getFilename(savedfile.Text);
                savedfle = savedfle.ToLower().Replace(".cfg", ".bin");
                string savepath = getfpath2(savedfile.Text);
                // Copies the temp splash.bin next to the configuration with the same base name, in
                // lower case, ending in .bin; upload and cleanup later look for the file under
                // that name.
                File.Copy(PanelPilot.globalclass.temppath + "\\splash.bin", savepath + "\\" + savedfle, true);
            }

            //finish off message by padding it to 1024 characters
            if (strfin.Length < 1024)
            {
                do
                {
                    strfin = strfin + " ";
                } while (strfin.Length < 1024);
            }
            string agdfile = "", tpath = "";
            agdfile = PanelPilot.BM_Functions.getFilename(savedfile.Text);
            agdfile = agdfile.ToLower().Replace(".cfg", ".agd");
            tpath = getfpath2(savedfile.Text);
            // Writes to a temporary .agd file in the same folder; the cleaned bytes are then
            // written to the .cfg path, and the .agd file is deleted.
            using (TextWriter tw = new StreamWriter(tpath + "\\" + agdfile))
            {
                tw.Write(strfin);
                tw.Close();
                tw.Dispose();
            }

            // Now slay the ascii chars >127 - for some reason using .net4.0 (new c# compiler) instead of .net 3.5
            // (old compiler) when saving the file it produces a leading zero that the fw doesn't like, this sorts 
            // it at the price of a file reopen and recopy
            {
                byte[] bytsfile = null;
                FileStream fs = new FileStream(tpath + "\\" + agdfile, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(fs);
                // Only the first 1024 bytes are read, so any content past that point never reaches
                // the .cfg file.
                bytsfile = reader.ReadBytes(1024);

                byte[] bytsworkingfile = new byte[1024];

                int howfar = -1;
                // Each byte equal to 194 is dropped and later bytes move left to fill the gap; the
                // loop stops one byte short of the end of the read buffer.
                for (int k = 0; k < bytsfile.Length - 1; k++)
                {
                    if (bytsfile[k] != 194)//194 is the char value of the leading zero written by .net 4.0
                    {
                        howfar++;
                        bytsworkingfile[howfar] = bytsfile[k];
                    }
                }
                // Fills the remaining slots with spaces up to index 1023, so the output is always
                // exactly 1024 bytes.
                do//next pad file to 1024 characters with white spaces
                {
                    howfar++;
                    bytsworkingfile[howfar] = 32; //white space
                }
                while (howfar < 1023);

                // FileMode.Create overwrites any existing .cfg at this path.
                FileStream fsout = new FileStream(savedfile.Text, FileMode.Create, FileAccess.ReadWrite);
                BinaryWriter writer1 = new BinaryWriter(fsout);
                writer1.Write(bytsworkingfile);
                writer1.Close();
                reader.Close();
                fsout.Dispose();
                fs.Dispose();
            }
            //finally tidy up workingstring
            try { File.Delete(tpath + "\\" + agdfile); }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Returns the part of strin before its last backslash or slash, e.g. "C:\cfg\a.cfg" gives
        /// "C:\cfg". Null, empty, or no separator after the first character gives "".
        /// </summary>
        public static string getfpath2(string strin)
        {
            if (strin == "" || strin == null)
            {
                return "";
            }
            else
            {
                string character = "";
                string temppath = "";

                // Starting at index 1 skips a separator in the first position. Each later
                // separator overwrites temppath, so the result ends before the last one; "C:\cfg\"
                // gives "C:\cfg".
                for (short xx = 1; xx < strin.Length; xx++)
                {
                    character = strin.Substring(xx, 1);
                    if (character == "\\" || character == "/") //back slash, or the slash of the file dialog's path under Mono
                    {
                        temppath = strin.Substring(0, xx);
                    }
                }
                return temppath;
            }
        }

        /// <summary>
        /// Handles the Save configuration label and both save images: it asks for a path, saves the
        /// parent's config, then writes the meter file through makefile.
        /// </summary>
        private void label5_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog savefile = new SaveFileDialog();

            if (savedfile.Text == "")
            {
                // With no saved file yet, the dialog opens in the last folder saved to and
                // suggests a time-stamped name from getfilename.
                savefile.InitialDirectory = PanelPilot.globalclass.savepath;
            }
            else
            {
                savefile.InitialDirectory = PanelPilot.BM_Functions.getFilepath(savedfile.Text);
            }
            savefile.Filter = "CFG Files (*.CFG)|*.cfg";
            savefile.FilterIndex = 1;

            if (savedfile.Text == "")
            {
                savefile.FileName = getfilename();
            }
            else
            {
                savefile.FileName = PanelPilot.BM_Functions.getFilename(savedfile.Text);
            }

            savefile.RestoreDirectory = true;

            if (savefile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                savedfile.Text = savefile.FileName;
                // The chosen folder is remembered globally so the next save, and an upload without
                // a file, use the same folder.
                PanelPilot.globalclass.savepath = getfpath2(savedfile.Text);
                m_parent.saveconfig();
                bool saved;
                try { saved = makefile(); }
                catch (IOException) { saved = false; }
                catch (UnauthorizedAccessException) { saved = false; }
                if (saved)
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // "saved" tells program_off_Click to keep the files after upload and stops
                    // nextoff_Click from asking for confirmation.
                    donesomething.Text = "saved";//if this has been saved don't require any change
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            savefile.Dispose();
        }

        /// <summary>
        /// Builds a name from "config", then day, month and two-digit year, an underscore, and hour
        /// and minute in 24-hour time, ending in ".cfg".
        /// </summary>
        public static string getfilename()
        {
            DateTime Now1 = DateTime.Now;
            string strDate = Now1.ToString("ddMMyy_HHmm");
            return "config" + strDate + ".cfg";
        }

        private void nextoff_Click(object sender, System.EventArgs e)
        {
            // Only the "False" state set by showmeter triggers the prompt; "saved" and "sent" both
            // finish without asking.
            if (donesomething.Text == false.ToString())
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                {
                    return;
                }
            }
            m_parent.finishprocess();
        }

        private void save_off_MouseEnter(object sender, System.EventArgs e)
        {
            save_off.Visible = false;
        }

        private void save_on_MouseLeave(object sender, System.EventArgs e)
        {
            save_off.Visible = true;
        }

        private void program_off_MouseEnter(object sender, System.EventArgs e)
        {
            program_off.Visible = false;
        }

        private void program_on_MouseLeave(object sender, System.EventArgs e)
        {
            program_off.Visible = true;
        }

        /// <summary>
        /// Uploads the configuration; when there is no file yet, it first creates a time-stamped
        /// one in the global save folder.
        /// </summary>
        private void program_off_Click(object sender, System.EventArgs e)
        {
            if (savedfile.Text == "")
            {
                splashpath.Text = "newone";
                savedfile.Text = PanelPilot.globalclass.savepath + "\\" + getfilename();
                if (!makefile())
                {
                    // Clearing the path on failure means the next click tries to create the file
                    // again instead of sending a broken one.
                    savedfile.Text = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The screen position of the upload label is passed so the parent can place its
            // progress display; files are sent only when the firmware step returns true.
            if (m_parent.sendfirmware(firmwarefile, fontfile, "alarm pack 1", (this.Left + label7.Left), (this.Top + label7.Top)))
            {
                string result = m_parent.sendfiles(savedfile.Text, PluginSettings.UseSplashScreen, "alarm pack 1", (this.Left + label7.Left), (this.Top + label7.Top));

                if (result != "" && result != null)
                {
                    MessageBox.Show(result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // A configuration only uploaded, not saved by the user, is treated as temporary:
                // its .cfg and .bin are deleted afterwards.
                if (donesomething.Text != "saved") //don't want to change to "sent" if config IS saved to PC
                {
                    donesomething.Text = "sent";

                    //delete temporary files because they are unnecessary to keep around
                    try
                    {// if no workingstring exists there is nothing to delete or report
                        File.Delete(savedfile.Text);
                        try
                        {// again - if no splash screen don't fiddle
                            File.Delete(savedfile.Text.Replace(".cfg", ".bin"));
                        }
                        catch { }
                        // Reached only if deleting the .cfg did not throw; the empty path makes
                        // the next upload rebuild the file.
                        savedfile.Text = "";// clear, so on next click of software button it creates the file again (or again report error)
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Packs a colour as RGB565, keeping the top 5 bits of red, 6 of green and 5 of blue, and
        /// returns it as four lower-case hex digits. Red (255,0,0) gives "f800", and blue (0,0,255)
        /// gives 0x001F, padded to "001f".
        /// </summary>
        public static string getcolour(Color sec1, bool fore)
        {
            int r, g, b;

            if (fore == true)
            {
                r = sec1.R;
                g = sec1.G;
                b = sec1.B;
            }
            else
            {
                r = sec1.R;
                g = sec1.G;
                b = sec1.B;
            }

            // Each channel is padded to two hex digits and then to eight binary digits, so the
            // Substring calls below always take the high-order bits.
            string red = r.ToString("X");
            if (red.Length < 2)
            {
                red = "0" + red;
            }

            string green = g.ToString("X");
            if (green.Length < 2)
            {
                green = "0" + green;
            }

            string blue = b.ToString("X");
            if (blue.Length < 2)
            {
                blue = "0" + blue;
            }

            string redbin = Convert.ToString(Convert.ToInt32(red.ToString(), 16), 2);
            if (redbin.Length < 8)
            {
                do
                {
                    redbin = "0" + redbin;
                } while (redbin.Length < 8);

            }

            string bluebin = Convert.ToString(Convert.ToInt32(blue.ToString(), 16), 2);
            if (bluebin.Length < 8)
            {
                do
                {
                    bluebin = "0" + bluebin;
                } while (bluebin.Length < 8);

            }

            string greenbin = Convert.ToString(Convert.ToInt32(green.ToString(), 16), 2);
            if (greenbin.Length < 8)
            {
                do
                {
                    greenbin = "0" + greenbin;
                } while (greenbin.Length < 8);

            }

            redbin = redbin.Substring(0, 5);
            greenbin = greenbin.Substring(0, 6);
            bluebin = bluebin.Substring(0, 5);

            string combin = redbin + greenbin + bluebin;

            // Convert.ToString with base 16 returns lower-case digits with no leading zeros, so
            // shorter results are padded to four characters.
            string hex = Convert.ToString(Convert.ToInt32(combin, 2), 16);
            if (hex.Length < 4)
            {
                if (hex == "FFF")
                {
                    hex = "FFFF";
                }
                else if (hex == "0")
                {
                    hex = "0000";
                }
                else
                {
                    do
                    {
                        hex = "0" + hex;
                    } while (hex.Length < 4);
                }
            }

            return hex;
        }

        /// <summary>
        /// Runs after the form first appears: it unfreezes the parent's ff view if there is one and
        /// puts the cursor back to normal.
        /// </summary>
        private void summary_Shown(object sender, System.EventArgs e)
        {
            if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
            Cursor = System.Windows.Forms.Cursors.Default;
            // Also reset at the end of showmeter; resetting it here keeps the load flag from
            // carrying over to the next page shown.
            PanelPilot.globalclass.actionFlag = (int)PanelPilot.globalclass.frompreview.nothing;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each on/off button pair shares one position, all the high alarm icons
        /// are stacked at (115,66) and all the low ones at (6,66) inside the preview panel, and the
        /// state text boxes are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summary));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.save_on = new System.Windows.Forms.PictureBox();
            this.program_on = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.metertype = new System.Windows.Forms.Label();
            this.splashon = new System.Windows.Forms.Label();
            this.scalesumm = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.preview = new System.Windows.Forms.Panel();
            this.c_unit = new System.Windows.Forms.Label();
            this.c_maintext = new System.Windows.Forms.Label();
            this.c_point = new System.Windows.Forms.Label();
            this.c_midlabel = new System.Windows.Forms.Label();
            this.c_minlabel = new System.Windows.Forms.Label();
            this.c_maxlabel = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.save_off = new System.Windows.Forms.PictureBox();
            this.program_off = new System.Windows.Forms.PictureBox();
            this.donesomething = new System.Windows.Forms.TextBox();
            this.savedfile = new System.Windows.Forms.TextBox();
            this.splashpath = new System.Windows.Forms.TextBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.alarmsumm = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.alarmsumm2 = new System.Windows.Forms.Label();
            this.HiGreenDis1 = new System.Windows.Forms.PictureBox();
            this.HiGrey1 = new System.Windows.Forms.PictureBox();
            this.HiGreyDis1 = new System.Windows.Forms.PictureBox();
            this.HiRed1 = new System.Windows.Forms.PictureBox();
            this.HiRedDis1 = new System.Windows.Forms.PictureBox();
            this.HiBlue1 = new System.Windows.Forms.PictureBox();
            this.HiGreen1 = new System.Windows.Forms.PictureBox();
            this.HiBlueDis1 = new System.Windows.Forms.PictureBox();
            this.LoBlue1 = new System.Windows.Forms.PictureBox();
            this.LoGreenDis1 = new System.Windows.Forms.PictureBox();
            this.LoBlueDis1 = new System.Windows.Forms.PictureBox();
            this.LoGreyDis1 = new System.Windows.Forms.PictureBox();
            this.LoGreen1 = new System.Windows.Forms.PictureBox();
            this.LoGrey1 = new System.Windows.Forms.PictureBox();
            this.LoRedDis1 = new System.Windows.Forms.PictureBox();
            this.LoRed1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.preview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreenDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGrey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreyDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRedDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlueDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreenDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlueDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreyDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGrey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRedDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRed1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(348, 24);
            this.label1.TabIndex = 26;
            this.label1.Text = "Configuration Summary, Upload and Save";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(36, 75);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 137);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(591, 34);
            this.label6.TabIndex = 34;
            this.label6.Text = "Details of display settings as well as units/scaling are shown below. Use this screen to check your configuration, save your configuration file and program your displays.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(42, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 35;
            this.label2.Text = "Meter type";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(42, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 15);
            this.label3.TabIndex = 36;
            this.label3.Text = "Splash on?";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(42, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 15);
            this.label4.TabIndex = 37;
            this.label4.Text = "Scaling";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(350, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 21);
            this.label5.TabIndex = 38;
            this.label5.Text = "Save configuration";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            this.label5.MouseEnter += new System.EventHandler(this.save_off_MouseEnter);
            this.label5.MouseLeave += new System.EventHandler(this.save_on_MouseLeave);
            // 
            // save_on
            // 
            this.save_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_on.Image = ((System.Drawing.Image)(resources.GetObject("save_on.Image")));
            this.save_on.Location = new System.Drawing.Point(504, 206);
            this.save_on.Name = "save_on";
            this.save_on.Size = new System.Drawing.Size(85, 85);
            this.save_on.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.save_on.TabIndex = 39;
            this.save_on.TabStop = false;
            this.save_on.Click += new System.EventHandler(this.label5_Click);
            this.save_on.MouseLeave += new System.EventHandler(this.save_on_MouseLeave);
            // 
            // program_on
            // 
            this.program_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.program_on.Image = ((System.Drawing.Image)(resources.GetObject("program_on.Image")));
            this.program_on.Location = new System.Drawing.Point(504, 299);
            this.program_on.Name = "program_on";
            this.program_on.Size = new System.Drawing.Size(85, 85);
            this.program_on.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.program_on.TabIndex = 40;
            this.program_on.TabStop = false;
            this.program_on.Click += new System.EventHandler(this.program_off_Click);
            this.program_on.MouseLeave += new System.EventHandler(this.program_on_MouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(274, 331);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(224, 21);
            this.label7.TabIndex = 41;
            this.label7.Text = "Upload configuration to meter";
            this.label7.Click += new System.EventHandler(this.program_off_Click);
            this.label7.MouseEnter += new System.EventHandler(this.program_off_MouseEnter);
            this.label7.MouseLeave += new System.EventHandler(this.program_on_MouseLeave);
            // 
            // backbutoff
            // 
            this.backbutoff.BackColor = System.Drawing.Color.Transparent;
            this.backbutoff.Image = ((System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
            this.backbutoff.Location = new System.Drawing.Point(121, 331);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new System.Drawing.Size(99, 49);
            this.backbutoff.TabIndex = 45;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new System.EventHandler(this.backbutoff_MouseEnter);
            // 
            // backbuton
            // 
            this.backbuton.BackColor = System.Drawing.Color.Transparent;
            this.backbuton.Image = ((System.Drawing.Image)(resources.GetObject("backbuton.Image")));
            this.backbuton.Location = new System.Drawing.Point(121, 331);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new System.Drawing.Size(99, 49);
            this.backbuton.TabIndex = 44;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new System.EventHandler(this.backbuton_MouseLeave);
            // 
            // nexton
            // 
            this.nexton.BackColor = System.Drawing.Color.Transparent;
            this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new System.Drawing.Point(13, 331);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 42;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // metertype
            // 
            this.metertype.BackColor = System.Drawing.Color.Transparent;
            this.metertype.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metertype.Location = new System.Drawing.Point(118, 82);
            this.metertype.Name = "metertype";
            this.metertype.Size = new System.Drawing.Size(310, 15);
            this.metertype.TabIndex = 46;
            this.metertype.Text = "Analogue and Digital Meter with Alarms";
            this.metertype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splashon
            // 
            this.splashon.BackColor = System.Drawing.Color.Transparent;
            this.splashon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splashon.Location = new System.Drawing.Point(118, 111);
            this.splashon.Name = "splashon";
            this.splashon.Size = new System.Drawing.Size(310, 15);
            this.splashon.TabIndex = 47;
            this.splashon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scalesumm
            // 
            this.scalesumm.BackColor = System.Drawing.Color.Transparent;
            this.scalesumm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scalesumm.Location = new System.Drawing.Point(118, 136);
            this.scalesumm.Name = "scalesumm";
            this.scalesumm.Size = new System.Drawing.Size(310, 32);
            this.scalesumm.TabIndex = 48;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.preview);
            this.panel1.Location = new System.Drawing.Point(447, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 110);
            this.panel1.TabIndex = 49;
            // 
            // preview
            // 
            this.preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.preview.Controls.Add(this.HiGreenDis1);
            this.preview.Controls.Add(this.HiGrey1);
            this.preview.Controls.Add(this.c_unit);
            this.preview.Controls.Add(this.HiGreyDis1);
            this.preview.Controls.Add(this.c_maintext);
            this.preview.Controls.Add(this.HiRed1);
            this.preview.Controls.Add(this.c_point);
            this.preview.Controls.Add(this.HiRedDis1);
            this.preview.Controls.Add(this.c_midlabel);
            this.preview.Controls.Add(this.HiBlue1);
            this.preview.Controls.Add(this.c_minlabel);
            this.preview.Controls.Add(this.HiGreen1);
            this.preview.Controls.Add(this.c_maxlabel);
            this.preview.Controls.Add(this.HiBlueDis1);
            this.preview.Controls.Add(this.LoRed1);
            this.preview.Controls.Add(this.LoBlue1);
            this.preview.Controls.Add(this.LoRedDis1);
            this.preview.Controls.Add(this.LoGreenDis1);
            this.preview.Controls.Add(this.LoGrey1);
            this.preview.Controls.Add(this.LoBlueDis1);
            this.preview.Controls.Add(this.LoGreen1);
            this.preview.Controls.Add(this.LoGreyDis1);
            this.preview.Location = new System.Drawing.Point(6, 5);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(132, 98);
            this.preview.TabIndex = 51;
            // 
            // c_unit
            // 
            this.c_unit.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_unit.Location = new System.Drawing.Point(33, 65);
            this.c_unit.Name = "c_unit";
            this.c_unit.Size = new System.Drawing.Size(67, 12);
            this.c_unit.TabIndex = 63;
            this.c_unit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c_unit.Visible = false;
            // 
            // c_maintext
            // 
            this.c_maintext.BackColor = System.Drawing.Color.Transparent;
            this.c_maintext.Font = new System.Drawing.Font("Franklin Gothic Medium", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_maintext.Location = new System.Drawing.Point(21, 72);
            this.c_maintext.MaximumSize = new System.Drawing.Size(120, 37);
            this.c_maintext.Name = "c_maintext";
            this.c_maintext.Size = new System.Drawing.Size(90, 24);
            this.c_maintext.TabIndex = 62;
            this.c_maintext.Text = "-399.9";
            this.c_maintext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c_maintext.Visible = false;
            // 
            // c_point
            // 
            this.c_point.AutoSize = true;
            this.c_point.BackColor = System.Drawing.Color.White;
            this.c_point.Location = new System.Drawing.Point(64, 36);
            this.c_point.MaximumSize = new System.Drawing.Size(3, 10);
            this.c_point.MinimumSize = new System.Drawing.Size(3, 10);
            this.c_point.Name = "c_point";
            this.c_point.Size = new System.Drawing.Size(3, 10);
            this.c_point.TabIndex = 60;
            // 
            // c_midlabel
            // 
            this.c_midlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_midlabel.Location = new System.Drawing.Point(3, 2);
            this.c_midlabel.Name = "c_midlabel";
            this.c_midlabel.Size = new System.Drawing.Size(126, 12);
            this.c_midlabel.TabIndex = 59;
            this.c_midlabel.Text = "050%";
            this.c_midlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c_minlabel
            // 
            this.c_minlabel.AutoSize = true;
            this.c_minlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_minlabel.Location = new System.Drawing.Point(3, 53);
            this.c_minlabel.Name = "c_minlabel";
            this.c_minlabel.Size = new System.Drawing.Size(27, 12);
            this.c_minlabel.TabIndex = 58;
            this.c_minlabel.Text = "000%";
            this.c_minlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c_maxlabel
            // 
            this.c_maxlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_maxlabel.Location = new System.Drawing.Point(92, 54);
            this.c_maxlabel.Name = "c_maxlabel";
            this.c_maxlabel.Size = new System.Drawing.Size(37, 12);
            this.c_maxlabel.TabIndex = 57;
            this.c_maxlabel.Text = "100%";
            this.c_maxlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // save_off
            // 
            this.save_off.BackColor = System.Drawing.Color.Transparent;
            this.save_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_off.Image = ((System.Drawing.Image)(resources.GetObject("save_off.Image")));
            this.save_off.Location = new System.Drawing.Point(504, 206);
            this.save_off.Name = "save_off";
            this.save_off.Size = new System.Drawing.Size(85, 85);
            this.save_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.save_off.TabIndex = 51;
            this.save_off.TabStop = false;
            this.save_off.Click += new System.EventHandler(this.label5_Click);
            this.save_off.MouseEnter += new System.EventHandler(this.save_off_MouseEnter);
            // 
            // program_off
            // 
            this.program_off.BackColor = System.Drawing.Color.Transparent;
            this.program_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.program_off.Image = ((System.Drawing.Image)(resources.GetObject("program_off.Image")));
            this.program_off.Location = new System.Drawing.Point(504, 299);
            this.program_off.Name = "program_off";
            this.program_off.Size = new System.Drawing.Size(85, 85);
            this.program_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.program_off.TabIndex = 52;
            this.program_off.TabStop = false;
            this.program_off.Click += new System.EventHandler(this.program_off_Click);
            this.program_off.MouseEnter += new System.EventHandler(this.program_off_MouseEnter);
            // 
            // donesomething
            // 
            this.donesomething.Location = new System.Drawing.Point(604, 107);
            this.donesomething.Name = "donesomething";
            this.donesomething.Size = new System.Drawing.Size(20, 20);
            this.donesomething.TabIndex = 53;
            this.donesomething.Visible = false;
            // 
            // savedfile
            // 
            this.savedfile.Location = new System.Drawing.Point(604, 135);
            this.savedfile.Name = "savedfile";
            this.savedfile.Size = new System.Drawing.Size(20, 20);
            this.savedfile.TabIndex = 57;
            this.savedfile.Visible = false;
            // 
            // splashpath
            // 
            this.splashpath.Location = new System.Drawing.Point(614, 75);
            this.splashpath.Name = "splashpath";
            this.splashpath.Size = new System.Drawing.Size(10, 20);
            this.splashpath.TabIndex = 58;
            this.splashpath.Visible = false;
            // 
            // nextoff
            // 
            this.nextoff.BackColor = System.Drawing.Color.Transparent;
            this.nextoff.Image = ((System.Drawing.Image)(resources.GetObject("nextoff.Image")));
            this.nextoff.Location = new System.Drawing.Point(13, 331);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new System.Drawing.Size(99, 49);
            this.nextoff.TabIndex = 43;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
            // 
            // alarmsumm
            // 
            this.alarmsumm.BackColor = System.Drawing.Color.Transparent;
            this.alarmsumm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmsumm.Location = new System.Drawing.Point(118, 174);
            this.alarmsumm.Name = "alarmsumm";
            this.alarmsumm.Size = new System.Drawing.Size(155, 32);
            this.alarmsumm.TabIndex = 59;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(42, 178);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 15);
            this.label9.TabIndex = 60;
            this.label9.Text = "Alarms";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // alarmsumm2
            // 
            this.alarmsumm2.BackColor = System.Drawing.Color.Transparent;
            this.alarmsumm2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmsumm2.Location = new System.Drawing.Point(275, 174);
            this.alarmsumm2.Name = "alarmsumm2";
            this.alarmsumm2.Size = new System.Drawing.Size(155, 32);
            this.alarmsumm2.TabIndex = 61;
            this.alarmsumm2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HiGreenDis1
            // 
            this.HiGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreenDis1.Image")));
            this.HiGreenDis1.Location = new System.Drawing.Point(115, 66);
            this.HiGreenDis1.Name = "HiGreenDis1";
            this.HiGreenDis1.Size = new System.Drawing.Size(11, 11);
            this.HiGreenDis1.TabIndex = 210;
            this.HiGreenDis1.TabStop = false;
            this.HiGreenDis1.Visible = false;
            // 
            // HiGrey1
            // 
            this.HiGrey1.BackColor = System.Drawing.Color.Transparent;
            this.HiGrey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGrey1.Image = ((System.Drawing.Image)(resources.GetObject("HiGrey1.Image")));
            this.HiGrey1.Location = new System.Drawing.Point(115, 66);
            this.HiGrey1.Name = "HiGrey1";
            this.HiGrey1.Size = new System.Drawing.Size(11, 11);
            this.HiGrey1.TabIndex = 206;
            this.HiGrey1.TabStop = false;
            this.HiGrey1.Visible = false;
            // 
            // HiGreyDis1
            // 
            this.HiGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreyDis1.Image")));
            this.HiGreyDis1.Location = new System.Drawing.Point(115, 66);
            this.HiGreyDis1.Name = "HiGreyDis1";
            this.HiGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.HiGreyDis1.TabIndex = 212;
            this.HiGreyDis1.TabStop = false;
            this.HiGreyDis1.Visible = false;
            // 
            // HiRed1
            // 
            this.HiRed1.BackColor = System.Drawing.Color.Transparent;
            this.HiRed1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiRed1.Image = ((System.Drawing.Image)(resources.GetObject("HiRed1.Image")));
            this.HiRed1.Location = new System.Drawing.Point(115, 66);
            this.HiRed1.Name = "HiRed1";
            this.HiRed1.Size = new System.Drawing.Size(11, 11);
            this.HiRed1.TabIndex = 205;
            this.HiRed1.TabStop = false;
            this.HiRed1.Visible = false;
            // 
            // HiRedDis1
            // 
            this.HiRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiRedDis1.Image")));
            this.HiRedDis1.Location = new System.Drawing.Point(115, 66);
            this.HiRedDis1.Name = "HiRedDis1";
            this.HiRedDis1.Size = new System.Drawing.Size(11, 11);
            this.HiRedDis1.TabIndex = 211;
            this.HiRedDis1.TabStop = false;
            this.HiRedDis1.Visible = false;
            // 
            // HiBlue1
            // 
            this.HiBlue1.BackColor = System.Drawing.Color.Transparent;
            this.HiBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiBlue1.Image = ((System.Drawing.Image)(resources.GetObject("HiBlue1.Image")));
            this.HiBlue1.Location = new System.Drawing.Point(115, 66);
            this.HiBlue1.Name = "HiBlue1";
            this.HiBlue1.Size = new System.Drawing.Size(11, 11);
            this.HiBlue1.TabIndex = 201;
            this.HiBlue1.TabStop = false;
            this.HiBlue1.Visible = false;
            // 
            // HiGreen1
            // 
            this.HiGreen1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreen1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreen1.Image")));
            this.HiGreen1.Location = new System.Drawing.Point(115, 66);
            this.HiGreen1.Name = "HiGreen1";
            this.HiGreen1.Size = new System.Drawing.Size(11, 11);
            this.HiGreen1.TabIndex = 208;
            this.HiGreen1.TabStop = false;
            this.HiGreen1.Visible = false;
            // 
            // HiBlueDis1
            // 
            this.HiBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiBlueDis1.Image")));
            this.HiBlueDis1.Location = new System.Drawing.Point(115, 66);
            this.HiBlueDis1.Name = "HiBlueDis1";
            this.HiBlueDis1.Size = new System.Drawing.Size(11, 11);
            this.HiBlueDis1.TabIndex = 209;
            this.HiBlueDis1.TabStop = false;
            this.HiBlueDis1.Visible = false;
            // 
            // LoBlue1
            // 
            this.LoBlue1.BackColor = System.Drawing.Color.Transparent;
            this.LoBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoBlue1.Image = ((System.Drawing.Image)(resources.GetObject("LoBlue1.Image")));
            this.LoBlue1.Location = new System.Drawing.Point(6, 66);
            this.LoBlue1.Name = "LoBlue1";
            this.LoBlue1.Size = new System.Drawing.Size(11, 11);
            this.LoBlue1.TabIndex = 200;
            this.LoBlue1.TabStop = false;
            this.LoBlue1.Visible = false;
            // 
            // LoGreenDis1
            // 
            this.LoGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoGreenDis1.Image")));
            this.LoGreenDis1.Location = new System.Drawing.Point(6, 66);
            this.LoGreenDis1.Name = "LoGreenDis1";
            this.LoGreenDis1.Size = new System.Drawing.Size(11, 11);
            this.LoGreenDis1.TabIndex = 202;
            this.LoGreenDis1.TabStop = false;
            this.LoGreenDis1.Visible = false;
            // 
            // LoBlueDis1
            // 
            this.LoBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoBlueDis1.Image")));
            this.LoBlueDis1.Location = new System.Drawing.Point(6, 66);
            this.LoBlueDis1.Name = "LoBlueDis1";
            this.LoBlueDis1.Size = new System.Drawing.Size(11, 11);
            this.LoBlueDis1.TabIndex = 201;
            this.LoBlueDis1.TabStop = false;
            this.LoBlueDis1.Visible = false;
            // 
            // LoGreyDis1
            // 
            this.LoGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoGreyDis1.Image")));
            this.LoGreyDis1.Location = new System.Drawing.Point(6, 66);
            this.LoGreyDis1.Name = "LoGreyDis1";
            this.LoGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.LoGreyDis1.TabIndex = 204;
            this.LoGreyDis1.TabStop = false;
            this.LoGreyDis1.Visible = false;
            // 
            // LoGreen1
            // 
            this.LoGreen1.BackColor = System.Drawing.Color.Transparent;
            this.LoGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGreen1.Image = ((System.Drawing.Image)(resources.GetObject("LoGreen1.Image")));
            this.LoGreen1.Location = new System.Drawing.Point(6, 66);
            this.LoGreen1.Name = "LoGreen1";
            this.LoGreen1.Size = new System.Drawing.Size(11, 11);
            this.LoGreen1.TabIndex = 200;
            this.LoGreen1.TabStop = false;
            this.LoGreen1.Visible = false;
            // 
            // LoGrey1
            // 
            this.LoGrey1.BackColor = System.Drawing.Color.Transparent;
            this.LoGrey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGrey1.Image = ((System.Drawing.Image)(resources.GetObject("LoGrey1.Image")));
            this.LoGrey1.Location = new System.Drawing.Point(6, 66);
            this.LoGrey1.Name = "LoGrey1";
            this.LoGrey1.Size = new System.Drawing.Size(11, 11);
            this.LoGrey1.TabIndex = 198;
            this.LoGrey1.TabStop = false;
            this.LoGrey1.Visible = false;
            // 
            // LoRedDis1
            // 
            this.LoRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoRedDis1.Image")));
            this.LoRedDis1.Location = new System.Drawing.Point(6, 66);
            this.LoRedDis1.Name = "LoRedDis1";
            this.LoRedDis1.Size = new System.Drawing.Size(11, 11);
            this.LoRedDis1.TabIndex = 203;
            this.LoRedDis1.TabStop = false;
            this.LoRedDis1.Visible = false;
            // 
            // LoRed1
            // 
            this.LoRed1.BackColor = System.Drawing.Color.Transparent;
            this.LoRed1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoRed1.Image = ((System.Drawing.Image)(resources.GetObject("LoRed1.Image")));
            this.LoRed1.Location = new System.Drawing.Point(6, 66);
            this.LoRed1.Name = "LoRed1";
            this.LoRed1.Size = new System.Drawing.Size(11, 11);
            this.LoRed1.TabIndex = 197;
            this.LoRed1.TabStop = false;
            this.LoRed1.Visible = false;
            // 
            // summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.alarmsumm2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.alarmsumm);
            this.Controls.Add(this.program_off);
            this.Controls.Add(this.save_off);
            this.Controls.Add(this.program_on);
            this.Controls.Add(this.save_on);
            this.Controls.Add(this.splashpath);
            this.Controls.Add(this.savedfile);
            this.Controls.Add(this.donesomething);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.scalesumm);
            this.Controls.Add(this.splashon);
            this.Controls.Add(this.metertype);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "summary";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "summary";
            this.Load += new System.EventHandler(this.summary_Load);
            this.Shown += new System.EventHandler(this.summary_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel1.ResumeLayout(false);
            this.preview.ResumeLayout(false);
            this.preview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreenDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGrey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreyDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRedDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlueDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreenDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlueDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreyDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGrey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRedDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRed1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox save_on;
        private System.Windows.Forms.PictureBox program_on;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Label metertype;
        private System.Windows.Forms.Label splashon;
        private System.Windows.Forms.Label scalesumm;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel preview;
        private System.Windows.Forms.PictureBox save_off;
        private System.Windows.Forms.PictureBox program_off;
        /// <summary>
        /// Hidden upload and save state: "False" (unsaved), "saved", "sent", or a value restored
        /// from keptstate.
        /// </summary>
        private System.Windows.Forms.TextBox donesomething;
        /// <summary>
        /// Hidden full path of the generated .cfg; an empty value means no file exists yet, and
        /// makefile and the upload handler both act on that.
        /// </summary>
        private System.Windows.Forms.TextBox savedfile;
        private System.Windows.Forms.TextBox splashpath;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.Label c_point;
        private System.Windows.Forms.Label c_midlabel;
        private System.Windows.Forms.Label c_minlabel;
        private System.Windows.Forms.Label c_maxlabel;
        private System.Windows.Forms.Label c_unit;
        private System.Windows.Forms.Label c_maintext;
        private System.Windows.Forms.Label alarmsumm;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label alarmsumm2;
        private System.Windows.Forms.PictureBox HiGreenDis1;
        private System.Windows.Forms.PictureBox HiGrey1;
        private System.Windows.Forms.PictureBox HiGreyDis1;
        private System.Windows.Forms.PictureBox HiRed1;
        private System.Windows.Forms.PictureBox HiRedDis1;
        private System.Windows.Forms.PictureBox HiBlue1;
        private System.Windows.Forms.PictureBox HiGreen1;
        private System.Windows.Forms.PictureBox HiBlueDis1;
        private System.Windows.Forms.PictureBox LoRed1;
        private System.Windows.Forms.PictureBox LoBlue1;
        private System.Windows.Forms.PictureBox LoRedDis1;
        private System.Windows.Forms.PictureBox LoGreenDis1;
        private System.Windows.Forms.PictureBox LoGrey1;
        private System.Windows.Forms.PictureBox LoBlueDis1;
        private System.Windows.Forms.PictureBox LoGreen1;
        private System.Windows.Forms.PictureBox LoGreyDis1;
    }
}
