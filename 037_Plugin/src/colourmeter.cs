/*
 * Runs a colour editor for a thermometer-style meter preview: the user picks a palette swatch,
 * which is copied to selcol, then clicks the background, a label or the liquid column to apply
 * that colour. The liquid is a 182-step gradient between a top and a bottom colour. Its steps are
 * held as BackColor values on Label objects in _colLevelSet and painted onto four shapes as
 * gradient bitmaps. Two DataSets record "R,G,B" strings per control name: origcolours holds the
 * state at load for Reset, and undocolours holds the colours from just before the last edit for
 * Undo. saveglobs writes every colour into PanelPilot.globalclass.globalvars, setmeter and
 * createliquid read them back when actionFlag is 2, and takescreen saves the on-screen meter as a
 * bitmap file under the temp path.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PanelPilot;
using System.IO;

namespace Plugin
{
    public partial class colourmeter : Form
    {
        /// <summary>
        /// Owning MDI window, taken from MdiParent in Load; navigation, cancel and the ff freeze
        /// handling all go through it, so nothing that uses it may run before Load.
        /// </summary>
        Panel_Pilot_Framework.Outerwin m_parent;
        /// <summary>
        /// Set to 1 by load_colour_screen so its setup, including the event wiring in
        /// setcontrolfunc, runs only once; a second run would attach every click handler twice.
        /// </summary>
        int doneit = 0;
        /// <summary>
        /// Lets the Paint handler reposition the digit labels only on the first paint outside
        /// actionFlag 3.
        /// </summary>
        int loadit = 0;
        /// <summary>
        /// The constructor gives each DataSet one table with controlname and colour columns; colour
        /// holds an "R,G,B" string with alpha dropped, which resetcolours splits and parses back.
        /// </summary>
        System.Data.DataSet origcolours = new System.Data.DataSet();
        System.Data.DataSet undocolours = new System.Data.DataSet();

        /// <summary>
        /// Number of liquid colour slots stored in globalvars; saveglobs_liquid fills the 20 slots
        /// beyond _iNumLevel with 10 copies of the first level and 10 of the last, and slot
        /// _iMeterLevel+5-1 = 206 is read back as the top colour.
        /// </summary>
        private int _iMeterLevel = 202;
        /// <summary>
        /// Number of gradient levels; set_liquid_colour_details needs it to cover the stacked
        /// heights of the bulb and the two tube panels (58+34+84 = 176 levels), with the top circle
        /// counted down from the last level.
        /// </summary>
        private int _iNumLevel = 182;
        private string _sDegSym = "°C";

        /// <summary>
        /// Empty until colourmeter_Load fills it with _iNumLevel labels named level0 to level181;
        /// index 0 is the bottom colour and the last index the top colour.
        /// </summary>
        private Label[] _colLevelSet = new Label[0];

        private string _sTempFile = globalclass.temppath + @"\thermodigit.tmp";
        

        public colourmeter()
        {
            InitializeComponent();
            origcolours.Tables.Add();
            origcolours.Tables[0].Columns.Add("controlname", typeof(string));
            origcolours.Tables[0].Columns.Add("colour", typeof(string));
            undocolours.Tables.Add();
            undocolours.Tables[0].Columns.Add("controlname", typeof(string));
            undocolours.Tables[0].Columns.Add("colour", typeof(string));

            this.BackgroundImage = new Bitmap(ThermoDigitPlugin.Properties.Resources.plainbg);
            Shown += new EventHandler(colourmeter_Shown);
        }

        /// <summary>
        /// Outside actionFlag 2 the shown form unfreezes the parent's ff and clears the flag; under
        /// flag 2 ff is left alone because timer1_Tick moves straight on to the next form.
        /// </summary>
        void colourmeter_Shown(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Click handlers for the meter labels, the top and bottom swatches and the timer are
        /// attached here in code rather than in the designer, so this must be called only once.
        /// </summary>
        private void setcontrolfunc()
        {
            label_digit_value.Click += new EventHandler(set_textcolour);
            label_digit.Click += new EventHandler(set_textcolour);
            label_max.Click += new EventHandler(set_textcolour);
            label_min.Click += new EventHandler(set_textcolour);
            topcol.Click += new EventHandler(colsection_Click);
            bottomcol.Click += new EventHandler(colsection_Click);
            timer1.Tick += new EventHandler(timer1_Tick);
        }


        /// <summary>
        /// Hover effect: each *_off picture sits over its *_on twin at the same location, so hiding
        /// the off image on enter reveals the on image, and showing it again when the mouse leaves
        /// the on image restores it.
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
                m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
                m_parent.cancelprocess();
        }

        /// <summary>
        /// Makes the preview visible and starts timer1 at a 500 ms interval; timer1_Tick disables
        /// it again after one tick.
        /// </summary>
        public void showmeter()
        {
            meterback.Visible = true;
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Under actionFlag 2 restores the background and the four label colours from globalvars
        /// slots 0-4, the same order saveglobs writes them, skipping null slots so designer colours
        /// remain; the background is then recorded as the Reset baseline.
        /// </summary>
        public void setmeter()
        {
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (PanelPilot.globalclass.globalvars[0] != null) meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
                if (PanelPilot.globalclass.globalvars[1] != null) label_max.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
                if (PanelPilot.globalclass.globalvars[2] != null) label_min.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];
                if (PanelPilot.globalclass.globalvars[3] != null) label_digit_value.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];
                if (PanelPilot.globalclass.globalvars[4] != null) label_digit.ForeColor = (Color)PanelPilot.globalclass.globalvars[4];
                
            }
            savedefault(ref origcolours, "meterback", true, meterback);
        }

        /// <summary>
        /// Clicking the top or bottom swatch panel sets that end colour first, and
        /// set_liquid_colour then regenerates every level between the two ends.
        /// </summary>
        private void colsection_Click(object sender, EventArgs e)
        {
            Control p = (Control)sender;
            p.BackColor = selcol.BackColor;
            set_liquid_colour(ref undocolours);
        }

        /// <summary>
        /// The swatch is looked up again by Name in panel2, so each palette PictureBox must be a
        /// direct child of panel2; its BackColor is the colour chosen.
        /// </summary>
        private void col_Click(object sender, EventArgs e)
        {
            string col = Convert.ToString(((PictureBox)sender).Name);
            selcol.BackColor = panel2.Controls[col].BackColor;
        }

        /// <summary>
        /// The label's current ForeColor goes into undocolours, replacing the previous undo step,
        /// before recolouring; the lookup by Name in meterback.Controls requires the label to be a
        /// direct child of meterback.
        /// </summary>
        public void set_textcolour(object sender, EventArgs e)
        {
            savedefault(ref undocolours, ((Control)sender).Name, false, (Control)sender);
            string x = Convert.ToString(((Control)sender).Name);
            meterback.Controls[x].ForeColor = selcol.BackColor;
        }

        /// <summary>
        /// Same pattern for the background: the sender is meterback, found by its name among
        /// panel1's children.
        /// </summary>
        public void set_backcolour(object sender, EventArgs e)
        {
            savedefault(ref undocolours, ((Control)sender).Name, true, (Control)sender);
            string x = Convert.ToString(((Control)sender).Name);
            panel1.Controls[x].BackColor = selcol.BackColor;
        }

        /// <summary>
        /// Colours are written to globalvars before navigating so the next form can read them; if
        /// showNextForm returns false a warning is shown and ff is unfrozen.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            if (!m_parent.showNextForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
            }
        }


        public bool takescreen()
        {
            // Under actionFlag 2 the ff picture is hidden and the form redrawn first, because
            // CopyFromScreen copies whatever pixels are on screen over meterback's area, not the
            // control's own drawing.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.hidePic();
                this.Refresh();

            }
            meterback.Refresh();
            // The panel1 Graphics only supplies the resolution for the new bitmap.
            Graphics sc = panel1.CreateGraphics();
            Rectangle r = meterback.ClientRectangle;
            PictureBox screenpic = new PictureBox();
            screenpic.Image = new Bitmap(r.Width, r.Height, sc);
            Graphics g = Graphics.FromImage(screenpic.Image);

            // meterback's offset inside panel1 is added to panel1's position, and the sum is
            // converted to screen coordinates.
            g.CopyFromScreen(this.PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(r.Width, r.Height));
            g.Dispose();

            try
            {
                // A failure here is ignored; it then shows up as failed saves in the loop below.
                System.IO.Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            }
            catch
            {
            } 

            // Saves as panel<n>.bmp with n from 10 to 998, picking a new random name after each
            // failed save; after 20 failures it warns and returns false without setting
            // meterimage, and on success only the file name, without the path, goes into
            // meterimage.
            int i = 0;
            Random rand = new Random();
            while (true)
            {
                int randnum = rand.Next(10, 999);
                try
                {
                    screenpic.Image.Save(PanelPilot.globalclass.temppath + "\\panel" + randnum + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    PanelPilot.globalclass.meterimage = "panel" + randnum + ".bmp";
                    break;
                }
                catch
                {
                    i++;
                    if (i >= 20)
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    continue;
                }
            }
            meterback.Refresh();
            screenpic.Dispose();
            // Reverses the hiding done before the capture and redraws the parent.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.showPic();
                m_parent.Refresh();
            }

            return true;
            
        }

        /// <summary>
        /// Slot layout in globalvars: 0 background, 1 max label, 2 min label, 3 digit value, 4 unit
        /// label, then 202 liquid colours in slots 5 to 206.
        /// </summary>
        public void saveglobs()
        {
            PanelPilot.globalclass.globalvars[0] = meterback.BackColor;
            PanelPilot.globalclass.globalvars[1] = label_max.ForeColor;
            PanelPilot.globalclass.globalvars[2] = label_min.ForeColor;
            PanelPilot.globalclass.globalvars[3] = label_digit_value.ForeColor;
            PanelPilot.globalclass.globalvars[4] = label_digit.ForeColor;
            saveglobs_liquid(5);
        }

        private void saveglobs_liquid(int i_iStart)
        {
            // Worked example: (202-182)/2 = 10, so floor and ceiling are both 10; slots 5-14 copy
            // level 0, slots 15-196 hold levels 0-181, and slots 197-206 copy level 181. An odd
            // difference would put the extra slot in the last block.
            double i_iBelow = (_iMeterLevel - _iNumLevel) / 2d;
            int i_iTopBlock = (int)Math.Floor(i_iBelow);
            int i_iBottomBlock = (int)Math.Ceiling(i_iBelow);
            int i_iIndex = i_iStart;

            //Add only missng ones for top block
            for (int i = 0; i < i_iTopBlock; i++)
            {
                PanelPilot.globalclass.globalvars[i_iIndex] = _colLevelSet[0].BackColor;
                i_iIndex++;
            }
            //Number in mid portion are all described
            for (int i = 0; i < _iNumLevel; i++)
            {
                PanelPilot.globalclass.globalvars[i_iIndex] = _colLevelSet[i].BackColor;
                i_iIndex++;
            }
            //Add missng ones for bottom block
            for (int i = 0; i < i_iBottomBlock; i++)
            {
                PanelPilot.globalclass.globalvars[i_iIndex] = _colLevelSet[_iNumLevel - 1].BackColor;
                i_iIndex++;
            }
        }

        /// <summary>
        /// Runs once per form instance. globalvars is padded with nulls when it has fewer than 207
        /// entries, so the indexed reads and writes up to slot 206 find a slot. Order matters:
        /// setmeter applies saved colours before createliquid builds and records the liquid levels,
        /// and the final loop records every meterback child (ForeColor for names containing
        /// "label", otherwise BackColor) as the Reset baseline.
        /// </summary>
        private void load_colour_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;

                int iMaxIndex = _iMeterLevel + 5;

                if (PanelPilot.globalclass.globalvars.Count < iMaxIndex)
                {
                    for (int i = 0; i < iMaxIndex; i++)
                        PanelPilot.globalclass.globalvars.Add(null);
                }
                showmeter();
                grad_off.Visible = false;
                grad_on.Visible = false;
                setcontrolfunc();
                setmeter();
                createliquid();
                label_min.Text = "-100" + _sDegSym.ToString();
                label_max.Text = "100" + _sDegSym.ToString();
                // Rows for other names, such as pic_thermo or the liquid panels, are stored too,
                // but resetcolours acts only on names that are meterback or contain label or
                // level.
                foreach (Control c in meterback.Controls)
                {
                    bool i_bBack = true;
                    if (c.Name.IndexOf("label") > -1) i_bBack = false;
                    savedefault(ref origcolours, c.Name, i_bBack, c);

                } //end foreach
            }
        }

        /// <summary>
        /// Under actionFlag 3 the max, min and unit texts are read from globalvars slots 207-209 on
        /// every paint, and the digit labels are then repositioned because AutoSize can change
        /// their widths.
        /// </summary>
        private void colourmeter_Paint(object sender, PaintEventArgs e)
        {

            if (PanelPilot.globalclass.actionFlag == 3)
            {
                int iMeterIndex = _iMeterLevel + 5;
                if (PanelPilot.globalclass.globalvars[iMeterIndex] != null) label_max.Text = (string)PanelPilot.globalclass.globalvars[iMeterIndex];
                if (PanelPilot.globalclass.globalvars[iMeterIndex+1] != null) label_min.Text = (string)PanelPilot.globalclass.globalvars[iMeterIndex+1];
                if (PanelPilot.globalclass.globalvars[iMeterIndex+2] != null) label_digit.Text = (string)PanelPilot.globalclass.globalvars[iMeterIndex+2];
                shift_digital_position();
            }
            else if (loadit == 0)
            {
                loadit = 1;
                shift_digital_position();
            }
        }

        /// <summary>
        /// Keeps label_digit's right edge at x = 218 and puts label_digit_value 163 px to the left
        /// of label_digit's left edge; with the designer width of 55, label_digit.Left is 163 and
        /// the value label lands at 0.
        /// </summary>
        private void shift_digital_position()
        {
            label_digit.Left = 218 - label_digit.Width;
            label_digit_value.Left = label_digit.Left - 163;
        }

        /// <summary>
        /// Reapplies the colours captured at load and shows undo_dis again, as after an undo.
        /// </summary>
        private void reset_on_Click(object sender, EventArgs e)
        {
            resetcolours(origcolours);
            undo_dis.Visible = true;
        }





        private void createliquid()
        {
            // With pic_thermo at (36,8) and 100x220, the bulb is placed at top 151, left 56, size
            // 59x58, and the top cap at top 27, left 78, size 15x14.
            create_liquid_circle_shape("bottom_circle",pic_thermo.Top+pic_thermo.Height-77,pic_thermo.Left+20,59,58,false);
            create_liquid_circle_shape("top_circle", pic_thermo.Top + 19, pic_thermo.Left + 42, 15, 14, true);
            create_liquid_middle_shape(panel_liquid_mid1, false);
            create_liquid_middle_shape(panel_liquid_mid2, true);
            
            // End colours default to red at the top and blue at the bottom unless actionFlag 2
            // supplies slots 206 and 5.
            topcol.BackColor = set_default_block_colour(_iMeterLevel+5-1,Color.Red);
            bottomcol.BackColor = set_default_block_colour(5,Color.Blue);

            set_liquid_colour_default(ref origcolours);
        }

        /// <summary>
        /// Returns the saved colour only when actionFlag is 2 and the slot is non-null; otherwise
        /// it returns the given default.
        /// </summary>
        private Color set_default_block_colour(int i_iIndex, Color colSet)
        {
            if (PanelPilot.globalclass.actionFlag == 2 && PanelPilot.globalclass.globalvars[i_iIndex] != null)
                return (Color)PanelPilot.globalclass.globalvars[i_iIndex];
            else return colSet;

        }

        /// <summary>
        /// The panel's Region is clipped to an ellipse of its own size, so both its painting and
        /// its clicks are limited to the circle. The top circle and the upper tube send clicks to
        /// the top colour, and the bulb and the lower tube to the bottom colour.
        /// </summary>
        private void create_liquid_circle_shape(string i_sName, int i_iTop, int i_iLeft,int i_iWidth,int i_iHeight,bool i_bTopCol)
        {
            Panel p = new Panel();
            p.Name = i_sName;
            p.Top = i_iTop;
            p.Left = i_iLeft;
            p.Width = i_iWidth;
            p.Height = i_iHeight;
            p.BackColor = Color.Red;
            if (i_bTopCol) p.Click += new EventHandler(set_levelcolourtop);
            else p.Click += new EventHandler(set_levelcolourbottom);
            meterback.Controls.Add(p);
            p.BringToFront();
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddEllipse(0, 0, i_iWidth, i_iHeight);
            p.Region = new Region(gp);
            gp.Dispose();
            gp = null;
        }

        private void create_liquid_middle_shape(Panel i_pLiquid, bool i_bTopCol)
        {
            i_pLiquid.BackColor = Color.Red;
            if (i_bTopCol) i_pLiquid.Click += new EventHandler(set_levelcolourtop);
            else i_pLiquid.Click += new EventHandler(set_levelcolourbottom);
        }

        private void set_levelcolourtop(object sender, EventArgs e)
        {
            topcol.BackColor = selcol.BackColor;
            set_liquid_colour(ref undocolours);
        }

        private void set_levelcolourbottom(object sender, EventArgs e)
        {
            bottomcol.BackColor = selcol.BackColor;
            set_liquid_colour(ref undocolours);
        }

        private void set_liquid_colour(ref DataSet i_dsSave)
        {
            Color top = topcol.BackColor;
            Color bottom = bottomcol.BackColor;
            //Set colour key
            double iMul_R = ((double)top.R - (double)bottom.R) / _iNumLevel;
            double iMul_G = ((double)top.G - (double)bottom.G) / _iNumLevel;
            double iMul_B = ((double)top.B - (double)bottom.B) / _iNumLevel;
            // Each level's old colour is saved before it is overwritten. The first save clears the
            // earlier undo step, and the rest set i_bKeepUndo so that the rows do not clear each
            // other. This makes all 182 levels one undo step. The
            // _default variant below saves after setting instead, so it records the new colours as
            // the reset state.
            savedefault(ref i_dsSave, _colLevelSet[0].Name, true, _colLevelSet[0],false);
            _colLevelSet[0].BackColor = bottom;
            for (int i_iLoop = 1; i_iLoop < _iNumLevel - 1; i_iLoop++)
            {
                savedefault(ref i_dsSave, _colLevelSet[i_iLoop].Name, true, _colLevelSet[i_iLoop], true);
                int iNewR = Convert.ToInt32(bottom.R + i_iLoop * iMul_R);
                int iNewG = Convert.ToInt32(bottom.G + i_iLoop * iMul_G);
                int iNewB = Convert.ToInt32(bottom.B + i_iLoop * iMul_B);
                _colLevelSet[i_iLoop].BackColor = Color.FromArgb(iNewR, iNewG, iNewB);
            }
            savedefault(ref i_dsSave, _colLevelSet[_iNumLevel - 1].Name, true, _colLevelSet[_iNumLevel - 1], true);
            _colLevelSet[_iNumLevel - 1].BackColor = top;
            //Now set back to panel
            set_liquid_colour_details();
        }

        /// <summary>
        /// Builds the same gradient, but saves each level after setting it and into the DataSet
        /// given, which is origcolours at load, so Reset returns to the gradient built then.
        /// </summary>
        private void set_liquid_colour_default(ref DataSet i_dsSave)
        {
            Color top = topcol.BackColor;
            Color bottom = bottomcol.BackColor;
            //Set colour key
            double iAvg_R = ((double)top.R - (double)bottom.R) / _iNumLevel;
            double iAvg_G = ((double)top.G - (double)bottom.G) / _iNumLevel;
            double iAvg_B = ((double)top.B - (double)bottom.B) / _iNumLevel;
            _colLevelSet[0].BackColor = bottom;
            savedefault(ref i_dsSave, _colLevelSet[0].Name, true, _colLevelSet[0], true);
            for (int i_iLoop = 1; i_iLoop < _iNumLevel - 1; i_iLoop++)
            {
                int iNewR = Convert.ToInt32(bottom.R + i_iLoop * iAvg_R);
                int iNewG = Convert.ToInt32(bottom.G + i_iLoop * iAvg_G);
                int iNewB = Convert.ToInt32(bottom.B + i_iLoop * iAvg_B);
                _colLevelSet[i_iLoop].BackColor = Color.FromArgb(iNewR, iNewG, iNewB);
                savedefault(ref i_dsSave, _colLevelSet[i_iLoop].Name, true, _colLevelSet[i_iLoop], true);
            }
            _colLevelSet[_iNumLevel - 1].BackColor = top;
            savedefault(ref i_dsSave, _colLevelSet[_iNumLevel - 1].Name, true, _colLevelSet[_iNumLevel - 1], true);
            //Now set back to panel
            set_liquid_colour_details();
        }

        /// <summary>
        /// Paints the four shapes from the bottom up, each with a vertical gradient from its lowest
        /// to its highest level: the bulb (height 58) uses levels 0-57, mid1 (34) uses 58-91, mid2
        /// (84) uses 92-175, and the top circle (14) uses 167-181, counted down from the top.
        /// Changing a shape's height moves these ranges, and a total past 182 would index beyond
        /// the array.
        /// </summary>
        private void set_liquid_colour_details()
        {
            Control i_pActive;
            int i_iLoop = 0;
            //Set bottom circle

            i_pActive = meterback.Controls["bottom_circle"];
            System.Drawing.Drawing2D.LinearGradientBrush linGradBrush =
            new System.Drawing.Drawing2D.LinearGradientBrush(
               new Point(i_pActive.Width / 2, i_pActive.Height),
               new Point(i_pActive.Width / 2, 0),
               _colLevelSet[0].BackColor,
               _colLevelSet[i_pActive.Height - 1].BackColor);
            Bitmap bgBmp = new Bitmap(i_pActive.Width, i_pActive.Height);
            Graphics g = Graphics.FromImage(bgBmp);
            g.FillRectangle(linGradBrush, new Rectangle(0, 0, i_pActive.Width, i_pActive.Height));
            i_pActive.BackgroundImage = bgBmp;
            i_pActive.BackgroundImageLayout = ImageLayout.Stretch;
            i_iLoop = i_pActive.Height;

            i_pActive = panel_liquid_mid1;
            linGradBrush =
            new System.Drawing.Drawing2D.LinearGradientBrush(
               new Point(i_pActive.Width / 2, i_pActive.Height),
               new Point(i_pActive.Width / 2, 0),
               _colLevelSet[i_iLoop].BackColor,
               _colLevelSet[i_iLoop + i_pActive.Height - 1].BackColor);
            bgBmp = new Bitmap(i_pActive.Width, i_pActive.Height);
            g = Graphics.FromImage(bgBmp);
            g.FillRectangle(linGradBrush, new Rectangle(0, 0, i_pActive.Width, i_pActive.Height));
            i_pActive.BackgroundImage = bgBmp;
            i_pActive.BackgroundImageLayout = ImageLayout.Stretch;
            i_iLoop = i_iLoop + i_pActive.Height;

            i_pActive = panel_liquid_mid2;
            linGradBrush =
            new System.Drawing.Drawing2D.LinearGradientBrush(
               new Point(i_pActive.Width / 2, i_pActive.Height),
               new Point(i_pActive.Width / 2, 0),
               _colLevelSet[i_iLoop].BackColor,
               _colLevelSet[i_iLoop + i_pActive.Height - 1].BackColor);
            bgBmp = new Bitmap(i_pActive.Width, i_pActive.Height);
            g = Graphics.FromImage(bgBmp);
            g.FillRectangle(linGradBrush, new Rectangle(0, 0, i_pActive.Width, i_pActive.Height));
            i_pActive.BackgroundImage = bgBmp;
            i_pActive.BackgroundImageLayout = ImageLayout.Stretch;

            i_pActive = meterback.Controls["top_circle"];
            linGradBrush =
            new System.Drawing.Drawing2D.LinearGradientBrush(
               new Point(i_pActive.Width / 2, i_pActive.Height),
               new Point(i_pActive.Width / 2, 0),
               _colLevelSet[_iNumLevel - i_pActive.Height - 1].BackColor,
               _colLevelSet[_iNumLevel - 1].BackColor);
            bgBmp = new Bitmap(i_pActive.Width, i_pActive.Height);
            g = Graphics.FromImage(bgBmp);
            g.FillRectangle(linGradBrush, new Rectangle(0, 0, i_pActive.Width, i_pActive.Height));
            i_pActive.BackgroundImage = bgBmp;
            i_pActive.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// Applies the rows in order. A level row also updates bottomcol for level0 and topcol for
        /// the last level, and the shapes are repainted once at the end if any level row was
        /// applied. Each colour string must split into three integers.
        /// </summary>
        private void resetcolours(DataSet ds)
        {
            bool i_bSetCircle=false;
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                string[] col;
                if (dr[0].ToString() == "meterback")
                {
                    col = dr[1].ToString().Split(',');
                    meterback.BackColor = Color.FromArgb(Convert.ToInt32(col[0]), Convert.ToInt32(col[1]), Convert.ToInt32(col[2]));
                }
                else if (dr[0].ToString().IndexOf("label") > -1)
                {
                    col = dr[1].ToString().Split(',');
                    Control lb = meterback.Controls[dr[0].ToString()];
                    lb.ForeColor = Color.FromArgb(Convert.ToInt32(col[0]), Convert.ToInt32(col[1]), Convert.ToInt32(col[2]));
                }
                else if (dr[0].ToString().IndexOf("level") > -1)
                {
                    i_bSetCircle = true;
                    col = dr[1].ToString().Split(',');
                    // getlabelindex returns 0 for a name it cannot find, so such a row would land
                    // on level 0.
                    int iInd = getlabelindex(dr[0].ToString());
                    Control lb = _colLevelSet[iInd];
                    lb.BackColor = Color.FromArgb(Convert.ToInt32(col[0]), Convert.ToInt32(col[1]), Convert.ToInt32(col[2]));
                    if (dr[0].ToString().IndexOf("level0") > -1) bottomcol.BackColor = lb.BackColor;
                    else if (dr[0].ToString().IndexOf("level" + (_iNumLevel - 1).ToString()) > -1) topcol.BackColor = lb.BackColor; //last one
                } 
            }
            if (i_bSetCircle) set_liquid_colour_details();
        }

        /// <summary>
        /// Linear search of _colLevelSet by Name; returns 0 when no label matches.
        /// </summary>
        private int getlabelindex(string i_sName)
        {
            int i_iLoop = 0;
            while (i_iLoop < _colLevelSet.Length)
            {
                if (_colLevelSet[i_iLoop].Name==i_sName) return i_iLoop;
                i_iLoop++;
            }
            return 0;
        }

        private void savedefault(ref DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl)
        {
            savedefault(ref ds, i_sItem, i_bBackColor, i_cCtrl, false);
        }

        /// <summary>
        /// Writing into undocolours also hides undo_dis, uncovering the undo_off and undo_on
        /// pictures beneath it, and clears the previous step unless i_bKeepUndo is set; origcolours
        /// is never cleared, so each save there appends a row.
        /// </summary>
        private void savedefault(ref DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl,bool i_bKeepUndo)
        {
            if (ds == undocolours)
            {
                undo_dis.Visible = false;
                if (!i_bKeepUndo) ds.Tables[0].Rows.Clear();
            }
            ds.AcceptChanges();
            if (i_bBackColor)
            {
                ds.Tables[0].Rows.Add(new object[] { i_sItem, i_cCtrl.BackColor.R + "," + i_cCtrl.BackColor.G + "," + i_cCtrl.BackColor.B });
            }
            else
            {
                ds.Tables[0].Rows.Add(new object[] { i_sItem, i_cCtrl.ForeColor.R + "," + i_cCtrl.ForeColor.G + "," + i_cCtrl.ForeColor.B });
            }
        }


        /// <summary>
        /// Restores the colours recorded before the last edit and covers the Undo button with
        /// undo_dis.
        /// </summary>
        private void undo_off_Click(object sender, EventArgs e)
        {
            resetcolours(undocolours);
            undo_dis.Visible = true;
        }

        private void colourmeter_Load(object sender, EventArgs e)
        {
            // The cast requires the form to be shown as an MDI child of an Outerwin.
            m_parent = (Panel_Pilot_Framework.Outerwin)this.MdiParent;

            // Create label controls
            _colLevelSet = new Label[_iNumLevel];
            for (int i_iLoop = 0; i_iLoop < _iNumLevel; i_iLoop++)
            {
                _colLevelSet[i_iLoop] = new Label();
                _colLevelSet[i_iLoop].Name = "level" + i_iLoop.ToString();
            }

            // The unit label starts as the degree symbol; under actionFlag 3 the Paint handler may
            // replace it.
            label_digit.Text = _sDegSym;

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
            savedefault(ref undocolours, ((Control)sender).Name, true, (Control)sender);
        }

        private void sec_Click(object sender, EventArgs e)
        {
            savedefault(ref undocolours, ((Control)sender).Name, true, (Control)sender);
        }

        /// <summary>
        /// Fires once: it disables itself, and under actionFlag 2 advances to the next form
        /// automatically, warning if that fails.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private string read_temp_value(string i_sValueName)
        {
            string i_sValue = string.Empty;
            if (File.Exists(_sTempFile))
            {
                TextReader tr = new StreamReader(_sTempFile);
                string l;
                while ((l = tr.ReadLine()) != null)
                {
                    if (l.IndexOf(i_sValueName) > -1)
                    {
                        i_sValue = l.Substring(l.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                tr.Close();
                tr.Dispose(); tr = null;
            }
            return i_sValue;
        }




    }
}
