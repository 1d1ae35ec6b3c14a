/*
 * Scaling step of a tank-level meter setup: the user defines two calibration points, each pairing
 * a voltage up to 40, a tank level percentage and the value the meter displays, and a preview
 * meter per point shows the water level and readout. Colours and labels come from
 * PanelPilot.globalclass.globalvars slots 0 to 9, and the six scaling strings are read from and
 * written to slots 10 to 15. Levels change by typing a percentage, clicking the arrows or dragging
 * across one-pixel level lines. Next validates, saves and asks the host window to advance; Back
 * saves and returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;




using GdPicture;
using System.Data.Odbc;
using Panel_Pilot;

namespace Plugin
{
    /// <summary>
    /// MDI child form holding two parallel control groups, the _min set for point 1 and the _max
    /// set for point 2. Several shared handlers choose the set by testing whether a control name
    /// contains "min" or "max".
    /// </summary>
    public class scalemeter : System.Windows.Forms.Form
    {
        /// <summary>
        /// One-shot guard: load_scale_screen sets it to 1 on its first run, so handler wiring and
        /// padding of the globals happen once even if Load fires again.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Host window taken from MdiParent in blankform_Load. Navigation, cancel, help popups and
        /// unfreezing go through it, so those handlers need Load to have run first.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;
        /// <summary>
        /// Water level of each preview, counted in one-pixel lines from 0 up to the left bar height
        /// minus 5. With the designer's 41-pixel bar that top is 36.
        /// </summary>
        private int _iNumLevelMin;
        private int _iNumLevelMax;
        /// <summary>
        /// Colours for filled and unfilled level lines. loadmeter copies them from globalvars slots
        /// 6 and 0 before any line is painted.
        /// </summary>
        private Color _colWaterColor;
        private Color _colMeterColor;
        /// <summary>
        /// True from a MouseDown on a level line until the drop. DragDrop clears the drag state
        /// only when this is set.
        /// </summary>
        private bool _bWaterChange;
        /// <summary>
        /// Level line on which the drag began. DragEnter reads its name to decide whether the min
        /// or the max preview is changing, so it must be set before any DragEnter.
        /// </summary>
        private Label _lbDragCtrl;
        /// <summary>
        /// Text of the box as it was before the latest key press. textbox_changed restores it when
        /// the new text breaks the format rules, then empties it.
        /// </summary>
        private string _sPrevVolt;
        /// <summary>
        /// Current culture's decimal separator as a string. The boxes always show '.', so text is
        /// converted with this before parsing and converted back after formatting; with ',' the
        /// text "1.50" is parsed as "1,50".
        /// </summary>
        private string _sGlobalSeparator;

        /// <summary>
        /// Each button is a pair of images at the same spot. The off image is added first and so
        /// sits in front, and the hover handlers hide or show it to swap the two.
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
        private System.Windows.Forms.TextBox textbox_min_tank;
        private System.Windows.Forms.Panel panel_graph_min;
        private System.Windows.Forms.Panel meterback_min;
        private System.Windows.Forms.Label label_min_left;
        private System.Windows.Forms.Label label_min_right;
        private System.Windows.Forms.Label label_min_bottom;
        private System.Windows.Forms.TextBox textbox_min_digitmeter;
        private System.Windows.Forms.Label label_min_digital;
        private System.Windows.Forms.Label label_min_full;
        private System.Windows.Forms.Label label_min_empty;
        /// <summary>
        /// Plain grey or black boxes that the designer creates hidden, overlapping the image arrows
        /// declared below.
        /// </summary>
        private System.Windows.Forms.PictureBox min_volt_down_test;
        private System.Windows.Forms.PictureBox min_volt_up_test;
        private System.Windows.Forms.PictureBox min_digit_down_test;
        private System.Windows.Forms.PictureBox min_digit_up_test;
        private System.Windows.Forms.PictureBox min_tank_down_test;
        private System.Windows.Forms.PictureBox min_tank_up_test;
        private System.Windows.Forms.PictureBox max_digit_down_test;
        private System.Windows.Forms.PictureBox max_digit_up_test;
        private System.Windows.Forms.PictureBox max_tank_down_test;
        private System.Windows.Forms.PictureBox max_tank_up_test;
        private System.Windows.Forms.PictureBox max_volt_down_test;
        private System.Windows.Forms.PictureBox max_volt_up_test;
        private System.Windows.Forms.Panel panel_graph_max;
        private System.Windows.Forms.Label label_max_full;
        private System.Windows.Forms.Label label_max_empty;
        private System.Windows.Forms.Label label_max_digital;
        private System.Windows.Forms.TextBox textbox_max_digitmeter;
        private System.Windows.Forms.Label label_max_bottom;
        private System.Windows.Forms.Label label_max_right;
        private System.Windows.Forms.Label label_max_left;
        private System.Windows.Forms.TextBox textbox_max_digit;
        private System.Windows.Forms.TextBox textbox_max_tank;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textbox_max_volt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel meterback_max;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel_box;
        private System.Windows.Forms.Label label_min_lefttop;
        private System.Windows.Forms.Label label_min_righttop;
        private System.Windows.Forms.Label label_max_righttop;
        private System.Windows.Forms.Label label_max_lefttop;
        private System.Windows.Forms.PictureBox pictureBox_hint;
        private System.Windows.Forms.PictureBox min_volt_up;
        private System.Windows.Forms.PictureBox min_volt_down;
        private System.Windows.Forms.PictureBox min_tank_up;
        private System.Windows.Forms.PictureBox min_tank_down;
        private System.Windows.Forms.PictureBox min_digit_down;
        private System.Windows.Forms.PictureBox min_digit_up;
        private System.Windows.Forms.PictureBox max_digit_down;
        private System.Windows.Forms.PictureBox max_digit_up;
        private System.Windows.Forms.PictureBox max_tank_down;
        private System.Windows.Forms.PictureBox max_tank_up;
        private System.Windows.Forms.PictureBox max_volt_down;
        private System.Windows.Forms.PictureBox max_volt_up;
        /// <summary>
        /// One-shot timer started by showmeter. Its tick advances automatically when the host's
        /// actionFlag is 2.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_min;
        private System.Windows.Forms.Panel panel_max;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer builds the controls first, then the form, point 1 and point 2 panel
        /// backgrounds are replaced with images from the plugin resources.
        /// </summary>
        public scalemeter()
        {
            InitializeComponent();

            this.BackgroundImage = new Bitmap(TankLevelPlugin.Properties.Resources.plainbg);
            panel_min.BackgroundImage = new Bitmap(TankLevelPlugin.Properties.Resources.scaling);
            panel_max.BackgroundImage = new Bitmap(TankLevelPlugin.Properties.Resources.scaling);
        }

        /// <summary>
        /// Gets the decimal separator character associated with
        /// the <see cref="System.Threading.Thread.CurrentThread"/>.
        /// </summary>
        /// <returns>Separator character for decimal values.</returns>
        private static char DecimalSeparator()
        {
            // Only the first character of NumberDecimalSeparator is kept, which covers
            // one-character separators such as '.' or ','.
            return System.Threading.Thread.CurrentThread
                .CurrentCulture
                .NumberFormat
                .NumberDecimalSeparator
                .ToCharArray()[0];
        }



        /// <summary>
        /// Attaches the input handlers. load_scale_screen calls it after showmeter, so the first
        /// loadmeter pass fills the boxes without validation. Calling it twice would subscribe
        /// every handler twice; the doneit guard prevents that.
        /// </summary>
        private void setcontrolfunc()
        {
            timer1.Tick += new System.EventHandler(this.timer1_Tick);

            textbox_min_volt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_number_only);
            textbox_min_volt.TextChanged += new System.EventHandler(this.textbox_changed);
            textbox_min_volt.Leave += new System.EventHandler(this.textbox_Leave);
            // The up and down arrows share one handler, which tells them apart by whether the
            // sender's name contains "up".
            min_volt_up.Click += new System.EventHandler(this.minvolt_Click);
            min_volt_down.Click += new System.EventHandler(this.minvolt_Click);

            // Tank boxes get no Leave handler. textbox_tank_TextChanged keeps their text as a
            // whole number followed by '%'.
            textbox_min_tank.TextChanged += new System.EventHandler(this.textbox_tank_TextChanged);
            textbox_min_tank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_number_only);
            min_tank_up.Click += new System.EventHandler(this.mintank_Click);
            min_tank_down.Click += new System.EventHandler(this.mintank_Click);

            // The display box and the preview readout mirror each other: textbox_change copies the
            // box into the readout, and panel_textbox_change copies the readout back.
            textbox_min_digit.TextChanged += new System.EventHandler(this.textbox_change);
            textbox_min_digit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_number_only);
            textbox_min_digitmeter.TextChanged += new System.EventHandler(this.panel_textbox_change);
            textbox_min_digitmeter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_number_only);
            min_digit_up.Click += new System.EventHandler(this.mindigit_Click);
            min_digit_down.Click += new System.EventHandler(this.mindigit_Click);

            textbox_max_volt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_number_only);
            textbox_max_volt.TextChanged += new System.EventHandler(this.textbox_changed);
            textbox_max_volt.Leave += new System.EventHandler(this.textbox_Leave);
            max_volt_up.Click += new System.EventHandler(this.maxvolt_Click);
            max_volt_down.Click += new System.EventHandler(this.maxvolt_Click);

            textbox_max_tank.TextChanged += new System.EventHandler(this.textbox_tank_TextChanged);
            textbox_max_tank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_number_only);
            max_tank_up.Click += new System.EventHandler(this.maxtank_Click);
            max_tank_down.Click += new System.EventHandler(this.maxtank_Click);

            textbox_max_digit.TextChanged += new System.EventHandler(this.textbox_change);
            textbox_max_digit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_number_only);
            textbox_max_digitmeter.TextChanged += new System.EventHandler(this.panel_textbox_change);
            textbox_max_digitmeter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_number_only);
            max_digit_up.Click += new System.EventHandler(this.maxdigit_Click);
            max_digit_down.Click += new System.EventHandler(this.maxdigit_Click);
        }
        /// <summary>
        /// Hiding the front off image reveals the on image beneath it. The on image's MouseLeave
        /// handler shows the off image again.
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

        /* Press back button and return to previous screen to select the meters and colours */
        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Values are saved before going back, so slots 10 to 15 keep what was entered on this
            // step.
            saveglobs();
            m_parent.showPrevForm();
        }

        /* Press cancel button to exit this plugin */
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /* Press next button to check the scaling values and go to the next screen */
        private void nextoff_Click(object sender, EventArgs e)
        {
            // Next runs three checks in order, and any failure shows a message and stays on this
            // form. The checks are: both voltages parse and are at most 40, the two points differ,
            // and both display values have the same number of decimal places.
            string s1 = textbox_min_volt.Text.Trim();
            string s2 = textbox_max_volt.Text.Trim();
            double dVolt1;
            double dVolt2;
            // The box text uses '.', which is swapped for the culture separator so TryParse reads
            // "2.50" as 2.5 under any culture.
            bool bVolt1Ok = double.TryParse(s1.Replace(".", _sGlobalSeparator), out dVolt1);
            bool bVolt2Ok = double.TryParse(s2.Replace(".", _sGlobalSeparator), out dVolt2);

            // A text that fails to parse lands in this branch too, as does any value above 40.
            if (!bVolt1Ok || !bVolt2Ok || dVolt1 > 40 || dVolt2 > 40)
            {
                MessageBox.Show("One or move voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (dVolt1 == dVolt2 || _iNumLevelMin == _iNumLevelMax)
            {
                // Also reached when the two tank levels map to the same number of level lines. For
                // example, 50% and 51% both give 18 of 36 lines, since 51 * 36 / 100 truncates to
                // 18.
                MessageBox.Show("Voltage 1 and voltage 2 cannot be the same", "Invalid Voltage",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Counts the digits after the '.' in each display box. "10.00" and "0.5" give 2
                // and 1, so that pair is refused.
                int iDecPoint1 = get_decimal_point(textbox_min_digit);
                int iDecPoint2 = get_decimal_point(textbox_max_digit);

                if (iDecPoint1 != iDecPoint2)
                {
                    MessageBox.Show("Display values must have the same number of decimal places", "Invalid Values",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Slots 10 to 15 are written before the host is asked to move on, so they hold
                    // the validated values at that point.
                    saveglobs();
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                            "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // ff is checked for null before Unfreeze(true) is called, as in
                        // scalemeter_Shown.
                        if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the length of the text between the first and second '.', or 0 when there is no
        /// '.'. "12.345" gives 3 and "7" gives 0.
        /// </summary>
        private int get_decimal_point(TextBox i_Textbox)
        {
            string s1 = i_Textbox.Text;
            string[] s1Strs = s1.Split('.');
            if (s1Strs.Length > 1)
                return s1Strs[1].ToString().Length;
            else
                return 0;
        }

        /// <summary>
        /// Copies the six scaling strings into globalvars. Slots 10, 11 and 12 hold the voltage,
        /// tank percent and display value of point 2; slots 13, 14 and 15 hold the same for point
        /// 1. The list must already reach slot 15, which load_scale_screen ensures by padding.
        /// </summary>
        public void saveglobs()
        {
            string s1 = textbox_max_tank.Text;

            PanelPilot.globalclass.globalvars[10] = textbox_max_volt.Text;
            // The last character, the '%' kept by textbox_tank_TextChanged, is cut off and the
            // number normalised, so "100%" is stored as "100". loadmeter later writes that back,
            // and the tank handler adds the '%' again.
            PanelPilot.globalclass.globalvars[11] = modify_percentage(s1.Substring(0, s1.Length - 1));
            PanelPilot.globalclass.globalvars[12] = textbox_max_digit.Text;

            string s2 = textbox_min_tank.Text;

            PanelPilot.globalclass.globalvars[13] = textbox_min_volt.Text;
            PanelPilot.globalclass.globalvars[14] = modify_percentage(s2.Substring(0, s2.Length - 1));
            PanelPilot.globalclass.globalvars[15] = textbox_min_digit.Text;
        }

        private string modify_percentage(string sValue)
        {
            // Round-tripping through an int normalises the text; for example, "007" becomes "7".
            // Text that does not parse counts as 0.
            int iValue;
            Int32.TryParse(sValue, out iValue);
            return iValue.ToString();
        }

        /// <summary>
        /// Sets the starting water levels, point 1 empty and point 2 full, then fills the previews
        /// and starts the one-shot timer. The level lines must exist, from loadtanklevel, before
        /// colorwaterlevel looks them up by name.
        /// </summary>
        public void showmeter()
        {
            _iNumLevelMin = 0;
            _iNumLevelMax = label_max_left.Height - 5;

            loadmeter();
            loadtanklevel("min", meterback_min, label_min_left, label_min_bottom, label_min_right);
            loadtanklevel("max", meterback_max, label_max_left, label_max_bottom, label_max_right);
            colorwaterlevel();

            // 500 ms after showmeter, timer1_Tick runs once and may advance to the next form.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Refreshes colours, stored values and previews from globalvars. Unlike showmeter, it
        /// keeps the current level fields and does not start the timer.
        /// </summary>
        public void setmeter()
        {
            loadmeter();
            loadtanklevel("min", meterback_min, label_min_left, label_min_bottom, label_min_right);
            loadtanklevel("max", meterback_max, label_max_left, label_max_bottom, label_max_right);
            colorwaterlevel();
        }

        /// <summary>
        /// Runs on the first Load only, and the order matters. The separator is set before anything
        /// parses, the previews are built before handlers are attached, and handlers are attached
        /// before the default texts, so the defaults pass through validation and set the levels.
        /// </summary>
        private void load_scale_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                // Slots are appended as null when the list is shorter than 16, so loadmeter and
                // saveglobs can index up to slot 15. The six adds bring a ten-item list to
                // sixteen.
                if (PanelPilot.globalclass.globalvars.Count < 16)
                {
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                }

                _sGlobalSeparator = DecimalSeparator().ToString();
                showmeter();

                setcontrolfunc();
                // Defaults are 0.00 V, 0% and 0.00 for point 1, and 10.00 V, 100% and 10.00 for
                // point 2. They overwrite what loadmeter placed, then setmeter reloads any
                // non-null slots 10 to 15, so the defaults remain only where nothing was saved.
                textbox_min_volt.Text = "0.00";
                textbox_min_tank.Text = "0%";
                textbox_min_digit.Text = "0.00";
                textbox_max_volt.Text = "10.00";
                textbox_max_tank.Text = "100%";
                textbox_max_digit.Text = "10.00";
                setmeter();
                // pictureBox_hint, at the same spot and size, takes the button's place and opens
                // the same help popup.
                button_hint.Visible = false;
                pictureBox_hint.Click += new System.EventHandler(pictureBox_hint_Click);
            }
        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            // The form must be opened as an MDI child of an Outerwin. The cast throws for any
            // other parent type and gives null when there is no MDI parent.
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
            load_scale_screen();
        }


        /* ============= Global event handling functions =============== */


        private void textbox_Leave(object sender, EventArgs e)
        {
            // Attached to the two voltage boxes. On leaving, the text is reformatted to two
            // decimals with '.': "5" becomes "5.00", and text that does not parse becomes "0.00".
            TextBox tbvalue = (TextBox)sender;
            double dValue;
            if (!double.TryParse(tbvalue.Text.Replace(".", _sGlobalSeparator), out dValue)) dValue = 0;
            tbvalue.Text = dValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
        }

        private void pictureBox_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help", "Plugin", 50, 100, false))
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", 
                    "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Steps point 1's display value by 0.01. Text that does not parse counts as 0, a value
        /// above 40 is reset to "40.00" instead of stepped, and stepping down stops at -39.99.
        /// Example: from "40.00", an up click gives "40.01", and the next click resets it to
        /// "40.00".
        /// </summary>
        private void mindigit_Click(object sender, EventArgs e)
        {
            Control temp = (Control)sender;
            string tempname;
            double dvalue;

            tempname = temp.Name;
            try
            {
                dvalue = Convert.ToDouble(textbox_min_digit.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dvalue = 0;
            }

            if (dvalue <= 40)
            {
                // min_digit_up contains "up" and min_digit_down does not, which selects the
                // direction.
                if (tempname.IndexOf("up") > -1) dvalue = dvalue + 0.01;
                else dvalue = dvalue - 0.01;

                if (dvalue < -39.99) dvalue = -39.99;
                textbox_min_digit.Text = dvalue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_min_digit.Text = "40.00";
        }

        /// <summary>
        /// Steps point 1's tank percent by one. The last character is dropped as the '%' before
        /// parsing, and a failure counts as 0. An empty box calls Substring(0, -1), which throws
        /// and is caught, so an up click then yields 1.
        /// </summary>
        private void mintank_Click(object sender, EventArgs e)
        {
            Control temp = (Control)sender;
            string tempname;
            int number = 0;

            tempname = temp.Name;
            try
            {
                number = Int32.Parse(textbox_min_tank.Text.Substring(0, textbox_min_tank.Text.Length - 1));
            }
            catch
            {
                number = 0;
            }

            if (number <= 100)
            {
                if (tempname.IndexOf("up") > -1) number++;
                else number--;

                if (number < 0) number = 0;
                // Written without '%'. The TextChanged handler appends it and recolours the
                // preview, so "50%" stepped up becomes "51" and then "51%"; 101 from an up click
                // at 100 is clamped there to "100%".
                textbox_min_tank.Text = number.ToString("#0");
            }
            else textbox_min_tank.Text = "100";
        }

        /// <summary>
        /// Same stepping as mindigit_Click, applied to point 1's voltage, but the lower clamp is 0
        /// instead of -39.99.
        /// </summary>
        private void minvolt_Click(object sender, EventArgs e)
        {
            Control temp = (Control)sender;
            string tempname;

            double dvalue;

            tempname = temp.Name;
            try
            {
                dvalue = Convert.ToDouble(textbox_min_volt.Text.Replace(".",_sGlobalSeparator));
            }
            catch
            {
                dvalue = 0;
            }
            
            if (dvalue <= 40)
            {
                if (tempname.IndexOf("up") > -1) dvalue = dvalue + 0.01;
                else dvalue = dvalue - 0.01;

                if (dvalue < 0) dvalue = 0;
                textbox_min_volt.Text = dvalue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_min_volt.Text = "40.00";
        }

        /// <summary>
        /// Point 2 twin of mindigit_Click: steps by 0.01, floors at -39.99 and resets to "40.00"
        /// above 40.
        /// </summary>
        private void maxdigit_Click(object sender, EventArgs e)
        {
            Control temp = (Control)sender;
            string tempname;
            double dvalue;

            tempname = temp.Name;
            try
            {
                dvalue = Convert.ToDouble(textbox_max_digit.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dvalue = 0;
            }

            if (dvalue <= 40)
            {
                if (tempname.IndexOf("up") > -1) dvalue = dvalue + 0.01;
                else dvalue = dvalue - 0.01;

                if (dvalue < -39.99) dvalue = -39.99;
                textbox_max_digit.Text = dvalue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_max_digit.Text = "40.00";
        }

        /// <summary>
        /// Point 2 twin of mintank_Click, acting on textbox_max_tank.
        /// </summary>
        private void maxtank_Click(object sender, EventArgs e)
        {
            Control temp = (Control)sender;
            string tempname;
            int number = 0;

            tempname = temp.Name;
            try
            {
                number = Int32.Parse(textbox_max_tank.Text.Substring(0, textbox_max_tank.Text.Length - 1));
            }
            catch
            {
                number = 0;
            }

            if (number <= 100)
            {
                if (tempname.IndexOf("up") > -1) number++;
                else number--;

                if (number < 0) number = 0;
                textbox_max_tank.Text = number.ToString("#0");
            }
            else textbox_max_tank.Text = "100";
        }

        /// <summary>
        /// Point 2 twin of minvolt_Click, with a floor of 0.
        /// </summary>
        private void maxvolt_Click(object sender, EventArgs e)
        {
            Control temp = (Control)sender;
            string tempname;
            double dvalue;

            tempname = temp.Name;
            try
            {
                dvalue = Convert.ToDouble(textbox_max_volt.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dvalue = 0;
            }

            if (dvalue <= 40)
            {
                if (tempname.IndexOf("up") > -1) dvalue = dvalue + 0.01;
                else dvalue = dvalue - 0.01;

                if (dvalue < 0) dvalue = 0.0;
                textbox_max_volt.Text = dvalue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_max_volt.Text = "40.00";
        }

        /// <summary>
        /// Runs when a preview readout changes and copies its text back into the matching display
        /// box, chosen by "max" in the readout's name. That box's textbox_change then copies the
        /// text forward again.
        /// </summary>
        private void panel_textbox_change(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            TextBox tb1 = textbox_min_digit;

            if (tb.Name.IndexOf("max") > -1) tb1 = textbox_max_digit;
            tb1.Text = tb.Text;
        }

        /// <summary>
        /// Copies a display box into its preview readout, then applies the same format rules as the
        /// voltage boxes, allowing up to three decimals.
        /// </summary>
        private void textbox_change(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Panel tempmeter = meterback_min;

            if (tb.Name.IndexOf("max") > -1) tempmeter = meterback_max;
            // The readout is found by name, the box name plus "meter", so textbox_min_digit maps
            // to textbox_min_digitmeter inside meterback_min.
            tempmeter.Controls[tb.Name + "meter"].Text = tb.Text;
            textbox_changed(sender, e);
        }

        /// <summary>
        /// Applies earlier choices from globalvars to both previews, skipping null slots. Slot 0 is
        /// the meter background, 1 the digital label colour, 2 and 3 the empty and full label
        /// colours, 4 the readout text colour, 5 the frame colour and 6 the water colour. Slots 7
        /// to 9 hold label texts and 10 to 15 the scaling strings. Ends by clearing any drag state.
        /// </summary>
        public void loadmeter()
        {
            /* load negative number color */
            if (PanelPilot.globalclass.globalvars[4] != null)
                textbox_min_digitmeter.ForeColor = (Color)PanelPilot.globalclass.globalvars[4];

            /* load meter color */
            if (PanelPilot.globalclass.globalvars[0] != null)
            {
                meterback_min.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
                textbox_min_digitmeter.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
            }

            /* load border color */
            if (PanelPilot.globalclass.globalvars[5] != null)
            {
                label_min_left.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                label_min_lefttop.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                label_min_right.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                label_min_righttop.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                label_min_bottom.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
            }

            /* load empty color */
            if (PanelPilot.globalclass.globalvars[2] != null)
                label_min_empty.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];

            /* load full color */
            if (PanelPilot.globalclass.globalvars[3] != null)
                label_min_full.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];

            /* load digital color */
            if (PanelPilot.globalclass.globalvars[1] != null)
                label_min_digital.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];



            /* load negative number color */
            if (PanelPilot.globalclass.globalvars[4] != null)
                textbox_max_digitmeter.ForeColor = (Color)PanelPilot.globalclass.globalvars[4];

            /* load meter color */
            if (PanelPilot.globalclass.globalvars[0] != null)
            {
                meterback_max.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
                textbox_max_digitmeter.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
            }

            /* load border color */
            if (PanelPilot.globalclass.globalvars[5] != null)
            {
                label_max_left.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                label_max_lefttop.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                label_max_right.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                label_max_righttop.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                label_max_bottom.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
            }

            /* load empty color */
            if (PanelPilot.globalclass.globalvars[2] != null)
                label_max_empty.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];

            /* load full color */
            if (PanelPilot.globalclass.globalvars[3] != null)
                label_max_full.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];

            /* load digital color */
            if (PanelPilot.globalclass.globalvars[1] != null)
                label_max_digital.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];

            // Kept for loadtanklevel and colorwaterlevel, which paint the level lines in these two
            // colours.
            _colMeterColor = (Color)PanelPilot.globalclass.globalvars[0];
            _colWaterColor = (Color)PanelPilot.globalclass.globalvars[6];

            if (PanelPilot.globalclass.globalvars[7] != null)
            {
                label_min_digital.Text = (string)PanelPilot.globalclass.globalvars[7];
                label_max_digital.Text = (string)PanelPilot.globalclass.globalvars[7];
            }
            if (PanelPilot.globalclass.globalvars[8] != null)
            {
                label_min_empty.Text = (string)PanelPilot.globalclass.globalvars[8];
                label_max_empty.Text = (string)PanelPilot.globalclass.globalvars[8];
            }
            if (PanelPilot.globalclass.globalvars[9] != null)
            {
                label_min_full.Text = (string)PanelPilot.globalclass.globalvars[9];
                label_max_full.Text = (string)PanelPilot.globalclass.globalvars[9];
            }

            // The digital label is right-aligned to x = 127 in its preview, so a 31-pixel label
            // starts at x 96.
            label_min_digital.Left = 127 - label_min_digital.Width;
            label_max_digital.Left = label_min_digital.Left;

            // The readout, 96 pixels wide in the designer, is placed to end where the label
            // starts. Point 2 copies point 1's positions.
            textbox_min_digitmeter.Left = label_min_digital.Left - 96;
            textbox_max_digitmeter.Left = textbox_min_digitmeter.Left;

            // Stored strings overwrite the boxes. Once setcontrolfunc has run, setting this text
            // fires the attached TextChanged handlers, so a stored tank value such as "100" gets
            // its '%' back and moves the level.
            if (PanelPilot.globalclass.globalvars[10] != null)
                textbox_max_volt.Text = (string)PanelPilot.globalclass.globalvars[10];
            if (PanelPilot.globalclass.globalvars[11] != null)
                textbox_max_tank.Text = (string)PanelPilot.globalclass.globalvars[11];
            if (PanelPilot.globalclass.globalvars[12] != null)
            {
                textbox_max_digit.Text = (string)PanelPilot.globalclass.globalvars[12];
                textbox_max_digitmeter.Text = (string)PanelPilot.globalclass.globalvars[12];
            }


            if (PanelPilot.globalclass.globalvars[13] != null)
                textbox_min_volt.Text = (string)PanelPilot.globalclass.globalvars[13];
            if (PanelPilot.globalclass.globalvars[14] != null)
                textbox_min_tank.Text = (string)PanelPilot.globalclass.globalvars[14];
            if (PanelPilot.globalclass.globalvars[15] != null)
            {
                textbox_min_digit.Text = (string)PanelPilot.globalclass.globalvars[15];
                textbox_min_digitmeter.Text = (string)PanelPilot.globalclass.globalvars[15];
            }

            _bWaterChange = false;
            _lbDragCtrl = null;
        }

        /// <summary>
        /// Sets the back or fore colour of every given control from three decimal strings read as
        /// red, green and blue; {"255", "128", "0"} gives orange. Convert.ToInt32 throws on
        /// non-numeric text, and Color.FromArgb throws on values outside 0 to 255.
        /// </summary>
        private void setmetercolor(Control [] i_cSet, string [] i_col, bool i_bBack)
        {
            foreach (Control in_ctrl in i_cSet)
            {
                if (i_bBack)
                    in_ctrl.BackColor = Color.FromArgb(System.Convert.ToInt32(i_col[0]), System.Convert.ToInt32(i_col[1]), System.Convert.ToInt32(i_col[2]));
                else
                    in_ctrl.ForeColor = Color.FromArgb(System.Convert.ToInt32(i_col[0]), System.Convert.ToInt32(i_col[1]), System.Convert.ToInt32(i_col[2]));
            }
        }

        /// <summary>
        /// Add one-pixel level lines to represent the tank level.
        /// </summary>
        private void loadtanklevel(string i_sPrefix, Panel i_pMeter, Label i_lbLeftBar, 
            Label i_lbBottomBar, Label i_lbRightBar)
        {
            // Creates one line per pixel of the left bar's height minus 5, numbered from 1 at the
            // bottom.
            for (int lv = 1; lv <= i_lbLeftBar.Height - 5; lv++)
            {
                Label lblevel = new Label();

                lblevel.Top = i_lbBottomBar.Top - 2 - lv;
                lblevel.Left = i_lbLeftBar.Left + 4;
                lblevel.Width = i_lbRightBar.Left - i_lbLeftBar.Left - 6;
                lblevel.Height = 1;
                lblevel.BackColor = _colMeterColor;
                // Names follow prefix + "level" + number, such as "minlevel7". colorwaterlevel and
                // level_DragEnter depend on this pattern.
                lblevel.Name = i_sPrefix + "level" + lv.ToString();
                // AllowDrop and the two drag handlers let a drag started on one line update the
                // level as the pointer enters other lines.
                lblevel.AllowDrop = true;
                lblevel.AutoSize = false;
                lblevel.DragEnter += new System.Windows.Forms.DragEventHandler(this.level_DragEnter);
                lblevel.DragDrop += new System.Windows.Forms.DragEventHandler(this.level_DragDrop);
                i_pMeter.Controls.Add(lblevel);
            }
        }

        /// <summary>
        /// Ends a level drag by clearing the flag and the source label. The level itself was
        /// already set during DragEnter.
        /// </summary>
        private void level_DragDrop(object sender, DragEventArgs e)
        {
            if (_bWaterChange)
            {
                _bWaterChange = false;
                _lbDragCtrl = null;
            }
        }

        /// <summary>
        /// Fires as a drag moves onto a level line. The line's number becomes the new level of the
        /// meter the drag started in, the preview is recoloured and its tank box is rewritten.
        /// Setting Effect to All keeps the drop allowed.
        /// </summary>
        private void level_DragEnter(object sender, DragEventArgs e)
        {
            Label temp = (Label)sender;
            string tempname;
            int number_lv = 1;

            tempname = temp.Name;
            try
            {
                // "minlevel" and "maxlevel" are both eight characters, so "maxlevel23" yields 23.
                number_lv = Int32.Parse(tempname.Substring(8));
            }
            catch
            {
                // The fallback reads only the last character of the name.
                number_lv = Int32.Parse(tempname.Substring(tempname.Length - 1));
            }

            Label lbMeterLb = label_min_left;
            Panel pnlMeter = meterback_min;
            TextBox tbLevel = textbox_min_tank;
            string sPrefix = "minlevel";
            bool bMinCtrl = true;

            // The meter is chosen by the line where the drag began, not by the line being entered.
            if (_lbDragCtrl.Name.IndexOf("min") > -1)
            {
                _iNumLevelMin = number_lv;
            }
            else
            {
                lbMeterLb = label_max_left;
                pnlMeter = meterback_max;
                tbLevel = textbox_max_tank;
                sPrefix = "maxlevel";
                bMinCtrl = false;
                _iNumLevelMax = number_lv;
            }

            colorwaterlevel(lbMeterLb, pnlMeter, tbLevel, sPrefix, number_lv, bMinCtrl, true);
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// A left press on an active line (see colorwaterlevel) records the source and starts a
        /// drag carrying the line's name. DoDragDrop blocks until the drag ends, while DragEnter on
        /// the other lines does the updating.
        /// </summary>
        private void minlevel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Label temp = (Label)sender;
                string tempname;

                tempname = temp.Name;

                _bWaterChange = true;
                _lbDragCtrl = (Label)sender;
                meterback_min.Controls[tempname].DoDragDrop(tempname, DragDropEffects.All);
            }
        }

        private void maxlevel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Label temp = (Label)sender;
                string tempname;

                tempname = temp.Name;
                
                _bWaterChange = true;
                _lbDragCtrl = (Label)sender;
                meterback_max.Controls[tempname].DoDragDrop(tempname, DragDropEffects.All);
            }
        }

        /// <summary>
        /// Repaints both previews from the stored levels without touching the tank boxes.
        /// </summary>
        public void colorwaterlevel()
        {
            colorwaterlevel(label_min_left, meterback_min, textbox_min_tank, "minlevel", _iNumLevelMin, true, false);
            colorwaterlevel(label_max_left, meterback_max, textbox_max_tank, "maxlevel", _iNumLevelMax, false, false);
        }

        /// <summary>
        /// Repaints one preview for level i_iNumLevel. When i_bUpdateText is true, the tank box is
        /// also rewritten as a percentage; the drag path needs this, and the text-change path
        /// passes false.
        /// </summary>
        private void colorwaterlevel(Label i_lbLeft, Panel i_pMeter, TextBox i_tbLevel, 
            string i_sPrefix, int i_iNumLevel, bool i_bMinCtrl, bool i_bUpdateText)
        {
            for (int lv = 1; lv <= i_lbLeft.Height - 5; lv++)
            {
                // First pass: every line returns to the meter colour and loses its MouseDown
                // handler, so the second pass never leaves a line subscribed twice.
                i_pMeter.Controls[i_sPrefix + lv.ToString()].BackColor = _colMeterColor;

                if (i_bMinCtrl) i_pMeter.Controls[i_sPrefix + lv.ToString()].MouseDown -= new System.Windows.Forms.MouseEventHandler(this.minlevel_MouseDown);
                else i_pMeter.Controls[i_sPrefix + lv.ToString()].MouseDown -= new System.Windows.Forms.MouseEventHandler(this.maxlevel_MouseDown);
            }

            for (int lv = 1; lv <= i_lbLeft.Height - 5; lv++)
            {
                if ((lv <= 2) || (lv <= i_iNumLevel))
                {
                    if (lv <= i_iNumLevel)
                        i_pMeter.Controls[i_sPrefix + lv.ToString()].BackColor = _colWaterColor;

                    i_pMeter.Controls[i_sPrefix + lv.ToString()].Cursor = System.Windows.Forms.Cursors.Hand;

                    if (i_bMinCtrl) i_pMeter.Controls[i_sPrefix + lv.ToString()].MouseDown += new System.Windows.Forms.MouseEventHandler(this.minlevel_MouseDown);
                    else i_pMeter.Controls[i_sPrefix + lv.ToString()].MouseDown += new System.Windows.Forms.MouseEventHandler(this.maxlevel_MouseDown);
                }
            }

            if (i_bUpdateText)
            {
                // The tank handler is detached while the percentage is written, so the text does
                // not feed back into a new level. Otherwise level 10 of 36 would show "27%", and
                // 27% maps back to 9 lines, shifting the water under the pointer.
                i_tbLevel.TextChanged -= new System.EventHandler(this.textbox_tank_TextChanged);
                i_tbLevel.Text = convert_barlevel_to_percentage(i_iNumLevel, i_lbLeft.Height - 5);
                i_tbLevel.TextChanged += new System.EventHandler(this.textbox_tank_TextChanged);
            }
        }


        /// <summary>
        /// Keeps a tank box as a whole number plus '%', at most 100, and sets that point's level
        /// from it without rewriting the text. The designer's MaxLength of 4 fits "100%".
        /// </summary>
        private void textbox_tank_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            bool cut_off_percentage = false;
            int iValue;

            // ensure the % symbol is present
            if (tb.Text.IndexOf("%") < 0)
            {
                // Appending '%' raises TextChanged again, so this handler runs nested on the new
                // text before this call continues.
                tb.Text += "%";
                cut_off_percentage = true;
            }

            // Get integer value
            iValue = 0;
            try
            {
                // Everything but the last character is parsed. Text such as "%" or "a%" leaves
                // iValue at 0.
                iValue = Int32.Parse(tb.Text.Substring(0, tb.Text.Length - 1));
            }
            catch
            {
            }

            // ensure value does not go outside percentage range
            if (iValue > 100)
            {
                tb.Text = "100%";
                iValue = 100;
            }

            // Both branches scale by label_min_left's height. The designer gives both left bars 41
            // pixels, so either gives 36 lines.
            if (tb.Name.IndexOf("min") > -1)
            {
                _iNumLevelMin = convert_percentage_to_barlevel(iValue, label_min_left.Height - 5);
                colorwaterlevel(label_min_left, meterback_min, textbox_min_tank, "minlevel", _iNumLevelMin, true, false);
            }
            else
            {
                _iNumLevelMax = convert_percentage_to_barlevel(iValue, label_min_left.Height - 5);
                colorwaterlevel(label_max_left, meterback_max, textbox_max_tank, "maxlevel", _iNumLevelMax, false, false);
            }

            // When '%' was just added, the caret is put before it so typing continues in the
            // number. Typing 5 into an empty box gives "5%" with the caret after the 5.
            if ((tb.Text.Length > 0) && cut_off_percentage)
                tb.SelectionStart = tb.Text.Length - 1;
        }

        /// <summary>
        /// Integer scaling that truncates: 50% of 36 lines gives 18, 99% gives 35 and 100% gives
        /// 36.
        /// </summary>
        private int convert_percentage_to_barlevel(int i_iPercent, int i_iMaxLv)
        {
            return (i_iPercent * i_iMaxLv / 100);
        }

        /// <summary>
        /// Reverse mapping, also truncating: 18 of 36 lines gives 50%, 36 gives 100% and 0 gives
        /// 0%.
        /// </summary>
        private string convert_barlevel_to_percentage(int i_iLv, int i_iMaxLv)
        {
            int iPercent = i_iLv * 100 / i_iMaxLv;

            // A single line counts as empty: 1 * 100 / 36 would be 2%, but it is shown as 0%.
            if (i_iLv == 1) iPercent = 0;
            return iPercent.ToString() + "%";
        }

        /// <summary>
        /// KeyPress filter shared by all boxes. Digits and Backspace always pass. '.' passes
        /// outside tank boxes, and only if none is present. '-' passes in boxes whose name contains
        /// "digit", and only if none is present. Other keys are swallowed.
        /// </summary>
        private void textbox_number_only(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int value = 0;

            // Handled starts true for any key that is not a single digit, which blocks it.
            e.Handled = !int.TryParse(e.KeyChar.ToString(), out value);

            // allow backspace
            if (e.Handled)
                e.Handled = (e.KeyChar == (char)Keys.Back) ? false : true;

            
            // In a tank box, a '.' stays blocked.
            if (e.Handled && (e.KeyChar == '.'))
                if (tb.Name.IndexOf("tank") < 0)
                    e.Handled = (tb.Text.IndexOf(".") > -1) ? true : false;

            // allow the digit values to be negative
            if (e.Handled)
            {
                // A second '-' is refused here; its position is checked later, in textbox_changed.
                if (tb.Name.IndexOf("digit") > -1)
                {
                    if (e.KeyChar.ToString() == "-")
                    {
                        e.Handled = (tb.Text.IndexOf("-") > -1) ? true : false;
                    }
                }
            }

            // The text as it was before this key is kept, so textbox_changed can roll back an edit
            // that breaks its rules.
            _sPrevVolt = tb.Text;
        }

        /// <summary>
        /// Validates a voltage or display box after each change and rolls back to _sPrevVolt on
        /// failure. The rules are: at most four digits in all, at most two decimals in voltage
        /// boxes and three elsewhere, and '-' only as the first character. "12.34" passes, while
        /// "123.45", and "1.234" in a voltage box, fail.
        /// </summary>
        private void textbox_changed(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            // Detached during the check, so restoring the old text does not re-enter this handler.
            tb.TextChanged -= new System.EventHandler(this.textbox_changed);

            bool cancelledit = false;

            string ostring;
            int val;
            int count;
            int numofdigit;
            int sindex;
            int len;
            int lenplus;
            int remove_selection;
           
            ostring = tb.Text.Trim();
            val = 0;
            count = 0;
            numofdigit = 0;
            sindex = 0;
            remove_selection = -1;

            // Digits are counted only for texts longer than four characters, since a shorter text
            // cannot hold more than four. An all-digit text such as "12345" is refused by the same
            // loop.
            if (ostring.Length > 4)
            {
                cancelledit = true;
                for (count = 0; count < ostring.Length; count++)
                {
                    if ((int.TryParse(ostring.Substring(count, 1), out val) == false)) cancelledit = false;
                    else numofdigit++;
                }
            }

            if (numofdigit > 4) cancelledit = true;

            // set maximum decimal place
            lenplus = (tb.Name.IndexOf("volt") > -1) ? 3 : 4;

            // len counts from the '.' to the end, the point included, so a lenplus of 3 allows two
            // decimals and 4 allows three.
            if (cancelledit == false) // check decimal point
            {
                sindex = ostring.IndexOf(".");

                if (sindex > -1)
                {
                    len = ostring.Length - sindex;
                    if (len > lenplus)
                    {
                        cancelledit = true;
                    }
                }

                sindex = ostring.IndexOf("-");
                if (sindex > -1)
                {
                    if (sindex > 0)
                    {
                        cancelledit = true;
                    }
                }

            }

            if (cancelledit == true)
            {
                // The caret moves one place left of where it was, back to where the refused
                // character was typed.
                remove_selection = tb.SelectionStart - 1;
                tb.Text = _sPrevVolt;
                if (remove_selection > -1)
                    tb.SelectionStart = remove_selection;
            }
            // After each check the saved text is emptied. A later change with no key press before
            // it, such as text set by code, restores an empty text if it breaks the rules.
            _sPrevVolt = string.Empty;
           
            tb.TextChanged += new System.EventHandler(this.textbox_changed);
        }

        /// <summary>
        /// Hidden at load in favour of pictureBox_hint, but opens the same help popup.
        /// </summary>
        private void button_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help", "Plugin", 50, 100, false))
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again",
                    "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Runs once, 500 ms after showmeter, because the timer disables itself. When the host's
        /// actionFlag is 2, this screen is passed at once by asking for the next form, without the
        /// checks nextoff_Click makes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                        "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Once shown, unless an automatic advance (actionFlag 2) is pending, the host's ff is
        /// unfrozen and actionFlag is reset to 0.
        /// </summary>
        private void scalemeter_Shown(object sender, EventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                }

                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip and the timer, then
        /// the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panel_min (point 1) and panel_max (point 2) each hold the voltage, tank
        /// and display boxes, arrow images and a preview meter whose frame is five white labels.
        /// Most input handlers are attached later in setcontrolfunc; this method wires only the
        /// navigation, help and form events.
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
            this.min_tank_down = new System.Windows.Forms.PictureBox();
            this.min_tank_up = new System.Windows.Forms.PictureBox();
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
            this.label_min_righttop = new System.Windows.Forms.Label();
            this.label_min_lefttop = new System.Windows.Forms.Label();
            this.label_min_full = new System.Windows.Forms.Label();
            this.label_min_empty = new System.Windows.Forms.Label();
            this.label_min_digital = new System.Windows.Forms.Label();
            this.textbox_min_digitmeter = new System.Windows.Forms.TextBox();
            this.label_min_bottom = new System.Windows.Forms.Label();
            this.label_min_right = new System.Windows.Forms.Label();
            this.label_min_left = new System.Windows.Forms.Label();
            this.textbox_min_digit = new System.Windows.Forms.TextBox();
            this.textbox_min_tank = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textbox_min_volt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.max_digit_down = new System.Windows.Forms.PictureBox();
            this.max_digit_up = new System.Windows.Forms.PictureBox();
            this.max_tank_down = new System.Windows.Forms.PictureBox();
            this.max_tank_up = new System.Windows.Forms.PictureBox();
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
            this.label_max_righttop = new System.Windows.Forms.Label();
            this.label_max_lefttop = new System.Windows.Forms.Label();
            this.label_max_full = new System.Windows.Forms.Label();
            this.label_max_empty = new System.Windows.Forms.Label();
            this.label_max_digital = new System.Windows.Forms.Label();
            this.textbox_max_digitmeter = new System.Windows.Forms.TextBox();
            this.label_max_bottom = new System.Windows.Forms.Label();
            this.label_max_right = new System.Windows.Forms.Label();
            this.label_max_left = new System.Windows.Forms.Label();
            this.textbox_max_digit = new System.Windows.Forms.TextBox();
            this.textbox_max_tank = new System.Windows.Forms.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_up)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_up)).BeginInit();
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
            // min_tank_down
            // 
            this.min_tank_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_tank_down.Image = ((System.Drawing.Image)(resources.GetObject("min_tank_down.Image")));
            this.min_tank_down.Location = new System.Drawing.Point(382, 43);
            this.min_tank_down.Name = "min_tank_down";
            this.min_tank_down.Size = new System.Drawing.Size(15, 9);
            this.min_tank_down.TabIndex = 38;
            this.min_tank_down.TabStop = false;
            // 
            // min_tank_up
            // 
            this.min_tank_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_tank_up.Image = ((System.Drawing.Image)(resources.GetObject("min_tank_up.Image")));
            this.min_tank_up.Location = new System.Drawing.Point(382, 31);
            this.min_tank_up.Name = "min_tank_up";
            this.min_tank_up.Size = new System.Drawing.Size(15, 9);
            this.min_tank_up.TabIndex = 37;
            this.min_tank_up.TabStop = false;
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
            this.label7.Location = new System.Drawing.Point(320, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 12);
            this.label7.TabIndex = 34;
            this.label7.Text = "Tank level:";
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
            this.min_tank_down_test.Location = new System.Drawing.Point(382, 42);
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
            this.min_tank_up_test.Location = new System.Drawing.Point(382, 33);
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
            this.meterback_min.Controls.Add(this.label_min_righttop);
            this.meterback_min.Controls.Add(this.label_min_lefttop);
            this.meterback_min.Controls.Add(this.label_min_full);
            this.meterback_min.Controls.Add(this.label_min_empty);
            this.meterback_min.Controls.Add(this.label_min_digital);
            this.meterback_min.Controls.Add(this.textbox_min_digitmeter);
            this.meterback_min.Controls.Add(this.label_min_bottom);
            this.meterback_min.Controls.Add(this.label_min_right);
            this.meterback_min.Controls.Add(this.label_min_left);
            this.meterback_min.Location = new System.Drawing.Point(6, 5);
            this.meterback_min.Name = "meterback_min";
            this.meterback_min.Size = new System.Drawing.Size(132, 95);
            this.meterback_min.TabIndex = 0;
            // 
            // label_min_righttop
            // 
            this.label_min_righttop.BackColor = System.Drawing.Color.White;
            this.label_min_righttop.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_righttop.Location = new System.Drawing.Point(72, 11);
            this.label_min_righttop.Name = "label_min_righttop";
            this.label_min_righttop.Size = new System.Drawing.Size(4, 2);
            this.label_min_righttop.TabIndex = 31;
            // 
            // label_min_lefttop
            // 
            this.label_min_lefttop.BackColor = System.Drawing.Color.White;
            this.label_min_lefttop.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_lefttop.Location = new System.Drawing.Point(8, 11);
            this.label_min_lefttop.Name = "label_min_lefttop";
            this.label_min_lefttop.Size = new System.Drawing.Size(4, 2);
            this.label_min_lefttop.TabIndex = 30;
            // 
            // label_min_full
            // 
            this.label_min_full.AutoSize = true;
            this.label_min_full.BackColor = System.Drawing.Color.Transparent;
            this.label_min_full.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_min_full.Location = new System.Drawing.Point(80, 7);
            this.label_min_full.Name = "label_min_full";
            this.label_min_full.Size = new System.Drawing.Size(23, 12);
            this.label_min_full.TabIndex = 29;
            this.label_min_full.Text = "Full";
            // 
            // label_min_empty
            // 
            this.label_min_empty.AutoSize = true;
            this.label_min_empty.BackColor = System.Drawing.Color.Transparent;
            this.label_min_empty.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_min_empty.Location = new System.Drawing.Point(80, 46);
            this.label_min_empty.Name = "label_min_empty";
            this.label_min_empty.Size = new System.Drawing.Size(35, 12);
            this.label_min_empty.TabIndex = 28;
            this.label_min_empty.Text = "Empty";
            // 
            // label_min_digital
            // 
            this.label_min_digital.AutoSize = true;
            this.label_min_digital.BackColor = System.Drawing.Color.Transparent;
            this.label_min_digital.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_min_digital.Location = new System.Drawing.Point(96, 76);
            this.label_min_digital.Name = "label_min_digital";
            this.label_min_digital.Size = new System.Drawing.Size(31, 12);
            this.label_min_digital.TabIndex = 27;
            this.label_min_digital.Text = "Labl1";
            // 
            // textbox_min_digitmeter
            // 
            this.textbox_min_digitmeter.BackColor = System.Drawing.Color.Black;
            this.textbox_min_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textbox_min_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 18F, System.Drawing.FontStyle.Bold);
            this.textbox_min_digitmeter.ForeColor = System.Drawing.Color.White;
            this.textbox_min_digitmeter.Location = new System.Drawing.Point(0, 62);
            this.textbox_min_digitmeter.MaxLength = 7;
            this.textbox_min_digitmeter.Name = "textbox_min_digitmeter";
            this.textbox_min_digitmeter.Size = new System.Drawing.Size(96, 28);
            this.textbox_min_digitmeter.TabIndex = 26;
            this.textbox_min_digitmeter.TabStop = false;
            this.textbox_min_digitmeter.Text = "-39.99";
            this.textbox_min_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_min_bottom
            // 
            this.label_min_bottom.BackColor = System.Drawing.Color.White;
            this.label_min_bottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_bottom.Location = new System.Drawing.Point(10, 50);
            this.label_min_bottom.Name = "label_min_bottom";
            this.label_min_bottom.Size = new System.Drawing.Size(66, 2);
            this.label_min_bottom.TabIndex = 25;
            // 
            // label_min_right
            // 
            this.label_min_right.BackColor = System.Drawing.Color.White;
            this.label_min_right.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_right.Location = new System.Drawing.Point(72, 11);
            this.label_min_right.Name = "label_min_right";
            this.label_min_right.Size = new System.Drawing.Size(2, 41);
            this.label_min_right.TabIndex = 24;
            // 
            // label_min_left
            // 
            this.label_min_left.BackColor = System.Drawing.Color.White;
            this.label_min_left.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_left.Location = new System.Drawing.Point(10, 11);
            this.label_min_left.Name = "label_min_left";
            this.label_min_left.Size = new System.Drawing.Size(2, 41);
            this.label_min_left.TabIndex = 23;
            // 
            // textbox_min_digit
            // 
            this.textbox_min_digit.Location = new System.Drawing.Point(310, 80);
            this.textbox_min_digit.MaxLength = 7;
            this.textbox_min_digit.Name = "textbox_min_digit";
            this.textbox_min_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_digit.TabIndex = 25;
            this.textbox_min_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_min_tank
            // 
            this.textbox_min_tank.Location = new System.Drawing.Point(310, 30);
            this.textbox_min_tank.MaxLength = 4;
            this.textbox_min_tank.Name = "textbox_min_tank";
            this.textbox_min_tank.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_tank.TabIndex = 23;
            this.textbox_min_tank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // max_tank_down
            // 
            this.max_tank_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_tank_down.Image = ((System.Drawing.Image)(resources.GetObject("max_tank_down.Image")));
            this.max_tank_down.Location = new System.Drawing.Point(382, 43);
            this.max_tank_down.Name = "max_tank_down";
            this.max_tank_down.Size = new System.Drawing.Size(15, 9);
            this.max_tank_down.TabIndex = 40;
            this.max_tank_down.TabStop = false;
            // 
            // max_tank_up
            // 
            this.max_tank_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_tank_up.Image = ((System.Drawing.Image)(resources.GetObject("max_tank_up.Image")));
            this.max_tank_up.Location = new System.Drawing.Point(382, 31);
            this.max_tank_up.Name = "max_tank_up";
            this.max_tank_up.Size = new System.Drawing.Size(15, 9);
            this.max_tank_up.TabIndex = 39;
            this.max_tank_up.TabStop = false;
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
            this.label8.Location = new System.Drawing.Point(320, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 12);
            this.label8.TabIndex = 35;
            this.label8.Text = "Tank level:";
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
            this.max_tank_down_test.Location = new System.Drawing.Point(382, 42);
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
            this.max_tank_up_test.Location = new System.Drawing.Point(382, 33);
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
            this.meterback_max.Controls.Add(this.label_max_righttop);
            this.meterback_max.Controls.Add(this.label_max_lefttop);
            this.meterback_max.Controls.Add(this.label_max_full);
            this.meterback_max.Controls.Add(this.label_max_empty);
            this.meterback_max.Controls.Add(this.label_max_digital);
            this.meterback_max.Controls.Add(this.textbox_max_digitmeter);
            this.meterback_max.Controls.Add(this.label_max_bottom);
            this.meterback_max.Controls.Add(this.label_max_right);
            this.meterback_max.Controls.Add(this.label_max_left);
            this.meterback_max.Location = new System.Drawing.Point(6, 5);
            this.meterback_max.Name = "meterback_max";
            this.meterback_max.Size = new System.Drawing.Size(132, 95);
            this.meterback_max.TabIndex = 0;
            // 
            // label_max_righttop
            // 
            this.label_max_righttop.BackColor = System.Drawing.Color.White;
            this.label_max_righttop.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_righttop.Location = new System.Drawing.Point(72, 11);
            this.label_max_righttop.Name = "label_max_righttop";
            this.label_max_righttop.Size = new System.Drawing.Size(4, 2);
            this.label_max_righttop.TabIndex = 33;
            // 
            // label_max_lefttop
            // 
            this.label_max_lefttop.BackColor = System.Drawing.Color.White;
            this.label_max_lefttop.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_lefttop.Location = new System.Drawing.Point(8, 11);
            this.label_max_lefttop.Name = "label_max_lefttop";
            this.label_max_lefttop.Size = new System.Drawing.Size(4, 2);
            this.label_max_lefttop.TabIndex = 32;
            // 
            // label_max_full
            // 
            this.label_max_full.AutoSize = true;
            this.label_max_full.BackColor = System.Drawing.Color.Transparent;
            this.label_max_full.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_max_full.Location = new System.Drawing.Point(80, 7);
            this.label_max_full.Name = "label_max_full";
            this.label_max_full.Size = new System.Drawing.Size(23, 12);
            this.label_max_full.TabIndex = 29;
            this.label_max_full.Text = "Full";
            // 
            // label_max_empty
            // 
            this.label_max_empty.AutoSize = true;
            this.label_max_empty.BackColor = System.Drawing.Color.Transparent;
            this.label_max_empty.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_max_empty.Location = new System.Drawing.Point(80, 46);
            this.label_max_empty.Name = "label_max_empty";
            this.label_max_empty.Size = new System.Drawing.Size(35, 12);
            this.label_max_empty.TabIndex = 28;
            this.label_max_empty.Text = "Empty";
            // 
            // label_max_digital
            // 
            this.label_max_digital.AutoSize = true;
            this.label_max_digital.BackColor = System.Drawing.Color.Transparent;
            this.label_max_digital.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_max_digital.Location = new System.Drawing.Point(96, 76);
            this.label_max_digital.Name = "label_max_digital";
            this.label_max_digital.Size = new System.Drawing.Size(31, 12);
            this.label_max_digital.TabIndex = 27;
            this.label_max_digital.Text = "Labl1";
            // 
            // textbox_max_digitmeter
            // 
            this.textbox_max_digitmeter.BackColor = System.Drawing.Color.Black;
            this.textbox_max_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textbox_max_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 18F, System.Drawing.FontStyle.Bold);
            this.textbox_max_digitmeter.ForeColor = System.Drawing.Color.White;
            this.textbox_max_digitmeter.Location = new System.Drawing.Point(0, 62);
            this.textbox_max_digitmeter.MaxLength = 7;
            this.textbox_max_digitmeter.Name = "textbox_max_digitmeter";
            this.textbox_max_digitmeter.Size = new System.Drawing.Size(96, 28);
            this.textbox_max_digitmeter.TabIndex = 26;
            this.textbox_max_digitmeter.TabStop = false;
            this.textbox_max_digitmeter.Text = "-39.99";
            this.textbox_max_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_max_bottom
            // 
            this.label_max_bottom.BackColor = System.Drawing.Color.White;
            this.label_max_bottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_bottom.Location = new System.Drawing.Point(10, 50);
            this.label_max_bottom.Name = "label_max_bottom";
            this.label_max_bottom.Size = new System.Drawing.Size(66, 2);
            this.label_max_bottom.TabIndex = 25;
            // 
            // label_max_right
            // 
            this.label_max_right.BackColor = System.Drawing.Color.White;
            this.label_max_right.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_right.Location = new System.Drawing.Point(72, 11);
            this.label_max_right.Name = "label_max_right";
            this.label_max_right.Size = new System.Drawing.Size(2, 41);
            this.label_max_right.TabIndex = 24;
            // 
            // label_max_left
            // 
            this.label_max_left.BackColor = System.Drawing.Color.White;
            this.label_max_left.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_left.Location = new System.Drawing.Point(10, 11);
            this.label_max_left.Name = "label_max_left";
            this.label_max_left.Size = new System.Drawing.Size(2, 41);
            this.label_max_left.TabIndex = 23;
            // 
            // textbox_max_digit
            // 
            this.textbox_max_digit.Location = new System.Drawing.Point(310, 80);
            this.textbox_max_digit.MaxLength = 7;
            this.textbox_max_digit.Name = "textbox_max_digit";
            this.textbox_max_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_digit.TabIndex = 28;
            this.textbox_max_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_max_tank
            // 
            this.textbox_max_tank.Location = new System.Drawing.Point(310, 30);
            this.textbox_max_tank.MaxLength = 4;
            this.textbox_max_tank.Name = "textbox_max_tank";
            this.textbox_max_tank.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_tank.TabIndex = 27;
            this.textbox_max_tank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.textbox_max_volt.TabIndex = 26;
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
            this.panel_max.Controls.Add(this.max_tank_down);
            this.panel_max.Controls.Add(this.max_volt_up);
            this.panel_max.Controls.Add(this.max_tank_down_test);
            this.panel_max.Controls.Add(this.textbox_max_digit);
            this.panel_max.Controls.Add(this.max_tank_up);
            this.panel_max.Controls.Add(this.max_volt_up_test);
            this.panel_max.Controls.Add(this.label8);
            this.panel_max.Controls.Add(this.max_tank_up_test);
            this.panel_max.Controls.Add(this.max_volt_down);
            this.panel_max.Controls.Add(this.max_volt_down_test);
            this.panel_max.Controls.Add(this.label13);
            this.panel_max.Controls.Add(this.textbox_max_tank);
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
            this.panel_min.Controls.Add(this.min_tank_down);
            this.panel_min.Controls.Add(this.min_volt_up);
            this.panel_min.Controls.Add(this.textbox_min_digit);
            this.panel_min.Controls.Add(this.panel_graph_min);
            this.panel_min.Controls.Add(this.min_tank_down_test);
            this.panel_min.Controls.Add(this.min_tank_up);
            this.panel_min.Controls.Add(this.min_volt_up_test);
            this.panel_min.Controls.Add(this.label7);
            this.panel_min.Controls.Add(this.min_tank_up_test);
            this.panel_min.Controls.Add(this.min_volt_down);
            this.panel_min.Controls.Add(this.min_volt_down_test);
            this.panel_min.Controls.Add(this.label5);
            this.panel_min.Controls.Add(this.textbox_min_tank);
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
            this.Shown += new System.EventHandler(this.scalemeter_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.blankform_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_up)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_up)).EndInit();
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
            this.panel_box.ResumeLayout(false);
            this.panel_max.ResumeLayout(false);
            this.panel_max.PerformLayout();
            this.panel_min.ResumeLayout(false);
            this.panel_min.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
