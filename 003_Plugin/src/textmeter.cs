/*
 * A wizard page where the user sets the header and the 0%, 50% and 100% scale texts of a meter,
 * previews them on a bar built from coloured one-pixel columns, and saves a bitmap of that
 * preview. Loading takes the MDI parent, then, once, ensures the text slots exist in
 * globalclass.globalvars, wires the input handlers, applies stored colours and texts and builds
 * the bar. Each edit is measured against its preview label and reverted if it would not fit. Back
 * and Next write the four label texts back to the shared list; Next, and the timer when actionFlag
 * is 2, capture the preview to a file in globalclass.temppath and record its name in
 * globalclass.meterimage before asking the parent for the next form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using Panel_Pilot_Framework;
using PanelPilot;

namespace Plugin
{
    public partial class textmeter : Form
    {
        /// <summary>
        /// Taken from MdiParent in blankform_Load; the Shown handler, navigation clicks, takescreen
        /// and the timer all call through it.
        /// </summary>
        private Outerwin m_parent;

        /// <summary>
        /// Set to 1 by the first load_text_screen, so defaults, event wiring and bar columns are
        /// built once; wiring again would attach each handler twice.
        /// </summary>
        private int doneit = 0;

        /// <summary>
        /// Column count for the bar, read from panel_bar.Width (288) on load; createbarmeter adds
        /// one 1-pixel label per column.
        /// </summary>
        private int _iNumLevel = 0;
        /// <summary>
        /// Base for the text slot offsets: 288 * 3 + 6 = 870, so header, 0%, 50% and 100% texts sit
        /// in slots 870 to 873.
        /// </summary>
        private int _iMeterLevel = 288;

        /// <summary>
        /// Input text from just before the latest keypress; the width checks restore it when a new
        /// value is too wide, then clear it.
        /// </summary>
        private string _sPrevValue = string.Empty;

        public textmeter()
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(AnalogueDig2Plugin.Properties.Resources.plainbg);
            this.panel1.BackgroundImage = new Bitmap(AnalogueDig2Plugin.Properties.Resources.realmeterback);
            // Shown fires after Load, so m_parent is already assigned when the handler reads it.
            this.Shown += new EventHandler(textmeter_Shown);
        }
        void textmeter_Shown(object sender, EventArgs e)
        {
            // For any actionFlag other than 2 this releases the parent's ff, resets the cursor and
            // sets the flag to 0; with flag 2 the timer drives the page instead.
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                this.Cursor = Cursors.Default;
                globalclass.actionFlag = 0;
            }
        }
        private void setcontrolfunc()
        {
            // Must run before setmeter, so the text setmeter puts in each input also passes
            // through the width-check handlers.
            timer1.Tick += new EventHandler(timer1_Tick);
            createcomboitem(combo_header);
            settextCtrl(textbox_0);
            settextCtrl(textbox_50);
            settextCtrl(textbox_100);
        }

        public void showmeter()
        {
            meterback.Visible = true;
            setcontrolfunc();
            // The timer disables itself on its first tick, so this gives one tick about half a
            // second later.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }
        public void setmeter()
        {
            int i_iGlobLen = 0;

            // Slots 0 to 5 hold Color values; a null slot keeps the designer colour.
            if (globalclass.globalvars[0] != null) meterback.BackColor = (Color)globalclass.globalvars[0];
            if (globalclass.globalvars[1] != null) label_header.ForeColor = (Color)globalclass.globalvars[1];
            if (globalclass.globalvars[2] != null) label_0.ForeColor = (Color)globalclass.globalvars[2];
            if (globalclass.globalvars[3] != null) label_50.ForeColor = (Color)globalclass.globalvars[3];
            if (globalclass.globalvars[4] != null) label_100.ForeColor = (Color)globalclass.globalvars[4];
            if (globalclass.globalvars[5] != null) label_digit_value.ForeColor = (Color)globalclass.globalvars[5];

            i_iGlobLen = (_iMeterLevel * 3) +6;
            setmeter_text(i_iGlobLen, label_header, combo_header);
            setmeter_text(i_iGlobLen + 1, label_0, textbox_0);
            setmeter_text(i_iGlobLen + 2, label_50, textbox_50);
            setmeter_text(i_iGlobLen + 3, label_100, textbox_100);
        }
        private void setmeter_text(int i_iIdx, Label i_Label, Control i_Ctrl)
        {
            int i_iSave;

            // A null slot means no text has been stored yet for this field.
            if (globalclass.globalvars[i_iIdx] == null) i_iSave = 1; else i_iSave = 0;
            bool i_bSave = (i_iSave == 1);

            // With actionFlag 1 an empty slot stays null and the label and input keep the "0%",
            // "50%", "100%" defaults from load_text_screen; otherwise the slot becomes an empty
            // string and both controls are blanked.
            if (i_bSave && globalclass.actionFlag == 1) return;
            if (i_bSave) globalclass.globalvars[i_iIdx] = string.Empty;
            i_Label.Text = (string)globalclass.globalvars[i_iIdx];
            i_Ctrl.Text = (string)globalclass.globalvars[i_iIdx];
        }

        /// <summary>
        /// Each off image lies over its on image at the same spot; hiding it shows the on image,
        /// and leaving the on image shows the off image again. Both images share one Click handler.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            this.nextoff.Visible=false;
        }
        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            this.nextoff.Visible=true;
        }

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            this.backbutoff.Visible = false;
        }
        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            this.backbutoff.Visible=true;
        }

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            this.canceloff.Visible=false;
        }
        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            this.canceloff.Visible=true;
        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Texts are saved before leaving so setmeter can restore them if this page is shown
            // again.
            saveglobs();
            if (!m_parent.showPrevForm())
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }
        private void nextoff_Click(object sender, EventArgs e)
        {
            // The next form is requested only after the preview bitmap is saved; if saving fails,
            // takescreen has already shown its message and the page stays.
            saveglobs();
            if (takescreen())
            {
                if (!m_parent.showNextForm())
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        public void saveglobs()
        {
            // Same slots setmeter reads; the labels are used because they hold only text that
            // passed the width check.
            int i_iGlobLen = (_iMeterLevel * 3) + 6;

            globalclass.globalvars[i_iGlobLen] = label_header.Text;
            globalclass.globalvars[i_iGlobLen + 1] = label_0.Text;
            globalclass.globalvars[i_iGlobLen + 2] = label_50.Text;
            globalclass.globalvars[i_iGlobLen + 3] = label_100.Text;
        }
        private void load_text_screen()
        {
            int i_iTempVal;

            if (doneit == 0)
            {
                doneit = 1;
                // 874 is one past the last text slot (870 + 3); four nulls are appended when the
                // list is shorter, which covers slots 870 to 873 when it ended at 869.
                i_iTempVal = (_iMeterLevel * 3) + 10;
                if (globalclass.globalvars.Count < i_iTempVal)
                {
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                }

                // The white panel_bar is hidden; createbarmeter draws the coloured columns over
                // the same area.
                panel_bar.Visible = false;
                meterback.Visible = true;
                textbox_0.Text = "0%";
                textbox_50.Text = "50%";
                textbox_100.Text = "100%";
                label_0.Text = "0%";
                label_50.Text = "50%";
                label_100.Text = "100%";

                // Order matters: handlers first, then stored texts and colours, then the bar,
                // which reads colour slots from the same list.
                showmeter();
                setmeter();
                createbarmeter();
                label_0.Focus();
            }
        }
        private void blankform_Paint(object sender, PaintEventArgs e)
        {
        }
        private void blankform_Load(object sender, EventArgs e)
        {
            this.m_parent = (Outerwin)this.MdiParent;
            // Set before load_text_screen, since createbarmeter loops over this count.
            _iNumLevel = this.panel_bar.Width;
            load_text_screen();
        }

        private void text_keypress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            _sPrevValue = ((Control)sender).Text;
        }

        #region Form Control
        private void createcomboitem(ComboBox i_Ctrl, string[] i_sValue = null)
        {
            // Both selecting an item and typing run the same width check.
            i_Ctrl.SelectedIndexChanged += new EventHandler(set_textvalue_combo);
            i_Ctrl.TextChanged += new EventHandler(set_textvalue_combo);
            i_Ctrl.KeyPress += new KeyPressEventHandler(text_keypress);
        }
        private void set_textvalue_combo(object sender, EventArgs e)
        {
            ComboBox cboCtrl = (ComboBox)sender;
            // Detached while this runs because resetting Text below would otherwise re-enter the
            // handler.
            cboCtrl.TextChanged -= new EventHandler(set_textvalue_combo);
            bool i_bTooWide = false;
            // "combo_header" maps to "label_header"; at 22 pt bold the text must fit 250 - 10 =
            // 240 pixels.
            string i_sGetCtrl = cboCtrl.Name.Replace("combo", "label");
            Label i_lblCtrl = (Label)meterback.Controls[i_sGetCtrl];
            i_bTooWide = !allowinput(cboCtrl.Text.Trim(), i_lblCtrl.Width - 10, 22);
            if (i_bTooWide)
            {
                // One less than the caret position, so the caret stays where it was before the
                // rejected character.
                int i_iLocation = cboCtrl.SelectionStart - 1;
                cboCtrl.Text = _sPrevValue;
                cboCtrl.SelectionStart = i_iLocation;
            }
            else
                i_lblCtrl.Text = cboCtrl.Text;

            _sPrevValue = string.Empty;
            cboCtrl.TextChanged += new EventHandler(set_textvalue_combo);
        }
        private void settextCtrl(TextBox i_txtCtrl)
        {
            i_txtCtrl.TextChanged += new EventHandler(set_textvalue_textbox);
            i_txtCtrl.KeyPress += new KeyPressEventHandler(text_keypress);
        }
        private void set_textvalue_textbox(object sender, EventArgs e)
        {
            TextBox txtCtrl = (TextBox)sender;
            txtCtrl.TextChanged -= new EventHandler(set_textvalue_textbox);
            bool i_bTooWide = false;
            // "textbox_0" maps to "label_0", and so on; at 12 pt bold the limit is 63 - 8 = 55
            // pixels for the 0% and 100% labels and 166 - 8 = 158 for the 50% label.
            string i_sGetCtrl = txtCtrl.Name.Replace("textbox", "label");
            Label i_lblCtrl = (Label)meterback.Controls[i_sGetCtrl];
            i_bTooWide = !allowinput(txtCtrl.Text.Trim(), i_lblCtrl.Width - 8, 12);
            if (i_bTooWide)
            {
                int i_iLocation = txtCtrl.SelectionStart - 1;
                txtCtrl.Text = _sPrevValue;
                txtCtrl.SelectionStart = i_iLocation;
            }
            else
                i_lblCtrl.Text = txtCtrl.Text;

            _sPrevValue = string.Empty;
            txtCtrl.TextChanged += new EventHandler(set_textvalue_textbox);
        }
        #endregion Form Control

        /// <summary>
        /// Returns true once the preview is saved to disk and false after repeated save failures.
        /// </summary>
        public bool takescreen()
        {
            Graphics graphics;
            Rectangle rectangle;
            PictureBox pictureBox1;
            
            // With actionFlag 2 the parent's ff is hidden and the form repainted before the
            // capture, then shown again at the end.
            if (globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null) m_parent.ff.hidePic();
                this.Refresh();
            }
            meterback.Refresh();

            //** fix the picture holding this screen (the panel)
            graphics = meterback.CreateGraphics();

            //Get the visible bounds of the panel
            rectangle = meterback.ClientRectangle;

            pictureBox1 = new PictureBox();
            pictureBox1.Image = new Bitmap(rectangle.Width, rectangle.Height, graphics);

            //Copy the data from the screen to the Graphics object
            System.Drawing.Graphics i_gFormGraph = System.Drawing.Graphics.FromImage(pictureBox1.Image);

            // Copies screen pixels, not the control's own drawing, so the meter must be visible
            // and uncovered; the form-relative origin is panel1's offset plus meterback's offset
            // inside it.
            i_gFormGraph.CopyFromScreen(this.PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)),
                      new Point(0, 0),
                      new Size(rectangle.Width, rectangle.Height));
            i_gFormGraph.Dispose();

            try
            {
                System.IO.Directory.CreateDirectory(globalclass.temppath);
            }
            catch { }

            // Counts failed saves; each failure retries with a new random name.
            int iSaveFile = 0;
            Random random = new Random();
            while (true)
            {
                //Now save the result
                // Names run from panel10.bmp to panel998.bmp.
                int randomnum = random.Next(10, 999);

                //Write the Graphics object to a bitmap on disk
                try
                {
                    pictureBox1.Image.Save(globalclass.temppath + "\\panel" + randomnum + ".bmp", ImageFormat.Bmp);
                    // Stored relative to temppath without a separator, e.g. "panel57.bmp": readers add it.
                    globalclass.meterimage = "panel" + randomnum + ".bmp";
                }
                catch
                {
                    iSaveFile++;
                    // Trace: failures 1 to 19 continue, the 20th shows the message, so there are
                    // at most 20 attempts.
                    if (iSaveFile < 20) continue;
                    MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                break;
            }
            meterback.Refresh();
            pictureBox1.Dispose();
            
            if (globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null) m_parent.ff.showPic();
                m_parent.Refresh();
            }            
            return true;
        }

        private void createbarmeter()
        {
            // (288 - 288) / 2 floors to 0, plus 5 gives 5, so column n takes its colour from slot
            // n + 5, that is slots 6 to 293.
            int i_iStartPnt = (int)(Math.Floor((double)(_iMeterLevel - _iNumLevel) / 2)) + 5;
            // Baseline of the bar: 18 + 80 = 98, the bottom edge of panel_bar.
            int i_iStartHeight = this.panel_bar.Top + this.panel_bar.Height;
            int i_iSz = this.panel_bar.Left ;
            int i_iSzInc = 1;

            int i_iHeight = 0;
            int[] i_aTop = this.get_top_segment();
            int[] i_aBottom = this.get_bottom_segment();
            int i_iCol;
            for (i_iCol = 1; i_iCol <= _iNumLevel; i_iCol++)
            {
                // Bottom values are all 0, so each column's height equals its top value.
                i_iHeight = i_aTop[i_iCol - 1] - i_aBottom[i_iCol - 1];

                //Create label
                Label i_lLevel = new Label();
                // Hanging the label upward from the baseline keeps all columns bottom-aligned at y
                // 98.
                i_lLevel.Top = i_iStartHeight - i_aTop[i_iCol - 1];
                i_lLevel.Left = i_iSz;
                i_lLevel.Width = block_size(i_iSzInc);
                i_lLevel.Height = i_iHeight;
                i_lLevel.Name = "level" + i_iCol.ToString();
                i_lLevel.AutoSize = false;

                i_lLevel.Font = new Font("Franklin Gothic Medium", this.Font.Size);
                if (globalclass.globalvars[i_iCol + i_iStartPnt] != null)
                    i_lLevel.BackColor = (Color)globalclass.globalvars[i_iCol + i_iStartPnt];
                else
                    i_lLevel.BackColor = Color.FromArgb(64, 0, 128);
                i_lLevel.Cursor = Cursors.Default;

                this.meterback.Controls.Add(i_lLevel);
                i_iSz += block_size(i_iSzInc);
            }
            // Keeps the large value label behind the new columns and the other meter labels.
            this.label_digit_value.SendToBack();
        }
        /// <summary>
        /// Column heights grow exponentially: column i is 20 + (int)e^(0.0146 i) - 1, so i = 0
        /// gives 20 and i = 287 gives 20 + 66 - 1 = 85, drawing a rising ramp.
        /// </summary>
        private int[] get_top_segment()
        {
            int[] i_iaRtn = new int[_iNumLevel];
            int i_iStart = 20;
            int i_iEnd;
            double i_iInc = 14.6 / 1000;

            for (int i = 0; i < _iNumLevel; i++)
            {
                i_iEnd = i_iStart + (int)(Math.Exp(i_iInc * i)) - 1;
                i_iaRtn[i] = i_iEnd;
            }
            return i_iaRtn;
        }
        /// <summary>
        /// Every column starts at the baseline.
        /// </summary>
        private int[] get_bottom_segment()
        {
            int[] i_iaRtn = new int[_iNumLevel];
            for (int i = 0; i < _iNumLevel; i++)
            {
                i_iaRtn[i] = 0;
            }

            return i_iaRtn;
        }

        private int[] get_each_section_height(int i_iNumPnt, double i_dblLvSegment,int i_iHeight)
        {
            int[] i_iaReturn = new int[i_iNumPnt];
            double i_dblPoints = (double)i_iNumPnt;
            int i_iPntSegment = Convert.ToInt32(i_dblPoints / i_dblLvSegment);
            double i_dblNextPos = i_dblPoints / i_iPntSegment;
            int i_iUpto = 0;
            int j = 0;
            while (i_dblNextPos < i_dblLvSegment)
            {
                i_iUpto += 1;
                i_dblNextPos += 1;
            }

            for (j = 0; j < i_iUpto; j++)
            {
                i_iaReturn[j] = i_iHeight;
                i_iHeight += 1;
            }
            for (j = i_iUpto; j < i_iNumPnt; j++)
            {
                if ((j % i_iPntSegment) == 0) i_iHeight += 1;
                
                i_iaReturn[j] = i_iHeight;
            }

            return i_iaReturn;
        }
        /// <summary>
        /// Width of a column; called with 1, so every column is one pixel wide and they tile 288
        /// pixels from x 16.
        /// </summary>
        private int block_size(int i_iIndex)
        {
            return i_iIndex;
        }

        /// <summary>
        /// Measures the text in the preview font at the given point size on this form's graphics;
        /// returns false only when it is wider than i_iMaxWidth.
        /// </summary>
        private bool allowinput(string i_sValue, int i_iMaxWidth,int i_iFontWidth)
        {
            Font drawFont = new Font("Franklin Gothic Medium", (float)i_iFontWidth, FontStyle.Bold);
            // Create graphics object for measuring text.
            Graphics graphics = this.CreateGraphics();

            SizeF stringSize = new System.Drawing.SizeF();
            stringSize = graphics.MeasureString(i_sValue, drawFont);

            if (stringSize.Width > i_iMaxWidth)
            {
                return false;
            }
            return true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first, so this body runs once per showmeter call.
            timer1.Enabled = false;
            // When actionFlag is 2 the page advances by itself, saving a screenshot first only if
            // globalclass.requirescreen is set; with any other flag the tick does nothing.
            if (globalclass.actionFlag == 2)
            {
                if (globalclass.requirescreen)
                {
                    if (takescreen())
                    {
                        if (!m_parent.showNextForm())
                        {
                            MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
    }
}
