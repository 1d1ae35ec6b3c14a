/*
 * A step in a meter-building wizard that lets the user set the header and unit text of a
 * battery-style meter preview, saves that preview as a bitmap and moves to the parent's previous
 * or next step. On Load it takes the MDI parent, records the bar width and runs load_text_screen
 * once. That step pads the shared globalvars list, wires the combo boxes, starts a one-shot 500 ms
 * timer, applies stored colours and text, and builds the level bar from one-pixel picture boxes.
 * State is shared with the rest of the program through PanelPilot.globalclass: actionFlag,
 * globalvars slots 0 to 5, temppath, meterimage and requirescreen. When actionFlag is 2, which the
 * code's comments tie to an open, the timer tick captures the preview and advances without user
 * input.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Plugin
{
    public partial class textmeter : Form
    {
        /// <summary>
        /// Set in blankform_Load from MdiParent, so it is null until Load has run; Shown, the
        /// buttons and the timer all use it after that.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent = null;

        // Creates a new form
        public textmeter()
        {
            // Must run first, because the next lines set background images on controls it creates.
            InitializeComponent();            
            this.BackgroundImage = new Bitmap(Battery2Plugin.Properties.Resources.plainbg);
            panel1.BackgroundImage = new Bitmap(Battery2Plugin.Properties.Resources.realmeterback);

            Shown += new EventHandler(textmeter_Shown);
        }

        // Executed when the form is shown
        private void textmeter_Shown(object sender, EventArgs e)
        {
            // Outside the open path, the parent's ff is unfrozen and released here, and actionFlag
            // is reset to 0. On the open path the timer tick and takescreen deal with ff.
            if (PanelPilot.globalclass.actionFlag != 2) // = to 2 if from an open
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }

                Cursor = System.Windows.Forms.Cursors.Default;
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Attaches event handlers, so it must run only once per form; the doneit guard in
        /// load_text_screen ensures this.
        /// </summary>
        private void setcontrolfunc()
        {
            // Create function for timer
            timer1.Tick += new System.EventHandler(timer1_Tick);

            // Create functions and fill combo boxes
            createcomboitem(combo_header);

            // The items are added and index 0 is selected before the handlers are attached, so
            // that first selection does not reach set_textvalue_combo.
            string[] sItems = {"Labl1", "Ltrs", "Gals", "Cu ft", "m3", "%", "m", "cms", "ft" };
            createcomboitem(combo_digit, sItems);
        }
        
        public void showmeter()
        {
            meterback.Visible = true;
            setcontrolfunc();

            // The tick disables the timer, so it fires only once, about half a second after the
            // meter is shown.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void setmeter()
        {
            // Slots 0 to 3 hold Color values for the background, the header, the digit value and
            // the unit label. A null slot keeps the designer colour.
            if (PanelPilot.globalclass.globalvars[0] != null) meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
            if (PanelPilot.globalclass.globalvars[1] != null) label_header.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
            if (PanelPilot.globalclass.globalvars[2] != null) label_digit_value.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];
            if (PanelPilot.globalclass.globalvars[3] != null) label_digit.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];

            // This runs after showmeter has attached the combo handlers, so writing a combo's Text
            // here also goes through set_textvalue_combo.
            setmeter_text(4, label_header, combo_header);
            setmeter_text(5, label_digit, combo_digit);
        }

        private void setmeter_text(int i_iIdx, Label i_Label, Control i_Ctrl)
        {
            // A stored string is copied into both the label and its combo. A null slot returns
            // early when actionFlag is 1, which keeps the designer text; otherwise the slot is set
            // to an empty string and both controls are blanked.
            int iVal = (PanelPilot.globalclass.globalvars[i_iIdx] != null) ? 0 : 1;
            bool bRead = (iVal == 0);
            if ((!bRead) && (PanelPilot.globalclass.actionFlag == 1)) return;

            if (!bRead) PanelPilot.globalclass.globalvars[i_iIdx] = string.Empty;
            i_Label.Text = (string)PanelPilot.globalclass.globalvars[i_iIdx];
            i_Ctrl.Text = (string)PanelPilot.globalclass.globalvars[i_iIdx];
        }

        //highlight next button
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // Each "off" and "on" image sits at the same location. Hiding the off image reveals
            // the on image, and leaving the on image shows the off image again. Both images route
            // Click to the same handler.
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        //highlight back button
        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        //highlight cancel button
        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        // Executed when the back button is pressed
        private void backbutoff_Click(object sender, EventArgs e)
        {
            // The label texts are stored in slots 4 and 5 before leaving, so they are there when
            // this step is shown again.
            saveglobs();

            if (!m_parent.showPrevForm())
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // Executes when the cancel button is clicked
        private void canceloff_Click(object sender, EventArgs e)
        {
            // Leaving through cancel does not call saveglobs, so edits are not written to the
            // shared slots.
            m_parent.cancelprocess();
        }

        // Executed when the next button is clicked
        private void nextoff_Click(object sender, EventArgs e)
        {
            saveglobs();

            // Moves forward only after the bitmap is saved. On failure takescreen has already
            // shown its own warning.
            if (takescreen())
                if (!m_parent.showNextForm())
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Reads the labels rather than the combos, because a label changes only when the typed
        /// text passes the width check.
        /// </summary>
        public void saveglobs()
        {
            PanelPilot.globalclass.globalvars[4] = label_header.Text;
            PanelPilot.globalclass.globalvars[5] = label_digit.Text;
        }

        private void load_text_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                // Adds exactly two entries, so the list reaches six only if it held four before.
                // Slots 4 and 5 then start as null.
                if (PanelPilot.globalclass.globalvars.Count < 6)
                {
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                }

                // Order matters: showmeter wires the handlers and fills combo_digit before
                // setmeter writes stored text into the combos. createbatteryimage needs
                // _iNumLevel, which Load sets.
                meterback.Visible = true;
                showmeter();
                setmeter();
                createbatteryimage();
            }
        }

        // Executed when the form is painted
        private void blankform_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
           
        }

        // Executed when the form is loaded
        private void blankform_Load(object sender, EventArgs e)
        {
            // Get a reference to the parent form which contains the navigation functions
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;

            // The middle strip is 175 px wide in the designer, which gives 175 one-pixel bar
            // columns.
            _iNumLevel = pic_batt_middle.Width;
            load_text_screen();
        }

        private void text_keypress(object sender, KeyPressEventArgs e)
        {
            // KeyPress runs before the character is inserted, so this keeps the text as it was
            // before the keystroke. The change handlers restore it if the new text is too wide.
            _sPrevValue = ((Control)sender).Text;
        }

        // Creates a function for the combo box
        private void createcomboitem(ComboBox i_Ctrl) //combo_header
        {
            // Create function for combo box
            i_Ctrl.SelectedIndexChanged += new System.EventHandler(set_textvalue_combo);
            // Picking a list item and typing both end in the same handler.
            i_Ctrl.TextChanged += new System.EventHandler(set_textvalue_combo);

            // Detect keystrokes for the combo box
            i_Ctrl.KeyPress += new KeyPressEventHandler(text_keypress);
        }

        // Adds the items listed in i_sValue to the combo box i_Ctrl and selects the first value in the box
        private void createcomboitem(ComboBox i_Ctrl, string[] i_sValue) //combo_digit
        {
            for (int i = 0; i < i_sValue.Length; i++)
                i_Ctrl.Items.Add(i_sValue[i]);
            i_Ctrl.SelectedIndex = 0;

            createcomboitem(i_Ctrl);
        }

        // Changes the label value when a combo box is changed
        private void set_textvalue_combo(object sender, EventArgs e)
        {
            // TextChanged is detached while the handler runs, so restoring the text below does not
            // re-enter it. It is attached again at the end.
            ComboBox sComboBox = (ComboBox)sender;
            sComboBox.TextChanged -= new System.EventHandler(set_textvalue_combo);
            bool bRestore = false;

            // combo_header maps to label_header and combo_digit maps to label_digit. A label with
            // the mapped name must be a direct child of meterback.
            string sLabel = sComboBox.Name.Replace("combo", "label");
            Label currLabel = (Label)meterback.Controls[sLabel];
            bool bDigit = (currLabel.Name.IndexOf("digit") > -1 ? true : false);

            // Only the header is checked: the text is measured at 22 pt bold against the label
            // width minus 10, which is 240 px for the 250 px header.
            if (!bDigit) bRestore = !allowinput(sComboBox.Text.Trim(), currLabel.Width - 10, 22);
            if (bRestore)
            {
                // Puts back the pre-keystroke text and leaves the caret one position back, before
                // the rejected character. If no keypress set _sPrevValue, the restore blanks the
                // combo.
                int iCursor = sComboBox.SelectionStart - 1;
                sComboBox.Text = _sPrevValue;
                sComboBox.SelectionStart = iCursor;
            }
            else
                currLabel.Text = sComboBox.Text;

            if (bDigit)
            {
                // Right-aligns the unit label at x 302 and keeps the value label 219 px to its
                // left. For a width of 55 this gives Left 247 and 28, the designer positions.
                currLabel.Left = 302 - currLabel.Width;
                label_digit_value.Left = currLabel.Left - 219;
            }

            _sPrevValue = string.Empty;
            sComboBox.TextChanged += new System.EventHandler(set_textvalue_combo);
        }

        /// <summary>
        /// The same wiring as createcomboitem, for text boxes whose names map from "textbox" to
        /// "label".
        /// </summary>
        private void settextCtrl(TextBox i_txtCtrl)
        {
            // Create function for textboxes
            i_txtCtrl.TextChanged += new System.EventHandler(set_textvalue_textbox);

            // Detect keystrokes for the textboxes
            i_txtCtrl.KeyPress += new KeyPressEventHandler(text_keypress);
        }

        // Changes the label value when a text box is changed
        private void set_textvalue_textbox(object sender, EventArgs e)
        {
            TextBox sTextBox = (TextBox)sender;
            sTextBox.TextChanged -= new System.EventHandler(set_textvalue_textbox);
            bool bRestore = false;

            string sLabel = sTextBox.Name.Replace("textbox", "label");
            Label currLabel = (Label)meterback.Controls[sLabel];

            // Text boxes are measured at 12 pt against the label width minus 8.
            bRestore = !allowinput(sTextBox.Text.Trim(), currLabel.Width - 8, 12);
            if (bRestore)
            {
                int iCursor = sTextBox.SelectionStart - 1;
                sTextBox.Text = _sPrevValue;
                sTextBox.SelectionStart = iCursor;
            }
            else
                currLabel.Text = sTextBox.Text;

            _sPrevValue = string.Empty;
            sTextBox.TextChanged += new System.EventHandler(set_textvalue_textbox);
        }       

        // Saves the new meter image that has been created
        public bool takescreen()
        {
            // Capture the desired area of the screen
            if (PanelPilot.globalclass.actionFlag == 2) //from an open
            {
                // On the open path the parent's ff picture is hidden and the form repainted,
                // because the capture copies what is really on screen at that spot.
                if (m_parent.ff != null)
                    m_parent.ff.hidePic();
                Refresh();
            }

            // Repainting first makes sure meterback is fully drawn before its pixels are copied.
            meterback.Refresh();
            Graphics captureGraphics = meterback.CreateGraphics();
            Rectangle captureRectangle = meterback.ClientRectangle;
            // The bitmap matches meterback's client area, 320 by 240 in the designer. The source
            // point is panel1's offset plus meterback's offset, converted to screen coordinates.
            Bitmap captureBitmap = new Bitmap(captureRectangle.Width, captureRectangle.Height, captureGraphics);
            PictureBox pic = new PictureBox();
            pic.Image = captureBitmap;
            Graphics captureGraphics1 = Graphics.FromImage(pic.Image);

            // Capture the screen while the color meter bar is visible (green, red, white etc.)
            captureGraphics1.CopyFromScreen(this.PointToScreen(new System.Drawing.Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)),
                new Point(0, 0), new System.Drawing.Size(captureRectangle.Width, captureRectangle.Height));
            captureGraphics1.Dispose();

            // Save the new meter image as a Bitmap
            // e.g. panel1466.bmp

            // Create the panel folder if it doesn't currently exist
            try
            {
                // A failure here is ignored; the save below then fails and is retried.
                Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            }
            catch
            { }

            // Counts failed saves. The 20th failure shows a warning and returns false, so the
            // caller does not advance.
            int iError = 0;
            while (true)
            {
                Random rand = new Random();
                // Gives a name from panel10.bmp to panel998.bmp. meterimage keeps it relative to
                // temppath, without a separator: readers add it.
                int iRandVal = rand.Next(10, 999);
                try
                {
                    pic.Image.Save(PanelPilot.globalclass.temppath + @"\panel" + iRandVal + ".bmp", ImageFormat.Bmp);
                    // Written only after Save succeeds, so meterimage always names a file that was
                    // written.
                    PanelPilot.globalclass.meterimage = "panel" + iRandVal + ".bmp";
                }
                catch
                {
                    iError += 1;
                    if (iError < 20) continue; //do another try
                    MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                break;
            }

            meterback.Refresh();
            pic.Dispose();
            // On the open path the parent's picture, hidden before the capture, is shown again and
            // the parent repainted.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.showPic();
                m_parent.Refresh();
            }
            return true;
        }

        private void createbatteryimage()
        {
            // Splits the bar into green and black columns. For 175 this gives 140 and 35. If
            // flooring leaves a shortfall, it goes to green: for 176 the split is 140 and 35, and
            // green becomes 141, so the two always add up to _iNumLevel.
            int iMaxGreen = (int)Math.Floor((double)_iNumLevel * _dblNumGreen);
            int iMaxBlack = (int)Math.Floor((double)_iNumLevel * _dblNumBlack);
            int iMaxWhite = iMaxGreen + iMaxBlack;
            if (iMaxWhite < _iNumLevel)
            {
                iMaxWhite = _iNumLevel - iMaxWhite;
                iMaxGreen += iMaxWhite;
            }

            // The black columns start at the index returned after the last green column.
            int iNextColorStart = create_image_return_next(0, iMaxGreen, Battery2Plugin.Properties.Resources.Green);
            create_image_return_next(iNextColorStart, iMaxBlack, Battery2Plugin.Properties.Resources.Black);
        }

        private int create_image_return_next(int i_iStart, int i_iNumCol, Bitmap i_bitmap)
        {
            // Columns start just right of the left cap (50 + 13 = 63) and just below the middle
            // strip (42 + 3 = 45), and match the cap's 130 px height.
            int iTop = pic_batt_middle.Top + pic_batt_middle.Height;
            int iLeft = pic_batt_left.Left + pic_batt_left.Width;
            int iHeight = pic_batt_left.Height;
            int iMaxVal = i_iStart + i_iNumCol;
            for (int iCurrX = i_iStart; iCurrX < iMaxVal; iCurrX++)
            {
                PictureBox pic_new = new PictureBox();
                pic_new.Top = iTop;
                pic_new.Left = iLeft + iCurrX;
                pic_new.Width = 1;
                pic_new.Height = iHeight;                
                // Columns are named power1 to powerN, numbered across both colours.
                pic_new.Name = "power" + (iCurrX + 1).ToString();
                pic_new.Image = new Bitmap(i_bitmap);
                meterback.Controls.Add(pic_new);
            }

            // Returns the index one past the last column drawn, which is where the next colour
            // begins.
            return iMaxVal;
        }

        private bool allowinput(string i_sValue, int i_iMaxWidth, int i_iFontWidth)
        {
            // Measures the text in bold Franklin Gothic Medium at the given point size, using this
            // form's graphics. It returns true when the text fits within i_iMaxWidth.
            Font font = new Font("Franklin Gothic Medium", i_iFontWidth, FontStyle.Bold);
            Graphics g;
            g = CreateGraphics();
            SizeF size;
            size = new SizeF();

            size = g.MeasureString(i_sValue, font);
            if (size.Width > i_iMaxWidth)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

         private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            // Acts only on the open path: it captures first when requirescreen is set, and a
            // failed capture stops the advance.
            if (PanelPilot.globalclass.actionFlag == 2) //from an open
            {
                if (PanelPilot.globalclass.requirescreen)
                {
                    if (takescreen())
                    {
                        if (!m_parent.showNextForm())
                        {
                            MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
    }
}
