/*
 * Lets the user choose which of four configured alarms (top or bottom bar, high or low) drive each
 * of two alarm outputs, and previews the choice with coloured icons. The static settings in vars
 * decide which alarms exist: an alarm counts as configured when its On string is non-empty, and
 * that same test is repeated in alarmsExist, SetDisabledAlm, CheckBoxEnableCheck and drawAlarm1.
 * Construction reads the top voltage range and the disabled alarms from vars. Each activation
 * hides icons, enables checkboxes, then fills default selections. The defaults must come after the
 * enabling step because they test each checkbox's Enabled flag. Output 1 defaults favour high
 * alarms and output 2 favours low alarms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Panel_Pilot_Framework;
using DualBarGraphAlarmPlugin.Properties;
using Metrics;
using GdPicture14;
using System.Data.SqlTypes;

namespace DualBarGraphAlarmPlugin
{
    public partial class alarmselect : Form
    {
        /// <summary>
        /// Returns bool of whether the plugin is in use or not
        /// </summary>
        public static bool alarmsExist
        {
            // Static, so callers can ask whether any alarm is configured without building the
            // form. It counts the non-empty On settings and returns true for a count of one or
            // more. For example, with only AlmBotLoOn set the count is 1 and the result is true;
            // with all four null or empty it is 0 and the result is false.
            get 
            {
                int numOfAlarms = 0;
                if (!string.IsNullOrEmpty(vars.AlmTopHiOn))
                {
                    numOfAlarms++;
                }
                if (!string.IsNullOrEmpty(vars.AlmTopLoOn))
                {
                    numOfAlarms++;
                }
                if (!string.IsNullOrEmpty(vars.AlmBotHiOn))
                {
                    numOfAlarms++;
                }
                if (!string.IsNullOrEmpty(vars.AlmBotLoOn))
                {
                    numOfAlarms++;
                }
                return numOfAlarms > 0;
            }
        }
        
        //Private fields
        #region Private Fields
        private Panel_Pilot_Framework.Outerwin _wizard;
        // The decimalplaces of the range. used to determine rounding.
        private int _decimalPlaces = 0;
        //Checks to set defaults once 
        private int doneit = 0;
        //Colors of the areas on the Limit Meters.
        private Color[] b_seccolors = new Color[41];
        //Stores which Alarm Combonation is currently selected
        private int Alm1Mode = 0;
        /// <summary>
        /// Holds the same mode codes as Alm1Mode, but for output 2. CalculateDefaultPins sets 0
        /// when no alarm is available, 1 for a single alarm and 3 for the logical-or pair.
        /// </summary>
        private int Alm2Mode = 0;
        /// <summary>
        /// Holds alarm names ("TopHi", "TopLo", "BotHi", "BotLo") picked for output 1, in the order
        /// they were chosen. When no alarm is available it holds one empty string rather than being
        /// empty, so index 0 always exists after defaults are calculated.
        /// </summary>
        private List<string> Alm1Pins = new List<string>();
        private List<string> Alm2Pins = new List<string>();
        /// <summary>
        /// Static and rebuilt by SetDisabledAlm each time a form is constructed, so every instance
        /// shares the list written by the most recent constructor. It uses the same name strings as
        /// Alm1Pins and Alm2Pins.
        /// </summary>
        private static string[] disabledAlms;
        private Color backcolor;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Returns int of how many checkboxes are currently checked
        /// </summary>
        private int numberOfCheckBoxesChecked1
        {
            // Counts the checked boxes among output 1's four alarm checkboxes, giving a value from
            // 0 to 4. Disabled boxes still count if they are checked.
            get 
            {
                int x = 0;
                if (AlmBotHiCheckBox1.Checked)
                {
                    x++;
                }
                if (AlmBotLoCheckBox1.Checked)
                {
                    x++;
                }
                if (AlmTopHiCheckBox1.Checked)
                {
                    x++;
                }
                if (AlmTopLoCheckBox1.Checked)
                {
                    x++;
                }
                return x;
            }
        }
        /// <summary>
        /// Returns int of how many checkboxes are currently checked
        /// </summary>
        private int numberOfCheckBoxesChecked2
        {
            // Same count as numberOfCheckBoxesChecked1, but for output 2's checkboxes. It ranges
            // from 0 to 4.
            get
            {
                int x = 0;
                if (AlmBotHiCheckBox2.Checked)
                {
                    x++;
                }
                if (AlmBotLoCheckBox2.Checked)
                {
                    x++;
                }
                if (AlmTopHiCheckBox2.Checked)
                {
                    x++;
                }
                if (AlmTopLoCheckBox2.Checked)
                {
                    x++;
                }
                return x;
            }
        }
        /// <summary>
        /// Returns int of max number of outputs that can be accepted by the wiring.  Tied to layout displayed.
        /// </summary>
        private int numberOfAcceptedOutputs1
        {
            // Only the single-output radio button is tested. Either combining choice, and or or,
            // falls through to 2, so this never distinguishes between them.
            get 
            {
                if (radioButtonSingleOutput1.Checked)
                {
                    return 1;
                }
                return 2;
            }
        }
        /// <summary>
        /// Returns int of max number of outputs that can be accepted by the wiring.  Tied to layout displayed.
        /// </summary>
        private int numberOfAcceptedOutputs2
        {
            // Mirrors numberOfAcceptedOutputs1 for output 2's radio buttons. It returns 1 for
            // single output and 2 otherwise.
            get
            {
                if (radioButtonSingleOutput2.Checked)
                {
                    return 1;
                }
                return 2;
            }
        }
        #endregion
        //Controls
        #region Controls
        private PictureBox nexton;
        private PictureBox nextoff;
        private PictureBox backbuton;
        private PictureBox backbutoff;
        private PictureBox cancelon;
        private PictureBox canceloff;
        private Label label1;
        private Timer timer1;
        private Label label3;
        private Panel type_d;
        private PictureBox pictureBox2;
        /// <summary>
        /// Checkboxes ending in 1 feed Alm1Pins and output 1, and those ending in 2 feed output 2.
        /// CheckBoxEnableCheck enables each pair together from one setting.
        /// </summary>
        private CheckBox AlmBotHiCheckBox1;
        private CheckBox AlmBotLoCheckBox1;
        private CheckBox AlmTopHiCheckBox1;
        private CheckBox AlmTopLoCheckBox1;
        private Panel meter1back;
        private Label b2_sec41;
        private Label b2_sec40;
        private Label b2_sec39;
        private Label b2_sec38;
        private Label b2_sec37;
        private Label b2_sec36;
        private Label b2_sec35;
        private Label b2_sec34;
        private Label b2_sec33;
        private Label b2_sec32;
        private Label b2_sec31;
        private Label b2_sec30;
        private Label b2_sec29;
        private Label b2_sec28;
        private Label b2_sec27;
        private Label b2_sec26;
        private Label b2_sec25;
        private Label b2_sec24;
        private Label b2_sec23;
        private Label b2_sec22;
        private Label b2_sec21;
        private Label b2_sec20;
        private Label b2_sec19;
        private Label b2_sec18;
        private Label b2_sec17;
        private Label b2_sec16;
        private Label b2_sec15;
        private Label b2_sec14;
        private Label b2_sec13;
        private Label b2_sec12;
        private Label b2_sec11;
        private Label b2_sec10;
        private Label b2_sec9;
        private Label b2_sec8;
        private Label b2_sec7;
        private Label b2_sec6;
        private Label b2_sec5;
        private Label b2_sec4;
        private Label b2_sec3;
        private Label b2_sec2;
        private Label b2_sec1;
        private Label b1_minlabel;
        private Label b1_midlabel;
        private Label b1_maxlabel;
        private Label b_sec41;
        private Label b1_topscale5;
        private Label b1_topscale1;
        private Label b1_botscale5;
        private Label b1_botscale1;
        private Label b1_minlabel2;
        private Label b1_midlabel2;
        private Label b1_maxlabel2;
        private Label b1_topscale4;
        private Label b1_topscale2;
        private Label b1_topscale3;
        private Label b1_topscale;
        private Label b1_botscale4;
        private Label b1_botscale2;
        private Label b1_botscale3;
        private Label b1_botscale;
        private Label b_sec40;
        private Label b_sec39;
        private Label b_sec38;
        private Label b_sec37;
        private Label b_sec36;
        private Label b_sec35;
        private Label b_sec34;
        private Label b_sec33;
        private Label b_sec32;
        private Label b_sec31;
        private Label b_sec30;
        private Label b_sec29;
        private Label b_sec28;
        private Label b_sec27;
        private Label b_sec26;
        private Label b_sec25;
        private Label b_sec24;
        private Label b_sec23;
        private Label b_sec22;
        private Label b_sec21;
        private Label b_sec20;
        private Label b_sec19;
        private Label b_sec18;
        private Label b_sec17;
        private Label b_sec16;
        private Label b_sec15;
        private Label b_sec14;
        private Label b_sec13;
        private Label b_sec12;
        private Label b_sec11;
        private Label b_sec10;
        private Label b_sec9;
        private Label b_sec8;
        private Label b_sec7;
        private Label b_sec6;
        private Label b_sec5;
        private Label b_sec4;
        private Label b_sec3;
        private Label b_sec2;
        private Label b_sec1;
        private Panel botAlarms1;
        /// <summary>
        /// Each alarm slot has a red, green, blue and grey picture plus a "Dis" partner. drawAlarm1
        /// switches only the non-Dis pictures, while clearChangableAlarms hides every child of the
        /// panel, partners included.
        /// </summary>
        private PictureBox botHiBlue1;
        private PictureBox botHiBlueDis1;
        private PictureBox botHiGreen1;
        private PictureBox botHiGreenDis1;
        private PictureBox botHiGrey1;
        private PictureBox botHiGreyDis1;
        private PictureBox botHiRed1;
        private PictureBox botHiRedDis1;
        private PictureBox botLoBlue1;
        private PictureBox botLoBlueDis1;
        private PictureBox botLoGreen1;
        private PictureBox botLoGreenDis1;
        private PictureBox botLoGrey1;
        private PictureBox botLoGreyDis1;
        private PictureBox botLoRed1;
        private PictureBox botLoRedDis1;
        private Panel topAlarms1;
        private PictureBox topHiBlue1;
        private PictureBox topHiBlueDis1;
        private PictureBox topHiGreen1;
        private PictureBox topHiGreenDis1;
        private PictureBox topHiGrey1;
        private PictureBox topHiGreyDis1;
        private PictureBox topHiRed1;
        private PictureBox topHiRedDis1;
        private PictureBox topLoBlue1;
        private PictureBox topLoBlueDis1;
        private PictureBox topLoGreen1;
        private PictureBox topLoGreenDis1;
        private PictureBox topLoGrey1;
        private PictureBox topLoGreyDis1;
        private PictureBox topLoRed1;
        private PictureBox topLoRedDis1;
        private PictureBox pictureBox5;
        private Label label7;
        private Label label6;
        private Panel panel6;
        private Panel panel5;
        private Panel meter2back;
        private Label b2_maxlabel2;
        private Label b2_midlabel;
        private Label b2_minlabel;
        private Label b2_maxlabel;
        private Label b2_sec2_41;
        private Label b2_sec2_36;
        private Label b2_sec2_40;
        private Label b2_sec2_39;
        private Label b2_sec2_38;
        private Label b2_sec2_37;
        private Label b2_sec2_35;
        private Label b2_sec2_34;
        private Label b2_sec2_33;
        private Label b2_sec2_32;
        private Label b2_sec2_31;
        private Label b2_sec2_30;
        private Label b2_sec2_29;
        private Label b2_sec2_28;
        private Label b2_sec2_27;
        private Label b2_sec2_26;
        private Label b2_sec2_25;
        private Label b2_sec2_24;
        private Label b2_sec2_23;
        private Label b2_sec2_22;
        private Label b2_sec2_21;
        private Label b2_sec2_20;
        private Label b2_sec2_19;
        private Label b2_sec2_18;
        private Label b2_sec2_17;
        private Label b2_sec2_16;
        private Label b2_sec2_15;
        private Label b2_sec2_14;
        private Label b2_sec2_13;
        private Label b2_sec2_12;
        private Label b2_sec2_11;
        private Label b2_sec2_10;
        private Label b2_sec2_9;
        private Label b2_sec2_8;
        private Label b2_sec2_7;
        private Label b2_sec2_6;
        private Label b2_sec2_5;
        private Label b2_sec2_4;
        private Label b2_sec2_3;
        private Label b2_sec2_2;
        private Label b2_sec2_1;
        private Label b2_botscale5;
        private Label b2_botscale4;
        private Label b2_botscale2;
        private Label b2_botscale3;
        private Label b2_botscale1;
        private Label b2_botscale;
        private Label b2_topscale5;
        private Label b_sec2_41;
        private Label b2_minlabel2;
        private Label b2_midlabel2;
        private Label b2_topscale4;
        private Label b2_topscale2;
        private Label b2_topscale3;
        private Label b2_topscale1;
        private Label b2_topscale;
        private Label b_sec2_36;
        private Label b_sec2_40;
        private Label b_sec2_39;
        private Label b_sec2_38;
        private Label b_sec2_37;
        private Label b_sec2_35;
        private Label b_sec2_34;
        private Label b_sec2_33;
        private Label b_sec2_32;
        private Label b_sec2_31;
        private Label b_sec2_30;
        private Label b_sec2_29;
        private Label b_sec2_28;
        private Label b_sec2_27;
        private Label b_sec2_26;
        private Label b_sec2_25;
        private Label b_sec2_24;
        private Label b_sec2_23;
        private Label b_sec2_22;
        private Label b_sec2_21;
        private Label b_sec2_20;
        private Label b_sec2_19;
        private Label b_sec2_18;
        private Label b_sec2_17;
        private Label b_sec2_16;
        private Label b_sec2_15;
        private Label b_sec2_14;
        private Label b_sec2_13;
        private Label b_sec2_12;
        private Label b_sec2_11;
        private Label b_sec2_10;
        private Label b_sec2_9;
        private Label b_sec2_8;
        private Label b_sec2_7;
        private Label b_sec2_6;
        private Label b_sec2_5;
        private Label b_sec2_4;
        private Label b_sec2_3;
        private Label b_sec2_2;
        private Label b_sec2_1;
        private Panel botAlarms2;
        private PictureBox botHiBlue2;
        private PictureBox botHiBlueDis2;
        private PictureBox botHiGreen2;
        private PictureBox botHiGreenDis2;
        private PictureBox botHiGrey2;
        private PictureBox botHiGreyDis2;
        private PictureBox botHiRed2;
        private PictureBox botHiRedDis2;
        private PictureBox botLoBlue2;
        private PictureBox botLoBlueDis2;
        private PictureBox botLoGreen2;
        private PictureBox botLoGreenDis2;
        private PictureBox botLoGrey2;
        private PictureBox botLoGreyDis2;
        private PictureBox botLoRed2;
        private PictureBox botLoRedDis2;
        private Panel topAlarms2;
        private PictureBox topHiBlue2;
        private PictureBox topHiBlueDis2;
        private PictureBox topHiGreen2;
        private PictureBox topHiGreenDis2;
        private PictureBox topHiGrey2;
        private PictureBox topHiGreyDis2;
        private PictureBox topHiRed2;
        private PictureBox topHiRedDis2;
        private PictureBox topLoBlue2;
        private PictureBox topLoBlueDis2;
        private PictureBox topLoGreen2;
        private PictureBox topLoGreenDis2;
        private PictureBox topLoGrey2;
        private PictureBox topLoGreyDis2;
        private PictureBox topLoRed2;
        private PictureBox topLoRedDis2;
        private PictureBox pictureBox6;
        private CheckBox AlmBotHiCheckBox2;
        private CheckBox AlmBotLoCheckBox2;
        private CheckBox AlmTopLoCheckBox2;
        private CheckBox AlmTopHiCheckBox2;
        private Panel SelectionTypePanel2;
        private RadioButton radioButtonLogicalOr2;
        private RadioButton radioButtonLogicalAnd2;
        private RadioButton radioButtonSingleOutput2;
        /// <summary>
        /// Each output has three radio buttons: single output, logical and, and logical or.
        /// CalculateDefaultPins selects single or or, and numberOfAcceptedOutputs1 reads only the
        /// single button.
        /// </summary>
        private Panel SelectionTypePanel1;
        private RadioButton radioButtonLogicalOr1;
        private RadioButton radioButtonLogicalAnd1;
        private RadioButton radioButtonSingleOutput1;
        #endregion
        //Constructor
        #region Constructor
        /// <summary>
        /// Constructor.  Intiliazes the graphical layouts and sets the top and side background colors to requested filtered color.
        /// </summary>
        public alarmselect()
        {
            // InitializeComponent creates the controls, so it must run before panel5 and panel6
            // get their background images below. Initialize reads only vars and touches no
            // controls.
            InitializeComponent();
            Initialize();
            // Wrapping each resource in a new Bitmap gives the form and each panel their own image
            // instance. The form does not share the resource object directly.
            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);
            panel5.BackgroundImage = new Bitmap(Properties.Resources.scaling);
            panel6.BackgroundImage = new Bitmap(Properties.Resources.scaling);
        }
        /// <summary>
        /// Initializer method.
        /// </summary>
        private void Initialize()
        {
            // Both steps only read the static vars settings. They run once per construction and do
            // not run again on later activations.
            SetDP();
            SetDisabledAlm();
        }
        private void SetDisabledAlm()
        {
            // Collects the names of alarms whose On setting is null or empty, in the fixed order
            // TopHi, TopLo, BotHi, BotLo. For example, if only AlmTopLoOn and AlmBotLoOn are
            // empty, disabledAlms becomes ["TopLo", "BotLo"]. With every alarm configured the
            // array is empty, not null.
            List<string> temp = new List<string>();
            if (string.IsNullOrEmpty(vars.AlmTopHiOn))
            {
                temp.Add("TopHi");
            }
            if (string.IsNullOrEmpty(vars.AlmTopLoOn))
            {
                temp.Add("TopLo");
            }
            if (string.IsNullOrEmpty(vars.AlmBotHiOn))
            {
                temp.Add("BotHi");
            }
            if (string.IsNullOrEmpty(vars.AlmBotLoOn))
            {
                temp.Add("BotLo");
            }
            disabledAlms = temp.ToArray();
        }
        /// <summary>
        /// Calculates and stores the decimalplaces of the Ranges.
        /// </summary>
        private void SetDP()
        {
            // sets the decimal places
            if (Textbox.textBoxLengthFinder(vars.TopMaxVolt, vars.TopMinVolt) > 0)
                _decimalPlaces = Textbox.textBoxLengthFinder(vars.TopMaxVolt, vars.TopMinVolt);
            else _decimalPlaces = 0;
        }
        #endregion
        //Interface
        #region Interface
        /// <summary>
        /// When the form is activated, clears the alarm icons, enables the available alarms and sets the default selections.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alarmselect_Activated(object sender, EventArgs e)
        {
            // Runs every time the form is activated, including when it regains focus, so the whole
            // sequence repeats. Icons are hidden first, then the checkboxes are enabled from
            // settings. Enabling must come before CalculateDefaultPins, which chooses defaults by
            // testing Enabled. The per-output checks then run on the defaults just chosen.
            clearChangableAlarms();
            CheckBoxEnableCheck();
            CalculateDefaultPins();
            CheckBoxEnableCheck1();
            CheckBoxEnableCheck2();
        }
        private void CalculateDefaultPins()
        {
            // Output 1 defaults are only computed while no pin is saved. If both high alarms are
            // enabled, they are checked together with the logical-or button and mode 3. Otherwise
            // the first enabled alarm in the order TopHi, BotHi, TopLo, BotLo is taken alone with
            // mode 1. For example, with only BotHi and TopLo enabled, BotHi is chosen as a single
            // output.
            if (string.IsNullOrEmpty(vars.Alm1Pin))
            {
                // Clearing before adding stops names from piling up when Activated fires
                // repeatedly. Checkbox states are not cleared here; the code only sets the chosen
                // ones to checked.
                Alm1Pins.Clear();
                if (AlmTopHiCheckBox1.Enabled && AlmBotHiCheckBox1.Enabled)
                {
                    // The chained assignment sets both high checkboxes and the logical-or button
                    // to true in one statement.
                    AlmTopHiCheckBox1.Checked = AlmBotHiCheckBox1.Checked = radioButtonLogicalOr1.Checked = true;
                    Alm1Mode = 3;
                    Alm1Pins.Add("TopHi");
                    Alm1Pins.Add("BotHi");
                }
                else if (AlmTopHiCheckBox1.Enabled)
                {
                    AlmTopHiCheckBox1.Checked = radioButtonSingleOutput1.Checked = true;
                    Alm1Mode = 1;
                    Alm1Pins.Add("TopHi");
                }
                else if (AlmBotHiCheckBox1.Enabled)
                {
                    AlmBotHiCheckBox1.Checked = radioButtonSingleOutput1.Checked = true;
                    Alm1Mode = 1;
                    Alm1Pins.Add("BotHi");
                }
                else if (AlmTopLoCheckBox1.Enabled)
                {
                    AlmTopLoCheckBox1.Checked = radioButtonSingleOutput1.Checked = true;
                    Alm1Mode = 1;
                    Alm1Pins.Add("TopLo");
                }
                else if (AlmBotLoCheckBox1.Enabled)
                {
                    AlmBotLoCheckBox1.Checked = radioButtonSingleOutput1.Checked = true;
                    Alm1Mode = 1;
                    Alm1Pins.Add("BotLo");
                }
                else
                {
                    // With no alarm enabled, no checkbox or radio button is touched. The list
                    // receives a single empty string so later code can still read Alm1Pins[0].
                    Alm1Mode = 0;
                    Alm1Pins.Add("");
                } 
            } 
            // Output 2 mirrors output 1 but favours low alarms. Both low alarms give the
            // logical-or pair with mode 3. Otherwise the first enabled in the order TopLo, BotLo,
            // TopHi, BotHi is taken alone. For example, with only TopHi enabled, output 2 defaults
            // to TopHi as a single output with mode 1.
            if (string.IsNullOrEmpty(vars.Alm2Pin))
            {
                Alm2Pins.Clear();
                if (AlmTopLoCheckBox2.Enabled && AlmBotLoCheckBox2.Enabled)
                {
                    AlmTopLoCheckBox2.Checked = AlmBotLoCheckBox2.Checked = radioButtonLogicalOr2.Checked = true;
                    Alm2Mode = 3;
                    Alm2Pins.Add("TopLo");
                    Alm2Pins.Add("BotLo");
                }
                else if (AlmTopLoCheckBox2.Enabled)
                {
                    AlmTopLoCheckBox2.Checked = radioButtonSingleOutput2.Checked = true;
                    Alm2Mode = 1;
                    Alm2Pins.Add("TopLo");
                }
                else if (AlmBotLoCheckBox2.Enabled)
                {
                    AlmBotLoCheckBox2.Checked = radioButtonSingleOutput2.Checked = true;
                    Alm2Mode = 1;
                    Alm2Pins.Add("BotLo");
                }
                else if (AlmTopHiCheckBox2.Enabled)
                {
                    AlmTopHiCheckBox2.Checked = radioButtonSingleOutput2.Checked = true;
                    Alm2Mode = 1;
                    Alm2Pins.Add("TopHi");
                }
                else if (AlmBotHiCheckBox2.Enabled)
                {
                    AlmBotHiCheckBox2.Checked = radioButtonSingleOutput2.Checked = true;
                    Alm2Mode = 1;
                    Alm2Pins.Add("BotHi");
                }
                else
                {
                    // With no alarm enabled, output 2 falls back the same way as output 1. Mode is
                    // 0 and the list holds one empty string.
                    Alm2Mode = 0;
                    Alm2Pins.Add("");
                }               
            } 
        }
        /// <summary>
        /// Checks if any of the individual alarms have been enabled based off of project settings.
        /// </summary>
        private void CheckBoxEnableCheck()
        {
            // One setting drives the matching checkbox on both outputs, so an alarm is selectable
            // for output 1 exactly when it is for output 2. Enabled is recomputed on every
            // activation, so later changes to vars take effect.
            AlmBotHiCheckBox1.Enabled = AlmBotHiCheckBox2.Enabled = !string.IsNullOrEmpty(vars.AlmBotHiOn);
            AlmBotLoCheckBox1.Enabled = AlmBotLoCheckBox2.Enabled = !string.IsNullOrEmpty(vars.AlmBotLoOn);
            AlmTopHiCheckBox1.Enabled = AlmTopHiCheckBox2.Enabled = !string.IsNullOrEmpty(vars.AlmTopHiOn);
            AlmTopLoCheckBox1.Enabled = AlmTopLoCheckBox2.Enabled = !string.IsNullOrEmpty(vars.AlmTopLoOn);
            
        }
        /// <summary>
        /// Clears the graphical display for those alams that are not currently enabled.
        /// </summary>
        private void clearChangableAlarms()
        {
            {
                // Icons are hidden only for an output with no saved pin. When Alm1Pin or Alm2Pin
                // is set, that output's icons keep whatever visibility they already had. Every
                // child control of the panels is hidden, whatever its colour.
                if (string.IsNullOrEmpty(vars.Alm1Pin))
                {
                    foreach (Control control in topAlarms1.Controls)
                    {
                        control.Visible = false;
                    }
                    foreach (Control control in botAlarms1.Controls)
                    {
                        control.Visible = false;
                    }
                }
                if (string.IsNullOrEmpty(vars.Alm2Pin))
                {               
                    foreach (Control control in topAlarms2.Controls)
                    {
                        control.Visible = false;
                    }
                    foreach (Control control in botAlarms2.Controls)
                    {
                        control.Visible = false;
                    }
                }      
            }
        }
        /// <summary>
        /// Displays appropriate alarm depending on location, position, and Graphical visibility
        /// </summary>
        private bool drawAlarm1(AlarmLocation location, AlarmPosition position, bool Visibility)
        {
            // The icon code read from vars picks which coloured picture to show for output 1: 1
            // red, 2 green, 3 blue, 4 grey. The method returns true whenever the chosen alarm's On
            // setting is non-empty, even if the code is outside 1–4 and no picture changes. It
            // returns false when that alarm is not configured, so callers can tell configured
            // alarms apart from ones that draw nothing. The starting -1 is always overwritten
            // before the switch.
            int almtype = -1;
            // icon types: 1 red, 2 green, 3 blue, 4 grey
            if (location == AlarmLocation.Low)
            {
                if (position == AlarmPosition.Bottom) 
                {
                    // The icon code is read before the On check but only used inside it. An
                    // unconfigured alarm therefore never changes visibility.
                    almtype = vars.AlmBotLoIcon;
                    if (!string.IsNullOrEmpty(vars.AlmBotLoOn)) 
                    {
                        switch (almtype)
                        {
                            case 1:
                                botLoRed1.Visible = Visibility;
                                break;
                            case 2:
                                botLoGreen1.Visible = Visibility;
                                break;
                            case 3:
                                botLoBlue1.Visible = Visibility;
                                break;
                            case 4:
                                botLoGrey1.Visible = Visibility;
                                break;
                        }
                        // The return is reached after the switch whatever the icon code, so a code
                        // of, say, 0 still reports true with nothing drawn.
                        return true;
                    }
                    return false;
                }
                else if (position == AlarmPosition.Top)
                {
                    almtype = vars.AlmTopLoIcon;
                    if (!string.IsNullOrEmpty(vars.AlmTopLoOn))
                    {
                        switch (almtype)
                        {
                            case 1:
                                topLoRed1.Visible = Visibility;
                                break;
                            case 2:
                                topLoGreen1.Visible = Visibility;
                                break;
                            case 3:
                                topLoBlue1.Visible = Visibility;
                                break;
                            case 4:
                                topLoGrey1.Visible = Visibility;
                                break;
                        }
                        return true;
                    }
                    return false;
                }
            }
            else if (location == AlarmLocation.High)
            {
                if (position == AlarmPosition.Bottom)
                {
                    almtype = vars.AlmBotHiIcon;
                    if (!string.IsNullOrEmpty(vars.AlmBotHiOn))
                    {
                        switch (almtype)
                        {
                            case 1:
                                botHiRed1.Visible = Visibility;
                                break;
                            case 2:
                                botHiGreen1.Visible = Visibility;
                                break;
                            case 3:
                                botHiBlue1.Visible = Visibility;
                                break;
                            case 4:
                                botHiGrey1.Visible = Visibility;
                                break;
                        }
                        return true;
                    }
                    return false;
                }
                else if (position == AlarmPosition.Top)
                {
                    // The top-high branch follows the same pattern as the other three: the setting
                    // picks the picture, and a non-empty AlmTopHiOn yields true.
                    almtype = vars.AlmTopHiIcon;
                    if (!string.IsNullOrEmpty(vars.AlmTopHiOn))
                    {
                        switch (almtype)
                        {
                            case 1:
                                topHiRed1.Visible = Visibility;
                                break;
                            case 2:
                                topHiGreen1.Visible = Visibility;
                                break;
                            case 3:
                                topHiBlue1.Visible = Visibility;
                                break;
                            case 4:
                                topHiGrey1.Visible = Visibility;
                                break;
                        }
                        return true;
                    }
                    return false;
                }
            }
            // Reached only when location is neither High nor Low, or the position is neither Top
            // nor Bottom. No picture is changed in that case.
            return false;
        }
        #endregion
    }
}
