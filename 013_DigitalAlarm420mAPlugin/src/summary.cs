/*
 * Shows the last page of a configuration wizard: a summary of the meter settings held in vars, a
 * small preview of the display colours and alarm icons, and buttons to save the configuration to a
 * .cfg file, upload it to a meter, go back or finish. Load takes the MDI parent as the wizard
 * host, then showmeter fills the summary labels. The save and upload handlers write the file
 * through vars.makefile and hand it to the parent's sendfirmware and sendfiles. The static
 * savedfile and summState carry the saved path, and whether the work was saved or sent, from one
 * visit to the next. globalclass.actionFlag decides whether they survive: only the value 2 keeps
 * them.
 */
namespace DigitalAlarm420mAPlugin
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Drawing;
    using System.Windows.Forms;
    using Panel_Pilot_Framework;
    using PanelPilot;
    using System.Globalization;
    using DigitalAlarm420mAPlugin.Properties;
    using DigitalbgAlarm420mAPlugin;

    public class summary : Form
    {
        /// <summary>
        /// Host wizard window, taken from MdiParent in summary_Load; it stays null until the form
        /// loads, so the click handlers rely on Load having run.
        /// </summary>
        private Outerwin m_parent;
        /// <summary>
        /// Firmware and font file names for the upload; showmeter builds both from the same
        /// resource base name, one ending in .hex and one in .bin.
        /// </summary>
        private string firmwarefile = "";
        private string fontfile = "";
        /// <summary>
        /// Splash-time captions filled in summary_Load. vars.SplashTime indexes this array, so it
        /// must lie in 0–4: 0 shows "1 Second" and 4 shows "5 Seconds".
        /// </summary>
        private string[] times = new string[5];
        /// <summary>
        /// Path of the last written .cfg file. It is static, so it outlives the form and is kept
        /// across visits when actionFlag is 2. Empty means no file yet, which makes save propose a
        /// timestamped name and makes upload create a file itself.
        /// </summary>
        private static string savedfile = "";
        private IContainer components = null;
        private PictureBox backbuton;
        private PictureBox nexton;
        private Panel panel1;
        private Timer timer1;
        private Panel preview;
        private Label d_maintext;
        private Label d_title;
        private Label d_subtext;
        private PictureBox HiBlue1;
        private PictureBox HiBlueDis1;
        private PictureBox HiGreen1;
        private PictureBox HiGreenDis1;
        private PictureBox HiGrey1;
        private PictureBox HiGreyDis1;
        private PictureBox HiRed1;
        private PictureBox HiRedDis1;
        private PictureBox LoBlue1;
        private PictureBox LoBlueDis1;
        private PictureBox LoGreen1;
        private PictureBox LoGreenDis1;
        private PictureBox LoGrey1;
        private PictureBox LoRedDis1;
        private PictureBox LoGreyDis1;
        private PictureBox LoRed1;
        private Panel Alarms;
        private Label label1;
        private PictureBox pictureBox1;
        private Label label6;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label7;
        private PictureBox nextoff;
        private PictureBox backbutoff;
        private Label metertype;
        private Label splashon;
        private Label scalesumm;
        private PictureBox save_on;
        private PictureBox program_on;
        private PictureBox save_off;
        private PictureBox program_off;
        /// <summary>
        /// Static record of what happened to the configuration: fail until a save or upload
        /// succeeds, saved after a successful save, and sent after an upload of an unsaved file.
        /// nextoff_Click warns only on fail, and program_off_Click keeps the file only when it is
        /// saved.
        /// </summary>
        private static SummaryState summState;
        private Label label9;
        private Label alarmsumm;
        private Label alarmsumm2;

        public summary()
        {
            InitializeComponent();

            //meter name

            metertype.Text = Resources.MeterName;

            // background pic is separate
            // dont want to think of a form as a big picture box!
            this.BackgroundImage = new Bitmap(Resources.plainbg);


        }
        private void summary_Load(object sender, EventArgs e)
        {

            m_parent = (Outerwin)MdiParent;

            // splash options
            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";


             // This check must run before showmeter, which sets actionFlag to 0. Any value other
             // than 2 drops the remembered file, so the next save starts from savepath with a
             // fresh name.
             if (globalclass.actionFlag!=2)
              {  savedfile="" ;}
            
            showmeter();
            
        }
        /// <summary>
        /// Each button is a pair of pictures in the same spot, with the off picture in front in
        /// z-order. Hiding it on mouse enter reveals the highlighted on picture, and leaving the on
        /// picture shows the off one again.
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

        /// <summary>
        /// Shows one icon for the given end of the scale from its code: 1 shows the Red1 picture, 2
        /// the Green1, 3 the Blue1 and 4 the Grey1. Any other code leaves that end without an icon.
        /// It only ever sets icons visible, so drawAlarms hides the panel first.
        /// </summary>
        private void drawAlarm(AlarmLocation location)
        {
            int almcol = -1;
            if (location == AlarmLocation.Low)
            {
                almcol = vars.AlmLoIcon;
                switch (almcol)
                {
                    case 1: LoRed1.Visible = true; break;
                    case 2: LoGreen1.Visible = true; break;
                    case 3: LoBlue1.Visible = true; break;
                    case 4: LoGrey1.Visible = true; break;
                    default: break;
                }
            }
            else if (location == AlarmLocation.High)
            {
                almcol = vars.AlmHiIcon;
                switch (almcol)
                {
                    case 1: HiRed1.Visible = true; break;
                    case 2: HiGreen1.Visible = true; break;
                    case 3: HiBlue1.Visible = true; break;
                    case 4: HiGrey1.Visible = true; break;
                    default: break;
                }
            }
        }

        private void drawAlarms()
        {
            // Hiding every child of Alarms first, the Dis pictures included, leaves at most one
            // visible icon per end even when this runs again.
            clearChangableAlarms();
            drawAlarm(AlarmLocation.High);
            drawAlarm(AlarmLocation.Low);
        }

        private void clearChangableAlarms()
        {
                foreach (Control c in Alarms.Controls)
                    c.Visible = false;
        }
        /// <summary>
        /// Fills the splash, scaling and alarm text from vars and colours the preview, then settles
        /// summState and clears actionFlag.
        /// </summary>
        public void showmeter()
        {
            if (vars.UseSplashScreen)
            {
                splashon.Text = "Yes - " + times[vars.SplashTime];
            }
            else
            {
                splashon.Text = "No";
            }

            drawAlarms();
 

            firmwarefile = Resources.FileName_FirmwareFont + ".hex";
            fontfile = Resources.FileName_FirmwareFont + ".bin";
     

            //********************************** main part
            // font colours
            d_maintext.ForeColor = vars.DigOutCol;
            d_maintext.BackColor = vars.BackgroundCol;

            d_title.ForeColor = vars.Lab1Col;
            d_subtext.ForeColor = vars.Lab2Col;

            d_subtext.BackColor = vars.BackgroundCol;

             preview.BackColor = vars.BackgroundCol;

            // font text
            d_subtext.Text = vars.Lab2Txt.ToString();
            d_title.Text = vars.Lab1Txt.ToString();


            //******************************** background Image


            //****************** background image of bar not required

            preview.BackgroundImage = null;

            //************************* visiability

            d_maintext.Visible = true;
            d_subtext.Visible = true;
            d_title.Visible = true;

            // The Analogue branch shows each calibration value as a percent deflection of (value −
            // 1) × 5. A MinCalVal of 1 gives 0% and a MaxCalVal of 21 gives 100%, each followed by
            // the value to two decimals and the input unit.
            if (Resources.MeterType == "Analogue")
            {
                
                short replace1 = Convert.ToInt16(((Convert.ToInt16(vars.MinCalVal) - 1) * 5));
                short replace2 = Convert.ToInt16(((Convert.ToInt16(vars.MaxCalVal) - 1) * 5));
                scalesumm.Text = replace1.ToString() + "% deflection @ " + Convert.ToDouble(vars.MinCalVal).ToString("0.00") + Resources.InputUnitsFull + Environment.NewLine + replace2.ToString() + "% deflection @ " + Convert.ToDouble(vars.MaxCalVal).ToString("0.00") + Resources.InputUnitsFull;
            }
            else
            {
                // Other meter types list the max reading first, paired with Max_Input times ten,
                // then the min reading paired with Min_Input times ten. A Max_Input of 2 prints as
                // 20.00 followed by the unit.
                scalesumm.Text = vars.MaxCalVal + " @ " + (Convert.ToDouble(vars.Max_Input) * 10).ToString("0.00") + Resources.InputUnitsFull + Environment.NewLine + vars.MinCalVal + " @ " + (Convert.ToDouble(vars.Min_Input) * 10).ToString("0.00") + Resources.InputUnitsFull;
            }



            // A negative set point marks an alarm as off. Hold text is added only when its flag is
            // exactly 1. When the high alarm is off, the low line still starts with a line break.
            if (Convert.ToDouble(vars.AlmHiOn) >= 0)
            {
                alarmsumm.Text = "High @ " + Convert.ToDouble(vars.AlmHiOn).ToString("0.00");
                if (vars.AlmHiHold == 1)
                {
                    alarmsumm2.Text = "High Alarm Hold Enabled";
                }
            }
            if (Convert.ToDouble(vars.AlmLoOn) >= 0)
            {
                alarmsumm.Text += "\r\nLow @ " + Convert.ToDouble(vars.AlmLoOn).ToString("0.00");
                if (vars.AlmLoHold == 1)
                {
                    alarmsumm2.Text += Environment.NewLine + "Low Alarm Hold Enabled";
                }
            }

            // With neither alarm on, the text is still empty, so it is replaced by a fixed
            // message.
            if (alarmsumm.Text == "" || alarmsumm.Text == null)
            {
                alarmsumm.Text = "No alarms set";
            }



            // actionFlag 2 keeps summState from the earlier visit; any other value marks the work
            // as neither saved nor sent. The flag is then cleared, so the next visit resets unless
            // something sets it to 2 again.
            if (globalclass.actionFlag!=2)
              {  summState = SummaryState.fail;
           } 
          globalclass.actionFlag=0;
            
            // One-shot timer: timer1_Tick fires after 500 ms and only switches the timer off.
            timer1.Interval=500;
            timer1.Enabled=true;

        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled=false;
        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            m_parent.showPrevForm();  
        }

        /// <summary>
        /// Returns the first character of the current culture's decimal separator, for example ','
        /// under cultures that write decimals with a comma.
        /// </summary>
        public static char DecimalSeparator()
        {

          return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
         }
        //*******************
        public static string getfpath2(string strin)
        {
            // Returns the text before the last backslash or forward slash, so C:\cfg\a.cfg gives
            // C:\cfg. The scan starts at index 1, so a separator in the first place is ignored. A
            // path with no later separator gives an empty string, as does null or empty input.
            if (strin == "" || strin == null)
            {
                return "";
            }

            string charr = "";
            string toreturn = "";

            for (short i = 1; i < strin.Length; i++)
            {
                charr = strin.Substring(i, 1);
                if (charr == "\\" || charr == "/") //back slash, or the slash of the file dialog's path under Mono
                {
                    toreturn = strin.Substring(0,i);
                }
                
            }

            return toreturn;


        }



        /// <summary>
        /// Save handler shared by label5 and both save pictures. The dialog opens in the folder of
        /// the last saved file if there is one, and otherwise in globalclass.savepath. It proposes
        /// that file's name or a fresh timestamped one.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            SaveFileDialog saver = new SaveFileDialog();
            if (savedfile == "") { saver.InitialDirectory = globalclass.savepath;}
            else
            {
                saver.InitialDirectory = BM_Functions.getFilepath(savedfile);
            }
            

            
            saver.Filter = "CFG Files (*.CFG)|*.cfg";
            saver.FilterIndex = 1;



            if (savedfile == "") { saver.FileName = getfilename(); }
            else { saver.FileName = BM_Functions.getFilename(savedfile); }


            // Puts the process's current directory back after the dialog closes, so browsing in
            // the dialog does not move relative paths used elsewhere.
            saver.RestoreDirectory = true;


            if (saver.ShowDialog() == DialogResult.OK)
            {
             
                // savedfile and savepath are updated before the file is written, so a failed write
                // still leaves them pointing at the chosen file and folder.
                savedfile = saver.FileName ;
                globalclass.savepath = getfpath2(savedfile);
                m_parent.saveconfig();



                bool saved;
                // Any exception from makefile counts as a failed save. summState changes only on
                // success, so after a failure the finish warning still appears.
                try { saved = vars.makefile(savedfile); }
                catch { saved = false; }
                if (saved)
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    summState = SummaryState.saved;
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }




            }
            
            saver.Dispose(); //Dispose of the dialog.
        }

        /// <summary>
        /// Builds a name from "config", the local day, month, two-digit year, an underscore, hour
        /// and minute, and ".cfg". Two calls in the same minute return the same name.
        /// </summary>
        public static string getfilename()
        {
            DateTime time = DateTime.Now;
            string datestring = time.ToString("ddMMyy_HHmm");
            return "config" + datestring + ".cfg";
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // Only the fail state asks for confirmation, and Cancel stays on this page; saved and
            // sent go straight to the parent's finishprocess.
            if (summState == SummaryState.fail)
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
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

        /// <summary>
        /// Upload handler shared by label7 and both program pictures. With no saved file it first
        /// writes one under savepath with a timestamped name. If that write fails, the name is
        /// cleared and nothing is sent.
        /// </summary>
        private void program_off_Click(object sender, EventArgs e)
        {
            if (savedfile == "")
            {
                savedfile = globalclass.savepath + "\\" + getfilename();
                if (!vars.makefile(savedfile))
                {
                    savedfile = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The configuration is sent only after sendfirmware returns true. The screen point
            // passed to both calls is label7's position offset by the form's position. If sending
            // the firmware fails, savedfile still names the file just made, so the next click
            // reuses it instead of writing a new one.
            if (m_parent.sendfirmware(firmwarefile, fontfile, Resources.EmbeddedMeterID, this.Left + label7.Left, this.Top + label7.Top))
            {//*************************** send the file
                string progmessage = m_parent.sendfiles(savedfile, vars.UseSplashScreen, Resources.EmbeddedMeterID, this.Left + label7.Left, this.Top + label7.Top);
                if (progmessage != "" && progmessage != null)
                {
                    MessageBox.Show(progmessage, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // A file the user never saved was made only for this upload: it and its splash
                // .bin are deleted, and the name is cleared so the next upload writes it again.
                if (summState != SummaryState.saved)
                {
                    summState = SummaryState.sent;
                    //delete config files after sending.
                    try
                    {
                        File.Delete(savedfile);

                        // A failure to delete the .bin is ignored on its own, so savedfile is
                        // still cleared; only a failure to delete the .cfg leaves savedfile set.
                        try
                        {
                            File.Delete(savedfile.Replace(".cfg", ".bin"));
                        }
                        catch
                        { }

                        savedfile = "";
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Packs a colour into a 16-bit 5-6-5 value written in hex. Each channel becomes 8 binary
        /// digits, and the top 5 of red, the top 6 of green and the top 5 of blue are joined in
        /// that order and read back as one number. Pure blue (0,0,255) gives 0000000000011111,
        /// printed as 1f and padded to 001f; pure red gives f800. Digits come out lowercase.
        /// </summary>
        public static string getcolour(System.Drawing.Color sec1, bool fore)
         {

            int red; int green; int blue;

            if (fore)
            {
                red = sec1.R;
                green = sec1.G;
                blue = sec1.B;
            }

            else
            {
                red = sec1.R;
                green = sec1.G;
                blue = sec1.B;
            }
            
            string redhex = red.ToString("X");
            if (redhex.Length < 2) { redhex = "0" + redhex; }

            string greenhex = green.ToString("X");
            if (greenhex.Length < 2) { greenhex = "0" + greenhex; }

            string bluehex = blue.ToString("X");
            if (bluehex.Length < 2) { bluehex = "0" + bluehex; }

            string i2a = System.Convert.ToString(System.Convert.ToInt32(redhex.ToString(), 16), 2);
            if (i2a.Length < 8) { do { i2a = "0" + i2a; } while (i2a.Length < 8); }

            string i2b = System.Convert.ToString(System.Convert.ToInt32(bluehex.ToString(), 16), 2);
            if (i2b.Length < 8) { do { i2b = "0" + i2b; } while (i2b.Length < 8); }

            string i2c = System.Convert.ToString(System.Convert.ToInt32(greenhex.ToString(), 16), 2);
            if (i2c.Length < 8) { do { i2c = "0" + i2c; } while (i2c.Length < 8); }

             // Taking the leading digits keeps the high bits: a red of 200, which is 11001000,
             // keeps 11001.
             i2a = i2a.Substring(0, 5);
              i2c = i2c.Substring(0, 6);
              i2b = i2b.Substring(0, 5);

              string out1 = i2a + i2c + i2b;

              string out2 = System.Convert.ToString(System.Convert.ToInt32(out1, 2), 16);

              // Short results are left-padded with zeros to four hex digits, so a result of 0
              // becomes 0000.
              if (out2.Length < 4) { if (out2 == "FFF") { out2 = "FFFF"; } else if (out2 == "0") { out2 = "0000"; } else { do { out2 = "0" + out2; } while (out2.Length < 4); } }

              return out2;

        }

        /// <summary>
        /// Once the form is on screen, this calls Unfreeze(true) on the parent's ff when it is not
        /// null, restores the normal cursor and clears actionFlag again.
        /// </summary>
        private void summary_Shown(object sender, EventArgs e)
        {
            if (m_parent.ff != null)
            {
                m_parent.ff.Unfreeze(true);


            }
            Cursor = System.Windows.Forms.Cursors.Default;


            globalclass.actionFlag = 0;
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All Hi icons share the point (9,9) and all Lo icons the point (9,78)
        /// inside Alarms, so drawAlarm must show at most one of each. Each off button picture is
        /// added before its on twin, which puts it in front so the hover handlers can swap them by
        /// hiding it. label5 and label7 reuse the save and upload click and hover handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summary));
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.preview = new System.Windows.Forms.Panel();
            this.d_title = new System.Windows.Forms.Label();
            this.d_maintext = new System.Windows.Forms.Label();
            this.d_subtext = new System.Windows.Forms.Label();
            this.Alarms = new System.Windows.Forms.Panel();
            this.HiBlue1 = new System.Windows.Forms.PictureBox();
            this.HiBlueDis1 = new System.Windows.Forms.PictureBox();
            this.HiGreen1 = new System.Windows.Forms.PictureBox();
            this.HiGreenDis1 = new System.Windows.Forms.PictureBox();
            this.HiGrey1 = new System.Windows.Forms.PictureBox();
            this.HiGreyDis1 = new System.Windows.Forms.PictureBox();
            this.HiRed1 = new System.Windows.Forms.PictureBox();
            this.HiRedDis1 = new System.Windows.Forms.PictureBox();
            this.LoBlue1 = new System.Windows.Forms.PictureBox();
            this.LoBlueDis1 = new System.Windows.Forms.PictureBox();
            this.LoGreen1 = new System.Windows.Forms.PictureBox();
            this.LoGreenDis1 = new System.Windows.Forms.PictureBox();
            this.LoGrey1 = new System.Windows.Forms.PictureBox();
            this.LoGreyDis1 = new System.Windows.Forms.PictureBox();
            this.LoRedDis1 = new System.Windows.Forms.PictureBox();
            this.LoRed1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.metertype = new System.Windows.Forms.Label();
            this.splashon = new System.Windows.Forms.Label();
            this.scalesumm = new System.Windows.Forms.Label();
            this.save_on = new System.Windows.Forms.PictureBox();
            this.program_on = new System.Windows.Forms.PictureBox();
            this.save_off = new System.Windows.Forms.PictureBox();
            this.program_off = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.alarmsumm = new System.Windows.Forms.Label();
            this.alarmsumm2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.preview.SuspendLayout();
            this.Alarms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlueDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreenDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGrey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreyDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRedDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlueDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreenDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGrey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreyDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRedDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).BeginInit();
            this.SuspendLayout();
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
            this.preview.Controls.Add(this.d_title);
            this.preview.Controls.Add(this.d_maintext);
            this.preview.Controls.Add(this.d_subtext);
            this.preview.Controls.Add(this.Alarms);
            this.preview.Location = new System.Drawing.Point(6, 5);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(132, 98);
            this.preview.TabIndex = 51;
            // 
            // d_title
            // 
            this.d_title.BackColor = System.Drawing.Color.Transparent;
            this.d_title.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d_title.Location = new System.Drawing.Point(22, 13);
            this.d_title.Name = "d_title";
            this.d_title.Size = new System.Drawing.Size(104, 20);
            this.d_title.TabIndex = 55;
            this.d_title.Text = "TITLE";
            this.d_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.d_title.Visible = false;
            // 
            // d_maintext
            // 
            this.d_maintext.BackColor = System.Drawing.Color.Transparent;
            this.d_maintext.Font = new System.Drawing.Font("Franklin Gothic Medium", 24F, System.Drawing.FontStyle.Bold);
            this.d_maintext.Location = new System.Drawing.Point(12, 30);
            this.d_maintext.MaximumSize = new System.Drawing.Size(120, 37);
            this.d_maintext.MinimumSize = new System.Drawing.Size(120, 37);
            this.d_maintext.Name = "d_maintext";
            this.d_maintext.Size = new System.Drawing.Size(120, 37);
            this.d_maintext.TabIndex = 51;
            this.d_maintext.Text = "-399.9";
            this.d_maintext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.d_maintext.Visible = false;
            // 
            // d_subtext
            // 
            this.d_subtext.BackColor = System.Drawing.Color.Transparent;
            this.d_subtext.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d_subtext.Location = new System.Drawing.Point(19, 64);
            this.d_subtext.Name = "d_subtext";
            this.d_subtext.Size = new System.Drawing.Size(107, 20);
            this.d_subtext.TabIndex = 75;
            this.d_subtext.Text = "TITLE";
            this.d_subtext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.d_subtext.Visible = false;
            // 
            // Alarms
            // 
            this.Alarms.BackColor = System.Drawing.Color.Transparent;
            this.Alarms.Controls.Add(this.HiBlue1);
            this.Alarms.Controls.Add(this.HiBlueDis1);
            this.Alarms.Controls.Add(this.HiGreen1);
            this.Alarms.Controls.Add(this.HiGreenDis1);
            this.Alarms.Controls.Add(this.HiGrey1);
            this.Alarms.Controls.Add(this.HiGreyDis1);
            this.Alarms.Controls.Add(this.HiRed1);
            this.Alarms.Controls.Add(this.HiRedDis1);
            this.Alarms.Controls.Add(this.LoBlue1);
            this.Alarms.Controls.Add(this.LoBlueDis1);
            this.Alarms.Controls.Add(this.LoGreen1);
            this.Alarms.Controls.Add(this.LoGreenDis1);
            this.Alarms.Controls.Add(this.LoGrey1);
            this.Alarms.Controls.Add(this.LoGreyDis1);
            this.Alarms.Controls.Add(this.LoRedDis1);
            this.Alarms.Controls.Add(this.LoRed1);
            this.Alarms.Dock = System.Windows.Forms.DockStyle.Top;
            this.Alarms.Location = new System.Drawing.Point(0, 0);
            this.Alarms.Name = "Alarms";
            this.Alarms.Size = new System.Drawing.Size(132, 98);
            this.Alarms.TabIndex = 66;
            // 
            // HiBlue1
            // 
            this.HiBlue1.BackColor = System.Drawing.Color.Transparent;
            this.HiBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiBlue1.Image = ((System.Drawing.Image)(resources.GetObject("HiBlue1.Image")));
            this.HiBlue1.Location = new System.Drawing.Point(9, 9);
            this.HiBlue1.Name = "HiBlue1";
            this.HiBlue1.Size = new System.Drawing.Size(11, 11);
            this.HiBlue1.TabIndex = 207;
            this.HiBlue1.TabStop = false;
            this.HiBlue1.Visible = false;
            // 
            // HiBlueDis1
            // 
            this.HiBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiBlueDis1.Image")));
            this.HiBlueDis1.Location = new System.Drawing.Point(9, 9);
            this.HiBlueDis1.Name = "HiBlueDis1";
            this.HiBlueDis1.Size = new System.Drawing.Size(11, 11);
            this.HiBlueDis1.TabIndex = 209;
            this.HiBlueDis1.TabStop = false;
            this.HiBlueDis1.Visible = false;
            // 
            // HiGreen1
            // 
            this.HiGreen1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreen1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreen1.Image")));
            this.HiGreen1.Location = new System.Drawing.Point(9, 9);
            this.HiGreen1.Name = "HiGreen1";
            this.HiGreen1.Size = new System.Drawing.Size(11, 11);
            this.HiGreen1.TabIndex = 208;
            this.HiGreen1.TabStop = false;
            this.HiGreen1.Visible = false;
            // 
            // HiGreenDis1
            // 
            this.HiGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreenDis1.Image")));
            this.HiGreenDis1.Location = new System.Drawing.Point(9, 9);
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
            this.HiGrey1.Location = new System.Drawing.Point(9, 9);
            this.HiGrey1.Name = "HiGrey1";
            this.HiGrey1.Size = new System.Drawing.Size(11, 11);
            this.HiGrey1.TabIndex = 206;
            this.HiGrey1.TabStop = false;
            this.HiGrey1.Visible = false;
            // 
            // HiGreyDis1
            // 
            this.HiGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreyDis1.Image")));
            this.HiGreyDis1.Location = new System.Drawing.Point(9, 9);
            this.HiGreyDis1.Name = "HiGreyDis1";
            this.HiGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.HiGreyDis1.TabIndex = 212;
            this.HiGreyDis1.TabStop = false;
            this.HiGreyDis1.Visible = false;
            // 
            // HiRed1
            // 
            this.HiRed1.BackColor = System.Drawing.Color.Transparent;
            this.HiRed1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiRed1.Image = ((System.Drawing.Image)(resources.GetObject("HiRed1.Image")));
            this.HiRed1.Location = new System.Drawing.Point(9, 9);
            this.HiRed1.Name = "HiRed1";
            this.HiRed1.Size = new System.Drawing.Size(11, 11);
            this.HiRed1.TabIndex = 205;
            this.HiRed1.TabStop = false;
            this.HiRed1.Visible = false;
            // 
            // HiRedDis1
            // 
            this.HiRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiRedDis1.Image")));
            this.HiRedDis1.Location = new System.Drawing.Point(9, 9);
            this.HiRedDis1.Name = "HiRedDis1";
            this.HiRedDis1.Size = new System.Drawing.Size(11, 11);
            this.HiRedDis1.TabIndex = 211;
            this.HiRedDis1.TabStop = false;
            this.HiRedDis1.Visible = false;
            // 
            // LoBlue1
            // 
            this.LoBlue1.BackColor = System.Drawing.Color.Transparent;
            this.LoBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoBlue1.Image = ((System.Drawing.Image)(resources.GetObject("LoBlue1.Image")));
            this.LoBlue1.Location = new System.Drawing.Point(9, 78);
            this.LoBlue1.Name = "LoBlue1";
            this.LoBlue1.Size = new System.Drawing.Size(11, 11);
            this.LoBlue1.TabIndex = 199;
            this.LoBlue1.TabStop = false;
            this.LoBlue1.Visible = false;
            // 
            // LoBlueDis1
            // 
            this.LoBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoBlueDis1.Image")));
            this.LoBlueDis1.Location = new System.Drawing.Point(9, 78);
            this.LoBlueDis1.Name = "LoBlueDis1";
            this.LoBlueDis1.Size = new System.Drawing.Size(11, 11);
            this.LoBlueDis1.TabIndex = 201;
            this.LoBlueDis1.TabStop = false;
            this.LoBlueDis1.Visible = false;
            // 
            // LoGreen1
            // 
            this.LoGreen1.BackColor = System.Drawing.Color.Transparent;
            this.LoGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGreen1.Image = ((System.Drawing.Image)(resources.GetObject("LoGreen1.Image")));
            this.LoGreen1.Location = new System.Drawing.Point(9, 78);
            this.LoGreen1.Name = "LoGreen1";
            this.LoGreen1.Size = new System.Drawing.Size(11, 11);
            this.LoGreen1.TabIndex = 200;
            this.LoGreen1.TabStop = false;
            this.LoGreen1.Visible = false;
            // 
            // LoGreenDis1
            // 
            this.LoGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoGreenDis1.Image")));
            this.LoGreenDis1.Location = new System.Drawing.Point(9, 78);
            this.LoGreenDis1.Name = "LoGreenDis1";
            this.LoGreenDis1.Size = new System.Drawing.Size(11, 11);
            this.LoGreenDis1.TabIndex = 202;
            this.LoGreenDis1.TabStop = false;
            this.LoGreenDis1.Visible = false;
            // 
            // LoGrey1
            // 
            this.LoGrey1.BackColor = System.Drawing.Color.Transparent;
            this.LoGrey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGrey1.Image = ((System.Drawing.Image)(resources.GetObject("LoGrey1.Image")));
            this.LoGrey1.Location = new System.Drawing.Point(9, 78);
            this.LoGrey1.Name = "LoGrey1";
            this.LoGrey1.Size = new System.Drawing.Size(11, 11);
            this.LoGrey1.TabIndex = 198;
            this.LoGrey1.TabStop = false;
            this.LoGrey1.Visible = false;
            // 
            // LoGreyDis1
            // 
            this.LoGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoGreyDis1.Image")));
            this.LoGreyDis1.Location = new System.Drawing.Point(9, 78);
            this.LoGreyDis1.Name = "LoGreyDis1";
            this.LoGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.LoGreyDis1.TabIndex = 204;
            this.LoGreyDis1.TabStop = false;
            this.LoGreyDis1.Visible = false;
            // 
            // LoRedDis1
            // 
            this.LoRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoRedDis1.Image")));
            this.LoRedDis1.Location = new System.Drawing.Point(9, 78);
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
            this.LoRed1.Location = new System.Drawing.Point(9, 78);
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
            // metertype
            // 
            this.metertype.BackColor = System.Drawing.Color.Transparent;
            this.metertype.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metertype.Location = new System.Drawing.Point(118, 82);
            this.metertype.Name = "metertype";
            this.metertype.Size = new System.Drawing.Size(310, 15);
            this.metertype.TabIndex = 46;
            this.metertype.Text = "4-20mA Digital Meter with Alarms";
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
            this.scalesumm.Size = new System.Drawing.Size(310, 33);
            this.scalesumm.TabIndex = 48;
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
            // alarmsumm
            // 
            this.alarmsumm.BackColor = System.Drawing.Color.Transparent;
            this.alarmsumm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmsumm.Location = new System.Drawing.Point(118, 175);
            this.alarmsumm.Name = "alarmsumm";
            this.alarmsumm.Size = new System.Drawing.Size(310, 32);
            this.alarmsumm.TabIndex = 63;
            // 
            // alarmsumm2
            // 
            this.alarmsumm2.BackColor = System.Drawing.Color.Transparent;
            this.alarmsumm2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmsumm2.Location = new System.Drawing.Point(278, 175);
            this.alarmsumm2.Name = "alarmsumm2";
            this.alarmsumm2.Size = new System.Drawing.Size(153, 32);
            this.alarmsumm2.TabIndex = 64;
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
            this.Controls.Add(this.alarmsumm);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.program_off);
            this.Controls.Add(this.save_off);
            this.Controls.Add(this.program_on);
            this.Controls.Add(this.save_on);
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
            this.Name = "summary";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "summary";
            this.Load += new System.EventHandler(this.summary_Load);
            this.Shown += new System.EventHandler(this.summary_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel1.ResumeLayout(false);
            this.preview.ResumeLayout(false);
            this.Alarms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HiBlue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlueDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreenDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGrey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreyDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRedDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlueDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreenDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGrey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreyDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRedDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
