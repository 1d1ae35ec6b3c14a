/*
 * Shows a summary of the multi-screen digital meter setup, writes the settings held in
 * globalclass.globalvars to a fixed-size 1024-byte .cfg file, and passes that file to the parent
 * Outerwin for upload. The screen count and the preview image names come from key=value lines in a
 * temp file under globalclass.temppath. summary_Load must run first: it sets m_parent, fills times
 * and restores or clears the file state, and only then does showmeter reset
 * globalclass.actionFlag. Two hidden text boxes carry the chosen file path and a progress marker
 * ("False", "saved" or "sent"), and nextoff_Click checks that marker before finishing.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;


namespace Plugin
{
    public partial class summary : Form
    {
        /// <summary>
        /// Set from MdiParent in summary_Load, so every handler that uses it depends on the form
        /// being shown as an MDI child of an Outerwin.
        /// </summary>
        Outerwin m_parent;
        /// <summary>
        /// Set by showmeter and passed to m_parent.sendfirmware; stays empty until showmeter has
        /// run.
        /// </summary>
        private string firmwarefile = "";
        private string fontfile = "";
        /// <summary>
        /// Source for read_temp_value; the screen count and the per-screen preview image names are
        /// read from here.
        /// </summary>
        private string _sTempFile = PanelPilot.globalclass.temppath + "\\multidigit.tmp";
        /// <summary>
        /// Labels for splash durations, indexed by globalvars[83]; slot n reads "n+1 Seconds".
        /// </summary>
        private string[] times = new string[5];
        /// <summary>
        /// Static, so values written by the FormClosed handler outlive this instance and can be
        /// picked up by the next summary form.
        /// </summary>
        private static string keptfile = "", keptstate = "";
        /// <summary>
        /// 1-based index of the screen currently previewed, cycled by timer2_Tick.
        /// </summary>
        private int _iNextScreen;
        /// <summary>
        /// One image file name per screen, relative to temppath; index i holds screen i+1.
        /// </summary>
        private string[] _sMeterImage;

        public summary()
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(MultiDigitalPlugin.Properties.Resources.plainbg);
            // Saves the path and progress marker on close; summary_Load copies them back only when
            // actionFlag is 2.
            this.FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }


        private void summary_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)MdiParent;

            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";

            // actionFlag must be read here, before showmeter sets it to 0; a value of 2 restores
            // the previous file path and marker, and anything else starts with no file.
            if (globalclass.actionFlag != 2)
            {
                savedfile.Text = "";
            }
            else
            {
                savedfile.Text = keptfile;
                donesomething.Text = keptstate;
            }

            int iNumScreen;

            _iNextScreen = 1;
            // Needs a num.screen= line in the temp file; an empty value makes Convert.ToInt16
            // throw FormatException.
            iNumScreen = get_number_screen();
            // Preview rotation runs only with two or more screens; with one, the preview stays on
            // globalclass.meterimage.
            if (iNumScreen > 1)
            {
                timer2.Tick += timer2_Tick;
                timer2.Enabled = true;
            }          

            showmeter();

            // Filled after timer2 is enabled, which still works because a WinForms Timer ticks on
            // the UI thread and cannot run until this handler returns.
            _sMeterImage = get_all_meter_image(iNumScreen);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped while the image loads so ticks cannot pile up; any
                // exception leaves it stopped, which ends the rotation for this form.
                timer2.Enabled = false;

                _iNextScreen++;
                
                int iNumScreen;
                iNumScreen = get_number_screen();               

                // Wraps the 1-based index; with 3 screens the preview goes 2, 3, 1, 2 and so on,
                // one step every 3000 ms.
                if (_iNextScreen > iNumScreen) _iNextScreen = 1;

                preview.BackgroundImage = Image.FromFile(PanelPilot.globalclass.temppath + "\\" + _sMeterImage[_iNextScreen - 1]);
                preview.BackgroundImageLayout = ImageLayout.Stretch;

                timer2.Interval = 3000;
                timer2.Enabled = true;
            }
            catch
            {
                timer2.Enabled = false;
            }
        }

        /// <summary>
        /// Each "off" image sits on top of an "on" image at the same location; hiding the top one
        /// on mouse enter reveals the hover image, and the matching MouseLeave shows it again.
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

        public void showmeter()
        {
	  metertype.Text = "Multi-Screen Digital Meter";
	  // globalvars[82] is the splash flag and globalvars[83] its duration index; an index of 2
	  // shows "Yes - 3 Seconds".
	  if((bool)globalclass.globalvars[82] == true)
		{
			splashon.Text = "Yes - " + times[(int)globalclass.globalvars[83]];
		}
		else
		{
			splashon.Text = "No";
		}
	  

            firmwarefile = "multidigit.hex";
            fontfile = "multidigit.bin";
                preview.BackgroundImage = Image.FromFile(PanelPilot.globalclass.temppath + "\\" + globalclass.meterimage);
            preview.BackgroundImageLayout = ImageLayout.Stretch;

            // Keeps a marker restored by summary_Load when actionFlag is 2; otherwise the marker
            // becomes "False", meaning nothing has been saved or sent yet.
            if (globalclass.actionFlag != 2)
            donesomething.Text = false.ToString();
            
            globalclass.actionFlag = 0;

            // Fires timer1_Tick once after 500 ms, which unfreezes the parent and restores the
            // cursor.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

            // One-shot: the timer disables itself on its first tick.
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
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Builds the config text, writes it to a temporary .agd file beside the target, reads back
        /// the first 1024 bytes, removes every byte equal to 194, pads with spaces and writes
        /// exactly 1024 bytes to savedfile.Text. Exceptions from file access propagate to the
        /// caller; false is returned only when the temporary file cannot be deleted.
        /// </summary>
        public Boolean makefile()
        {
            string outstring = "";
            outstring = "#Plugin 14 multidigit.xml\r\n";

            outstring += "Vers_usr " + globalclass.versionNo + "\r\n";
            //date

            DateTime date = DateTime.Now;

            string date_string = date.ToString("dd/MM/yy");

            outstring += "Date_usr " + date_string + "\r\n";

            // When no path has been chosen, a generated name under the application's startup
            // folder is used, and savedfile keeps that path afterwards.
            if (savedfile.Text == "")
            {
                savedfile.Text = System.Windows.Forms.Application.StartupPath + "\\Panel Pilot\\" + getfilename();
            }

            outstring += "File_usr " + BM_Functions.getFilename(savedfile.Text) + "\r\n";

            outstring += "Type1 " + "Multidigital" + "\r\n";

            string add = (string)globalclass.globalvars[0];
            // The I2Caddr line is written only when globalvars[0] holds a non-empty string.
            if (string.IsNullOrEmpty(add) == false)
            {
                outstring += "I2Caddr " + globalclass.globalvars[0] + "\r\n";
            }

            int secs;
            outstring += "\r\n";

            int iNumScreen;
            iNumScreen = get_number_screen();

            for (int index = 1; index <= iNumScreen; index++)
            {                
                // Each screen owns a block of 10 globalvars slots starting at secs + 1; for screen
                // 2, secs is 10, so D2cl reads slot 12 and the labels read slots 19 and 20.
                secs = (index - 1) * 10;

                outstring += "D" + index.ToString() + "cl " + getcolour((Color)globalclass.globalvars[2 + secs]) + "\r\n";
                outstring += "Lbl" + index.ToString() + "1 " + (string)globalclass.globalvars[9 + secs] + "\r\n";
                outstring += "Lbl" + index.ToString() + "2 " + (string)globalclass.globalvars[10 + secs] + "\r\n";
                outstring += "L" + index.ToString() + "1cl " + getcolour((Color)globalclass.globalvars[3 + secs]) + "\r\n";
                outstring += "L" + index.ToString() + "2cl " + getcolour((Color)globalclass.globalvars[4 + secs]) + "\r\n";
                outstring += "A" + index.ToString() + "cl " + getcolour((Color)globalclass.globalvars[5 + secs]) + " " + getcolour((Color)globalclass.globalvars[6 + secs]) + " " + getcolour((Color)globalclass.globalvars[7 + secs]) + " " + getcolour((Color)globalclass.globalvars[8 + secs]) + "\r\n";
                outstring += "K" + index.ToString() + "cl " + getcolour((Color)globalclass.globalvars[1 + secs]) + "\r\n";

                outstring += "\r\n";
            }

            
            outstring += "BLper " + globalclass.globalvars[81] + "\r\n";


            if ((bool)globalclass.globalvars[82])
            {
                // Stores the duration as (index + 1) * 10; an index of 2 writes "Flash 30".
                outstring += "Flash " + ((int)globalclass.globalvars[83] + 1) * 10 + "\r\n";

                //Copy the splash screen file into the data folder.
                string filename = BM_Functions.getFilename(savedfile.Text);
                // The splash image is copied next to the config file under the same name with a
                // .bin extension, replacing any existing file.
                filename = filename.ToLower().Replace(".cfg", ".bin");
                string sourcepath = getfpath2(savedfile.Text);
                if (File.Exists(PanelPilot.globalclass.temppath + "\\splash.bin")) 
                    File.Copy((PanelPilot.globalclass.temppath + "\\splash.bin"), sourcepath + "\\" + filename, true);
            }

            //ensure the file is at least 1024 bytes, if not add spaces
            if (outstring.Length < 1024)
            {
                // Pads the text to at least 1024 characters; any text past the first 1024 bytes is
                // dropped when the file is read back below.
                do
                {
                    outstring = outstring + " ";
                } while (!(outstring.Length >= 1024));
            }

            //Create the temporary filename.
            string outfilename = BM_Functions.getFilename(savedfile.Text);
            outfilename = outfilename.ToLower().Replace(".cfg", ".agd");
            string outpath = getfpath2(savedfile.Text);


            TextWriter writer = new StreamWriter(outpath + "\\" + outfilename);
            writer.Write(outstring);

            writer.Close();
            writer.Dispose();


            byte[] bytes = null;

            //Read and store temporary file.
            FileStream stream = new FileStream(outpath + "\\" + outfilename, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(stream);
            // Reads at most 1024 bytes, so bytes.Length is 1024 unless the file is shorter.
            bytes = reader.ReadBytes(1024);


            //Create a temporary byte array to then copy back from.
            Byte[] finalbytes = new Byte[1024];
            // Index of the last byte copied into finalbytes; -1 means none yet.
            int current = -1;

            //Remove any no-break spaces added when encoding to UTF8.
            for (int index = 0; index < bytes.Length -1; index++)
            {
                if (bytes[index] != 194)
                {
                    current++;
                    finalbytes[current] = bytes[index];
                }
            }

            //Make sure the file ends with spaces.
            do
            {
                // Since the copy loop stops before the last byte read, current is at most 1022
                // here, so this loop always writes at least one space and ends exactly at index
                // 1023.
                current++;
                finalbytes[current] = 32;
            } while (current < 1023);

            
            //Write the final file.
            FileStream fs = new FileStream(savedfile.Text, FileMode.Create, FileAccess.ReadWrite);
            BinaryWriter w = new BinaryWriter(fs);

            w.Write(finalbytes);
            w.Close();


            //Close and Delete the temporary file.
            reader.Close();
            fs.Dispose();
            stream.Dispose();
            try
            { File.Delete(outpath + "\\" + outfilename); }
            catch
            { return false; }
            return true;
        }

        public string getfpath2(string strin)
        {
            // Returns "" for a null or empty path.
            if (strin == "" || strin == null)
            {
                return "";
            }
            else
            {

                string tstr = "";
                string output = "";

                // The scan keeps the last backslash or slash found after position 0, so
                // "C:\a\b.cfg" gives "C:\a". A path with no such separator gives "".
                for (short index = 1; index < strin.Length; index++)
                {
                    tstr = strin.Substring(index,1);
                    if (tstr == @"\" || tstr == "/") //back slash, or the slash of the file dialog's path under Mono
                    {
                        output = strin.Substring(0,index);
                    }
                }

                return output;
            }
        }

        /// <summary>
        /// Handles clicks on the save label and both save images: it offers a .cfg name in the
        /// current folder or in globalclass.savepath, remembers the chosen folder globally, and
        /// turns any exception from makefile into the failure message.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            if (savedfile.Text == "")
            {
                saveFileDialog1.InitialDirectory = PanelPilot.globalclass.savepath;
            }
            else
            {
                saveFileDialog1.InitialDirectory = BM_Functions.getFilepath(savedfile.Text);
            }

            saveFileDialog1.Filter = "CFG Files (*.CFG)|*.cfg";
            saveFileDialog1.FilterIndex = 1;

            if (savedfile.Text == "")
            {
                saveFileDialog1.FileName = getfilename();
            }
            else
            {
                saveFileDialog1.FileName = BM_Functions.getFilename(savedfile.Text);
            }

            saveFileDialog1.RestoreDirectory = true;


            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                savedfile.Text = saveFileDialog1.FileName;
                
                PanelPilot.globalclass.savepath = getfpath2(savedfile.Text);

                bool bMade;
                try
                {
                    bMade = makefile();
                }
                catch
                {
                    bMade = false;
                }
                if (bMade)
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Marks the configuration as saved, which stops nextoff_Click from warning and
                    // stops program_off_Click from deleting the file after upload.
                    donesomething.Text = "saved";
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            saveFileDialog1.Dispose();


        }

        /// <summary>
        /// Produces "config" followed by day, month and two-digit year, an underscore, then hour
        /// (24-hour) and minute, plus ".cfg".
        /// </summary>
        public string getfilename()
        {
            DateTime date = DateTime.Now;

            string date_string = date.ToString("ddMMyy_HHmm");

            return "config" + date_string + ".cfg";
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only while the marker is still "False"; "saved", "sent" or a
            // restored value go straight to finishing.
            if (donesomething.Text == false.ToString())
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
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
        /// Uploads the configuration, first writing a generated file in globalclass.savepath when
        /// none exists. If the user never saved, the file and its .bin splash copy are deleted
        /// after sending and the path is cleared, so the next upload writes a fresh file.
        /// </summary>
        private void program_off_Click(object sender, EventArgs e)
        {
            string result;

            //force a save on the configuration file
            if (savedfile.Text == "")
            {
                // Sets the hidden splashpath box to "newone" when the config file is generated
                // here rather than chosen by the user.
                splashpath.Text = "newone";

                savedfile.Text = PanelPilot.globalclass.savepath + "\\" + getfilename();
                if (makefile() == false)
                {
                    savedfile.Text = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }


            //send those files
            if (m_parent.sendfirmware(firmwarefile, fontfile, "Multi Screen", (this.Left + label7.Left), (this.Top + label7.Top)))
            {
                result = m_parent.sendfiles(savedfile.Text, (bool)globalclass.globalvars[82], "Multi Screen", (this.Left + label7.Left), (this.Top + label7.Top));

                if (result != "" && result != null)
                {
                    MessageBox.Show(result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // A "saved" marker is kept, so a file the user chose stays on disk.
                if (donesomething.Text != "saved")
                {
                    donesomething.Text = "sent";
                    //delete config file
                    try
                    {
                        File.Delete(savedfile.Text);

                        try
                        {   
                            // Replace is case-sensitive, so only a lower-case ".cfg" extension
                            // maps to the .bin name.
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

        /// <summary>
        /// Converts a colour to a 16-bit 5-6-5 value as hex: the top 5 bits of red, 6 of green and
        /// 5 of blue. For (255, 128, 0) this gives 11111 + 100000 + 00000 = 0xFC00, returned as
        /// "fc00".
        /// </summary>
        public string getcolour(Color sec1)
        {
            int red = sec1.R;
            int green = sec1.G;
            int blue = sec1.B;

            string rhex_string, ghex_string, bhex_string;
            string rbin_string, gbin_string, bbin_string;
            string colour_string;
            string output_string;
            rhex_string = red.ToString("X");
            if (rhex_string.Length < 2)
            {
                rhex_string = "0" + rhex_string;
            }
            ghex_string = green.ToString("X");
            if (ghex_string.Length < 2)
            {
                ghex_string = "0" + ghex_string;
            }
            bhex_string = blue.ToString("X");
            if (bhex_string.Length < 2)
            {
                bhex_string = "0" + bhex_string;
            }

            // Each channel is 0 to 255, so its binary string has at most 8 digits; left padding to
            // 8 keeps Substring(0, n) taking the high bits.
            rbin_string = Convert.ToString(Convert.ToInt32(rhex_string.ToString(), 16), 2);
            if (rbin_string.Length < 8)
            {
                do
                {
                    rbin_string = "0" + rbin_string;
                } while (!(rbin_string.Length >= 8));
            }

            bbin_string = Convert.ToString(Convert.ToInt32(bhex_string.ToString(), 16), 2);
            if (bbin_string.Length < 8)
            {
                do
                {
                    bbin_string = "0" + bbin_string;
                } while (!(bbin_string.Length >= 8));
            }

            gbin_string = Convert.ToString(Convert.ToInt32(ghex_string.ToString(), 16), 2);
            if (gbin_string.Length < 8)
            {
                do
                {
                    gbin_string = "0" + gbin_string;
                } while (!(gbin_string.Length >= 8));
            }

            rbin_string = rbin_string.Substring(0, 5);
            gbin_string = gbin_string.Substring(0, 6);
            bbin_string = bbin_string.Substring(0, 5);

            colour_string = rbin_string + gbin_string + bbin_string;

            // Convert.ToString with base 16 returns lower-case digits without leading zeros; black
            // gives "0", which becomes "0000".
            output_string = Convert.ToString(Convert.ToInt32(colour_string, 2), 16);

            if (output_string.Length < 4)
            {
                if (output_string == "FFF")
                {
                    output_string = "FFFF";
                }
                else if (output_string == "0")
                {
                    output_string = "0000";
                }
                else
                {
                    // Left-pads short results to four digits; pure blue (0, 0, 255) gives "1f",
                    // which becomes "001f".
                    do
                    {
                        output_string = "0" + output_string;
                    } while (!(output_string.Length >= 4));
                }
            }

            return (output_string);
        }

        /// <summary>
        /// Returns the text after the first occurrence of the key in the first line that contains
        /// it, anywhere in that line; a missing file or key yields an empty string.
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            string sValueString = string.Empty;

            if (File.Exists(_sTempFile))
            {
                TextReader _oTempFile = new StreamReader(_sTempFile);

                string sLine;

                while ((sLine = _oTempFile.ReadLine()) != null)
                {
                    if (sLine.IndexOf(i_sValueName) > -1)
                    {
                        sValueString = sLine.Substring(sLine.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }

                _oTempFile.Close();
                _oTempFile.Dispose();
                _oTempFile = null;
            }

            return sValueString;
        }

        private int get_current_screen()
        {
            return Convert.ToInt16(read_temp_value("current.screen="));
        }

        private int get_number_screen()
        {
            return Convert.ToInt16(read_temp_value("num.screen="));
        }

        /// <summary>
        /// Returns an array of i_iNumScreen names read from the keys meter.image1= onward; a
        /// missing key leaves that entry empty.
        /// </summary>
        private string[] get_all_meter_image(int i_iNumScreen)
        {
            string[] sMeterImage = new string[i_iNumScreen];

            for (int i = 0; i < i_iNumScreen; i++)
                sMeterImage[i] = read_temp_value("meter.image" + (i + 1).ToString() + "=");

            return sMeterImage;
        }
    }
}
