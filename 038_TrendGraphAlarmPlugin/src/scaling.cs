/*
 * Collects a two-point meter calibration: two input voltages from 0 to 40 V, and the value the
 * meter should display at each. Each display value is previewed on a small meter panel styled from
 * the shared vars settings. Voltage boxes are filtered key by key through textBox_KeyPress and
 * textBox_KeyDown, while the display-value boxes and the preview readouts use textBox_KeyPress2,
 * and arrow images step each value up or down. Each display-value box and its preview readout copy
 * each other through TextChanged handlers, with the ignoreme flag stopping the echo. saveglobs
 * copies the four calibration strings into vars before Back and twice during Next, and Next asks
 * the parent for the next form only after a chain of range, equality and decimal-place checks
 * passes. Load must run before any navigation because it fetches the MDI parent, and
 * globalclass.actionFlag steers the timer, Paint and Shown handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Threading;
using System.Globalization;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using Panel_Pilot_Framework;
using PanelPilot;
using Help = GraphicBarAlarmPlugin.Help;

namespace TrendGraphAlarmPlugin
{
    /// <summary>
    /// A borderless MDI child with no control box. Its text boxes use '.' as the decimal point:
    /// each parse of decimal text first swaps '.' for the culture's separator, and each formatted
    /// result swaps it back.
    /// </summary>
    public class scaling : Form
    {
        //********TrendGraphAlarm********
        private Outerwin m_parent;
        //********End TrendGraphAlarm********
        private int ignoreme = 0;
        /// <summary>
        /// Set to 1 on the first Load so showmeter, which loads the meter images and starts the
        /// timer, runs only once per form instance.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// The culture's decimal separator as a string, read once when the form is built;
        /// nextoff_Click reads its own copy afresh at click time.
        /// </summary>
        private string dc = DecimalSeparator().ToString();
        
        public scaling()
        {
            // Designer controls must exist before the background images below are assigned to
            // them.
            InitializeComponent();
            // Each background is a new Bitmap made from a resource image, and both calibration
            // panels get the same picture.
            BackgroundImage = new Bitmap(TrendGraphAlarmPlugin.Properties.Resources.plainbg);
            panel5.BackgroundImage = new Bitmap(TrendGraphAlarmPlugin.Properties.Resources.scaling);
            panel6.BackgroundImage = new Bitmap(TrendGraphAlarmPlugin.Properties.Resources.scaling);
        }

        //********TrendGraphAlarm********
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // Each "off" and "on" image pair sits at the same spot. Hiding the off image on hover
            // reveals the on image beneath it, and both images of a pair are wired to the same
            // Click handler.
            nextoff.Visible = false;
        }

        /// <summary>
        /// The on image's MouseLeave puts the idle image back on top; the back and cancel pairs
        /// below follow the same scheme.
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

        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Saves the current entries into vars without any validation, then asks the parent for
            // the previous form.
            saveglobs();
            m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            // Hands cancellation to the parent; nothing is copied to vars first.
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Fills both preview meters from vars: the meter image from globalclass.temppath, the
        /// colours, the label texts, the calibration strings and the axis labels. It then positions
        /// the labels and starts the one-shot timer.
        /// </summary>
        public void showmeter()
        {
            type_d.Visible = true; 
            // Image.FromFile is called once per panel, so each panel gets its own image object; a
            // missing file throws here.
            meter1back.BackgroundImage = Image.FromFile(globalclass.temppath + @"\" + globalclass.meterimage);
            meter2back.BackgroundImage = Image.FromFile(globalclass.temppath + @"\" + globalclass.meterimage);

            // Both previews share one background colour, while each kind of label takes its own
            // foreground colour from vars.
            dt_meter1_1.BackColor = vars.BackgroundCol;
            dt_label1_1.BackColor = vars.BackgroundCol;
            dt_label2_1.BackColor = vars.BackgroundCol;
            dt_yaxismax_1.BackColor = vars.BackgroundCol;
            dt_yaxismin_1.BackColor = vars.BackgroundCol;
            dt_xaxislab_1.BackColor = vars.BackgroundCol;
            dt_meter1_2.BackColor = vars.BackgroundCol;
            dt_label1_2.BackColor = vars.BackgroundCol;
            dt_label2_2.BackColor = vars.BackgroundCol;
            dt_yaxismax_2.BackColor = vars.BackgroundCol;
            dt_yaxismin_2.BackColor = vars.BackgroundCol;
            dt_xaxislab_2.BackColor = vars.BackgroundCol;
            
            dt_meter1_1.ForeColor = vars.DigOutCol;
            dt_label1_1.ForeColor = vars.Label1Col;
            dt_label2_1.ForeColor = vars.Labl2Col;
            dt_yaxismax_1.ForeColor = vars.YAxisMaxCol;
            dt_yaxismin_1.ForeColor = vars.YAxisMinCol;
            dt_xaxislab_1.ForeColor = vars.XAxisLabCol;
            dt_meter1_2.ForeColor = vars.DigOutCol;
            dt_label1_2.ForeColor = vars.Label1Col;
            dt_label2_2.ForeColor = vars.Labl2Col;
            dt_yaxismax_2.ForeColor = vars.YAxisMaxCol;
            dt_yaxismin_2.ForeColor = vars.YAxisMinCol;
            dt_xaxislab_2.ForeColor = vars.XAxisLabCol;
            

            dt_label1_1.Text = vars.Lab1Txt;
            dt_label2_1.Text = vars.Lab2Txt;
            // Label 1 is centred, label 2 sits 6 px from the right edge, and the readout ends
            // where label 2 begins. With the designer widths on a 125 px panel, label 2 lands at
            // 125 - 26 - 6 = 93 and the 78 px readout at 93 - 78 = 15.
            dt_label1_1.Left = (meter1back.Width / 2) - (dt_label1_1.Width / 2);
            dt_label2_1.Left = meter1back.Width - dt_label2_1.Width - 6;
            dt_meter1_1.Left = dt_label2_1.Left - (dt_meter1_1.Width);
            dt_label1_2.Text = vars.Lab1Txt;
            dt_label2_2.Text = vars.Lab2Txt;
            dt_label1_2.Left = (meter2back.Width / 2) - (dt_label1_2.Width / 2);
            dt_label2_2.Left = meter2back.Width - dt_label2_2.Width - 6;
            dt_meter1_2.Left = dt_label2_2.Left - (dt_meter1_2.Width);

            // Voltages go into the entry boxes and the shown values into the preview readouts.
            // Setting a readout fires maintext1_TextChanged or maintext2_TextChanged, which copies
            // it into d_value1 or d_value2.
            d_voltage1.Text = vars.Cal1Lo; 
            d_voltage2.Text = vars.Cal1Hi;
            dt_meter1_1.Text = vars.Cal1LoShow;
            dt_meter1_2.Text = vars.Cal1HiShow;
            // The axis labels fall back to 39.99, 0.00 and 12hr while vars has no value for them.
            dt_yaxismax_1.Text = vars.YAxisMax != null ? vars.YAxisMax : "39.99";
            dt_yaxismin_1.Text = vars.YAxisMin != null ? vars.YAxisMin : "0.00";
            dt_yaxismax_2.Text = vars.YAxisMax != null ? vars.YAxisMax : "39.99";
            dt_yaxismin_2.Text = vars.YAxisMin != null ? vars.YAxisMin : "0.00";
            dt_xaxislab_1.Text = vars.XAxisTime != null ? vars.XAxisTime : "12hr";
            dt_xaxislab_2.Text = vars.XAxisTime != null ? vars.XAxisTime : "12hr";
            // Y-axis labels are centred on x = 17: a 27 px label gets Left = 17 - 13 = 4, and the
            // minimum label takes the same Left so the two line up.
            dt_yaxismax_1.Left = 17 - (dt_yaxismax_1.Width / 2);
            dt_yaxismin_1.Left = dt_yaxismax_1.Left;
            dt_xaxislab_1.Left = (meter1back.Width / 2) - (dt_xaxislab_1.Width / 2);
            dt_yaxismax_2.Left = 17 - (dt_yaxismax_2.Width / 2);
            dt_yaxismin_2.Left = dt_yaxismax_2.Left;
            dt_xaxislab_2.Left = (meter2back.Width / 2) - (dt_xaxislab_2.Width / 2);

            // The designer interval of 3000 ms is lowered to 500 ms; timer1_Tick switches the
            // timer off on its first tick, so it fires once.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Only the Delete key is vetted here, because it raises no KeyPress; typed characters and
        /// backspace go through textBox_KeyPress.
        /// </summary>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                textBoxCheck(sender, e);
            }
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBoxCheck(sender, e);
        }

        /// <summary>
        /// Marks the KeyDown handled when delKeyPressCheck refuses the deletion, and returns the
        /// same verdict.
        /// </summary>
        private bool textBoxCheck(object sender, KeyEventArgs DelKeyPress)
        {
            return DelKeyPress.Handled = delKeyPressCheck(sender, DelKeyPress);
        }

        /// <summary>
        /// KeyPress counterpart: normalKeyPressCheck decides, and Handled = true discards the typed
        /// character.
        /// </summary>
        private bool textBoxCheck(object sender, KeyPressEventArgs KeyPress)
        {
            return KeyPress.Handled = normalKeyPressCheck(sender, KeyPress);
        }

        /// <summary>
        /// Refuses a Delete that would leave a voltage with more than two digits on a side. The
        /// text is split on '.', and a leading minus is stripped with the selection indices shifted
        /// left by one so they count from the first digit. intlength is the integer-part length, or
        /// -1 when there is no point.
        /// </summary>
        private bool delKeyPressCheck(object sender, KeyEventArgs DelKeyPress)
        {
            int AllowedDecimals = 2;
            TextBox tbox = (TextBox)sender;
            string inputstring = Convert.ToString(((TextBox)sender).Text);
            int selstart = tbox.SelectionStart; 
            int selend = tbox.SelectionStart + tbox.SelectionLength; 
            int rightofselstart = tbox.Text.Length - selstart;

            string[] testArry = inputstring.Split('.');

            if (testArry[0] != "")
            {
                if (testArry[0][0] == '-') 
                {
                    testArry[0] = testArry[0].Substring(1);
                    selstart--;
                    selend--;
                }
            }

            int parts = testArry.Count();
            int intlength;

            if (parts > 1)
            {
                intlength = testArry[0].Length;
            }
            else
            {
                intlength = -1;
            }

            string strnums;

            if (intlength > -1)
            {
                strnums = testArry[0].ToString() + testArry[1].ToString();
            }
            else
            {
                strnums = testArry[0].ToString();
            }

            if (parts > 1)
            {
                // The selection covers the point, so deleting it merges both halves; this is
                // allowed only when at most two characters remain.
                if (selstart <= intlength && selend >= intlength + 1)
                {
                    if (inputstring.Length - tbox.SelectionLength <= AllowedDecimals)
                    {
                        return DelKeyPress.Handled = false;
                    }
                    else
                    {
                        return DelKeyPress.Handled = true;
                    }
                }
                else
                {
                    // The caret sits just before the point (the characters to its right are the
                    // fraction plus the point), so Delete would remove the point. Example: "12.34"
                    // with the caret at 2 gives 3 = 2 + 1 and four digits in strnums, so the key
                    // is refused because the result would be "1234".
                    if (rightofselstart == testArry[1].Length + 1)
                    {
                        if (strnums.Length <= AllowedDecimals)
                        {
                            return DelKeyPress.Handled = false;
                        }
                        else
                        {
                            return DelKeyPress.Handled = true;
                        }
                    }
                    else
                    {
                        // Deleting anywhere else only shortens one part, so neither two-digit
                        // limit can be exceeded.
                        return DelKeyPress.Handled = false;
                    }
                }
            }
            else
            {
                return DelKeyPress.Handled = false;
            }
        }

        /// <summary>
        /// Limits typed characters in the voltage boxes to an optional leading minus, at most two
        /// integer digits, one point and at most two decimals. It uses the same split and minus
        /// adjustment as delKeyPressCheck, and minus records that the text already starts with a
        /// sign.
        /// </summary>
        private bool normalKeyPressCheck(object sender, KeyPressEventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            string inputstring = Convert.ToString(((TextBox)sender).Text);
            int selstart = tbox.SelectionStart;
            int selend = tbox.SelectionStart + tbox.SelectionLength;
            int rightofselstart = tbox.Text.Length - selstart;
            int maxbeforedecimal = 2;
            int maxafterdecimal = 2;
            string[] testArry = inputstring.Split('.');
            bool minus = false;

            if (testArry[0] != "")
            {
                if (testArry[0][0] == '-')
                {
                    testArry[0] = testArry[0].Substring(1);
                    selstart--;
                    selend--;
                    minus = true;
                }
            }

            int parts = testArry.Count();
            int intlength;

            if (parts > 1)
            {
                intlength = testArry[0].Length;
            }
            else
            {
                intlength = -1;
            }

            string strnums;

            if (intlength > -1)
            {
                strnums = testArry[0].ToString() + testArry[1].ToString();
            }
            else
            {
                strnums = testArry[0].ToString();
            }

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                if (parts > 1)
                {
                    if (tbox.SelectionLength == 0)
                    {
                        // The caret is in the fraction and the fraction already has two decimals,
                        // so the digit is refused. For "12.34" with the caret at the end, selend 5
                        // is greater than 2 and the fraction is full.
                        if (testArry[1].Length >= maxafterdecimal && selend > testArry[0].Length)
                        {
                            return e.Handled = true;
                        }
                    }
                    else
                    {
                        // A selection across the point merges the parts when it is replaced; the
                        // digit is allowed only if the text left plus the new digit fits in two
                        // characters.
                        if (selstart <= intlength && selend >= intlength + 1)
                        {
                            if (inputstring.Length - (tbox.SelectionLength - 1) <= maxafterdecimal)
                            {
                                return e.Handled = false;
                            }
                            else
                            {
                                return e.Handled = true;
                            }
                        }
                    }
                }
                // Reached when there is no point, when the caret is in a fraction that still has
                // room, or when a selection does not cross the point. Example: "12.3" with the
                // caret at 4 passes because 4 > 2 and becomes "12.34", while "12" refuses a third
                // digit because the caret can only be at or before position 2.
                if (tbox.SelectionLength == 0)
                {
                    if (testArry[0].Length >= maxbeforedecimal && selstart <= testArry[0].Length)
                    {
                        return e.Handled = true;
                    }
                    else
                    {
                        return e.Handled = false;
                    }
                }
                else
                {
                    // A selection that does not cross the point is replaced without any length
                    // check.
                    return e.Handled = false;
                }
            }
            else
            {
                // Backspace arrives as char 8; like Delete, it is refused when it would merge the
                // two parts into more than two digits.
                if (e.KeyChar == 8) //backspace
                {
                    if (parts > 1)
                    {
                        if (selstart <= intlength && selend >= intlength + 1)
                        {
                            if (inputstring.Length - tbox.SelectionLength <= maxafterdecimal)
                            {
                                return e.Handled = false;
                            }
                            else
                            {
                                return e.Handled = true;
                            }
                        }
                        else
                        {
                            // The caret is just after the point, so backspace would remove the
                            // point. "12.3" with the caret at 3 has one character to its right,
                            // equal to the fraction length, and three digits in strnums, so the
                            // key is refused.
                            if (rightofselstart == testArry[1].Length)
                            {
                                if (strnums.Length > maxbeforedecimal)
                                {
                                    return e.Handled = true;
                                }
                                else
                                {
                                    return e.Handled = false;
                                }
                            }
                            else
                            {
                                return e.Handled = false;
                            }
                        }
                    }
                    else
                    {
                        return e.Handled = false;
                    }
                }
                else
                {
                    // A point is accepted only when it replaces a selection that holds the current
                    // point, or when there is no point and at most two characters follow the
                    // selection, so the new fraction fits. With "12" the point can go anywhere.
                    if (e.KeyChar == '.')
                    {
                        if (parts > 1)
                        {
                            if (selstart <= intlength && selend >= intlength + 1)
                            {
                                return e.Handled = false;
                            }
                            else
                            {
                                return e.Handled = true;
                            }
                        }
                        else if (inputstring.Length - selend > maxbeforedecimal)
                        {
                            return e.Handled = true;
                        }
                        else
                        {
                            if (maxafterdecimal == 0)
                            {
                                return e.Handled = true;
                            }
                            else
                            {
                                return e.Handled = false;
                            }
                        }
                    }
                    else
                    {
                        // A minus is accepted only at position 0. If the text already has a sign,
                        // the minus is accepted only when the selection starts at 0 and is not
                        // empty, so the old sign is replaced. Every other character is refused.
                        if (e.KeyChar == '-')
                        {
                            if (minus)
                            {
                                if (tbox.SelectionStart == 0 && tbox.SelectionLength != 0)
                                {
                                    return e.Handled = false;
                                }
                                else
                                {
                                    return e.Handled = true;
                                }
                            }
                            else
                            {
                                if (selstart > 0)
                                {
                                    return e.Handled = true;
                                }
                                else
                                {
                                    return e.Handled = false;
                                }
                            }
                        }
                        else
                        {
                            return e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Limits typing in the display-value boxes and the preview readouts by digit count rather
        /// than by position: d_value1 and d_value2 take four digits and the readouts six, with '.'
        /// and '-' not counted. The limit grows by the selection length because selected characters
        /// will be replaced. Example: "12.34" in d_value1 has four digits, so a fifth digit is
        /// refused with no selection but accepted when one character is selected.
        /// </summary>
        private void textBox_KeyPress2(object sender, KeyPressEventArgs e)
        {
            string inputstring = Convert.ToString(((TextBox)sender).Text);
            string tname = Convert.ToString(((TextBox)sender).Name);
            TextBox tbox = (TextBox)sender;
            int maxnums = 6;

            if (tname == "d_value1" || tname == "d_value2")   //4 characters
            {
                maxnums = 4;
            }

            maxnums = maxnums + tbox.SelectionLength;

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                // Only digits are counted, so "-1.5" counts as 2.
                inputstring = inputstring.Replace(".", "");
                inputstring = inputstring.Replace("-", "");

                if (inputstring == "" || inputstring == null || inputstring == "-")
                {
                    e.Handled = false;
                }
                else
                {
                    // A digit typed at position 0 of a signed value would land before the minus,
                    // so it is refused.
                    if (tbox.Text.IndexOf("-") >= 0)
                    {
                        if (tbox.SelectionStart == 0)
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            if (inputstring.Length >= maxnums)
                            {
                                e.Handled = true;
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                    }
                    else
                    {
                        if (inputstring.Length >= maxnums)
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                }
            }
            else
            {
                // Backspace is always allowed, because it can only shorten the text.
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    // A minus is accepted at the start of unsigned text. Elsewhere it is refused
                    // unless the selection covers the whole text, in which case Handled stays
                    // false and the key goes through. An existing minus blocks a second one.
                    if (e.KeyChar == '-')
                    {
                        if (tbox.Text.IndexOf("-") < 0)
                        {
                            if (tbox.SelectionStart == 0)
                            {
                                e.Handled = false;
                            }
                            else
                            {
                                if (inputstring.Length - tbox.SelectionLength > 0)
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // A second point is refused; otherwise a point is accepted at any
                        // position, since both inner branches leave Handled false.
                        if (e.KeyChar == '.')
                        {
                            if (inputstring.IndexOf(".") >= 0)
                            {
                                e.Handled = true;
                            }
                            else
                            {
                                inputstring = inputstring.Replace(".", "");
                                inputstring = inputstring.Replace("-", "");

                                if (inputstring == "" || inputstring == null || inputstring == "-")
                                {
                                    e.Handled = false;
                                }
                                else
                                {
                                    e.Handled = false;
                                }
                            }
                        }
                        else
                        {
                            // Any other character is refused.
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the two voltages and the two preview readouts into vars as strings, without
        /// validation; the readouts hold the same text as d_value1 and d_value2.
        /// </summary>
        public void saveglobs()
        {
            vars.Cal1Lo = d_voltage1.Text;
            vars.Cal1Hi = d_voltage2.Text;
            vars.Cal1LoShow = dt_meter1_1.Text;
            vars.Cal1HiShow = dt_meter1_2.Text;
        }

        /// <summary>
        /// Returns the first character of the culture's NumberDecimalSeparator, for example ',' in
        /// a culture that writes 1,5. Callers use it to turn the boxes' '.' into text that double
        /// parsing accepts.
        /// </summary>
        public static char DecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Checks the entries in a fixed order and stops at the first failure, showing a warning
        /// and focusing the offending box. The order is: both voltages present and numeric, each
        /// voltage within 0 to 40, both display values present and numeric, different voltages,
        /// different values, then matching decimal places.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            // Entries are saved before any check, so vars holds them even when a check fails and
            // the form stays open.
            saveglobs();
            string dc = DecimalSeparator().ToString();
            double parsed;
            
            // An entry that does not parse gets the same "not entered" message as an empty one.
            if (d_voltage1.Text == null || d_voltage1.Text == "" || !double.TryParse(d_voltage1.Text.Replace(".", dc), out parsed))
            {
                MessageBox.Show("You have not entered a value for voltage 1.", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                d_voltage1.Focus();
            }
            else if (d_voltage2.Text == null || d_voltage2.Text == "" || !double.TryParse(d_voltage2.Text.Replace(".", dc), out parsed))
            {
                MessageBox.Show("You have not entered a value for voltage 2.", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                d_voltage2.Focus();
            }
            else if ((Convert.ToDouble(d_voltage1.Text.Replace(".", dc)) > 40) || (Convert.ToDouble(d_voltage1.Text.Replace(".", dc)) < 0))
            {
                MessageBox.Show("One or more voltage(s) are outside the operating range of 0 to 40V.", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                d_voltage1.Focus();
            }
            else if ((Convert.ToDouble(d_voltage2.Text.Replace(".", dc)) > 40) || (Convert.ToDouble(d_voltage2.Text.Replace(".", dc)) < 0))
            {
                MessageBox.Show("One or more voltage(s) are outside the operating range of 0 to 40V.", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                d_voltage2.Focus();
            }
            else if (d_value1.Text == null || d_value1.Text == "" || !double.TryParse(d_value1.Text.Replace(".", dc), out parsed))
            {
                MessageBox.Show("You have not entered the meter value for voltage 1.", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                d_value1.Focus();
            }
            else if (d_value2.Text == null || d_value2.Text == "" || !double.TryParse(d_value2.Text.Replace(".", dc), out parsed))
            {
                MessageBox.Show("You have not entered the meter value for voltage 2.", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                d_value2.Focus();
            }
            else if (Convert.ToDouble(d_voltage2.Text.Replace(".", dc)) == Convert.ToDouble(d_voltage1.Text.Replace(".", dc)))
            {
                MessageBox.Show("Voltage 1 and voltage 2 cannot be the same.", "Invalid Voltages", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                d_voltage2.Focus();
            }
            else if (Convert.ToDouble(d_value2.Text.Replace(".", dc)) == Convert.ToDouble(d_value1.Text.Replace(".", dc)))
            {
                MessageBox.Show("Meter value 1 and value 2 cannot be the same.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                d_value2.Focus();
            }
            else
            {
                // Every earlier branch required a non-empty value, so Length - 1 is at least 0; a
                // trailing point, as in "12.", is cut off here.
                if (d_value1.Text.Substring(d_value1.Text.Length - 1) == ".")
                {
                    d_value1.Text = d_value1.Text.Substring(0, d_value1.Text.Length - 1);
                }
                if (d_value2.Text.Substring(d_value2.Text.Length - 1) == ".")
                {
                    d_value2.Text = d_value2.Text.Substring(0, d_value2.Text.Length - 1);
                }
                // Saved again, so the trimmed "12" (not "12.") reaches vars and the .cfg.
                saveglobs();

                bool dperror = false;

                // Either both display values have a point or neither does.
                if (d_value1.Text.IndexOf(".") > -1)
                {
                    if (d_value2.Text.IndexOf(".") <= -1)
                        dperror = true;
                }
                else
                {
                    if (d_value2.Text.IndexOf(".") > -1)
                        dperror = true;
                }

                if (dperror == false)
                {
                    // When both have a point, the digit counts after it must match: "1.5" with
                    // "10.25" is refused, while "1.50" with "10.25" passes.
                    if (d_value1.Text.IndexOf(".") > -1 && d_value2.Text.IndexOf(".") > -1)
                    {
                        string[] p1, p2;
                        p1 = d_value1.Text.Split('.');
                        p2 = d_value2.Text.Split('.');

                        if (p1[1].Length != p2[1].Length)
                        {
                            dperror = true;
                        }
                    }
                }

                if (dperror == true)
                {
                    MessageBox.Show("Display values must have the same number of decimal places.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // If showNextForm returns false, this form stays in place and an error message
                    // is shown.
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading form, please restart Panel Pilot and try again.", "Error Loading", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        //********End TrendGraphAlarm********

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first so it acts once per showmeter call. An actionFlag of
            // 2 makes this step advance by itself half a second after showmeter, without the
            // checks in nextoff_Click.
            timer1.Enabled = false;
            //********PlugIn********
            if (globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again.", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            //********End PlugIn********
        }

        /// <summary>
        /// Takes the MDI parent as the Outerwin that the navigation and help handlers call, so this
        /// form must be an MDI child of an Outerwin; a parent of another type makes the cast throw.
        /// It then runs showmeter once.
        /// </summary>
        private void scaling_Load(object sender, EventArgs e)
        {
            //********PlugIn********
            m_parent = (Outerwin)MdiParent;
            if (doneit == 0)
            {
                doneit = 1;
                showmeter();
            }
            //********End PlugIn********
        }

        /// <summary>
        /// While actionFlag is 3, each repaint reloads the axis labels from vars and re-centres
        /// them. Unlike showmeter, it applies no fallback defaults, so a null vars entry leaves the
        /// label empty.
        /// </summary>
        private void scaling_Paint(object sender, PaintEventArgs e)
        {
            //********PlugIn********
            if (globalclass.actionFlag == 3)
            {
                dt_yaxismax_1.Text = vars.YAxisMax;
                dt_yaxismax_2.Text = vars.YAxisMax;
                dt_yaxismin_1.Text = vars.YAxisMin;
                dt_yaxismin_2.Text = vars.YAxisMin;
                dt_xaxislab_1.Text = vars.XAxisTime;
                dt_xaxislab_2.Text = vars.XAxisTime;
                dt_yaxismax_1.Left = 17 - (dt_yaxismax_1.Width / 2);
                dt_yaxismin_1.Left = dt_yaxismax_1.Left;
                dt_xaxislab_1.Left = (meter1back.Width / 2) - (dt_xaxislab_1.Width / 2);

                dt_yaxismax_2.Left = 17 - (dt_yaxismax_2.Width / 2);
                dt_yaxismin_2.Left = dt_yaxismax_2.Left;
                dt_xaxislab_2.Left = (meter2back.Width / 2) - (dt_xaxislab_2.Width / 2);
            }
            //********End PlugIn********
        }

        /// <summary>
        /// Steps voltage 1 up by 0.01 and rewrites it with two decimals, so "12.34" becomes
        /// "12.35". Empty text jumps straight to 40.00, text at or above 40 is set to 40.00, and
        /// text that does not parse is left unchanged.
        /// </summary>
        private void d_vup1_Click(object sender, EventArgs e)
        {
            if (d_voltage1.Text != "")
            {
                double current;
                if (!double.TryParse(d_voltage1.Text.Replace(".", dc), out current) || current < 40)
                {
                    double newvalue = 0;
                    if (double.TryParse(d_voltage1.Text.Replace(".", dc), out newvalue))
                    {
                        newvalue = newvalue + .01;
                        d_voltage1.Text = newvalue.ToString("#0.00").Replace(dc, ".");
                    }
                }
                else
                {
                    d_voltage1.Text = "40.00";
                }
            }
            else
            {
                d_voltage1.Text = "40.00";
            }
        }

        /// <summary>
        /// Mirror of d_vup1_Click: steps down by 0.01, sets empty text to 0.00, and sets text at or
        /// below 0 to 0.00.
        /// </summary>
        private void d_vdown1_Click(object sender, EventArgs e)
        {
            if (d_voltage1.Text != "")
            {
                double current;
                if (!double.TryParse(d_voltage1.Text.Replace(".", dc), out current) || current > 0)
                {
                    double newvalue = 0;
                    if (double.TryParse(d_voltage1.Text.Replace(".", dc), out newvalue))
                    {
                        newvalue = newvalue - .01;
                        d_voltage1.Text = newvalue.ToString("#0.00").Replace(dc, ".");
                    }
                }
                else
                {
                    d_voltage1.Text = "0.00";
                }
            }
            else
            {
                d_voltage1.Text = "0.00";
            }
        }

        /// <summary>
        /// Same stepping as d_vup1_Click, applied to voltage 2.
        /// </summary>
        private void d_vup2_Click(object sender, EventArgs e)
        {
            if (d_voltage2.Text != "")
            {
                double current;
                if (!double.TryParse(d_voltage2.Text.Replace(".", dc), out current) || current < 40)
                {
                    double newvalue = 0;
                    if (double.TryParse(d_voltage2.Text.Replace(".", dc), out newvalue))
                    {
                        newvalue = newvalue + .01;
                        d_voltage2.Text = newvalue.ToString("#0.00").Replace(dc, ".");
                    }
                }
                else
                {
                    d_voltage2.Text = "40.00";
                }
            }
            else
            {
                d_voltage2.Text = "40.00";
            }
        }

        /// <summary>
        /// Same stepping as d_vdown1_Click, applied to voltage 2.
        /// </summary>
        private void d_vdown2_Click(object sender, EventArgs e)
        {
            if (d_voltage2.Text != "")
            {
                double current;
                if (!double.TryParse(d_voltage2.Text.Replace(".", dc), out current) || current > 0)
                {
                    double newvalue = 0;
                    if (double.TryParse(d_voltage2.Text.Replace(".", dc), out newvalue))
                    {
                        newvalue = newvalue - .01;
                        d_voltage2.Text = newvalue.ToString("#0.00").Replace(dc, ".");
                    }
                }
                else
                {
                    d_voltage2.Text = "0.00";
                }
            }
            else
            {
                d_voltage2.Text = "0.00";
            }
        }

        /// <summary>
        /// Steps display value 1 by one unit of its last decimal place and keeps its number of
        /// decimals: one, two or three decimals step by 0.1, 0.01 or 0.001, and whole numbers step
        /// by 1. Empty text copies voltage 1 instead, and values above 9999 or text that does not
        /// parse are left unchanged.
        /// </summary>
        private void d_dup1_Click(object sender, EventArgs e)
        {
            if (d_value1.Text != "")
            {
                double current;
                if (double.TryParse(d_value1.Text.Replace(".", dc), out current) && current <= 9999)
                {
                    if (d_value1.Text.IndexOf('.') > -1)
                    {
                        string strNumFormat = "";
                        string[] vString = d_value1.Text.Split('.');

                        double newvalue = Convert.ToDouble(d_value1.Text.Replace(".", dc));
                        int vDS = vString[1].Length;

                        // Text ending in a point has no decimals, so no step is applied and the
                        // empty format rewrites it without the point: "12." becomes "12".
                        if (vDS == 1)
                        {
                            newvalue = newvalue + .1;
                            strNumFormat = "#0.0";
                        }
                        else if (vDS == 2)
                        {
                            newvalue = newvalue + .01;
                            strNumFormat = "#0.00";
                        }
                        else if (vDS == 3)
                        {
                            newvalue = newvalue + .001;
                            strNumFormat = "#0.000";
                        }
                        d_value1.Text = newvalue.ToString(strNumFormat).Replace(dc, ".");

                        string strValues = d_value1.Text;
                        strValues = strValues.Replace(".", "");
                        strValues = strValues.Replace("-", "");

                        // If the step pushes the value past four digits, one decimal is dropped:
                        // "99.99" steps to 100.00, which has five digits, so it is shown as
                        // "100.0".
                        if (strValues.Length > 4)
                        {
                            strNumFormat = strNumFormat.Substring(0, strNumFormat.Length - 1);
                            d_value1.Text = newvalue.ToString(strNumFormat).Replace(dc, ".");
                        }
                    }
                    else
                    {
                        // Whole numbers are parsed with Convert.ToInt32 directly, because they
                        // contain no separator to swap.
                        int newvalue = Convert.ToInt32(d_value1.Text);
                        newvalue = newvalue + 1;
                        d_value1.Text = newvalue.ToString();
                    }
                }
            }
            else
            {
                d_value1.Text = d_voltage1.Text;
            }
        }

        /// <summary>
        /// Mirror of d_dup1_Click that steps down, leaving values below -9999 unchanged.
        /// </summary>
        private void d_ddown1_Click(object sender, EventArgs e)
        {
            if (d_value1.Text != "")
            {
                double current;
                if (double.TryParse(d_value1.Text.Replace(".", dc), out current) && current >= -9999)
                {
                    if (d_value1.Text.IndexOf('.') > -1)
                    {
                        string strNumFormat = "";
                        string[] vString = d_value1.Text.Split('.');

                        double newvalue = Convert.ToDouble(d_value1.Text.Replace(".", dc));
                        int vDS = vString[1].Length;

                        if (vDS == 1)
                        {
                            newvalue = newvalue - .1;
                            strNumFormat = "#0.0";
                        }
                        else if (vDS == 2)
                        {
                            newvalue = newvalue - .01;
                            strNumFormat = "#0.00";
                        }
                        else if (vDS == 3)
                        {
                            newvalue = newvalue - .001;
                            strNumFormat = "#0.000";
                        }
                        d_value1.Text = newvalue.ToString(strNumFormat).Replace(dc, ".");

                        string strValues = d_value1.Text;
                        strValues = strValues.Replace(".", "");
                        strValues = strValues.Replace("-", "");

                        if (strValues.Length > 4)
                        {
                            strNumFormat = strNumFormat.Substring(0, strNumFormat.Length - 1);
                            d_value1.Text = newvalue.ToString(strNumFormat).Replace(dc, ".");
                        }
                    }
                    else
                    {
                        int newvalue = Convert.ToInt32(d_value1.Text);
                        newvalue = newvalue - 1;
                        d_value1.Text = newvalue.ToString();
                    }
                }
            }
            else
            {
                d_value1.Text = d_voltage1.Text;
            }
        }

        /// <summary>
        /// Same stepping as d_dup1_Click, for display value 2, whose empty text copies voltage 2.
        /// </summary>
        private void d_dup2_Click(object sender, EventArgs e)
        {
            if (d_value2.Text != "")
            {
                double current;
                if (double.TryParse(d_value2.Text.Replace(".", dc), out current) && current <= 9999)
                {
                    if (d_value2.Text.IndexOf('.') > -1)
                    {
                        string strNumFormat = "";
                        string[] vString = d_value2.Text.Split('.');

                        double newvalue = Convert.ToDouble(d_value2.Text.Replace(".", dc));
                        int vDS = vString[1].Length;

                        if (vDS == 1)
                        {
                            newvalue = newvalue + .1;
                            strNumFormat = "#0.0";
                        }
                        else if (vDS == 2)
                        {
                            newvalue = newvalue + .01;
                            strNumFormat = "#0.00";
                        }
                        else if (vDS == 3)
                        {
                            newvalue = newvalue + .001;
                            strNumFormat = "#0.000";
                        }
                        d_value2.Text = newvalue.ToString(strNumFormat).Replace(dc, ".");

                        string strValues = d_value2.Text;
                        strValues = strValues.Replace(".", "");
                        strValues = strValues.Replace("-", "");

                        if (strValues.Length > 4)
                        {
                            strNumFormat = strNumFormat.Substring(0, strNumFormat.Length - 1);
                            d_value2.Text = newvalue.ToString(strNumFormat).Replace(dc, ".");
                        }
                    }
                    else
                    {
                        int newvalue = Convert.ToInt32(d_value2.Text);
                        newvalue = newvalue + 1;
                        d_value2.Text = newvalue.ToString();
                    }
                }
            }
            else
            {
                d_value2.Text = d_voltage2.Text;
            }
        }

        /// <summary>
        /// Same stepping as d_ddown1_Click, for display value 2.
        /// </summary>
        private void d_ddown2_Click(object sender, EventArgs e)
        {
            if (d_value2.Text != "")
            {
                double current;
                if (double.TryParse(d_value2.Text.Replace(".", dc), out current) && current >= -9999)
                {
                    if (d_value2.Text.IndexOf('.') > -1)
                    {
                        string strNumFormat = "";
                        string[] vString = d_value2.Text.Split('.');

                        double newvalue = Convert.ToDouble(d_value2.Text.Replace(".", dc));
                        int vDS = vString[1].Length;

                        if (vDS == 1)
                        {
                            newvalue = newvalue - .1;
                            strNumFormat = "#0.0";
                        }
                        else if (vDS == 2)
                        {
                            newvalue = newvalue - .01;
                            strNumFormat = "#0.00";
                        }
                        else if (vDS == 3)
                        {
                            newvalue = newvalue - .001;
                            strNumFormat = "#0.000";
                        }
                        d_value2.Text = newvalue.ToString(strNumFormat).Replace(dc, ".");

                        string strValues = d_value2.Text;
                        strValues = strValues.Replace(".", "");
                        strValues = strValues.Replace("-", "");

                        if (strValues.Length > 4)
                        {
                            strNumFormat = strNumFormat.Substring(0, strNumFormat.Length - 1);
                            d_value2.Text = newvalue.ToString(strNumFormat).Replace(dc, ".");
                        }
                    }
                    else
                    {
                        int newvalue = Convert.ToInt32(d_value2.Text);
                        newvalue = newvalue - 1;
                        d_value2.Text = newvalue.ToString();
                    }
                }
            }
            else
            {
                d_value2.Text = d_voltage2.Text;
            }
        }

        /// <summary>
        /// Copies a readout edit into d_value1. ignoreme is raised around the write so
        /// d_value1_TextChanged does not copy the text straight back.
        /// </summary>
        private void maintext1_TextChanged(object sender, EventArgs e)
        {
            ignoreme = 1;
            d_value1.Text = dt_meter1_1.Text;
            ignoreme = 0;
        }

        private void maintext2_TextChanged(object sender, EventArgs e)
        {
            ignoreme = 1;
            d_value2.Text = dt_meter1_2.Text;
            ignoreme = 0;
        }

        /// <summary>
        /// Copies an entry into the preview readout unless the change came from
        /// maintext1_TextChanged. The write fires maintext1_TextChanged, which writes the same text
        /// back into d_value1 with ignoreme set, so the loop ends there.
        /// </summary>
        private void d_value1_TextChanged(object sender, EventArgs e)
        {
            if (ignoreme != 1)
            {
                dt_meter1_1.Text = d_value1.Text;
            }
        }

        private void d_value2_TextChanged(object sender, EventArgs e)
        {
            if (ignoreme != 1)
            {
                dt_meter1_2.Text = d_value2.Text;
            }
        }

        /// <summary>
        /// On leaving the box, a voltage that parses is rewritten with two decimals, so "5" becomes
        /// "5.00"; text that does not parse is kept as typed.
        /// </summary>
        private void d_voltage1_Leave(object sender, EventArgs e)
        {
            double newvalue = 0;
            if (double.TryParse(d_voltage1.Text.Replace(".", dc), out newvalue))
                d_voltage1.Text = newvalue.ToString("#0.00").Replace(dc, ".");
        }

        /// <summary>
        /// Same reformatting as d_voltage1_Leave; TryParse overwrites the starting value of
        /// newvalue.
        /// </summary>
        private void d_voltage2_Leave(object sender, EventArgs e)
        {
            double newvalue = 10;
            if (double.TryParse(d_voltage2.Text.Replace(".", dc), out newvalue))
                d_voltage2.Text = newvalue.ToString("#0.00").Replace(dc, ".");
        }

        /// <summary>
        /// Asks the parent to open the Help popup, passing the type's name and namespace along with
        /// 50, 100 and false; the Help alias refers to GraphicBarAlarmPlugin.Help. A false return
        /// shows an error message.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Type ty = typeof(Help);
            if (!m_parent.showpopup(ty.Name, ty.Namespace, 50, 100, false))
            {
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again.", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Unless the step is set to advance by itself (actionFlag 2), finishes the hand-over. It
        /// calls Unfreeze(true) on the parent's ff and clears it, so the call happens once, then
        /// restores the default cursor and resets actionFlag to 0.
        /// </summary>
        private void scaling_Shown(object sender, EventArgs e)
        {
            //********PlugIn********
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                Cursor = Cursors.Default;
                globalclass.actionFlag = 0;
            }
            //********End PlugIn********
        }

        /// <summary>
        /// Holds the designer components that need disposal, here timer1.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// On explicit disposal, disposes the component container and with it timer1; base.Dispose
        /// then disposes the form and its child controls.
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
        /// Designer-built layout: two calibration rows, each with a voltage box, a display-value
        /// box and up and down arrows, two preview meters inside type_d, stacked off and on
        /// navigation images, and all event wiring. The voltage boxes use textBox_KeyPress and
        /// textBox_KeyDown, and the value boxes and readouts use textBox_KeyPress2. Clipboard
        /// shortcuts are off in the entry boxes, and the readouts are capped at six characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(scaling));
            this.label1 = new Label();
            this.canceloff = new PictureBox();
            this.cancelon = new PictureBox();
            this.backbutoff = new PictureBox();
            this.backbuton = new PictureBox();
            this.nextoff = new PictureBox();
            this.nexton = new PictureBox();
            this.type_d = new Panel();
            this.meter2back = new Panel();
            this.dt_label2_2 = new Label();
            this.dt_yaxismax_2 = new Label();
            this.dt_label1_2 = new Label();
            this.dt_xaxislab_2 = new Label();
            this.dt_yaxismin_2 = new Label();
            this.dt_meter1_2 = new TextBox();
            this.pictureBox6 = new PictureBox();
            this.d_voltage2 = new TextBox();
            this.meter1back = new Panel();
            this.dt_label1_1 = new Label();
            this.dt_meter1_1 = new TextBox();
            this.dt_label2_1 = new Label();
            this.dt_yaxismax_1 = new Label();
            this.dt_xaxislab_1 = new Label();
            this.dt_yaxismin_1 = new Label();
            this.label3 = new Label();
            this.d_voltage1 = new TextBox();
            this.panel5 = new Panel();
            this.d_value1 = new TextBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.panel6 = new Panel();
            this.d_value2 = new TextBox();
            this.label13 = new Label();
            this.label5 = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label7 = new Label();
            this.label6 = new Label();
            this.pictureBox2 = new PictureBox();
            this.meteron = new TextBox();
            this.d_vup1 = new PictureBox();
            this.d_dup1 = new PictureBox();
            this.d_vup2 = new PictureBox();
            this.d_dup2 = new PictureBox();
            this.d_vdown1 = new PictureBox();
            this.d_ddown1 = new PictureBox();
            this.d_vdown2 = new PictureBox();
            this.d_ddown2 = new PictureBox();
            ((ISupportInitialize)(this.canceloff)).BeginInit();
            ((ISupportInitialize)(this.cancelon)).BeginInit();
            ((ISupportInitialize)(this.backbutoff)).BeginInit();
            ((ISupportInitialize)(this.backbuton)).BeginInit();
            ((ISupportInitialize)(this.nextoff)).BeginInit();
            ((ISupportInitialize)(this.nexton)).BeginInit();
            this.type_d.SuspendLayout();
            this.meter2back.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.meter1back.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.d_vup1)).BeginInit();
            ((ISupportInitialize)(this.d_dup1)).BeginInit();
            ((ISupportInitialize)(this.d_vup2)).BeginInit();
            ((ISupportInitialize)(this.d_dup2)).BeginInit();
            ((ISupportInitialize)(this.d_vdown1)).BeginInit();
            ((ISupportInitialize)(this.d_ddown1)).BeginInit();
            ((ISupportInitialize)(this.d_vdown2)).BeginInit();
            ((ISupportInitialize)(this.d_ddown2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 24);
            this.label1.TabIndex = 25;
            this.label1.Text = "Scaling";
            // 
            // canceloff
            // 
            this.canceloff.Image = ((Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new Point(312, 331);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new Size(99, 49);
            this.canceloff.TabIndex = 24;
            this.canceloff.TabStop = false;
            this.canceloff.Click += new EventHandler(this.canceloff_Click);
            this.canceloff.MouseEnter += new EventHandler(this.canceloff_MouseEnter);
            // 
            // cancelon
            // 
            this.cancelon.Image = ((Image)(resources.GetObject("cancelon.Image")));
            this.cancelon.Location = new Point(312, 331);
            this.cancelon.Name = "cancelon";
            this.cancelon.Size = new Size(99, 49);
            this.cancelon.TabIndex = 23;
            this.cancelon.TabStop = false;
            this.cancelon.Click += new EventHandler(this.canceloff_Click);
            this.cancelon.MouseLeave += new EventHandler(this.cancelon_MouseLeave);
            // 
            // backbutoff
            // 
            this.backbutoff.BackColor = Color.Transparent;
            this.backbutoff.Image = ((Image)(resources.GetObject("backbutoff.Image")));
            this.backbutoff.Location = new Point(420, 331);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new Size(99, 49);
            this.backbutoff.TabIndex = 22;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new EventHandler(this.backbutoff_MouseEnter);
            // 
            // backbuton
            // 
            this.backbuton.BackColor = Color.Transparent;
            this.backbuton.Image = ((Image)(resources.GetObject("backbuton.Image")));
            this.backbuton.Location = new Point(420, 331);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new Size(99, 49);
            this.backbuton.TabIndex = 21;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new EventHandler(this.backbuton_MouseLeave);
            // 
            // nextoff
            // 
            this.nextoff.BackColor = Color.Transparent;
            this.nextoff.Image = ((Image)(resources.GetObject("nextoff.Image")));
            this.nextoff.Location = new Point(525, 331);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new Size(99, 49);
            this.nextoff.TabIndex = 20;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new EventHandler(this.nextoff_MouseEnter);
            // 
            // nexton
            // 
            this.nexton.BackColor = Color.Transparent;
            this.nexton.Image = ((Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new Point(525, 331);
            this.nexton.Name = "nexton";
            this.nexton.Size = new Size(99, 49);
            this.nexton.TabIndex = 19;
            this.nexton.TabStop = false;
            this.nexton.Click += new EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new EventHandler(this.nexton_MouseLeave);
            // 
            // type_d
            // 
            this.type_d.BackColor = Color.Transparent;
            this.type_d.Controls.Add(this.meter2back);
            this.type_d.Controls.Add(this.pictureBox6);
            this.type_d.Controls.Add(this.d_voltage2);
            this.type_d.Controls.Add(this.meter1back);
            this.type_d.Controls.Add(this.label3);
            this.type_d.Controls.Add(this.d_voltage1);
            this.type_d.Controls.Add(this.panel5);
            this.type_d.Controls.Add(this.panel6);
            this.type_d.Location = new Point(33, 33);
            this.type_d.Name = "type_d";
            this.type_d.Size = new Size(591, 294);
            this.type_d.TabIndex = 1;
            // 
            // meter2back
            // 
            this.meter2back.BackColor = Color.Black;
            this.meter2back.BackgroundImageLayout = ImageLayout.Stretch;
            this.meter2back.Controls.Add(this.dt_label2_2);
            this.meter2back.Controls.Add(this.dt_yaxismax_2);
            this.meter2back.Controls.Add(this.dt_label1_2);
            this.meter2back.Controls.Add(this.dt_xaxislab_2);
            this.meter2back.Controls.Add(this.dt_yaxismin_2);
            this.meter2back.Controls.Add(this.dt_meter1_2);
            this.meter2back.Location = new Point(427, 185);
            this.meter2back.Name = "meter2back";
            this.meter2back.Size = new Size(125, 92);
            this.meter2back.TabIndex = 4;
            // 
            // dt_label2_2
            // 
            this.dt_label2_2.AutoSize = true;
            this.dt_label2_2.BackColor = Color.Transparent;
            this.dt_label2_2.Font = new Font("Franklin Gothic Medium", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt_label2_2.Location = new Point(91, 10);
            this.dt_label2_2.Name = "dt_label2_2";
            this.dt_label2_2.Size = new Size(26, 12);
            this.dt_label2_2.TabIndex = 16;
            this.dt_label2_2.Text = "Labl2";
            // 
            // dt_yaxismax_2
            // 
            this.dt_yaxismax_2.AutoSize = true;
            this.dt_yaxismax_2.BackColor = Color.Transparent;
            this.dt_yaxismax_2.Font = new Font("Franklin Gothic Medium", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt_yaxismax_2.Location = new Point(5, 36);
            this.dt_yaxismax_2.Name = "dt_yaxismax_2";
            this.dt_yaxismax_2.Size = new Size(27, 12);
            this.dt_yaxismax_2.TabIndex = 18;
            this.dt_yaxismax_2.Text = "39.99";
            // 
            // dt_label1_2
            // 
            this.dt_label1_2.AutoSize = true;
            this.dt_label1_2.BackColor = Color.Transparent;
            this.dt_label1_2.Font = new Font("Franklin Gothic Medium", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dt_label1_2.Location = new Point(34, 22);
            this.dt_label1_2.Name = "dt_label1_2";
            this.dt_label1_2.Size = new Size(56, 17);
            this.dt_label1_2.TabIndex = 17;
            this.dt_label1_2.Text = "Label 1";
            // 
            // dt_xaxislab_2
            // 
            this.dt_xaxislab_2.AutoSize = true;
            this.dt_xaxislab_2.BackColor = Color.Transparent;
            this.dt_xaxislab_2.Font = new Font("Franklin Gothic Medium", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt_xaxislab_2.Location = new Point(49, 81);
            this.dt_xaxislab_2.Name = "dt_xaxislab_2";
            this.dt_xaxislab_2.Size = new Size(23, 12);
            this.dt_xaxislab_2.TabIndex = 20;
            this.dt_xaxislab_2.Text = "12hr";
            // 
            // dt_yaxismin_2
            // 
            this.dt_yaxismin_2.AutoSize = true;
            this.dt_yaxismin_2.BackColor = Color.Transparent;
            this.dt_yaxismin_2.Font = new Font("Franklin Gothic Medium", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt_yaxismin_2.Location = new Point(5, 81);
            this.dt_yaxismin_2.Name = "dt_yaxismin_2";
            this.dt_yaxismin_2.Size = new Size(27, 12);
            this.dt_yaxismin_2.TabIndex = 19;
            this.dt_yaxismin_2.Text = "0.00";
            // 
            // dt_meter1_2
            // 
            this.dt_meter1_2.BackColor = Color.Black;
            this.dt_meter1_2.BorderStyle = BorderStyle.None;
            this.dt_meter1_2.Font = new Font("Franklin Gothic Medium", 18F, FontStyle.Bold);
            this.dt_meter1_2.ForeColor = Color.White;
            this.dt_meter1_2.Location = new Point(11, -3);
            this.dt_meter1_2.MaxLength = 6;
            this.dt_meter1_2.Name = "dt_meter1_2";
            this.dt_meter1_2.Size = new Size(78, 28);
            this.dt_meter1_2.TabIndex = 4;
            this.dt_meter1_2.TabStop = false;
            this.dt_meter1_2.Text = "10.00";
            this.dt_meter1_2.TextAlign = HorizontalAlignment.Right;
            this.dt_meter1_2.TextChanged += new EventHandler(this.maintext2_TextChanged);
            this.dt_meter1_2.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress2);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new Point(423, 181);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(133, 100);
            this.pictureBox6.TabIndex = 34;
            this.pictureBox6.TabStop = false;
            // 
            // d_voltage2
            // 
            this.d_voltage2.Location = new Point(49, 218);
            this.d_voltage2.Name = "d_voltage2";
            this.d_voltage2.Size = new Size(70, 20);
            this.d_voltage2.TabIndex = 3;
            this.d_voltage2.Text = "10.00";
            this.d_voltage2.TextAlign = HorizontalAlignment.Right;
            this.d_voltage2.ShortcutsEnabled = false;
            this.d_voltage2.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.d_voltage2.KeyDown += new KeyEventHandler(this.textBox_KeyDown);
            this.d_voltage2.Leave += new EventHandler(this.d_voltage2_Leave);
            // 
            // meter1back
            // 
            this.meter1back.BackColor = Color.Black;
            this.meter1back.BackgroundImageLayout = ImageLayout.Stretch;
            this.meter1back.Controls.Add(this.dt_label1_1);
            this.meter1back.Controls.Add(this.dt_meter1_1);
            this.meter1back.Controls.Add(this.dt_label2_1);
            this.meter1back.Controls.Add(this.dt_yaxismax_1);
            this.meter1back.Controls.Add(this.dt_xaxislab_1);
            this.meter1back.Controls.Add(this.dt_yaxismin_1);
            this.meter1back.Location = new Point(427, 58);
            this.meter1back.Name = "meter1back";
            this.meter1back.Size = new Size(125, 92);
            this.meter1back.TabIndex = 2;
            // 
            // dt_label1_1
            // 
            this.dt_label1_1.AutoSize = true;
            this.dt_label1_1.BackColor = Color.Transparent;
            this.dt_label1_1.Font = new Font("Franklin Gothic Medium", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dt_label1_1.ForeColor = Color.White;
            this.dt_label1_1.Location = new Point(34, 22);
            this.dt_label1_1.Name = "dt_label1_1";
            this.dt_label1_1.Size = new Size(56, 17);
            this.dt_label1_1.TabIndex = 17;
            this.dt_label1_1.Text = "Label 1";
            // 
            // dt_meter1_1
            // 
            this.dt_meter1_1.BackColor = Color.Black;
            this.dt_meter1_1.BorderStyle = BorderStyle.None;
            this.dt_meter1_1.Font = new Font("Franklin Gothic Medium", 18F, FontStyle.Bold);
            this.dt_meter1_1.ForeColor = Color.White;
            this.dt_meter1_1.Location = new Point(11, -3);
            this.dt_meter1_1.MaxLength = 6;
            this.dt_meter1_1.Name = "dt_meter1_1";
            this.dt_meter1_1.Size = new Size(78, 28);
            this.dt_meter1_1.TabIndex = 2;
            this.dt_meter1_1.TabStop = false;
            this.dt_meter1_1.Text = "0.00";
            this.dt_meter1_1.TextAlign = HorizontalAlignment.Right;
            this.dt_meter1_1.TextChanged += new EventHandler(this.maintext1_TextChanged);
            this.dt_meter1_1.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress2);
            // 
            // dt_label2_1
            // 
            this.dt_label2_1.AutoSize = true;
            this.dt_label2_1.BackColor = Color.Transparent;
            this.dt_label2_1.Font = new Font("Franklin Gothic Medium", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt_label2_1.Location = new Point(91, 10);
            this.dt_label2_1.Name = "dt_label2_1";
            this.dt_label2_1.Size = new Size(26, 12);
            this.dt_label2_1.TabIndex = 16;
            this.dt_label2_1.Text = "Labl2";
            // 
            // dt_yaxismax_1
            // 
            this.dt_yaxismax_1.AutoSize = true;
            this.dt_yaxismax_1.BackColor = Color.Transparent;
            this.dt_yaxismax_1.Font = new Font("Franklin Gothic Medium", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt_yaxismax_1.Location = new Point(5, 36);
            this.dt_yaxismax_1.Name = "dt_yaxismax_1";
            this.dt_yaxismax_1.Size = new Size(27, 12);
            this.dt_yaxismax_1.TabIndex = 18;
            this.dt_yaxismax_1.Text = "39.99";
            // 
            // dt_xaxislab_1
            // 
            this.dt_xaxislab_1.AutoSize = true;
            this.dt_xaxislab_1.BackColor = Color.Transparent;
            this.dt_xaxislab_1.Font = new Font("Franklin Gothic Medium", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt_xaxislab_1.Location = new Point(49, 81);
            this.dt_xaxislab_1.Name = "dt_xaxislab_1";
            this.dt_xaxislab_1.Size = new Size(23, 12);
            this.dt_xaxislab_1.TabIndex = 20;
            this.dt_xaxislab_1.Text = "12hr";
            // 
            // dt_yaxismin_1
            // 
            this.dt_yaxismin_1.AutoSize = true;
            this.dt_yaxismin_1.BackColor = Color.Transparent;
            this.dt_yaxismin_1.Font = new Font("Franklin Gothic Medium", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt_yaxismin_1.Location = new Point(5, 81);
            this.dt_yaxismin_1.Name = "dt_yaxismin_1";
            this.dt_yaxismin_1.Size = new Size(27, 12);
            this.dt_yaxismin_1.TabIndex = 19;
            this.dt_yaxismin_1.Text = "0.00";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.label3.Location = new Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(494, 34);
            this.label3.TabIndex = 29;
            this.label3.Text = "Calibrating the meter requires two set points. To adjust the numerical values, use the arrow buttons or type directly into the text boxes.";
            // 
            // d_voltage1
            // 
            this.d_voltage1.Location = new Point(49, 93);
            this.d_voltage1.Name = "d_voltage1";
            this.d_voltage1.Size = new Size(70, 20);
            this.d_voltage1.TabIndex = 1;
            this.d_voltage1.Text = "0.00";
            this.d_voltage1.TextAlign = HorizontalAlignment.Right;
            this.d_voltage1.ShortcutsEnabled = false;
            this.d_voltage1.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.d_voltage1.KeyDown += new KeyEventHandler(this.textBox_KeyDown);
            this.d_voltage1.Leave += new EventHandler(this.d_voltage1_Leave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.d_ddown1);
            this.panel5.Controls.Add(this.d_vdown1);
            this.panel5.Controls.Add(this.d_dup1);
            this.panel5.Controls.Add(this.d_vup1);
            this.panel5.Controls.Add(this.d_value1);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Location = new Point(20, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(550, 120);
            this.panel5.TabIndex = 37;
            // 
            // d_value1
            // 
            this.d_value1.AcceptsReturn = true;
            this.d_value1.Location = new Point(312, 20);
            this.d_value1.Name = "d_value1";
            this.d_value1.Size = new Size(70, 20);
            this.d_value1.TabIndex = 2;
            this.d_value1.Text = "0.00";
            this.d_value1.TextAlign = HorizontalAlignment.Right;
            this.d_value1.ShortcutsEnabled = false;
            this.d_value1.TextChanged += new EventHandler(this.d_value1_TextChanged);
            this.d_value1.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress2);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(5, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(21, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "At";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(122, 50);
            this.label4.Name = "label4";
            this.label4.Size = new Size(182, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "volts the meter will display:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.d_ddown2);
            this.panel6.Controls.Add(this.d_vdown2);
            this.panel6.Controls.Add(this.d_dup2);
            this.panel6.Controls.Add(this.d_vup2);
            this.panel6.Controls.Add(this.d_value2);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Location = new Point(20, 170);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(550, 120);
            this.panel6.TabIndex = 38;
            // 
            // d_value2
            // 
            this.d_value2.AcceptsReturn = true;
            this.d_value2.Location = new Point(312, 21);
            this.d_value2.Name = "d_value2";
            this.d_value2.Size = new Size(70, 20);
            this.d_value2.TabIndex = 4;
            this.d_value2.Text = "10.00";
            this.d_value2.TextAlign = HorizontalAlignment.Right;
            this.d_value2.ShortcutsEnabled = false;
            this.d_value2.TextChanged += new EventHandler(this.d_value2_TextChanged);
            this.d_value2.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress2);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(5, 50);
            this.label13.Name = "label13";
            this.label13.Size = new Size(21, 16);
            this.label13.TabIndex = 3;
            this.label13.Text = "At";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(122, 50);
            this.label5.Name = "label5";
            this.label5.Size = new Size(182, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "volts the meter will display:";
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Franklin Gothic Medium", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(2, 239);
            this.label7.Name = "label7";
            this.label7.Size = new Size(40, 41);
            this.label7.TabIndex = 43;
            this.label7.Text = "2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Franklin Gothic Medium", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(3, 113);
            this.label6.Name = "label6";
            this.label6.Size = new Size(40, 41);
            this.label6.TabIndex = 42;
            this.label6.Text = "1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(537, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(98, 30);
            this.pictureBox2.TabIndex = 44;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            // 
            // meteron
            // 
            this.meteron.Location = new Point(9, 360);
            this.meteron.Name = "meteron";
            this.meteron.Size = new Size(11, 20);
            this.meteron.TabIndex = 45;
            this.meteron.Visible = false;
            // 
            // d_vup1
            // 
            this.d_vup1.Cursor = Cursors.Hand;
            this.d_vup1.Image = ((Image)(resources.GetObject("d_vup1.Image")));
            this.d_vup1.Location = new Point(101, 49);
            this.d_vup1.Name = "d_vup1";
            this.d_vup1.Size = new Size(15, 9);
            this.d_vup1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.d_vup1.TabIndex = 49;
            this.d_vup1.TabStop = false;
            this.d_vup1.Click += new EventHandler(this.d_vup1_Click);
            // 
            // d_dup1
            // 
            this.d_dup1.Cursor = Cursors.Hand;
            this.d_dup1.Image = ((Image)(resources.GetObject("d_dup1.Image")));
            this.d_dup1.Location = new Point(385, 20);
            this.d_dup1.Name = "d_dup1";
            this.d_dup1.Size = new Size(15, 9);
            this.d_dup1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.d_dup1.TabIndex = 50;
            this.d_dup1.TabStop = false;
            this.d_dup1.Click += new EventHandler(this.d_dup1_Click);
            // 
            // d_vup2
            // 
            this.d_vup2.Cursor = Cursors.Hand;
            this.d_vup2.Image = ((Image)(resources.GetObject("d_vup2.Image")));
            this.d_vup2.Location = new Point(101, 48);
            this.d_vup2.Name = "d_vup2";
            this.d_vup2.Size = new Size(15, 9);
            this.d_vup2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.d_vup2.TabIndex = 51;
            this.d_vup2.TabStop = false;
            this.d_vup2.Click += new EventHandler(this.d_vup2_Click);
            // 
            // d_dup2
            // 
            this.d_dup2.Cursor = Cursors.Hand;
            this.d_dup2.Image = ((Image)(resources.GetObject("d_dup2.Image")));
            this.d_dup2.Location = new Point(385, 21);
            this.d_dup2.Name = "d_dup2";
            this.d_dup2.Size = new Size(15, 9);
            this.d_dup2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.d_dup2.TabIndex = 52;
            this.d_dup2.TabStop = false;
            this.d_dup2.Click += new EventHandler(this.d_dup2_Click);
            // 
            // d_vdown1
            // 
            this.d_vdown1.Cursor = Cursors.Hand;
            this.d_vdown1.Image = ((Image)(resources.GetObject("d_vdown1.Image")));
            this.d_vdown1.Location = new Point(101, 60);
            this.d_vdown1.Name = "d_vdown1";
            this.d_vdown1.Size = new Size(15, 9);
            this.d_vdown1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.d_vdown1.TabIndex = 41;
            this.d_vdown1.TabStop = false;
            this.d_vdown1.Click += new EventHandler(this.d_vdown1_Click);
            // 
            // d_ddown1
            // 
            this.d_ddown1.Cursor = Cursors.Hand;
            this.d_ddown1.Image = ((Image)(resources.GetObject("d_ddown1.Image")));
            this.d_ddown1.Location = new Point(385, 31);
            this.d_ddown1.Name = "d_ddown1";
            this.d_ddown1.Size = new Size(15, 9);
            this.d_ddown1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.d_ddown1.TabIndex = 51;
            this.d_ddown1.TabStop = false;
            this.d_ddown1.Click += new EventHandler(this.d_ddown1_Click);
            // 
            // d_vdown2
            // 
            this.d_vdown2.Cursor = Cursors.Hand;
            this.d_vdown2.Image = ((Image)(resources.GetObject("d_vdown2.Image")));
            this.d_vdown2.Location = new Point(101, 59);
            this.d_vdown2.Name = "d_vdown2";
            this.d_vdown2.Size = new Size(15, 9);
            this.d_vdown2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.d_vdown2.TabIndex = 31;
            this.d_vdown2.TabStop = false;
            this.d_vdown2.Click += new EventHandler(this.d_vdown2_Click);
            // 
            // d_ddown2
            // 
            this.d_ddown2.Cursor = Cursors.Hand;
            this.d_ddown2.Image = ((Image)(resources.GetObject("d_ddown2.Image")));
            this.d_ddown2.Location = new Point(385, 32);
            this.d_ddown2.Name = "d_ddown2";
            this.d_ddown2.Size = new Size(15, 9);
            this.d_ddown2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.d_ddown2.TabIndex = 53;
            this.d_ddown2.TabStop = false;
            this.d_ddown2.Click += new EventHandler(this.d_ddown2_Click);
            // 
            // scaling
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(55, 55, 55);
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.type_d);
            this.Controls.Add(this.meteron);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.DoubleBuffered = true;
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "scaling";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "scaling";
            this.Load += new EventHandler(this.scaling_Load);
            this.Shown += new EventHandler(this.scaling_Shown);
            this.Paint += new PaintEventHandler(this.scaling_Paint);
            ((ISupportInitialize)(this.canceloff)).EndInit();
            ((ISupportInitialize)(this.cancelon)).EndInit();
            ((ISupportInitialize)(this.backbutoff)).EndInit();
            ((ISupportInitialize)(this.backbuton)).EndInit();
            ((ISupportInitialize)(this.nextoff)).EndInit();
            ((ISupportInitialize)(this.nexton)).EndInit();
            this.type_d.ResumeLayout(false);
            this.type_d.PerformLayout();
            this.meter2back.ResumeLayout(false);
            this.meter2back.PerformLayout();
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            this.meter1back.ResumeLayout(false);
            this.meter1back.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.d_vup1)).EndInit();
            ((ISupportInitialize)(this.d_dup1)).EndInit();
            ((ISupportInitialize)(this.d_vup2)).EndInit();
            ((ISupportInitialize)(this.d_dup2)).EndInit();
            ((ISupportInitialize)(this.d_vdown1)).EndInit();
            ((ISupportInitialize)(this.d_ddown1)).EndInit();
            ((ISupportInitialize)(this.d_vdown2)).EndInit();
            ((ISupportInitialize)(this.d_ddown2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private Panel type_d;
        /// <summary>
        /// Voltage for set point 2, with '.' as the point; saveglobs stores it as vars.Cal1Hi.
        /// </summary>
        private TextBox d_voltage2;
        /// <summary>
        /// Voltage for set point 1; saveglobs stores it as vars.Cal1Lo.
        /// </summary>
        private TextBox d_voltage1;
        private Panel meter2back;
        /// <summary>
        /// Preview readout for set point 2; it mirrors d_value2, and saveglobs stores it as
        /// vars.Cal1HiShow.
        /// </summary>
        private TextBox dt_meter1_2;
        private Panel meter1back;
        /// <summary>
        /// Preview readout for set point 1; it mirrors d_value1, and saveglobs stores it as
        /// vars.Cal1LoShow.
        /// </summary>
        private TextBox dt_meter1_1;
        /// <summary>
        /// One-shot timer started by showmeter; timer1_Tick switches it off when it fires.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Label label3;
        private PictureBox pictureBox6;
        private Panel panel5;
        private Label label2;
        private Label label4;
        private Panel panel6;
        private Label label13;
        private Label label5;
        private Label label7;
        private Label label6;
        /// <summary>
        /// Display value for set point 1, kept in step with dt_meter1_1 and limited to four digits.
        /// </summary>
        private TextBox d_value1;
        /// <summary>
        /// Display value for set point 2, kept in step with dt_meter1_2 and limited to four digits.
        /// </summary>
        private TextBox d_value2;
        private PictureBox pictureBox2;
        private TextBox meteron;
        private Label dt_label1_1;
        private Label dt_label2_1;
        private Label dt_yaxismax_1;
        private Label dt_xaxislab_1;
        private Label dt_yaxismin_1;
        private Label dt_label2_2;
        private Label dt_yaxismax_2;
        private Label dt_label1_2;
        private Label dt_xaxislab_2;
        private Label dt_yaxismin_2;
        private PictureBox d_ddown1;
        private PictureBox d_vdown1;
        private PictureBox d_dup1;
        private PictureBox d_vup1;
        private PictureBox d_ddown2;
        private PictureBox d_vdown2;
        private PictureBox d_dup2;
        private PictureBox d_vup2;
    }
}
