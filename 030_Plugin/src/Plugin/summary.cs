/*
 * Shows one wizard page that summarises a dual-channel meter configuration, saves it as a
 * fixed-size .cfg file and uploads it through the MDI parent. On load, showmeter fills the labels
 * from globalclass.globalvars, picks the firmware and font file names and starts two timers:
 * timer1 fires once to unfreeze the parent, and timer2 flips the preview between two meter images
 * every 3 seconds. makefile turns the shared globalvars into text lines, pads them to 4096
 * characters and writes the bytes to the path held in the hidden savedfile box. The hidden
 * donesomething box records whether the user saved or uploaded, and nextoff_Click reads it before
 * finishing. Both values are copied into static fields when the form closes, so a later instance
 * can restore them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using PanelPilot;
using Panel_Pilot_Framework;

namespace Plugin
{
    public partial class summary : Form
    {
        /// <summary>
        /// Taken from MdiParent in summary_Load, so the form must be shown as an MDI child of an
        /// Outerwin before any button handler runs.
        /// </summary>
        Outerwin m_parent;
        /// <summary>
        /// Set by showmeter and passed to sendfirmware together with fontfile.
        /// </summary>
        string firmwarefile = "";
        string fontfile = "";
		
		/// <summary>
		/// 1-based index of the preview image shown now; timer2_Tick moves it between 1 and 2.
		/// </summary>
		int _iRunScreen = 0;
        /// <summary>
        /// Splash duration labels; globalvars[474] indexes this array directly, so it must lie
        /// between 0 and 4.
        /// </summary>
        String[] times = new string[5];
		
        /// <summary>
        /// Number of bar colour entries written for each channel: indexes 7–226 for channel 1 and
        /// 234–453 for channel 2.
        /// </summary>
        int _iNumLevel = 220;
        /// <summary>
        /// Key=value text file read by read_temp_value to find the preview image names.
        /// </summary>
        string _sTempFile = PanelPilot.globalclass.temppath + "\\portraitdualfull.tmp";
        /// <summary>
        /// Current culture's decimal separator as a string; scale_value relies on it, so
        /// summary_Load must set it before any save or upload.
        /// </summary>
        string _sGlobalSeparator;
        string[] _sMeterImage = new string[2];
        /// <summary>
        /// Static so the saved path and save/upload state outlive this form instance; summary_Load
        /// restores them only when actionFlag is 2.
        /// </summary>
        static string keptfile = "", keptstate = "";
		
        public summary()
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.plainbg);
            // Runs on close so the next summary instance can restore the same file path and state.
            this.FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }
        private static char DecimalSeparator()
        {
            // Only the first character of the separator is used, for example ',' in cultures that
            // write "1,5".
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        private void summary_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)MdiParent;
            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";
            // Any actionFlag other than 2 starts with no file, so the next save or upload creates
            // a new one.
            if (globalclass.actionFlag != 2) savedfile.Text = "";
            else { savedfile.Text = keptfile; donesomething.Text = keptstate; }
            // showmeter also resets actionFlag to 0, so this branch must be checked before the
            // call.
            showmeter();
            _sGlobalSeparator = DecimalSeparator().ToString();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped while the image loads and restarted afterwards, so a slow load cannot
                // queue a second tick.
                timer2.Enabled = false;
                _iRunScreen++;
                // Alternates 1, 2, 1, 2: with _iRunScreen at 1 the next tick shows
                // _sMeterImage[1], and the tick after that wraps to 1 and shows _sMeterImage[0].
                if (_iRunScreen > 2) _iRunScreen = 1;
                preview.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + _sMeterImage[_iRunScreen - 1]);
                preview.BackgroundImageLayout = ImageLayout.Stretch;
                timer2.Interval = 3000;
                timer2.Enabled = true;
            }
            catch
            {
                // Any failure, such as a missing image file, leaves the timer off, so cycling
                // stops for the rest of the form's life.
                timer2.Enabled = false;
            }
        }
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // The "off" picture lies over the "on" picture at the same spot; hiding it shows the
            // hover image underneath, and the "on" picture's MouseLeave shows it again.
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
            string ss;
            metertype.Text = "Dual Channel Full Screen Portrait Meter";
            if (((bool)globalclass.globalvars[473]) == true)
            {
                // Yes is followed by the chosen duration, for example index 2 gives "Yes - 3
                // Seconds".
                splashon.Text = "Yes - " + times[(int)globalclass.globalvars[474]];
            }
            else
            {
                splashon.Text = "No";
            }

            firmwarefile = "portraitdualfull.hex";
            fontfile = "portraitdualfull.bin";
            _sMeterImage = get_all_meter_image();
            // The first preview image is shown straight away; timer2 then starts switching to the
            // second.
            preview.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + _sMeterImage[0]);
            preview.BackgroundImageLayout = ImageLayout.Stretch;
            scalesumm.Text = "";
            
            // Strips the percent sign from all four stored percentages, so the summary text and
            // the Cal lines each add exactly one.
            revise_percentage_value(462);
            revise_percentage_value(465);
            revise_percentage_value(468);
            revise_percentage_value(471);	
 
            ss = String.Empty;
            // "&&" is needed because a Label treats a single '&' as a mnemonic marker; each "&&"
            // is shown as one '&'.
            ss = "Ch 1 : " + globalclass.globalvars[462] + "% && " + globalclass.globalvars[461] + " @ " + globalclass.globalvars[460] + "V d.c.";
            ss += " && " + globalclass.globalvars[465] + "% && " + globalclass.globalvars[464] + " @ " + globalclass.globalvars[463] + "V d.c.\n";
            ss += "Ch 2 : " + globalclass.globalvars[468] + "% && " + globalclass.globalvars[467] + " @ " + globalclass.globalvars[466] + "V d.c.";
            ss += " && " + globalclass.globalvars[471] + "% && " + globalclass.globalvars[470] + " @ " + globalclass.globalvars[469] + "V d.c.\n";
            scalesumm.Text = ss;
			
            // A fresh summary is marked "False" (not saved, not sent); a restored one keeps the
            // state loaded in summary_Load.
            if(globalclass.actionFlag != 2) donesomething.Text = false.ToString();
            globalclass.actionFlag = 0;
            timer1.Interval = 500;
            // Fires once after 500 ms: timer1_Tick turns itself off and unfreezes the parent.
            timer1.Enabled = true;
            _iRunScreen = 1;
            // The designer does not wire timer2.Tick, so the handler is attached here before the
            // timer is enabled.
            timer2.Tick += new EventHandler(timer2_Tick);
            timer2.Enabled = true;
        }

        private void revise_percentage_value(int i_iValIdx)
        {
            string sValue = (string)globalclass.globalvars[i_iValIdx];
            // Removes the last character whenever a '%' appears anywhere, which matches the stored
            // value only when the sign is the final character: "25%" becomes "25".
            if (sValue.IndexOf("%") > -1) globalclass.globalvars[i_iValIdx] = sValue.Substring(0, sValue.Length - 1);
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            // ff may be null; Unfreeze is called only when the parent has one.
            if (m_parent.ff != null)
            {
                m_parent.ff.Unfreeze(true);
            }
            this.Cursor = Cursors.Default;
            PanelPilot.globalclass.actionFlag = 0;

        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            m_parent.showPrevForm();
        }

        private bool scale_value(int i_iValueLo, int i_iValueHi)
        {
            string sValueLo = (string)globalclass.globalvars[i_iValueLo];
            string sValueHi = (string)globalclass.globalvars[i_iValueHi];

            // Values must be whole-number text; "12.5" makes Convert.ToInt32 throw a
            // FormatException, which label5_Click reports as a failed save.
            int iValueLo = Convert.ToInt32(sValueLo.Replace(".", _sGlobalSeparator));
            int iValueHi = Convert.ToInt32(sValueHi.Replace(".", _sGlobalSeparator));

            // True when the first percentage is larger. For example, with 462="80" and 465="20",
            // makefile writes the 460–462 set as Cal1Hi. On a tie the second set becomes Hi.
            return (iValueLo > iValueHi);
        }
        private string append_scale_value(string sHeader, int i_iID1, int i_iID2, int i_iID3)
        {
            // Produces lines such as "Cal1Hi 5 100 80%": the voltage index, then the value index,
            // then the percentage with its sign added back.
            return sHeader + globalclass.globalvars[i_iID1] + " " + globalclass.globalvars[i_iID2] + " " + globalclass.globalvars[i_iID3] + "%";
        }
        public bool makefile()
        {

            string str = "";
            // Every line ends in CR LF; the whole text is later padded with spaces to 4096
            // characters.
            str = "#Plugin 31" + " portraitdualfull.xml" + '\r' + '\n';
            str += "Vers_usr " + globalclass.versionNo + '\r' + '\n';
            DateTime theTime = System.DateTime.Now;
            // In a custom format '/' is replaced by the current culture's date separator, so the
            // separator can vary by machine.
            string dType = theTime.ToString("dd/MM/yy");
            str += "Date_usr " + dType + '\r' + '\n';
            if (savedfile.Text == "")
            {
                // Only reached when a caller gives no path; both button handlers set savedfile
                // before calling.
                savedfile.Text = Application.StartupPath + "\\Panel Pilot\\" + getfilename();
            }
            str += "File_usr " + BM_Functions.getFilename(savedfile.Text) + '\r' + '\n';
            str += "Type1" + " " + "PDualFull" + '\r' + '\n';

            // Each channel's Hi line always gets the triplet with the larger percentage, whatever
            // order the user entered them in.
            if (scale_value(462, 465) == true)
            {
                str += append_scale_value("Cal1Hi ", 460, 461, 462) + '\r' + '\n';
                str += append_scale_value("Cal1Lo ", 463, 464, 465) + '\r' + '\n';
            }
            else
            {
                str += append_scale_value("Cal1Hi ", 463, 464, 465) + '\r' + '\n';
                str += append_scale_value("Cal1Lo ", 460, 461, 462) + '\r' + '\n';
            }

            if (scale_value(468, 471) == true)
            {
                str += append_scale_value("Cal2Hi ", 466, 467, 468) + '\r' + '\n';
                str += append_scale_value("Cal2Lo ", 469, 470, 471) + '\r' + '\n';
            }
            else
            {
                str += append_scale_value("Cal2Hi ", 469, 470, 471) + '\r' + '\n';
                str += append_scale_value("Cal2Lo ", 466, 467, 468) + '\r' + '\n';
            }

            str += "Label1 " + globalclass.globalvars[454] + '\r' + '\n';
            str += "Scale1_0 " + globalclass.globalvars[455] + '\r' + '\n';
            str += "Scale1_100 " + globalclass.globalvars[456] + '\r' + '\n';

            str += "Label2 " + globalclass.globalvars[457] + '\r' + '\n';
            str += "Scale2_0 " + globalclass.globalvars[458] + '\r' + '\n';
            str += "Scale2_100 " + globalclass.globalvars[459] + '\r' + '\n';

            // getcolour turns each Color into four hex digits; the casts assume these globalvars
            // slots hold Color values.
            str += "K1col " + getcolour((Color)globalclass.globalvars[0]) + '\r' + '\n';
            str += "L1col " + getcolour((Color)globalclass.globalvars[1]) + '\r' + '\n';
            str += "D1col " + getcolour((Color)globalclass.globalvars[2]) + '\r' + '\n';
            str += "B1_mkr " + getcolour((Color)globalclass.globalvars[3]) + '\r' + '\n';
            str += "S1_0col " + getcolour((Color)globalclass.globalvars[4]) + '\r' + '\n';
            str += "S1_100col " + getcolour((Color)globalclass.globalvars[5]) + '\r' + '\n';
            str += "B1Type " + (string)globalclass.globalvars[6] + '\r' + '\n';

            str += "K2col " + getcolour((Color)globalclass.globalvars[227]) + '\r' + '\n';
            str += "L2col " + getcolour((Color)globalclass.globalvars[228]) + '\r' + '\n';
            str += "D2col " + getcolour((Color)globalclass.globalvars[229]) + '\r' + '\n';
            str += "B2_mkr " + getcolour((Color)globalclass.globalvars[230]) + '\r' + '\n';
            str += "S2_0col " + getcolour((Color)globalclass.globalvars[231]) + '\r' + '\n';
            str += "S2_100col " + getcolour((Color)globalclass.globalvars[232]) + '\r' + '\n';
            str += "B2Type " + (string)globalclass.globalvars[233] + '\r' + '\n';

            str += "B1col";
            // Writes colours 7 to 226, which is 220 values, all on one line ended by " #".
            for (int i = 7; i < _iNumLevel + 7; i++)
            {
                str += " " + getcolour((Color)globalclass.globalvars[i]);
            }
            str += " #" + '\r' + '\n';

            int k = 234;
            str += "B2col";
            // Writes colours 234 to 453, again 220 values, ending just before the Label1 index
            // 454.
            for (int i = k; i < _iNumLevel + 234; i++)
            {
                str += " " + getcolour((Color)globalclass.globalvars[i]);
            }
            str += " #" + '\r' + '\n';

            str += "BLper " + globalclass.globalvars[472] + '\r' + '\n';

            if (((bool)globalclass.globalvars[473]) == true)
            {
                // Duration index 0–4 becomes 10–50, for example index 2 ("3 Seconds") gives "Flash
                // 30".
                str += "Flash " + (((int)globalclass.globalvars[474]) + 1) * 10 + '\r' + '\n';
                string fn = BM_Functions.getFilename(savedfile.Text);
                fn = fn.ToLower().Replace(".cfg", ".bin");
                string fpath = getfpath2(savedfile.Text);
                // The splash image is copied next to the .cfg under the same name with .bin, and
                // any existing file is overwritten; if splash.bin is missing, nothing is copied.
                if (File.Exists(PanelPilot.globalclass.temppath + "\\splash.bin") == true) File.Copy(PanelPilot.globalclass.temppath + "\\splash.bin", fpath + "\\" + fn, true);
            }

            // Pads to exactly 4096 characters; longer text is not cut here, but only its first
            // 4096 bytes are read back below.
            if (str.Length < 4096)
            {
                do
                {
                    str += " ";
                } while (str.Length < 4096);
            }

            string ffn = BM_Functions.getFilename(savedfile.Text);
            ffn = ffn.ToLower().Replace(".cfg", ".agd");
            string ffpath = getfpath2(savedfile.Text);
            // The text first goes to an intermediate .agd file in the target folder, and is then
            // read back as raw bytes.
            TextWriter tw = new StreamWriter(ffpath + "\\" + ffn);
            tw.Write(str);
            tw.Close();
            tw.Dispose();

            byte[] bin = null;
            System.IO.FileStream intxtFile = new System.IO.FileStream(ffpath + "\\" + ffn, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            BinaryReader binR = new BinaryReader(intxtFile);
            bin = binR.ReadBytes(4096);

            byte[] out_bin = new byte[4096];
            int count = -1;
            // Copies every byte except those equal to 194. The loop stops one byte short, so the
            // last byte read is always replaced by padding.
            for (int i = 0; i < bin.Length - 1; i++)
            {
                if (bin[i] != 194)
                {
                    count++;
                    out_bin[count] = bin[i];
                }
            }
            // Fills from the next free slot up to index 4095 with spaces (32), so out_bin is
            // always exactly 4096 bytes.
            do
            {
                count++;
                out_bin[count] = 32;
            } while (count < 4095);

            // FileMode.Create overwrites an existing .cfg at this path.
            FileStream output = new FileStream(savedfile.Text, FileMode.Create, FileAccess.ReadWrite);
            BinaryWriter w = new BinaryWriter(output);
            w.Write(out_bin);
            w.Close();
            binR.Close();
            output.Dispose();
            intxtFile.Dispose();
            try
            {
                // Only a failure to delete the intermediate file returns false; errors earlier in
                // makefile are thrown to the caller.
                System.IO.File.Delete(ffpath + "\\" + ffn);
            }
            catch
            {
                return false;

            }
            return true;
        }
        private string read_temp_value(string i_sValueName)
        {
            System.IO.TextReader reader;
            string sValue = string.Empty, sLine;
            if (File.Exists(_sTempFile) == true)
            {
                reader = new StreamReader(_sTempFile);
                sLine = null;
                // Returns the text after the first match in the first line that contains the name,
                // for example "meter.image1=a.png" gives "a.png". If the file or the name is
                // missing, "" is returned.
                while ((sLine = reader.ReadLine()) != null)
                {
                    if (sLine.IndexOf(i_sValueName) > -1)
                    {
                        sValue = sLine.Substring(sLine.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                reader.Close();
                reader.Dispose();
                reader = null;
            }
            return sValue;
        }

        /// <summary>
        /// Returns everything before the last backslash or slash. It returns "" for null, for empty
        /// input, or when there is no separator after the first character.
        /// </summary>
        public string getfpath2(string strin) //gets path
        {
            if ((strin == "") || (strin == null))
            {
                return "";
            }

            string str = "";
            string str2 = "";
            // Scanning starts at index 1 and keeps the last match, so "C:\a\b.cfg" gives "C:\a".
            for (short i = 1; i < strin.Length; i++)
            {
                str = strin.Substring(i, 1);
                if (str == "\\" || str == "/") //back slash, or the slash of the file dialog's path under Mono
                {
                    str2 = strin.Substring(0, i);
                }
            }
            return str2;
        } //returns the path of a file

        private void label5_Click(object sender, EventArgs e)
        {
            SaveFileDialog myOpenFileDialog = new SaveFileDialog();
            if (savedfile.Text == "")
            {
                // The first save opens in the last used folder; later saves open in the current
                // file's folder with its name.
                myOpenFileDialog.InitialDirectory = PanelPilot.globalclass.savepath;
            }
            else
            {
                myOpenFileDialog.InitialDirectory = PanelPilot.BM_Functions.getFilepath(savedfile.Text);
            }

            myOpenFileDialog.Filter = "CFG Files (*.CFG)|*.cfg";
            myOpenFileDialog.FilterIndex = 1;
            if (savedfile.Text == "")
            {
                myOpenFileDialog.FileName = getfilename();
            }
            else
            {
                myOpenFileDialog.FileName = PanelPilot.BM_Functions.getFilename(savedfile.Text);
            }
            myOpenFileDialog.RestoreDirectory = true;

            if (myOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                savedfile.Text = myOpenFileDialog.FileName;
                // Saving also moves the default folder used by program_off_Click for auto-created
                // files.
                PanelPilot.globalclass.savepath = getfpath2(savedfile.Text);
                bool bMade;
                try
                {
                    // Any exception from makefile, including a number that cannot be parsed, is
                    // shown as the permission warning below.
                    bMade = makefile();
                }
                catch
                {
                    bMade = false;
                }
                if (bMade == true)
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // "saved" stops program_off_Click from deleting the file after an upload and
                    // stops nextoff_Click from warning.
                    donesomething.Text = "saved";
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            myOpenFileDialog.Dispose();
        }

        public string getfilename()
        {
            DateTime theTime = System.DateTime.Now;
            // Gives day, month and two-digit year, an underscore, then 24-hour hour and minute, so
            // names repeat within the same minute.
            string dType = theTime.ToString("ddMMyy_HHmm");

            return "config" + dType + ".cfg";
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            bool comp;
            comp = false;
            // Warns only while the state is still "False"; "saved", "sent" and an empty value all
            // finish straight away.
            if (donesomething.Text == comp.ToString())
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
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
            string results;

            // With no saved file, a temporary .cfg is made in savepath; unlike label5_Click,
            // exceptions from makefile are not caught here.
            if (savedfile.Text == "")
            {
                splashpath.Text = "newone";
                savedfile.Text = PanelPilot.globalclass.savepath + "\\" + getfilename();
                if (makefile() == false)
                {
                    savedfile.Text = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }


            // sendfiles is called only if sendfirmware returns true; the two screen coordinates
            // are the position of label7 on screen.
            if (m_parent.sendfirmware(firmwarefile, fontfile, "Dual Ch Full Screen Portrait", (this.Left + label7.Left), (this.Top + label7.Top)) == true)
            {
                results = m_parent.sendfiles(savedfile.Text, ((bool)globalclass.globalvars[473]), "Dual Ch Full Screen Portrait", (this.Left + label7.Left), (this.Top + label7.Top));
                if (results != "" && results != null) MessageBox.Show(results, "Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // A file the user never saved counts as temporary: after sending it is deleted
                // together with its .bin files, and savedfile is cleared so the next upload builds
                // a new one.
                if (donesomething.Text != "saved")
                {
                    donesomething.Text = "sent";

                    try
                    {
                        System.IO.File.Delete(savedfile.Text);
                        try
                        {
                            // Replace is case-sensitive, so a ".CFG" name leaves these paths
                            // unchanged; if the first delete throws, the second is skipped.
                            System.IO.File.Delete(savedfile.Text.Replace(".cfg", ".bin"));
                            System.IO.File.Delete(savedfile.Text.Replace(".cfg", "hi.bin"));
                        }
                        catch { }

                        savedfile.Text = "";

                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Packs a colour into RGB565 as four lowercase hex digits. For example, (255,128,0) keeps
        /// red 11111, green 100000 and blue 00000, which gives 1111110000000000, or "fc00".
        /// </summary>
        public string getcolour(Color sec1) //takes a colour value generates output string
        {
            int f = (int)sec1.R;
            int g = (int)sec1.G;
            int b = (int)sec1.B;

            string red_in_hex = f.ToString("X");
            if (red_in_hex.Length < 2)
            {
                red_in_hex = "0" + red_in_hex;
            }

            string green_in_hex = g.ToString("X");
            if (green_in_hex.Length < 2)
            {
                green_in_hex = "0" + green_in_hex;
            }

            string blue_in_hex = b.ToString("X");
            if (blue_in_hex.Length < 2)
            {
                blue_in_hex = "0" + blue_in_hex;
            }

            // Each channel is padded to eight binary digits so that Substring below keeps the high
            // bits, not the low ones.
            string red_bin = Convert.ToString(Convert.ToInt32(red_in_hex.ToString(), 16), 2);
            if (red_bin.Length < 8)
            {
                do
                {
                    red_bin = "0" + red_bin;
                } while (red_bin.Length < 8);
            }
            string blue_bin = Convert.ToString(Convert.ToInt32(blue_in_hex.ToString(), 16), 2);
            if (blue_bin.Length < 8)
            {
                do
                {
                    blue_bin = "0" + blue_bin;
                } while (blue_bin.Length < 8);
            }
            string green_bin = Convert.ToString(Convert.ToInt32(green_in_hex.ToString(), 16), 2);
            if (green_bin.Length < 8)
            {
                do
                {
                    green_bin = "0" + green_bin;
                } while (green_bin.Length < 8);
            }

            // Keeps the top 5, 6 and 5 bits; the rest are dropped, so (7,3,7) becomes black.
            red_bin = red_bin.Substring(0, 5);
            green_bin = green_bin.Substring(0, 6);
            blue_bin = blue_bin.Substring(0, 5);

            string binset = red_bin + green_bin + blue_bin;

            string tos = Convert.ToString(Convert.ToInt32(binset, 2), 16);
            // Left-pads with zeros to four digits: pure blue (0,0,255) gives "1f", which becomes
            // "001f", and black gives "0", which becomes "0000".
            if (tos.Length < 4)
            {
                if (tos == "FFF")
                {
                    tos = "FFFF";
                }
                else if (tos == "0")
                {
                    tos = "0000";
                }
                else do
                    {
                        tos = "0" + tos;
                    } while (tos.Length < 4);
            }


            return tos;
        }

        private string[] get_all_meter_image()
        {
            string[] ssImage = new string[2];
            // Reads the keys "meter.image1=" and "meter.image2="; a missing key leaves that slot
            // as "", and loading the preview from it then fails.
            for (int i = 0; i < 2; i++) ssImage[i] = read_temp_value("meter.image" + (i + 1).ToString() + "=");
            return ssImage;
        }
    }
}
