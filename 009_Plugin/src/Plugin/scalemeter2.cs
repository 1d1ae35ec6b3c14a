using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System;
using System.IO;

namespace Plugin
{
    public partial class scalemeter2 : Form
    {
        const int EDIT_PLUGIN = 2;

        private Panel_Pilot_Framework.Outerwin m_parent;
        int doneit = 0;
        bool _bLevelChange;
        Panel _pDragCtrl;
        int _iNumLevel = 0;
        int _iSelectLevel = 0;
        string _sPrevValue = string.Empty;
        string _sGlobalSeparator;
        double[] _dblVoltRange = new double[2];

        public scalemeter2()
        {
            InitializeComponent();

            this.BackgroundImage = new Bitmap(Battery2Plugin.Properties.Resources.plainbg);
            panel1.BackgroundImage = new Bitmap(Battery2Plugin.Properties.Resources.realmeterback);

            // attach to the main Shown event
            this.Shown += new System.EventHandler(this.scalemeter2_Shown);
        }

        private void scalemeter2_Shown(object sender, System.EventArgs e)
        {
            // Outside edit mode the frozen image is released and actionFlag is reset to 0. In edit
            // mode the flag stays set, and takescreen and timer1_Tick branch on it.
            if (PanelPilot.globalclass.actionFlag != EDIT_PLUGIN)
            {
                // prevent errors if frozen when plugin loaded
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    // Cleared so the unfreeze happens only once.
                    m_parent.ff = null;
                }

                // set the cursor back
                this.Cursor = System.Windows.Forms.Cursors.Default;

                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        private static char DecimalSeparator()
        {
            return (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0]);
        }

        private void setcontrolfunc()
        {
            timer1.Tick += new EventHandler(timer1_Tick);

            // attach events to text box
            textbox_low_volt.TextChanged += new EventHandler(textbox_volt_TextChanged);
            textbox_low_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
        }

        public void showmeter()
        {
            _iSelectLevel = 0;
            setcontrolfunc();

            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void setmeter()
        {
            // initialize all the variable
            if (PanelPilot.globalclass.globalvars[0] != null)
                meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
            if (PanelPilot.globalclass.globalvars[1] != null)
                label_header.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
            if (PanelPilot.globalclass.globalvars[2] != null)
                label_digit_value.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];
            if (PanelPilot.globalclass.globalvars[3] != null)
                label_digit.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];
            if (PanelPilot.globalclass.globalvars[4] != null)
                label_header.Text = (string)PanelPilot.globalclass.globalvars[4];
            if (PanelPilot.globalclass.globalvars[5] != null)
                label_digit.Text = (string)PanelPilot.globalclass.globalvars[5];
            if (PanelPilot.globalclass.globalvars[6] != null)
                _dblVoltRange[0] = convert_string2double((string)PanelPilot.globalclass.globalvars[6]);
            if (PanelPilot.globalclass.globalvars[9] != null)
                _dblVoltRange[1] = convert_string2double((string)PanelPilot.globalclass.globalvars[9]);

            // swap range order
            if (_dblVoltRange[0] > _dblVoltRange[1])
            {
                // The range is kept ascending so that _dblVoltRange[1] is always the maximum for
                // the level conversions and the upper-bound checks.
                double dblTemp = _dblVoltRange[0];
                _dblVoltRange[0] = _dblVoltRange[1];
                _dblVoltRange[1] = dblTemp;
            }

            // set the current low battery voltage
            double dblVolt = 0;
            // A stored value above the maximum falls back to the default. A value below the
            // minimum is kept and maps to level 0.
            if (PanelPilot.globalclass.globalvars[12] != null)
                dblVolt = convert_string2double((string)PanelPilot.globalclass.globalvars[12]);
            else
                dblVolt = this.calc_default_low_batt();

            // make sure low value is in range
            if (dblVolt > _dblVoltRange[1])
                dblVolt = this.calc_default_low_batt();

            // Unhooked so this programmatic value skips validation and repainting.
            textbox_low_volt.TextChanged -= new EventHandler(textbox_volt_TextChanged);
            textbox_low_volt.Text = dblVolt.ToString("F2") + "V";
            textbox_low_volt.TextChanged += new EventHandler(textbox_volt_TextChanged);
            _iSelectLevel = convert_voltage2level(dblVolt);
        }

