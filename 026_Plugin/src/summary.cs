/*
 * Shows a summary of the meter configuration kept in globalclass.globalvars, draws a small preview
 * of the meter, and lets the user save that configuration as a 1024-byte file or upload it to the
 * device through the parent Outerwin window. Load gets the parent and either starts fresh or
 * restores earlier state, then calls showmeter to fill the labels and preview. Both the save
 * handler and the upload handler build the file with makefile; upload first sends firmware and
 * then files through the parent. The hidden text boxes savedfile (target path) and donesomething
 * (status "False", "saved" or "sent") carry state between handlers. The static fields keep those
 * two values across form instances when actionFlag is 2. Each hover button is a pair of stacked
 * pictures: entering hides the front "off" image and leaving the "on" image shows it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Globalization;
using PanelPilot;

namespace Plugin
{
    public partial class summary : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set in summary_Load from MdiParent; every handler that calls the parent depends on this
        /// form being an MDI child of Outerwin.
        /// </summary>
        Panel_Pilot_Framework.Outerwin m_parent;
        /// <summary>
        /// Set with fontfile in showmeter and passed to sendfirmware when uploading.
        /// </summary>
        string firmwarefile = "";
        string fontfile = "";
        /// <summary>
        /// Display texts for the splash duration, indexed by globalvars[44]; an index outside 0 to
        /// 4 throws in showmeter.
        /// </summary>
        string[] times = new string[5];
        /// <summary>
        /// Static, so the values outlive this form: written on FormClosed and read back in
        /// summary_Load only when actionFlag is 2.
        /// </summary>
        static string keptfile = "", keptstate = "";

        public summary()
        {
            InitializeComponent();

            this.BackgroundImage = new Bitmap(Plugin.Properties.Resources.plainbg);
            // Stores the hidden path and status boxes into the statics on close so a later
            // instance can restore them.
            this.FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };

        }

        private void summary_Load(object sender, EventArgs e)
        {
            // The cast throws if the MDI parent is some other form type, and leaves m_parent null
            // if the form has no parent.
            m_parent = (Panel_Pilot_Framework.Outerwin)this.MdiParent;

            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";

            // An actionFlag of 2 restores the last path and status; any other value starts with no
            // saved path.
            if (globalclass.actionFlag != 2)
            {
                this.savedfile.Text = "";
            }
            else
            {
                this.savedfile.Text = keptfile;
                this.donesomething.Text = keptstate;
            }
            // showmeter checks actionFlag again and then resets it to 0, so it must run after the
            // check above.
            this.showmeter();
        }
        /// <summary>
        /// Returns the first character of the current culture's decimal separator, for example '.'
        /// or ','.
        /// </summary>
        public static char DecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }
        
        /// <summary>
        /// nextoff is added before nexton at the same location, so it is drawn in front; hiding it
        /// shows the "on" image underneath.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        /// <summary>
        /// Leaving the now-visible nexton brings the "off" image back to the front.
        /// </summary>
        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        /// <summary>
        /// Same stacked-image hover scheme as the next button, using the back button pair.
        /// </summary>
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

            // globalvars[43] must hold a Boolean or the cast throws; when true, globalvars[44]
            // picks the duration text, e.g. 2 gives "Yes - 3 Seconds".
            if ((Boolean)globalclass.globalvars[43] == false)
            {
                this.splashon.Text = "No";
            }
            else
            {
                splashon.Text = "Yes - " + times[(int)globalclass.globalvars[44]];
            }

            firmwarefile = "horsepower.hex";
            fontfile = "horsepower.bin";

            // Loads the chosen meter face from the temp folder; throws if that file is missing.
            preview.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);

            // Indices 29, 30 and 31 hold the 0%, 50% and 100% scale texts, and 28 the unit text.
            c_minlabel.Text = globalclass.globalvars[29].ToString();
            c_midlabel.Text = globalclass.globalvars[30].ToString();
            c_maxlabel.Text = globalclass.globalvars[31].ToString();
            c_unit.Text = globalclass.globalvars[28].ToString();
            // Indices 22 to 25 are foreground colours for the three scale labels and the unit; 27
            // is a background colour shared by all of them.
            c_minlabel.ForeColor = (System.Drawing.Color)globalclass.globalvars[22];
            c_midlabel.ForeColor = (System.Drawing.Color)globalclass.globalvars[23];
            c_maxlabel.ForeColor = (System.Drawing.Color)globalclass.globalvars[24];
            c_minlabel.BackColor = (System.Drawing.Color)globalclass.globalvars[27];
            c_midlabel.BackColor = (System.Drawing.Color)globalclass.globalvars[27];
            c_maxlabel.BackColor = (System.Drawing.Color)globalclass.globalvars[27];
            c_unit.BackColor = (System.Drawing.Color)globalclass.globalvars[27];
            c_unit.ForeColor = (System.Drawing.Color)globalclass.globalvars[25];

            c_minlabel.Visible = true;
            c_midlabel.Visible = true;
            c_maxlabel.Visible = true;
            c_unit.Visible = true;

            // Index 21 is the pointer colour; the same index is written as P1col by makefile.
            c_point.BackColor = (System.Drawing.Color)globalclass.globalvars[21];
            c_point.Visible = true;

            this.c_maintext.ForeColor = (System.Drawing.Color)globalclass.globalvars[26];
            this.c_maintext.BackColor = (System.Drawing.Color)globalclass.globalvars[27];
            c_maintext.Visible = true;


            // Two calibration points per input, value then voltage: RPM pairs are 33 at 32 and 35
            // at 34, torque pairs 37 at 36 and 39 at 38, e.g. "RPM: 0 @ 1V, 6000 @ 5V".
            scalesumm.Text = "RPM: " + globalclass.globalvars[33].ToString() + " @ " + globalclass.globalvars[32].ToString() + "V, " + globalclass.globalvars[35].ToString() + " @ " + globalclass.globalvars[34].ToString() + "V\n";
            scalesumm.Text += "Torque: " + globalclass.globalvars[37].ToString() + " @ " + globalclass.globalvars[36].ToString() + "V, " + globalclass.globalvars[39].ToString() + " @ " + globalclass.globalvars[38].ToString() + "V\n\n";
            
            // Indices 40 and 41 are the displayed minimum and maximum, written as HPScale in
            // makefile.
            scalesumm2.Text = "Minimum = " + globalclass.globalvars[40] + "\n";
            scalesumm2.Text += "Maximum = " + globalclass.globalvars[41];

            // Marks a fresh configuration as unsaved; nextoff_Click compares against this exact
            // "False" text.
            if (globalclass.actionFlag != 2)
            {
                this.donesomething.Text = false.ToString();
            }
            // Cleared so that a later Load of a new instance does not restore the kept state
            // again.
            globalclass.actionFlag = 0;

            // The timer's only effect is to switch itself off on its first tick 500 ms later.
            this.timer1.Interval = 500;
            this.timer1.Enabled = true;

        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
        }

        void backbutoff_Click(object sender, EventArgs e)
        {

            m_parent.showPrevForm();
        }
        /// <summary>
        /// Appends the high line and then the low line, each "header volts value" with CRLF; the
        /// indices point into globalvars, and the caller decides which pair counts as high.
        /// </summary>
        private void add_config_cal(ref string fileout, string sHiHeader, string sLoHeader, int iLoVolt, int iLoVal, int iHiVolt, int iHiVal)
        {
            fileout = fileout + sHiHeader + (globalclass.globalvars[iHiVolt]) + " " + (globalclass.globalvars[iHiVal]) + '\r' + '\n';
            fileout = fileout + sLoHeader + (globalclass.globalvars[iLoVolt]) + " " + (globalclass.globalvars[iLoVal]) + '\r' + '\n';
        }
        public Boolean makefile()
        {
            string fileout = "";

            // Builds the whole file as text with CRLF line ends before it is padded and rewritten
            // as bytes.
            fileout = "#Plugin 35 horsepower.xml" + '\r' + '\n';
            fileout = fileout + "Vers_usr " + globalclass.versionNo + '\r' + '\n';

            DateTime dateTime = DateTime.Now;
            // In a custom format "/" becomes the current culture's date separator, so the text can
            // differ between machines.
            String date = dateTime.ToString("dd/MM/yy");

            fileout = fileout + "Date_usr " + date + '\r' + '\n';

            // Without a chosen path, the file goes under the application folder's "Panel Pilot"
            // subfolder with a time-stamped name.
            if (savedfile.Text == "") this.savedfile.Text = Application.StartupPath + "\\Panel Pilot\\" + this.getfilename();

            fileout = fileout + "File_usr " + BM_Functions.getFilename(savedfile.Text) + '\r' + '\n';


            fileout = fileout + "Type1 HP" + '\r' + '\n';
           
            double iLoInt = 0;
            double iHiInt = 0;

            iLoInt = Convert.ToDouble(globalclass.globalvars[33]);
            iHiInt = Convert.ToDouble(globalclass.globalvars[35]);

            // The pair with the larger value becomes Cal1Hi: with 33 = 6000 and 35 = 0 the first
            // branch runs and Cal1Hi gets voltage 32 and value 6000.
            if (iLoInt > iHiInt) this.add_config_cal(ref fileout, "Cal1Hi ", "Cal1Lo ", 34, 35, 32, 33);
            else this.add_config_cal(ref fileout, "Cal1Hi ", "Cal1Lo ", 32, 33, 34, 35);


            iLoInt = Convert.ToDouble(globalclass.globalvars[37]);
            iHiInt = Convert.ToDouble(globalclass.globalvars[39]);

            // Same ordering for the torque pairs at indices 36 to 39.
            if (iLoInt > iHiInt) this.add_config_cal(ref fileout, "Cal2Hi ", "Cal2Lo ", 38, 39, 36, 37);
            else this.add_config_cal(ref fileout, "Cal2Hi ", "Cal2Lo ", 36, 37, 38, 39);


            iLoInt = Convert.ToDouble(globalclass.globalvars[40]);
            iHiInt = Convert.ToDouble(globalclass.globalvars[41]);

            
            // The larger of the minimum and maximum is written first: with 40 = 0 and 41 = 500 the
            // else branch writes "HPScale 500 0".
            if (iLoInt > iHiInt)
            {
                fileout = fileout + "HPScale " + globalclass.globalvars[40].ToString() + " " + globalclass.globalvars[41].ToString() + '\r' + '\n';
            }
            else
            {
                fileout = fileout + "HPScale " + globalclass.globalvars[41].ToString() + " " + globalclass.globalvars[40].ToString() + '\r' + '\n';
            }

            fileout = fileout + "Label1 " + (globalclass.globalvars[28]) + '\r' + '\n';
            // Scale lines are written only for non-null, non-empty texts; the unit label line is
            // always written.
            if (globalclass.globalvars[29] != null && globalclass.globalvars[29].ToString() != "") fileout = fileout + "Scale1_0 " + globalclass.globalvars[29].ToString() + '\r' + '\n';
            if (globalclass.globalvars[30] != null && globalclass.globalvars[30].ToString() != "") fileout = fileout + "Scale1_50 " + globalclass.globalvars[30].ToString() + '\r' + '\n';
            if (globalclass.globalvars[31] != null && globalclass.globalvars[31].ToString() != "") fileout = fileout + "Scale1_100 " + globalclass.globalvars[31].ToString() + '\r' + '\n';

            fileout = fileout + "S1_0col " + this.getcolour((System.Drawing.Color)globalclass.globalvars[22], true) + '\r' + '\n';
            fileout = fileout + "S1_50col " + this.getcolour((System.Drawing.Color)globalclass.globalvars[23], true) + '\r' + '\n';
            fileout = fileout + "S1_100col " + this.getcolour((System.Drawing.Color)globalclass.globalvars[24], true) + '\r' + '\n';
            fileout = fileout + "L1col " + this.getcolour((System.Drawing.Color)globalclass.globalvars[25], true) + '\r' + '\n';

            fileout = fileout + "P1col " + this.getcolour((System.Drawing.Color)globalclass.globalvars[21], true) + '\r' + '\n';

            string sRet = "";
            // A1col lists the 21 colours at indices 0 to 20, separated by spaces and ending in "
            // #".
            for (short a = 0; a < 21; a++)
            {
                if (sRet == "") sRet = this.getcolour((System.Drawing.Color)globalclass.globalvars[a], false);
                else sRet = sRet + " " + this.getcolour((System.Drawing.Color)globalclass.globalvars[a], false);
            }
            fileout = fileout + "A1col " + sRet + " #" + '\r' + '\n';
            fileout = fileout + "D1col " + this.getcolour((System.Drawing.Color)globalclass.globalvars[26], true) + '\r' + '\n';
            fileout = fileout + "K1col " + this.getcolour((System.Drawing.Color)globalclass.globalvars[27], false) + '\r' + '\n';
            fileout = fileout + "BLper " + (globalclass.globalvars[42]) + '\r' + '\n';

            if ((Boolean)globalclass.globalvars[43] == true)
            {
                // The duration index is stored as tenths of a second, e.g. index 2 gives "Flash
                // 30".
                fileout = fileout + "Flash " + (((int)globalclass.globalvars[44] + 1) * 10) + '\r' + '\n';

                String filename = BM_Functions.getFilename(savedfile.Text);
                // ToLower runs before Replace, so ".CFG" is also matched, and the splash copy
                // always gets a lower-case name next to the config file.
                filename = filename.ToLower().Replace(".cfg", ".bin");
                String filepath = this.getfpath2(savedfile.Text);

                try
                {
                    // A failed copy returns false before any config file is written.
                    File.Copy(globalclass.temppath + "\\splash.bin", filepath + "\\" + filename, true);
                }
                catch
                {
                    return false;
                }
            }

            //pad out to 1k
            if (fileout.Length < 1024) do fileout = fileout + " "; while (fileout.Length < 1024);

            // The text goes first to a temporary .agd file in the same folder, is read back as
            // bytes and cleaned, then written to the real path.
            String filename2 = BM_Functions.getFilename(savedfile.Text);

            filename2 = filename2.ToLower().Replace(".cfg", ".agd");

            String filepath2 = this.getfpath2(savedfile.Text);

            try
            {
            // StreamWriter writes UTF-8 by default, so a character such as '°' becomes the two
            // bytes 0xC2 0xB0.
            TextWriter tw = new StreamWriter(filepath2 + "\\" + filename2);
            tw.Write(fileout);
            tw.Close();
            tw.Dispose();

            byte[] fileBytes = null;

            FileStream fileStream = new FileStream(filepath2 + "\\" + filename2,
                                                                FileMode.Open, FileAccess.Read);
            BinaryReader bReader = new BinaryReader(fileStream);

            // Only the first 1024 bytes are read; anything beyond them is not kept in the saved
            // file.
            fileBytes = bReader.ReadBytes(1024);

            byte[] outBytes = new byte[1024];


            int a2 = -1;

            // Skipping byte 194 (0xC2) leaves the second byte alone, so '°' ends up as the single
            // byte 0xB0. The loop stops one short of the last byte read, and that position is
            // filled by the padding below.
            for (int a = 0; a < fileBytes.Length - 1; a++)
            {
                if (fileBytes[a] != 194)
                {
                    a2++;
                    outBytes[a2] = fileBytes[a];
                }
            }

            //pad out again
            do
            {
                // Fills from the next free slot through index 1023 with spaces (32), so outBytes
                // always ends up full.
                a2++;
                outBytes[a2] = 32;
            } while (a2 < 1023);

            // FileMode.Create overwrites any existing file at the chosen path.
            FileStream fileStream2 = new FileStream(this.savedfile.Text,
                                                                FileMode.Create, FileAccess.ReadWrite);
            BinaryWriter bWriter2 = new BinaryWriter(fileStream2);

            bWriter2.Write(outBytes);
            bWriter2.Close();

            bReader.Close();

            fileStream2.Dispose();
            fileStream.Dispose();
            }
            catch
            {
                return false;
            }



            // A failure to write, read, copy or delete the files returns false.
            try
            {
                // Removes the temporary .agd file; a failure here returns false even though the
                // config file was already written.
                System.IO.File.Delete(filepath2 + "\\" + filename2);
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns everything before the last backslash or slash, or "" when the input is empty or has none.
        /// "C:\dir\a.cfg" gives "C:\dir". A separator at index 0 is never matched.
        /// </summary>
        public string getfpath2(string strin)
        {
            if (strin == "" || strin == null) return "";
            string strin2 = "";
            string ret = "";
            for (short a = 1; a < strin.Length; a++)
            {
                strin2 = strin.Substring(a, 1);

                if (strin2 == "\\" || strin2 == "/") //back slash, or the slash of the file dialog's path under Mono
                {
                    ret = strin.Substring(0, a);
                }
            }
            return ret;
        }
        

        private void label5_Click(object sender, EventArgs e)
        {
           
            // The dialog reopens in the last saved file's folder, or in savepath when nothing has
            // been saved yet.
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

            if (savedfile.Text == "") SaveFileDialog1.InitialDirectory = PanelPilot.globalclass.savepath;
            else SaveFileDialog1.InitialDirectory = BM_Functions.getFilepath(savedfile.Text);
            SaveFileDialog1.Filter = "CFG Files (*.CFG)|*.cfg";
            SaveFileDialog1.FilterIndex = 1;

            if (savedfile.Text == "") SaveFileDialog1.FileName = getfilename();
            else SaveFileDialog1.FileName = BM_Functions.getFilename(savedfile.Text);
            SaveFileDialog1.RestoreDirectory = true;

            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // savepath is updated and the parent's saveconfig runs before makefile builds the
                // file.
                savedfile.Text = SaveFileDialog1.FileName;
                globalclass.savepath = this.getfpath2(savedfile.Text);
                m_parent.saveconfig();

                if (this.makefile() == true)
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // "saved" stops the finish warning and keeps the upload handler from deleting
                    // the file.
                    donesomething.Text = "saved";
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            SaveFileDialog1.Dispose();
        }
        /// <summary>
        /// Builds a name from the day, month, two-digit year, hour and minute, so two calls in the
        /// same minute give the same name.
        /// </summary>
        public string getfilename()
        {
            DateTime dateTime = DateTime.Now;
            String time = dateTime.ToString("ddMMyy_HHmm");

            return "config" + time + ".cfg";
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // The warning appears only for the exact "False" status; "saved", "sent" or any other
            // text goes straight to finishprocess.
            if (donesomething.Text == false.ToString())
            {
                DialogResult dialogResult = MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Cancel)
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

            //now program firmware
            if (savedfile.Text == "")
            {

                splashpath.Text = "newone";

                // With no saved file, a time-stamped file is built in savepath just for upload; on
                // failure the path is cleared so the next click builds it again.
                savedfile.Text = globalclass.savepath + "\\" + this.getfilename();
                if (this.makefile() == false)
                {
                    savedfile.Text = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again","Error creating file",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return;
                }

            }

            // Files are sent only after sendfirmware returns true; the form and label7 positions
            // give the parent a screen point near the upload label.
            if (m_parent.sendfirmware(this.firmwarefile, this.fontfile, "Horsepower", this.Left + label7.Left, this.Top + label7.Top) == true)
            {
                String sError = m_parent.sendfiles(savedfile.Text, (Boolean)globalclass.globalvars[43], "Horsepower", this.Left + label7.Left, this.Top + label7.Top);
                if (sError != "" && sError != null)
                {
                    MessageBox.Show(sError, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // A file the user never saved is treated as temporary: the status becomes "sent"
                // and the config file plus its .bin splash are deleted.
                if (donesomething.Text != "saved")
                {
                    donesomething.Text = "sent";

                    try
                    {
                        System.IO.File.Delete(savedfile.Text);

                        try
                        {
                            // Replace is case-sensitive here; a path from getfilename ends in
                            // lower-case ".cfg".
                            System.IO.File.Delete(savedfile.Text.Replace(".cfg",".bin"));
                        }
                        catch
                        {

                        }
                        // Cleared only when the config file delete succeeded, so the next upload
                        // builds a fresh file.
                        savedfile.Text = "";

                    }
                    catch
                    {

                    }
                }
            }

        }
        /// <summary>
        /// Packs a colour into 16-bit 5-6-5 form as lower-case hex: (255,128,0) gives 11111 100000
        /// 00000 = "fc00", and (0,0,255) gives 0x1f, padded to "001f".
        /// </summary>
        public string getcolour(System.Drawing.Color sec1, bool fore)
        {
            int r;
            int g;
            int b;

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
            // Each channel goes to two hex digits and then to an 8-digit binary string, so the bit
            // slicing below always sees eight digits.
            string rh = r.ToString("X");
            if (rh.Length < 2) rh = "0" + rh;
            string gh = g.ToString("X");
            if (gh.Length < 2) gh = "0" + gh;
            string bh = b.ToString("X");
            if (bh.Length < 2) bh = "0" + bh;
            string rb = Convert.ToString(Convert.ToInt32(rh.ToString(), 16), 2);
            if (rb.Length < 8)
            {
                do
                {
                    rb = "0" + rb;
                } while (rb.Length < 8);
            }
            string bb = Convert.ToString(Convert.ToInt32(bh.ToString(), 16), 2);
            if (bb.Length < 8)
            {
                do
                {
                    bb = "0" + bb;
                } while (bb.Length < 8);
            }
            string gb = Convert.ToString(Convert.ToInt32(gh.ToString(), 16), 2);
            if (gb.Length < 8)
            {
                do
                {
                    gb = "0" + gb;
                } while (gb.Length < 8);
            }
            // Keeps the top 5 bits of red, 6 of green and 5 of blue, dropping the low bits of each
            // channel.
            rb = rb.Substring(0, 5);
            gb = gb.Substring(0, 6);
            bb = bb.Substring(0, 5);
            string output = rb + gb + bb;
            string outx = Convert.ToString(Convert.ToInt32(output, 2), 16);
            if (outx.Length < 4)
            {
                if (outx == "FFF")
                {
                    outx = "FFFF";
                }
                else if (outx == "0")
                {
                    outx = "0000";
                }
                else
                {
                    do
                    {
                        outx = "0" + outx;
                    } while (outx.Length < 4);
                }
            }
            return outx;
        }
        private void summary_Shown(object sender, EventArgs e)
        {
            // Unfreezes the parent's ff object when it exists, then restores the normal cursor and
            // clears actionFlag once the form is visible.
            if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
            this.Cursor = Cursors.Default;
            globalclass.actionFlag = 0;
        }
    }
}
