/*
 * A two-step calibration screen that collects two voltage/display-value pairs for channel 1 and
 * then for channel 2, and previews both on two small meter mock-ups (the "min" and "max" panels).
 * Load takes the MDI parent and runs load_scale_screen once, which wires the handlers, starts the
 * one-shot timer and calls reload_scale_form; that method resets the entry boxes, repaints the
 * meters from globalclass.globalvars via loadmeter, and greys out whichever channel is not being
 * edited. Text in the boxes always uses '.' as the decimal point and is swapped to the culture's
 * separator only while parsing or formatting. Next validates and saves the current channel with
 * saveglobs, then either moves to channel 2 or asks the parent for the next form; Back saves and
 * moves the other way.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using PanelPilot;
using System.Data.OleDb;


namespace Plugin
{
    public partial class scalemeter : Form
    {
        /// <summary>
        /// Builds the designer controls, then gives the form and both set-point panels resource
        /// background images wrapped in new Bitmap objects, and hooks Shown.
        /// </summary>
        public scalemeter()
        {
            InitializeComponent();
            this.BackgroundImage = new System.Drawing.Bitmap(DualPortraitDigitalPlugin.Properties.Resources.plainbg);
            panel_min.BackgroundImage = new System.Drawing.Bitmap(DualPortraitDigitalPlugin.Properties.Resources.scaling);
            panel_max.BackgroundImage = new System.Drawing.Bitmap(DualPortraitDigitalPlugin.Properties.Resources.scaling);
            this.Shown += new System.EventHandler(scalemeter_Shown);
        }

        /// <summary>
        /// Unless globalclass.actionFlag is 2, makes the parent call and clears the flag to 0; when
        /// the flag is 2 it is left for timer1_Tick to act on.
        /// </summary>
        void scalemeter_Shown(object sender, EventArgs e)
        {
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null) { m_parent.ff.Unfreeze(true); }
                globalclass.actionFlag = 0;
            }
        }

        #region Variable Declaration
        /// <summary>
        /// Set to 1 by load_scale_screen so that handler wiring and the first load happen only
        /// once.
        /// </summary>
        int doneit = 0;
        /// <summary>
        /// Set to 1 by blankform_Paint so the jump to channel 2 on actionFlag 3 happens on the
        /// first such paint only.
        /// </summary>
        int loadit = 0;

        /// <summary>
        /// Channel being edited, 1 or 2; it picks the globalvars slots used by saveglobs and
        /// loadmeter and the _c1/_c2 meter controls looked up by name.
        /// </summary>
        int _iOnChannel = 1;

        /// <summary>
        /// Assigned from MdiParent in blankform_Load; every navigation, cancel and help call goes
        /// through it, so it must be set before any of those run.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;

        #endregion Variable Declaration

        /// <summary>
        /// Returns the first character of the current culture's decimal separator, for example ','
        /// in a culture that writes 1,5 and '.' otherwise.
        /// </summary>
        private static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }
        /// <summary>
        /// Subscribes every input handler; it must run only once or each event would fire its
        /// handler several times, which the doneit guard in load_scale_screen ensures.
        /// </summary>
        private void setcontrolfunc()
        {
            timer1.Tick += new EventHandler(timer1_Tick);

            // The volt boxes get the keystroke filter, the length/decimal check in textbox_changed
            // and reformatting on Leave; the digit boxes instead get textbox_change, which mirrors
            // into the meter preview.
            textbox_min_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_min_volt.TextChanged += new EventHandler(textbox_changed);
            textbox_min_volt.Leave += new EventHandler(textbox_Leave);
            min_volt_up.Click += new EventHandler(minvolt_Click);
            min_volt_down.Click += new EventHandler(minvolt_Click);

            textbox_min_digit.TextChanged += new EventHandler(textbox_change);
            textbox_min_digit.KeyPress += new KeyPressEventHandler(textbox_number_only);
            min_digit_up.Click += new EventHandler(mindigit_Click);
            min_digit_down.Click += new EventHandler(mindigit_Click);

            // Typing into a preview textbox on the meter is copied back to the matching digit
            // entry box by panel_textbox_change.
            textbox_min_digitmeter_c1.TextChanged += new EventHandler(panel_textbox_change);
            textbox_min_digitmeter_c1.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_min_digitmeter_c2.TextChanged += new EventHandler(panel_textbox_change);
            textbox_min_digitmeter_c2.KeyPress += new KeyPressEventHandler(textbox_number_only);

            textbox_max_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_max_volt.TextChanged += new EventHandler(textbox_changed);
            textbox_max_volt.Leave += new EventHandler(textbox_Leave);
            max_volt_up.Click += new EventHandler(maxvolt_Click);
            max_volt_down.Click += new EventHandler(maxvolt_Click);

            textbox_max_digit.TextChanged += new EventHandler(textbox_change);
            textbox_max_digit.KeyPress += new KeyPressEventHandler(textbox_number_only);
            max_digit_up.Click += new EventHandler(maxdigit_Click);
            max_digit_down.Click += new EventHandler(maxdigit_Click);

            textbox_max_digitmeter_c1.TextChanged += new EventHandler(panel_textbox_change);
            textbox_max_digitmeter_c1.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_max_digitmeter_c2.TextChanged += new EventHandler(panel_textbox_change);
            textbox_max_digitmeter_c2.KeyPress += new KeyPressEventHandler(textbox_number_only);
        }

        /// <summary>
        /// The "off" and "on" pictures sit at the same spot with "off" in front; hiding it on mouse
        /// enter reveals the highlighted "on" image.
        /// </summary>
        private void nextoff_MouseEnter(object sender, System.EventArgs e)
        {
            nextoff.Visible = false;
        }

        /// <summary>
        /// The "on" picture is the one under the pointer once "off" is hidden, so its MouseLeave
        /// restores the "off" image.
        /// </summary>
        private void nexton_MouseLeave(object sender, System.EventArgs e)
        {
            nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, System.EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(object sender, System.EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, System.EventArgs e)
        {
            canceloff.Visible = true;
        }

        /// <summary>
        /// Saves the current channel's values first so they survive the switch; from channel 1 it
        /// goes to the parent's previous form, from channel 2 it returns to channel 1 and reloads.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            if (_iOnChannel == 1)
                m_parent.showPrevForm();
            else if (_iOnChannel == 2)
            {
                _iOnChannel = 1;
                reload_scale_form();
            }
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Checks in order: each of the four boxes parses as a number, voltages are not above 40
        /// and differ, display values differ, and both display values have the same count of
        /// decimals; the first failure shows a message and stops.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            // dValue only receives the TryParse results; the checked values are converted again
            // below.
            double dValue;
            // The '.' in the text is replaced by the culture separator before parsing, so "2.50"
            // parses as 2.5 in a comma culture as well.
            if (textbox_min_volt.Text == null || textbox_min_volt.Text == "" || !double.TryParse(textbox_min_volt.Text.Replace(".", _sGlobalSeparator), out dValue))
            {
                MessageBox.Show("You have not entered a value for voltage 1", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_min_volt.Focus();
                return;
            }
            else if (textbox_max_volt.Text == null || textbox_max_volt.Text == "" || !double.TryParse(textbox_max_volt.Text.Replace(".", _sGlobalSeparator), out dValue))
            {
                MessageBox.Show("You have not entered a value for voltage 2", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_max_volt.Focus();
                return;
            }
            else if (textbox_min_digit.Text == null || textbox_min_digit.Text == "" || !double.TryParse(textbox_min_digit.Text.Replace(".", _sGlobalSeparator), out dValue))
            {
                MessageBox.Show("You have not entered the meter value for voltage 1", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_min_digit.Focus();
                return;
            }
            else if (textbox_max_digit.Text == null || textbox_max_digit.Text == "" || !double.TryParse(textbox_max_digit.Text.Replace(".", _sGlobalSeparator), out dValue))
            {
                MessageBox.Show("You have not entered the meter value for voltage 2", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_max_digit.Focus();
                return;
            }

            string sVal = textbox_min_volt.Text.Trim();
            string sVal1 = textbox_max_volt.Text.Trim();

            double d = Convert.ToDouble(sVal.Replace(".",_sGlobalSeparator));
            double d1 = Convert.ToDouble(sVal1.Replace(".",_sGlobalSeparator));

            // Only the upper 40 V limit is tested here; the spin buttons keep voltages at or above
            // 0.
            if (d > 40 || d1 > 40)
            {
                MessageBox.Show("One or move voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_min_volt.Focus();
                return;
            }
            else if (d == d1)
            {
                MessageBox.Show("Voltage 1 and voltage 2 cannot be the same", "Invalid Voltage",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_min_volt.Focus();
                return;
            }

            sVal = textbox_min_digit.Text.Trim();
            sVal1 = textbox_max_digit.Text.Trim();

            double d2 = Convert.ToDouble(sVal.Replace(".", _sGlobalSeparator));
            double d3 = Convert.ToDouble(sVal1.Replace(".", _sGlobalSeparator));

            if (d2 == d3)
            {
                MessageBox.Show("Voltage 1 and voltage 2 cannot be the same", "Invalid Voltage",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_min_digit.Focus();
                return;
            }

            // Equal decimal counts are required, so "0.0" against "10.00" (1 and 2 places) is
            // refused while "0.00" against "10.00" passes.
            int i = get_decimal_point(textbox_min_digit);
            int i1 = get_decimal_point(textbox_max_digit);

            if (i != i1)
            {
                MessageBox.Show("Display values must have the same number of decimal places", "Invalid Values",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
           
            saveglobs();
            // On channel 1 a valid Next switches the same form to channel 2; only a valid Next on
            // channel 2 leaves the screen.
            if (_iOnChannel == 1)
            {
                _iOnChannel = 2;
                reload_scale_form();
            }
            else if (_iOnChannel == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
                }
            }
        }

        /// <summary>
        /// Counts the characters after the first '.', so "12.345" gives 3 and "12" gives 0; the
        /// text is taken as typed, with '.' as the separator.
        /// </summary>
        private int get_decimal_point(TextBox i_Textbox)
        {
            string sVal = i_Textbox.Text;
            string[] values = sVal.Split('.');
            if (values.Length > 1)
                return values[1].ToString().Length;
            else
                return 0;
        }

        /// <summary>
        /// Stores the four entry strings as text, channel 1 in slots 13 to 16 and channel 2 in
        /// slots 17 to 20, the same slots loadmeter reads back through positions 6 to 9 of ch1 and
        /// ch2.
        /// </summary>
        public void saveglobs()
        {
            if (_iOnChannel == 1)
            {
                globalclass.globalvars[15] = textbox_max_volt.Text;
                globalclass.globalvars[16] = textbox_max_digit.Text;
                globalclass.globalvars[13] = textbox_min_volt.Text;
                globalclass.globalvars[14] = textbox_min_digit.Text;
            }
            else if (_iOnChannel == 2)
            {
                globalclass.globalvars[19] = textbox_max_volt.Text;
                globalclass.globalvars[20] = textbox_max_digit.Text;
                globalclass.globalvars[17] = textbox_min_volt.Text;
                globalclass.globalvars[18] = textbox_min_digit.Text;
            }
        }

        /// <summary>
        /// Starts a single 500 ms tick; timer1_Tick disables the timer straight away, so it fires
        /// once per call.
        /// </summary>
        public void showmeter()
        {
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void setmeter()
        {
            loadmeter();
        }

        /// <summary>
        /// Rebuilds the screen for _iOnChannel; the separator is read here, so it is set before any
        /// handler that parses text runs.
        /// </summary>
        public void reload_scale_form()
        {
            _sGlobalSeparator = DecimalSeparator().ToString();

            label1.Text = "Scaling (Channel " + _iOnChannel + ")";

            // Defaults are written first so that any slot loadmeter finds null leaves these values
            // in place.
            textbox_min_volt.Text = "0.00";
            textbox_max_volt.Text = "10.00";
            textbox_min_digit.Text = "0.00";
            textbox_max_digit.Text = "10.00";
            // setmeter runs before enable/disable so the grey colours applied to the inactive
            // channel are not overwritten by the stored meter colours.
            setmeter();
            shift_digit_textbox();
            if (_iOnChannel == 1)
            {
                enable_channel_item(label_min_top_c1, textbox_min_digitmeter_c1, label_min_bottom_c1, label_max_top_c1, textbox_max_digitmeter_c1, label_max_bottom_c1);
                disable_channel_item(label_min_top_c2, textbox_min_digitmeter_c2, label_min_bottom_c2, label_max_top_c2, textbox_max_digitmeter_c2, label_max_bottom_c2);
                control_mask_display(true);
            }
            else if (_iOnChannel == 2)
            {
                enable_channel_item(label_min_top_c2, textbox_min_digitmeter_c2, label_min_bottom_c2, label_max_top_c2, textbox_max_digitmeter_c2, label_max_bottom_c2);
                disable_channel_item(label_min_top_c1, textbox_min_digitmeter_c1, label_min_bottom_c1, label_max_top_c1, textbox_max_digitmeter_c1, label_max_bottom_c1);
                control_mask_display(false);
            }
            textbox_min_volt.Focus();
        }

        /// <summary>
        /// Looks up the active channel's preview textbox by name and places the digit entry box and
        /// its arrows 12 pixels below that textbox's Top, for example 11 + 12 = 23 for channel 1
        /// and 60 + 12 = 72 for channel 2.
        /// </summary>
        private void shift_digit_textbox()
        {
            int iTop = ((TextBox)meterback_min.Controls["textbox_min_digitmeter_c" + _iOnChannel.ToString()]).Top + 12;
            textbox_min_digit.Top = iTop;
            textbox_max_digit.Top = iTop;

            min_digit_up.Top = iTop;
            // The down arrow goes 12 pixels under the up arrow, matching their 9-pixel height plus
            // a gap.
            min_digit_down.Top = iTop + 12;

            max_digit_up.Top = iTop;
            max_digit_down.Top = iTop + 12;
        }

        /// <summary>
        /// Makes the active channel's four caption labels transparent again; the textboxes passed
        /// in keep the colours loadmeter gave them.
        /// </summary>
        private void enable_channel_item(Label i_lbmin1, TextBox i_tbminDigit, Label i_lbmin2, Label i_lbmax1, TextBox i_tbmaxDigit, Label i_lbmax2)
        {
            i_lbmin1.BackColor = System.Drawing.Color.Transparent;
            i_lbmin2.BackColor = System.Drawing.Color.Transparent;
            i_lbmax1.BackColor = System.Drawing.Color.Transparent;
            i_lbmax2.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Paints the inactive channel's captions and preview values light grey on dark grey;
        /// nothing is hidden, so both channels stay readable.
        /// </summary>
        private void disable_channel_item(Label i_lbmin1, TextBox i_tbminDigit, Label i_lbmin2, Label i_lbmax1, TextBox i_tbmaxDigit, Label i_lbmax2)
        {
            Color cFore = Color.LightGray;
            Color cBack = Color.DarkGray;

            i_lbmin1.ForeColor = cFore;
            i_lbmin1.BackColor = cBack;
            i_tbminDigit.ForeColor = cFore;
            i_tbminDigit.BackColor = cBack;
            i_lbmin2.ForeColor = cFore;
            i_lbmin2.BackColor = cBack;

            i_lbmax1.ForeColor = cFore;
            i_lbmax1.BackColor = cBack;
            i_tbmaxDigit.ForeColor = cFore;
            i_tbmaxDigit.BackColor = cBack;
            i_lbmax2.ForeColor = cFore;
            i_lbmax2.BackColor = cBack;
        }

        /// <summary>
        /// The mask labels are the rearmost controls on each meter and cover one half each; for
        /// channel 1 (true) the bottom half gets the dark grey block and for channel 2 the top
        /// half.
        /// </summary>
        private void control_mask_display(bool i_bCh1)
        {
            label_min_top.Visible = !i_bCh1;
            label_min_bottom.Visible = i_bCh1;
            label_max_top.Visible = !i_bCh1;
            label_max_bottom.Visible = i_bCh1;
        }

        /// <summary>
        /// Runs only on the first load because of doneit.
        /// </summary>
        private void load_scale_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                // Reads below go up to index 20, so eight null slots are appended when fewer than
                // 21 exist; this reaches 21 only if the list already held at least 13 entries.
                if (globalclass.globalvars.Count < 21)
                {
                    for (int i = 0; i < 8; i++)
                        globalclass.globalvars.Add(null);
                }
                showmeter();
                setcontrolfunc();
                reload_scale_form();

                // The plain hint button is hidden and the picture at the same spot takes its
                // place, with the same help call.
                button_hint.Visible = false;
                pictureBox_hint.Click += new EventHandler(pictureBox_hint_Click);
            }
        }

        /// <summary>
        /// When actionFlag is 3, the first paint switches the form to channel 2 and reloads it;
        /// loadit keeps later paints from resetting the entries.
        /// </summary>
        private void blankform_Paint(object sender, PaintEventArgs e)
        {
            if (globalclass.actionFlag == 3 && loadit == 0)
            {
                loadit = 1;
                _iOnChannel = 2;
                reload_scale_form();
            }
        }

        /// <summary>
        /// m_parent is cast before load_scale_screen because the rest of the form calls into it.
        /// </summary>
        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)this.MdiParent;
            load_scale_screen();
        }

        /// <summary>
        /// On leaving a volt box a parsable value is rewritten with two decimals, for example "3"
        /// becomes "3.00" and "2.5" becomes "2.50"; text that fails to parse is left as it is.
        /// </summary>
        private void textbox_Leave(object sender, EventArgs e)
        {
            TextBox txtVal = (TextBox)sender;

            double tDbl;
            if (!double.TryParse(txtVal.Text.Replace(".", _sGlobalSeparator), out tDbl))
                return;
            txtVal.Text = tDbl.ToString("#0.00").Replace(_sGlobalSeparator,".");
        }

        private void pictureBox_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help",
                                    "Plugin",
                                    50,
                                    100,
                                    false))
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// The same handler serves both arrows and tells them apart by whether the sender's Name
        /// contains "up"; unparsable text counts as 0.
        /// </summary>
        private void mindigit_Click(object sender, EventArgs e)
        {
            string sName = ((Control)sender).Name;
            double dVal;
            try
            {
                dVal = double.Parse(textbox_min_digit.Text.Replace(".",_sGlobalSeparator));
            }
            catch 
            {
                dVal = 0;
            }

            // Up to 40 the value steps by 0.01 and is floored at -39.99; a value above 40 is
            // replaced by "40.00" instead of being stepped.
            if (dVal <= 40)
            {
                if (sName.IndexOf("up") > -1)
                    dVal += .01;
                else
                    dVal -= .01;
                if (dVal < -39.99) dVal = -39.99;
                // Formatting with "#0.00" absorbs floating-point error from the step, for example
                // 0.1 + 0.01 shows as "0.11", and the culture separator is turned back into '.'.
                textbox_min_digit.Text = dVal.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else
                textbox_min_digit.Text = "40.00";
        }
        /// <summary>
        /// Like mindigit_Click but for the first voltage, with a floor of 0 instead of -39.99.
        /// </summary>
        private void minvolt_Click(object sender, EventArgs e)
        {
            string sName = ((Control)sender).Name;

            double dVal;
            try
            {
                dVal = double.Parse(textbox_min_volt.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dVal = 0;
            }

            if (dVal <= 40)
            {
                if (sName.IndexOf("up") > -1)
                    dVal += .01;
                else
                    dVal -= .01;

                if (dVal < 0) dVal = 0;
                textbox_min_volt.Text = dVal.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else
                textbox_min_volt.Text = "40.00";
        }
        /// <summary>
        /// Same stepping and limits as mindigit_Click, applied to the second display value.
        /// </summary>
        private void maxdigit_Click(object sender, EventArgs e)
        {
            string sName = ((Control)sender).Name;

            double dVal;
            try
            {
                dVal = double.Parse(textbox_max_digit.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dVal = 0;
            }

            if (dVal <= 40)
            {
                if (sName.IndexOf("up") > -1)
                    dVal += .01;
                else
                    dVal -= .01;

                if (dVal < -39.99) dVal = -39.99;
                textbox_max_digit.Text = dVal.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else
                textbox_max_digit.Text = "40.00";
        }
        /// <summary>
        /// Same stepping and limits as minvolt_Click, applied to the second voltage.
        /// </summary>
        private void maxvolt_Click(object sender, EventArgs e)
        {
            string sName = ((Control)sender).Name;

            double dVal;
            try
            {
                dVal = double.Parse(textbox_max_volt.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dVal = 0;
            }

            if (dVal <= 40)
            {
                if (sName.IndexOf("up") > -1)
                    dVal += .01;
                else
                    dVal -= .01;

                if (dVal < 0) dVal = 0;
                textbox_max_volt.Text = dVal.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else
                textbox_max_volt.Text = "40.00";
        }

        /// <summary>
        /// A name containing "max" sends the text to the max digit box, anything else to the min
        /// one.
        /// </summary>
        private void panel_textbox_change(object sender, EventArgs e)
        {
            TextBox txtSender = (TextBox)sender;
            TextBox txtToChange = textbox_min_digit ;

            if (txtSender.Name.IndexOf("max") > -1)
                txtToChange = textbox_max_digit;

            txtToChange.Text = txtSender.Text;
        }

        /// <summary>
        /// Builds the preview name from the sender's name, for example "textbox_min_digit" +
        /// "meter_c" + "2" gives textbox_min_digitmeter_c2, so renaming either control breaks the
        /// lookup.
        /// </summary>
        private void textbox_change(object sender, EventArgs e)
        {
            TextBox txtSender = (TextBox)sender;

            Panel pSource = meterback_min;

            if (txtSender.Name.IndexOf("max") > -1)
                pSource = meterback_max;

            pSource.Controls[txtSender.Name + "meter_c" + _iOnChannel.ToString()].Text = txtSender.Text;
            // Then runs the same length and decimal-place check the volt boxes use.
            textbox_changed(sender, e);
        }

        /// <summary>
        /// Each array lists the globalvars slots for one channel, in the order loadmeter_detail
        /// reads them: background, top and bottom caption colours, value colour, top and bottom
        /// caption text, then first voltage, first display value, second voltage and second display
        /// value.
        /// </summary>
        public void loadmeter()
        {
            int[] ch1 = new int[]{0,     //meterback 
                                  3,
                                  4,
                                  7,
                                  9,     //top text
                                  10,     //bottom text
                                  13,     //volt min
                                  14,     //digit min
                                  15,     //volt max
                                  16};    //digit max

            int[] ch2 = new int[]{1,     //meterback 
                                  5,
                                  6,
                                  8,
                                  11,     //top text
                                  12,     //bottom text
                                  17,     //volt min
                                  18,     //digit min
                                  19,     //volt max
                                  20};    //digit max

            // The inactive channel is loaded first and the active one last.
            if (_iOnChannel == 2)
            {
                loadmeter_detail(1, ch1);
                loadmeter_detail(2, ch2);
            }
            else
            {
                loadmeter_detail(2, ch2);
                loadmeter_detail(1, ch1);
            }
        }

        /// <summary>
        /// Fills one channel's controls on both meter previews from the slots in i_iAryIdx; a null
        /// slot leaves that property unchanged, but slot 2 (divider line colour) is cast without a
        /// null check.
        /// </summary>
        public void loadmeter_detail(int i_iChannel, int[]i_iAryIdx)
        {
            Panel meterback = meterback_min;
            Panel meterback1 = meterback_max;

            string sChannel = i_iChannel.ToString();

            //foreground
            if (globalclass.globalvars[i_iAryIdx[3]] != null)
                meterback.Controls["textbox_min_digitmeter_c" + sChannel].ForeColor = (System.Drawing.Color)globalclass.globalvars[i_iAryIdx[3]];

            //background
            if (globalclass.globalvars[i_iAryIdx[0]] != null)
            {
                // The whole meter background takes only the active channel's colour; the inactive
                // channel's colour goes to its own preview textbox only.
                if (_iOnChannel == i_iChannel)
                    meterback.BackColor = (System.Drawing.Color)globalclass.globalvars[i_iAryIdx[0]];

                meterback.Controls["textbox_min_digitmeter_c" + sChannel].BackColor = (System.Drawing.Color)globalclass.globalvars[i_iAryIdx[0]];
            }

            if (globalclass.globalvars[i_iAryIdx[1]] != null)
                meterback.Controls["label_min_top_c" + sChannel].ForeColor = (Color)globalclass.globalvars[i_iAryIdx[1]];
            if (globalclass.globalvars[i_iAryIdx[2]] != null)
                meterback.Controls["label_min_bottom_c" + sChannel].ForeColor = (Color)globalclass.globalvars[i_iAryIdx[2]];

            meterback_line_min.BackColor = (Color)globalclass.globalvars[2]; //divider line




            if (globalclass.globalvars[i_iAryIdx[3]] != null)
                meterback1.Controls["textbox_max_digitmeter_c" + sChannel].ForeColor = (System.Drawing.Color)globalclass.globalvars[i_iAryIdx[3]];

            //background
            if (globalclass.globalvars[i_iAryIdx[0]] != null)
            {
                if (_iOnChannel == i_iChannel)
                    meterback1.BackColor = (System.Drawing.Color)globalclass.globalvars[i_iAryIdx[0]];

                meterback1.Controls["textbox_max_digitmeter_c" + sChannel].BackColor = (System.Drawing.Color)globalclass.globalvars[i_iAryIdx[0]];
            }

            if (globalclass.globalvars[i_iAryIdx[1]] != null)
                meterback1.Controls["label_max_top_c" + sChannel].ForeColor = (System.Drawing.Color)globalclass.globalvars[i_iAryIdx[1]];
            if (globalclass.globalvars[i_iAryIdx[2]] != null)
                meterback1.Controls["label_max_bottom_c" + sChannel].ForeColor = (System.Drawing.Color)globalclass.globalvars[i_iAryIdx[2]];

            meterback_line_max.BackColor = (Color)globalclass.globalvars[2]; //divider line




            if (globalclass.globalvars[i_iAryIdx[4]] != null)
            {
                meterback.Controls["label_min_top_c" + sChannel].Text = (string)globalclass.globalvars[i_iAryIdx[4]];
                meterback1.Controls["label_max_top_c" + sChannel].Text = (string)globalclass.globalvars[i_iAryIdx[4]];
            }

            if (globalclass.globalvars[i_iAryIdx[5]] != null)
            {
                meterback.Controls["label_min_bottom_c" + sChannel].Text = (string)globalclass.globalvars[i_iAryIdx[5]];
                meterback1.Controls["label_max_bottom_c" + sChannel].Text = (string)globalclass.globalvars[i_iAryIdx[5]];
            }

            // Preview values are reset to 0.00 and 10.00 first, so a channel without saved display
            // values shows those defaults.
            meterback.Controls["textbox_min_digitmeter_c" + sChannel].Text = "0.00";
            meterback1.Controls["textbox_max_digitmeter_c" + sChannel].Text = "10.00";

            //values           
            //max
            if (_iOnChannel == i_iChannel)
            {
                if (globalclass.globalvars[i_iAryIdx[8]] != null)
                    textbox_max_volt.Text = (string)(globalclass.globalvars[i_iAryIdx[8]]);

                //min
                if (globalclass.globalvars[i_iAryIdx[6]] != null)
                    textbox_min_volt.Text = (string)(globalclass.globalvars[i_iAryIdx[6]]);
            }
            //max
            if (globalclass.globalvars[i_iAryIdx[9]] != null)
            {
                if (_iOnChannel == i_iChannel)
                    textbox_max_digit.Text = (string)(globalclass.globalvars[i_iAryIdx[9]]);

                meterback1.Controls["textbox_max_digitmeter_c" + sChannel].Text = (string)(globalclass.globalvars[i_iAryIdx[9]]);
            }
            //min
            if (globalclass.globalvars[i_iAryIdx[7]] != null)
            {
                if (_iOnChannel == i_iChannel)
                    textbox_min_digit.Text = (string)(globalclass.globalvars[i_iAryIdx[7]]);

                meterback.Controls["textbox_min_digitmeter_c" + sChannel].Text = (string)(globalclass.globalvars[i_iAryIdx[7]]);
            }
        }

        /// <summary>
        /// Builds an opaque colour from three numeric strings, taken as red, green and blue
        /// components, and applies it as back or fore colour to every control given; the conversion
        /// throws if a string is not a whole number.
        /// </summary>
        private void setmetercolor(Control[] i_cSet, string[] i_col, bool i_bBack)
        {
            foreach (Control c in i_cSet)
            {
                if (i_bBack)
                    c.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(i_col[0]), Convert.ToInt32(i_col[1]), Convert.ToInt32(i_col[2]));
                else
                    c.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(i_col[0]), Convert.ToInt32(i_col[1]), Convert.ToInt32(i_col[2]));
            }
        }

        /// <summary>
        /// Allows digits and backspace (character 8), one '.' per box, and in digit boxes one '-';
        /// the position of the '-' is checked afterwards in textbox_changed.
        /// </summary>
        private void textbox_number_only(object sender, KeyPressEventArgs e)
        {
            TextBox txtSender = (TextBox)sender;

            int i;
            e.Handled = !int.TryParse(e.KeyChar.ToString(), out i);
            //apply allow escape func for backspace only
            if (e.Handled)
                e.Handled = e.KeyChar == 8 ? false : true;

            if (e.Handled && e.KeyChar == '.')
                e.Handled = txtSender.Text.IndexOf(".") > -1;

            if (e.Handled && txtSender.Name.IndexOf("digit") > -1)
            {
                if (e.KeyChar.ToString() == "-")
                    e.Handled = txtSender.Text.IndexOf("-") > -1;
            }
            //pass to variable for use with textbox_changed
            _sPrevVolt = txtSender.Text;
        }

        string _sGlobalSeparator;
        string _sPrevVolt;

        /// <summary>
        /// Restores the pre-keystroke text when the entry has more than four digit characters, too
        /// many decimals, or a '-' that is not first.
        /// </summary>
        private void textbox_changed(object sender, EventArgs e)
        {
            TextBox txtSender = (TextBox)sender;
            // Detached while the Text may be rewritten below, so the assignment does not call this
            // handler again, and reattached at the end.
            txtSender.TextChanged -= new EventHandler(textbox_changed);

            bool bChanged = false;
            string val = txtSender.Text.Trim();
            int n = 0;
            int c = 0;

            // This block and the count below flag any text holding more than four digit
            // characters, so "1234.5" is refused while "-39.99" and "10.00" (four digits each)
            // pass.
            if (val.Length > 4)
            {
                bChanged = true;
                for (int j = 0; j < val.Length; j++)
                {
                    if (!int.TryParse(val.Substring(j, 1), out n))
                        bChanged = false;
                    else
                        c++;
                }
            }
            if (c > 4)
                bChanged = true;

            // Allowed characters from the '.' to the end: 3 for volt boxes (two decimals) and 4
            // for digit boxes (three decimals); "1.234" gives 5 - 1 = 4, refused in a volt box and
            // kept in a digit box.
            int pos = txtSender.Name.IndexOf("volt") > -1 ? 3 : 4;
            if (!bChanged)
            {
                int l = val.IndexOf(".");
                if (l > -1)
                    if ((val.Length - l) > pos)
                        bChanged = true;
                int m = val.IndexOf("-");
                if (m > -1)
                    if (m > 0)
                        bChanged = true;

            }
            if (bChanged)
            {
                // The caret is moved back one place so it lands where the rejected character was
                // typed.
                int sel = txtSender.SelectionStart - 1;
                txtSender.Text = _sPrevVolt;
                if (sel > -1) txtSender.SelectionStart = sel;
            }

            // Cleared so a later change that did not come through a keystroke would fall back to
            // an empty text rather than an old snapshot.
            _sPrevVolt = string.Empty;
            txtSender.TextChanged += new EventHandler(textbox_changed);
        }

        private void button_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help",
                                    "Plugin",
                                    50,
                                    100,
                                    false))
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Disables itself first so the tick acts once; with actionFlag 2 it asks the parent for
        /// the next form without waiting for user input.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            this.Cursor = Cursors.Default;

        }
    }
}
