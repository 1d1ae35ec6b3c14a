/*
 * Shows the last wizard step for a battery meter configuration, then saves it as a .cfg file or
 * sends it to a device. The summary labels and the file are both built from the shared
 * globalclass.globalvars table. The hidden savedfile and donesomething text boxes carry the chosen
 * path and the saved/sent state between the handlers. The form must be an MDI child of an
 * Outerwin, which supplies navigation, sending and unfreezing. makefile writes a 1024-byte text
 * image through a temporary .agd file, with a companion splash .bin when splash is on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using PanelPilot;
using pic_resize;

using Panel_Pilot_Framework;
using Panel_Pilot_Framework.BM_Framework;

namespace Plugin
{
    /// <summary>
    /// Summary and output form; its state lives in the hidden text boxes, in globalvars and in two
    /// static strings that outlive the instance.
    /// </summary>
    public class summary : Form
    {

        /// <summary>
        /// Taken from MdiParent in summary_Load; the navigation, send and timer handlers all
        /// dereference it.
        /// </summary>
        private Outerwin m_parent;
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
        private Panel preview;
        private PictureBox save_off;
        private PictureBox program_off;
        /// <summary>
        /// Holds false.ToString() ("False") when nothing is done yet, "saved" after Save and "sent"
        /// after a send of an unsaved file; nextoff_Click warns only on "False".
        /// </summary>
        private TextBox donesomething;
        /// <summary>
        /// Full path of the .cfg file; an empty string means no file has been chosen or created
        /// yet.
        /// </summary>
        private TextBox savedfile;
        private TextBox splashpath;
        private PictureBox nextoff;
        private System.Windows.Forms.Timer timer1;
        private Label label8;
        private Label alarmsumm;
        /// <summary>
        /// Set by showmeter and passed to sendfirmware together with fontfile.
        /// </summary>
        private string firmwarefile = "";
        private string fontfile = "";
        /// <summary>
        /// Filled in summary_Load and indexed by the splashtime value, so that value must lie in
        /// 0..4.
        /// </summary>
        private string[] times = new string[5];
        private IContainer components = null;
        // The saved file and its saved/sent state, shown again when the configuration is restarted
        // (actionFlag 2).
        private static string keptfile = "", keptstate = "";

        public summary()
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(Battery2Plugin.Properties.Resources.plainbg);
            // Copies the two hidden boxes into the statics on close, for summary_Load to restore
            // when actionFlag is 2.
            this.FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }

        /// <summary>
        /// The restore must run before showmeter, because showmeter resets donesomething and clears
        /// actionFlag.
        /// </summary>
        private void summary_Load(object sender, EventArgs e)
        {
            // A parent that is not an Outerwin makes this cast throw.
            m_parent = (Outerwin)this.MdiParent;

            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";




            // Any flag other than 2 starts with no file; 2 brings back the path and state kept by
            // the FormClosed handler.
            if (globalclass.actionFlag != 2)
            {
                savedfile.Text = "";
            }
            else
            {
                savedfile.Text = keptfile;
                donesomething.Text = keptstate;
            }


            showmeter();

        }

        /// <summary>
        /// Each "off" picture sits on top of its "on" twin at the same spot, so hiding it on mouse
        /// enter reveals the highlighted image.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        /// <summary>
        /// Leaving the revealed "on" picture shows the "off" one again, completing the hover swap.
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
        /// Fills the summary labels from globalvars, strips '%' from the two levels, resets the
        /// state box unless restoring, clears actionFlag and starts the one-shot timer.
        /// </summary>
        public void showmeter()
        {

            metertype.Text = "Battery Meter 2";

            if ((bool)globalclass.globalvars[(int)globalvariableids.splashon] == true)
            {
                // splashtime is an index into times; for example 2 gives "Yes - 3 Seconds".
                splashon.Text = "Yes - " + times[(int)globalclass.globalvars[(int)globalvariableids.splashtime]];
            }
            else
            {
                splashon.Text = "No";
            }


            firmwarefile = "battery2.hex";
            fontfile = "battery2.bin";

            preview.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);
            preview.BackgroundImageLayout = ImageLayout.Stretch;
           
           

            scalesumm.Text = "";
            // Rewrites calhi1 and callo1 in globalvars itself, so makefile can parse them as
            // integers and append its own '%' without doubling it.
            revise_percentage_value((int)globalvariableids.calhi1);
            revise_percentage_value((int)globalvariableids.callo1);

            string temp = string.Empty;
            // "&&" is used because a WinForms Label treats a single & as a mnemonic prefix; each
            // calibration point becomes one line of the form "level% deflection & digits @ volts V
            // d.c.".
            temp = globalclass.globalvars[(int)globalvariableids.calhi1] + "% deflection && " +
                             globalclass.globalvars[(int)globalvariableids.d1calhi1] + " @ "
                             + globalclass.globalvars[(int)globalvariableids.k1calhi1]
                             + "V d.c.\n"

                             + globalclass.globalvars[(int)globalvariableids.callo1] + "% deflection && " +
                             globalclass.globalvars[(int)globalvariableids.d1calConeMin] + " @ "
                             + globalclass.globalvars[(int)globalvariableids.k1calConeMin]
                             + "V d.c.";

            scalesumm.Text = temp;



            alarmsumm.Text = "";


            temp = string.Empty;
            // An alarm counts as set when its entry is not null; the High line ends in \n, so a
            // lone Low alarm has no blank line above it.
            if (globalclass.globalvars[(int)globalvariableids.almhion] != null)
            {
                temp = "High @ " + globalclass.globalvars[(int)globalvariableids.almhion].ToString() + "\n";
            }


            if (globalclass.globalvars[(int)globalvariableids.almloon] != null)
            {
                temp = temp + "Low @ " + globalclass.globalvars[(int)globalvariableids.almloon].ToString();

            }

            if (String.IsNullOrEmpty(temp))
            {
                temp = "No alarms set";
            }


              alarmsumm.Text = temp;


            // Marks the configuration as neither saved nor sent, so Finish will ask for
            // confirmation.
            if (globalclass.actionFlag != 2)
            {
                donesomething.Text = false.ToString();
            }

            // Cleared so the restore in summary_Load happens only once.
            globalclass.actionFlag = 0;

              // One tick 500 ms later; timer1_Tick disables the timer at once.
              timer1.Interval = 500;
            timer1.Enabled = true;


        }

        /// <summary>
        /// Drops the last character whenever a '%' appears anywhere in the text, for example "80%"
        /// becomes "80"; the entry must be a non-null string.
        /// </summary>
        private void revise_percentage_value(int i_iValIdx)
        {
            string strData = (string)globalclass.globalvars[i_iValIdx];
            
            if (strData.IndexOf("%") > -1)
                globalclass.globalvars[i_iValIdx] = strData.Substring(0, strData.Length - 1);

        }



        /// <summary>
        /// Runs once after showmeter: unfreezes the parent's ff when there is one, restores the
        /// cursor and clears actionFlag again.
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

        private void backbutoff_Click(object sender, EventArgs e)
        {

            m_parent.showPrevForm();
        }


        /// <summary>
        /// Returns true only when the value at the first index is strictly greater than the one at
        /// the second; equal values give false.
        /// </summary>
        private bool compare_digital_value(int i_LoIdx, int i_HiIdx)
        {
            string strLo = (string)globalclass.globalvars[i_LoIdx];
            string strHi = (string)globalclass.globalvars[i_HiIdx];
            double d_Lo, d_Hi;

            // The values are stored with '.', so it becomes the culture's separator before parsing.
            string ds = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            d_Lo = Convert.ToDouble(strLo.Replace(".", ds));
            d_Hi = Convert.ToDouble(strHi.Replace(".", ds));

            if (d_Lo > d_Hi)
                return true;

            return false;
        }


        /// <summary>
        /// Builds a calibration line such as "Cal1Hi 12.6 100 80%" from the volts, digits and level
        /// entries.
        /// </summary>
        private string return_scale_append(string sHeader, int i_iVolt, int i_iDigit, int i_iLv)
        {
            return sHeader 
                   + globalclass.globalvars[i_iVolt] + " "
                   + globalclass.globalvars[i_iDigit] + " "
                   + globalclass.globalvars[i_iLv] + "%";
        }

        /// <summary>
        /// makefile, with a write that fails (a folder without permission, a file in use) given
        /// back as false, so that Save and Program show their failure messages.
        /// </summary>
        private bool trymakefile()
        {
            // Other exceptions, such as a parse failure inside makefile, are not caught here and
            // reach the caller.
            try
            {
                return makefile();
            }
            catch (System.IO.IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the CRLF-separated text, pads it to 1024 characters and writes it through a
        /// temporary .agd file. It then copies up to 1024 bytes, with every byte equal to 194
        /// removed, into savedfile.
        /// </summary>
        public bool makefile()
        {
            string temp = "";

            temp = "#Plugin 33 battery2.xml" + '\r' + '\n';
            temp = temp + "Vers_usr " + globalclass.versionNo + '\r' + '\n';
            System.DateTime now = System.DateTime.Now;
            // In a custom format the '/' stands for the culture's date separator.
            string datestr = now.ToString("dd/MM/yy");
            temp = temp + "Date_usr " + datestr + '\r' + '\n';
            if (savedfile.Text == "")
            {
                // With no path chosen, a generated name under the application's "Panel Pilot"
                // folder is used.
                savedfile.Text = Application.StartupPath + "\\Panel Pilot\\" + getfilename();
            }
            temp = temp + "File_usr " + BM_Functions.getFilename(savedfile.Text) + '\r' + '\n';

            temp = temp + "Type1 Battery2" + '\r' + '\n';

            string d1;
            string k1;
            Int16 d1i;
            Int16 k1i;

            d1 = (string)globalclass.globalvars[(int)globalvariableids.calhi1];
            k1 = (string)globalclass.globalvars[(int)globalvariableids.callo1];

            // Both levels must parse as whole numbers in Int16 range, for example "80"; text such
            // as "80.5" throws FormatException.
            d1i = Convert.ToInt16(d1);
            k1i = Convert.ToInt16(k1);

            // Puts the point with the larger d1 value on the Cal1Hi line. For example, d1calhi1
            // "5" and d1calConeMin "10" give false, so the ConeMin point becomes Cal1Hi.
            if (compare_digital_value((int)globalvariableids.d1calhi1, (int)globalvariableids.d1calConeMin))
            {
                temp = temp + return_scale_append("Cal1Hi ", (int)globalvariableids.k1calhi1,
                                                            (int)globalvariableids.d1calhi1, 
                                                            (int)globalvariableids.calhi1) + '\r' + '\n';
                temp = temp + return_scale_append("Cal1Lo ", (int)globalvariableids.k1calConeMin, 
                                                             (int)globalvariableids.d1calConeMin, 
                                                             (int)globalvariableids.callo1) + '\r' + '\n';
            }
            else
            {
                temp = temp + return_scale_append("Cal1Hi ", (int)globalvariableids.k1calConeMin, 
                                                            (int)globalvariableids.d1calConeMin, 
                                                            (int)globalvariableids.callo1) + '\r' + '\n';
                temp = temp + return_scale_append("Cal1Lo ", (int)globalvariableids.k1calhi1, 
                                                             (int)globalvariableids.d1calhi1, 
                                                             (int)globalvariableids.calhi1) + '\r' + '\n';
            }

            temp = temp + "LoBatt " + globalclass.globalvars[(int)globalvariableids.loBatt] + '\r' + '\n';
            temp = temp + "Label1 " + globalclass.globalvars[(int)globalvariableids.label1] + '\r' + '\n';
            temp = temp + "Label2 " + globalclass.globalvars[(int)globalvariableids.label2] + '\r' + '\n';
            // Each colour is written as four hex digits in the 5-6-5 form produced by getcolour.
            temp = temp + "D1col " + getcolour((System.Drawing.Color)globalclass.globalvars[(int)globalvariableids.d1col]) + '\r' + '\n';
            temp = temp + "K1col " + getcolour((System.Drawing.Color)globalclass.globalvars[(int)globalvariableids.K1col]) + '\r' + '\n';
            temp = temp + "L1col " + getcolour((System.Drawing.Color)globalclass.globalvars[(int)globalvariableids.L1col]) + '\r' + '\n';
            temp = temp + "L2col " + getcolour((System.Drawing.Color)globalclass.globalvars[(int)globalvariableids.L2col]) + '\r' + '\n';
            temp = temp + "BLper " + globalclass.globalvars[(int)globalvariableids.backlper] + '\r' + '\n';

            // Alarm and icon lines appear only for alarms that are set, matching the summary shown
            // in showmeter.
            if (globalclass.globalvars[(int)globalvariableids.almhion] != null)
            {
                temp = temp + "AlmHiOn " + globalclass.globalvars[(int)globalvariableids.almhion].ToString() + '\r' + '\n';
                temp = temp + "AlmHi_Icon " + globalclass.globalvars[(int)globalvariableids.almhiIcon].ToString() + '\r' + '\n';

            }


            if (globalclass.globalvars[(int)globalvariableids.almloon] != null)
            {
                temp = temp + "AlmLoOn " + globalclass.globalvars[(int)globalvariableids.almloon].ToString() + '\r' + '\n';
                temp = temp + "AlmLo_Icon " + globalclass.globalvars[(int)globalvariableids.almloIcon].ToString() + '\r' + '\n';

            }


            if ((bool)globalclass.globalvars[(int)globalvariableids.splashon] == true)
            {
                // Maps the 0..4 index to tenths of a second; index 2 gives (2+1)*10 = 30.
                temp = temp + "Flash " + ((((int)globalclass.globalvars[(int)globalvariableids.splashtime]) + 1) * 10) + '\r' + '\n';

                string  fname = BM_Functions.getFilename(savedfile.Text);
                // The splash image is placed beside the configuration under the same lower-cased
                // name with .bin instead of .cfg, overwriting any existing copy.
                fname = fname.ToLower().Replace(".cfg", ".bin");
                string fpath = getfpath2(savedfile.Text);

                if (System.IO.File.Exists(globalclass.temppath + "\\" + "splash.bin"))
                    System.IO.File.Copy(globalclass.temppath + "\\" + "splash.bin", fpath + "\\" + fname, true);
            }

            // Pads with spaces to exactly 1024 characters; longer text is left as is and cut to
            // 1024 bytes by ReadBytes below.
            if (temp.Length < 1024)
            {
                do
                {
                    temp = temp + " ";
                }
                while (temp.Length < 1024);
            }

            string fname2;
            fname2 = BM_Functions.getFilename(savedfile.Text);
            fname2 = fname2.ToLower().Replace(".cfg", ".agd");
            string fpath2;
            fpath2 = getfpath2(savedfile.Text);
            // A temporary .agd file in the target folder holds the encoded text so it can be read
            // back as bytes.
            System.IO.TextWriter writer = new System.IO.StreamWriter(fpath2 + "\\" + fname2);
            writer.Write(temp);
            writer.Close();
            writer.Dispose();

            byte[] buffer2 = null; 
            System.IO.FileStream fileStream2 = new System.IO.FileStream(fpath2 + "\\" + fname2, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            System.IO.BinaryReader br2 = new System.IO.BinaryReader(fileStream2);
   
            buffer2 = br2.ReadBytes(1024);
            byte[] cleaned = new byte[1024];
            int j = -1;
            // The loop stops before the last byte read, so at most 1023 bytes are copied and j
            // ends at 1022 or lower.
            for (int i = 0; i < buffer2.Length-1; i++)
            {
                if (buffer2[i] != 194)
                {
                    j = j + 1;
                    cleaned[j] = buffer2[i];
                }
            }

            // Fills with spaces (0x20) from j+1 through index 1023, so the array written out is
            // always exactly 1024 bytes.
            do
            {
                j = j + 1;
                cleaned[j] = 0x20;
            } while(j < 1023);

            // Open file for writing
            System.IO.FileStream _FileStream = new System.IO.FileStream(savedfile.Text, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
            // Create writer for writing
            System.IO.BinaryWriter _BinaryWriter = new System.IO.BinaryWriter(_FileStream);

            // Writes entire array to file
            _BinaryWriter.Write(cleaned);

            // Closes file
            _BinaryWriter.Close();
            br2.Close();
            _FileStream.Dispose();
            fileStream2.Dispose();

            // The .cfg file is already written at this point; a failed delete of the .agd file
            // still reports false.
            try
            {
                System.IO.File.Delete(fpath2 + "\\" + fname2);
            }
            catch
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Returns the text before the last backslash or slash, or "" for null, empty, or no
        /// separator after the first character. For example, "C:\a\b.cfg" gives "C:\a".
        /// </summary>
        public string getfpath2(string strin)
        {
            if (strin == "" || strin == null)
            {
                return "";
            }

            string a = "";
            string b = "";

            // Each later separator overwrites b, so the last separator wins.
            for (short i = 1; i < strin.Length; i++)
            {
                a = strin.Substring(i, 1);

                if (a == "\\" || a == "/") //back slash, or the slash of the file dialog's path under Mono
                {
                    b = strin.Substring(0, i);

                }
            }
            return b;
        }

        /// <summary>
        /// Save handler: the dialog starts in the last save folder or the current file's folder. On
        /// OK the chosen folder becomes the new savepath and the file is written; only success
        /// marks the state "saved".
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            if (savedfile.Text == "")
            {
                sfd.InitialDirectory = globalclass.savepath;
            }
            else
            {
                sfd.InitialDirectory = BM_Functions.getFilepath(savedfile.Text);
            }
            sfd.Filter = "CFG Files (*.CFG)|*.cfg";
            sfd.FilterIndex = 1;
            if (savedfile.Text == "")
            {
                sfd.FileName = getfilename();
            }
            else
            {
                sfd.FileName = BM_Functions.getFilename(savedfile.Text);
            }
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                savedfile.Text = sfd.FileName;
                globalclass.savepath = getfpath2(savedfile.Text);
                if (trymakefile() == true)
                {
                    System.Windows.Forms.MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    donesomething.Text = "saved";
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                }
            }
            sfd.Dispose();


        }

        /// <summary>
        /// Builds "config" plus the local time as ddMMyy_HHmm plus ".cfg"; the name changes once a
        /// minute, so two saves in the same minute propose the same name.
        /// </summary>
        public string getfilename()
        {
            System.DateTime now = System.DateTime.Now;
            string datestr = now.ToString("ddMMyy_HHmm");
            return "config" + datestr + ".cfg";
        }


        /// <summary>
        /// Asks for confirmation only while the state is still "False"; after a save or a send it
        /// finishes directly.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {

            if (donesomething.Text == false.ToString())
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?",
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
        /// Program handler: when no file exists yet, a generated one is created in savepath first.
        /// The firmware is sent next, and the configuration files only if that succeeds.
        /// </summary>
        private void program_off_Click(object sender, EventArgs e)
        {

            string result;

            if (savedfile.Text == "")
            {
                splashpath.Text = "newone";
                savedfile.Text = globalclass.savepath + "\\" + getfilename();
                if (trymakefile() == false)
                {
                    savedfile.Text = "";
                    System.Windows.Forms.MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    return;
                }
            }
            // The dialog position is given as the Upload label's location offset by the form's
            // position.
            if (m_parent.sendfirmware(firmwarefile, fontfile, "Battery Meter 2", this.Left + label7.Left, this.Top + label7.Top) == true)
            {


                result = m_parent.sendfiles(savedfile.Text, (bool)globalclass.globalvars[(int)globalvariableids.splashon],  "Battery Meter 2", this.Left + label7.Left, this.Top + label7.Top);
                if (result != "" && result != null)
                {
                    System.Windows.Forms.MessageBox.Show(result, "Result", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                }

                // A file created only for sending is deleted with its .bin companion, and the path
                // is cleared so the next send builds a fresh one; a file the user saved is kept.
                if (donesomething.Text != "saved")
                {
                    donesomething.Text = "sent";
                    try
                    {
                        System.IO.File.Delete(savedfile.Text);
                        try
                        {
                            System.IO.File.Delete(savedfile.Text.Replace(".cfg", ".bin"));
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
        /// Packs a colour into 16 bits as 5 red, 6 green and 5 blue bits taken from the top of each
        /// channel. For example (255,128,0) gives 11111 100000 00000 = 0xFC00, written "fc00".
        /// </summary>
        public string getcolour(System.Drawing.Color sec1)
        {
            int red = sec1.R;
            int green = sec1.G;
            int blue = sec1.B;

            string redhex = red.ToString("X");
            if (redhex.Length < 2)
            {
                redhex = "0" + redhex;
            }
            string greenhex = green.ToString("X");
            if (greenhex.Length < 2)
            {
                greenhex = "0" + greenhex;
            }
            string bluehex = blue.ToString("X");
            if (bluehex.Length < 2)
            {
                bluehex = "0" + bluehex;
            }

            string redbin = Convert.ToString(Convert.ToInt32(redhex, 16), 2);
            while (redbin.Length < 8)
            {
                redbin = "0" + redbin;
            }
            string bluebin = Convert.ToString(Convert.ToInt32(bluehex, 16), 2);
            while (bluebin.Length < 8)
            {
                bluebin = "0" + bluebin;
            }
            string greenbin = Convert.ToString(Convert.ToInt32(greenhex, 16), 2);
            while (greenbin.Length < 8)
            {
                greenbin = "0" + greenbin;
            }

            redbin = redbin.Substring(0, 5);
            greenbin = greenbin.Substring(0, 6);
            bluebin = bluebin.Substring(0, 5);

            string combined = redbin + greenbin + bluebin;
            // Convert.ToString with base 16 gives lowercase digits without leading zeros, so
            // (0,0,255) gives "1f", which the padding below turns into "001f".
            string result = Convert.ToString(Convert.ToInt32(combined, 2), 16);

            if (result.Length < 4)
            {
                if (result == "FFF")
                {
                    result = "FFFF";
                }
                else if (result == "0")
                {
                    result = "0000";
                }
                else
                {
                    do
                    {
                        result = "0" + result;
                    }
                    while (result.Length < 4);
                }
            }
            return result;
        }

        /// <summary>
        /// Disposes the components container, which owns timer1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the on/off picture pairs and the Save/Upload labels share the hover and
        /// click handlers, and timer1 is created inside components so it is disposed with the form.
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
            this.label8 = new System.Windows.Forms.Label();
            this.alarmsumm = new System.Windows.Forms.Label();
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
            this.pictureBox1.Size = new System.Drawing.Size(400, 163);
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
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(42, 192);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 15);
            this.label8.TabIndex = 59;
            this.label8.Text = "Alarms";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // alarmsumm
            // 
            this.alarmsumm.BackColor = System.Drawing.Color.Transparent;
            this.alarmsumm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmsumm.Location = new System.Drawing.Point(118, 192);
            this.alarmsumm.Name = "alarmsumm";
            this.alarmsumm.Size = new System.Drawing.Size(310, 35);
            this.alarmsumm.TabIndex = 60;
            // 
            // summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.alarmsumm);
            this.Controls.Add(this.label8);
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
