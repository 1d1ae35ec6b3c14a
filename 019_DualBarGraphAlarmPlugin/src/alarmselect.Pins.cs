/*
 * Turns the alarm-pin checkboxes and mode radio buttons of this form into the two alarm pin
 * strings kept in vars, and keeps the checkbox states consistent while the user edits them. Each
 * alarm has its own copy of the logic: checkbox and radio handlers adjust which boxes are enabled
 * and redraw the alarm markers, findAlm1Pins/findAlm2Pins collect the checked boxes into
 * Alm1Pins/Alm2Pins, and saveglobs joins those names by Alm1Mode/Alm2Mode (1 single, 2 AND, 3 OR).
 * Both alarms share disabledAlms when boxes are re-enabled, and the numberOfCheckBoxesChecked and
 * numberOfAcceptedOutputs counters decide whether unchecked boxes are locked.
 */
using System;
using System.Windows.Forms;
using Panel_Pilot_Framework;

namespace DualBarGraphAlarmPlugin
{
    public partial class alarmselect : Form
    {
        /// <summary>
        /// Writes vars.Alm1Pin and vars.Alm2Pin from the current modes and pin lists; a mode of 0
        /// or below, an empty list, or a mode above 3 stores an empty string. Modes 2 and 3 read
        /// the first two list entries.
        /// </summary>
        public void saveglobs()
        {
            // Mode 1 stores only the first name; with findAlm1Pins filling the list that is the
            // first checked box in BotHi, BotLo, TopHi, TopLo order.
            if (Alm1Mode > 0 && Alm1Pins.Count > 0)
            {
                switch (Alm1Mode)
                {
                    case 1:
                        vars.Alm1Pin = Alm1Pins[0];
                        break;
                    case 2:
                        // Orders the pair so Top comes before Bot and Hi before Lo. With the list
                        // order BotHi, BotLo, TopHi, TopLo, [BotHi, TopHi] fails all three tests
                        // and is reversed to "TopHiANDBotHi", while [BotHi, BotLo] passes the
                        // third test and stays "BotHiANDBotLo".
                        if (Alm1Pins[0].Contains("TopHi") || (Alm1Pins[0].Contains("Top") && Alm1Pins[1].Contains("Bot")) || (Alm1Pins[0].Contains("BotHi") && Alm1Pins[1].Contains("BotLo")))
                            vars.Alm1Pin = Alm1Pins[0] + "AND" + Alm1Pins[1];
                        else
                            vars.Alm1Pin = Alm1Pins[1] + "AND" + Alm1Pins[0];
                        break;
                    case 3:
                        // Same ordering rule as the AND case, joined with "OR" instead, so [BotLo,
                        // TopLo] becomes "TopLoORBotLo".
                        if (Alm1Pins[0].Contains("TopHi") || (Alm1Pins[0].Contains("Top") && Alm1Pins[1].Contains("Bot")) || (Alm1Pins[0].Contains("BotHi") && Alm1Pins[1].Contains("BotLo")))
                            vars.Alm1Pin = Alm1Pins[0] + "OR" + Alm1Pins[1];
                        else
                            vars.Alm1Pin = Alm1Pins[1] + "OR" + Alm1Pins[0];
                        break;
                    default:
                        vars.Alm1Pin = "";
                        break;
                }
            }
            else
            {
                vars.Alm1Pin = "";
            }

            // Alarm 2 follows exactly the same rules as alarm 1, using its own mode and pin list.
            if (Alm2Mode > 0 && Alm2Pins.Count > 0)
            {
                switch (Alm2Mode)
                {
                    case 1:
                        vars.Alm2Pin = Alm2Pins[0];
                        break;
                    case 2:
                        if (Alm2Pins[0].Contains("TopHi") || (Alm2Pins[0].Contains("Top") && Alm2Pins[1].Contains("Bot")) || (Alm2Pins[0].Contains("BotHi") && Alm2Pins[1].Contains("BotLo")))
                            vars.Alm2Pin = Alm2Pins[0] + "AND" + Alm2Pins[1];
                        else
                            vars.Alm2Pin = Alm2Pins[1] + "AND" + Alm2Pins[0];
                        break;
                    case 3:
                        if (Alm2Pins[0].Contains("TopHi") || (Alm2Pins[0].Contains("Top") && Alm2Pins[1].Contains("Bot")) || (Alm2Pins[0].Contains("BotHi") && Alm2Pins[1].Contains("BotLo")))
                            vars.Alm2Pin = Alm2Pins[0] + "OR" + Alm2Pins[1];
                        else
                            vars.Alm2Pin = Alm2Pins[1] + "OR" + Alm2Pins[0];
                        break;
                    default:
                        vars.Alm2Pin = "";
                        break;
                }
            }
            else
            {
                vars.Alm2Pin = "";
            }
        }

