/*
 * Summarises the configuration held in globalclass.globalvars, draws a small preview of the meter,
 * writes that configuration as a fixed 1024-byte text file and hands it to the MDI parent for
 * upload. Load fills savedfile and donesomething, then showmeter formats the labels, picks the
 * firmware and font file names and clears globalclass.actionFlag, and then drawAlarms shows the
 * alarm icons. The hidden savedfile and donesomething text boxes hold the form's state: the target
 * path, and whether the configuration was saved ("saved"), uploaded ("sent") or neither ("False").
 * makefile builds the file for both the Save path and the Program path, and getcolour turns each
 * Color into the 16-bit hex text the file uses.
 */
using System;
using System.Windows.Forms;
using System.IO;
using PanelPilot;

namespace Plugin
{
    public partial class summary : Form
    {
        /// <summary>
        /// Filled by the designer code; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set in summary_Load from MdiParent, so the form must be opened as an MDI child of an
        /// Outerwin; the back, finish, save and upload handlers all call through it.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;

        /// <summary>
        /// Filled by showmeter and passed to sendfirmware, so showmeter has to run before an upload
        /// starts.
        /// </summary>
        private string firmwarefile = "";
        private string fontfile = "";

        /// <summary>
        /// Splash durations, indexed by globalvars[67]: a stored 0 shows "1 Second" and a stored 4
        /// shows "5 Seconds", so that entry must stay in 0..4.
        /// </summary>
        private string[] times = new string[5];

        // The saved file and its saved/sent state, shown again when the configuration is restarted
        // (upload_cfg).
        private static string keptfile = "", keptstate = "";

        public summary()
        {
            InitializeComponent();
            BackgroundImage = new System.Drawing.Bitmap(Properties.Resources.plainbg); //setting the background here so that panel can be transparent
            // Copies the state into the static fields when the form closes, so a later instance
            // opened with the upload_cfg action flag shows the same file and saved/sent state.
            FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }

        /// <summary>
        /// Must set savedfile and donesomething before calling showmeter, because showmeter reads
        /// actionFlag and then resets it to 0.
        /// </summary>
        private void summary_Load(object sender, EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";
            // Any other action starts with no target file, so the Save dialog and makefile fall
            // back to a timestamped name.
            if (globalclass.actionFlag != (int)Panel_Pilot_Framework.menuflag.upload_cfg) //must have been loaded
            {
                savedfile.Text = "";
            }
            else
            {
                savedfile.Text = keptfile;
                donesomething.Text = keptstate;
            }
            // showmeter clears actionFlag before drawAlarms runs; drawAlarms does not read it.
            showmeter();
            drawAlarms();
        }


        /// <summary>
        /// Each button is an "off" image lying over an "on" image at the same spot; hiding the off
        /// image on enter reveals the on one, and leaving the on image brings the off one back.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        /// <summary>
        /// Fills the summary labels and the preview from globalvars and starts the half-second
        /// timer. Entries 42 to 48 are colours, 49 the unit title, 50 to 52 the scale labels, 53
        /// and 54 the figures shown as V d.c., 55 and 56 the deflection steps, 59 to 64 the alarms,
        /// 66 and 67 the splash, and 68 to 70 the alarm background colours.
        /// </summary>
        public void showmeter()
        {
            Int16 hi, lo;

            //some conditional formatting
            if ((bool)globalclass.globalvars[66])
            {
                // The cast needs globalvars[66] to hold a boxed bool; a null entry there throws.
                splashon.Text = "Yes - " + times[(int)globalclass.globalvars[67]];
            }
            else
            {
                splashon.Text = "No";
            }

            // Image.FromFile keeps the file open for as long as the image lives, so the meter
            // image in temppath stays locked while the preview shows it.
            preview.BackgroundImage = System.Drawing.Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);

            b_minlabel.Text = globalclass.globalvars[50].ToString();
            b_midlabel.Text = globalclass.globalvars[51].ToString();
            b_maxlabel.Text = globalclass.globalvars[52].ToString();
            b_unit.Text = globalclass.globalvars[49].ToString();

