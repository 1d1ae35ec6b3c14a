/*
 * Runs one wizard page where the user calibrates a meter with two set points, each made of a
 * current in milliamps, a needle position from 1 to 21 and the value the meter shows. The selected
 * needle position is not kept in a field: it is whichever point panel in panel3 (first point) or
 * panel4 (second point) has pointercolor as its BackColor. Arrow clicks, drag and drop and the
 * Load handler all move that colour, and the validation and save code read it back. showmeter
 * fills the page from PluginSettings on first load, saveglobs writes it back, and the Back and
 * Next handlers validate before calling saveglobs and then ask the MDI parent to change page.
 * PanelPilot.globalclass.actionFlag is shared with the host and decides whether the point regions
 * are laid out, whether the page advances by itself and whether the host is unfrozen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DigitalAlarm420mAPlugin; // TextMethods

namespace AnalogueDigitalAlarm420mAPlugin
{
    public class scaling : Form
    {
        /// <summary>
        /// The host wizard window, read from MdiParent in scaling_Load; page changes, cancel and
        /// the help popup all go through it, so it must be set before any button is used.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;
        /// <summary>
        /// Set while a drag started from a panel3 point is in progress, and cleared by
        /// point_DragDrop; mousebutdown2 does the same for panel4.
        /// </summary>
        bool mousebutdown = false;
        bool mousebutdown2 = false;
        /// <summary>
        /// Guards showmeter so that only the first Load fills the page from PluginSettings; later
        /// Loads keep what the user has typed.
        /// </summary>
        short doneit = 0;
        /// <summary>
        /// The point panel that currently holds the highlight during a drag. The DragEnter handlers
        /// move it, and its Name tells them which meter the drag belongs to, because only panel4
        /// point names contain an underscore.
        /// </summary>
        Panel labover;
        /// <summary>
        /// Both colours come from PluginSettings in showmeter. pointercolor marks the selected
        /// needle position and backcolor marks every other position, so comparing a point's
        /// BackColor with pointercolor is how the page finds the selection.
        /// </summary>
        Color pointercolor, backcolor;

        #region "Form & Button Events"

        /// <summary>
        /// Builds the designer controls first, so that the background bitmaps can be assigned to
        /// the form and to the two set-point panels.
        /// </summary>
        public scaling()
        {
            InitializeComponent();

            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);
            panel1.BackgroundImage = new Bitmap(Properties.Resources.scaling);
            panel2.BackgroundImage = new Bitmap(Properties.Resources.scaling);

        }

        /// <summary>
        /// Each button is a pair of picture boxes stacked at the same spot. Hiding the "off" image
        /// reveals the "on" image under it, and leaving the "on" image shows the "off" one again;
        /// both images are wired to the same Click handler.
        /// </summary>
        private void nextoff_MouseEnter(System.Object sender, System.EventArgs e)
        {
            //highlight button
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(System.Object sender, System.EventArgs e)
        {
            //unhighlight button
            nextoff.Visible = true;
        }


        private void backbutoff_MouseEnter(System.Object sender, System.EventArgs e)
        {
            //highlight button
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(System.Object sender, System.EventArgs e)
        {
            //unhighlight button
            backbutoff.Visible = true;
        }



        private void canceloff_MouseEnter(System.Object sender, System.EventArgs e)
        {
            //highlight button
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(System.Object sender, System.EventArgs e)
        {
            //unhighlight button
            canceloff.Visible = true;
        }

        /// <summary>
        /// Runs the same validation as nextoff_Click, then saves the values and returns to the
        /// previous page. Any failed check shows a message, usually moves focus to the field at
        /// fault, and returns without saving or leaving the page.
        /// </summary>
        private void backbutoff_Click(System.Object sender, System.EventArgs e)
        {
            string chkdp;
            string chkval;
            string chkval2;

            int p;
            int p2;
            bool f;

            // The current culture's decimal separator. Each '.' in a field is swapped for it
            // before conversion, so "4.00" becomes "4,00" in a culture that uses a comma.
            chkdp = DecimalSeparator().ToString();

            try { Convert.ToDouble(c_input1.Text); }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); c_input1.Text = null; }
            try { Convert.ToDouble(c_input2.Text); }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); c_input2.Text = null; }

            try { Convert.ToDouble(c1_value.Text); }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); c1_value.Text = null; }
            try { Convert.ToDouble(c2_value.Text); }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); c2_value.Text = null; }

            // Current 1 must be present and lie between 0 and 50 inclusive; a value of 50.01 or -1
            // is refused.
            if ((c_input1.Text == null) || (c_input1.Text == ""))
            {
                MessageBox.Show("You have not entered a value for current 1", "Missing current", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c_input1.Focus();
                return;
            }
            chkval = c_input1.Text.Replace(".", chkdp);
            if (Convert.ToDouble(chkval) > 50.0 || Convert.ToDouble(chkval) < 0.0)
            {
                MessageBox.Show("You have not entered a valid current for current 1, it must be between 0 and 50", "Invalid current", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c_input1.Focus();
                return;
            }
            if ((c_input2.Text == null) || (c_input2.Text == ""))
            {
                MessageBox.Show("You have not entered a value for current 2", "Missing current", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c_input2.Focus();
                return;
            }
            chkval2 = c_input2.Text.Replace(".", chkdp);
            if (Convert.ToDouble(chkval2) > 50.0 || Convert.ToDouble(chkval2) < 0.0)
            {
                MessageBox.Show("One or more current(s) are outside the operating range of 0 to 50mA", "Invalid current", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c_input2.Focus();
                return;
            }
            // The two currents must differ; 4 and 4.0 both convert to 4 and are refused.
            if (Convert.ToDouble(chkval2) == Convert.ToDouble(chkval))
            {
                MessageBox.Show("current 1 and current 2 cannot be the same", "Invalid currents", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c_input2.Focus();
                return;
            }

            // Each loop keeps the last highlighted index in its panel. If neither panel has a
            // highlight, p and p2 both stay 0, so the equality check below refuses that case too.
            p = 0;
            p2 = 0;
            for (int i = 1; i <= 21; i++)
            {
                if (panel3.Controls["point" + i.ToString()].BackColor == pointercolor)
                {
                    p = i;
                }
            }
            for (int i = 1; i <= 21; i++)
            {
                if (panel4.Controls["point2_" + i.ToString()].BackColor == pointercolor)
                {
                    p2 = i;
                }
            }
            // Equal positions would give both set points the same needle position, so the page is
            // refused.
            if (p == p2)
            {
                MessageBox.Show("You have not selected valid meter positions, they cannot be the same", "Invalid Position", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if ((c1_value.Text == null) || (c1_value.Text == ""))
            {
                MessageBox.Show("You have not entered the meter value for current 1", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c1_value.Focus();
                return;
            }
            if ((c2_value.Text == null) || (c2_value.Text == ""))
            {
                MessageBox.Show("You have not entered the meter value for current 2", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c2_value.Focus();
                return;
            }

            // A trailing dot left by typing is dropped, so "12." becomes "12". Because the
            // TextChanged handlers copy each value box into its on-meter box, this change shows
            // there as well.
            if (c1_value.Text.Substring(c1_value.Text.Length - 1) == ".")
                c1_value.Text = c1_value.Text.Substring(0, c1_value.Text.Length - 1);
            if (c2_value.Text.Substring(c2_value.Text.Length - 1) == ".")
                c2_value.Text = c2_value.Text.Substring(0, c2_value.Text.Length - 1);

            // The two display values must differ after conversion; "5" and "5.0" count as equal.
            // Focus goes to the on-meter text of the second point.
            if (Convert.ToDouble(c2_value.Text.Replace(".", chkdp)) == Convert.ToDouble(c1_value.Text.Replace(".", chkdp)))
            {
                MessageBox.Show("Meter value 1 and value 2 cannot be the same", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c2_maintext.Focus();
                return;
            }

            // f becomes true when only one display value has a decimal point, or when both have
            // one but a different number of digits after it. "4.5" with "20.00" is refused, as is
            // "4" with "20.0", while "4" with "20" passes.
            f = false;

            if (c1_value.Text.IndexOf(".") > -1)
            {
                if (c2_value.Text.IndexOf(".") < 0)
                    f = true;
            }
            else if (c2_value.Text.IndexOf(".") > -1)
            {
                if (c1_value.Text.IndexOf(".") < 0)
                    f = true;
            }
            if (!f)
            {
                if (c1_value.Text.IndexOf(".") > -1 && c2_value.Text.IndexOf(".") > -1)
                {
                    string[] s = c1_value.Text.Split('.');
                    string[] s2 = c2_value.Text.Split('.');
                    if (s[1].Length != s2[1].Length)
                        f = true;
                }
            }
            if (f)
            {
                MessageBox.Show("Display values must have the same number of decimal places", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Values are written to PluginSettings before leaving, so going Back keeps the user's
            // edits.
            saveglobs();

            // Both inner meter panels lose their background image and are disposed before the
            // parent shows the previous page.
            a_innermeter1.BackgroundImage = null;
            a_innermeter1.Dispose();
            a_innermeter2.BackgroundImage = null;
            a_innermeter2.Dispose();

            m_parent.showPrevForm();
        }

        /// <summary>
        /// Hands cancellation to the host window; nothing on this page is saved.
        /// </summary>
        private void canceloff_Click(System.Object sender, System.EventArgs e)
        {
            m_parent.cancelprocess();
        }


        /// <summary>
        /// Fills the page from PluginSettings and starts timer1. scaling_Load calls it once, before
        /// the point regions are built, and the regions need the pointercolor and backcolor it
        /// sets. Both previews load the same image file, found by joining temppath and meterimage
        /// with a backslash.
        /// </summary>
        public void showmeter()
        {
            a_innermeter1.BackgroundImage = Image.FromFile(PanelPilot.globalclass.temppath + @"\" + PanelPilot.globalclass.meterimage);
            a_innermeter2.BackgroundImage = Image.FromFile(PanelPilot.globalclass.temppath + @"\" + PanelPilot.globalclass.meterimage);
            type_a.Visible = true;

            c1_minlabel.ForeColor = PluginSettings.MinLabCol;
            c1_midlabel.ForeColor = PluginSettings.MidLabCol;
            c1_maxlabel.ForeColor = PluginSettings.MaxLabCol;
            c1_minlabel.BackColor = PluginSettings.BackgroundCol;
            c1_midlabel.BackColor = PluginSettings.BackgroundCol;
            c1_maxlabel.BackColor = PluginSettings.BackgroundCol;
            c2_minlabel.ForeColor = PluginSettings.MinLabCol;
            a2_midlabel.ForeColor = PluginSettings.MidLabCol;
            c2_maxlabel.ForeColor = PluginSettings.MaxLabCol;
            c2_minlabel.BackColor = PluginSettings.BackgroundCol;
            a2_midlabel.BackColor = PluginSettings.BackgroundCol;
            c2_maxlabel.BackColor = PluginSettings.BackgroundCol;

            c1_minlabel.Text = PluginSettings.MinLabTxt.ToString();
            c1_midlabel.Text = PluginSettings.MidLabTxt.ToString();
            c1_maxlabel.Text = PluginSettings.MaxLabTxt.ToString();
            c2_minlabel.Text = PluginSettings.MinLabTxt.ToString();
            a2_midlabel.Text = PluginSettings.MidLabTxt.ToString();
            c2_maxlabel.Text = PluginSettings.MaxLabTxt.ToString();

            c_unit1.Text = PluginSettings.Lab1Txt.ToString();
            c_unit2.Text = PluginSettings.Lab1Txt.ToString();

            c_unit1.BackColor = PluginSettings.BackgroundCol;
            c_unit1.ForeColor = PluginSettings.Lab1Col;
            c_unit2.BackColor = PluginSettings.BackgroundCol;
            c_unit2.ForeColor = PluginSettings.Lab1Col;

            c1_maintext.ForeColor = PluginSettings.DigOutCol;
            c2_maintext.ForeColor = PluginSettings.DigOutCol;
            c1_maintext.BackColor = PluginSettings.BackgroundCol;
            c2_maintext.BackColor = PluginSettings.BackgroundCol;

            // These two fields have to be set before scaling_Load colours the point regions,
            // because any comparison made before then would use empty colours.
            backcolor = PluginSettings.BackgroundCol;
            pointercolor = PluginSettings.PointerCol;

            panel3.Visible = true;
            panel4.Visible = true;

            // When the shared list holds fewer than 38 entries, six null entries are appended in
            // one step. A list of 32 grows to 38; a list of 30 grows only to 36.
            if (PanelPilot.globalclass.globalvars.Count < 38)
            {
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
            }

            // Currents are stored divided by ten and shown multiplied back, so a stored "0.4"
            // appears as "4.00". Fields whose setting is null keep their designer defaults of 4.00
            // and 20.00.
            if (PluginSettings.Min_Input != null)
                c_input1.Text = (Convert.ToDouble(PluginSettings.Min_Input) * 10).ToString("0.00");
            if (PluginSettings.Max_Input != null)
                c_input2.Text = (Convert.ToDouble(PluginSettings.Max_Input) * 10).ToString("0.00");

            // Display values are shown with two decimals, so a stored "12" appears as "12.00".
            if (PluginSettings.MinDigVal != null)
                c1_value.Text = Convert.ToDouble(PluginSettings.MinDigVal).ToString("0.00");
            if (PluginSettings.MaxDigVal != null)
                c2_value.Text = Convert.ToDouble(PluginSettings.MaxDigVal).ToString("0.00");

            // The wait cursor stays on until timer1_Tick fires 700 ms later. The tick also decides
            // whether the page moves on by itself.
            Cursor = Cursors.WaitCursor;
            timer1.Interval = 700;
            timer1.Enabled = true;
        }



        /// <summary>
        /// Filters keys typed into the two current boxes. It allows digits, backspace and a single
        /// '.', and allows at most two digits after the decimal point. Setting e.Handled to true
        /// drops the key.
        /// </summary>
        private void textBox_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string chk;
            chk = Convert.ToString((sender as TextBox).Text);

            TextBox tb1 = sender as TextBox;
            int selStart;
            int selLength;
            selStart = tb1.SelectionStart;
            selLength = tb1.SelectionLength;

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {

                // A dot at index 0 does not enter this branch, so digits are then always accepted.
                if (chk.IndexOf(".") > 0)
                {
                    string[] s1 = chk.Split('.');
                    if (selLength > 0)
                    {
                        // When the selection reaches the dot or goes past it, the typed digit
                        // replaces text that includes integer digits or the dot itself, so it is
                        // allowed whatever the decimal count.
                        if (selStart + selLength >= chk.IndexOf("."))
                            e.Handled = false;
                        else
                        {
                            if (s1[1].Length >= 2 && selStart > chk.IndexOf("."))
                                e.Handled = true;
                            else
                                e.Handled = false;
                        }
                    }
                    else
                    {
                        // With "4.00" and the caret at the end, selStart 4 is past the dot at 1
                        // and two decimals are already there, so the digit is dropped. With the
                        // caret at 0 it is accepted.
                        if (s1[1].Length >= 2 && selStart > chk.IndexOf("."))
                            e.Handled = true;
                        else
                            e.Handled = false;
                    }
                }
                else
                    e.Handled = false;
            }
            else if (e.KeyChar == '\b')
                e.Handled = false;
            else if (e.KeyChar == '.')
            {
                // A second '.' is refused once the text holds one after its first character.
                if (chk.IndexOf(".") > 0)
                    e.Handled = true;
                else
                    e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Filters keys typed into the display-value boxes and the on-meter text boxes. It allows
        /// up to six digits, not counting '.' or '-', one leading minus sign and one decimal point.
        /// </summary>
        private void textBox_KeyPress2(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string chk;
            string chk2;
            int chklen;
            chk = Convert.ToString((sender as TextBox).Text);
            chk2 = Convert.ToString((sender as TextBox).Name);

            TextBox tb1 = sender as TextBox;
            // The digit limit is six for every box that uses this handler. Adding the selection
            // length lets a full box take a digit that replaces selected text: "123456" with two
            // characters selected gets a limit of 8.
            chklen = 6;
            if ((chk2 == "c1_value") || (chk2 == "c2_value") || (chk2 == "c1_maintext") || (chk2 == "c2_maintext"))
                chklen = 6;

            //if we have a full string but some is selected we add the highlighted length
            chklen = chklen + tb1.SelectionLength;

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                // Only digits count toward the limit, so "-12.34" counts as 4. A box with no
                // digits yet always accepts a digit.
                chk = chk.Replace(".", "");
                chk = chk.Replace("-", "");
                if (chk == "" || chk == null || chk == "-")
                {
                    e.Handled = false;
                    return;
                }
                //is there a negative in place?
                if (tb1.Text.IndexOf("-") >= 0)
                {
                    // A digit typed at position 0 would land in front of an existing minus sign,
                    // so it is refused.
                    if (tb1.SelectionStart == 0)
                        e.Handled = true;
                    else
                    {
                        if (chk.Length >= chklen)
                            e.Handled = true;
                        else
                            e.Handled = false;
                    }
                }
                else
                {
                    // With the caret after six digits and nothing selected, 6 >= 6 drops the key.
                    if (chk.Length >= chklen)
                        e.Handled = true;
                    else
                        e.Handled = false;
                }
            }
            else if (e.KeyChar == '\b')
                e.Handled = false;
            else if (e.KeyChar == '-')
            {
                // A minus sign is accepted only when there is none yet and the caret is at
                // position 0.
                if (tb1.Text.IndexOf("-") < 0)
                {
                    if (tb1.SelectionStart == 0)
                        e.Handled = false;
                    else
                    {
                        // Here chk still holds the full text. The minus is refused when unselected
                        // text remains; otherwise e.Handled keeps its default of false and the key
                        // passes.
                        if (chk.Length - tb1.SelectionLength > 0)
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
                else
                    e.Handled = true;
            }
            else if (e.KeyChar == '.')
            {
                // A second '.' is refused once the text holds one after its first character; in
                // every other case the dot is accepted.
                if (chk.IndexOf(".") > 0)
                    e.Handled = true;
                else
                {
                    chk = chk.Replace(".", "");
                    chk = chk.Replace("-", "");
                    if (chk == "" || chk == null || chk == "-")
                        e.Handled = false;
                    else
                        e.Handled = false;
                }
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Writes the page's values to PluginSettings. Back, Next and any other caller must run the
        /// validation first, because the currents are converted here without any error handling.
        /// </summary>
        public void saveglobs()
        {
            short a1, a2;
            a1 = 0;
            a2 = 0;

            // Currents are stored divided by ten, the reverse of showmeter: "4.00" becomes 0.4,
            // written with the current culture's formatting.
            PluginSettings.Min_Input = (Convert.ToDouble(c_input1.Text.Replace(".", DecimalSeparator().ToString())) / 10).ToString();
            PluginSettings.Max_Input = (Convert.ToDouble(c_input2.Text.Replace(".", DecimalSeparator().ToString())) / 10).ToString();

            // Both panels are scanned in the same loop. The loop stops once each has a highlight,
            // so a1 and a2 hold the first highlighted index in each panel, and 0 when a panel has
            // none.
            for (short i = 1; i <= 21; i++)
            {
                Control c = type_a.Controls["panel3"].Controls["point" + i.ToString()];

                if (c.BackColor == pointercolor)
                {
                    a1 = i;
                    if (a2 > 0)
                        break;
                }
                c = type_a.Controls["panel4"].Controls["point2_" + i.ToString()];
                if (c.BackColor == pointercolor)
                {
                    a2 = i;
                    if (a1 > 0)
                        break;
                }
            }

            // Positions are saved as plain index strings such as "11". scaling_Load also accepts
            // the percent form when it reads them back.
            PluginSettings.MinCalVal = a1.ToString();
            PluginSettings.MaxCalVal = a2.ToString();

            // Display values are saved as typed, after the trailing-dot trim made by the
            // validation.
            PluginSettings.MinDigVal = c1_value.Text;
            PluginSettings.MaxDigVal = c2_value.Text;
        }

        public static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Uses the same checks, in the same order, as backbutoff_Click. After saving it asks the
        /// host for the next page instead of the previous one and does not dispose the inner meter
        /// panels.
        /// </summary>
        private void nextoff_Click(System.Object sender, System.EventArgs e)
        {
            string chkdp;
            string chkval;
            string chkval2;

            int p;
            int p2;
            bool f;

            chkdp = DecimalSeparator().ToString();

            try { Convert.ToDouble(c_input1.Text); }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); c_input1.Text = null; }
            try { Convert.ToDouble(c_input2.Text); }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); c_input2.Text = null; }
         
            try { Convert.ToDouble(c1_value.Text); }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); c1_value.Text = null; }
            try { Convert.ToDouble(c2_value.Text); }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); c2_value.Text = null; }

            if ((c_input1.Text == null) || (c_input1.Text == ""))
            {
                MessageBox.Show("You have not entered a value for current 1", "Missing current", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c_input1.Focus();
                return;
            }
            chkval = c_input1.Text.Replace(".", chkdp);
            if (Convert.ToDouble(chkval) > 50.0 || Convert.ToDouble(chkval) < 0.0)
            {
                MessageBox.Show("You have not entered a valid current for current 1, it must be between 0 and 50", "Invalid current", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c_input1.Focus();
                return;
            }

            if ((c_input2.Text == null) || (c_input2.Text == ""))
            {
                MessageBox.Show("You have not entered a value for current 2", "Missing current", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c_input2.Focus();
                return;
            }
            chkval2 = c_input2.Text.Replace(".", chkdp);
            if (Convert.ToDouble(chkval2) > 50.0 || Convert.ToDouble(chkval2) < 0.0)
            {
                MessageBox.Show("One or more current(s) are outside the operating range of 0 to 50mA", "Invalid current", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c_input2.Focus();
                return;
            }
            if (Convert.ToDouble(chkval2) == Convert.ToDouble(chkval))
            {
                MessageBox.Show("current 1 and current 2 cannot be the same", "Invalid currents", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c_input2.Focus();
                return;
            }

            p = 0;
            p2 = 0;
            for (int i = 1; i <= 21; i++)
            {
                if (panel3.Controls["point" + i.ToString()].BackColor == pointercolor)
                {
                    p = i;
                }
            }
            for (int i = 1; i <= 21; i++)
            {
                if (panel4.Controls["point2_" + i.ToString()].BackColor == pointercolor)
                {
                    p2 = i;
                }
            }
            if (p == p2)
            {
                MessageBox.Show("You have not selected valid meter positions, they cannot be the same", "Invalid Position", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if ((c1_value.Text == null) || (c1_value.Text == ""))
            {
                MessageBox.Show("You have not entered the meter value for current 1", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c1_value.Focus();
                return;
            }
            if ((c2_value.Text == null) || (c2_value.Text == ""))
            {
                MessageBox.Show("You have not entered the meter value for current 2", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c2_value.Focus();
                return;
            }

            if (c1_value.Text.Substring(c1_value.Text.Length - 1) == ".")
                c1_value.Text = c1_value.Text.Substring(0, c1_value.Text.Length - 1);
            if (c2_value.Text.Substring(c2_value.Text.Length - 1) == ".")
                c2_value.Text = c2_value.Text.Substring(0, c2_value.Text.Length - 1);

            if (Convert.ToDouble(c2_value.Text.Replace(".", chkdp)) == Convert.ToDouble(c1_value.Text.Replace(".", chkdp)))
            {
                MessageBox.Show("Meter value 1 and value 2 cannot be the same", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c2_maintext.Focus();
                return;
            }

            f = false;

            if (c1_value.Text.IndexOf(".") > -1)
            {
                if (c2_value.Text.IndexOf(".") < 0)
                    f = true;
            }
            else if (c2_value.Text.IndexOf(".") > -1)
            {
                if (c1_value.Text.IndexOf(".") < 0)
                    f = true;
            }
            if (!f)
            {
                if (c1_value.Text.IndexOf(".") > -1 && c2_value.Text.IndexOf(".") > -1)
                {
                    string[] s = c1_value.Text.Split('.');
                    string[] s2 = c2_value.Text.Split('.');
                    if (s[1].Length != s2[1].Length)
                        f = true;
                }
            }
            if (f)
            {
                MessageBox.Show("Display values must have the same number of decimal places", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            saveglobs();
            // showNextForm reports failure by returning false, and the user is then told to
            // restart; the saved values remain in PluginSettings.
            if (!m_parent.showNextForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region "Drag and Drop Pointer Events"

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// A drag can only start from the point that is currently highlighted; pressing on any
        /// other position does nothing.
        /// </summary>
        private void point_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string nm;
            nm = Convert.ToString((sender as Panel).Name);
            if (panel3.Controls[nm].BackColor == pointercolor)
            {
                labover = (Panel)panel3.Controls[nm];
                mousebutdown = true;
                // The dragged data is only the point's name. The DragEnter handlers move the
                // highlight while the drag runs, and point_DragDrop tidies up when it ends.
                panel3.Controls[nm].DoDragDrop(nm, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Moves the panel3 highlight to the region the drag enters, so the needle follows the
        /// mouse. The old highlight is reset to backcolor and the entered point becomes labover.
        /// </summary>
        private void point_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            string nm;
            // A drag that started on panel4 has an underscore in labover's name, so panel3 regions
            // ignore it and the two meters cannot take each other's highlight.
            if (labover.Name.ToString().IndexOf("_") > 0)
                return;
            nm = Convert.ToString((sender as Panel).Name);
            if (labover.Name.ToString() != nm)
            {
                labover.BackColor = backcolor;
                labover.Cursor = Cursors.Default;
            }
            // The highlight is written to the entered point even when it is already labover, which
            // keeps a re-entry onto the same region harmless.
            panel3.Controls[nm].BackColor = pointercolor;
            labover = (Panel)panel3.Controls[nm];
            labover.Cursor = Cursors.Hand;
            e.Effect = DragDropEffects.All;
        }

        private void point_DragLeave(System.Object sender, System.EventArgs e)
        {
            string nm;
            nm = Convert.ToString((sender as Panel).Name);
        }

        /// <summary>
        /// The panel4 version of point_MouseDown; it sets mousebutdown2 so that point_DragDrop
        /// tidies panel4 instead of panel3.
        /// </summary>
        private void point2_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string nm;
            nm = Convert.ToString((sender as Panel).Name);
            if (panel4.Controls[nm].BackColor == pointercolor)
            {
                labover = (Panel)panel4.Controls[nm];
                mousebutdown2 = true;
                panel4.Controls[nm].DoDragDrop(nm, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Acts only for drags that started on panel4, detected by the underscore in "point2_"
        /// names, and then moves the highlight as point_DragEnter does.
        /// </summary>
        private void point2_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (labover.Name.ToString().IndexOf("_") > 0)
            {
                string nm;
                nm = Convert.ToString((sender as Panel).Name);
                if (labover.Name.ToString() != nm)
                {
                    labover.BackColor = backcolor;
                    labover.Cursor = Cursors.Default;
                }
                panel4.Controls[nm].BackColor = pointercolor;
                labover = (Panel)panel4.Controls[nm];
                labover.Cursor = Cursors.Hand;
                e.Effect = DragDropEffects.All;
            }
        }

        private void point2_DragLeave(System.Object sender, System.EventArgs e)
        {
            string nm;
            nm = Convert.ToString((sender as Panel).Name);
        }

        /// <summary>
        /// Wired to the points, labels, meter images, type_a and the form, so dropping almost
        /// anywhere ends the drag. Every point that is not highlighted gets backcolor and the
        /// default cursor, and the highlighted one gets the hand cursor and becomes labover.
        /// </summary>
        private void point_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (mousebutdown)
            {
                for (int i = 1; i <= 21; i++)
                {
                    if (panel3.Controls["point" + i.ToString()].BackColor == pointercolor)
                    {
                        labover = (Panel)panel3.Controls["point" + i.ToString()];
                        labover.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        panel3.Controls["point" + i.ToString()].BackColor = backcolor;
                        panel3.Controls["point" + i.ToString()].Cursor = Cursors.Default;
                    }
                }
                mousebutdown = false;
            }
            else if (mousebutdown2)
            {
                for (int i = 1; i <= 21; i++)
                {
                    if (panel4.Controls["point2_" + i.ToString()].BackColor == pointercolor)
                    {
                        labover = (Panel)panel4.Controls["point2_" + i.ToString()];
                        labover.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        panel4.Controls["point2_" + i.ToString()].BackColor = backcolor;
                        panel4.Controls["point2_" + i.ToString()].Cursor = Cursors.Default;
                    }
                }
                mousebutdown2 = false;
            }
        }


        /// <summary>
        /// Accepting every effect here lets a drop over the inner meter area raise DragDrop, which
        /// is wired to point_DragDrop.
        /// </summary>
        private void a_innermeter_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        #endregion


        /// <summary>
        /// Turns itself off first so it fires only once per showmeter call. With actionFlag 2 the
        /// page moves on by itself, without the validation that Next runs.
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
            this.Cursor = Cursors.Default;
        }


        #region "Window Events"

        /// <summary>
        /// m_parent has to be read first, because other handlers and showmeter depend on it. Point
        /// regions are built only after showmeter has set the colours.
        /// </summary>
        private void scaling_Load(System.Object sender, System.EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;

            // doneit changes from 0 to 1 here, so a later Load of the same form does not reload
            // settings over the user's edits.
            if (doneit == 0)
            {
                doneit = 1;
                this.showmeter();
            }

            // Each string lists four x,y corners of the polygon that clips one needle-position
            // panel. Index 0 belongs to point1 and point2_1, and index 20 to point21 and
            // point2_21.
            string[] pointData = new string[21];

            pointData[0] = "16,52,18,50,27,59,25,61";
            pointData[1] = "20,48,22,46,31,55,29,57";
            pointData[2] = "24,45,26,43,35,52,33,54";
            pointData[3] = "28,42,30,40,39,49,37,51";
            pointData[4] = "33,39,34,37,41,47,39,48";

            pointData[5] = "37,36,38,34,45,44,43,45";
            pointData[6] = "42,34,43,32,50,42,48,43";
            pointData[7] = "47,31,49,30,52,41,50,42";
            pointData[8] = "52,30,54,29,57,40,55,41";
            pointData[9] = "57,29,59,28,62,39,60,40";
            pointData[10] = "61,29,63,29,63,40,61,40";

            pointData[11] = "65,28,67,29,64,40,62,39";
            pointData[12] = "70,29,72,30,69,41,67,40";
            pointData[13] = "75,30,77,31,74,42,72,41";
            pointData[14] = "81,32,82,34,76,43,74,42";
            pointData[15] = "86,34,87,36,81,45,79,44";

            pointData[16] = "90,37,91,39,85,48,83,47";
            pointData[17] = "94,40,96,42,87,51,85,49";
            pointData[18] = "98,43,100,45,91,54,89,52";
            pointData[19] = "102,46,104,48,95,57,93,55";
            pointData[20] = "106,50,108,52,99,61,97,59";

            // The needle positions are laid out whenever the host opens this page: plainly (1), from a
            // loaded configuration (2) or again after Back (3).
            if (PanelPilot.globalclass.actionFlag == 1 || PanelPilot.globalclass.actionFlag == 2 || PanelPilot.globalclass.actionFlag == 3)
            {

                // i runs one ahead of m, so pointData[0] shapes point1 and pointData[20] shapes
                // point21.
                var i = 0;
                for (var m = 0; m < pointData.Length; m++)
                {
                    i = i + 1;
                    Panel p = (Panel)panel3.Controls["point" + i.ToString()];
                    string strpoints = pointData[m];
                    string[] pts = strpoints.Split(',');   // x1=pts[0],y1=pts[1], x2=pts[2],y2=pts[3] etc
                    var stPath = new System.Drawing.Drawing2D.GraphicsPath();
                    stPath.AddPolygon(new Point[] { new Point(Convert.ToInt32(pts[0]), Convert.ToInt32(pts[1])), new Point(Convert.ToInt32(pts[2]), Convert.ToInt32(pts[3])), new Point(Convert.ToInt32(pts[4]), Convert.ToInt32(pts[5])), new Point(Convert.ToInt32(pts[6]), Convert.ToInt32(pts[7])) });
                    // Each point panel is made 400 by 400 and placed at (4,4), then clipped to its
                    // polygon, so only that shape shows and receives mouse and drag events.
                    p.Size = new System.Drawing.Size(400, 400);
                    p.Region = new Region(stPath);
                    p.Left = 4;
                    p.Top = 4;
                    p.BackColor = backcolor;
                    p.Visible = true;
                    try
                    {
                        if (PluginSettings.MinCalVal != null )
                        {
                            // A percent setting is turned into an index by integer division by 5
                            // plus 1: "50%" gives 11, "100%" gives 21, "0%" gives 1 and "52%" also
                            // gives 11. The setting is rewritten on the first pass, so later
                            // passes compare with the number.
                            if (PluginSettings.MinCalVal.ToString().IndexOf("%") > -1)
                            {
                                PluginSettings.MinCalVal = PluginSettings.MinCalVal.ToString().Replace("%", "").Trim();
                                PluginSettings.MinCalVal = Convert.ToString(Convert.ToInt32(PluginSettings.MinCalVal) / 5 + 1);
                            }
                            if (i == Convert.ToInt32(PluginSettings.MinCalVal))
                            {
                                p.BackColor = pointercolor;
                                p.Cursor = Cursors.Hand;
                            }
                        }
                        else
                        {
                            // With no saved setting, the first point of the first meter starts at
                            // position 1, the lowest.
                            if (i == 1)
                            {
                                p.BackColor = pointercolor;
                                p.Cursor = Cursors.Hand;
                            }
                        }
                    }
                    catch
                    {
                        // If the setting cannot be converted, Convert.ToInt32 throws on every
                        // pass. Only position 1 is then highlighted, the same as when no setting
                        // is saved.
                        if (i == 1)
                        {
                            p.BackColor = pointercolor;
                            p.Cursor = Cursors.Hand;
                        }
                    }
                    // The polygon path is disposed once the Region has been built from it.
                    stPath.Dispose();
                }
            }

            if (PanelPilot.globalclass.actionFlag == 1 || PanelPilot.globalclass.actionFlag == 2 || PanelPilot.globalclass.actionFlag == 3)
            {
                int j = 0;
                // pointData.Length is 21, so m starts at 0 and panel4 uses the same 21 shapes as
                // panel3.
                for (int m = pointData.Length - 21; m < pointData.Length; m++)
                {
                    j = j + 1;
                    Panel p = (Panel)panel4.Controls["point2_" + j.ToString()];
                    string strpoints = pointData[m];
                    string[] pts = strpoints.Split(',');   // x1=pts[0],y1=pts[1], x2=pts[2],y2=pts[3] etc
                    var stPath = new System.Drawing.Drawing2D.GraphicsPath();
                    stPath.AddPolygon(new Point[] { new Point(Convert.ToInt32(pts[0]), Convert.ToInt32(pts[1])), new Point(Convert.ToInt32(pts[2]), Convert.ToInt32(pts[3])), new Point(Convert.ToInt32(pts[4]), Convert.ToInt32(pts[5])), new Point(Convert.ToInt32(pts[6]), Convert.ToInt32(pts[7])) });
                    p.Size = new System.Drawing.Size(400, 400);
                    p.Region = new Region(stPath);
                    p.Left = 4;
                    p.Top = 4;
                    p.BackColor = backcolor;
                    p.Visible = true;
                    try
                    {
                        if (PluginSettings.MaxCalVal != null)
                        {
                            if (PluginSettings.MaxCalVal.ToString().IndexOf("%") > -1)
                            {
                                PluginSettings.MaxCalVal = PluginSettings.MaxCalVal.ToString().Replace("%", "").Trim();
                                PluginSettings.MaxCalVal = Convert.ToString(Convert.ToInt32(PluginSettings.MaxCalVal) / 5 + 1);
                            }
                            if (j == Convert.ToInt32(PluginSettings.MaxCalVal))
                            {
                                p.BackColor = pointercolor;
                                p.Cursor = Cursors.Hand;
                            }
                        }
                        else
                        {
                            // With no saved setting, the second point starts at position 21, the
                            // highest, so the two default positions differ.
                            if (j == 21)
                            {
                                p.BackColor = pointercolor;
                                p.Cursor = Cursors.Hand;
                            }
                        }
                    }
                    catch
                    {
                        if (j == 21)
                        {
                            p.BackColor = pointercolor;
                            p.Cursor = Cursors.Hand;
                        }
                    }
                    stPath.Dispose();
                }
            }

        }
        private void scaling_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Handles the four arrows beside the current boxes; the arrow's name chooses the direction
        /// and which box changes. The new text is formatted again through textBoxVal_Leave, the
        /// handler the boxes also use when they lose focus.
        /// </summary>
        public void c_inputButton_Click(object sender, EventArgs e)
        {
            bool positive = true;
            bool firstOrSecond = true;

            switch ((sender as PictureBox).Name)
            {
                case "c_vup1":
                    positive = true;
                    firstOrSecond = true;
                    break;
                case "c_vdown1":
                    positive = false;
                    firstOrSecond = true;
                    break;
                case "c_vup2":
                    positive = true;
                    firstOrSecond = false;
                    break;
                case "c_vdown2":
                    positive = false;
                    firstOrSecond = false;
                    break;
                default:
                    MessageBox.Show("Unexpected arrow input, please try again or enter the value you want manually.", "Error accepting arrow input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }

            // Currents step within the input range, InputValue_Min to InputValue_Max.
            double valBoundryUpper = Convert.ToDouble(Properties.Resources.InputValue_Max);
            double valBoundryLower = Convert.ToDouble(Properties.Resources.InputValue_Min);

            if (firstOrSecond)
            {
                // TextMethods.ValChange works out the stepped text from the box, the direction and
                // both limits.
                c_input1.Text = TextMethods.ValChange(c_input1, positive, valBoundryUpper, valBoundryLower);
                textBoxVal_Leave(c_input1, null);
            }
            else
            {
                c_input2.Text = TextMethods.ValChange(c_input2, positive, valBoundryUpper, valBoundryLower);
                textBoxVal_Leave(c_input2, null);
            }
        }

        /// <summary>
        /// Both name cases make the same call, so every box that uses this handler is adjusted with
        /// TextMethods.RHSdp.
        /// </summary>
        private void textBoxVal_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Name.Contains("d_i")) { TextMethods.textBoxAdjustCorrect(sender, TextMethods.RHSdp); }
            else { TextMethods.textBoxAdjustCorrect(sender, TextMethods.RHSdp); }
        }

        /// <summary>
        /// Steps a display value up or down within plus or minus 999999, as c_valButton_Click does,
        /// but is keyed on the c_mup and c_mdown names.
        /// </summary>
        public void a_valButton_Click(object sender, EventArgs e)
        {
            bool positive = true;
            bool firstOrSecond = true;

            switch ((sender as PictureBox).Name)
            {
                case "c_mup1":
                    positive = true;
                    firstOrSecond = true;
                    break;
                case "c_mdown1":
                    positive = false;
                    firstOrSecond = true;
                    break;
                case "c_mup2":
                    positive = true;
                    firstOrSecond = false;
                    break;
                case "c_mdown2":
                    positive = false;
                    firstOrSecond = false;
                    break;
                default:
                    MessageBox.Show("Unexpected arrow input, please try again or enter the value you want manually.", "Error accepting arrow input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }

            // Display values step within the six digits their boxes accept.
            double valBoundryUpper = 999999;
            double valBoundryLower = -999999;

            if (firstOrSecond)
            {
                // The stepped text goes through TextMethods.Append with RHSdp before it is stored;
                // the mirror handler then copies it to the on-meter text.
                c1_value.Text = TextMethods.Append(TextMethods.ValChange(c1_value, positive, valBoundryUpper, valBoundryLower), TextMethods.RHSdp);
                textBoxVal_Leave(c1_value, null);
            }
            else
            {
                c2_value.Text = TextMethods.Append(TextMethods.ValChange(c2_value, positive, valBoundryUpper, valBoundryLower), TextMethods.RHSdp);
                textBoxVal_Leave(c2_value, null);
            }
        }

        /// <summary>
        /// Moves the first meter's highlight one position up. Any highlighted point below 21 is
        /// cleared and f records the next index, which is highlighted after the loop. From 7 the
        /// highlight goes to 8; at 21 nothing changes. The hand cursor is not moved.
        /// </summary>
        private void a_mup1_Click(object sender, EventArgs e)
        {

            int f = 0;
            for (int i = 1; i <= 21; i++)
            {
                Panel p = (Panel)panel3.Controls["point" + i.ToString()];
                if (p.BackColor == pointercolor)
                {
                    if (i < 21)
                    {
                        p.BackColor = backcolor;
                        f = i + 1;
                    }
                }
            }
            if (f > 0)
            {
                Panel p2 = (Panel)panel3.Controls["point" + f.ToString()];
                p2.BackColor = pointercolor;
            }
        }

        /// <summary>
        /// The opposite of a_mup1_Click: from 7 the highlight goes to 6, and at position 1 f stays
        /// 0, so nothing changes.
        /// </summary>
        private void a_mdown1_Click(object sender, EventArgs e)
        {
            int f = 0;
            for (int i = 1; i <= 21; i++)
            {
                Panel p = (Panel)panel3.Controls["point" + i.ToString()];
                if (p.BackColor == pointercolor)
                {
                    if (i > 1)
                    {
                        p.BackColor = backcolor;
                        f = i - 1;
                    }
                }
            }
            if (f > 0)
            {
                Panel p2 = (Panel)panel3.Controls["point" + f.ToString()];
                p2.BackColor = pointercolor;
            }
        }

        /// <summary>
        /// The panel4 version of a_mup1_Click, stepping a "point2_" highlight up and stopping at
        /// 21.
        /// </summary>
        private void a_mup2_Click(object sender, EventArgs e)
        {
            int f = 0;
            for (int i = 1; i <= 21; i++)
            {
                Panel p = (Panel)panel4.Controls["point2_" + i.ToString()];
                if (p.BackColor == pointercolor)
                {
                    if (i < 21)
                    {
                        p.BackColor = backcolor;
                        f = i + 1;
                    }
                }
            }
            if (f > 0)
            {
                Panel p2 = (Panel)panel4.Controls["point2_" + f.ToString()];
                p2.BackColor = pointercolor;
            }
        }

        /// <summary>
        /// The panel4 version of a_mdown1_Click, stepping down and stopping at position 1.
        /// </summary>
        private void a_mdown2_Click(object sender, EventArgs e)
        {
            int f = 0;
            for (int i = 1; i <= 21; i++)
            {
                Panel p = (Panel)panel4.Controls["point2_" + i.ToString()];
                if (p.BackColor == pointercolor)
                {
                    if (i > 1)
                    {
                        p.BackColor = backcolor;
                        f = i - 1;
                    }
                }
            }
            if (f > 0)
            {
                Panel p2 = (Panel)panel4.Controls["point2_" + f.ToString()];
                p2.BackColor = pointercolor;
            }
        }

        /// <summary>
        /// Handles the display-value arrows wired in the designer; the names c_dup and c_ddown
        /// choose the direction and which point changes. Limits of plus or minus 999999 match the
        /// six digits that textBox_KeyPress2 allows.
        /// </summary>
        public void c_valButton_Click(object sender, EventArgs e)
        {
            bool positive = true;
            bool firstOrSecond = true;

            switch ((sender as PictureBox).Name)
            {
                case "c_dup1":
                    positive = true;
                    firstOrSecond = true;
                    break;
                case "c_ddown1":
                    positive = false;
                    firstOrSecond = true;
                    break;
                case "c_dup2":
                    positive = true;
                    firstOrSecond = false;
                    break;
                case "c_ddown2":
                    positive = false;
                    firstOrSecond = false;
                    break;
                default:
                    MessageBox.Show("Unexpected arrow input, please try again or enter the value you want manually.", "Error accepting arrow input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }

            // Display values step within the six digits their boxes accept.
            double valBoundryUpper = 999999;
            double valBoundryLower = -999999;

            if (firstOrSecond)
            {
                c1_value.Text = TextMethods.Append(TextMethods.ValChange(c1_value, positive, valBoundryUpper, valBoundryLower), TextMethods.RHSdp);
                textBoxVal_Leave(c1_value, null);
            }
            else
            {
                c2_value.Text = TextMethods.Append(TextMethods.ValChange(c2_value, positive, valBoundryUpper, valBoundryLower), TextMethods.RHSdp);
                textBoxVal_Leave(c2_value, null);
            }
        }

        /// <summary>
        /// These four handlers keep each value box and its on-meter text the same. TextBox raises
        /// TextChanged only when the text actually changes, so the copy back stops after one round
        /// instead of looping.
        /// </summary>
        private void c1_maintext_TextChanged(object sender, EventArgs e)
        {
            c1_value.Text = c1_maintext.Text;
        }

        private void c2_maintext_TextChanged(object sender, EventArgs e)
        {
            c2_value.Text = c2_maintext.Text;
        }

        private void c1_value_TextChanged(object sender, EventArgs e)
        {
            c1_maintext.Text = c1_value.Text;
        }

        private void c2_value_TextChanged(object sender, EventArgs e)
        {
            c2_maintext.Text = c2_value.Text;
        }

        /// <summary>
        /// Asks the host for the plugin's help popup and tells the user to restart if the call
        /// returns false.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help", "AnalogueDigitalAlarm420mAPlugin", 50, 100, false))
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Except during the automatic pass (actionFlag 2), the host's frozen view is released and
        /// the flag is reset to 0. A later Load with flag 0 then skips laying out the regions.
        /// </summary>
        private void scaling_Shown(object sender, EventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null) { m_parent.ff.Unfreeze(true); }
                PanelPilot.globalclass.actionFlag = 0;
            }
        }
        #endregion
        #region "Designer"
        /// <summary>
        /// Designer dispose: releases the component container, which holds timer1, before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.PictureBox canceloff;
        internal System.Windows.Forms.PictureBox cancelon;
        internal System.Windows.Forms.PictureBox backbutoff;
        internal System.Windows.Forms.PictureBox backbuton;
        internal System.Windows.Forms.PictureBox nextoff;
        internal System.Windows.Forms.PictureBox nexton;
        internal System.Windows.Forms.Panel type_a;
        internal System.Windows.Forms.Panel point1;
        internal System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Label c1_maxlabel;
        internal System.Windows.Forms.Label c1_minlabel;
        internal System.Windows.Forms.Label c1_midlabel;
        internal System.Windows.Forms.PictureBox a_meter1;
        internal System.Windows.Forms.Panel point3;
        internal System.Windows.Forms.Panel point2;
        internal System.Windows.Forms.Panel point8;
        internal System.Windows.Forms.Panel point7;
        internal System.Windows.Forms.Panel point6;
        internal System.Windows.Forms.Panel point5;
        internal System.Windows.Forms.Panel point4;
        internal System.Windows.Forms.Panel point21;
        internal System.Windows.Forms.Panel point20;
        internal System.Windows.Forms.Panel point19;
        internal System.Windows.Forms.Panel point18;
        internal System.Windows.Forms.Panel point17;
        internal System.Windows.Forms.Panel point16;
        internal System.Windows.Forms.Panel point15;
        internal System.Windows.Forms.Panel point14;
        internal System.Windows.Forms.Panel point13;
        internal System.Windows.Forms.Panel point12;
        internal System.Windows.Forms.Panel point11;
        internal System.Windows.Forms.Panel point10;
        internal System.Windows.Forms.Panel point9;
        internal System.Windows.Forms.Label a2_midlabel;
        internal System.Windows.Forms.Label c2_maxlabel;
        internal System.Windows.Forms.Label c2_minlabel;
        internal System.Windows.Forms.PictureBox a_meter2;
        internal System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.Panel point2_21;
        internal System.Windows.Forms.Panel point2_20;
        internal System.Windows.Forms.Panel point2_19;
        internal System.Windows.Forms.Panel point2_18;
        internal System.Windows.Forms.Panel point2_17;
        internal System.Windows.Forms.Panel point2_16;
        internal System.Windows.Forms.Panel point2_15;
        internal System.Windows.Forms.Panel point2_14;
        internal System.Windows.Forms.Panel point2_13;
        internal System.Windows.Forms.Panel point2_12;
        internal System.Windows.Forms.Panel point2_11;
        internal System.Windows.Forms.Panel point2_10;
        internal System.Windows.Forms.Panel point2_9;
        internal System.Windows.Forms.Panel point2_8;
        internal System.Windows.Forms.Panel point2_7;
        internal System.Windows.Forms.Panel point2_6;
        internal System.Windows.Forms.Panel point2_5;
        internal System.Windows.Forms.Panel point2_4;
        internal System.Windows.Forms.Panel point2_3;
        internal System.Windows.Forms.Panel point2_2;
        internal System.Windows.Forms.Panel point2_1;
        internal System.Windows.Forms.TextBox c_input2;
        internal System.Windows.Forms.TextBox c_input1;
        internal System.Windows.Forms.Panel a_innermeter1;
        internal System.Windows.Forms.Panel a_innermeter2;
        internal System.Windows.Forms.Label c_unit1;
        internal System.Windows.Forms.Label c_unit2;
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox c_vdown2;
        private System.Windows.Forms.PictureBox c_vup2;
        private System.Windows.Forms.PictureBox c_vdown1;
        private System.Windows.Forms.PictureBox c_vup1;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox c_mdown1;
        private System.Windows.Forms.PictureBox c_mup1;
        private System.Windows.Forms.PictureBox c_mdown2;
        private System.Windows.Forms.PictureBox c_mup2;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pictureBox2;
        internal System.Windows.Forms.TextBox meteron;
        internal System.Windows.Forms.TextBox c1_maintext;
        internal System.Windows.Forms.TextBox c2_maintext;
        private System.Windows.Forms.TextBox c1_value;
        private System.Windows.Forms.PictureBox c_ddown1;
        private System.Windows.Forms.PictureBox c_dup1;
        private System.Windows.Forms.TextBox c2_value;
        private System.Windows.Forms.PictureBox c_ddown2;
        private System.Windows.Forms.PictureBox c_dup2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates every control in its designer state. Both meter panels and all 42 point panels
        /// start hidden, the points white; showmeter and scaling_Load make them visible and colour
        /// them. The designer's timer interval of 3000 is replaced by 700 in showmeter.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scaling));
            this.label1 = new System.Windows.Forms.Label();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.type_a = new System.Windows.Forms.Panel();
            this.c_vdown2 = new System.Windows.Forms.PictureBox();
            this.c_vup2 = new System.Windows.Forms.PictureBox();
            this.c_vdown1 = new System.Windows.Forms.PictureBox();
            this.c_vup1 = new System.Windows.Forms.PictureBox();
            this.c_input2 = new System.Windows.Forms.TextBox();
            this.c_input1 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.point2_21 = new System.Windows.Forms.Panel();
            this.point2_20 = new System.Windows.Forms.Panel();
            this.point2_19 = new System.Windows.Forms.Panel();
            this.point2_18 = new System.Windows.Forms.Panel();
            this.point2_17 = new System.Windows.Forms.Panel();
            this.point2_16 = new System.Windows.Forms.Panel();
            this.point2_15 = new System.Windows.Forms.Panel();
            this.point2_14 = new System.Windows.Forms.Panel();
            this.point2_13 = new System.Windows.Forms.Panel();
            this.point2_12 = new System.Windows.Forms.Panel();
            this.point2_11 = new System.Windows.Forms.Panel();
            this.point2_10 = new System.Windows.Forms.Panel();
            this.point2_9 = new System.Windows.Forms.Panel();
            this.point2_8 = new System.Windows.Forms.Panel();
            this.point2_7 = new System.Windows.Forms.Panel();
            this.point2_6 = new System.Windows.Forms.Panel();
            this.point2_5 = new System.Windows.Forms.Panel();
            this.point2_4 = new System.Windows.Forms.Panel();
            this.point2_3 = new System.Windows.Forms.Panel();
            this.point2_2 = new System.Windows.Forms.Panel();
            this.point2_1 = new System.Windows.Forms.Panel();
            this.a2_midlabel = new System.Windows.Forms.Label();
            this.c2_minlabel = new System.Windows.Forms.Label();
            this.c2_maxlabel = new System.Windows.Forms.Label();
            this.a_innermeter2 = new System.Windows.Forms.Panel();
            this.c_unit2 = new System.Windows.Forms.Label();
            this.c2_maintext = new System.Windows.Forms.TextBox();
            this.a_meter2 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.point21 = new System.Windows.Forms.Panel();
            this.point20 = new System.Windows.Forms.Panel();
            this.point19 = new System.Windows.Forms.Panel();
            this.point18 = new System.Windows.Forms.Panel();
            this.point17 = new System.Windows.Forms.Panel();
            this.point16 = new System.Windows.Forms.Panel();
            this.point15 = new System.Windows.Forms.Panel();
            this.point14 = new System.Windows.Forms.Panel();
            this.point13 = new System.Windows.Forms.Panel();
            this.point12 = new System.Windows.Forms.Panel();
            this.point11 = new System.Windows.Forms.Panel();
            this.point10 = new System.Windows.Forms.Panel();
            this.point9 = new System.Windows.Forms.Panel();
            this.point8 = new System.Windows.Forms.Panel();
            this.point7 = new System.Windows.Forms.Panel();
            this.point6 = new System.Windows.Forms.Panel();
            this.point5 = new System.Windows.Forms.Panel();
            this.point4 = new System.Windows.Forms.Panel();
            this.point3 = new System.Windows.Forms.Panel();
            this.point2 = new System.Windows.Forms.Panel();
            this.c1_maxlabel = new System.Windows.Forms.Label();
            this.point1 = new System.Windows.Forms.Panel();
            this.c1_minlabel = new System.Windows.Forms.Label();
            this.c1_midlabel = new System.Windows.Forms.Label();
            this.a_innermeter1 = new System.Windows.Forms.Panel();
            this.c_unit1 = new System.Windows.Forms.Label();
            this.c1_maintext = new System.Windows.Forms.TextBox();
            this.a_meter1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.c1_value = new System.Windows.Forms.TextBox();
            this.c_ddown1 = new System.Windows.Forms.PictureBox();
            this.c_dup1 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.c_mdown1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.c_mup1 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.c2_value = new System.Windows.Forms.TextBox();
            this.c_ddown2 = new System.Windows.Forms.PictureBox();
            this.c_dup2 = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.c_mdown2 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.c_mup2 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.meteron = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.type_a.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_vdown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_vup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_vdown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_vup1)).BeginInit();
            this.panel4.SuspendLayout();
            this.a_innermeter2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_meter2)).BeginInit();
            this.panel3.SuspendLayout();
            this.a_innermeter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_meter1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_ddown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_dup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_mdown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_mup1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_ddown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_dup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_mdown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_mup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 24);
            this.label1.TabIndex = 25;
            this.label1.Text = "Scaling";
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 331);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new System.Drawing.Size(99, 49);
            this.canceloff.TabIndex = 24;
            this.canceloff.TabStop = false;
            this.canceloff.Click += new System.EventHandler(this.canceloff_Click);
            this.canceloff.MouseEnter += new System.EventHandler(this.canceloff_MouseEnter);
            // 
            // cancelon
            // 
            this.cancelon.Image = ((System.Drawing.Image)(resources.GetObject("cancelon.Image")));
            this.cancelon.Location = new System.Drawing.Point(312, 331);
            this.cancelon.Name = "cancelon";
            this.cancelon.Size = new System.Drawing.Size(99, 49);
            this.cancelon.TabIndex = 23;
            this.cancelon.TabStop = false;
            this.cancelon.Click += new System.EventHandler(this.canceloff_Click);
            this.cancelon.MouseLeave += new System.EventHandler(this.cancelon_MouseLeave);
            // 
            // backbutoff
            // 
            this.backbutoff.BackColor = System.Drawing.Color.Transparent;
            this.backbutoff.Image = ((System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
            this.backbutoff.Location = new System.Drawing.Point(420, 331);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new System.Drawing.Size(99, 49);
            this.backbutoff.TabIndex = 22;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new System.EventHandler(this.backbutoff_MouseEnter);
            // 
            // backbuton
            // 
            this.backbuton.BackColor = System.Drawing.Color.Transparent;
            this.backbuton.Image = ((System.Drawing.Image)(resources.GetObject("backbuton.Image")));
            this.backbuton.Location = new System.Drawing.Point(420, 331);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new System.Drawing.Size(99, 49);
            this.backbuton.TabIndex = 21;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new System.EventHandler(this.backbuton_MouseLeave);
            // 
            // nextoff
            // 
            this.nextoff.BackColor = System.Drawing.Color.Transparent;
            this.nextoff.Image = ((System.Drawing.Image)(resources.GetObject("nextoff.Image")));
            this.nextoff.Location = new System.Drawing.Point(525, 331);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new System.Drawing.Size(99, 49);
            this.nextoff.TabIndex = 20;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
            // 
            // nexton
            // 
            this.nexton.BackColor = System.Drawing.Color.Transparent;
            this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new System.Drawing.Point(525, 331);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 19;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // type_a
            // 
            this.type_a.BackColor = System.Drawing.Color.Transparent;
            this.type_a.Controls.Add(this.c_vdown2);
            this.type_a.Controls.Add(this.c_vup2);
            this.type_a.Controls.Add(this.c_vdown1);
            this.type_a.Controls.Add(this.c_vup1);
            this.type_a.Controls.Add(this.c_input2);
            this.type_a.Controls.Add(this.c_input1);
            this.type_a.Controls.Add(this.panel4);
            this.type_a.Controls.Add(this.panel3);
            this.type_a.Controls.Add(this.panel1);
            this.type_a.Controls.Add(this.panel2);
            this.type_a.Controls.Add(this.label8);
            this.type_a.Location = new System.Drawing.Point(33, 33);
            this.type_a.Name = "type_a";
            this.type_a.Size = new System.Drawing.Size(591, 294);
            this.type_a.TabIndex = 0;
            this.type_a.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            // 
            // c_vdown2
            // 
            this.c_vdown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_vdown2.Image = ((System.Drawing.Image)(resources.GetObject("c_vdown2.Image")));
            this.c_vdown2.Location = new System.Drawing.Point(121, 229);
            this.c_vdown2.Name = "c_vdown2";
            this.c_vdown2.Size = new System.Drawing.Size(15, 9);
            this.c_vdown2.TabIndex = 32;
            this.c_vdown2.TabStop = false;
            this.c_vdown2.Click += new System.EventHandler(this.c_inputButton_Click);
            // 
            // c_vup2
            // 
            this.c_vup2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_vup2.Image = ((System.Drawing.Image)(resources.GetObject("c_vup2.Image")));
            this.c_vup2.Location = new System.Drawing.Point(121, 218);
            this.c_vup2.Name = "c_vup2";
            this.c_vup2.Size = new System.Drawing.Size(15, 9);
            this.c_vup2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.c_vup2.TabIndex = 31;
            this.c_vup2.TabStop = false;
            this.c_vup2.Click += new System.EventHandler(this.c_inputButton_Click);
            // 
            // c_vdown1
            // 
            this.c_vdown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_vdown1.Image = ((System.Drawing.Image)(resources.GetObject("c_vdown1.Image")));
            this.c_vdown1.Location = new System.Drawing.Point(121, 104);
            this.c_vdown1.Name = "c_vdown1";
            this.c_vdown1.Size = new System.Drawing.Size(15, 9);
            this.c_vdown1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.c_vdown1.TabIndex = 30;
            this.c_vdown1.TabStop = false;
            this.c_vdown1.Click += new System.EventHandler(this.c_inputButton_Click);
            // 
            // c_vup1
            // 
            this.c_vup1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_vup1.Image = ((System.Drawing.Image)(resources.GetObject("c_vup1.Image")));
            this.c_vup1.Location = new System.Drawing.Point(121, 93);
            this.c_vup1.Name = "c_vup1";
            this.c_vup1.Size = new System.Drawing.Size(15, 9);
            this.c_vup1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.c_vup1.TabIndex = 29;
            this.c_vup1.TabStop = false;
            this.c_vup1.Click += new System.EventHandler(this.c_inputButton_Click);
            // 
            // c_input2
            // 
            this.c_input2.Location = new System.Drawing.Point(49, 218);
            this.c_input2.Name = "c_input2";
            this.c_input2.Size = new System.Drawing.Size(70, 20);
            this.c_input2.TabIndex = 1;
            this.c_input2.Text = "20.00";
            this.c_input2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c_input2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.c_input2.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // c_input1
            // 
            this.c_input1.AcceptsReturn = true;
            this.c_input1.Location = new System.Drawing.Point(49, 93);
            this.c_input1.Name = "c_input1";
            this.c_input1.Size = new System.Drawing.Size(70, 20);
            this.c_input1.TabIndex = 0;
            this.c_input1.Text = "4.00";
            this.c_input1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c_input1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.c_input1.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Controls.Add(this.point2_21);
            this.panel4.Controls.Add(this.point2_20);
            this.panel4.Controls.Add(this.point2_19);
            this.panel4.Controls.Add(this.point2_18);
            this.panel4.Controls.Add(this.point2_17);
            this.panel4.Controls.Add(this.point2_16);
            this.panel4.Controls.Add(this.point2_15);
            this.panel4.Controls.Add(this.point2_14);
            this.panel4.Controls.Add(this.point2_13);
            this.panel4.Controls.Add(this.point2_12);
            this.panel4.Controls.Add(this.point2_11);
            this.panel4.Controls.Add(this.point2_10);
            this.panel4.Controls.Add(this.point2_9);
            this.panel4.Controls.Add(this.point2_8);
            this.panel4.Controls.Add(this.point2_7);
            this.panel4.Controls.Add(this.point2_6);
            this.panel4.Controls.Add(this.point2_5);
            this.panel4.Controls.Add(this.point2_4);
            this.panel4.Controls.Add(this.point2_3);
            this.panel4.Controls.Add(this.point2_2);
            this.panel4.Controls.Add(this.point2_1);
            this.panel4.Controls.Add(this.a2_midlabel);
            this.panel4.Controls.Add(this.c2_minlabel);
            this.panel4.Controls.Add(this.c2_maxlabel);
            this.panel4.Controls.Add(this.a_innermeter2);
            this.panel4.Controls.Add(this.a_meter2);
            this.panel4.Location = new System.Drawing.Point(423, 180);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(133, 100);
            this.panel4.TabIndex = 18;
            this.panel4.Visible = false;
            // 
            // point2_21
            // 
            this.point2_21.AllowDrop = true;
            this.point2_21.BackColor = System.Drawing.Color.White;
            this.point2_21.Location = new System.Drawing.Point(46, 46);
            this.point2_21.Name = "point2_21";
            this.point2_21.Size = new System.Drawing.Size(35, 35);
            this.point2_21.TabIndex = 57;
            this.point2_21.Visible = false;
            this.point2_21.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_21.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_21.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_20
            // 
            this.point2_20.AllowDrop = true;
            this.point2_20.BackColor = System.Drawing.Color.White;
            this.point2_20.Location = new System.Drawing.Point(44, 44);
            this.point2_20.Name = "point2_20";
            this.point2_20.Size = new System.Drawing.Size(35, 35);
            this.point2_20.TabIndex = 56;
            this.point2_20.Visible = false;
            this.point2_20.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_20.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_20.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_19
            // 
            this.point2_19.AllowDrop = true;
            this.point2_19.BackColor = System.Drawing.Color.White;
            this.point2_19.Location = new System.Drawing.Point(42, 42);
            this.point2_19.Name = "point2_19";
            this.point2_19.Size = new System.Drawing.Size(35, 35);
            this.point2_19.TabIndex = 55;
            this.point2_19.Visible = false;
            this.point2_19.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_19.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_19.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_18
            // 
            this.point2_18.AllowDrop = true;
            this.point2_18.BackColor = System.Drawing.Color.White;
            this.point2_18.Location = new System.Drawing.Point(40, 40);
            this.point2_18.Name = "point2_18";
            this.point2_18.Size = new System.Drawing.Size(35, 35);
            this.point2_18.TabIndex = 54;
            this.point2_18.Visible = false;
            this.point2_18.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_18.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_18.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_17
            // 
            this.point2_17.AllowDrop = true;
            this.point2_17.BackColor = System.Drawing.Color.White;
            this.point2_17.Location = new System.Drawing.Point(38, 38);
            this.point2_17.Name = "point2_17";
            this.point2_17.Size = new System.Drawing.Size(35, 35);
            this.point2_17.TabIndex = 53;
            this.point2_17.Visible = false;
            this.point2_17.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_17.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_17.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_16
            // 
            this.point2_16.AllowDrop = true;
            this.point2_16.BackColor = System.Drawing.Color.White;
            this.point2_16.Location = new System.Drawing.Point(36, 36);
            this.point2_16.Name = "point2_16";
            this.point2_16.Size = new System.Drawing.Size(35, 35);
            this.point2_16.TabIndex = 52;
            this.point2_16.Visible = false;
            this.point2_16.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_16.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_16.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_15
            // 
            this.point2_15.AllowDrop = true;
            this.point2_15.BackColor = System.Drawing.Color.White;
            this.point2_15.Location = new System.Drawing.Point(34, 34);
            this.point2_15.Name = "point2_15";
            this.point2_15.Size = new System.Drawing.Size(35, 35);
            this.point2_15.TabIndex = 51;
            this.point2_15.Visible = false;
            this.point2_15.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_15.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_15.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_14
            // 
            this.point2_14.AllowDrop = true;
            this.point2_14.BackColor = System.Drawing.Color.White;
            this.point2_14.Location = new System.Drawing.Point(32, 32);
            this.point2_14.Name = "point2_14";
            this.point2_14.Size = new System.Drawing.Size(35, 35);
            this.point2_14.TabIndex = 50;
            this.point2_14.Visible = false;
            this.point2_14.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_14.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_14.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_13
            // 
            this.point2_13.AllowDrop = true;
            this.point2_13.BackColor = System.Drawing.Color.White;
            this.point2_13.Location = new System.Drawing.Point(30, 30);
            this.point2_13.Name = "point2_13";
            this.point2_13.Size = new System.Drawing.Size(35, 35);
            this.point2_13.TabIndex = 49;
            this.point2_13.Visible = false;
            this.point2_13.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_13.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_13.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_12
            // 
            this.point2_12.AllowDrop = true;
            this.point2_12.BackColor = System.Drawing.Color.White;
            this.point2_12.Location = new System.Drawing.Point(28, 28);
            this.point2_12.Name = "point2_12";
            this.point2_12.Size = new System.Drawing.Size(35, 35);
            this.point2_12.TabIndex = 48;
            this.point2_12.Visible = false;
            this.point2_12.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_12.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_12.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_11
            // 
            this.point2_11.AllowDrop = true;
            this.point2_11.BackColor = System.Drawing.Color.White;
            this.point2_11.Location = new System.Drawing.Point(26, 26);
            this.point2_11.Name = "point2_11";
            this.point2_11.Size = new System.Drawing.Size(35, 35);
            this.point2_11.TabIndex = 47;
            this.point2_11.Visible = false;
            this.point2_11.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_11.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_11.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_10
            // 
            this.point2_10.AllowDrop = true;
            this.point2_10.BackColor = System.Drawing.Color.White;
            this.point2_10.Location = new System.Drawing.Point(24, 24);
            this.point2_10.Name = "point2_10";
            this.point2_10.Size = new System.Drawing.Size(35, 35);
            this.point2_10.TabIndex = 46;
            this.point2_10.Visible = false;
            this.point2_10.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_10.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_10.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_9
            // 
            this.point2_9.AllowDrop = true;
            this.point2_9.BackColor = System.Drawing.Color.White;
            this.point2_9.Location = new System.Drawing.Point(22, 22);
            this.point2_9.Name = "point2_9";
            this.point2_9.Size = new System.Drawing.Size(35, 35);
            this.point2_9.TabIndex = 45;
            this.point2_9.Visible = false;
            this.point2_9.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_9.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_9.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_8
            // 
            this.point2_8.AllowDrop = true;
            this.point2_8.BackColor = System.Drawing.Color.White;
            this.point2_8.Location = new System.Drawing.Point(20, 20);
            this.point2_8.Name = "point2_8";
            this.point2_8.Size = new System.Drawing.Size(35, 35);
            this.point2_8.TabIndex = 44;
            this.point2_8.Visible = false;
            this.point2_8.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_8.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_8.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_7
            // 
            this.point2_7.AllowDrop = true;
            this.point2_7.BackColor = System.Drawing.Color.White;
            this.point2_7.Location = new System.Drawing.Point(18, 18);
            this.point2_7.Name = "point2_7";
            this.point2_7.Size = new System.Drawing.Size(35, 35);
            this.point2_7.TabIndex = 43;
            this.point2_7.Visible = false;
            this.point2_7.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_7.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_7.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_6
            // 
            this.point2_6.AllowDrop = true;
            this.point2_6.BackColor = System.Drawing.Color.White;
            this.point2_6.Location = new System.Drawing.Point(16, 16);
            this.point2_6.Name = "point2_6";
            this.point2_6.Size = new System.Drawing.Size(35, 35);
            this.point2_6.TabIndex = 42;
            this.point2_6.Visible = false;
            this.point2_6.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_6.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_6.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_5
            // 
            this.point2_5.AllowDrop = true;
            this.point2_5.BackColor = System.Drawing.Color.White;
            this.point2_5.Location = new System.Drawing.Point(14, 14);
            this.point2_5.Name = "point2_5";
            this.point2_5.Size = new System.Drawing.Size(35, 35);
            this.point2_5.TabIndex = 41;
            this.point2_5.Visible = false;
            this.point2_5.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_5.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_5.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_4
            // 
            this.point2_4.AllowDrop = true;
            this.point2_4.BackColor = System.Drawing.Color.White;
            this.point2_4.Location = new System.Drawing.Point(12, 12);
            this.point2_4.Name = "point2_4";
            this.point2_4.Size = new System.Drawing.Size(35, 35);
            this.point2_4.TabIndex = 40;
            this.point2_4.Visible = false;
            this.point2_4.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_4.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_4.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_3
            // 
            this.point2_3.AllowDrop = true;
            this.point2_3.BackColor = System.Drawing.Color.White;
            this.point2_3.Location = new System.Drawing.Point(10, 10);
            this.point2_3.Name = "point2_3";
            this.point2_3.Size = new System.Drawing.Size(35, 35);
            this.point2_3.TabIndex = 39;
            this.point2_3.Visible = false;
            this.point2_3.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_3.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_3.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_2
            // 
            this.point2_2.AllowDrop = true;
            this.point2_2.BackColor = System.Drawing.Color.White;
            this.point2_2.Location = new System.Drawing.Point(8, 8);
            this.point2_2.Name = "point2_2";
            this.point2_2.Size = new System.Drawing.Size(35, 35);
            this.point2_2.TabIndex = 38;
            this.point2_2.Visible = false;
            this.point2_2.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_2.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_2.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // point2_1
            // 
            this.point2_1.AllowDrop = true;
            this.point2_1.BackColor = System.Drawing.Color.White;
            this.point2_1.Location = new System.Drawing.Point(6, 6);
            this.point2_1.Name = "point2_1";
            this.point2_1.Size = new System.Drawing.Size(35, 35);
            this.point2_1.TabIndex = 37;
            this.point2_1.Visible = false;
            this.point2_1.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2_1.DragEnter += new System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
            this.point2_1.DragLeave += new System.EventHandler(this.point2_DragLeave);
            this.point2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
            // 
            // a2_midlabel
            // 
            this.a2_midlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a2_midlabel.Location = new System.Drawing.Point(7, 5);
            this.a2_midlabel.Name = "a2_midlabel";
            this.a2_midlabel.Size = new System.Drawing.Size(119, 12);
            this.a2_midlabel.TabIndex = 15;
            this.a2_midlabel.Text = "050%";
            this.a2_midlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.a2_midlabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            // 
            // c2_minlabel
            // 
            this.c2_minlabel.AutoSize = true;
            this.c2_minlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c2_minlabel.Location = new System.Drawing.Point(5, 63);
            this.c2_minlabel.Name = "c2_minlabel";
            this.c2_minlabel.Size = new System.Drawing.Size(27, 12);
            this.c2_minlabel.TabIndex = 13;
            this.c2_minlabel.Text = "000%";
            this.c2_minlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c2_minlabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            // 
            // c2_maxlabel
            // 
            this.c2_maxlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c2_maxlabel.Location = new System.Drawing.Point(90, 63);
            this.c2_maxlabel.Name = "c2_maxlabel";
            this.c2_maxlabel.Size = new System.Drawing.Size(37, 12);
            this.c2_maxlabel.TabIndex = 14;
            this.c2_maxlabel.Text = "100%";
            this.c2_maxlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c2_maxlabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            // 
            // a_innermeter2
            // 
            this.a_innermeter2.AllowDrop = true;
            this.a_innermeter2.BackColor = System.Drawing.Color.Transparent;
            this.a_innermeter2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.a_innermeter2.Controls.Add(this.c_unit2);
            this.a_innermeter2.Controls.Add(this.c2_maintext);
            this.a_innermeter2.Location = new System.Drawing.Point(4, 4);
            this.a_innermeter2.Name = "a_innermeter2";
            this.a_innermeter2.Size = new System.Drawing.Size(125, 92);
            this.a_innermeter2.TabIndex = 58;
            this.a_innermeter2.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.a_innermeter2.DragEnter += new System.Windows.Forms.DragEventHandler(this.a_innermeter_DragEnter);
            // 
            // c_unit2
            // 
            this.c_unit2.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F);
            this.c_unit2.Location = new System.Drawing.Point(24, 68);
            this.c_unit2.Name = "c_unit2";
            this.c_unit2.Size = new System.Drawing.Size(77, 12);
            this.c_unit2.TabIndex = 39;
            this.c_unit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c2_maintext
            // 
            this.c2_maintext.BackColor = System.Drawing.Color.Black;
            this.c2_maintext.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c2_maintext.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c2_maintext.ForeColor = System.Drawing.Color.White;
            this.c2_maintext.Location = new System.Drawing.Point(3, 75);
            this.c2_maintext.MaxLength = 8;
            this.c2_maintext.Name = "c2_maintext";
            this.c2_maintext.Size = new System.Drawing.Size(119, 19);
            this.c2_maintext.TabIndex = 40;
            this.c2_maintext.TabStop = false;
            this.c2_maintext.Text = "20.00";
            this.c2_maintext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c2_maintext.TextChanged += new System.EventHandler(this.c2_maintext_TextChanged);
            this.c2_maintext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress2);
            // 
            // a_meter2
            // 
            this.a_meter2.Image = ((System.Drawing.Image)(resources.GetObject("a_meter2.Image")));
            this.a_meter2.Location = new System.Drawing.Point(0, 0);
            this.a_meter2.Name = "a_meter2";
            this.a_meter2.Size = new System.Drawing.Size(133, 100);
            this.a_meter2.TabIndex = 7;
            this.a_meter2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.Controls.Add(this.point21);
            this.panel3.Controls.Add(this.point20);
            this.panel3.Controls.Add(this.point19);
            this.panel3.Controls.Add(this.point18);
            this.panel3.Controls.Add(this.point17);
            this.panel3.Controls.Add(this.point16);
            this.panel3.Controls.Add(this.point15);
            this.panel3.Controls.Add(this.point14);
            this.panel3.Controls.Add(this.point13);
            this.panel3.Controls.Add(this.point12);
            this.panel3.Controls.Add(this.point11);
            this.panel3.Controls.Add(this.point10);
            this.panel3.Controls.Add(this.point9);
            this.panel3.Controls.Add(this.point8);
            this.panel3.Controls.Add(this.point7);
            this.panel3.Controls.Add(this.point6);
            this.panel3.Controls.Add(this.point5);
            this.panel3.Controls.Add(this.point4);
            this.panel3.Controls.Add(this.point3);
            this.panel3.Controls.Add(this.point2);
            this.panel3.Controls.Add(this.c1_maxlabel);
            this.panel3.Controls.Add(this.point1);
            this.panel3.Controls.Add(this.c1_minlabel);
            this.panel3.Controls.Add(this.c1_midlabel);
            this.panel3.Controls.Add(this.a_innermeter1);
            this.panel3.Controls.Add(this.a_meter1);
            this.panel3.Location = new System.Drawing.Point(423, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(133, 100);
            this.panel3.TabIndex = 17;
            this.panel3.Visible = false;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // point21
            // 
            this.point21.AllowDrop = true;
            this.point21.BackColor = System.Drawing.Color.White;
            this.point21.Location = new System.Drawing.Point(45, 45);
            this.point21.Name = "point21";
            this.point21.Size = new System.Drawing.Size(35, 35);
            this.point21.TabIndex = 36;
            this.point21.Visible = false;
            this.point21.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point21.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point21.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point20
            // 
            this.point20.AllowDrop = true;
            this.point20.BackColor = System.Drawing.Color.White;
            this.point20.Location = new System.Drawing.Point(43, 43);
            this.point20.Name = "point20";
            this.point20.Size = new System.Drawing.Size(35, 35);
            this.point20.TabIndex = 35;
            this.point20.Visible = false;
            this.point20.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point20.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point20.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point19
            // 
            this.point19.AllowDrop = true;
            this.point19.BackColor = System.Drawing.Color.White;
            this.point19.Location = new System.Drawing.Point(41, 41);
            this.point19.Name = "point19";
            this.point19.Size = new System.Drawing.Size(35, 35);
            this.point19.TabIndex = 34;
            this.point19.Visible = false;
            this.point19.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point19.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point19.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point18
            // 
            this.point18.AllowDrop = true;
            this.point18.BackColor = System.Drawing.Color.White;
            this.point18.Location = new System.Drawing.Point(39, 39);
            this.point18.Name = "point18";
            this.point18.Size = new System.Drawing.Size(35, 35);
            this.point18.TabIndex = 33;
            this.point18.Visible = false;
            this.point18.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point18.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point18.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point17
            // 
            this.point17.AllowDrop = true;
            this.point17.BackColor = System.Drawing.Color.White;
            this.point17.Location = new System.Drawing.Point(37, 37);
            this.point17.Name = "point17";
            this.point17.Size = new System.Drawing.Size(35, 35);
            this.point17.TabIndex = 32;
            this.point17.Visible = false;
            this.point17.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point17.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point17.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point16
            // 
            this.point16.AllowDrop = true;
            this.point16.BackColor = System.Drawing.Color.White;
            this.point16.Location = new System.Drawing.Point(35, 35);
            this.point16.Name = "point16";
            this.point16.Size = new System.Drawing.Size(35, 35);
            this.point16.TabIndex = 31;
            this.point16.Visible = false;
            this.point16.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point16.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point16.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point15
            // 
            this.point15.AllowDrop = true;
            this.point15.BackColor = System.Drawing.Color.White;
            this.point15.Location = new System.Drawing.Point(33, 33);
            this.point15.Name = "point15";
            this.point15.Size = new System.Drawing.Size(35, 35);
            this.point15.TabIndex = 30;
            this.point15.Visible = false;
            this.point15.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point15.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point15.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point14
            // 
            this.point14.AllowDrop = true;
            this.point14.BackColor = System.Drawing.Color.White;
            this.point14.Location = new System.Drawing.Point(31, 31);
            this.point14.Name = "point14";
            this.point14.Size = new System.Drawing.Size(35, 35);
            this.point14.TabIndex = 29;
            this.point14.Visible = false;
            this.point14.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point14.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point14.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point13
            // 
            this.point13.AllowDrop = true;
            this.point13.BackColor = System.Drawing.Color.White;
            this.point13.Location = new System.Drawing.Point(29, 29);
            this.point13.Name = "point13";
            this.point13.Size = new System.Drawing.Size(35, 35);
            this.point13.TabIndex = 28;
            this.point13.Visible = false;
            this.point13.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point13.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point13.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point12
            // 
            this.point12.AllowDrop = true;
            this.point12.BackColor = System.Drawing.Color.White;
            this.point12.Location = new System.Drawing.Point(27, 27);
            this.point12.Name = "point12";
            this.point12.Size = new System.Drawing.Size(35, 35);
            this.point12.TabIndex = 27;
            this.point12.Visible = false;
            this.point12.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point12.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point12.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point11
            // 
            this.point11.AllowDrop = true;
            this.point11.BackColor = System.Drawing.Color.White;
            this.point11.Location = new System.Drawing.Point(25, 25);
            this.point11.Name = "point11";
            this.point11.Size = new System.Drawing.Size(35, 35);
            this.point11.TabIndex = 26;
            this.point11.Visible = false;
            this.point11.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point11.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point11.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point10
            // 
            this.point10.AllowDrop = true;
            this.point10.BackColor = System.Drawing.Color.White;
            this.point10.Location = new System.Drawing.Point(23, 23);
            this.point10.Name = "point10";
            this.point10.Size = new System.Drawing.Size(35, 35);
            this.point10.TabIndex = 25;
            this.point10.Visible = false;
            this.point10.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point10.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point10.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point9
            // 
            this.point9.AllowDrop = true;
            this.point9.BackColor = System.Drawing.Color.White;
            this.point9.Location = new System.Drawing.Point(21, 21);
            this.point9.Name = "point9";
            this.point9.Size = new System.Drawing.Size(35, 35);
            this.point9.TabIndex = 24;
            this.point9.Visible = false;
            this.point9.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point9.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point9.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point8
            // 
            this.point8.AllowDrop = true;
            this.point8.BackColor = System.Drawing.Color.White;
            this.point8.Location = new System.Drawing.Point(19, 19);
            this.point8.Name = "point8";
            this.point8.Size = new System.Drawing.Size(35, 35);
            this.point8.TabIndex = 23;
            this.point8.Visible = false;
            this.point8.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point8.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point8.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point7
            // 
            this.point7.AllowDrop = true;
            this.point7.BackColor = System.Drawing.Color.White;
            this.point7.Location = new System.Drawing.Point(17, 17);
            this.point7.Name = "point7";
            this.point7.Size = new System.Drawing.Size(35, 35);
            this.point7.TabIndex = 22;
            this.point7.Visible = false;
            this.point7.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point7.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point7.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point6
            // 
            this.point6.AllowDrop = true;
            this.point6.BackColor = System.Drawing.Color.White;
            this.point6.Location = new System.Drawing.Point(15, 15);
            this.point6.Name = "point6";
            this.point6.Size = new System.Drawing.Size(35, 35);
            this.point6.TabIndex = 21;
            this.point6.Visible = false;
            this.point6.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point6.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point6.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point5
            // 
            this.point5.AllowDrop = true;
            this.point5.BackColor = System.Drawing.Color.White;
            this.point5.Location = new System.Drawing.Point(13, 13);
            this.point5.Name = "point5";
            this.point5.Size = new System.Drawing.Size(35, 35);
            this.point5.TabIndex = 20;
            this.point5.Visible = false;
            this.point5.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point5.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point5.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point4
            // 
            this.point4.AllowDrop = true;
            this.point4.BackColor = System.Drawing.Color.White;
            this.point4.Location = new System.Drawing.Point(11, 11);
            this.point4.Name = "point4";
            this.point4.Size = new System.Drawing.Size(35, 35);
            this.point4.TabIndex = 19;
            this.point4.Visible = false;
            this.point4.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point4.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point4.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point3
            // 
            this.point3.AllowDrop = true;
            this.point3.BackColor = System.Drawing.Color.White;
            this.point3.Location = new System.Drawing.Point(9, 9);
            this.point3.Name = "point3";
            this.point3.Size = new System.Drawing.Size(35, 35);
            this.point3.TabIndex = 18;
            this.point3.Visible = false;
            this.point3.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point3.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point3.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // point2
            // 
            this.point2.AllowDrop = true;
            this.point2.BackColor = System.Drawing.Color.White;
            this.point2.Location = new System.Drawing.Point(7, 7);
            this.point2.Name = "point2";
            this.point2.Size = new System.Drawing.Size(35, 35);
            this.point2.TabIndex = 17;
            this.point2.Visible = false;
            this.point2.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point2.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point2.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // c1_maxlabel
            // 
            this.c1_maxlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1_maxlabel.Location = new System.Drawing.Point(90, 63);
            this.c1_maxlabel.Name = "c1_maxlabel";
            this.c1_maxlabel.Size = new System.Drawing.Size(37, 12);
            this.c1_maxlabel.TabIndex = 11;
            this.c1_maxlabel.Text = "100%";
            this.c1_maxlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1_maxlabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            // 
            // point1
            // 
            this.point1.AllowDrop = true;
            this.point1.BackColor = System.Drawing.Color.White;
            this.point1.Location = new System.Drawing.Point(5, 5);
            this.point1.Name = "point1";
            this.point1.Size = new System.Drawing.Size(35, 35);
            this.point1.TabIndex = 16;
            this.point1.Visible = false;
            this.point1.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.point1.DragEnter += new System.Windows.Forms.DragEventHandler(this.point_DragEnter);
            this.point1.DragLeave += new System.EventHandler(this.point_DragLeave);
            this.point1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
            // 
            // c1_minlabel
            // 
            this.c1_minlabel.AutoSize = true;
            this.c1_minlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1_minlabel.Location = new System.Drawing.Point(5, 63);
            this.c1_minlabel.Name = "c1_minlabel";
            this.c1_minlabel.Size = new System.Drawing.Size(27, 12);
            this.c1_minlabel.TabIndex = 10;
            this.c1_minlabel.Text = "000%";
            this.c1_minlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1_minlabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            // 
            // c1_midlabel
            // 
            this.c1_midlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1_midlabel.Location = new System.Drawing.Point(7, 5);
            this.c1_midlabel.Name = "c1_midlabel";
            this.c1_midlabel.Size = new System.Drawing.Size(119, 12);
            this.c1_midlabel.TabIndex = 12;
            this.c1_midlabel.Text = "050%";
            this.c1_midlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1_midlabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            // 
            // a_innermeter1
            // 
            this.a_innermeter1.AllowDrop = true;
            this.a_innermeter1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.a_innermeter1.Controls.Add(this.c_unit1);
            this.a_innermeter1.Controls.Add(this.c1_maintext);
            this.a_innermeter1.Location = new System.Drawing.Point(4, 4);
            this.a_innermeter1.Name = "a_innermeter1";
            this.a_innermeter1.Size = new System.Drawing.Size(125, 92);
            this.a_innermeter1.TabIndex = 37;
            this.a_innermeter1.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.a_innermeter1.DragEnter += new System.Windows.Forms.DragEventHandler(this.a_innermeter_DragEnter);
            // 
            // c_unit1
            // 
            this.c_unit1.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F);
            this.c_unit1.Location = new System.Drawing.Point(24, 68);
            this.c_unit1.Name = "c_unit1";
            this.c_unit1.Size = new System.Drawing.Size(77, 12);
            this.c_unit1.TabIndex = 38;
            this.c_unit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c1_maintext
            // 
            this.c1_maintext.BackColor = System.Drawing.Color.Black;
            this.c1_maintext.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1_maintext.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1_maintext.ForeColor = System.Drawing.Color.White;
            this.c1_maintext.Location = new System.Drawing.Point(3, 75);
            this.c1_maintext.MaxLength = 8;
            this.c1_maintext.Name = "c1_maintext";
            this.c1_maintext.Size = new System.Drawing.Size(119, 19);
            this.c1_maintext.TabIndex = 39;
            this.c1_maintext.TabStop = false;
            this.c1_maintext.Text = "4.00";
            this.c1_maintext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1_maintext.TextChanged += new System.EventHandler(this.c1_maintext_TextChanged);
            this.c1_maintext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress2);
            // 
            // a_meter1
            // 
            this.a_meter1.Image = ((System.Drawing.Image)(resources.GetObject("a_meter1.Image")));
            this.a_meter1.Location = new System.Drawing.Point(0, 0);
            this.a_meter1.Name = "a_meter1";
            this.a_meter1.Size = new System.Drawing.Size(133, 100);
            this.a_meter1.TabIndex = 8;
            this.a_meter1.TabStop = false;
            this.a_meter1.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.c1_value);
            this.panel1.Controls.Add(this.c_ddown1);
            this.panel1.Controls.Add(this.c_dup1);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.c_mdown1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.c_mup1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(20, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 120);
            this.panel1.TabIndex = 35;
            // 
            // c1_value
            // 
            this.c1_value.AcceptsReturn = true;
            this.c1_value.Location = new System.Drawing.Point(312, 68);
            this.c1_value.Name = "c1_value";
            this.c1_value.Size = new System.Drawing.Size(70, 20);
            this.c1_value.TabIndex = 0;
            this.c1_value.Text = "4.00";
            this.c1_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1_value.TextChanged += new System.EventHandler(this.c1_value_TextChanged);
            this.c1_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress2);
            // 
            // c_ddown1
            // 
            this.c_ddown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_ddown1.Image = ((System.Drawing.Image)(resources.GetObject("c_ddown1.Image")));
            this.c_ddown1.Location = new System.Drawing.Point(385, 80);
            this.c_ddown1.Name = "c_ddown1";
            this.c_ddown1.Size = new System.Drawing.Size(15, 9);
            this.c_ddown1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.c_ddown1.TabIndex = 43;
            this.c_ddown1.TabStop = false;
            this.c_ddown1.Click += new System.EventHandler(this.c_valButton_Click);
            // 
            // c_dup1
            // 
            this.c_dup1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_dup1.Image = ((System.Drawing.Image)(resources.GetObject("c_dup1.Image")));
            this.c_dup1.Location = new System.Drawing.Point(385, 69);
            this.c_dup1.Name = "c_dup1";
            this.c_dup1.Size = new System.Drawing.Size(15, 9);
            this.c_dup1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.c_dup1.TabIndex = 42;
            this.c_dup1.TabStop = false;
            this.c_dup1.Click += new System.EventHandler(this.c_valButton_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(299, 39);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 12);
            this.label17.TabIndex = 39;
            this.label17.Text = "Needle position:";
            // 
            // c_mdown1
            // 
            this.c_mdown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_mdown1.Image = ((System.Drawing.Image)(resources.GetObject("c_mdown1.Image")));
            this.c_mdown1.Location = new System.Drawing.Point(385, 47);
            this.c_mdown1.Name = "c_mdown1";
            this.c_mdown1.Size = new System.Drawing.Size(15, 9);
            this.c_mdown1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.c_mdown1.TabIndex = 38;
            this.c_mdown1.TabStop = false;
            this.c_mdown1.Click += new System.EventHandler(this.a_mdown1_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(5, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 16);
            this.label10.TabIndex = 1;
            this.label10.Text = "At";
            // 
            // c_mup1
            // 
            this.c_mup1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_mup1.Image = ((System.Drawing.Image)(resources.GetObject("c_mup1.Image")));
            this.c_mup1.Location = new System.Drawing.Point(385, 36);
            this.c_mup1.Name = "c_mup1";
            this.c_mup1.Size = new System.Drawing.Size(15, 9);
            this.c_mup1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.c_mup1.TabIndex = 37;
            this.c_mup1.TabStop = false;
            this.c_mup1.Click += new System.EventHandler(this.a_mup1_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(122, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(174, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "mA the meter will display:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.c2_value);
            this.panel2.Controls.Add(this.c_ddown2);
            this.panel2.Controls.Add(this.c_dup2);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.c_mdown2);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.c_mup2);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(20, 170);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 120);
            this.panel2.TabIndex = 36;
            // 
            // c2_value
            // 
            this.c2_value.AcceptsReturn = true;
            this.c2_value.Location = new System.Drawing.Point(312, 68);
            this.c2_value.Name = "c2_value";
            this.c2_value.Size = new System.Drawing.Size(70, 20);
            this.c2_value.TabIndex = 0;
            this.c2_value.Text = "20.00";
            this.c2_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c2_value.TextChanged += new System.EventHandler(this.c2_value_TextChanged);
            this.c2_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress2);
            // 
            // c_ddown2
            // 
            this.c_ddown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_ddown2.Image = ((System.Drawing.Image)(resources.GetObject("c_ddown2.Image")));
            this.c_ddown2.Location = new System.Drawing.Point(385, 80);
            this.c_ddown2.Name = "c_ddown2";
            this.c_ddown2.Size = new System.Drawing.Size(15, 9);
            this.c_ddown2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.c_ddown2.TabIndex = 45;
            this.c_ddown2.TabStop = false;
            this.c_ddown2.Click += new System.EventHandler(this.c_valButton_Click);
            // 
            // c_dup2
            // 
            this.c_dup2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_dup2.Image = ((System.Drawing.Image)(resources.GetObject("c_dup2.Image")));
            this.c_dup2.Location = new System.Drawing.Point(385, 69);
            this.c_dup2.Name = "c_dup2";
            this.c_dup2.Size = new System.Drawing.Size(15, 9);
            this.c_dup2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.c_dup2.TabIndex = 44;
            this.c_dup2.TabStop = false;
            this.c_dup2.Click += new System.EventHandler(this.c_valButton_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(299, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(87, 12);
            this.label18.TabIndex = 41;
            this.label18.Text = "Needle position:";
            // 
            // c_mdown2
            // 
            this.c_mdown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_mdown2.Image = ((System.Drawing.Image)(resources.GetObject("c_mdown2.Image")));
            this.c_mdown2.Location = new System.Drawing.Point(385, 47);
            this.c_mdown2.Name = "c_mdown2";
            this.c_mdown2.Size = new System.Drawing.Size(15, 9);
            this.c_mdown2.TabIndex = 40;
            this.c_mdown2.TabStop = false;
            this.c_mdown2.Click += new System.EventHandler(this.a_mdown2_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(5, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 16);
            this.label11.TabIndex = 3;
            this.label11.Text = "At";
            // 
            // c_mup2
            // 
            this.c_mup2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.c_mup2.Image = ((System.Drawing.Image)(resources.GetObject("c_mup2.Image")));
            this.c_mup2.Location = new System.Drawing.Point(385, 36);
            this.c_mup2.Name = "c_mup2";
            this.c_mup2.Size = new System.Drawing.Size(15, 9);
            this.c_mup2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.c_mup2.TabIndex = 39;
            this.c_mup2.TabStop = false;
            this.c_mup2.Click += new System.EventHandler(this.a_mup2_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(122, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(174, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "mA the meter will display:";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(508, 34);
            this.label8.TabIndex = 23;
            this.label8.Text = "Calibrating the meter requires two set points. To adjust the needle positions, use" +
    " the arrow buttons or drag using the mouse pointer.";
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(2, 239);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 41);
            this.label7.TabIndex = 43;
            this.label7.Text = "2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 41);
            this.label6.TabIndex = 42;
            this.label6.Text = "1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(537, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(98, 30);
            this.pictureBox2.TabIndex = 44;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // meteron
            // 
            this.meteron.Location = new System.Drawing.Point(9, 360);
            this.meteron.Name = "meteron";
            this.meteron.Size = new System.Drawing.Size(11, 20);
            this.meteron.TabIndex = 45;
            this.meteron.Visible = false;
            // 
            // scaling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.meteron);
            this.Controls.Add(this.type_a);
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
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "scaling";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "scaling";
            this.Load += new System.EventHandler(this.scaling_Load);
            this.Shown += new System.EventHandler(this.scaling_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.point_DragDrop);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.scaling_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.type_a.ResumeLayout(false);
            this.type_a.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_vdown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_vup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_vdown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_vup1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.a_innermeter2.ResumeLayout(false);
            this.a_innermeter2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_meter2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.a_innermeter1.ResumeLayout(false);
            this.a_innermeter1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_meter1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_ddown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_dup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_mdown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_mup1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_ddown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_dup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_mdown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_mup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
