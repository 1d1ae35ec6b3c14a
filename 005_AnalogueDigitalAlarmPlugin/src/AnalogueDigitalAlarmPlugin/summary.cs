/*
 * Implements the summary step of a configuration wizard for an analogue-and-digital meter with
 * alarms, running as an MDI child of an Outerwin host. On load it fills labels and a small preview
 * from the static PluginConfig and globalclass settings, then shows the high and low alarm icons.
 * The save button and the upload button both call makefile, which writes a fixed 1024-byte text
 * configuration file and, when a splash screen is used, copies splash.bin beside it. Uploading
 * then asks the parent to send firmware and files. A hidden text box holds the save state
 * ("False", "saved" or "sent"), which the finish button checks before it warns; static fields
 * carry that state and the file path across form instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using PanelPilot;
using Panel_Pilot_Framework;

namespace AnalogueDigitalAlarmPlugin
{
    public class summary : Form
    {
        /// <summary>
        /// Host window, taken from MdiParent in summary_Load; every navigation, save and send call
        /// goes through it, so it is null until Load has run.
        /// </summary>
        Outerwin m_parent;
        /// <summary>
        /// Set to fixed names in showmeter and passed to m_parent.sendfirmware during upload.
        /// </summary>
        string firmwarefile = "", fontfile = "";
        /// <summary>
        /// Display text for PluginConfig.SplashTime, indexed 0 to 4; a SplashTime outside that
        /// range makes showmeter throw IndexOutOfRangeException.
        /// </summary>
        string[] times = new string[5];

        private Label label1;
        private PictureBox pictureBox1;
        private Label label6;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private PictureBox save_on;
        private PictureBox program_on;
        private Label label7;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nexton;
        private Label metertype;
        private Label splashon;
        private Label scalesumm;
        private Panel panel1;
        private Timer timer1;
        private Panel preview;
        private PictureBox save_off;
        private PictureBox program_off;
        /// <summary>
        /// Hidden text box used as a state flag: "False" (nothing done yet), "saved" or "sent";
        /// read by nextoff_Click and program_off_Click.
        /// </summary>
        private TextBox donesomething;
        /// <summary>
        /// Hidden text box holding the full path of the current .cfg file; an empty string means no
        /// file has been chosen or created yet.
        /// </summary>
        private TextBox savedfile;
        private TextBox splashpath;
        private PictureBox nextoff;
        private Label c_point;
        private Label c_midlabel;
        private Label c_minlabel;
        private Label c_maxlabel;
        private Label c_unit;
        private Label c_maintext;
        private Label alarmsumm;
        private Label label9;
        private Label alarmsumm2;
        /// <summary>
        /// Alarm icon boxes, all hidden at design time; drawAlarm shows at most one Hi* and one Lo*
        /// box, and clearChangableAlarms finds them by the "Hi" and "Lo" substrings in their names.
        /// </summary>
        private PictureBox HiGreenDis1;
        private PictureBox HiGrey1;
        private PictureBox HiGreyDis1;
        private PictureBox HiRed1;
        private PictureBox HiRedDis1;
        private PictureBox HiBlue1;
        private PictureBox HiGreen1;
        private PictureBox HiBlueDis1;
        private PictureBox LoBlue1;
        private PictureBox LoGreenDis1;
        private PictureBox LoBlueDis1;
        private PictureBox LoGreyDis1;
        private PictureBox LoGreen1;
        private PictureBox LoGrey1;
        private PictureBox LoRedDis1;
        private PictureBox LoRed1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Static, so they outlive a closed form: FormClosed stores savedfile and donesomething
        /// here, and summary_Load restores them only when globalclass.actionFlag is 2.
        /// </summary>
        private static string keptfile = "", keptstate = "";

        public summary()
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);
            // The anonymous handler copies the hidden text boxes into the statics on close, so a
            // later instance can restore the file path and save state.
            this.FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }

        private void summary_Load(object sender, EventArgs e)
        {
            // Direct cast: an MdiParent of another type throws InvalidCastException, and no
            // MdiParent leaves m_parent null.
            m_parent = (Outerwin)this.MdiParent;

            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";

            // The restore has to happen before showmeter, because showmeter reads actionFlag to
            // decide whether to reset donesomething and then sets actionFlag to 0.
            if (globalclass.actionFlag != 2)
            {
                this.savedfile.Text = "";
            }
            else
            {
                this.savedfile.Text = keptfile;
                this.donesomething.Text = keptstate;
            }
            // The labels are filled first, then drawAlarms clears the icons and redraws them from
            // globalvars.
            showmeter();      
            drawAlarms();
        }

        /// <summary>
        /// Returns the first character of the current culture's decimal separator, for example '.'
        /// under en-US or ',' under de-DE.
        /// </summary>
        public static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Hover effect: the "off" image lies over the "on" image at the same spot, so hiding it
        /// reveals the highlighted one.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        /// <summary>
        /// The "on" image's MouseLeave puts the "off" image back on top, which ends the hover.
        /// </summary>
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
        /// Fills every summary label and the preview from PluginConfig, then starts the one-shot
        /// timer; public, but it relies on times having been filled in summary_Load.
        /// </summary>
        public void showmeter()
        {
            if (PluginConfig.UseSplashScreen)
            {
                splashon.Text = "Yes - " + times[PluginConfig.SplashTime];
            }
            else
            {
                splashon.Text = "No";
            }

            firmwarefile = "alarmpack1.hex";
            fontfile = "alarmpack1.bin";

            // Image.FromFile keeps the file open while the image is alive, so the meter image in
            // the temp folder stays locked while this preview shows it.
            preview.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);

            c_minlabel.Text = PluginConfig.MinLabTxt.ToString();
            c_midlabel.Text = PluginConfig.MidLabTxt.ToString();
            c_maxlabel.Text = PluginConfig.MaxLabTxt.ToString();
            c_unit.Text = PluginConfig.Lab1Txt.ToString();

            c_minlabel.ForeColor = PluginConfig.MinLabCol;
            c_midlabel.ForeColor = PluginConfig.MidLabCol;
            c_maxlabel.ForeColor = PluginConfig.MaxLabCol;
            c_minlabel.BackColor = PluginConfig.BackgroundCol;
            c_midlabel.BackColor = PluginConfig.BackgroundCol;
            c_maxlabel.BackColor = PluginConfig.BackgroundCol;
            c_unit.BackColor = PluginConfig.BackgroundCol;

            c_unit.ForeColor = PluginConfig.Lab1Col;

            c_minlabel.Visible = true;
            c_midlabel.Visible = true;
            c_maxlabel.Visible = true;
            c_unit.Visible = true;

            c_point.BackColor = PluginConfig.PointerCol;
            c_point.Visible = true;

            c_maintext.ForeColor = PluginConfig.DigOutCol;
            c_maintext.BackColor = PluginConfig.BackgroundCol;
            c_maintext.Visible = true;

            // A calibration step maps to a percentage as (step - 1) * 5: step 1 gives 0%, step 11
            // gives 50%, step 21 gives 100%. makefile repeats the same formula for FStart and
            // FEnd.
            Int16 minPercent = Convert.ToInt16((Convert.ToInt16(PluginConfig.MinCalVal) - 1) * 5);
            Int16 maxPercent = Convert.ToInt16((Convert.ToInt16(PluginConfig.MaxCalVal) - 1) * 5);

            // "&&" is written because a Label with mnemonics on shows a single '&' for "&&".
            scalesumm.Text = minPercent + "% deflection && " + PluginConfig.MinDigVal.ToString() + " @ " + PluginConfig.Min_Input.ToString() + Properties.Resources.InputUnitsFull + Environment.NewLine + maxPercent + "% deflection && " + PluginConfig.MaxDigVal.ToString() + " @ " + PluginConfig.Max_Input.ToString() + Properties.Resources.InputUnitsFull;

            // Builds the alarm text: the High line comes first, and the Low line is added on a new
            // line only if High text already exists.
            if (PluginConfig.HighAlarmOn != null)
            {
                this.alarmsumm.Text = "High @ " + PluginConfig.HighAlarmOn.ToString();
            }

            if (PluginConfig.LowAlarmOn != null)
            {
                if (this.alarmsumm.Text == "" || this.alarmsumm.Text == null)
                {
                    this.alarmsumm.Text = "Low @ " + PluginConfig.LowAlarmOn.ToString();
                }
                else
                {
                    this.alarmsumm.Text = this.alarmsumm.Text + Environment.NewLine + "Low @ " + PluginConfig.LowAlarmOn.ToString();
                }

            }

            // The three steps are independent: a newline is added whenever a high alarm exists,
            // even without a high hold. For example, both alarms set with only the low hold at 1
            // gives an empty first line followed by "Low Alarm Hold Enabled".
            if (PluginConfig.AlmHiHold == 1) alarmsumm2.Text = "High Alarm Hold Enabled";
            if (PluginConfig.HighAlarmOn != null) alarmsumm2.Text += Environment.NewLine;
            if (PluginConfig.AlmLoHold == 1) alarmsumm2.Text += "Low Alarm Hold Enabled";   

            // Fallback when neither alarm produced text.
            if (this.alarmsumm.Text == "" || this.alarmsumm.Text == null)
            {
                this.alarmsumm.Text = "No alarms set";
            }

            // A fresh visit starts in the unsaved state "False"; a restored visit keeps the state
            // loaded from keptstate.
            if (globalclass.actionFlag != 2)
            {
                this.donesomething.Text = false.ToString();
            }

          

            // Cleared so that later loads restore the kept state only if something sets actionFlag
            // to 2 again.
            globalclass.actionFlag = 0;

            // One-shot 500 ms timer; timer1_Tick disables it on its first tick.
            this.timer1.Interval = 500;
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Low reads globalvars[42] and High reads globalvars[39], each unboxed to int. Values 1 to
        /// 4 show the red, green, blue or grey icon, and any other value shows nothing. A boxed
        /// value of another type throws InvalidCastException.
        /// </summary>
        private void drawAlarm(AlarmLocation location)
        {
            int alarmValue = -1;

            if (location == AlarmLocation.Low)
            {
                if (globalclass.globalvars[42] != null)
                {
                    alarmValue = (int)globalclass.globalvars[42];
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
                        default: break;
                    }
                }
            }
            else if (location == AlarmLocation.High)
            {
                if (globalclass.globalvars[39] != null)
                {
                    alarmValue = (int)globalclass.globalvars[39];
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
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Walks only the form's direct Controls and hides any control whose Name contains "Lo" or
        /// "Hi", using an ordinal, case-sensitive match.
        /// </summary>
        private void clearChangableAlarms()
        {
            foreach (Control c in this.Controls)
            {
                if (c.Name.Contains("Lo") || c.Name.Contains("Hi"))  c.Visible = false;
            }
        }

        /// <summary>
        /// Order matters: clearing first keeps an icon from a previous state from staying visible
        /// next to the new one.
        /// </summary>
        private void drawAlarms()
        {
            clearChangableAlarms();
            drawAlarm(AlarmLocation.High);
            drawAlarm(AlarmLocation.Low);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling on the first tick makes the timer fire only once per showmeter call.
            this.timer1.Enabled = false;
        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            // The parent decides which form counts as previous.
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Builds "key value" lines ending in CRLF and pads them with spaces to 1024 characters. It
        /// writes them to a temporary .agd file, reads back 1024 bytes, removes every byte equal to
        /// 194, pads to exactly 1024 bytes and writes the result to savedfile.Text. It returns
        /// false only when deleting the temporary file fails; exceptions from earlier steps reach
        /// the caller.
        /// </summary>
        public bool makefile()
        {

            string files = "";
           
            // Header line that identifies the plugin and its definition file to the reader of the
            // config.
            files = "#Plugin 18 analoguedigalarm.xml" + '\r' + '\n';

            DateTime Now = System.DateTime.Now;
            // In a custom format "/" is replaced by the current culture's date separator, so the
            // Date_usr text depends on the culture.
            string dated = Now.ToString("dd/MM/yy");

            files = files + "Vers_usr " + globalclass.versionNo + '\r' + '\n';

            files = files + "Date_usr " + dated + '\r' + '\n';

            // With no chosen path, the file goes to a "Panel Pilot" folder under the application's
            // startup path, named by getfilename.
            if (savedfile.Text == "")
            {
                savedfile.Text = Application.StartupPath + "\\Panel Pilot\\" + getfilename();
            }

            files = files + "File_usr " + BM_Functions.getFilename(savedfile.Text) + '\r' + '\n';

            files = files + "Type1 C" + '\r' + '\n';

            int FStart = 0, FEnd = 0;

            FStart = Convert.ToInt16((Convert.ToInt16(PluginConfig.MinCalVal) - 1) * 5);
            FEnd = Convert.ToInt16((Convert.ToInt16(PluginConfig.MaxCalVal) - 1) * 5); ;

            // Cal1Hi always receives the end with the larger percentage. For example, MinCalVal 21
            // and MaxCalVal 1 give FStart 100 and FEnd 0, so Cal1Hi uses the Min input and digital
            // values. Equal percentages take the else branch.
            if (FStart > FEnd)
            {
                files = files + "Cal1Hi " + PluginConfig.Min_Input.ToString() + " " + PluginConfig.MinDigVal.ToString() + " " + FStart + "%" + '\r' + '\n';
                files = files + "Cal1Lo " + PluginConfig.Max_Input.ToString() + " " + PluginConfig.MaxDigVal.ToString() + " " + FEnd + "%" + '\r' + '\n';
            }
            else
            {
                files = files + "Cal1Hi " + PluginConfig.Max_Input.ToString() + " " + PluginConfig.MaxDigVal.ToString() + " " + FEnd + "%" + '\r' + '\n';
                files = files + "Cal1Lo " + PluginConfig.Min_Input.ToString() + " " + PluginConfig.MinDigVal.ToString() + " " + FStart + "%" + '\r' + '\n';
                
            }

            files = files + "Label1 " + PluginConfig.Lab1Txt.ToString() + '\r' + '\n';

            

            // Scale labels are optional: a null or empty label writes no line at all.
            if (PluginConfig.MinLabTxt != null && PluginConfig.MinLabTxt.ToString() != "")
            {
                files = files + "Scale1_0 " + PluginConfig.MinLabTxt.ToString() + '\r' + '\n';
            }

            if (PluginConfig.MidLabTxt != null && PluginConfig.MidLabTxt.ToString() != "")
            {
                files = files + "Scale1_50 " + PluginConfig.MidLabTxt.ToString() + '\r' + '\n';
            }

            if (PluginConfig.MaxLabTxt != null && PluginConfig.MaxLabTxt.ToString() != "")
            {
                files = files + "Scale1_100 " + PluginConfig.MaxLabTxt.ToString() + '\r' + '\n';
            }

            // Each colour is written as four hex digits of 5-6-5 RGB from getcolour.
            files = files + "S1_0col " + getcolour(PluginConfig.MinLabCol, true) + '\r' + '\n';
            files = files + "S1_50col " + getcolour(PluginConfig.MidLabCol, true) + '\r' + '\n'; 
            files = files + "S1_100col " + getcolour(PluginConfig.MaxLabCol, true) + '\r' + '\n'; 
            files = files + "L1col " + getcolour(PluginConfig.Lab1Col, true) + '\r' + '\n'; 
            files = files + "P1col " + getcolour(PluginConfig.PointerCol, true) + '\r' + '\n'; 

            string AlarmCols = "";

            // globalvars[0] to [20] must each hold a boxed Color; the 21 values are joined with
            // single spaces and then ended by " #".
            for (int i = 0; (i < 21); i++)
            {
                if (AlarmCols == "")
                {
                    AlarmCols = getcolour((Color)globalclass.globalvars[i], false);
                }
                else
                {
                    AlarmCols = AlarmCols + " " + getcolour((Color)globalclass.globalvars[i], false);
                }
            }

            files = files + "A1col " + AlarmCols + " #" + '\r' + '\n';

            files = files + "D1col " + getcolour(PluginConfig.DigOutCol, true) + '\r' + '\n';
            files = files + "K1col " + getcolour(PluginConfig.BackgroundCol, false) + '\r' + '\n';
            files = files + "BLper " + PluginConfig.BrightPercentage.ToString() + '\r' + '\n';
           

            // Alarm lines appear only for alarms that are set, and a hold value of -1 leaves out
            // the hold line.
            if(PluginConfig.HighAlarmOn != null)
            {
                files = files + "AlmHiOn " + PluginConfig.HighAlarmOn + '\r' + '\n';
                files = files + "AlmHi_Icon " + PluginConfig.AlmHiIcon + '\r' + '\n';
                if (PluginConfig.AlmHiHold != -1)
                {
                    files = files + "AlmHi_Hold " + PluginConfig.AlmHiHold + '\r' + '\n';
                }
            }

            if (PluginConfig.LowAlarmOn != null)
            {
                files = files + "AlmLoOn " + PluginConfig.LowAlarmOn + '\r' + '\n';
                files = files + "AlmLo_Icon " + PluginConfig.AlmLoIcon + '\r' + '\n';
                if (PluginConfig.AlmLoHold != -1)
                {
                    files = files + "AlmLo_Hold " + PluginConfig.AlmLoHold + '\r' + '\n';
                }
            }

            if (PluginConfig.UseSplashScreen)
            {
                // SplashTime index times 10 after adding one: index 2 ("3 Seconds") writes "Flash
                // 30".
                files = files + "Flash " + ((PluginConfig.SplashTime + 1) * 10) + '\r' + '\n';

                string splashName = BM_Functions.getFilename(savedfile.Text);
                // Lowercasing first lets ".CFG" match the ".cfg" replacement, so "A.CFG" becomes
                // "a.bin"; File.Copy with overwrite true replaces an earlier splash file.
                splashName = splashName.ToLower();
                splashName = splashName.Replace(".cfg", ".bin");

                // copy bin file to same folder as config file, and rename it
                
                string splashFolder = getfpath2(savedfile.Text);

                File.Copy(globalclass.temppath + "\\splash.bin", splashFolder + "\\" + splashName, true);
            }

            // Pads short text to 1024 characters; longer text is left as it is, and only its first
            // 1024 bytes are read back below.
            if (files.Length < 1024)
            {
                do
                {
                    files += " ";
                }
                while (files.Length < 1024);
            }

            /**********************************************
            * SAVE THE CFG FILE AS A TEXT FILE            *
            ***********************************************/

            string filen = BM_Functions.getFilename(savedfile.Text);

            filen = filen.ToLower();

            // The temporary file shares the config's folder and lowercased base name but uses the
            // .agd extension.
            filen = filen.Replace(".cfg", ".agd");

            string filepath = getfpath2(savedfile.Text);

            // StreamWriter writes UTF-8 by default, so a character from U+0080 to U+00BF becomes
            // byte 194 followed by a second byte, and each such character adds one byte.
            TextWriter writecfg = new StreamWriter(filepath + "\\" + filen);
            writecfg.Write(files);
            writecfg.Close();
            writecfg.Dispose();

            /****************************************************
            * SAVE THE CFG FILE AS A TEXT FILE w/o SPECIAL CHARS * 
            *****************************************************/

            byte[] data = null;

            FileStream fileStreamSource = new FileStream(filepath + "\\" + filen, FileMode.Open, FileAccess.Read);
            BinaryReader binaryReaderSource = new BinaryReader(fileStreamSource);

            // Reads at most 1024 bytes; any bytes beyond that are not carried into the final file.
            data = binaryReaderSource.ReadBytes(1024);

            byte[] newdata = new byte[1024];

            int cnt = -1;

            // cnt starts at -1 and the loop stops before index 1023, so at most 1023 bytes are
            // kept. With no 194 bytes, cnt ends at 1022 and the padding loop fills index 1023.
            for (int i = 0; i < data.Length - 1; i++)
            {
                if (data[i] != 194)
                {
                    cnt++;
                    newdata[cnt] = data[i];
                }
            }

            // Do-while writes at least one space and fills every slot up to index 1023, making the
            // output exactly 1024 bytes.
            do
            {
                cnt++;
                newdata[cnt] = 32;
            } while (cnt < 1023);

            // FileMode.Create replaces any existing file at the chosen path.
            FileStream newFile = new FileStream(savedfile.Text, FileMode.Create, FileAccess.ReadWrite);
            BinaryWriter writecfg2 = new BinaryWriter(newFile);
            writecfg2.Write(newdata);
            writecfg2.Close();

            binaryReaderSource.Close();

            newFile.Dispose();
            fileStreamSource.Dispose();

            // Only the cleanup is guarded: the final file is already written when a failed delete
            // returns false.
            try
            {
                File.Delete(filepath + "\\" + filen);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns everything before the last backslash or slash, without the separator itself:
        /// "C:\dir\a.cfg" gives "C:\dir". Returns "" for null, for empty, or for a path with no
        /// separator after its first character.
        /// </summary>
        public static string getfpath2(string strin)
        {
            // Testing for "" before null still works on null, because == on strings does not
            // dereference.
            if (strin == "" || strin == null)
            {
                return "";
            }

            string character = "", temp = "";

            // Each separator found overwrites temp, so the last one wins; starting at 1 ignores a
            // separator at index 0.
            for (Int16 g = 1; g < strin.Length; g++)
            {
                character = strin.Substring(g, 1);

                if (character == "\\" || character == "/") //back slash, or the slash of the file dialog's path under Mono
                {
                    temp = strin.Substring(0, g);
                }
            }
            return temp;
        }

        /// <summary>
        /// Save handler for the label and both save images. The dialog starts in
        /// globalclass.savepath, or in the folder of the current file when one exists.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            if (savedfile.Text == "")
            {
                saveFileDialog.InitialDirectory = globalclass.savepath;
            }
            else
            {
                saveFileDialog.InitialDirectory = BM_Functions.getFilepath(savedfile.Text);
            }

            saveFileDialog.Filter = "CFG Files (*.CFG)|*.cfg";

            saveFileDialog.FilterIndex = 1;

            if (savedfile.Text == "")
            {
                saveFileDialog.FileName = getfilename();
            }
            else
            {

                saveFileDialog.FileName = BM_Functions.getFilename(savedfile.Text);
            }


            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen folder becomes the default savepath, and the parent saves its own
                // settings before makefile runs.
                savedfile.Text = saveFileDialog.FileName;
                globalclass.savepath = getfpath2(savedfile.Text);
                m_parent.saveconfig();

                bool saved;
                // Only UnauthorizedAccessException and IOException become the failure message;
                // other exceptions from makefile still propagate.
                try
                {
                    saved = makefile();
                }
                catch (UnauthorizedAccessException)
                {
                    saved = false;
                }
                catch (IOException)
                {
                    saved = false;
                }

                if (saved)
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // "saved" stops the finish warning and keeps program_off_Click from deleting
                    // the file after an upload.
                    donesomething.Text = "saved";
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            saveFileDialog.Dispose();
        }

        /// <summary>
        /// Names the file "config" plus ddMMyy_HHmm; minute resolution means two calls in the same
        /// minute return the same name.
        /// </summary>
        public static string getfilename()
        {
            DateTime Now = System.DateTime.Now;
            string dated = Now.ToString("ddMMyy_HHmm");
            return "config" + dated + ".cfg";
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // Only the "False" state asks for confirmation; "sent", "saved" and any other value go
            // straight to finishprocess.
            if (this.donesomething.Text == false.ToString())
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else if (this.donesomething.Text == "sent")
            {
            }

            m_parent.finishprocess();
        }

        private void save_off_MouseEnter(object sender, EventArgs e)
        {
            this.save_off.Visible = false;
        }

        private void save_on_MouseLeave(object sender, EventArgs e)
        {
            this.save_off.Visible = true;
        }

        private void program_off_MouseEnter(object sender, EventArgs e)
        {
            this.program_off.Visible = false;
        }

        private void program_on_MouseLeave(object sender, EventArgs e)
        {
            this.program_off.Visible = true;
        }

        /// <summary>
        /// Upload handler for the label and both program images. Without a saved file it creates
        /// one in savepath first, and on failure it clears the path so the next attempt creates a
        /// new one. Exceptions from makefile are not caught here.
        /// </summary>
        private void program_off_Click(object sender, EventArgs e)
        {
            if (savedfile.Text == "")
            {
                splashpath.Text = "newone";

                savedfile.Text = globalclass.savepath + "\\" + getfilename();

                if (!makefile())
                {
                    savedfile.Text = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Firmware is sent before the config files, and the files go only when sendfirmware
            // returns true; the position passed is the form's offset plus label7's offset.
            if (m_parent.sendfirmware(firmwarefile, fontfile, "alarm pack 1", this.Left + label7.Left, this.Top + label7.Top))
            {
                string ResultMsg = m_parent.sendfiles(savedfile.Text, PluginConfig.UseSplashScreen, "alarm pack 1", this.Left + label7.Left, this.Top + label7.Top);
                if (ResultMsg != "" && ResultMsg != null) MessageBox.Show(ResultMsg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // An upload that was never saved by the user leaves no file behind: the .cfg and
                // its .bin are deleted, and savedfile is cleared only if the .cfg delete succeeds.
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
                        catch
                        {
                        }
                        savedfile.Text = "";
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Converts a Color to four hex digits in 5-6-5 form, ignoring alpha. For example,
        /// (255,128,0) gives red 11111, green 100000, blue 00000, so 1111110000000000, which is
        /// "fc00". Convert.ToString with base 16 returns lowercase hex.
        /// </summary>
        public static string getcolour(Color sec1, bool fore)
        {
            int r, g, b;

            if (fore)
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

            
            // Each channel becomes an 8-character binary string, left-padded with zeros, for
            // example 5 becomes "00000101".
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

            // Keeping the leading bits drops the low-order ones: 5 bits of red, 6 of green and 5
            // of blue make 16 bits.
            redbin = redbin.Substring(0, 5);
            greenbin = greenbin.Substring(0, 6);
            bluebin = bluebin.Substring(0, 5);

            string combin = redbin + greenbin + bluebin;

            string hex = Convert.ToString(Convert.ToInt32(combin, 2), 16);

            // Left-pads to four digits: (0,0,255) packs to 31, shown as "1f" and returned as
            // "001f".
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

        private void summary_Shown(object sender, EventArgs e)
        {
            // ff may be null; when it is set, it is unfrozen once the form is visible.
            if (this.m_parent.ff != null)
            {
                m_parent.ff.Unfreeze(true);
            }
            this.Cursor = Cursors.Default;
            // Reset again here in case something set actionFlag between Load and Shown.
            globalclass.actionFlag = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container owns timer1, so disposing it stops and releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            this.HiGreenDis1 = new System.Windows.Forms.PictureBox();
            this.HiGrey1 = new System.Windows.Forms.PictureBox();
            this.c_unit = new System.Windows.Forms.Label();
            this.HiGreyDis1 = new System.Windows.Forms.PictureBox();
            this.c_maintext = new System.Windows.Forms.Label();
            this.HiRed1 = new System.Windows.Forms.PictureBox();
            this.c_point = new System.Windows.Forms.Label();
            this.HiRedDis1 = new System.Windows.Forms.PictureBox();
            this.c_midlabel = new System.Windows.Forms.Label();
            this.HiBlue1 = new System.Windows.Forms.PictureBox();
            this.c_minlabel = new System.Windows.Forms.Label();
            this.HiGreen1 = new System.Windows.Forms.PictureBox();
            this.c_maxlabel = new System.Windows.Forms.Label();
            this.HiBlueDis1 = new System.Windows.Forms.PictureBox();
            this.LoBlue1 = new System.Windows.Forms.PictureBox();
            this.LoGreenDis1 = new System.Windows.Forms.PictureBox();
            this.LoBlueDis1 = new System.Windows.Forms.PictureBox();
            this.LoGreyDis1 = new System.Windows.Forms.PictureBox();
            this.LoGreen1 = new System.Windows.Forms.PictureBox();
            this.LoGrey1 = new System.Windows.Forms.PictureBox();
            this.LoRedDis1 = new System.Windows.Forms.PictureBox();
            this.LoRed1 = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.preview.SuspendLayout();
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
            this.preview.Controls.Add(this.LoBlue1);
            this.preview.Controls.Add(this.LoGreenDis1);
            this.preview.Controls.Add(this.LoBlueDis1);
            this.preview.Controls.Add(this.LoGreyDis1);
            this.preview.Controls.Add(this.LoGreen1);
            this.preview.Controls.Add(this.LoGrey1);
            this.preview.Controls.Add(this.LoRedDis1);
            this.preview.Controls.Add(this.LoRed1);
            this.preview.Location = new System.Drawing.Point(6, 5);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(132, 98);
            this.preview.TabIndex = 51;
            // 
            // HiGreenDis1
            // 
            this.HiGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreenDis1.Image")));
            this.HiGreenDis1.Location = new System.Drawing.Point(115, 68);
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
            this.HiGrey1.Location = new System.Drawing.Point(115, 68);
            this.HiGrey1.Name = "HiGrey1";
            this.HiGrey1.Size = new System.Drawing.Size(11, 11);
            this.HiGrey1.TabIndex = 206;
            this.HiGrey1.TabStop = false;
            this.HiGrey1.Visible = false;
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
            // HiGreyDis1
            // 
            this.HiGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreyDis1.Image")));
            this.HiGreyDis1.Location = new System.Drawing.Point(115, 68);
            this.HiGreyDis1.Name = "HiGreyDis1";
            this.HiGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.HiGreyDis1.TabIndex = 212;
            this.HiGreyDis1.TabStop = false;
            this.HiGreyDis1.Visible = false;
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
            // HiRed1
            // 
            this.HiRed1.BackColor = System.Drawing.Color.Transparent;
            this.HiRed1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiRed1.Image = ((System.Drawing.Image)(resources.GetObject("HiRed1.Image")));
            this.HiRed1.Location = new System.Drawing.Point(115, 68);
            this.HiRed1.Name = "HiRed1";
            this.HiRed1.Size = new System.Drawing.Size(11, 11);
            this.HiRed1.TabIndex = 205;
            this.HiRed1.TabStop = false;
            this.HiRed1.Visible = false;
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
            // HiRedDis1
            // 
            this.HiRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiRedDis1.Image")));
            this.HiRedDis1.Location = new System.Drawing.Point(115, 68);
            this.HiRedDis1.Name = "HiRedDis1";
            this.HiRedDis1.Size = new System.Drawing.Size(11, 11);
            this.HiRedDis1.TabIndex = 211;
            this.HiRedDis1.TabStop = false;
            this.HiRedDis1.Visible = false;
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
            // HiBlue1
            // 
            this.HiBlue1.BackColor = System.Drawing.Color.Transparent;
            this.HiBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiBlue1.Image = ((System.Drawing.Image)(resources.GetObject("HiBlue1.Image")));
            this.HiBlue1.Location = new System.Drawing.Point(115, 68);
            this.HiBlue1.Name = "HiBlue1";
            this.HiBlue1.Size = new System.Drawing.Size(11, 11);
            this.HiBlue1.TabIndex = 201;
            this.HiBlue1.TabStop = false;
            this.HiBlue1.Visible = false;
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
            // HiGreen1
            // 
            this.HiGreen1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreen1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreen1.Image")));
            this.HiGreen1.Location = new System.Drawing.Point(115, 68);
            this.HiGreen1.Name = "HiGreen1";
            this.HiGreen1.Size = new System.Drawing.Size(11, 11);
            this.HiGreen1.TabIndex = 208;
            this.HiGreen1.TabStop = false;
            this.HiGreen1.Visible = false;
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
            // HiBlueDis1
            // 
            this.HiBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiBlueDis1.Image")));
            this.HiBlueDis1.Location = new System.Drawing.Point(115, 68);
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
            this.LoBlue1.Location = new System.Drawing.Point(6, 68);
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
            this.LoGreenDis1.Location = new System.Drawing.Point(6, 68);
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
            this.LoBlueDis1.Location = new System.Drawing.Point(6, 68);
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
            this.LoGreyDis1.Location = new System.Drawing.Point(6, 68);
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
            this.LoGreen1.Location = new System.Drawing.Point(6, 68);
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
            this.LoGrey1.Location = new System.Drawing.Point(6, 68);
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
            this.LoRedDis1.Location = new System.Drawing.Point(6, 68);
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
            this.LoRed1.Location = new System.Drawing.Point(6, 68);
            this.LoRed1.Name = "LoRed1";
            this.LoRed1.Size = new System.Drawing.Size(11, 11);
            this.LoRed1.TabIndex = 197;
            this.LoRed1.TabStop = false;
            this.LoRed1.Visible = false;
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
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
