/*
 * Runs one page of a wizard hosted in an Outerwin MDI parent, where the user sets the unit and
 * title text shown on a meter preview. On first Load, showmeter paints the preview from the shared
 * globalvars list: colours at indexes 0–9, a button choice at 10, and texts at 11 and 12.
 * saveglobs writes the two texts back before Next or Back moves to another page. When actionFlag
 * is 2 the page advances by itself through timer1, and units_Shown only resets the flag when it is
 * not 2.
 */
using System;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using PanelPilot;

namespace Plugin
{
    public partial class units : Form
    {
        /// <summary>
        /// Set in units_Load from MdiParent; every navigation handler calls into it, so the form
        /// must be shown as a child of an Outerwin.
        /// </summary>
        Panel_Pilot_Framework.Outerwin m_parent;
        /// <summary>
        /// Guards showmeter so it runs on the first Load only.
        /// </summary>
        short doneit = 0;

        public units()
        {
            this.InitializeComponent();
            BackgroundImage = new Bitmap(Plugin.Properties.Resources.plainbg);

        }
        /// <summary>
        /// Each off/on pair shares one location, and the off image is in front of the on image, so
        /// hiding it on MouseEnter reveals the on image beneath. The on image's MouseLeave brings
        /// the off image back. Both images route Click to the same handler.
        /// </summary>
        private void nextoff_MouseEnter(object sender, System.EventArgs e)
        { 
            nextoff.Visible = false; 
        }
        private void nexton_MouseLeave(object sender, System.EventArgs e)
        { 
            nextoff.Visible = true;
        }
        private void backbutoff_MouseEnter(object sender, System.EventArgs e)
        {
            backbutoff.Visible = false;
        }
        private void backbuton_MouseLeave(object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }
        private void canceloff_MouseEnter(object sender, System.EventArgs e)
        {
            canceloff.Visible = false;
        }
        private void cancelon_MouseLeave(object sender, System.EventArgs e)
        {
            canceloff.Visible = true;
        }
        private void units_Load(object sender, System.EventArgs e)
        {
            
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
            if (doneit == 0)
            {
                doneit = 1;
                showmeter();
            }
            // Flags 1 and 2 reshape the arrow panels. Each panel is moved to 0,0 and enlarged to
            // 400x400, so the polygon points fall in d_back's own coordinates. The Region clips
            // the panel to an arrow, painted in its BackColor; the up arrow spans x 286–313, y
            // 162–179, just below the up line at y 160.
            if (PanelPilot.globalclass.actionFlag == 1 || PanelPilot.globalclass.actionFlag ==2)
            {
                GraphicsPath gp = new GraphicsPath();

                gp.AddPolygon(new Point[]{
					        new Point(292,179),
					        new Point(307,179),
					        new Point(307,172),
					        new Point(313,172),
					        new Point(313,171),
					        new Point(302,162),
					        new Point(297,162),
					        new Point(286,171),
					        new Point(286,172),
					        new Point(292,172)});

                Panel panel = (Panel)d_back.Controls["dmm_uparrow"]; 
                panel.Size = new Size(400, 400);
                panel.Region = new System.Drawing.Region(gp);
                panel.Left = 0;
                panel.Top = 0;
                panel.Visible = true;
                
                gp = new GraphicsPath();

                gp.AddPolygon(new Point[]{
					        new Point(292,201),
					        new Point(307,201),
					        new Point(307,208),
					        new Point(313,208),
					        new Point(313,209),
					        new Point(302,218),
					        new Point(297,218),
					        new Point(286,209),
					        new Point(286,208),
					        new Point(292,208)});
                
                panel = (Panel)d_back.Controls["dmm_downarrow"];
					    panel.Size = new Size(400, 400);
					    panel.Region = new System.Drawing.Region(gp);
					    panel.Left = 0;
					    panel.Top = 0;
					    panel.Visible = true;
                
                // Only flag 1 is cleared here; flag 2 must survive so units_Shown skips its reset
                // and timer1_Tick advances the wizard.
                if(PanelPilot.globalclass.actionFlag == 1)
                {
                    PanelPilot.globalclass.actionFlag = 0;
                }


            }

        }

