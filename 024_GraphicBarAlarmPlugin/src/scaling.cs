/*
 * Scaling step of a wizard hosted in an MDI parent. The user enters two voltages between 0 and 40
 * V and, for each one, sets how many of nine bar segments the meter preview lights. showmeter
 * styles both previews from the shared vars settings and restores earlier values when the global
 * list holds more than ten entries. saveglobs writes the texts and lit-bar counts back into vars,
 * and the Back and Next handlers check the voltages before asking the parent to change page. In
 * edit mode (globalclass.actionFlag 2), Load converts percentage bar values into segment counts,
 * and a one-shot timer then moves on to the next page by itself.
 */
namespace GraphicBarAlarmPlugin
{
    using PanelPilot;

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Globalization;
    using System.Windows.Forms;

    public class scaling : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wizard host; it is set from MdiParent in scaling_Load, so every button, timer and Shown
        /// handler that uses it depends on Load having run first.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;

        #region Scaling

        /// <summary>
        /// One-shot guard so showmeter, which starts the timer and resets bar covers, runs only on
        /// the first Load of this form instance.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Container for both set-point rows and previews; showmeter makes it visible.
        /// </summary>
        private System.Windows.Forms.Panel type_d;
        private System.Windows.Forms.TextBox g_voltage2;
        private System.Windows.Forms.TextBox g_voltage1;
        /// <summary>
        /// Preview for set point 2; its direct children are found by name (g_sec2_N, g2_redN and so
        /// on), so renaming a child breaks the Controls[...] lookups, which then return null.
        /// </summary>
        private System.Windows.Forms.Panel meter2back;
        /// <summary>
        /// Preview for set point 1, looked up by the child names g_secN, g_redN, g_greenN and
        /// g_blueN.
        /// </summary>
        private System.Windows.Forms.Panel meter1back;
        /// <summary>
        /// Started by showmeter with a 500 ms interval, which replaces the designer's 3000; its
        /// tick turns it off again, so it fires once.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox d_vdown1;
        private System.Windows.Forms.PictureBox d_vup1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox d_dup1;
        private System.Windows.Forms.PictureBox d_ddown1;
        private System.Windows.Forms.PictureBox d_dup2;
        private System.Windows.Forms.PictureBox d_ddown2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox d_vup2;
        private System.Windows.Forms.PictureBox d_vdown2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox meteron;
        private System.Windows.Forms.Label g1_minlabel;
        private System.Windows.Forms.Label g1_maxlabel;
        private System.Windows.Forms.Label g1_midlabel;
        /// <summary>
        /// Cover panels: black panels added to the meter before the bar images, so they sit in
        /// front of them; a visible cover hides the bar at the same x position, and a hidden cover
        /// lets it show.
        /// </summary>
        private System.Windows.Forms.Panel g_sec1;
        private System.Windows.Forms.Panel g_sec9;
        private System.Windows.Forms.Panel g_sec8;
        private System.Windows.Forms.Panel g_sec7;
        private System.Windows.Forms.Panel g_sec6;
        private System.Windows.Forms.Panel g_sec5;
        private System.Windows.Forms.Panel g_sec4;
        private System.Windows.Forms.Panel g_sec3;
        private System.Windows.Forms.Panel g_sec2;
        /// <summary>
        /// Three colour sets of bar images share the same positions, with heights rising from 20 to
        /// 56 across indexes 1 to 9; showmeter makes only one set visible, picked by vars.RGB.
        /// </summary>
        private System.Windows.Forms.PictureBox g_blue9;
        private System.Windows.Forms.PictureBox g_blue8;
        private System.Windows.Forms.PictureBox g_blue7;
        private System.Windows.Forms.PictureBox g_blue6;
        private System.Windows.Forms.PictureBox g_blue5;
        private System.Windows.Forms.PictureBox g_blue4;
        private System.Windows.Forms.PictureBox g_blue3;
        private System.Windows.Forms.PictureBox g_blue2;
        private System.Windows.Forms.PictureBox g_blue1;
        private System.Windows.Forms.PictureBox g_green9;
        private System.Windows.Forms.PictureBox g_green8;
        private System.Windows.Forms.PictureBox g_green7;
        private System.Windows.Forms.PictureBox g_green6;
        private System.Windows.Forms.PictureBox g_green5;
        private System.Windows.Forms.PictureBox g_green4;
        private System.Windows.Forms.PictureBox g_green3;
        private System.Windows.Forms.PictureBox g_green2;
        private System.Windows.Forms.PictureBox g_green1;
        private System.Windows.Forms.PictureBox g_red9;
        private System.Windows.Forms.PictureBox g_red8;
        private System.Windows.Forms.PictureBox g_red7;
        private System.Windows.Forms.PictureBox g_red6;
        private System.Windows.Forms.PictureBox g_red5;
        private System.Windows.Forms.PictureBox g_red4;
        private System.Windows.Forms.PictureBox g_red3;
        private System.Windows.Forms.PictureBox g_red2;
        private System.Windows.Forms.PictureBox g_red1;
        private System.Windows.Forms.Label g_unit1;
        private System.Windows.Forms.Label g2_maxlabel;
        private System.Windows.Forms.Label g2_minlabel;
        private System.Windows.Forms.Label g2_midlabel;
        private System.Windows.Forms.Panel g_sec2_9;
        private System.Windows.Forms.Panel g_sec2_8;
        private System.Windows.Forms.Panel g_sec2_7;
        private System.Windows.Forms.Panel g_sec2_6;
        private System.Windows.Forms.Panel g_sec2_1;
        private System.Windows.Forms.Panel g_sec2_5;
        private System.Windows.Forms.Panel g_sec2_4;
        private System.Windows.Forms.Panel g_sec2_3;
        private System.Windows.Forms.Panel g_sec2_2;
        private System.Windows.Forms.PictureBox g2_blue9;
        private System.Windows.Forms.PictureBox g2_blue8;
        private System.Windows.Forms.PictureBox g2_blue7;
        private System.Windows.Forms.PictureBox g2_blue6;
        private System.Windows.Forms.PictureBox g2_blue5;
        private System.Windows.Forms.PictureBox g2_blue4;
        private System.Windows.Forms.PictureBox g2_blue3;
        private System.Windows.Forms.PictureBox g2_blue2;
        private System.Windows.Forms.PictureBox g2_blue1;
        private System.Windows.Forms.PictureBox g2_green9;
        private System.Windows.Forms.PictureBox g2_green8;
        private System.Windows.Forms.PictureBox g2_green7;
        private System.Windows.Forms.PictureBox g2_green6;
        private System.Windows.Forms.PictureBox g2_green5;
        private System.Windows.Forms.PictureBox g2_green4;
        private System.Windows.Forms.PictureBox g2_green3;
        private System.Windows.Forms.PictureBox g2_green2;
        private System.Windows.Forms.PictureBox g2_green1;
        private System.Windows.Forms.PictureBox g2_red9;
        private System.Windows.Forms.PictureBox g2_red8;
        private System.Windows.Forms.PictureBox g2_red7;
        private System.Windows.Forms.PictureBox g2_red6;
        private System.Windows.Forms.PictureBox g2_red5;
        private System.Windows.Forms.PictureBox g2_red4;
        private System.Windows.Forms.PictureBox g2_red3;
        private System.Windows.Forms.PictureBox g2_red2;
        private System.Windows.Forms.PictureBox g2_red1;
        private System.Windows.Forms.Label g_unit2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label8;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The resource bitmaps are applied after InitializeComponent because panel5 and panel6
        /// only exist once it has run.
        /// </summary>
        public scaling()
        {
            InitializeComponent();

            this.BackgroundImage = new System.Drawing.Bitmap(GraphicBarAlarmPlugin.Properties.Resources.plainbg);

            panel5.BackgroundImage = new System.Drawing.Bitmap(GraphicBarAlarmPlugin.Properties.Resources.scaling);
            panel6.BackgroundImage = new System.Drawing.Bitmap(GraphicBarAlarmPlugin.Properties.Resources.scaling);
        }

