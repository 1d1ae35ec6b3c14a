/*
 * Drives one wizard page that assigns output pins to two alarms and previews a two-scale meter in
 * two view ports. Load takes the MDI parent as the wizard and draws the preview once through
 * showmeter and backcolorval. It then restores saved section colors in edit or erase mode,
 * converts percentage calibration strings, and rebuilds each alarm's mode, pin list and checkboxes
 * from the strings stored in vars. Next and Back share one sequence: rebuild the pin lists,
 * validate them in check_selection, call saveglobs, then change page. Alm1Mode, Alm2Mode, Alm1Pins
 * and Alm2Pins carry the state between these steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PanelPilot;
using System.Resources;
using System.Linq;
using Panel_Pilot_Framework;

namespace DualBarGraphAlarmPlugin
{ 
	public partial class alarmselect : Form
	{
    // Show or hide the alarm icon for the given location and position in view port 2.
	bool drawAlarm2(AlarmLocation location, AlarmPosition position, bool Visibility)
	{
		// Holds the icon index for whichever alarm matches; the same variable serves all four
		// branches. Each branch reads an index from vars and, when that alarm's On string is
		// non-empty, sets Visible on the one view port 2 picture picked by the index: 1 the Red
		// picture, 2 Green, 3 Blue, 4 Grey.
		int BotLoIcon = -1;
        if (location == AlarmLocation.Low && position == AlarmPosition.Bottom)
        {
            BotLoIcon = vars.AlmBotLoIcon;
            if (!String.IsNullOrEmpty(vars.AlmBotLoOn))
            {
                // An index outside 1 to 4 matches no case, so no picture changes, yet the method
                // still returns true because only the On string decides the result.
                switch (BotLoIcon)
                {
                    case 1:
                        botLoRed2.Visible = Visibility;
                        break;
                    case 2:
                        botLoGreen2.Visible = Visibility;
                        break;
                    case 3:
                        botLoBlue2.Visible = Visibility;
                        break;
                    case 4:
                        botLoGrey2.Visible = Visibility;
                        break;
                }
                return true;
            }
            // A null or empty On string means this alarm is not set up: nothing is shown or hidden
            // and the caller gets false.
            return false;

            }
        else if (location == AlarmLocation.Low && position == AlarmPosition.Top)
        {
            // Same pattern for the low alarm at the top; for example AlmTopLoIcon 3 with a
            // non-empty AlmTopLoOn sets topLoBlue2.Visible and returns true.
            BotLoIcon = vars.AlmTopLoIcon;
            if (!String.IsNullOrEmpty(vars.AlmTopLoOn))
            {
                switch (BotLoIcon)
                {
                    case 1:
                        topLoRed2.Visible = Visibility;
                        break;
                    case 2:
                        topLoGreen2.Visible = Visibility;
                        break;
                    case 3:
                        topLoBlue2.Visible = Visibility;
                        break;
                    case 4:
                        topLoGrey2.Visible = Visibility;
                        break;
                }
                return true;
            }
            return false;
        }
        else if (location == AlarmLocation.High && position == AlarmPosition.Bottom)
        {
            // High alarm at the bottom, read from AlmBotHiIcon and AlmBotHiOn.
            BotLoIcon = vars.AlmBotHiIcon;
            if (!String.IsNullOrEmpty(vars.AlmBotHiOn))
            {
                switch (BotLoIcon)
                {
                    case 1:
                        botHiRed2.Visible = Visibility;
                        break;
                    case 2:
                        botHiGreen2.Visible = Visibility;
                        break;
                    case 3:
                        botHiBlue2.Visible = Visibility;
                        break;
                    case 4:
                        botHiGrey2.Visible = Visibility;
                        break;
                }
                return true;
            }
            return false;
        }
        else if (location == AlarmLocation.High && position == AlarmPosition.Top)
        {
            // High alarm at the top, read from AlmTopHiIcon and AlmTopHiOn.
            BotLoIcon = vars.AlmTopHiIcon;
            if (!String.IsNullOrEmpty(vars.AlmTopHiOn))
            {
                switch (BotLoIcon)
                {
                    case 1:
                        topHiRed2.Visible = Visibility;
                        break;
                    case 2:
                        topHiGreen2.Visible = Visibility;
                        break;
                    case 3:
                        topHiBlue2.Visible = Visibility;
                        break;
                    case 4:
                        topHiGrey2.Visible = Visibility;
                        break;
                }
                return true;
            }
            return false;
        }
        // Reached only for a location and position pair outside the four handled combinations.
        return false;
	}

        // When the mouse enters the next button, hide its "off" image.
        private void nextoff_MouseEnter(object sender, System.EventArgs e)
        {
            // Only nextoff's visibility changes here; the leave handler below sets it back, so the
            // two handlers must stay paired or the off image stays hidden.
            nextoff.Visible = false;
        }

        // When the mouse leaves the next button, show its "off" image again.
        private void nexton_MouseLeave(object sender, System.EventArgs e)
        {
            nextoff.Visible = true;
        }

        // When the mouse enters the back button, hide its "off" image.
        private void backbutoff_MouseEnter(object sender, System.EventArgs e)
        {
            // Same hover pattern as the next button, applied to backbutoff.
            backbutoff.Visible = false;
        }

        // When the mouse leaves the back button, show its "off" image again.
        private void backbuton_MouseLeave(object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }

        // When the mouse enters the cancel button, hide its "off" image.
        private void canceloff_MouseEnter(object sender, System.EventArgs e)
        {
            // Same hover pattern again, applied to canceloff.
            canceloff.Visible = false;
        }

        // When the mouse leaves the cancel button, show its "off" image again.
        private void cancelon_MouseLeave(object sender, System.EventArgs e)
        {
            canceloff.Visible = true;
        }

        // Cancel button clicked event.
        private void canceloff_Click(object sender, System.EventArgs e)
        {
            // Cancel out of the Wizard
            _wizard.cancelprocess();
        }

        // Back button clicked event.
        private void backbutoff_Click(object sender, System.EventArgs e)
        {
            // check_selection reads Alm1Pins and Alm2Pins, so these two calls run before it and
            // the counts it tests are current.
            findAlm1Pins();
            findAlm2Pins();
            // A failed check leaves the page open with nothing saved and no page change; the
            // warning was already shown inside check_selection.
            if (!check_selection()) return;
            // saveglobs runs before the page change in both the Back and Next handlers, so the
            // stored values match what passed validation.
            saveglobs();     
            
            // Show previous form
            _wizard.showPrevForm();
        }

        // Check that the correct number of alarm pins exist for the modes selected
        private bool check_selection()
        {
            // Single needs exactly one pin, LogicalAND or LogicalOR exactly two; Disabled or any
            // other mode value is not checked. Alarm 1 is tested first and the first failure
            // returns false, so a call shows at most one warning. Example: Alm1Mode LogicalOR with
            // one pin in Alm1Pins shows the two-pin warning and returns before alarm 2 is looked
            // at.
            if (Alm1Mode == (int)AlarmMode.Single)
            {
                if (Alm1Pins.Count != 1)
                {
                    MessageBox.Show("If you have a single output selected then you must have one pin checked.", "Output error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // two pins must be checked for Logical AND or OR
            else if (Alm1Mode == (int)AlarmMode.LogicalAND || Alm1Mode == (int)AlarmMode.LogicalOR)
            {
                if (Alm1Pins.Count != 2)
                {
                    MessageBox.Show("If you have a logical AND or OR selected then you must have two pins checked.", "Output error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Alarm 2 follows the same rules and is reached only when alarm 1 passed.
            if (Alm2Mode == (int)AlarmMode.Single)
            {
                if (Alm2Pins.Count != 1)
                {
                    MessageBox.Show("If you have a single output selected then you must have one pin checked.", "Output error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // two pins must be checked for Logical AND or OR
            else if (Alm2Mode == (int)AlarmMode.LogicalAND || Alm2Mode == (int)AlarmMode.LogicalOR)
            {
                if (Alm2Pins.Count != 2)
                {
                    MessageBox.Show("If you have a logical AND or OR selected then you must have two pins checked.", "Output error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // True also covers both alarms being Disabled, whatever their pin lists hold.
            return true;        
        }

        // Next button clicked event.
        private void nextoff_Click(object sender, System.EventArgs e)
        {
            // Get states, if enabled
            // Alarm 1
            if (Alm1Mode != (int)AlarmMode.Disabled)
            {                
                // Radio buttons only update a mode that is not Disabled, so a disabled alarm stays
                // disabled here. If none of the three radios is checked, the mode keeps the value
                // Load gave it.
                if (radioButtonSingleOutput1.Checked)
                    Alm1Mode = (int)AlarmMode.Single;
                else if (radioButtonLogicalAnd1.Checked)
                    Alm1Mode = (int)AlarmMode.LogicalAND;
                else if (radioButtonLogicalOr1.Checked)
                    Alm1Mode = (int)AlarmMode.LogicalOR;
            }
            // Alarm 2
            if (Alm2Mode != (int)AlarmMode.Disabled)
            {
                // Alarm 2 uses the same rule with its own three radio buttons.
                if (radioButtonSingleOutput2.Checked)
                    Alm2Mode = (int)AlarmMode.Single;
                else if (radioButtonLogicalAnd2.Checked)
                    Alm2Mode = (int)AlarmMode.LogicalAND;
                else if (radioButtonLogicalOr2.Checked)
                    Alm2Mode = (int)AlarmMode.LogicalOR;
            }
            // Pins are gathered after the modes are read, so check_selection compares the new mode
            // with the new pin lists.
            findAlm1Pins();
            findAlm2Pins();
            if (!check_selection()) return;
            saveglobs();

            // A false return from showNextForm is the failure case: the user is warned and the
            // frozen parent, if still held, is released with Unfreeze so the window stays usable
            // while this page remains.
            if (!_wizard.showNextForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again.", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // ff may already be null, because the Shown handler sets it to null after its own
                // Unfreeze call.
                if (_wizard.ff != null)
                {
                    _wizard.ff.Unfreeze(true);
                }
            }
		}

		// Form load event.
		private void alarmselect_Load(object sender, System.EventArgs e)
		{
            // The MDI parent is cast to Outerwin; a parent of another type throws here. Every
            // later page change, cancel and unfreeze goes through _wizard.
            _wizard = (Outerwin)MdiParent;
            // display the meter (do it only once this way)
            if (doneit == 0)
                {
                    // doneit is set before drawing, so later Load events skip showmeter and keep
                    // the preview and the backcolor chosen the first time.
                    doneit = 1;
                    showmeter();
                }

            // If in edit or erase mode, restore the scale section colors.
            if (globalclass.actionFlag == 1 || globalclass.actionFlag == 2)   // Edit or Erase Mode
            {
                // Edit (1) and erase (2) restore the first bar's 41 section colors from globalvars
                // indices 0 to 40; x runs 1 to 41 to match the control names b_sec1 to b_sec41 and
                // b_sec2_1 to b_sec2_41.
                for (int x = 1; x < 42; x++)
                {
                    b_seccolors[x - 1] = (Color)globalclass.globalvars[x - 1];

                    // if this is not a six decade or narrow ten decade meter
                    // set up the colors for the scale sections
                    if (globalclass.globalvars.Count < 98 && globalclass.actionFlag != 2)
                    {
                        // This branch is taken when globalvars has fewer than 98 entries and the
                        // mode is edit; erase mode or a longer list goes to the else branch, which
                        // colors both view ports alike.
                        if (x > 1)
                        {
                            // From section 2 on, view port 1 gets backcolor while view port 2
                            // shows the stored color; for example x = 5 paints b_sec5 in backcolor
                            // and b_sec2_5 in b_seccolors[4].
                            meter1back.Controls["b_sec" + x].BackColor = backcolor;
                            meter2back.Controls["b_sec2_" + x].BackColor = b_seccolors[x - 1];
                        }
                        else
                        {
                            // (scale section for zero needs to be on top of the background)
                            meter2back.Controls["b_sec2_" + x].BackColor = b_seccolors[x - 1];
                            // Section 1 takes its stored color in both view ports.
                            meter1back.Controls["b_sec" + x].BackColor = b_seccolors[x - 1];
                        }
                    }
                        // this is a six decade or narrow ten decade meter
                        // set up the colors for both scales
                    else
                    {
                        // Both view ports show every stored section color.
                        meter2back.Controls["b_sec2_" + x].BackColor = b_seccolors[x - 1];
                        meter1back.Controls["b_sec" + x].BackColor = b_seccolors[x - 1];
                    }
                }

                // Second bar: x runs 1 to 41 again but reads globalvars indices 45 to 85 through x
                // + 44, so x = 1 reads index 45. b_seccolors is overwritten and holds these
                // second-bar values once Load finishes.
                for (int x = 1; x < 42; x++)
                {
                    b_seccolors[x - 1] = (Color)globalclass.globalvars[x + 44];
                    // if this is not a six decade or narrow ten decade meter
                    // set up the colors for the scale sections
                    if (globalclass.globalvars.Count < 102 && globalclass.actionFlag != 2)
                    {
                        // Same split as the first bar, but the threshold here is 102 entries
                        // instead of 98.
                        if (x > 1)
                        {
                            meter1back.Controls["b2_sec" + x].BackColor = backcolor;
                            meter2back.Controls["b2_sec2_" + x].BackColor = b_seccolors[x - 1];
                        }
                        else
                        {
                            // (scale section for zero needs to be on top of the background)
                            meter2back.Controls["b2_sec2_" + x].BackColor = b_seccolors[x - 1];
                            meter1back.Controls["b2_sec" + x].BackColor = b_seccolors[x - 1];
                        }
                    }
                        // this is a six decade or narrow ten decade meter
                        // set up the colors for both scales
                    else
                    {
                        // Both view ports show every stored second-bar color.
                        meter2back.Controls["b2_sec2_" + x].BackColor = b_seccolors[x - 1];
                        meter1back.Controls["b2_sec" + x].BackColor = b_seccolors[x - 1];
                    }
                }
            }

            // Convert the old percentage method, if applicable
            if (vars.TopMinCalVal.IndexOf("%") > -1)
            {
                // A value stored with a % sign is stripped and mapped by p / 2.5 + 1, so 0% gives
                // 1, 50% gives 21 and 100% gives 41, the same 1 to 41 range as the section loops
                // above. A value without % is left unchanged.
                vars.TopMinCalVal = (vars.TopMinCalVal.Replace("%", "").Trim());
                vars.TopMinCalVal = ((Convert.ToDouble(vars.TopMinCalVal) / 2.5) + 1).ToString();
            }
            if (vars.TopMaxCalVal.IndexOf("%") > -1)
            {
                vars.TopMaxCalVal = (vars.TopMaxCalVal.Replace("%", "").Trim());
                // Same conversion for the top maximum.
                vars.TopMaxCalVal = ((Convert.ToDouble(vars.TopMaxCalVal) / 2.5) + 1).ToString();
            }
            if (vars.BotMinCalVal.IndexOf("%") > -1)
            {
                vars.BotMinCalVal = (vars.BotMinCalVal.Replace("%", "").Trim());
                // Same conversion for the bottom minimum.
                vars.BotMinCalVal = ((Convert.ToDouble(vars.BotMinCalVal) / 2.5) + 1).ToString();
            }
            if (vars.BotMaxCalVal.IndexOf("%") > -1)
            {
                vars.BotMaxCalVal = (vars.BotMaxCalVal.Replace("%", "").Trim());
                // Same conversion for the bottom maximum.
                vars.BotMaxCalVal = ((Convert.ToDouble(vars.BotMaxCalVal) / 2.5) + 1).ToString();
            }

            // Determine what pins are enabled in the selected FROM.
            CheckBoxEnableCheck();

            // If there is an existing Alarm pin selected within the current property, display it here.
            if (!String.IsNullOrEmpty(vars.Alm1Pin))
            {
                // The restore below tests each checkbox's Enabled flag, so it relies on the
                // CheckBoxEnableCheck call just above. The list and all four boxes are cleared
                // first so that only the stored pins end up checked.
                Alm1Pins.Clear();
                AlmTopHiCheckBox1.Checked = false;
                AlmTopLoCheckBox1.Checked = false;
                AlmBotHiCheckBox1.Checked = false;
                AlmBotLoCheckBox1.Checked = false;

                // AND is tested before OR, and none of the names TopHi, TopLo, BotHi or BotLo
                // contain either word, so the test depends only on the joining word.
                if (vars.Alm1Pin.Contains("AND"))
                {
                    Alm1Mode = (int)AlarmMode.LogicalAND;
                    // The offsets fit two five-character names joined directly by AND: for
                    // TopHiANDBotLo, Remove(0, 8) leaves BotLo and Remove(5) leaves TopHi. The
                    // later name goes in slot 0, the reverse of the OR branch.
                    Alm1Pins.Add(vars.Alm1Pin.Remove(0, 8));
                    Alm1Pins.Add(vars.Alm1Pin.Remove(5));
                    radioButtonLogicalAnd1.Checked = true;

                    // Add each state checkbox, if not found, remove the entry.
                    #region Check_07
                    if (Alm1Pins[0].Contains("TopHi"))
                    {
                        // A stored pin keeps its place only if its checkbox is enabled; otherwise
                        // it is dropped and the alarm falls back to Single. A pin matching none of
                        // the four names is kept but checks no box.
                        if (AlmTopHiCheckBox1.Enabled)
                        {
                            AlmTopHiCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            Alm1Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm1Pins[0].Contains("TopLo"))
                    {
                        if (AlmTopLoCheckBox1.Enabled)
                        {
                            AlmTopLoCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            Alm1Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm1Pins[0].Contains("BotHi"))
                    {
                        if (AlmBotHiCheckBox1.Enabled)
                        {
                            AlmBotHiCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            Alm1Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm1Pins[0].Contains("BotLo"))
                    {
                        if (AlmBotLoCheckBox1.Enabled)
                        {
                            AlmBotLoCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            Alm1Mode = (int)AlarmMode.Single;
                        }
                    }

                    // Second pin input
                    if (Alm1Pins[Alm1Pins.Count - 1].Contains("TopHi"))
                    {
                        // The second test looks at the last entry, so when slot 0 was dropped
                        // above it examines the remaining pin, which is then slot 0 as well.
                        if (AlmTopHiCheckBox1.Enabled)
                        {
                            AlmTopHiCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(Alm1Pins.Count - 1);
                            // The mode becomes the number of pins left, as an integer: 1 when the
                            // other pin survived, 0 when both were dropped. Example: TopHiANDBotLo
                            // with both boxes disabled drops BotLo first and sets Single, then
                            // drops TopHi, leaving an empty list and mode 0.
                            Alm1Mode = Alm1Pins.Count;
                        }
                    }
                    else if (Alm1Pins[Alm1Pins.Count - 1].Contains("TopLo"))
                    {

                        if (AlmTopLoCheckBox1.Enabled)
                        {
                            AlmTopLoCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(Alm1Pins.Count - 1);
                            Alm1Mode = Alm1Pins.Count;
                        }
                    }
                    else if (Alm1Pins[Alm1Pins.Count - 1].Contains("BotHi"))
                    {
                        if (AlmBotHiCheckBox1.Enabled)
                        {
                            AlmBotHiCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(Alm1Pins.Count - 1);
                            Alm1Mode = Alm1Pins.Count;
                        }
                    }
                    else if (Alm1Pins[Alm1Pins.Count - 1].Contains("BotLo"))
                    {
                        if (AlmBotLoCheckBox1.Enabled)
                        {
                            AlmBotLoCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(Alm1Pins.Count - 1);
                            Alm1Mode = Alm1Pins.Count;
                        }
                    }
                    #endregion
                    
                }
                else if (vars.Alm1Pin.Contains("OR"))
                {
                    Alm1Mode = (int)AlarmMode.LogicalOR;
                    // OR values are split by position: Substring(0, 5) and Substring(7, 5) fit two
                    // five-character names joined by OR, so TopLoORBotHi gives TopLo in slot 0 and
                    // BotHi in slot 1. A value shorter than 12 characters throws
                    // ArgumentOutOfRangeException.
                    Alm1Pins.Add(vars.Alm1Pin.Substring(0, 5));
                    Alm1Pins.Add(vars.Alm1Pin.Substring(7,5));
                    radioButtonLogicalOr1.Checked = true;

                    // Add each state checkbox, if not found, remove the entry.
                    #region Check_05
                    if (Alm1Pins[0].Contains("TopHi"))
                    {
                        if (AlmTopHiCheckBox1.Enabled)
                        {
                            AlmTopHiCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            // As in the AND branch, a first pin whose box is disabled is dropped
                            // and the alarm drops to Single.
                            Alm1Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm1Pins[0].Contains("TopLo"))
                     {
                        if (AlmTopLoCheckBox1.Enabled)
                        {
                            AlmTopLoCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            Alm1Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm1Pins[0].Contains("BotHi"))
                    {
                        if (AlmBotHiCheckBox1.Enabled)
                        {
                            AlmBotHiCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            Alm1Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm1Pins[0].Contains("BotLo"))
                    {
                        if (AlmBotLoCheckBox1.Enabled)
                        {
                            AlmBotLoCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            Alm1Mode = (int)AlarmMode.Single;
                        }
                    }

                    // Second pin
                    if (Alm1Pins[Alm1Pins.Count - 1].Contains("TopHi"))
                    {
                        if (AlmTopHiCheckBox1.Enabled)
                        {
                            AlmTopHiCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(Alm1Pins.Count - 1);
                            // As in the AND branch, the mode drops to the count of pins still
                            // listed.
                            Alm1Mode = Alm1Pins.Count;
                        }
                    }
                    else if (Alm1Pins[Alm1Pins.Count - 1].Contains("TopLo"))
                    {
                        if (AlmTopLoCheckBox1.Enabled)
                        {
                            AlmTopLoCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(Alm1Pins.Count - 1);
                            Alm1Mode = Alm1Pins.Count;
                        }
                    }
                    else if (Alm1Pins[Alm1Pins.Count - 1].Contains("BotHi"))
                    {
                        if (AlmBotHiCheckBox1.Enabled)
                        {
                            AlmBotHiCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(Alm1Pins.Count - 1);
                            Alm1Mode = Alm1Pins.Count;
                        }
                    }
                    else if (Alm1Pins[Alm1Pins.Count - 1].Contains("BotLo"))
                    {
                        if (AlmBotLoCheckBox1.Enabled)
                        {
                            AlmBotLoCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(Alm1Pins.Count - 1);
                            Alm1Mode = Alm1Pins.Count;
                        }
                    }
                    #endregion
                }
                else
                {
                    Alm1Mode = (int)AlarmMode.Single;
                    // Any value without AND or OR is read as one pin from its first five
                    // characters; a shorter string throws ArgumentOutOfRangeException.
                    Alm1Pins.Add(vars.Alm1Pin.Substring(0, 5));
                    radioButtonSingleOutput1.Checked = true;

                    // Add single output checkbox, if not found, remove the entry.
                    #region Check_04
                    if (Alm1Pins[0].Contains("TopHi"))
                    {
                        if (AlmTopHiCheckBox1.Enabled)
                        {
                            AlmTopHiCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            // With its only pin disabled, the alarm becomes Disabled rather than
                            // Single and the list is left empty.
                            Alm1Mode = (int)AlarmMode.Disabled;
                        }
                    }
                    else if (Alm1Pins[0].Contains("TopLo"))
                    {
                        if (AlmTopLoCheckBox1.Enabled)
                        {
                            AlmTopLoCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            Alm1Mode = (int)AlarmMode.Disabled;
                        }
                    }
                    else if (Alm1Pins[0].Contains("BotHi"))
                    {
                        if (AlmBotHiCheckBox1.Enabled)
                        {
                            AlmBotHiCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            Alm1Mode = (int)AlarmMode.Disabled;
                        }
                    }
                    else if (Alm1Pins[0].Contains("BotLo"))
                    {
                        if (AlmBotLoCheckBox1.Enabled)
                        {
                            AlmBotLoCheckBox1.Checked = true;
                        }
                        else
                        {
                            Alm1Pins.RemoveAt(0);
                            Alm1Mode = (int)AlarmMode.Disabled;
                        }
                    }
                    #endregion
                }

                // Adjust/remove the corresponding labels, if necessary. Very important, as above selections can make
                // Logical modes disabled.
                CheckBoxEnableCheck1();
            }

            // If there is an existing Alarm pin selected within the current property, display it here.
            if (!String.IsNullOrEmpty(vars.Alm2Pin))
            {
                // Alarm 2 is restored the same way, from vars.Alm2Pin into Alm2Pins and the four
                // checkboxes ending in 2.
                AlmTopHiCheckBox2.Checked = false;
                AlmTopLoCheckBox2.Checked = false;
                AlmBotHiCheckBox2.Checked = false;
                AlmBotLoCheckBox2.Checked = false;
                Alm2Pins.Clear();

                if (vars.Alm2Pin.Contains("AND"))
                {
                    Alm2Mode = (int)AlarmMode.LogicalAND;
                    // Same AND offsets as alarm 1: the name after AND lands in slot 0, the first
                    // five characters in slot 1.
                    Alm2Pins.Add(vars.Alm2Pin.Remove(0, 8));
                    Alm2Pins.Add(vars.Alm2Pin.Remove(5));
                    radioButtonLogicalAnd2.Checked = true;

                    // Add each state checkbox, if not found, remove the entry.
                    #region Check_08
                    if (Alm2Pins[0].Contains("TopHi"))
                    {
                        if (AlmTopHiCheckBox2.Enabled)
                        {
                            AlmTopHiCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            // A disabled first pin drops alarm 2 to Single, as for alarm 1.
                            Alm2Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm2Pins[0].Contains("TopLo"))
                    {
                        if (AlmTopLoCheckBox2.Enabled)
                        {
                            AlmTopLoCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            Alm2Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm2Pins[0].Contains("BotHi"))
                    {
                        if (AlmBotHiCheckBox2.Enabled)
                        {
                            AlmBotHiCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            Alm2Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm2Pins[0].Contains("BotLo"))
                    {
                        if (AlmBotLoCheckBox2.Enabled)
                        {
                            AlmBotLoCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            Alm2Mode = (int)AlarmMode.Single;
                        }
                    }

                    // Second pin.
                    if (Alm2Pins[Alm2Pins.Count-1].Contains("TopHi"))
                    {
                        if (AlmTopHiCheckBox2.Enabled)
                        {
                            AlmTopHiCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(Alm2Pins.Count - 1);
                            // The mode takes the remaining pin count, 1 or 0, as for alarm 1.
                            Alm2Mode = Alm2Pins.Count;
                        }
                    }
                    else if (Alm2Pins[Alm2Pins.Count-1].Contains("TopLo"))
                    {
                        if (AlmTopLoCheckBox2.Enabled)
                        {
                            AlmTopLoCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(Alm2Pins.Count - 1);
                            Alm2Mode = Alm2Pins.Count;
                        }
                    }
                    else if (Alm2Pins[Alm2Pins.Count-1].Contains("BotHi"))
                    {
                        if (AlmBotHiCheckBox2.Enabled)
                        {
                            AlmBotHiCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(Alm2Pins.Count - 1);
                            Alm2Mode = Alm2Pins.Count;
                        }
                    }
                    else if (Alm2Pins[Alm2Pins.Count-1].Contains("BotLo"))
                    {
                        if (AlmBotLoCheckBox2.Enabled)
                        {
                            AlmBotLoCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(Alm2Pins.Count - 1);
                            Alm2Mode = Alm2Pins.Count;
                        }
                    }
                    #endregion
                }
                else if (vars.Alm2Pin.Contains("OR"))
                {
                    Alm2Mode = (int)AlarmMode.LogicalOR;
                    Alm2Pins.Add(vars.Alm2Pin.Substring(0, 5));
                    // Same OR offsets: the first name goes in slot 0 and the name from index 7 in
                    // slot 1.
                    Alm2Pins.Add(vars.Alm2Pin.Substring(7,5));
                    radioButtonLogicalOr2.Checked = true;

                    // Add each state checkbox, if not found, remove the entry.
                    #region Check_06
                    if (Alm2Pins[0].Contains("TopHi"))
                    {
                        if (AlmTopHiCheckBox2.Enabled)
                        {
                            AlmTopHiCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            Alm2Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm2Pins[0].Contains("TopLo"))
                    {
                        if (AlmTopLoCheckBox2.Enabled)
                        {
                            AlmTopLoCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            Alm2Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm2Pins[0].Contains("BotHi"))
                    {
                        if (AlmBotHiCheckBox2.Enabled)
                        {
                            AlmBotHiCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            Alm2Mode = (int)AlarmMode.Single;
                        }
                    }
                    else if (Alm2Pins[0].Contains("BotLo"))
                    {
                        if (AlmBotLoCheckBox2.Enabled)
                        {
                            AlmBotLoCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            Alm2Mode = (int)AlarmMode.Single;
                        }
                    }

                    // Second pin
                    if (Alm2Pins[Alm2Pins.Count - 1].Contains("TopHi"))
                    {
                        if (AlmTopHiCheckBox2.Enabled)
                        {
                            AlmTopHiCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(Alm2Pins.Count - 1);
                            // The mode again becomes the count of pins still listed.
                            Alm2Mode = Alm2Pins.Count;
                        }
                    }
                    else if (Alm2Pins[Alm2Pins.Count-1].Contains("TopLo"))
                    {
                        if (AlmTopLoCheckBox2.Enabled)
                        {
                            AlmTopLoCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(Alm2Pins.Count - 1);
                            Alm2Mode = Alm2Pins.Count;
                        }
                    }
                    else if (Alm2Pins[Alm2Pins.Count-1].Contains("BotHi"))
                    {
                        if (AlmBotHiCheckBox2.Enabled)
                        {
                            AlmBotHiCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(Alm2Pins.Count - 1);
                            Alm2Mode = Alm2Pins.Count;
                        }
                    }
                    else if (Alm2Pins[Alm2Pins.Count-1].Contains("BotLo"))
                    {
                        if (AlmBotLoCheckBox2.Enabled)
                        {
                            AlmBotLoCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(Alm2Pins.Count - 1);
                            Alm2Mode = Alm2Pins.Count;
                        }
                    }
                    #endregion
                }
                else
                {
                    Alm2Mode = (int)AlarmMode.Single;
                    // The single fallback reads the first five characters, as for alarm 1.
                    Alm2Pins.Add(vars.Alm2Pin.Substring(0, 5));
                    radioButtonSingleOutput2.Checked = true;

                    // Add single output checkbox, if not found, remove the entry.
                    #region Check_03
                    if (Alm2Pins[0].Contains("TopHi"))
                    {
                        if (AlmTopHiCheckBox2.Enabled)
                        {
                            AlmTopHiCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            // A disabled single pin leaves alarm 2 Disabled with an empty list.
                            Alm2Mode = (int)AlarmMode.Disabled;
                        }
                    }
                    else if (Alm2Pins[0].Contains("TopLo"))
                    {
                        if (AlmTopLoCheckBox2.Enabled)
                        {
                            AlmTopLoCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            Alm2Mode = (int)AlarmMode.Disabled;
                        }
                    }
                    else if (Alm2Pins[0].Contains("BotHi"))
                    {
                        if (AlmBotHiCheckBox2.Enabled)
                        {
                            AlmBotHiCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            Alm2Mode = (int)AlarmMode.Disabled;
                        }
                    }
                    else if (Alm2Pins[0].Contains("BotLo"))
                    {
                        if (AlmBotLoCheckBox2.Enabled)
                        {
                            AlmBotLoCheckBox2.Checked = true;
                        }
                        else
                        {
                            Alm2Pins.RemoveAt(0);
                            Alm2Mode = (int)AlarmMode.Disabled;
                        }
                    }
                    #endregion
                }

                // Adjust/remove the corresponding labels, if necessary. Very important, as above selections can make
                // Logical modes disabled.
                CheckBoxEnableCheck2();
            }

            // Figure out which alarms are enabled, handle recalling past values.
            #region SecondPanel

            int enabled = 0;

            // Counts the four alarm states whose On string is non-empty. AND and OR need two pins,
            // so they are offered only when at least two states exist.
            if (!String.IsNullOrEmpty(vars.AlmTopHiOn)) enabled++;
            if (!String.IsNullOrEmpty(vars.AlmTopLoOn)) enabled++;
            if (!String.IsNullOrEmpty(vars.AlmBotHiOn)) enabled++;
            if (!String.IsNullOrEmpty(vars.AlmBotLoOn)) enabled++;

            // With no states set, both alarms become Disabled, overriding any mode restored above;
            // the single-output radios are not disabled here.
            if (enabled == 0)
            {
                Alm1Mode = (int)AlarmMode.Disabled;
                Alm2Mode = (int)AlarmMode.Disabled;
                radioButtonLogicalAnd1.Enabled = false;
                radioButtonLogicalAnd2.Enabled = false;
                radioButtonLogicalOr1.Enabled = false;
                radioButtonLogicalOr2.Enabled = false;
            }
            else if (enabled < 2)
            {
                // With one state set, the restored modes are overridden: both alarms become Single
                // and their single radios are checked. For example a stored TopHiANDBotLo restored
                // as AND is forced to Single here, so check_selection will then require exactly
                // one pin.
                radioButtonSingleOutput1.Checked = true;
                radioButtonSingleOutput2.Checked = true;
                Alm1Mode = (int)AlarmMode.Single;
                Alm2Mode = (int)AlarmMode.Single;
                radioButtonLogicalAnd1.Enabled = false;
                radioButtonLogicalAnd2.Enabled = false;
                radioButtonLogicalOr1.Enabled = false;
                radioButtonLogicalOr2.Enabled = false;
            }
            else
            {
                // With two or more states set, the restored modes are kept and all four logical
                // radios are enabled.
                radioButtonLogicalAnd1.Enabled = true;
                radioButtonLogicalAnd2.Enabled = true;
                radioButtonLogicalOr1.Enabled = true;
                radioButtonLogicalOr2.Enabled = true;
            }

            #endregion


            // Restarts the timer whose 500 ms interval showmeter set; this runs on every Load,
            // even when showmeter was skipped.
            timer1.Enabled = true;

		  }

		/// <summary>
		/// Paints the fixed parts of the preview in both view ports from vars: backgrounds, label
		/// colors and text, scale bars, and all 164 section panels (four groups of 41) set to
		/// backcolor, a color derived from the background. Load calls it once, guarded by doneit.
		/// </summary>
		public void showmeter()
		{
            type_d.Visible = true;

            meter1back.BackColor = vars.BackgroundCol;
            meter2back.BackColor = vars.BackgroundCol;

            b1_minlabel.BackColor = vars.BackgroundCol;
            b1_midlabel.BackColor = vars.BackgroundCol;
            b1_maxlabel.BackColor = vars.BackgroundCol;
            b2_minlabel.BackColor = vars.BackgroundCol;
            b2_midlabel.BackColor = vars.BackgroundCol;
            b2_maxlabel.BackColor = vars.BackgroundCol;

            b1_minlabel2.BackColor = vars.BackgroundCol;
            b1_midlabel2.BackColor = vars.BackgroundCol;
            b1_maxlabel2.BackColor = vars.BackgroundCol;
            b2_minlabel2.BackColor = vars.BackgroundCol;
            b2_midlabel2.BackColor = vars.BackgroundCol;
            b2_maxlabel2.BackColor = vars.BackgroundCol;

            // Labels ending in 2 take the bottom colors, those without take the top ones; the b1_
            // and b2_ copies get the same values.
            b1_minlabel.ForeColor = vars.TopMinLabCol;
            b1_midlabel.ForeColor = vars.TopMidLabCol;
            b1_maxlabel.ForeColor = vars.TopMaxLabCol;
            b2_minlabel.ForeColor = vars.TopMinLabCol;
            b2_midlabel.ForeColor = vars.TopMidLabCol;
            b2_maxlabel.ForeColor = vars.TopMaxLabCol;

            b1_minlabel2.ForeColor = vars.BotMinLabCol;
            b1_midlabel2.ForeColor = vars.BotMidLabCol;
            b1_maxlabel2.ForeColor = vars.BotMaxLabCol;
            b2_minlabel2.ForeColor = vars.BotMinLabCol;
            b2_midlabel2.ForeColor = vars.BotMidLabCol;
            b2_maxlabel2.ForeColor = vars.BotMaxLabCol;
			
            // Every scale bar in both prefixes takes the shared top or bottom scale color.
            b1_topscale.BackColor = vars.TopScaleCol;
            b1_topscale1.BackColor = vars.TopScaleCol;
            b1_topscale2.BackColor = vars.TopScaleCol;
            b1_topscale3.BackColor = vars.TopScaleCol;
            b1_topscale4.BackColor = vars.TopScaleCol;
            b1_topscale5.BackColor = vars.TopScaleCol;
            b2_topscale.BackColor = vars.TopScaleCol;
            b2_topscale1.BackColor = vars.TopScaleCol;
            b2_topscale2.BackColor = vars.TopScaleCol;
            b2_topscale3.BackColor = vars.TopScaleCol;
            b2_topscale4.BackColor = vars.TopScaleCol;
            b2_topscale5.BackColor = vars.TopScaleCol;
            b1_botscale.BackColor = vars.BotScaleCol;
            b1_botscale1.BackColor = vars.BotScaleCol;
            b1_botscale2.BackColor = vars.BotScaleCol;
            b1_botscale3.BackColor = vars.BotScaleCol;
            b1_botscale4.BackColor = vars.BotScaleCol;
            b1_botscale5.BackColor = vars.BotScaleCol;
            b2_botscale.BackColor = vars.BotScaleCol;
            b2_botscale1.BackColor = vars.BotScaleCol;
            b2_botscale2.BackColor = vars.BotScaleCol;
            b2_botscale3.BackColor = vars.BotScaleCol;
            b2_botscale4.BackColor = vars.BotScaleCol;
            b2_botscale5.BackColor = vars.BotScaleCol;

            //Get a background color that doesn't match any of the scale sections
            backcolor = backcolorval(vars.BackgroundCol);
            // backcolor is computed just before this loop, so backcolorval compares its candidates
            // with the colors the b_sec panels hold before they are repainted here.
            for (int segs = 1; segs < 42; segs++)
            {
                meter1back.Controls["b_sec" + segs].BackColor = backcolor;
                meter1back.Controls["b2_sec" + segs].BackColor = backcolor;
                meter2back.Controls["b_sec2_" + segs].BackColor = backcolor;
                meter2back.Controls["b2_sec2_" + segs].BackColor = backcolor;
            }

            
            // display the x/y scale min/midscale/max text
            b1_minlabel.Text = vars.TopMinLabTxt;
            // Text follows the same split as the colors: labels ending in 2 show the bottom text,
            // and both prefixes show the same strings.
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

            // Kick off the timer signaling start of the Alarm icon code.
            timer1.Interval = 500;
            // Load enables the timer again after its own work, so the timer runs whether or not
            // this method was called on that Load.
            timer1.Enabled = true;
		}

        //Get a background color that doesn't match with any of the scale sections
        public Color backcolorval(Color backcolorin)
        {
            // Starts from the background color and steps one channel per pass until the candidate
            // equals none of the 41 b_sec panel colors in view port 1. The b2_sec panels and the
            // view port 2 panels are not compared.
            int r = backcolorin.R;
            int g = backcolorin.G;
            int b = backcolorin.B;
            Color backvalcheck;
            bool broke = false;
            
            do
            {
                // broke records a clash with a panel color and forces another pass.
                broke = false;
                // Only one channel is stepped per pass, in the order red, blue, green, and only
                // while that channel is strictly between 0 and 255. If all three are 0 or 255
                // red is stepped instead, wrapping from 255 to 0.
                // A channel that reaches 255 stops stepping and the next one is used; for example,
                // R 254 becomes 255, and after that blue is stepped.
                if( (r > 0) && (r < 255))
                {
                    // Example: background (100, 50, 50) gives (101, 50, 50) on the first pass; if
                    // b_sec7 holds that color, the next pass tries (102, 50, 50).
                    r++;
                } else if (b > 0 && b < 255)
                {
                    b++;
                } else if (g >0 && g <255)
                {
                    g++;
                } else
                {
                    // Black (0, 0, 0) lands here and becomes (1, 0, 0); white (255, 255, 255)
                    // wraps to (0, 255, 255).
                    r = (r + 1) % 256;
                }
                // FromArgb with three arguments gives alpha 255, so any alpha in the input color
                // is not carried over.
                backvalcheck = Color.FromArgb(r, g, b);
                // Successive candidates do not repeat within 256 passes and only 41 colors are
                // compared, so the loop ends after at most 42 passes.
                for (int y = 1; y < 42; y++)
                {
                    if (backvalcheck == meter1back.Controls["b_sec" + y].BackColor)
                    {
                        broke = true;
                        break;
                    }
                }

            } while (broke);
            // Returns the last candidate, which matched none of the b_sec colors.
            return Color.FromArgb(r, g, b);
        }


		/// <summary>
		/// In erase mode (actionFlag 2) the parent stays frozen, the cursor is left as it is and
		/// the flag is kept.
		/// </summary>
		private void alarmselect_Shown(object sender, EventArgs e)
		{
            // Shown runs after Load, so the parent form is unfrozen here.

            if (!(globalclass.actionFlag == 2))
            {
                // This is where we can unfreeze the parent screen
                if (_wizard.ff != null)
                {
                    // ff is set to null after Unfreeze, so the null check in nextoff_Click skips
                    // it later.
                    _wizard.ff.Unfreeze(true);
                    _wizard.ff = null;
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
                
                // Resetting actionFlag to 0 means a later Load of this page skips the edit or
                // erase color restore.
                globalclass.actionFlag = 0;
            }

            // alarmsExist decides whether the page waits for the user or moves on at once.
            if (!alarmsExist)
            {
                // The Next handler runs with null arguments as if clicked, so the page advances
                // without input provided check_selection passes; the modes and pins restored in
                // Load decide the outcome.
                nextoff_Click(null, null);
            }
		}
	}
}