        private double calc_default_low_batt()
        {
            // The default sits 30% up the range. For 10..14 V this is 10 + 4 × 0.3 = 11.2 V.
            return ((_dblVoltRange[1] - _dblVoltRange[0]) * 0.3 + _dblVoltRange[0]);
        }

        private double convert_string2double(string i_sValue)
        {
            double dblValue = 0;

            try
            {
                // The '.' the slots and the box hold is swapped for the culture's separator before
                // parsing. Text that does not parse, including an empty string, gives 0, and null
                // gives 0 too.
                dblValue = Convert.ToDouble(i_sValue.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                // just return default value
            }

            return dblValue;
        }

        // NEXT button mouse enter event
        private void nextoff_MouseEnter(object sender, System.EventArgs e)
        {
            nextoff.Visible = false;
        }

        // NEXT button mouse leave event
        private void nexton_MouseLeave(object sender, System.EventArgs e)
        {
            nextoff.Visible = true;
        }

        // BACK button mouse enter event
        private void backbutoff_MouseEnter(object sender, System.EventArgs e)
        {
            backbutoff.Visible = false;
        }

        // BACK button mouse leave event
        private void backbuton_MouseLeave(object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }

        // CANCEL PROCESS button mouse enter event
        private void canceloff_MouseEnter(object sender, System.EventArgs e)
        {
            canceloff.Visible = false;
        }

        // CANCEL PROCESS button mouse leave event
        private void cancelon_MouseLeave(object sender, System.EventArgs e)
        {
            canceloff.Visible = true;
        }

        // BACK button click event
        private void backbutoff_Click(object sender, System.EventArgs e)
        {
            // get value from text box
            string sValue = textbox_low_volt.Text;
            // Any "V" in the text strips the last character, which textbox_volt_TextChanged keeps
            // as the V.
            if (sValue.IndexOf("V") > -1)
            {
                sValue = sValue.Substring(0, (sValue.Length - 1));
            }

            // save only the number
            if (string.IsNullOrEmpty(sValue))
                sValue = "0";
            // Back stores the text without the range check that Next applies; an empty box is
            // stored as "0".
            saveglobs(sValue);

            if (!m_parent.showPrevForm())
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // CANCEL PROCESS button click event
        private void canceloff_Click(object sender, System.EventArgs e)
        {
            m_parent.cancelprocess();
        }

        // NEXT button click event
        private void nextoff_Click(object sender, System.EventArgs e)
        {
            // check if the form is finished being edited first
            string sValue = textbox_low_volt.Text;
            if (sValue.IndexOf("V") > -1)
            {
                sValue = sValue.Substring(0, (sValue.Length - 1));
            }

            if (string.IsNullOrEmpty(sValue))
            {
                MessageBox.Show("You have not entered a value for low battery voltage", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_low_volt.Focus();
            }
            else
            {
                // check value
                double dblValue = convert_string2double(sValue);
                // Only the maximum is checked. The stored value is the text as typed without the
                // V, not the parsed number.
                if (dblValue > _dblVoltRange[1])
                {
                    MessageBox.Show("low battery voltage cannot be greater than max. voltage in scaling screen", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textbox_low_volt.Focus();
                }
                else
                {
                    // save value for form
                    saveglobs(sValue);

                    if (!m_parent.showNextForm())
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        // save set of parameters for future use
        public void saveglobs(string i_sVolt)
        {
            // save as string without units
            PanelPilot.globalclass.globalvars[12] = i_sVolt;
        }

        private void load_scale2_screen()
        {
            // setcontrolfunc attaches handlers without removing any, so running this block twice
            // would fire each handler twice.
            if (doneit == 0)
            {
                doneit = 1;

                // some setting not yet found, add null object for them
                if (PanelPilot.globalclass.globalvars.Count < 13)
                    PanelPilot.globalclass.globalvars.Add(null);   // 12 = low voltage value

                _sGlobalSeparator = DecimalSeparator().ToString();
                // fill the text box
                textbox_low_volt.Text = "3.00V";

                meterback.Visible = true;

                // initialize everything
                showmeter();
                // showmeter resets _iSelectLevel to 0, so setmeter must come after it to set the
                // stored level.
                setmeter();
                // The bars must exist before displaybatterycolour looks them up by name.
                createbatteryimage();

                // setup the battery colour
                this.displaybatterycolour(0, _iSelectLevel, false);

                // set the digit_value and digit
                this.shift_digital_position();
            }
        }

        /// <summary>
        /// Right-aligns label_digit to x 302 and keeps label_digit_value 219 px to its left. With
        /// label_digit 55 wide that gives 247 and 28, the designer positions.
        /// </summary>
        private void shift_digital_position()
        {
            // adjust label digit so that it stright after label digit_value
            label_digit.Left = 302 - label_digit.Width;

            // adjust the label digit_value
            label_digit_value.Left = label_digit.Left - 219;
        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {
        }

        private void blankform_Load(object sender, System.EventArgs e)
        {
            // store the parent form
            m_parent = (Panel_Pilot_Framework.Outerwin)this.MdiParent;

            // get number of level availables
            _iNumLevel = pic_batt_middle.Width;

            load_scale2_screen();
        }

        private void text_keypress(object sender, KeyPressEventArgs e)
        {
            // keep the value before edited
            _sPrevValue = ((TextBox)sender).Text;
        }

        private void textbox_number_only(object sender, KeyPressEventArgs e)
        {
            // check whether keyed in any letter
            TextBox tbSenderBox = (TextBox)sender;

            int iValue;
            e.Handled = !int.TryParse(e.KeyChar.ToString(), out iValue);

            // check whether press the delete/backspace key
            if (e.Handled)
                e.Handled = ((e.KeyChar == (char)8) ? false : true);

            // check whether enter dot key
            if ((e.Handled) && (e.KeyChar == '.'))
                e.Handled = ((tbSenderBox.Text.IndexOf(".") > -1) ? true : false);

            // KeyPress fires before the key changes the text, so this is the value restored if
            // textbox_volt_TextChanged rejects the result.
            _sPrevValue = tbSenderBox.Text;
        }

        private void textbox_volt_TextChanged(object sender, EventArgs e)
        {
            TextBox tbSenderBox = (TextBox)sender;

            // first disable the text changed so that don't fall into loop
            tbSenderBox.TextChanged -= new EventHandler(textbox_volt_TextChanged);

            bool bError = false;
            string sNewValue = tbSenderBox.Text.Trim();
            int iTest = 0;

            bool bAdded = (sNewValue.IndexOf("V") > -1);
            if (bAdded)
            {
                // check for 'V' at the end, if not then reset to default
                if (sNewValue.Substring(sNewValue.Length - 1) != "V")
                    bError = true;
            }
            else
                sNewValue = sNewValue + "V";

            string sValue = sNewValue.Substring(0, (sNewValue.Length - 1));

            // 4 digits at most
            if (!bError)
            {
                int iCount = 0;

                // More than four characters is allowed only when the text holds a non-digit, such
                // as the dot. More than four digits is always rejected, so "12.34" passes while
                // "12345" and "123.45" fail.
                if (sValue.Length > 4)
                {
                    bError = true;
                    // check all the character is only number
                    for (int i = 0; i < sValue.Length; i++)
                    {
                        if (!Int32.TryParse(sValue.Substring(i, 1), out iTest))
                            bError = false;
                        else
                            iCount++;
                    }
                }

                if (iCount > 4)
                    bError = true;
            }

            // at most two digits after the dot
            if (!bError)
            {
                int iIndexDot = sValue.IndexOf(".");
                if (iIndexDot > -1)
                {
                    // Rejects more than two decimals. In "3.456" the dot is at 1 and the length is
                    // 5, giving 4 > 3.
                    if ((sValue.Length - iIndexDot) > 3)
                        bError = true;
                }
            }

            // cast the string into a double for comparison
            double dblValue = convert_string2double(sValue);

            // Only the upper bound is enforced here. A value below the range minimum is accepted
            // and maps to level 0.
            if (bError || (dblValue > _dblVoltRange[1]))
            {
                // reset and set the selection position
                int iSelEnd = tbSenderBox.SelectionStart - 1;
                // _sPrevValue holds the text from before the keystroke, captured in KeyPress. It
                // is empty when no key led to this change, and the box then falls back to just
                // "V". Stepping the caret back one puts it where it was before the rejected
                // character.
                tbSenderBox.Text = _sPrevValue + ((_sPrevValue.IndexOf("V") > -1) ? "" : "V");
                if (iSelEnd > -1)
                    tbSenderBox.SelectionStart = iSelEnd;
            }
            else
            {
                // change the level colour bar
                int iLevel = this.convert_voltage2level(dblValue);
                // Repaints only the bars between the old level and the new one.
                this.displaybatterycolour(_iSelectLevel, iLevel, false);
                _iSelectLevel = iLevel;
                if (!bAdded)
                    tbSenderBox.Text = sNewValue;
            }

            _sPrevValue = string.Empty;

            // restore the text changed function
            tbSenderBox.TextChanged += new EventHandler(textbox_volt_TextChanged);
        }


        public bool takescreen()
        {
            // In edit mode the frozen picture is hidden first so it does not appear in the copied
            // pixels.
            if (PanelPilot.globalclass.actionFlag == EDIT_PLUGIN)
            {
                // hide the frozen picture while taking the screenshot
                if (m_parent.ff != null)
                    m_parent.ff.hidePic();

                this.Refresh();
            }

            //Make sure the form is fully drawn before doing another BitBlt
            meterback.Refresh();

            Graphics gfx = meterback.CreateGraphics();

            //Figure out the ideal size for the screenshot
            Rectangle bounds = meterback.ClientRectangle;

            //Create a PictureBox to store the screenshot
            PictureBox pic = new PictureBox();

            // make the image size as get from the picture control
            pic.Image = new Bitmap(bounds.Width, bounds.Height, gfx);

            //Take the screenshot
            Graphics gfxScreenshot = Graphics.FromImage(pic.Image);
            // CopyFromScreen copies what is on screen, so the meter must be visible and uncovered.
            // meterback sits inside panel1, so both offsets are added: (252+6, 70+5) = (258, 75)
            // in client coordinates.
            gfxScreenshot.CopyFromScreen(
                // must add left and top location to make it exactly same as the shown panel 
                PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)),
                new System.Drawing.Point(0, 0),
                new System.Drawing.Size(bounds.Width, bounds.Height)
            );
            gfxScreenshot.Dispose();

            // create directory
            try
            {
                // A failure here is ignored; the Save below then fails and is retried.
                System.IO.Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            }
            catch
            {
                // no nothing
            }

            // ensure we create this image and save as the correct name
            int iError = 0;
            // Only an exception from Save causes another attempt, using a new name from panel10 to
            // panel998. After 20 failures the user is warned and false is returned.
            while (true)
            {
                //Create an random unique image ref for meter
                Random rand = new Random();
                int iRandVal = rand.Next(10, 999);

                try
                {
                    pic.Image.Save(PanelPilot.globalclass.temppath + "\\panel" + iRandVal + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    // Stored with a leading backslash, relative to temppath.
                    PanelPilot.globalclass.meterimage = "\\panel" + iRandVal + ".bmp";
                }
                catch
                {
                    iError++;
                    if (iError < 20)
                        continue;
                    else
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                break;
            }

            meterback.Refresh();

            //Cleanup
            pic.Dispose();

            if (PanelPilot.globalclass.actionFlag == EDIT_PLUGIN)
            {
                // show the frozen picture again
                if (m_parent.ff != null)
                    m_parent.ff.showPic();

                m_parent.Refresh();
            }

            return true;
        }

        private void createbatteryimage()
        {
            // Builds one 1-pixel bar per level, named power1..powerN, just below pic_batt_middle
            // and right of pic_batt_left. With the designer sizes that is x 63 to 237, top 45,
            // height 130, ending where pic_batt_right starts. displaybatterycolour and
            // level_DragEnter find the bars by these names.
            int iStartTop = pic_batt_middle.Top + pic_batt_middle.Height;
            int iStartLeft = pic_batt_left.Left + pic_batt_left.Width;
            int iHeight = pic_batt_left.Height;

            for (int i = 0; i < _iNumLevel; i++)
            {
                Panel panelBar = new Panel();
                panelBar.Top = iStartTop;
                panelBar.Left = iStartLeft + i;
                panelBar.Width = 1;
                panelBar.Height = iHeight;
                panelBar.BackgroundImage = new Bitmap(Battery2Plugin.Properties.Resources.Black);
                panelBar.BackgroundImageLayout = ImageLayout.Stretch;
                panelBar.Name = "power" + (i + 1);
                panelBar.MouseDown += new MouseEventHandler(level_MouseDown);
                panelBar.AllowDrop = true;
                panelBar.DragEnter += new DragEventHandler(level_DragEnter);
                panelBar.DragDrop += new DragEventHandler(level_DragDrop);
                panelBar.AutoSize = false;
                panelBar.Cursor = Cursors.Hand;
                meterback.Controls.Add(panelBar);
            }
        }

        private void level_DragDrop(object sender, DragEventArgs e)
        {
            if (_bLevelChange)
            {
                _bLevelChange = false;
                _pDragCtrl = null;
            }
        }
        private void level_DragEnter(object sender, DragEventArgs e)
        {

            String sLevel = ((Panel)sender).Name;

            int iLevel = 1;

            try
            {
                // Bar names are "power" followed by the level, so the number starts at index 5.
                iLevel = int.Parse(sLevel.Substring(5));
            }
            catch
            {
                iLevel = int.Parse(sLevel.Substring(sLevel.Length - 1));
            }

            // prepare the level value
            int iLastLevel = _iSelectLevel;
            displaybatterycolour(iLastLevel, iLevel, true);

            _iSelectLevel = iLevel;

            // Without an effect the drop is refused, and level_DragDrop never clears the drag
            // state.
            e.Effect = DragDropEffects.All;
        }

        private void level_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                String sLevel = ((Panel)sender).Name;
                _bLevelChange = true;
                _pDragCtrl = (Panel)sender;
                // DoDragDrop blocks until the button is released. The bars themselves are the drop
                // targets, so dragging across them moves the level through level_DragEnter.
                meterback.Controls[sLevel].DoDragDrop(sLevel, DragDropEffects.All);
            }
        }

        private void displaybatterycolour(int i_iLastLv, int i_iLevel, bool i_bSetBox)
        {
            int i = 0;
            int iSetLevel = i_iLevel;

            // There is no "power0" control, so level 0 is painted as level 1. A lookup of "power0"
            // would return null.
            if (i_iLastLv == 0)
                i_iLastLv++;

            if (i_iLevel == 0)
                i_iLevel++;

            if (i_iLastLv < i_iLevel)
            {
                for (i = i_iLastLv; i <= i_iLevel; i++)
                {
                    meterback.Controls["power" + i].BackgroundImage = new Bitmap(Battery2Plugin.Properties.Resources.Red);
                }
            }
            else
            {
                if (i_iLastLv > i_iLevel)
                {
                    for (i = i_iLevel; i <= i_iLastLv; i++)
                    {
                        meterback.Controls["power" + i].BackgroundImage = new Bitmap(Battery2Plugin.Properties.Resources.Black);
                    }
                }
            }

            // set the set textbox value also
            if (i_bSetBox)
            {
                // convert the level to voltage level
                textbox_low_volt.TextChanged -= new EventHandler(textbox_volt_TextChanged);
                double dblTemp = this.convert_level2voltage(i_iLevel);
                // Level 0 is shown as 0.00 V rather than the voltage of the first bar.
                if (iSetLevel == 0) dblTemp = 0;
                textbox_low_volt.Text = string.Format("{0:F2}V", dblTemp);
                textbox_low_volt.TextChanged += new EventHandler(textbox_volt_TextChanged);
            }
        }

        private double convert_level2voltage(int i_iLevel)
        {
            double dblValue = 0;

            dblValue = (double)i_iLevel / (double)_iNumLevel * (_dblVoltRange[1] - _dblVoltRange[0]);
            dblValue += _dblVoltRange[0];

            return dblValue;
        }

        private int convert_voltage2level(double i_dblVolt)
        {
            double dblSpan = _dblVoltRange[1] - _dblVoltRange[0];
            // A zero or negative span would divide by zero, so every voltage then maps to level 0.
            if (dblSpan <= 0)
                return 0;

            // Convert.ToInt32 rounds to the nearest integer, with ties going to the even one. In a
            // 10..14 V range with 175 levels, 11.2 V gives 52.5 and becomes level 52. Values below
            // the minimum clamp to 0, and values above the maximum clamp to _iNumLevel.
            int iLevel = System.Convert.ToInt32(((i_dblVolt - _dblVoltRange[0]) / dblSpan) * _iNumLevel);
            return Math.Max(0, Math.Min(_iNumLevel, iLevel));
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once. In edit mode the page advances by itself
            // 500 ms after showmeter, without a Next click.
            timer1.Enabled = false;

            // re-call the function again so that the value will be properly set
            if (PanelPilot.globalclass.actionFlag == EDIT_PLUGIN)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }
    }
}
