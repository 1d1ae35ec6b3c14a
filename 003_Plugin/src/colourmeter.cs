/*
 * Lets the user recolour a preview meter: a palette click sets the selected colour, and clicks on
 * its text labels, background or bar apply it, the bar being a row of 1-pixel labels shaded
 * between min and max swatches. Load sizes the shared globalclass.globalvars list, restores saved
 * colours from it when actionFlag is 2, builds the bar and records all starting colours in
 * origcolours for reset. Each edit first stores the old colours in undocolours, giving one undo
 * step. Next writes colours and bar geometry back to globalvars before the parent shows the next
 * page, and takescreen saves the meter's screen pixels as a bitmap file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;

namespace Plugin
{
    public partial class colourmeter : Form
    {
        /// <summary>
        /// Set to 1 on the first load_colour_screen call so later calls do nothing and the bar
        /// labels, event handlers and original-colour rows are not added twice.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Colours captured at load, one row per control as (name, "R,G,B"); reset_on_Click replays
        /// them through resetcolours.
        /// </summary>
        DataSet origcolours = new DataSet();
        /// <summary>
        /// Colours as they were just before the latest edit, in the same row layout; the table is
        /// emptied at the start of each new edit unless savedefault is told to keep it, so undo
        /// goes back one step only.
        /// </summary>
        DataSet undocolours = new DataSet();
        
        /// <summary>
        /// Set in colourmeter_Load from MdiParent, so every handler that uses it relies on Load
        /// having run first.
        /// </summary>
        private Outerwin m_parent;

        /// <summary>
        /// Number of slots per block in globalvars for bar data; saveglobs_bar writes three blocks
        /// of this size (colours, tops, bottoms) starting at index 6, so 288 covers indices 6 to
        /// 869.
        /// </summary>
        private int _iMeterLevel = 288;
        /// <summary>
        /// Number of level labels in the bar; stays 0 until colourmeter_Load copies panel_bar.Width
        /// (288 in the designer layout) into it.
        /// </summary>
        private int _iNumLevel = 0;
        
        public colourmeter()
        {
            InitializeComponent();

            // Both DataSets hold a single table whose colour column stores text such as "255,0,0";
            // resetcolours parses it back by splitting on commas.
            origcolours.Tables.Add();
            origcolours.Tables[0].Columns.Add("controlname", typeof(string));
            origcolours.Tables[0].Columns.Add("colour", typeof(string));

            undocolours.Tables.Add();
            undocolours.Tables[0].Columns.Add("controlname", typeof(string));
            undocolours.Tables[0].Columns.Add("colour", typeof(string));

            BackgroundImage = new Bitmap(AnalogueDig2Plugin.Properties.Resources.plainbg);
            panel1.BackgroundImage = new Bitmap(AnalogueDig2Plugin.Properties.Resources.realmeterback);
            
            // Shown fires after Load, so m_parent is already set when colourmeter_Shown runs.
            Shown += new EventHandler(colourmeter_Shown);

            // This sets the culture of the calling thread, not only of this form, so later
            // formatting done on that thread also follows en-GB rules.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB");
        }

        /// <summary>
        /// Outside actionFlag 2, releases the parent's frozen ff object and resets actionFlag to 0
        /// once the page is visible; with actionFlag 2, ff is kept and later hidden and shown again
        /// around the capture in takescreen.
        /// </summary>
        private void colourmeter_Shown(object sender, EventArgs e)
        {
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }

                globalclass.actionFlag = 0;
            }
        }

        

        /// <summary>
        /// Called once from load_colour_screen; a second call would attach every handler twice, so
        /// each click would run its action twice.
        /// </summary>
        private void setcontrolfunc()
        {
            label_digit_value.Click += new EventHandler(set_textcolour);
            label_header.Click += new EventHandler(set_textcolour);
            label_0.Click += new EventHandler(set_textcolour);
            label_50.Click += new EventHandler(set_textcolour);
            label_100.Click += new EventHandler(set_textcolour);
            
            // Both swatches share one handler that tells them apart through sender.
            maxcol.Click += new EventHandler(halfcol_Click);
            mincol.Click += new EventHandler(halfcol_Click);

            // Only the background panel itself; clicks on its child labels go to their own
            // handlers.
            meterback.Click += new EventHandler(set_backcolour);

            // The timer is started by showmeter and fires once, because the tick handler disables
            // it.
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        /// <summary>
        /// Copies the selected colour into the clicked min or max swatch and redraws the whole
        /// gradient, which also records the bar's previous colours for undo.
        /// </summary>
        private void halfcol_Click(object sender, EventArgs e)
        {
            Control curr = (Control)sender;
            curr.BackColor = selcol.BackColor;

            set_bar_colour();
        }

        /// <summary>
        /// Each button is a pair of images at the same spot; hiding the off image on mouse enter
        /// reveals the on image beneath it, and the on image's MouseLeave shows the off image
        /// again.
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

        /// <summary>
        /// The on and off images of Back, Cancel and Next share these click handlers, so a click
        /// works whichever image is showing.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            m_parent.showPrevForm();
        }
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Makes the preview visible and starts the 500 ms one-shot timer whose tick may move
        /// straight to the next page.
        /// </summary>
        public void showmeter()
        {
            meterback.Visible = true;
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// With actionFlag 2, reapplies the background and five text colours that saveglobs stored
        /// in globalvars 0 to 5, skipping null slots so designer colours remain; the background
        /// colour is then recorded in origcolours whatever the flag.
        /// </summary>
        public void setmeter()
        {
            if (globalclass.actionFlag == 2)
            {
                if (globalclass.globalvars[0] != null)
                    meterback.BackColor = (Color)globalclass.globalvars[0];
                if (globalclass.globalvars[1] != null)
                    label_header.ForeColor = (Color)globalclass.globalvars[1];
                if (globalclass.globalvars[2] != null)
                    label_0.ForeColor = (Color)globalclass.globalvars[2];
                if (globalclass.globalvars[3] != null)
                    label_50.ForeColor = (Color)globalclass.globalvars[3];
                if (globalclass.globalvars[4] != null)
                    label_100.ForeColor = (Color)globalclass.globalvars[4];
                if (globalclass.globalvars[5] != null)
                    label_digit_value.ForeColor = (Color)globalclass.globalvars[5];
            }
            savedefault(origcolours, "meterback", true, meterback);
        }

        /// <summary>
        /// Finds the clicked swatch by name in panel2 and copies its BackColor into selcol, which
        /// every later paint action reads.
        /// </summary>
        private void col_Click(object sender, EventArgs e)
        {
            string curr = Convert.ToString(((PictureBox)sender).Name);
            selcol.BackColor = panel2.Controls[curr].BackColor;
        }
        /// <summary>
        /// Saves the label's old ForeColor as the only undo row, then looks the label up by name
        /// among meterback's children, so it works only for labels placed directly in meterback.
        /// </summary>
        public void set_textcolour(object sender, EventArgs e)
        {
            savedefault(undocolours, ((Control)sender).Name, false, (Control)sender);            
            string curr = Convert.ToString(((Label)sender).Name);
            meterback.Controls[curr].ForeColor = selcol.BackColor;
        }
        /// <summary>
        /// Same pattern for the background: the old BackColor goes to the undo table, then the
        /// panel is found by name in panel1, whose one child is meterback.
        /// </summary>
        public void set_backcolour(object sender, EventArgs e)
        {
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
            
            string curr = Convert.ToString(((Panel)sender).Name);
            panel1.Controls[curr].BackColor = selcol.BackColor;
        }

        /// <summary>
        /// saveglobs runs first so globalvars holds the current colours and bar data whatever page
        /// showNextForm opens; if navigation fails the user is warned and ff, when present, is
        /// unfrozen.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            bool ans = m_parent.showNextForm();
            if (!ans)
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (m_parent.ff != null)
                    m_parent.ff.Unfreeze(true);
            }
        }

        /// <summary>
        /// Captures whatever is on screen over the meter, not a redraw of its controls; with
        /// actionFlag 2 the ff picture is hidden and the form refreshed before the copy, and shown
        /// again afterwards.
        /// </summary>
        public Boolean takescreen()
        {
            if (globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.hidePic();
                Refresh();
            }
            meterback.Refresh();

            Graphics g;
            Rectangle r;
            PictureBox p;
            Graphics g2;

            // The meter's Graphics only supplies the resolution for the new bitmap; the pixels
            // come from CopyFromScreen below.
            g = meterback.CreateGraphics();
            r = meterback.ClientRectangle;
            
            p = new PictureBox();
            p.Image = new Bitmap(r.Width, r.Height, g);
            g2 = Graphics.FromImage(p.Image);
            // PointToScreen turns the meter's top-left in form client coordinates, panel1's offset
            // plus meterback's, into the screen point to copy from; with the designer layout that
            // is client point (30 + 6, 72 + 5) = (36, 77).
            g2.CopyFromScreen(PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(r.Width, r.Height));

            g2.Dispose();
            
            // Errors creating the folder are ignored here; if it cannot be made, the Save calls
            // below fail and are counted.
            try
            {
                System.IO.Directory.CreateDirectory(globalclass.temppath);
            }
            catch
            { }

            // Each attempt picks a name from panel10.bmp to panel998.bmp, since Next's upper bound
            // is exclusive; a failed save tries a new number, after 20 failures the method warns
            // and returns false, and a successful save stores only the file name, without the
            // folder, in globalclass.meterimage.
            int errord = 0;
            Random r1 = new Random();
            while (true)
            {
                int n = r1.Next(10, 999);
                try
                {
                    p.Image.Save(globalclass.temppath + "\\panel" + n + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    globalclass.meterimage = "panel" + n + ".bmp";
                }
                catch
                {
                    errord++;
                    if (errord >= 20)
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    else
                        continue;
                }
                break;
            }

            meterback.Refresh();
            p.Dispose();

            
            // Mirrors the hidePic step at the start, restoring the ff picture and repainting the
            // parent.
            if (globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.showPic();
                m_parent.Refresh();
            }

            return true;
        }

        /// <summary>
        /// Slots 0 to 5 hold the background and five text colours in the same order setmeter reads
        /// them back.
        /// </summary>
        public void saveglobs()
        {
            globalclass.globalvars[0] = meterback.BackColor;
            globalclass.globalvars[1] = label_header.ForeColor;
            globalclass.globalvars[2] = label_0.ForeColor;
            globalclass.globalvars[3] = label_50.ForeColor;
            globalclass.globalvars[4] = label_100.ForeColor;
            globalclass.globalvars[5] = label_digit_value.ForeColor;
            
            saveglobs_bar();
        }

        /// <summary>
        /// When the bar has no more labels than _iMeterLevel, each block gets exactly _iMeterLevel
        /// entries: colours at 6 + i, label tops at 6 + 288 + i, bottoms at 6 + 576 + i. A
        /// shortfall is split into copies of level1 in front and of the last level behind; for 285
        /// labels dRem is 1.5, so one copy in front and two behind give 288. With 288 labels both
        /// paddings are 0.
        /// </summary>
        private void saveglobs_bar()
        {
            int iStartPoint, iNumPointSeg;
            Control ctrlTemp;

            iStartPoint = _iMeterLevel;
            iNumPointSeg = _iMeterLevel * 2;

            double dRem;
            int iFirstPart, iSecondPart;

            dRem = ((double)_iMeterLevel - (double)_iNumLevel)/2;
            iFirstPart = (int)Math.Floor(dRem);
            iSecondPart = (int)Math.Ceiling(dRem);

            int iInd = 6, iLev = 0;
            for (; iLev < iFirstPart; iLev++)
            {
                ctrlTemp = meterback.Controls["level1"];
                globalclass.globalvars[iInd] = ctrlTemp.BackColor;
                // Tops and bottoms are in meterback client coordinates; the bottom is Top plus
                // Height.
                globalclass.globalvars[iInd + iStartPoint] = ctrlTemp.Top;
                globalclass.globalvars[iInd + iNumPointSeg] = ctrlTemp.Top + ctrlTemp.Height;
                iInd++;
            }
            for (iLev = 1; iLev <= _iNumLevel; iLev++)
            {
                ctrlTemp = meterback.Controls["level" + iLev];
                globalclass.globalvars[iInd] = ctrlTemp.BackColor;
                globalclass.globalvars[iInd + iStartPoint] = ctrlTemp.Top;
                globalclass.globalvars[iInd + iNumPointSeg] = ctrlTemp.Top + ctrlTemp.Height;
                iInd++;
            }
            for (iLev = 0; iLev < iSecondPart; iLev++)
            {
                ctrlTemp = meterback.Controls["level" + _iNumLevel];
                globalclass.globalvars[iInd] = ctrlTemp.BackColor;
                globalclass.globalvars[iInd + iStartPoint] = ctrlTemp.Top;
                globalclass.globalvars[iInd + iNumPointSeg] = ctrlTemp.Top + ctrlTemp.Height;
                iInd++;
            }
        }

        /// <summary>
        /// The order matters: globalvars must be long enough before setmeter and createbarmeter
        /// read saved colours from it, and createbarmeter must create the level labels before the
        /// loop below records their starting colours.
        /// </summary>
        private void load_colour_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;

                int iMaxLvLoadInfo = this._iMeterLevel * 3;
                // If the list is shorter than 870 entries (288 * 3 + 6), 870 nulls are appended,
                // so every slot saveglobs writes can be addressed.
                if (globalclass.globalvars.Count < iMaxLvLoadInfo + 6)
                {
                    for (int iLp = 0; iLp < iMaxLvLoadInfo + 6; iLp++)
                    {
                        globalclass.globalvars.Add(null);
                    }
                }

                // panel_bar only supplies the bar's position and width; the visible bar is made of
                // the level labels built in createbarmeter.
                panel_bar.Visible = false;

                showmeter();

                grad_off.Visible = false;
                grad_on.Visible = false;

                setcontrolfunc();
                
                label_0.Text = "0%";
                label_50.Text = "50%";
                label_100.Text = "100%";
                
                setmeter();

                createbarmeter();

                //Setup default colourscreen processing...
                bool backgroundcolour;
                // Names containing "label" record ForeColor and all others, the level labels and
                // panel_bar, record BackColor; resetcolours later matches rows by the same name
                // tests.
                foreach (Control curr in meterback.Controls)
                {
                    backgroundcolour = true;
                    if (curr.Name.IndexOf("label") > -1)
                        backgroundcolour = false;
                    
                    savedefault(origcolours, curr.Name, backgroundcolour, curr);
                    
                }
            }
        }

        /// <summary>
        /// Runs on every repaint; with actionFlag 3 it copies the header and three scale texts from
        /// globalvars 870 to 873, just past the three bar blocks, and recentres the header, whose
        /// AutoSize width changes with the new text.
        /// </summary>
        private void colourmeter_Paint(object sender, PaintEventArgs e)
        {
            if (globalclass.actionFlag == 3)
            {
                int iMaxLvLoadInfo = this._iMeterLevel * 3;
                if (globalclass.globalvars[iMaxLvLoadInfo + 6] != null)
                    label_header.Text = (string)globalclass.globalvars[iMaxLvLoadInfo + 6];
                if (globalclass.globalvars[iMaxLvLoadInfo + 7] != null)
                    label_0.Text = (string)globalclass.globalvars[iMaxLvLoadInfo + 7];
                if (globalclass.globalvars[iMaxLvLoadInfo + 8] != null)
                    label_50.Text = (string)globalclass.globalvars[iMaxLvLoadInfo + 8];
                if (globalclass.globalvars[iMaxLvLoadInfo + 9] != null)
                    label_100.Text = (string)globalclass.globalvars[iMaxLvLoadInfo + 9];

                shift_label_position(label_header);
            }
        }

        /// <summary>
        /// Centres the label horizontally in meterback: with width 320 and a 126-wide label, Left =
        /// 160 - 63 = 97.
        /// </summary>
        private void shift_label_position(Label i_Label)
        {
            int newleft;
            newleft = meterback.Width / 2 - i_Label.Width / 2;
            i_Label.Left = newleft;
        }

        /// <summary>
        /// Restores every colour recorded at load and shows undo_dis, an image with no click
        /// handler placed over the undo buttons, so undo stays blocked until the next edit.
        /// </summary>
        private void reset_on_Click(object sender, EventArgs e)
        {
            resetcolours(origcolours);
            undo_dis.Visible = true;
        }

        /// <summary>
        /// Rows are replayed in table order, so a later row for a name overrides an earlier one.
        /// "meterback" sets the background, names containing "label" set ForeColor, names
        /// containing "level" set BackColor, and any other row, such as panel_bar, is skipped;
        /// colours are parsed as "R,G,B" with alpha 255.
        /// </summary>
        private void resetcolours(DataSet ds)
        {
            foreach(DataRow curr in ds.Tables[0].Rows)
            {
                if (curr[0].ToString() == "meterback")
                {
                    string[] temp = curr[1].ToString().Split(',');
                    meterback.BackColor = Color.FromArgb(Convert.ToInt32(temp[0]), Convert.ToInt32(temp[1]), Convert.ToInt32(temp[2]));
                }
                else if (curr[0].ToString().IndexOf("label") > -1)
                {
                    string[] temp = curr[1].ToString().Split(',');
                    Control tcon = meterback.Controls[curr[0].ToString()];
                    tcon.ForeColor = Color.FromArgb(Convert.ToInt32(temp[0]), Convert.ToInt32(temp[1]), Convert.ToInt32(temp[2]));
                }
                else if (curr[0].ToString().IndexOf("level") > -1)
                {
                    string[] temp = curr[1].ToString().Split(',');
                    Control tcon = meterback.Controls[curr[0].ToString()];
                    tcon.BackColor = Color.FromArgb(Convert.ToInt32(temp[0]), Convert.ToInt32(temp[1]), Convert.ToInt32(temp[2]));
                    // Keeping the swatches in step means the next gradient redraw starts from the
                    // restored end colours.
                    if (curr[0].ToString() == "level1")
                        mincol.BackColor = tcon.BackColor;
                    else if (curr[0].ToString() == "level" + _iNumLevel)
                        maxcol.BackColor = tcon.BackColor;
                }
                
            }
        }

        /// <summary>
        /// Short form that always empties the undo table when ds is undocolours.
        /// </summary>
        private void savedefault(DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl)
        {
            savedefault(ds, i_sItem, i_bBackColor, i_cCtrl, false);
        }

        /// <summary>
        /// For undocolours, hides undo_dis so the undo buttons can be clicked and empties the table
        /// unless i_bKeepUndo is set; then appends one row with the control's BackColor or
        /// ForeColor as "R,G,B", so Color.Red gives "255,0,0" and alpha is dropped. The test
        /// compares references, so only the undocolours field gets this treatment.
        /// </summary>
        private void savedefault(DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl, bool i_bKeepUndo)
        {
            if (ds == undocolours)
            {
                undo_dis.Visible = false;
                if (!i_bKeepUndo)
                    ds.Tables[0].Rows.Clear();
            }

            ds.AcceptChanges();
            if (i_bBackColor)
                ds.Tables[0].Rows.Add(new object[] { i_sItem, i_cCtrl.BackColor.R + "," + i_cCtrl.BackColor.G + "," + i_cCtrl.BackColor.B });
            else
                ds.Tables[0].Rows.Add(new object[] { i_sItem, i_cCtrl.ForeColor.R + "," + i_cCtrl.ForeColor.G + "," + i_cCtrl.ForeColor.B });
        }

        /// <summary>
        /// Applies the colours saved before the last edit, then blocks undo again by showing
        /// undo_dis.
        /// </summary>
        private void undo_off_Click(object sender, EventArgs e)
        {
            resetcolours(undocolours);
            undo_dis.Visible = true;
        }

        /// <summary>
        /// Both assignments must come before load_colour_screen, which builds one bar label per
        /// pixel of panel_bar's width and calls methods that use m_parent.
        /// </summary>
        private void colourmeter_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin) this.MdiParent;
            this._iNumLevel = panel_bar.Width;

            load_colour_screen();
        }

        /// <summary>
        /// Builds _iNumLevel labels, each 1 pixel wide, side by side from panel_bar's left edge,
        /// all with their bottom on panel_bar's bottom (18 + 80 = 98); a label's height is its top
        /// segment value minus its bottom value of 0. Labels in the lower half set the min colour
        /// when clicked, the rest the max colour.
        /// </summary>
        private void createbarmeter()
        {
            int iTop = panel_bar.Top + panel_bar.Height;
            int iLeft = panel_bar.Left;

            int iBlockHeight = 0;
            int[] iDefTopArr = get_top_segment();
            int[] iDefBotArr = get_bottom_segment();

            int iLevel;

            for (iLevel = 1; iLevel <= _iNumLevel; iLevel++)
            {
                iBlockHeight = iDefTopArr[iLevel - 1] - iDefBotArr[iLevel - 1];

                Label newlabel = new Label();
                newlabel.Top = iTop - iDefTopArr[iLevel - 1];
                newlabel.Left = iLeft;
                newlabel.Width = block_size(1);
                newlabel.Height = iBlockHeight;
                newlabel.Name = "level" + iLevel;
                newlabel.AutoSize = false;
                newlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", this.Font.Size);

                if (iLevel <= (_iNumLevel / 2))
                    newlabel.Click += new EventHandler(set_levelcolourmin);
                else
                    newlabel.Click += new EventHandler(set_levelcolourmax);

                newlabel.Cursor = Cursors.Hand;
                meterback.Controls.Add(newlabel);

                iLeft += block_size(1);
            }

            // With actionFlag 2, the end colours come from the first and last bar colour slots
            // written by saveglobs_bar, 6 and 6 + 287 = 293; otherwise red and (64,0,128) are
            // used.
            maxcol.BackColor = set_default_block_colour(_iMeterLevel + 5, Color.Red);
            mincol.BackColor = set_default_block_colour(6, Color.FromArgb(64, 0, 128));

            set_bar_colour();

            // Puts the value label behind the other children of meterback, including the new level
            // labels.
            label_digit_value.SendToBack();
        }

        /// <summary>
        /// Heights grow exponentially from 20: index 0 gives 20 + (int)e^0 - 1 = 20, and index 287
        /// gives 20 + (int)e^4.19 - 1 = 20 + 66 - 1 = 85 pixels.
        /// </summary>
        private int[] get_top_segment()
        {
            int[] iTopSegments = new int[_iNumLevel];
            int iStartPoint = 20;
            int iTopPoint;

            double SECTOR_OGIVE = 0.0146;
            for (int iInd = 0; iInd < _iNumLevel; iInd++)
            {
                iTopPoint = (iStartPoint + (int)Math.Exp(SECTOR_OGIVE * iInd) - 1);
                iTopSegments[iInd] = iTopPoint;
            }

            return iTopSegments;
        }
        private int[] get_top_segment_special()
        {
            int[] iTopSegments = new int[_iNumLevel];
            double dblTemp = 0;
            int iTemp = 0;

            int iStartPoint = 20;
            for (int iInd = 0; iInd < _iNumLevel; iInd++)
            {
                dblTemp = (double)iInd / (double)_iNumLevel * 6.0d;
                iTemp = (int)(Math.Sin(dblTemp/2.5) * 2.5 * 24) + iStartPoint;
                iTopSegments[iInd] = iTemp;
            }
            return iTopSegments;
        }
        /// <summary>
        /// All bottoms are 0, so every level label stands on the bar's baseline.
        /// </summary>
        private int[] get_bottom_segment()
        {
            int[] iBotSegments = new int[_iNumLevel];

            for (int iInd = 0; iInd < _iNumLevel; iInd++)
            {
                iBotSegments[iInd] = 0;
            }
            
            return iBotSegments;
        }
        private int[] get_bottom_segment_special()
        {
            int[] iTopSegments = new int[_iNumLevel];

            double dblTemp = 0;
            int iTemp = 0;

            for (int iInd = 0; iInd < _iNumLevel; iInd++)
            {
                dblTemp = (double)iInd / (double)_iNumLevel * 6.0d;
                iTemp = (int)(Math.Sin(dblTemp/2.0d) * 2.0d * 24);
                iTopSegments[iInd] = iTemp;
            }
            return iTopSegments;
        }
        private int[] get_each_section_height(int i_iNumPnt, double i_dblLvSegment, int i_iHeight)
        {
            int[] iNewSegments = new int[i_iNumPnt];

            double dblTotal = (double)i_iNumPnt;
            int iSegHeight = Convert.ToInt32(dblTotal / i_dblLvSegment);

            double dLpStep = dblTotal / iSegHeight;

            int iLp = 0;
            while (dLpStep < i_dblLvSegment)
            {
                iLp++;
                dLpStep++;
            }

            int iLp2 = 0;
            for (; iLp2 < iLp; iLp2++)
            {
                iNewSegments[iLp2] = i_iHeight;
                i_iHeight++;
            }
            
            for (iLp2 = iLp; iLp2 < i_iNumPnt; iLp2++)
            {
                if (iLp2 % iSegHeight == 0)
                    i_iHeight++;
                iNewSegments[iLp2] = i_iHeight;
            }

            return iNewSegments;
        }

        private Color set_default_block_colour(int i_iIndex, Color colSet)
        {
            if (globalclass.actionFlag == 2 && globalclass.globalvars[i_iIndex] != null)
                return (Color)globalclass.globalvars[i_iIndex];
            else
                return colSet;
        }

        /// <summary>
        /// Returns its argument, so block_size(1) makes each label 1 pixel wide and moves the next
        /// label 1 pixel right.
        /// </summary>
        private int block_size(int i_iIndex)
        {
            return i_iIndex;
        }

        /**
         * General screen handlers
         */
        private void set_levelcolourmax(object sender, EventArgs e)
        {
            // Any level label in the upper half sets the max end colour; the whole gradient is
            // then redrawn.
            maxcol.BackColor = selcol.BackColor;

            set_bar_colour();
        }

        private void set_levelcolourmin(object sender, EventArgs e)
        {
            // Any level label in the lower half sets the min end colour; the whole gradient is
            // then redrawn.
            mincol.BackColor = selcol.BackColor;

            set_bar_colour();
        }

        /// <summary>
        /// Linear blend per channel: level1 gets the min colour, the last level the max colour, and
        /// level i between gets min + (i - 1) * (max - min) / _iNumLevel, rounded by
        /// Convert.ToInt32 to even on .5. Red 64 to 255 over 288 levels gives level 145 = 64 + 144
        /// * 191 / 288 = 159.5, rounded to 160. Results stay between the two ends, so FromArgb
        /// always gets 0 to 255.
        /// </summary>
        private void set_bar_colour()
        {
            Color maxcolvalue = maxcol.BackColor;
            Color mincolvalue = mincol.BackColor;

            double iStepR = ((double)maxcolvalue.R - (double)mincolvalue.R) / _iNumLevel;
            double iStepG = ((double)maxcolvalue.G - (double)mincolvalue.G) / _iNumLevel;
            double iStepB = ((double)maxcolvalue.B - (double)mincolvalue.B) / _iNumLevel;

            // Level1's old colour clears the undo table first and the other levels are appended
            // with keepUndo true, so one gradient change becomes one undo step.
            savedefault(undocolours, meterback.Controls["level1"].Name, true, meterback.Controls["level1"], false);
            meterback.Controls["level1"].BackColor = mincolvalue;
            
            for (int iLvl = 2; iLvl < _iNumLevel; iLvl++)
            {
                savedefault(undocolours, meterback.Controls["level" + iLvl].Name, true, meterback.Controls["level" + iLvl], true);
                Control curr = meterback.Controls["level" + iLvl];
                int r = Convert.ToInt32(mincolvalue.R + ((iLvl - 1) * iStepR));
                int g = Convert.ToInt32(mincolvalue.G + ((iLvl - 1) * iStepG));
                int b = Convert.ToInt32(mincolvalue.B + ((iLvl - 1) * iStepB));
                curr.BackColor = Color.FromArgb(r, g, b);
            }

            savedefault(undocolours, meterback.Controls["level" + _iNumLevel].Name, true, meterback.Controls["level" + _iNumLevel], true);
            meterback.Controls["level" + _iNumLevel].BackColor = maxcolvalue;
        }

        private void grad_off_Click(object sender, EventArgs e)
        {
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
        }

        private void sec_Click(object sender, EventArgs e)
        {
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
        }

        /// <summary>
        /// Fires once, 500 ms after showmeter; with actionFlag 2 it moves to the next page without
        /// a click, warning if that fails.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            timer1.Enabled = false;

            if (globalclass.actionFlag == 2)
            {
                bool ans = m_parent.showNextForm();
                if (!ans)
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

    }
}
