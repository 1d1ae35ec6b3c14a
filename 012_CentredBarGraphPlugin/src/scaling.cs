/*
 * Runs a wizard step where the user enters two calibration voltages, each from 0 to 40, and sees
 * two preview meters, each built from 41 narrow bar labels. All shared state lives in
 * PanelPilot.globalclass.globalvars: indices 0–40 hold bar colours, 42–52 hold scale colours and
 * label texts (48 is the meter background), and 53–56 are written back by saveglobs. On the first
 * Load, showmeter styles the previews and picks _background, the unlit-bar colour. In action modes
 * 1 and 2, Load then lights bars 1–21 of meter 1 and bars 21–41 of meter 2; the arrow and Next
 * handlers find unlit bars by comparing BackColor with _background. Next validates and advances,
 * Back saves and steps back, Cancel defers to the parent, and a one-shot timer advances
 * automatically in mode 2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Data.OleDb;
using Panel_Pilot_Framework;
using Help = GraphicBarAlarmPlugin.Help;
using PluginHelper = SensorLinearisationPlugin.PluginHelper;

namespace CentredBarGraphPlugin
{
    public partial class scaling : Form
    {
        #region GLOBAL VARIABLES
        /// <summary>
        /// Owning MDI window, set from MdiParent in scaling_Load; every navigation and help call
        /// goes through it, so those handlers need Load to have run first.
        /// </summary>
        Outerwin m_parent;
        /// <summary>
        /// Colour of bar n is kept at index n-1, copied from globalvars[0..40] in scaling_Load; the
        /// up-arrow handlers read it to relight a bar.
        /// </summary>
        Color[] _barColours = new Color[41];
        /// <summary>
        /// Makes showmeter run on the first Load only, even if Load is raised again.
        /// </summary>
        int _isDone = 0;
        /// <summary>
        /// Bar n of the first preview is looked up as meter1back.Controls["b_sec" + n], and of the
        /// second as meter2back.Controls["b_sec2_" + n]. The string indexer returns null for an
        /// unknown key, so renaming a bar label makes the BackColor accesses throw.
        /// </summary>
        string _minBarName = "b_sec";
        string _maxBarName= "b_sec2_";
        /// <summary>
        /// The text boxes always show "." as the decimal point; it is swapped for this separator
        /// before parsing and swapped back after formatting.
        /// </summary>
        string dc = PluginHelper.GlobalSeparator;
        /// <summary>
        /// A bar counts as unlit exactly when its BackColor equals this value, so every scan in
        /// this class needs showmeter to have set it first.
        /// </summary>
        Color _background;
        #endregion

        #region FORM_LOAD
        /// <summary>
        /// InitializeComponent must run first, because the following lines set images on controls
        /// it creates; panel5 and panel6 each get their own copy of the same resource bitmap.
        /// </summary>
        public scaling()
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(CentredBarGraphPlugin.Properties.Resources.plainbg);
            panel5.BackgroundImage = new Bitmap(CentredBarGraphPlugin.Properties.Resources.scaling);
            panel6.BackgroundImage = new Bitmap(CentredBarGraphPlugin.Properties.Resources.scaling);
        }

        private void scaling_Load(object sender, EventArgs e)
        {
            // The cast throws if the MDI parent is not an Outerwin.
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;

            if (_isDone == 0)
            {
                _isDone = 1;
                showmeter();
            }

            // In action modes 1 and 2 the previews start from a fixed split: meter 1 lights bars
            // 1–21 and meter 2 lights bars 21–41, so bar 21 is lit on both and every other bar is
            // lit on exactly one.
            if (PanelPilot.globalclass.actionFlag == 1 || PanelPilot.globalclass.actionFlag == 2)
            {
                for (int n = 1; n < 42; n++)
                {
                    // The list holds objects, so each of the first 41 entries must be a boxed
                    // Color or the cast throws.
                    _barColours[n - 1] = (Color)PanelPilot.globalclass.globalvars[n - 1];

                    if (n < 21)
                    {
                        meter1back.Controls[_minBarName + n].BackColor = _barColours[n - 1];
                        meter2back.Controls[_maxBarName + n].BackColor = _background; 
                    }
                    else if (n == 21)
                    {
                        meter1back.Controls[_minBarName + n].BackColor = _barColours[n - 1];
                        meter2back.Controls[_maxBarName + n].BackColor = _barColours[n - 1]; 
                    }
                    else
                    {
                        meter1back.Controls[_minBarName + n].BackColor = _background;
                        meter2back.Controls[_maxBarName + n].BackColor = _barColours[n - 1]; 
                    }        
                      
                }
            }
        }
        #endregion

        #region FORM_ACTIONS

        private void scaling_Shown(object sender, EventArgs e)
        {
            // Mode 2 is left untouched so that timer1_Tick can still see it and advance; every
            // other mode unfreezes the parent's frozen view once, drops the reference and resets
            // the flag to 0.
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                Cursor = Cursors.Default;
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        private void scaling_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        #region BUTTON_ACTION

        /// <summary>
        /// Each button is a pair of PictureBoxes at the same spot, and the "off" image, added
        /// first, lies on top. Hiding it on MouseEnter reveals the "on" image, and MouseLeave on
        /// the "on" image restores it. Both images share one Click handler.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // The voltages are saved before any check runs, so rejected text is still stored in
            // globalvars 53 and 54.
            saveglobs();
            string dec = PluginHelper.GlobalSeparator;
            string voltage1 = "";
            string voltage2 = "";
            int min_scale;
            int max_scale;
            int n;

            if (b_voltage1.Text == null || b_voltage1.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("You have not entered a value for voltage 1.", "Missing Voltage",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                b_voltage1.Focus();
                return;
            }

            // With a comma culture, "12.50" becomes "12,50" so that TryParse reads it as 12.5.
            voltage1 = b_voltage1.Text.Replace(".", dec);

            double v1;
            // A text that does not parse fails the same way as a value outside the inclusive range
            // 0 to 40.
            if (!double.TryParse(voltage1, out v1) || v1 > 40 || v1 < 0)
            {
                System.Windows.Forms.MessageBox.Show("One or more voltage(s) are outside the operating range of 0 to 40V.", "Invalid Voltage",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                b_voltage1.Focus();
                return;
            }

            if (b_voltage2.Text == null || b_voltage2.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("You have not entered a value for voltage 2.", "Missing Voltage",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                b_voltage2.Focus();
                return;
            }

            voltage2 = b_voltage2.Text.Replace(".", dec);

            double v2;
            if (!double.TryParse(voltage2, out v2) || v2 > 40 || v2 < 0)
            {
                System.Windows.Forms.MessageBox.Show("One or more voltage(s) are outside the operating range of 0 to 40V",
                    "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                b_voltage2.Focus();
                return;
            }

            // Both parses use the current culture, so "5.00" and "5" compare as equal and are
            // rejected.
            if (Convert.ToDouble(voltage2) == Convert.ToDouble(voltage1))
            {
                System.Windows.Forms.MessageBox.Show("Voltage 1 and voltage 2 cannot be the same.",
                    "Invalid Voltages", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                b_voltage2.Focus();
                return;
            }


            // Each position is the number of bars before the first unlit one. After Load in mode 1
            // or 2, bar 22 is the first unlit bar on meter 1, giving 21. On meter 2 bar 1 is
            // unlit, giving 0, which the next block turns into 41.
            min_scale = 0;
            max_scale = 0;
            for (n = 1; n < 42; n++)
            {
                if (meter1back.Controls[_minBarName + n].BackColor == _background)
                {
                    min_scale = n - 1;
                    break;
                }
            }

            // A 0 result, whether bar 1 is unlit or no bar is unlit, is treated as 41.
            if (min_scale == 0)
            {
                min_scale = 41;
            }

            for (n = 1; n < 42; n++)
            {
                if (meter2back.Controls[_maxBarName + n].BackColor == _background)
                {
                    max_scale = n - 1;
                    break;
                }
            }

            if (max_scale == 0)
            {
                max_scale = 41;
            }

            // The two positions are compared here and not passed on; saveglobs stores the fixed
            // values 1 and 41.
            if (min_scale == max_scale)
            {
                System.Windows.Forms.MessageBox.Show("You have not set valid meter positions, they cannot be the same",
                    "Invalid Position", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Leaving this form is up to the parent; a false return means the next form could not
            // be shown.
            if (!m_parent.showNextForm())
            {
                System.Windows.Forms.MessageBox.Show("Error loading form, please restart Panel Pilot and try again",
                    "Error Loading", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Back stores the voltage text without validating it, so the previous form can see
            // values Next would reject.
            saveglobs();
            m_parent.showPrevForm();
        }

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            // Cancel saves nothing and leaves the rest of the teardown to the parent.
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Allows digits, backspace and one "." and refuses every other key. A digit is refused
        /// only when the caret is past an existing point that already has two decimals and no
        /// selection reaches the point. For example, in "12.34" a '5' typed at the end is refused,
        /// while typed at position 1 it gives "152.34".
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // number only and one decimal point
            System.Windows.Forms.TextBox tempobject = (System.Windows.Forms.TextBox)sender;

            int selstart = tempobject.SelectionStart;
            int sel = tempobject.SelectionLength;
            string tempstr = tempobject.Text;

            string[] stringsplit;

            if ((e.KeyChar >= 48 && e.KeyChar <= 57))
            {
                // IndexOf(".") > 0 means a point at position 0 counts as no point, for digits and
                // for a second '.' alike.
                if (tempstr.IndexOf(".") > 0)
                {
                    stringsplit = tempstr.Split('.');

                    if (sel > 0)
                    {
                        // A selection that reaches the point may replace it, so the two-decimal
                        // limit is not applied.
                        if (selstart + sel >= tempstr.IndexOf("."))
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            if (stringsplit[1].Length >= 2 && selstart > tempstr.IndexOf(".")) e.Handled = true;
                            else e.Handled = false;

                        }
                    }
                    else
                    {
                        if (stringsplit[1].Length >= 2 && selstart > tempstr.IndexOf(".")) e.Handled = true;
                        else e.Handled = false;
                    }

                }
                else e.Handled = false;
            }
            else
            {
                // KeyChar 8 is backspace and 46 is '.'.
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    if (e.KeyChar == 46)
                    {
                        if (tempstr.IndexOf(".") <= 0)
                        {
                            e.Handled = false;
                        }
                        else e.Handled = true;
                    }
                    else e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Filter for signed numbers. It caps the count of digits, ignoring '-' and '.', at 6, or
        /// at 4 for the four named boxes. It allows one leading '-' and one '.', and passes
        /// backspace. For example, with max 6, "-12.345" holds 5 digits, so one more digit is
        /// allowed and then the next is refused.
        /// </summary>
        private void textBox_KeyPress2(object sender, KeyPressEventArgs e)
        {
            // number only and one decimal point
            System.Windows.Forms.TextBox tempobject = (System.Windows.Forms.TextBox)sender;

            string tempstr = tempobject.Text;
            string objname = tempobject.Name;
            int max = 6;
            if (objname == "d_value1" || objname == "d_value2" || objname == "maintext1" || objname == "maintext2")
            {
                max = 4;
            }

            // Selected characters will be overwritten by the key, so the cap grows by the
            // selection length; with 6 digits present and 2 selected, a digit is allowed.
            max += tempobject.SelectionLength;

            if ((e.KeyChar >= 48 && e.KeyChar <= 57))
            {
                tempstr = tempstr.Replace(".", "");
                tempstr = tempstr.Replace("-", "");

                if (tempstr == "" || tempstr == null || tempstr == "-")
                {
                    e.Handled = false;
                }
                else if (tempobject.Text.IndexOf("-") >= 0)
                {
                    // With a '-' present, a digit typed at position 0 would land before the sign,
                    // so it is refused.
                    if (tempobject.SelectionStart == 0) e.Handled = true;
                    else
                    {
                        if (tempstr.Length >= max) e.Handled = true;
                        else e.Handled = false;
                    }
                }
                else
                {
                    if (tempstr.Length >= max) e.Handled = true;
                    else e.Handled = false;
                }
            }
            else
            {
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    if (e.KeyChar == '-')
                    {
                        if (tempobject.Text.IndexOf("-") < 0)
                        {
                            // Here tempstr is still the full text. Away from position 0, a '-' is
                            // refused unless the selection spans the whole text, in which case
                            // Handled keeps its default of false and the key goes through.
                            if (tempobject.SelectionStart != 0)
                            {
                                if (tempstr.Length - tempobject.SelectionLength > 0) e.Handled = true;
                            }
                            else e.Handled = false;
                        }
                        else e.Handled = true;
                    }
                    else
                    {
                        if (e.KeyChar == '.')
                        {
                            // A point at position 0 counts as absent, so a second '.' is allowed
                            // then; both inner branches allow the key.
                            if (tempstr.IndexOf(".") <= 0)
                            {
                                tempstr = tempstr.Replace(".", "");
                                tempstr = tempstr.Replace("-", "");

                                if (tempstr == "" || tempstr == null || tempstr == "-")
                                {
                                    e.Handled = false;
                                }
                                else e.Handled = false;
                            }
                            else e.Handled = true;
                        }
                        else e.Handled = true;
                    }
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the timer fire once per enable; showmeter enables it.
            timer1.Enabled = false;

            // Only mode 2, which scaling_Shown leaves in place, advances to the next form without
            // user input.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    System.Windows.Forms.MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                        "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Raises voltage 1 by 0.01 and rewrites it with two decimals and a "."; "39.99" becomes
        /// "40.00". A value already at or above 40, or an empty box, is set to "40.00".
        /// </summary>
        private void d_vup1_Click(object sender, EventArgs e)
        {

            if (b_voltage1.Text != "")
            {

                double cur;
                // Unparsable text enters this branch, but isNum is then false, so text like "abc"
                // is left unchanged.
                if (!double.TryParse(b_voltage1.Text.Replace(".", dc), out cur) || cur < 40)
                {
                    double v = 0;
                    bool isNum = double.TryParse(b_voltage1.Text.Replace(".", dc), out v);

                    if (isNum)
                    {
                        v += 0.01;
                        b_voltage1.Text = v.ToString("#0.00").Replace(dc, ".");
                    }
                }
                else
                {
                    b_voltage1.Text = "40.00";
                }

            }
            else
            {
                b_voltage1.Text = "40.00";
            }
        }

        /// <summary>
        /// Mirror of the up arrow: "0.01" becomes "0.00", while a value at or below 0, or an empty
        /// box, becomes "0.00".
        /// </summary>
        private void d_vdown1_Click(object sender, EventArgs e)
        {
            if (b_voltage1.Text != "")
            {
                double cur;
                if (!double.TryParse(b_voltage1.Text.Replace(".", dc), out cur) || cur > 0)
                {
                    double v = 0;
                    bool isNum = double.TryParse(b_voltage1.Text.Replace(".", dc), out v);

                    if (isNum)
                    {
                        v -= 0.01;
                        b_voltage1.Text = v.ToString("#0.00").Replace(dc, ".");
                    }
                }
                else
                {
                    b_voltage1.Text = "0.00";
                }

            }
            else
            {
                b_voltage1.Text = "0.00";
            }
        }

        /// <summary>
        /// Same stepping and 40 ceiling as d_vup1_Click, applied to voltage 2.
        /// </summary>
        private void d_vup2_Click(object sender, EventArgs e)
        {

            if (b_voltage2.Text != "")
            {

                double cur;
                if (!double.TryParse(b_voltage2.Text.Replace(".", dc), out cur) || cur < 40)
                {
                    double v = 0;
                    bool isNum = double.TryParse(b_voltage2.Text.Replace(".", dc), out v);

                    if (isNum)
                    {
                        v += 0.01;
                        b_voltage2.Text = v.ToString("#0.00").Replace(dc, ".");
                    }
                }
                else
                {
                    b_voltage2.Text = "40.00";
                }

            }
            else
            {
                b_voltage2.Text = "40.00";
            }
        }

        /// <summary>
        /// Same stepping and 0 floor as d_vdown1_Click, applied to voltage 2.
        /// </summary>
        private void d_vdown2_Click(object sender, EventArgs e)
        {
            if (b_voltage2.Text != "")
            {
                double cur;
                if (!double.TryParse(b_voltage2.Text.Replace(".", dc), out cur) || cur > 0)
                {
                    double v = 0;
                    bool isNum = double.TryParse(b_voltage2.Text.Replace(".", dc), out v);

                    if (isNum)
                    {
                        v -= 0.01;
                        b_voltage2.Text = v.ToString("#0.00").Replace(dc, ".");
                    }
                }
                else
                {
                    b_voltage2.Text = "0.00";
                }

            }
            else
            {
                b_voltage2.Text = "0.00";
            }
        }

        /// <summary>
        /// Relights the first unlit bar on meter 1 with its stored colour, extending the lit run by
        /// one; when no bar is unlit, nothing changes.
        /// </summary>
        private void d_dup1_Click(object sender, EventArgs e)
        {
            for (int n = 1; n < 42; n++)
            {
                System.Windows.Forms.Label ctl = (System.Windows.Forms.Label)meter1back.Controls[_minBarName + n.ToString()];

                if (ctl.BackColor == _background)
                {
                    ctl.BackColor = _barColours[n - 1];
                    break;
                }
            }
        }

        /// <summary>
        /// Turns off the bar just before the first unlit bar, searching from bar 3. With bars 1–21
        /// lit, bar 22 is found and bar 21 goes dark. Because the search starts at 3, bar 1 is
        /// never turned off here.
        /// </summary>
        private void d_ddown1_Click(object sender, EventArgs e)
        {
            int isdone = 0;

            for (int n = 3; n < 42; n++)
            {
                System.Windows.Forms.Label ctl = (System.Windows.Forms.Label)meter1back.Controls[_minBarName + n.ToString()];

                if (ctl.BackColor == _background)
                {
                    int n2 = n - 1;
                    System.Windows.Forms.Label ctl2 = (System.Windows.Forms.Label)meter1back.Controls[_minBarName + n2.ToString()];
                    ctl2.BackColor = _background;

                    isdone = 1;
                    break;
                }
            }

            // No unlit bar from 3 to 41 means the run reaches the end, so the last bar, 41, is
            // turned off.
            if (isdone == 0)
            {
                System.Windows.Forms.Label ctl2 = (System.Windows.Forms.Label)meter1back.Controls[_minBarName + "41"];
                ctl2.BackColor = _background;
            }
        }

        /// <summary>
        /// Same as d_dup1_Click, applied to meter 2's bars.
        /// </summary>
        private void d_dup2_Click(object sender, EventArgs e)
        {
            for (int n = 1; n < 42; n++)
            {
                System.Windows.Forms.Label ctl = (System.Windows.Forms.Label)meter2back.Controls[_maxBarName + n.ToString()];

                if (ctl.BackColor == _background)
                {
                    ctl.BackColor = _barColours[n - 1];
                    break;
                }
            }
        }

        /// <summary>
        /// Same as d_ddown1_Click, applied to meter 2's bars.
        /// </summary>
        private void d_ddown2_Click(object sender, EventArgs e)
        {
            int isdone = 0;

            for (int n = 3; n < 42; n++)
            {
                System.Windows.Forms.Label ctl = (System.Windows.Forms.Label)meter2back.Controls[_maxBarName + n.ToString()];

                if (ctl.BackColor == _background)
                {
                    Int32 n2 = n - 1;
                    System.Windows.Forms.Label ctl2 = (System.Windows.Forms.Label)meter2back.Controls[_maxBarName + n2.ToString()];
                    ctl2.BackColor = _background;

                    isdone = 1;
                    break;
                }
            }

            if (isdone == 0)
            {
                System.Windows.Forms.Label ctl2 = (System.Windows.Forms.Label)meter2back.Controls[_maxBarName + "41"];
                ctl2.BackColor = _background;
            }
        }

        /// <summary>
        /// On leaving the box, parsable text is rewritten in two-decimal form, so "5" becomes
        /// "5.00" and ".5" becomes "0.50"; text that does not parse is left as typed for
        /// nextoff_Click to reject.
        /// </summary>
        private void d_voltage1_Leave(object sender, EventArgs e)
        {
            string dec = PluginHelper.GlobalSeparator;
            double voltage1 = 0;

            if (double.TryParse(b_voltage1.Text.Replace(".", dec), out voltage1))
                b_voltage1.Text = voltage1.ToString("#0.00").Replace(dec, ".");
        }

        private void d_voltage2_Leave(object sender, EventArgs e)
        {
            string dec = PluginHelper.GlobalSeparator;
            double voltage2 = 10;

            if (double.TryParse(b_voltage2.Text.Replace(".", dec), out voltage2))
                b_voltage2.Text = voltage2.ToString("#0.00").Replace(dec, ".");
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Asks the parent to open the Help form from this form's namespace and warns if the
            // parent reports failure.
            if (!m_parent.showpopup(typeof(Help).Name, this.GetType().Namespace, 50, 100, false))
            {
                System.Windows.Forms.MessageBox.Show("Error loading help, please restart Panel Pilot and try again",
                    "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        private void meter1back_Paint(object sender, PaintEventArgs e)
        {

        }

        #region MY_METHODS

        public void showmeter()
        {
            // populate the meter bars and scales
            type_d.Visible = true;
            // Entry 48 is the meter background. It colours both panels and the text labels, so the
            // labels blend in, and later seeds _background.
            meter1back.BackColor = (Color)PanelPilot.globalclass.globalvars[48];
            meter2back.BackColor = (Color)PanelPilot.globalclass.globalvars[48];
            
            b1_minlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[48];
            b1_midlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[48];
            b1_maxlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[48];
            b1_unit.BackColor = (Color)PanelPilot.globalclass.globalvars[48];

            b2_minlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[48];
            b2_midlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[48];
            b2_maxlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[48];
            b2_unit.BackColor = (Color)PanelPilot.globalclass.globalvars[48];

            // Entries 42 to 45 set the text colours of the min, mid, max and unit labels, and
            // entry 46 sets every scale line and tick.
            b1_minlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[42];//scale colour
            b1_midlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[43];//scale colour
            b1_maxlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[44];//scale colour
            b1_unit.ForeColor = (Color)PanelPilot.globalclass.globalvars[45];//scale colour

            b2_minlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[42];//scale colour
            b2_midlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[43];//scale colour
            b2_maxlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[44];//scale colour
            b2_unit.ForeColor = (Color)PanelPilot.globalclass.globalvars[45];//scale colour

            b1_botscale.BackColor = (Color)PanelPilot.globalclass.globalvars[46];//scale colour
            b1_botscale1.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b1_botscale2.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b1_botscale3.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b1_botscale4.BackColor = (Color)PanelPilot.globalclass.globalvars[46];

            b2_botscale.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b2_botscale1.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b2_botscale2.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b2_botscale3.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b2_botscale4.BackColor = (Color)PanelPilot.globalclass.globalvars[46];

            b1_topscale.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b1_topscale1.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b1_topscale2.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b1_topscale3.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b1_topscale4.BackColor = (Color)PanelPilot.globalclass.globalvars[46];

            b2_topscale.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b2_topscale1.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b2_topscale2.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b2_topscale3.BackColor = (Color)PanelPilot.globalclass.globalvars[46];
            b2_topscale4.BackColor = (Color)PanelPilot.globalclass.globalvars[46];

            // Entries 49 to 52 are shown through ToString, so they can be of any type.
            b1_unit.Text = PanelPilot.globalclass.globalvars[49].ToString();
            b1_minlabel.Text = PanelPilot.globalclass.globalvars[50].ToString();
            b1_midlabel.Text = PanelPilot.globalclass.globalvars[51].ToString();
            b1_maxlabel.Text = PanelPilot.globalclass.globalvars[52].ToString();

            b2_unit.Text = PanelPilot.globalclass.globalvars[49].ToString();
            b2_minlabel.Text = PanelPilot.globalclass.globalvars[50].ToString();
            b2_midlabel.Text = PanelPilot.globalclass.globalvars[51].ToString();
            b2_maxlabel.Text = PanelPilot.globalclass.globalvars[52].ToString();

            // Voltage text stored by an earlier saveglobs is restored when the list is longer than
            // 53 entries and the entry is not null; otherwise the designer defaults "0.00" and
            // "10.00" stay.
            if (PanelPilot.globalclass.globalvars.Count > 53)
            {
                if (PanelPilot.globalclass.globalvars[53] != null)
                {
                    b_voltage1.Text = (string)PanelPilot.globalclass.globalvars[53];
                }
                if (PanelPilot.globalclass.globalvars[54] != null)
                {
                    b_voltage2.Text = (string)PanelPilot.globalclass.globalvars[54];
                }
            }

            // backcolorval checks meter 1's bar colours as they are at this moment; on the first
            // call from scaling_Load the bars still have their designer colours, because Load
            // paints them afterwards.
            _background = backcolorval((Color)PanelPilot.globalclass.globalvars[48]);

            // The interval set here overrides the designer's 3000 ms, so in mode 2 the form moves
            // on about half a second after this call.
            timer1.Interval = 500; // hack for refresh issue
            timer1.Enabled = true;
        }

        /// <summary>
        /// Writes this step's results into the shared list: both voltage texts, with "." as the
        /// decimal point, at 53 and 54, and the bar positions at 55 and 56.
        /// </summary>
        public void saveglobs()
        {
            // Appending four nulls provides indices 53 to 56 when the list has exactly 53 entries;
            // a list of 54 or more is written in place.
            if (PanelPilot.globalclass.globalvars.Count < 54)
            {
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
            }

            PanelPilot.globalclass.globalvars[53] = b_voltage1.Text;
            PanelPilot.globalclass.globalvars[54] = b_voltage2.Text;

            // hard code for the main layout
            double meter1 = 1;
            double meter2 = 41;

            // The positions are stored as boxed doubles, 1 and 41, whatever the previews show.
            PanelPilot.globalclass.globalvars[55] = meter1;
            PanelPilot.globalclass.globalvars[56] = meter2;

        }

        /// <summary>
        /// Picks a colour one step from the given one that no bar on meter 1 is using, so unlit
        /// bars look like the background and still compare as distinct. Each pass steps red if it
        /// lies strictly between 0 and 255, otherwise blue, otherwise green. For example,
        /// (55,55,55) gives (56,55,55) if no bar uses it, otherwise (57,55,55).
        /// </summary>
        public Color backcolorval(Color backcolorin)
        {
            int forered = backcolorin.R;
            int foregreen = backcolorin.G;
            int foreblue = backcolorin.B;
            Color backc;
            bool inuse;

            do
            {
                // A channel at 0 or 255 is never stepped, and a stepped channel stops once it
                // reaches 255, so the next step moves on to blue, then green.
                if (forered > 0 && forered < 255)
                {
                    forered = forered + 1;
                }
                else
                {
                    if (foreblue > 0 && foreblue < 255)
                    {
                        foreblue = foreblue + 1;
                    }
                    else
                    {
                        if (foregreen > 0 && foregreen < 255)
                        {
                            foregreen = foregreen + 1;
                        }
                    }
                }

                backc = Color.FromArgb(forered, foregreen, foreblue);

                inuse = false;
                int n;

                // Only meter 1's bars are checked; meter 2's colours are not consulted.
                for (n = 1; n < 42; n++)
                {
                    Label tempctl = (Label)meter1back.Controls[_minBarName + n.ToString()];

                    if (backc == tempctl.BackColor)
                    {
                        inuse = true;
                        break;
                    }
                }
            }
            while (inuse);

            return Color.FromArgb(forered, foregreen, foreblue);
        }
        #endregion

    }
}