            // The label text colours come from entries 42 to 45 and 47, and entry 48 is the shared
            // background of every preview label.
            b_minlabel.ForeColor =  (System.Drawing.Color)globalclass.globalvars[42];
            b_midlabel.ForeColor = (System.Drawing.Color)globalclass.globalvars[43];
            b_maxlabel.ForeColor = (System.Drawing.Color)globalclass.globalvars[44];
            b_minlabel.BackColor = (System.Drawing.Color)globalclass.globalvars[48];
            b_midlabel.BackColor = (System.Drawing.Color)globalclass.globalvars[48];
            b_maxlabel.BackColor = (System.Drawing.Color)globalclass.globalvars[48];
            e_maintext.BackColor = (System.Drawing.Color)globalclass.globalvars[48];
            b_unit.BackColor = (System.Drawing.Color)globalclass.globalvars[48];
            b_unit.ForeColor = (System.Drawing.Color)globalclass.globalvars[45];         
            e_maintext.ForeColor = (System.Drawing.Color)globalclass.globalvars[47];

            // Steps 1..41 map to 0..100% in 2.5% steps: 41 gives 100, 21 gives 50 and 1 gives 0.
            // Convert.ToInt16 rounds half values to the nearest even number, so step 2 (2.5) shows
            // 2 and step 4 (7.5) shows 8.
            hi = Convert.ToInt16((Convert.ToInt16(globalclass.globalvars[55]) - 1) * 2.5);
            lo = Convert.ToInt16((Convert.ToInt16(globalclass.globalvars[56]) - 1) * 2.5);

            // "&&" is needed because a single ampersand in Label text is taken as a mnemonic
            // marker; the label shows one "&".
            scalesumm.Text = hi
               + "% deflection && " + globalclass.globalvars[57].ToString() + " @ " + globalclass.globalvars[53].ToString()
               + "V d.c." + Environment.NewLine + lo + "% deflection && " + globalclass.globalvars[58].ToString()
               + " @ " + globalclass.globalvars[54].ToString() + "V d.c.";

            // These names are fixed, so this form always asks for the same firmware and font pair,
            // whatever the settings.
            firmwarefile = "bgalarmpack1.hex";
            fontfile = "bgalarmpack1.bin";

            // A null entry means that alarm is off. The text becomes "High @ x" with "Low @ y" on
            // the next line, or only the Low line when no high alarm is set.
            if (globalclass.globalvars[59] != null)
            {
                alarmsumm.Text = "High @ " + globalclass.globalvars[59].ToString();
            }
            if (globalclass.globalvars[62] != null)
            {
                if (alarmsumm.Text == "" || alarmsumm.Text == null)
                {
                    alarmsumm.Text = "Low @ " + globalclass.globalvars[62].ToString();
                }
                else
                {
                    alarmsumm.Text += Environment.NewLine + "Low @ " + globalclass.globalvars[62].ToString();
                }
            }

            alarmsumm2.Text = "";
            // alarmsumm2 sits beside alarmsumm, and its lines are kept level with the High and Low
            // lines there. For example, with a high alarm set, no high hold and the low hold on,
            // it gets an empty first line and then "Low Alarm Hold Enabled", level with "Low @ y".
            if (Convert.ToInt32(globalclass.globalvars[61]) == 1)
            {
                alarmsumm2.Text = "High Alarm Hold Enabled";
                if (Convert.ToInt32(globalclass.globalvars[64]) == 1)
                {
                    alarmsumm2.Text += Environment.NewLine + "Low Alarm Hold Enabled";
                }
            }
            else
            {
                if (globalclass.globalvars[59] != null)
                    alarmsumm2.Text = Environment.NewLine;
                if (Convert.ToInt32(globalclass.globalvars[64]) == 1)
                    alarmsumm2.Text += "Low Alarm Hold Enabled";
            }
                

            // Also covers a label left empty because both alarm entries were null.
            if (alarmsumm.Text == "" || alarmsumm.Text == null)
            {
                alarmsumm.Text = "No alarms set";
            }