        private void units_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Indexes 0–9 are cast straight to Color. Index 10 picks one of five button images by
        /// value 1–5, and any other value leaves all of them hidden. A null text is replaced with
        /// "" both on screen and in the list. Assigning d_unit.Text and d_title.Text also fires
        /// their TextChanged handlers.
        /// </summary>
        public void showmeter()
        {
            type_d.Visible = true;
            d_back.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
            dmm_meter1.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
            dmm_label2.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];
            dmm_label1.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];
            dmm_meter2.ForeColor = (Color)PanelPilot.globalclass.globalvars[4];
            dmm_meter3.ForeColor = (Color)PanelPilot.globalclass.globalvars[5];
            dmm_label3.ForeColor = (Color)PanelPilot.globalclass.globalvars[6];
            dmm_label4.ForeColor = (Color)PanelPilot.globalclass.globalvars[7];
            dmm_uparrow.BackColor = (Color)PanelPilot.globalclass.globalvars[8];
            dmm_uparrowline.BackColor = (Color)PanelPilot.globalclass.globalvars[8];
            dmm_downarrow.BackColor = (Color)PanelPilot.globalclass.globalvars[9];
            dmm_downarrowline.BackColor = (Color)PanelPilot.globalclass.globalvars[9];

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

            if (PanelPilot.globalclass.globalvars.Count > 11)
            {
                if (PanelPilot.globalclass.globalvars[11] != null)
                {
                    dmm_label1.Text = (string)PanelPilot.globalclass.globalvars[11];
                    d_unit.Text = (string)PanelPilot.globalclass.globalvars[11];
                }
                else
                {
                    dmm_label1.Text = "";
                    d_unit.Text = "";
                    PanelPilot.globalclass.globalvars[11] = "";
                }
                if (PanelPilot.globalclass.globalvars[12] != null)
                {
                    dmm_label2.Text = (string)PanelPilot.globalclass.globalvars[12];
                    dmm_label3.Text = (string)PanelPilot.globalclass.globalvars[12];
                    dmm_label4.Text = (string)PanelPilot.globalclass.globalvars[12];
                    d_title.Text = (string)PanelPilot.globalclass.globalvars[12];
                }
                else
                {
                    dmm_label2.Text = "";
                    dmm_label3.Text = "";
                    dmm_label4.Text = "";
                    d_title.Text = "";           
                    PanelPilot.globalclass.globalvars[12] = "";
                }
                checkwidth2();
            }