        /// <summary>
        /// Each button is a pair of stacked picture boxes at the same spot; hiding the front "off"
        /// image shows the "on" image behind it, and MouseLeave on the "on" box brings the "off"
        /// image back.
        /// </summary>
        private void nextoff_MouseEnter(object sender, System.EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, System.EventArgs e)
        {
            nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, System.EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(object sender, System.EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, System.EventArgs e)
        {
            canceloff.Visible = true;
        }

        /// <summary>
        /// Back: checks both voltages with the same rules as Next, then saves and asks the parent
        /// for the previous page; on any failure it stays on this page with the failing box
        /// focused.
        /// </summary>
        private void backbutoff_Click(object sender, System.EventArgs e)
        {
            string dp = DecimalSeparator().ToString();

            // A text that cannot be parsed, including an empty box, throws here; the box is then
            // cleared, so the emptiness checks below report it as missing instead of throwing
            // again.
            try { System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp)); } catch (Exception exx) { System.Console.Error.WriteLine(exx.Message); g_voltage1.Text = null; }
            try { System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp)); } catch (Exception exx) { System.Console.Error.WriteLine(exx.Message); g_voltage2.Text = null; }

            // Checks run in a fixed order: voltage 1 missing, voltage 1 outside 0–40, voltage 2
            // missing, voltage 2 outside 0–40; only the first failure is shown.
            if (g_voltage1.Text == null || g_voltage1.Text == "") { MessageBox.Show("You have not entered a value for voltage 1", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); g_voltage1.Focus(); }
            else if (System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp)) > 40 || System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp)) < 0) { MessageBox.Show("One or more voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); g_voltage1.Focus(); }
            else if (g_voltage2.Text == null || g_voltage2.Text == "") { MessageBox.Show("You have not entered a value for voltage 2", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); g_voltage2.Focus(); }
            else if (System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp)) > 40 || System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp)) < 0) { MessageBox.Show("One or more voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); g_voltage2.Focus(); }
            else
            {
                // Saving before the parent changes page puts the texts and bar counts into vars,
                // where showmeter reads them back later.
                saveglobs();

                // Go back
                m_parent.showPrevForm();
            }
        }

        private void canceloff_Click(object sender, System.EventArgs e)
        {
           // Cancel hands control straight to the host; nothing is validated or saved.
           m_parent.cancelprocess();
        }

        /// <summary>
        /// Applies colours and label texts from vars to both previews, shows the chosen bar colour
        /// set, and sets the covers for the saved or default bar positions. It then starts the
        /// timer that timer1_Tick uses in edit mode.
        /// </summary>
        public void showmeter()
        {
            type_d.Visible = true;
            meter1back.BackColor = vars.BackgroundCol;
            g1_minlabel.BackColor = vars.BackgroundCol;
            g1_midlabel.BackColor = vars.BackgroundCol;
            g1_maxlabel.BackColor = vars.BackgroundCol;
            g_unit1.BackColor = vars.BackgroundCol;
            g1_minlabel.ForeColor = vars.MinLabCol;
            g1_midlabel.ForeColor = vars.MidLabCol;
            g1_maxlabel.ForeColor = vars.MaxLabCol;
            g_unit1.ForeColor = vars.Lab1Col;

            meter2back.BackColor = vars.BackgroundCol;
            g2_minlabel.BackColor = vars.BackgroundCol;
            g2_midlabel.BackColor = vars.BackgroundCol;
            g2_maxlabel.BackColor = vars.BackgroundCol;
            g_unit2.BackColor = vars.BackgroundCol;
            g2_minlabel.ForeColor = vars.MinLabCol;
            g2_midlabel.ForeColor = vars.MidLabCol;
            g2_maxlabel.ForeColor = vars.MaxLabCol;
            g_unit2.ForeColor = vars.Lab1Col;

            g1_minlabel.Text = vars.MinLabTxt.ToString();
            g1_midlabel.Text = vars.MidLabTxt.ToString();
            g1_maxlabel.Text = vars.MaxLabTxt.ToString();
            g2_minlabel.Text = vars.MinLabTxt.ToString();
            g2_midlabel.Text = vars.MidLabTxt.ToString();
            g2_maxlabel.Text = vars.MaxLabTxt.ToString();
            g_unit1.Text = vars.Lab1Txt.ToString();
            g_unit2.Text = vars.Lab1Txt.ToString();

            // Covers take the meter background colour so a covered bar looks like empty meter
            // space.
            for (int i = 1; i < 10; i++) { meter1back.Controls["g_sec" + i].BackColor = vars.BackgroundCol; }
            for (int i = 1; i < 10; i++) { meter2back.Controls["g_sec2_" + i].BackColor = vars.BackgroundCol; }

            //bar colours
            if (vars.RGB == "F") { for (int i = 1; i < 10; i++) { meter1back.Controls["g_red" + i].Visible = true; } }
            else if (vars.RGB == "G") { for (int i = 1; i < 10; i++) { meter1back.Controls["g_green" + i].Visible = true; } }
            else if (vars.RGB == "H") { for (int i = 1; i < 10; i++) { meter1back.Controls["g_blue" + i].Visible = true; } }
            // Code "F" shows the red set, "G" the green set and "H" the blue set; any other value
            // leaves all bar images hidden in that meter.
            if (vars.RGB == "F") { for (int i = 1; i < 10; i++) { meter2back.Controls["g2_red" + i].Visible = true; } }
            else if (vars.RGB == "G") { for (int i = 1; i < 10; i++) { meter2back.Controls["g2_green" + i].Visible = true; } }
            else if (vars.RGB == "H") { for (int i = 1; i < 10; i++) { meter2back.Controls["g2_blue" + i].Visible = true; } }
           
            // More than ten global entries is the branch that restores earlier input; otherwise
            // the defaults in the else branch apply.
            if (globalclass.globalvars.Count > 10)
            {
                // Null checks keep the designer defaults ("0.00" and "10.00") when no text was
                // saved.
                if (vars.Min_Input != null) { g_voltage1.Text = vars.Min_Input; }
                if (vars.Max_Input != null) { g_voltage2.Text = vars.Max_Input; }
                // All covers are removed first so that only the covers from the saved count are
                // shown below; in edit mode they stay removed here, and scaling_Load rebuilds them
                // after converting percentages.
                for (int i = 1; i < 10; i++) { meter1back.Controls["g_sec" + i].Visible = false; }
                for (int i = 1; i < 10; i++) { meter2back.Controls["g_sec2_" + i].Visible = false; }

                // In edit mode the counts may still hold '%' text that Convert.ToInt32 would
                // reject, so the rebuild is left to scaling_Load.
                if (globalclass.actionFlag != 2)
                {
                    // The saved value is the number of lit bars: MinCalVal "3" shows covers 4 to
                    // 9, leaving bars 1 to 3 lit; "9" shows no cover, and "0" covers every bar.
                    for (int i = System.Convert.ToInt32(vars.MinCalVal) + 1; i < 10; i++)
                    {
                        Panel r = (Panel)meter1back.Controls["g_sec" + i];
                        r.Visible = true;
                    }
                    for (int i = System.Convert.ToInt32(vars.MaxCalVal) + 1; i < 10; i++)
                    {
                        Panel r = (Panel)meter2back.Controls["g_sec2_" + i];
                        r.Visible = true;
                    }
                }
            }
            else
            {
                // Defaults: meter 1 drops only cover 1, so one bar is lit, and meter 2 drops all
                // covers, so all nine bars are lit.
                g_sec1.Visible = false;
                for (int i = 1; i < 10; i++) { meter2back.Controls["g_sec2_" + i].Visible = false; }
            }
            // Kept short because in edit mode the tick moves straight to the next page.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }


        /// <summary>
        /// Key filter for the voltage boxes: it allows digits, backspace (char 8) and one '.', and
        /// it limits the decimal part to two digits when the caret is after the point.
        /// </summary>
        private void textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            string val = System.Convert.ToString(((TextBox)sender).Text);
            TextBox t = (TextBox)sender;
            int selStart = t.SelectionStart;
            int selLength = t.SelectionLength;

            if ((e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                // A '.' at index 0 does not count here, so a text that starts with '.' is treated
                // as having no decimal part.
                if (val.IndexOf(".") > 0)
                {
                    string[] vals = val.Split('.');

                    // With a selection that reaches the point or beyond, the typed digit replaces
                    // text that includes integer digits or the point, so it is always allowed.
                    if (selLength > 0)
                    {
                        // Highlighted portion

                        if (selStart + selLength >= val.IndexOf("."))
                        { e.Handled = false; }
                        else
                        {
                            // Example "12.34" with "1" selected: the selection ends at 1, before
                            // the point at 2, and selStart 0 is not after the point, so the digit
                            // is allowed.
                            if (vals[1].Length >= 2 && selStart > val.IndexOf("."))
                            { e.Handled = true; }
                            else
                            { e.Handled = false; }
                        }
                    }
                    else
                    {
                        // Example "12.34" with the caret at the end: selStart 5 > 2 and there are
                        // two decimals, so the key is blocked; with the caret at 0 the integer
                        // part can still grow.
                        if (vals[1].Length >= 2 && selStart > val.IndexOf("."))
                        { e.Handled = true; }
                        else
                        { e.Handled = false; }
                    }
                }
                else { e.Handled = false; }
            }
            else if (e.KeyChar == 8) { e.Handled = false; }
            else if (e.KeyChar == '.')
            {
                // A second point is refused; the first one is allowed anywhere.
                if (val.IndexOf(".") > 0) { e.Handled = true; }
                else { e.Handled = false; }
            }
            else
            { e.Handled = true; }
        }

        private void textBox_KeyPress2(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            string val = System.Convert.ToString(((TextBox)sender).Text);
            string nam = System.Convert.ToString(((TextBox)sender).Name);
            TextBox t = (TextBox)sender;

            int maxlen = 6;
            if (nam == "d_value1" || nam == "d_value2" || nam == "maintext1" || nam == "maintext2") { maxlen = 4; }

            maxlen += t.SelectionLength;

            if ((e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                val = val.Replace(".", "");
                val = val.Replace("-", "");

                if (val == "" || val == null || val == "-") { e.Handled = false; }
                else
                {
                    if (t.Text.IndexOf("-") >= 0)
                    {
                        if (t.SelectionStart == 0) { e.Handled = true; }
                        else
                        {
                            if (val.Length >= maxlen) { e.Handled = true; }
                            else { e.Handled = false; }
                        }
                    }
                    else
                    {
                        if (val.Length >= maxlen) { e.Handled = true; }
                        else { e.Handled = false; }
                    }
                }
            }
            else if (e.KeyChar == 8) { e.Handled = false; }
            else if (e.KeyChar == '-')
            {
                if (t.Text.IndexOf("-") < 0)
                {
                    if (t.SelectionStart == 0) { e.Handled = false; }
                    else if ((val.Length - t.SelectionLength) > 0) { e.Handled = true; }
                }
                else 
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == '.')
            {
                if (val.IndexOf(".") > 0) { e.Handled = true; }
                else
                {
                    val = val.Replace(".", "");
                    val = val.Replace("-", "");

                    if (val == "" || val == null || val == "-") { e.Handled = false; }
                    else { e.Handled = false; }
                }
            }
            else
            { e.Handled = true; }
        }

        /// <summary>
        /// Stores both voltage texts, and for each meter the number of lit bars, found from the
        /// first visible cover.
        /// </summary>
        public void saveglobs()
        {
            vars.Min_Input = g_voltage1.Text;
            vars.Max_Input = g_voltage2.Text;
           
            // 9 is the result when no cover is visible, meaning all nine bars are lit.
            int i = 9, i2 = 9;

            for (int i1 = 1; i1 < 10; i1++)
            {
                // Covers are shown only from some index up to 9, so the first visible cover at
                // index k means bars 1 to k-1 are lit; a cover at 4 gives 3.
                if (meter1back.Controls["g_sec" + i1].Visible == true)
                {
                    i = i1 - 1;
                    break;
                }
            }

            for (int i1 = 1; i1 < 10; i1++)
            {
                if (meter2back.Controls["g_sec2_" + i1].Visible == true)
                {
                    i2 = i1 - 1;
                    break;
                }
            }

            // Stored as strings because scaling_Load also has to accept '%' text in these fields.
            vars.MinCalVal = i.ToString();
            vars.MaxCalVal = i2.ToString();
        }

        /// <summary>
        /// Takes the first character of the current culture's decimal separator, for example '.' or
        /// ','; the handlers use it to turn '.'-typed input into text the current culture can
        /// parse.
        /// </summary>
        public static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }
        
        /// <summary>
        /// Next: saveglobs runs before the checks, so vars takes the current texts and bar counts
        /// even when a check fails and the page stays open.
        /// </summary>
        private void nextoff_Click(object sender, System.EventArgs e)
        {
            //Save the current stuff
            saveglobs();

            string dp = DecimalSeparator().ToString();

            // As in Back, text that cannot be parsed clears the box, so the missing-value message
            // reports it.
            try
            {
                System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp));
            }
            catch (Exception exx)
            {
                System.Console.Error.WriteLine(exx.Message);
                g_voltage1.Text = null;
            }

            try
            {
                System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp));
            }
            catch (Exception exx)
            {
                System.Console.Error.WriteLine(exx.Message);
                g_voltage2.Text = null;
            }

            // Same order of checks as Back; only when every check passes is the parent asked for
            // the next page.
            if (g_voltage1.Text == null || g_voltage1.Text == "")
            {
                MessageBox.Show("You have not entered a value for voltage 1", "Missing Voltage",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                g_voltage1.Focus();
            }
            else if (System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp)) > 40 || System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp)) < 0)
            {
                MessageBox.Show("One or more voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                g_voltage1.Focus();
            }
            else if (g_voltage2.Text == null || g_voltage2.Text == "")
            {
                MessageBox.Show("You have not entered a value for voltage 2", "Missing Voltage",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                g_voltage2.Focus();
            }
            else if (System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp)) > 40 || System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp)) < 0)
            {
                MessageBox.Show("One or more voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                g_voltage2.Focus();
            }
            else if (!m_parent.showNextForm())
            {
                // Reached only when showNextForm returns false.
                MessageBox.Show("Error loading form, please restart Panel Pilot and try again", "Error Loading", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Both branches pass the box to TextMethods.textBoxAdjustCorrect with TextMethods.RHSdp
        /// when it loses focus.
        /// </summary>
        private void textBoxVal_Leave(object sender, System.EventArgs e)
        {
            if (((TextBox)sender).Name.Contains("d_i")) { TextMethods.textBoxAdjustCorrect(sender, TextMethods.RHSdp); }
            else { TextMethods.textBoxAdjustCorrect(sender, TextMethods.RHSdp); }
        }
        #endregion

        /// <summary>
        /// One-shot handler set up by showmeter; in edit mode it moves the wizard forward with no
        /// user input.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Turning the timer off first keeps a slow showNextForm call from being re-entered by
            // another tick.
            timer1.Enabled = false;
            // Shown resets actionFlag to 0 when it is not 2, so outside edit mode this check fails
            // and nothing happens.
            if (globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm()) { MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
            }
        }

        /// <summary>
        /// Runs before Shown; it fixes the parent reference, fills the page once, and in edit mode
        /// rebuilds the covers from the saved counts.
        /// </summary>
        private void scaling_Load(object sender, System.EventArgs e)
        {

            // The cast assumes the MDI parent is the wizard host; every later m_parent call relies
            // on it.
            m_parent = (Panel_Pilot_Framework.Outerwin)this.MdiParent;
            // Without this guard a second Load would start the timer again and reset the covers.
            if (doneit == 0)
            {
                doneit = 1;
                showmeter();
            }

            // edit mode?
            if (globalclass.actionFlag == 2)
            {
                // The covers are cleared here too, because showmeter skips the list check when
                // there are ten or fewer global entries.
                for (int i = 1; i < 10; i++) { meter1back.Controls["g_sec" + i].Visible = false; }
                for (int i = 1; i < 10; i++) { meter2back.Controls["g_sec2_" + i].Visible = false; }
                // handle % entry
                if (vars.MinCalVal.ToString().IndexOf("%") > -1)
                {
                    // Percentage form is converted to a lit-bar count: "25%" gives 25 / 12.5 + 1 =
                    // 3, "0%" gives 1, "100%" gives 9.
                    vars.MinCalVal = vars.MinCalVal.ToString().Replace("%", "").Trim();
                    // Convert.ToInt32 on a double rounds to the nearest whole number (halves go to
                    // the even one), so "37%" gives 3.96, which becomes 4.
                    vars.MinCalVal = Convert.ToInt32(Convert.ToInt32(vars.MinCalVal) / 12.5 + 1).ToString();
                }
                if (vars.MaxCalVal.ToString().IndexOf("%") > -1)
                {
                    vars.MaxCalVal = vars.MaxCalVal.ToString().Replace("%", "").Trim();
                    vars.MaxCalVal = Convert.ToInt32(Convert.ToInt32(vars.MaxCalVal) / 12.5 + 1).ToString();
                }
                // Same rebuild as in showmeter: covers from count+1 to 9 become visible.
                for (int i = System.Convert.ToInt32(vars.MinCalVal) + 1; i < 10; i++)
                {
                    Panel r = (Panel)meter1back.Controls["g_sec" + i];
                    r.Visible = true;
                }
                for (int i = System.Convert.ToInt32(vars.MaxCalVal) + 1; i < 10; i++)
                {
                    Panel r = (Panel)meter2back.Controls["g_sec2_" + i];
                    r.Visible = true;
                }
            }
        }

        private void scaling_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// Adds 0.01 V to voltage 1 and keeps it at or below 40.
        /// </summary>
        private void d_vup1_Click(object sender, System.EventArgs e)
        {
            string dp = DecimalSeparator().ToString();
            // Text that cannot be parsed leaves the box unchanged, so the Convert calls below
            // cannot throw.
            double v; if (!double.TryParse(g_voltage1.Text.Replace(".", dp), out v)) { return; }
            // At exactly 40 nothing is added; values above 40 skip the step and are clamped below.
            if (System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp)) < 40) 
            { 
                double d = System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp));
                d += 0.01;
                // Formatted with two decimals and changed back to '.', so "12.34" becomes "12.35"
                // in any culture.
                g_voltage1.Text = d.ToString("#0.00").Replace(dp, "."); 
            }
            // Clamp: rounding or typed input above 40 ends up as "40.00".
            if (System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp)) > 40) { g_voltage1.Text = "40.00"; }
        }

        /// <summary>
        /// Takes 0.01 V off voltage 1, keeping it at or above 0; at exactly 0 nothing changes, and
        /// any negative result is reset to "0.00".
        /// </summary>
        private void d_vdown1_Click(object sender, System.EventArgs e)
        {
            string dp = DecimalSeparator().ToString();
            double v; if (!double.TryParse(g_voltage1.Text.Replace(".", dp), out v)) { return; }
            if (System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp)) > 0) 
            {
                double d = System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp));
                d -= 0.01;
                g_voltage1.Text = d.ToString("#0.00").Replace(dp, "."); 
            }
            if (System.Convert.ToDouble(g_voltage1.Text.Replace(".", dp)) < 0) { g_voltage1.Text = "0.00"; }
        }

        /// <summary>
        /// Same as d_vup1_Click, for voltage 2.
        /// </summary>
        private void d_vup2_Click(object sender, System.EventArgs e)
        {
            string dp = DecimalSeparator().ToString();
            double v; if (!double.TryParse(g_voltage2.Text.Replace(".", dp), out v)) { return; }
            if (System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp)) < 40) 
            {
                double d = System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp));
                d += 0.01;
                g_voltage2.Text = d.ToString("#0.00").Replace(dp, "."); 
            }
            if (System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp)) > 40) { g_voltage2.Text = "40.00"; }
        }

        /// <summary>
        /// Same as d_vdown1_Click, for voltage 2.
        /// </summary>
        private void d_vdown2_Click(object sender, System.EventArgs e)
        {
            string dp = DecimalSeparator().ToString();
            double v; if (!double.TryParse(g_voltage2.Text.Replace(".", dp), out v)) { return; }
            if (System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp)) > 0) 
            {
                double d = System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp));
                d -= 0.01;
                g_voltage2.Text = d.ToString("#0.00").Replace(dp, "."); 
            }
            if (System.Convert.ToDouble(g_voltage2.Text.Replace(".", dp)) < 0) { g_voltage2.Text = "0.00"; }
        }

        /// <summary>
        /// Lights one more bar by hiding the lowest visible cover; with no visible cover nothing
        /// changes.
        /// </summary>
        private void d_dup1_Click(object sender, System.EventArgs e)
        {
            for (int i = 1; i < 10; i++)
            {
                Panel r = (Panel)meter1back.Controls["g_sec" + i];
                if (r.Visible == true) { r.Visible = false; break; } 
            }
        }
        
        /// <summary>
        /// Turns off one bar by showing the highest hidden cover.
        /// </summary>
        private void d_ddown1_Click(object sender, System.EventArgs e)
        {
            // The loop stops at 2, so cover 1 is never shown here and at least the first bar stays
            // lit; from covers 4 to 9 visible, cover 3 is shown next.
            for (int i = 9; i > 1; i--)
            {
                Panel r = (Panel)meter1back.Controls["g_sec" + i];
                if (r.Visible == false) { r.Visible = true; break; } 
            }
        }

        /// <summary>
        /// Same as d_dup1_Click, for meter 2.
        /// </summary>
        private void d_dup2_Click(object sender, System.EventArgs e)
        {
            for (int i = 1; i < 10; i++)
            {
                Panel r = (Panel)meter2back.Controls["g_sec2_" + i];
                if (r.Visible == true) { r.Visible = false; break; }
            }
        }

        /// <summary>
        /// Same as d_ddown1_Click, for meter 2; cover g_sec2_1 is likewise never shown.
        /// </summary>
        private void d_ddown2_Click(object sender, System.EventArgs e)
        {
            for (int i = 9; i > 1; i--)
            {
                Panel r = (Panel)meter2back.Controls["g_sec2_" + i];
                if (r.Visible == false) { r.Visible = true; break; }
            }
        }

        /// <summary>
        /// Asks the host to open the help popup and reports when it returns false.
        /// </summary>
        private void pictureBox2_Click(object sender, System.EventArgs e)
        {
            if (!m_parent.showpopup("Help", "GraphicBarAlarmPlugin", 50, 100, false)) { MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        private void meter1back_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Outside edit mode this ends the loading state: it releases and clears the parent's ff
        /// object, restores the cursor and resets actionFlag to 0.
        /// </summary>
        private void scaling_Shown(object sender, System.EventArgs e)
        {
            if (globalclass.actionFlag != 2) //if a new one made.
            {
                // The null check and the reset to null let the unfreeze happen only once for each
                // ff object.
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Clearing the flag here keeps timer1_Tick from moving on once the page is shown
                // for a new item.
                globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds timer1, before the base form releases its
        /// controls.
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
        /// Builds the control tree: both meters hold their covers ahead of their bar images, so
        /// covers are drawn on top, and each hover pair shares one location and one click handler.
        /// </summary>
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
            this.type_d = new System.Windows.Forms.Panel();
            this.d_vup2 = new System.Windows.Forms.PictureBox();
            this.d_vdown2 = new System.Windows.Forms.PictureBox();
            this.meter2back = new System.Windows.Forms.Panel();
            this.g_unit2 = new System.Windows.Forms.Label();
            this.g2_maxlabel = new System.Windows.Forms.Label();
            this.g2_minlabel = new System.Windows.Forms.Label();
            this.g2_midlabel = new System.Windows.Forms.Label();
            this.g_sec2_9 = new System.Windows.Forms.Panel();
            this.g_sec2_8 = new System.Windows.Forms.Panel();
            this.g_sec2_7 = new System.Windows.Forms.Panel();
            this.g_sec2_6 = new System.Windows.Forms.Panel();
            this.g_sec2_1 = new System.Windows.Forms.Panel();
            this.g_sec2_5 = new System.Windows.Forms.Panel();
            this.g_sec2_4 = new System.Windows.Forms.Panel();
            this.g_sec2_3 = new System.Windows.Forms.Panel();
            this.g_sec2_2 = new System.Windows.Forms.Panel();
            this.g2_blue9 = new System.Windows.Forms.PictureBox();
            this.g2_blue8 = new System.Windows.Forms.PictureBox();
            this.g2_blue7 = new System.Windows.Forms.PictureBox();
            this.g2_blue6 = new System.Windows.Forms.PictureBox();
            this.g2_blue5 = new System.Windows.Forms.PictureBox();
            this.g2_blue4 = new System.Windows.Forms.PictureBox();
            this.g2_blue3 = new System.Windows.Forms.PictureBox();
            this.g2_blue2 = new System.Windows.Forms.PictureBox();
            this.g2_blue1 = new System.Windows.Forms.PictureBox();
            this.g2_green9 = new System.Windows.Forms.PictureBox();
            this.g2_green8 = new System.Windows.Forms.PictureBox();
            this.g2_green7 = new System.Windows.Forms.PictureBox();
            this.g2_green6 = new System.Windows.Forms.PictureBox();
            this.g2_green5 = new System.Windows.Forms.PictureBox();
            this.g2_green4 = new System.Windows.Forms.PictureBox();
            this.g2_green3 = new System.Windows.Forms.PictureBox();
            this.g2_green2 = new System.Windows.Forms.PictureBox();
            this.g2_green1 = new System.Windows.Forms.PictureBox();
            this.g2_red9 = new System.Windows.Forms.PictureBox();
            this.g2_red8 = new System.Windows.Forms.PictureBox();
            this.g2_red7 = new System.Windows.Forms.PictureBox();
            this.g2_red6 = new System.Windows.Forms.PictureBox();
            this.g2_red5 = new System.Windows.Forms.PictureBox();
            this.g2_red4 = new System.Windows.Forms.PictureBox();
            this.g2_red3 = new System.Windows.Forms.PictureBox();
            this.g2_red2 = new System.Windows.Forms.PictureBox();
            this.g2_red1 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.g_voltage2 = new System.Windows.Forms.TextBox();
            this.meter1back = new System.Windows.Forms.Panel();
            this.g_unit1 = new System.Windows.Forms.Label();
            this.g1_minlabel = new System.Windows.Forms.Label();
            this.g1_maxlabel = new System.Windows.Forms.Label();
            this.g1_midlabel = new System.Windows.Forms.Label();
            this.g_sec1 = new System.Windows.Forms.Panel();
            this.g_sec9 = new System.Windows.Forms.Panel();
            this.g_sec8 = new System.Windows.Forms.Panel();
            this.g_sec7 = new System.Windows.Forms.Panel();
            this.g_sec6 = new System.Windows.Forms.Panel();
            this.g_sec5 = new System.Windows.Forms.Panel();
            this.g_sec4 = new System.Windows.Forms.Panel();
            this.g_sec3 = new System.Windows.Forms.Panel();
            this.g_sec2 = new System.Windows.Forms.Panel();
            this.g_blue9 = new System.Windows.Forms.PictureBox();
            this.g_blue8 = new System.Windows.Forms.PictureBox();
            this.g_blue7 = new System.Windows.Forms.PictureBox();
            this.g_blue6 = new System.Windows.Forms.PictureBox();
            this.g_blue5 = new System.Windows.Forms.PictureBox();
            this.g_blue4 = new System.Windows.Forms.PictureBox();
            this.g_blue3 = new System.Windows.Forms.PictureBox();
            this.g_blue2 = new System.Windows.Forms.PictureBox();
            this.g_blue1 = new System.Windows.Forms.PictureBox();
            this.g_green9 = new System.Windows.Forms.PictureBox();
            this.g_green8 = new System.Windows.Forms.PictureBox();
            this.g_green7 = new System.Windows.Forms.PictureBox();
            this.g_green6 = new System.Windows.Forms.PictureBox();
            this.g_green5 = new System.Windows.Forms.PictureBox();
            this.g_green4 = new System.Windows.Forms.PictureBox();
            this.g_green3 = new System.Windows.Forms.PictureBox();
            this.g_green2 = new System.Windows.Forms.PictureBox();
            this.g_green1 = new System.Windows.Forms.PictureBox();
            this.g_red9 = new System.Windows.Forms.PictureBox();
            this.g_red8 = new System.Windows.Forms.PictureBox();
            this.g_red7 = new System.Windows.Forms.PictureBox();
            this.g_red6 = new System.Windows.Forms.PictureBox();
            this.g_red5 = new System.Windows.Forms.PictureBox();
            this.g_red4 = new System.Windows.Forms.PictureBox();
            this.g_red3 = new System.Windows.Forms.PictureBox();
            this.g_red2 = new System.Windows.Forms.PictureBox();
            this.g_red1 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.d_vdown1 = new System.Windows.Forms.PictureBox();
            this.d_vup1 = new System.Windows.Forms.PictureBox();
            this.g_voltage1 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.d_dup1 = new System.Windows.Forms.PictureBox();
            this.d_ddown1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.d_dup2 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.d_ddown2 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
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
            this.type_d.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_vup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vdown2)).BeginInit();
            this.meter2back.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.meter1back.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vdown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vup1)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown1)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown2)).BeginInit();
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
            // type_d
            // 
            this.type_d.BackColor = System.Drawing.Color.Transparent;
            this.type_d.Controls.Add(this.d_vup2);
            this.type_d.Controls.Add(this.d_vdown2);
            this.type_d.Controls.Add(this.meter2back);
            this.type_d.Controls.Add(this.pictureBox6);
            this.type_d.Controls.Add(this.g_voltage2);
            this.type_d.Controls.Add(this.meter1back);
            this.type_d.Controls.Add(this.pictureBox5);
            this.type_d.Controls.Add(this.label3);
            this.type_d.Controls.Add(this.d_vdown1);
            this.type_d.Controls.Add(this.d_vup1);
            this.type_d.Controls.Add(this.g_voltage1);
            this.type_d.Controls.Add(this.panel5);
            this.type_d.Controls.Add(this.panel6);
            this.type_d.Location = new System.Drawing.Point(33, 33);
            this.type_d.Name = "type_d";
            this.type_d.Size = new System.Drawing.Size(591, 294);
            this.type_d.TabIndex = 1;
            // 
            // d_vup2
            // 
            this.d_vup2.Image = ((System.Drawing.Image)(resources.GetObject("d_vup2.Image")));
            this.d_vup2.Location = new System.Drawing.Point(121, 218);
            this.d_vup2.Name = "d_vup2";
            this.d_vup2.Size = new System.Drawing.Size(15, 9);
            this.d_vup2.TabIndex = 39;
            this.d_vup2.TabStop = false;
            this.d_vup2.Click += new System.EventHandler(this.d_vup2_Click);
            // 
            // d_vdown2
            // 
            this.d_vdown2.Image = ((System.Drawing.Image)(resources.GetObject("d_vdown2.Image")));
            this.d_vdown2.Location = new System.Drawing.Point(121, 230);
            this.d_vdown2.Name = "d_vdown2";
            this.d_vdown2.Size = new System.Drawing.Size(15, 9);
            this.d_vdown2.TabIndex = 40;
            this.d_vdown2.TabStop = false;
            this.d_vdown2.Click += new System.EventHandler(this.d_vdown2_Click);
            // 
            // meter2back
            // 
            this.meter2back.BackColor = System.Drawing.Color.Black;
            this.meter2back.Controls.Add(this.g_unit2);
            this.meter2back.Controls.Add(this.g2_maxlabel);
            this.meter2back.Controls.Add(this.g2_minlabel);
            this.meter2back.Controls.Add(this.g2_midlabel);
            this.meter2back.Controls.Add(this.g_sec2_9);
            this.meter2back.Controls.Add(this.g_sec2_8);
            this.meter2back.Controls.Add(this.g_sec2_7);
            this.meter2back.Controls.Add(this.g_sec2_6);
            this.meter2back.Controls.Add(this.g_sec2_1);
            this.meter2back.Controls.Add(this.g_sec2_5);
            this.meter2back.Controls.Add(this.g_sec2_4);
            this.meter2back.Controls.Add(this.g_sec2_3);
            this.meter2back.Controls.Add(this.g_sec2_2);
            this.meter2back.Controls.Add(this.g2_blue9);
            this.meter2back.Controls.Add(this.g2_blue8);
            this.meter2back.Controls.Add(this.g2_blue7);
            this.meter2back.Controls.Add(this.g2_blue6);
            this.meter2back.Controls.Add(this.g2_blue5);
            this.meter2back.Controls.Add(this.g2_blue4);
            this.meter2back.Controls.Add(this.g2_blue3);
            this.meter2back.Controls.Add(this.g2_blue2);
            this.meter2back.Controls.Add(this.g2_blue1);
            this.meter2back.Controls.Add(this.g2_green9);
            this.meter2back.Controls.Add(this.g2_green8);
            this.meter2back.Controls.Add(this.g2_green7);
            this.meter2back.Controls.Add(this.g2_green6);
            this.meter2back.Controls.Add(this.g2_green5);
            this.meter2back.Controls.Add(this.g2_green4);
            this.meter2back.Controls.Add(this.g2_green3);
            this.meter2back.Controls.Add(this.g2_green2);
            this.meter2back.Controls.Add(this.g2_green1);
            this.meter2back.Controls.Add(this.g2_red9);
            this.meter2back.Controls.Add(this.g2_red8);
            this.meter2back.Controls.Add(this.g2_red7);
            this.meter2back.Controls.Add(this.g2_red6);
            this.meter2back.Controls.Add(this.g2_red5);
            this.meter2back.Controls.Add(this.g2_red4);
            this.meter2back.Controls.Add(this.g2_red3);
            this.meter2back.Controls.Add(this.g2_red2);
            this.meter2back.Controls.Add(this.g2_red1);
            this.meter2back.Location = new System.Drawing.Point(427, 185);
            this.meter2back.Name = "meter2back";
            this.meter2back.Size = new System.Drawing.Size(125, 92);
            this.meter2back.TabIndex = 4;
            // 
            // g_unit2
            // 
            this.g_unit2.Font = new System.Drawing.Font("Franklin Gothic Medium", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.g_unit2.Location = new System.Drawing.Point(6, 76);
            this.g_unit2.Name = "g_unit2";
            this.g_unit2.Size = new System.Drawing.Size(112, 15);
            this.g_unit2.TabIndex = 60;
            this.g_unit2.Text = "000%";
            this.g_unit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // g2_maxlabel
            // 
            this.g2_maxlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.g2_maxlabel.Location = new System.Drawing.Point(91, 66);
            this.g2_maxlabel.Name = "g2_maxlabel";
            this.g2_maxlabel.Size = new System.Drawing.Size(35, 15);
            this.g2_maxlabel.TabIndex = 58;
            this.g2_maxlabel.Text = "000%";
            this.g2_maxlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // g2_minlabel
            // 
            this.g2_minlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.g2_minlabel.Location = new System.Drawing.Point(-1, 66);
            this.g2_minlabel.Name = "g2_minlabel";
            this.g2_minlabel.Size = new System.Drawing.Size(35, 15);
            this.g2_minlabel.TabIndex = 57;
            this.g2_minlabel.Text = "000%";
            // 
            // g2_midlabel
            // 
            this.g2_midlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.g2_midlabel.Location = new System.Drawing.Point(26, 66);
            this.g2_midlabel.Name = "g2_midlabel";
            this.g2_midlabel.Size = new System.Drawing.Size(73, 15);
            this.g2_midlabel.TabIndex = 59;
            this.g2_midlabel.Text = "000%";
            this.g2_midlabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // g_sec2_9
            // 
            this.g_sec2_9.BackColor = System.Drawing.Color.Black;
            this.g_sec2_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec2_9.Location = new System.Drawing.Point(107, 2);
            this.g_sec2_9.Name = "g_sec2_9";
            this.g_sec2_9.Size = new System.Drawing.Size(12, 65);
            this.g_sec2_9.TabIndex = 56;
            // 
            // g_sec2_8
            // 
            this.g_sec2_8.BackColor = System.Drawing.Color.Black;
            this.g_sec2_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec2_8.Location = new System.Drawing.Point(94, 2);
            this.g_sec2_8.Name = "g_sec2_8";
            this.g_sec2_8.Size = new System.Drawing.Size(13, 65);
            this.g_sec2_8.TabIndex = 55;
            // 
            // g_sec2_7
            // 
            this.g_sec2_7.BackColor = System.Drawing.Color.Black;
            this.g_sec2_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec2_7.Location = new System.Drawing.Point(82, 2);
            this.g_sec2_7.Name = "g_sec2_7";
            this.g_sec2_7.Size = new System.Drawing.Size(12, 65);
            this.g_sec2_7.TabIndex = 54;
            // 
            // g_sec2_6
            // 
            this.g_sec2_6.BackColor = System.Drawing.Color.Black;
            this.g_sec2_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec2_6.Location = new System.Drawing.Point(69, 2);
            this.g_sec2_6.Name = "g_sec2_6";
            this.g_sec2_6.Size = new System.Drawing.Size(13, 65);
            this.g_sec2_6.TabIndex = 53;
            // 
            // g_sec2_1
            // 
            this.g_sec2_1.BackColor = System.Drawing.Color.Black;
            this.g_sec2_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec2_1.Location = new System.Drawing.Point(7, 2);
            this.g_sec2_1.Name = "g_sec2_1";
            this.g_sec2_1.Size = new System.Drawing.Size(12, 65);
            this.g_sec2_1.TabIndex = 49;
            // 
            // g_sec2_5
            // 
            this.g_sec2_5.BackColor = System.Drawing.Color.Black;
            this.g_sec2_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec2_5.Location = new System.Drawing.Point(57, 2);
            this.g_sec2_5.Name = "g_sec2_5";
            this.g_sec2_5.Size = new System.Drawing.Size(12, 65);
            this.g_sec2_5.TabIndex = 52;
            // 
            // g_sec2_4
            // 
            this.g_sec2_4.BackColor = System.Drawing.Color.Black;
            this.g_sec2_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec2_4.Location = new System.Drawing.Point(44, 2);
            this.g_sec2_4.Name = "g_sec2_4";
            this.g_sec2_4.Size = new System.Drawing.Size(13, 65);
            this.g_sec2_4.TabIndex = 51;
            // 
            // g_sec2_3
            // 
            this.g_sec2_3.BackColor = System.Drawing.Color.Black;
            this.g_sec2_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec2_3.Location = new System.Drawing.Point(32, 2);
            this.g_sec2_3.Name = "g_sec2_3";
            this.g_sec2_3.Size = new System.Drawing.Size(12, 65);
            this.g_sec2_3.TabIndex = 50;
            // 
            // g_sec2_2
            // 
            this.g_sec2_2.BackColor = System.Drawing.Color.Black;
            this.g_sec2_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec2_2.Location = new System.Drawing.Point(19, 2);
            this.g_sec2_2.Name = "g_sec2_2";
            this.g_sec2_2.Size = new System.Drawing.Size(13, 65);
            this.g_sec2_2.TabIndex = 48;
            // 
            // g2_blue9
            // 
            this.g2_blue9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_blue9.Image = ((System.Drawing.Image)(resources.GetObject("g2_blue9.Image")));
            this.g2_blue9.Location = new System.Drawing.Point(107, 10);
            this.g2_blue9.Name = "g2_blue9";
            this.g2_blue9.Size = new System.Drawing.Size(11, 56);
            this.g2_blue9.TabIndex = 87;
            this.g2_blue9.TabStop = false;
            this.g2_blue9.Visible = false;
            // 
            // g2_blue8
            // 
            this.g2_blue8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_blue8.Image = ((System.Drawing.Image)(resources.GetObject("g2_blue8.Image")));
            this.g2_blue8.Location = new System.Drawing.Point(94, 16);
            this.g2_blue8.Name = "g2_blue8";
            this.g2_blue8.Size = new System.Drawing.Size(11, 51);
            this.g2_blue8.TabIndex = 86;
            this.g2_blue8.TabStop = false;
            this.g2_blue8.Visible = false;
            // 
            // g2_blue7
            // 
            this.g2_blue7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_blue7.Image = ((System.Drawing.Image)(resources.GetObject("g2_blue7.Image")));
            this.g2_blue7.Location = new System.Drawing.Point(82, 21);
            this.g2_blue7.Name = "g2_blue7";
            this.g2_blue7.Size = new System.Drawing.Size(11, 45);
            this.g2_blue7.TabIndex = 85;
            this.g2_blue7.TabStop = false;
            this.g2_blue7.Visible = false;
            // 
            // g2_blue6
            // 
            this.g2_blue6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_blue6.Image = ((System.Drawing.Image)(resources.GetObject("g2_blue6.Image")));
            this.g2_blue6.Location = new System.Drawing.Point(69, 27);
            this.g2_blue6.Name = "g2_blue6";
            this.g2_blue6.Size = new System.Drawing.Size(11, 40);
            this.g2_blue6.TabIndex = 84;
            this.g2_blue6.TabStop = false;
            this.g2_blue6.Visible = false;
            // 
            // g2_blue5
            // 
            this.g2_blue5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_blue5.Image = ((System.Drawing.Image)(resources.GetObject("g2_blue5.Image")));
            this.g2_blue5.Location = new System.Drawing.Point(57, 31);
            this.g2_blue5.Name = "g2_blue5";
            this.g2_blue5.Size = new System.Drawing.Size(11, 35);
            this.g2_blue5.TabIndex = 83;
            this.g2_blue5.TabStop = false;
            this.g2_blue5.Visible = false;
            // 
            // g2_blue4
            // 
            this.g2_blue4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_blue4.Image = ((System.Drawing.Image)(resources.GetObject("g2_blue4.Image")));
            this.g2_blue4.Location = new System.Drawing.Point(44, 36);
            this.g2_blue4.Name = "g2_blue4";
            this.g2_blue4.Size = new System.Drawing.Size(11, 31);
            this.g2_blue4.TabIndex = 82;
            this.g2_blue4.TabStop = false;
            this.g2_blue4.Visible = false;
            // 
            // g2_blue3
            // 
            this.g2_blue3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_blue3.Image = ((System.Drawing.Image)(resources.GetObject("g2_blue3.Image")));
            this.g2_blue3.Location = new System.Drawing.Point(32, 40);
            this.g2_blue3.Name = "g2_blue3";
            this.g2_blue3.Size = new System.Drawing.Size(11, 26);
            this.g2_blue3.TabIndex = 81;
            this.g2_blue3.TabStop = false;
            this.g2_blue3.Visible = false;
            // 
            // g2_blue2
            // 
            this.g2_blue2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_blue2.Image = ((System.Drawing.Image)(resources.GetObject("g2_blue2.Image")));
            this.g2_blue2.Location = new System.Drawing.Point(19, 43);
            this.g2_blue2.Name = "g2_blue2";
            this.g2_blue2.Size = new System.Drawing.Size(11, 23);
            this.g2_blue2.TabIndex = 80;
            this.g2_blue2.TabStop = false;
            this.g2_blue2.Visible = false;
            // 
            // g2_blue1
            // 
            this.g2_blue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_blue1.Image = ((System.Drawing.Image)(resources.GetObject("g2_blue1.Image")));
            this.g2_blue1.Location = new System.Drawing.Point(7, 46);
            this.g2_blue1.Name = "g2_blue1";
            this.g2_blue1.Size = new System.Drawing.Size(11, 20);
            this.g2_blue1.TabIndex = 79;
            this.g2_blue1.TabStop = false;
            this.g2_blue1.Visible = false;
            // 
            // g2_green9
            // 
            this.g2_green9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_green9.Image = ((System.Drawing.Image)(resources.GetObject("g2_green9.Image")));
            this.g2_green9.Location = new System.Drawing.Point(107, 10);
            this.g2_green9.Name = "g2_green9";
            this.g2_green9.Size = new System.Drawing.Size(11, 56);
            this.g2_green9.TabIndex = 78;
            this.g2_green9.TabStop = false;
            this.g2_green9.Visible = false;
            // 
            // g2_green8
            // 
            this.g2_green8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_green8.Image = ((System.Drawing.Image)(resources.GetObject("g2_green8.Image")));
            this.g2_green8.Location = new System.Drawing.Point(94, 16);
            this.g2_green8.Name = "g2_green8";
            this.g2_green8.Size = new System.Drawing.Size(11, 51);
            this.g2_green8.TabIndex = 77;
            this.g2_green8.TabStop = false;
            this.g2_green8.Visible = false;
            // 
            // g2_green7
            // 
            this.g2_green7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_green7.Image = ((System.Drawing.Image)(resources.GetObject("g2_green7.Image")));
            this.g2_green7.Location = new System.Drawing.Point(82, 21);
            this.g2_green7.Name = "g2_green7";
            this.g2_green7.Size = new System.Drawing.Size(11, 45);
            this.g2_green7.TabIndex = 76;
            this.g2_green7.TabStop = false;
            this.g2_green7.Visible = false;
            // 
            // g2_green6
            // 
            this.g2_green6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_green6.Image = ((System.Drawing.Image)(resources.GetObject("g2_green6.Image")));
            this.g2_green6.Location = new System.Drawing.Point(69, 27);
            this.g2_green6.Name = "g2_green6";
            this.g2_green6.Size = new System.Drawing.Size(11, 40);
            this.g2_green6.TabIndex = 75;
            this.g2_green6.TabStop = false;
            this.g2_green6.Visible = false;
            // 
            // g2_green5
            // 
            this.g2_green5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_green5.Image = ((System.Drawing.Image)(resources.GetObject("g2_green5.Image")));
            this.g2_green5.Location = new System.Drawing.Point(57, 31);
            this.g2_green5.Name = "g2_green5";
            this.g2_green5.Size = new System.Drawing.Size(11, 35);
            this.g2_green5.TabIndex = 74;
            this.g2_green5.TabStop = false;
            this.g2_green5.Visible = false;
            // 
            // g2_green4
            // 
            this.g2_green4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_green4.Image = ((System.Drawing.Image)(resources.GetObject("g2_green4.Image")));
            this.g2_green4.Location = new System.Drawing.Point(44, 36);
            this.g2_green4.Name = "g2_green4";
            this.g2_green4.Size = new System.Drawing.Size(11, 31);
            this.g2_green4.TabIndex = 73;
            this.g2_green4.TabStop = false;
            this.g2_green4.Visible = false;
            // 
            // g2_green3
            // 
            this.g2_green3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_green3.Image = ((System.Drawing.Image)(resources.GetObject("g2_green3.Image")));
            this.g2_green3.Location = new System.Drawing.Point(32, 40);
            this.g2_green3.Name = "g2_green3";
            this.g2_green3.Size = new System.Drawing.Size(11, 26);
            this.g2_green3.TabIndex = 72;
            this.g2_green3.TabStop = false;
            this.g2_green3.Visible = false;
            // 
            // g2_green2
            // 
            this.g2_green2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_green2.Image = ((System.Drawing.Image)(resources.GetObject("g2_green2.Image")));
            this.g2_green2.Location = new System.Drawing.Point(19, 43);
            this.g2_green2.Name = "g2_green2";
            this.g2_green2.Size = new System.Drawing.Size(11, 23);
            this.g2_green2.TabIndex = 71;
            this.g2_green2.TabStop = false;
            this.g2_green2.Visible = false;
            // 
            // g2_green1
            // 
            this.g2_green1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_green1.Image = ((System.Drawing.Image)(resources.GetObject("g2_green1.Image")));
            this.g2_green1.Location = new System.Drawing.Point(7, 46);
            this.g2_green1.Name = "g2_green1";
            this.g2_green1.Size = new System.Drawing.Size(11, 20);
            this.g2_green1.TabIndex = 70;
            this.g2_green1.TabStop = false;
            this.g2_green1.Visible = false;
            // 
            // g2_red9
            // 
            this.g2_red9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_red9.Image = ((System.Drawing.Image)(resources.GetObject("g2_red9.Image")));
            this.g2_red9.Location = new System.Drawing.Point(107, 10);
            this.g2_red9.Name = "g2_red9";
            this.g2_red9.Size = new System.Drawing.Size(11, 56);
            this.g2_red9.TabIndex = 69;
            this.g2_red9.TabStop = false;
            this.g2_red9.Visible = false;
            // 
            // g2_red8
            // 
            this.g2_red8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_red8.Image = ((System.Drawing.Image)(resources.GetObject("g2_red8.Image")));
            this.g2_red8.Location = new System.Drawing.Point(94, 15);
            this.g2_red8.Name = "g2_red8";
            this.g2_red8.Size = new System.Drawing.Size(11, 51);
            this.g2_red8.TabIndex = 68;
            this.g2_red8.TabStop = false;
            this.g2_red8.Visible = false;
            // 
            // g2_red7
            // 
            this.g2_red7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_red7.Image = ((System.Drawing.Image)(resources.GetObject("g2_red7.Image")));
            this.g2_red7.Location = new System.Drawing.Point(82, 21);
            this.g2_red7.Name = "g2_red7";
            this.g2_red7.Size = new System.Drawing.Size(11, 45);
            this.g2_red7.TabIndex = 67;
            this.g2_red7.TabStop = false;
            this.g2_red7.Visible = false;
            // 
            // g2_red6
            // 
            this.g2_red6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_red6.Image = ((System.Drawing.Image)(resources.GetObject("g2_red6.Image")));
            this.g2_red6.Location = new System.Drawing.Point(69, 26);
            this.g2_red6.Name = "g2_red6";
            this.g2_red6.Size = new System.Drawing.Size(11, 40);
            this.g2_red6.TabIndex = 66;
            this.g2_red6.TabStop = false;
            this.g2_red6.Visible = false;
            // 
            // g2_red5
            // 
            this.g2_red5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_red5.Image = ((System.Drawing.Image)(resources.GetObject("g2_red5.Image")));
            this.g2_red5.Location = new System.Drawing.Point(57, 31);
            this.g2_red5.Name = "g2_red5";
            this.g2_red5.Size = new System.Drawing.Size(11, 35);
            this.g2_red5.TabIndex = 65;
            this.g2_red5.TabStop = false;
            this.g2_red5.Visible = false;
            // 
            // g2_red4
            // 
            this.g2_red4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_red4.Image = ((System.Drawing.Image)(resources.GetObject("g2_red4.Image")));
            this.g2_red4.Location = new System.Drawing.Point(44, 35);
            this.g2_red4.Name = "g2_red4";
            this.g2_red4.Size = new System.Drawing.Size(11, 31);
            this.g2_red4.TabIndex = 64;
            this.g2_red4.TabStop = false;
            this.g2_red4.Visible = false;
            // 
            // g2_red3
            // 
            this.g2_red3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_red3.Image = ((System.Drawing.Image)(resources.GetObject("g2_red3.Image")));
            this.g2_red3.Location = new System.Drawing.Point(32, 40);
            this.g2_red3.Name = "g2_red3";
            this.g2_red3.Size = new System.Drawing.Size(11, 26);
            this.g2_red3.TabIndex = 63;
            this.g2_red3.TabStop = false;
            this.g2_red3.Visible = false;
            // 
            // g2_red2
            // 
            this.g2_red2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_red2.Image = ((System.Drawing.Image)(resources.GetObject("g2_red2.Image")));
            this.g2_red2.Location = new System.Drawing.Point(19, 43);
            this.g2_red2.Name = "g2_red2";
            this.g2_red2.Size = new System.Drawing.Size(11, 23);
            this.g2_red2.TabIndex = 62;
            this.g2_red2.TabStop = false;
            this.g2_red2.Visible = false;
            // 
            // g2_red1
            // 
            this.g2_red1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g2_red1.Image = ((System.Drawing.Image)(resources.GetObject("g2_red1.Image")));
            this.g2_red1.Location = new System.Drawing.Point(7, 46);
            this.g2_red1.Name = "g2_red1";
            this.g2_red1.Size = new System.Drawing.Size(11, 20);
            this.g2_red1.TabIndex = 61;
            this.g2_red1.TabStop = false;
            this.g2_red1.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(423, 181);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(133, 100);
            this.pictureBox6.TabIndex = 34;
            this.pictureBox6.TabStop = false;
            // 
            // g_voltage2
            // 
            this.g_voltage2.Location = new System.Drawing.Point(49, 218);
            this.g_voltage2.Name = "g_voltage2";
            this.g_voltage2.Size = new System.Drawing.Size(70, 20);
            this.g_voltage2.TabIndex = 3;
            this.g_voltage2.Text = "10.00";
            this.g_voltage2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.g_voltage2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.g_voltage2.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // meter1back
            // 
            this.meter1back.BackColor = System.Drawing.Color.Black;
            this.meter1back.Controls.Add(this.g_unit1);
            this.meter1back.Controls.Add(this.g1_minlabel);
            this.meter1back.Controls.Add(this.g1_maxlabel);
            this.meter1back.Controls.Add(this.g1_midlabel);
            this.meter1back.Controls.Add(this.g_sec1);
            this.meter1back.Controls.Add(this.g_sec9);
            this.meter1back.Controls.Add(this.g_sec8);
            this.meter1back.Controls.Add(this.g_sec7);
            this.meter1back.Controls.Add(this.g_sec6);
            this.meter1back.Controls.Add(this.g_sec5);
            this.meter1back.Controls.Add(this.g_sec4);
            this.meter1back.Controls.Add(this.g_sec3);
            this.meter1back.Controls.Add(this.g_sec2);
            this.meter1back.Controls.Add(this.g_blue9);
            this.meter1back.Controls.Add(this.g_blue8);
            this.meter1back.Controls.Add(this.g_blue7);
            this.meter1back.Controls.Add(this.g_blue6);
            this.meter1back.Controls.Add(this.g_blue5);
            this.meter1back.Controls.Add(this.g_blue4);
            this.meter1back.Controls.Add(this.g_blue3);
            this.meter1back.Controls.Add(this.g_blue2);
            this.meter1back.Controls.Add(this.g_blue1);
            this.meter1back.Controls.Add(this.g_green9);
            this.meter1back.Controls.Add(this.g_green8);
            this.meter1back.Controls.Add(this.g_green7);
            this.meter1back.Controls.Add(this.g_green6);
            this.meter1back.Controls.Add(this.g_green5);
            this.meter1back.Controls.Add(this.g_green4);
            this.meter1back.Controls.Add(this.g_green3);
            this.meter1back.Controls.Add(this.g_green2);
            this.meter1back.Controls.Add(this.g_green1);
            this.meter1back.Controls.Add(this.g_red9);
            this.meter1back.Controls.Add(this.g_red8);
            this.meter1back.Controls.Add(this.g_red7);
            this.meter1back.Controls.Add(this.g_red6);
            this.meter1back.Controls.Add(this.g_red5);
            this.meter1back.Controls.Add(this.g_red4);
            this.meter1back.Controls.Add(this.g_red3);
            this.meter1back.Controls.Add(this.g_red2);
            this.meter1back.Controls.Add(this.g_red1);
            this.meter1back.Location = new System.Drawing.Point(427, 58);
            this.meter1back.Name = "meter1back";
            this.meter1back.Size = new System.Drawing.Size(125, 92);
            this.meter1back.TabIndex = 2;
            this.meter1back.Paint += new System.Windows.Forms.PaintEventHandler(this.meter1back_Paint);
            // 
            // g_unit1
            // 
            this.g_unit1.Font = new System.Drawing.Font("Franklin Gothic Medium", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.g_unit1.Location = new System.Drawing.Point(6, 75);
            this.g_unit1.Name = "g_unit1";
            this.g_unit1.Size = new System.Drawing.Size(112, 15);
            this.g_unit1.TabIndex = 54;
            this.g_unit1.Text = "000%";
            this.g_unit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // g1_minlabel
            // 
            this.g1_minlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.g1_minlabel.Location = new System.Drawing.Point(-1, 65);
            this.g1_minlabel.Name = "g1_minlabel";
            this.g1_minlabel.Size = new System.Drawing.Size(35, 15);
            this.g1_minlabel.TabIndex = 51;
            this.g1_minlabel.Text = "000%";
            // 
            // g1_maxlabel
            // 
            this.g1_maxlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.g1_maxlabel.Location = new System.Drawing.Point(91, 65);
            this.g1_maxlabel.Name = "g1_maxlabel";
            this.g1_maxlabel.Size = new System.Drawing.Size(35, 15);
            this.g1_maxlabel.TabIndex = 52;
            this.g1_maxlabel.Text = "000%";
            this.g1_maxlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // g1_midlabel
            // 
            this.g1_midlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.g1_midlabel.Location = new System.Drawing.Point(26, 65);
            this.g1_midlabel.Name = "g1_midlabel";
            this.g1_midlabel.Size = new System.Drawing.Size(73, 15);
            this.g1_midlabel.TabIndex = 53;
            this.g1_midlabel.Text = "000%";
            this.g1_midlabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // g_sec1
            // 
            this.g_sec1.BackColor = System.Drawing.Color.Black;
            this.g_sec1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec1.Location = new System.Drawing.Point(7, 2);
            this.g_sec1.Name = "g_sec1";
            this.g_sec1.Size = new System.Drawing.Size(12, 63);
            this.g_sec1.TabIndex = 43;
            // 
            // g_sec9
            // 
            this.g_sec9.BackColor = System.Drawing.Color.Black;
            this.g_sec9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec9.Location = new System.Drawing.Point(107, 2);
            this.g_sec9.Name = "g_sec9";
            this.g_sec9.Size = new System.Drawing.Size(12, 63);
            this.g_sec9.TabIndex = 50;
            // 
            // g_sec8
            // 
            this.g_sec8.BackColor = System.Drawing.Color.Black;
            this.g_sec8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec8.Location = new System.Drawing.Point(94, 2);
            this.g_sec8.Name = "g_sec8";
            this.g_sec8.Size = new System.Drawing.Size(13, 63);
            this.g_sec8.TabIndex = 49;
            // 
            // g_sec7
            // 
            this.g_sec7.BackColor = System.Drawing.Color.Black;
            this.g_sec7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec7.Location = new System.Drawing.Point(82, 2);
            this.g_sec7.Name = "g_sec7";
            this.g_sec7.Size = new System.Drawing.Size(12, 63);
            this.g_sec7.TabIndex = 48;
            // 
            // g_sec6
            // 
            this.g_sec6.BackColor = System.Drawing.Color.Black;
            this.g_sec6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec6.Location = new System.Drawing.Point(69, 2);
            this.g_sec6.Name = "g_sec6";
            this.g_sec6.Size = new System.Drawing.Size(13, 63);
            this.g_sec6.TabIndex = 47;
            // 
            // g_sec5
            // 
            this.g_sec5.BackColor = System.Drawing.Color.Black;
            this.g_sec5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec5.Location = new System.Drawing.Point(57, 2);
            this.g_sec5.Name = "g_sec5";
            this.g_sec5.Size = new System.Drawing.Size(12, 63);
            this.g_sec5.TabIndex = 46;
            // 
            // g_sec4
            // 
            this.g_sec4.BackColor = System.Drawing.Color.Black;
            this.g_sec4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec4.Location = new System.Drawing.Point(44, 2);
            this.g_sec4.Name = "g_sec4";
            this.g_sec4.Size = new System.Drawing.Size(13, 63);
            this.g_sec4.TabIndex = 45;
            // 
            // g_sec3
            // 
            this.g_sec3.BackColor = System.Drawing.Color.Black;
            this.g_sec3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec3.Location = new System.Drawing.Point(32, 2);
            this.g_sec3.Name = "g_sec3";
            this.g_sec3.Size = new System.Drawing.Size(12, 63);
            this.g_sec3.TabIndex = 44;
            // 
            // g_sec2
            // 
            this.g_sec2.BackColor = System.Drawing.Color.Black;
            this.g_sec2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_sec2.Location = new System.Drawing.Point(19, 2);
            this.g_sec2.Name = "g_sec2";
            this.g_sec2.Size = new System.Drawing.Size(13, 63);
            this.g_sec2.TabIndex = 42;
            // 
            // g_blue9
            // 
            this.g_blue9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_blue9.Image = ((System.Drawing.Image)(resources.GetObject("g_blue9.Image")));
            this.g_blue9.Location = new System.Drawing.Point(107, 8);
            this.g_blue9.Name = "g_blue9";
            this.g_blue9.Size = new System.Drawing.Size(11, 56);
            this.g_blue9.TabIndex = 81;
            this.g_blue9.TabStop = false;
            this.g_blue9.Visible = false;
            // 
            // g_blue8
            // 
            this.g_blue8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_blue8.Image = ((System.Drawing.Image)(resources.GetObject("g_blue8.Image")));
            this.g_blue8.Location = new System.Drawing.Point(94, 14);
            this.g_blue8.Name = "g_blue8";
            this.g_blue8.Size = new System.Drawing.Size(11, 51);
            this.g_blue8.TabIndex = 80;
            this.g_blue8.TabStop = false;
            this.g_blue8.Visible = false;
            // 
            // g_blue7
            // 
            this.g_blue7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_blue7.Image = ((System.Drawing.Image)(resources.GetObject("g_blue7.Image")));
            this.g_blue7.Location = new System.Drawing.Point(82, 19);
            this.g_blue7.Name = "g_blue7";
            this.g_blue7.Size = new System.Drawing.Size(11, 45);
            this.g_blue7.TabIndex = 79;
            this.g_blue7.TabStop = false;
            this.g_blue7.Visible = false;
            // 
            // g_blue6
            // 
            this.g_blue6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_blue6.Image = ((System.Drawing.Image)(resources.GetObject("g_blue6.Image")));
            this.g_blue6.Location = new System.Drawing.Point(69, 25);
            this.g_blue6.Name = "g_blue6";
            this.g_blue6.Size = new System.Drawing.Size(11, 40);
            this.g_blue6.TabIndex = 78;
            this.g_blue6.TabStop = false;
            this.g_blue6.Visible = false;
            // 
            // g_blue5
            // 
            this.g_blue5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_blue5.Image = ((System.Drawing.Image)(resources.GetObject("g_blue5.Image")));
            this.g_blue5.Location = new System.Drawing.Point(57, 29);
            this.g_blue5.Name = "g_blue5";
            this.g_blue5.Size = new System.Drawing.Size(11, 35);
            this.g_blue5.TabIndex = 77;
            this.g_blue5.TabStop = false;
            this.g_blue5.Visible = false;
            // 
            // g_blue4
            // 
            this.g_blue4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_blue4.Image = ((System.Drawing.Image)(resources.GetObject("g_blue4.Image")));
            this.g_blue4.Location = new System.Drawing.Point(44, 34);
            this.g_blue4.Name = "g_blue4";
            this.g_blue4.Size = new System.Drawing.Size(11, 31);
            this.g_blue4.TabIndex = 76;
            this.g_blue4.TabStop = false;
            this.g_blue4.Visible = false;
            // 
            // g_blue3
            // 
            this.g_blue3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_blue3.Image = ((System.Drawing.Image)(resources.GetObject("g_blue3.Image")));
            this.g_blue3.Location = new System.Drawing.Point(32, 38);
            this.g_blue3.Name = "g_blue3";
            this.g_blue3.Size = new System.Drawing.Size(11, 26);
            this.g_blue3.TabIndex = 75;
            this.g_blue3.TabStop = false;
            this.g_blue3.Visible = false;
            // 
            // g_blue2
            // 
            this.g_blue2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_blue2.Image = ((System.Drawing.Image)(resources.GetObject("g_blue2.Image")));
            this.g_blue2.Location = new System.Drawing.Point(19, 41);
            this.g_blue2.Name = "g_blue2";
            this.g_blue2.Size = new System.Drawing.Size(11, 23);
            this.g_blue2.TabIndex = 74;
            this.g_blue2.TabStop = false;
            this.g_blue2.Visible = false;
            // 
            // g_blue1
            // 
            this.g_blue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_blue1.Image = ((System.Drawing.Image)(resources.GetObject("g_blue1.Image")));
            this.g_blue1.Location = new System.Drawing.Point(7, 44);
            this.g_blue1.Name = "g_blue1";
            this.g_blue1.Size = new System.Drawing.Size(11, 20);
            this.g_blue1.TabIndex = 73;
            this.g_blue1.TabStop = false;
            this.g_blue1.Visible = false;
            // 
            // g_green9
            // 
            this.g_green9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_green9.Image = ((System.Drawing.Image)(resources.GetObject("g_green9.Image")));
            this.g_green9.Location = new System.Drawing.Point(107, 8);
            this.g_green9.Name = "g_green9";
            this.g_green9.Size = new System.Drawing.Size(11, 56);
            this.g_green9.TabIndex = 72;
            this.g_green9.TabStop = false;
            this.g_green9.Visible = false;
            // 
            // g_green8
            // 
            this.g_green8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_green8.Image = ((System.Drawing.Image)(resources.GetObject("g_green8.Image")));
            this.g_green8.Location = new System.Drawing.Point(94, 14);
            this.g_green8.Name = "g_green8";
            this.g_green8.Size = new System.Drawing.Size(11, 51);
            this.g_green8.TabIndex = 71;
            this.g_green8.TabStop = false;
            this.g_green8.Visible = false;
            // 
            // g_green7
            // 
            this.g_green7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_green7.Image = ((System.Drawing.Image)(resources.GetObject("g_green7.Image")));
            this.g_green7.Location = new System.Drawing.Point(82, 19);
            this.g_green7.Name = "g_green7";
            this.g_green7.Size = new System.Drawing.Size(11, 45);
            this.g_green7.TabIndex = 70;
            this.g_green7.TabStop = false;
            this.g_green7.Visible = false;
            // 
            // g_green6
            // 
            this.g_green6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_green6.Image = ((System.Drawing.Image)(resources.GetObject("g_green6.Image")));
            this.g_green6.Location = new System.Drawing.Point(69, 25);
            this.g_green6.Name = "g_green6";
            this.g_green6.Size = new System.Drawing.Size(11, 40);
            this.g_green6.TabIndex = 69;
            this.g_green6.TabStop = false;
            this.g_green6.Visible = false;
            // 
            // g_green5
            // 
            this.g_green5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_green5.Image = ((System.Drawing.Image)(resources.GetObject("g_green5.Image")));
            this.g_green5.Location = new System.Drawing.Point(57, 29);
            this.g_green5.Name = "g_green5";
            this.g_green5.Size = new System.Drawing.Size(11, 35);
            this.g_green5.TabIndex = 68;
            this.g_green5.TabStop = false;
            this.g_green5.Visible = false;
            // 
            // g_green4
            // 
            this.g_green4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_green4.Image = ((System.Drawing.Image)(resources.GetObject("g_green4.Image")));
            this.g_green4.Location = new System.Drawing.Point(44, 34);
            this.g_green4.Name = "g_green4";
            this.g_green4.Size = new System.Drawing.Size(11, 31);
            this.g_green4.TabIndex = 67;
            this.g_green4.TabStop = false;
            this.g_green4.Visible = false;
            // 
            // g_green3
            // 
            this.g_green3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_green3.Image = ((System.Drawing.Image)(resources.GetObject("g_green3.Image")));
            this.g_green3.Location = new System.Drawing.Point(32, 38);
            this.g_green3.Name = "g_green3";
            this.g_green3.Size = new System.Drawing.Size(11, 26);
            this.g_green3.TabIndex = 66;
            this.g_green3.TabStop = false;
            this.g_green3.Visible = false;
            // 
            // g_green2
            // 
            this.g_green2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_green2.Image = ((System.Drawing.Image)(resources.GetObject("g_green2.Image")));
            this.g_green2.Location = new System.Drawing.Point(19, 41);
            this.g_green2.Name = "g_green2";
            this.g_green2.Size = new System.Drawing.Size(11, 23);
            this.g_green2.TabIndex = 65;
            this.g_green2.TabStop = false;
            this.g_green2.Visible = false;
            // 
            // g_green1
            // 
            this.g_green1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_green1.Image = ((System.Drawing.Image)(resources.GetObject("g_green1.Image")));
            this.g_green1.Location = new System.Drawing.Point(7, 44);
            this.g_green1.Name = "g_green1";
            this.g_green1.Size = new System.Drawing.Size(11, 20);
            this.g_green1.TabIndex = 64;
            this.g_green1.TabStop = false;
            this.g_green1.Visible = false;
            // 
            // g_red9
            // 
            this.g_red9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_red9.Image = ((System.Drawing.Image)(resources.GetObject("g_red9.Image")));
            this.g_red9.Location = new System.Drawing.Point(107, 9);
            this.g_red9.Name = "g_red9";
            this.g_red9.Size = new System.Drawing.Size(11, 56);
            this.g_red9.TabIndex = 63;
            this.g_red9.TabStop = false;
            this.g_red9.Visible = false;
            // 
            // g_red8
            // 
            this.g_red8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_red8.Image = ((System.Drawing.Image)(resources.GetObject("g_red8.Image")));
            this.g_red8.Location = new System.Drawing.Point(94, 14);
            this.g_red8.Name = "g_red8";
            this.g_red8.Size = new System.Drawing.Size(11, 51);
            this.g_red8.TabIndex = 62;
            this.g_red8.TabStop = false;
            this.g_red8.Visible = false;
            // 
            // g_red7
            // 
            this.g_red7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_red7.Image = ((System.Drawing.Image)(resources.GetObject("g_red7.Image")));
            this.g_red7.Location = new System.Drawing.Point(82, 20);
            this.g_red7.Name = "g_red7";
            this.g_red7.Size = new System.Drawing.Size(11, 45);
            this.g_red7.TabIndex = 61;
            this.g_red7.TabStop = false;
            this.g_red7.Visible = false;
            // 
            // g_red6
            // 
            this.g_red6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_red6.Image = ((System.Drawing.Image)(resources.GetObject("g_red6.Image")));
            this.g_red6.Location = new System.Drawing.Point(69, 25);
            this.g_red6.Name = "g_red6";
            this.g_red6.Size = new System.Drawing.Size(11, 40);
            this.g_red6.TabIndex = 60;
            this.g_red6.TabStop = false;
            this.g_red6.Visible = false;
            // 
            // g_red5
            // 
            this.g_red5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_red5.Image = ((System.Drawing.Image)(resources.GetObject("g_red5.Image")));
            this.g_red5.Location = new System.Drawing.Point(57, 30);
            this.g_red5.Name = "g_red5";
            this.g_red5.Size = new System.Drawing.Size(11, 35);
            this.g_red5.TabIndex = 59;
            this.g_red5.TabStop = false;
            this.g_red5.Visible = false;
            // 
            // g_red4
            // 
            this.g_red4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_red4.Image = ((System.Drawing.Image)(resources.GetObject("g_red4.Image")));
            this.g_red4.Location = new System.Drawing.Point(44, 34);
            this.g_red4.Name = "g_red4";
            this.g_red4.Size = new System.Drawing.Size(11, 31);
            this.g_red4.TabIndex = 58;
            this.g_red4.TabStop = false;
            this.g_red4.Visible = false;
            // 
            // g_red3
            // 
            this.g_red3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_red3.Image = ((System.Drawing.Image)(resources.GetObject("g_red3.Image")));
            this.g_red3.Location = new System.Drawing.Point(32, 39);
            this.g_red3.Name = "g_red3";
            this.g_red3.Size = new System.Drawing.Size(11, 26);
            this.g_red3.TabIndex = 57;
            this.g_red3.TabStop = false;
            this.g_red3.Visible = false;
            // 
            // g_red2
            // 
            this.g_red2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_red2.Image = ((System.Drawing.Image)(resources.GetObject("g_red2.Image")));
            this.g_red2.Location = new System.Drawing.Point(19, 42);
            this.g_red2.Name = "g_red2";
            this.g_red2.Size = new System.Drawing.Size(11, 23);
            this.g_red2.TabIndex = 56;
            this.g_red2.TabStop = false;
            this.g_red2.Visible = false;
            // 
            // g_red1
            // 
            this.g_red1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.g_red1.Image = ((System.Drawing.Image)(resources.GetObject("g_red1.Image")));
            this.g_red1.Location = new System.Drawing.Point(7, 45);
            this.g_red1.Name = "g_red1";
            this.g_red1.Size = new System.Drawing.Size(11, 20);
            this.g_red1.TabIndex = 55;
            this.g_red1.TabStop = false;
            this.g_red1.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(423, 54);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(133, 100);
            this.pictureBox5.TabIndex = 33;
            this.pictureBox5.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(494, 34);
            this.label3.TabIndex = 29;
            this.label3.Text = "Calibrating the meter requires two set points. To adjust the numerical values, use" +
                " the arrow buttons or type directly into the text boxes.";
            // 
            // d_vdown1
            // 
            this.d_vdown1.Image = ((System.Drawing.Image)(resources.GetObject("d_vdown1.Image")));
            this.d_vdown1.Location = new System.Drawing.Point(121, 105);
            this.d_vdown1.Name = "d_vdown1";
            this.d_vdown1.Size = new System.Drawing.Size(15, 9);
            this.d_vdown1.TabIndex = 26;
            this.d_vdown1.TabStop = false;
            this.d_vdown1.Click += new System.EventHandler(this.d_vdown1_Click);
            // 
            // d_vup1
            // 
            this.d_vup1.Image = ((System.Drawing.Image)(resources.GetObject("d_vup1.Image")));
            this.d_vup1.Location = new System.Drawing.Point(121, 93);
            this.d_vup1.Name = "d_vup1";
            this.d_vup1.Size = new System.Drawing.Size(15, 9);
            this.d_vup1.TabIndex = 25;
            this.d_vup1.TabStop = false;
            this.d_vup1.Click += new System.EventHandler(this.d_vup1_Click);
            // 
            // g_voltage1
            // 
            this.g_voltage1.Location = new System.Drawing.Point(49, 93);
            this.g_voltage1.Name = "g_voltage1";
            this.g_voltage1.Size = new System.Drawing.Size(70, 20);
            this.g_voltage1.TabIndex = 1;
            this.g_voltage1.Text = "0.00";
            this.g_voltage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.g_voltage1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.g_voltage1.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.d_dup1);
            this.panel5.Controls.Add(this.d_ddown1);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Location = new System.Drawing.Point(20, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(550, 120);
            this.panel5.TabIndex = 37;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(315, 41);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 12);
            this.label24.TabIndex = 49;
            this.label24.Text = "Bar position:";
            // 
            // d_dup1
            // 
            this.d_dup1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_dup1.Image = ((System.Drawing.Image)(resources.GetObject("d_dup1.Image")));
            this.d_dup1.Location = new System.Drawing.Point(385, 39);
            this.d_dup1.Name = "d_dup1";
            this.d_dup1.Size = new System.Drawing.Size(15, 9);
            this.d_dup1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_dup1.TabIndex = 47;
            this.d_dup1.TabStop = false;
            this.d_dup1.Click += new System.EventHandler(this.d_dup1_Click);
            // 
            // d_ddown1
            // 
            this.d_ddown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_ddown1.Image = ((System.Drawing.Image)(resources.GetObject("d_ddown1.Image")));
            this.d_ddown1.Location = new System.Drawing.Point(385, 50);
            this.d_ddown1.Name = "d_ddown1";
            this.d_ddown1.Size = new System.Drawing.Size(15, 9);
            this.d_ddown1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_ddown1.TabIndex = 48;
            this.d_ddown1.TabStop = false;
            this.d_ddown1.Click += new System.EventHandler(this.d_ddown1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "At";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(122, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(182, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "volts the meter will display:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.d_dup2);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.d_ddown2);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Location = new System.Drawing.Point(20, 170);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(550, 120);
            this.panel6.TabIndex = 38;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(315, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 12);
            this.label8.TabIndex = 51;
            this.label8.Text = "Bar position:";
            // 
            // d_dup2
            // 
            this.d_dup2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_dup2.Image = ((System.Drawing.Image)(resources.GetObject("d_dup2.Image")));
            this.d_dup2.Location = new System.Drawing.Point(385, 38);
            this.d_dup2.Name = "d_dup2";
            this.d_dup2.Size = new System.Drawing.Size(15, 9);
            this.d_dup2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_dup2.TabIndex = 49;
            this.d_dup2.TabStop = false;
            this.d_dup2.Click += new System.EventHandler(this.d_dup2_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(5, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 16);
            this.label13.TabIndex = 3;
            this.label13.Text = "At";
            // 
            // d_ddown2
            // 
            this.d_ddown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_ddown2.Image = ((System.Drawing.Image)(resources.GetObject("d_ddown2.Image")));
            this.d_ddown2.Location = new System.Drawing.Point(385, 49);
            this.d_ddown2.Name = "d_ddown2";
            this.d_ddown2.Size = new System.Drawing.Size(15, 9);
            this.d_ddown2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_ddown2.TabIndex = 50;
            this.d_ddown2.TabStop = false;
            this.d_ddown2.Click += new System.EventHandler(this.d_ddown2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(122, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(182, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "volts the meter will display:";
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
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "scaling";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "scaling";
            this.Load += new System.EventHandler(this.scaling_Load);
            this.Shown += new System.EventHandler(this.scaling_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.scaling_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.type_d.ResumeLayout(false);
            this.type_d.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_vup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vdown2)).EndInit();
            this.meter2back.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_blue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_green1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2_red1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.meter1back.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.g_blue9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_blue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_green1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_red1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vdown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vup1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
