/*
 * Lets the user enter two voltage-to-value points for each of two inputs (RPM on IN1, torque on
 * IN2), checks them, and stores them as text in globalclass.globalvars slots 32–39. On Load the
 * form takes its MDI parent and runs load_scale_screen once, guarded by doneit. That routine pads
 * the globals, reads the culture's decimal separator, loads saved values, wires the input
 * handlers, writes defaults, and then reloads saved values over those defaults. Every text box
 * holds '.' as its separator: text is converted to the culture separator only just before parsing
 * and converted back after formatting. Next validates and saves before asking the parent to
 * advance. Back saves without validating.
 */
using System;
using System.Windows.Forms;
using PanelPilot;
using System.Globalization;

namespace Plugin
{
    public partial class scalingplus : Form
    {
        /// <summary>
        /// Owning MDI window, set in blankform_Load. Navigation, cancel and unfreeze calls all go
        /// through it, so those handlers assume Load has already run.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;
        /// <summary>
        /// One-shot guard shared by load_scale_screen and blankform_Paint, so only one of those
        /// initialisation paths does its work.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Text of the box as it was before the latest key press. textbox_changed restores it when
        /// an edit is rejected and then clears it.
        /// </summary>
        private String _sPrevVolt;
        /// <summary>
        /// Culture decimal separator as a string. It is set in load_scale_screen and used in every
        /// '.' swap around parsing and formatting.
        /// </summary>
        private String _sGlobalSeparator;

        public scalingplus()
        {
            // The four panel backgrounds below can be assigned only after InitializeComponent has
            // created the panels.
            InitializeComponent();

            BackgroundImage = new System.Drawing.Bitmap(Plugin.Properties.Resources.plainbg);
            panel_rpm_min.BackgroundImage = new System.Drawing.Bitmap(Plugin.Properties.Resources.scalingplus_bkgrd);
            panel_rpm_max.BackgroundImage = new System.Drawing.Bitmap(Plugin.Properties.Resources.scalingplus_bkgrd);
            panel_tor_min.BackgroundImage = new System.Drawing.Bitmap(Plugin.Properties.Resources.scalingplus_bkgrd);
            panel_tor_max.BackgroundImage = new System.Drawing.Bitmap(Plugin.Properties.Resources.scalingplus_bkgrd);
            this.Shown += new System.EventHandler(this.scalingplus_Shown);
        }