            // Overrides the designer's 3000 ms; the tick handler disables the timer, so it fires
            // once per showmeter call.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }
        /// <summary>
        /// Lets backspace (8) and tab through unchecked. For any other key it rebuilds the text as
        /// it would look after typing, then rejects the key if that text is wider than 270 px at 25
        /// pt.
        /// </summary>
        private void a_unit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string strinbox = System.Convert.ToString(((ComboBox)sender).Text);
            ComboBox tb = (ComboBox)sender;
            string strin = "";
            int intselstart = tb.SelectionStart;
            int intsellenth = tb.SelectionLength;
            int i;
            if (e.KeyChar == 8 || e.KeyChar == '\t')
            {
                e.Handled = false;
            }
            else
            {
                if (intsellenth > 0)
                {
                    // Keeps only the characters outside the selected range. For example, "Volts"
                    // with selection start 1 and length 2 yields "Vts".
                    for (i = 0; i < tb.Text.Length; i++)
                    {
                        if (i < intselstart || i > (intselstart + intsellenth - 1))
                        {
                            if (strin == "")
                            {
                                strin = tb.Text.Substring(i, 1);
                            }
                            else
                            {
                                strin = strin + tb.Text.Substring(i, 1);
                            }
                        }
                    }
                }
                else
                {
                    strin = tb.Text;
                }

                // The typed character is appended at the end of the text whatever the caret
                // position, so the measurement is an approximation for mid-text edits.
                if (checkwidth(strin + e.KeyChar.ToString(), 270, 25) == true)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Measures the text with a bold Franklin Gothic Medium font on this form's Graphics;
        /// fontwidth is the font size in points. Returns true when the measured width is at most
        /// maxwidth.
        /// </summary>
        public bool checkwidth(string strin, int maxwidth, int fontwidth)
        {
            Font fontmeasure = new Font("Franklin Gothic Medium", fontwidth, FontStyle.Bold);
            Graphics g = CreateGraphics();
            SizeF boxWidthF = new SizeF();
            boxWidthF = g.MeasureString(strin, fontmeasure);
            if (boxWidthF.Width > maxwidth)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// When actionFlag is 2, the tick advances the wizard automatically. showNextForm returning
        /// false means the next page could not be shown, and a warning appears.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {             
            timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Grows the list by two slots when it has fewer than 13 entries, so indexes 11 and 12
        /// exist; a list of 11 becomes 13.
        /// </summary>
        public void saveglobs()
        {
            if(PanelPilot.globalclass.globalvars.Count<13)
            {
                PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.Add(null);
            }
            PanelPilot.globalclass.globalvars[11] = d_unit.Text;
            PanelPilot.globalclass.globalvars[12] = d_title.Text;
        }

        /// <summary>
        /// Saves first so the next page sees the current unit and title.
        /// </summary>
        private void nexton_Click(object sender, EventArgs e)
        {
            saveglobs();
            m_parent.showNextForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// The unit text drives dmm_label1, whose AutoSize width changes, so the layout is
        /// recomputed.
        /// </summary>
        private void d_unit_TextChanged(object sender, EventArgs e)
        {
            dmm_label1.Text = d_unit.Text;
            checkwidth2();
        }

        /// <summary>
        /// One title feeds all three small labels, then the layout is recomputed.
        /// </summary>
        private void d_title_TextChanged(object sender, EventArgs e)
        {
            dmm_label2.Text = d_title.Text;
            dmm_label3.Text = d_title.Text;
            dmm_label4.Text = d_title.Text;
            checkwidth2();
        }
        /// <summary>
        /// Right-aligns the labels and places each meter value just left of its label. With d_back
        /// 320 wide and dmm_label2 55 wide, dmm_label2.Left is 245, and dmm_meter1 (246 wide) gets
        /// 245 − 246 + 20 = 19. Beside the up line at 286, a 55-wide dmm_label3 gets 221, and
        /// dmm_meter2 (115 wide) gets 116.
        /// </summary>
        void checkwidth2()
        {
            dmm_label1.Left = d_back.Width / 2 - dmm_label1.Width / 2;

            dmm_label2.Left = d_back.Width - 20 - dmm_label2.Width;
            dmm_meter1.Left = dmm_label2.Left - dmm_meter1.Width + 20;

            dmm_label3.Left = dmm_uparrowline.Left - dmm_label3.Width - 10;
            dmm_label4.Left = dmm_downarrowline.Left - dmm_label4.Width - 10;

            dmm_meter2.Left = dmm_label3.Left - dmm_meter2.Width + 10;
            dmm_meter3.Left = dmm_label4.Left - dmm_meter3.Width + 10;
        }
        /// <summary>
        /// Saves the texts before going back too, so returning to this page restores them.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {

            saveglobs();
            if (!m_parent.showPrevForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void d_back_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Unless the page is about to auto-advance (flag 2), releases the parent's ff by
        /// unfreezing it, restores the cursor and clears actionFlag.
        /// </summary>
        private void units_Shown(object sender, EventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                this.Cursor = Cursors.Default;
                PanelPilot.globalclass.actionFlag = 0;
            }
        }



    }
}
