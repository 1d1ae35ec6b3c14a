/*
 * Runs a setup step in which the user pairs two input voltages, each with a tank fill percentage
 * and a displayed number, and previews each pair on a small tank meter. On Load the form pads and
 * reads the shared globalclass.globalvars list, builds one 1-pixel label per row of each meter's
 * water area, and wires keyboard, spin-arrow and drag handlers. loadmeter copies stored colours,
 * texts and earlier entries into the controls, and saveglobs writes the six entries back.
 * Percentages and filled row counts are kept in step both ways: typing a percentage recolours
 * rows, and dragging over rows rewrites the percentage. Next validates, saves and asks the parent
 * window for the next form; Back saves and returns to the previous one.
 */
namespace Plugin
{
    #region

    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using Panel_Pilot_Framework;
    using PanelPilot;
    using TankLevel2Plugin.Properties;

    #endregion

    /// <summary>
    /// Name: scalemeter
    /// Purpose: Meter for taking tank level
    /// </summary>
    public partial class scalemeter : Form
    {
        /// <summary>
        /// load_scale_screen sets this to 1 on its first run, so the one-time setup and handler
        /// wiring happen once per form instance.
        /// </summary>
        private int doneit;

        /// <summary>
        /// Count of colour entries read from globalvars starting at setcontrpara.lv1. loadmeter_bar
        /// samples them down to _iNumLevel rows and pads with the last one, at index lv1 + 81.
        /// </summary>
        private int _iNumRealLv = 82;

        /// <summary>
        /// Number of one-pixel rows in each meter and the 100% point of the percentage conversions.
        /// blankform_Load replaces the initial 28 with the water panel height before anything is
        /// sized from it.
        /// </summary>
        private int _iNumLevel = 28;

        private Outerwin m_parent;

        /// <summary>
        /// Filled row count of the min meter, from 0 to _iNumLevel. It is set from the percentage
        /// box or by dragging over the rows.
        /// </summary>
        private int _iNumLevelMin;

        /// <summary>
        /// Filled row count of the max meter. nextoff_Click rejects a value equal to _iNumLevelMin.
        /// </summary>
        private int _iNumLevelMax;

        /// <summary>
        /// One colour per meter row. Index 0 is the bottom row; loadmeter_bar builds it.
        /// </summary>
        private Color[] _colWaterColor;

        /// <summary>
        /// Colour of unfilled rows, taken from the stored meter background colour.
        /// </summary>
        private Color _colMeterColor;

        /// <summary>
        /// Drag state, set by the row MouseDown handlers and cleared by DragDrop and by loadmeter.
        /// DragEnter reads the name of _lbDragCtrl to decide which meter is being changed.
        /// </summary>
        private bool _bWaterChange;

        private Label _lbDragCtrl;

        /// <summary>
        /// Text of the box as it was before the current key was applied, captured in KeyPress.
        /// textbox_changed restores it when the edit breaks a rule, then clears it.
        /// </summary>
        private string _sPrevVolt;

        /// <summary>
        /// The current culture's decimal separator. Parsing swaps '.' for it, and formatting swaps
        /// it back, so the boxes always show '.'.
        /// </summary>
        private string _sGlobalSeparator;


        public scalemeter()
        {
            this.InitializeComponent();

            BackgroundImage = new Bitmap(Resources.plainbg);
            panel_min.BackgroundImage = new Bitmap(Resources.scaling);
            panel_max.BackgroundImage = new Bitmap(Resources.scaling);
            // The Shown handler reads m_parent, which blankform_Load assigns; Load is raised
            // before Shown.
            this.Shown += scalemeter_Shown;
        }

        void scalemeter_Shown(object sender, EventArgs e)
        {
            if (globalclass.actionFlag != (int)ActionCode.ModelessShown) // This form is modeless, not modal
            {
                // When the shared flag is not ModelessShown, the parent's ff is unfrozen and the
                // flag is reset to NothingDone. timer1_Tick reads the same flag.
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                }
                globalclass.actionFlag = (int)ActionCode.NothingDone;
            }
        }

