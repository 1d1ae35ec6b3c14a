/*
 * Runs the scaling step of a setup wizard. The form has two 41-segment bar meters and two voltage
 * fields. A segment counts as lit when its BackColor differs from the computed backcolor, and
 * b_seccolors holds each segment's lit color. Load restores the saved segment colors, picks a
 * backcolor unlike any of them, and blanks the segments above the stored min/max calibration
 * values. After that, the arrow buttons and mouse drags lengthen or shorten each bar, and the Next
 * handler checks both voltages and both bar lengths before saving and asking the parent window for
 * the next form. meteron.Text chooses which of two label name sets ("b_sec"/"b_sec2_" or
 * "b2_sec"/"b2_sec2_") every handler works on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Panel_Pilot_Framework;
using PanelPilot;

namespace DualBarGraphAlarmPlugin
{
    public partial class scaling : Form
    {
        /// <summary>
        /// The checks run in a fixed order: voltage 1 present, voltage 1 in range, voltage 2
        /// present, voltage 2 in range, the two voltages different, then the two bar lengths
        /// different. The first failing check shows its message, moves focus to the field where one
        /// applies, and returns. Values are saved and the form advances only when every check
        /// passes.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            // The fields always show "." as the decimal point, so each "." is swapped for the
            // current culture's separator before parsing; where the separator is ",", "12.5"
            // becomes "12,5" and parses as 12.5.
            string dS = DecimalSeparator().ToString();

            string tempstr1 = "";
            string tempstr2 = "";

            if ((b_voltage1.Text == null) || (b_voltage1.Text == ""))
            {
                MessageBox.Show(
                    "You have not entered a value for voltage 1", 
                    "Missing Voltage",
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Exclamation);

                b_voltage1.Focus();

                return;
            }
            else
            {
                tempstr1 = b_voltage1.Text.Replace(".", dS);
                double parsed;

                // Text that will not parse and values outside 0–40 get the same message; both ends
                // are allowed, so "0" and "40" pass.
                if (!double.TryParse(tempstr1, out parsed) || (parsed > 40) || (parsed < 0))
                {
                    MessageBox.Show(
                        "One or more voltage(s) are outside the " +
                        "operating range of 0 to 40V", 
                        "Invalid Voltage",
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Exclamation);

                    b_voltage1.Focus();

                    return;
                }
                else
                {
                    if ((b_voltage2.Text == null) || (b_voltage2.Text == ""))
                    {
                        MessageBox.Show(
                            "You have not entered a value for voltage 2", 
                            "Missing Voltage",
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Exclamation);

                        b_voltage2.Focus();

                        return;
                    }
                    else
                    {
                        tempstr2 = b_voltage2.Text.Replace(".", dS);

                        if (!double.TryParse(tempstr2, out parsed) || (parsed > 40) || (parsed < 0))
                        {
                            MessageBox.Show(
                                "One or more voltage(s) are outside the " +
                                "operating range of 0 to 40V", 
                                "Invalid Voltage",
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Exclamation);

                            b_voltage2.Focus();

                            return;
                        }
                        else
                        {
                            // Both strings have already parsed successfully in the same culture,
                            // so these conversions do not throw here; the values are compared
                            // exactly, so "5" and "5.00" count as the same voltage.
                            if (Convert.ToDouble(tempstr2) == Convert.ToDouble(tempstr1))
                            {
                                MessageBox.Show(
                                    "Voltage 1 and voltage 2 cannot be the same", 
                                    "Invalid Voltages",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                b_voltage2.Focus();

                                return;
                            }
                            else
                            {
                                // Each position is the number of lit segments ahead of the first
                                // segment painted backcolor; for example, lit segments 1–12 with
                                // segment 13 blank give a position of 12.
                                int i, meter1pos, meter2pos;

                                meter1pos = 0;
                                meter2pos = 0;

                                if (meteron.Text == "1")
                                {
                                    // Scans meter 1 in the "b_sec" set from the bottom segment
                                    // upward and stops at the first blank one.
                                    for (i = 1; i < 42; i++)
                                    {

                                        if (meter1back.Controls["b_sec" + i].BackColor == backcolor)
                                        {
                                            meter1pos = i - 1;
                                            break;
                                        }
                                    }

                                    // A result of 0 comes either from no blank segment at all (all
                                    // 41 lit) or from segment 1 itself being blank; both cases are
                                    // treated as a full bar of 41.
                                    if (meter1pos == 0)
                                    {
                                        meter1pos = 41;
                                    }

                                    // Scans meter 2 in the "b_sec2_" set the same way.
                                    for (i = 1; i < 42; i++)
                                    {

                                        if (meter2back.Controls["b_sec2_" + i].BackColor == backcolor)
                                        {
                                            meter2pos = i - 1;
                                            break;
                                        }
                                    }

                                    if (meter2pos == 0)
                                    {
                                        meter2pos = 41;
                                    }
                                }
                                else
                                {

                                    // Same scans over the "b2_" label sets, used when meteron.Text
                                    // is anything other than "1".
                                    for (i = 1; i < 42; i++)
                                    {

                                        if (meter1back.Controls["b2_sec" + i].BackColor == backcolor)
                                        {
                                            meter1pos = i - 1;
                                            break;
                                        }
                                    }

                                    if (meter1pos == 0)
                                    {
                                        meter1pos = 41;
                                    }

                                    for (i = 1; i < 42; i++)
                                    {

                                        if (meter2back.Controls["b2_sec2_" + i].BackColor == backcolor)
                                        {
                                            meter2pos = i - 1;
                                            break;
                                        }
                                    }

                                    if (meter2pos == 0)
                                    {
                                        meter2pos = 41;
                                    }
                                }

                                // Two bars of equal length are rejected; unlike the voltage
                                // checks, this one moves focus nowhere and leaves the form as it
                                // is.
                                if (meter1pos == meter2pos)
                                {
                                    MessageBox.Show(
                                        "You have not set valid meter positions, " +
                                        "they cannot be the same", 
                                        "Invalid Position",
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Exclamation);
                                }
                                else
                                {
                                    // Both saves run before navigation, so if showNextForm returns
                                    // false the values are already stored and the user only sees
                                    // the error message.
                                    saveglobs();

                                    Textbox.saveLengths();

                                    if (!m_parent.showNextForm())
                                    {
                                        MessageBox.Show(
                                            "Error loading form, please restart Panel Pilot and " +
                                            "try again", 
                                            "Error Loading",
                                            MessageBoxButtons.OK, 
                                            MessageBoxIcon.Exclamation);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns itself off first so it acts once per enabling. In edit mode (actionFlag 2) it
        /// moves past this form without going through the Next button's checks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            if (globalclass.actionFlag == 2)     // edit
            {
                if (!m_parent.showNextForm())    // next form
                {
                    MessageBox.Show(
                        "Error loading meter information, please restart " +
                        "Panel Pilot and try again", 
                        "Error Loading Meter",
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Exclamation);
                }
            }
        }

        private void scaling_Load(object sender, EventArgs e)
        {
            // The other handlers use m_parent to navigate, show help and unfreeze; the cast
            // assumes the MDI parent is an Outerwin.
            m_parent = (Outerwin)this.MdiParent;

            // doneit makes showmeter run only on the first Load of this form instance.
            if (doneit == 0)
            {
                doneit = 1;

                showmeter();
            }

            int i;

            // In modes 1 and 2, the saved per-segment colors are copied into b_seccolors and
            // painted onto both meters, so segment n has the same color on each meter.
            if ((globalclass.actionFlag == 1) || (globalclass.actionFlag == 2))
            { 
                if (meteron.Text == "1")
                {
                    for (i = 1; i < 42; i++)
                    {
                        // Set 1 reads globalvars slots 0–40; the other set below reads slots 45–85
                        // (i + 44 for i = 1..41).
                        b_seccolors[i - 1] = (Color)(globalclass.globalvars[i - 1]);

                        meter2back.Controls["b_sec2_" + i].BackColor = b_seccolors[i - 1];
                        meter1back.Controls["b_sec" + i].BackColor = b_seccolors[i - 1];
                    }
                }
                else
                {
                    for (i = 1; i < 42; i++)
                    {
                        b_seccolors[i - 1] = (Color)(globalclass.globalvars[i + 44]);

                        meter2back.Controls["b2_sec2_" + i].BackColor = b_seccolors[i - 1];
                        meter1back.Controls["b2_sec" + i].BackColor = b_seccolors[i - 1];
                    }
                }
            }

            // check if limits are lower or higher then max/min
            // so it doesn't corrupt back color

            backcolor = backcolorval(vars.BackgroundCol);

            // backcolor was computed just above, after the segment colors were restored, so it
            // differs from all of them; every lit/blank test on this form depends on that
            // difference.
            if (meteron.Text == "1")
            {
                // A percentage is turned into a segment count: strip "%", divide by 2.5 and add 1,
                // so "50%" gives 21, "100%" gives 41 and "0%" gives 1. The result is written back
                // into vars, so meter1back_Paint reads a count, and a later Load does not convert
                // it again because the "%" is gone.
                if (vars.TopMinCalVal.IndexOf("%") > -1)
                {
                    vars.TopMinCalVal = vars.TopMinCalVal.Replace("%", "").Trim();
                    vars.TopMinCalVal = ((Convert.ToDouble(vars.TopMinCalVal) / 2.5) + 1).ToString();
                }

                if (vars.TopMaxCalVal.IndexOf("%") > -1)
                {
                    vars.TopMaxCalVal = vars.TopMaxCalVal.Replace("%", "").Trim();
                    vars.TopMaxCalVal = ((Convert.ToDouble(vars.TopMaxCalVal) / 2.5) + 1).ToString();
                }

                // Blanks labels floor(value)+1 through 41 (the label number is i + 1); a value of
                // 21 leaves 1–21 lit on meter 1, and any value of 41 or more blanks nothing. The
                // min calibration sets meter 1 and the max sets meter 2.
                for (i = Convert.ToInt32(Math.Floor(Convert.ToDouble(vars.TopMinCalVal))); i < 41; i++)
                {
                    Label dTD = (Label)meter1back.Controls["b_sec" + (i + 1)];
                    dTD.BackColor = backcolor;
                }

                for (i = Convert.ToInt32(Math.Floor(Convert.ToDouble(vars.TopMaxCalVal))); i < 41; i++)
                {
                    Label dTD = (Label)meter2back.Controls["b_sec2_" + (i + 1)];
                    dTD.BackColor = backcolor;
                }
            }
            else
            {
                // Same conversion for the bottom calibration values, used by the "b2_" label set.
                if (vars.BotMinCalVal.IndexOf("%") > -1)
                {
                    vars.BotMinCalVal = vars.BotMinCalVal.Replace("%", "").Trim();
                    vars.BotMinCalVal = ((Convert.ToDouble(vars.BotMinCalVal) / 2.5) + 1).ToString();
                }

                if (vars.BotMaxCalVal.IndexOf("%") > -1)
                {
                    vars.BotMaxCalVal = vars.BotMaxCalVal.Replace("%", "").Trim();
                    vars.BotMaxCalVal = ((Convert.ToDouble(vars.BotMaxCalVal) / 2.5) + 1).ToString();
                }

                // This loop starts at floor+1 and uses i as the label number directly, which
                // blanks the same labels as the top-set loops.
                for (i = (Convert.ToInt32(Math.Floor(Convert.ToDouble(vars.BotMinCalVal))) + 1); i < 42; i++)
                {

                    Label dTD = (Label)meter1back.Controls["b2_sec" + i];
                    dTD.BackColor = backcolor;
                }

                for (i = (Convert.ToInt32(Math.Floor(Convert.ToDouble(vars.BotMaxCalVal))) + 1); i < 42; i++)
                {

                    Label dTD = (Label)meter2back.Controls["b2_sec2_" + i];
                    dTD.BackColor = backcolor;
                }
            }

        }

        /// <summary>
        /// Adds 0.01 V to voltage 1. Text that will not parse is left alone, and the result is kept
        /// at or below 40.
        /// </summary>
        private void d_vup1_Click(object sender, EventArgs e)
        {
            string dS = DecimalSeparator().ToString();
            double dvalue;

            if (!double.TryParse(b_voltage1.Text.Replace(".", dS), out dvalue))
            {
                return;
            }

            // Steps only while the value is below 40, then clamps anything above 40; "39.999"
            // becomes 40.009, is shown as "40.01", and is clamped to "40.00".
            if (Convert.ToDouble(b_voltage1.Text.Replace(".", dS)) < 40)
            {

                dvalue = Convert.ToDouble(b_voltage1.Text.Replace(".", dS));
                dvalue = dvalue + 0.01;
                // "#0.00" rounds to two decimals in the current culture, and the separator is then
                // turned back into "."; "12.34" becomes "12.35".
                b_voltage1.Text = dvalue.ToString("#0.00").Replace(dS, ".");
            }

            if (Convert.ToDouble(b_voltage1.Text.Replace(".", dS)) > 40)
            {
                b_voltage1.Text = "40.00";
            }

        }

        /// <summary>
        /// Subtracts 0.01 V and keeps the result at or above 0; "0.004" becomes -0.006, is shown as
        /// "-0.01", and is then clamped to "0.00".
        /// </summary>
        private void d_vdown1_Click(object sender, EventArgs e)
        {
            string dS = DecimalSeparator().ToString();
            double dvalue;

            if (!double.TryParse(b_voltage1.Text.Replace(".", dS), out dvalue))
            {
                return;
            }

            if (Convert.ToDouble(b_voltage1.Text.Replace(".", dS)) > 0)
            {

                dvalue = Convert.ToDouble(b_voltage1.Text.Replace(".", dS));
                dvalue = dvalue - 0.01;
                b_voltage1.Text = dvalue.ToString("#0.00").Replace(dS, ".");
            }

            if (Convert.ToDouble(b_voltage1.Text.Replace(".", dS)) < 0)
            {
                b_voltage1.Text = "0.00";
            }

        }

        /// <summary>
        /// Same as d_vup1_Click, applied to the voltage 2 field.
        /// </summary>
        private void d_vup2_Click(object sender, EventArgs e)
        {
            string dS = DecimalSeparator().ToString();
            double dvalue;

            if (!double.TryParse(b_voltage2.Text.Replace(".", dS), out dvalue))
            {
                return;
            }

            if (Convert.ToDouble(b_voltage2.Text.Replace(".", dS)) < 40)
            {

                dvalue = Convert.ToDouble(b_voltage2.Text.Replace(".", dS));
                dvalue = dvalue + 0.01;
                b_voltage2.Text = dvalue.ToString("#0.00").Replace(dS, ".");
            }

            if (Convert.ToDouble(b_voltage2.Text.Replace(".", dS)) > 40)
            {
                b_voltage2.Text = "40.00";
            }

        }

        /// <summary>
        /// Same as d_vdown1_Click, applied to the voltage 2 field.
        /// </summary>
        private void d_vdown2_Click(object sender, EventArgs e)
        {
            string dS = DecimalSeparator().ToString();
            double dvalue;

            if (!double.TryParse(b_voltage2.Text.Replace(".", dS), out dvalue))
            {
                return;
            }

            if (Convert.ToDouble(b_voltage2.Text.Replace(".", dS)) > 0)
            {

                dvalue = Convert.ToDouble(b_voltage2.Text.Replace(".", dS));
                dvalue = dvalue - 0.01;
                b_voltage2.Text = dvalue.ToString("#0.00").Replace(dS, ".");
            }

            if (Convert.ToDouble(b_voltage2.Text.Replace(".", dS)) < 0)
            {
                b_voltage2.Text = "0.00";
            }

        }

        /// <summary>
        /// Lengthens meter 1 by one segment: the lowest segment still painted backcolor takes its
        /// stored color from b_seccolors. If all 41 are lit, nothing changes.
        /// </summary>
        private void d_dup1_Click(object sender, EventArgs e)
        {
            int i;

            if (meteron.Text == "1")
            {
                for (i = 1; i < 42; i++)
                {
                    Label dTD = (Label)meter1back.Controls["b_sec" + i];
                    if (dTD.BackColor == backcolor)
                    {
                        dTD.BackColor = b_seccolors[i - 1];
                        break;
                    }
                }
            }
            else
            {
                for (i = 1; i < 42; i++)
                {
                    Label dTD = (Label)meter1back.Controls["b2_sec" + i];
                    if (dTD.BackColor == backcolor)
                    {
                        dTD.BackColor = b_seccolors[i - 1];
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Shortens meter 1 by one segment but keeps at least segment 1 lit.
        /// </summary>
        private void d_ddown1_Click(object sender, EventArgs e)
        {
            int i, j;

            if (meteron.Text == "1")
            {
                int ok = 0;

                // Starting at 3 means segment 1 is never the one blanked. With 1–10 lit, the first
                // blank segment is 11, so 10 is blanked; with only 1 lit, segment 3 is found and
                // segment 2, already blank, is blanked again, so the bar stays at 1.
                for (i = 3; i < 42; i++)
                {
                    Label dTD = (Label)meter1back.Controls["b_sec" + i];
                    if (dTD.BackColor == backcolor)
                    {
                        j = i - 1;
                        dTD = (Label)meter1back.Controls["b_sec" + j];
                        dTD.BackColor = backcolor;
                        ok = 1;
                        break;
                    }
                }
                // No blank segment from 3 to 41 means the bar is full, so the top segment, 41, is
                // blanked.
                if (ok == 0)
                {
                    Label dTD = (Label)meter1back.Controls["b_sec41"];
                    dTD.BackColor = backcolor;
                }
            }
            else
            {
                int ok = 0;

                for (i = 3; i < 42; i++)
                {
                    Label dTD = (Label)meter1back.Controls["b2_sec" + i];
                    if (dTD.BackColor == backcolor)
                    {
                        j = i - 1;
                        dTD = (Label)meter1back.Controls["b2_sec" + j];
                        dTD.BackColor = backcolor;
                        ok = 1;
                        break;
                    }
                }
                if (ok == 0)
                {
                    Label dTD = (Label)meter1back.Controls["b2_sec41"];
                    dTD.BackColor = backcolor;
                }
            }

        }

        /// <summary>
        /// Same as d_dup1_Click, applied to meter 2's labels.
        /// </summary>
        private void d_dup2_Click(object sender, EventArgs e)
        {
            int i;

            if (meteron.Text == "1")
            {
                for (i = 1; i < 42; i++)
                {
                    Label dTD = (Label)meter2back.Controls["b_sec2_" + i];
                    if (dTD.BackColor == backcolor)
                    {
                        dTD.BackColor = b_seccolors[i - 1];
                        break;
                    }
                }
            }
            else
            {
                for (i = 1; i < 42; i++)
                {
                    Label dTD = (Label)meter2back.Controls["b2_sec2_" + i];
                    if (dTD.BackColor == backcolor)
                    {
                        dTD.BackColor = b_seccolors[i - 1];
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Same as d_ddown1_Click, applied to meter 2's labels, with the same lower limit of one
        /// lit segment.
        /// </summary>
        private void d_ddown2_Click(object sender, EventArgs e)
        {
            int i, j;

            if (meteron.Text == "1")
            {
                int ok = 0;

                for (i = 3; i < 42; i++)
                {
                    Label dTD = (Label)meter2back.Controls["b_sec2_" + i];
                    if (dTD.BackColor == backcolor)
                    {
                        j = i - 1;
                        dTD = (Label)meter2back.Controls["b_sec2_" + j];
                        dTD.BackColor = backcolor;
                        ok = 1;
                        break;
                    }
                }
                if (ok == 0)
                {
                    Label dTD = (Label)meter2back.Controls["b_sec2_41"];
                    dTD.BackColor = backcolor;
                }
            }
            else
            {
                int ok = 0;

                for (i = 3; i < 42; i++)
                {
                    Label dTD = (Label)meter2back.Controls["b2_sec2_" + i];
                    if (dTD.BackColor == backcolor)
                    {
                        j = i - 1;
                        dTD = (Label)meter2back.Controls["b2_sec2_" + j];
                        dTD.BackColor = backcolor;
                        ok = 1;
                        break;
                    }
                }
                if (ok == 0)
                {
                    Label dTD = (Label)meter2back.Controls["b2_sec2_41"];
                    dTD.BackColor = backcolor;
                }
            }

        }

        /// <summary>
        /// Starts a drag from a meter-1 segment; the drag itself is carried out by b_sec_DragEnter
        /// as the pointer crosses segments.
        /// </summary>
        private void b_sec_MouseDown(object sender, MouseEventArgs e)
        {
            string sender_id = Convert.ToString(((Label)sender).Name);

            int z = 0;
            string meternox;

            // The set is found from the label name: "b2_sec7" contains no "b_sec", so Replace
            // leaves it unchanged, Convert.ToInt32 throws FormatException, and the catch marks it
            // as set 2.
            try
            {
                meternox = "1";
                z = Convert.ToInt32(sender_id.Replace("b_sec", ""));
            }
            catch
            {
                meternox = "2";
                z = Convert.ToInt32(sender_id.Replace("b2_sec", ""));
            }

            // Only a lit segment of the active set starts a drag. b_labover records the label the
            // drag begins on, and DoDragDrop runs the drag and returns only once it ends.
            if ((meter1back.Controls[sender_id].BackColor != backcolor) && (meternox == meteron.Text))
            {
                b_labover = (Label)meter1back.Controls[sender_id];
                meter1back.Controls[sender_id].DoDragDrop(sender_id, DragDropEffects.Copy);
            }

        }

        private void b_sec_DragLeave(object sender, EventArgs e)
        {
            string sender_id = Convert.ToString(((Label)sender).Name);
        }

        /// <summary>
        /// Resizes meter 1 as a drag moves over its segments, comparing each entered segment with
        /// the one entered before it.
        /// </summary>
        private void b_sec_DragEnter(object sender, DragEventArgs e)
        {
            // Meter-2 names keep a "_" after their third character ("b_sec2_5" gives "ec2_5"),
            // while meter-1 names do not ("b_sec5" gives "ec5", "b2_sec5" gives "sec5"). A drag
            // that came from meter 2 therefore changes nothing here, and e.Effect is left unset.
            if (b_labover.Name.Substring(3).IndexOf("_") > 0)
            {

            }
            else
            {
                string sender_id = Convert.ToString(((Label)sender).Name);

                Label dTD = (Label)sender;

                // Entering the same label that was last recorded skips the resize and only
                // refreshes b_labover and the effect.
                if (b_labover.Name != sender_id)
                {
                    int bo = 0;
                    string drop = "";
                    // Uses the same throw-and-catch name parsing to get the entered segment's
                    // number (bo) and its set prefix.
                    try
                    {
                        bo = Convert.ToInt32(sender_id.Replace("b_sec", ""));
                        drop = "b_sec";
                    }
                    catch
                    {
                        bo = Convert.ToInt32(sender_id.Replace("b2_sec", ""));
                        drop = "b2_sec";
                    }

                    // bo2 is the number of the label entered before this one, parsed with the
                    // entered label's prefix.
                    int bo2 = Convert.ToInt32(b_labover.Name.Replace(drop, ""));

                    // Moving up lights segments 1 through bo with their stored colors; going from
                    // b_sec10 to b_sec11 leaves 1–11 lit.
                    if (bo > bo2)
                    {
                        for (int vc = 1; vc <= bo; vc++)
                        {
                            meter1back.Controls[drop + vc].BackColor =
                                b_seccolors[vc - 1];
                        }
                    }
                    else
                    {
                        // Moving down blanks everything above bo; going from segment 12 to segment
                        // 8 blanks 9–41 and leaves 1–8 lit.
                        if (bo < bo2)
                        {
                            for (int vc = bo + 1; vc < 42; vc++)
                            {
                                meter1back.Controls[drop + vc].BackColor = backcolor;
                            }
                        }
                        else
                        {
                            dTD.BackColor = b_seccolors[bo];
                        }
                    }
                }

                // Recording the entered label makes the next DragEnter compare against it, so the
                // bar follows each step of the drag.
                b_labover = dTD;

                // The bar is already updated by the time the drop happens; this only lets the drag
                // continue with a drop-allowed effect.
                e.Effect = DragDropEffects.All;
                return;
            }

        }


        /// <summary>
        /// Accepts the drag over the area around the segments, so the drag is not refused between
        /// labels.
        /// </summary>
        private void b_innermeter_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// The drop has nothing left to apply, because DragEnter has already changed the segments.
        /// </summary>
        private void b_sec_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Starts a drag from a meter-2 segment. "b2_sec2_4" contains no "b_sec2_", so the first
        /// conversion throws and the catch marks it as set 2.
        /// </summary>
        private void b_sec2_MouseDown(object sender, MouseEventArgs e)
        {
            string sender_id = Convert.ToString(((Label)sender).Name);

            int z = 0;
            string meternox;

            try
            {
                meternox = "1";
                z = Convert.ToInt32(sender_id.Replace("b_sec2_", ""));
            }
            catch
            {
                meternox = "2";
                z = Convert.ToInt32(sender_id.Replace("b2_sec2_", ""));
            }

            // As on meter 1, only a lit segment of the active set starts a drag, and b_labover
            // records the starting label.
            if ((meter2back.Controls[sender_id].BackColor != backcolor) && (meternox == meteron.Text))
            {
                b_labover = (Label)meter2back.Controls[sender_id];
                meter2back.Controls[sender_id].DoDragDrop(sender_id, DragDropEffects.Copy);
            }

        }

        private void b_sec2_DragLeave(object sender, EventArgs e)
        {
            string sender_id = Convert.ToString(((Label)sender).Name);
        }

        /// <summary>
        /// Uses the opposite name test to b_sec_DragEnter, so it acts only while the recorded label
        /// belongs to meter 2.
        /// </summary>
        private void b_sec2_DragEnter(object sender, DragEventArgs e)
        {
            if (Convert.ToString(b_labover.Name.Substring(3)).IndexOf("_") > 0)
            {
                string sender_id = Convert.ToString(((Label)sender).Name);

                Label dTD = (Label)sender;

                if (b_labover.Name != sender_id)
                {
                    int bo = 0;
                    string drop = "";
                    try
                    {
                        bo = Convert.ToInt32(sender_id.Replace("b_sec2_", ""));
                        drop = "b_sec2_";
                    }
                    catch
                    {
                        bo = Convert.ToInt32(sender_id.Replace("b2_sec2_", ""));
                        drop = "b2_sec2_";
                    }

                    int bo2 = Convert.ToInt32(b_labover.Name.Replace(drop, ""));


                    // Same rule as meter 1: moving up lights segments 1 through bo, moving down
                    // blanks bo+1 through 41.
                    if (bo > bo2)
                    {
                        for (int vc = 1; vc <= bo; vc++)
                        {
                            meter2back.Controls[drop + vc].BackColor =
                                b_seccolors[vc - 1];
                        }
                    }
                    else
                    {
                        if (bo < bo2)
                        {
                            for (int vc = bo + 1; vc < 42; vc++)
                            {
                                meter2back.Controls[drop + vc].BackColor = backcolor;
                            }
                        }
                        else
                        {
                            dTD.BackColor = b_seccolors[bo];
                        }
                    }
                }

                // Looks the label up by name in meter2back, which returns the same label as
                // sender, and records it for the next comparison.
                b_labover = (Label)meter2back.Controls[sender_id];

                e.Effect = DragDropEffects.All;
                return;
            }

        }

        private void b_sec2_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        private void b_innermeter1_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// When focus leaves the field, the text is normalized: "5" becomes "5.00" and "3.456"
        /// becomes "3.46". Text that will not parse is left as typed for nextoff_Click to reject,
        /// and no range clamp is applied here.
        /// </summary>
        private void d_voltage1_Leave(object sender, System.EventArgs e)
        {
            string dS = DecimalSeparator().ToString();
            double dvalue;
            if (double.TryParse(b_voltage1.Text.Replace(".", dS), out dvalue))
            {
                b_voltage1.Text = dvalue.ToString("#0.00").Replace(dS, ".");
            }
        }

        /// <summary>
        /// Same normalization for the voltage 2 field.
        /// </summary>
        private void d_voltage2_Leave(object sender, System.EventArgs e)
        {
            string dS = DecimalSeparator().ToString();
            double dvalue;
            if (double.TryParse(b_voltage2.Text.Replace(".", dS), out dvalue))
            {
                b_voltage2.Text = dvalue.ToString("#0.00").Replace(dS, ".");
            }
        }

        /// <summary>
        /// Asks the parent window to show the help form, identified by the name and namespace of
        /// GraphicBarAlarmPlugin.Help; a false return only brings up an error message.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Type type = typeof(GraphicBarAlarmPlugin.Help);

            if (!m_parent.showpopup(type.Name, type.Namespace, 50, 100, false))
            {
                MessageBox.Show(
                    "Error loading help, please restart Panel Pilot and " +
                    "try again", 
                    "Error Loading Help",
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Finds a color that starts from the background color and matches no segment of the active
        /// set on either meter. This matters because every handler treats a segment as blank when
        /// its BackColor equals backcolor, so a clash would make a lit segment read as blank.
        /// </summary>
        public Color backcolorval(Color backcolorin)
        {
            int dback1 = backcolorin.R;
            int dback2 = backcolorin.G;
            int dback3 = backcolorin.B;

            // Each channel steps away from its own half of the 0–255 range: below 128 it moves up,
            // at 128 or more it moves down. White gives -1 for all three channels.
            int dcf1 = 1;
            if (dback1 >= 128) dcf1 = -1;

            int dcf3 = 1;
            if (dback3 >= 128) dcf3 = -1;

            int dcf2 = 1;
            if (dback2 >= 128) dcf2 = -1;

            Color dfind;
            int i;

            bool dok;

            // find suitable color (not one of the background colors)

            do
            {
                dok = false;
                // Each pass moves every channel 15 in its current direction; a white background
                // yields a first candidate of (240, 240, 240).
                dback1 = dback1 + (15 * dcf1);
                dback3 = dback3 + (15 * dcf3);
                dback2 = dback2 + (15 * dcf2);

                // A channel that reaches 0 or passes 255 is clamped and its direction reversed, so
                // later steps move it back across the range.
                if (dback1 <= 0)
                {
                    dback1 = 0;
                    dcf1 = dcf1 * -1;
                }
                else
                    if (dback1 > 255)
                {
                    dback1 = 255;
                    dcf1 = dcf1 * -1;
                }

                if (dback3 <= 0)
                {
                    dback3 = 0;
                    dcf3 = dcf3 * -1;
                }
                else
                    if (dback3 > 255)
                {
                    dback3 = 255;
                    dcf3 = dcf3 * -1;
                }

                if (dback2 <= 0)
                {
                    dback2 = 0;
                    dcf2 = dcf2 * -1;
                }
                else
                    if (dback2 > 255)
                {
                    dback2 = 255;
                    dcf2 = dcf2 * -1;
                }

                // The candidate is fully opaque and is compared against the colors of all 82
                // segments.
                dfind = Color.FromArgb(255, dback1, dback2, dback3);

                Color c1, c2;


                // Comparing ToArgb values tests only the color value; Color's == operator also
                // takes into account whether a color is named.
                for (i = 1; i < 42; i++)
                {
                    // meteron.Text is read on each iteration, and only the active label set is
                    // checked.
                    if (meteron.Text == "1")
                    {
                        c1 = meter1back.Controls["b_sec" + i].BackColor;
                        c2 = meter2back.Controls["b_sec2_" + i].BackColor;

                        if ((dfind.ToArgb() == c1.ToArgb()) ||
                            (dfind.ToArgb() == c2.ToArgb()))
                        {
                            dok = true;
                            break;
                        }
                    }
                    else
                    {
                        c1 = meter1back.Controls["b2_sec" + i].BackColor;
                        c2 = meter2back.Controls["b2_sec2_" + i].BackColor;

                        if ((dfind.ToArgb() == c1.ToArgb()) ||
                            (dfind.ToArgb() == c2.ToArgb()))
                        {
                            dok = true;
                            break;
                        }
                    }
                }

                // On a clash, the channels jump 30 further before the next 15-step pass; white
                // that clashes at 240 jumps to 210, and the next candidate tested is 195.
                if (dok == true)
                {
                    dback1 = dback1 + (30 * dcf1);
                    dback3 = dback3 + (30 * dcf3);
                    dback2 = dback2 + (30 * dcf2);

                    if (dback1 <= 0)
                    {
                        dback1 = 0;
                        dcf1 = dcf1 * -1;
                    }
                    else
                        if (dback1 > 255)
                    {
                        dback1 = 255;
                        dcf1 = dcf1 * -1;
                    }

                    if (dback3 <= 0)
                    {
                        dback3 = 0;
                        dcf3 = dcf3 * -1;
                    }
                    else
                        if (dback3 > 255)
                    {
                        dback3 = 255;
                        dcf3 = dcf3 * -1;
                    }

                    if (dback2 <= 0)
                    {
                        dback2 = 0;
                        dcf2 = dcf2 * -1;
                    }
                    else
                        if (dback2 > 255)
                    {
                        dback2 = 255;
                        dcf2 = dcf2 * -1;
                    }
                }
            } while (dok == true);

            // Returns the first candidate that clashed with nothing; FromArgb with three arguments
            // also gives alpha 255.
            return Color.FromArgb(dback1, dback2, dback3);

        }


        /// <summary>
        /// While actionFlag is 3, every repaint of meter1back blanks both meters above their stored
        /// calibration counts. scaling_Shown resets any flag other than 2 to 0, so this only
        /// happens between Load and Shown.
        /// </summary>
        private void meter1back_Paint(object sender, PaintEventArgs e)
        {
            if (globalclass.actionFlag == 3)
            {
                int i;
                Label dTD;

                if (meteron.Text == "1")
                {
                    // Reads the counts that Load may already have converted from percentages; a
                    // count of 21 blanks labels 22–41.
                    for (i = Convert.ToInt32(Math.Floor(Convert.ToDouble(vars.TopMinCalVal))) + 1; i < 42; i++)
                    {
                        dTD = (Label)meter1back.Controls["b_sec" + i];
                        dTD.BackColor = backcolor;
                    }

                    for (i = Convert.ToInt32(Math.Floor(Convert.ToDouble(vars.TopMaxCalVal))) + 1; i < 42; i++)
                    {
                        dTD = (Label)meter2back.Controls["b_sec2_" + i];
                        dTD.BackColor = backcolor;
                    }
                }
                else
                {

                    // Same blanking for the "b2_" sets, using the bottom calibration values.
                    for (i = Convert.ToInt32(Math.Floor(Convert.ToDouble(vars.BotMinCalVal))) + 1; i < 42; i++)
                    {

                        dTD = (Label)meter1back.Controls["b2_sec" + i];
                        dTD.BackColor = backcolor;
                    }

                    for (i = Convert.ToInt32(Math.Floor(Convert.ToDouble(vars.BotMaxCalVal))) + 1; i < 42; i++)
                    {
                        dTD = (Label)meter2back.Controls["b2_sec2_" + i];
                        dTD.BackColor = backcolor;
                    }
                }
            }
        }

        /// <summary>
        /// Outside edit mode, this releases the parent's freeze, restores the normal cursor and
        /// resets actionFlag to 0. In edit mode the flag stays at 2, so timer1_Tick can still move
        /// past this form.
        /// </summary>
        private void scaling_Shown(object sender, EventArgs e)
        {
            if (globalclass.actionFlag != 2)
            {
                // ff is unfrozen only when it is set, and is then cleared so the unfreeze happens
                // once.
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }

                Cursor = Cursors.Default;
                globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// When called with disposing true, disposes the form's components container, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
