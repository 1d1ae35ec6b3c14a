/*
 * Lets the user edit the header and two scale-end texts of a two-channel meter preview, channel 1
 * first and then channel 2. The preview's colours, arrow style and level bar come from fixed slots
 * in globalclass.globalvars, and each edited text is written back to slots 454–459. Typed input is
 * mirrored into the preview labels and rejected when it would be too wide. Before moving to the
 * parent's next or previous form, a screenshot of each channel's preview is saved as a bitmap in
 * the temp folder, and both file names are written to a temp file. When globalclass.actionFlag is
 * 2, timer1 steps through both channels and the screenshots with no user input.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using pic_resize;
using Panel_Pilot_Framework;
using PanelPilot;

namespace Plugin
{
    public partial class textmeter : Form
    {
        /// <summary>
        /// Set to 1 by load_text_screen so the build-up runs once, and setcontrolfunc never
        /// attaches its handlers a second time.
        /// </summary>
        private int doneit = 0;
        private Outerwin m_parent = null;
        /// <summary>
        /// Text of the combo or text box captured on KeyPress, before the typed character lands;
        /// the width check restores it when the new text is too wide.
        /// </summary>
        private string _sPrevValue = string.Empty;
        private string _sTempFile = globalclass.temppath + "\\" + "portraitdualfull.tmp";
        /// <summary>
        /// Number of one-pixel level labels, taken from panel_bar.Width at load (200 at the
        /// designer size).
        /// </summary>
        private int _iNumLevel = 0;
        /// <summary>
        /// Channel being edited, 1 or 2; it picks the globalvars slots, the arrow visibility and
        /// the _sMeterImage slot.
        /// </summary>
        private int _iChannel = 1;
        /// <summary>
        /// Full length of the stored level colour run; set_level_colour centres the _iNumLevel
        /// labels inside it.
        /// </summary>
        private int _iMeterLevel = 220;
        /// <summary>
        /// Screenshot file names for channel 1 and channel 2, written to the temp file as
        /// meter.image1 and meter.image2.
        /// </summary>
        private string[] _sMeterImage = new string[2];
        /// <summary>
        /// Stays -1 until Shown copies globalclass.actionFlag here and clears the global, so later
        /// calls can still see a value of 1.
        /// </summary>
        private int _iActionFlag = -1;

        public textmeter()
        {
            InitializeComponent();
            BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.plainbg);
            Shown += new System.EventHandler(textmeter_Shown);
        }

        /// <summary>
        /// Runs after Load. When not in automatic mode (actionFlag 2), it releases the parent's
        /// frozen ff view and moves the action flag into _iActionFlag.
        /// </summary>
        void textmeter_Shown(object sender, EventArgs e)
        {
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                Cursor = Cursors.Default;
                _iActionFlag = globalclass.actionFlag;
                globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Called only through showmeter, which load_text_screen guards with doneit, so each
        /// handler is attached once.
        /// </summary>
        private void setcontrolfunc()
        {
            timer1.Tick += new System.EventHandler(timer1_Tick);
            createcombofunc(combo_header);
            settextCtrl(textbox_scale0);
            settextCtrl(textbox_scale100);
        }

        /// <summary>
        /// Fills in the default texts. reload_text_form calls this before setmeter, so saved texts
        /// overwrite these defaults where they exist.
        /// </summary>
        private void reset_default_value()
        {
            label_header.Text = "Label 1";
            combo_header.Text = "Label 1";
            textbox_scale0.Text = "0%";
            textbox_scale100.Text = "100%";
            label_scale0.Text = "0%";
            label_scale100.Text = "100%";
            combo_header.Focus();
        }

        /// <summary>
        /// Refreshes the whole form for _iChannel: defaults, then saved colours and texts, then
        /// level colours. In automatic mode it restarts timer1, so each switch to channel 2
        /// schedules another tick.
        /// </summary>
        private void reload_text_form()
        {
            label1.Text = string.Format("Customise Text (Channel {0})", _iChannel.ToString());
            reset_default_value();
            setmeter();
            // Level colours start at slot 7 for channel 1 and at slot 234 for channel 2, after
            // each channel's seven colour and style slots.
            int iBegIndex = 7;
            if (_iChannel == 2) iBegIndex = 234;
            
            set_level_colour(iBegIndex);

            if (globalclass.actionFlag == 2)
                timer1.Enabled = true;
        }

        /// <summary>
        /// Style strings "0" to "4" pick red, green, blue, dark grey or light grey arrows; any
        /// other value leaves the current images. Channel 1 shows only the right arrow and channel
        /// 2 shows only the left one.
        /// </summary>
        private void load_selected_button(string i_sType, int i_iCh)
        {
            switch (i_sType)
            {
                // ------ Mark Bar 
                case "0":
                    pic_left_arrow.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_red_left);
                    pic_right_arrow.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_red_right);
                    break;
                case "1":
                    pic_left_arrow.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_green_left);
                    pic_right_arrow.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_green_right);
                    break;
                case "2":
                    pic_left_arrow.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_blue_left);
                    pic_right_arrow.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_blue_right);
                    break;
                case "3":
                    pic_left_arrow.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_dark_grey_left);
                    pic_right_arrow.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_dark_grey_right);
                    break;
                case "4":
                    pic_left_arrow.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_light_grey_left);
                    pic_right_arrow.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_light_grey_right);
                    break;
            }
            pic_left_arrow.Visible = (i_iCh == 1 ? false : true);
            pic_right_arrow.Visible = (i_iCh == 2 ? false : true);
        }

        /// <summary>
        /// Shows the preview, wires the input handlers and starts timer1; its first tick comes 500
        /// ms later.
        /// </summary>
        public void showmeter()
        {
            meterback.Visible = true;
            setcontrolfunc();
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Channel 1 reads colours from slots 0–6 and texts from 454–456. Channel 2 reads colours
        /// from 227–233 and texts from 457–459.
        /// </summary>
        public void setmeter()
        {
            if (_iChannel == 1)
                set_display_screen(0, 454);
            else
                set_display_screen(227, 457);
        }

        /// <summary>
        /// Reads seven consecutive slots from i_iBegIdx: background, header colour, digit colour,
        /// mark bar colour, scale 0 colour, scale 100 colour and arrow style. A null slot leaves
        /// that property unchanged. The casts require Color values, and a string in the style slot.
        /// </summary>
        private void set_display_screen(int i_iBegIdx, int i_iNextIdx)
        {
            string temp;
            // Background
            if (globalclass.globalvars[i_iBegIdx] != null)
                meterback.BackColor = (Color)globalclass.globalvars[i_iBegIdx]; 

            // Label Header
            if (globalclass.globalvars[i_iBegIdx + 1] != null)
                label_header.ForeColor = (Color)globalclass.globalvars[i_iBegIdx + 1];
            // Digit Label
            if (globalclass.globalvars[i_iBegIdx + 2] != null)
                label_digit_value.ForeColor = (Color)globalclass.globalvars[i_iBegIdx + 2];
            // Mark bar
            if (globalclass.globalvars[i_iBegIdx + 3] != null)
                set_markcolour_only((Color)globalclass.globalvars[i_iBegIdx + 3]);
            // Scale 0
            if (globalclass.globalvars[i_iBegIdx + 4] != null)
                label_scale0.ForeColor = (Color)globalclass.globalvars[i_iBegIdx + 4];
            // Scale 100
            if (globalclass.globalvars[i_iBegIdx + 5] != null)
                label_scale100.ForeColor = (Color)globalclass.globalvars[i_iBegIdx + 5];
            // Mark Bar Style/Selection
            if (globalclass.globalvars[i_iBegIdx + 6] != null)
            {
                temp = (string)globalclass.globalvars[i_iBegIdx + 6];
                load_selected_button(temp, _iChannel);
            }
            // Texts come from three consecutive slots starting at i_iNextIdx: header, scale 0 and
            // scale 100.
            setmeter_text(i_iNextIdx, label_header, combo_header);       
            setmeter_text(i_iNextIdx + 1, label_scale0, textbox_scale0);
            setmeter_text(i_iNextIdx +2 , label_scale100, textbox_scale100);
            
        }

        /// <summary>
        /// Copies one saved text into both the preview label and its input control. A null slot is
        /// stored as an empty string and shown that way. The exception is action flag 1, where a
        /// null slot is left null and the reset defaults stay.
        /// </summary>
        private void setmeter_text(int i_iIdx, Label i_Label, Control i_Ctrl)
        {
            bool bLabelIsNull = (globalclass.globalvars[i_iIdx] == null);

            // During the first Load, Shown has not run yet and _iActionFlag is still -1, so the
            // global flag is the one checked.
            if (bLabelIsNull && (_iActionFlag == 1 || globalclass.actionFlag == 1))
                return;

            if (bLabelIsNull)
                globalclass.globalvars[i_iIdx] = string.Empty;
            
            i_Label.Text = (string)globalclass.globalvars[i_iIdx];
            i_Ctrl.Text = (string)globalclass.globalvars[i_iIdx];
        }

        /// <summary>
        /// Gives the baseline and all five tick marks the one mark bar colour.
        /// </summary>
        private void set_markcolour_only(Color i_colSet)
        {
            meterback.Controls["scale_bar"].BackColor = i_colSet;
            meterback.Controls["scale_bar0"].BackColor = i_colSet;
            meterback.Controls["scale_bar25"].BackColor = i_colSet;
            meterback.Controls["scale_bar50"].BackColor = i_colSet;
            meterback.Controls["scale_bar75"].BackColor = i_colSet;
            meterback.Controls["scale_bar100"].BackColor = i_colSet;
        }

        /// <summary>
        /// Each off/on picture pair sits at the same location. Hiding the off image on enter
        /// exposes the on image beneath it, and leaving the on image brings the off image back.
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
        /// Saves the current texts first. From channel 1 it writes the image list and returns to
        /// the parent's previous form; from channel 2 it only switches back to channel 1.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            if (_iChannel == 1)
            {
                write_temp_value(_sMeterImage);
                if (!m_parent.showPrevForm())
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                _iChannel = 1;
                reload_text_form();
            }
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// From channel 1 it takes a screenshot, ignoring whether the save worked, and moves to
        /// channel 2. From channel 2 it continues to the next form only when the screenshot was
        /// saved.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            if (_iChannel == 1)
            {
                takescreen();
                _iChannel = 2;
                reload_text_form();
            }
            else
            {
                if (takescreen())
                {
                    write_temp_value(_sMeterImage);
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (m_parent.ff != null)
                            m_parent.ff.Unfreeze(true);
                    }
                }
            }
        }

        public void saveglobs()
        {
            if (_iChannel == 1)
                saveglobs_details(454);
            else
                saveglobs_details(457);
        }

        /// <summary>
        /// Stores the preview label texts, not the input controls' texts; the labels hold only
        /// input that passed the width check.
        /// </summary>
        private void saveglobs_details(int i_iBegIdx)
        {
            globalclass.globalvars[i_iBegIdx] = label_header.Text;
            globalclass.globalvars[i_iBegIdx + 1] = label_scale0.Text;
            globalclass.globalvars[i_iBegIdx + 2] = label_scale100.Text;
        }

        /// <summary>
        /// One-time build-up. It makes room for the text slots, creates the level labels, and loads
        /// channel 1.
        /// </summary>
        private void load_text_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                // Adds six null slots. This covers indexes 454–459 when the list held exactly 454
                // entries.
                if (globalclass.globalvars.Count < 460)
                {
                    for (int i = 0; i < 6; i++)
                        globalclass.globalvars.Add(null);
                }
                panel_bar.Visible = false;
                meterback.Visible = true;

                _iChannel = 1;
                showmeter();
                createbarlevel(panel_bar);
                reload_text_form();
            }
        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The MDI parent must be an Outerwin. m_parent is used for the frozen view, navigation and
        /// cancel.
        /// </summary>
        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
       
            _iNumLevel = panel_bar.Width;
            load_text_screen();            
        }

        /// <summary>
        /// block_size(i_iCount) is called with i_iCount fixed at 1, so this lays out _iNumLevel
        /// labels one pixel wide, named level1 upward, across panel_bar's area. panel_bar itself is
        /// hidden.
        /// </summary>
        private void createbarlevel(Panel i_pDefType)
        {
            int i_iLeftPos = i_pDefType.Left;
            int i_iCount = 1;
            for (int i = 1; i <= _iNumLevel; i++)
            {
                Label l = new Label();
                l.Top = i_pDefType.Top;
                l.Left = i_iLeftPos;

                l.Width = block_size(i_iCount);
                l.Height = i_pDefType.Height;

                l.Name = "level" + i.ToString();
                l.AutoSize = false;
                l.Font = new Font("Franklin Gothic Medium", this.Font.Size);
                l.BackColor = Color.White;
                l.Cursor = Cursors.Default;

                meterback.Controls.Add(l);
                i_iLeftPos += block_size(i_iCount);
            }
        }

        private int block_size(int i_iIndex)
        {
            return i_iIndex;
        }

        private void set_level_colour(int i_iBegIndex)
        {
            double float_midpos;
            int int_midpos, temp;

            // With _iMeterLevel 220 and _iNumLevel 200, the offset is 10. Channel 1 then maps
            // level1..level200 to slots 17..216, and channel 2 to slots 244..443.
            float_midpos = (_iMeterLevel - _iNumLevel)/2.0;
            int_midpos = (int)Math.Floor(float_midpos);

            temp = 0;
            int p = i_iBegIndex + int_midpos;
            for (int i = 1; i <= _iNumLevel; i++)
            {
                temp = p + i - 1;
                if (globalclass.globalvars[temp] != null)
                    meterback.Controls["level" + i.ToString()].BackColor = (Color)globalclass.globalvars[temp];
            }
        }
        
        /// <summary>
        /// Both a list selection and typing raise set_textvalue_combo. KeyPress records the text
        /// before the keystroke.
        /// </summary>
        private void createcombofunc(ComboBox i_Ctrl)
        {
            i_Ctrl.SelectedIndexChanged += new EventHandler(set_textvalue_combo);
            i_Ctrl.TextChanged += new EventHandler(set_textvalue_combo);
            i_Ctrl.KeyPress += new KeyPressEventHandler(text_keypress);
        }

        /// <summary>
        /// Unhooks TextChanged so that restoring the old text does not re-enter this handler. The
        /// target label is found by renaming combo_header to label_header. The limit is the label
        /// width minus 5, 213 at the designer size. A rejected edit restores _sPrevValue with the
        /// caret one place back. That value is empty when no key press came first.
        /// </summary>
        private void set_textvalue_combo(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            cmb.TextChanged -= new EventHandler(set_textvalue_combo);
            bool bIsWidthOk = false;
            
            Label l = (Label)meterback.Controls[cmb.Name.Replace("combo","label")];

            bIsWidthOk = allowinput(cmb.Text.Trim(), l.Width - 5, 12);
            if (bIsWidthOk)
                l.Text = cmb.Text;
            else
            {
                int iPrevSelectionPos = cmb.SelectionStart - 1;
                cmb.Text = _sPrevValue;
                cmb.SelectionStart = iPrevSelectionPos;
            }
            _sPrevValue = string.Empty;
            cmb.TextChanged += new EventHandler(set_textvalue_combo);

        }

        private void settextCtrl(TextBox i_txtCtrl)
        {
            i_txtCtrl.TextChanged += new EventHandler(set_textvalue_textbox);
            i_txtCtrl.KeyPress += new KeyPressEventHandler(text_keypress);
        }

        /// <summary>
        /// Same check as the combo version. textbox_scaleN maps to label_scaleN, and the limit is
        /// the label width minus 8, so 72 for the 80-wide labels.
        /// </summary>
        private void set_textvalue_textbox(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            txtBox.TextChanged -= new EventHandler(set_textvalue_textbox);
            bool bIsWidthOk = false;

            Label l = (Label)meterback.Controls[txtBox.Name.Replace("textbox", "label")];
            bIsWidthOk = allowinput(txtBox.Text.Trim(), l.Width - 8, 12);
            if (bIsWidthOk)
                l.Text = txtBox.Text;
            else
            {
                int iPrevSelectionPos = txtBox.SelectionStart - 1;
                txtBox.Text = _sPrevValue;
                txtBox.SelectionStart = iPrevSelectionPos;
            }
            _sPrevValue = string.Empty;
            txtBox.TextChanged += new EventHandler(set_textvalue_textbox);
        }
        /// <summary>
        /// Take screenshot of the meter 
        /// </summary>
        /// <returns>false when unsuccessfully save the screenshot</returns>
        public bool takescreen()
        {
            // The image is copied from the screen, so the preview must be visible and not covered
            // when this runs.
            Graphics g;
            Rectangle rc;
            PictureBox b;
            Graphics bg;

            // In automatic mode the parent's ff picture is hidden and the form repainted, so the
            // screen copy shows the live preview.
            if (globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.hidePic();
                Refresh();
            }

            meterback.Refresh();
            g = panel1.CreateGraphics();
            rc = meterback.ClientRectangle;
            b = new PictureBox();
            b.Image = new Bitmap(rc.Width, rc.Height, g);
            bg = Graphics.FromImage(b.Image);
            // Copies from the screen position of meterback inside panel1. At the designer layout
            // that is client offset (255, 24), and the size is 224×291.
            bg.CopyFromScreen(PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(rc.Width, rc.Height));
            bg.Dispose();

            try
            {
                Directory.CreateDirectory(globalclass.temppath);
            }
            catch
            {
            }

            int iTryAgain = 0;
            Random rnd;
            int iRand;
            while (true)
            {
                rnd = new Random();
                // Picks a name from panel10.bmp to panel998.bmp, since the upper bound is
                // exclusive. A failed save is retried with a fresh number, and the method gives up
                // after 20 failures.
                iRand = rnd.Next(10, 999);

                try
                {
                    b.Image.Save(globalclass.temppath + "\\panel" + iRand + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    // The stored name is relative to temppath, without a separator: readers add
                    // it. _iChannel (1 or 2) selects the slot in _sMeterImage.
                    globalclass.meterimage = "panel" + iRand + ".bmp";
                    _sMeterImage[_iChannel - 1] = globalclass.meterimage;
                }
                catch
                {
                    iTryAgain++;
                    if (iTryAgain < 20)
                    {
                        continue;
                    }
                    MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                break;
            }

            meterback.Refresh();
            b.Dispose();

            // Restores the picture hidden at the start when in automatic mode.
            if (globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.showPic();
                m_parent.Refresh();
            }
            return true;
        }

        /// <summary>
        /// Fires once per enable and turns itself off. In automatic mode with requirescreen, the
        /// channel 1 step calls reload_text_form, which re-enables the timer, so the next tick
        /// handles channel 2 and then moves forward. Without requirescreen it goes straight to the
        /// next form and takes no screenshots.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (globalclass.actionFlag == 2)
            {
                if (globalclass.requirescreen)
                {
                    if (_iChannel == 1)
                    {
                        takescreen();
                        _iChannel = 2;
                        reload_text_form();
                    }
                    else
                    {
                        if (takescreen())
                        {
                            write_temp_value(_sMeterImage);
                            if (!m_parent.showNextForm())
                            {
                                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                }
                else
                {
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        private void text_keypress(object sender, KeyPressEventArgs e)
        {
            if (sender is ComboBox)
                _sPrevValue = ((ComboBox)sender).Text;
            else
                _sPrevValue = ((TextBox)sender).Text;
        }
        // the total width of the string must not exceed the limit
        private bool allowinput(string i_sValue, int i_iMaxWidth, int i_iFontWidth)
        {
            Font font = new Font("Franklin Gothic Medium", i_iFontWidth, FontStyle.Bold);
            Graphics g = this.CreateGraphics();
            SizeF stringSize = new SizeF();
            stringSize = g.MeasureString(i_sValue, font);

            if (stringSize.Width > i_iMaxWidth)
            {
                return false;
            }
            return true;
        }

        private void delete_temp_file()
        {
            if (File.Exists(_sTempFile))
                File.Delete(_sTempFile);
        }
#region temp_value

        /// <summary>
        /// Replaces the temp file with two lines, meter.image1=name and meter.image2=name. A slot
        /// never filled by takescreen is written as nothing after the "=".
        /// </summary>
        private void write_temp_value(string[] i_sMeterImage)
        {
            if (File.Exists(_sTempFile)) File.Delete(_sTempFile);
            TextWriter sw = new StreamWriter(_sTempFile);
            for (int i = 1; i <= 2; i++)
                sw.WriteLine("meter.image" + i.ToString() + "=" + i_sMeterImage[i - 1]);
            sw.Flush();
            sw.Close();
            sw.Dispose();
            sw = null;
        }

        /// <summary>
        /// Returns the text after the first occurrence of i_sValueName on the first line that
        /// contains it. Passing the name with its "=" gives just the file name. The result is empty
        /// when the file or the name is missing.
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            string sValue = string.Empty;
            string sLine;
            if (File.Exists(_sTempFile))
            {
                TextReader tr = new StreamReader(_sTempFile);
                while ((sLine = tr.ReadLine()) != null)
                {
                    if (sLine.IndexOf(i_sValueName) > -1)
                    {
                        sValue = sLine.Substring(sLine.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                tr.Close();
                tr.Dispose();
                tr = null;
            }
            return sValue;
        }
#endregion     
    }
}
