/*
 * Colour editor for a two-channel meter preview. The user picks a swatch into selcol, then clicks
 * parts of meterback (background, text labels, scale marks, bar segments) to recolour them, and
 * picks one of five arrow styles. Colours and the style code live in the shared globalvars list,
 * one block per channel starting at index 0 or 227. reload_colour_form reads that block and
 * saveglobs writes it back before switching channel or moving on. Load sets the segment count and
 * builds the bar once. Two DataSets of name and "R,G,B" rows back Reset and Undo, and takescreen
 * saves the rendered meter as a bitmap.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Plugin 
{
    public partial class colourmeter : System.Windows.Forms.Form
    {
        /// <summary>
        /// doneit makes load_colour_screen run only once. loadit lets the Paint handler's switch to
        /// channel 2 fire only on the first paint while actionFlag is 3.
        /// </summary>
        private int doneit = 0, loadit = 0;
        /// <summary>
        /// reload_colour_form adds rows here and nothing clears them. resetcolours applies rows in
        /// order, so for each name the most recent snapshot wins.
        /// </summary>
        private DataSet origcolours = new DataSet();
        /// <summary>
        /// Holds only the latest undo step. savedefault clears it unless told to keep rows, so one
        /// click or one bar repaint is undone at a time.
        /// </summary>
        private DataSet undocolours = new DataSet();
        /// <summary>
        /// Number of bar segment labels. It stays 0 until Load sets it to panel_bar.Width (200 in
        /// the layout); createbarlevel, set_bar_colour and saveglobs_bar all depend on it.
        /// </summary>
        private int _iNumLevel = 0;
        private int _iChannel = 1;
        /// <summary>
        /// Count of bar colour slots per channel in globalvars. With 200 segments, saveglobs_bar
        /// pads (220 - 200) / 2 = 10 copies of the first segment before and 10 of the last after.
        /// </summary>
        private int _iMeterLevel = 220;

        /// <summary>
        /// Arrow style code "0" to "4" for red, green, blue, dark grey and light grey, as mapped in
        /// select_button_Click and load_selected_button.
        /// </summary>
        private string _sButtonType = string.Empty;
        /// <summary>
        /// Read only by read_temp_value.
        /// </summary>
        private string _sTempFile = PanelPilot.globalclass.temppath + "\\portraitdualfull.tmp";

        /// <summary>
        /// Set from MdiParent in Load. The navigation and cancel handlers dereference it, so they
        /// assume the form is shown as an MDI child.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;

        public colourmeter()
        {
            // Both tables get the same two columns. colour holds an "R,G,B" string written by
            // savedefault and parsed back by resetcolours.
            InitializeComponent();

            //for original default value
            origcolours.Tables.Add();
            origcolours.Tables[0].Columns.Add("controlname", typeof(string));
            origcolours.Tables[0].Columns.Add("colour", typeof(string));

            //for current
            undocolours.Tables.Add();
            undocolours.Tables[0].Columns.Add("controlname", typeof(string));
            undocolours.Tables[0].Columns.Add("colour", typeof(string));

            //code for setting up initial screen look
            this.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.plainbg);

            // Hooked here rather than in the layout code.
            this.Shown += new EventHandler(colourmeter_Shown);
        }

        private void colourmeter_Shown(object sender, EventArgs e)
        {
            // Unless actionFlag is 2, m_parent.ff is unfrozen and dropped and actionFlag is reset
            // to 0. With 2, the flag is left for timer1_Tick and takescreen.
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        private void reset_default_value()
        {
            // Defaults applied before setmeter, where any non-null globalvars slot overrides them.
            // A channel with no stored style therefore gets red ("0"), a black background and
            // white text and marks.
            _sButtonType = "0";
            label_header.Text = "Label 1"; label_scale0.Text = "0%"; label_scale100.Text = "100%";
            meterback.BackColor = Color.Black;
            label_header.ForeColor = Color.White; label_digit_value.ForeColor = Color.White; label_scale0.ForeColor = Color.White; label_scale100.ForeColor = Color.White;

            set_markcolour_only(Color.White);

            load_available_arrow_icon(_iChannel);
        }

        /// <summary>
        /// Order matters. Defaults come first, then stored colours, then the bar (which needs the
        /// segment labels from createbarlevel), then the original-colour snapshot. This makes Reset
        /// return to what was loaded rather than to the defaults.
        /// </summary>
        private void reload_colour_form()
        {
            label1.Text = string.Format("Colour && Appearance (Channel {0})", _iChannel.ToString());
            reset_default_value();
            setmeter();
            set_level_colour();

            // save default value
            bool bBackColor;
            foreach (Control c in meterback.Controls)
            {
                bBackColor = true;
                // Names containing "label" are recorded by ForeColor and everything else by
                // BackColor. That covers level segments, scale marks and arrows; resetcolours
                // skips names it has no branch for.
                if (c.Name.IndexOf("label") > -1) bBackColor = false;
                savedefault(origcolours, c.Name, bBackColor, c);
            }

            load_selected_button(_sButtonType);

            // Text slots follow both colour blocks. 0x1C6 = 454 = (7 + 220) * 2 for channel 1 and
            // 0x1C9 = 457 for channel 2, three strings each: header, 0% text and 100% text.
            int iStart = 0x1C6;
            if (_iChannel == 2) iStart = 0x1C9;

            load_text_value(iStart);

            // Runs last because label_header auto-sizes to the text just loaded.
            shift_label_on_screen(label_header, 6);
        }

        private void shift_label_on_screen(Label i_Label, int i_iRight)
        {
            // Right-aligns the label inside meterback with i_iRight pixels to spare. With
            // meterback 224 wide, a 109-wide header and a margin of 6, Left = 224 - 109 - 6 = 109.
            i_Label.Left = meterback.Width - i_Label.Width - i_iRight;
        }

        private void load_available_arrow_icon(int i_iCh)
        {
            // Channel 1 shows only the right arrow and channel 2 only the left. The five style
            // swatches get images pointing the same way.
            pic_left_arrow.Visible = (i_iCh == 1 ? false : true);
            pic_right_arrow.Visible = (i_iCh == 2 ? false : true);
            if (i_iCh == 1)
            {
                pic_red_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_red_right);
                pic_green_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_green_right);
                pic_blue_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_blue_right);
                pic_lgrey_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_light_grey_right);
                pic_dgrey_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_dark_grey_right);
            }
            else
            {
                pic_red_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_red_left);
                pic_green_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_green_left);
                pic_blue_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_blue_left);
                pic_lgrey_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_light_grey_left);
                pic_dgrey_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_dark_grey_left);
            }
         }

        private void setcontrolfunc()
        {
            // Called once, from load_colour_screen; calling it again would attach every handler a
            // second time. Text labels recolour their text, any scale mark recolours all marks,
            // swatches pick the arrow style, and mincol/maxcol take the selected colour as bar
            // endpoints.
            label_header.Click += new EventHandler(set_textcolour);
            label_digit_value.Click += new EventHandler(set_textcolour);
            label_scale0.Click += new EventHandler(set_textcolour);
            label_scale100.Click += new EventHandler(set_textcolour);

            setcontrolfunc_mark();

            setcontrolfunc_button(pic_red_button);
            setcontrolfunc_button(pic_green_button);
            setcontrolfunc_button(pic_blue_button);
            setcontrolfunc_button(pic_dgrey_button);
            setcontrolfunc_button(pic_lgrey_button);

            maxcol.Click += new EventHandler(colsection_Click);
            mincol.Click += new EventHandler(colsection_Click);

            timer1.Tick += new EventHandler(timer1_Tick);
        }

        private void setcontrolfunc_button(PictureBox i_picSelect)
        {
            i_picSelect.Click += new EventHandler(select_button_Click);
        }

        private void setcontrolfunc_mark()
        {
            // Marks are found by name in meterback.Controls. Renaming one makes the indexer return
            // null and these lines throw.
            meterback.Controls["scale_bar"].Click += new EventHandler(set_markcolour);
            meterback.Controls["scale_bar0"].Click += new EventHandler(set_markcolour);
            meterback.Controls["scale_bar25"].Click += new EventHandler(set_markcolour);
            meterback.Controls["scale_bar50"].Click += new EventHandler(set_markcolour);
            meterback.Controls["scale_bar75"].Click += new EventHandler(set_markcolour);
            meterback.Controls["scale_bar100"].Click += new EventHandler(set_markcolour);
        }
        /// <summary>
        /// Each off/on image pair shares a location. Entering hides the off image to reveal the on
        /// one, and leaving the on image brings the off one back. reset_off has no Click, so Reset
        /// fires only through reset_on.
        /// </summary>
        private void reset_off_MouseEnter(object sender, EventArgs e)
        {
            reset_off.Visible = false;
        }
        private void reset_on_MouseLeave(object sender, EventArgs e)
        {
            reset_off.Visible = true;
        }
        private void undo_off_MouseEnter(object sender, EventArgs e)
        {
            undo_off.Visible = false;
        }
        private void undo_on_MouseLeave(object sender, EventArgs e)
        {
            undo_off.Visible = true;
        }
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
        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Channel 1 goes back without saving. Channel 2 stores its colours first, then reloads
            // channel 1 from globalvars.
            if (_iChannel == 1) m_parent.showPrevForm();
            else
            {
                saveglobs();
                _iChannel = 1;
                reload_colour_form();
            }
        }
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        public void showmeter()
        {
            meterback.Visible = true;
            // One-shot 500 ms timer; timer1_Tick disables it on the first tick.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void setmeter()
        {
            // Channel 2's block starts at 227 = 7 + 220, right after channel 1's six colours,
            // style code and 220 bar slots.
            if (_iChannel == 1) set_display_colour(0);
            else set_display_colour(227);

            //save original setting
            savedefault(origcolours, "meterback", true, meterback);
        }

        private void set_display_colour(int i_iBegIdx)
        {
            // Slot offsets from i_iBegIdx: 0 background, 1 header text, 2 digit text, 3 scale
            // marks, 4 0% text, 5 100% text, 6 style code as a string. A null slot keeps the
            // current value. saveglobs_details writes the same layout.
            if (PanelPilot.globalclass.globalvars[i_iBegIdx] != null)
                meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[i_iBegIdx];
            if (PanelPilot.globalclass.globalvars[i_iBegIdx + 1] != null)
                label_header.ForeColor = (Color)PanelPilot.globalclass.globalvars[i_iBegIdx + 1];
            if (PanelPilot.globalclass.globalvars[i_iBegIdx + 2] != null)
                label_digit_value.ForeColor = (Color)PanelPilot.globalclass.globalvars[i_iBegIdx + 2];
            if (PanelPilot.globalclass.globalvars[i_iBegIdx + 4] != null)
                label_scale0.ForeColor = (Color)PanelPilot.globalclass.globalvars[i_iBegIdx + 4];
            if (PanelPilot.globalclass.globalvars[i_iBegIdx + 5] != null)
                label_scale100.ForeColor = (Color)PanelPilot.globalclass.globalvars[i_iBegIdx + 5];
            if (PanelPilot.globalclass.globalvars[i_iBegIdx + 3] != null)
            {
                Color col = (Color)PanelPilot.globalclass.globalvars[i_iBegIdx + 3];
                set_markcolour_only(col);
            }
            if(PanelPilot.globalclass.globalvars[i_iBegIdx + 6] != null)
                _sButtonType = (string) PanelPilot.globalclass.globalvars[i_iBegIdx + 6];
         }

        private void load_selected_button(string i_sType)
        {
            // An unknown code leaves the hidden images as they were, and set_button_on_screen
            // still copies them.
            switch (i_sType)
            {
                case "0":
                    pic_hiddenleft_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_red_left);
                    pic_hiddenright_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_red_right);
                    break;
                case "1":
                    pic_hiddenleft_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_green_left);
                    pic_hiddenright_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_green_right);
                    break;
                case "2":
                    pic_hiddenleft_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_blue_left);
                    pic_hiddenright_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_blue_right);
                    break;
                case "3":
                    pic_hiddenleft_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_dark_grey_left);
                    pic_hiddenright_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_dark_grey_right);
                    break;
                case "4":
                    pic_hiddenleft_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_light_grey_left);
                    pic_hiddenright_button.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_light_grey_right);
                    break;
            }

            set_button_on_screen();
        }

        private void colsection_Click(object sender, EventArgs e)
        {
            // sender is mincol or maxcol. The whole bar is regenerated from both endpoints, which
            // also replaces the undo rows.
            Control cSelected = (Control)sender;
            cSelected.BackColor = selcol.BackColor;

            set_bar_colour(mincol, maxcol);
        }
                
        private void col_Click(object sender, EventArgs e)
        {
            // Looks the swatch up in panel2 by its own name and copies its BackColor; the swatch's
            // image plays no part.
            string buttonname = Convert.ToString(((PictureBox)sender).Name);
            selcol.BackColor = panel2.Controls[buttonname].BackColor;
        }
        public void set_textcolour(object sender, EventArgs e)
        {
            // The snapshot replaces the undo rows before the change, so Undo restores this label's
            // previous text colour. The label is then found again in meterback by name.
            savedefault(undocolours, ((Control)sender).Name, false, (Control)sender);
            string buttonname = Convert.ToString(((Control)sender).Name);
            meterback.Controls[buttonname].ForeColor = selcol.BackColor;
        }
        public void set_backcolour(object sender, EventArgs e)
        {
            // Wired only to meterback.Click, so the name is "meterback", which lives in
            // panel1.Controls.
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
            string buttonname = Convert.ToString(((Control)sender).Name);
            panel1.Controls[buttonname].BackColor = selcol.BackColor;
        }
        private void set_markcolour(object sender, EventArgs e)
        {
            // All six marks are snapshotted before painting (the first clears, the rest append),
            // so one Undo restores them together.
            save_markcolour_default();
            set_markcolour_only(selcol.BackColor);
        }

        private void save_markcolour_default()
        {
            savedefault(undocolours, "scale_bar", true, meterback.Controls["scale_bar"]);
            savedefault(undocolours, "scale_bar0", true, meterback.Controls["scale_bar0"], true);
            savedefault(undocolours, "scale_bar25", true, meterback.Controls["scale_bar25"], true);
            savedefault(undocolours, "scale_bar50", true, meterback.Controls["scale_bar50"], true);
            savedefault(undocolours, "scale_bar75", true, meterback.Controls["scale_bar75"], true);
            savedefault(undocolours, "scale_bar100", true, meterback.Controls["scale_bar100"], true);
        }

        private void set_markcolour_only(Color i_colSet)
        {
            meterback.Controls["scale_bar"].BackColor = i_colSet;
            meterback.Controls["scale_bar0"].BackColor = i_colSet;
            meterback.Controls["scale_bar25"].BackColor = i_colSet;
            meterback.Controls["scale_bar50"].BackColor = i_colSet;
            meterback.Controls["scale_bar75"].BackColor = i_colSet;
            meterback.Controls["scale_bar100"].BackColor = i_colSet;
        }

        private bool check_type_of_button(string i_sName, string i_sCol)
        {
            // Plain substring test on the control name. "pic_dgrey_button" contains none of "red",
            // "green" or "blue", so the grey checks can come last in the callers.
            return (i_sName.IndexOf(i_sCol) > -1 ? true : false);
        }

        private void select_button_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pBox = (PictureBox)sender;

            // Chooses the right-pointing image by the colour word in the name; the MouseLeave
            // handler below picks the left-pointing one.
            if(check_type_of_button(pBox.Name, "red"))
                pBox.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_red_right);
            else if (check_type_of_button(pBox.Name, "green"))
                pBox.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_green_right);
            else if (check_type_of_button(pBox.Name, "blue"))
                pBox.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_blue_right);
            else if (check_type_of_button(pBox.Name, "dgrey"))
                pBox.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_dark_grey_right);
            else if (check_type_of_button(pBox.Name, "lgrey"))
                pBox.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_light_grey_right);
        }

        private void select_button_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pBox = (PictureBox)sender;

            if (check_type_of_button(pBox.Name, "red"))
                pBox.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_red_left);
            else if (check_type_of_button(pBox.Name, "green"))
                pBox.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_green_left);
            else if (check_type_of_button(pBox.Name, "blue"))
                pBox.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_blue_left);
            else if (check_type_of_button(pBox.Name, "dgrey"))
                pBox.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_dark_grey_left);
            else if (check_type_of_button(pBox.Name, "lgrey"))
                pBox.BackgroundImage = new Bitmap(PortraitDualFullPlugin.Properties.Resources.arrow_light_grey_left);
        }

        private void select_button_Click(object sender, EventArgs e)
        {
            PictureBox pBox = (PictureBox)sender;

            // A name matching no colour word keeps the previous code.
            if (check_type_of_button(pBox.Name, "red")) _sButtonType = "0";
            else if (check_type_of_button(pBox.Name, "green")) _sButtonType = "1";
            else if (check_type_of_button(pBox.Name, "blue")) _sButtonType = "2";
            else if (check_type_of_button(pBox.Name, "dgrey")) _sButtonType = "3";
            else if (check_type_of_button(pBox.Name, "lgrey")) _sButtonType = "4";

            load_selected_button(_sButtonType);
        }

        private void set_button_on_screen()
        {
            // The hidden holders' Image objects are assigned directly, so the visible arrows show
            // the very images load_selected_button created.
            pic_left_arrow.BackgroundImage = pic_hiddenleft_button.BackgroundImage;
            pic_right_arrow.BackgroundImage = pic_hiddenright_button.BackgroundImage;
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // Saves the current channel before either branch. Channel 1's colours are in
            // globalvars before channel 2 loads, and channel 2's before the next form.
            saveglobs();
            if (_iChannel == 1)
            {
                _iChannel = 2;
                reload_colour_form();
            }
            else
            {
                if (m_parent.showNextForm() == false)
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // On a failed advance the frozen parent view is released so the user is not
                    // left with it.
                    if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
                }
            }
        }
        public bool takescreen()
        {
            Graphics g;
            Rectangle sc;
            PictureBox pb;
            Graphics destImage;
            int iMaxLimit = 0;
            
            // With actionFlag 2, the parent's picture is hidden and the form repainted so the
            // meter is actually on screen to be copied.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null) m_parent.ff.hidePic();
                this.Refresh();
            }

            meterback.Refresh();
            // CopyFromScreen reads real screen pixels at meterback's position. That position is
            // meterback's offset in panel1 plus panel1's offset in the form, converted to screen
            // coordinates.
            g = this.panel1.CreateGraphics();
            sc = this.meterback.ClientRectangle;
            pb = new PictureBox();
            pb.Image = new Bitmap(sc.Width, sc.Height, g);
            destImage = Graphics.FromImage(pb.Image);
            destImage.CopyFromScreen(this.PointToScreen(new System.Drawing.Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)),
                new Point(0, 0), new Size(sc.Width, sc.Height));
            destImage.Dispose();

            try
            {
                // A failure to create the folder is ignored; any resulting save error goes through
                // the retry loop below.
                System.IO.Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            }
            catch { }
            // Tries names panel10.bmp to panel998.bmp (Next's upper bound is exclusive) and
            // retries on any save exception. After 20 failures it shows an error and returns
            // false. Only the file name, not the path, is stored in meterimage.
            while (true) {
                Random rndNum = new Random();
                int iRnd = rndNum.Next(10, 999);
                try
                {
                    pb.Image.Save(PanelPilot.globalclass.temppath + "\\panel" + iRnd + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    PanelPilot.globalclass.meterimage = "panel" + iRnd + ".bmp";
                }
                catch
                {
                    iMaxLimit++;
                    if(iMaxLimit < 20)
                        continue;
                    MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                break;
            }
            meterback.Refresh();
            pb.Dispose();
            
            // Undoes the hiding done at the start for the same flag.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null) m_parent.ff.showPic();
                m_parent.Refresh();
            }

            return true;
        }
        public void saveglobs()
        {
            // Same channel-to-base mapping as setmeter: 0 for channel 1, 227 for channel 2.
            if (_iChannel == 1) saveglobs_details(0);
            else saveglobs_details(227);
        }
        public void saveglobs_details(int i_iBegIdx)
        {
            PanelPilot.globalclass.globalvars[i_iBegIdx] = meterback.BackColor;
            PanelPilot.globalclass.globalvars[i_iBegIdx + 1] = label_header.ForeColor;
            PanelPilot.globalclass.globalvars[i_iBegIdx + 2] = label_digit_value.ForeColor;
            PanelPilot.globalclass.globalvars[i_iBegIdx + 4] = label_scale0.ForeColor;
            PanelPilot.globalclass.globalvars[i_iBegIdx + 5] = label_scale100.ForeColor;
            // scale_bar stands for all six marks, since set_markcolour_only always sets them to
            // one colour.
            PanelPilot.globalclass.globalvars[i_iBegIdx + 3] = scale_bar.BackColor;
            PanelPilot.globalclass.globalvars[i_iBegIdx + 6] = _sButtonType;

            saveglobs_bar(i_iBegIdx + 7);
        }
        private void saveglobs_bar(int i_iStart)
        {
            // Writes exactly _iMeterLevel slots. For 200 segments dRange is 10: 10 copies of
            // level1, the 200 segment colours, then 10 copies of level200, ending at i_iStart +
            // 219. For 201 segments dRange 9.5 gives 9 before and 10 after.
            double dRange = ((double)_iMeterLevel - (double)_iNumLevel) / 2;
            int iMin = (int)Math.Floor(dRange);
            int iMax = (int)Math.Ceiling(dRange);

            int iStart = i_iStart;
            for (int i = 0; i < iMin; i++)
            {
                PanelPilot.globalclass.globalvars[iStart] = meterback.Controls["level1"].BackColor;
                iStart++;
            }
            for (int i = 0; i < _iNumLevel; i++)
            {
                PanelPilot.globalclass.globalvars[iStart] = meterback.Controls["level" + (i + 1).ToString()].BackColor;
                iStart++;
            }
            for (int i = 0; i < iMax; i++)
            {
                PanelPilot.globalclass.globalvars[iStart] = meterback.Controls["level" + _iNumLevel.ToString()].BackColor;
                iStart++;
            }
        }

        private void load_colour_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                // 454 slots cover both channels' colour blocks. If the list is shorter, 454 nulls
                // are appended (not just the shortfall), so indices up to 453 exist.
                int iMaxIndex = (7 + _iMeterLevel) * 2;
                if (PanelPilot.globalclass.globalvars.Count < iMaxIndex)
                {
                    for (int i = 0; i < iMaxIndex; i++)
                    {
                        PanelPilot.globalclass.globalvars.Add(null);
                    }
                }
                showmeter();

                // panel_bar only supplies position and size for the segment labels and stays
                // hidden.
                grad_off.Visible=false; grad_on.Visible=false;
                panel_bar.Visible = false;

                _iChannel = 1;
                setcontrolfunc();
                // Must precede reload_colour_form, which looks up level1 to levelN by name.
                createbarlevel(panel_bar);
                reload_colour_form();
            }
        }

        private void colourmeter_Paint(object sender, PaintEventArgs e)
        {
            // On first paint with actionFlag 3 the form jumps straight to channel 2.
            if (PanelPilot.globalclass.actionFlag == 3 && loadit == 0)
            {
                loadit = 1;
                _iChannel = 2;
                reload_colour_form();
            }
        }

        private void load_text_value(int i_iBegIdx)
        {
            // Count is checked against the first of the three slots only.
            if (PanelPilot.globalclass.globalvars.Count > i_iBegIdx)
            {
                if (PanelPilot.globalclass.globalvars[i_iBegIdx] != null)
                    label_header.Text = (string)PanelPilot.globalclass.globalvars[i_iBegIdx];
                if (PanelPilot.globalclass.globalvars[i_iBegIdx + 1] != null)
                    label_scale0.Text = (string)PanelPilot.globalclass.globalvars[i_iBegIdx + 1];
                if (PanelPilot.globalclass.globalvars[i_iBegIdx + 2] != null)
                    label_scale100.Text = (string)PanelPilot.globalclass.globalvars[i_iBegIdx + 2];
            }
        }

        private void reset_on_Click(object sender, EventArgs e)
        {
            // Applies the load-time snapshot. The undo rows are left untouched; only undo_dis is
            // shown.
            resetcolours(origcolours);
            undo_dis.Visible = true;
        }

        /// <summary>
        /// Creates labels level1 to levelN, each block_size(1) = 1 pixel wide, side by side from
        /// panel_bar's left edge with its top and height. With 200 levels they fill panel_bar's
        /// 200-pixel width exactly. Levels 1 to N/2 (1 to 100) set the min colour when clicked, the
        /// rest the max colour.
        /// </summary>
        private void createbarlevel(Panel i_pDefType)
        {
            int iLeftMove = i_pDefType.Left;
            int iSizer = 1;
            for (int i = 1; i <= _iNumLevel; i++)
            {
                Label l = new Label();
                l.Top = i_pDefType.Top;
                l.Left = iLeftMove;
                l.Width = block_size(iSizer);
                l.Height = i_pDefType.Height;
                l.Name = "level" + i.ToString();
                l.AutoSize = false;
                l.Font = new Font("Franklin Gothic Medium", this.Font.Size);
                if (i <= (_iNumLevel / 2)) l.Click += new EventHandler(set_levelcolourmin);
                else l.Click += new EventHandler(set_levelcolourmax);
                l.Cursor = Cursors.Hand;
                meterback.Controls.Add(l);

                iLeftMove = iLeftMove + block_size(iSizer);
            }
        }

        private void set_level_colour()
        {
            // Endpoints come from the channel's first and last bar slots: 7 and 226 for channel 1,
            // or 234 and 453 for channel 2. saveglobs_bar fills those slots with padding copies of
            // the first and last segment.
            int iIdx = 7;
            if (_iChannel == 2) iIdx = 234;
            mincol.BackColor = set_default_block_colour(iIdx, Color.Maroon);
            maxcol.BackColor = set_default_block_colour(_iMeterLevel + iIdx - 1, Color.FromArgb(255, 128, 192));

            set_bar_colour(mincol, maxcol);
            for (int i = 1; i <= _iNumLevel; i++)
            {
                // The snapshot is taken after painting, so Reset restores the loaded gradient.
                savedefault(origcolours, "level" + i.ToString(), true, meterback.Controls["level" + i.ToString()]);
            }
        }

        private Color set_default_block_colour(int i_iIndex, Color colSet)
        {
            if (PanelPilot.globalclass.globalvars[i_iIndex] != null)
                return (Color)PanelPilot.globalclass.globalvars[i_iIndex];
            return colSet;
        }

        private int block_size(int i_iIndex)
        {
            // Returns its argument unchanged; createbarlevel passes 1.
            return i_iIndex;
        }

        private void set_levelcolourmax(object sender, EventArgs e)
        {
            // Any segment in the upper half replaces only the max endpoint and regenerates every
            // segment.
            string sCtrlName = ((Label)sender).Name;

            maxcol.BackColor = selcol.BackColor;

            set_bar_colour(mincol, maxcol);
        }

        private void set_levelcolourmin(object sender, EventArgs e)
        {
            string sCtrlName = ((Label)sender).Name;

            mincol.BackColor = selcol.BackColor;

            set_bar_colour(mincol, maxcol);
        }

        /// <summary>
        /// End segments take the min and max colours exactly, and only levels 2..N-1 are
        /// interpolated. The first snapshot here clears the undo rows and the rest append to them,
        /// so one undo restores the whole bar.
        /// </summary>
        private void set_bar_colour(Panel i_pMinCol, Panel i_pMaxCol)
        {
            Color colMin = i_pMinCol.BackColor;
            Color colMax = i_pMaxCol.BackColor;
            // Steps divide by N, but level i uses (i - 1) steps. From Maroon (128,0,0) to
            // (255,128,192) over 200 levels, dR = 0.635: level 2 R = 128.635 -> 129, level 199 R =
            // 253.73 -> 254, and level 200 is set to colMax, R = 255.
            double dR = ((double)colMax.R - (double)colMin.R) / (double)_iNumLevel;
            double dG = ((double)colMax.G - (double)colMin.G) / (double)_iNumLevel;
            double dB = ((double)colMax.B - (double)colMin.B) / (double)_iNumLevel;

            //set first
            savedefault(undocolours, meterback.Controls["level1"].Name, true, meterback.Controls["level1"], false);
            meterback.Controls["level1"].BackColor = colMin;

            //set middle
            for (int iLoop = 2; iLoop < _iNumLevel; iLoop++)
            {
                savedefault(undocolours, meterback.Controls["level" + iLoop.ToString()].Name, true, meterback.Controls["level" + iLoop.ToString()], true);

                Control ctrlCol = meterback.Controls["level" + iLoop.ToString()];
                int iR = Convert.ToInt32(colMin.R + ((iLoop - 1) * dR));
                int iG = Convert.ToInt32(colMin.G + ((iLoop - 1) * dG));
                int iB = Convert.ToInt32(colMin.B + ((iLoop - 1) * dB));
                ctrlCol.BackColor = Color.FromArgb(iR, iG, iB);
            }

            //set last
            savedefault(undocolours, meterback.Controls["level" + _iNumLevel.ToString()].Name, true, meterback.Controls["level" + _iNumLevel.ToString()], true);
            meterback.Controls["level" + _iNumLevel.ToString()].BackColor = colMax;
        }

        //===============================================================
        //  generic function
        //===============================================================
        #region generic function
        private void resetcolours(DataSet ds)
        {
            // Applies rows in order, dispatching on name. "meterback" sets its background; names
            // containing "label" set text colour. "level" sets background and resyncs
            // mincol/maxcol from level1 and the last level; "scale_bar" sets background. "label"
            // is tested before "level". Other names, such as grad_off, are skipped, and colours
            // come back opaque.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr[0].ToString() == "meterback")
                {
                    string[] sRGB = dr[1].ToString().Split(',');
                    meterback.BackColor = Color.FromArgb(Convert.ToInt32(sRGB[0]), Convert.ToInt32(sRGB[1]), Convert.ToInt32(sRGB[2]));
                }
                else if (dr[0].ToString().IndexOf("label") > -1)
                {
                    string[] sRGB = dr[1].ToString().Split(',');
                    Control c = meterback.Controls[dr[0].ToString()];
                    c.ForeColor = Color.FromArgb(Convert.ToInt32(sRGB[0]), Convert.ToInt32(sRGB[1]), Convert.ToInt32(sRGB[2]));
                }
                else if (dr[0].ToString().IndexOf("level") > -1)
                {
                    string[] sRGB = dr[1].ToString().Split(',');
                    Control c = meterback.Controls[dr[0].ToString()];
                    c.BackColor = Color.FromArgb(Convert.ToInt32(sRGB[0]), Convert.ToInt32(sRGB[1]), Convert.ToInt32(sRGB[2]));
                    
                    if (dr[0].ToString() == "level1") mincol.BackColor = c.BackColor;
                    else if (dr[0].ToString() == "level" + _iNumLevel.ToString()) maxcol.BackColor = c.BackColor;
                }
                else if (dr[0].ToString().IndexOf("scale_bar") > -1)
                {
                    string[] sRGB = dr[1].ToString().Split(',');
                    Control c = meterback.Controls[dr[0].ToString()];
                    c.BackColor = Color.FromArgb(Convert.ToInt32(sRGB[0]), Convert.ToInt32(sRGB[1]), Convert.ToInt32(sRGB[2]));
                }
            }
        }

        private void savedefault(DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl)
        {
            // This overload passes false, so each call on undocolours starts a fresh undo step.
            savedefault(ds, i_sItem, i_bBackColor, i_cCtrl, false);
        }

        private void savedefault(DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl, bool i_bKeepUndo)
        {
            // Any undo snapshot hides undo_dis to re-enable Undo. i_bKeepUndo false drops earlier
            // rows to start a new step, and true appends to the current step. origcolours is never
            // cleared here.
            if (ds == undocolours)
            {
                undo_dis.Visible = false;
                if (i_bKeepUndo == false) ds.Tables[0].Rows.Clear();
            }
            ds.AcceptChanges();
            if (i_bBackColor == true)
                ds.Tables[0].Rows.Add(new object[] { i_sItem, i_cCtrl.BackColor.R.ToString() + "," + i_cCtrl.BackColor.G.ToString() + "," + i_cCtrl.BackColor.B.ToString() });
            else
                ds.Tables[0].Rows.Add(new object[] { i_sItem, i_cCtrl.ForeColor.R.ToString() + "," + i_cCtrl.ForeColor.G.ToString() + "," + i_cCtrl.ForeColor.B.ToString() });
        }

        /// <summary>
        /// undocolours is not cleared, so pressing Undo again re-applies the same snapshot.
        /// undo_dis stays shown until the next snapshot.
        /// </summary>
        private void undo_off_Click(object sender, EventArgs e)
        {
            resetcolours(undocolours);
            undo_dis.Visible = true;
        }
        #endregion generic function

        private void colourmeter_Load(object sender, EventArgs e)
        {
            // Order matters: m_parent and _iNumLevel must be set before load_colour_screen, which
            // builds the bar and may navigate.
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
            _iNumLevel = panel_bar.Width;
            load_colour_screen();
        }

        private void grad_off_MouseEnter(object sender, EventArgs e)
        {
            grad_off.Visible = false;
        }

        private void grad_on_MouseLeave(object sender, EventArgs e)
        {
            grad_off.Visible = true;
        }
        private void grad_off_Click(object sender, EventArgs e)
        {
            // Records grad_off's own background as the undo step, replacing earlier rows.
            // resetcolours has no branch for that name, so a following Undo changes nothing.
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
        }
        private void sec_Click(object sender, EventArgs e)
        {
            // Same pattern as grad_off_Click: the sender's background becomes the whole undo step.
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // With actionFlag 2, the form moves on to the next form by itself 500 ms after
            // showmeter.
            timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.showNextForm() == false)
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Returns the rest of the first line containing i_sValueName, after its first occurrence.
        /// For example, line "x Max=50" with "Max=" gives "50". Returns empty when the file is
        /// absent or no line matches.
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            string sValue = string.Empty;
            if (System.IO.File.Exists(_sTempFile))
            {
                System.IO.TextReader reader;
                String line;

                reader = new System.IO.StreamReader(_sTempFile);

                while ((line = reader.ReadLine()) != null)
                {
                    if (line.IndexOf(i_sValueName) > -1)
                    {
                        sValue = line.Substring(line.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                reader.Close();
                reader.Dispose();
                reader = null;
            }
            return sValue;
        }
    }
}