            // Each alarm background swatch and its label are shown only when that colour is set;
            // the cast needs a boxed Color.
            if (globalclass.globalvars[68] != null)
            {
                bgHighSelect.BackColor = (System.Drawing.Color)globalclass.globalvars[68];
                bgHighSelect.Visible = true;
                lb_bgHighSelect.Visible = true;
            }
            else
            {
                bgHighSelect.Visible = false;
                lb_bgHighSelect.Visible = false;
            }
            if (globalclass.globalvars[69] != null)
            {
                bgLowSelect.BackColor = (System.Drawing.Color)globalclass.globalvars[69];
                bgLowSelect.Visible = true;
                lb_bgLowSelect.Visible = true;
            }
            else
            {
                bgLowSelect.Visible = false;
                lb_bgLowSelect.Visible = false;
            }
            if (globalclass.globalvars[70] != null)
            {
                bgBothSelect.BackColor = (System.Drawing.Color)globalclass.globalvars[70];
                bgBothSelect.Visible = true;
                lb_bgBothSelect.Visible = true;
            }
            else
            {
                bgBothSelect.Visible = false;
                lb_bgBothSelect.Visible = false;
            }
            // Only a fresh configuration starts as "False"; after upload_cfg, the state restored
            // in Load is kept.
            if (globalclass.actionFlag != (int)Panel_Pilot_Framework.menuflag.upload_cfg)
            {
                donesomething.Text = false.ToString();
            }
            // Cleared here and again in summary_Shown, so the upload_cfg case applies to this one
            // load only.
            globalclass.actionFlag = 0;
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Shows at most one icon per side, taken from globalvars[60] for High and [63] for Low,
        /// where 1 is red, 2 green, 3 blue and 4 grey. Any other code, or a null entry, leaves that
        /// side blank. The cast needs the entry to be a boxed int.
        /// </summary>
        private void drawAlarm(AlarmLocation location)
        {
            int alarmColour = -1;

            if (location == AlarmLocation.Low)
            {
                if (globalclass.globalvars[63] != null)
                {
                    alarmColour = (int)globalclass.globalvars[63];
                    switch (alarmColour)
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
                if (globalclass.globalvars[60] != null)
                {
                    alarmColour = (int)globalclass.globalvars[60];
                    switch (alarmColour)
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

        /// <summary>
        /// Hides the form's direct child controls whose names contain "Hi" or "Lo"
        /// (case-sensitive), except those whose names contain "bg", so the alarm background
        /// swatches and their labels keep the visibility showmeter gave them.
        /// </summary>
        private void clearChangableAlarms()
        {
            foreach (var control in this.Controls)
            {
                if (((System.Windows.Forms.Control)control).Name.Contains("Lo")
              && !((System.Windows.Forms.Control)control).Name.Contains("bg"))
                {
                    ((System.Windows.Forms.Control)control).Visible = false;
                }

                if (((System.Windows.Forms.Control)control).Name.Contains("Hi")
               && !((System.Windows.Forms.Control)control).Name.Contains("bg"))
                {
                    ((System.Windows.Forms.Control)control).Visible = false;
                }
            }
        }

        /// <summary>
        /// Clearing runs before drawing, so the two draw calls only ever turn icons on.
        /// </summary>
        private void drawAlarms()
        {
            clearChangableAlarms();
            drawAlarm(AlarmLocation.High);
            drawAlarm(AlarmLocation.Low);
        }

        /// <summary>
        /// One-shot: the first tick, about 500 ms after showmeter enables the timer, switches it
        /// off and does nothing else.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
        }

        /// <summary>
        /// Navigation is handled by the parent; this form saves and checks nothing before going
        /// back.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            m_parent.showPrevForm();
        }


        /// <summary>
        /// makefile, with a write that fails (a folder without permission, a file in use) given
        /// back as false, so that Save and Program show their failure messages.
        /// </summary>
        private bool trymakefile()
        {
            try
            {
                return makefile();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the configuration as CRLF-ended "Key value" lines and pads it to 1024 characters.
        /// It writes that text to a temporary .agd file next to the target, reads the first 1024
        /// bytes back and drops every byte equal to 194. It then pads with spaces and writes
        /// exactly 1024 bytes to savedfile.Text. It returns false only when deleting the temporary
        /// file fails; other I/O errors throw, and trymakefile turns those into false.
        /// </summary>
        public bool makefile() //writes the configuration file
        {
            string meterstring = "";
            // Every line ends in CR LF (chars 13 and 10); the date is day/month/two-digit year,
            // and File_usr carries only the file name, not its folder.
            meterstring = "#Plugin 55 bargraphdigbgalarm420.xml" + (char)13 + (char)10;
            meterstring = meterstring + "Vers_usr " + globalclass.versionNo + (char)13 + (char)10;
            DateTime date1 = new DateTime();
            date1 = DateTime.Now;
            string date2 = date1.ToString("dd/MM/yy");
            meterstring = meterstring + "Date_usr " + date2 + (char)13 + (char)10;

            // With no path yet, a timestamped name under the application's "Panel Pilot" folder is
            // used, and savedfile keeps it for later saves and uploads.
            if (savedfile.Text == "")
            {
                savedfile.Text = Application.StartupPath + "\\Panel Pilot\\" + getfilename() + "";
            }

            meterstring = meterstring + "File_usr " + BM_Functions.getFilename(savedfile.Text) + (char)13 + (char)10;


            meterstring = meterstring + "Type1 E" + (char)13 + (char)10;

            Int16 hi = 0; Int16 lo = 0;
            hi = Convert.ToInt16((Convert.ToInt16(globalclass.globalvars[55]) - 1) * 2.5);
            lo = Convert.ToInt16((Convert.ToInt16(globalclass.globalvars[56]) - 1) * 2.5);
            // Cal1Hi always gets the larger percentage. With steps 41 and 1, hi is 100 and lo is
            // 0, so Cal1Hi uses entries 53 and 57; if the steps are swapped, the two pairs swap
            // lines. Equal percentages take the else branch.
            if (hi > lo)
            {
                meterstring = meterstring + "Cal1Hi " + globalclass.globalvars[53].ToString() + " "
                                                + globalclass.globalvars[57].ToString() + " " + hi + "%" + (char)13 + (char)10;
                meterstring = meterstring + "Cal1Lo " + globalclass.globalvars[54].ToString() + " "
                                                + globalclass.globalvars[58].ToString() + " " + (int)lo + "%" + (char)13 + (char)10;
            }
            else
            {
                meterstring = meterstring + "Cal1Hi " + globalclass.globalvars[54].ToString() + " "
                                                + globalclass.globalvars[58].ToString() + " " + lo + "%" + (char)13 + (char)10;
                meterstring = meterstring + "Cal1Lo " + globalclass.globalvars[53].ToString() + " "
                                                + globalclass.globalvars[57].ToString() + " " + hi + "%" + (char)13 + (char)10;
            }


            //Label1 textdisplay: 
            meterstring = meterstring + "Label1 " + globalclass.globalvars[49].ToString() + (char)13 + (char)10;

            //First function will scales 1-3 labels
            if (globalclass.globalvars[50] != null)
            {
                // Scale labels are written only when set and non-empty, while the colour lines
                // below are always written.
                if (globalclass.globalvars[50].ToString() != "")
                    meterstring = meterstring + "Scale1_0 " + globalclass.globalvars[50].ToString() + (char)13 + (char)10;
            }
            if (globalclass.globalvars[51] != null)
            {
                if (globalclass.globalvars[51].ToString() != "")
                    meterstring = meterstring + "Scale1_50 " + globalclass.globalvars[51].ToString() + (char)13 + (char)10;
            }
            if (globalclass.globalvars[52] != null)
            {
                if (globalclass.globalvars[52].ToString() != "")
                    meterstring = meterstring + "Scale1_100 " + globalclass.globalvars[52].ToString() + (char)13 + (char)10;
            }

            //Now the text colours of the scale labels, unit label and digits
            meterstring = meterstring + "S1_0col " + getcolour((System.Drawing.Color)globalclass.globalvars[42], true) + (char)13 + (char)10;
            meterstring = meterstring + "S1_50col " + getcolour((System.Drawing.Color)globalclass.globalvars[43], true) + (char)13 + (char)10;
            meterstring = meterstring + "S1_100col " + getcolour((System.Drawing.Color)globalclass.globalvars[44], true) + (char)13 + (char)10;

            meterstring = meterstring + "L1col " + getcolour((System.Drawing.Color)globalclass.globalvars[45], true) + (char)13 + (char)10;
            meterstring = meterstring + "D1col " + getcolour((System.Drawing.Color)globalclass.globalvars[47], true) + (char)13 + (char)10;

            //New coloured bargraph section using Marks.
            string temptext = "";
            UInt16 bargraphcnt = 0;
            // Entries 0..40 hold the 41 bar colours; they are joined with single spaces, and " #"
            // follows the last one.
            while (bargraphcnt < 41)
            {
                if (temptext == "")
                {
                    temptext = getcolour((System.Drawing.Color)globalclass.globalvars[bargraphcnt], false);
                }
                else
                {
                    temptext = temptext + " " + getcolour((System.Drawing.Color)globalclass.globalvars[bargraphcnt], false);
                }
                bargraphcnt++;
            }

            meterstring = meterstring + "B1col " + temptext + " #" + (char)13 + (char)10;
            meterstring = meterstring + "K1col " + getcolour((System.Drawing.Color)globalclass.globalvars[48], false) + (char)13 + (char)10;
            meterstring = meterstring + "B1_mkr " + getcolour((System.Drawing.Color)globalclass.globalvars[46], false) + (char)13 + (char)10;

            // BLper defaults to 100 when entry 65 is null.
            if (globalclass.globalvars[65] != null)
            {
                meterstring = meterstring + "BLper " + globalclass.globalvars[65].ToString() + (char)13 + (char)10;
            }
            else
            {
                meterstring = meterstring + "BLper 100" + (char)13 + (char)10;
            }

            // Each alarm that is set writes its level and icon code; a hold value of -1 leaves its
            // hold line out.
            if (globalclass.globalvars[59] != null)
            {
                meterstring = meterstring + "AlmHiOn " + globalclass.globalvars[59].ToString() + (char)13 + (char)10;
                meterstring = meterstring + "AlmHi_Icon " + globalclass.globalvars[60].ToString() + (char)13 + (char)10;
                if (Convert.ToInt32(globalclass.globalvars[61]) != -1)
                {
                    meterstring = meterstring + "AlmHi_Hold " + globalclass.globalvars[61].ToString() + (char)13 + (char)10;
                }
            }

            if (globalclass.globalvars[62] != null)
            {
                meterstring = meterstring + "AlmLoOn " + globalclass.globalvars[62].ToString() + (char)13 + (char)10;
                meterstring = meterstring + "AlmLo_Icon " + globalclass.globalvars[63].ToString() + (char)13 + (char)10;
                if (Convert.ToInt32(globalclass.globalvars[64]) != -1)
                {
                    meterstring = meterstring + "AlmLo_Hold " + globalclass.globalvars[64].ToString() + (char)13 + (char)10;
                }
            }

            if (globalclass.globalvars[68] != null)
            {
                meterstring = meterstring + "AlmHiCol " + getcolour((System.Drawing.Color)globalclass.globalvars[68], false) + (char)13 + (char)10;
            }
            if (globalclass.globalvars[69] != null)
            {
                meterstring = meterstring + "AlmLoCol " + getcolour((System.Drawing.Color)globalclass.globalvars[69], false) + (char)13 + (char)10;
            }
            if (globalclass.globalvars[70] != null)
            {
                meterstring = meterstring + "AlmBothCol " + getcolour((System.Drawing.Color)globalclass.globalvars[70], false) + (char)13 + (char)10;
            }

            if (globalclass.globalvars[71] != null)
            {
                meterstring = meterstring + "is420 " + globalclass.globalvars[71].ToString() + (char)13 + (char)10;
            }

            if ((bool)globalclass.globalvars[66])
            {
                // Ten per second of splash time: index 0 ("1 Second") writes 10 and index 4 ("5
                // Seconds") writes 50.
                meterstring = meterstring + "Flash " + (((int)globalclass.globalvars[67] + 1) * 10) + (char)13 + (char)10;
                // The splash image is copied beside the configuration under the same name with a
                // .bin extension, overwriting any file already there; program_off_Click deletes
                // that copy after an unsaved upload.
                string ending = BM_Functions.getFilename(savedfile.Text);
                ending = ending.ToLower().Replace(".cfg", ".bin");
                string fpath2 = this.getfpath2(savedfile.Text);
                //prepare splash image
                File.Copy(globalclass.temppath + "\\splash.bin", fpath2 + "\\" + ending, true);
            }

            // Padding is with spaces. Longer text is not trimmed here, but only its first 1024
            // bytes survive the read-back below.
            if (meterstring.Length < 1024) //file couldnt be less than 1k
            {
                do
                {
                    meterstring = meterstring + " ";
                } while (meterstring.Length < 1024);
            }
            string outputMeterFilename = BM_Functions.getFilename(savedfile.Text); //new meter filename, different from any loaded
            outputMeterFilename = outputMeterFilename.ToLower().Replace(".cfg", ".agd");

            string outputFilePath = this.getfpath2(savedfile.Text);
            // A StreamWriter opened on a path writes UTF-8 without a byte order mark, so any
            // character above 127 becomes two or more bytes; characters from U+0080 to U+00BF
            // start with byte 194.
            System.IO.TextWriter tw = new System.IO.StreamWriter(outputFilePath + "\\" + outputMeterFilename); //string filename
            tw.Write(meterstring);
            tw.Close();
            tw.Dispose();

            //Apparently some meters will not like the UTF-8 coding of this file.
            byte[] bytearraystr = null;
            // Reads back the temporary file and keeps the first 1024 bytes, or fewer if the file
            // is shorter.
            FileStream fsbytes = new FileStream(outputFilePath + "\\" + outputMeterFilename, FileMode.Open, FileAccess.Read);
            BinaryReader datfilebytes = new BinaryReader(fsbytes);
            bytearraystr = datfilebytes.ReadBytes(1024);
            byte[] meterarraystring = new byte[1024];
            Int16 meterarraycnt = -1;
            int cntbytes = 0;
            // Copies every byte except 194 into the output buffer. The loop stops before the last
            // byte read, so at most 1023 bytes are copied and index 1023 is always filled by the
            // padding below.
            while (cntbytes < bytearraystr.Length - 1)
            {
                if (bytearraystr[cntbytes] != 194)//found utf8 character, probably quotemark or copyright
                {
                    meterarraycnt++;
                    meterarraystring[meterarraycnt] = bytearraystr[cntbytes];
                }
                cntbytes++;
            }
            // Fills from the next free index through 1023 with spaces, so the output is exactly
            // 1024 bytes; for example, if two 194 bytes were dropped, indices 1021 to 1023 become
            // spaces.
            do
            {
                meterarraycnt++;
                meterarraystring[meterarraycnt] = 32;
            } while (meterarraycnt < 1023);

            // Overwrites the target .cfg; the reader on the temporary file is still open at this
            // point and is closed afterwards.
            FileStream fsbytes2 = new FileStream(savedfile.Text, FileMode.Create, FileAccess.ReadWrite); //path to custom config
            BinaryWriter datfilebytes2 = new BinaryWriter(fsbytes2);
            datfilebytes2.Write(meterarraystring);
            datfilebytes2.Close();
            datfilebytes.Close();
            fsbytes2.Dispose();
            fsbytes.Dispose();

            // The temporary .agd file is removed; a failure here is the only case where makefile
            // returns false instead of throwing.
            try
            {
                File.Delete(outputFilePath + "\\" + outputMeterFilename);
            }
            catch
            {
                return false;
            } 

            return true;
        }


        /// <summary>
        /// Returns everything before the last backslash or slash, without it, for example
        /// C:\a\b.cfg gives C:\a. Scanning starts at index 1, so a separator at index 0 is not
        /// counted. A path with no separator, null or empty gives "".
        /// </summary>
        public string getfpath2(string strin) //get path with path to name still hanging, for saving. .
        {
            if (strin == "" || strin == null)
            {
                return "";
            }
            string chartest = "";
            string path = "";
            UInt16 cntbytes = 1;

            // Every separator found overwrites path, so the result ends at the last separator.
            while (cntbytes < strin.Length)
            {
                chartest = strin.Substring(cntbytes, 1);
                if (chartest == "\\" || chartest == "/") //back slash, or the slash of the file dialog's path under Mono
                {
                    path = strin.Substring(0, cntbytes);
                }
                cntbytes++;
            }
            return path;
        }


        /// <summary>
        /// Save handler shared by the save label and both save images. The dialog starts in
        /// globalclass.savepath for a new file, or in the current file's folder otherwise, and
        /// proposes getfilename or the current name.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog MySaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            if (savedfile.Text == "")
            {
                MySaveFileDialog.InitialDirectory = globalclass.savepath;
            }
            else
            {
                MySaveFileDialog.InitialDirectory = BM_Functions.getFilepath(savedfile.Text);
            }
            MySaveFileDialog.Filter = "CFG Files (*.CFG)|*.cfg";
            MySaveFileDialog.FilterIndex = 1;
            if (savedfile.Text == "")
            {
                MySaveFileDialog.FileName = getfilename();
            }
            else
            {
                MySaveFileDialog.FileName = BM_Functions.getFilename(savedfile.Text);
            }
            MySaveFileDialog.RestoreDirectory = true;

            if (MySaveFileDialog.ShowDialog() == DialogResult.OK) //Save the file path selected in the dialog
            {
                savedfile.Text = MySaveFileDialog.FileName;
                // The folder is stored and persisted through the parent before the write, so it is
                // remembered even when the write then fails.
                globalclass.savepath = this.getfpath2(savedfile.Text);
                m_parent.saveconfig(); //lastpath
                if (trymakefile())
                {
                    System.Windows.Forms.MessageBox.Show("Configuration file successfully saved",
                    "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Marks the configuration as saved; this stops program_off_Click from deleting
                    // the file after an upload and removes the warning on finish.
                    donesomething.Text = "saved";
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder",
                        "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            MySaveFileDialog.Dispose();
        }

        /// <summary>
        /// Returns a name of the form configDDMMYY_HHMM.cfg, accurate to the minute, so two names
        /// made in the same minute are equal and the later write overwrites the earlier file.
        /// </summary>
        public string getfilename()
        {
            DateTime date1 = new DateTime();
            date1 = DateTime.Now;
            string date2 = date1.ToString("ddMMyy_HHmm"); //date
            return "config" + date2 + ".cfg"; //string filename
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // "False" is the state showmeter sets for a fresh configuration; once the
            // configuration is saved or sent, finishing needs no confirmation.
            if (donesomething.Text == false.ToString())
            {
                if (System.Windows.Forms.MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?",
                   "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }
            m_parent.finishprocess();
        }

        private void save_off_MouseEnter(object sender, EventArgs e)
        {
            save_off.Visible = false;
        }

        private void save_on_MouseLeave(object sender, EventArgs e)
        {
            save_off.Visible = true;
        }

        private void program_off_MouseEnter(object sender, EventArgs e)
        {
            program_off.Visible = false;
        }

        private void program_on_MouseLeave(object sender, EventArgs e)
        {
            program_off.Visible = true;
        }

        /// <summary>
        /// Upload handler for the program label and both program images. Without a current file, a
        /// new one is first written to globalclass.savepath; the firmware and font are then sent,
        /// and the configuration is sent only if that call returns true.
        /// </summary>
        private void program_off_Click(object sender, EventArgs e)
        {
            //if we have a loaded config, or downloaded one, use that, otherwise, create one and save it

            if (String.IsNullOrEmpty(savedfile.Text))
            {
                //2 extra textboxes to show it is in temp path and not saved and to set defaults properly. ugly. left from original app
                splashpath.Text = "newone";
                savedfile.Text = globalclass.savepath + "\\" + getfilename();
                // A failed write clears the path again, so the next click builds a fresh file.
                if (!trymakefile())
                {
                    savedfile.Text = "";
                    System.Windows.Forms.MessageBox.Show("Error creating configuration file, please restart and try again",
                   "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Both calls get the screen position of label7 (form position plus label position),
            // along with the pack name.
            if (m_parent.sendfirmware(firmwarefile, fontfile, "alarm pack 1", this.Left + label7.Left, this.Top + label7.Top))
            {
                string result = m_parent.sendfiles(savedfile.Text, (bool)globalclass.globalvars[66], "alarm pack 1", this.Left + label7.Left, this.Top + label7.Top);
                if (result != "" && result != null)
                {
                    System.Windows.Forms.MessageBox.Show(result,
                    "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (donesomething.Text != "saved") //only delete the file after uploading if the user has not saved it
                {
                    donesomething.Text = "sent";
                    // After an unsaved upload, the .cfg and its .bin splash copy are deleted and
                    // savedfile is cleared; if deleting the .cfg fails, the rest is skipped and
                    // the path stays set.
                    try
                    {
                        File.Delete(savedfile.Text);
                        try
                        {
                            File.Delete(savedfile.Text.Replace(".cfg", ".bin")); //quick fix for orphan splash
                        }
                        catch
                        {
                        }
                        savedfile.Text = ""; //need to reset this or wont go back to default
                    }
                    catch
                    {
                    }
                }
            }
        }

        
        /// <summary>
        /// Packs a Color into 16 bits, taking 5 red, 6 green and 5 blue bits from the top of each
        /// 8-bit channel, and returns four lowercase hex digits. For example, R 255, G 128, B 0
        /// gives 11111 100000 00000, which is "fc00"; white gives "ffff" and black gives "0000".
        /// Alpha is ignored.
        /// </summary>
        public string getcolour(System.Drawing.Color sec1, bool fore) //converts an rgb colour to a standard hex string. fore is true for text colours.
        {
            int red1, green1, blue1;
            if (fore)
            {
                red1 = sec1.R;
                green1 = sec1.G;
                blue1 = sec1.B;
            }
            else
            {
                red1 = sec1.R;
                green1 = sec1.G;
                blue1 = sec1.B;
            }
            
            // Each channel becomes two hex digits here and is then turned into a binary string
            // below.
            string redstring1 = red1.ToString("X"); //hex
            if (redstring1.Length < 2) redstring1 = "0" + redstring1;
            string greenstring1 = green1.ToString("X");
            if (greenstring1.Length < 2) greenstring1 = "0" + greenstring1;
            string bluestring1 = blue1.ToString("X");
            if (bluestring1.Length < 2) bluestring1 = "0" + bluestring1;
            

            //Red is 5 bits, Green is 6 bits, and Blue is 5 bits
            string red2 = Convert.ToString(Convert.ToInt32(redstring1.ToString(),16),2);
            // Zero-padding to 8 digits keeps the bits in their places; 5 becomes "101" and then
            // "00000101", whose top five bits are 00000.
            if (red2.Length < 8)
            {
                do
                {
                    red2 = "0" + red2;
                }
                while (red2.Length < 8);
            }

            string blue2 = Convert.ToString(Convert.ToInt32(bluestring1.ToString(), 16), 2);
            if (blue2.Length < 8)
            {
                do
                {
                    blue2 = "0" + blue2;
                }
                while (blue2.Length < 8);
            }

            string green2 = Convert.ToString(Convert.ToInt32(greenstring1.ToString(), 16), 2);
            if (green2.Length < 8)
            {
                do
                {
                    green2 = "0" + green2;
                }
                while (green2.Length < 8);
            }
            
            red2 = red2.Substring(0, 5); //we take the first 5 bits
            green2 = green2.Substring(0, 6); //6
            blue2 = blue2.Substring(0, 5); //5

            string hex16 = red2 + green2 + blue2;
            // The 16-digit binary string is read back as an int and written as lowercase hex.
            hex16 = Convert.ToString(Convert.ToInt32(hex16, 2), 16); //convert back to a bit 16 hex
            // A value below 0x1000 has fewer than four digits and is left-padded with zeros, so
            // 0x1f becomes "001f".
            if (hex16.Length < 4)
            {
                if (hex16 == "FFF")
                {
                    hex16 = "FFFF";
                }
                else if (hex16 == "0")
                {
                    hex16 = "0000";
                }
                else
                {
                    do
                    {
                        hex16 = "0" + hex16;
                    }
                    while (hex16.Length < 4);
                }
            }
            return hex16;
        }

        /// <summary>
        /// Runs once the form is first shown: it calls Unfreeze(true) on m_parent.ff when that is
        /// set, restores the default cursor and clears actionFlag.
        /// </summary>
        private void summary_Shown(object sender, EventArgs e)
        {
            if (m_parent.ff != null)
            {
                m_parent.ff.Unfreeze(true);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            globalclass.actionFlag = 0;
        }

    }
}