        /// <summary>
        /// If actionFlag is 2, the form leaves the flag alone so that timer1_Tick can move on
        /// automatically. For any other value it unfreezes the parent's ff, if there is one, and
        /// resets the flag to 0.
        /// </summary>
        private void scalingplus_Shown(object sender, EventArgs e)
        {
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                }
                globalclass.actionFlag = 0;
            }

        }

        /// <summary>
        /// Returns only the first character of the current culture's decimal separator, for example
        /// '.' or ','.
        /// </summary>
        private static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Attaches the handlers for all four voltage/value rows. load_scale_screen calls it after
        /// showmeter, so the loadmeter run inside showmeter does not yet pass through
        /// textbox_changed.
        /// </summary>
        private void setcontrolfunc()
        {
            //timer used for pre-loading
            timer1.Tick += new System.EventHandler(timer1_Tick);

            //click on volt box
            setcontrolfunc_details(textbox_rpm_min_volt,
                                   rpm_min_volt_up,
                                   rpm_min_volt_down,
                                   textbox_rpm_min_digit,
                                   rpm_min_digit_up,
                                   rpm_min_digit_down);

            setcontrolfunc_details(textbox_rpm_max_volt,
                                   rpm_max_volt_up,
                                   rpm_max_volt_down,
                                   textbox_rpm_max_digit,
                                   rpm_max_digit_up,
                                   rpm_max_digit_down);

            setcontrolfunc_details(textbox_tor_min_volt,
                                   tor_min_volt_up,
                                   tor_min_volt_down,
                                   textbox_tor_min_digit,
                                   tor_min_digit_up,
                                   tor_min_digit_down);

            setcontrolfunc_details(textbox_tor_max_volt,
                                   tor_max_volt_up,
                                   tor_max_volt_down,
                                   textbox_tor_max_digit,
                                   tor_max_digit_up,
                                   tor_max_digit_down);
        }

        /// <summary>
        /// Wires one row. The voltage and value boxes both get key filtering and change checking,
        /// but only the voltage box is reformatted when it loses focus. Each up or down arrow
        /// shares one click handler, which finds its target from the control's name.
        /// </summary>
        private void setcontrolfunc_details(TextBox i_VoltBox, PictureBox i_VoltUp, PictureBox i_VoltDn, TextBox i_DigitBox, PictureBox i_DigitUp, PictureBox i_DigitDn)
        {
            i_VoltBox.KeyPress += new KeyPressEventHandler(textbox_number_only);
            i_VoltBox.TextChanged += new EventHandler(textbox_changed);
            i_VoltBox.Leave += new EventHandler(textbox_Leave_Volt);

            i_VoltUp.Click += new EventHandler(setvolt_Click);
            i_VoltDn.Click += new EventHandler(setvolt_Click);

            //display box
            i_DigitBox.TextChanged += new EventHandler(textbox_changed);
            i_DigitBox.KeyPress += new KeyPressEventHandler(textbox_number_only);

            //set up
            i_DigitUp.Click += new EventHandler(setdigit_Click);
            i_DigitDn.Click += new EventHandler(setdigit_Click);

        }

        /// <summary>
        /// Each "off" image lies on top of its "on" twin at the same spot because it was added to
        /// Controls first. Hiding the off image reveals the on image, and the MouseLeave handler
        /// shows the off image again.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            this.nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            this.nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            this.backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            this.backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            this.canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            this.canceloff.Visible = true;
        }

        /// <summary>
        /// Stores whatever is in the boxes, even if it is invalid, before going back, so the values
        /// reappear when the form is loaded again.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Checks the voltage box and then the value box of one row. A box fails if it is empty or
        /// does not parse once '.' is swapped for the culture separator. On failure it shows a
        /// warning, focuses the box at fault and returns false. i_sType and i_Set only shape the
        /// message text.
        /// </summary>
        private Boolean validate_input(TextBox i_Volt, TextBox i_Digit, String i_sType, Int32 i_Set)
        {
            Double dValue;
            if ((i_Volt.Text == null) || (i_Volt.Text == "") || !Double.TryParse(i_Volt.Text.Replace(".", _sGlobalSeparator), out dValue))
            {
                MessageBox.Show("You have not entered a value for " + i_sType + " voltage " + i_Set.ToString(), "Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                i_Volt.Focus();
                return false;
            }

            if ((i_Digit.Text == null) || (i_Digit.Text == "") || !Double.TryParse(i_Digit.Text.Replace(".", _sGlobalSeparator), out dValue))
            {
                MessageBox.Show("You have not entered the " + i_sType + " value for voltage " + i_Set.ToString(), "Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                i_Digit.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cross-checks the two rows of one input. It assumes validate_input has already passed for
        /// both rows. Voltages above 40 are refused, but no lower bound is checked here.
        /// </summary>
        private Boolean validate_min_max(TextBox i_MinVolt, TextBox i_MinDigit, TextBox i_MaxVolt, TextBox i_MaxDigit)
        {
            String sMinVolt, sMaxVolt, sMinDigit, sMaxDigit;
            Double dMinVolt, dMaxVolt, dMinDigit, dMaxDigit;
            Int32 iMinDigit, iMaxDigit;

            sMinVolt = i_MinVolt.Text.Trim();
            sMaxVolt = i_MaxVolt.Text.Trim();
            dMinVolt = Convert.ToDouble(sMinVolt.Replace(".", _sGlobalSeparator));
            dMaxVolt = Convert.ToDouble(sMaxVolt.Replace(".", _sGlobalSeparator));

            if (dMinVolt > 40 || dMaxVolt > 40)
            {
                MessageBox.Show("One or move voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                i_MinVolt.Focus();
                return false;
            }

            // Two equal voltages or two equal values would give a zero-width scale, so each case
            // is refused.
            if (dMinVolt == dMaxVolt)
            {
                MessageBox.Show("Voltage 1 and voltage 2 cannot be the same", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                i_MinVolt.Focus();
                return false;
            }

            sMinDigit = i_MinDigit.Text.Trim();
            sMaxDigit = i_MaxDigit.Text.Trim();
            dMinDigit = Convert.ToDouble(sMinDigit.Replace(".", _sGlobalSeparator));
            dMaxDigit = Convert.ToDouble(sMaxDigit.Replace(".", _sGlobalSeparator));

            if (dMinDigit == dMaxDigit)
            {
                MessageBox.Show("Value 1 and value 2 cannot be the same", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                i_MinDigit.Focus();
                return false;
            }

            //get the number of decimal places
            iMinDigit = get_decimal_point(i_MinDigit);
            iMaxDigit = get_decimal_point(i_MaxDigit);
            if (iMinDigit != iMaxDigit)
            {
                MessageBox.Show("Display values must have the same number of decimal places", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The checks run in a set order. All four rows are checked for presence first, then the
        /// RPM pair, then the torque pair. The values are saved only when every check passes.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            //validate
            if (!validate_input(textbox_rpm_min_volt, textbox_rpm_min_digit, "RPM", 1))
                return;
            if (!validate_input(textbox_rpm_max_volt, textbox_rpm_max_digit, "RPM", 2))
                return;
            if (!validate_input(textbox_tor_min_volt, textbox_tor_min_digit, "Torque", 1))
                return;
            if (!validate_input(textbox_tor_max_volt, textbox_tor_max_digit, "Torque", 2))
                return;

            if (!validate_min_max(textbox_rpm_min_volt, textbox_rpm_min_digit, textbox_rpm_max_volt, textbox_rpm_max_digit))
                return;

            if (!validate_min_max(textbox_tor_min_volt, textbox_tor_min_digit, textbox_tor_max_volt, textbox_tor_max_digit))
                return;

            saveglobs();

            // If the next form fails to load, the parent's ff is unfrozen so the window is not
            // left frozen.
            bool success = m_parent.showNextForm();
            if (!success)
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (m_parent.ff != null)
                    m_parent.ff.Unfreeze(true);
            }

        }

        /// <summary>
        /// Counts the characters after the first '.'. For example "12.50" gives 2 and "12" gives 0.
        /// It always splits on '.', whatever the culture, which fits the way these boxes store
        /// text.
        /// </summary>
        private Int32 get_decimal_point(TextBox i_Textbox)
        {
            String[] arr;
            String sValue = i_Textbox.Text;

            arr = sValue.Split('.');
            if (arr.Length > 1)
                return arr[1].ToString().Length;
            else
                return 0;
        }

        /// <summary>
        /// The slot order 32–39 must match loadmeter exactly: RPM min volt and value, RPM max volt
        /// and value, then the same four for torque.
        /// </summary>
        public void saveglobs()
        {
            globalclass.globalvars[32] = textbox_rpm_min_volt.Text;
            globalclass.globalvars[33] = textbox_rpm_min_digit.Text;
            globalclass.globalvars[34] = textbox_rpm_max_volt.Text;
            globalclass.globalvars[35] = textbox_rpm_max_digit.Text;
            globalclass.globalvars[36] = textbox_tor_min_volt.Text;
            globalclass.globalvars[37] = textbox_tor_min_digit.Text;
            globalclass.globalvars[38] = textbox_tor_max_volt.Text;
            globalclass.globalvars[39] = textbox_tor_max_digit.Text;
        }

        /// <summary>
        /// Loads the saved values, then starts a 500 ms timer whose first tick may move on to the
        /// next form automatically.
        /// </summary>
        public void showmeter()
        {

            loadmeter();

            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void setmeter()
        {
            loadmeter();
        }

        private void load_scale_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;

                // Adds eight null entries so that slots 32–39 exist. This works when the list held
                // exactly 32 entries. A null slot keeps the default value in loadmeter_value.
                if (globalclass.globalvars.Count < 40)
                {
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                }

                _sGlobalSeparator = DecimalSeparator().ToString();

                showmeter();

                setcontrolfunc();

                //default settings
                textbox_rpm_min_volt.Text = "0.00";
                textbox_rpm_min_digit.Text = "0.0";
                textbox_rpm_max_volt.Text = "10.00";
                textbox_rpm_max_digit.Text = "1000.0";

                textbox_tor_min_volt.Text = "0.00";
                textbox_tor_min_digit.Text = "0.0";
                textbox_tor_max_volt.Text = "10.00";
                textbox_tor_max_digit.Text = "1000.0";

                // Runs after the defaults so that any saved non-null value overwrites them.
                setmeter();

            }
        }

        private void blankform_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Loads saved values on a paint only when actionFlag is 3 and load_scale_screen has
            // not yet set doneit.
            if ((globalclass.actionFlag == 3) && (doneit == 0))
            {
                doneit = 1;
                setmeter();
            }
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            // Must be set before load_scale_screen, because the navigation handlers and
            // timer1_Tick use m_parent.
            m_parent = (Panel_Pilot_Framework.Outerwin)this.MdiParent;

            load_scale_screen();
        }

        #region Textbox_sendkeys
        #region Volt
        /// <summary>
        /// When a voltage box loses focus, its number is rewritten with two decimals and '.'. For
        /// example "5" becomes "5.00" and "3.1" becomes "3.10". Unparseable text is left unchanged.
        /// </summary>
        private void textbox_Leave_Volt(object sender, EventArgs e)
        {
            TextBox oTextbox = (TextBox)sender;
            double d;
            if (!Double.TryParse(oTextbox.Text.Replace(".", _sGlobalSeparator), out d))
                return;
            oTextbox.Text = d.ToString("#0.00").Replace(_sGlobalSeparator, ".");
        }

        //set volt
        private void setvolt_Click(object sender, EventArgs e)
        {
            // The target row comes from the arrow's name: "min" and "rpm" pick the box, and "up"
            // picks the direction. Any other name falls back to the RPM minimum box.
            String sName = ((Control)sender).Name;
            Boolean isMin = sName.IndexOf("min") > -1 ? true : false;
            Boolean isRPM = sName.IndexOf("rpm") > -1 ? true : false;
            TextBox oVolt = textbox_rpm_min_volt;
            Double dValue;

            if (!isMin && isRPM)
                oVolt = textbox_rpm_max_volt;
            else if (isMin && !isRPM)
                oVolt = textbox_tor_min_volt;
            else if (!isMin && !isRPM)
                oVolt = textbox_tor_max_volt;

            // Text that cannot be parsed counts as 0, so one up click then shows "0.01".
            try { dValue = Double.Parse(oVolt.Text.Replace(".", _sGlobalSeparator)); }
            catch { dValue = 0; }

            // Steps by 0.01 while the value is at most 40 and clamps at 0. The cap is applied one
            // click late: "40.00" up gives "40.01", and the next click resets it to "40.00".
            if (dValue <= 40)
            {
                if (sName.IndexOf("up") > -1)
                    dValue += 0.01;
                else
                    dValue -= 0.01;

                if (dValue < 0)
                    dValue = 0;

                // "#0.00" formats with the culture separator, so it is swapped back to '.' to keep
                // the stored text in one form.
                oVolt.Text = dValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else
                oVolt.Text = "40.00";
        }

        #endregion

        #region Digit

        //set digit
        private void setdigit_Click(object sender, EventArgs e)
        {
            String sName = ((Control)sender).Name;
            Boolean isMin = sName.IndexOf("min") > -1 ? true : false;
            Boolean isRPM = sName.IndexOf("rpm") > -1 ? true : false;
            TextBox oVolt = textbox_rpm_min_digit;
            Double dValue;

            if (!isMin && isRPM)
                oVolt = textbox_rpm_max_digit;
            else if (isMin && !isRPM)
                oVolt = textbox_tor_min_digit;
            else if (!isMin && !isRPM)
                oVolt = textbox_tor_max_digit;

            // Same routing and parse fallback as setvolt_Click, but on the value boxes, with steps
            // of 0.1 and a cap of 9999.9.
            try { dValue = Double.Parse(oVolt.Text.Replace(".", _sGlobalSeparator)); }
            catch { dValue = 0; }

            if (dValue <= 9999.9)
            {
                if (sName.IndexOf("up") > -1)
                    dValue += 0.1;
                else
                    dValue -= 0.1;

                if (dValue < 0)
                    dValue = 0;

                // The result has one decimal, which keeps within the one-decimal limit
                // textbox_changed sets for value boxes.
                oVolt.Text = dValue.ToString("#0.0").Replace(_sGlobalSeparator, ".");
            }
            else
                oVolt.Text = "9999.9";
        }

        #endregion

        //sent from textbox_changed
        private void panel_textbox_change(object sender, EventArgs e)
        {
            TextBox objText = (TextBox)sender;
            TextBox textbox = textbox_rpm_min_digit;

            if (objText.Name.IndexOf("max") > -1)
                textbox = textbox_tor_max_digit;

            textbox.Text = objText.Text;
        }
        #endregion

        /// <summary>
        /// Fills each box from its globals slot, in the same slot order that saveglobs writes.
        /// </summary>
        public void loadmeter()
        {
            //display and max values
            loadmeter_value(textbox_rpm_min_volt, 32);
            loadmeter_value(textbox_rpm_min_digit, 33);
            loadmeter_value(textbox_rpm_max_volt, 34);
            loadmeter_value(textbox_rpm_max_digit, 35);
            loadmeter_value(textbox_tor_min_volt, 36);
            loadmeter_value(textbox_tor_min_digit, 37);
            loadmeter_value(textbox_tor_max_volt, 38);
            loadmeter_value(textbox_tor_max_digit, 39);
        }

        private void loadmeter_value(TextBox i_textbox, int i_ValIdx)
        {
            // A null slot leaves whatever the box already shows.
            if (globalclass.globalvars[i_ValIdx] != null)
                i_textbox.Text = (string)globalclass.globalvars[i_ValIdx];
        }

        /// <summary>
        /// Runs before the key changes the text. It allows digits and Backspace, a '.' only when
        /// the box has none yet, and a '-' only in value boxes that have none yet. It also records
        /// the current text so textbox_changed can restore it.
        /// </summary>
        private void textbox_number_only(object sender, KeyPressEventArgs e)
        {
            TextBox oTextbox = (TextBox)sender;

            Int32 number;
            e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out number);

            //allow the backspace key
            if (e.Handled)
                e.Handled = (e.KeyChar == (char)Keys.Back) ? false : true;

            //only allow one decimal point
            if (e.Handled && (e.KeyChar == '.'))
                e.Handled = (oTextbox.Text.IndexOf(".") > -1) ? true : false;

            //only allow negative search for digits
            if (e.Handled && (oTextbox.Name.IndexOf("digit") > -1))
            {
                if (e.KeyChar.ToString() == "-")
                    e.Handled = (oTextbox.Text.IndexOf("-") > -1) ? true : false;
            }


            _sPrevVolt = oTextbox.Text;
        }

        //restrict the max value
        private void textbox_changed(object sender, EventArgs e)
        {
            // The handler detaches itself while it works, because resetting Text below would
            // otherwise call it again.
            TextBox oTextbox = (TextBox)sender;
            oTextbox.TextChanged -= new EventHandler(textbox_changed);
            Boolean result = false;

            String sText = oTextbox.Text.Trim();
            Int32 iNumber = 0;
            Int32 iTotNumber = 0;

            // Refuses text longer than four characters when every character is a digit, and any
            // text with more than five digits in total. For example "12345" is refused, but
            // "1000.0" (five digits) is accepted.
            if (sText.Length > 4)
            {
                result = true;

                for (int i = 0; i < sText.Length; i++)
                {
                    if (!Int32.TryParse(sText.Substring(i, 1), out iNumber))
                        result = false;
                    else
                        iTotNumber++;
                }

            }

            if (iTotNumber > 5)
                result = true;

            //check that there are only 2
            Int32 i_Dp;
            // Limit on the length counted from the '.' to the end: 3 for voltage boxes (two
            // decimals) and 2 for value boxes (one decimal).
            Int32 i_Max = (oTextbox.Name.IndexOf("volt") > -1) ? 3 : 2;

            if (!result)
            {
                i_Dp = sText.IndexOf(".");
                if (i_Dp > -1)
                {
                    if ((sText.Length - i_Dp) > i_Max)
                        result = true;
                }

                //check that the negative sign is not in the middle or end of the string
                Int32 iNeg = sText.IndexOf("-");
                // A '-' anywhere but the first position is refused.
                if (iNeg > -1)
                {
                    if (iNeg > 0)
                        result = true;
                }
            }


            if (result)
            {
                // When an edit is refused, the text goes back to the text saved at the last key
                // press and the cursor steps back by one. The saved text is cleared after every
                // change, so a refused change that no key press came before restores an empty
                // string.
                Int32 iCursorPos = oTextbox.SelectionStart - 1;
                oTextbox.Text = _sPrevVolt;

                //need to restore the cursor position
                if (iCursorPos > -1)
                    oTextbox.SelectionStart = iCursorPos;
            }

            _sPrevVolt = String.Empty;

            oTextbox.TextChanged += new EventHandler(textbox_changed);
        }

        /// <summary>
        /// The timer is switched off first, so it fires only once after showmeter. If actionFlag is
        /// 2, the form moves on to the next one without any input from the user.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //needed to stop this form from jumping back forward
            timer1.Enabled = false;

            if (globalclass.actionFlag == 2)
            {
                bool success = m_parent.showNextForm();

                if (!success)
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.Cursor = Cursors.Default;
        }


    }
}
