/*
 * Drives the alarm step of a wizard: the user enables a high (ALM1) and/or low (ALM2) alarm, types
 * the display value that triggers it, picks an icon and optionally a hold, and these choices are
 * read from and written back to the shared vars settings. The constructor loads the scaling limits
 * and previous choices into the controls before the form appears. Load then fetches the Outerwin
 * parent that every navigation call needs, so no button handler can work before Load has run. Next
 * validates the values against the scaling range and each other, saves with saveglobs and asks the
 * wizard for the next page, while Back saves without validating. The shared globalclass.actionFlag
 * decides whether the page advances on its own through a one-shot timer or unfreezes the wizard
 * when shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using System.Deployment;
using DigitalbgAlarm420mAPlugin;

namespace DigitalAlarm420mAPlugin
{
    public partial class alarms : Form
    {
        /// <summary>
        /// Parent wizard, taken from MdiParent in blankform_Load; it is null until then, so the
        /// constructor and Initialize must not use it.
        /// </summary>
        private Outerwin _wizard = null;
        /// <summary>
        /// Set to 1 by the first Paint so the selection-frame placement in blankform_Paint runs
        /// once.
        /// </summary>
        int _isDone = 0;
        /// <summary>
        /// High-alarm icon code: -1 alarm off, 0 no icon (black box), 1 red, 2 green, 3 blue, 4
        /// grey; saveglobs writes it to vars.AlmHiIcon.
        /// </summary>
        int _selectedVal1 = -1;
        /// <summary>
        /// Low-alarm icon code with the same meanings, saved to vars.AlmLoIcon.
        /// </summary>
        int _selectedVal2 = -1;
        /// <summary>
        /// Scaling limit strings copied from vars.MaxCalVal and vars.MinCalVal; their text length,
        /// not their value, sets the decimal places and the key-press template.
        /// </summary>
        private string ValMax;
        private string ValMin;
        /// <summary>
        /// Whichever of ValMax or ValMin is longer, recomputed by SetDP and by the KeyPress
        /// overload of textBoxCheck.
        /// </summary>
        private string val;
        /// <summary>
        /// Digits after the '.' in val, passed to TextMethods when a box loses focus.
        /// </summary>
        private int _decimalPlaces = 0;
        /// <summary>
        /// Substituted for every '.' before the scaling and alarm strings are parsed in
        /// MessageBoxCheck.
        /// </summary>
        string ds = TextMethods.ds;

        //construct
        public alarms()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to the designer's controls and
            // fires their CheckedChanged handlers.
            Initialize();
            // Each background gets its own Bitmap built from the resource image.
            this.BackgroundImage = new Bitmap(DigitalAlarm420mAPlugin.Properties.Resources.plainbg);
            panel1.BackgroundImage = new Bitmap(DigitalAlarm420mAPlugin.Properties.Resources.alarmback);
            panel2.BackgroundImage = new Bitmap(DigitalAlarm420mAPlugin.Properties.Resources.alarmback);
        }

        private void Initialize()
        {
            // LoadMaxMin must come first because SetDP reads ValMax and ValMin. LoadChoices runs
            // before CheckTextFields so the boxes already hold their reformatted values.
            LoadMaxMin();
            SetDP();
            LoadChoices();
            CheckTextFields();
        }

        //if the txt fields have text on load
        private void CheckTextFields()
        {
            // Because this runs after LoadChoices, a stored value is written back in its "0.00"
            // form; for example vars.AlmHiOn "5" becomes "5.00". An empty box (alarm off) leaves
            // vars untouched.
            if(textboxMaxAlarm.Text != "")
            {
                vars.AlmHiOn = textboxMaxAlarm.Text;
            }
            if (textboxMinAlarm.Text != "")
            {
                vars.AlmLoOn = textboxMinAlarm.Text;
            }
        }

        //get scaling
        private void LoadMaxMin()
        {
            ValMax = vars.MaxCalVal;
            ValMin = vars.MinCalVal;
            // The labels show the raw strings, for example "Max: 20.00".
            hiAlarmLabel.Text = "Max: " + ValMax;
            loAlarmLabel.Text = "Min: " + ValMin;
        }

        //set previous selections on load
        private void LoadChoices()
        {
            // Any icon code other than -1 means the alarm was saved as enabled. Setting
            // alarm1.Checked fires alarm1_CheckedChanged, which keeps _selectedVal1 because it is
            // no longer -1, enables the box and shows the hold check box.
            _selectedVal1 = vars.AlmHiIcon;
            if (_selectedVal1 != -1)
            {
                alarm1.Checked = true;
                textboxMaxAlarm.Text = Convert.ToDouble(vars.AlmHiOn).ToString("0.00");
                // Checking hold fires holdCheckBoxHi_CheckedChanged, which hides black1 and moves
                // the "(No icon)" label.
                if (vars.AlmHiHold > 0)
                {
                    holdCheckBoxHi.Checked = true;
                }
            }
            _selectedVal2 = vars.AlmLoIcon;
            if (_selectedVal2 != -1)
            {
                alarm2.Checked = true;
                textboxMinAlarm.Text = Convert.ToDouble(vars.AlmLoOn).ToString("0.00");
                if (vars.AlmLoHold > 0)
                {
                    holdCheckBoxLo.Checked = true;
                }
            }
        }

        //next button
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // The off and on images sit at the same spot. Hiding the off image reveals the on
            // image beneath it, and leaving the on image restores it. Both images share one click
            // handler.
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        /// <summary>
        /// Clicking a PictureBox does not take focus, so a box still being edited has not yet run
        /// its Leave handler, and RemoveExcess tidies its text first. If validation fails, a
        /// message has already been shown and the user stays on this page.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            if (textboxMaxAlarm.Focused)
            {
                textboxMaxAlarm.Text = TextMethods.RemoveExcess(textboxMaxAlarm.Text);
            }
            else if (textboxMinAlarm.Focused)
            {
                textboxMinAlarm.Text = TextMethods.RemoveExcess(textboxMinAlarm.Text);
            }

            if (textBoxValCheck())
            {

                // The two values are compared only when both alarms are enabled. For example, low
                // 15 and high 10 stops here with focus on the high box and nothing saved.
                if (alarm1.Checked && alarm2.Checked)
                {
                    if (Convert.ToDouble(textboxMinAlarm.Text) > Convert.ToDouble(textboxMaxAlarm.Text))
                    {
                        MessageBox.Show("Minimum value is larger than maximum value.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMaxAlarm.Focus();
                        return;
                    }
                }

                // Saved before navigating so the next page sees the new vars values.
                saveglobs();
                if (!_wizard.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again.", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // When ff is set, it is unfrozen after the failure message.
                    if (_wizard.ff != null)
                    {
                        _wizard.ff.Unfreeze(true);
                    }
                }
            }
        }

        //validation
        private bool MessageBoxCheck()
        {
            //maxes and mins
            double MaxScale = Convert.ToDouble(vars.MaxCalVal.Replace(".", ds));
            // Returns true only when every enabled alarm has a parseable value inside the scaling
            // range. The scaling may be inverted (MaxCalVal below MinCalVal), so each branch takes
            // the range between the two limits in either order. Each failure shows one message,
            // focuses the box and returns false. The over-range high and under-range low cases
            // also rewrite the box to the nearest limit, so the user sees the correction and must
            // press Next again.
            double MinScale = Convert.ToDouble(vars.MinCalVal.Replace(".", ds));
            double MaxAlarm;
            // An empty box counts as 0 here. The checks below reparse a box when its alarm is
            // enabled, and a disabled alarm's value is never range-checked.
            if (textboxMaxAlarm.Text != "")
                double.TryParse(textboxMaxAlarm.Text.Replace(".", ds), out MaxAlarm);
            else
                MaxAlarm = 0;
            double MinAlarm;
            if (textboxMinAlarm.Text != "")
                double.TryParse(textboxMinAlarm.Text.Replace(".", ds), out MinAlarm);
            else
                MinAlarm = 0;
            
            //check hi alarm
            if (alarm1.Checked)
            {
                if (textboxMaxAlarm.Text == null || textboxMaxAlarm.Text == "" || !double.TryParse(textboxMaxAlarm.Text.Replace(".", ds), out MaxAlarm))
                {
                    MessageBox.Show("You have not entered the display value for the high alarm.", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textboxMaxAlarm.Focus();
                    return false;
                }
                // Normal scaling, for example MinCalVal "4.00" and MaxCalVal "20.00": a high alarm
                // of 25 is reset to 20.00, while 2 is rejected without any change.
                if (MaxScale > MinScale)
                {
                    if (MaxAlarm > MaxScale)
                    {
                        MessageBox.Show("The high alarm value cannot be more than the high scaling value. Adjusting automatically.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMaxAlarm.Text = MaxScale.ToString("0.00");
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                    else if (MaxAlarm < MinScale)
                    {
                        MessageBox.Show("The high alarm value cannot be less than the low scaling value.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                }
                else
                {
                    // Inverted scaling, for example MaxCalVal "0" and MinCalVal "100": a high
                    // alarm of 150 is above MinScale, so the box becomes 100.00.
                    if (MaxAlarm > MinScale)
                    {
                        MessageBox.Show("The high alarm value cannot be more than the high scaling value. Adjusting automatically.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMaxAlarm.Text = MinScale.ToString("0.00");
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                    else if (MaxAlarm < MaxScale)
                    {
                        MessageBox.Show("The high alarm value cannot be less than the low scaling value.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                }
            }

            //check low alarm
            if (alarm2.Checked)
            {
                if (textboxMinAlarm.Text == null || textboxMinAlarm.Text == "" || !double.TryParse(textboxMinAlarm.Text.Replace(".", ds), out MinAlarm))
                {
                    MessageBox.Show("You have not entered the display value for the low alarm.", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textboxMinAlarm.Focus();
                    return false;
                }
                // Same range test as for the high alarm, with the inverted case first. With
                // MaxCalVal "100" and MinCalVal "0" the scaling is normal, so a low alarm of -5
                // falls below MinScale and the box becomes 0.00.
                if (MaxScale < MinScale)
                {
                    if (MinAlarm < MaxScale)
                    {
                        MessageBox.Show("The low alarm value cannot be less than the low scaling value. Adjusting automatically.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMinAlarm.Text = MaxScale.ToString("0.00");
                        textboxMinAlarm.Focus();
                        return false;
                    }
                    else if (MinAlarm > MinScale)
                    {
                        MessageBox.Show("The low alarm value cannot be higher than the high scaling value.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMinAlarm.Focus();
                        return false;
                    }
                }
                else
                {
                    if (MinAlarm < MinScale)
                    {
                        MessageBox.Show("The low alarm value cannot be less than the low scaling value. Adjusting automatically.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMinAlarm.Text = MinScale.ToString("0.00");
                        textboxMinAlarm.Focus();
                        return false;
                    }
                    else if (MinAlarm > MaxScale)
                    {
                        MessageBox.Show("The low alarm value cannot be higher than the high scaling value.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textboxMinAlarm.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Single validation entry, used by Next and by the Enter key.
        /// </summary>
        private bool textBoxValCheck()
        {
            return MessageBoxCheck();
        }

        //back button
        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        /// <summary>
        /// Unlike Next, Back validates nothing. An empty box unchecks its alarm, whose handler
        /// resets the icon to -1, so saveglobs stores that alarm as off rather than enabled with a
        /// "-1" value.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            if (textboxMaxAlarm.Focused)
            {
                textboxMaxAlarm.Text = TextMethods.RemoveExcess(textboxMaxAlarm.Text);
            }
            else if (textboxMinAlarm.Focused)
            {
                textboxMinAlarm.Text = TextMethods.RemoveExcess(textboxMinAlarm.Text);
            }

            if (textboxMaxAlarm.Text == "")
            {
                alarm1.Checked = false;
            }
            if (textboxMinAlarm.Text == "")
            {
                alarm2.Checked = false;
            }

            saveglobs();
            _wizard.showPrevForm();
        }

        //cancel button
        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        /// <summary>
        /// Hands cancelling to the wizard; this handler saves nothing.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            _wizard.cancelprocess();
        }

        //paint event
        private void blankform_Paint(object sender, PaintEventArgs e)
        {
            // Paint fires on every repaint, so _isDone limits this block to the first one; running
            // it again would reset the boxes and frame to the stored values.
            if (_isDone == 0)
            {
                //only do this once
                _isDone = 1;

                if (_selectedVal1 != -1)
                {
                    alarm1.Checked = true;
                    textboxMaxAlarm.Text = Convert.ToDouble(vars.AlmHiOn).ToString("0.00");
                    // The 33×33 frame sits 2 px up and left of the chosen 30×30 icon so it borders
                    // it. Any code outside 1–4, including 0, places it on black1.
                    if (_selectedVal1 == 1)
                    {
                        selected1.Left = red1.Left - 2;
                        selected1.Top = red1.Top - 2;
                    }
                    else if (_selectedVal1 == 2)
                    {
                        selected1.Left = green1.Left - 2;
                        selected1.Top = green1.Top - 2;
                    }
                    else if (_selectedVal1 == 3)
                    {
                        selected1.Left = blue1.Left - 2;
                        selected1.Top = blue1.Top - 2;
                    }
                    else if (_selectedVal1 == 4)
                    {
                        selected1.Left = grey1.Left - 2;
                        selected1.Top = grey1.Top - 2;
                    }
                    else
                    {
                        selected1.Left = black1.Left - 2;
                        selected1.Top = black1.Top - 2;
                    }
                }

                if (_selectedVal2 != -1)
                {
                    alarm2.Checked = true;
                    textboxMinAlarm.Text = Convert.ToDouble(vars.AlmLoOn).ToString("0.00");
                    if (_selectedVal2 == 1)
                    {
                        selected2.Left = red2.Left - 2;
                        selected2.Top = red2.Top - 2;
                    }
                    else if (_selectedVal2 == 2)
                    {
                        selected2.Left = green2.Left - 2;
                        selected2.Top = green2.Top - 2;
                    }
                    else if (_selectedVal2 == 3)
                    {
                        selected2.Left = blue2.Left - 2;
                        selected2.Top = blue2.Top - 2;
                    }
                    else if (_selectedVal2 == 4)
                    {
                        selected2.Left = grey2.Left - 2;
                        selected2.Top = grey2.Top - 2;
                    }
                    else
                    {
                        selected2.Left = black2.Left - 2;
                        selected2.Top = black2.Top - 2;
                    }
                }

                // Only an exact 1 restores the check. Setting Checked to its current value raises
                // no CheckedChanged, so a hold already checked by LoadChoices does not shift the
                // "(No icon)" label a second time.
                if (vars.AlmHiHold == 1)
                {
                    holdCheckBoxHi.Checked = Convert.ToBoolean(vars.AlmHiHold);
                }

                if (vars.AlmLoHold == 1)
                {
                    holdCheckBoxLo.Checked = Convert.ToBoolean(vars.AlmLoHold);
                }
            }
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            // The wizard is reachable only from here, and every navigation handler depends on this
            // assignment.
            _wizard = (Outerwin)this.MdiParent;
            // Starts the one-shot check in timer1_Tick once the form has loaded.
            timer1.Enabled = true;
            // Recomputed from ValMax and ValMin, which LoadMaxMin already set in the constructor.
            SetDP();
        }

        /// <summary>
        /// Picks the longer of ValMax and ValMin, with ValMax winning ties, and counts the
        /// characters after its first '.'. For example, "20.00" and "4.00" give val "20.00" and 2
        /// decimal places, while "100" and "4.5" give "100" and 0.
        /// </summary>
        private void SetDP()
        {
            val = (ValMax.Length == (Math.Max(ValMax.Length, ValMin.Length))) ? ValMax : ValMin;
            string[] nums = val.Split('.');
            if (nums.Length > 1)
                _decimalPlaces = nums[1].Length;
            else
                _decimalPlaces = 0;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled at once so the body runs on the first tick only. With actionFlag 2 the page
            // advances by itself, and this handler does not call saveglobs.
            timer1.Enabled = false;
            if (globalclass.actionFlag == 2)
            {
                if (!_wizard.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again.", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void alarms_Shown(object sender, EventArgs e)
        {
            // Counterpart of timer1_Tick: when the page is not set to auto-advance, the wizard's
            // ff is unfrozen and released, and actionFlag is reset to 0.
            if (globalclass.actionFlag != 2)
            {
                if (_wizard.ff != null)
                {
                    _wizard.ff.Unfreeze(true);
                    _wizard.ff = null;
                }
                globalclass.actionFlag = 0;
            }
        }
        
        //checkbox thing
        private void alarm1_CheckedChanged(object sender, EventArgs e)
        {            
            // Enabling activates the controls and defaults the icon to red (1) only if none is
            // set, so an icon clicked first or loaded from vars is kept.
            if (alarm1.Checked) //checking
            {
                holdCheckBoxHi.Visible = true;
                displaylab1.ForeColor = Color.White;
                highlab1.ForeColor = Color.White;
                textboxMaxAlarm.Enabled = true;
                selected1.Visible = true;
                if(_selectedVal1 == -1)
                    _selectedVal1 = 1;
                textboxMaxAlarm.Focus();
            }
            else //unchecking
            {
                // Disabling hides and clears hold, which fires its handler and restores black1 and
                // the label if hold was on. It also clears the box, returns the frame to red and
                // marks the alarm off with -1.
                holdCheckBoxHi.Visible = false;
                holdCheckBoxHi.Checked = false;
                displaylab1.ForeColor = Color.Silver;
                highlab1.ForeColor = Color.Silver;
                noicon1.ForeColor = Color.Silver;
                textboxMaxAlarm.Enabled = false;
                textboxMaxAlarm.Text = null;
                selected1.Left = red1.Left - 2;
                selected1.Top = red1.Top - 2;
                selected1.Visible = false;
                selected1.SendToBack();
                _selectedVal1 = -1;
            }
        }

        //checkbox thing 2
        private void alarm2_CheckedChanged(object sender, EventArgs e)
        {
            if (alarm2.Checked)
            {
                holdCheckBoxLo.Visible = true;
                displaylab2.ForeColor = Color.White;
                lowlab2.ForeColor = Color.White;
                textboxMinAlarm.Enabled = true;
                selected2.Visible = true;
                if (_selectedVal2 == -1)
                    _selectedVal2 = 1;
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
                // red1 and red2 share the same position within their panels, (117, 58), so these
                // coordinates also place the frame on red2.
                selected2.Left = red1.Left - 2;
                selected2.Top = red1.Top - 2;
                selected2.Visible = false;
                selected2.SendToBack();
                _selectedVal2 = -1;
            }
        }

        //if the hold is checked
        private void holdCheckBoxHi_CheckedChanged(object sender, EventArgs e)
        {
            // Hold hides black1, so "no icon" (0) cannot stay selected and is switched to red. The
            // label moves 17 px left and 32 px up when hold is checked and back when it is
            // unchecked; this pairing relies on CheckedChanged firing once for each real change.
            if(alarm1.Checked)
                textboxMaxAlarm.Focus();
            if (holdCheckBoxHi.Checked)
            {
                if (_selectedVal1 == 0)
                {
                    _selectedVal1 = 1;
                    PictureBox p = red1;
                    selected1.Left = p.Left - 2;
                    selected1.Top = p.Top - 2;
                    selected1.SendToBack();
                    noicon1.ForeColor = Color.Silver;
                }
                black1.Visible = false;
                noicon1.Text = "\"No Icon\" Option\nUnavailable";
                noicon1.Location = new Point(noicon1.Location.X - 17, noicon1.Location.Y - 32);
            }
            else
            {
                black1.Visible = true;
                noicon1.Text = "(No Icon)";
                noicon1.Location = new Point(noicon1.Location.X + 17, noicon1.Location.Y + 32);
            }
        }

        /// <summary>
        /// Low-alarm twin of holdCheckBoxHi_CheckedChanged, working on red2, black2 and noicon2.
        /// </summary>
        private void holdCheckBoxLo_CheckedChanged(object sender, EventArgs e)
        {
            if (alarm2.Checked)
                textboxMinAlarm.Focus();
            if (holdCheckBoxLo.Checked)
            {
                if (_selectedVal2 == 0)
                {
                    _selectedVal2 = 1;
                    PictureBox p = red2;
                    selected2.Left = p.Left - 2;
                    selected2.Top = p.Top - 2;
                    selected2.SendToBack();
                    noicon2.ForeColor = Color.Silver;
                }
                black2.Visible = false;
                noicon2.Text = "\"No Icon\" Option\nUnavailable";
                noicon2.Location = new Point(noicon2.Location.X - 17, noicon2.Location.Y - 32);
            }
            else
            {
                black2.Visible = true;
                noicon2.Text = "(No Icon)";
                noicon2.Location = new Point(noicon2.Location.X + 17, noicon2.Location.Y + 32);
            }
        }

        //various clicks
        private void AlmHiIcon_Click(object sender, EventArgs e)
        {
            // Shared by all five high-alarm icons. The frame moves onto the clicked icon, and any
            // name outside the four colours, which here is only black1, means no icon (0) and
            // lights the "(No icon)" label.
            PictureBox p = (PictureBox)sender;
            selected1.Left = p.Left - 2;
            selected1.Top = p.Top - 2;
            selected1.SendToBack();
            switch (p.Name)
            {
                case "red1":
                    _selectedVal1 = 1;
                    noicon1.ForeColor = Color.Silver;
                    break;
                case "green1":
                    _selectedVal1 = 2;
                    noicon1.ForeColor = Color.Silver;
                    break;
                case "blue1":
                    _selectedVal1 = 3;
                    noicon1.ForeColor = Color.Silver;
                    break;
                case "grey1":
                    _selectedVal1 = 4;
                    noicon1.ForeColor = Color.Silver;
                    break;
                default:
                    _selectedVal1 = 0;
                    noicon1.ForeColor = Color.White;
                    break;
            }
            // Clicking an icon also enables the alarm. Its handler keeps the code just set because
            // it is not -1.
            alarm1.Checked = true;
        }

        /// <summary>
        /// Low-alarm twin of AlmHiIcon_Click, using the red2 to grey2 names and noicon2.
        /// </summary>
        private void AlmLoIcon_Click(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            selected2.Left = p.Left - 2;
            selected2.Top = p.Top - 2;
            selected2.SendToBack();
            switch (p.Name)
            {
                case "red2":
                    _selectedVal2 = 1;
                    noicon2.ForeColor = Color.Silver;
                    break;
                case "green2":
                    _selectedVal2 = 2;
                    noicon2.ForeColor = Color.Silver;
                    break;
                case "blue2":
                    _selectedVal2 = 3;
                    noicon2.ForeColor = Color.Silver;
                    break;
                case "grey2":
                    _selectedVal2 = 4;
                    noicon2.ForeColor = Color.Silver;
                    break;
                default:
                    _selectedVal2 = 0;
                    noicon2.ForeColor = Color.White;
                    break;
            }
            alarm2.Checked = true;
        }

        //input stuff
        private void textBoxVal_Leave(object sender, EventArgs e)
        {
            // On leaving a box, its text is adjusted using the decimal-place count from SetDP.
            TextMethods.textBoxAdjustCorrect(sender, _decimalPlaces);
            TextMethods.Append(((TextBox)sender).Text, _decimalPlaces);
        }

        //KeyPress checker
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete goes to the delete-key check, which may mark the key handled. Enter runs the
            // validation messages but never navigates.
            if (e.KeyCode == Keys.Delete)
            {
                textBoxCheck(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                textBoxValCheck();
            }
        }

        private bool textBoxCheck(object sender, KeyEventArgs DelKeyPress)
        {
            return DelKeyPress.Handled = TextMethods.delKeyPressCheck(sender, DelKeyPress);
        }

        /// <summary>
        /// Rebuilds val as SetDP does and passes it to normalKeyPressCheck with the key, so typed
        /// input is judged against the longer scaling string.
        /// </summary>
        private bool textBoxCheck(object sender, KeyPressEventArgs KeyPress)
        {
            val = (ValMax.Length == (Math.Max(ValMax.Length, ValMin.Length))) ? ValMax : ValMin;
            return KeyPress.Handled = TextMethods.normalKeyPressCheck(sender, KeyPress, val);
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = textBoxCheck(sender, e);
        }

        //help button
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Opens Alarmhelp as a popup at (50, 100), located by its type name and namespace.
            Type t = typeof(Alarmhelp);
            if (!_wizard.showpopup(t.Name, t.Namespace, 50, 100, false))
            {
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again.", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //save
        public void saveglobs()
        {
            // An enabled alarm stores its box text (or "-1" if empty), its icon code and its hold
            // as 0 or 1. A disabled alarm stores "-1", -1 and -1, and LoadChoices reads the icon
            // code -1 as off.
            if (alarm1.Checked)
            {
                if (textboxMaxAlarm.Text != "")
                {
                    vars.AlmHiOn = textboxMaxAlarm.Text;
                }
                else
                {
                    vars.AlmHiOn = "-1";
                }
                vars.AlmHiIcon = _selectedVal1;
                vars.AlmHiHold = Convert.ToInt32(holdCheckBoxHi.Checked);
            }
            else
            {
                vars.AlmHiOn = "-1";
                vars.AlmHiIcon = -1;
                vars.AlmHiHold = -1;
            }
            if (alarm2.Checked)
            {
                if (textboxMinAlarm.Text != "")
                {
                    vars.AlmLoOn = textboxMinAlarm.Text;
                }
                else
                {
                    vars.AlmLoOn = "-1";
                }
                vars.AlmLoIcon = _selectedVal2;
                vars.AlmLoHold = Convert.ToInt32(holdCheckBoxLo.Checked);
            }
            else
            {
                vars.AlmLoOn = "-1";
                vars.AlmLoIcon = -1;
                vars.AlmLoHold = -1;
            }
        }
    }
}
