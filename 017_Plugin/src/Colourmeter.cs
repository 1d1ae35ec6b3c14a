/*
 * Runs a colour editor for a preview of a meter screen, then captures that preview as a bitmap and
 * saves it for the next step. The user picks a swatch, which sets selcol. Clicking a preview
 * element copies selcol's colour onto it, and the set_ handlers first snapshot every colour into
 * undocolours. showmeter restores earlier choices from PanelPilot.globalclass.globalvars when
 * actionFlag is 2, and it stores the starting colours in origcolours for Reset. On Next, saveglobs
 * writes the colours back to globalvars and takescreen saves the image before the parent shows the
 * next form. In mode 2, timer1 runs the same steps unattended.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Panel_Pilot_Framework;

namespace Plugin
{
    public partial class colourmeter : Form
    {
        /// <summary>
        /// Set in colourmeter_Load from MdiParent, so any handler that calls m_parent depends on
        /// Load having run first.
        /// </summary>
        Outerwin m_parent;

        /// <summary>
        /// Guard flag so that showmeter runs only on the first Load of this instance.
        /// </summary>
        int doneit = 0;

        /// <summary>
        /// Snapshot of the preview colours taken when showmeter runs; Reset goes back to it.
        /// </summary>
        DataSet origcolours = new DataSet();
        /// <summary>
        /// One-step undo snapshot, overwritten by every colour change, so Undo can only go back one
        /// change.
        /// </summary>
        DataSet undocolours = new DataSet();


        public colourmeter()
        {
            InitializeComponent();

            // Each DataSet gets one table whose rows pair a control name with an "R,G,B" string
            // written by savedefault and parsed by resetcolours.
            origcolours.Tables.Add();
            origcolours.Tables[0].Columns.Add("controlname", typeof(String));
            origcolours.Tables[0].Columns.Add("colour", typeof(String));

            undocolours.Tables.Add();
            undocolours.Tables[0].Columns.Add("controlname", typeof(String));
            undocolours.Tables[0].Columns.Add("colour", typeof(String));

            // Bitmap copies of the resource images are used as backgrounds; panel1 draws the meter
            // frame behind meterback.
            this.BackgroundImage = new Bitmap(global::Plugin.Properties.Resources.plainbg);
            panel1.BackgroundImage = new Bitmap(global::Plugin.Properties.Resources.realmeterback);

            // Sets the culture for the whole current thread, not just this form, so any
            // culture-sensitive formatting on the UI thread afterwards uses en-GB.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB");
        }

        /// <summary>
        /// Each image button is an "off" picture stacked over an "on" picture at the same spot.
        /// Entering the off picture hides it to reveal the on picture, and leaving the on picture
        /// shows the off picture again. reset_off has no Click handler, but it is hidden as soon as
        /// the mouse enters it, so the click lands on reset_on.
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

        /// <summary>
        /// Back, Cancel and Next each have both of their pictures wired to one Click handler, so a
        /// click works in either hover state.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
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
        /// Makes the preview visible and sets its starting colours. In mode 2 it reads them back
        /// from globalvars using the same index layout that saveglobs writes. In other modes it
        /// shows only the red button picture.
        /// </summary>
        public void showmeter()
        {
            meterback.Visible = true;

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
                dmm_meter1.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
                dmm_label2.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];
                dmm_label1.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];
                dmm_meter2.ForeColor = (Color)PanelPilot.globalclass.globalvars[4];
                dmm_meter3.ForeColor = (Color)PanelPilot.globalclass.globalvars[5];
                dmm_label3.ForeColor = (Color)PanelPilot.globalclass.globalvars[6];
                dmm_label4.ForeColor = (Color)PanelPilot.globalclass.globalvars[7];
                dmm_uparrow.BackColor = (Color)PanelPilot.globalclass.globalvars[8];
                dmm_downarrow.BackColor = (Color)PanelPilot.globalclass.globalvars[9];

                // Index 10 holds a button code, 1 to 5, for red, green, blue, black and white. Any
                // other value leaves all five button pictures hidden.
                if (Convert.ToInt32(PanelPilot.globalclass.globalvars[10]) == 1)
                {
                    dmm_redbut.Visible = true;
                }
                else if (Convert.ToInt32(PanelPilot.globalclass.globalvars[10]) == 2)
                {
                    dmm_greenbut.Visible = true;
                }
                else if (Convert.ToInt32(PanelPilot.globalclass.globalvars[10]) == 3)
                {
                    dmm_bluebut.Visible = true;
                }
                else if (Convert.ToInt32(PanelPilot.globalclass.globalvars[10]) == 4)
                {
                    dmm_blackbut.Visible = true;
                }
                else if (Convert.ToInt32(PanelPilot.globalclass.globalvars[10]) == 5)
                {
                    dmm_whitebut.Visible = true;
                }

                // Label texts are only read when the list holds more than 11 entries. Index 11
                // feeds dmm_label1, and index 12 feeds the three small labels.
                if (PanelPilot.globalclass.globalvars.Count > 11)
                {
                    if (PanelPilot.globalclass.globalvars[11] != null)
                        dmm_label1.Text = PanelPilot.globalclass.globalvars[11].ToString();
                    if (PanelPilot.globalclass.globalvars[12] != null)
                        dmm_label2.Text = dmm_label3.Text = dmm_label4.Text = PanelPilot.globalclass.globalvars[12].ToString();
                }

                // The labels auto-size, so new text changes their widths, and the layout must be
                // recomputed after the text is set.
                checkwidth();
            }
            else
            {
                dmm_redbut.Visible = true;
            }


            // Taken after any restore from globalvars, so Reset returns to the colours as first
            // shown in this session, not to the designer defaults.
            savedefault(origcolours);

            // One-shot delay of 500 ms before timer1_Tick, which gives the form time to appear
            // before an unattended capture in mode 2.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        private void dmm_red_Click(object sender, EventArgs e)
        {
            // dmm_selected is 44 px square and each swatch is 40 px, so moving it 2 px up and left
            // frames the chosen swatch with 2 px on every side.
            dmm_selected.Left = dmm_red.Left - 2;
            dmm_selected.Top = dmm_red.Top - 2;
            showbutt("red");
        }

        private void dmm_green_Click(object sender, EventArgs e)
        {
            dmm_selected.Left = dmm_green.Left - 2;
            dmm_selected.Top = dmm_green.Top - 2;
            showbutt("green");
        }

        private void dmm_blue_Click(object sender, EventArgs e)
        {
            dmm_selected.Left = dmm_blue.Left - 2;
            dmm_selected.Top = dmm_blue.Top - 2;
            showbutt("blue");
        }

        private void dmm_black_Click(object sender, EventArgs e)
        {
            dmm_selected.Left = dmm_black.Left - 2;
            dmm_selected.Top = dmm_black.Top - 2;
            showbutt("black");
        }

        private void dmm_white_Click(object sender, EventArgs e)
        {
            dmm_selected.Left = dmm_white.Left - 2;
            dmm_selected.Top = dmm_white.Top - 2;
            showbutt("white");
        }
        
        /// <summary>
        /// Hides all five button pictures, then shows the one that matches colin. An unrecognised
        /// string leaves them all hidden, and saveglobs then writes no code to index 10.
        /// </summary>
        private void showbutt(string colin)
        {
            dmm_whitebut.Visible = false;
            dmm_redbut.Visible = false;
            dmm_bluebut.Visible = false;
            dmm_greenbut.Visible = false;
            dmm_blackbut.Visible = false;

            if (colin == "red")
            {
                dmm_redbut.Visible = true;
            }
            else if (colin == "green")
            {
                dmm_greenbut.Visible = true;
            }
            else if (colin == "blue")
            {
                dmm_bluebut.Visible = true;
            }
            else if (colin == "black")
            {
                dmm_blackbut.Visible = true;
            }
            else if (colin == "white")
            {
                dmm_whitebut.Visible = true;
            }
        }

        /// <summary>
        /// Paint handler for meterback. In mode 3 the flag is cleared before anything else, so only
        /// the first paint applies the texts from globalvars indexes 11 and 12 and later paints do
        /// nothing.
        /// </summary>
        private void type_dmm_Paint(object sender, PaintEventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag == 3)
            {
                PanelPilot.globalclass.actionFlag = 0;

                dmm_label1.Text = PanelPilot.globalclass.globalvars[11].ToString();
                dmm_label2.Text = PanelPilot.globalclass.globalvars[12].ToString();
                dmm_label3.Text = PanelPilot.globalclass.globalvars[12].ToString();
                dmm_label4.Text = PanelPilot.globalclass.globalvars[12].ToString();

                checkwidth();

            }
        }


        /// <summary>
        /// Lays the labels out right-aligned against fixed anchors. With meterback at Left 6 and
        /// width 320, Right is 326, so a 55 px dmm_label2 gets Left 326 - 20 - 55 = 251. A 246 px
        /// dmm_meter1 then gets Left 251 - 246 + 20 = 25, overlapping the label by 20 px.
        /// </summary>
        private void checkwidth()
        {
            dmm_label1.Left = (meterback.Width / 2) - (dmm_label1.Width / 2);
            dmm_label2.Left = meterback.Right - 20 - dmm_label2.Width;
            dmm_meter1.Left = dmm_label2.Left - dmm_meter1.Width + 20;

            // dmm_label3 and dmm_label4 sit 10 px left of the arrow lines. With the up line at 286
            // and a 55 px label, dmm_label3 gets Left 221, and a 115 px dmm_meter2 then gets Left
            // 221 - 115 + 10 = 116.
            dmm_label3.Left = dmm_uparrowline.Left - dmm_label3.Width - 10;
            dmm_label4.Left = dmm_downarrowline.Left - dmm_label4.Width - 10;

            dmm_meter2.Left = dmm_label3.Left - dmm_meter2.Width + 10;
            dmm_meter3.Left = dmm_label4.Left - dmm_meter3.Width + 10;
        }
        
        /// <summary>
        /// Every swatch is wired here. The swatch is looked up in panel2 by its own Name, and its
        /// designer BackColor becomes the current colour that every set_ handler reads from selcol.
        /// </summary>
        private void col_Click(object sender, EventArgs e)
        {
            String col = Convert.ToString(((PictureBox)sender).Name);

            selcol.BackColor = panel2.Controls[col].BackColor;
        }

        /// <summary>
        /// Wired to the meter and label texts inside meterback. The undo snapshot is taken before
        /// the change, so Undo restores the colour this click replaces.
        /// </summary>
        public void set_textcolour(object sender, EventArgs e)
        {
            savedefault(undocolours);

            String col = Convert.ToString(((Label)sender).Name);
            meterback.Controls[col].ForeColor = selcol.BackColor;
        }

        /// <summary>
        /// Wired to meterback's own Click. meterback is a direct child of panel1, so the lookup by
        /// name is done in panel1.Controls.
        /// </summary>
        public void set_backcolour(object sender, EventArgs e)
        {
            savedefault(undocolours);

            String col = Convert.ToString(((Panel)sender).Name);

                    panel1.Controls[col].BackColor = selcol.BackColor;
                    if (col == "dmm_uparrowline")
                    {
                        dmm_uparrow.BackColor = selcol.BackColor;
                    }
                    else if (col == "dmm_downarrowline")
                    {
                        dmm_downarrow.BackColor = selcol.BackColor;
                    }
                    else if (col == "dmm_uparrow")
                    {
                        dmm_uparrowline.BackColor = selcol.BackColor;
                    }
                    else if (col == "dmm_downarrow")
                    {
                        dmm_downarrowline.BackColor = selcol.BackColor;
                    }


        }

        /// <summary>
        /// Wired to both arrow panels and both arrow line labels. The Panel cast throws for a
        /// label, and the catch retries the cast as a Label. Each arrow is then kept the same
        /// colour as its line, and each line the same colour as its arrow.
        /// </summary>
        public void set_backcolourarrow(object sender, EventArgs e)
        {
            savedefault(undocolours);

            String col = "";

            try
            {
                col = Convert.ToString(((Panel)sender).Name);
                meterback.Controls[col].BackColor = selcol.BackColor;
            }
            catch 
            {
                col = Convert.ToString(((Label)sender).Name);
                meterback.Controls[col].BackColor = selcol.BackColor;
            }

            if (col == "dmm_uparrowline")
            {
                dmm_uparrow.BackColor = selcol.BackColor;

            }
            else if (col == "dmm_downarrowline")
            {
                dmm_downarrow.BackColor = selcol.BackColor;
            }
            else if (col == "dmm_uparrow")
            {
                dmm_uparrowline.BackColor = selcol.BackColor;
            }
            else if (col == "dmm_downarrow")
            {
                dmm_downarrowline.BackColor = selcol.BackColor;
            }

        }

        /// <summary>
        /// saveglobs runs before the capture, so the colours are stored in globalvars even if
        /// takescreen fails and the form stays open.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            saveglobs();

            if (takescreen())
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // When the next form cannot be shown, ff is unfrozen so the parent is not left
                    // frozen behind the message.
                    if (m_parent.ff != null)
                    {
                        m_parent.ff.Unfreeze(true);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current preview state into globalvars indexes 0 to 10 in the order that
        /// showmeter reads them. Index 10 gets a code from 1 to 5 for whichever button picture is
        /// visible.
        /// </summary>
        public void saveglobs()
        {
            // When the list has fewer than 11 entries, eleven nulls are appended so indexes 0 to
            // 10 can be assigned. Starting from an empty list, this gives exactly 11 entries.
            if (PanelPilot.globalclass.globalvars.Count < 11)
            {
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
            }

            PanelPilot.globalclass.globalvars[0] = meterback.BackColor;
            PanelPilot.globalclass.globalvars[1] = dmm_meter1.ForeColor;
            PanelPilot.globalclass.globalvars[2] = dmm_label2.ForeColor;
            PanelPilot.globalclass.globalvars[3] = dmm_label1.ForeColor;
            PanelPilot.globalclass.globalvars[4] = dmm_meter2.ForeColor;
            PanelPilot.globalclass.globalvars[5] = dmm_meter3.ForeColor;
            PanelPilot.globalclass.globalvars[6] = dmm_label3.ForeColor;
            PanelPilot.globalclass.globalvars[7] = dmm_label4.ForeColor;
            PanelPilot.globalclass.globalvars[8] = dmm_uparrow.BackColor;
            PanelPilot.globalclass.globalvars[9] = dmm_downarrow.BackColor;

            if (dmm_redbut.Visible)
            {
                PanelPilot.globalclass.globalvars[10] = 1;
            }
            else if (dmm_greenbut.Visible)
            {
                PanelPilot.globalclass.globalvars[10] = 2;
            }
            else if (dmm_bluebut.Visible)
            {
                PanelPilot.globalclass.globalvars[10] = 3;
            }
            else if (dmm_blackbut.Visible)
            {
                PanelPilot.globalclass.globalvars[10] = 4;
            }
            else if (dmm_whitebut.Visible)
            {
                PanelPilot.globalclass.globalvars[10] = 5;
            }

        }

        private void colourmeter_Paint(object sender, PaintEventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag == 3)
            {
            }
        }

        /// <summary>
        /// Captures meterback from the screen into a bitmap in temppath and records its file name
        /// in meterimage. It returns false only after 20 failed saves.
        /// </summary>
        public bool takescreen()
        {
            // In mode 2, ff's picture is hidden and the form is repainted so that the preview
            // itself is what is on screen when it is copied.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.hidePic();
                }
                this.Refresh();
            }


            //dmm_meter deselect labels
            dmm_meter1.Visible = false;
            // The texts and arrow lines are hidden so the captured image holds only the
            // background, the arrow shapes and the button picture. They are made visible again
            // after the save.
            dmm_meter2.Visible = false;
            dmm_meter3.Visible = false;
            dmm_label1.Visible = false;
            dmm_label2.Visible = false;
            dmm_label3.Visible = false;
            dmm_label4.Visible = false;
            dmm_uparrowline.Visible = false;
            dmm_downarrowline.Visible = false;

            //makeimage, save and clean up
            meterback.Refresh();
            Graphics graphics = meterback.CreateGraphics();
            Rectangle bounds = meterback.ClientRectangle;

            PictureBox pictureBox1 = new PictureBox();
            pictureBox1.Image = new Bitmap(bounds.Width, bounds.Height, graphics);
            Graphics p1Graphics = Graphics.FromImage(pictureBox1.Image);

            // meterback's screen position is found by adding panel1's offset in the form to
            // meterback's offset in panel1, then converting through PointToScreen. The copy is the
            // size of meterback's client area.
            p1Graphics.CopyFromScreen(this.PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(bounds.Width, bounds.Height));
            p1Graphics.Dispose();

            try
            {
                // An exception here is swallowed. A missing directory then shows up as failed
                // saves in the loop below.
                Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            }
            catch { }

            // Each try saves under "panel" plus a random number from 10 to 998 with a .bmp
            // extension. Any exception counts as one failure and the loop retries with a new
            // number. After the 20th failure a message is shown and the method returns false.
            int cnt = 0;
            while (true)
            {
                Random ran = new Random();
                int ran_no = ran.Next(10, 999);

                try
                {
                    pictureBox1.Image.Save(PanelPilot.globalclass.temppath + @"\panel" + ran_no + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    PanelPilot.globalclass.meterimage = ("panel" + ran_no + ".bmp");
                }
                catch
                {
                    cnt++;

                    if (cnt >= 20)
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    else
                    {
                        continue;
                    }
                }

                break;
            }

            dmm_meter1.Visible = true;
            dmm_meter2.Visible = true;
            dmm_meter3.Visible = true;
            dmm_label1.Visible = true;
            dmm_label2.Visible = true;
            dmm_label3.Visible = true;
            dmm_label4.Visible = true;
            dmm_uparrowline.Visible = true;
            dmm_downarrowline.Visible = true;
            meterback.Refresh();
            
            pictureBox1.Dispose();

            // Reverses the mode-2 hiding of ff's picture done at the start, then repaints the
            // parent.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.showPic();
                }
                m_parent.Refresh();
            }

            return true;
        }

        /// <summary>
        /// Restores the snapshot taken by showmeter, then shows undo_dis. undo_dis sits above both
        /// undo pictures and has no Click handler, so it blocks Undo until the next colour change.
        /// </summary>
        private void reset_on_Click(object sender, EventArgs e)
        {
            resetcolours(origcolours);
            undo_dis.Visible = true;
        }

        /// <summary>
        /// Each row's "R,G,B" string is split on commas and rebuilt with Color.FromArgb, which
        /// gives an opaque colour, so "64,0,128" becomes R 64, G 0, B 128. Each arrow row also
        /// recolours its matching line, because savedefault stores no rows for the lines.
        /// </summary>
        private void resetcolours(DataSet ds)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (row[0].ToString() == "meterback")
                {
                    String[] cols = row[1].ToString().Split(',');
                    meterback.BackColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                }
                else if (row[0].ToString() == "dmm_meter1")
                {
                    String[] cols = row[1].ToString().Split(',');
                    dmm_meter1.ForeColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                }
                else if (row[0].ToString() == "dmm_meter2")
                {
                    String[] cols = row[1].ToString().Split(',');
                    dmm_meter2.ForeColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                }
                else if (row[0].ToString() == "dmm_meter3")
                {
                    String[] cols = row[1].ToString().Split(',');
                    dmm_meter3.ForeColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                }
                else if (row[0].ToString() == "dmm_label1")
                {
                    String[] cols = row[1].ToString().Split(',');
                    dmm_label1.ForeColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                }
                else if (row[0].ToString() == "dmm_label2")
                {
                    String[] cols = row[1].ToString().Split(',');
                    dmm_label2.ForeColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                }
                else if (row[0].ToString() == "dmm_label3")
                {
                    String[] cols = row[1].ToString().Split(',');
                    dmm_label3.ForeColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                }
                else if (row[0].ToString() == "dmm_label4")
                {
                    String[] cols = row[1].ToString().Split(',');
                    dmm_label4.ForeColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                }
                else if (row[0].ToString() == "dmm_uparrow")
                {
                    String[] cols = row[1].ToString().Split(',');
                    dmm_uparrow.BackColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                    dmm_uparrowline.BackColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                }
                else if (row[0].ToString() == "dmm_downarrow")
                {
                    String[] cols = row[1].ToString().Split(',');
                    dmm_downarrow.BackColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                    dmm_downarrowline.BackColor = Color.FromArgb(Convert.ToInt32(cols[0]), Convert.ToInt32(cols[1]), Convert.ToInt32(cols[2]));
                }

            }

        }

        /// <summary>
        /// Replaces every row of ds with the current colours of the ten stored elements. Alpha is
        /// dropped, so Color.Red is stored as "255,0,0".
        /// </summary>
        private void savedefault(DataSet ds)
        {
            // Snapshotting into undocolours hides undo_dis, which exposes undo_off and enables
            // Undo.
            if (ds == undocolours)
            {
                undo_dis.Visible = false;
            }

            // Clearing first keeps exactly one row per element, so a repeated snapshot never
            // leaves stale or duplicate rows.
            ds.Tables[0].Rows.Clear(); ds.AcceptChanges();

            ds.Tables[0].Rows.Add("meterback", meterback.BackColor.R + "," + meterback.BackColor.G + "," + meterback.BackColor.B);
            ds.Tables[0].Rows.Add("dmm_meter1", dmm_meter1.ForeColor.R + "," + dmm_meter1.ForeColor.G + "," + dmm_meter1.ForeColor.B);
            ds.Tables[0].Rows.Add("dmm_meter2", dmm_meter2.ForeColor.R + "," + dmm_meter2.ForeColor.G + "," + dmm_meter2.ForeColor.B);
            ds.Tables[0].Rows.Add("dmm_meter3", dmm_meter3.ForeColor.R + "," + dmm_meter3.ForeColor.G + "," + dmm_meter3.ForeColor.B);
            ds.Tables[0].Rows.Add("dmm_label1", dmm_label1.ForeColor.R + "," + dmm_label1.ForeColor.G + "," + dmm_label1.ForeColor.B);
            ds.Tables[0].Rows.Add("dmm_label2", dmm_label2.ForeColor.R + "," + dmm_label2.ForeColor.G + "," + dmm_label2.ForeColor.B);
            ds.Tables[0].Rows.Add("dmm_label3", dmm_label3.ForeColor.R + "," + dmm_label3.ForeColor.G + "," + dmm_label3.ForeColor.B);
            ds.Tables[0].Rows.Add("dmm_label4", dmm_label4.ForeColor.R + "," + dmm_label4.ForeColor.G + "," + dmm_label4.ForeColor.B);
            ds.Tables[0].Rows.Add("dmm_uparrow", dmm_uparrow.BackColor.R + "," + dmm_uparrow.BackColor.G + "," + dmm_uparrow.BackColor.B);
            ds.Tables[0].Rows.Add("dmm_downarrow", dmm_downarrow.BackColor.R + "," + dmm_downarrow.BackColor.G + "," + dmm_downarrow.BackColor.B);
        }

        /// <summary>
        /// Restores the one-step snapshot and shows undo_dis again, so Undo cannot be pressed twice
        /// in a row.
        /// </summary>
        private void undo_off_Click(object sender, EventArgs e)
        {
            resetcolours(undocolours);
            undo_dis.Visible = true;
        }

        /// <summary>
        /// The parent is read from MdiParent here, so this form must be opened as an MDI child of
        /// an Outerwin for the cast to succeed.
        /// </summary>
        private void colourmeter_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)MdiParent;

            if (doneit == 0)
            {
                doneit = 1;
                showmeter();
            }

            // In modes 1 and 2 the two arrow panels are reshaped with clipping regions. Each panel
            // is grown to 400 by 400 and moved to 0,0, so the polygon points act as meterback
            // coordinates.
            if ((PanelPilot.globalclass.actionFlag == 1) || (PanelPilot.globalclass.actionFlag == 2))
            {
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                // This polygon spans x 286 to 313 and y 162 to 179, just below the up arrow line,
                // which sits at y 160.
                path.AddPolygon(new System.Drawing.Point[] { new System.Drawing.Point(292, 179), new System.Drawing.Point(307, 179),
        new System.Drawing.Point(307, 172), new System.Drawing.Point(313, 172), new System.Drawing.Point(313, 171), new System.Drawing.Point(302, 162), new System.Drawing.Point(297, 162), new System.Drawing.Point(286, 171), new System.Drawing.Point(286, 172), new System.Drawing.Point(292, 172)

        });

                Panel p = (Panel)meterback.Controls["dmm_uparrow"];

                p.Size = new Size(400, 400);
                p.Region = new System.Drawing.Region(path);
                p.Left = 0;
                p.Top = 0;
                p.Visible = true;

                System.Drawing.Drawing2D.GraphicsPath path2 = new System.Drawing.Drawing2D.GraphicsPath();
                // This polygon is a mirror image of the up arrow, spanning y 201 to 218, so its
                // tip meets the down arrow line at y 218.
                path2.AddPolygon(new System.Drawing.Point[] { new System.Drawing.Point(292, 201), new System.Drawing.Point(307, 201),
        new System.Drawing.Point(307, 208), new System.Drawing.Point(313, 208), new System.Drawing.Point(313, 209), new System.Drawing.Point(302, 218), new System.Drawing.Point(297, 218), new System.Drawing.Point(286, 209), new System.Drawing.Point(286, 208), new System.Drawing.Point(292, 208)
        });

                Panel p2 = (Panel)meterback.Controls["dmm_downarrow"];

                p2.Size = new Size(400, 400);
                p2.Region = new System.Drawing.Region(path2);
                p2.Left = 0;
                p2.Top = 0;
                p2.Visible = true;
            }

        }        

        /// <summary>
        /// The timer is disabled first, so this fires only once per showmeter. In mode 2 it
        /// advances without any user input, taking a capture first only when requirescreen is set.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (PanelPilot.globalclass.requirescreen)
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

        /// <summary>
        /// Takes an undo snapshot without changing any colour, which only re-enables Undo.
        /// </summary>
        private void grad_off_Click(object sender, EventArgs e)
        {
            savedefault(undocolours);
        }

        private void sec_Click(object sender, EventArgs e)
        {
            savedefault(undocolours);
        }

        private void colourmeter_Shown(object sender, EventArgs e)
        {
            // Outside mode 2 (a first opening or Back) ff is unfrozen and released once the form
            // is on screen. Mode 1 is cleared here; mode 3 is left for type_dmm_Paint.
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }

                if (PanelPilot.globalclass.actionFlag == 1)
                    PanelPilot.globalclass.actionFlag = 0;
            }
        }
    }
}
