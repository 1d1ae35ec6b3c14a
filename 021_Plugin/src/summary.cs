/*
 * Shows a summary of the dual-channel meter configuration held in globalclass.globalvars and turns
 * it into a 1024-byte configuration file, which the user can save or send to the meter through the
 * parent Outerwin. On load the form fills its labels and preview and restores the last file and
 * its saved/sent state when actionFlag is 2. A one-shot timer then unfreezes the parent's ff. Save
 * and Program both build the file through trymakefile and makefile, and Program then calls the
 * parent's sendfirmware and sendfiles. The hidden donesomething box records the saved/sent state,
 * and Finish asks for confirmation while it still holds False.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Panel_Pilot_Framework;
using PanelPilot;

namespace Plugin
{
    /// <summary>
    /// Summary description for summary.
    /// </summary>
    public class summary : System.Windows.Forms.Form
    {

        /// <summary>
        /// Set from MdiParent in summary_Load, so it is null until the form has loaded; the timer,
        /// Back, Finish and Program handlers all depend on it.
        /// </summary>
        Outerwin m_parent;
        System.Windows.Forms.Label label1;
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
        private System.Windows.Forms.Panel preview;
        private System.Windows.Forms.PictureBox save_off;
        private System.Windows.Forms.PictureBox program_off;
        /// <summary>
        /// Hidden box holding the saved/sent state: "False" after showmeter, "saved" after a
        /// successful Save, "sent" after a Program that had no user-saved file.
        /// </summary>
        private TextBox donesomething;
        /// <summary>
        /// Hidden box holding the full path of the current .cfg, or "" when none exists yet;
        /// makefile writes to this path.
        /// </summary>
        private TextBox savedfile;
        private TextBox splashpath;
        private PictureBox nextoff;
        private System.Windows.Forms.Timer timer1;
        private TextBox extrafile;
        private string _sGlobalSeparator;
        /// <summary>
        /// Set by showmeter and passed to the parent's sendfirmware with fontfile.
        /// </summary>
        private string firmwarefile = "";
		private string fontfile = "";
        /// <summary>
        /// Splash durations, indexed by globalvars[23]; an index outside 0 to 4 throws in
        /// showmeter.
        /// </summary>
        private string[] times = new string[5];
		/// <summary>
		/// The file that read_temp_value searches for name/value lines.
		/// </summary>
		private string _sTempFile = globalclass.temppath + @"\dualportraitdigit.tmp";
        // The saved file and its saved/sent state, for the form that opens when the configuration
        // is restarted (actionFlag 2).
        private static string keptfile = "", keptstate = "";

        /// <summary>
        /// Gives the first character of the current culture's decimal separator, for example ','
        /// under many European cultures, so that scale_value can convert strings stored with '.'.
        /// </summary>
        static private char DecimalSeparator()
        {
            string sSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            return sSep.ToCharArray()[0];
        }

        /// <summary>
        /// Order matters here: the saved file and state are restored before showmeter runs, because
        /// showmeter resets actionFlag to 0 and only keeps donesomething while the flag is still 2.
        /// </summary>
        private void summary_Load(object sender, System.EventArgs e)
        {
            m_parent = (Outerwin)this.MdiParent;
            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";

            if (globalclass.actionFlag != 2) savedfile.Text = "";
            else { savedfile.Text = keptfile; donesomething.Text = keptstate; }

            showmeter();

            // makefile needs this separator through scale_value, so a save is only correct after
            // Load has run.
            _sGlobalSeparator = DecimalSeparator().ToString();
        }

        public summary()
        {
            InitializeComponent();
            this.BackgroundImage = new System.Drawing.Bitmap(DualPortraitDigitalPlugin.Properties.Resources.plainbg);
            // Keeps the file path and its state in static fields when the form closes, so the next
            // instance can restore them when actionFlag is 2.
            this.FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }

        /// <summary>
        /// Each "off" picture lies over its "on" picture at the same location. Entering the "off"
        /// image hides it to show the "on" image, and leaving the "on" image shows the "off" image
        /// again.
        /// </summary>
        private void nextoff_MouseEnter(object sender, System.EventArgs e)
        {
            nextoff.Visible = false;
        }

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
        /// Fills the summary labels and the preview from globalvars, sets the firmware and font
        /// file names, and starts the 500 ms timer that finishes the parent's hand-over.
        /// </summary>
        public void showmeter()
        {
            metertype.Text = "Portrait Dual Channel Digital Meter";

            if((bool)globalclass.globalvars[22] == true)
            {
                // For example, a stored index of 2 displays "Yes - 3 Seconds".
                splashon.Text = "Yes - "+ times[(int)globalclass.globalvars[23]];
            }
            else
            {
                splashon.Text = "No";
            }

            firmwarefile = "dualportraitdigit.hex";
            fontfile = "dualportraitdigit.bin";

            // The preview is loaded from the meter image that earlier steps left in the temp
            // folder; it throws if that file is missing.
            preview.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);
            preview.BackgroundImageLayout = ImageLayout.Stretch;
            scalesumm.Text = "";

            // Each channel line shows the digit value at its voltage for both calibration points,
            // for example "Channel 1 : 0 @ 0V d.c. && 100 @ 5V d.c.". A Label by default shows
            // "&&" as a single '&'.
            string template = string.Concat("Channel 1 : ", globalclass.globalvars[14], " @ ", globalclass.globalvars[13], "V d.c.", " && ", globalclass.globalvars[16], " @ ", globalclass.globalvars[15], "V d.c.\n");
            template = string.Concat(template, "Channel 2 : ", globalclass.globalvars[18], " @ ", globalclass.globalvars[17], "V d.c.", " && ", globalclass.globalvars[20], " @ ", globalclass.globalvars[19], "V d.c.\n");
            scalesumm.Text = template;

            if (globalclass.actionFlag != 2) donesomething.Text = false.ToString();

            globalclass.actionFlag = 0;

            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Runs once: it disables itself at once, then unfreezes the parent's ff when one exists
        /// and restores the cursor and actionFlag.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            if (m_parent.ff != null)
            {
                m_parent.ff.Unfreeze(true);
            }

            this.Cursor = Cursors.Default;
            globalclass.actionFlag = 0;


        }

        private void backbutoff_Click(object sender, System.EventArgs e)
        {
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Reports whether the digit value at index i_iValueLo is greater than the one at
        /// i_iValueHi. Each '.' becomes the culture separator first, so "2.5" parses as 2.5 under a
        /// ',' culture. A value that cannot be parsed throws FormatException, which trymakefile
        /// does not catch.
        /// </summary>
        private bool scale_value(int i_iValueLo, int i_iValueHi)
        {
            string sLower = (string)globalclass.globalvars[i_iValueLo];
            string sHigher = (string)globalclass.globalvars[i_iValueHi];

            double dLower = Convert.ToDouble(sLower.Replace(".", _sGlobalSeparator));
            double dHigher = Convert.ToDouble(sHigher.Replace(".", _sGlobalSeparator));

            return (dLower > dHigher);
        }

        /// <summary>
        /// Builds a calibration line as header, voltage and digit value, for example "Cal1Hi 5
        /// 100".
        /// </summary>
        private string return_scale_append(string sHeader, int i_iVolt, int i_iDigit)
        {
            return sHeader + globalclass.globalvars[i_iVolt] + " " + globalclass.globalvars[i_iDigit];
        }

        /// <summary>
        /// makefile, with a write that fails (a folder without permission, a file in use) given
        /// back as false, so that Save and Program show their failure messages.
        /// </summary>
        private bool trymakefile()
        {
            // Only write failures are turned into false; parse or cast errors from globalvars
            // still reach the caller.
            try
            {
                return makefile();
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds CRLF-terminated "key value" lines, pads them to 1024 characters, and writes them
        /// to a temporary .agd beside the target. It reads back 1024 bytes, removes 0xC2 bytes,
        /// pads to 1024 bytes with spaces, and writes the result to savedfile.Text. Any splash
        /// image is copied next to it as a .bin file.
        /// </summary>
        public bool makefile()
        {
            string cfgtext = "";
            //start generic proceedure

            cfgtext = "#Plugin 24 dualportraitdigit.xml" + (char)13 + (char)10;
            cfgtext = cfgtext + "Vers_usr " + globalclass.versionNo + (char)13 + (char)10;

            System.DateTime theTime = DateTime.Now;
            // In a .NET custom format, '/' is the culture's date separator, so some cultures give
            // '.' or '-' here.
            string nowDate = theTime.ToString("dd/MM/yy");
            cfgtext = cfgtext + "Date_usr " + nowDate + (char)13 + (char)10;

            if (savedfile.Text == "")
            {
                // Fallback name when no caller has chosen a path: a generated name under the
                // program's folder.
                savedfile.Text = (Application.StartupPath + "\\Panel Pilot\\" + getfilename());
            }

            cfgtext = cfgtext + "File_usr " + BM_Functions.getFilename(savedfile.Text) + (char)13 + (char)10;
            cfgtext = cfgtext + "Type1 PortraitDualDigital" + (char)13 + (char)10;

            //channel 1
            if (scale_value(14, 16)) 
            {
                // The Hi line always gets the point with the larger digit value. For example, with
                // digit values 100 at index 14 and 0 at index 16, Cal1Hi uses voltage 13 and digit
                // 14, and Cal1Lo uses 15 and 16, whatever order the user entered them in.
                cfgtext = cfgtext + return_scale_append("Cal1Hi ", 13, 14) + (char)13 + (char)10; 
                cfgtext = cfgtext + return_scale_append("Cal1Lo ", 15, 16) + (char)13 + (char)10; 
            }
            else 
            {
                cfgtext = cfgtext + return_scale_append("Cal1Hi ", 15, 16) + (char)13 + (char)10; 
                cfgtext = cfgtext + return_scale_append("Cal1Lo ", 13, 14) + (char)13 + (char)10;             
            }

            //channel 2
            if (scale_value(18, 20))
            {
                cfgtext = cfgtext + return_scale_append("Cal2Hi ", 17, 18) + (char)13 + (char)10; 
                cfgtext = cfgtext + return_scale_append("Cal2Lo ", 19, 20) + (char)13 + (char)10;
            }
            else
            {
                cfgtext = cfgtext + return_scale_append("Cal2Hi ", 19, 20) + (char)13 + (char)10; 
                cfgtext = cfgtext + return_scale_append("Cal2Lo ", 17, 18) + (char)13 + (char)10;               
            }

            //Labels
            cfgtext = cfgtext + "Label1 " + globalclass.globalvars[9] + (char)13 + (char)10;
            cfgtext = cfgtext + "Label2 " + globalclass.globalvars[10] + (char)13 + (char)10;
            cfgtext = cfgtext + "Label3 " + globalclass.globalvars[11] + (char)13 + (char)10;
            cfgtext = cfgtext + "Label4 " + globalclass.globalvars[12] + (char)13 + (char)10;

            //colours
            cfgtext = cfgtext + "K1col " + getcolour((System.Drawing.Color)globalclass.globalvars[0]) + (char)13 + (char)10;
            // Colours are written as 16-bit hex codes produced by getcolour, in the key order the
            // file expects rather than the globalvars order.
            cfgtext = cfgtext + "L1col " + getcolour((System.Drawing.Color)globalclass.globalvars[3]) + (char)13 + (char)10;
            cfgtext = cfgtext + "L2col " + getcolour((System.Drawing.Color)globalclass.globalvars[4]) + (char)13 + (char)10;
            cfgtext = cfgtext + "D1col " + getcolour((System.Drawing.Color)globalclass.globalvars[7]) + (char)13 + (char)10;
            cfgtext = cfgtext + "K2col " + getcolour((System.Drawing.Color)globalclass.globalvars[1]) + (char)13 + (char)10;
            cfgtext = cfgtext + "L3col " + getcolour((System.Drawing.Color)globalclass.globalvars[5]) + (char)13 + (char)10;
            cfgtext = cfgtext + "L4col " + getcolour((System.Drawing.Color)globalclass.globalvars[6]) + (char)13 + (char)10;
            cfgtext = cfgtext + "D2col " + getcolour((System.Drawing.Color)globalclass.globalvars[8]) + (char)13 + (char)10;
            cfgtext = cfgtext + "H1col " + getcolour((System.Drawing.Color)globalclass.globalvars[2]) + (char)13 + (char)10;

            cfgtext = cfgtext + "BLper " + globalclass.globalvars[21] + (char)13 + (char)10;

            if ((bool)globalclass.globalvars[22] == true)
            {
                // The stored index 0 to 4 becomes tenths of seconds as written, for example index
                // 2 ("3 Seconds") gives 30.
                cfgtext = cfgtext + "Flash " + (((int)globalclass.globalvars[23]+1)*10) + (char)13 + (char)10;
                string childfilename = BM_Functions.getFilename(savedfile.Text);
                // The splash copy takes the lowercased file name with .cfg replaced, so
                // "Meter1.CFG" gives "meter1.bin" in the same folder.
                childfilename = childfilename.ToLower().Replace(".cfg",".bin");

                string directory = getfpath2(savedfile.Text);
                if (File.Exists(globalclass.temppath + "\\splash.bin")) File.Copy(globalclass.temppath + "\\splash.bin", directory + "\\" + childfilename, true);
            }           

            // This pads characters, not bytes, so characters that encode to more than one byte
            // push the file past 1024 bytes, and the read below keeps only the first 1024.
            while (cfgtext.Length < 1024)
            {
                cfgtext = cfgtext + " ";
            }

            string agdfilename = BM_Functions.getFilename(savedfile.Text);
            agdfilename = agdfilename.ToLower().Replace(".cfg", ".agd");

            string nextdirec = getfpath2(savedfile.Text);


            System.IO.TextWriter objWriter;
            // StreamWriter writes UTF-8 by default, so a character from U+0080 to U+00BF becomes
            // 0xC2 followed by its own byte value.
            objWriter = new System.IO.StreamWriter(nextdirec + "\\" + agdfilename);
            objWriter.Write(cfgtext);         
            objWriter.Close();
            objWriter.Dispose();


            byte[] s;
            FileStream inp = new System.IO.FileStream(nextdirec + "\\" + agdfilename, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(inp);
            s = br.ReadBytes(1024);
            byte[] s2 = new byte[1024];
            int mloc = -1;
            // Removing each 0xC2 byte leaves the single byte for those characters. The loop stops
            // before the last byte read, and that slot is then filled by the padding below.
            for (int i = 0; i < s.Length - 1; i++)
            {
                if (s[i] != 194)
                {
                    mloc++;
                    s2[mloc] = s[i];
                }
            }

            // Runs at least once and fills every index after the last kept byte up to 1023 with
            // spaces; for example, 1000 kept bytes (mloc 999) give spaces at 1000 to 1023.
            do
            {
                mloc++;
                s2[mloc] = 32;
            } while (mloc < 1023);

            //end generic proceedure

            FileStream fs = new FileStream(savedfile.Text, FileMode.Create, FileAccess.ReadWrite);
            // FileMode.Create replaces any existing file at savedfile.Text with exactly the 1024
            // bytes of s2.
            BinaryWriter bw = new BinaryWriter(fs);
            bw.Write(s2);
            bw.Close();
            // Closing the reader also closes inp, so the temporary .agd can be deleted below.
            br.Close();
            fs.Dispose();
            inp.Dispose();

            try
            {
                System.IO.File.Delete(nextdirec + "\\" + agdfilename);
            }
            catch
            {
                // A temporary .agd that cannot be deleted does not fail the save. Earlier file
                // errors are thrown to the caller.
            }

            return true;
        }

        /// <summary>
        /// Returns the text after the first occurrence of i_sValueName on the first line that
        /// contains it, or "" when the temp file is missing or no line matches. For example, "BLper
        /// " in "BLper 30" gives "30".
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            string sRtn = string.Empty;

            if (File.Exists(_sTempFile))
            {
                TextReader tr = new StreamReader(_sTempFile);
                string sLine = null;

                while ((sLine = tr.ReadLine()) != null)
                {
                    if (sLine.IndexOf(i_sValueName) > -1)
                    {
                        sRtn = sLine.Substring(sLine.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                tr.Close(); tr.Dispose(); tr = null;          
            }

            return sRtn;
        }

        /// <summary>
        /// Returns the text before the last backslash or slash, or "" for null, empty or no separator.
        /// Index 0 is never checked. For example, "C:\a\b.cfg" gives "C:\a".
        /// </summary>
        public string getfpath2(string strin)
        {
            if (strin == "" || strin == null)
            {
                return "";
            }
            else
            {
                string chr1 = "";
                string fullpath = "";
                for (short j = 1; j < strin.Length; j++)
                {
                    chr1 = strin.Substring(j, 1);
                    if (chr1 == "\\" || chr1 == "/") // or the slash of the file dialog's path under Mono
                    {
                        fullpath = strin.Substring(0, j);
                    }
                }
                return fullpath;
            }
        }

        /// <summary>
        /// The Save handler, shared by label5, save_on and save_off. It offers the last save
        /// folder, or the folder of the current file, and a generated or current name. Cancelling
        /// changes nothing.
        /// </summary>
        private void label5_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();

            if (savedfile.Text == "")
            {
                fd.InitialDirectory = globalclass.savepath;
            }
            else
            {
                fd.InitialDirectory = BM_Functions.getFilepath(savedfile.Text);
            }
            fd.Filter = "CFG Files (*.CFG)|*.cfg";
            fd.FilterIndex = 1;
            if (savedfile.Text == "")
            {
                fd.FileName = getfilename();
            }
            else
            {
                fd.FileName = BM_Functions.getFilename(savedfile.Text);
            }
            fd.RestoreDirectory = true;

            if (fd.ShowDialog() == DialogResult.OK)
            {
                savedfile.Text = fd.FileName;
                // Records the chosen folder as the default for later saves and for Program's
                // auto-created file.
                globalclass.savepath = getfpath2(savedfile.Text);
                if (trymakefile())
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The "saved" state stops Finish from asking and stops Program from deleting
                    // the file after sending.
                    donesomething.Text = "saved";
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            fd.Dispose();
        }

        /// <summary>
        /// Gives "config" followed by day, month, two-digit year, '_', hour and minute, so two
        /// names generated within the same minute are equal.
        /// </summary>
        public string getfilename()
        {
            System.DateTime theTime = DateTime.Now;
            string nowDate = theTime.ToString("ddMMyy_HHmm");
            return "config" + nowDate + ".cfg";
        }

        /// <summary>
        /// The Finish handler asks for confirmation only while donesomething still holds "False";
        /// Cancel leaves the form open.
        /// </summary>
        private void nextoff_Click(object sender, System.EventArgs e)
        {

            if (donesomething.Text == false.ToString())
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Cancel)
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
        /// The Program handler. Without a saved file it first writes one to the save folder;
        /// splashpath is set to "newone" in that case. On failure it clears the path and stops
        /// before any sending.
        /// </summary>
        private void program_off_Click(object sender, System.EventArgs e)
        {

            if (savedfile.Text == "")
            {
                splashpath.Text = "newone";
                savedfile.Text = globalclass.savepath + "\\" + getfilename();
                if (!trymakefile())
                {
                    savedfile.Text = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Files are sent only when sendfirmware returns true. Both calls receive the screen
            // position of label7, from the form's origin plus the label's offset.
            if (m_parent.sendfirmware(firmwarefile, fontfile, "Portrait Dual Digital Meter", this.Left + label7.Left, this.Top + label7.Top))
            {
                string answer = m_parent.sendfiles(savedfile.Text, (bool)globalclass.globalvars[22], "Portrait Dual Digital Meter", this.Left + label7.Left, this.Top + label7.Top);
                if (answer != "" && answer != null)
                {
                    MessageBox.Show(answer, "Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // A file that the user never saved was only needed for sending. It and its .bin
                // and hi.bin companions are deleted, and the path is cleared so the next Program
                // creates a fresh file.
                if (donesomething.Text != "saved")
                {
                    donesomething.Text = "sent";
                    try
                    {
                        // If deleting the .cfg throws, the outer catch skips the rest and
                        // savedfile keeps its path; File.Delete does not throw for a file that is
                        // already missing.
                        System.IO.File.Delete(savedfile.Text);

                        //delete any files if they exist or default
                        try
                        {
                            System.IO.File.Delete(savedfile.Text.Replace(".cfg", ".bin"));
                            System.IO.File.Delete(savedfile.Text.Replace(".cfg", "hi.bin"));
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


        /// <summary>
        /// Converts a colour to a 16-bit RGB565 code in hex: the top 5 bits of red, the top 6 of
        /// green and the top 5 of blue. For example, pure red (255,0,0) gives "f800", and (0,0,255)
        /// gives 0x1f, padded to "001f".
        /// </summary>
        public string getcolour(System.Drawing.Color sec1)
        {

            int sec1red = sec1.R;
            int sec1green = sec1.G;
            int sec1blue = sec1.B;

            string sec1redhex = sec1red.ToString("X");
            if (sec1redhex.Length < 2)
            {
                sec1redhex = "0" + sec1redhex;
            }
            string sec1greenhex = sec1green.ToString("X");
            if (sec1greenhex.Length < 2)
            {
                sec1greenhex = "0" + sec1greenhex;
            }
            string sec1bluehex = sec1blue.ToString("X");
            if (sec1bluehex.Length < 2)
            {
                sec1bluehex = "0" + sec1bluehex;
            }

            // Each channel is padded to 8 binary digits, so the Substring calls below always take
            // the most significant bits.
            string sec1redbinary = Convert.ToString(Convert.ToInt32(sec1redhex.ToString(), 16), 2);
            if (sec1redbinary.Length < 8)
            {
                do
                {
                    sec1redbinary = "0" + sec1redbinary;
                } while (sec1redbinary.Length < 8);
            }
            string sec1bluebinary = Convert.ToString(Convert.ToInt32(sec1bluehex.ToString(), 16), 2);
            if (sec1bluebinary.Length < 8)
            {
                do
                {
                    sec1bluebinary = "0" + sec1bluebinary;
                } while (sec1bluebinary.Length < 8);
            }
            string sec1greenbinary = Convert.ToString(Convert.ToInt32(sec1greenhex.ToString(), 16), 2);
            if (sec1greenbinary.Length < 8)
            {
                do
                {
                    sec1greenbinary = "0" + sec1greenbinary;
                } while (sec1greenbinary.Length < 8);
            }


            sec1redbinary = sec1redbinary.Substring(0, 5);
            sec1greenbinary = sec1greenbinary.Substring(0, 6);
            sec1bluebinary = sec1bluebinary.Substring(0, 5);

            string gencolour = sec1redbinary + sec1greenbinary + sec1bluebinary;
            // Convert.ToString with base 16 gives lowercase hex without leading zeros, so the code
            // is padded to 4 digits below.
            string gencolourhex = Convert.ToString(Convert.ToInt32(gencolour, 2), 16);
            if (gencolourhex.Length < 4)
            {
                if (gencolourhex == "FFF")
                {
                    gencolourhex = "FFFF";
                }
                else if (gencolourhex == "0")
                {
                    gencolourhex = "0000";
                }
                else
                {
                    do
                    {
                        gencolourhex = "0" + gencolourhex;
                    } while (gencolourhex.Length < 4);
                }
            }
            return gencolourhex;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.save_off = new System.Windows.Forms.PictureBox();
            this.program_off = new System.Windows.Forms.PictureBox();
            this.donesomething = new System.Windows.Forms.TextBox();
            this.savedfile = new System.Windows.Forms.TextBox();
            this.splashpath = new System.Windows.Forms.TextBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.extrafile = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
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
            this.pictureBox1.Size = new System.Drawing.Size(434, 131);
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
            this.label6.Text = "Details of display settings as well as units/scaling are shown below. Use this sc" +
                "reen to check your configuration, save your configuration file and program your " +
                "displays.";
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
            this.label5.Location = new System.Drawing.Point(350, 241);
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
            this.label7.Location = new System.Drawing.Point(274, 332);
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
            this.backbutoff.Location = new System.Drawing.Point(121, 332);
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
            this.backbuton.Location = new System.Drawing.Point(121, 332);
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
            this.nexton.Location = new System.Drawing.Point(13, 332);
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
            this.metertype.Text = "Text For Meter";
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
            this.scalesumm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scalesumm.Location = new System.Drawing.Point(118, 141);
            this.scalesumm.Name = "scalesumm";
            this.scalesumm.Size = new System.Drawing.Size(329, 37);
            this.scalesumm.TabIndex = 48;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.preview);
            this.panel1.Location = new System.Drawing.Point(490, 65);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(99, 132);
            this.panel1.TabIndex = 49;
            // 
            // preview
            // 
            this.preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.preview.Location = new System.Drawing.Point(4, 5);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(91, 120);
            this.preview.TabIndex = 51;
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
            this.nextoff.Location = new System.Drawing.Point(13, 332);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new System.Drawing.Size(99, 49);
            this.nextoff.TabIndex = 43;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
            // 
            // extrafile
            // 
            this.extrafile.Location = new System.Drawing.Point(604, 161);
            this.extrafile.Name = "extrafile";
            this.extrafile.Size = new System.Drawing.Size(20, 20);
            this.extrafile.TabIndex = 59;
            this.extrafile.Visible = false;
            // 
            // summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.extrafile);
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
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "summary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "summary";
            this.Load += new System.EventHandler(this.summary_Load);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
