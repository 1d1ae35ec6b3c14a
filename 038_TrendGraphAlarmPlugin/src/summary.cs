/*
 * Shows the last step of the trend-graph-with-alarms setup. It lists the splash, scaling and alarm
 * settings next to a small preview of the meter face, and gives buttons to save a .cfg file,
 * upload to the meter, go back or finish. Values come from the static vars and globalclass
 * members. showmeter fills the labels on load, and makefile turns the same values into a 1024-byte
 * text record that both the save and upload handlers go through. The hidden text boxes savedfile
 * and donesomething carry the current file path and its state ("False", "saved" or "sent") between
 * handlers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PanelPilot;

using Panel_Pilot_Framework;
namespace TrendGraphAlarmPlugin
{
    public partial class summary : Form
    {
        /// <summary>
        /// Set from MdiParent in summary_Load, so every handler that calls back into the parent
        /// runs only after Load.
        /// </summary>
        private Outerwin m_parent;
        private string firmwarefile = "";
        private string fontfile = "";
        /// <summary>
        /// Splash durations indexed by vars.SplashTime, so that value must be 0 to 4 or showmeter
        /// throws on the lookup.
        /// </summary>
        private string[] times = new string[5];
        // The saved file and its saved/sent state, shown again when the configuration is restarted (actionFlag 2).
        private static string keptfile = "", keptstate = "";

        
        public summary()
        {
            InitializeComponent();
            BackgroundImage = new Bitmap(TrendGraphAlarmPlugin.Properties.Resources.plainbg);
            // Copies the hidden path and state into the statics on close, so summary_Load can
            // restore them when the form is rebuilt for a loaded configuration.
            FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }
        
        private void summary_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)this.MdiParent;
            times[0]="1 Second";
            times[1]="2 Seconds";
            times[2]="3 Seconds";
            times[3]="4 Seconds";
            times[4]="5 Seconds";
            // Any other action starts with no file. donesomething is then set to "False" by
            // showmeter, which is the state that makes Finish ask for confirmation.
            if (globalclass.actionFlag != MYACTIONS.LOADED) {
                savedfile.Text = "";
            } else {
                savedfile.Text = keptfile;
                donesomething.Text = keptstate;
            }
            showmeter();
        }
        /// <summary>
        /// Each "off" picture lies on top of its "on" twin at the same location. Hiding it on mouse
        /// enter shows the highlighted image, and the twin's mouse leave shows it again.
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
           // A SplashTime of 2, for example, shows "Yes - 3 Seconds".
           if (vars.UseSplashScreen==true) {
                splashon.Text = "Yes - " + times[vars.SplashTime];
           } else {
               splashon.Text = "No";
           }         

           preview.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);         
           dt_meter1.ForeColor = vars.DigOutCol;
           dt_label2.ForeColor = vars.Labl2Col;           
           dt_label1.ForeColor = vars.Label1Col;
           dt_yaxismax.ForeColor = vars.YAxisMaxCol;
           dt_yaxismin.ForeColor = vars.YAxisMinCol;
           dt_xaxislab.ForeColor = vars.XAxisLabCol;

           // Texts are set before the positions below because these AutoSize labels take their new
           // width from the text, and every Left here is computed from that width.
           dt_label2.Text = vars.Lab2Txt;
           dt_label1.Text = vars.Lab1Txt;
           dt_yaxismax.Text = vars.YAxisMax;
           dt_yaxismin.Text = vars.YAxisMin;
           dt_xaxislab.Text = vars.XAxisTime;


           // Centres the Y-axis labels on x = 17. A 27-pixel-wide max label gets Left 17 - 13 = 4,
           // and the min label takes the same Left.
           dt_yaxismax.Left = 17 - (dt_yaxismax.Width / 2);
           dt_yaxismin.Left = dt_yaxismax.Left;
           // Centres the label in the 132-pixel preview. A 23-pixel "12hr" gets Left 66 - 11 = 55.
           dt_xaxislab.Left = preview.Width / 2 - ((dt_xaxislab.Width) / 2);
           dt_label1.Left = preview.Width / 2 - ((dt_label1.Width) / 2);
           dt_label2.Left = preview.Width - (dt_label2.Width) - 6; // the 6 makes it line up with the graph box				
           // Right-aligns the big reading so it ends 5 pixels inside Label 2's left edge. With
           // Label 2 at 100 and a reading 80 wide, Left is 100 - 80 + 5 = 25.
           dt_meter1.Left = dt_label2.Left - dt_meter1.Width + 5;

           // Two calibration lines as "shown value @ volts", then the graph period with units
           // spelled out, so "12hr" reads "12 hour" and "30min" reads "30 minute".
           scalesumm.Text = vars.Cal1LoShow + " @ " + vars.Cal1Lo + "V d.c." + Environment.NewLine + vars.Cal1HiShow + " @ " + vars.Cal1Hi + "V d.c." + Environment.NewLine + "Graph time period " + vars.XAxisTime.Replace("hr", " hour").Replace("min", " minute");

           firmwarefile = "trendgraphalarm.hex";
           fontfile = "trendgraphalarm.bin";		
				
				// A null alarm value means that alarm is off. The same test decides in makefile
				// whether the alarm lines are written.
				if (vars.AlmHiOn != null) {
					alarmsumm.Text = "High @ " + vars.AlmHiOn;
					if (vars.AlmHiHold == 1) {
						alarmsumm2.Text = "High Alarm Hold Enabled";
					}
				}
				if (vars.AlmLoOn != null) {
					if (alarmsumm.Text != "") alarmsumm.Text += Environment.NewLine;
					alarmsumm.Text += "Low @ " + vars.AlmLoOn;
					if (vars.AlmLoHold == 1) {
						// The leading newline puts the low-hold note on the second row of
						// alarmsumm2, which lines up with the Low line when a High alarm fills the
						// first row.
						alarmsumm2.Text += Environment.NewLine + "Low Alarm Hold Enabled";
					}
				}
				// alarmsumm has no designer text, so it is still empty here when neither alarm is
				// set.
				if (alarmsumm.Text == "" || alarmsumm.Text == null) {
					alarmsumm.Text = "No alarms set";
				}
				
				
           if (globalclass.actionFlag != MYACTIONS.LOADED) {
               donesomething.Text = false.ToString();          
           }
           // Clears the action flag once it has been consumed, so a later visit to this form takes
           // the non-loaded path.
           globalclass.actionFlag = 0;

           timer1.Interval = 500;
           timer1.Enabled = true;
        }

        /// <summary>
        /// Fires once, 500 ms after showmeter starts it, and only switches itself off.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            m_parent.showPrevForm();
        }

        /// <summary>
        /// First character of the current culture's decimal separator, e.g. ',' where numbers are
        /// written "1,5". makefile uses it to parse values stored with '.'.
        /// </summary>
        public static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Builds the configuration record, pads it to 1024 characters and writes it to a temporary
        /// .agd file beside the target. It reads that file back, drops every 0xC2 byte, pads it
        /// again to exactly 1024 bytes with spaces and writes the result to savedfile.Text. It
        /// returns false if any step in the try blocks throws.
        /// </summary>
        public bool makefile()
        {
            
           string outtxt;
            
           outtxt = "#Plugin 40 trendgraphalarm.xml" + (Char)13 + (Char)10; 
           outtxt += "Vers_usr " + globalclass.versionNo + (Char)13 + (Char)10;

           DateTime today = DateTime.Now;
           // The "/" in this format is replaced by the current culture's date separator.
           string datenow = today.ToString("dd/MM/yy");
           outtxt += "Date_usr " + datenow + (Char)13 + (Char)10;

            // With no chosen file the record names a default file under the application's "Panel
            // Pilot" folder.
            if (savedfile.Text == "") {
                savedfile.Text = Application.StartupPath + "\\Panel Pilot\\" + getfilename();
            }

            outtxt += "File_usr " + BM_Functions.getFilename(savedfile.Text) + (Char)13 + (Char)10;
            outtxt += "Type1 DT" + (Char)13 + (Char)10;            

            string SeparatorLocale = DecimalSeparator().ToString();

            // Parses both calibration voltages in the current culture. A non-numeric value throws
            // here, before any try block, so the exception reaches the caller instead of a false
            // return.
            if (Convert.ToDouble(vars.Cal1Lo.Replace(".", SeparatorLocale)) > Convert.ToDouble(vars.Cal1Hi.Replace(".", SeparatorLocale)))
            {
                // Swaps the pairs so Cal1Hi always carries the larger voltage. With Cal1Lo "10"
                // and Cal1Hi "0", Cal1Hi is written as 10 with the low shown value.
                outtxt += "Cal1Hi " + vars.Cal1Lo + " " + vars.Cal1LoShow + (Char)13 + (Char)10;
                outtxt += "Cal1Lo " + vars.Cal1Hi + " " + vars.Cal1HiShow + (Char)13 + (Char)10;
            }
            else
            {
                outtxt += "Cal1Hi " + vars.Cal1Hi + " " + vars.Cal1HiShow + (Char)13 + (Char)10;
                outtxt += "Cal1Lo " + vars.Cal1Lo + " " + vars.Cal1LoShow + (Char)13 + (Char)10;
            }

            outtxt += "Label1 " + vars.Lab1Txt + (Char)13 + (Char)10;
            outtxt += "Label2 " + vars.Lab2Txt + (Char)13 + (Char)10;

            // An axis limit of "Auto" is written as an empty value after the key.
            if (vars.YAxisMax == "Auto")
                outtxt += "Label3 " + (Char)13 + (Char)10;
            else
                outtxt += "Label3 " + vars.YAxisMax + (Char)13 + (Char)10;

            if (vars.YAxisMin == "Auto")
                outtxt += "Label4 " + (Char)13 + (Char)10;
            else
                outtxt += "Label4 " + vars.YAxisMin + (Char)13 + (Char)10;

            outtxt += "Label5 " + vars.XAxisTime + (Char)13 + (Char)10;

            // Each colour is written as four hex digits from getcolour.
            outtxt += "D1col " + getcolour(vars.DigOutCol) + (Char)13 + (Char)10;
            outtxt += "Axiscol1 " + getcolour(vars.AxesCol) + (Char)13 + (Char)10;
            outtxt += "Axiscol2 " + getcolour(vars.TrendLineCol) + (Char)13 + (Char)10;
            outtxt += "L1col " + getcolour(vars.Label1Col) + (Char)13 + (Char)10;
            outtxt += "L2col " + getcolour(vars.Labl2Col) + (Char)13 + (Char)10;
            outtxt += "L3col " + getcolour(vars.YAxisMaxCol) + (Char)13 + (Char)10;
            outtxt += "L4col " + getcolour(vars.YAxisMinCol) + (Char)13 + (Char)10;
            outtxt += "L5col " + getcolour(vars.XAxisLabCol) + (Char)13 + (Char)10;
            outtxt += "K1col " + getcolour(vars.BackgroundCol) + (Char)13 + (Char)10;
				
			if (vars.AlmHiOn != null) {
				outtxt += "AlmHiOn " + vars.AlmHiOn + (Char)13 + (Char)10;
				outtxt += "AlmHi_Icon " + vars.AlmHiIcon + (Char)13 + (Char)10;
				outtxt += "AlmHi_Hold " + vars.AlmHiHold + (Char)13 + (Char)10;
			}
			if (vars.AlmLoOn != null) {
				outtxt += "AlmLoOn " + vars.AlmLoOn + (Char)13 + (Char)10;
				outtxt += "AlmLo_Icon " + vars.AlmLoIcon + (Char)13 + (Char)10;
				outtxt += "AlmLo_Hold " + vars.AlmLoHold + (Char)13 + (Char)10;
			}
				
				
           outtxt += "BLper " + vars.BrightPercentage + (Char)13 + (Char)10;

           // The filename is lowercased before ".cfg" is replaced, so "Plant.CFG" gives
           // "plant.agd" in the same folder.
           string agdfile = BM_Functions.getFilename(savedfile.Text);
           agdfile = agdfile.ToLower().Replace(".cfg", ".agd");
           string filepath = getfpath2(savedfile.Text);
           
           try
           {
           if (vars.UseSplashScreen == true)
           {               
                // Splash time index 0 to 4 becomes 10 to 50, e.g. index 2 gives "Flash 30".
                outtxt += "Flash " + (vars.SplashTime + 1) * 10 + (Char)13 + (Char)10;

                string justsplashfile = BM_Functions.getFilename(savedfile.Text);
                justsplashfile = justsplashfile.ToLower().Replace(".cfg",".bin");
                string splashfilepath = getfpath2(savedfile.Text);

                // The prepared splash image is copied beside the .cfg under the same lowercased
                // name with .bin, overwriting any earlier copy.
                File.Copy(globalclass.temppath + "\\splash.bin", splashfilepath + "\\" + justsplashfile, true);
           }

           // Pads the text to at least 1024 characters. Longer text is not cut here but by the
           // 1024-byte read below.
           if (outtxt.Length < 1024)
           {
               do
               {
                   outtxt = outtxt + " ";
               } while (outtxt.Length < 1024);
           }

           // StreamWriter writes UTF-8, where characters from U+0080 to U+00BF take two bytes with
           // 0xC2 first. The filter further down drops that lead byte, leaving a one-byte value.
           TextWriter tw = new StreamWriter(filepath + "\\" + agdfile);
           tw.Write(outtxt);
           tw.Close();
           tw.Dispose();


           byte[] contents = null;
           FileStream fsSource = new FileStream(filepath + "\\" + agdfile, FileMode.Open, FileAccess.Read);
           BinaryReader br1 = new BinaryReader(fsSource);
           contents = br1.ReadBytes(1024);

           byte[] tempcontents;
           tempcontents = new byte[1024];
           // tem is the index of the last byte kept. The do-while after the copy fills from tem +
           // 1 through index 1023, so the output is always exactly 1024 bytes.
           int tem = -1;

           for (int jj = 0; jj < contents.Length - 1; jj++)
           {
               if (contents[jj] != 0xC2)
               {
                   tem += 1;
                   tempcontents[tem] = contents[jj];
               }
           }
           do
           {
               tem += 1;
               tempcontents[tem] = 0x20;
           } while (tem < 1023);

           // FileMode.Create replaces any existing file at the chosen path.
           FileStream fs = new FileStream(savedfile.Text, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
           BinaryWriter bw = new BinaryWriter(fs);
           bw.Write(tempcontents);
           bw.Close();

           br1.Close();
           fs.Dispose();
           fsSource.Dispose();
           }
           catch
           {
               return false;
           }
           
           try
           {
               // The temporary .agd is removed only after the final file is written. A failed
               // delete also returns false, although the .cfg already exists.
               File.Delete(filepath + "\\" + agdfile);
           }
           catch 
           {
               return false;
           }

           return true;
        }

        /// <summary>
        /// Returns everything before the last backslash (or slash, as the file dialog's path has
        /// under Mono), for example "C:\a\b.cfg" gives "C:\a". A string with no separator after
        /// index 0 gives "". The short index limits input to 32767 characters.
        /// </summary>
        public string getfpath2(string strin)
        {
            // strout keeps the last match, because each later separator overwrites the earlier
            // cut.
            if (strin == "" || strin == null) { return ""; }
            //truncate to full path, remove filename.
            string onechar;
            string strout;
            onechar = "";
            strout = "";
            for (short i = 1; i < strin.Length; i++)
            {
                onechar = strin.Substring(i, 1);
                if (onechar == "\\" || onechar == "/") //back slash, or the slash of the file dialog's path under Mono
                {
                    strout = strin.Substring(0, i);
                }
            }            
            return strout;
        }
                
        private void label5_Click(object sender, EventArgs e)
        {
            SaveFileDialog cfgdialog = new SaveFileDialog();

            if (savedfile.Text == "")
            {
                // The dialog opens in the last save folder for a new file, otherwise in the folder
                // of the current file, and offers either a timestamped name or the current name.
                cfgdialog.InitialDirectory = globalclass.savepath;
            }
            else
            {
                cfgdialog.InitialDirectory = BM_Functions.getFilepath(savedfile.Text);
            }
            cfgdialog.Filter = "CFG Files (*.CFG)|*.cfg";
            cfgdialog.FilterIndex = 1;
            if (savedfile.Text == "")
            {
                cfgdialog.FileName = getfilename();
            }
            else
            {
                cfgdialog.FileName = BM_Functions.getFilename(savedfile.Text);
            }
            cfgdialog.RestoreDirectory = true;

            if (cfgdialog.ShowDialog() == DialogResult.OK)
            {
                savedfile.Text = cfgdialog.FileName;  //grab the file name
                // Remembers this folder as globalclass.savepath, the folder program_off_Click uses
                // for its own file, before the parent's saveconfig and then makefile run.
                globalclass.savepath = getfpath2(savedfile.Text);
                m_parent.saveconfig();                
                if (makefile())
                {
                    MessageBox.Show("Configuration file successfully saved.", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Only a successful write marks the configuration "saved", which stops Finish
                    // from warning and keeps an upload from deleting the file.
                    donesomething.Text = "saved";
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder.", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            cfgdialog.Dispose();
        }

        public string getfilename()
        {
            DateTime today = DateTime.Now;
            string datenow = today.ToString("ddMMyy_HHmm");
            // Name is "config", then day, month, two-digit year, an underscore, 24-hour hour and
            // minute, then ".cfg", so two names made in the same minute are equal.
            return "config" + datenow + ".cfg";
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            string None = donesomething.Text;

            // Only the "False" state set by showmeter asks for confirmation. "saved" and "sent"
            // finish at once.
            if (None == false.ToString())
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) return;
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
            //make a quick file...
            string result;
            if (savedfile.Text == "")
            {
                // With no saved file, a timestamped .cfg is made in the last save folder just for
                // this upload. On failure the path is cleared so the next attempt builds the file
                // again.
                splashpath.Text = "newone";
                savedfile.Text = globalclass.savepath + "\\" + getfilename();
                if (makefile() == false)
                {
                    savedfile.Text = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again.", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Firmware and font files are sent first, and the configuration follows only if that
            // call returns true. The last two arguments are the form's position plus label7's
            // offset.
            if (m_parent.sendfirmware(firmwarefile, fontfile, "trend graph alarm", this.Left + label7.Left, this.Top + label7.Top))
            {
                result = m_parent.sendfiles(savedfile.Text, vars.UseSplashScreen, "trend graph alarm", this.Left + label7.Left, this.Top + label7.Top);
                if (result != "" && result != null) { MessageBox.Show(result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }

                // A file the user never saved is temporary: after the upload it and its splash
                // .bin are deleted and the path is cleared. A missing .bin does not stop the
                // clearing, but if the .cfg delete throws the path is kept.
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
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Packs a colour into 16 bits, the top 5 bits of red, 6 of green and 5 of blue, as
        /// lowercase hex. Red (255,0,0) gives "f800", white gives "ffff", and blue (0,0,255) gives
        /// "1f", padded to "001f".
        /// </summary>
        public string getcolour(Color sec1)
        {
            string c1R = sec1.R.ToString("X");
            string c1G = sec1.G.ToString("X");
            string c1B = sec1.B.ToString("X");
            if (c1R.Length < 2) c1R = "0" + c1R;
            if (c1G.Length < 2) c1G = "0" + c1G;
            if (c1B.Length < 2) c1B = "0" + c1B;
            string hexbinR = Convert.ToString(Convert.ToInt32(c1R, 16), 2);
            if (hexbinR.Length < 8)
            {
                do
                {
                    hexbinR = "0" + hexbinR;
                } while (hexbinR.Length < 8);
            }
            string hexbinB = Convert.ToString(Convert.ToInt32(c1B, 16), 2);
            if (hexbinB.Length < 8)
            {
                do
                {
                    hexbinB = "0" + hexbinB;
                } while (hexbinB.Length < 8);
            }
            string hexbinG = Convert.ToString(Convert.ToInt32(c1G, 16), 2);
            if (hexbinG.Length < 8)
            {
                do
                {
                    hexbinG = "0" + hexbinG;
                } while (hexbinG.Length < 8);
            }
            // The bit strings are padded to 8 digits first, so these substrings always take the
            // most significant bits.
            hexbinR = hexbinR.Substring(0, 5);
            hexbinG = hexbinG.Substring(0, 6);
            hexbinB = hexbinB.Substring(0, 5);
            string colbin = hexbinR + hexbinG + hexbinB;
            string hexbinres = Convert.ToString(Convert.ToInt32(colbin, 2), 16);
            if (hexbinres.Length < 4)
            {
                if (hexbinres == "FFF")
                {
                    hexbinres = "FFFF";
                }
                else
                {
                    // Black gives "0", which becomes "0000". Other results shorter than 4 digits
                    // get leading zeros.
                    if (hexbinres == "0")
                    {
                        hexbinres = "0000";
                    }
                    else
                    {
                        do
                        {
                            hexbinres = "0" + hexbinres;
                        } while (hexbinres.Length < 4);
                    }
                }
            }
            return hexbinres;
        }

        private void summary_Shown(object sender, EventArgs e)
        {
            if (m_parent.ff != null) {
                m_parent.ff.Unfreeze(true);
            }
            // Sets the cursor back to the default once the form is visible.
            this.Cursor = Cursors.Default;			
           globalclass.actionFlag = 0;
        }
    }
}
