/*
 * Edits the high and low alarm settings for one of two bar-graph gauges, previews them on two mock
 * meters and stores them in shared settings before the wizard moves on. Load takes the MDI parent
 * as the wizard and starts the timer; showmeter colours the meters and sets meteron to "1" or "2",
 * depending on whether an "alarms" form already sits among the wizard's open forms. The first
 * paint restores the saved choices into the checkboxes, text boxes and the icon selection frames.
 * Icon clicks and checkbox changes keep _selectedVal1 and _selectedVal2 in step with the visible
 * previews. Next validates the boxes, calls saveglobs to write the Top or Bot fields, and then
 * asks the wizard for the next form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;




namespace DualBarGraphAlarmPlugin
{
    public partial class alarms : Form
    {
        /// <summary>
        /// Restores the saved alarm choices on the first paint only, since a form repaints many
        /// times. Icon codes are 1 red, 2 green, 3 blue and 4 grey. Any other code, including 0 for
        /// no icon, frames the black box, and -1 means the alarm is off. The selection frame is
        /// placed 2 pixels up and left of the chosen icon, so it outlines it.
        /// </summary>
        private void blankform_Paint(object sender, PaintEventArgs e)
        {
            // _isDone turns to 1 before any control is touched, so later repaints, including those
            // caused by the control changes below, skip the restore and cannot overwrite what the
            // user has since changed.
            if (_isDone == 0)
            {
                _isDone = 1;
                // A code of -1 means no high alarm was stored, so the checkbox and box are left as
                // the designer set them.
                if (_selectedVal1 != -1 )
                {
                    // Ticking the box raises alarm1_CheckedChanged, which enables the text box and
                    // keeps _selectedVal1 because it is not -1. The stored text is written after
                    // that, so it lands in an enabled box.
                    alarm1.Checked = true;
                    textboxMaxAlarm.Text = LocalAlmHiOn;
                    if (_selectedVal1 == 1)
                    {
                        selected1.Left = (red1.Left - 2);
                        selected1.Top = (red1.Top - 2);

                    }
                    else if (_selectedVal1 == 2)
                    {
                        selected1.Left = (green1.Left - 2);
                        selected1.Top = (green1.Top - 2);
                       
                    }
                    else if (_selectedVal1 == 3)
                    {
                        selected1.Left = (blue1.Left - 2);
                        selected1.Top = (blue1.Top - 2);
                        
                    }
                    else if (_selectedVal1 == 4)
                    {
                        selected1.Left = (grey1.Left - 2);
                        selected1.Top = (grey1.Top - 2);
                        
                    }
                    else
                    {
                        // Reached for code 0 (chosen through the no-icon branch of
                        // AlmHiIcon_Click) and for any code outside 1 to 4.
                        selected1.Left = (black1.Left - 2);
                        selected1.Top = (black1.Top - 2);
                       
                    }
                }
                // The same restore for the low alarm, using the second set of icon boxes and
                // selected2.
                if (_selectedVal2 != -1)
                {
                    alarm2.Checked = true;
                    textboxMinAlarm.Text = LocalAlmLoOn;
                    if (_selectedVal2 == 1)
                    {
                        selected2.Left = (red2.Left - 2);
                        selected2.Top = (red2.Top - 2);
                        
                    }
                    else if (_selectedVal2 == 2)
                    {
                         selected2.Left = (green2.Left- 2);
                        selected2.Top = (green2.Top - 2);
                    }
                    else if (_selectedVal2 == 3)
                    {
                        selected2.Left = (blue2.Left - 2);
                        selected2.Top = (blue2.Top - 2);
                    }
                    else if (_selectedVal2 == 4)
                    {
                        selected2.Left = (grey2.Left - 2);
                        selected2.Top= (grey2.Top - 2);
                        
                    }
                    else
                    {
                        selected2.Left = (black2.Left - 2);
                        selected2.Top = (black2.Top - 2);
                        
                    }
                }
                // The hold box is ticked only when the stored flag is exactly 1. Ticking it raises
                // holdCheckBoxHi_CheckedChanged, which hides black1. If the restored code was 0,
                // that handler also switches it to 1 and moves the frame placed above onto red1.
                if (LocalAlmHiHold == 1)
                    holdCheckBoxHi.Checked = LocalAlmHiHold != 0;
                if (LocalAlmLoHold == 1)
                    holdCheckBoxLo.Checked = LocalAlmLoHold != 0;
            }


            if (PanelPilot.globalclass.actionFlag == 3) // asked to go back
            {
            }
        }

        /// <summary>
        /// The MDI parent cast throws InvalidCastException if the form is hosted by any other
        /// parent type, so this form only works inside the wizard window. The timer turns itself
        /// off on its first tick, so enabling it here gives a single deferred tick.
        /// </summary>
        private void blankform_Load(object sender, EventArgs e)
        {
            _wizard = (Panel_Pilot_Framework.Outerwin)MdiParent;
            timer1.Enabled = true;
            SetDP();
        }

        /// <summary>
        /// Sets meteron to "1", then to "2" as soon as a form named "alarms" is found among the
        /// first formOn entries of allforms. When _wizard is null, meteron keeps whatever text it
        /// already had.
        /// </summary>
        private void CheckMeterScreen()
        {
            if (_wizard != null)
            {
                meteron.Text = "1";
                for (int i = 0; i < PanelPilot.globalclass.formOn; i++)
                {
                    Form currentform = (Form)_wizard.allforms[i];
                    if (currentform.Name == "alarms")
                    {
                        meteron.Text = "2";
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Prepares both mock meters for the gauge being edited. The gauge whose meteron value
        /// matches ("1" top, "2" bottom) gets the chosen label and scale colours, and the other is
        /// drawn in grey as the previous screen. It then rearms the timer.
        /// </summary>
        public void showmeter()
        {
            type_d.Visible = true;
                //Loads parametres for displaying the meter
                meter1back.BackColor = vars.BackgroundCol;
                meter2back.BackColor = vars.BackgroundCol;
            CheckMeterScreen();
            // ValMax/ValMin first: ticking a restored alarm focuses its box, and the Leave of the
            // other box (raised under Mono) corrects it against them.
            LoadMaxMin();
            LoadChoices();
            CheckTextFields();

            meter1back.BackColor = vars.BackgroundCol;
            meter2back.BackColor = vars.BackgroundCol;

            // The gauge is worked out again here without the null check, so _wizard must already
            // have been set by blankform_Load before this runs.
            meteron.Text = "1";
            for (int i = 0; i < PanelPilot.globalclass.formOn; i++)
            {
                Form currentform = (Form)_wizard.allforms[i];
                if (currentform.Name == "alarms")
                {
                    meteron.Text = "2";
                    break;
                }
            }
            // "1" means no earlier alarms page is open. That makes this the first gauge, which the
            // stored settings call Top.
            if (meteron.Text == "1")
            {
                //top meter assigned as most recent screen, bottom meter assigned as previous screen.
                b1_minlabel.BackColor = vars.BackgroundCol;
                b1_midlabel.BackColor = vars.BackgroundCol;
                b1_maxlabel.BackColor = vars.BackgroundCol;
                // sets label for first meter on recent screen (top) to be the same colour as the selected label colour.
                b1_minlabel.ForeColor = vars.TopMinLabCol;
                b1_midlabel.ForeColor = vars.TopMidLabCol;
                b1_maxlabel.ForeColor = vars.TopMaxLabCol;

                // sets label for second meter on recent screen (top) to be the same colour as the selected label colour.
                b2_minlabel.BackColor = vars.BackgroundCol;
                b2_midlabel.BackColor = vars.BackgroundCol;
                b2_maxlabel.BackColor = vars.BackgroundCol;
                b2_minlabel.ForeColor = vars.TopMinLabCol;
                b2_midlabel.ForeColor = vars.TopMidLabCol;
                b2_maxlabel.ForeColor = vars.TopMaxLabCol;

                // sets "foreground" colour (recent screens top scale) to be that selected.
                b1_topscale.BackColor = vars.TopScaleCol;
                b1_topscale1.BackColor = vars.TopScaleCol;
                b1_topscale2.BackColor = vars.TopScaleCol;
                b1_topscale3.BackColor = vars.TopScaleCol;
                b1_topscale4.BackColor = vars.TopScaleCol;
                b1_topscale5.BackColor = vars.TopScaleCol;

                // sets "foreground" colour (recent screens top scale) to be that selected.
                b2_topscale.BackColor = vars.TopScaleCol;
                b2_topscale1.BackColor = vars.TopScaleCol;
                b2_topscale2.BackColor = vars.TopScaleCol;
                b2_topscale3.BackColor = vars.TopScaleCol;
                b2_topscale4.BackColor = vars.TopScaleCol;
                b2_topscale5.BackColor = vars.TopScaleCol;

                //  for loop sets each section of both meter back panels to the background colour.
                for (int i = 1; i < 42; i++)
                {
                    meter1back.Controls["b2_sec" + i].BackColor = backcolor;
                    meter2back.Controls["b2_sec2_" + i].BackColor = backcolor;
                }

                //sets first meter label to grey (out of use colurs - used for previous screens).    
                b1_minlabel2.ForeColor = Color.DarkGray;
                b1_midlabel2.ForeColor = Color.DarkGray;
                b1_maxlabel2.ForeColor = Color.DarkGray;

                //sets second meter label to grey (out of use colurs - used for previous screens).
                b2_minlabel2.ForeColor = Color.DarkGray;
                b2_midlabel2.ForeColor = Color.DarkGray;
                b2_maxlabel2.ForeColor = Color.DarkGray;

                //sets first meter scale to dim grey (out of use colurs - used for previous screens).
                b1_botscale.BackColor = Color.DimGray;
                b1_botscale1.BackColor = Color.DimGray;
                b1_botscale2.BackColor = Color.DimGray;
                b1_botscale3.BackColor = Color.DimGray;
                b1_botscale4.BackColor = Color.DimGray;
                b1_botscale5.BackColor = Color.DimGray;

                //sets second meter scale to dim grey (out of use colurs - used for previous screens).
                b2_botscale.BackColor = Color.DimGray;
                b2_botscale1.BackColor = Color.DimGray;
                b2_botscale2.BackColor = Color.DimGray;
                b2_botscale3.BackColor = Color.DimGray;
                b2_botscale4.BackColor = Color.DimGray;
                b2_botscale5.BackColor = Color.DimGray;

            }
            else
            {
                //bottom meter assigned as most recent screen, top meter assigned as previous screen 
                b1_minlabel2.BackColor = vars.BackgroundCol;
                b1_midlabel2.BackColor = vars.BackgroundCol;
                b1_maxlabel2.BackColor = vars.BackgroundCol;

                // sets label for first meter on recent screen (Bottom) to be the same colour as the selected label colour.
                b1_minlabel2.ForeColor = vars.BotMinLabCol;
                b1_midlabel2.ForeColor = vars.BotMidLabCol;
                b1_maxlabel2.ForeColor = vars.BotMaxLabCol;

                // sets label for second meter on recent screen (bot) to be the same colour as the selected label colour.
                b2_minlabel2.BackColor = vars.BackgroundCol;
                b2_midlabel2.BackColor = vars.BackgroundCol;
                b2_maxlabel2.BackColor = vars.BackgroundCol;
                b2_minlabel2.ForeColor = vars.BotMinLabCol;
                b2_midlabel2.ForeColor = vars.BotMidLabCol;
                b2_maxlabel2.ForeColor = vars.BotMaxLabCol;

                // sets "foreground" colour (recent screens bot scale) to be that selected.
                b1_botscale.BackColor = vars.BotScaleCol;
                b1_botscale1.BackColor = vars.BotScaleCol;
                b1_botscale2.BackColor = vars.BotScaleCol;
                b1_botscale3.BackColor = vars.BotScaleCol;
                b1_botscale4.BackColor = vars.BotScaleCol;

                b2_botscale.BackColor = vars.BotScaleCol;
                b2_botscale1.BackColor = vars.BotScaleCol;
                b2_botscale2.BackColor = vars.BotScaleCol;
                b2_botscale3.BackColor = vars.BotScaleCol;
                b2_botscale4.BackColor = vars.BotScaleCol;

                //  for loop sets each section of both meter back panels to the background colour.
                for (int i = 1; i < 42; i++)
                {
                    meter1back.Controls["b_sec" + i].BackColor = backcolor;
                    meter2back.Controls["b_sec2_" + i].BackColor = backcolor;
                }

                //sets first meter label to grey (out of use colurs - used for previous screens).
                b1_minlabel.ForeColor = Color.DarkGray;
                b1_midlabel.ForeColor = Color.DarkGray;
                b1_maxlabel.ForeColor = Color.DarkGray;

                //sets second meter label to grey (out of use colurs - used for previous screens).
                b2_minlabel.ForeColor = Color.DarkGray;
                b2_midlabel.ForeColor = Color.DarkGray;
                b2_maxlabel.ForeColor = Color.DarkGray;

                //sets first meter scale to off grey (DimGrey) (out of use colurs - used for previous screens).
                b1_topscale.BackColor = Color.DimGray;
                b1_topscale1.BackColor = Color.DimGray;
                b1_topscale2.BackColor = Color.DimGray;
                b1_topscale3.BackColor = Color.DimGray;
                b1_topscale4.BackColor = Color.DimGray;
                b1_topscale5.BackColor = Color.DimGray;

                //sets second meter scale to off grey (DimGrey) (out of use colurs - used for previous screens).
                b2_topscale.BackColor = Color.DimGray;
                b2_topscale1.BackColor = Color.DimGray;
                b2_topscale2.BackColor = Color.DimGray;
                b2_topscale3.BackColor = Color.DimGray;
                b2_topscale4.BackColor = Color.DimGray;
                b2_topscale5.BackColor = Color.DimGray;
            }


            // sets label text from the stored settings.
            b1_minlabel.Text = vars.TopMinLabTxt;
            b1_midlabel.Text = vars.TopMidLabTxt;
            b1_maxlabel.Text = vars.TopMaxLabTxt;
            b1_minlabel2.Text = vars.BotMinLabTxt;
            b1_midlabel2.Text = vars.BotMidLabTxt;
            b1_maxlabel2.Text = vars.BotMaxLabTxt;
            b2_minlabel.Text = vars.TopMinLabTxt;
            b2_midlabel.Text = vars.TopMidLabTxt;
            b2_maxlabel.Text = vars.TopMaxLabTxt;
            b2_minlabel2.Text = vars.BotMinLabTxt;
            b2_midlabel2.Text = vars.BotMidLabTxt;
            b2_maxlabel2.Text = vars.BotMaxLabTxt;

            // sets backcolor from the selected background colour.
            backcolor = backcolorval(vars.BackgroundCol);



            // The tick handler disables the timer first, so this gives one tick about 500 ms
            // later.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }


        /// <summary>
        /// Writes the page's state into the Top fields when meteron is "1" and into the Bot fields
        /// otherwise. An unchecked alarm is stored as a null value with icon and hold both -1. A
        /// checked alarm stores its text, its icon code (0 to 4) and its hold flag as 0 or 1.
        /// </summary>
        public void saveglobs()
        {
            try
            {
            }
            catch { }

            if (meteron.Text == "1")    // first gauge
            {
                // An empty high box with the alarm ticked is stored as null, the same value as an
                // unchecked alarm.
                if (alarm1.Checked)
                {
                    if (textboxMaxAlarm.Text != "")
                        vars.AlmTopHiOn = textboxMaxAlarm.Text;
                    else
                        vars.AlmTopHiOn = null;
                    vars.AlmTopHiIcon = _selectedVal1;
                    // Convert.ToInt32 on a bool gives 1 for ticked and 0 for unticked, while -1 is
                    // kept for a disabled alarm.
                    vars.AlmTopHiHold = Convert.ToInt32(holdCheckBoxHi.Checked);
                }
                else
                {
                    vars.AlmTopHiOn = null;
                    vars.AlmTopHiIcon = -1;
                    vars.AlmTopHiHold = -1;
                }

                if (alarm2.Checked)
                {
                    // The low value is written only when the box has text, so an empty box leaves
                    // the earlier stored value in place.
                    if (textboxMinAlarm.Text != "")
                    {
                        vars.AlmTopLoOn = textboxMinAlarm.Text;

                    }
                    vars.AlmTopLoIcon = _selectedVal2;
                    vars.AlmTopLoHold = Convert.ToInt32(holdCheckBoxLo.Checked);
                }
                else
                {
                    vars.AlmTopLoOn = null;
                    vars.AlmTopLoIcon = -1;
                    vars.AlmTopLoHold = -1;
                }

            }
            else // second gauge
            {
                // Same mapping as the first gauge, but into the Bot fields.
                if (alarm1.Checked)
                {
                    if (textboxMaxAlarm.Text != "")
                        vars.AlmBotHiOn = textboxMaxAlarm.Text;
                    else
                        vars.AlmBotHiOn = null;
                    vars.AlmBotHiIcon = _selectedVal1;
                    vars.AlmBotHiHold = Convert.ToInt32(holdCheckBoxHi.Checked);
                }
                else
                {
                    vars.AlmBotHiOn = null;
                    vars.AlmBotHiIcon = -1;
                    vars.AlmBotHiHold = -1;
                }

                if (alarm2.Checked)
                {
                    if (textboxMinAlarm.Text != "")
                    {
                        vars.AlmBotLoOn = textboxMinAlarm.Text;
                    }
                    vars.AlmBotLoIcon = _selectedVal2;
                    vars.AlmBotLoHold = Convert.ToInt32(holdCheckBoxLo.Checked);
                }
                else
                {
                    vars.AlmBotLoOn = null;
                    vars.AlmBotLoIcon = -1;
                    vars.AlmBotLoHold = -1;
                }
            }
        }

        /// <summary>
        /// Returns the first character of the current culture's decimal separator, for example ','
        /// under a culture that writes 1,5.
        /// </summary>
        public static char DecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }


        /// <summary>
        /// Runs FormatCheck, then returns the result of MessageBoxCheck. The Next button waits on
        /// this result, while the Return key ignores it.
        /// </summary>
        private bool textBoxValCheck()//ensure textbox is not null
        {
            FormatCheck();

            return MessageBoxCheck();
        }

        /// <summary>
        /// Checks the enabled alarm boxes against the 0 to 100 range. Each check that fails shows a
        /// warning, may rewrite the box to the nearest limit, focuses it and returns false, so only
        /// the first problem is reported for each call. For example, a high value of 120 becomes
        /// "100" and the method returns false, so Next stops until it is clicked again.
        /// </summary>
        private bool MessageBoxCheck()//show messages when values are incorrect
        {
            double valmin = Convert.ToDouble(ValMax);
            double valmax = Convert.ToDouble(ValMin);
            double txtMaxAlarm = 0;
            double txtMinAlarm = 0;
            if (!String.IsNullOrEmpty(textboxMaxAlarm.Text)) txtMaxAlarm = Convert.ToDouble(textboxMaxAlarm.Text.Replace(".", ds));
            if (!String.IsNullOrEmpty(textboxMinAlarm.Text)) txtMinAlarm = Convert.ToDouble(textboxMinAlarm.Text.Replace(".", ds));
            
            if (alarm1.Checked)
            {
                // A missing high value is only reported and focused; the box is left empty.
                if (textboxMaxAlarm.Text == null || textboxMaxAlarm.Text == "")
                {
                    MessageBox.Show("You have not entered the display value for the high alarm.", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textboxMaxAlarm.Focus();
                    return false;
                }

                // Both branches apply the same 0 to 100 limits, whichever way ValMax and ValMin
                // are ordered.
                if (valmin > valmax)//normal scale
                {
                    if (txtMaxAlarm > 100)
                    {
                        MessageBox.Show("The high alarm value cannot be more than 100%. Adjusting automatically.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMaxAlarm.Text = "100";
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                    else if (txtMaxAlarm < 0)
                    {
                        MessageBox.Show("The high alarm value cannot be less than 0%. Adjusting automatically", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMaxAlarm.Text = "0";
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                }
                else //inverted scale
                {
                    if (txtMaxAlarm > 100)
                    {
                        MessageBox.Show("The high alarm value cannot be more than 100%. Adjusting automatically.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMaxAlarm.Text = "100";
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                    else if (txtMaxAlarm < 0)
                    {
                        MessageBox.Show("The high alarm value cannot be less than 0%. Adjusting automatically", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMaxAlarm.Text = "0";
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                }

            }

            if (alarm2.Checked)
            {
                // A missing low value is reported and focused; the box is left empty.
                if (textboxMinAlarm.Text == null || textboxMinAlarm.Text == "")
                {
                    MessageBox.Show("You have not entered the display value for the low alarm. Adjusting automatically", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textboxMinAlarm.Focus();
                    return false;
                }

                // true when ValMax is below ValMin. Either way the low value must lie within 0 to
                // 100.
                if (valmin < valmax)//inverted scale
                {
                    if (txtMinAlarm < 0)
                    {
                        MessageBox.Show("The low alarm value cannot be less 0%. Adjusting automatically.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMinAlarm.Text = "0";
                        textboxMinAlarm.Focus();
                        return false;
                    }
                    else if (txtMinAlarm > 100)
                    {
                        MessageBox.Show("The low alarm value cannot be higher than 100%. Adjusting automatically", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMinAlarm.Text = "100";
                        textboxMinAlarm.Focus();
                        return false;
                    }
                }
                else //normal scale
                {
                    if (txtMinAlarm < 0)
                    {
                        MessageBox.Show("The low alarm value cannot be less 0%. Adjusting automatically.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMinAlarm.Text = "0";
                        textboxMinAlarm.Focus();
                        return false;
                    }
                    else if (txtMinAlarm > 100)
                    {
                        MessageBox.Show("The low alarm value cannot be higher than 100%. Adjusting automatically", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMinAlarm.Text = "100";
                        textboxMinAlarm.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Handles Next. A box that still has focus is corrected against ValMax and ValMin, the
        /// range checks run, and the order of the two alarms is checked. Only then are the values
        /// saved and the wizard advanced.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            if (textboxMaxAlarm.Focused)
            {
                Textbox.textBoxValCorrect(textboxMaxAlarm, ValMax, ValMin);
            }
            else if (textboxMinAlarm.Focused)
            {
                Textbox.textBoxValCorrect(textboxMinAlarm, ValMax, ValMin);
            }

            if (textBoxValCheck())
            {
                // The order check applies only when both alarms are on, because a single alarm has
                // nothing to compare against.
                if (alarm1.Checked && alarm2.Checked)
                {
                    // When ValMax/ValMin and scaleMax/scaleMin run the same way, the low alarm
                    // must not exceed the high alarm. Example: ValMax 100, ValMin 0, scaleMax 50,
                    // scaleMin 0, low 60 and high 40 are rejected. When they run opposite ways,
                    // the else branch rejects a low value below the high value.
                    if ((Convert.ToDouble(ValMax) > Convert.ToDouble(ValMin) && scaleMax > scaleMin) || (Convert.ToDouble(ValMin) > Convert.ToDouble(ValMax) && scaleMin > scaleMax))
                    {
                        if (Convert.ToDouble(textboxMinAlarm.Text) > Convert.ToDouble(textboxMaxAlarm.Text))
                        {
                            MessageBox.Show("Minimum value is larger than maximum value.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textboxMaxAlarm.Focus();
                            return;
                        }
                    }

                    else
                    {
                        if (Convert.ToDouble(textboxMinAlarm.Text) < Convert.ToDouble(textboxMaxAlarm.Text))
                        {
                            MessageBox.Show("Minimum value is larger than maximum value - scales are inverted.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textboxMaxAlarm.Focus();
                            return;
                        }
                    }    
                }
                // The settings are written before the wizard is asked for the next form, and only
                // after every check has passed.
                saveglobs();
                string dpCheck = DecimalSeparator().ToString();
                // If the next form cannot be shown, the user is warned and Unfreeze(true) is
                // called on _wizard.ff when it is set.
                if (!_wizard.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again.",
                        "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (_wizard.ff != null)
                        _wizard.ff.Unfreeze(true);
                }
            }
        }

        /// <summary>
        /// Disables itself first so it fires once per enable. When actionFlag is 2 at that moment,
        /// the wizard moves on without any click.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            if (PanelPilot.globalclass.actionFlag == 2) // asked to go forward
            {
                if (!_wizard.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                        "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// For any flag other than 2, the wizard's ff is unfrozen and cleared, the cursor is reset,
        /// and actionFlag is set to 0. A later timer tick then finds no forward request and does
        /// nothing.
        /// </summary>
        private void alarms_Shown(object sender, EventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (_wizard.ff != null)
                {
                    _wizard.ff.Unfreeze(true);
                    _wizard.ff = null;
                }
                Cursor = Cursors.Default;
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Calls drawAlarms every time the form becomes the active window.
        /// </summary>
        private void alarms_Activated(object sender, EventArgs e)
        {
            drawAlarms();
        }

        /// <summary>
        /// Clears the high-alarm previews on the current gauge, then sets up the high controls. On
        /// ticking, an alarm with no icon defaults to code 1 (red), the red preview is shown and
        /// the box gets focus. On unticking, everything is reset: text cleared, frame parked hidden
        /// on red1, code -1.
        /// </summary>
        private void alarm1_CheckedChanged(object sender, EventArgs e)
        {
            clearChangableAlarms(AlarmLocation.High);
            if (alarm1.Checked)
            {
                holdCheckBoxHi.Visible = true;
                displaylab1.ForeColor = Color.White;
                highlab1.ForeColor = Color.White;
                textboxMaxAlarm.Enabled = true;
                selected1.Visible = true;
                if (_selectedVal1 == -1  )
                    _selectedVal1 = 1;

                if (getMeterOn() == 1)
                    topHiRed1.Visible = true;
                else
                    botHiRed1.Visible = true;
                textboxMaxAlarm.Focus();
            }
            else
            {
                holdCheckBoxHi.Visible = false;
                // Unticking hold here raises holdCheckBoxHi_CheckedChanged when hold was on, which
                // shows black1 again and puts back the "(No Icon)" label.
                holdCheckBoxHi.Checked = false;
                displaylab1.ForeColor = Color.Silver;
                highlab1.ForeColor = Color.Silver;
                noicon1.ForeColor = Color.Silver;
                textboxMaxAlarm.Enabled = false;
                textboxMaxAlarm.Text = null;
                selected1.Left = (red1.Left - 2);
                selected1.Top = (red1.Top - 2);
                selected1.Visible = false;
                selected1.SendToBack();
                _selectedVal1 = -1;
            }
        }

        /// <summary>
        /// Low-alarm counterpart of alarm1_CheckedChanged. It clears only the "Lo" previews and
        /// resets _selectedVal2 to -1 when unticked.
        /// </summary>
        private void alarm2_CheckedChanged(object sender, EventArgs e)
        {
            clearChangableAlarms(AlarmLocation.Low);
            if (alarm2.Checked)
            {
                holdCheckBoxLo.Visible = true;
                displaylab2.ForeColor = Color.White;
                lowlab2.ForeColor = Color.White;
                textboxMinAlarm.Enabled = true;
                selected2.Visible = true;
                if (_selectedVal2 == -1  )
                    _selectedVal2 = 1;

                if (getMeterOn() == 1)
                    topLoRed2.Visible = true;
                else
                    botLoRed2.Visible = true;
                textboxMinAlarm.Focus();
            }
            else
            {
                holdCheckBoxLo.Visible = false;
                holdCheckBoxLo.Checked = false;
                displaylab2.ForeColor = Color.Silver;
                lowlab2.ForeColor = Color.Silver;
                noicon2.ForeColor = Color.Silver;
                textboxMinAlarm.Enabled = false;
                textboxMinAlarm.Text = null;
                selected2.Left = (red1.Left - 2);
                selected2.Top = (red1.Top - 2);
                selected2.Visible = false;
                selected2.SendToBack();
                _selectedVal2 = -1;
            }
        }

        /// <summary>
        /// Hold cannot be combined with the no-icon choice. Ticking hold hides black1, relabels
        /// noicon1 as unavailable and, if code 0 was chosen, switches to red (1) with its preview
        /// and frame. Unticking shows black1 again and restores the label and its position.
        /// </summary>
        private void holdCheckBoxHi_CheckedChanged(object sender, EventArgs e)
        {
            if (alarm1.Checked) textboxMaxAlarm.Focus();
            if (holdCheckBoxHi.Checked)
            {
                // Only code 0 is moved to red. Codes 1 to 4 already show a coloured icon and are
                // kept.
                if (_selectedVal1 == 0)
                {
                    _selectedVal1 = 1;
                    PictureBox pbRed = red1;
                    if (getMeterOn() == 1)
                        topHiRed1.Visible = true;
                    else
                        botHiRed1.Visible = true;
                    selected1.Left = (pbRed.Left - 2);
                    selected1.Top = (pbRed.Top - 2);
                    selected1.SendToBack();
                    noicon1.ForeColor = Color.Silver;

                }
                black1.Visible = false;
                noicon1.Text = "\"No Icon\" Option\nUnavailable";
                noicon1.Location = new Point(303, 58);
            }
            else
            {
                black1.Visible = true;
                noicon1.Text = "(No Icon)";
                noicon1.Location = new Point(308, 96);
            }
        }

        /// <summary>
        /// Low-alarm counterpart of holdCheckBoxHi_CheckedChanged, working on red2, black2 and
        /// noicon2.
        /// </summary>
        private void holdCheckBoxLo_CheckedChanged(object sender, EventArgs e)
        {
            if (alarm2.Checked) textboxMinAlarm.Focus();
            if (holdCheckBoxLo.Checked)
            {
                if (_selectedVal2 == 0)
                {
                    _selectedVal2 = 1;
                    PictureBox pbRed = red2;
                    if (getMeterOn() == 1)
                        topLoRed2.Visible = true;
                    else
                        botLoRed2.Visible = true;
                    selected2.Left = (pbRed.Left - 2);
                    selected2.Top = (pbRed.Top - 2);
                     selected2.SendToBack();
                    noicon2.ForeColor = Color.Silver;

                }
                black2.Visible = false;
                noicon2.Text = "\"No Icon\" Option\nUnavailable";
                noicon2.Location = new Point(303, 58);
            }
            else
            {
                black2.Visible = true;
                noicon2.Text = "(No Icon)";
                noicon2.Location = new Point(308, 96);
            }
        }

        /// <summary>
        /// Hides every child of all four preview panels, top and bottom, without checking which
        /// gauge is current.
        /// </summary>
        private void clearChangableAlarms()
        {
            foreach (Control ctrl in topAlarms1.Controls)
            {
                ctrl.Visible = false;
            }
            foreach (Control ctrl in topAlarms2.Controls)
            {
                ctrl.Visible = false;
            }
            foreach (Control ctrl in botAlarms1.Controls)
            {
                ctrl.Visible = false;
            }
            foreach (Control ctrl in botAlarms2.Controls)
            {
                ctrl.Visible = false;
            }
        }

        /// <summary>
        /// Hides only the previews of one alarm on the current gauge. It does this by matching "Hi"
        /// or "Lo" in control names inside the two top panels for gauge 1, or the two bottom panels
        /// for gauge 2. Any other gauge value is logged and nothing is hidden.
        /// </summary>
        private void clearChangableAlarms(AlarmLocation location)
        {
            int gauge = getMeterOn();
            // If location is neither High nor Low, barText stays "". Since Contains("") is always
            // true, every control in the gauge's panels is then hidden.
            string barText = "";
            if (location == AlarmLocation.High)
                barText = "Hi";
            else if (location == AlarmLocation.Low)
                barText = "Lo";
            switch (gauge)
            {
                case 1:
                    foreach (Control ctrl in topAlarms1.Controls)
                    {
                        if (ctrl.Name.Contains(barText))
                            ctrl.Visible = false;
                    }
                    foreach (Control ctrl in topAlarms2.Controls)
                    {
                        if (ctrl.Name.Contains(barText))
                            ctrl.Visible = false;
                    }
                    break;
                case 2:
                    foreach (Control ctrl in botAlarms1.Controls)
                    {
                        if (ctrl.Name.Contains(barText))
                            ctrl.Visible = false;
                    }
                    foreach (Control ctrl in botAlarms2.Controls)
                    {
                        if (ctrl.Name.Contains(barText))
                            ctrl.Visible = false;
                    }
                    break;
                default:
                    Console.WriteLine("unexpected state of current page");
                    break;
            }
        }

        /// <summary>
        /// Shared click handler for the high icon boxes. It moves selected1 onto the clicked box,
        /// ticks alarm1, clears the high previews and shows the one that matches. Clicking blue1 on
        /// gauge 1, for example, sets code 3 and shows topHiBlue1.
        /// </summary>
        private void AlmHiIcon_Click(object sender, EventArgs e)
        {
            int gauge = getMeterOn();
            // The cast throws InvalidCastException if this handler is wired to anything other than
            // a PictureBox.
            PictureBox subBox = (PictureBox)sender;

            selected1.Left = (subBox.Left - 2);
            selected1.Top = (subBox.Top - 2);
             selected1.SendToBack();
            // Ticking may raise alarm1_CheckedChanged, which can show the red preview. The clear
            // on the next line runs after it, so only the clicked colour stays visible.
            alarm1.Checked = true;
            clearChangableAlarms(AlarmLocation.High);
            // Matches on the control name, so renaming an icon box in the designer changes its
            // code. Any name not listed gives code 0 (no icon) and a white noicon1 label.
            switch (subBox.Name)
            {
                case "red1":
                    _selectedVal1 = 1;
                    noicon1.ForeColor = Color.Silver;
                    if (gauge == 1)
                        topHiRed1.Visible = true;
                    else if (gauge == 2)
                        botHiRed1.Visible = true;

                    break;
                case "green1":
                    _selectedVal1 = 2;
                    noicon1.ForeColor = Color.Silver;
                    if (gauge == 1)
                        topHiGreen1.Visible = true;
                    else if (gauge == 2)
                        botHiGreen1.Visible = true;
                    break;
                case "blue1":
                    _selectedVal1 = 3;
                    noicon1.ForeColor = Color.Silver;
                    if (gauge == 1)
                        topHiBlue1.Visible = true;
                    else if (gauge == 2)
                        botHiBlue1.Visible = true;
                    break;
                case "grey1":
                    _selectedVal1 = 4;
                    noicon1.ForeColor = Color.Silver;
                    if (gauge == 1)
                        topHiGrey1.Visible = true;
                    else if (gauge == 2)
                        botHiGrey1.Visible = true;
                    break;
                default:
                    _selectedVal1 = 0;
                    noicon1.ForeColor = Color.White;
                    break;
            }



        }

        /// <summary>
        /// Low-alarm counterpart of AlmHiIcon_Click. Names red2, green2, blue2 and grey2 map to
        /// codes 1 to 4, and any other name gives 0.
        /// </summary>
        private void AlmLoIcon_Click(object sender, EventArgs e)
        {
            int gauge = getMeterOn();
            PictureBox subBox = (PictureBox)sender;

            selected2.Left = (subBox.Left - 2);
            selected2.Top = (subBox.Top - 2);
            selected2.SendToBack();
            alarm2.Checked = true;
            clearChangableAlarms(AlarmLocation.Low);
            switch (subBox.Name)
            {
                case "red2":
                    _selectedVal2 = 1;
                    noicon2.ForeColor = Color.Silver;
                    if (gauge == 1)
                        topLoRed2.Visible = true;
                    else if (gauge == 2)
                        botLoRed2.Visible = true;

                    break;
                case "green2":
                    _selectedVal2 = 2;
                    noicon2.ForeColor = Color.Silver;
                    if (gauge == 1)
                        topLoGreen2.Visible = true;
                    else if (gauge == 2)
                        botLoGreen2.Visible = true;
                    break;
                case "blue2":
                    _selectedVal2 = 3;
                    noicon2.ForeColor = Color.Silver;
                    if (gauge == 1)
                        topLoBlue2.Visible = true;
                    else if (gauge == 2)
                        botLoBlue2.Visible = true;
                    break;
                case "grey2":
                    _selectedVal2 = 4;
                    noicon2.ForeColor = Color.Silver;
                    if (gauge == 1)
                        topLoGrey2.Visible = true;
                    else if (gauge == 2)
                        botLoGrey2.Visible = true;
                    break;
                default:
                    _selectedVal2 = 0;
                    noicon2.ForeColor = Color.White;
                    break;
            }



        }

        /// <summary>
        /// When either alarm box loses focus, it is corrected against ValMax and ValMin first, and
        /// textboxAppend then runs with _decimalPlaces on the corrected text.
        /// </summary>
        private void textBoxVal_Leave(object sender, EventArgs e)
        {
            Textbox.textBoxValCorrect(sender, ValMax, ValMin);

            Textbox.textboxAppend((TextBox)sender, _decimalPlaces);
        }
        /// <summary>
        /// Delete goes to the key check that can suppress it. Return runs the full validation, but
        /// its result is ignored, so it only shows warnings and adjusts the boxes.
        /// </summary>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)//Ensure that value is less than the maximum
            {
                textBoxCheck(sender, e);
            }
            else if (e.KeyCode == Keys.Return)//Ensure that value is inside boundaries
            {
                textBoxValCheck();
            }
        }
        /// <summary>
        /// Stores the result of Textbox.delKeyPressCheck in Handled and returns it. When true, the
        /// Delete key is marked handled and the text box does not process it.
        /// </summary>
        private bool textBoxCheck(Object sender, KeyEventArgs DelKeyPress)
        {
            return DelKeyPress.Handled = Textbox.delKeyPressCheck(sender, DelKeyPress);
        }
    }
}
