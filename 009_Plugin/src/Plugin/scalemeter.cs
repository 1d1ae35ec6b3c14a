/*
 * Runs the scaling step of a wizard hosted in an Outerwin MDI parent. The user pairs each of two
 * voltages with a bar-fill percentage and a displayed reading, and each pair is previewed on a
 * battery meter. On load the form pads the shared PanelPilot.globalclass.globalvars list and fills
 * defaults. It then builds each meter's bar out of one-pixel panels, wires the input handlers and
 * pulls colours, labels and any saved values from slots 0 to 11. Typing, arrow clicks and mouse
 * drags all feed the two bar-level fields and displaybatterycolour, which repaints only the bars
 * that changed; Next validates both pairs, writes them to slots 6 to 11 through saveglobs and asks
 * the parent for the next form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Panel_Pilot_Framework;
using pic_resize;

namespace Plugin
{
    /// <summary>
    /// The form keeps two parallel sets of controls, min for point 1 and max for point 2, and many
    /// handlers choose the set by testing whether a control name contains "min" or "max", so
    /// renaming a control changes which side it acts on.
    /// </summary>
    public class scalemeter : System.Windows.Forms.Form
    {
        //basic data
        Outerwin m_parent;
        // end basic form data

        // Gauge properties
        private int doneit = 0;
        /// <summary>
        /// Number of lit bars in the point 1 meter, from 0 to _iNumLevel; dragging, typed
        /// percentages and Next's equality check all read it.
        /// </summary>
        private int _iNumLevelMin;
        /// <summary>
        /// Number of lit bars in the point 2 meter, kept the same way as _iNumLevelMin.
        /// </summary>
        private int _iNumLevelMax;
        /// <summary>
        /// Bars per meter, taken in blankform_Load from the pixel width of the middle battery
        /// picture (75 in this layout), so one bar is one pixel column.
        /// </summary>
        private int _iNumLevel = 0;
        private Color _colMeterColor;
        /// <summary>
        /// Drag state: set by the MouseDown handlers, read by level_DragEnter to learn which meter
        /// is being dragged, cleared on drop and by loadmeter.
        /// </summary>
        private bool _bLevelChange;
        private Panel _pDragCtrl;
        /// <summary>
        /// Text of a box as it stood when the last key was pressed, so textbox_changed can put it
        /// back when the new text breaks the format rules.
        /// </summary>
        private string _sPrevVolt;
        /// <summary>
        /// Current culture's decimal separator; text is always shown with '.', each parse swaps '.'
        /// for this, and each format swaps it back.
        /// </summary>
        private string _sGlobalSeparator;
        // end gauge properties
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private Label label1;
        private Label label6;
        private ToolTip toolTip1;
        private Button button_hint;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textbox_min_volt;
        private Label label5;
        private TextBox textbox_min_digit;
        private TextBox textbox_min_bar;
        private Panel panel_graph_min;
        private Panel meterback_min;
        private PictureBox min_volt_down_test;
        private PictureBox min_volt_up_test;
        private PictureBox min_digit_down_test;
        private PictureBox min_digit_up_test;
        private PictureBox min_tank_down_test;
        private PictureBox min_tank_up_test;
        private PictureBox max_digit_down_test;
        private PictureBox max_digit_up_test;
        private PictureBox max_tank_down_test;
        private PictureBox max_tank_up_test;
        private PictureBox max_volt_down_test;
        private PictureBox max_volt_up_test;
        private Panel panel_graph_max;
        private TextBox textbox_max_digit;
        private TextBox textbox_max_bar;
        private Label label13;
        private TextBox textbox_max_volt;
        private Label label14;
        private Label label7;
        private Label label8;
        private Panel panel_box;
        private PictureBox pictureBox_hint;
        private PictureBox min_volt_up;
        private PictureBox min_volt_down;
        private PictureBox min_bar_up;
        private PictureBox min_bar_down;
        private PictureBox min_digit_down;
        private PictureBox min_digit_up;
        private PictureBox max_digit_down;
        private PictureBox max_digit_up;
        private PictureBox max_bar_down;
        private PictureBox max_bar_up;
        private PictureBox max_volt_down;
        private PictureBox max_volt_up;
        private Timer timer1;
        private Panel panel_min;
        private Panel panel_max;
        private TextBox textbox_min_digitmeter;
        private Label label_min_digit;
        private Label label_min_header;
        private Panel meterback_max;
        private Label label_max_header;
        private Label label_max_digit;
        private TextBox textbox_max_digitmeter;
        private PictureBox pic_min_batt_right;
        private PictureBox pic_min_batt_middle;
        private PictureBox pic_max_batt_right;
        private PictureBox pic_max_batt_middle;
        private PictureBox pic_max_batt_left;
        private PictureBox pic_min_batt_left;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fresh Bitmap copies of the resource images become the backgrounds once the layout is
        /// built; Shown is hooked here because InitializeComponent wires only Load and Paint.
        /// </summary>
        public scalemeter()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.BackgroundImage = new Bitmap(global::Battery2Plugin.Properties.Resources.plainbg);
            panel_min.BackgroundImage = new Bitmap(global::Battery2Plugin.Properties.Resources.scaling);
            panel_max.BackgroundImage = new Bitmap(global::Battery2Plugin.Properties.Resources.scaling);
            Shown += new EventHandler(scalemeter_Shown );
        }
        /// <summary>
        /// When actionFlag is 2 the timer moves straight on to the next form, so the parent stays
        /// frozen and the flag is left alone; otherwise the parent is unfrozen and the flag cleared
        /// once this form is on screen.
        /// </summary>
        private void scalemeter_Shown(object sender, System.EventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                // unfreeze
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                }
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        #region "Dynamic Controls Load"

        /// <summary>
        /// Only the first character of the separator is used; under a culture that uses a comma,
        /// "3.50" is parsed as "3,50".
        /// </summary>
        private static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Called by load_scale_screen after the default texts are set, so those assignments run
        /// none of these handlers.
        /// </summary>
        private void setcontrolfunc()
        {
            #region "Define Control Events"

            timer1.Tick += new EventHandler(timer1_Tick);
            
            textbox_min_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_min_volt.TextChanged += new EventHandler(textbox_changed);
            textbox_min_volt.Leave += new EventHandler(textbox_Leave);
            min_volt_up.Click += new EventHandler(minvolt_Click);
            min_volt_down.Click += new EventHandler(minvolt_Click);

            // Bar boxes get no Leave handler; their '%' suffix is maintained by
            // textbox_Bar_TextChanged instead.
            textbox_min_bar.TextChanged += new EventHandler(textbox_Bar_TextChanged);
            textbox_min_bar.KeyPress += new KeyPressEventHandler(textbox_number_only);
            min_bar_up.Click += new EventHandler(minbar_Click);
            min_bar_down.Click += new EventHandler(minbar_Click);

            // Each digit box and its meter box copy their text into each other, so typing in
            // either keeps the form and the preview in step.
            textbox_min_digit.TextChanged += new EventHandler(textbox_change);
            textbox_min_digit.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_min_digitmeter.TextChanged += new EventHandler(panel_textbox_change);
            textbox_min_digitmeter.KeyPress += new KeyPressEventHandler(textbox_number_only);
            min_digit_up.Click += new EventHandler(mindigit_Click);
            min_digit_down.Click += new EventHandler(mindigit_Click);

            textbox_max_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_max_volt.TextChanged += new EventHandler(textbox_changed);
            textbox_max_volt.Leave += new EventHandler(textbox_Leave);
            max_volt_up.Click += new EventHandler(maxvolt_Click);
            max_volt_down.Click += new EventHandler(maxvolt_Click);

            textbox_max_bar.TextChanged += new EventHandler(textbox_Bar_TextChanged);
            textbox_max_bar.KeyPress += new KeyPressEventHandler(textbox_number_only);
            max_bar_up.Click += new EventHandler(maxbar_Click);
            max_bar_down.Click += new EventHandler(maxbar_Click);

            textbox_max_digit.TextChanged += new EventHandler(textbox_change);
            textbox_max_digit.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_max_digitmeter.TextChanged += new EventHandler(panel_textbox_change);
            textbox_max_digitmeter.KeyPress += new KeyPressEventHandler(textbox_number_only);
            max_digit_up.Click += new EventHandler(maxdigit_Click);
            max_digit_down.Click += new EventHandler(maxdigit_Click);

            #endregion
        }
        #endregion    

        #region "Reuseable Functions"

        /// <summary>
        /// The off and on images of each button sit at one location; hiding the off image on hover
        /// reveals the on image beneath, and leaving the on image shows the off one again. Both
        /// images share one Click handler.
        /// </summary>
        private void nextoff_MouseEnter(object sender, System.EventArgs e)
        {
            nextoff.Visible = false;
        }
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
        /// Saves first so the entered values are still in globalvars for loadmeter when this form
        /// is shown again.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            m_parent.showPrevForm();
        }
        /// <summary>
        /// Hands over to the parent without calling saveglobs, so edits on this form are not
        /// written to globalvars.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            //back to first form
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Checks run in order and the first failure warns and stops: all four boxes filled, both
        /// voltages parse and are at most 40, voltages and bar levels differ, readings differ, and
        /// readings have equal decimal places. Only then are values saved and the next form
        /// requested.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            string sMinLevel, sMaxLevel;
            double dMinLevel, dMaxLevel, dMinDigit, dMaxDigit;
            int iMicroMinLevel, iMicroMaxLevel;

            if (textbox_min_volt.Text == null || textbox_min_volt.Text == "")
            {
                MessageBox.Show("You have not entered a value for voltage 1", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_min_volt.Focus(); return;
            }
           
            if (textbox_max_volt.Text == null || textbox_max_volt.Text == "")
            {
                MessageBox.Show("You have not entered a value for voltage 2", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_max_volt.Focus(); return;
            }

            if (textbox_min_digit.Text == null || textbox_min_digit.Text == "")
            {
                MessageBox.Show("You have not entered the meter value for voltage 1", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_min_volt.Focus(); return;
            }

            if (textbox_max_digit.Text == null || textbox_max_digit.Text == "")
            {
                MessageBox.Show("You have not entered the meter value for voltage 2", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_max_volt.Focus(); return;
            }

            sMinLevel = textbox_min_volt.Text.Trim();
            sMaxLevel = textbox_max_volt.Text.Trim();
            // The voltage text uses '.', so it is swapped to the culture separator before parsing;
            // "12.50" reads as 12.5 under a comma culture too.
            if (!double.TryParse(sMinLevel.Replace(".", _sGlobalSeparator), out dMinLevel) || !double.TryParse(sMaxLevel.Replace(".", _sGlobalSeparator), out dMaxLevel)
                || dMinLevel > 40 || dMaxLevel > 40)
            {
                MessageBox.Show("One or move voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Compares bar counts, not percentage text, so with 75 bars 49% (36 bars) and 50% (37
            // bars) count as different.
            if (dMinLevel == dMaxLevel || _iNumLevelMin == _iNumLevelMax)
            {
                MessageBox.Show("Voltage 1 and voltage 2 cannot be the same", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            sMinLevel = textbox_min_digit.Text.Trim();
            sMaxLevel = textbox_max_digit.Text.Trim();

            dMinDigit = Convert.ToDouble(sMinLevel.Replace(".", _sGlobalSeparator));
            dMaxDigit = Convert.ToDouble(sMaxLevel.Replace(".", _sGlobalSeparator));
            if (dMinDigit == dMaxDigit)
            {
                MessageBox.Show("Voltage 1 and voltage 2 cannot be the same", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_min_digit.Focus(); return;
            }

            // "0.00" and "10.00" both give 2 and pass; "0.0" and "10.00" give 1 and 2 and are
            // refused.
            iMicroMinLevel = get_decimal_point(textbox_min_digit);
            iMicroMaxLevel = get_decimal_point(textbox_max_digit);
            if (iMicroMinLevel != iMicroMaxLevel)
            {
                MessageBox.Show("Display values must have the same number of decimal places", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            saveglobs();
            // If the parent cannot show the next form, the warning is shown and the parent window
            // is unfrozen.
            if (m_parent.showNextForm() == false)
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // unfreeze
                if (m_parent.ff != null) m_parent.ff.Unfreeze(true);

            }
        }
        /// <summary>
        /// Counts the characters after the first '.': "10.00" gives 2, "-5" gives 0. The KeyPress
        /// filter allows at most one dot per box.
        /// </summary>
        private int get_decimal_point(TextBox i_Textbox)
        {
            string sValue = i_Textbox.Text;
            string[] temp = sValue.Split(@".".ToCharArray());
            if (temp.Length > 1) return temp[1].ToString().Length; else return 0;
        }

        /// <summary>
        /// Writes point 1 to slots 6 to 8 and point 2 to slots 9 to 11, the slots loadmeter reads
        /// back. Bar text loses its last character, the '%', so "50%" is stored as "50"; the list
        /// needs at least 12 entries for these indexes.
        /// </summary>
        public void saveglobs()
        {
            string sLevel = textbox_min_bar.Text;
                        
            // Min values
            PanelPilot.globalclass.globalvars[6] = textbox_min_volt.Text;
            PanelPilot.globalclass.globalvars[7] = modify_percentage(sLevel.Substring(0, sLevel.Length - 1));
            PanelPilot.globalclass.globalvars[8] = textbox_min_digit.Text;

            sLevel = textbox_max_bar.Text;

            // Max values
            PanelPilot.globalclass.globalvars[9] = textbox_max_volt.Text;
            PanelPilot.globalclass.globalvars[10] = modify_percentage(sLevel.Substring(0, sLevel.Length - 1));
            PanelPilot.globalclass.globalvars[11] = textbox_max_digit.Text;
        }

        /// <summary>
        /// Round-trips through Convert.ToInt32, so "050" becomes "50"; text that is not a whole
        /// number throws to the caller.
        /// </summary>
        private string modify_percentage(string sValue)
        {
            return Convert.ToInt32(sValue).ToString();
        }
        #endregion

        #region "Psuedo Battery Gauge"

        /// <summary>
        /// Starts with no bars lit on point 1 and every bar lit on point 2, then builds both bar
        /// strips. The 500 ms timer fires once, since timer1_Tick disables it, to decide whether to
        /// skip ahead.
        /// </summary>
        public void showmeter()
        {
            _iNumLevelMin = 0;
            _iNumLevelMax = _iNumLevel;

            createbatteryimage(meterback_min, "min");
            createbatteryimage(meterback_max, "max");

            timer1.Interval = 500;
            timer1.Enabled = true; // update the meter with the loaded values if it has been edited
        }
        /// <summary>
        /// loadmeter may change the bar texts, which repaint through textbox_Bar_TextChanged; these
        /// calls then paint from bar 1 up to each level. With defaults that is nothing for point 1
        /// and bars 1 to 75 green for point 2.
        /// </summary>
        public void setmeter()
        {
            loadmeter();

            displaybatterycolour(1, _iNumLevelMin, meterback_min, "min", textbox_min_bar, false);
            displaybatterycolour(1, _iNumLevelMax, meterback_max, "max", textbox_max_bar, false);
        } 
        #endregion

        /// <summary>
        /// Order matters: showmeter must build the bar panels before setcontrolfunc and setmeter,
        /// because loadmeter's text assignments fire textbox_Bar_TextChanged, which looks the
        /// panels up by name.
        /// </summary>
        private void load_scale_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                // 12 set of values should be maintained as id's which are store in identified location
                if (PanelPilot.globalclass.globalvars.Count < 12)
                {
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                }

                _sGlobalSeparator = DecimalSeparator().ToString();

                //initial set up voltage, bar, digit colour for two sides
                textbox_min_volt.Text = "0.00";
                textbox_min_bar.Text = "0%";
                textbox_min_digit.Text = "0.00";
                textbox_min_digitmeter.Text = "0.00";

                textbox_max_volt.Text = "10.00";
                textbox_max_bar.Text = "100%";
                textbox_max_digit.Text = "10.00";
                textbox_max_digitmeter.Text = "10.00";

                // Define gauge level contraints
                showmeter();
                // Produce meter control
                // set gauge level for load meter
                setcontrolfunc();
                setmeter();

                button_hint.Visible = false;

                pictureBox_hint.Click += new EventHandler(pictureBox_hint_Click);

                // Runs after loadmeter may have replaced the unit text, because the unit label
                // sizes itself to its text.
                shift_digital_label(meterback_min, "min");
                shift_digital_label(meterback_max, "max");
            }
        }

        /// <summary>
        /// Right-aligns the unit label to x 131 inside the 132-pixel meter and puts the reading box
        /// 100 pixels left of it; a 31-pixel label lands at x 100 and the box at x 0.
        /// </summary>
        private void shift_digital_label(Panel i_pMeter, string i_sType)
        {
            Control cLabel = i_pMeter.Controls["label_" + i_sType + "_digit"];
            cLabel.Left = 131 - cLabel.Width;
            i_pMeter.Controls["textbox_" + i_sType + "_digitmeter"].Left = cLabel.Left - 100; ;
        }
        private void blankform_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //This function will be called just before the form is displayed on screen. Use this to set the screen up with controls, logos, data fills etc.
        }
        /// <summary>
        /// Load runs before Shown; m_parent must be set before any button, timer or Shown handler
        /// uses it, and _iNumLevel before load_scale_screen builds the bars.
        /// </summary>
        private void blankform_Load(object sender, System.EventArgs e)
        {
            m_parent = (Outerwin)this.MdiParent;
            _iNumLevel = pic_min_batt_middle.Width;
            //
            // This function will be called when the form is loading and ready to be drawn on screen. Core initialisations set here.
            load_scale_screen();
        }
        #region "OEM Checking Methods"

        /// <summary>
        /// Wired only to the two voltage boxes. Reformats to two decimals with a '.' in any
        /// culture: "5" becomes "5.00" and "12.5" becomes "12.50".
        /// </summary>
        private void textbox_Leave(object sender, EventArgs e)
        {
            TextBox _textbox = (TextBox)sender;
            double dVoltage;
            // An empty box, or text that does not parse such as a lone '.', is left as it is, for
            // Next to report.
            if (_textbox.Text == "" || !double.TryParse(_textbox.Text.Replace(".", _sGlobalSeparator), out dVoltage)) return;
            _textbox.Text = dVoltage.ToString("#0.00").Replace(_sGlobalSeparator, ".");
        }
        /// <summary>
        /// A false return from showpopup is treated as failure and shown as a warning;
        /// button_hint_Click does the same for the hidden text button.
        /// </summary>
        private void pictureBox_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help", "Plugin", 50, 100, false)) MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Direction comes from the clicked arrow's name containing "up". A value above 40 is reset
        /// to 40.00 without a step; otherwise it moves by 0.01 and is held at -39.99 or above.
        /// Unparseable text counts as 0.00, so one up click gives 0.01.
        /// </summary>
        private void mindigit_Click(object sender, EventArgs e)
        {
            string sControlName = ((PictureBox)sender).Name;

            double dValue;
            try { dValue = Convert.ToDouble(textbox_min_digit.Text.Replace(".", _sGlobalSeparator));}
            catch { dValue = 0.00; }

            if (dValue <= 40)
            {
                if (sControlName.IndexOf("up") > -1) dValue = dValue + .01; else dValue = dValue - .01;
                if (dValue < -39.99) dValue = -39.99;
                textbox_min_digit.Text = dValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_min_digit.Text = "40.00";
        }
        /// <summary>
        /// Steps the bare number by 1 and never below 0; writing it fires textbox_Bar_TextChanged,
        /// which adds the '%' back and repaints. A click up from 100 gives 101, which that handler
        /// clamps to 100%.
        /// </summary>
        private void minbar_Click(object sender, EventArgs e)
        {
            string sControlName = ((PictureBox)sender).Name;
            int iValue = _iNumLevelMin;

            try { iValue = int.Parse(textbox_min_bar.Text.Substring(0, textbox_min_bar.Text.Length - 1)); }
            catch { iValue = 0; }
            if (iValue <= 100)
            {
                if (sControlName.IndexOf("up") > -1) iValue++; else iValue--;
                if (iValue < 0) iValue = 0;
                textbox_min_bar.Text = iValue.ToString("#0");
            }
            else textbox_min_bar.Text = "100";
        }
        /// <summary>
        /// Same stepping as mindigit_Click, but the floor is 0.00 since voltages here are not
        /// negative.
        /// </summary>
        private void minvolt_Click(object sender, EventArgs e)
        {
            string sControlName = ((PictureBox)sender).Name;

            double dValue;
            try { dValue = Convert.ToDouble(textbox_min_volt.Text.Replace(".", _sGlobalSeparator)); }
            catch { dValue = 0.00; }

            if (dValue <= 40)
            {
                if (sControlName.IndexOf("up") > -1) dValue = dValue + .01; else dValue = dValue - .01;
                if (dValue < 0) dValue = 0.00;
                textbox_min_volt.Text = dValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_min_volt.Text = "40.00";
        }
        /// <summary>
        /// Point 2 copy of mindigit_Click, acting on textbox_max_digit.
        /// </summary>
        private void maxdigit_Click(object sender, EventArgs e)
        {
            string sControlName = ((PictureBox)sender).Name;

            double dValue;
            try { dValue = Convert.ToDouble(textbox_max_digit.Text.Replace(".", _sGlobalSeparator)); }
            catch { dValue = 0.00; }

            if (dValue <= 40)
            {
                if (sControlName.IndexOf("up") > -1) dValue = dValue + .01; else dValue = dValue - .01;
                if (dValue < -39.99) dValue = -39.99;
                textbox_max_digit.Text = dValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_max_digit.Text = "40.00";
        }
        /// <summary>
        /// Point 2 copy of minbar_Click; the resulting text change updates _iNumLevelMax and the
        /// point 2 meter.
        /// </summary>
        private void maxbar_Click(object sender, EventArgs e)
        {
            string sControlName = ((PictureBox)sender).Name;
            int iValue = _iNumLevelMax;

            try { iValue = int.Parse(textbox_max_bar.Text.Substring(0, textbox_max_bar.Text.Length - 1)); }
            catch { iValue = 0; }
            if (iValue <= 100)
            {
                if (sControlName.IndexOf("up") > -1) iValue++; else iValue--;
                if (iValue < 0) iValue = 0;
                textbox_max_bar.Text = iValue.ToString("#0");
            }
            else textbox_max_bar.Text = "100";
        }
        /// <summary>
        /// Point 2 copy of minvolt_Click, acting on textbox_max_volt.
        /// </summary>
        private void maxvolt_Click(object sender, EventArgs e)
        {
            string sControlName = ((PictureBox)sender).Name;

            double dValue;
            try { dValue = Convert.ToDouble(textbox_max_volt.Text.Replace(".", _sGlobalSeparator)); }
            catch { dValue = 0.00; }

            if (dValue <= 40)
            {
                if (sControlName.IndexOf("up") > -1) dValue = dValue + .01; else dValue = dValue - .01;
                if (dValue < 0) dValue = 0.00;
                textbox_max_volt.Text = dValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_max_volt.Text = "40.00";
        }

        /// <summary>
        /// Text typed into a preview's reading box is copied into the matching digit box, whose own
        /// TextChanged handler then runs the format checks.
        /// </summary>
        private void panel_textbox_change(object sender, EventArgs e)
        {
            TextBox tbCtrl = (TextBox)sender;
            TextBox tbGaugeCtrl;
            if (tbCtrl.Name.IndexOf("min") > -1) tbGaugeCtrl = textbox_min_digit; else tbGaugeCtrl = textbox_max_digit;
            tbGaugeCtrl.Text = tbCtrl.Text;
        }

        /// <summary>
        /// The meter box's name is the digit box's name plus "meter" (textbox_min_digit to
        /// textbox_min_digitmeter), so renaming either breaks this lookup. The copy is made before
        /// the shared format checks run.
        /// </summary>
        private void textbox_change(object sender, EventArgs e)
        {
            TextBox tbCtrl = (TextBox)sender;
            Panel pMeter = meterback_min;
            if (tbCtrl.Name.IndexOf("max") > -1) pMeter = meterback_max;
            //update text of label 
            pMeter.Controls[tbCtrl.Name + "meter"].Text = tbCtrl.Text;

            // textbox event handling
            textbox_changed(sender, e);
        }

        /// <summary>
        /// Slots 0 to 3 hold colours (meter background, header, reading, unit), 4 the header text,
        /// 5 the unit text and 6 to 11 the saved values; a null slot leaves the current look or
        /// text. Setting the bar texts fires textbox_Bar_TextChanged and repaints.
        /// </summary>
        public void loadmeter()
        {
            if (PanelPilot.globalclass.globalvars[0] != null)
            {
                // min meter properties
                meterback_min.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
                textbox_min_digitmeter.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
            }
            if (PanelPilot.globalclass.globalvars[1] != null) label_min_header.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
            if (PanelPilot.globalclass.globalvars[2] != null) textbox_min_digitmeter.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];
            if (PanelPilot.globalclass.globalvars[3] != null) label_min_digit.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];

            if (PanelPilot.globalclass.globalvars[0] != null)
            {
                // max meter properties
                meterback_max.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
                textbox_max_digitmeter.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
            }
            if (PanelPilot.globalclass.globalvars[1] != null) label_max_header.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
            if (PanelPilot.globalclass.globalvars[2] != null) textbox_max_digitmeter.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];
            if (PanelPilot.globalclass.globalvars[3] != null) label_max_digit.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];

            // common properties
            _colMeterColor = (Color)PanelPilot.globalclass.globalvars[0];
            if (PanelPilot.globalclass.globalvars[4] != null) // property name
            {
                label_min_header.Text = (string)PanelPilot.globalclass.globalvars[4];
                label_max_header.Text = (string)PanelPilot.globalclass.globalvars[4];
            }

            if (PanelPilot.globalclass.globalvars[5] != null) // unit text
            {
                label_min_digit.Text = (string)PanelPilot.globalclass.globalvars[5];
                label_max_digit.Text = (string)PanelPilot.globalclass.globalvars[5];
            }

            // saved set up values
            if (PanelPilot.globalclass.globalvars[6] != null) textbox_min_volt.Text = (string)PanelPilot.globalclass.globalvars[6];
            if (PanelPilot.globalclass.globalvars[7] != null) textbox_min_bar.Text = (string)PanelPilot.globalclass.globalvars[7];
            if (PanelPilot.globalclass.globalvars[8] != null)
            {
                textbox_min_digit.Text = (string)PanelPilot.globalclass.globalvars[8];
                textbox_min_digitmeter.Text = (string)PanelPilot.globalclass.globalvars[8];
            }

            if (PanelPilot.globalclass.globalvars[9] != null) textbox_max_volt.Text = (string)PanelPilot.globalclass.globalvars[9];
            if (PanelPilot.globalclass.globalvars[10] != null) textbox_max_bar.Text = (string)PanelPilot.globalclass.globalvars[10];
            if (PanelPilot.globalclass.globalvars[11] != null)
            {
                textbox_max_digit.Text = (string)PanelPilot.globalclass.globalvars[11];
                textbox_max_digitmeter.Text = (string)PanelPilot.globalclass.globalvars[11];
            }

            _bLevelChange = false;
            _pDragCtrl = null;
        }

        #endregion
        #region "OEM Control Properties"
        /// <summary>
        /// Rounds up, where convert_percentage_to_barlevel truncates: 50% of 75 bars is 37.5,
        /// giving 38 here and 37 there.
        /// </summary>
        private int convert_2power_ceiling(int i_iPercent)
        {
            double dValue = (double)i_iPercent * (double)_iNumLevel / 100.00;
            return Convert.ToInt32(Math.Ceiling(dValue));
        }
        /// <summary>
        /// Drops a trailing '%' and converts; anything that fails, an empty string included, yields
        /// 0.
        /// </summary>
        private int convert_string2integer(string i_sValue)
        {
            int iValue = 0;
            try
            {
                if (i_sValue.Substring(i_sValue.Length - 1) == "%") i_sValue = i_sValue.Substring(0, i_sValue.Length - 1);
                iValue = Convert.ToInt32(i_sValue);
            }
            catch { }
            return iValue;
        }
        /// <summary>
        /// Builds each colour from three strings for red, green and blue, such as "255","0","0" for
        /// red, and sets the back colour when i_bBack is true, the fore colour otherwise.
        /// </summary>
        private void setmetercolor(Control[] i_cSet, string[] i_col, bool i_bBack)
        {
            foreach (Control cCtrl in i_cSet)
            {
                if (i_bBack) cCtrl.BackColor = Color.FromArgb(Convert.ToInt32(i_col[0]), Convert.ToInt32(i_col[1]), Convert.ToInt32(i_col[2])); else cCtrl.ForeColor = Color.FromArgb(Convert.ToInt32(i_col[0]), Convert.ToInt32(i_col[1]), Convert.ToInt32(i_col[2]));
            }
        }
        #endregion
        #region "Create Battery Image Panel"

        /// <summary>
        /// Adds one 1-pixel-wide panel per bar under the middle battery picture. With this layout
        /// the strip starts at x 25 (left cap at 20, width 5) and y 17 (middle at 15, height 2),
        /// covers x 25 to 99 for 75 bars and is 50 high like the left cap.
        /// </summary>
        private void createbatteryimage(Panel i_pMeter, string i_sType)
        {
            Control cMiddleCtrl = i_pMeter.Controls["pic_" + i_sType + "_batt_middle"];
            Control cLeftCtrl = i_pMeter.Controls["pic_" + i_sType + "_batt_left"];

            int iTop = cMiddleCtrl.Top + cMiddleCtrl.Height;
            int iLeft = cLeftCtrl.Left + cLeftCtrl.Width;
            int iFixedHeight = cLeftCtrl.Height;

            for (int i = 0; i < _iNumLevel; i++) // fill data
            {
                Panel pInner = new Panel();
                pInner.Top = iTop;
                pInner.Left = iLeft + i;
                pInner.Width = 1;
                pInner.Height = iFixedHeight;
                pInner.BackgroundImage = new Bitmap(global::Battery2Plugin.Properties.Resources.Black);// use background to display colour
                pInner.BackgroundImageLayout = ImageLayout.Stretch;
                // Names run minpower1 to minpower75 (or maxpower...), the names
                // displaybatterycolour and level_DragEnter look up.
                pInner.Name = i_sType + "power" + (i + 1).ToString();
                // Every panel accepts drops, so a drag started on one bar reports each bar it
                // crosses through DragEnter.
                if(i_sType=="min")pInner.MouseDown += new MouseEventHandler(minlevel_MouseDown); else pInner.MouseDown += new MouseEventHandler(maxlevel_MouseDown);
                pInner.AllowDrop = true;
                pInner.DragEnter += new DragEventHandler(level_DragEnter);
                pInner.DragDrop += new DragEventHandler(level_DragDrop);
                pInner.AutoSize = false;
                pInner.Cursor = Cursors.Hand;
                i_pMeter.Controls.Add(pInner);
            }
        }
        /// <summary>
        /// Ends the drag; the level was already set while bars were crossed.
        /// </summary>
        private void level_DragDrop(object sender, DragEventArgs e)
        {
            if (_bLevelChange) { _bLevelChange = false; _pDragCtrl = null; } // reset flag
        }
       
        /// <summary>
        /// Runs for each bar entered during a drag and moves the level to it, giving a live sweep.
        /// "minpower" and "maxpower" are both 8 characters, so Substring(8) of "minpower37" gives
        /// 37. The meter changed is chosen from the panel the drag began on, not the panel entered.
        /// </summary>
        private void level_DragEnter(object sender, DragEventArgs e)
        {
            // change bar property and display value
            string sControlName = ((Panel)sender).Name;
            int iLevel = 1;
            try { iLevel = int.Parse(sControlName.Substring(8)); }
            catch { iLevel = int.Parse(sControlName.Substring(sControlName.Length - 1)); }

            Panel pMeter = meterback_min;
            TextBox tbCtrl = textbox_min_bar;
            string sType = "min";
            int iLastLevel = _iNumLevelMin;

            if (_pDragCtrl.Name.IndexOf("min") > -1) _iNumLevelMin = iLevel;
            else { pMeter = meterback_max; tbCtrl = textbox_max_bar; sType = "max"; iLastLevel = _iNumLevelMax; _iNumLevelMax = iLevel; }
           
           
            displaybatterycolour(iLastLevel, iLevel, pMeter, sType, tbCtrl, true);
            // Without an allowed effect the drop is refused and DragDrop does not fire on release.
            e.Effect = DragDropEffects.All;// this may be important
        }

        /// <summary>
        /// DoDragDrop, carrying the panel name, returns only when the mouse is released; level
        /// changes during that time come through level_DragEnter.
        /// </summary>
        private void minlevel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string sControlName = ((Panel)sender).Name;
                _bLevelChange = true;
                _pDragCtrl = (Panel)sender;
                meterback_min.Controls[sControlName].DoDragDrop(sControlName, DragDropEffects.All);
            }
        }

        private void maxlevel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string sControlName = ((Panel)sender).Name;
                _bLevelChange = true;
                _pDragCtrl = (Panel)sender;
                meterback_max.Controls[sControlName].DoDragDrop(sControlName, DragDropEffects.All);
            }
        }
              
        /// <summary>
        /// Repaints only the bars between the old and new levels, both ends included, with 0
        /// treated as 1. Raising 20 to 37 turns bars 20 to 37 green; lowering 37 to 20 turns bars
        /// 20 to 37 black, leaving 1 to 19 green. Equal levels repaint nothing.
        /// </summary>
        private void displaybatterycolour(int i_iLastLv, int i_iLevel, Panel i_pMeter, string i_sType, TextBox i_tbCtrl, bool i_bUpdateText)
        {
            int iLevel = 0;
            if (i_iLastLv == 0) i_iLastLv++;
            if (i_iLevel == 0) i_iLevel++;
            if (i_iLastLv < i_iLevel)
            {
                //make level green
                for (iLevel = i_iLastLv; iLevel <= i_iLevel; iLevel++)
                {
                    i_pMeter.Controls[i_sType +"power" + iLevel.ToString()].BackgroundImage = new Bitmap(global::Battery2Plugin.Properties.Resources.Green);
                }
            }
            else if (i_iLastLv > i_iLevel)
            {
                for (iLevel = i_iLevel; iLevel <= i_iLastLv; iLevel++)
                {
                    i_pMeter.Controls[i_sType + "power" + iLevel.ToString()].BackgroundImage = new Bitmap(global::Battery2Plugin.Properties.Resources.Black);
                }
            }
            // Display new battery
            if (i_bUpdateText)
            {
                i_tbCtrl.TextChanged -= new EventHandler(textbox_Bar_TextChanged);
                i_tbCtrl.Text = convert_barlevel_to_percentage(i_iLevel, _iNumLevel);
                i_tbCtrl.TextChanged += new EventHandler(textbox_Bar_TextChanged);
            }
        }

        /// <summary>
        /// Integer arithmetic truncates: 50% of 75 bars is 3750 / 100 = 37, and 1% gives 0; text
        /// that does not convert gives level 0.
        /// </summary>
        private int convert_percentage_to_barlevel(string sValue)
        {
            //According to the percentage to check the number of bars
            int iLevel = 0;
            int iValue = 0;
            try { iValue = Convert.ToInt32(sValue); }
            catch { }
            iLevel = iValue * _iNumLevel / 100;

            return iLevel;
        }
        #endregion  

        /// <summary>
        /// Text without '%' gets one appended, which raises this handler again before the rest
        /// runs; the outer call then sees an unchanged level and repaints nothing. Values over 100
        /// become "100%", and text that does not parse counts as 0%.
        /// </summary>
        private void textbox_Bar_TextChanged(object sender, EventArgs e)
        {
             TextBox tbCtrl = (TextBox)sender;

            // validate textbox
            bool _isCurPosPct = false;
            if (tbCtrl.Text.IndexOf("%") < 0) { tbCtrl.Text += "%"; _isCurPosPct = true; }
            int iCurrPct = 0;
            // get value of textboox
            try{ iCurrPct = int.Parse(tbCtrl.Text.Substring(0, tbCtrl.Text.Length - 1));}
            catch{}
            // check validity
            if(iCurrPct>100){tbCtrl.Text = "100%";iCurrPct=100;}
           
            // Draw meter as per number of levels
            int iLasLevel=0;
            if (tbCtrl.Name.IndexOf("min") > -1) { iLasLevel = _iNumLevelMin; _iNumLevelMin = convert_percentage_to_barlevel(iCurrPct.ToString()); displaybatterycolour(iLasLevel, _iNumLevelMin, meterback_min, "min", textbox_min_bar, false); }
            else { iLasLevel = _iNumLevelMax; _iNumLevelMax = convert_percentage_to_barlevel(iCurrPct.ToString()); displaybatterycolour(iLasLevel, _iNumLevelMax, meterback_max, "max", textbox_max_bar, false); }
            // Once a '%' has been appended, the caret is placed just before it so typing continues
            // on the number.
            if (tbCtrl.Text.Length > 0 && _isCurPosPct) tbCtrl.SelectionStart = tbCtrl.Text.Length - 1;
            
           }

        /// <summary>
        /// Integer share of the full strip, except that level 1 reads as 0%, matching
        /// displaybatterycolour's use of 1 for 0: 75 of 75 gives "100%", 1 gives "0%".
        /// </summary>
        private string convert_barlevel_to_percentage(int i_iLv, int i_iMaxLv)
        {
            int iPct = i_iLv * 100 / i_iMaxLv;
            if (i_iLv == 1) iPct = 0;
            return iPct+"%";
        }

        #region "Accpet only 0 to 9"

        /// <summary>
        /// Lets through digits and backspace everywhere, one '.' in boxes whose name lacks "bar",
        /// and one '-' in boxes whose name contains "digit". KeyPress comes before the text
        /// changes, so the text saved in _sPrevVolt is the text before this key.
        /// </summary>
        private void textbox_number_only(object sender, KeyPressEventArgs e)
        {
            TextBox tbCtrl = (TextBox)sender;
            int iValue = 0;

            // validate number
            e.Handled = !(int.TryParse((e.KeyChar.ToString()), out iValue));
            // accept the Back Space Key
            if (e.Handled) e.Handled = !(e.KeyChar == 8);
            // accept the dot to for voltage
            if (e.Handled && e.KeyChar == '.' && tbCtrl.Name.IndexOf("bar") < 0) e.Handled = (tbCtrl.Text.IndexOf(".") > -1);
            // accept minus to for digit
            if (e.Handled && tbCtrl.Name.IndexOf("digit") > -1)
            {
                if (e.KeyChar.ToString() == "-") e.Handled = (tbCtrl.Text.IndexOf("-") > -1);
            }

            _sPrevVolt = tbCtrl.Text;
        }
        #endregion

        //Tab functions
        private void textbox_changed(object sender, EventArgs e)
        {
            // The handler is detached while it may rewrite the text, so restoring the old text
            // does not run it again.
            TextBox tbCtrl = (TextBox)sender;
            tbCtrl.TextChanged -= new EventHandler(textbox_changed);
            bool bNotValid = false;
            string sValue = tbCtrl.Text.Trim();
            int iTest = 0; int iCnt = 0;
            int iDotPos;
            int iMinusPos;
            int iCarrentCursorPos;
            int iRequiredDecimalPlaces;

            // A text of 5 or more characters made only of digits is refused, and so is any text
            // with more than 4 digits: "10.00" passes, "12345" and "12.345" fail.
            if (sValue.Length > 4) // Length 4 is the minimum to accommodate integers and floats such as 0.00, -0.00 0000, -0000
            {
                bNotValid = true;
                for (int i = 0; i < sValue.Length; i++)
                {
                    if (!int.TryParse(sValue.Substring(i, 1), out iTest)) { bNotValid = false; } else { iCnt = iCnt + 1;}
                }
            }
            if (iCnt > 4) bNotValid = true;

            // Decimals are limited by the distance from the dot to the end: volt boxes allow 2
            // ("1.23" passes, "1.234" fails), other boxes allow 3.
            if (tbCtrl.Name.IndexOf("volt") > -1)
            {
                iRequiredDecimalPlaces = 3;
            }
            else
            {
                iRequiredDecimalPlaces = 4;
            }
            // Check decimal required decilmal digits
            if (!bNotValid)
            {
                iDotPos = sValue.IndexOf(".");
                if (iDotPos > -1)
                {
                    if (sValue.Length - iDotPos > iRequiredDecimalPlaces) bNotValid = true;
                }
                iMinusPos = sValue.IndexOf("-");
                if (iMinusPos > -1)
                {
                    // Minus character is only allow in the first position
                    if (iMinusPos > 0) bNotValid = true;
                }
            }
            // Puts back the text saved by the last KeyPress and moves the caret one place left;
            // _sPrevVolt is then cleared, so a saved text serves only one change.
            if (bNotValid)
            {
                iCarrentCursorPos = tbCtrl.SelectionStart - 1; //- 1 to ensure we don't sue more than 1 key in sequence
                tbCtrl.Text = _sPrevVolt;
                if (iCarrentCursorPos > -1) tbCtrl.SelectionStart = iCarrentCursorPos;
            }
            _sPrevVolt = string.Empty;
            tbCtrl.TextChanged += new EventHandler(textbox_changed); ;
        }

        private void button_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help", "Plugin", 50, 100, false)) MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
       }

        #region "Timer Function - Update Meter on Return for Edit"

        /// <summary>
        /// Fires once because it disables itself first. When actionFlag is 2 the form moves
        /// straight on to the next form; in every case the cursor is reset to the default.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.showNextForm() == false)
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region "Generated by Visual C#"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip and timer that InitializeComponent created with it;
            // base.Dispose handles the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.min_bar_down = new System.Windows.Forms.PictureBox();
            this.min_bar_up = new System.Windows.Forms.PictureBox();
            this.min_volt_down = new System.Windows.Forms.PictureBox();
            this.min_volt_up = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.min_digit_down_test = new System.Windows.Forms.PictureBox();
            this.min_digit_up_test = new System.Windows.Forms.PictureBox();
            this.min_tank_down_test = new System.Windows.Forms.PictureBox();
            this.min_tank_up_test = new System.Windows.Forms.PictureBox();
            this.min_volt_down_test = new System.Windows.Forms.PictureBox();
            this.min_volt_up_test = new System.Windows.Forms.PictureBox();
            this.panel_graph_min = new System.Windows.Forms.Panel();
            this.meterback_min = new System.Windows.Forms.Panel();
            this.pic_min_batt_right = new System.Windows.Forms.PictureBox();
            this.pic_min_batt_middle = new System.Windows.Forms.PictureBox();
            this.pic_min_batt_left = new System.Windows.Forms.PictureBox();
            this.label_min_header = new System.Windows.Forms.Label();
            this.label_min_digit = new System.Windows.Forms.Label();
            this.textbox_min_digitmeter = new System.Windows.Forms.TextBox();
            this.textbox_min_digit = new System.Windows.Forms.TextBox();
            this.textbox_min_bar = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textbox_min_volt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.max_digit_down = new System.Windows.Forms.PictureBox();
            this.max_digit_up = new System.Windows.Forms.PictureBox();
            this.max_bar_down = new System.Windows.Forms.PictureBox();
            this.max_bar_up = new System.Windows.Forms.PictureBox();
            this.max_volt_down = new System.Windows.Forms.PictureBox();
            this.max_volt_up = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.max_digit_down_test = new System.Windows.Forms.PictureBox();
            this.max_digit_up_test = new System.Windows.Forms.PictureBox();
            this.max_tank_down_test = new System.Windows.Forms.PictureBox();
            this.max_tank_up_test = new System.Windows.Forms.PictureBox();
            this.max_volt_down_test = new System.Windows.Forms.PictureBox();
            this.max_volt_up_test = new System.Windows.Forms.PictureBox();
            this.panel_graph_max = new System.Windows.Forms.Panel();
            this.meterback_max = new System.Windows.Forms.Panel();
            this.pic_max_batt_right = new System.Windows.Forms.PictureBox();
            this.pic_max_batt_middle = new System.Windows.Forms.PictureBox();
            this.pic_max_batt_left = new System.Windows.Forms.PictureBox();
            this.label_max_header = new System.Windows.Forms.Label();
            this.label_max_digit = new System.Windows.Forms.Label();
            this.textbox_max_digitmeter = new System.Windows.Forms.TextBox();
            this.textbox_max_digit = new System.Windows.Forms.TextBox();
            this.textbox_max_bar = new System.Windows.Forms.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.min_bar_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_bar_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).BeginInit();
            this.panel_graph_min.SuspendLayout();
            this.meterback_min.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_middle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_bar_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_bar_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up_test)).BeginInit();
            this.panel_graph_max.SuspendLayout();
            this.meterback_max.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_middle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_left)).BeginInit();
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
            this.label6.Text = resources.GetString("label6.Text");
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
            this.min_digit_down.Location = new System.Drawing.Point(382, 92);
            this.min_digit_down.Name = "min_digit_down";
            this.min_digit_down.Size = new System.Drawing.Size(15, 9);
            this.min_digit_down.TabIndex = 40;
            this.min_digit_down.TabStop = false;
            // 
            // min_digit_up
            // 
            this.min_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("min_digit_up.Image")));
            this.min_digit_up.Location = new System.Drawing.Point(382, 80);
            this.min_digit_up.Name = "min_digit_up";
            this.min_digit_up.Size = new System.Drawing.Size(15, 9);
            this.min_digit_up.TabIndex = 39;
            this.min_digit_up.TabStop = false;
            // 
            // min_bar_down
            // 
            this.min_bar_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_bar_down.Image = ((System.Drawing.Image)(resources.GetObject("min_bar_down.Image")));
            this.min_bar_down.Location = new System.Drawing.Point(382, 46);
            this.min_bar_down.Name = "min_bar_down";
            this.min_bar_down.Size = new System.Drawing.Size(15, 9);
            this.min_bar_down.TabIndex = 38;
            this.min_bar_down.TabStop = false;
            // 
            // min_bar_up
            // 
            this.min_bar_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_bar_up.Image = ((System.Drawing.Image)(resources.GetObject("min_bar_up.Image")));
            this.min_bar_up.Location = new System.Drawing.Point(382, 34);
            this.min_bar_up.Name = "min_bar_up";
            this.min_bar_up.Size = new System.Drawing.Size(15, 9);
            this.min_bar_up.TabIndex = 37;
            this.min_bar_up.TabStop = false;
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(311, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 12);
            this.label7.TabIndex = 34;
            this.label7.Text = "Bar position:";
            this.label7.Visible = false;
            // 
            // min_digit_down_test
            // 
            this.min_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_down_test.Location = new System.Drawing.Point(382, 89);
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
            this.min_digit_up_test.Location = new System.Drawing.Point(382, 79);
            this.min_digit_up_test.Name = "min_digit_up_test";
            this.min_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_up_test.TabIndex = 32;
            this.min_digit_up_test.TabStop = false;
            this.min_digit_up_test.Visible = false;
            // 
            // min_tank_down_test
            // 
            this.min_tank_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_tank_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_tank_down_test.Location = new System.Drawing.Point(382, 45);
            this.min_tank_down_test.Name = "min_tank_down_test";
            this.min_tank_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_tank_down_test.TabIndex = 31;
            this.min_tank_down_test.TabStop = false;
            this.min_tank_down_test.Visible = false;
            // 
            // min_tank_up_test
            // 
            this.min_tank_up_test.BackColor = System.Drawing.Color.Black;
            this.min_tank_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_tank_up_test.Location = new System.Drawing.Point(382, 36);
            this.min_tank_up_test.Name = "min_tank_up_test";
            this.min_tank_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_tank_up_test.TabIndex = 30;
            this.min_tank_up_test.TabStop = false;
            this.min_tank_up_test.Visible = false;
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
            this.panel_graph_min.Location = new System.Drawing.Point(400, 7);
            this.panel_graph_min.Name = "panel_graph_min";
            this.panel_graph_min.Size = new System.Drawing.Size(142, 106);
            this.panel_graph_min.TabIndex = 27;
            // 
            // meterback_min
            // 
            this.meterback_min.BackColor = System.Drawing.Color.Black;
            this.meterback_min.Controls.Add(this.pic_min_batt_right);
            this.meterback_min.Controls.Add(this.pic_min_batt_middle);
            this.meterback_min.Controls.Add(this.pic_min_batt_left);
            this.meterback_min.Controls.Add(this.label_min_header);
            this.meterback_min.Controls.Add(this.label_min_digit);
            this.meterback_min.Controls.Add(this.textbox_min_digitmeter);
            this.meterback_min.Location = new System.Drawing.Point(6, 5);
            this.meterback_min.Name = "meterback_min";
            this.meterback_min.Size = new System.Drawing.Size(132, 95);
            this.meterback_min.TabIndex = 0;
            // 
            // pic_min_batt_right
            // 
            this.pic_min_batt_right.BackColor = System.Drawing.Color.Transparent;
            this.pic_min_batt_right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_min_batt_right.BackgroundImage")));
            this.pic_min_batt_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_min_batt_right.Location = new System.Drawing.Point(100, 15);
            this.pic_min_batt_right.Name = "pic_min_batt_right";
            this.pic_min_batt_right.Size = new System.Drawing.Size(13, 51);
            this.pic_min_batt_right.TabIndex = 34;
            this.pic_min_batt_right.TabStop = false;
            // 
            // pic_min_batt_middle
            // 
            this.pic_min_batt_middle.BackColor = System.Drawing.Color.Transparent;
            this.pic_min_batt_middle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_min_batt_middle.BackgroundImage")));
            this.pic_min_batt_middle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_min_batt_middle.Location = new System.Drawing.Point(25, 15);
            this.pic_min_batt_middle.Name = "pic_min_batt_middle";
            this.pic_min_batt_middle.Size = new System.Drawing.Size(75, 2);
            this.pic_min_batt_middle.TabIndex = 33;
            this.pic_min_batt_middle.TabStop = false;
            // 
            // pic_min_batt_left
            // 
            this.pic_min_batt_left.BackColor = System.Drawing.Color.Transparent;
            this.pic_min_batt_left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_min_batt_left.BackgroundImage")));
            this.pic_min_batt_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_min_batt_left.Location = new System.Drawing.Point(20, 15);
            this.pic_min_batt_left.Name = "pic_min_batt_left";
            this.pic_min_batt_left.Size = new System.Drawing.Size(5, 50);
            this.pic_min_batt_left.TabIndex = 32;
            this.pic_min_batt_left.TabStop = false;
            // 
            // label_min_header
            // 
            this.label_min_header.BackColor = System.Drawing.Color.Transparent;
            this.label_min_header.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_header.Location = new System.Drawing.Point(0, -1);
            this.label_min_header.Name = "label_min_header";
            this.label_min_header.Size = new System.Drawing.Size(132, 15);
            this.label_min_header.TabIndex = 31;
            this.label_min_header.Text = "Label 1";
            this.label_min_header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_min_digit
            // 
            this.label_min_digit.AutoSize = true;
            this.label_min_digit.BackColor = System.Drawing.Color.Transparent;
            this.label_min_digit.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_digit.Location = new System.Drawing.Point(100, 78);
            this.label_min_digit.Name = "label_min_digit";
            this.label_min_digit.Size = new System.Drawing.Size(31, 12);
            this.label_min_digit.TabIndex = 30;
            this.label_min_digit.Text = "Labl2";
            this.label_min_digit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textbox_min_digitmeter
            // 
            this.textbox_min_digitmeter.BackColor = System.Drawing.Color.Black;
            this.textbox_min_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textbox_min_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textbox_min_digitmeter.ForeColor = System.Drawing.Color.White;
            this.textbox_min_digitmeter.Location = new System.Drawing.Point(0, 60);
            this.textbox_min_digitmeter.MaxLength = 6;
            this.textbox_min_digitmeter.Name = "textbox_min_digitmeter";
            this.textbox_min_digitmeter.Size = new System.Drawing.Size(101, 32);
            this.textbox_min_digitmeter.TabIndex = 27;
            this.textbox_min_digitmeter.TabStop = false;
            this.textbox_min_digitmeter.Text = "-39.99";
            this.textbox_min_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_min_digit
            // 
            this.textbox_min_digit.Location = new System.Drawing.Point(310, 80);
            this.textbox_min_digit.MaxLength = 6;
            this.textbox_min_digit.Name = "textbox_min_digit";
            this.textbox_min_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_digit.TabIndex = 25;
            this.textbox_min_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_min_bar
            // 
            this.textbox_min_bar.Location = new System.Drawing.Point(310, 33);
            this.textbox_min_bar.MaxLength = 4;
            this.textbox_min_bar.Name = "textbox_min_bar";
            this.textbox_min_bar.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_bar.TabIndex = 23;
            this.textbox_min_bar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.max_digit_down.Location = new System.Drawing.Point(382, 92);
            this.max_digit_down.Name = "max_digit_down";
            this.max_digit_down.Size = new System.Drawing.Size(15, 9);
            this.max_digit_down.TabIndex = 42;
            this.max_digit_down.TabStop = false;
            // 
            // max_digit_up
            // 
            this.max_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("max_digit_up.Image")));
            this.max_digit_up.Location = new System.Drawing.Point(382, 80);
            this.max_digit_up.Name = "max_digit_up";
            this.max_digit_up.Size = new System.Drawing.Size(15, 9);
            this.max_digit_up.TabIndex = 41;
            this.max_digit_up.TabStop = false;
            // 
            // max_bar_down
            // 
            this.max_bar_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_bar_down.Image = ((System.Drawing.Image)(resources.GetObject("max_bar_down.Image")));
            this.max_bar_down.Location = new System.Drawing.Point(382, 46);
            this.max_bar_down.Name = "max_bar_down";
            this.max_bar_down.Size = new System.Drawing.Size(15, 9);
            this.max_bar_down.TabIndex = 40;
            this.max_bar_down.TabStop = false;
            // 
            // max_bar_up
            // 
            this.max_bar_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_bar_up.Image = ((System.Drawing.Image)(resources.GetObject("max_bar_up.Image")));
            this.max_bar_up.Location = new System.Drawing.Point(382, 34);
            this.max_bar_up.Name = "max_bar_up";
            this.max_bar_up.Size = new System.Drawing.Size(15, 9);
            this.max_bar_up.TabIndex = 39;
            this.max_bar_up.TabStop = false;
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
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(311, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 12);
            this.label8.TabIndex = 35;
            this.label8.Text = "Bar position:";
            this.label8.Visible = false;
            // 
            // max_digit_down_test
            // 
            this.max_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_down_test.Location = new System.Drawing.Point(382, 93);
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
            this.max_digit_up_test.Location = new System.Drawing.Point(382, 79);
            this.max_digit_up_test.Name = "max_digit_up_test";
            this.max_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_digit_up_test.TabIndex = 32;
            this.max_digit_up_test.TabStop = false;
            this.max_digit_up_test.Visible = false;
            // 
            // max_tank_down_test
            // 
            this.max_tank_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_tank_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_tank_down_test.Location = new System.Drawing.Point(382, 45);
            this.max_tank_down_test.Name = "max_tank_down_test";
            this.max_tank_down_test.Size = new System.Drawing.Size(15, 9);
            this.max_tank_down_test.TabIndex = 31;
            this.max_tank_down_test.TabStop = false;
            this.max_tank_down_test.Visible = false;
            // 
            // max_tank_up_test
            // 
            this.max_tank_up_test.BackColor = System.Drawing.Color.Black;
            this.max_tank_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_tank_up_test.Location = new System.Drawing.Point(382, 36);
            this.max_tank_up_test.Name = "max_tank_up_test";
            this.max_tank_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_tank_up_test.TabIndex = 30;
            this.max_tank_up_test.TabStop = false;
            this.max_tank_up_test.Visible = false;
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
            this.panel_graph_max.Location = new System.Drawing.Point(400, 7);
            this.panel_graph_max.Name = "panel_graph_max";
            this.panel_graph_max.Size = new System.Drawing.Size(142, 106);
            this.panel_graph_max.TabIndex = 27;
            // 
            // meterback_max
            // 
            this.meterback_max.BackColor = System.Drawing.Color.Black;
            this.meterback_max.Controls.Add(this.pic_max_batt_right);
            this.meterback_max.Controls.Add(this.pic_max_batt_middle);
            this.meterback_max.Controls.Add(this.pic_max_batt_left);
            this.meterback_max.Controls.Add(this.label_max_header);
            this.meterback_max.Controls.Add(this.label_max_digit);
            this.meterback_max.Controls.Add(this.textbox_max_digitmeter);
            this.meterback_max.Location = new System.Drawing.Point(6, 5);
            this.meterback_max.Name = "meterback_max";
            this.meterback_max.Size = new System.Drawing.Size(132, 95);
            this.meterback_max.TabIndex = 1;
            // 
            // pic_max_batt_right
            // 
            this.pic_max_batt_right.BackColor = System.Drawing.Color.Transparent;
            this.pic_max_batt_right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_max_batt_right.BackgroundImage")));
            this.pic_max_batt_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_max_batt_right.Location = new System.Drawing.Point(100, 15);
            this.pic_max_batt_right.Name = "pic_max_batt_right";
            this.pic_max_batt_right.Size = new System.Drawing.Size(13, 51);
            this.pic_max_batt_right.TabIndex = 34;
            this.pic_max_batt_right.TabStop = false;
            // 
            // pic_max_batt_middle
            // 
            this.pic_max_batt_middle.BackColor = System.Drawing.Color.Transparent;
            this.pic_max_batt_middle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_max_batt_middle.BackgroundImage")));
            this.pic_max_batt_middle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_max_batt_middle.Location = new System.Drawing.Point(25, 15);
            this.pic_max_batt_middle.Name = "pic_max_batt_middle";
            this.pic_max_batt_middle.Size = new System.Drawing.Size(75, 2);
            this.pic_max_batt_middle.TabIndex = 33;
            this.pic_max_batt_middle.TabStop = false;
            // 
            // pic_max_batt_left
            // 
            this.pic_max_batt_left.BackColor = System.Drawing.Color.Transparent;
            this.pic_max_batt_left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_max_batt_left.BackgroundImage")));
            this.pic_max_batt_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_max_batt_left.Location = new System.Drawing.Point(20, 15);
            this.pic_max_batt_left.Name = "pic_max_batt_left";
            this.pic_max_batt_left.Size = new System.Drawing.Size(5, 50);
            this.pic_max_batt_left.TabIndex = 32;
            this.pic_max_batt_left.TabStop = false;
            // 
            // label_max_header
            // 
            this.label_max_header.BackColor = System.Drawing.Color.Transparent;
            this.label_max_header.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_header.Location = new System.Drawing.Point(0, -1);
            this.label_max_header.Name = "label_max_header";
            this.label_max_header.Size = new System.Drawing.Size(132, 15);
            this.label_max_header.TabIndex = 31;
            this.label_max_header.Text = "Label 1";
            this.label_max_header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_max_digit
            // 
            this.label_max_digit.AutoSize = true;
            this.label_max_digit.BackColor = System.Drawing.Color.Transparent;
            this.label_max_digit.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_digit.Location = new System.Drawing.Point(100, 78);
            this.label_max_digit.Name = "label_max_digit";
            this.label_max_digit.Size = new System.Drawing.Size(31, 12);
            this.label_max_digit.TabIndex = 30;
            this.label_max_digit.Text = "Labl2";
            this.label_max_digit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textbox_max_digitmeter
            // 
            this.textbox_max_digitmeter.BackColor = System.Drawing.Color.Black;
            this.textbox_max_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textbox_max_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textbox_max_digitmeter.ForeColor = System.Drawing.Color.White;
            this.textbox_max_digitmeter.Location = new System.Drawing.Point(0, 60);
            this.textbox_max_digitmeter.MaxLength = 6;
            this.textbox_max_digitmeter.Name = "textbox_max_digitmeter";
            this.textbox_max_digitmeter.Size = new System.Drawing.Size(101, 32);
            this.textbox_max_digitmeter.TabIndex = 27;
            this.textbox_max_digitmeter.TabStop = false;
            this.textbox_max_digitmeter.Text = "-39.99";
            this.textbox_max_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_max_digit
            // 
            this.textbox_max_digit.Location = new System.Drawing.Point(310, 80);
            this.textbox_max_digit.MaxLength = 6;
            this.textbox_max_digit.Name = "textbox_max_digit";
            this.textbox_max_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_digit.TabIndex = 25;
            this.textbox_max_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_max_bar
            // 
            this.textbox_max_bar.Location = new System.Drawing.Point(310, 33);
            this.textbox_max_bar.MaxLength = 4;
            this.textbox_max_bar.Name = "textbox_max_bar";
            this.textbox_max_bar.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_bar.TabIndex = 23;
            this.textbox_max_bar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.panel_max.Controls.Add(this.max_bar_down);
            this.panel_max.Controls.Add(this.max_volt_up);
            this.panel_max.Controls.Add(this.max_tank_down_test);
            this.panel_max.Controls.Add(this.textbox_max_digit);
            this.panel_max.Controls.Add(this.max_bar_up);
            this.panel_max.Controls.Add(this.max_volt_up_test);
            this.panel_max.Controls.Add(this.label8);
            this.panel_max.Controls.Add(this.max_tank_up_test);
            this.panel_max.Controls.Add(this.max_volt_down);
            this.panel_max.Controls.Add(this.max_volt_down_test);
            this.panel_max.Controls.Add(this.label13);
            this.panel_max.Controls.Add(this.textbox_max_bar);
            this.panel_max.Controls.Add(this.max_digit_down_test);
            this.panel_max.Location = new System.Drawing.Point(20, 174);
            this.panel_max.Name = "panel_max";
            this.panel_max.Size = new System.Drawing.Size(550, 120);
            this.panel_max.TabIndex = 49;
            // 
            // panel_min
            // 
            this.panel_min.Controls.Add(this.min_digit_down);
            this.panel_min.Controls.Add(this.label4);
            this.panel_min.Controls.Add(this.min_digit_up);
            this.panel_min.Controls.Add(this.min_digit_up_test);
            this.panel_min.Controls.Add(this.textbox_min_volt);
            this.panel_min.Controls.Add(this.min_bar_down);
            this.panel_min.Controls.Add(this.min_volt_up);
            this.panel_min.Controls.Add(this.textbox_min_digit);
            this.panel_min.Controls.Add(this.panel_graph_min);
            this.panel_min.Controls.Add(this.min_tank_down_test);
            this.panel_min.Controls.Add(this.min_bar_up);
            this.panel_min.Controls.Add(this.min_volt_up_test);
            this.panel_min.Controls.Add(this.label7);
            this.panel_min.Controls.Add(this.min_tank_up_test);
            this.panel_min.Controls.Add(this.min_volt_down);
            this.panel_min.Controls.Add(this.min_volt_down_test);
            this.panel_min.Controls.Add(this.label5);
            this.panel_min.Controls.Add(this.textbox_min_bar);
            this.panel_min.Controls.Add(this.min_digit_down_test);
            this.panel_min.Location = new System.Drawing.Point(20, 49);
            this.panel_min.Name = "panel_min";
            this.panel_min.Size = new System.Drawing.Size(550, 120);
            this.panel_min.TabIndex = 48;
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
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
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
            ((System.ComponentModel.ISupportInitialize)(this.min_bar_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_bar_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).EndInit();
            this.panel_graph_min.ResumeLayout(false);
            this.meterback_min.ResumeLayout(false);
            this.meterback_min.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_middle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_bar_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_bar_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up_test)).EndInit();
            this.panel_graph_max.ResumeLayout(false);
            this.meterback_max.ResumeLayout(false);
            this.meterback_max.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_middle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_left)).EndInit();
            this.panel_box.ResumeLayout(false);
            this.panel_max.ResumeLayout(false);
            this.panel_max.PerformLayout();
            this.panel_min.ResumeLayout(false);
            this.panel_min.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion "End Generated by Visual C#"
    }
}
