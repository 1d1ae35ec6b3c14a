/*
 * Lets the user edit the maximum and minimum text shown beside a thermometer preview, and stores
 * the choices in the shared PanelPilot.globalclass.globalvars list. On Load the form resolves its
 * MDI parent and runs load_text_screen once. That method pads globalvars to 225 entries, sets
 * defaults, applies stored colours and text through setmeter, and builds gradient-filled liquid
 * shapes. Edits in the combo boxes are measured against the width of the matching label and copied
 * onto that label, or reverted if too wide. Next and Back save through saveglobs; Next also
 * captures the preview into a bitmap in the temp folder before asking the parent to advance. When
 * actionFlag is 2, a one-shot 500 ms timer advances without any click.
 */
using System;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ThermocoupleThermoAlarm
{
    public partial class textmeter : Form
    {
        /// <summary>
        /// Assigned from MdiParent in blankform_Load, so every handler that uses it relies on Load
        /// having run first.
        /// </summary>
        private Outerwin m_parent;
        /// <summary>
        /// Base index into globalvars: +5 (207) holds the max text and +6 (208) holds the min text.
        /// It is also paired with _iNumLevel to offset the colour indices in set_liquid_colour.
        /// </summary>
        private int _iMeterLevel = 202;
        /// <summary>
        /// With _iMeterLevel it gives the colour start offset: floor((202 - 182) / 2) + 5 = 15. It
        /// also fixes where the top circle's colours are read (183 to 196).
        /// </summary>
        private int _iNumLevel = 182;
        /// <summary>
        /// Read only by read_temp_value.
        /// </summary>
        private string _sTempFile = PanelPilot.globalclass.temppath + @"\ThermocoupleThermoAlarm.tmp";
        /// <summary>
        /// Guard that makes the setup in load_text_screen run once per form instance.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Text captured by text_keypress before a key is applied, used to undo a too-wide edit. It
        /// is reset to empty after every combo change.
        /// </summary>
        private string _sPrevValue;

        #region "Initialise Form"

        public textmeter()
        {
            InitializeComponent();

            // Draws a copy of the resource bitmap, so the form owns the image it shows.
            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);
            this.Shown += new EventHandler(textmeter_Shown);
        }

        private void textmeter_Shown(object sender, EventArgs e)
        {
            // In mode 2 the parent's ff is left frozen so takescreen can hide and show its
            // picture. In other modes it is released and cleared here, and actionFlag returns to
            // 0.
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (!(m_parent.ff == null))
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                this.Cursor = Cursors.Default;
                PanelPilot.globalclass.actionFlag = 0;
            }

        }

        /// <summary>
        /// Each call adds the five items and the event handlers again. Inside this form it is
        /// reached only from load_text_screen's one-time block, through showmeter.
        /// </summary>
        private void setcontrolfunc()
        {
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            String[] Meters = new String[] { "°F", "°C", "K", "Max", "Min" };
            createcombofunc(this.combo_max, Meters);
            createcombofunc(this.combo_min, Meters);
        }

        public void showmeter()
        {
            //Switch to meter screen
            this.meterback.Visible = true;
            this.setcontrolfunc();
            this.timer1.Interval = 500;
            // The tick handler disables the timer first, so it fires only once per showmeter call.
            this.timer1.Enabled = true;

        }

        /// <summary>
        /// Applies stored settings to the preview. Entries 0 to 4 are cast to Color, so any
        /// non-null value there must be a Color or the cast throws.
        /// </summary>
        public void setmeter()
        {
            int iIdx;

            if (PanelPilot.globalclass.globalvars[0] != null)
                this.meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[0];

            if (PanelPilot.globalclass.globalvars[1] != null)
                this.label_max.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];

            if (PanelPilot.globalclass.globalvars[2] != null)
                this.label_min.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];

            if (PanelPilot.globalclass.globalvars[3] != null)
                this.label_digit_value.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];

            if (PanelPilot.globalclass.globalvars[4] != null)
                this.label_digit.ForeColor = (Color)PanelPilot.globalclass.globalvars[4];

            // 202 + 5 = 207 for the max text and 208 for the min text; saveglobs writes back to
            // the same slots.
            iIdx = _iMeterLevel + 5;
            setmeter_text(iIdx, this.label_max, this.combo_max);
            setmeter_text(iIdx + 1, this.label_min, this.combo_min);

            // Adds at most one entry. load_text_screen has already padded the list to 225, so
            // index 224 below normally exists.
            if (PanelPilot.globalclass.globalvars.Count < 225)
                PanelPilot.globalclass.globalvars.Add(null);

            // Entry 209 is the unit code and defaults to "C". "K" is shown bare, and any other
            // code gets a degree sign in front.
            if (PanelPilot.globalclass.globalvars[209] == null)
            {
                PanelPilot.globalclass.globalvars[209] = "C";
            }

            if (PanelPilot.globalclass.globalvars[209].ToString() == "K")
            {
                this.label_digit.Text = PanelPilot.globalclass.globalvars[209].ToString();
            }
            else
            {
                this.label_digit.Text = "°" + PanelPilot.globalclass.globalvars[209].ToString();
            }

            // Entry 224 is the show-units flag. Null or 1 shows the unit label; any other numeric
            // value hides it. A non-numeric value makes Convert.ToInt16 throw.
            if (PanelPilot.globalclass.globalvars[224] != null && Convert.ToInt16(PanelPilot.globalclass.globalvars[224]) != 1)
            {
                this.label_digit.Visible = false;
            }
            else
            {
                this.label_digit.Visible = true;
            }


        }

        /// <summary>
        /// Copies one stored text into both the preview label and its combo box.
        /// </summary>
        private void setmeter_text(int i_iIdx, Label i_Label, System.Windows.Forms.Control i_Ctrl)
        {
            Boolean bok;

            bok = PanelPilot.globalclass.globalvars[i_iIdx] != null;
            // With no stored text while actionFlag is 1, the defaults already on screen are left
            // as they are.
            if (!bok && PanelPilot.globalclass.actionFlag == 1)
                return;

            // Otherwise a missing entry becomes an empty string, and that is written back to
            // globalvars.
            if (!bok)
                PanelPilot.globalclass.globalvars[i_iIdx] = string.Empty;

            i_Label.Text = (String)PanelPilot.globalclass.globalvars[i_iIdx];
            // Setting the combo text raises TextChanged, so set_textvalue_combo re-checks the
            // width and may update the label again.
            i_Ctrl.Text = (String)PanelPilot.globalclass.globalvars[i_iIdx];


        }
        #endregion

        #region "Button Handling"
        /// <summary>
        /// Each button is two images stacked at one spot. The "off" image is added to Controls
        /// first, which puts it in front. Hiding it reveals the "on" image, and leaving the "on"
        /// image restores it. Both images share one click handler.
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

        private void backbutoff_Click(object sender, EventArgs e)
        {

            // Saves before leaving, so the text survives the move to the previous form.
            this.saveglobs();

            if (!m_parent.showPrevForm())
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);


        }

        private void canceloff_Click(object sender, EventArgs e)
        {

            m_parent.cancelprocess();
        }

        private void nextoff_Click(object sender, EventArgs e)
        {

            // Saves before capturing; the parent is asked to advance only if the capture and file
            // save succeed.
            this.saveglobs();

            if (this.takescreen())
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // The frozen ff is unfrozen here but not cleared, unlike in textmeter_Shown.
                    if (!(m_parent.ff == null))
                        m_parent.ff.Unfreeze(true);
                }
            }
        }
        #endregion

        /// <summary>
        /// The labels hold only widths that passed allowinput, so label text is what gets saved.
        /// This needs globalvars to hold at least 225 entries.
        /// </summary>
        public void saveglobs()
        {
            int iPos = _iMeterLevel + 5;
            PanelPilot.globalclass.globalvars[iPos] = this.label_max.Text; //Max text
            PanelPilot.globalclass.globalvars[iPos + 1] = this.label_min.Text;  //Min text
            PanelPilot.globalclass.globalvars[224] = checkBoxUnits.Checked ? 1 : 0;
        }

        private void load_text_screen()
        {
            var iPos = 0;
            var sTempValue = string.Empty;
            if (doneit == 0)
            {
                doneit = 1;
                //Position and colour the text details
                iPos = _iMeterLevel + 8;
                // Adds three entries when Count is below 210; the loop after it then pads the list
                // to 225 in every case.
                if (PanelPilot.globalclass.globalvars.Count < iPos)
                {
                    //Add extra global variables
                    PanelPilot.globalclass.globalvars.Add(null); //Max Val
                    PanelPilot.globalclass.globalvars.Add(null); //Min Val
                    PanelPilot.globalclass.globalvars.Add(null); //Type Val
                }

                while (PanelPilot.globalclass.globalvars.Count < 225)
                    PanelPilot.globalclass.globalvars.Add(null);

                //Turn On meter preview and enable TextBoxes
                this.meterback.Visible = true;
                // Runs before the defaults are set, so the combos already have their handlers when
                // their text changes.
                this.showmeter();

                //Set All Defaults
                var sSymbol = "°C";
                this.combo_max.Text = "100" + sSymbol;
                this.combo_min.Text = "-100" + sSymbol;
                this.label_max.Text = "100" + sSymbol;
                this.label_min.Text = "-100" + sSymbol;

                // A missing show-units flag defaults to 1 (shown).
                if (PanelPilot.globalclass.globalvars[224] == null)
                    PanelPilot.globalclass.globalvars[224] = 1;

                if (Convert.ToInt16(PanelPilot.globalclass.globalvars[224]) == 1)
                {
                    // Changing Checked raises checkBoxUnits_CheckedChanged; setmeter then sets
                    // label_digit's visibility again from entry 224.
                    checkBoxUnits.Checked = true;
                }
                else
                {
                    checkBoxUnits.Checked = false;
                }
                // Stored values override the defaults just set. createliquid comes after, so the
                // liquid shapes are built once the list is padded.
                this.setmeter();
                this.createliquid();
            }

        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Positions are relative to pic_thermo. The bottom circle sits at top 8 + 220 - 77 = 151,
        /// left 56, size 59×58. The top circle sits at top 27, left 78, size 15×14. These names
        /// must exist before set_liquid_colour looks them up.
        /// </summary>
        private void createliquid()
        {
            //Create Circle at bottom
            this.create_liquid_circle_shape("bottom_circle",
                pic_thermo.Top + pic_thermo.Height - 77,
                pic_thermo.Left + 20,
                59,
                58);

            //Create Circle at top of tube
            this.create_liquid_circle_shape("top_circle",
                pic_thermo.Top + 19,
                pic_thermo.Left + 42,
                15,
                14);

            //Create Middle Block (1 and 2)
            this.create_liquid_middle_shape(this.panel_liquid_mid1, false);
            this.create_liquid_middle_shape(this.panel_liquid_mid2, true);

            this.set_liquid_colour();

        }

        private void create_liquid_circle_shape(string i_sName, int i_iTop, int i_iLeft, int i_iWidth, int i_iHeight)
        {
            Panel pCircleLiquid = new Panel();

            // set_liquid_colour finds this panel by name, which returns the first match, so each
            // name is used once.
            pCircleLiquid.Name = i_sName;
            pCircleLiquid.Top = i_iTop;
            pCircleLiquid.Left = i_iLeft;
            pCircleLiquid.Width = i_iWidth;
            pCircleLiquid.Height = i_iHeight;
            pCircleLiquid.BackColor = Color.Red;


            this.meterback.Controls.Add(pCircleLiquid);
            // Brings the circle in front of pic_thermo so the liquid draws over the thermometer
            // image.
            pCircleLiquid.BringToFront();
            GraphicsPath gp = new GraphicsPath();
            gp.AddEllipse(0, 0, i_iWidth, i_iHeight);
            // The region clips the rectangular panel to the ellipse, which makes it render as a
            // circle.
            pCircleLiquid.Region = new Region(gp);
            gp.Dispose();
            gp = null;

        }

        private void create_liquid_middle_shape(Panel i_pLiquid, bool i_bTopCol)
        {
            i_pLiquid.BackColor = Color.Red;

        }

        /// <summary>
        /// Fills each liquid segment with a vertical gradient. The bottom colour comes from one
        /// globalvars index and the top colour from a higher one. The segments take consecutive
        /// index ranges going upward.
        /// </summary>
        private void set_liquid_colour()
        {
            Control con;
            Bitmap bmp;
            Graphics g;
            LinearGradientBrush bg;

            int iIdx = 0;
            Color col_1;
            Color col_2;

            double dDiff = (double)(this._iMeterLevel - this._iNumLevel) / 2d;
            // floor((202 - 182) / 2) + 5 = 15.
            int iMinStart = (Int32)Math.Floor(dDiff) + 5;

            iIdx = iMinStart;
            con = this.meterback.Controls["bottom_circle"];
            col_1 = this.get_colour_set(iIdx);
            // Bottom circle, height 58: colours from indices 15 to 72.
            col_2 = this.get_colour_set(con.Height + iIdx - 1);
            // The brush runs from (w/2, h) to (w/2, 0), so col_1 is at the bottom and col_2 at the
            // top.
            bg = new LinearGradientBrush(new Point(con.Width / 2, con.Height), new Point(con.Width / 2, 0), col_1, col_2);
            bmp = new Bitmap(con.Width, con.Height);
            g = Graphics.FromImage(bmp);
            g.FillRectangle(bg, new Rectangle(0, 0, con.Width, con.Height));
            con.BackgroundImage = bmp;
            con.BackgroundImageLayout = ImageLayout.Stretch;

            iIdx = con.Height + iIdx;
            con = this.panel_liquid_mid1;
            col_1 = this.get_colour_set(iIdx);
            // mid1 starts at 15 + 58 = 73; with height 34 it reads 73 to 106.
            col_2 = this.get_colour_set(con.Height + iIdx - 1);
            bg = new LinearGradientBrush(new Point(con.Width / 2, con.Height), new Point(con.Width / 2, 0), col_1, col_2);
            bmp = new Bitmap(con.Width, con.Height);
            g = Graphics.FromImage(bmp);
            g.FillRectangle(bg, new Rectangle(0, 0, con.Width, con.Height));
            con.BackgroundImage = bmp;
            con.BackgroundImageLayout = ImageLayout.Stretch;

            iIdx += con.Height;
            con = panel_liquid_mid2;
            col_1 = this.get_colour_set(iIdx);
            // mid2 starts at 107; with height 84 it reads 107 to 190.
            col_2 = this.get_colour_set(con.Height + iIdx - 1);
            bg = new LinearGradientBrush(new Point(con.Width / 2, con.Height), new Point(con.Width / 2, 0), col_1, col_2);
            bmp = new Bitmap(con.Width, con.Height);
            g = Graphics.FromImage(bmp);
            g.FillRectangle(bg, new Rectangle(0, 0, con.Width, con.Height));
            con.BackgroundImage = bmp;
            con.BackgroundImageLayout = ImageLayout.Stretch;

            con = this.meterback.Controls["top_circle"];
            // The top circle is placed from _iNumLevel rather than from the running index: 182 +
            // 15 - 14 = 183 up to 196.
            col_1 = this.get_colour_set(this._iNumLevel + iMinStart - con.Height);
            col_2 = this.get_colour_set(this._iNumLevel + iMinStart - 1);
            bg = new LinearGradientBrush(new Point(con.Width / 2, con.Height), new Point(con.Width / 2, 0), col_1, col_2);
            bmp = new Bitmap(con.Width, con.Height);
            g = Graphics.FromImage(bmp);
            g.FillRectangle(bg, new Rectangle(0, 0, con.Width, con.Height));
            con.BackgroundImage = bmp;
            con.BackgroundImageLayout = ImageLayout.Stretch;

        }

        private Color get_colour_set(int i_idx)
        {
            // A null entry gives red. A non-null entry that is not a Color throws on the cast. The
            // index must be below Count.
            return (Color)(PanelPilot.globalclass.globalvars[i_idx] != null ? PanelPilot.globalclass.globalvars[i_idx] : Color.Red);
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            // MdiParent must be an Outerwin for this cast to succeed.
            m_parent = (Outerwin)this.MdiParent;

            this.load_text_screen();

        }

        #region "Set Control Functions"

        /// <summary>
        /// Sets up a combo box to handle changes mostly for font and width checking.
        /// </summary>
        /// <param name="i_Ctrl"></param>
        /// <param name="i_sItem"></param>
        private void createcombofunc(ComboBox i_Ctrl, String[] i_sItem)
        {
            for (int i = 0; i < i_sItem.Length; i++)
                i_Ctrl.Items.Add(i_sItem[i]);

            // Index 0 is selected before the handlers are attached, so this first selection does
            // not run set_textvalue_combo.
            i_Ctrl.SelectedIndex = 0;

            i_Ctrl.SelectedIndexChanged += new EventHandler(this.set_textvalue_combo);
            i_Ctrl.TextChanged += new EventHandler(this.set_textvalue_combo);
            // KeyPress fires before the new character reaches the text, which gives
            // set_textvalue_combo a value to restore.
            i_Ctrl.KeyPress += new KeyPressEventHandler(this.text_keypress);
        }

        private void set_textvalue_combo(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            // Detached while the text is restored, so the restore does not re-enter this handler.
            // It is attached again at the end.
            combo.TextChanged -= new EventHandler(this.set_textvalue_combo);
            Boolean bTooWide = false;
            // combo_max maps to label_max and combo_min to label_min, looked up inside meterback.
            var sFind = combo.Name.Replace("combo", "label");
            Label lblText = (Label)this.meterback.Controls[sFind];
            Boolean testing_digit = lblText.Name == "label_digit";

            if (testing_digit)
            {
                // The unit label is checked against a fixed 55 px instead of its own width,
                // because AutoSize changes that width.
                bTooWide = !this.allowinput(combo.Text.Trim(), 55, 12);

            }
            else
            {
                // The text is measured at 12 pt bold against the label width minus 5 px; for
                // label_max that is 91 - 5 = 86 px.
                bTooWide = !this.allowinput(combo.Text.Trim(), lblText.Width - 5, 12);
            }


            if (bTooWide)
            {
                int iSelIdx = combo.SelectionStart - 1;
                // Restores the text from the last key press and moves the caret back one place.
                // Because _sPrevValue is emptied after every change, the restored value is empty
                // when no key press came first.
                combo.Text = this._sPrevValue;
                combo.SelectionStart = iSelIdx;
            }
            else
                lblText.Text = combo.Text;

            if (testing_digit)
            {
                // Keeps the unit label's right edge at x = 218. The value label stays 163 px to
                // its left, matching their layout offset.
                lblText.Left = (218 - lblText.Width);
                label_digit_value.Left = lblText.Left - 163;
            }

            this._sPrevValue = string.Empty;
            combo.TextChanged += new EventHandler(this.set_textvalue_combo);

        }
        #endregion

        #region "Saving Image File"
        /// <summary>
        /// Copies the on-screen pixels of the preview into a BMP in the temp folder and records its
        /// name in meterimage. Returns false after 20 failed saves.
        /// </summary>
        public Boolean takescreen()
        {
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                // In mode 2 the parent's picture is hidden first, so it is not captured over the
                // preview.
                if (!(m_parent.ff == null))
                    m_parent.ff.hidePic();

                this.Refresh();
            }

            // CopyFromScreen reads real screen pixels, so the preview must be repainted and
            // unobstructed before the copy.
            this.meterback.Refresh();
            {
                Graphics g = panel1.CreateGraphics();
                Rectangle bounds = meterback.ClientRectangle;
                PictureBox pb = new PictureBox();
                pb.Image = new Bitmap(bounds.Width, bounds.Height, g);
                Graphics gg = Graphics.FromImage(pb.Image);
                // panel1's position plus meterback's offset inside it, converted from form client
                // coordinates to screen coordinates.
                gg.CopyFromScreen(this.PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(bounds.Width, bounds.Height));
                gg.Dispose();

                try
                {
                    // Any failure here is ignored; a missing folder shows up later as failed saves
                    // in the retry loop.
                    Directory.CreateDirectory(PanelPilot.globalclass.temppath);
                }
                catch
                {
                }

                var iCount = 0;
                var rnd = new Random();
                while (true)
                {
                    // Names range from panel10 to panel998, because the upper bound of Next is
                    // exclusive. A failed save retries with a new random number.
                    var iPanelNo = rnd.Next(10, 999);
                    try
                    {
                        pb.Image.Save(PanelPilot.globalclass.temppath + "\\panel" + iPanelNo + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                        // Stored relative to temppath, with a leading backslash.
                        PanelPilot.globalclass.meterimage = "\\panel" + iPanelNo + ".bmp";
                    }
                    catch
                    {
                        ++iCount;
                        if (iCount < 20)
                        {
                            continue;
                        }
                        else
                        {
                            MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }

                    }
                    break;
                }

                this.meterback.Refresh();
                pb.Dispose();
            }

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                // Undoes the hidePic done at the start of capture.
                if (!(m_parent.ff == null))
                    m_parent.ff.showPic();

                m_parent.Refresh();
            }

            return true;

        }
        #endregion


        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;

            // Only mode 2 acts on the tick. requirescreen decides whether a capture comes before
            // advancing.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                //If - When the forward button is pressed
                if (PanelPilot.globalclass.requirescreen)
                {
                    if (this.takescreen())
                    {
                        //Go to next form
                        if (!m_parent.showNextForm())
                        {
                            MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }

                }
                else
                {
                    //Program is loading 'next' form screen from stored settings, although a screen picture maybe required, it doesn't
                    //need creating at this stage
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
            }
        }

        private void text_keypress(object sender, KeyPressEventArgs e)
        {
            // Records the text as it was before this key took effect.
            this._sPrevValue = ((Control)sender).Text;
        }

        /// <summary>
        /// Returns true when the rendered width of the text in the given point size, bold, is no
        /// more than i_iMaxWidth px. A width exactly equal to the limit passes.
        /// </summary>
        private bool allowinput(string i_sValue, int i_iMaxWidth, int i_iFontWidth)
        {
            Font aFont = new Font("Franklin Gothic Medium", i_iFontWidth, FontStyle.Bold);
            Graphics gr = this.CreateGraphics();
            SizeF sizeValue;
            sizeValue = new SizeF();
            // Get the width of the string  
            sizeValue = gr.MeasureString(i_sValue, aFont);
            // Check the string width against the Panel width  
            if (sizeValue.Width > i_iMaxWidth)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Returns everything after the first occurrence of i_sValueName on the first line that
        /// contains it. It returns empty when the file is missing or no line matches. For example,
        /// the name "Max=" with the line "Max=100" gives "100".
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            string sValue = string.Empty;
            if (File.Exists(this._sTempFile))
            {
                TextReader tr = new StreamReader(this._sTempFile);
                String line;
                // Read lines from the file until the end of 
                // the file is reached.
                while ((line = tr.ReadLine()) != null)
                {
                    if (line.IndexOf(i_sValueName) > -1)
                    {
                        sValue = line.Substring(line.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }

                tr.Close();
                tr.Dispose();
                tr = null;
            }

            return sValue;
        }

        private void checkBoxUnits_CheckedChanged(object sender, EventArgs e)
        {
            // Changes visibility only; the flag reaches globalvars entry 224 when saveglobs runs.
            if (checkBoxUnits.Checked)
            {
                label_digit.Visible = true;
            }
            else
            {
                label_digit.Visible = false;
            }
        }
    }
}