        private static char DecimalSeparator()
        {
            // Only the first character is used. A multi-character separator is cut to its first
            // char.
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.
                     NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Called once, after showmeter. loadmeter's first text writes therefore run with no
        /// handlers attached, while the default texts written afterwards do pass through them. Min
        /// and max controls share handlers, which pick their side and rules from "min", "max",
        /// "volt", "tank" and "digit" in the control Name. Renaming a control therefore changes its
        /// behaviour.
        /// </summary>
        private void setcontrolfunc()
        {
            // timer1 runs as a one-shot. timer1_Tick disables it on the first tick.
            timer1.Tick += timer1_Tick;
            //Min Voltage
            textbox_min_volt.KeyPress += textbox_number_only;
            textbox_min_volt.TextChanged += textbox_changed;
            textbox_min_volt.Leave += textbox_Leave;
            min_volt_up.Click += minvolt_Click;
            min_volt_down.Click += minvolt_Click;
            //Min tank
			textbox_min_tank.TextChanged += new System.EventHandler(textbox_tank_TextChanged);
            textbox_min_tank.KeyPress += textbox_number_only;
            min_tank_up.Click += mintank_Click;
            min_tank_down.Click += mintank_Click;
            //Min digit
			textbox_min_digit.TextChanged += textbox_change;
            textbox_min_digit.KeyPress += textbox_number_only;
            // The digit box and the meter's display box mirror each other through textbox_change
            // and panel_textbox_change.
            textbox_min_digitmeter.TextChanged += panel_textbox_change;
            textbox_min_digitmeter.KeyPress += textbox_number_only;
            min_digit_up.Click += mindigit_Click;
            min_digit_down.Click += mindigit_Click;
            //Max Voltage
            textbox_max_volt.KeyPress += textbox_number_only;
            textbox_max_volt.TextChanged += textbox_changed;
            textbox_max_volt.Leave += textbox_Leave;
            max_volt_up.Click += maxvolt_Click;
            max_volt_down.Click += maxvolt_Click;
            //Max tank
            textbox_max_tank.TextChanged += new System.EventHandler(textbox_tank_TextChanged);
            textbox_max_tank.KeyPress += textbox_number_only;
            max_tank_up.Click += maxtank_Click;
            max_tank_down.Click += maxtank_Click;
            //Max digit
            textbox_max_digit.TextChanged += textbox_change;
            textbox_max_digit.KeyPress += textbox_number_only;
            textbox_max_digitmeter.TextChanged += panel_textbox_change;
            textbox_max_digitmeter.KeyPress += textbox_number_only;
            max_digit_up.Click += maxdigit_Click;
            max_digit_down.Click += maxdigit_Click;
        }

        /// <summary>
        /// Each on/off image pair sits at the same location. Hiding "off" reveals "on" beneath it,
        /// and leaving "on" shows "off" again. Both images share one Click handler.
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

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Entries are saved first, so they are still there when the user comes back to this
            // form.
            saveglobs();
            m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        private void nextoff_Click(object sender, EventArgs e)
        // Validate voltages
        {
            // The checks run in order and stop at the first warning. Both voltages must parse and
            // be at most 40. The voltages and the row counts must differ. Both display values must
            // have the same number of decimals. For example, "0.00" and "10.0" give 2 against 1
            // and are rejected.
            string sVoltage1 = textbox_min_volt.Text.Trim();
            string sVoltage2 = textbox_max_volt.Text.Trim();
            double dVoltage1;
            double dVoltage2;
            // '.' is turned into the culture separator, so "5.5" parses as 5.5 under a comma
            // culture too.
            bool bVoltage1Ok = double.TryParse(sVoltage1.Replace(".", _sGlobalSeparator), out dVoltage1);
            bool bVoltage2Ok = double.TryParse(sVoltage2.Replace(".", _sGlobalSeparator), out dVoltage2);

            if (!bVoltage1Ok || !bVoltage2Ok || dVoltage1 > 40 || dVoltage2 > 40) // Test for valid input voltage range
            {
                MessageBox.Show("One or move voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Comparing row counts also catches percentages that land on the same row. For
                // example, 50% and 51% both give 14 of 28 rows.
                if (dVoltage1 == dVoltage2 || _iNumLevelMin == _iNumLevelMax) // Test for valid voltages
                {
                    MessageBox.Show("Voltage 1 and voltage 2 cannot be the same", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    int iDec1 = get_decimal_point(textbox_min_digit);
                    int iDec2 = get_decimal_point(textbox_max_digit);
                    if (iDec1 != iDec2)
                    {
                        MessageBox.Show("Display values must have the same number of decimal places", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else // Input is valid so proceed
                    {
                        saveglobs();
                        // showNextForm returning false shows a warning and unfreezes the parent's
                        // ff.
                        if (!m_parent.showNextForm())
                        {
                            MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            if (m_parent.ff != null)
                                m_parent.ff.Unfreeze(true); // Deregister dialog
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the characters between the first and any second '.'. For example, "10.00" gives
        /// 2, "-3.5" gives 1 and "7" gives 0. The boxes always show '.', whatever the culture.
        /// </summary>
        private int get_decimal_point(System.Windows.Forms.TextBox i_Textbox)
        {
            string sNumber = i_Textbox.Text;
            string[] sDigits = sNumber.Split('.');
            if (sDigits.Length > 1)
                return sDigits[1].ToString().Length;
            else
                return 0;
            
        }

        public void saveglobs()
        {
            // Each tank box is expected to end with the '%' that textbox_tank_TextChanged appends.
            // That last character is cut, so "100%" is stored as "100". When loadmeter writes it
            // back, the handler adds the '%' again.
            string sTank = textbox_max_tank.Text;
            globalclass.globalvars[(int)setcontrpara.maxvolt] = textbox_max_volt.Text;
            globalclass.globalvars[(int)setcontrpara.maxtank] = modify_percentage(sTank.Substring(0, sTank.Length - 1));
            globalclass.globalvars[(int)setcontrpara.maxdigit] = textbox_max_digit.Text;

            string sTank2 = textbox_min_tank.Text;
            globalclass.globalvars[(int)setcontrpara.minvolt] = textbox_min_volt.Text;
            globalclass.globalvars[(int)setcontrpara.mintank] = modify_percentage(sTank2.Substring(0, sTank2.Length - 1));
            globalclass.globalvars[(int)setcontrpara.mindigit] = textbox_min_digit.Text;
        }

        private string modify_percentage(string sValue)
        {
            // Normalises to a plain integer string: "007" becomes "7". Text that does not parse
            // counts as 0.
            int iValue;
            Int32.TryParse(sValue, out iValue);
            return iValue.ToString();
        }

        public void showmeter()
        {
            // Starts with an empty min meter and a full max meter. It loads stored values, builds
            // the row labels of both meters, colours them, and starts the 500 ms one-shot timer.
            _iNumLevelMin = 0;
            _iNumLevelMax = _iNumLevel;
            loadmeter();
            loadtanklevel("min", meterback_min, panel_min_water);
            loadtanklevel("max", meterback_max, panel_max_water);
            colorwaterlevel();
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void setmeter()
        {
            // Repeats the loading and row building without resetting the levels or the timer.
            // load_scale_screen calls it after writing the defaults, so stored values in globals
            // replace those defaults.
            loadmeter();
            loadtanklevel("min", meterback_min, panel_min_water);
            loadtanklevel("max", meterback_max, panel_max_water);
            colorwaterlevel();
        }

        private void load_scale_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;

                // A list with fewer than 96 entries gets six null entries appended. loadmeter's
                // null checks treat a null entry as "no stored value".
                if (globalclass.globalvars.Count < 96)
                {
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                }

                // The separator is set before setcontrolfunc attaches the handlers that parse with
                // it.
                _sGlobalSeparator = DecimalSeparator().ToString();

                // The row labels built in the water panels' area take their place on screen.
                panel_min_water.Visible = false;
                panel_max_water.Visible = false;
                showmeter();
                setcontrolfunc();

                // Defaults: 0 V at 0% showing 0.00, and 10 V at 100% showing 10.00. These writes
                // go through the handlers just attached, which keep the '%', set the row counts
                // and mirror the digit text into the meter boxes.
                textbox_min_volt.Text = "0.00";
                textbox_min_tank.Text = "0%";
                textbox_min_digit.Text = "0.00";


                textbox_max_volt.Text = "10.00";
                textbox_max_tank.Text = "100%";
                textbox_max_digit.Text = "10.00";

                setmeter();

                // The picture box at the same spot takes the click instead of the hidden button.
                button_hint.Visible = false;
                pictureBox_hint.Click += pictureBox_hint_Click;
            }
        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)MdiParent;
            // Must be set before load_scale_screen, because the colour array, the row labels and
            // the percentage maths all use it. With the designer height of 28 it equals the
            // initial value.
            _iNumLevel = panel_min_water.Height;

            load_scale_screen();
        }

        private void textbox_Leave(object sender, EventArgs e)
        {
            TextBox tbTextbox = (TextBox)sender;
            double dVolt;
            // Reformats the box to two decimals with '.'. For example, "5" becomes "5.00", and
            // empty or unparseable text becomes "0.00".
            if (!double.TryParse(tbTextbox.Text.Replace(".", _sGlobalSeparator), out dVolt)) dVolt = 0;
            tbTextbox.Text = dVolt.ToString("#0.00").Replace(_sGlobalSeparator, ".");
        }

        private void pictureBox_hint_Click(object sender, EventArgs e)
        {
            // The hint picture box and button_hint open the same modeless popup.
            if (!m_parent.showpopup("Help", "Plugin", 50, 100, false)) // false (modeless)
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void mindigit_Click(object sender, EventArgs e)
        {
            // Steps the min display value by 0.01 per click; the direction comes from "up" in the
            // sender's Name. Text that fails to parse counts as 0. The range check runs before the
            // step, so 40.00 stepped up gives 40.01, and the next click resets the box to "40.00".
            // Stepping down stops at -39.99.
            string name = ((Control) sender).Name;
            double dMin;
            try
            {
                dMin = Convert.ToDouble(textbox_min_digit.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dMin = 0;
            }
            if (dMin <= 40)
            {
                if (name.IndexOf("up") > -1) dMin += 0.01;
                else dMin -= 0.01;
                if (dMin < -39.99)
                    dMin = -39.99;

                textbox_min_digit.Text = dMin.ToString("#0.00").Replace(_sGlobalSeparator, ".");

            }
            else textbox_min_digit.Text = "40.00";
        }

        private void mintank_Click(object sender, EventArgs e)
        {
            // Parses the text without its last character, so "50%" gives 50 and a step up writes
            // "51". The tank TextChanged handler then appends '%' and recolours the rows. Stepping
            // up from 100 writes "101", which that handler clamps to "100%". Stepping down stops
            // at 0.
            string name = ((Control) sender).Name;
            int iMin;
            try
            {
                iMin = Int32.Parse(textbox_min_tank.Text.Substring(0, textbox_min_tank.Text.Length - 1));
            }
            catch
            {
                iMin = 0;
            }
            if (iMin <= 100)
            {
                if (name.IndexOf("up") > -1) iMin = iMin + 1;
                else iMin = iMin - 1;
                if (iMin < 0) iMin = 0;
                textbox_min_tank.Text = iMin.ToString("#0");
            }
            else textbox_min_tank.Text = "100";
        }

        private void minvolt_Click(object sender, EventArgs e)
        {
            // Same stepping for the min voltage, clamped at 0.00. The text change runs
            // textbox_changed; only leaving the box runs the two-decimal formatter.
            string name = ((Control) sender).Name;
            double dMin;
            try
            {
                dMin = Convert.ToDouble(textbox_min_volt.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dMin = 0;
            }
            if (dMin <= 40.00)
            {
                if (name.IndexOf("up") > -1) dMin = dMin + 0.01;
                else dMin = dMin - 0.01;
                if (dMin < 0.00) dMin = 0.00;
                textbox_min_volt.Text = dMin.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_min_volt.Text = "40.00";
        }

        private void maxdigit_Click(object sender, EventArgs e)
        {
            // Max counterpart of mindigit_Click, with the same 0.01 step and the same limits of
            // 40.00 and -39.99.
            string name = ((Control) sender).Name;
            double dMax;
            try
            {
                dMax = Convert.ToDouble(textbox_max_digit.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dMax = 0;
            }
            if (dMax <= 40)
            {
                if (name.IndexOf("up") > -1) dMax += 0.01;
                else dMax -= 0.01;
                if (dMax < -39.99)
                    dMax = -39.99;

                textbox_max_digit.Text = dMax.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_max_digit.Text = "40.00";
        }

        private void maxtank_Click(object sender, EventArgs e)
        {
            // Max counterpart of mintank_Click. The tank TextChanged handler adds the '%' and
            // clamps to 100.
            string name = ((Control) sender).Name;
            int iMax;
            try
            {
                iMax = Int32.Parse(textbox_max_tank.Text.Substring(0, textbox_max_tank.Text.Length - 1));
            }
            catch
            {
                iMax = 0;
            }
            if (iMax <= 100)
            {
                if (name.IndexOf("up") > -1) iMax = iMax + 1;
                else iMax = iMax - 1;
                if (iMax < 0) iMax = 0;
                textbox_max_tank.Text = iMax.ToString("#0");
            }
            else textbox_max_tank.Text = "100";
        }

        private void maxvolt_Click(object sender, EventArgs e)
        {
            // Max counterpart of minvolt_Click, clamped at 0.00 and reset to "40.00" once the
            // value is above 40.
            string name = ((Control) sender).Name;
            double dMax;
            try
            {
                dMax = Convert.ToDouble(textbox_max_volt.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dMax = 0;
            }
            if (dMax <= 40.00)
            {
                if (name.IndexOf("up") > -1) dMax = dMax + 0.01;
                else dMax = dMax - 0.01;
                if (dMax < 0.00) dMax = 0.00;
                textbox_max_volt.Text = dMax.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_max_volt.Text = "40.00";
        }

        private void panel_textbox_change(object sender, EventArgs e)
        {
            // Copies an edit in a meter display box back to its digit box; "max" in the Name picks
            // the max side. Assigning an equal string to a TextBox raises no further TextChanged,
            // which ends the mirroring.
            TextBox tbSet = (TextBox) sender;
            TextBox tbsource = textbox_min_digit;
            if (tbSet.Name.IndexOf("max") > -1) tbsource = textbox_max_digit;

            tbsource.Text = tbSet.Text;
        }

        private void textbox_change(object sender, EventArgs e)
        {
            TextBox tbSet = (TextBox)sender;
            Panel panel = meterback_min;
            if (tbSet.Name.IndexOf("max") > -1) panel = meterback_max;
            // The display box name is the digit box name plus "meter". For example,
            // textbox_min_digit finds textbox_min_digitmeter by key in the meter panel's Controls.
            // Validation runs after the mirror.
            panel.Controls[tbSet.Name + "meter"].Text = tbSet.Text;

            textbox_changed(sender, e);
        }

        public void loadmeter()
        {
            //Left Meter Color
            if (globalclass.globalvars[(int)meter.digitTextColor] != null)
                textbox_min_digitmeter.ForeColor = (Color) globalclass.globalvars[(int)meter.digitTextColor];

            if (globalclass.globalvars[(int)meter.meterBackColor] != null)
            {
                meterback_min.BackColor = (Color) globalclass.globalvars[(int)meter.meterBackColor];
                textbox_min_digitmeter.BackColor = (Color) globalclass.globalvars[(int)meter.meterBackColor];
            }
            if (globalclass.globalvars[(int) meter.meterBorderLineColor] != null)
            {
                label_min_left.BackColor = (Color) globalclass.globalvars[(int)meter.meterBorderLineColor];
                label_min_lefttop.BackColor = (Color) globalclass.globalvars[(int)meter.meterBorderLineColor];
                label_min_right.BackColor = (Color) globalclass.globalvars[(int)meter.meterBorderLineColor];
                label_min_righttop.BackColor = (Color) globalclass.globalvars[(int)meter.meterBorderLineColor];
                label_min_bottom.BackColor = (Color) globalclass.globalvars[(int)meter.meterBorderLineColor];
            }

            if (globalclass.globalvars[(int) meter.emptyTextColor] != null)
            {
                label_min_empty.ForeColor = (Color) globalclass.globalvars[(int)meter.emptyTextColor];
            }
            if (globalclass.globalvars[(int) meter.fullTextColor] != null)
                label_min_full.ForeColor = (Color) globalclass.globalvars[(int)meter.fullTextColor];
            if (globalclass.globalvars[(int) meter.digitLabelTextColor] != null)
                label_min_digital.ForeColor = (Color) globalclass.globalvars[(int)meter.digitLabelTextColor];

            //Right Meter Color
            if (globalclass.globalvars[(int) meter.digitTextColor] != null)
            {
                textbox_max_digitmeter.ForeColor = (Color) globalclass.globalvars[(int) meter.digitTextColor];
            }

            if (globalclass.globalvars[(int) meter.meterBackColor] != null)
            {
                meterback_max.BackColor = (Color) globalclass.globalvars[(int)meter.meterBackColor];
                textbox_max_digitmeter.BackColor = (Color) globalclass.globalvars[(int)meter.meterBackColor];
            }
            if (globalclass.globalvars[(int)meter.meterBorderLineColor] != null)
            {
                label_max_left.BackColor = (Color) globalclass.globalvars[(int)meter.meterBorderLineColor];
                label_max_lefttop.BackColor = (Color) globalclass.globalvars[(int)meter.meterBorderLineColor];
                label_max_right.BackColor = (Color) globalclass.globalvars[(int)meter.meterBorderLineColor];
                label_max_righttop.BackColor = (Color) globalclass.globalvars[(int)meter.meterBorderLineColor];
                label_max_bottom.BackColor = (Color) globalclass.globalvars[(int)meter.meterBorderLineColor];
            }

            if (globalclass.globalvars[(int)meter.emptyTextColor] != null)
            {
                label_max_empty.ForeColor = (Color) globalclass.globalvars[(int) meter.emptyTextColor];
            }
            if (globalclass.globalvars[(int)meter.fullTextColor] != null)
                label_max_full.ForeColor = (Color) globalclass.globalvars[(int) meter.fullTextColor];
            if (globalclass.globalvars[(int)meter.digitLabelTextColor] != null)
                label_max_digital.ForeColor = (Color) globalclass.globalvars[(int) meter.digitLabelTextColor];

            // The stored meter background also becomes the colour of unfilled rows, which
            // loadmeter_bar and colorwaterlevel use.
            _colMeterColor = (Color) globalclass.globalvars[(int) meter.meterBackColor];
            loadmeter_bar();

            if (globalclass.globalvars[(int) meter.digitalText] != null)
            {
                label_min_digital.Text = (string) globalclass.globalvars[(int) meter.digitalText];
                label_max_digital.Text = (string) globalclass.globalvars[(int) meter.digitalText];
            }
            if (globalclass.globalvars[(int) meter.emptyText] != null)
            {
                label_min_empty.Text = (string) globalclass.globalvars[(int) meter.emptyText];
                label_max_empty.Text = (string) globalclass.globalvars[(int) meter.emptyText];
            }

            if (globalclass.globalvars[(int) meter.fullText] != null)
            {
                label_min_full.Text = (string) globalclass.globalvars[(int) meter.fullText];
                label_max_full.Text = (string) globalclass.globalvars[(int) meter.fullText];
            }
            // Right-aligns the unit label so it ends at x = 127, and places the 96-wide display
            // box just to its left. For example, a label 31 wide sits at 96, and the box sits at
            // 0.
            label_min_digital.Left = 127 - label_min_digital.Width;
            label_max_digital.Left = label_min_digital.Left;
            textbox_min_digitmeter.Left = label_min_digital.Left - 96;
            textbox_max_digitmeter.Left = textbox_min_digitmeter.Left;


            // Stored entries replace the current texts. Tank values are stored without '%', and
            // the tank handler restores it when attached.
            if (globalclass.globalvars[(int)setcontrpara.maxvolt] != null)
                textbox_max_volt.Text= (string) globalclass.globalvars[(int) setcontrpara.maxvolt];
            if (globalclass.globalvars[(int)setcontrpara.maxtank] != null)
                textbox_max_tank.Text = (string) globalclass.globalvars[(int) setcontrpara.maxtank];
            if (globalclass.globalvars[(int)setcontrpara.maxdigit] != null)
            {
                textbox_max_digit.Text = (string) globalclass.globalvars[(int) setcontrpara.maxdigit];
                textbox_max_digitmeter.Text = (string) globalclass.globalvars[(int) setcontrpara.maxdigit];
            }

            if (globalclass.globalvars[(int)setcontrpara.minvolt] != null)
                textbox_min_volt.Text =
                    (string) globalclass.globalvars[(int) setcontrpara.minvolt];
            if (globalclass.globalvars[(int)setcontrpara.mintank] != null)
                textbox_min_tank.Text = (string) globalclass.globalvars[(int) setcontrpara.mintank];
            if (globalclass.globalvars[(int)setcontrpara.mindigit] != null)
            {
                textbox_min_digit.Text = (string) globalclass.globalvars[(int) setcontrpara.mindigit];
                textbox_min_digitmeter.Text = (string) globalclass.globalvars[(int) setcontrpara.mindigit];
            }
            // Clears any drag left over from earlier use.
            _bWaterChange = false;
            _lbDragCtrl = null;
        }

        private void loadmeter_bar()
        {
            int iStep, iBottom;
            // Fills rows in three passes. First it copies iBottom colours from the start of the
            // stored levels. Then it takes every iStep-th non-null level. Finally it pads the
            // remaining rows with the last level's colour. With 82 levels and 28 rows, the step is
            // 3 and the bottom count is 0, and levels 0, 3, …, 81 give exactly 28 colours. With 40
            // rows the step is still 3, but 6 bottom colours and 6 top pads centre the sampled
            // band.
            _colWaterColor = new Color[_iNumLevel];
            get_colour_step(out iStep, out iBottom);

            int j = 0;
            int i;
            for (i = 0; i < iBottom; i++)
            {
                _colWaterColor[j] = (Color)globalclass.globalvars[i + (int)setcontrpara.lv1];
                j++;
            }

            for (i = 0; i < _iNumRealLv; i++)
            {
                if (i % iStep == 0)
                {
                    if (globalclass.globalvars[i + (int) setcontrpara.lv1] != null)
                    {
                        _colWaterColor[j] = (Color) globalclass.globalvars[i + (int)setcontrpara.lv1];
                        j++;
                    }
                }
            }

            for (i = j; i < _iNumLevel; i++)
            {
                _colWaterColor[j] = (Color) globalclass.globalvars[_iNumRealLv + (int) setcontrpara.lv1 - 1];
                j++;
            }
        }

        private void get_colour_step(out int o_iStep, out int o_iBottom)
        {
            o_iStep = o_iBottom = 0;
            try
            {
                // The step is ceil(82 / rows); the bottom count is half the rows left after
                // sampling, rounded down. For 28 rows: ceil(2.93) = 3, and 28 − 27 = 1 row left,
                // halved and floored to 0. Any exception leaves both outputs at 0.
                o_iStep = (int)Math.Ceiling(((double)_iNumRealLv / (double)_iNumLevel));
                int iRemainder = _iNumLevel - (int)Math.Floor(_iNumRealLv / (double)o_iStep);
                double dRemainder = (double)iRemainder / 2;
                o_iBottom = (int)Math.Floor(dRemainder);
            }
            catch { }
        }

        private void setmetercolor(Control[] i_cSet, string[] i_col, bool i_bBack)
        {
            // i_col holds red, green and blue as strings. i_bBack chooses between the back colour
            // and the fore colour for every control.
            foreach (Control cSet in i_cSet)
            {
                if (i_bBack)
                    cSet.BackColor = Color.FromArgb(Convert.ToInt32(i_col[0]),
                                                                Convert.ToInt32(i_col[1]),
                                                                Convert.ToInt32(i_col[2]));
                else
                    cSet.ForeColor = Color.FromArgb(Convert.ToInt32(i_col[0]),
                                                                Convert.ToInt32(i_col[1]),
                                                                Convert.ToInt32(i_col[2]));
            }
        }

        private void loadtanklevel(string i_sPrefix, Panel i_pMeter, Panel i_pBar)
        {
           // Stacks one 1-pixel label per row upward from the bar's bottom edge. With the designer
           // bar at top 21 and height 28, level1 lands at y = 48 and level28 at y = 21. The names,
           // prefix plus "level" plus the row number, are the keys that colorwaterlevel and the
           // drag handlers look up.
           int iTop = i_pBar.Top + i_pBar.Height;

            for (int i = 1; i <= _iNumLevel; i++)
            {
                iTop--;
                Label lb = new Label();
                lb.Top = iTop;
                lb.Left = i_pBar.Left;
                lb.Width = i_pBar.Width;
                lb.Height = 1;
                lb.BackColor = _colMeterColor;
                lb.Name = i_sPrefix + "level" + i.ToString();

                lb.AllowDrop = true;// Resolved awkwardness of set up dragging of tank level
                lb.AutoSize = false;// Resolved awkwardness of set up dragging of tank level
                // Each row is a drop target, so DragEnter fires as the pointer passes over it
                // during a drag.
                lb.DragEnter += level_DragEnter;
                lb.DragDrop += level_DragDrop;

                i_pMeter.Controls.Add(lb);
            }
            // Sends the tank pictures and display boxes behind, so the new row labels draw on top
            // of them.
            ptankmin.SendToBack();
            ptankmax.SendToBack();
            textbox_min_digitmeter.SendToBack();
            textbox_max_digitmeter.SendToBack();
        }

        private void level_DragDrop(object sender, DragEventArgs e)
        {
            // Ends the drag; the level set by the last DragEnter stays.
            if (_bWaterChange)
            {
                _bWaterChange = false;
                _lbDragCtrl = null;
            }
        }

        private void level_DragEnter(object sender, DragEventArgs e)
        {
            // The row number is the text after the 8-character prefix "minlevel" or "maxlevel", so
            // "maxlevel17" gives 17.
            string sLbName = ((Label)sender).Name;

            int i = 1;

            try
            {
                i = int.Parse(sLbName.Substring(8));
                //different digit not tested
            }
            catch
            {
                //3 digit not tested
                i = int.Parse(sLbName.Substring(sLbName.Length - 1));
            }

            Label lbLeft = label_min_left;
            Panel pnlMeter = meterback_min;
            TextBox tbLv = textbox_min_tank;
            string sPrefix = "minlevel";
            bool bMinCtrl = true;
            // The meter comes from the label where the drag began, and the row comes from the
            // label under the pointer. _lbDragCtrl is set by the MouseDown handler that started
            // the drag.
            if (_lbDragCtrl.Name.IndexOf("min") > -1) _iNumLevelMin = i;
            else
            {
                lbLeft = label_max_left;
                pnlMeter = meterback_max;
                tbLv = textbox_max_tank;
                sPrefix = "maxlevel";
                bMinCtrl = false;
                _iNumLevelMax = i;
            }
            
          // Recolours the meter and rewrites its percentage box.
          colorwaterlevel(pnlMeter, tbLv, sPrefix, i, bMinCtrl, true);
          e.Effect = DragDropEffects.All;
        }

        private void minlevel_MouseDown(object sender, MouseEventArgs e)
        {
            // Attached only to filled rows and to rows 1 and 2, by colorwaterlevel. DoDragDrop
            // sends the row name as data and returns when the drag ends.
            if (e.Button == MouseButtons.Left)
            {
                string sLbName = ((Label)sender).Name;
                _bWaterChange = true;
                _lbDragCtrl = (Label)sender;
                meterback_min.Controls[sLbName].DoDragDrop(sLbName, DragDropEffects.All);
            }
        }

        private void maxlevel_MouseDown(object sender, MouseEventArgs e)
        {
            // Max counterpart of minlevel_MouseDown.
            if (e.Button == MouseButtons.Left)
            {
                string sLbName = ((Label)sender).Name;
                _bWaterChange = true;
                _lbDragCtrl = (Label)sender;
                meterback_max.Controls[sLbName].DoDragDrop(sLbName, DragDropEffects.All);
            }
        }

        public void colorwaterlevel()
        {
            // Recolours both meters from the current row counts without touching the percentage
            // boxes.
            colorwaterlevel(meterback_min, textbox_min_tank, "minlevel", _iNumLevelMin, true, false);
            colorwaterlevel(meterback_max, textbox_max_tank, "maxlevel", _iNumLevelMax, false, false);
        }

        private void colorwaterlevel(Panel i_pMeter,
            TextBox i_tbLevel,
            string i_sPrefix,
            int i_iNumLevel,
            bool i_bMinCtrl,
            bool i_bUpdateText)
        {
            // The first pass resets every row to the meter colour and detaches MouseDown. Removing
            // a handler that is not attached does nothing, so each row ends up with at most one
            // subscription.
            for (int i = 1; i <= _iNumLevel; i++)
            {
                i_pMeter.Controls[i_sPrefix + i.ToString()].BackColor = _colMeterColor;
                if (i_bMinCtrl)
                    i_pMeter.Controls[i_sPrefix + i.ToString()].MouseDown -= minlevel_MouseDown;
                else
                    i_pMeter.Controls[i_sPrefix + i.ToString()].MouseDown -= maxlevel_MouseDown;
            }

            for (int i = 1; i <= _iNumLevel; i++)
            {
                // The second pass colours rows 1 to i_iNumLevel with their water colours and
                // attaches the drag handler to them. Rows 1 and 2 always get the handler, so an
                // empty meter can still be grabbed.
                if (i <= 2 || i <= i_iNumLevel)
                {
                    if (i <= i_iNumLevel) i_pMeter.Controls[i_sPrefix + i.ToString()].BackColor =
                        _colWaterColor[i - 1];
                    i_pMeter.Controls[i_sPrefix + i.ToString()].Cursor = Cursors.Hand;
                    if (i_bMinCtrl)
                        i_pMeter.Controls[i_sPrefix + i.ToString()].MouseDown += minlevel_MouseDown;
                    else
                        i_pMeter.Controls[i_sPrefix + i.ToString()].MouseDown += maxlevel_MouseDown;
                }
            }
            if (i_bUpdateText)
            {
                // The tank handler is detached while writing, so the percentage is not converted
                // back into a different row count. For example, 27 rows show "96%", but 96% would
                // give 26 rows.
                i_tbLevel.TextChanged -= textbox_tank_TextChanged;
                i_tbLevel.Text = convert_barlevel_to_percentage(i_iNumLevel, _iNumLevel);
                i_tbLevel.TextChanged += textbox_tank_TextChanged;
            }
        }

        private void textbox_tank_TextChanged(object sender, EventArgs e)
        {
            TextBox tbSet = (TextBox)sender;
            bool bChanged = false;
            // Appending '%' raises TextChanged again. The nested call sees the '%' and does the
            // work, and then this call repeats it.
            if (tbSet.Text.IndexOf("%") < 0)
            {
                tbSet.Text += "%";
                bChanged = true;
            }
            int i = 0;
            try
            {
                // The number before the last character; a parse failure leaves 0.
                i = Int32.Parse(tbSet.Text.Substring(0, tbSet.Text.Length - 1));
            }
            catch { }
            if (i > 100)
            {
                tbSet.Text = "100%";
                i = 100;
            }
            if (tbSet.Name.IndexOf("min") > -1)
            {
                _iNumLevelMin = convert_percentage_to_barlevel(i, _iNumLevel);
                colorwaterlevel(meterback_min, textbox_min_tank, "minlevel", _iNumLevelMin, true, false);
            }
            else
            {
                _iNumLevelMax = convert_percentage_to_barlevel(i, _iNumLevel);
                colorwaterlevel(meterback_max, textbox_max_tank, "maxlevel", _iNumLevelMax, false, false);
            }
            // After a '%' was appended, the caret goes before it, so typing continues in the
            // number.
            if (tbSet.Text.Length > 0 && bChanged) tbSet.SelectionStart = tbSet.Text.Length - 1;
        }

        private int convert_percentage_to_barlevel(int i_iPercent, int i_iMaxLv)
        {
            // Integer maths truncates: 50% of 28 gives 14, 99% gives 27 and 3% gives 0.
            return i_iPercent * i_iMaxLv / 100;
        }

        private string convert_barlevel_to_percentage(int i_iLv, int i_iMaxLv)
        {
            // 14 of 28 rows gives "50%", and 27 gives "96%". Row 1 would give 3% but is shown as
            // "0%".
            int x = i_iLv * 100 / i_iMaxLv;
            if (i_iLv == 1)
                x = 0;
            return x.ToString() + "%";
        }

        private void textbox_number_only(object sender, KeyPressEventArgs e)
        {
            TextBox tbSet = (TextBox)sender;
            int i = 0;
            // Non-digit keys are marked handled, which rejects them.
            e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out i);
            // Digits and backspace (8) pass.
            if (e.Handled) e.Handled = e.KeyChar == 8 ? false : true;
            // '.' is allowed once, and never in tank boxes. '-' is allowed once in digit boxes;
            // textbox_changed then requires it to come first.
            if (e.Handled && e.KeyChar == '.')
            {
                if (tbSet.Name.IndexOf("tank") < 0)
                    e.Handled = tbSet.Text.IndexOf(".") > -1 ? true : false;
            }
            if (e.Handled && tbSet.Name.IndexOf("digit") > -1)
            {
                if (e.KeyChar.ToString() == "-")
                    e.Handled = tbSet.Text.IndexOf("-") > -1 ? true : false;
            }
            // Saved before the key is applied, for textbox_changed to restore.
            _sPrevVolt = tbSet.Text;
        }

        private void textbox_changed(object sender, EventArgs e)
        {
            TextBox tbSet = (TextBox)sender;
            // Detaches itself, so restoring the old text does not run this check again.
            tbSet.TextChanged -= textbox_changed;
            bool errText = false;
            string sVal = tbSet.Text.Trim();
            int i = 0, iNum = 0;
            // Rejected: more than 4 digits in all, too many decimals, or a '-' that is not first.
            // Volt boxes allow 2 decimals (lastNumDec 3), and other boxes allow 3. For example,
            // "1.234" is rejected in a volt box but accepted in a digit box, and "12.345" is
            // rejected in both.
            if (sVal.Length > 4)
            {
                errText = true;
                for (int j = 0; j < sVal.Length; j++)
                {
                    if (!Int32.TryParse(sVal.Substring(j, 1), out iNum)) errText = false;
                    else i++;
                }
            }
            if (i > 4) errText = true;
            int lastNumDec = tbSet.Name.IndexOf("volt") > -1 ? 3 : 4;
            if (!errText)
            {
                int iIndex = sVal.IndexOf(".");
                if (iIndex > -1)
                {
                    if (sVal.Length - iIndex > lastNumDec) errText = true;
                }
                int iIndexMinus = sVal.IndexOf("-");
                if (iIndexMinus > -1)
                {
                    if (iIndexMinus > 0) errText = true;
                }
            }
            if (errText)
            {
                // Restores the text from before the keystroke and moves the caret back by one.
                int i2 = tbSet.SelectionStart - 1;
                tbSet.Text = _sPrevVolt;
                if (i2 > -1) tbSet.SelectionStart = i2;
            }
            // Cleared after each check; the next KeyPress captures a fresh value.
            _sPrevVolt = "";
            tbSet.TextChanged += textbox_changed;
        }

        private void button_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help", "Plugin", 50, 100, false)) // false (modeless)
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer runs 500 ms after showmeter and fires once.
            timer1.Enabled = false;

            // When the form is flagged as shown modelessly, this step is skipped straight to the
            // next form.
            if (globalclass.actionFlag == (int)ActionCode.ModelessShown)
            {
                if (!m_parent.showNextForm())
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Resets the form's cursor once the tick is handled.
            Cursor = Cursors.Default;
        }

    }

}
