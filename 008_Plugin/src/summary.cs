/*
 * Shows a summary of the bar-graph meter settings held in globalclass.globalvars, then saves them
 * as a 1024-byte .cfg file or uploads them with firmware to a meter through the MDI parent
 * Outerwin. Load takes the parent, restores the kept path and state when actionFlag is 2, then
 * runs showmeter, which fills the labels and preview, picks the firmware and font files and starts
 * the timer, and drawAlarms, which shows the alarm icons. Saving, and uploading when no file
 * exists yet, go through makefile, which writes the settings one line each, with getcolour turning
 * each colour into four hex digits. The hidden donesomething box holds "False", "saved" or "sent",
 * which decides whether Finish asks for confirmation and whether an upload deletes its file.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using PanelPilot;

namespace Plugin
{
    public partial class summary : Form
    {
        /// <summary>
        /// Set from MdiParent in summary_Load; every navigation, save and upload call goes through
        /// it, so the form must run as an MDI child of Outerwin.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;
        /// <summary>
        /// Set in showmeter and read in program_off_Click, so showmeter has to run before an
        /// upload.
        /// </summary>
        private string firmwarefile = "", fontfile = "";
        /// <summary>
        /// Splash durations indexed by globalvars[65]; only indices 0 to 4 exist, so a larger value
        /// throws in showmeter.
        /// </summary>
        private string[] times = new string[5];
        // The saved file and its saved/sent state, shown again when the configuration is restarted
        // (actionFlag 2).
        private static string keptfile = "", keptstate = "";

        public summary()
        {
            InitializeComponent();
            BackgroundImage = new Bitmap(Properties.Resources.plainbg);
            // Copying the two hidden boxes into the statics on close is what lets a later instance
            // loaded with actionFlag 2 show the same file and state again.
            FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }

        private void summary_Load(object sender, EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;

            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";

            // This check runs before showmeter, which resets actionFlag to 0; swapping the two
            // calls would lose the restore.
            if (globalclass.actionFlag != 2)
            {
                savedfile.Text = "";
            }
            else
            {
                savedfile.Text = keptfile;
                donesomething.Text = keptstate;
            }

            // showmeter must come first because drawAlarms only adds icons on top of the state it
            // leaves.
            showmeter();
            drawAlarms();        
        }

        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // Each off image lies over its on image at the same location, so hiding it uncovers
            // the highlighted image under the cursor.
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            // The on image's MouseLeave puts the off image back, so the pair swaps on every hover.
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

        public void showmeter()
        {
            // The cast needs globalvars[64] to be a boxed bool; null or any other type throws
            // here.
            if ((bool)globalclass.globalvars[64] == false)
            { splashon.Text = "No"; }
            else
            {
                splashon.Text = "Yes - " + times[(int)globalclass.globalvars[65]];
            }

            // Image.FromFile keeps the file open while the image is in use.
            preview.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);

            b_minlabel.Text = globalclass.globalvars[50].ToString();
            b_midlabel.Text = globalclass.globalvars[51].ToString();
            b_maxlabel.Text = globalclass.globalvars[52].ToString();
            b_unit.Text = globalclass.globalvars[49].ToString();
            b_minlabel.ForeColor = (Color)globalclass.globalvars[42];
            b_midlabel.ForeColor = (Color)globalclass.globalvars[43];
            b_maxlabel.ForeColor = (Color)globalclass.globalvars[44];
            b_minlabel.BackColor = (Color)globalclass.globalvars[48];
            b_midlabel.BackColor = (Color)globalclass.globalvars[48];
            b_maxlabel.BackColor = (Color)globalclass.globalvars[48];
            b_unit.BackColor = (Color)globalclass.globalvars[48];
            b_unit.ForeColor = (Color)globalclass.globalvars[45];

            short lowper = 0, highper = 0;
            // Slider positions map to percent as (position - 1) * 2.5, so 1 gives 0, 21 gives 50
            // and 41 gives 100; Convert.ToInt16 rounds halves to even, so 2 gives 2.5, shown as 2,
            // and 4 gives 7.5, shown as 8.
            lowper = Convert.ToInt16((Convert.ToInt16(globalclass.globalvars[55]) - 1) * 2.5);
            highper = Convert.ToInt16((Convert.ToInt16(globalclass.globalvars[56]) - 1) * 2.5);
            // Each line pairs a percentage with the milliamp value from globalvars[53] or [54],
            // formatted to two decimals.
            scalesumm.Text = lowper + "% deflection @ " + Convert.ToDouble(globalclass.globalvars[53]).ToString("0.00") + "mA" + Environment.NewLine + highper + "% deflection @ " + Convert.ToDouble(globalclass.globalvars[54]).ToString("0.00") + "mA";
                
            // Every configuration shown here uses the same firmware and font pair for the upload.
            firmwarefile = "bgalarmpack1.hex";
            fontfile = "bgalarmpack1.bin";

            // High Alarm //
            if (globalclass.globalvars[57] != null)
            {
                // The high alarm comes first so it is line one of the alarm text.
                alarmsumm.Text = "High @ " + globalclass.globalvars[57].ToString() + "%";
            }

            // Low Alarm //
            if (globalclass.globalvars[60] != null)
            {
                // With no high alarm the low alarm becomes the first line; otherwise it is
                // appended on its own line.
                if (alarmsumm.Text == "" || alarmsumm.Text == null)
                {
                    alarmsumm.Text = "Low @ " + globalclass.globalvars[60].ToString() + "%";
                }
                else
                {
                    alarmsumm.Text = alarmsumm.Text + Environment.NewLine + "Low @ " + globalclass.globalvars[60].ToString() + "%";
                }
            }

            // Convert.ToInt32 of null returns 0, so a missing hold value counts as disabled.
            if (Convert.ToInt32(globalclass.globalvars[59]) == 1)
            {
                alarmsumm2.Text = "High Alarm Hold Enabled";
                if (Convert.ToInt32(globalclass.globalvars[62]) == 1)
                {
                    alarmsumm2.Text = alarmsumm2.Text + Environment.NewLine + "Low Alarm Hold Enabled"; 
                }
            }
            else
            {
                // With a high alarm but no high hold, a blank first line keeps a low hold message
                // on line two, beside "Low @" in the left-hand alarm label.
                if(globalclass.globalvars[57] != null) alarmsumm2.Text = Environment.NewLine;
                if(Convert.ToInt32(globalclass.globalvars[62]) == 1) alarmsumm2.Text += "Low Alarm Hold Enabled";
            }

            // Runs after both alarms, so this text appears only when neither the high nor the low
            // alarm is set.
            if (alarmsumm.Text == "" || alarmsumm.Text == null)
            {
                alarmsumm.Text = "No alarms set";
            }


            // Each alarm background swatch and its caption show only when that colour is set, and
            // take the stored colour as their fill.
            if (globalclass.globalvars[66] != null)
            {
                bgHighSelect.BackColor = (Color)globalclass.globalvars[66];
                bgHighSelect.Visible = true;
                lb_bgHighSelect.Visible = true;
            }
            else
            {
                bgHighSelect.Visible = false;
                lb_bgHighSelect.Visible = false;
            }

            if (globalclass.globalvars[67] != null)
            {
                bgLowSelect.BackColor = (Color)globalclass.globalvars[67];
                bgLowSelect.Visible = true;
                lb_bgLowSelect.Visible = true;
            }
            else
            {
                bgLowSelect.Visible = false;
                lb_bgLowSelect.Visible = false;
            }

            if (globalclass.globalvars[68] != null)
            {
                bgBothSelect.BackColor = (Color)globalclass.globalvars[68];
                bgBothSelect.Visible = true;
                lb_bgBothSelect.Visible = true;
            }
            else
            {
                bgBothSelect.Visible = false;
                lb_bgBothSelect.Visible = false;
            }


            // actionFlag 2 keeps the restored state; in every other case the form starts as
            // unsaved, matching the "False" test in nextoff_Click.
            if (globalclass.actionFlag != 2)
            {
                donesomething.Text = false.ToString();
            }

            // Cleared after use so that a later showmeter call on this form does not see the
            // restore flag again.
            globalclass.actionFlag = 0;
            // The timer's only handler turns it off on the first tick, so it fires once, 500 ms
            // later.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        private void drawAlarm(AlarmLocation location)
        {
            // Stays -1 when the alarm's icon value is null, and no icon is shown.
            int alarmColor = -1;

            if (location == AlarmLocation.Low)
            {
                if ((globalclass.globalvars[61] != null))
                {
                    // Codes 1 to 4 pick the red, green, blue or grey icon; any other code shows
                    // none. The unboxing cast needs a boxed int.
                    alarmColor = (int)globalclass.globalvars[61];

                    switch (alarmColor)
                    {
                        case 1: LoRed1.Visible = true; break;
                        case 2: LoGreen1.Visible = true; break;
                        case 3: LoBlue1.Visible = true; break;
                        case 4: LoGrey1.Visible = true; break;
                    }
                }
            }
            else if (location == AlarmLocation.High)
            {
                if ((globalclass.globalvars[58] != null))
                {
                    alarmColor = (int)globalclass.globalvars[58];

                    switch (alarmColor)
                    {
                        case 1: HiRed1.Visible = true; break;
                        case 2: HiGreen1.Visible = true; break;
                        case 3: HiBlue1.Visible = true; break;
                        case 4: HiGrey1.Visible = true; break;
                    }
                }
            }
            
        }

        private void clearChangableAlarms()
        {
            foreach (Control obj in Controls)
            {
                // The name test skips anything containing "bg", so the background swatches and
                // their captions keep the visibility showmeter gave them; only the form's direct
                // children are looked at.
                if (((obj.Name.Contains("Lo")) && (!obj.Name.Contains("bg"))) || ((obj.Name.Contains("Hi")) && (!obj.Name.Contains("bg"))))
                    obj.Visible = false;
            }
        }

        private void drawAlarms()
        {
            // Hiding first means only the icons picked by the current settings remain visible.
            clearChangableAlarms();

            drawAlarm(AlarmLocation.High);
            drawAlarm(AlarmLocation.Low);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disables itself on the first tick and does nothing else.
            timer1.Enabled = false;
        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Going back is left to the parent, which chooses the previous form.
            m_parent.showPrevForm();
        }
          

        public bool makefile()
        {
            string cfgtext = "", barcolours = "";
            // Every line ends in CR LF; the text is later padded to exactly 1024 bytes.
            cfgtext = "#Plugin 54 bargraphbgalarm420.xml" + '\r' + '\n';
            #region variables
            cfgtext = cfgtext + "Vers_usr " + globalclass.versionNo + '\r' + '\n';
            //date
            DateTime now = DateTime.Now;
            // The date goes into the file in day/month/two-digit-year form.
            string now2 = now.ToString("dd/MM/yy");
            cfgtext = cfgtext + "Date_usr " + now2 + '\r' + '\n';
            //file with path
            if (savedfile.Text == "") { savedfile.Text = Application.StartupPath + "\\Panel Pilot\\" + getfilename(); }
            // A missing path is filled with a generated name under the application folder, and
            // that path stays in savedfile even if the save fails.
            cfgtext = cfgtext + "File_usr " + BM_Functions.getFilename(savedfile.Text) + '\r' + '\n';
            //type
            cfgtext = cfgtext + "Type1 B" + '\r' + '\n';
            short lowper = 0, highper = 0;
            lowper = Convert.ToInt16((Convert.ToInt16(globalclass.globalvars[55]) - 1) * 2.5);
            highper = Convert.ToInt16((Convert.ToInt16(globalclass.globalvars[56]) - 1) * 2.5);
            // The higher percentage always goes on Cal1Hi with its own milliamp value; with [55]
            // at 41 and [56] at 1, Cal1Hi gets [53] at 100% and Cal1Lo gets [54] at 0%.
            if (lowper > highper)
            {
                cfgtext = cfgtext + "Cal1Hi " + globalclass.globalvars[53].ToString() + " " + lowper + "%" + '\r' + '\n';
                cfgtext = cfgtext + "Cal1Lo " + globalclass.globalvars[54].ToString() + " " + highper + "%" + '\r' + '\n';
            }
            else
            {
                cfgtext = cfgtext + "Cal1Hi " + globalclass.globalvars[54].ToString() + " " + highper + "%" + '\r' + '\n';
                cfgtext = cfgtext + "Cal1Lo " + globalclass.globalvars[53].ToString() + " " + lowper + "%" + '\r' + '\n';
            }

            cfgtext = cfgtext + "Label1 " + globalclass.globalvars[49].ToString() + '\r' + '\n';
            // The scale labels are written only when set and not empty; the other keys are always
            // written.
            if ((globalclass.globalvars[50] != null) && (globalclass.globalvars[50].ToString() != ""))
            {
                cfgtext = cfgtext + "Scale1_0 " + globalclass.globalvars[50].ToString() + '\r' + '\n';
            }
            if ((globalclass.globalvars[51] != null) && (globalclass.globalvars[51].ToString() != ""))
            {
                cfgtext = cfgtext + "Scale1_50 " + globalclass.globalvars[51].ToString() + '\r' + '\n';
            }
            if ((globalclass.globalvars[52] != null) && (globalclass.globalvars[52].ToString() != ""))
            {
                cfgtext = cfgtext + "Scale1_100 " + globalclass.globalvars[52].ToString() + '\r' + '\n';
            }

            //colours

            cfgtext = cfgtext + "S1_0col " + getcolour((Color)globalclass.globalvars[42],true) + '\r' + '\n';
            cfgtext = cfgtext + "S1_50col " + getcolour((Color)globalclass.globalvars[43],true) + '\r' + '\n';
            cfgtext = cfgtext + "S1_100col " + getcolour((Color)globalclass.globalvars[44],true) + '\r' + '\n';
            cfgtext = cfgtext + "L1col " + getcolour((Color)globalclass.globalvars[45],true) + '\r' + '\n';
            barcolours = "";
            // globalvars[0] to [40] hold the 41 bar segment colours, joined with single spaces and
            // ended by " #".
            for (short g = 0; g < 41; g++)
            {
                if (barcolours == "")
                {
                    barcolours = getcolour((Color)globalclass.globalvars[g],false);
                }
                else
                {
                    barcolours = barcolours + " " + getcolour((Color)globalclass.globalvars[g],false);
                }
            }
            cfgtext = cfgtext + "B1col " + barcolours + " #" + '\r' + '\n';
            cfgtext = cfgtext + "K1col " + getcolour((Color)globalclass.globalvars[48],false) + '\r' + '\n';
            cfgtext = cfgtext + "B1_mkr " + getcolour((Color)globalclass.globalvars[46],false) + '\r' + '\n';

            // Without a stored value the BLper line uses 100.
            if (globalclass.globalvars[63] != null)
            {
                cfgtext = cfgtext + "BLper " + globalclass.globalvars[63].ToString() + '\r' + '\n';
            }
            else
            {
                cfgtext = cfgtext + "BLper 100" + '\r' + '\n';
            }

            // High Alarm //
            if (globalclass.globalvars[57] != null)
            {
                // The icon and hold values of an alarm are written only when its level is set, and
                // null icon or hold values throw here, which the caller sees only as a missing
                // line or an exception.
                cfgtext = cfgtext + "AlmHiOn " + globalclass.globalvars[57].ToString() + '\r' + '\n';
                cfgtext = cfgtext + "AlmHi_Icon " + globalclass.globalvars[58].ToString() + '\r' + '\n';
                cfgtext = cfgtext + "AlmHi_Hold " + globalclass.globalvars[59].ToString() + '\r' + '\n';
            }

            // Low Alarm //
            if (globalclass.globalvars[60] != null)
            {
                cfgtext = cfgtext + "AlmLoOn " + globalclass.globalvars[60].ToString() + '\r' + '\n';
                cfgtext = cfgtext + "AlmLo_Icon " + globalclass.globalvars[61].ToString() + '\r' + '\n';
                cfgtext = cfgtext + "AlmLo_Hold " + globalclass.globalvars[62].ToString() + '\r' + '\n';
            }

            // Each background colour key appears only when that colour was chosen.
            if (globalclass.globalvars[66] != null)
            {
                cfgtext = cfgtext + "AlmHiCol " + getcolour((Color)globalclass.globalvars[66], false) + '\r' + '\n';
            }
            if (globalclass.globalvars[67] != null)
            {
                cfgtext = cfgtext + "AlmLoCol " + getcolour((Color)globalclass.globalvars[67], false) + '\r' + '\n';
            }
            if (globalclass.globalvars[68] != null)
            {
                cfgtext = cfgtext + "AlmBothCol " + getcolour((Color)globalclass.globalvars[68], false) + '\r' + '\n';
            }

            if (globalclass.globalvars[69] != null)
            {
                cfgtext = cfgtext + "is420 " + globalclass.globalvars[69].ToString() + '\r' + '\n';
            }
            
            // Any exception from here on makes makefile return false, which both callers report as
            // a failed save.
            try
            {
            if ((bool)globalclass.globalvars[64] == true)
            {
                // The splash time is stored as (index + 1) * 10, so index 2 (3 Seconds) becomes
                // Flash 30.
                cfgtext = cfgtext + "Flash " + ((((int)globalclass.globalvars[65]) + 1) * 10) + '\r' + '\n';
                string splashname;
                splashname = BM_Functions.getFilename(savedfile.Text);
                // The splash image is copied next to the configuration under the same lowercased
                // name with .bin, overwriting an existing copy.
                splashname = splashname.ToLower().Replace(".cfg", ".bin");
                string configpath = getfpath2(savedfile.Text);
                File.Copy(globalclass.temppath + "\\splash.bin", configpath + "\\" + splashname, true);
            }

            // Padding with spaces makes the text at least 1024 characters, the size the read-back
            // below expects.
            if (cfgtext.Length < 1024)
            {
                do cfgtext = cfgtext + " "; while (cfgtext.Length < 1024);
            }


            //create temporary .agd file
            string agdfile;
            agdfile = BM_Functions.getFilename(savedfile.Text);
            agdfile = agdfile.ToLower().Replace(".cfg", ".agd");
            string agdpath = getfpath2(savedfile.Text);


            // StreamWriter writes UTF-8 without a byte order mark, so characters from U+0080 to
            // U+00BF, such as µ, become the pair C2 B5.
            TextWriter tw = new StreamWriter(agdpath +"\\"+agdfile);
            tw.Write(cfgtext);
            tw.Close();
            tw.Dispose();

            //strip out any "weird" control characters
            byte[] cfg1;
            cfg1 = null;
            FileStream fs1 = new FileStream(agdpath + "\\" + agdfile, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs1);
            // Reads at most the first 1024 bytes, so text longer than that is cut off.
            cfg1 = br.ReadBytes(1024);
            byte[] tempstore = new byte[1024];
            int counter = -1;

            // Dropping every 0xC2 byte leaves the second UTF-8 byte, which for U+0080 to U+00BF
            // equals the Latin-1 code, so µ ends as the single byte B5; the loop stops one byte
            // before the end of what was read.
            for (int g = 0; g < cfg1.Length - 1; g++)
            {
                if (cfg1[g] != 0xC2)
                {
                    counter += 1;

                    tempstore[counter] = cfg1[g];
                }
            }  
            // Fills every slot after the kept bytes with spaces up to index 1023, so the written
            // file is always exactly 1024 bytes.
            do
            {counter += 1;
            tempstore[counter] = 0x20;
            }while(counter<1023);



            
            // Create replaces an existing file, so nothing of a longer one remains.
            FileStream outfs = new FileStream(savedfile.Text, FileMode.Create, FileAccess.ReadWrite);
            // tempstore is written whole, whatever count of bytes survived the stripping.
            BinaryWriter bw = new BinaryWriter(outfs);
            bw.Write(tempstore);

            bw.Close();
            br.Close();
            outfs.Dispose();
            fs1.Dispose();

            // A failed delete of the temporary .agd file returns false, as does any I/O exception
            // above.
            try
            {
                System.IO.File.Delete(agdpath + "\\"+agdfile);
            }
            catch
            {
                return false;
            }
            }
            catch
            {
                return false;
            }

            return true;


            #endregion


        }

        /// <summary>
        /// Returns the text before the last backslash or slash, for example "C:\a\b.cfg" gives
        /// "C:\a". The search starts at index 1, so a leading separator is ignored. With no
        /// separator, or with empty or null input, it returns "".
        /// </summary>
        public string getfpath2(string strin)
        {
            // Null or empty input returns "" before the loop.
            if (strin == "" || strin == null)
            {
                return "";
            }
            string tester = "";
            string path = "";
            // Each separator found overwrites path, so a path ending in a separator such as "x\"
            // gives "x".
            for (short g = 1; g < strin.Length; g++)
            {
                tester = strin.Substring(g, 1);
                if (tester == "\\" || tester == "/") //back slash, or the slash of the file dialog's path under Mono
                {
                    path = strin.Substring(0, g);
                }
            }

            return path;
        }

        private void label5_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            if (savedfile.Text == "")
            {
                // The dialog opens in the last save folder unless a file is already known, in
                // which case it opens in that file's folder.
                saveFileDialog1.InitialDirectory = globalclass.savepath;
            }
            else
            {
                saveFileDialog1.InitialDirectory = BM_Functions.getFilepath(savedfile.Text);
            }
            saveFileDialog1.Filter = "CFG Files (*.CFG)|*.cfg";
            saveFileDialog1.FilterIndex = 1;
            if (savedfile.Text == "")
            {saveFileDialog1.FileName = getfilename();}
            else
            {saveFileDialog1.FileName = BM_Functions.getFilename(savedfile.Text);}
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                savedfile.Text = saveFileDialog1.FileName;
                // The chosen folder becomes the default for the next save and for uploads with no
                // saved file.
                globalclass.savepath = getfpath2(savedfile.Text);
                // The parent's own save runs before makefile and whatever makefile returns.
                m_parent.saveconfig();

                if (makefile() == true)
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Marking the state as "saved" stops an upload from deleting this file and
                    // stops Finish from asking.
                    donesomething.Text = "saved";
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            saveFileDialog1.Dispose();
        }

        public string getfilename()
        {
            DateTime now = DateTime.Now;
            // Day, month, two-digit year, then 24-hour hour and minute, so names made in the same
            // minute are equal.
            string now2 = now.ToString("ddMMyy_HHmm");
            return "config" + now2 + ".cfg";
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // Only the exact text "False" triggers the prompt; "saved", "sent" or an empty
            // restored state finish at once.
            if (donesomething.Text == false.ToString())
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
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

        private void program_off_Click(object sender, EventArgs e)
        {
            //no file, save as one for sending
            if (string.IsNullOrEmpty(savedfile.Text))
            {
                // With no file yet, one is written to the last save folder just for this upload; a
                // failure clears the path again so the next try starts fresh.
                splashpath.Text = "newone";
                savedfile.Text = globalclass.savepath + "\\" + getfilename();
                if (makefile() == false)
                {
                    savedfile.Text = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            
            
            //send firmware proper
            if (m_parent.sendfirmware(firmwarefile, fontfile, "alarm pack 1",this.Left + label7.Left,this.Top + label7.Top) == true)
            {
                
                //send cfg
                string result;
                // The cast throws unless globalvars[64] holds a bool.
                result = m_parent.sendfiles(savedfile.Text, (bool)globalclass.globalvars[64], "alarm pack 1",this.Left + label7.Left,this.Top+label7.Top);
                if (result != "" && result != null)
                {
                    MessageBox.Show(result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // A file the user saved is kept; a file made only for upload is deleted along with
                // its splash .bin.
                if (donesomething.Text != "saved")
                {
                    donesomething.Text = "sent";
                    try
                    {
                        // If deleting the .cfg throws, savedfile keeps its path; a failed .bin
                        // delete is ignored.
                        File.Delete(savedfile.Text);
                        try
                        {
                            File.Delete(savedfile.Text.Replace(".cfg", ".bin"));
                        }
                        catch
                        {
                        }
                        
                        savedfile.Text = "";
                    }
                    catch
                    {
                    }


                }
            }
            
        }
        public string getcolour(Color sec1, bool fore)
        {
            int red1 = 0, green1 = 0, blue1 = 0;
            // Both branches read the same components, so the second argument does not change the
            // result.
            if (!fore)
            {
                red1 = sec1.R; green1 = sec1.G; blue1 = sec1.B;
            }
            else
            {
                red1 = sec1.R; green1 = sec1.G; blue1 = sec1.B;
            }
            string red = red1.ToString("X");
            if (red.Length < 2) { red = "0" + red; }
            string green = green1.ToString("X");
            if (green.Length < 2) { green = "0" + green; }
            string blue = blue1.ToString("X");
            if (blue.Length < 2) { blue = "0" + blue; }
            // Each component goes through hex and back to an 8-digit binary string, most
            // significant bit first.
            string r = Convert.ToString(Convert.ToInt32(red.ToString(), 16), 2);
            if (r.Length < 8)
            {
                do { r = "0" + r; } while (r.Length < 8);
            }
            string b = Convert.ToString(Convert.ToInt32(blue.ToString(), 16), 2);
            if (b.Length < 8)
            {
                do { b = "0" + b; } while (b.Length < 8);
            }
            string g = Convert.ToString(Convert.ToInt32(green.ToString(), 16), 2);
            if (g.Length < 8)
            {
                do { g = "0" + g; } while (g.Length < 8);
            }
            // The top 5 bits of red, 6 of green and 5 of blue form a 16-bit RGB565 value; orange
            // (255,128,0) gives 11111, 100000 and 00000, which is fc00.
            r = r.Substring(0, 5);
            g = g.Substring(0, 6);
            b = b.Substring(0, 5);
            string finall = r + g + b;
            // Convert.ToString with base 16 gives lowercase digits without leading zeros.
            string converted = Convert.ToString(Convert.ToInt32(finall, 2), 16);
            if (converted.Length < 4)
            {

                if (converted == "FFF")
                    converted = "FFFF";
                else if (converted == "0")
                    converted = "0000";
                else
                {
                    // Results under four digits are left-padded with zeros, so pure blue gives 1f
                    // and then 001f.
                    do { converted = "0" + converted; } while (converted.Length < 4);
                }
            }
            return converted;
        }

        private void summary_Shown(object sender, EventArgs e)
        {
            if (m_parent.ff != null)
            {
                // The parent's ff is unfrozen only if it exists.
                m_parent.ff.Unfreeze(true);
            }

            Cursor = Cursors.Default;
            // Cleared again once the form is shown, after Load and showmeter have used it.
            globalclass.actionFlag = 0;
        }

        

    }
}
