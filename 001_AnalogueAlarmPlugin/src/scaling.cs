/*
 * Runs one wizard step that calibrates an analogue meter by pairing two typed input values with
 * two needle positions, each shown on its own small meter preview. Each preview holds 21 wedge
 * panels clipped to quadrilaterals in scaling_Load. The selected wedge is marked only by having
 * BackColor equal to pointercolor, so every move, scan and save compares colours against that
 * field. Arrow clicks and drag-and-drop move the colour between wedges. saveglobs copies the
 * inputs and wedge numbers into vars, nextoff_Click validates them before asking m_parent for the
 * next form, and timer1_Tick can auto-advance when globalclass.actionFlag is 2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PanelPilot;
using DigitalAlarm420mAPlugin; // TextMethods

using System.ComponentModel.Design;
using System.Drawing.Drawing2D;

namespace AnalogueAlarmPlugin
{
    public partial class scaling : System.Windows.Forms.Form
    {

        //Place Global Variables in here

        private Panel_Pilot_Framework.Outerwin m_parent;
        /// <summary>
        /// Colour that marks the selected wedge; it is copied from vars.PointerCol in showmeter,
        /// and each wedge scan compares against it.
        /// </summary>
        private Color pointercolor;
        /// <summary>
        /// Colour of unselected wedges, copied from vars.BackgroundCol in showmeter; any wedge that
        /// loses the selection is reset to it.
        /// </summary>
        private Color backcolor;
        /// <summary>
        /// Set when a drag starts on the first meter's wedges; point_DragDrop reads it to decide
        /// which meter to tidy, then clears it.
        /// </summary>
        private bool mousebutdown = false;
        /// <summary>
        /// Counterpart of mousebutdown for the second meter's point2_N wedges.
        /// </summary>
        private bool mousebutdown2 = false;
        /// <summary>
        /// The wedge that currently carries the pointer colour during a drag. A '_' in its name
        /// means it belongs to the second meter.
        /// </summary>
        private Panel labover;  

        //Class startup here:
        private short doneit = 0;

        /// <summary>
        /// InitializeComponent has to run before SetInfoFromResources, because that method writes
        /// to labels and panels that the designer code creates.
        /// </summary>
        public scaling()
        {

            InitializeComponent();

            SetInfoFromResources();

        }

        /// <summary>
        /// Puts the resource unit text in front of both prompt labels. It also gives the form and
        /// both prompt panels fresh Bitmap copies of the resource images as backgrounds.
        /// </summary>
        private void SetInfoFromResources()
        {
            label9.Text = AnalogueAlarmPlugin.Properties.Resources.InputUnitsFull + " the meter will display:";
            label12.Text = AnalogueAlarmPlugin.Properties.Resources.InputUnitsFull + " the meter will display:";
            BackgroundImage = new Bitmap(AnalogueAlarmPlugin.Properties.Resources.plainbg);
            panel1.BackgroundImage = new Bitmap(AnalogueAlarmPlugin.Properties.Resources.scaling);
            panel2.BackgroundImage = new Bitmap(AnalogueAlarmPlugin.Properties.Resources.scaling);
        }

        /// <summary>
        /// Each button is a pair of pictures at the same location. Hiding the "off" picture on
        /// MouseEnter reveals the "on" one underneath, and the MouseLeave handler on the "on"
        /// picture makes the "off" one visible again.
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

        /// <summary>
        /// Saves the inputs and wedge picks before going back, so they are kept in vars. It then
        /// detaches and disposes both meter face panels before m_parent shows the previous form.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {

            saveglobs();

            a_innermeter1.BackgroundImage = null;
            a_innermeter1.Dispose();

            a_innermeter2.BackgroundImage = null;
            a_innermeter2.Dispose();
                    
            m_parent.showPrevForm();

        }

        /// <summary>
        /// Both cancel pictures are wired here; the parent decides how the process ends.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {

            m_parent.cancelprocess();
            
        }

        /// <summary>
        /// Loads the same meter image from the temp folder into both previews and copies label
        /// texts and colours from vars onto both meters. It caches backcolor and pointercolor,
        /// which every later wedge method depends on, so this must run before the wedge setup in
        /// scaling_Load.
        /// </summary>
        public void showmeter()
        {

            a_innermeter1.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);
            a_innermeter2.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);
            type_a.Visible = true;

            a1_minlabel.ForeColor = vars.MinLabCol;
            a1_midlabel.ForeColor = vars.MidLabCol;
            a1_maxlabel.ForeColor = vars.MaxLabCol;
            a1_minlabel.BackColor = vars.BackgroundCol;
            a1_midlabel.BackColor = vars.BackgroundCol;
            a1_maxlabel.BackColor = vars.BackgroundCol;
            a2_minlabel.ForeColor = vars.MinLabCol;
            a2_midlabel.ForeColor = vars.MidLabCol;
            a2_maxlabel.ForeColor = vars.MaxLabCol;
            a2_minlabel.BackColor = vars.BackgroundCol;
            a2_midlabel.BackColor = vars.BackgroundCol;
            a2_maxlabel.BackColor = vars.BackgroundCol;         
            a1_minlabel.Text = vars.MinLabTxt.ToString();
            a1_midlabel.Text = vars.MidLabTxt.ToString();
            a1_maxlabel.Text = vars.MaxLabTxt.ToString();
            a2_minlabel.Text = vars.MinLabTxt.ToString();
            a2_midlabel.Text = vars.MidLabTxt.ToString();
            a2_maxlabel.Text = vars.MaxLabTxt.ToString();         
            a_unit1.Text = vars.Lab1Txt.ToString();
            a_unit2.Text = vars.Lab1Txt.ToString();	
            a_unit1.BackColor = vars.BackgroundCol;
            a_unit1.ForeColor = vars.Lab1Col;
            a_unit2.BackColor = vars.BackgroundCol;
            a_unit2.ForeColor = vars.Lab1Col;
            backcolor = vars.BackgroundCol;
            pointercolor = vars.PointerCol;

            // The two previews start hidden in the designer and become visible only once they are
            // styled.
            panel3.Visible = true;
            panel4.Visible = true;

            // Shows the saved inputs ("0.00" and "10.00" until they are set).
            a_input1.Text = vars.Min_Input;
            a_input2.Text = vars.Max_Input;

            // Starts a one-shot 700 ms timer under a wait cursor; timer1_Tick disables the timer
            // and restores the cursor.
            Cursor = Cursors.WaitCursor;
            timer1.Interval = 700   ;
            timer1.Enabled = true;
    
        }

        /// <summary>
        /// Filters keys for the two input boxes. It accepts digits, backspace (char 8) and one '.',
        /// and it swallows every other key, including '-'. Digits are limited to two places after
        /// the dot only when the caret is past the dot.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            string str = System.Convert.ToString(((TextBox)sender).Text);
           TextBox a = (TextBox)sender;

            int allstart;
            allstart = a.SelectionStart;

            int allend;
            allend = a.SelectionLength;

            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {

                if (str.IndexOf(".") > 0)
                {
                    string[] forsplit;
                    forsplit = str.Split('.');

                    if (allend > 0)
                    {
                        // When the selection reaches the dot or goes past it, the typed digit
                        // replaces part of the text, so it is allowed. Example: in "12.34",
                        // selecting from 1 for 2 chars gives 1+2=3, which is at least the dot
                        // index 2, so the digit is accepted.
                        if (allstart + allend >= str.IndexOf("."))
                        {
                            e.Handled = false;
                        }
                        else if ((forsplit[1].Length >= 2) && (allstart > str.IndexOf(".")))
                            e.Handled = true;
                        else
                            e.Handled = false;
                    }
                    else
                    {

                        // With no selection, "12.34" and the caret at 5 gives fraction "34",
                        // length 2, and caret 5 is past dot index 2, so the digit is refused. With
                        // the caret at 0 the digit is accepted.
                        if ((forsplit[1].Length >= 2) &&  (allstart > str.IndexOf(".")))
                            e.Handled = true;
                        else
                            e.Handled = false; 
                    
                    }
                }
                else
                    e.Handled = false;;

            }
            else if (e.KeyChar == 8)
                e.Handled = false;
            else if (e.KeyChar == '.')
            {
                // Once the text holds a dot after its first character, a second '.' is refused.
                if (str.IndexOf(".") > 0)
                    e.Handled = true;
                else
                    e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A general key filter for signed decimals, keyed on the TextBox name. It counts digits
        /// only, with '.' and '-' stripped. It allows at most one leading minus, entered with the
        /// caret at 0.
        /// </summary>
        private void textBox_KeyPress2(object sender, KeyPressEventArgs e)
        {

            string str = System.Convert.ToString(((TextBox)sender).Text);
            string startname = System.Convert.ToString(((TextBox)sender).Name);
            TextBox b = (TextBox)sender;

            // The default digit limit is 6; the listed names get 4.
            int limit = 6;

            if ((startname == "d_value1") || (startname ==  "d_value2") || (startname == "maintext1") || (startname ==  "maintext2")
                    || (startname == "dcd_meter1_1") || (startname == "dcd_meter1_2") || (startname == "dcd_meter2_1") || (startname == "dcd_meter2_2")
                   || (startname == "dcd_value1") || (startname == "dcd_value2") || (startname == "dmm_value1") || (startname == "dmm_value2")
                   || (startname == "dt_meter1_1") || (startname == "dt_meter1_2") || (startname == "dt_value1") || (startname == "dt_value2"))
            {
                limit = 4;
            }

            // Selected characters are about to be replaced, so they do not count against the
            // limit. Example: "123456" with 2 characters selected gives a limit of 6+2=8, and 6
            // digits is under 8, so the key is allowed.
            limit += b.SelectionLength;

           
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')))
            {
                // Dots and the minus sign are removed, so only digits count toward the limit.
                str = str.Replace(".", "");
                str = str.Replace("-", "");
                if (str == "" || str == null || str == "-")
                {
                    e.Handled = false;
                }

                else if (b.Text.IndexOf("-") >= 0)
                {
                    // With a minus present and the caret at 0, a digit would land before the sign,
                    // so it is refused.
                    if (b.SelectionStart == 0)
                        e.Handled = true;
                    else
                        if (str.Length >= limit)
                            e.Handled = true;
                        else
                            e.Handled = false;
                }
                else
                {
                    if (str.Length >= limit)
                        e.Handled = true;
                    else
                        e.Handled = false;
                }
            }
            else if (e.KeyChar == 8)
                e.Handled = false;
            else if (e.KeyChar == '-')
            {
                // A minus is accepted only if none exists yet. With the caret at 0 it is accepted
                // outright. Elsewhere it is refused when text would remain after the selection is
                // replaced.
                if (b.Text.IndexOf("-") < 0)
                {

                    if (b.SelectionStart == 0)
                        e.Handled = false;
                    else if (str.Length - b.SelectionLength > 0)
                        e.Handled = true;

                }
                else
                    e.Handled = true;
            }
            else if (e.KeyChar == '.')
            {
                if (str.IndexOf(".") > 0)
                    e.Handled = true;
                else
                {
                    str = str.Replace(".", "");
                    str = str.Replace("-", "");
                    if (str == "" || str == null || str == "-")
                        e.Handled = false;  
                    else
                        e.Handled = false;
                }
            }
            else
            {
                // Any other key is swallowed.
                e.Handled = true;
            }


        }

        /// <summary>
        /// Writes both input strings to vars. It then scans wedges 1..21 of both meters for the
        /// pointer colour and stores each found index as a string, or "0" when none is coloured.
        /// Example: point5 and point2_17 coloured give MinCalVal "5" and MaxCalVal "17".
        /// </summary>
        public void saveglobs()
        {

            //save the min and max value
            vars.Min_Input = a_input1.Text;
            vars.Max_Input = a_input2.Text;

            short minWedge = 0;
            short maxWedge = 0;

            for (short counter = 1; counter < 22; counter++)
            {
                // The string indexer looks controls up by Name, so every point1..point21 and
                // point2_1..point2_21 has to exist under panel3 and panel4.
                Control testit = (type_a.Controls["panel3"].Controls["point" + counter]);
                if (testit.BackColor == pointercolor)
                {
                    minWedge = counter;
                    // The loop stops only once both meters have given a non-zero index; otherwise
                    // it runs all 21 counters.
                    if (maxWedge > 0)
                        break;
                }
                Control testit2 = (type_a.Controls["panel4"].Controls["point2_" + counter]);
                if (testit2.BackColor == pointercolor)
                {
                    maxWedge = counter;
                    if (minWedge > 0)
                        break;
                }
          
            }

            vars.MinCalVal = minWedge.ToString();
            vars.MaxCalVal = maxWedge.ToString();
            
        }

        /// <summary>
        /// Returns the first character of the current culture's decimal separator, for example ','
        /// under a culture that writes 2,5.
        /// </summary>
        public static char DecimalSeparator()
        {
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
            return ci.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// saveglobs runs before validation, so vars holds the current entries even when a check
        /// below fails. Checks run in order: empty box 1, empty box 2, box 1 range, box 2 range,
        /// equal values, equal wedges. The first failure shows a warning and stops.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {

            //Do what is needed after calibration for this type

            saveglobs();

            string sep = DecimalSeparator().ToString();
            string easystring;
            string easystring2;

            easystring = a_input1.Text.Replace(".", sep);

            easystring2 = a_input2.Text.Replace(".", sep);

            if (a_input1.Text == null || a_input1.Text == "")
            {
                MessageBox.Show("You have not entered a value for " + AnalogueAlarmPlugin.Properties.Resources.InputType + " 1",
                  TextMethods.UppercaseFirst("Missing " + AnalogueAlarmPlugin.Properties.Resources.InputType), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                a_input1.Focus();
            }
            else if (a_input2.Text == null || a_input2.Text == "")
            {
                MessageBox.Show("You have not entered a value for " + AnalogueAlarmPlugin.Properties.Resources.InputType+ " 2",
                  TextMethods.UppercaseFirst("Missing " + AnalogueAlarmPlugin.Properties.Resources.InputType), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                a_input2.Focus();
            }
            else if ((Convert.ToDouble(easystring) > Convert.ToDouble(AnalogueAlarmPlugin.Properties.Resources.InputValue_Max))
                || (Convert.ToDouble(easystring) < Convert.ToDouble(AnalogueAlarmPlugin.Properties.Resources.InputValue_Min)))
            {
                // The bounds come from resource strings parsed under the current culture. A value
                // equal to either bound passes, and only values strictly outside fail.
                MessageBox.Show("One or more " + AnalogueAlarmPlugin.Properties.Resources.InputType + "(s) are outside the operating range of " +
                AnalogueAlarmPlugin.Properties.Resources.InputValue_Max + AnalogueAlarmPlugin.Properties.Resources.InputUnits + " to " +
                AnalogueAlarmPlugin.Properties.Resources.InputValue_Min + AnalogueAlarmPlugin.Properties.Resources.InputUnits
                 , "Invalid " + TextMethods.UppercaseFirst(AnalogueAlarmPlugin.Properties.Resources.InputType), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                a_input1.Focus();
            }
            else if ((Convert.ToDouble(easystring2) > Convert.ToDouble(AnalogueAlarmPlugin.Properties.Resources.InputValue_Max))
                || (Convert.ToDouble(easystring2) < Convert.ToDouble(AnalogueAlarmPlugin.Properties.Resources.InputValue_Min)))
            {
                MessageBox.Show("One or more " + AnalogueAlarmPlugin.Properties.Resources.InputType + "(s) are outside the operating range of " +
                AnalogueAlarmPlugin.Properties.Resources.InputValue_Max + AnalogueAlarmPlugin.Properties.Resources.InputUnits + " to " +
                AnalogueAlarmPlugin.Properties.Resources.InputValue_Min + AnalogueAlarmPlugin.Properties.Resources.InputUnits
                      , TextMethods.UppercaseFirst("Invalid " + AnalogueAlarmPlugin.Properties.Resources.InputType), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                a_input2.Focus();
            }
            else if (Convert.ToDouble(easystring2) == Convert.ToDouble(easystring))
            {
                // Inputs that parse to the same number, such as "5" and "5.00", are rejected.
                MessageBox.Show(TextMethods.UppercaseFirst(AnalogueAlarmPlugin.Properties.Resources.InputType) + " 1 and " + AnalogueAlarmPlugin.Properties.Resources.InputType +
                 " 2 cannot be the same",
                 TextMethods.UppercaseFirst("Invalid "+AnalogueAlarmPlugin.Properties.Resources.InputType)+"s", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                a_input2.Focus();
            }
            else
            {
                // These hold the last coloured wedge found on each meter. If neither meter has
                // one, both stay 0, compare equal, and are refused below.
                int needget = 0;
                int needgeta = 0;
                for (int counter = 1; counter < 22; counter++)
                {
                    if (type_a.Controls["panel3"].Controls["point" + counter].BackColor == pointercolor)
                    {
                        needget = counter;
                    }
                }


                for (int counter = 1; counter < 22; counter++)
                {
                    if (type_a.Controls["panel4"].Controls["point2_" + counter].BackColor == pointercolor)
                    {
                        needgeta = counter;
                    }
                }


                // Example: both needles on wedge 11 give needget == needgeta == 11, so the warning
                // is shown and the form does not advance.
                if (needget == needgeta)
                {
                    MessageBox.Show("You have not selected valid meter positions, they cannot be the same", "Invalid Position",
                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                    m_parent.showNextForm();

            }

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// A drag can start only from the wedge that already carries the pointer colour. Its name
        /// is the drag data, and DoDragDrop does not return until the drag ends. mousebutdown tells
        /// point_DragDrop which meter to tidy afterwards.
        /// </summary>
        private void point_MouseDown(object sender, MouseEventArgs e)
        {
            string cstring = System.Convert.ToString(((Panel)sender).Name);
            if (type_a.Controls["panel3"].Controls[cstring].BackColor == pointercolor)
            {
                labover = (Panel)type_a.Controls["panel3"].Controls[cstring];
                mousebutdown = true;
                type_a.Controls["panel3"].Controls[cstring].DoDragDrop(cstring, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// As the drag passes over first-meter wedges, the pointer colour moves from the previous
        /// wedge (labover) to the one entered, so the highlight follows the mouse. First-meter
        /// names such as point7 have no '_' and second-meter names such as point2_7 do, so drags
        /// from the second meter are ignored here.
        /// </summary>
        private void point_DragEnter(object sender, DragEventArgs e)
        {

            
            if (labover.Name.ToString().IndexOf("_") > 0)
            {
                //a panel from the other meter is being dragged into this section
                //ignore it
            }
            else
            {

                string cstring = System.Convert.ToString(((Panel)sender).Name);

                if (labover.Name.ToString() != cstring)
                {
                    labover.BackColor = backcolor;
                    labover.Cursor = Cursors.Default;
                }
                type_a.Controls["panel3"].Controls[cstring].BackColor = pointercolor;
                labover = (Panel)type_a.Controls["panel3"].Controls[cstring];
                labover.Cursor = Cursors.Hand;

                // Setting an effect lets a drop happen here, which raises point_DragDrop to finish
                // the move.
                e.Effect = DragDropEffects.All;

            }
        }

        private void point_DragLeave(object sender, EventArgs e)
        {
            string cstring = System.Convert.ToString(((Panel)sender).Name);
           
        }

        /// <summary>
        /// Mirror of point_MouseDown for the second meter; it sets mousebutdown2 instead.
        /// </summary>
        private void point2_MouseDown(object sender, MouseEventArgs e)
        {
            string cstring = System.Convert.ToString(((Panel)sender).Name);
            
            if (type_a.Controls["panel4"].Controls[cstring].BackColor == pointercolor)
            {
                labover = (Panel)type_a.Controls["panel4"].Controls[cstring];
                mousebutdown2 = true;
                type_a.Controls["panel4"].Controls[cstring].DoDragDrop(cstring, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Acts only when the dragged wedge's name has an '_', that is when the drag came from the
        /// second meter. Drags from the first meter leave e.Effect unset over these wedges, so they
        /// cannot be dropped there.
        /// </summary>
        private void point2_DragEnter(object sender, DragEventArgs e)
        {


            if (labover.Name.ToString().IndexOf("_") > 0)
            {

                string cstring = System.Convert.ToString(((Panel)sender).Name);

                if (labover.Name.ToString() != cstring)
                {
                    labover.BackColor = backcolor;
                    labover.Cursor = Cursors.Default;
                }

                type_a.Controls["panel4"].Controls[cstring].BackColor = pointercolor;
                labover = (Panel)type_a.Controls["panel4"].Controls[cstring];
                labover.Cursor = Cursors.Hand;

                e.Effect = DragDropEffects.All;

            }
        }

        private void point2_DragLeave(object sender, EventArgs e)
        {
            string cstring = System.Convert.ToString(((Panel)sender).Name);
           
        }

        /// <summary>
        /// Wired to the wedges, labels, meter faces, type_a and the form, so a drop almost anywhere
        /// tidies up. Each wedge still holding the pointer colour keeps a hand cursor and becomes
        /// labover, and every other wedge is reset to backcolor. The flag is then cleared. With
        /// neither flag set it does nothing.
        /// </summary>
        private void point_DragDrop(object sender, DragEventArgs e)
        {

            if (mousebutdown == true)
            {

                for (int counterj = 1; counterj < 22; counterj++)
                {
                    if (type_a.Controls["panel3"].Controls["point" + counterj].BackColor == pointercolor)
                    {
                        labover = (Panel)type_a.Controls["panel3"].Controls["point" + counterj];
                        labover.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        type_a.Controls["panel3"].Controls["point" + counterj].BackColor = backcolor;
                       type_a.Controls["panel3"].Controls["point" + counterj].Cursor = Cursors.Default;
                    }
                }
                mousebutdown = false;
            }
            else if (mousebutdown2 == true)
            {
                for (int counterj = 1; counterj < 22; counterj++)
                {
                    if (type_a.Controls["panel4"].Controls["point2_" + counterj].BackColor == pointercolor)
                    {
                        labover = (Panel)type_a.Controls["panel4"].Controls["point2_" + counterj];
                        labover.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        type_a.Controls["panel4"].Controls["point2_" + counterj].BackColor = backcolor;
                        type_a.Controls["panel4"].Controls["point2_" + counterj].Cursor = Cursors.Default;
                    }
                }
                mousebutdown2 = false;
            }
        }

        /// <summary>
        /// Accepting drags over the meter face lets a drop between wedges still raise DragDrop,
        /// which resets the drag state.
        /// </summary>
        private void a_innermeter_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Disabling the timer first makes it fire only once. When actionFlag is 2 the form
        /// advances by itself; scaling_Shown leaves that flag alone, so this tick can act on it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            timer1.Enabled = false;

            if (globalclass.actionFlag == 2)
            {
                if (m_parent.showNextForm() == false)
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            Cursor = Cursors.Default;

        }

        /// <summary>
        /// m_parent comes from the MDI parent and must be set here before any button handler uses
        /// it. showmeter runs on the first Load only and has to come before the wedge loops, which
        /// read backcolor and pointercolor.
        /// </summary>
        private void scaling_Load(object sender, EventArgs e)
        {
           
             m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;

             if (doneit == 0)
             {
                 doneit = 1;
               showmeter();

             }

             string[] POSITIONS;

             // 21 quadrilaterals, each given as four x,y corner pairs; entry i shapes wedge i+1 on
             // both meters.
             POSITIONS = new string[21];

             POSITIONS[0] = "16,52,18,50,27,59,25,61";
             POSITIONS[1] = "20,48,22,46,31,55,29,57";
             POSITIONS[2] = "24,45,26,43,35,52,33,54";
             POSITIONS[3] = "28,42,30,40,39,49,37,51";
             POSITIONS[4] = "33,39,34,37,41,47,39,48";
             POSITIONS[5] = "37,36,38,34,45,44,43,45";
             POSITIONS[6] = "42,34,43,32,50,42,48,43";
             POSITIONS[7] = "47,31,49,30,52,41,50,42";
             POSITIONS[8] = "52,30,54,29,57,40,55,41";
             POSITIONS[9] = "57,29,59,28,62,39,60,40";
             POSITIONS[10] = "61,29,63,29,63,40,61,40";
             POSITIONS[11] = "65,28,67,29,64,40,62,39";
             POSITIONS[12] = "70,29,72,30,69,41,67,40";
             POSITIONS[13] = "75,30,77,31,74,42,72,41";
             POSITIONS[14] = "81,32,82,34,76,43,74,42";
             POSITIONS[15] = "86,34,87,36,81,45,79,44";
             POSITIONS[16] = "90,37,91,39,85,48,83,47";
             POSITIONS[17] = "94,40,96,42,87,51,85,49";
             POSITIONS[18] = "98,43,100,45,91,54,89,52";
             POSITIONS[19] = "102,46,104,48,95,57,93,55";
             POSITIONS[20] = "106,50,108,52,99,61,97,59";


            // Wedges are shaped and preselected only when actionFlag is 1 or 2.
            if (globalclass.actionFlag == 1 || globalclass.actionFlag == 2)
            {

                //select the right buttons by setting back colours
                int counter = 0;

                for (int counterg = 0; counterg < POSITIONS.Length; counterg++)
                {

                    counter += 1;
                    Panel overit = (Panel)type_a.Controls["panel3"].Controls["point" + counter.ToString()];

                    var mystring = POSITIONS[counterg];

                    string[] values1;

                    values1 = mystring.Split(',');

                    GraphicsPath areal2 = new GraphicsPath();
                    
                    areal2.AddPolygon(new Point[] {
                               new Point(Convert.ToInt32(values1[0]), Convert.ToInt32(values1[1])), 
                               new Point(Convert.ToInt32(values1[2]), Convert.ToInt32(values1[3])), 
                               new Point(Convert.ToInt32(values1[4]), Convert.ToInt32(values1[5])), 
                               new Point(Convert.ToInt32(values1[6]), Convert.ToInt32(values1[7]))
                    });

                    // Each wedge panel is enlarged and moved to (4,4) so the polygon coordinates
                    // fall inside it. The Region then clips the panel to the quadrilateral, so
                    // only that shape is drawn and takes mouse input.
                    overit.Size = new System.Drawing.Size(400, 400);

                    overit.Region = new Region(areal2);
                    overit.Left = 4;
                    overit.Top = 4;
                    overit.BackColor = backcolor;
                   
                    overit.Visible = true;
                    try
                    {
                        // A null MinCalVal selects wedge 1 by default.
                        if (vars.MinCalVal != null)
                        {
                            if (vars.MinCalVal.ToString().IndexOf("%") > -1)
                            {
                                // Values stored as percentages are converted to a wedge number
                                // with integer division and written back, so the conversion
                                // happens once. Example: "50%" gives 50/5+1 = 11, "0%" gives 1,
                                // "100%" gives 21, and "37%" gives 7+1 = 8.
                                vars.MinCalVal = vars.MinCalVal.Replace("%", "").Trim();

                                //Backwards compatability
                                vars.MinCalVal = (Convert.ToInt32(vars.MinCalVal) / 5 + 1).ToString();
                            }

                            // A stored "0", which saveglobs writes when no wedge was coloured,
                            // matches no counter, so no wedge is preselected.
                            if (counter == Convert.ToInt32(vars.MinCalVal))
                            {
                                overit.BackColor = pointercolor;
                                overit.Cursor = Cursors.Hand;
                            }
                        }
                        else
                        {
                            if (counter == 1)
                            {
                                overit.BackColor = pointercolor;
                                overit.Cursor = Cursors.Hand;

                            }
                        }

                    }
                    catch
                    {
                        // If MinCalVal cannot be parsed as an integer, the exception lands here on
                        // every iteration, and only counter 1 is coloured.
                        if (counter == 1)
                        {
                            overit.BackColor = pointercolor;
                            overit.Cursor = Cursors.Hand;

                        }
                    }
                    // The path is disposed each iteration after its Region has been built.
                    areal2.Dispose();

                }

            }

            if (globalclass.actionFlag == 1 || globalclass.actionFlag == 2)
            {

                int counter = 0;


                // POSITIONS.Length - 21 is 0, so the second meter walks the same 21 shapes from
                // the start.
                for (int counterg = (POSITIONS.Length - 21); counterg < POSITIONS.Length; counterg++)
                {


                    counter += 1;
                    Panel overit = (Panel)type_a.Controls["panel4"].Controls["point2_" + counter.ToString()];

                    var mys = POSITIONS[counterg];

                    string[] values2;

                    values2 = mys.Split(',');

                    GraphicsPath areal3 = new GraphicsPath();
                    areal3.AddPolygon(new Point[] {
                               new Point(Convert.ToInt32(values2[0]), Convert.ToInt32(values2[1])), 
                               new Point(Convert.ToInt32(values2[2]), Convert.ToInt32(values2[3])), 
                               new Point(Convert.ToInt32(values2[4]), Convert.ToInt32(values2[5])), 
                               new Point(Convert.ToInt32(values2[6]), Convert.ToInt32(values2[7]))
                    });

                   
                    overit.Size = new System.Drawing.Size(400, 400);
                    overit.Region = new Region(areal3);
                    overit.Left = 4;
                    overit.Top = 4;
                    overit.BackColor = backcolor;
                    overit.Visible = true;
                    try
                    {
                        // Same handling as the first meter, except that the default when MaxCalVal
                        // is null is wedge 21.
                        if (vars.MaxCalVal != null)
                        {
                            if (vars.MaxCalVal.ToString().IndexOf("%") > -1)
                            {
                                vars.MaxCalVal = vars.MaxCalVal.ToString().Replace("%", "").Trim();

                                //Backwards compatability
                                vars.MaxCalVal = (Convert.ToInt32(vars.MaxCalVal) / 5 + 1).ToString();
                            }

                            if (counter == Convert.ToInt32(vars.MaxCalVal))
                            {
                                overit.BackColor = pointercolor;
                                overit.Cursor = Cursors.Hand;
                            }
                        }
                        else
                        {
                            if (counter == 21)
                            {
                                overit.BackColor = pointercolor;
                                overit.Cursor = Cursors.Hand;

                            }
                        }

                    }
                    catch
                    {
                        if (counter == 21)
                        {
                            overit.BackColor = pointercolor;
                            overit.Cursor = Cursors.Hand;
                        }
                    }
                    areal3.Dispose();
                }
            }
        }

        private void scaling_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Maps the clicked arrow's name to a direction and a box. The result of
        /// TextMethods.ValChange, with resource limits, replaces the box text. The box is then run
        /// through textBoxVal_Leave as if it had lost focus.
        /// </summary>
        public void a_inputButton_Click(object sender, EventArgs e)
        {
            bool isUpBtn = true;
            bool isTextBoxOne = true;

            switch (((PictureBox)sender).Name)
            {
                case "a_iup1":
                    isUpBtn = true;
                    isTextBoxOne = true;
                    break;
                case "a_idown1":
                    isUpBtn = false;
                    isTextBoxOne = true;
                    break;
                case "a_iup2":
                    isUpBtn = true;
                    isTextBoxOne = false;
                    break;
                case "a_idown2":
                    isUpBtn = false;
                    isTextBoxOne = false;
                    break;
                default:
                    MessageBox.Show("Unexpected arrow input, please try again or enter the value you want manually.",
                        "Error accepting arrow input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }

            // Limits are parsed from resource strings under the current culture on every click.
            double upperLimit = Convert.ToDouble(AnalogueAlarmPlugin.Properties.Resources.InputValue_Max);
            double lowerlimit = Convert.ToDouble(AnalogueAlarmPlugin.Properties.Resources.InputValue_Min);

            if (isTextBoxOne)
            {
                a_input1.Text = TextMethods.ValChange(a_input1, isUpBtn, upperLimit, lowerlimit);
                textBoxVal_Leave(a_input1, null);
            }
            else
            {
                a_input2.Text = TextMethods.ValChange(a_input2, isUpBtn, upperLimit, lowerlimit);
                textBoxVal_Leave(a_input2, null);
            }
        }

        /// <summary>
        /// Only names containing "a_i" are adjusted, which covers a_input1 and a_input2, the two
        /// boxes whose Leave event is wired here. The cast to TextBox happens before the name
        /// check.
        /// </summary>
        private void textBoxVal_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Name.Contains("a_i"))
            {
                // Finally, check meets requirements - in this case to number + (multiple) dp (+/-)
                TextMethods.textBoxAdjustCorrect(sender, TextMethods.RHSdp);
            }

        }

        /// <summary>
        /// Moves the first meter's selection up by one wedge. Example: wedge 7 is cleared and wedge
        /// 8 coloured. Wedge 21 stays put because counter &lt; 21 fails, which leaves needgetb at
        /// 0.
        /// </summary>
        private void a_mup1_Click(object sender, EventArgs e)
        {
            //select the right buttons by setting back colours
            int needgetb = 0;
            for (int counter = 1; counter < 22; counter++)
            {
                Panel overit = (Panel)type_a.Controls["panel3"].Controls["point" + counter.ToString()];

                if (overit.BackColor == pointercolor)
                {
                    if (counter < 21)
                    {
                        overit.BackColor = backcolor;
                        needgetb = counter + 1;
                    }
                }
            }

            // The new wedge is coloured after the loop. Colouring it inside the loop would let the
            // next iteration find it again and push the selection on to 21.
            if (needgetb > 0)
            {
                Panel getit2 = (Panel)type_a.Controls["panel3"].Controls["point" + needgetb.ToString()];
                getit2.BackColor = pointercolor;
            }
        }

        /// <summary>
        /// Moves the first meter's selection down by one wedge. Wedge 1 stays put because counter
        /// &gt; 1 fails.
        /// </summary>
        private void a_mdown1_Click(object sender, EventArgs e)
        {
            //select the right buttons by setting back colours
            int needgetb = 0;
            for (int counter = 1; counter < 22; counter++)
            {
                Panel overit = (Panel)type_a.Controls["panel3"].Controls["point" + counter.ToString()];

                if (overit.BackColor == pointercolor)
                {
                    if (counter > 1)
                    {
                        overit.BackColor = backcolor;
                        needgetb = counter - 1;
                    }
                }
            }

            if (needgetb > 0)
            {
                Panel getit2 = (Panel)type_a.Controls["panel3"].Controls["point" + needgetb.ToString()];
                getit2.BackColor = pointercolor;

            }

        }

        /// <summary>
        /// Same as a_mup1_Click, applied to the second meter's point2_N wedges.
        /// </summary>
        private void a_mup2_Click(object sender, EventArgs e)
        {
            //select the right buttons by setting back colours
            int needgetb = 0;
            for (int counter = 1; counter < 22; counter++)
            {
                Panel overit = (Panel)type_a.Controls["panel4"].Controls["point2_" + counter.ToString()];

                if (overit.BackColor == pointercolor)
                {
                    if (counter < 21)
                    {
                        overit.BackColor = backcolor;
                        needgetb = counter + 1;
                    }
                }
            }

            if (needgetb > 0)
            {
                Panel getit2 = (Panel)type_a.Controls["panel4"].Controls["point2_" + needgetb.ToString()];

                getit2.BackColor = pointercolor;
            }
        }

        /// <summary>
        /// Same as a_mdown1_Click, applied to the second meter.
        /// </summary>
        private void a_mdown2_Click(object sender, EventArgs e)
        {
            //select the right buttons by setting back colours
            int needgetb = 0;
            for (int counter = 1; counter < 22; counter++)
            {
                Panel overit = (Panel)type_a.Controls["panel4"].Controls["point2_" + counter.ToString()];

                if (overit.BackColor == pointercolor)
                {
                    if (counter > 1)
                    {
                        overit.BackColor = backcolor;
                        needgetb = counter - 1;
                    }
                }
            }

            if (needgetb > 0)
            {
                Panel getit2 = (Panel)type_a.Controls["panel4"].Controls["point2_" + needgetb.ToString()];

                getit2.BackColor = pointercolor;

            }

        }

        /// <summary>
        /// Asks the parent to show the plugin's help popup and warns if it returns false.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (m_parent.showpopup("Help", "AnalogueAlarmPlugin", 50, 100, false) == false)
            {
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Unless the edit process is starting (flag 2), this unfreezes m_parent.ff when it is
        /// present and resets actionFlag to 0. Later Loads then skip wedge setup, and timer1_Tick
        /// does not auto-advance.
        /// </summary>
        private void scaling_Shown(object sender, EventArgs e)
        {

            if (globalclass.actionFlag != 2) //Not the start of the edit process
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                }
                globalclass.actionFlag = 0;
            }
        }

    }

}