        /// <summary>
        /// Enablement is updated before redrawing, so the markers reflect the box states after this
        /// change.
        /// </summary>
        private void AlmCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxEnableCheck1();
            UpdateAlarms1();
        }

        /// <summary>
        /// Redraws all four markers of alarm 1 from the checkbox states, so a box that was
        /// unchecked has its marker drawn off as well.
        /// </summary>
        private void UpdateAlarms1()
        {
            drawAlarm1(AlarmLocation.High, AlarmPosition.Bottom, AlmBotHiCheckBox1.Checked);
            drawAlarm1(AlarmLocation.Low, AlarmPosition.Bottom, AlmBotLoCheckBox1.Checked);
            drawAlarm1(AlarmLocation.High, AlarmPosition.Top, AlmTopHiCheckBox1.Checked);
            drawAlarm1(AlarmLocation.Low, AlarmPosition.Top, AlmTopLoCheckBox1.Checked);
        }

        /// <summary>
        /// Used once the limit of checked boxes is reached: each unchecked box is disabled so no
        /// further box can be picked. Checked boxes keep their current Enabled state, so the user
        /// can still uncheck one.
        /// </summary>
        private void disableOtherCheckboxes1()
        {
            if (!AlmBotHiCheckBox1.Checked)
            {
                AlmBotHiCheckBox1.Enabled = false;
            }

            if (!AlmBotLoCheckBox1.Checked)
            {
                AlmBotLoCheckBox1.Enabled = false;
            }

            if (!AlmTopHiCheckBox1.Checked)
            {
                AlmTopHiCheckBox1.Enabled = false;
            }

            if (!AlmTopLoCheckBox1.Checked)
            {
                AlmTopLoCheckBox1.Enabled = false;
            }
        }

        /// <summary>
        /// Enables every alarm-1 box except those whose name is in disabledAlms. Names not in the
        /// four cases are ignored, and repeated names have no further effect.
        /// </summary>
        private void enableAllCheckboxes1()
        {
            // Index order here is TopHi, TopLo, BotHi, BotLo, which differs from the order
            // findAlm1Pins uses.
            bool[] controlsEnabled = { true, true, true, true };

            foreach (string dd in disabledAlms)
                switch ( dd )
                {
                    case "TopHi":
                        controlsEnabled[0] = false;
                        break;
                    case "TopLo":
                        controlsEnabled[1] = false;
                        break;
                    case "BotHi":
                        controlsEnabled[2] = false;
                        break;
                    case "BotLo":
                        controlsEnabled[3] = false;
                        break;
                }


            AlmTopHiCheckBox1.Enabled = controlsEnabled[0];
            AlmTopLoCheckBox1.Enabled = controlsEnabled[1];
            AlmBotHiCheckBox1.Enabled = controlsEnabled[2];
            AlmBotLoCheckBox1.Enabled = controlsEnabled[3];
        }

