/*
 * Final wizard page that summarises the configured meter, previews it with its alarm icons, saves
 * the configuration to a .cfg file and uploads firmware, font and configuration to the device
 * through the host window. summary_Load clears the remembered file unless a configuration was just
 * loaded, then showmeter fills the summary labels and the preview from the shared vars and
 * globalclass state. The save and upload handlers share the static savedfile and summState, so a
 * later upload reuses a file the user saved, and the finish button uses summState to decide
 * whether to warn. The paired on/off picture boxes work as hover buttons: entering the "off" image
 * hides it to reveal the "on" image placed under it, and leaving the "on" image shows it again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using GdPicture;
using Microsoft.Win32;
using GraphicBarAlarmPlugin.Properties;

namespace GraphicBarAlarmPlugin
{
    public partial class summary : Form
    {
        /// <summary>
        /// Host MDI window, taken from MdiParent in summary_Load; every navigation, save and upload
        /// call goes through it, so the form must be shown as a child of an Outerwin.
        /// </summary>
        private Outerwin m_parent;
        #region "vars"

        /// <summary>
        /// Static so it carries over between instances of this page: fail after showmeter runs
        /// without a config load, saved after a successful Save, sent after an upload of a file the
        /// user never saved.
        /// </summary>
        private static SummaryState summState;

        /// <summary>
        /// Path of the last saved or generated .cfg; static like summState so a later visit can
        /// reopen the same folder and name.
        /// </summary>
        private static string savedfile;
        /// <summary>
        /// Set in showmeter and read by the upload handler, so showmeter must run before an upload.
        /// </summary>
        private string firmwarefile = "";
        private string fontfile = "";
        /// <summary>
        /// Display text for vars.SplashTime, which is used directly as the index, so only 0 to 4
        /// are valid; filled in summary_Load.
        /// </summary>
        private string[] times = new string[5];

        /// <summary>
        /// makefile, with a write that fails (a folder without permission, a file in use) given
        /// back as false, so that Save and Program show their failure messages.
        /// </summary>
        private static bool trymakefile(string file)
        {
            try
            {
                return makefile(file);
            }
            catch (IOException)
            {
                // Only IOException and UnauthorizedAccessException become false; any other
                // exception from the writer reaches the click handler.
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// The .cfg writer that Save and Program call: this part's vars.makefile, unless a plug-in
        /// that starts these forms over its own settings hands in its writer (025's vars).
        /// </summary>
        public static Func<string, bool> makefile = vars.makefile;
        #endregion
        #region "startup"
        public summary()
        {
            InitializeComponent();
            metertype.Text = Properties.Resources.MeterName;
            // The form paints a new Bitmap built from the resource image, rather than that image
            // itself.
            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);
        }

        private void summary_Load(System.Object sender, System.EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";
            // A just-loaded configuration keeps its path, so the Save dialog opens on that file;
            // otherwise the previous session's path is dropped.
            if (globalclass.actionFlag != Actions.loadConfig)
            {
                savedfile = "";
            }
            showmeter();
        }
        #endregion
        #region "turn arrow backs"
        private void nextoff_MouseEnter(System.Object sender, System.EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(System.Object sender, System.EventArgs e)
        {
            nextoff.Visible = true;
        }
        private void backbutoff_MouseEnter(System.Object sender, System.EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(System.Object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }
        #endregion

        /// <summary>
        /// Maps icon codes 1 to 4 to red, green, blue and grey; any other code leaves that position
        /// without an icon. All High icons sit at one spot and all Low icons at another, so only
        /// one per position should be visible.
        /// </summary>
        private void drawAlarm(AlarmLocation location)
        {
            int alarmicon = -1;
            if (location == AlarmLocation.Low)
            {
                alarmicon = vars.AlmLoIcon;
                switch (alarmicon)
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
            else if (location == AlarmLocation.High)
            {
                alarmicon = vars.AlmHiIcon;
                switch (alarmicon)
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
        private void drawAlarms()
        {
            clearChangableAlarms();
            drawAlarm(AlarmLocation.High);
            drawAlarm(AlarmLocation.Low);
        }
        /// <summary>
        /// Hides all sixteen icons, including the Dis variants, so a changed icon code does not
        /// leave the previous one showing.
        /// </summary>
        private void clearChangableAlarms()
        {
            foreach (Control obj in this.Alarms.Controls)
                obj.Visible = false;
        }
        #region "Show meter"
        public void showmeter()
        {
            if (vars.UseSplashScreen == true)
            {
                // A SplashTime of 2, for example, shows "Yes - 3 Seconds".
                splashon.Text = "Yes - " + times[vars.SplashTime];
            }
            else
            {
                splashon.Text = "No";
            }
            drawAlarms();
            firmwarefile = Properties.Resources.FileName_FirmwareFont + ".hex";
            fontfile = Properties.Resources.FileName_FirmwareFont + ".bin";
            // Image.FromFile keeps the file open for as long as the image exists.
            preview.BackgroundImage = Image.FromFile(globalclass.temppath + @"\" + globalclass.meterimage);

            g_minlabel.BackColor = vars.BackgroundCol;
            g_midlabel.BackColor = vars.BackgroundCol;
            g_maxlabel.BackColor = vars.BackgroundCol;
            g_unit.BackColor = vars.BackgroundCol;

            g_minlabel.ForeColor = vars.MinLabCol;
            g_midlabel.ForeColor = vars.MidLabCol;
            g_maxlabel.ForeColor = vars.MaxLabCol;
            g_unit.ForeColor = vars.Lab1Col;

            g_minlabel.Text = vars.MinLabTxt.ToString();
            g_midlabel.Text = vars.MidLabTxt.ToString();
            g_maxlabel.Text = vars.MaxLabTxt.ToString();
            g_unit.Text = vars.Lab1Txt.ToString();

            if (Properties.Resources.MeterType == "Analogue")
            {
                short min, max;
                // Maps calibration steps to percent in 12.5 steps: 1 gives 0, 3 gives 25, 9 gives
                // 100. Convert.ToInt16 rounds halves to even, so 2 gives 12.5, shown as 12.
                min = Convert.ToInt16((Convert.ToInt16(vars.MinCalVal) - 1) * 12.5);
                max = Convert.ToInt16((Convert.ToInt16(vars.MaxCalVal) - 1) * 12.5);
                scalesumm.Text = min + "% deflection @ " + vars.Min_Input.ToString() + Properties.Resources.InputUnitsFull + Environment.NewLine + max + "% deflection @ " + vars.Max_Input.ToString() + Properties.Resources.InputUnitsFull;
            }
            else
            {
                // Non-analogue meters list the maximum line before the minimum line.
                scalesumm.Text = vars.MaxCalVal + " @ " + vars.Max_Input + Properties.Resources.InputUnitsFull + Environment.NewLine + vars.MinCalVal + " @ " + vars.Min_Input + Properties.Resources.InputUnitsFull;
            }
            if (vars.AlmHiOn != null)
            {
                alarmsumm.Text = "High @ " + vars.AlmHiOn + Properties.Resources.InputUnitsFull;
                if (vars.AlmHiHold == 1)
                {
                    alarmsumm2.Text = "High Alarm Hold Enabled";
                }
            }
            // With only a low alarm, the text begins with a line break because nothing came before
            // it.
            if (vars.AlmLoOn != null)
            {
                alarmsumm.Text += Environment.NewLine + "Low @ " + vars.AlmLoOn + Properties.Resources.InputUnitsFull;
                if (vars.AlmLoHold == 1)
                {
                    alarmsumm2.Text += Environment.NewLine + "Low Alarm Hold Enabled";
                }
            }
            if (alarmsumm.Text == "" || alarmsumm.Text == null)
            {
                alarmsumm.Text = "No alarms set";
            }
            // Evaluated before the flag is reset below, so calling showmeter again later, with the
            // flag now none, always sets the fail state.
            if (globalclass.actionFlag != Actions.loadConfig)
            {
                summState = SummaryState.fail;
            }
            globalclass.actionFlag = Actions.none;
            timer1.Interval = 500; //Redraw the image once to refresh items after only 1/2 a second,
            timer1.Enabled = true;  //otherwise there's a slight delay and it will refresh in odd places.
        }
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Switching off on the first tick makes the timer fire once per showmeter call.
            timer1.Enabled = false;
        }
        private void backbutoff_Click(System.Object sender, System.EventArgs e)
        {
            // Relies on m_parent having been set in summary_Load.
            m_parent.showPrevForm();

        }
        #endregion
        #region "Get fpath"
        public static char DecimalSeparator()
        {
            // Returns the first character of the current culture's decimal separator, such as '.'
            // or ','.
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Returns the text before the last separator, e.g. "C:\cfg\a.cfg" gives "C:\cfg". A file
        /// dialog under Mono answers with "/" paths, so "/" counts as a separator too. Returns ""
        /// for empty or null input, or when there is no separator after index 0.
        /// </summary>
        public static string getfpath2(string strin)
        {
            if (strin == "" || strin == null)
                return "";
            string c, d;
            c = "";
            d = "";
            for (short e = 1; e <= strin.Length - 1; e++)
            {
                c = strin.Substring(e, 1);
                if (c == @"\" || c == "/")
                    d = strin.Substring(0, e);
            }
            return d;
        }
        #endregion
        #region "save configuration"
        private void label5_Click(System.Object sender, System.EventArgs e)
        {
            SaveFileDialog loadfile = new SaveFileDialog();
            // An empty savedfile means nothing has been saved or loaded this session, so the
            // dialog starts in the shared save folder with a timestamped name.
            if (savedfile == "")
            {
                loadfile.InitialDirectory = globalclass.savepath;
            }
            else
            {
                loadfile.InitialDirectory = PanelPilot.BM_Functions.getFilepath(savedfile);
            }
            loadfile.Filter = "CFG Files (*.CFG)|*.cfg";
            loadfile.FilterIndex = 1;
            if (savedfile == "")
            {
                loadfile.FileName = getfilename();
            }
            else
            {
                loadfile.FileName = PanelPilot.BM_Functions.getFilename(savedfile);
            }
            loadfile.RestoreDirectory = true;
            if (loadfile.ShowDialog() == DialogResult.OK)
            {
                savedfile = loadfile.FileName;
                // Stores the chosen folder as the shared save path, so a later upload without a
                // saved file writes its generated file there too.
                globalclass.savepath = getfpath2(savedfile);
                // The host's saveconfig runs before the .cfg is written, and is not undone if
                // writing fails.
                m_parent.saveconfig();
                if (trymakefile(savedfile))
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Only a successful write counts as saved; a failed one leaves summState
                    // unchanged.
                    summState = SummaryState.saved;
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            loadfile.Dispose();

        }
        public static string getfilename()
        {
            DateTime dt = DateTime.Now;
            // Two digits each for day, month, year, hour and minute, so saves within the same
            // minute propose the same name.
            string s = dt.ToString("ddMMyy_HHmm");
            return "config" + s + ".cfg";
        }
        #endregion

        private void nextoff_Click(object sender, EventArgs e)
        {
            // Only the fail state asks; saved and sent both go straight to finishing, and Cancel
            // keeps the user on this page.
            if (summState == SummaryState.fail)
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else if (summState == SummaryState.sent)
            {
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
            // With no file yet, a timestamped one is written to the save folder just for this
            // upload; on failure savedfile is cleared, so the next click tries a new name.
            if (savedfile == "" || savedfile == null)
            {
                savedfile = globalclass.savepath + @"\" + getfilename();
                if (trymakefile(savedfile) == false)
                {
                    savedfile = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // Firmware and font go first, and the configuration is sent only if that step reports
            // true. Both calls receive the upload label's screen position, the form's position
            // plus the label's offset.
            if (m_parent.sendfirmware(firmwarefile, fontfile, Resources.EmbeddedMeterID, this.Left + label7.Left, this.Top + label7.Top) == true)
            {
                string result = m_parent.sendfiles(savedfile, vars.UseSplashScreen, Resources.EmbeddedMeterID, this.Left + label7.Left, this.Top + label7.Top);
                if (result != "" && result != null)
                    MessageBox.Show(result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // A configuration written only for this upload is deleted after sending, with its
                // splash .bin; a file the user saved is kept.
                if (summState != SummaryState.saved)
                {
                    summState = SummaryState.sent;
                    try
                    {
                        // If this delete throws, savedfile keeps its path and the next upload
                        // sends the same file again.
                        System.IO.File.Delete(savedfile);
                        try
                        {
                            // Replace changes every ".cfg" in the path, so "a.cfg" gives "a.bin";
                            // a failure here is ignored and savedfile is still cleared.
                            System.IO.File.Delete(savedfile.Replace(".cfg", ".bin"));
                        }
                        catch { }
                        savedfile = "";
                    }
                    catch { }
                }
            }
        }
        #region "getcolour"
        /// <summary>
        /// Packs a colour into a 16-bit 5-6-5 value as hex text, taking the top five bits of red,
        /// the top six of green and the top five of blue.
        /// </summary>
        public static string getcolour(Color sec1, bool fore)
        {
            string currtext, response;
            string sc1, sc2, sc3;
            int rc1, rc2, rc3;
            if (fore == true)
            {
                rc1 = sec1.R;
                rc2 = sec1.G;
                rc3 = sec1.B;
            }
            else
            {
                rc1 = sec1.R;
                rc2 = sec1.G;
                rc3 = sec1.B;
            }

            sc1 = rc1.ToString("X");
            if (sc1.Length < 2)
            {
                sc1 = "0" + sc1;
            }

            sc2 = rc2.ToString("X");
            if (sc2.Length < 2)
            {
                sc2 = "0" + sc2;
            }

            sc3 = rc3.ToString("X");
            if (sc3.Length < 2)
            {
                sc3 = "0" + sc3;
            }

            // Convert.ToString with base 2 drops leading zeros, so each channel is padded to eight
            // bits before its top bits are cut; otherwise a dark channel such as 5 would give the
            // bits of 101 instead of 00000.
            String cCol1 = Convert.ToString(Convert.ToInt32(sc1.ToString(), 16), 2);

            if (cCol1.Length < 8)
            {
                do
                {
                    cCol1 = "0" + cCol1;
                } while (!(cCol1.Length >= 8));
            }

            string cCol3 = Convert.ToString(Convert.ToInt32(sc3.ToString(), 16), 2);

            if (cCol3.Length < 8)
            {
                do
                {
                    cCol3 = "0" + cCol3;
                } while (!(cCol3.Length >= 8));
            }

            String cCol2 = Convert.ToString(Convert.ToInt32(sc2.ToString(), 16), 2);


            if (cCol2.Length < 8)
            {
                do
                {
                    cCol2 = "0" + cCol2;
                } while (!(cCol2.Length >= 8));
            }

            cCol1 = cCol1.Substring(0, 5);
            cCol2 = cCol2.Substring(0, 6);
            cCol3 = cCol3.Substring(0, 5);
            // For example, colour (255,128,0) gives 11111, 100000 and 00000, joined as
            // 1111110000000000, which is "fc00" in hex.
            currtext = cCol1 + cCol2 + cCol3;
            // Convert.ToString with base 16 gives lowercase digits without leading zeros, so
            // (0,0,255) gives "1f" and is padded below to "001f".
            response = Convert.ToString(Convert.ToInt32(currtext, 2), 16);
            if (response.Length < 4)
            {
                if (response == "FFF")
                    response = "FFFF";
                else if (response == "0")
                    response = "0000";
                else
                {
                    do
                    {
                        response = "0" + response;
                    } while (!(response.Length >= 4));
                }
            }
            return response;
        }
        #endregion

        private void summary_Shown(object sender, EventArgs e)
        {
            if (m_parent.ff != null)
            {
                // Releases the host's frozen display once this page is on screen, if the host has
                // one.
                m_parent.ff.Unfreeze(unfreeze: true);
            }
            Cursor = Cursors.Default;
            // Clears the action flag again in case it was set after showmeter ran.
            globalclass.actionFlag = Actions.none;
        }
    }
}
