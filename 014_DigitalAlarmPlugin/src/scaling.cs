/*
 * Runs one wizard step, hosted as an MDI child of a Panel_Pilot_Framework.Outerwin, where the user
 * sets two calibration points, each an input value and the number the meter should show at it.
 * scaling_Load takes the parent and, on the first load only, calls showmeter, which fills the
 * boxes from the shared vars store and starts a one-shot timer. The KeyPress handlers rebuild the
 * text a keystroke would produce and then accept, rewrite or refuse it. nextoff_Click checks both
 * points in a fixed order and only then calls saveglobs and moves to the next form. Back also
 * saves; Cancel does not.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PanelPilot;
using DigitalAlarm420mAPlugin;
using DigitalbgAlarm420mAPlugin;


namespace DigitalAlarmPlugin
{
    public partial class scaling : Form
    {
        /// <summary>
        /// Set in scaling_Load from MdiParent; every navigation, help and unfreeze call goes
        /// through it, so none of them can run before Load.
        /// </summary>
        Panel_Pilot_Framework.Outerwin m_parent;

        /// <summary>
        /// Raised while maintext1/2 copy their text into d_meter1/2, so d_meter's TextChanged does
        /// not copy it straight back and start a loop.
        /// </summary>
        private bool ignoreme = false;
        /// <summary>
        /// Load guard: showmeter runs only on the first Load, so values the user has typed are not
        /// reset by later loads.
        /// </summary>
        int doneit = 0;
        /// <summary>
        /// Current culture's decimal separator, taken once when the form is created.
        /// </summary>
        string dc = DecimalSeparator().ToString();

        /// <summary>
        /// Builds the designer controls, then sets the unit-dependent captions and the background
        /// bitmaps from resources.
        /// </summary>
        public scaling()
        {
            InitializeComponent();
            label4.Text = Properties.Resources.InputUnitsFull + " the meter will display:";
            label5.Text = Properties.Resources.InputUnitsFull + " the meter will display:";
            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);
            panel5.BackgroundImage = new Bitmap(Properties.Resources.scaling);
            panel6.BackgroundImage = new Bitmap(Properties.Resources.scaling);
        }

        /// <summary>
        /// The "off" and "on" images of each button sit at the same location; hiding "off" on hover
        /// shows the "on" image beneath it.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        /// <summary>
        /// Leaving the "on" image brings "off" back on top; a click on either image goes to the
        /// same handler.
        /// </summary>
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

        /// <summary>
        /// Saves the current values into vars before going back, so they are still there when this
        /// step is shown again.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Cancels without calling saveglobs, so edits made on this step are not stored.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Copies the preview colours and caption texts from vars onto both meter panels, then
        /// loads the points. The input values are reformatted to two decimals (for example "4.5"
        /// becomes "4.50"), while the meter values are used exactly as stored. Setting d_meter1/2
        /// raises their TextChanged, which mirrors the values into the large preview boxes.
        /// </summary>
        public void showmeter()
        {
            type_d.Visible = true;
            meter1back.BackColor = vars.BackgroundCol;
            meter2back.BackColor = vars.BackgroundCol;
            maintext1.BackColor = meter1back.BackColor;
            maintext1.ForeColor = vars.DigOutCol;
            maintext2.BackColor = meter2back.BackColor;
            maintext2.ForeColor = vars.DigOutCol;
            subtext1.ForeColor = vars.Lab2Col;
            subtext2.ForeColor = subtext1.ForeColor;
            d_label1.ForeColor = vars.Lab1Col;
            d_label2.ForeColor = d_label1.ForeColor;
            subtext1.Text = vars.Lab2Txt;
            subtext2.Text = subtext1.Text;
            d_label1.Text = vars.Lab1Txt;
            d_label2.Text = d_label1.Text;
            d_input1.Text = Convert.ToDouble(vars.Min_Input).ToString("#0.00");
            d_input2.Text = Convert.ToDouble(vars.Max_Input).ToString("#0.00");
            d_meter1.Text = vars.MinCalVal;
            d_meter2.Text = vars.MaxCalVal;
            // Sets the interval to half a second, replacing the designer's 3000; the tick only
            // acts when the shared action flag is 2.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Filters keys for d_input1/2 only. s2 is the text as it would be after the key, with any
        /// selection replaced by it. Digits are checked against the InputValue_Min/Max resources
        /// and a limit of four digits; accepted digits and dots are written by the handler itself,
        /// which then sets e.Handled so the box does not insert them a second time. Any key not
        /// handled below, including '-', is refused, so the input values cannot be made negative by
        /// typing.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = Convert.ToString(((TextBox)sender).Text);
            TextBox t = (TextBox)sender;
            string s2 = "";
            string[] arr = new string[2];
            int start = t.SelectionStart;
            if (t.Name == "d_input1" || t.Name == "d_input2")
            {
                if (t.SelectionLength > 0)
                {
                    s2 = s.Remove(t.SelectionStart, t.SelectionLength).Insert(t.SelectionStart, e.KeyChar.ToString());
                }
                else
                {
                    s2 = s.Insert(t.SelectionStart, e.KeyChar.ToString());
                }
                // Example: "0.50" with the caret at 0 and '3' typed gives s2 "30.50"; its digits
                // "3050" are four, so it passes the length check.
                if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    if (Convert.ToDouble(s2) > Convert.ToDouble(Properties.Resources.InputValue_Max)
                    || Convert.ToDouble(s2) < Convert.ToDouble(Properties.Resources.InputValue_Min))
                    {
                        e.Handled = true;
                    }
                    if (s.Contains("-") && t.SelectionStart == 0)
                    {
                        e.Handled = true;
                    }
                    arr = s2.Split('.');
                    s2 = s2.Replace("-", "");
                    s2 = s2.Replace(".", "");

                    if (s2.Length > 4)
                    {
                        e.Handled = true;
                    }
                    if (!e.Handled)
                    {
                        if (s2.Replace("-", "").Replace(".", "").Length > 0)
                        {
                            // Parsing the integer part as an int drops leading zeros, so "07" is
                            // written back as "7".
                            arr[0] = Convert.ToInt32(arr[0]).ToString();
                            s = arr[0] + (arr.Length > 1 ? "." + arr[1] : "");
                            t.Text = s;
                            t.Select(start + 1, 0);
                            e.Handled = true;
                        }
                    }
                }
                else if (e.KeyChar == '.')
                {
                    // A second dot is refused unless the selection being replaced already contains
                    // the existing dot.
                    if (s.Contains(".") && !t.SelectedText.Contains("."))
                        e.Handled = true;
                    if (s.Contains("-") && t.SelectionStart == 0)
                    {
                        e.Handled = true;
                    }
                    // s2 still holds the new dot, so "1234" plus '.' gives "1234." with five
                    // non-zero characters and is refused.
                    if (s2.Replace("0", "").Length > 4)
                        e.Handled = true;
                    if (!e.Handled)
                    {
                        t.Text = s2;
                        t.Select(start + 1, 0);
                        e.Handled = true;
                    }
                }
                else if (e.KeyChar == 8) //backspace
                {
                    // The key was inserted into s2 as '\b'. The dots are trimmed and the '\b'
                    // removed to get the text left after the deletion.
                    s2 = s2.Trim('.').Replace('\b'.ToString(), "");
                    // A selection was already swapped for '\b' above, so only a bare caret removes
                    // the character before it.
                    if (t.SelectionLength == 0 && t.SelectionStart != 0)
                        s2 = s2.Remove(t.SelectionStart - 1, 1);
                    // Deleting the last digit writes "0.0" with the caret at the start, instead of
                    // leaving the box empty.
                    if (s2 == "" || s2 == ".")
                    {
                        t.Text = "0.0";
                        t.Select(0, 0);
                        e.Handled = true;
                    }
                    else if (Convert.ToDouble(s2) > Convert.ToDouble(Properties.Resources.InputValue_Max)
                    || Convert.ToDouble(s2) < Convert.ToDouble(Properties.Resources.InputValue_Min))
                    {
                        e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Same scheme as textBox_KeyPress, but it acts only on d_meter1/2; keys typed into
        /// maintext1/2 pass through it unfiltered. It has no range check, and it accepts a single
        /// '-' as the first character.
        /// </summary>
        private void textBox_KeyPress2(object sender, KeyPressEventArgs e)
        {
            string s = Convert.ToString(((TextBox)sender).Text);
            TextBox t = (TextBox)sender;
            string s2 = "";
            string[] arr = new string[2];
            int start = t.SelectionStart;
            if (t.Name == "d_meter1" || t.Name == "d_meter2")
            {
                if (t.SelectionLength > 0)
                {
                    s2 = s.Remove(t.SelectionStart, t.SelectionLength).Insert(t.SelectionStart, e.KeyChar.ToString());
                }
                else
                {
                    s2 = s.Insert(t.SelectionStart, e.KeyChar.ToString());
                }
                
                if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    if (s.Contains("-") && t.SelectionStart == 0)
                    {
                        e.Handled = true;
                    }
                    arr = s2.Split('.');
                    s2 = s2.Replace("-", "");
                    s2 = s2.Replace(".", "");
                    if (s2.Length > 4)
                    {
                        e.Handled = true;
                    }
                    if (!e.Handled)
                    {
                        // Parsing as an int turns an integer part like "-05" into "-5".
                        arr[0] = Convert.ToInt32(arr[0]).ToString();
                        s = arr[0] + (arr.Length > 1 ? "." + arr[1] : "");
                        t.Text = s;
                        t.Select(start + 1, 0);
                        e.Handled = true;
                    }
                }
                else if (e.KeyChar == '.')
                {
                    if (s.Contains(".") && !t.SelectedText.Contains("."))
                        e.Handled = true;
                    if (s.Contains("-") && t.SelectionStart == 0)
                    {
                        e.Handled = true;
                    }
                    if (s2.Replace("0", "").Length > 4)
                        e.Handled = true;
                    if (!e.Handled)
                    {
                        t.Text = s2;
                        t.Select(start + 1, 0);
                        e.Handled = true;
                    }
                }
                else if (e.KeyChar == 8)
                {
                    // With no range check here, any deletion that leaves text is done by the box
                    // itself, because e.Handled stays false.
                    s2 = s2.Trim('.').Replace('\b'.ToString(), "");
                    // A selection was already swapped for '\b' above, so only a bare caret removes
                    // the character before it.
                    if (t.SelectionLength == 0 && t.SelectionStart != 0)
                        s2 = s2.Remove(t.SelectionStart - 1, 1);
                    if (s2 == "" || s2 == ".")
                    {
                        t.Text = "0.0";
                        t.Select(0, 0);
                        e.Handled = true;
                    }

                }
                else if (e.KeyChar == '-')
                {
                    // '-' is refused if one is already present outside the selection, or if the
                    // caret is not at position 0.
                    if ((s.Contains("-") && !t.SelectedText.Contains("-")) || t.SelectionStart != 0
                        )
                        e.Handled = true;
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Writes both points into vars. Input values are parsed and stored with two decimals;
        /// meter values keep their typed precision, with a trailing dot removed, so "12." is stored
        /// as "12".
        /// </summary>
        public void saveglobs()
        {
            vars.Min_Input = Convert.ToDouble(d_input1.Text.TrimEnd('.')).ToString("#0.00");
            vars.Max_Input = Convert.ToDouble(d_input2.Text.TrimEnd('.')).ToString("#0.00");
            vars.MinCalVal = d_meter1.Text.TrimEnd('.');
            vars.MaxCalVal = d_meter2.Text.TrimEnd('.');
        }

        /// <summary>
        /// Returns the first character of the current culture's decimal separator, for example ','
        /// under a German culture.
        /// </summary>
        public static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Validates in order and stops at the first failure, showing a message and focusing the
        /// box at fault. The order is: input 1 and input 2 present, each within the InputValue
        /// range, inputs different, meter values present, meter values different, same number of
        /// decimals. Only when all pass does it save and ask the parent for the next form.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            string dc = DecimalSeparator().ToString();
            string s1, s2;

            s1 = d_input1.Text.Replace(".", dc);
            s2 = d_input2.Text.Replace(".", dc); ;

            // Text that is empty, or holds only '-' and '.', counts as missing; "-." is treated as
            // no value.
            if (d_input1.Text == null ||
            d_input1.Text.Replace("-", "").Replace(".", "") == "")
            {
                MessageBox.Show("You have not entered a value for " + Properties.Resources.InputType + " 1", TextMethods.UppercaseFirst("Missing " + Properties.Resources.InputType) + ""
                    , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                d_input1.Focus();
            }
            else if (d_input2.Text == null ||
            d_input2.Text.Replace("-", "").Replace(".", "") == "")
            {
                MessageBox.Show("You have not entered a value for " + Properties.Resources.InputType + " 2", TextMethods.UppercaseFirst("Missing " + Properties.Resources.InputType) 
                    , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                d_input2.Focus();
            }
            else if (Convert.ToDouble(s1) > Convert.ToDouble(Properties.Resources.InputValue_Max) || 
                Convert.ToDouble(s1) < Convert.ToDouble(Properties.Resources.InputValue_Min ) )
            {
                MessageBox.Show("One or more " + Properties.Resources.InputType + "(s) are outside the operating range of " + 
                Properties.Resources.InputValue_Min + Properties.Resources.InputUnits + " to " +
                Properties.Resources.InputValue_Max + Properties.Resources.InputUnits 
                    ,"Invalid " + TextMethods.UppercaseFirst(Properties.Resources.InputType), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                d_input1.Focus();
            }
            else if (Convert.ToDouble(s2) > Convert.ToDouble(Properties.Resources.InputValue_Max) || 
                Convert.ToDouble(s2) < Convert.ToDouble(Properties.Resources.InputValue_Min ) )
            {
                MessageBox.Show("One or more " + Properties.Resources.InputType + "(s) are outside the operating range of " + 
                Properties.Resources.InputValue_Min + Properties.Resources.InputUnits + " to " +
                Properties.Resources.InputValue_Max + Properties.Resources.InputUnits 
                    , TextMethods.UppercaseFirst("Invalid " + Properties.Resources.InputType), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                d_input2.Focus();
            }
            else if (Convert.ToDouble(s2) == Convert.ToDouble(s1))
            {
                MessageBox.Show(TextMethods.UppercaseFirst(Properties.Resources.InputType) + " 1 and " + Properties.Resources.InputType + " 2 cannot be the same", TextMethods.UppercaseFirst("Invalid " + Properties.Resources.InputType) + "s", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                d_input2.Focus();
            }
            else if (d_meter1.Text == null ||
            d_meter1.Text.Replace("-", "").Replace(".", "") == "")
            {
                MessageBox.Show("You have not entered the meter value for " + Properties.Resources.InputType + " 1", TextMethods.UppercaseFirst("Missing " + Properties.Resources.InputType)
                    , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                d_meter1.Focus();
            }
            else if (d_meter2.Text == null ||
            d_meter2.Text.Replace("-", "").Replace(".", "") == "")
            {
                MessageBox.Show("You have not entered the meter value for " + Properties.Resources.InputType + " 2", TextMethods.UppercaseFirst("Missing " + Properties.Resources.InputType)
                    , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                d_meter2.Focus();
            }
            else
            {
                s1 = d_meter1.Text.Replace(".", dc);
                s2 = d_meter2.Text.Replace(".", dc); ;

                if (Convert.ToDouble(s2) == Convert.ToDouble(s1))
                {
                    MessageBox.Show("Meter value 1 and value 2 cannot be the same", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    d_meter2.Focus();
                }
                else
                {
                    // The missing-value checks above ensure both texts are non-empty here, so
                    // taking the last character is within range.
                    if (d_meter1.Text.Substring(d_meter1.Text.Length - 1) == ".")
                    {
                        d_meter1.Text = d_meter1.Text.Substring(0, d_meter1.Text.Length - 1);
                    }
                    if (d_meter2.Text.Substring(d_meter2.Text.Length - 1) == ".")
                    {
                        d_meter2.Text = d_meter2.Text.Substring(0, d_meter2.Text.Length - 1);
                    }
                    // Both meter values need the same number of decimal places: "4.0" with "20.00"
                    // is rejected, "4" with "20" is accepted, and "4.0" with "20" is rejected.
                    bool badnums = false;
                    if (d_meter1.Text.IndexOf(".") > -1)
                    {
                        if (d_meter2.Text.IndexOf(".") < 0)
                        {
                            badnums = true;
                        }
                    }
                    else if (d_meter2.Text.IndexOf(".") > -1)
                    {
                        if (d_meter1.Text.IndexOf(".") < 0)
                        {
                            badnums = true;
                        }
                    }
                    if (!badnums)
                    {
                        if (d_meter1.Text.IndexOf(".") > -1 && d_meter2.Text.IndexOf(".") > -1)
                        {
                            string[] sw1, sw2;
                            sw1 = d_meter1.Text.Split('.');
                            sw2 = d_meter2.Text.Split('.');
                            if (sw1[1].Length != sw2[1].Length)
                            {
                                badnums = true;
                            }
                        }
                    }
                    if (badnums)
                    {
                        MessageBox.Show("Display values must have the same number of decimal places", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        saveglobs();
                        // showNextForm returns false when the next form cannot be shown, and this
                        // is reported to the user.
                        if (!m_parent.showNextForm())
                        {
                            MessageBox.Show("Error loading form, please restart Panel Pilot and try again", "Error Loading", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One-shot: the timer turns itself off on the first tick. When the shared action flag is
        /// 2, it advances to the next form with no user input.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// The parent must be cast from MdiParent here, before showmeter or any button handler uses
        /// m_parent.
        /// </summary>
        private void scaling_Load(object sender, EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)this.MdiParent;
            if (doneit == 0)
            {
                doneit = 1;
                showmeter();
            }
        }

        private void scaling_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The sender's name selects the direction and the point. The chosen input box is then
        /// stepped by TextMethods.ValChange within the InputValue resource limits and reformatted
        /// through textBoxVal_Leave.
        /// </summary>
        public void d_inputButton_Click(object sender, EventArgs e)
        {
            bool up = true, min = true;
            double vali;
            bool tester;
            double maxlim, minlim;

            switch (((PictureBox)sender).Name)
            {
                case "d_iup1": up = true; min = true; break;
                case "d_idown1": up = false; min = true; break;
                case "d_iup2": up = true; min = false; break;
                case "d_idown2": up = false; min = false; break;
                default: MessageBox.Show("Unexpected arrow input, please try again or enter the value you want manually.", "Error accepting arrow input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); break;
            }

            tester = (min ? Double.TryParse(d_meter1.Text, out vali) : Double.TryParse(d_meter2.Text, out vali));

            maxlim = Convert.ToDouble(Properties.Resources.InputValue_Max);
            minlim = Convert.ToDouble(Properties.Resources.InputValue_Min);
            if (min)
            {
                d_input1.Text = TextMethods.ValChange(d_input1, up, maxlim, minlim);
                textBoxVal_Leave(d_input1, null);
            }
            else
            {
                d_input2.Text = TextMethods.ValChange(d_input2, up, maxlim, minlim);
                textBoxVal_Leave(d_input2, null);
            }
        }

        /// <summary>
        /// Same as d_inputButton_Click, but it steps the meter values within fixed limits of -99.99
        /// to 99.99.
        /// </summary>
        public void d_valButton_Click(object sender, EventArgs e)
        {
            bool up = true, min = true;
            double vali;
            bool tester;
            double maxlim, minlim;

            switch (((PictureBox)sender).Name)
            {
                case "d_mup1": up = true; min = true; break;
                case "d_mdown1": up = false; min = true; break;
                case "d_mup2": up = true; min = false; break;
                case "d_mdown2": up = false; min = false; break;
                default: MessageBox.Show("Unexpected arrow input, please try again or enter the value you want manually.", "Error accepting arrow input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); break;
            }

            tester = (min ? Double.TryParse(d_input1.Text, out vali) : Double.TryParse(d_input2.Text, out vali));

            maxlim = 99.99;
            minlim = -99.99;
            if (min)
            {
                d_meter1.Text = TextMethods.ValChange(d_meter1, up, maxlim, minlim);
                textBoxVal_Leave(d_meter1, null);
            }
            else
            {
                d_meter2.Text = TextMethods.ValChange(d_meter2, up, maxlim, minlim);
                textBoxVal_Leave(d_meter2, null);
            }
        }

        /// <summary>
        /// Copies preview edits into d_meter1, with ignoreme set so the copy is not sent back.
        /// </summary>
        private void maintext1_TextChanged(object sender, EventArgs e)
        {
            ignoreme = true;
            d_meter1.Text = maintext1.Text;
            ignoreme = false;
        }

        private void maintext2_TextChanged(object sender, EventArgs e)
        {
            ignoreme = true;
            d_meter2.Text = maintext2.Text;
            ignoreme = false;
        }

        /// <summary>
        /// Copies the entry box into the large preview unless the change itself came from the
        /// preview.
        /// </summary>
        private void d_meter1_TextChanged(object sender, EventArgs e)
        {
            if (!ignoreme)
            {
                maintext1.Text = d_meter1.Text;
            }
        }

        private void d_meter2_TextChanged(object sender, EventArgs e)
        {
            if (!ignoreme)
            {
                maintext2.Text = d_meter2.Text;
            }
        }

        /// <summary>
        /// The name test matches only d_input1/2, so d_meter boxes leave focus without
        /// reformatting.
        /// </summary>
        private void textBoxVal_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Name.Contains("d_i"))
            {
                TextMethods.textBoxAdjustCorrect(sender, TextMethods.RHSdp);
            }
        }

        /// <summary>
        /// Asks the parent to open the help popup and reports an error if it returns false.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help", "DigitalAlarmPlugin", 50, 100, false))
            {
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Outside the flag-2 mode, it releases and clears any freeze object the parent holds,
        /// restores the cursor and resets the shared action flag to 0.
        /// </summary>
        private void scaling_Shown(object sender, EventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                this.Cursor = Cursors.Default;
                PanelPilot.globalclass.actionFlag = 0;
            }
        }


    }
}