        private void AlmCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxEnableCheck2();
            UpdateAlarms2();
        }

        private void UpdateAlarms2()
        {
            drawAlarm2(AlarmLocation.High, AlarmPosition.Bottom, AlmBotHiCheckBox2.Checked);
            drawAlarm2(AlarmLocation.Low, AlarmPosition.Bottom, AlmBotLoCheckBox2.Checked);
            drawAlarm2(AlarmLocation.High, AlarmPosition.Top, AlmTopHiCheckBox2.Checked);
            drawAlarm2(AlarmLocation.Low, AlarmPosition.Top, AlmTopLoCheckBox2.Checked);
        }

        /// <summary>
        /// Rebuilds Alm1Pins from scratch in the fixed order BotHi, BotLo, TopHi, TopLo; the
        /// ordering tests in saveglobs depend on this order.
        /// </summary>
        private void findAlm1Pins()
        {
            Alm1Pins.Clear();

            if (AlmBotHiCheckBox1.Checked)
            {
                Alm1Pins.Add("BotHi");
            }

            if (AlmBotLoCheckBox1.Checked)
            {
                Alm1Pins.Add("BotLo");
            }

            if (AlmTopHiCheckBox1.Checked)
            {
                Alm1Pins.Add("TopHi");
            }

            if (AlmTopLoCheckBox1.Checked)
            {
                Alm1Pins.Add("TopLo");
            }
        }

        /// <summary>
        /// Same as findAlm1Pins, for alarm 2's boxes and Alm2Pins.
        /// </summary>
        private void findAlm2Pins()
        {
            Alm2Pins.Clear();

            if (AlmBotHiCheckBox2.Checked)
            {
                Alm2Pins.Add("BotHi");
            }

            if (AlmBotLoCheckBox2.Checked)
            {
                Alm2Pins.Add("BotLo");
            }

            if (AlmTopHiCheckBox2.Checked)
            {
                Alm2Pins.Add("TopHi");
            }

            if (AlmTopLoCheckBox2.Checked)
            {
                Alm2Pins.Add("TopLo");
            }
        }

        /// <summary>
        /// Locks the remaining boxes once the checked count reaches the accepted count; below it,
        /// all boxes not listed in disabledAlms are enabled again.
        /// </summary>
        private void CheckBoxEnableCheck1()
        {
            if (numberOfCheckBoxesChecked1 >= numberOfAcceptedOutputs1)
            {
                disableOtherCheckboxes1();
            }
            else
            {
                enableAllCheckboxes1();
            }
        }

        private void CheckBoxEnableCheck2()
        {
            if (numberOfCheckBoxesChecked2 >= numberOfAcceptedOutputs2)
            {
                disableOtherCheckboxes2();
            }
            else
            {
                enableAllCheckboxes2();
            }
        }

        /// <summary>
        /// Alarm 2 version of disableOtherCheckboxes1: only unchecked boxes are disabled.
        /// </summary>
        private void disableOtherCheckboxes2()
        {
            if (!AlmBotHiCheckBox2.Checked)
            {
                AlmBotHiCheckBox2.Enabled = false;
            }

            if (!AlmBotLoCheckBox2.Checked)
            {
                AlmBotLoCheckBox2.Enabled = false;
            }

            if (!AlmTopHiCheckBox2.Checked)
            {
                AlmTopHiCheckBox2.Enabled = false;
            }

            if (!AlmTopLoCheckBox2.Checked)
            {
                AlmTopLoCheckBox2.Enabled = false;
            }
        }

        /// <summary>
        /// Alarm 2 version of enableAllCheckboxes1; it reads the same disabledAlms list as alarm 1.
        /// </summary>
        private void enableAllCheckboxes2()
        {
            bool[] controlsEnabled = { true, true, true, true };

            foreach (string dd in disabledAlms)
                switch (dd)
                {
                    case "TopHi":
                        controlsEnabled[0] = false;
                        break;
                    case "TopLo":
                        controlsEnabled[1] = false;
                        break;
                    case "BotHi":
                        controlsEnabled[2] = false;
                        break;
                    case "BotLo":
                        controlsEnabled[3] = false;
                        break;
                }

            AlmTopHiCheckBox2.Enabled = controlsEnabled[0];
            AlmTopLoCheckBox2.Enabled = controlsEnabled[1];
            AlmBotHiCheckBox2.Enabled = controlsEnabled[2];
            AlmBotLoCheckBox2.Enabled = controlsEnabled[3];
        }

        /// <summary>
        /// Sets Alm1Mode from whichever radio button is checked, reading the buttons rather than
        /// the sender, so it gives the same result whichever button raised the event.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSingleOutput1.Checked)
            {
                Alm1Mode = 1;

                // Switching to single output with two or more boxes checked keeps one box and
                // unchecks the rest. The box kept is the first checked one in the order TopLo,
                // TopHi, BotLo, BotHi, e.g. TopHi and BotLo checked keeps TopHi.
                if (numberOfCheckBoxesChecked1 >= 2)
                {
                    if (AlmTopLoCheckBox1.Checked)
                    {
                        AlmTopHiCheckBox1.Checked = false;
                        AlmBotLoCheckBox1.Checked = false;
                        AlmBotHiCheckBox1.Checked = false;
                    }
                    else if (AlmTopHiCheckBox1.Checked)
                    {
                        AlmTopLoCheckBox1.Checked = false;
                        AlmBotLoCheckBox1.Checked = false;
                        AlmBotHiCheckBox1.Checked = false;
                    }
                    else if (AlmBotLoCheckBox1.Checked)
                    {
                        AlmTopLoCheckBox1.Checked = false;
                        AlmTopHiCheckBox1.Checked = false;
                        AlmBotHiCheckBox1.Checked = false;
                    }
                    else if (AlmBotHiCheckBox1.Checked)
                    {
                        AlmTopLoCheckBox1.Checked = false;
                        AlmTopHiCheckBox1.Checked = false;
                        AlmBotLoCheckBox1.Checked = false;
                    }
                }
                else
                {
                    // With at most one box checked, nothing is unchecked; the locking rule is
                    // applied to the current count instead.
                    CheckBoxEnableCheck1();
                }
            }
            else if (radioButtonLogicalAnd1.Checked)
            {
                Alm1Mode = 2;

                // With zero or one box checked, AND and OR modes still need a second pin, so all
                // allowed boxes are enabled again; with two or more checked the enablement is left
                // unchanged.
                if (numberOfCheckBoxesChecked1 <= 1)
                {
                    enableAllCheckboxes1();
                }
            }
            else
            {
                Alm1Mode = 3;

                if (numberOfCheckBoxesChecked1 <= 1)
                {
                    enableAllCheckboxes1();
                }
            }
        }

        /// <summary>
        /// Alarm 2 version of radioButton1_CheckedChanged, with the same priority when reducing to
        /// a single output.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSingleOutput2.Checked)
            {
                Alm2Mode = 1;

                if (numberOfCheckBoxesChecked2 >= 2)
                {
                    if (AlmTopLoCheckBox2.Checked)
                    {
                        AlmTopHiCheckBox2.Checked = false;
                        AlmBotLoCheckBox2.Checked = false;
                        AlmBotHiCheckBox2.Checked = false;
                    }
                    else if (AlmTopHiCheckBox2.Checked)
                    {
                        AlmTopLoCheckBox2.Checked = false;
                        AlmBotLoCheckBox2.Checked = false;
                        AlmBotHiCheckBox2.Checked = false;
                    }
                    else if (AlmBotLoCheckBox2.Checked)
                    {
                        AlmTopLoCheckBox2.Checked = false;
                        AlmTopHiCheckBox2.Checked = false;
                        AlmBotHiCheckBox2.Checked = false;
                    }
                    else if (AlmBotHiCheckBox2.Checked)
                    {
                        AlmTopLoCheckBox2.Checked = false;
                        AlmTopHiCheckBox2.Checked = false;
                        AlmBotLoCheckBox2.Checked = false;
                    }
                }
                else
                {
                    CheckBoxEnableCheck2();
                }
            }
            else if (radioButtonLogicalAnd2.Checked)
            {
                Alm2Mode = 2;

                if (numberOfCheckBoxesChecked2 <= 1)
                {
                    enableAllCheckboxes2();
                }
            }
            else
            {
                Alm2Mode = 3;

                if (numberOfCheckBoxesChecked2 <= 1)
                {
                    enableAllCheckboxes2();
                }
            }
        }

        /// <summary>
        /// Opens the pin help form through the wizard, passing the type name and namespace of
        /// Alarmpinshelp, and shows an error box if showpopup reports failure.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Type thisform = typeof(DualThermoDigitalPlugin.Alarmpinshelp);
            var formName = thisform.Name;
            if (!_wizard.showpopup(formName, thisform.Namespace, 50, 100, false))
            {
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again.", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The timer is switched off first so this handler runs once per start. The wizard only
        /// moves to the next form when actionFlag equals 2, and a failed move is reported to the
        /// user.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (!_wizard.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and when called from Dispose rather
            // than a finalizer; the base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
