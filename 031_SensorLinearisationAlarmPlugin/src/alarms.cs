/*
 * Wizard page that sets up a high alarm and a low alarm for a meter: whether each is enabled, the
 * display value that trips it, a coloured icon and a hold option. The constructor reads the
 * current settings from vars into the controls, the controls' event handlers keep each panel's
 * state consistent, and saveglobs writes the choices back to vars before the page moves on through
 * the Outerwin wizard that is its MDI parent. The Next button validates against the scaling range
 * shown in the Max/Min labels; Back saves without validating. A one-shot timer lets the page pass
 * straight on when globalclass.actionFlag is 2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SensorLinearisationAlarmPlugin.Properties;
using Panel_Pilot_Framework;
using PanelPilot;
using System.ComponentModel;

namespace SensorLinearisationAlarmPlugin
{
    public partial class alarms : Form
    {
        #region Variables
        /// <summary>
        /// Container for designer-created components such as the tooltip and timer; the designer's
        /// Dispose releases it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Zero until the first Paint, then 1, so the selection markers and values are restored
        /// only once.
        /// </summary>
        private int _isDone;
        /// <summary>
        /// Icon code for the high alarm: -1 means the alarm is disabled, 0 is the black "no icon"
        /// choice, and 1 to 4 are red, green, blue and grey.
        /// </summary>
        private int _selectedVal1 = -1;
        /// <summary>
        /// Same coding as _selectedVal1, for the low alarm.
        /// </summary>
        private int _selectedVal2 = -1;
        /// <summary>
        /// Digits after the decimal point used when formatting the alarm text boxes; set by SetDP.
        /// </summary>
        private int _decimalPlaces;
        private string ds = TextMethods.ds;
        /// <summary>
        /// Taken from MdiParent in blankform_Load, so it is null until the form has loaded and the
        /// navigation handlers depend on that.
        /// </summary>
        private Outerwin _wizard;
        /// <summary>
        /// Upper and lower scaling values as strings, ordered by LoadMaxMin so ValMax is never
        /// numerically below ValMin.
        /// </summary>
        private string ValMax;
        private string ValMin;
        /// <summary>
        /// Whichever of ValMax and ValMin is the longer string; used as the pattern for decimal
        /// places and key checks.
        /// </summary>
        private string val;
        #endregion
        #region Loading/Saving

        public alarms()
        {
            // The designer controls must exist before Initialize writes into them.
            InitializeComponent();
            Initialize();
            BackgroundImage = new Bitmap(Resources.plainbg); ;
            panel1.BackgroundImage = new Bitmap(Resources.alarmback);
            panel2.BackgroundImage = new Bitmap(Resources.alarmback);
        }

        /// <summary>
        /// Order matters: SetDP reads ValMax and ValMin, which LoadMaxMin sets, and CheckTextFields
        /// reads the text LoadChoices has just formatted.
        /// </summary>
        private void Initialize()
        {
            LoadMaxMin();
            SetDP();
            LoadChoices();
            CheckTextFields();
        }

        /// <summary>
        /// Copies the "0.00"-formatted box text back into vars so the stored value matches what is
        /// displayed; an empty box leaves vars untouched.
        /// </summary>
        private void CheckTextFields()
        {
            if (textboxMaxAlarm.Text != "")
            {
                vars.AlmHiOn = textboxMaxAlarm.Text;
            }
            if (textboxMinAlarm.Text != "")
            {
                vars.AlmLoOn = textboxMinAlarm.Text;
            }
        }

        /// <summary>
        /// The scaling values are swapped when given reversed, so the labels always show the larger
        /// as Max; for example DigitMax "4" and DigitMin "20" give "Max: 20" and "Min: 4".
        /// MessageBoxCheck later reads the numbers back out of these labels.
        /// </summary>
        private void LoadMaxMin()
        {
            ValMax = vars.DigitMax;
            ValMin = vars.DigitMin;

            if (Convert.ToDouble(ValMin) > Convert.ToDouble(ValMax))
            {
                var temp = ValMax;
                ValMax = ValMin;
                ValMin = temp;
            }

            hiAlarmLabel.Text = @"Max: " + ValMax;
            loAlarmLabel.Text = @"Min: " + ValMin;
        }

        private void LoadChoices()
        {
            // The code is stored before alarm1 is checked, so alarm1_CheckedChanged sees a value
            // other than -1 and keeps it instead of defaulting to red.
            _selectedVal1 = vars.AlmHiIcon;
            if (_selectedVal1 != -1)
            {
                // Checking the box fires alarm1_CheckedChanged, which enables the text box and
                // shows the hold box; likewise checking hold fires its own handler, which hides
                // the black icon.
                alarm1.Checked = true;
                textboxMaxAlarm.Text = Convert.ToDouble(vars.AlmHiOn).ToString("0.00");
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

        #endregion
        #region Next Button
        /// <summary>
        /// Each off image lies over its on image at the same spot; hiding the off image on
        /// MouseEnter shows the on image, and the on image's MouseLeave brings the off image back.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        /// <summary>
        /// Clicking a PictureBox does not take focus, so the focused text box's Leave handler has
        /// not run; its text is tidied here before validation reads it.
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
                // Validation only checks the ranges one alarm at a time, so with both enabled a
                // low value above the high value is rejected here; equal values are caught in
                // MessageBoxCheck.
                if (alarm1.Checked && alarm2.Checked)
                {
                    if (Convert.ToDouble(textboxMinAlarm.Text) > Convert.ToDouble(textboxMaxAlarm.Text))
                    {
                        MessageBox.Show(@"Minimum value is larger than maximum value.", @"Invalid Values", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        textboxMaxAlarm.Focus();
                        return;
                    }
                }

                // Values are saved to vars before the wizard moves on, since the next page may
                // read them.
                saveglobs();
                if (!_wizard.showNextForm())
                {
                    MessageBox.Show(@"Error loading meter information, please restart Panel Pilot and try again.",
                        @"Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // When the next page cannot be shown, the frozen form held by the wizard is
                    // released so the user is not left with a blocked screen.
                    if (_wizard.ff != null)
                    {
                        _wizard.ff.Unfreeze(true);
                    }
                }
            }
        }
        #endregion
        #region Value checks
        /// <summary>
        /// Shows a message and returns false at the first problem found, focusing the box
        /// concerned; true means both enabled alarms have a value inside the scaling range and they
        /// differ.
        /// </summary>
        private bool MessageBoxCheck()
        {
            // Remove(0, 4) strips "Max:" or "Min:" from the label, leaving for instance " 20.00";
            // any space after a minus sign and any "V" are removed before parsing.
            var tempValHi = Convert.ToDouble(hiAlarmLabel.Text.Remove(0, 4).Replace("- ", "-").Replace("V", ""));
            var tempValLo = Convert.ToDouble(loAlarmLabel.Text.Remove(0, 4).Replace("- ", "-").Replace("V", ""));
            double textboxMaxVal;
            double textboxMinVal;

            // An empty box is treated as 0 here, but an enabled alarm with an empty box is
            // rejected below before that 0 is compared.
            if (textboxMaxAlarm.Text != "")
            {
                // Dots are turned into the separator from TextMethods.ds before parsing.
                textboxMaxVal = Convert.ToDouble(textboxMaxAlarm.Text.Replace(".", ds));
            }
            else
            {
                textboxMaxVal = 0;
            }
            if (textboxMinAlarm.Text != "")
            {
                textboxMinVal = Convert.ToDouble(textboxMinAlarm.Text.Replace(".", ds));
            }
            else
            {
                textboxMinVal = 0;
            }

            if (alarm1.Checked)
            {
                if (textboxMaxAlarm.Text == null || textboxMaxAlarm.Text == "")
                {
                    MessageBox.Show(@"You have not entered the display value for the high alarm.", @"Missing Value",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textboxMaxAlarm.Focus();
                    return false;
                }

                // Normally tempValHi is the upper end because LoadMaxMin orders the labels; the
                // else branch handles the range the other way round. For a range 4.00 to 20.00, a
                // high alarm of 25 is replaced with 20.00 and false is returned, so the user sees
                // the corrected value and must press Next again.
                if (tempValHi > tempValLo)
                {
                    if (textboxMaxVal > tempValHi)
                    {
                        MessageBox.Show(@"The high alarm value cannot be more than the high scaling value. Adjusting automatically.",
                            @"Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textboxMaxAlarm.Text = Convert.ToDouble(tempValHi).ToString("0.00");
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                    if (textboxMaxVal < tempValLo)
                    {
                        MessageBox.Show(@"The high alarm value cannot be less than the low scaling value.",
                            @"Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                }
                else
                {
                    if (textboxMaxVal > tempValLo)
                    {
                        MessageBox.Show(@"The high alarm value cannot be more than the high scaling value. Adjusting automatically.",
                            @"Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textboxMaxAlarm.Text = Convert.ToDouble(tempValHi).ToString("0.00");
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                    if (textboxMaxVal < tempValHi)
                    {
                        MessageBox.Show(@"The high alarm value cannot be less than the low scaling value.",
                            @"Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textboxMaxAlarm.Focus();
                        return false;
                    }
                }
            }
            if (alarm2.Checked)
            {
                if (textboxMinAlarm.Text == null || textboxMinAlarm.Text == "")
                {
                    MessageBox.Show(@"You have not entered the display value for the low alarm.", @"Missing Value",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textboxMinAlarm.Focus();
                    return false;
                }

                // Mirror of the high-alarm checks: the first branch handles a reversed range, the
                // else branch the normal one where a low alarm of 2 with a range 4.00 to 20.00 is
                // raised to 4.00.
                if (tempValHi < tempValLo)
                {
                    if (textboxMinVal < tempValHi)
                    {
                        MessageBox.Show(@"The low alarm value cannot be less than the low scaling value. Adjusting automatically.",
                            @"Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textboxMinAlarm.Text = Convert.ToDouble(tempValLo).ToString("0.00");
                        textboxMinAlarm.Focus();
                        return false;
                    }
                    if (textboxMinVal > tempValLo)
                    {
                        MessageBox.Show(@"The low alarm value cannot be higher than the high scaling value.",
                            @"Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textboxMinAlarm.Focus();
                        return false;
                    }
                }
                else
                {
                    if (textboxMinVal < tempValLo)
                    {
                        MessageBox.Show(@"The low alarm value cannot be less than the low scaling value. Adjusting automatically.",
                            @"Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textboxMinAlarm.Text = Convert.ToDouble(tempValLo).ToString("0.00");
                        textboxMinAlarm.Focus();
                        return false;
                    }
                    if (textboxMinVal > tempValHi)
                    {
                        MessageBox.Show(@"The low alarm value cannot be higher than the high scaling value.",
                            @"Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textboxMinAlarm.Focus();
                        return false;
                    }
                }
            }

            // Two alarms at the same value are rejected; focus goes to the low alarm box.
            if (alarm1.Checked && alarm2.Checked)
            {
                if (Convert.ToDouble(textboxMinAlarm.Text) == Convert.ToDouble(textboxMaxAlarm.Text))
                {
                    MessageBox.Show(@"The low alarm value cannot be the same as the high alarm value.",
                            @"Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textboxMinAlarm.Focus();
                    return false;
                }
            }

            return true;
        }

        private bool textBoxValCheck()
        {
            return MessageBoxCheck();
        }
        #endregion
        #region Back Button

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        /// <summary>
        /// Back does no range checking; an enabled alarm left with no value is unchecked first,
        /// which fires its CheckedChanged handler and resets its icon to -1, so saveglobs records
        /// it as disabled.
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
        #endregion
        #region Cancel Button

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        /// <summary>
        /// Cancel is handed entirely to the wizard; nothing is saved.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            _wizard.cancelprocess();
        }
        #endregion
        #region Variables, setting and saving
        /// <summary>
        /// Runs its body only on the first Paint and puts each selection marker over the stored
        /// icon. The marker is 33 pixels square and the icons 30, so placing it 2 pixels up and
        /// left of an icon frames it; any code other than 1 to 4 lands on the black icon.
        /// </summary>
        private void blankform_Paint(object sender, PaintEventArgs e)
        {
            if (_isDone == 0)
            {
                _isDone = 1;
                if (_selectedVal1 != -1)
                {
                    alarm1.Checked = true;
                    textboxMaxAlarm.Text = Convert.ToDouble(vars.AlmHiOn).ToString("0.00");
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

                // Hold is applied only when the stored value is exactly 1, so 0 and -1 both leave
                // the box as it is.
                if (vars.AlmHiHold == 1)
                {
                    holdCheckBoxHi.Checked = vars.AlmHiHold != 0;
                }
                if (vars.AlmLoHold == 1)
                {
                    holdCheckBoxLo.Checked = vars.AlmLoHold != 0;
                }
            }
        }
        private void blankform_Load(object sender, EventArgs e)
        {
            // The form is expected to be an MDI child of Outerwin; the cast throws if it is shown
            // any other way.
            _wizard = (Outerwin) MdiParent;
            // Starts the one-shot check in timer1_Tick once the message loop is running.
            timer1.Enabled = true;
            SetDP();
        }

        /// <summary>
        /// Takes the longer of ValMax and ValMin, with ties going to ValMax, and counts digits
        /// after the first dot. For example ValMax "20.00" and ValMin "4.5" give val "20.00" and 2
        /// places; a value with no dot gives 0.
        /// </summary>
        private void SetDP()
        {
            if (ValMax.Length == Math.Max(ValMax.Length, ValMin.Length))
                val = ValMax;
            else
                val = ValMin;
            string[] parts = val.Split('.');
            if (parts.Length > 1)
                _decimalPlaces = parts[1].Length;
            else
                _decimalPlaces = 0;
        }

        /// <summary>
        /// The timer is disabled first so this runs once. When actionFlag is 2, the page moves on
        /// to the next form without user input.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (globalclass.actionFlag == 2)
            {
                if (!_wizard.showNextForm())
                {
                    MessageBox.Show(@"Error loading meter information, please restart Panel Pilot and try again.",
                        @"Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Outside the automatic pass, a frozen form held by the wizard is unfrozen and dropped
        /// once this page is visible, and actionFlag is reset to 0.
        /// </summary>
        private void alarms_Shown(object sender, EventArgs e)
        {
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
        #endregion
        #region Alarm Events
        /// <summary>
        /// Enabling the high alarm turns its labels white, enables the value box and defaults the
        /// icon to red when none is chosen. Disabling greys everything, clears the value, moves the
        /// marker back to red, and unchecks hold, which fires the hold handler and restores the
        /// black icon and "(No Icon)" label.
        /// </summary>
        private void alarm1_CheckedChanged(object sender, EventArgs e)
        {
            if (alarm1.Checked)
            {
                holdCheckBoxHi.Visible = true;
                displaylab1.ForeColor = Color.White;
                highlab1.ForeColor = Color.White;
                textboxMaxAlarm.Enabled = true;
                selected1.Visible = true;
                if (_selectedVal1 == -1) _selectedVal1 = 1;
                textboxMaxAlarm.Focus();
            }
            else
            {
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

        private void alarm2_CheckedChanged(object sender, EventArgs e)
        {
            if (alarm2.Checked)
            {
                holdCheckBoxLo.Visible = true;
                displaylab2.ForeColor = Color.White;
                lowlab2.ForeColor = Color.White;
                textboxMinAlarm.Enabled = true;
                selected2.Visible = true;
                if (_selectedVal2 == -1) _selectedVal2 = 1;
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
                // red1 sits at the same Left and Top inside panel1 as red2 does inside panel2, so
                // these coordinates place the marker on red2.
                selected2.Left = red1.Left - 2;
                selected2.Top = red1.Top - 2;
                selected2.Visible = false;
                selected2.SendToBack();
                _selectedVal2 = -1;
            }
        }

        /// <summary>
        /// With hold on, the black "no icon" choice is hidden; if it was the current selection the
        /// choice falls back to red. The no-icon label is moved 17 pixels left and 32 up while hold
        /// is on and moved back when it is turned off, so the two branches must stay paired because
        /// the moves are relative.
        /// </summary>
        private void holdCheckBoxHi_CheckedChanged(object sender, EventArgs e)
        {
            if (alarm1.Checked)
                textboxMaxAlarm.Focus();
            if (holdCheckBoxHi.Checked)
            {
                if (_selectedVal1 == 0)
                {
                    _selectedVal1 = 1;
                    var p = red1;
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
        /// Same behaviour as the high-alarm hold handler, for the low alarm's controls.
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
                    var p = red2;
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

        /// <summary>
        /// Shared by all five high-alarm icons; the sender's Name selects the code, and any name
        /// not listed, meaning black1, gives 0 and lights the "(No icon)" label. Checking alarm1
        /// afterwards enables the alarm if it was off, and because the code is already set its
        /// handler keeps it.
        /// </summary>
        private void AlmHiIcon_Click(object sender, EventArgs e)
        {
            var t = (PictureBox)sender;
            selected1.Left = t.Left - 2;
            selected1.Top = t.Top - 2;
            selected1.SendToBack();
            switch (t.Name)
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
            alarm1.Checked = true;
        }

        /// <summary>
        /// Low-alarm counterpart of AlmHiIcon_Click, keyed on the names of the panel2 icons.
        /// </summary>
        private void AlmLoIcon_Click(object sender, EventArgs e)
        {
            var t = (PictureBox)sender;
            selected2.Left = t.Left - 2;
            selected2.Top = t.Top - 2;
            selected2.SendToBack();
            switch (t.Name)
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
        #endregion
        #region TextBox

        /// <summary>
        /// Reformats the box that lost focus to _decimalPlaces digits using TextMethods.
        /// </summary>
        private void textBoxVal_Leave(object sender, EventArgs e)
        {
            TextMethods.textBoxAdjustCorrect(sender, _decimalPlaces);
            TextMethods.Append(((TextBox)sender).Text, _decimalPlaces);
        }

        /// <summary>
        /// Delete goes through the Delete-key check; Return runs the full validation so its
        /// messages appear, but nothing is saved and the page does not change.
        /// </summary>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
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
            // Handled set to true stops the key from reaching the box.
            return DelKeyPress.Handled = TextMethods.delKeyPressCheck(sender,DelKeyPress);
        }

        /// <summary>
        /// Chooses the pattern value the same way SetDP does, so typed characters are judged
        /// against the longer of the two scaling strings.
        /// </summary>
        private bool textBoxCheck(object sender, KeyPressEventArgs KeyPress)
        {
            if (ValMax.Length == Math.Max(ValMax.Length, ValMin.Length))
                val = ValMax;
            else
                val = ValMin;
            return KeyPress.Handled = TextMethods.normalKeyPressCheck(sender, KeyPress, val);
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = textBoxCheck(sender, e);
        }
        #endregion

        #region Help

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // The help page is opened by type name and namespace through the wizard, at offset 50,
            // 100.
            var t = typeof(Alarmhelp);
            if (!_wizard.showpopup(t.Name, t.Namespace, 50, 100, false))
            {
                MessageBox.Show(@"Error loading help, please restart Panel Pilot and try again.",
                    @"Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        /// <summary>
        /// A disabled alarm is stored as value null, icon -1 and hold -1; an enabled one keeps its
        /// text, or null if empty, its icon code, and hold as 0 or 1. For example a high alarm at
        /// "15.00" with grey icon and hold on saves "15.00", 4 and 1.
        /// </summary>
        public void saveglobs()
        {
            if (alarm1.Checked)
            {
                if (textboxMaxAlarm.Text != "")
                {
                    vars.AlmHiOn = textboxMaxAlarm.Text;
                }
                else
                {
                    vars.AlmHiOn = null;
                }
                vars.AlmHiIcon = _selectedVal1;
                vars.AlmHiHold = Convert.ToInt32(holdCheckBoxHi.Checked);
            }
            else
            {
                vars.AlmHiOn = null;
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
                    vars.AlmLoOn = null;
                }
                vars.AlmLoIcon = _selectedVal2;
                vars.AlmLoHold = Convert.ToInt32(holdCheckBoxLo.Checked);
            }
            else
            {
                vars.AlmLoOn = null;
                vars.AlmLoIcon = -1;
                vars.AlmLoHold = -1;
            }
        }

    }
}
