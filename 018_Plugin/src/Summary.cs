/*
 * Final screen of a meter configuration sequence hosted in an MDI parent window. It shows a
 * read-only summary of settings held in the shared globalclass.globalvars array, and lets the user
 * write them to a .cfg file or upload them to the meter. On load it fills the summary, clears
 * actionFlag and starts a one-shot timer that releases the parent window. Saving, and uploading
 * when no file exists yet, both call makefile, which builds a 1024-byte text record. Hidden text
 * boxes carry the file path and saved/sent state, and these are copied into static fields on close
 * so that a restart with actionFlag 2 can restore them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using Panel_Pilot_Framework;
using PanelPilot;

namespace Plugin
{
    /// <summary>
    /// Form shown as an MDI child. Its MdiParent must be an Outerwin, because summary_Load casts it
    /// and later handlers call into it.
    /// </summary>
    public class summary : System.Windows.Forms.Form
    {
        // Set up private variables
        private Outerwin m_parent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Each button is a pair of pictures at one spot, with the *_on image under the *_off
        /// image; the hover handlers hide or show the off image.
        /// </summary>
        private System.Windows.Forms.PictureBox save_on;
        private System.Windows.Forms.PictureBox program_on;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Label metertype;
        private System.Windows.Forms.Label splashon;
        private System.Windows.Forms.Label scalesumm;

        /// <summary>
        /// Current culture's decimal separator as a string, set in summary_Load. It lets
        /// dot-formatted stored numbers parse under cultures that write a comma.
        /// </summary>
        string _sGlobalSeparator;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel preview;
        private System.Windows.Forms.PictureBox save_off;
        private System.Windows.Forms.PictureBox program_off;
        /// <summary>
        /// Hidden state flag holding "False" (nothing done yet), "saved" or "sent"; nextoff_Click
        /// prompts only while it reads "False".
        /// </summary>
        private System.Windows.Forms.TextBox donesomething;
        /// <summary>
        /// Hidden holder for the full .cfg path; empty means no file has been written in this
        /// session.
        /// </summary>
        private System.Windows.Forms.TextBox savedfile;
        /// <summary>
        /// Hidden marker that program_off_Click sets to "newone" when it created the file itself,
        /// which later lets that file be deleted after upload.
        /// </summary>
        private System.Windows.Forms.TextBox splashpath;
        private System.Windows.Forms.PictureBox nextoff;
        /// <summary>
        /// One-shot timer started by showmeter; its tick disables it and releases the parent
        /// window.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label alarmsumm;
        private System.Windows.Forms.Label label9;

        /// <summary>
        /// File names passed to sendfirmware, set by showmeter, so they stay empty until showmeter
        /// has run.
        /// </summary>
        private string firmwarefile = "";
        private string fontfile = "";

        /// <summary>
        /// Splash duration texts indexed by globalvars[16], so index 0 means one second.
        /// </summary>
        private string[] times = new string[5];

        // The saved file and its saved/sent state, shown again when the configuration is restarted (actionFlag 2).
        private static string keptfile = "", keptstate = "";

        /// <summary>
        /// Path read by read_temp_value, built once from globalclass.temppath when the form is
        /// created.
        /// </summary>
        private string _sTempFile = globalclass.temppath + @"\digitalusb.tmp";

        /// <summary>
        /// Number of consecutive globalvars entries that set_point joins.
        /// </summary>
        private int _iMaxPt = 20;

        // Required designer variable.
        private System.ComponentModel.Container components = null;

        public summary()
        {
            InitializeComponent();
            // Set the plugin window's background image.
            this.BackgroundImage = new Bitmap(DigitalUSBPlugin.Properties.Resources.plainbg);
            // The static fields outlive this instance, so the next summary form can restore the
            // path and state in summary_Load.
            this.FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }

        // Derive culture-sensitive decimal separator.
        private static char DecimalSeparator()
        {
            // Takes only the first character, e.g. "," in cultures that write 1,5 and "." in
            // en-US.
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        private void summary_Load(System.Object sender, System.EventArgs e)
        {
            // Get the main program's window.
            m_parent = ((Outerwin) MdiParent);

            // Must be filled before showmeter, which indexes this array.
            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";

            // With actionFlag 2 the previous form's path and saved/sent state are restored; with
            // any other value the form starts with no file.
            if (globalclass.actionFlag != 2)
                savedfile.Text = "";
            else
            {
                savedfile.Text = keptfile;
                donesomething.Text = keptstate;
            }

            // Must be set before any save or upload, because compare_digital_value and makefile
            // rely on it when parsing.
            _sGlobalSeparator = DecimalSeparator().ToString();

            // showmeter resets actionFlag to 0, so the flag check above has to come first.
            showmeter();
        }

        // MouseEnter/Leave picture box events to change button effect.
        private void nextoff_MouseEnter(System.Object sender, System.EventArgs e)
        {
            // The on and off pictures overlap, so hiding the off image reveals the on image
            // beneath it, and the on image's MouseLeave shows the off image again.
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(System.Object sender, System.EventArgs e)
        {
            nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(System.Object sender, System.EventArgs e)
        {
            // Same on/off swap for the back button.
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(System.Object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }

        private string reformat_double_value(string i_sValue, int i_iDecimal)
        {
        	string sFormat = string.Empty;
        	double dValue = 0.0;

        	try {
            	// Text that does not parse under the current culture becomes 0.0, so the result is
            	// always a formatted number.
            	dValue = Convert.ToDouble(i_sValue);
            }
            catch {
            	dValue = 0.0;
            }
        	
        	// Adds one zero per decimal place, e.g. "3.14159" with 2 gives format {0:0.00} and
        	// "3.14", with the current culture's separator.
        	for (int i = 0; i < i_iDecimal; i++) {
        		sFormat += "0";
        	}
        	
        	return string.Format("{0:0."+ sFormat +"}", dValue);
        }

        // Show a meter summary.
        public void showmeter()
        {
            string sAlarm;

            metertype.Text = "Digital Meter with USB Output";

            // b is true when the splash is off; when it is on, globalvars[16] must be 0 to 4 or
            // the times lookup throws.
            bool b = !(bool)globalclass.globalvars[15];

            if (!b)
            {
                splashon.Text = "Yes - " + times[(int) globalclass.globalvars[16]];

            }
            else
            {
                splashon.Text = "No";
            }

            firmwarefile = "digitalusb.hex";

            fontfile = "digitalusb.bin";

            // Loads the meter image from the temp folder; a missing file throws here.
            preview.BackgroundImage = System.Drawing.Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);
            preview.BackgroundImageLayout = ImageLayout.Stretch;

            scalesumm.Text = "";

            sAlarm = string.Empty;

            // Create display scaling text.
            sAlarm = globalclass.globalvars[7] + " @ " + globalclass.globalvars[6] + "V d.c\n";
            // Shows two pairs, globalvars[7] at voltage [6] and [9] at [8]; makefile writes these
            // same pairs as Cal1Hi and Cal1Lo.
            sAlarm += globalclass.globalvars[9] + " @ " + globalclass.globalvars[8] + "V d.c.";

            scalesumm.Text = sAlarm;

            // Show alarm settings.
            alarmsumm.Text = "";

            sAlarm = string.Empty;

            // A null entry marks an alarm as off. With only the low alarm set the text is just
            // "Low @ ...", and with neither set it falls back to "No alarms set".
            if (globalclass.globalvars[10] != null)
            {
                sAlarm = "High @ " + globalclass.globalvars[10] + "\n";
            }

            if (globalclass.globalvars[12] != null)
            {
                sAlarm += "Low @ " + globalclass.globalvars[12];
            }

            if (string.IsNullOrEmpty(sAlarm))
            {
                sAlarm = "No alarms set";
            }

            alarmsumm.Text = sAlarm;

            // When returning with actionFlag 2, the restored saved/sent state is kept; otherwise
            // the form starts as not saved and not sent.
            if (globalclass.actionFlag != 2)
            {
                donesomething.Text = false.ToString();
            }

            if (globalclass.actionFlag != 2)
            {
                donesomething.Text = false.ToString();
            }

            // Cleared only after the checks above; timer1_Tick clears it again.
            globalclass.actionFlag = 0;

            // 500 ms later the tick releases the parent window.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        // Search temporary file for supplied value name and return the value.
        private string read_temp_value(string i_sValueName)
        {
            string sLine;
            string sValue = string.Empty;

			// Make sure the file exists.
            if (File.Exists(_sTempFile)) {
            	// A missing file yields an empty string rather than an exception.
            	TextReader oReadFile = new StreamReader(_sTempFile);
            	sLine = null;
            	
            	// Read through file until value name has been found.
            	while ((sLine = oReadFile.ReadLine()) != null) {
            		// Matches anywhere in a line and returns the rest of that line after the name,
            		// e.g. the line "Gain 1.5" searched for "Gain " gives "1.5". Only the first
            		// matching line counts.
            		if (sLine.IndexOf(i_sValueName) > -1) {
      					sValue = sLine.Substring(sLine.IndexOf(i_sValueName) + i_sValueName.Length);
            			break;
            		}
            	}
            	
            	oReadFile.Close();
            	oReadFile.Dispose();
            	oReadFile = null;
            }
            
            return sValue;
        }
        
        // Augment searching for value name by reformatting value.
        private string read_temp_value(string i_sValueName, int i_iPlus)
        {
            // An empty or non-numeric value becomes 0 formatted to i_iPlus decimals, e.g. "0.00"
            // for 2.
            return reformat_double_value(read_temp_value(i_sValueName), i_iPlus);
        }

        // Timer to unfreeze the main program's form.
        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {
            // Disabled first so that the tick runs only once per showmeter call.
            timer1.Enabled = false;

            if (m_parent.ff != null)
            {
                m_parent.ff.Unfreeze(true);
            }

            // Restores the normal cursor and clears actionFlag again.
            this.Cursor = Cursors.Default;
            globalclass.actionFlag = 0;
        }

        // Allow user to return to the previous plugin.
        private void backbutoff_Click(System.Object sender, System.EventArgs e)
        {
            // Use the main program's previous form pointer to bring back the previous plugin.
            m_parent.showPrevForm();
        }

        // Compare Digital Value.
        private bool compare_digital_value(int i_LoIdx, int i_HiIdx)
        {
            string sLo = (string) globalclass.globalvars[i_LoIdx];
            string sHi = (string) globalclass.globalvars[i_HiIdx];

            // Swaps the stored dot for the culture's separator so that "1.5" parses as 1.5 even
            // where the separator is a comma.
            double lo = Convert.ToDouble(sLo.Replace(".", _sGlobalSeparator));
            double hi = Convert.ToDouble(sHi.Replace(".", _sGlobalSeparator));

            // True when the value at the first index is greater, e.g. "100" against "0" gives
            // true.
            return lo > hi;
        }

        // Return Scaling Append.
        private string return_scale_append(string sHeader, int i_iVolt, int i_iDigit)
        {
            // Joins the header, volts and digit value with a space, e.g. "Cal1Hi " with "10" and
            // "500" gives "Cal1Hi 10 500".
            return sHeader + globalclass.globalvars[i_iVolt] + " " + globalclass.globalvars[i_iDigit];
        }

        // Create and save the configuration file.
        public bool makefile()
        {
            // Builds the record as text lines ending in CR LF, writes it to a temporary .agd file
            // beside the target, then copies it byte by byte into the .cfg as exactly 1024 bytes.
            // Exceptions propagate to the caller: label5_Click catches them, and program_off_Click
            // does not.
            string txt = "";
            txt = "#Plugin 28 digitalusb.xml" + '\r' + '\n';

            txt += "Vers_usr " + globalclass.versionNo + '\r' + '\n';

            DateTime D = DateTime.Now;
            // Gives a two-digit day, month and year; "/" in a custom format becomes the current
            // culture's date separator.
            string date = D.ToString("dd/MM/yy");

            txt += "Date_usr " + date + '\r' + '\n';

            // Set a default file path if empty (this should never happen, but just in case).
            if (savedfile.Text == "") {
            	savedfile.Text = Application.StartupPath + @"\Panel Pilot\" + getfilename();
            }
            
            // Only the file name, without its folder, goes into the record.
            txt += "File_usr " + BM_Functions.getFilename(savedfile.Text) + '\r' + '\n';
            txt += "Type1 DigitalUSB" + '\r' + '\n';

            // Create text string for required elements based on file.
            string sMinDigit = (string) globalclass.globalvars[7];
            string sMaxDigit = (string) globalclass.globalvars[9];

            double dMinDigit = Convert.ToDouble(sMinDigit.Replace(".", _sGlobalSeparator));
            double dMaxDigit = Convert.ToDouble(sMaxDigit.Replace(".", _sGlobalSeparator));

            // If two digital values are wrong way up, flip output assignment.
            if (compare_digital_value(7, 9))
            {
                // When [7] is greater than [9], the [6]/[7] pair becomes Cal1Hi; otherwise [8]/[9]
                // does, so Cal1Hi carries the larger or equal digit value. E.g. [7]="100" and
                // [9]="0" gives Cal1Hi from [6]/[7].
                txt += return_scale_append("Cal1Hi ", 6, 7) + '\r' + '\n';
                txt += return_scale_append("Cal1Lo ", 8, 9) + '\r' + '\n';
            }
            else
            {
                txt += return_scale_append("Cal1Hi ", 8, 9) + '\r' + '\n';
                txt += return_scale_append("Cal1Lo ", 6, 7) + '\r' + '\n';
            }

            txt += "Label1 " + globalclass.globalvars[4] + '\r' + '\n';
            txt += "Label2 " + globalclass.globalvars[5] + '\r' + '\n';

            // Each colour is written as four hex digits from getcolour, taking D1, L1 and L2 from
            // entries 1, 2 and 3 and K1 from entry 0.
            txt += "D1col " + getcolour((Color)globalclass.globalvars[1]) + '\r' + '\n';
            txt += "L1col " + getcolour((Color)globalclass.globalvars[2]) + '\r' + '\n';
            txt += "L2col " + getcolour((Color)globalclass.globalvars[3]) + '\r' + '\n';
            txt += "K1col " + getcolour((Color)globalclass.globalvars[0]) + '\r' + '\n';
            txt += "BLper " + globalclass.globalvars[14] + '\r' + '\n';

            // Alarm lines appear only for alarms that are set, each followed by its icon entry.
            if (globalclass.globalvars[10] != null)
            {
                txt += "AlmHiOn " + globalclass.globalvars[10] + '\r' + '\n';
                txt += "AlmHi_Icon " + globalclass.globalvars[11] + '\r' + '\n';
            }

            if (globalclass.globalvars[12] != null)
            {
                txt += "AlmLoOn " + globalclass.globalvars[12] + '\r' + '\n';
                txt += "AlmLo_Icon " + globalclass.globalvars[13] + '\r' + '\n';
            }

            if ((bool)globalclass.globalvars[15])
            {
                // Written as (index + 1) * 10, so index 2 ("3 Seconds") gives 30.
                txt += "Flash " + ((int) globalclass.globalvars[16] + 1) * 10 + '\r' + '\n';

                string oFile = BM_Functions.getFilename(savedfile.Text);
                // The splash image is stored beside the .cfg under the same name with .bin, and
                // ToLower lowercases the whole name, not just the extension.
                oFile = oFile.ToLower().Replace(".cfg", ".bin");

                string oFilePath = getfpath2(savedfile.Text);

                // If the temp folder holds no splash.bin, no image is copied, but the Flash line
                // is still written.
                if (File.Exists(globalclass.temppath + "\\splash.bin"))
                    File.Copy(globalclass.temppath + "\\splash.bin", oFilePath + "\\" + oFile, true);
            }

            // Pads with spaces to 1024 characters; longer text is not cut here but by the
            // 1024-byte read below.
            if (txt.Length < 1024)
            {
            	do {
                	txt += " ";
                } while (txt.Length < 1024);
            }

            string oTxtFile = BM_Functions.getFilename(savedfile.Text);
            // The temporary name is the target name lowercased with an .agd extension, placed in
            // the target's folder.
            oTxtFile = oTxtFile.ToLower().Replace(".cfg", ".agd");

            string oPathFile = getfpath2(savedfile.Text);

            // StreamWriter writes UTF-8 by default, so characters outside ASCII take more than one
            // byte each.
            TextWriter objectWriter = new StreamWriter(oPathFile + "\\" + oTxtFile);
            objectWriter.Write(txt);
            objectWriter.Close();
            objectWriter.Dispose();

            byte[] oByteArr = null;

            FileStream oFileStream = new FileStream(oPathFile + "\\" + oTxtFile, FileMode.Open, FileAccess.Read);
            BinaryReader oBinaryReader = new BinaryReader(oFileStream);

            // Reads at most 1024 bytes; a shorter file gives a shorter array.
            oByteArr = oBinaryReader.ReadBytes(1024);

            byte[] oNewByteArr = new byte[1024];

            // intRepCtr is the last index written in the new buffer and starts just before
            // position 0.
            int intRepCtr = -1;
            for (int intCtr = 0; intCtr < oByteArr.Length - 1; intCtr++)
            {
                // Bytes equal to 194 are dropped, and the bytes after them shift down.
                if (oByteArr[intCtr] != 194)
                {
                    intRepCtr++;
                    oNewByteArr[intRepCtr] = oByteArr[intCtr];
                }
            }

            // Fills the rest of the buffer with spaces (32) up to index 1023; the do-while always
            // writes at least one space.
            do {
                intRepCtr++;
                oNewByteArr[intRepCtr] = 32;
            } while (intRepCtr < 1023);

            FileStream outFile;
            // FileMode.Create replaces any existing file at the chosen path.
            outFile = new FileStream(savedfile.Text, FileMode.Create, FileAccess.ReadWrite);
            BinaryWriter writer = new BinaryWriter(outFile);

            writer.Write(oNewByteArr);
            writer.Close();

            oBinaryReader.Close();
            outFile.Dispose();
            oFileStream.Dispose();

            // Tidy up!
            try {
                // Only a failed delete of the temporary file becomes a false return, and by then
                // the .cfg has already been written.
                File.Delete(oPathFile + "\\" + oTxtFile);
            }
            catch {
            	return false;
            }

            return true;
        }

        // Prepare calibration points for output.
        private string set_point(int i_iStart)
        {
            // Joins _iMaxPt entries starting at i_iStart, each preceded by a space, e.g. a start
            // of 30 covers entries 30 to 49.
            string sPts = string.Empty;

            for (int i = 0; i < _iMaxPt; i++)
                sPts += " " + globalclass.globalvars[i_iStart + i];

            return sPts;
        }

        // Strip the filename from its path.
        public string getfpath2(string strin)
        {
            // A null or empty input gives an empty path.
            if (strin == "" || strin == null)
                return "";

            string a = "";
            string tmpstr = "";

            // Starts at 1, so a separator at index 0 is ignored. The result is the text before the
            // last backslash or slash, so "C:\a\b.cfg" gives "C:\a", and a name without one gives
            // "".
            for (short count = 1; count < strin.Length; count++)
            {
                a = strin.Substring(count, 1);
                if (a == "\\" || a == "/") //back slash, or the slash of the file dialog's path under Mono
                {
                    // Overwritten at each separator, so only the last one decides the result.
                    tmpstr = strin.Substring(0, count);
                }
            }

            return tmpstr;
        }

        // Allow user to save the configuration file.
        private void label5_Click(System.Object sender, System.EventArgs e)
        {
            // Set up common dialogs.
            SaveFileDialog oDialogBox = new SaveFileDialog();

            // The first save opens at the last save folder; later saves reopen the folder and name
            // of the current file.
            if (savedfile.Text == "")
            {
                oDialogBox.InitialDirectory = globalclass.savepath;
            }
            else
            {
                oDialogBox.InitialDirectory = BM_Functions.getFilepath(savedfile.Text);
            }

            oDialogBox.Filter = "CFG Files (*.CFG)|*.cfg";
            oDialogBox.FilterIndex = 1;

            if (savedfile.Text == "")
            {
                oDialogBox.FileName = this.getfilename();
            }
            else
            {
                oDialogBox.FileName = BM_Functions.getFilename(savedfile.Text);
            }

            oDialogBox.RestoreDirectory = true;

            if (oDialogBox.ShowDialog() == DialogResult.OK)
            {
                savedfile.Text = oDialogBox.FileName;
                // Remembers the chosen folder for the next save and for uploads made without a
                // saved file.
                globalclass.savepath = getfpath2(savedfile.Text);

                bool bSaved;
                // Any exception from makefile, such as a denied path, is reported as a failed
                // save.
                try {
                    bSaved = makefile();
                }
                catch {
                    bSaved = false;
                }

               if (bSaved)
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Marks the file as saved, which skips the unsaved prompt and stops
                    // program_off_Click from deleting this file.
                    donesomething.Text = "saved";
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            oDialogBox.Dispose();
        }

        // Return the filename.
        public string getfilename()
        {
            DateTime D = DateTime.Now;

            // Gives a two-digit day, month and year, then the 24-hour hour and minute, so two
            // names made in the same minute are identical.
            string date = D.ToString("ddMMyy_HHmm");

            return "config" + date + ".cfg";
        }

        // Exit the plugin either to another meter config, or continue without saving.
        private void nextoff_Click(System.Object sender, System.EventArgs e)
        {
            // Only the initial "False" state prompts; "saved" or "sent" finish directly, and
            // Cancel keeps the form open.
            if (donesomething.Text == false.ToString())
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }

            m_parent.finishprocess();
        }

        // MouseEnter/Leave picture box events to change button effect.
        private void save_off_MouseEnter(System.Object sender, System.EventArgs e)
        {
            // Same swap for the save button; label5 shares these handlers, so hovering over its
            // text lights the icon.
            save_off.Visible = false;
        }

        private void save_on_MouseLeave(System.Object sender, System.EventArgs e)
        {
            save_off.Visible = true;
        }

        // MouseEnter/Leave picture box events to change button effect.
        private void program_off_MouseEnter(System.Object sender, System.EventArgs e)
        {
            // Same swap for the program button, shared with label7.
            program_off.Visible = false;
        }

        private void program_on_MouseLeave(System.Object sender, System.EventArgs e)
        {
            program_off.Visible = true;
        }

        // Program the meter.
        private void program_off_Click(System.Object sender, System.EventArgs e)
        {
            string result;

            // With no saved file, a time-stamped file is created in savepath and flagged "newone"
            // so that it can be removed after upload.
            if (savedfile.Text == "") {
            	splashpath.Text = "newone";
            	
            	savedfile.Text = globalclass.savepath + "\\" + getfilename();

            	// Exceptions from makefile are not caught here; a false return (temporary file not
            	// deleted) clears the path and stops the upload.
            	if (!makefile()) {
            		savedfile.Text = "";
					MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
            	}
            }
            
            // Download firmware/font to meter.
        	if (m_parent.sendfirmware(firmwarefile, fontfile, "Digital meter with USB output", this.Left + label7.Left, this.Top + label7.Top)) {
            
            	// Passes the .cfg path and the splash flag [15]; the coordinates are label7's
            	// position offset by the form's position.
            	result = m_parent.sendfiles(savedfile.Text, (bool)globalclass.globalvars[15], "Digital meter with USB output", this.Left + label7.Left, this.Top + label7.Top);
              
                // Any non-empty result text is shown as it is.
                if (result != "" && result != null)
                {
                    MessageBox.Show(result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            
                // A file the user saved is kept. Otherwise the state becomes "sent", and a file
                // this method created is deleted with its .bin; the path is then cleared so the
                // next upload makes a new file.
                if (donesomething.Text != "saved")
                {
                    donesomething.Text = "sent";
                    if (splashpath.Text == "newone")
                    try {
            		    File.Delete(savedfile.Text);
            
                        try {
                            // A failed delete of the .bin is ignored and does not stop the path
                            // from being cleared.
                            File.Delete(savedfile.Text.Replace(".cfg", ".bin"));
                        } 
                        catch {
                        }
            
            		    savedfile.Text = "";
            	    }
            	    catch {
            	    }
                }
            }
        }

        // Convert colour to hex value.
        public string getcolour(Color sec1)
        {
            // Packs the colour into 16-bit 5-6-5 form: the top 5 bits of red, top 6 of green and
            // top 5 of blue. E.g. R=255, G=128, B=64 gives 11111, 100000 and 01000, so
            // 1111110000001000, which is fc08.
            int tmint = System.Convert.ToInt32(sec1.R);
            int tmint1 = System.Convert.ToInt32(sec1.G);
            int tmint2 = System.Convert.ToInt32(sec1.B);
            string hex = tmint.ToString("X");
            string hex1;
            string hex2;
            string bigNum;
            string bigNum1;
            string bigNum2;
            string bigNum3;
            string tot;

            if (hex.Length < 2)
            {
                hex = "0" + hex;
            }

            hex1 = tmint1.ToString("X");

            if (hex1.Length < 2)
            {
                hex1 = "0" + hex1;
            }

            hex2 = tmint2.ToString("X");

            if (hex2.Length < 2)
            {
                hex2 = "0" + hex2;
            }

            // Each channel goes from hex to an integer to binary, then is left-padded to 8 bits so
            // that Substring takes the high bits.
            bigNum = System.Convert.ToString(System.Convert.ToInt32(hex.ToString(), 16), 2);

            // Check for correct length.
            if (bigNum.Length < 8)
            {
                do {
                    bigNum = "0" + bigNum;
                } while (bigNum.Length < 8);
            } 
          
            bigNum2 = System.Convert.ToString(System.Convert.ToInt32(hex2.ToString(), 16), 2);

            if (bigNum2.Length < 8)
            {
                do {
                    bigNum2 = "0" + bigNum2;
                } while (bigNum2.Length < 8);
            }

            bigNum1 = System.Convert.ToString(System.Convert.ToInt32(hex1.ToString(), 16), 2);

            if (bigNum1.Length < 8)
            {
                do {
                    bigNum1 = "0" + bigNum1;
                } while (bigNum1.Length < 8);
            }

            // Keeps only the high bits, discarding the low 3, 2 and 3 bits of red, green and blue.
            bigNum = bigNum.Substring(0, 5);
            bigNum1 = bigNum1.Substring(0, 6);
            bigNum2 = bigNum2.Substring(0, 5);

            tot = bigNum + bigNum1.ToString() + bigNum2;

          
            // Convert.ToString with base 16 gives lowercase digits without leading zeros.
            bigNum3 = System.Convert.ToString(System.Convert.ToInt32(tot, 2), 16);
          
            // Short results are left-padded to four digits. E.g. pure blue (0,0,255) gives 31,
            // then "1f", then "001f"; black gives "0" and becomes "0000".
            if (bigNum3.Length < 4)
            {
                if (bigNum3 == "FFF")
                {
                    bigNum3 = "FFFF";
                }
                else if (bigNum3 == "0")
                {
                    bigNum3 = "0000";
                }
                else 
                {
                    do {
                        bigNum3 = "0" + bigNum3;
                    } while (bigNum3.Length < 4);
                }
            }

            return bigNum3;
        }

        // Dispose of any used components.
        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so disposing it also releases the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Required method for Designer support - do not modify 
        // the contents of this method with the code editor.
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
            this.alarmsumm = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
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
            this.pictureBox1.Size = new System.Drawing.Size(400, 165);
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
                "reen to check your configuration, save your configuration file and program your" +
                " displays.";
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
            this.scalesumm.Size = new System.Drawing.Size(310, 37);
            this.scalesumm.TabIndex = 48;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.preview);
            this.panel1.Location = new System.Drawing.Point(447, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 119);
            this.panel1.TabIndex = 49;
            // 
            // preview
            // 
            this.preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.preview.Location = new System.Drawing.Point(6, 5);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(132, 107);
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
            // alarmsumm
            // 
            this.alarmsumm.BackColor = System.Drawing.Color.Transparent;
            this.alarmsumm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmsumm.Location = new System.Drawing.Point(118, 192);
            this.alarmsumm.Name = "alarmsumm";
            this.alarmsumm.Size = new System.Drawing.Size(310, 35);
            this.alarmsumm.TabIndex = 59;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(42, 192);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 15);
            this.label9.TabIndex = 60;
            this.label9.Text = "Alarms";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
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
    }
}
