using System;
using System.Drawing;
using System.Windows.Forms;
using PanelPilot;

namespace Plugin
{
    /// <summary>
    /// The colour page of the dual bar meter: the palette, the segment, scale and background
    /// colours of both bars, and the slots 0-90 they are kept in: 0-40 the segments of bar 1, 41-43
    /// its min/mid/max labels, 44 its top scale, 45-85 the segments of bar 2, 86-88 its labels, 89
    /// its bottom scale, 90 the background (the layout scaling reads).
    /// </summary>
    public partial class colourmeter
    {
        public colourmeter()
        {
            InitializeComponent();

            origcolours.Tables.Add();
            origcolours.Tables[0].Columns.Add("controlname", typeof(string));
            origcolours.Tables[0].Columns.Add("colour", typeof(string));
            undocolours.Tables.Add();
            undocolours.Tables[0].Columns.Add("controlname", typeof(string));
            undocolours.Tables[0].Columns.Add("colour", typeof(string));

            this.BackgroundImage = new Bitmap(Plugin.Properties.Resources.plainbg);
        }

        // Each button is an off image over an on image: entering the off image hides it, leaving
        // the on image shows it again.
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

        private void backbutoff_Click(object sender, EventArgs e)
        {
            m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            // The meter picture is the preview of the next page.
            if (takescreen())
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (m_parent.ff != null)
                    {
                        m_parent.ff.Unfreeze(true);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the meter; once the slots hold its colours (a replay, or the page entered again)
        /// they are shown, else the designer's. The state it opens with is kept for Reset.
        /// </summary>
        public void showmeter()
        {
            meterback.Visible = true;
            if (globalclass.globalvars.Count > 90 && globalclass.globalvars[90] != null)
            {
                for (int i = 1; i <= 41; i++)
                {
                    meterback.Controls["b_sec" + i].BackColor = (Color)globalclass.globalvars[i - 1];
                    meterback.Controls["b2_sec" + i].BackColor = (Color)globalclass.globalvars[i + 44];
                }
                b_minscale.ForeColor = (Color)globalclass.globalvars[41];
                b_midscale.ForeColor = (Color)globalclass.globalvars[42];
                b_maxscale.ForeColor = (Color)globalclass.globalvars[43];
                settopscale((Color)globalclass.globalvars[44]);
                b2_minscale.ForeColor = (Color)globalclass.globalvars[86];
                b2_midscale.ForeColor = (Color)globalclass.globalvars[87];
                b2_maxscale.ForeColor = (Color)globalclass.globalvars[88];
                setbotscale((Color)globalclass.globalvars[89]);
                meterback.BackColor = (Color)globalclass.globalvars[90];
                b_mask.BackColor = meterback.BackColor;
                b2_mask.BackColor = meterback.BackColor;
            }
            savedefault(origcolours);

            // One tick after the page is on screen, for a replay to move on.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void saveglobs()
        {
            while (globalclass.globalvars.Count < 91)
            {
                globalclass.globalvars.Add(null);
            }
            for (int i = 1; i <= 41; i++)
            {
                globalclass.globalvars[i - 1] = meterback.Controls["b_sec" + i].BackColor;
                globalclass.globalvars[i + 44] = meterback.Controls["b2_sec" + i].BackColor;
            }
            globalclass.globalvars[41] = b_minscale.ForeColor;
            globalclass.globalvars[42] = b_midscale.ForeColor;
            globalclass.globalvars[43] = b_maxscale.ForeColor;
            globalclass.globalvars[44] = b_topscale.BackColor;
            globalclass.globalvars[86] = b2_minscale.ForeColor;
            globalclass.globalvars[87] = b2_midscale.ForeColor;
            globalclass.globalvars[88] = b2_maxscale.ForeColor;
            globalclass.globalvars[89] = b_botscale.BackColor;
            globalclass.globalvars[90] = meterback.BackColor;
        }

        /// <summary>
        /// Saves the meter to temppath\panelNN.bmp and keeps its name in meterimage; false after 20
        /// failed saves. The min/mid/max labels are left out: the labels page draws its own texts
        /// over this picture.
        /// </summary>
        public bool takescreen()
        {
            // In a replay the cover's picture would be captured: it is hidden meanwhile.
            if (globalclass.actionFlag == OPERATION.NEXTDLG)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.hidePic();
                }
                this.Refresh();
            }

            Label[] labels = { b_minscale, b_midscale, b_maxscale, b2_minscale, b2_midscale, b2_maxscale };
            foreach (Label label in labels)
            {
                label.Visible = false;
            }
            meterback.Refresh();
            Bitmap meter = new Bitmap(meterback.Width, meterback.Height);
            using (Graphics g = Graphics.FromImage(meter))
            {
                g.CopyFromScreen(this.PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), meter.Size);
            }
            foreach (Label label in labels)
            {
                label.Visible = true;
            }

            Random ran = new Random();
            int cnt = 0;
            while (true)
            {
                int ran_no = ran.Next(10, 999);
                try
                {
                    meter.Save(globalclass.temppath + "\\panel" + ran_no + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    globalclass.meterimage = "panel" + ran_no + ".bmp";
                    break;
                }
                catch
                {
                    cnt++;
                    if (cnt >= 20)
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            meter.Dispose();

            if (globalclass.actionFlag == OPERATION.NEXTDLG)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.showPic();
                }
                m_parent.Refresh();
            }
            return true;
        }

        /// <summary>A palette swatch gives its colour to selcol, which the other clicks paint with.</summary>
        private void col_Click(object sender, EventArgs e)
        {
            selcol.BackColor = panel2.Controls[((PictureBox)sender).Name].BackColor;
        }

        /// <summary>The min/mid/max labels of either bar take the colour as their text colour.</summary>
        public void set_textcolour(object sender, EventArgs e)
        {
            savedefault(undocolours);
            meterback.Controls[((Label)sender).Name].ForeColor = selcol.BackColor;
        }

        /// <summary>The background; the masks between the segments keep its colour.</summary>
        public void set_backcolour(object sender, EventArgs e)
        {
            savedefault(undocolours);
            meterback.BackColor = selcol.BackColor;
            b_mask.BackColor = meterback.BackColor;
            b2_mask.BackColor = meterback.BackColor;
        }

        /// <summary>A click on any line or tick of the top scale colours the whole scale.</summary>
        private void b_topscale_Click(object sender, EventArgs e)
        {
            savedefault(undocolours);
            settopscale(selcol.BackColor);
        }

        private void b_botscale_Click(object sender, EventArgs e)
        {
            savedefault(undocolours);
            setbotscale(selcol.BackColor);
        }

        private void settopscale(Color colour)
        {
            b_topscale.BackColor = colour;
            b_topscale1.BackColor = colour;
            b_topscale2.BackColor = colour;
            b_topscale3.BackColor = colour;
            b_topscale4.BackColor = colour;
            b_topscale5.BackColor = colour;
        }

        private void setbotscale(Color colour)
        {
            b_botscale.BackColor = colour;
            b_botscale1.BackColor = colour;
            b_botscale2.BackColor = colour;
            b_botscale3.BackColor = colour;
            b_botscale4.BackColor = colour;
            b_botscale5.BackColor = colour;
        }

        private void reset_on_Click(object sender, EventArgs e)
        {
            resetcolours(origcolours);
            undo_dis.Visible = true;
        }

        private void colourmeter_KeyDown(object sender, KeyEventArgs e)
        {
            shiftkeydown = e.Shift;
        }

        private void colourmeter_KeyUp(object sender, KeyEventArgs e)
        {
            shiftkeydown = e.Shift;
        }

        private void colourmeter_Paint(object sender, PaintEventArgs e)
        {
            // The meter's own Paint (type_d_Paint) takes the page's re-entry flag.
        }
    }
}
