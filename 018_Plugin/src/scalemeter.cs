/*
 * Runs one wizard step in which the user sets two calibration points: an input voltage and the
 * value the meter should display at it, each shown live on a preview meter. Values move through
 * the shared globalclass.globalvars list: slots 0–5 supply the preview colours and labels, and
 * slots 6–9 hold min volt, min display, max volt and max display as text. On Load the form takes
 * its Outerwin MDI parent and runs load_scale_screen once. That method caches the culture's
 * decimal separator, wires the input handlers, sets defaults and then lets loadmeter overwrite
 * them with any stored values. Typing is filtered per key in KeyPress, then checked as a whole in
 * TextChanged, which reverts to the text captured before the key. Next validates the entries,
 * saves them and asks the parent for the next form; Back saves them and goes back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Panel_Pilot_Framework;
using PanelPilot;

namespace Plugin {
    public class scalemeter : Form {
                
        /// <summary>
        /// Once-only guard: load_scale_screen sets it to 1 on first Load, and blankform_Paint
        /// reloads the meter only while it is still 0.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Set in blankform_Load from MdiParent and used for navigation, help popups and
        /// unfreezing; it stays null until Load has run.
        /// </summary>
        private Outerwin m_parent;
        /// <summary>
        /// Text of a box as it was before the latest key, captured in textbox_number_only;
        /// textbox_changed restores it when the new text breaks a rule, then clears it.
        /// </summary>
        private String _sPrevVolt;
        /// <summary>
        /// Current culture's decimal separator, cached by load_scale_screen; boxes always show '.',
        /// so parsing swaps '.' for this and formatting swaps it back.
        /// </summary>
        private string _sGlobalSeparator;
        private System.ComponentModel.IContainer components = null;

        public scalemeter() {
            InitializeComponent();

            // Replaces the designer backgrounds with new bitmaps built from the plugin's
            // resources.
            BackgroundImage = new Bitmap(DigitalUSBPlugin.Properties.Resources.plainbg);
            panel_min.BackgroundImage = new Bitmap(DigitalUSBPlugin.Properties.Resources.scaling);
            panel_max.BackgroundImage = new Bitmap(DigitalUSBPlugin.Properties.Resources.scaling);

            this.Shown += new EventHandler(scalemeter_Shown);
        }

        /// <summary>
        /// Unless actionFlag is 2, unfreezes the parent's ff and resets the flag to 0; with flag 2,
        /// timer1_Tick moves the wizard on instead.
        /// </summary>
        private void scalemeter_Shown(object sender, EventArgs e) {
            if (globalclass.actionFlag != 2) {
                if (m_parent.ff != null)
                    m_parent.ff.Unfreeze(true);

                globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Takes the first character of NumberDecimalSeparator, e.g. ',' under a culture that
        /// writes 1,5 and '.' under en-US.
        /// </summary>
        private static char DecimalSeparator() {
            return System.Globalization.CultureInfo
                .CurrentCulture.NumberFormat
                .NumberDecimalSeparator
                .ToCharArray()[0];
        }
        
        /// <summary>
        /// Attaches the text box and arrow handlers at runtime; it must run only once (guarded by
        /// doneit), or every handler would fire twice per event.
        /// </summary>
        private void setcontrolfunc() {
            #region Min

            // showmeter has already enabled the timer, but a WinForms timer ticks on this UI
            // thread, so no Tick can arrive before this handler is attached.
            timer1.Tick += new EventHandler(timer1_Tick);

            // Volt box: keys filtered, whole text validated, reformatted to two decimals on
            // leaving; both arrows share one handler that reads the direction from the sender's
            // name.
            textbox_min_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_min_volt.TextChanged += new EventHandler(textbox_changed);
            textbox_min_volt.Leave += new EventHandler(textbox_Leave);
            min_volt_up.Click += new EventHandler(minvolt_Click);
            min_volt_down.Click += new EventHandler(minvolt_Click);

            // Display box copies its text to the preview and then validates; it has no Leave
            // handler, so it is not reformatted.
            textbox_min_digit.TextChanged += new EventHandler(textbox_change);
            textbox_min_digit.KeyPress += new KeyPressEventHandler(textbox_number_only);
            // Edits typed into the preview meter are copied back into the display box, so the two
            // mirror each other.
            textbox_min_digitmeter.TextChanged += new EventHandler(panel_textbox_change);
            textbox_min_digitmeter.KeyPress += new KeyPressEventHandler(textbox_number_only);
            min_digit_up.Click += new EventHandler(mindigit_Click);
            min_digit_down.Click += new EventHandler(mindigit_Click);

            #endregion


            #region Max

            // Same wiring as the min block, bound to the max controls.
            textbox_max_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_max_volt.TextChanged += new EventHandler(textbox_changed);
            textbox_max_volt.Leave += new EventHandler(textbox_Leave);
            max_volt_up.Click += new EventHandler(maxvolt_Click);
            max_volt_down.Click += new EventHandler(maxvolt_Click);

            textbox_max_digit.TextChanged += new EventHandler(textbox_change);
            textbox_max_digit.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_max_digitmeter.TextChanged += new EventHandler(panel_textbox_change);
            textbox_max_digitmeter.KeyPress += new KeyPressEventHandler(textbox_number_only);
            max_digit_up.Click += new EventHandler(maxdigit_Click);
            max_digit_down.Click += new EventHandler(maxdigit_Click);  
            #endregion            
        }

        /// <summary>
        /// Each "off" picture sits on top of its "on" twin at the same spot; hiding it on hover
        /// reveals the "on" image, and leaving the "on" image shows "off" again.
        /// </summary>
        private void nextoff_MouseEnter(object sender, System.EventArgs e) {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, System.EventArgs e) {
            nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, System.EventArgs e) {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, System.EventArgs e) {
            backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(object sender, System.EventArgs e) {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, System.EventArgs e) {
            canceloff.Visible = true;
        }

        /// <summary>
        /// Saves entries first so that loadmeter can restore them from globalvars when this step is
        /// shown again.
        /// </summary>
        private void backbutoff_Click(object sender, System.EventArgs e) {
            saveglobs();
            m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, System.EventArgs e) {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Checks run in order (empty boxes, volt range, equal volts, equal display values,
        /// matching decimal places); the first failure warns and stops, and only input passing all
        /// of them is saved before advancing.
        /// </summary>
        private void nextoff_Click(object sender, System.EventArgs e) {
            if (textbox_min_volt.Text == null || textbox_min_volt.Text == "") {
                MessageBox.Show("You have not entered a value for voltage 1", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_min_volt.Focus();
                
            } else if (textbox_max_volt.Text == null || textbox_max_volt.Text == "") {
                MessageBox.Show("You have not entered a value for voltage 2", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_max_volt.Focus();

            } else if (textbox_min_digit.Text == null || textbox_min_digit.Text == "") {
                MessageBox.Show("You have not entered the meter value for voltage 1", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_min_digit.Focus();

            } else if (textbox_max_digit.Text == null || textbox_max_digit.Text == "") {
                MessageBox.Show("You have not entered the meter value for voltage 2", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_max_digit.Focus();

            } else {

                string min_volt = textbox_min_volt.Text.Trim();
                string max_volt = textbox_max_volt.Text.Trim();
                // '.' is swapped for the culture separator, e.g. "12.50" under a ',' culture
                // becomes "12,50" and parses to 12.5; text that is not a number, such as a lone
                // ".", throws a FormatException here.
                double min_volt_no = System.Convert.ToDouble(min_volt.Replace(".", _sGlobalSeparator));
                double max_volt_no = System.Convert.ToDouble(max_volt.Replace(".", _sGlobalSeparator));

                // Only the upper bound is tested: 40.00 passes, 40.01 fails.
                if (min_volt_no > 40.00 || max_volt_no > 40.00) {
                    MessageBox.Show("One or move voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textbox_min_volt.Focus();

                } else if (min_volt_no == max_volt_no) {
                    MessageBox.Show("Voltage 1 and voltage 2 cannot be the same", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textbox_min_volt.Focus();

                } else {

                    string min_digit = textbox_min_digit.Text.Trim();
                    string max_digit = textbox_max_digit.Text.Trim();
                    double min_digit_no = System.Convert.ToDouble(min_digit.Replace(".", _sGlobalSeparator));
                    double max_digit_no = System.Convert.ToDouble(max_digit.Replace(".", _sGlobalSeparator));

                    if (min_digit_no == max_digit_no) {
                        MessageBox.Show("Voltage 1 and voltage 2 cannot be the same", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textbox_min_digit.Focus();

                    } else {

                        // E.g. "1.5" gives 1 and "10.00" gives 2, so that pair is rejected.
                        int min_decimal_point = get_decimal_point(textbox_min_digit);
                        int max_decimal_point = get_decimal_point(textbox_max_digit);

                        if (min_decimal_point != max_decimal_point) {
                            MessageBox.Show("Display values must have the same number of decimal places", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        } else {

                            saveglobs();

                            // If the parent cannot show the next step, the user is warned and ff
                            // is unfrozen so the window stays usable.
                            if (m_parent.showNextForm() == false) {
                                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the characters after the first '.', e.g. "12.345" splits into "12" and "345" and
        /// gives 3; no '.' or a trailing '.' as in "5." gives 0.
        /// </summary>
        private int get_decimal_point(TextBox i_Textbox) {
            string volt_string = i_Textbox.Text;
            string[] pi;
            pi = volt_string.Split('.');
            if (pi.Length > 1)
                return pi[1].ToString().Length;
            else
                return 0;
        }

        /// <summary>
        /// Slot map: 6 min volt, 7 min display, 8 max volt, 9 max display; the list must already
        /// hold ten entries, which load_scale_screen ensures.
        /// </summary>
        public void saveglobs() {

            globalclass.globalvars[8] = textbox_max_volt.Text;
            globalclass.globalvars[9] = textbox_max_digit.Text;
            globalclass.globalvars[6] = textbox_min_volt.Text;
            globalclass.globalvars[7] = textbox_min_digit.Text;
        }

        /// <summary>
        /// Loads stored values and starts a 500 ms timer that acts once, because timer1_Tick
        /// disables it.
        /// </summary>
        public void showmeter() {
            loadmeter();
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void setmeter() {
            loadmeter();
        }

        /// <summary>
        /// Order matters: separator first, so later parsing works; meter load and timer; then
        /// handlers, so the default texts fire them and fill the previews; then setmeter, so stored
        /// globals replace the defaults wherever a slot is not null.
        /// </summary>
        private void load_scale_screen() {
            if (doneit == 0) {
                doneit = 1;

                // Appends four null slots, e.g. a list holding slots 0–5 grows to ten, so slots
                // 6–9 exist for saveglobs and loadmeter.
                if (globalclass.globalvars.Count < 10) {
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                }

                _sGlobalSeparator = DecimalSeparator().ToString();
                showmeter();
                setcontrolfunc();
                textbox_min_volt.Text = "0.00";
                textbox_max_volt.Text = "10.00";
                textbox_min_digit.Text = "0.00";
                textbox_max_digit.Text = "10.00";

                setmeter();
                // The picture box at the same location and size takes over the hint clicks.
                button_hint.Visible = false;
                pictureBox_hint.Click += new EventHandler(pictureBox_hint_Click);
            }
        }

        /// <summary>
        /// Reloads the meter on paint only when actionFlag is 3 and the once-only guard has not yet
        /// been set.
        /// </summary>
        private void blankform_Paint(object sender, PaintEventArgs e) {
            if (globalclass.actionFlag == 3 && doneit == 0) {
                doneit = 1;
                setmeter();
            }
        }

        /// <summary>
        /// The form must be an MDI child of an Outerwin; m_parent must be set before
        /// load_scale_screen and before any click or Shown handler uses it.
        /// </summary>
        private void blankform_Load(object sender, EventArgs e) {
            m_parent = (Outerwin)MdiParent;
            load_scale_screen();
        }

        /// <summary>
        /// Normalises a volt box to two decimals, e.g. "7" becomes "7.00" and "12.5" becomes
        /// "12.50"; text that does not parse is left unchanged.
        /// </summary>
        private void textbox_Leave(object sender, EventArgs e) {

            TextBox tb = (TextBox)sender;
            double temp_double;
            if (!double.TryParse(tb.Text.Replace(".", _sGlobalSeparator), out temp_double)) return;
            tb.Text = temp_double.ToString("#0.00").Replace(_sGlobalSeparator, ".");
        }

        private void pictureBox_hint_Click(object sender, EventArgs e) {
            if (m_parent.showpopup("Help", "Plugin", 50, 100, false) == false)
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Parses the box (0 if it does not parse) and steps by 0.01 in the direction given by "up"
        /// in the sender's name, flooring at -39.99; e.g. 40.00 up gives "40.01", and the next
        /// click sees a value over 40 and resets it to "40.00".
        /// </summary>
        private void mindigit_Click(object sender, EventArgs e) {

            string namer = ((Control)sender).Name;
            double z;

            try {
                z = double.Parse(textbox_min_digit.Text.Replace(".", _sGlobalSeparator));
            } catch {
                z = 0;
            }

            if (z <= 40.0000) {
                if (namer.IndexOf("up") > -1)
                    z += 0.01;
                else
                    z -= 0.01;

                if (z < -39.99) z = -39.99;
                textbox_min_digit.Text = z.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            } else
                textbox_min_digit.Text = "40.00";
        }

        /// <summary>
        /// Same stepping as mindigit_Click with a floor of 0, e.g. "0.00" down gives -0.01, which
        /// is clamped back to "0.00".
        /// </summary>
        private void minvolt_Click(object sender, EventArgs e) {

            string namer = ((Control)sender).Name;
            double z;

            try {
                z = double.Parse(textbox_min_volt.Text.Replace(".", _sGlobalSeparator));
            } catch {
                z = 0;
            }

            if (z <= 40.0000) {
                if (namer.IndexOf("up") > -1)
                    z += 0.01;
                else
                    z -= 0.01;

                if (z < 0) z = 0;
                textbox_min_volt.Text = z.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            } else
                textbox_min_volt.Text = "40.00";
        }

        /// <summary>
        /// Counterpart of mindigit_Click for the max display box, with the same -39.99 floor and
        /// 40.00 reset.
        /// </summary>
        private void maxdigit_Click(object sender, EventArgs e) {

            string namer = ((Control)sender).Name;
            double z;

            try {
                z = double.Parse(textbox_max_digit.Text.Replace(".", _sGlobalSeparator));
            } catch {
                z = 0;
            }

            if (z <= 40.0000) {
                if (namer.IndexOf("up") > -1)
                    z += 0.01;
                else
                    z -= 0.01;

                if (z < -39.99) z = -39.99;
                textbox_max_digit.Text = z.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            } else
                textbox_max_digit.Text = "40.00";
        }

        /// <summary>
        /// Counterpart of minvolt_Click for the max volt box, flooring at 0.
        /// </summary>
        private void maxvolt_Click(object sender, EventArgs e) {

            string namer = ((Control)sender).Name;
            double z;

            try {
                z = double.Parse(textbox_max_volt.Text.Replace(".", _sGlobalSeparator));
            } catch {
                z = 0;
            }

            if (z <= 40.0000) {
                if (namer.IndexOf("up") > -1)
                    z += 0.01;
                else
                    z -= 0.01;

                if (z < 0) z = 0;
                textbox_max_volt.Text = z.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            } else 
                textbox_max_volt.Text = "40.00";
        }

        /// <summary>
        /// Chooses the min or max display box by whether the sender's name contains "max".
        /// </summary>
        private void panel_textbox_change(object sender, EventArgs e) {

            TextBox tb = (TextBox)sender;

            TextBox textb = textbox_min_digit;
            if (tb.Name.IndexOf("max") > -1) textb = textbox_max_digit;

            textb.Text = tb.Text;            
        }

        /// <summary>
        /// Finds the preview by name, e.g. "textbox_max_digit" plus "meter" gives
        /// "textbox_max_digitmeter" inside meterback_max, then runs the shared validation.
        /// </summary>
        private void textbox_change(object sender, EventArgs e) {

            TextBox tb = (TextBox)sender;
            Panel panelTEXT = meterback_min;
            if (tb.Name.IndexOf("max") > -1) panelTEXT = meterback_max;
            panelTEXT.Controls[tb.Name + "meter"].Text = tb.Text;
            textbox_changed(sender, e);
        }

        /// <summary>
        /// Slot use: 0 meter back colour, 1 digit colour, 2 and 3 top and bottom label colours, 4
        /// and 5 label texts, 6–9 values; a null slot leaves the control as it is, and a non-null
        /// slot must hold a Color or a string, or the cast throws.
        /// </summary>
        public void loadmeter() {

            if (globalclass.globalvars[1] != null) textbox_min_digitmeter.ForeColor = (Color)globalclass.globalvars[1];
            if (globalclass.globalvars[0] != null) {
                meterback_min.BackColor = (Color)globalclass.globalvars[0];
                textbox_min_digitmeter.BackColor = (Color)globalclass.globalvars[0];
            }

            if (globalclass.globalvars[2] != null) label_min_top.ForeColor = (Color)globalclass.globalvars[2];
            if (globalclass.globalvars[3] != null) label_min_bottom.ForeColor = (Color)globalclass.globalvars[3];


            if (globalclass.globalvars[1] != null) textbox_max_digitmeter.ForeColor = (Color)globalclass.globalvars[1];
            if (globalclass.globalvars[0] != null) {
                meterback_max.BackColor = (Color)globalclass.globalvars[0];
                textbox_max_digitmeter.BackColor = (Color)globalclass.globalvars[0];
            }

            if (globalclass.globalvars[2] != null) label_max_top.ForeColor = (Color)globalclass.globalvars[2];
            if (globalclass.globalvars[3] != null) label_max_bottom.ForeColor = (Color)globalclass.globalvars[3];

            if (globalclass.globalvars[4] != null) {
                label_min_top.Text = (string)globalclass.globalvars[4];
                label_max_top.Text  = (string)globalclass.globalvars[4];
            }

            if (globalclass.globalvars[5] != null) {
                label_min_bottom.Text = (string)globalclass.globalvars[5];
                label_max_bottom.Text = (string)globalclass.globalvars[5];
            }

            if (globalclass.globalvars[8] != null) textbox_max_volt.Text = (string)globalclass.globalvars[8];
            if (globalclass.globalvars[9] != null) {
                textbox_max_digit.Text = (string)globalclass.globalvars[9];
                textbox_max_digitmeter.Text = (string)globalclass.globalvars[9];
            }
            if (globalclass.globalvars[6] != null) textbox_min_volt.Text = (string)globalclass.globalvars[6];
            if (globalclass.globalvars[7] != null) {
                textbox_min_digit.Text = (string)globalclass.globalvars[7];
                textbox_min_digitmeter.Text = (string)globalclass.globalvars[7];
            }
        }

        /// <summary>
        /// i_col holds R, G and B as strings, e.g. {"255","0","0"} gives red, applied as back or
        /// fore colour to every control; components outside 0–255 make Color.FromArgb throw.
        /// </summary>
        private void setmetercolor(Control[] i_cSet, string[] i_col, bool i_bBack) {

            foreach (Control f in i_cSet) {
                if (i_bBack)
                    f.BackColor = Color.FromArgb(Convert.ToInt32(i_col[0]), Convert.ToInt32(i_col[1]), Convert.ToInt32(i_col[2]));
                else
                    f.ForeColor = Color.FromArgb(Convert.ToInt32(i_col[0]), Convert.ToInt32(i_col[1]), Convert.ToInt32(i_col[2]));
            }
        }

        /// <summary>
        /// Per-key rules: digits and backspace pass; '.' passes only if the box has none yet; '-'
        /// passes only in boxes whose name contains "digit" and only if none is there yet; every
        /// other key is blocked.
        /// </summary>
        private void textbox_number_only(object sender, KeyPressEventArgs e) {

            TextBox tb = (TextBox)sender;

            int temp = 0;
            e.Handled = !Int32.TryParse(e.KeyChar.ToString(), out temp);

            // Digits pass; of the other keys, backspace (char 8) passes too.
            if (e.Handled) e.Handled = e.KeyChar == 8 ? false : true;

            if (e.Handled && e.KeyChar == '.')
                e.Handled = tb.Text.IndexOf(".") > -1 ? true : false;

            if (e.Handled && tb.Name.IndexOf("digit") > -1) {
                if (e.KeyChar.ToString() == "-")
                    e.Handled = tb.Text.IndexOf("-") > -1 ? true : false;
            }

            // Snapshot taken before the key is applied, for textbox_changed to restore.
            _sPrevVolt = tb.Text;
        }

        /// <summary>
        /// Unsubscribes itself so that its own revert does not re-enter; the handler is attached
        /// again at the end.
        /// </summary>
        private void textbox_changed(object sender, EventArgs e) {

            TextBox tb = (TextBox)sender;

            tb.TextChanged -= new EventHandler(textbox_changed);

            bool removeit = false;

            string checkthis = tb.Text.Trim();
            int number;
            int getcount = 0;

            if (checkthis.Length > 4)
            {
                removeit = true;

                for (int i = 0; i < checkthis.Length; i++)
                {
                    if (!int.TryParse(checkthis.Substring(i, 1), out number))
                        removeit = false;
                    else
                        getcount++;
                }
            }

            if (getcount > 4) removeit = true;
                        
            // Limits the span from '.' to the end, counting the '.': volt boxes allow two decimals
            // and display boxes three, e.g. "1.234" gives 4, rejected in a volt box but kept in a
            // display box.
            int low_deduct = tb.Name.IndexOf("volt") > -1 ? 3 : 4;

            if (!removeit)
            {
                int decimal_pos = checkthis.IndexOf(".");
                if (decimal_pos > -1) {
                    int pnt_val = checkthis.Length - decimal_pos; ;
                    if (pnt_val > low_deduct) removeit = true;
                }

                // A '-' anywhere but first is rejected, e.g. "1-2".
                int lowpos = checkthis.IndexOf("-"); ;
                if (lowpos > -1)
                {
                    if (lowpos > 0) removeit = true;
                }
            }

            // Restores the snapshot and moves the caret one place left; a change not preceded by a
            // key press finds the snapshot empty, so a rejected value set that way empties the
            // box.
            if (removeit)
            {
                int selectpos = tb.SelectionStart - 1;
                tb.Text = _sPrevVolt;
                if (selectpos > -1) tb.SelectionStart = selectpos;
            } 

            // Cleared so that a later change not preceded by a key press cannot reuse a stale
            // snapshot.
            _sPrevVolt = String.Empty;
                        
            tb.TextChanged += new EventHandler(textbox_changed);
        }

        private void button_hint_Click(object sender, EventArgs e) {
            if (m_parent.showpopup("Help", "Plugin", 50, 100, false) == false)
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Acts once per start: stops the timer and, if actionFlag is 2, advances to the next form
        /// without user input.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            this.timer1.Enabled = false;            
            if (globalclass.actionFlag == 2) {
                if (m_parent.showNextForm() == false) 
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disposes the component container, which owns the tooltip and the timer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: buttons and form events are wired here, the text boxes and arrows in
        /// setcontrolfunc. The min and max panels hold matching children at the same relative
        /// positions, and the *_test pictures start hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scalemeter));
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_hint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.min_digit_down = new System.Windows.Forms.PictureBox();
            this.min_digit_up = new System.Windows.Forms.PictureBox();
            this.min_volt_down = new System.Windows.Forms.PictureBox();
            this.min_volt_up = new System.Windows.Forms.PictureBox();
            this.min_digit_down_test = new System.Windows.Forms.PictureBox();
            this.min_digit_up_test = new System.Windows.Forms.PictureBox();
            this.min_volt_down_test = new System.Windows.Forms.PictureBox();
            this.min_volt_up_test = new System.Windows.Forms.PictureBox();
            this.panel_graph_min = new System.Windows.Forms.Panel();
            this.meterback_min = new System.Windows.Forms.Panel();
            this.label_min_top = new System.Windows.Forms.Label();
            this.label_min_bottom = new System.Windows.Forms.Label();
            this.textbox_min_digitmeter = new System.Windows.Forms.TextBox();
            this.textbox_min_digit = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textbox_min_volt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.max_digit_down = new System.Windows.Forms.PictureBox();
            this.max_digit_up = new System.Windows.Forms.PictureBox();
            this.max_volt_down = new System.Windows.Forms.PictureBox();
            this.max_volt_up = new System.Windows.Forms.PictureBox();
            this.max_digit_down_test = new System.Windows.Forms.PictureBox();
            this.max_digit_up_test = new System.Windows.Forms.PictureBox();
            this.max_volt_down_test = new System.Windows.Forms.PictureBox();
            this.max_volt_up_test = new System.Windows.Forms.PictureBox();
            this.panel_graph_max = new System.Windows.Forms.Panel();
            this.meterback_max = new System.Windows.Forms.Panel();
            this.label_max_top = new System.Windows.Forms.Label();
            this.label_max_bottom = new System.Windows.Forms.Label();
            this.textbox_max_digitmeter = new System.Windows.Forms.TextBox();
            this.textbox_max_digit = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textbox_max_volt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel_box = new System.Windows.Forms.Panel();
            this.panel_max = new System.Windows.Forms.Panel();
            this.panel_min = new System.Windows.Forms.Panel();
            this.pictureBox_hint = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).BeginInit();
            this.panel_graph_min.SuspendLayout();
            this.meterback_min.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up_test)).BeginInit();
            this.panel_graph_max.SuspendLayout();
            this.meterback_max.SuspendLayout();
            this.panel_box.SuspendLayout();
            this.panel_max.SuspendLayout();
            this.panel_min.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).BeginInit();
            this.SuspendLayout();
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 332);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new System.Drawing.Size(99, 49);
            this.canceloff.TabIndex = 17;
            this.canceloff.TabStop = false;
            this.canceloff.Click += new System.EventHandler(this.canceloff_Click);
            this.canceloff.MouseEnter += new System.EventHandler(this.canceloff_MouseEnter);
            // 
            // cancelon
            // 
            this.cancelon.Image = ((System.Drawing.Image)(resources.GetObject("cancelon.Image")));
            this.cancelon.Location = new System.Drawing.Point(312, 332);
            this.cancelon.Name = "cancelon";
            this.cancelon.Size = new System.Drawing.Size(99, 49);
            this.cancelon.TabIndex = 16;
            this.cancelon.TabStop = false;
            this.cancelon.Click += new System.EventHandler(this.canceloff_Click);
            this.cancelon.MouseLeave += new System.EventHandler(this.cancelon_MouseLeave);
            // 
            // backbutoff
            // 
            this.backbutoff.BackColor = System.Drawing.Color.Transparent;
            this.backbutoff.Image = ((System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
            this.backbutoff.Location = new System.Drawing.Point(420, 332);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new System.Drawing.Size(99, 49);
            this.backbutoff.TabIndex = 15;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new System.EventHandler(this.backbutoff_MouseEnter);
            // 
            // backbuton
            // 
            this.backbuton.BackColor = System.Drawing.Color.Transparent;
            this.backbuton.Image = ((System.Drawing.Image)(resources.GetObject("backbuton.Image")));
            this.backbuton.Location = new System.Drawing.Point(420, 332);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new System.Drawing.Size(99, 49);
            this.backbuton.TabIndex = 14;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new System.EventHandler(this.backbuton_MouseLeave);
            // 
            // nextoff
            // 
            this.nextoff.BackColor = System.Drawing.Color.Transparent;
            this.nextoff.Image = ((System.Drawing.Image)(resources.GetObject("nextoff.Image")));
            this.nextoff.Location = new System.Drawing.Point(525, 332);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new System.Drawing.Size(99, 49);
            this.nextoff.TabIndex = 13;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
            // 
            // nexton
            // 
            this.nexton.BackColor = System.Drawing.Color.Transparent;
            this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new System.Drawing.Point(525, 332);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 12;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Scaling";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(494, 49);
            this.label6.TabIndex = 19;
            this.label6.Text = "Calibrating the meter requires two set points. To adjust the numerical values, use the arrow buttons or type directly into the text boxes.";
            // 
            // button_hint
            // 
            this.button_hint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_hint.ForeColor = System.Drawing.Color.Black;
            this.button_hint.Location = new System.Drawing.Point(537, 4);
            this.button_hint.Name = "button_hint";
            this.button_hint.Size = new System.Drawing.Size(98, 30);
            this.button_hint.TabIndex = 20;
            this.button_hint.Text = "Hints && Tips";
            this.button_hint.UseVisualStyleBackColor = true;
            this.button_hint.Click += new System.EventHandler(this.button_hint_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 39);
            this.label2.TabIndex = 21;
            this.label2.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 39);
            this.label3.TabIndex = 22;
            this.label3.Text = "2";
            // 
            // min_digit_down
            // 
            this.min_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("min_digit_down.Image")));
            this.min_digit_down.Location = new System.Drawing.Point(382, 64);
            this.min_digit_down.Name = "min_digit_down";
            this.min_digit_down.Size = new System.Drawing.Size(15, 9);
            this.min_digit_down.TabIndex = 40;
            this.min_digit_down.TabStop = false;
            // 
            // min_digit_up
            // 
            this.min_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("min_digit_up.Image")));
            this.min_digit_up.Location = new System.Drawing.Point(382, 52);
            this.min_digit_up.Name = "min_digit_up";
            this.min_digit_up.Size = new System.Drawing.Size(15, 9);
            this.min_digit_up.TabIndex = 39;
            this.min_digit_up.TabStop = false;
            // 
            // min_volt_down
            // 
            this.min_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("min_volt_down.Image")));
            this.min_volt_down.Location = new System.Drawing.Point(102, 61);
            this.min_volt_down.Name = "min_volt_down";
            this.min_volt_down.Size = new System.Drawing.Size(15, 9);
            this.min_volt_down.TabIndex = 36;
            this.min_volt_down.TabStop = false;
            // 
            // min_volt_up
            // 
            this.min_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("min_volt_up.Image")));
            this.min_volt_up.Location = new System.Drawing.Point(102, 49);
            this.min_volt_up.Name = "min_volt_up";
            this.min_volt_up.Size = new System.Drawing.Size(15, 9);
            this.min_volt_up.TabIndex = 35;
            this.min_volt_up.TabStop = false;
            // 
            // min_digit_down_test
            // 
            this.min_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_down_test.Location = new System.Drawing.Point(382, 65);
            this.min_digit_down_test.Name = "min_digit_down_test";
            this.min_digit_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_down_test.TabIndex = 33;
            this.min_digit_down_test.TabStop = false;
            this.min_digit_down_test.Visible = false;
            // 
            // min_digit_up_test
            // 
            this.min_digit_up_test.BackColor = System.Drawing.Color.Black;
            this.min_digit_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_up_test.Location = new System.Drawing.Point(382, 55);
            this.min_digit_up_test.Name = "min_digit_up_test";
            this.min_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_up_test.TabIndex = 32;
            this.min_digit_up_test.TabStop = false;
            this.min_digit_up_test.Visible = false;
            // 
            // min_volt_down_test
            // 
            this.min_volt_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_volt_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_down_test.Location = new System.Drawing.Point(102, 62);
            this.min_volt_down_test.Name = "min_volt_down_test";
            this.min_volt_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_volt_down_test.TabIndex = 29;
            this.min_volt_down_test.TabStop = false;
            this.min_volt_down_test.Visible = false;
            // 
            // min_volt_up_test
            // 
            this.min_volt_up_test.BackColor = System.Drawing.Color.Black;
            this.min_volt_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_up_test.Location = new System.Drawing.Point(102, 52);
            this.min_volt_up_test.Name = "min_volt_up_test";
            this.min_volt_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_volt_up_test.TabIndex = 28;
            this.min_volt_up_test.TabStop = false;
            this.min_volt_up_test.Visible = false;
            // 
            // panel_graph_min
            // 
            this.panel_graph_min.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_graph_min.BackgroundImage")));
            this.panel_graph_min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_graph_min.Controls.Add(this.meterback_min);
            this.panel_graph_min.Location = new System.Drawing.Point(400, 9);
            this.panel_graph_min.Name = "panel_graph_min";
            this.panel_graph_min.Size = new System.Drawing.Size(142, 106);
            this.panel_graph_min.TabIndex = 27;
            // 
            // meterback_min
            // 
            this.meterback_min.BackColor = System.Drawing.Color.Black;
            this.meterback_min.Controls.Add(this.label_min_top);
            this.meterback_min.Controls.Add(this.label_min_bottom);
            this.meterback_min.Controls.Add(this.textbox_min_digitmeter);
            this.meterback_min.Location = new System.Drawing.Point(6, 5);
            this.meterback_min.Name = "meterback_min";
            this.meterback_min.Size = new System.Drawing.Size(132, 95);
            this.meterback_min.TabIndex = 0;
            // 
            // label_min_top
            // 
            this.label_min_top.BackColor = System.Drawing.Color.Transparent;
            this.label_min_top.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_top.Location = new System.Drawing.Point(0, 8);
            this.label_min_top.Name = "label_min_top";
            this.label_min_top.Size = new System.Drawing.Size(129, 21);
            this.label_min_top.TabIndex = 29;
            this.label_min_top.Text = "Label 1";
            this.label_min_top.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_min_bottom
            // 
            this.label_min_bottom.BackColor = System.Drawing.Color.Transparent;
            this.label_min_bottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_bottom.Location = new System.Drawing.Point(0, 68);
            this.label_min_bottom.Name = "label_min_bottom";
            this.label_min_bottom.Size = new System.Drawing.Size(129, 21);
            this.label_min_bottom.TabIndex = 28;
            this.label_min_bottom.Text = "Label 2";
            this.label_min_bottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textbox_min_digitmeter
            // 
            this.textbox_min_digitmeter.BackColor = System.Drawing.Color.Black;
            this.textbox_min_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textbox_min_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textbox_min_digitmeter.ForeColor = System.Drawing.Color.White;
            this.textbox_min_digitmeter.Location = new System.Drawing.Point(0, 28);
            this.textbox_min_digitmeter.MaxLength = 6;
            this.textbox_min_digitmeter.Name = "textbox_min_digitmeter";
            this.textbox_min_digitmeter.Size = new System.Drawing.Size(125, 40);
            this.textbox_min_digitmeter.TabIndex = 26;
            this.textbox_min_digitmeter.TabStop = false;
            this.textbox_min_digitmeter.Text = "-39.99";
            this.textbox_min_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_min_digit
            // 
            this.textbox_min_digit.Location = new System.Drawing.Point(310, 52);
            this.textbox_min_digit.MaxLength = 6;
            this.textbox_min_digit.Name = "textbox_min_digit";
            this.textbox_min_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_digit.TabIndex = 25;
            this.textbox_min_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(122, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(182, 16);
            this.label5.TabIndex = 21;
            this.label5.Text = "volts the meter will display:";
            // 
            // textbox_min_volt
            // 
            this.textbox_min_volt.Location = new System.Drawing.Point(30, 49);
            this.textbox_min_volt.MaxLength = 5;
            this.textbox_min_volt.Name = "textbox_min_volt";
            this.textbox_min_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_volt.TabIndex = 20;
            this.textbox_min_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 16);
            this.label4.TabIndex = 19;
            this.label4.Text = "At";
            // 
            // max_digit_down
            // 
            this.max_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("max_digit_down.Image")));
            this.max_digit_down.Location = new System.Drawing.Point(382, 64);
            this.max_digit_down.Name = "max_digit_down";
            this.max_digit_down.Size = new System.Drawing.Size(15, 9);
            this.max_digit_down.TabIndex = 42;
            this.max_digit_down.TabStop = false;
            // 
            // max_digit_up
            // 
            this.max_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("max_digit_up.Image")));
            this.max_digit_up.Location = new System.Drawing.Point(382, 52);
            this.max_digit_up.Name = "max_digit_up";
            this.max_digit_up.Size = new System.Drawing.Size(15, 9);
            this.max_digit_up.TabIndex = 41;
            this.max_digit_up.TabStop = false;
            // 
            // max_volt_down
            // 
            this.max_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("max_volt_down.Image")));
            this.max_volt_down.Location = new System.Drawing.Point(102, 61);
            this.max_volt_down.Name = "max_volt_down";
            this.max_volt_down.Size = new System.Drawing.Size(15, 9);
            this.max_volt_down.TabIndex = 38;
            this.max_volt_down.TabStop = false;
            // 
            // max_volt_up
            // 
            this.max_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("max_volt_up.Image")));
            this.max_volt_up.Location = new System.Drawing.Point(102, 49);
            this.max_volt_up.Name = "max_volt_up";
            this.max_volt_up.Size = new System.Drawing.Size(15, 9);
            this.max_volt_up.TabIndex = 37;
            this.max_volt_up.TabStop = false;
            // 
            // max_digit_down_test
            // 
            this.max_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_down_test.Location = new System.Drawing.Point(382, 65);
            this.max_digit_down_test.Name = "max_digit_down_test";
            this.max_digit_down_test.Size = new System.Drawing.Size(15, 9);
            this.max_digit_down_test.TabIndex = 33;
            this.max_digit_down_test.TabStop = false;
            this.max_digit_down_test.Visible = false;
            // 
            // max_digit_up_test
            // 
            this.max_digit_up_test.BackColor = System.Drawing.Color.Black;
            this.max_digit_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_up_test.Location = new System.Drawing.Point(382, 55);
            this.max_digit_up_test.Name = "max_digit_up_test";
            this.max_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_digit_up_test.TabIndex = 32;
            this.max_digit_up_test.TabStop = false;
            this.max_digit_up_test.Visible = false;
            // 
            // max_volt_down_test
            // 
            this.max_volt_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_volt_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_down_test.Location = new System.Drawing.Point(102, 62);
            this.max_volt_down_test.Name = "max_volt_down_test";
            this.max_volt_down_test.Size = new System.Drawing.Size(15, 9);
            this.max_volt_down_test.TabIndex = 29;
            this.max_volt_down_test.TabStop = false;
            this.max_volt_down_test.Visible = false;
            // 
            // max_volt_up_test
            // 
            this.max_volt_up_test.BackColor = System.Drawing.Color.Black;
            this.max_volt_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_up_test.Location = new System.Drawing.Point(102, 52);
            this.max_volt_up_test.Name = "max_volt_up_test";
            this.max_volt_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_volt_up_test.TabIndex = 28;
            this.max_volt_up_test.TabStop = false;
            this.max_volt_up_test.Visible = false;
            // 
            // panel_graph_max
            // 
            this.panel_graph_max.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_graph_max.BackgroundImage")));
            this.panel_graph_max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_graph_max.Controls.Add(this.meterback_max);
            this.panel_graph_max.Location = new System.Drawing.Point(400, 9);
            this.panel_graph_max.Name = "panel_graph_max";
            this.panel_graph_max.Size = new System.Drawing.Size(142, 106);
            this.panel_graph_max.TabIndex = 27;
            // 
            // meterback_max
            // 
            this.meterback_max.BackColor = System.Drawing.Color.Black;
            this.meterback_max.Controls.Add(this.label_max_top);
            this.meterback_max.Controls.Add(this.label_max_bottom);
            this.meterback_max.Controls.Add(this.textbox_max_digitmeter);
            this.meterback_max.Location = new System.Drawing.Point(6, 5);
            this.meterback_max.Name = "meterback_max";
            this.meterback_max.Size = new System.Drawing.Size(132, 95);
            this.meterback_max.TabIndex = 0;
            // 
            // label_max_top
            // 
            this.label_max_top.BackColor = System.Drawing.Color.Transparent;
            this.label_max_top.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_top.Location = new System.Drawing.Point(0, 8);
            this.label_max_top.Name = "label_max_top";
            this.label_max_top.Size = new System.Drawing.Size(129, 21);
            this.label_max_top.TabIndex = 32;
            this.label_max_top.Text = "Label 1";
            this.label_max_top.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_max_bottom
            // 
            this.label_max_bottom.BackColor = System.Drawing.Color.Transparent;
            this.label_max_bottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_bottom.Location = new System.Drawing.Point(0, 68);
            this.label_max_bottom.Name = "label_max_bottom";
            this.label_max_bottom.Size = new System.Drawing.Size(129, 21);
            this.label_max_bottom.TabIndex = 31;
            this.label_max_bottom.Text = "Label 2";
            this.label_max_bottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textbox_max_digitmeter
            // 
            this.textbox_max_digitmeter.BackColor = System.Drawing.Color.Black;
            this.textbox_max_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textbox_max_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textbox_max_digitmeter.ForeColor = System.Drawing.Color.White;
            this.textbox_max_digitmeter.Location = new System.Drawing.Point(0, 28);
            this.textbox_max_digitmeter.MaxLength = 6;
            this.textbox_max_digitmeter.Name = "textbox_max_digitmeter";
            this.textbox_max_digitmeter.Size = new System.Drawing.Size(125, 40);
            this.textbox_max_digitmeter.TabIndex = 30;
            this.textbox_max_digitmeter.TabStop = false;
            this.textbox_max_digitmeter.Text = "-39.99";
            this.textbox_max_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_max_digit
            // 
            this.textbox_max_digit.Location = new System.Drawing.Point(310, 52);
            this.textbox_max_digit.MaxLength = 6;
            this.textbox_max_digit.Name = "textbox_max_digit";
            this.textbox_max_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_digit.TabIndex = 25;
            this.textbox_max_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(122, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(182, 16);
            this.label13.TabIndex = 21;
            this.label13.Text = "volts the meter will display:";
            // 
            // textbox_max_volt
            // 
            this.textbox_max_volt.Location = new System.Drawing.Point(30, 49);
            this.textbox_max_volt.MaxLength = 5;
            this.textbox_max_volt.Name = "textbox_max_volt";
            this.textbox_max_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_volt.TabIndex = 20;
            this.textbox_max_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(5, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 16);
            this.label14.TabIndex = 19;
            this.label14.Text = "At";
            // 
            // panel_box
            // 
            this.panel_box.BackColor = System.Drawing.Color.Transparent;
            this.panel_box.Controls.Add(this.panel_max);
            this.panel_box.Controls.Add(this.panel_min);
            this.panel_box.Controls.Add(this.label6);
            this.panel_box.Location = new System.Drawing.Point(33, 33);
            this.panel_box.Name = "panel_box";
            this.panel_box.Size = new System.Drawing.Size(591, 296);
            this.panel_box.TabIndex = 26;
            // 
            // panel_max
            // 
            this.panel_max.Controls.Add(this.panel_graph_max);
            this.panel_max.Controls.Add(this.max_digit_down);
            this.panel_max.Controls.Add(this.label14);
            this.panel_max.Controls.Add(this.max_digit_up);
            this.panel_max.Controls.Add(this.max_digit_up_test);
            this.panel_max.Controls.Add(this.textbox_max_volt);
            this.panel_max.Controls.Add(this.max_volt_down);
            this.panel_max.Controls.Add(this.max_volt_up);
            this.panel_max.Controls.Add(this.max_volt_down_test);
            this.panel_max.Controls.Add(this.textbox_max_digit);
            this.panel_max.Controls.Add(this.max_volt_up_test);
            this.panel_max.Controls.Add(this.label13);
            this.panel_max.Controls.Add(this.max_digit_down_test);
            this.panel_max.Location = new System.Drawing.Point(20, 170);
            this.panel_max.Name = "panel_max";
            this.panel_max.Size = new System.Drawing.Size(550, 120);
            this.panel_max.TabIndex = 48;
            // 
            // panel_min
            // 
            this.panel_min.Controls.Add(this.panel_graph_min);
            this.panel_min.Controls.Add(this.min_digit_down);
            this.panel_min.Controls.Add(this.label4);
            this.panel_min.Controls.Add(this.min_digit_up);
            this.panel_min.Controls.Add(this.min_digit_up_test);
            this.panel_min.Controls.Add(this.textbox_min_volt);
            this.panel_min.Controls.Add(this.min_volt_down);
            this.panel_min.Controls.Add(this.min_volt_up);
            this.panel_min.Controls.Add(this.min_volt_down_test);
            this.panel_min.Controls.Add(this.textbox_min_digit);
            this.panel_min.Controls.Add(this.min_volt_up_test);
            this.panel_min.Controls.Add(this.label5);
            this.panel_min.Controls.Add(this.min_digit_down_test);
            this.panel_min.Location = new System.Drawing.Point(20, 44);
            this.panel_min.Name = "panel_min";
            this.panel_min.Size = new System.Drawing.Size(550, 120);
            this.panel_min.TabIndex = 47;
            // 
            // pictureBox_hint
            // 
            this.pictureBox_hint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_hint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_hint.Image")));
            this.pictureBox_hint.Location = new System.Drawing.Point(537, 4);
            this.pictureBox_hint.Name = "pictureBox_hint";
            this.pictureBox_hint.Size = new System.Drawing.Size(98, 30);
            this.pictureBox_hint.TabIndex = 46;
            this.pictureBox_hint.TabStop = false;
            // 
            // scalemeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox_hint);
            this.Controls.Add(this.panel_box);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_hint);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "scalemeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.blankform_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.blankform_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).EndInit();
            this.panel_graph_min.ResumeLayout(false);
            this.meterback_min.ResumeLayout(false);
            this.meterback_min.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up_test)).EndInit();
            this.panel_graph_max.ResumeLayout(false);
            this.meterback_max.ResumeLayout(false);
            this.meterback_max.PerformLayout();
            this.panel_box.ResumeLayout(false);
            this.panel_max.ResumeLayout(false);
            this.panel_max.PerformLayout();
            this.panel_min.ResumeLayout(false);
            this.panel_min.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Paired pictures share a location; each "off" image is added to Controls before its "on"
        /// twin, so it sits above it in the z-order.
        /// </summary>
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button_hint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textbox_min_volt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textbox_min_digit;
        private System.Windows.Forms.Panel panel_graph_min;
        private System.Windows.Forms.Panel meterback_min;
        private System.Windows.Forms.Label label_min_top;
        private System.Windows.Forms.Label label_min_bottom;
        private System.Windows.Forms.PictureBox min_volt_down_test;
        private System.Windows.Forms.PictureBox min_volt_up_test;
        private System.Windows.Forms.PictureBox min_digit_down_test;
        private System.Windows.Forms.PictureBox min_digit_up_test;
        private System.Windows.Forms.PictureBox max_digit_down_test;
        private System.Windows.Forms.PictureBox max_digit_up_test;
        private System.Windows.Forms.PictureBox max_volt_down_test;
        private System.Windows.Forms.PictureBox max_volt_up_test;
        private System.Windows.Forms.Panel panel_graph_max;
        private System.Windows.Forms.TextBox textbox_max_digit;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textbox_max_volt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel meterback_max;
        private System.Windows.Forms.Panel panel_box;
        private System.Windows.Forms.PictureBox pictureBox_hint;
        private System.Windows.Forms.PictureBox min_volt_up;
        private System.Windows.Forms.PictureBox min_volt_down;
        private System.Windows.Forms.PictureBox min_digit_down;
        private System.Windows.Forms.PictureBox min_digit_up;
        private System.Windows.Forms.PictureBox max_digit_down;
        private System.Windows.Forms.PictureBox max_digit_up;
        private System.Windows.Forms.PictureBox max_volt_down;
        private System.Windows.Forms.PictureBox max_volt_up;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Its name must equal textbox_min_digit's name plus "meter", because textbox_change looks
        /// it up that way.
        /// </summary>
        private System.Windows.Forms.TextBox textbox_min_digitmeter;
        private System.Windows.Forms.Label label_max_top;
        private System.Windows.Forms.Label label_max_bottom;
        private System.Windows.Forms.TextBox textbox_max_digitmeter;
        /// <summary>
        /// Containers for the two set points; the constructor replaces both backgrounds with the
        /// same scaling bitmap.
        /// </summary>
        private System.Windows.Forms.Panel panel_min;
        private System.Windows.Forms.Panel panel_max;
    }
}
