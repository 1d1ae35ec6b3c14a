/*
 * Drives a colour-editing step for a gauge-style meter preview. The preview has 21 clickable
 * sector panels along an arc, a pointer, three scale labels, unit, value and tare labels, and a
 * background. To recolour an element, the user first clicks a palette swatch, which sets selcol,
 * and then clicks the element. The shared PanelPilot.globalclass.actionFlag decides the setup:
 * with 1, Load gives each sector its default swatch colour; with 2, colours stored earlier in
 * globalvars and vars are restored; with 3, the first meter paint copies label text from vars.
 * Before each edit the current colours go into undocolours as a one-step undo, while origcolours,
 * taken at setup, backs Reset. Next validates the colours, stores them in shared state, saves a
 * screenshot of the bare meter as a bitmap in the temp folder, and asks the parent window for the
 * next step.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;

namespace AnalogueDigTarePlugin
{
    public partial class colourmeter : Form
    {
        /// <summary>
        /// The first Load sets this to 1, so showmeter, which also starts the one-shot timer, runs
        /// only once per form instance even if Load fires again.
        /// </summary>
        int doneit = 0;
        /// <summary>
        /// Snapshot taken when the meter is set up, which Reset restores. It has one table with the
        /// columns controlname and colour, and each colour is held as an "R,G,B" string written by
        /// savedefault.
        /// </summary>
        DataSet origcolours = new DataSet();
        /// <summary>
        /// One-level undo snapshot with the same layout as origcolours. Each editing handler
        /// overwrites it just before changing a colour, so Undo can step back over the last edit
        /// only.
        /// </summary>
        DataSet undocolours = new DataSet();
        bool shiftkeydown = false;
        /// <summary>
        /// Number of the last sector clicked, from 1 to 21, or 0 when there is none. A Shift+click
        /// on a sector fills the range from here. Clicks on a scale label or the unit text set it
        /// back to 0.
        /// </summary>
        int lastclicked = 0;
        /// <summary>
        /// Parent window, read from MdiParent in Load. The Back, Cancel and Next handlers,
        /// takescreen and the timer call it, so the form has to be shown as an MDI child of this
        /// window type.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;


        /// <summary>
        /// Builds both snapshot tables right after the designer controls exist. savedefault and
        /// resetcolours index Tables[0] and its two columns, so those must exist before any of them
        /// runs.
        /// </summary>
        public colourmeter()
        {
            InitializeComponent();
            origcolours.Tables.Add();
            origcolours.Tables[0].Columns.Add("controlname", typeof(String));
            origcolours.Tables[0].Columns.Add("colour", typeof(String));

            undocolours.Tables.Add();
            undocolours.Tables[0].Columns.Add("controlname", typeof(String));
            undocolours.Tables[0].Columns.Add("colour", typeof(String));

            // Form and frame backgrounds come from the resources. panel1 is the frame, and
            // meterback, the meter itself, sits at 6,5 inside it.
            BackgroundImage = new Bitmap(Properties.Resources.plainbg);
            panel1.BackgroundImage = new Bitmap(Properties.Resources.realmeterback);

            // The five button-colour swatches in panel4 get no Click handler in the designer, so
            // they are all wired here to one shared handler that tells them apart by name.
            set_red.Click += new EventHandler(set_button_Click);
            set_green.Click += new EventHandler(set_button_Click);
            set_blue.Click += new EventHandler(set_button_Click);
            set_black.Click += new EventHandler(set_button_Click);
            set_white.Click += new EventHandler(set_button_Click);

            // Shift held while a sector is clicked fills the range from the last sector clicked.
            KeyPreview = true;
            // KeyPreview lets the form see key events even when a child control has focus. The
            // flag takes e.Shift on both key down and key up, so releasing Shift clears it.
            KeyDown += (s, e) => shiftkeydown = e.Shift;
            KeyUp += (s, e) => shiftkeydown = e.Shift;
        }

        /// <summary>
        /// Each button is two PictureBoxes at the same spot. The off image sits above the on image
        /// because it was added to Controls first. Entering the off image hides it, which shows the
        /// on image beneath.
        /// </summary>
        private void reset_off_MouseEnter(object sender, EventArgs e)
        {
            reset_off.Visible = false;
        }

        /// <summary>
        /// The leave handler sits on the on image, because once the off image is hidden the pointer
        /// is over reset_on; leaving shows the off image again.
        /// </summary>
        private void reset_on_MouseLeave(object sender, EventArgs e)
        {
            reset_off.Visible = true;
        }

        /// <summary>
        /// Same swap for Undo. When undo_dis is visible it lies above both Undo images, takes the
        /// mouse and has no Click handler, so Undo cannot be used until undo_dis is hidden again.
        /// </summary>
        private void undo_off_MouseEnter(object sender, EventArgs e)
        {
            undo_off.Visible = false;
        }

        private void undo_on_MouseLeave(object sender, EventArgs e)
        {
            undo_off.Visible = true;
        }

        /// <summary>
        /// Same hover swap for Next.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        /// <summary>
        /// Same hover swap for Back.
        /// </summary>
        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        /// <summary>
        /// Same hover swap for Cancel.
        /// </summary>
        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        /// <summary>
        /// Both Back images route their Click here, so the click works whichever image is showing
        /// at the moment.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Both Cancel images route here; the cancel itself is left to the parent window.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Shows the preview and, with actionFlag 2, applies the colours and button style stored in
        /// vars. It then snapshots the result into origcolours and starts the timer. It is called
        /// only from the first Load, before Load shapes the sectors and pointer.
        /// </summary>
        public void showmeter()
        {
            // Pads the shared globalvars list with null entries until it holds 46, so later reads
            // by index stay in range, such as globalvars[0..20] in Load. A list that already holds
            // 46 or more is left unchanged.
            if (PanelPilot.globalclass.globalvars.Count < 46)
            {
                for (int i = 0; PanelPilot.globalclass.globalvars.Count < 46; i++)
                {
                    PanelPilot.globalclass.globalvars.Add(null);
                }
            }
            // The meter must be visible before savedefault runs at the end of this method, because
            // savedefault records nothing while meterback is hidden.
            meterback.Visible = true;
            // Each stored colour is applied only when it is not null; otherwise the designer
            // colour stays in place.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (vars.MinScaleCol != null)
                {
                    c_minscale.ForeColor = vars.MinScaleCol;
                }
                if (vars.MidScaleCol != null)
                {
                    c_midscale.ForeColor = vars.MidScaleCol;
                }
                if (vars.MaxScaleCol != null)
                {
                    c_maxscale.ForeColor = vars.MaxScaleCol;
                }
                if (vars.LabCol != null)
                {
                    c_unittext.ForeColor = vars.LabCol;
                }
                if (vars.ValueCol != null)
                {
                    c_maintext.ForeColor = vars.ValueCol;
                }
                if (vars.BackgroundCol != null)
                {
                    meterback.BackColor = vars.BackgroundCol;
                }
                // BType 1 to 5 means red, green, blue, black or white, matching what saveglobs
                // writes. Any other value leaves all five button images hidden.
                int i = Convert.ToInt32(vars.BType);
                if (i == 1)
                {
                    set_redbut.Visible = true;
                }
                else
                {
                    if (i == 2)
                    {
                        set_greenbut.Visible = true;
                    }
                    else
                    {
                        if (i == 3)
                        {
                            set_bluebut.Visible = true;
                        }
                        else
                        {
                            if (i == 4)
                            {
                                set_blackbut.Visible = true;
                            }
                            else
                            {
                                if (i == 5)
                                {
                                    set_whitebut.Visible = true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Without stored settings, the green button image is the one shown.
                set_greenbut.Visible = true;
            }
            // When TareValueVisible is not 1, the tare text takes the background colour, so it
            // does not stand out against the plain background of the meter.
            if (vars.TareValueVisible == 1)
            {
                c_tarelevel.ForeColor = vars.TareValueCol;
            }
            else
            {
                c_tarelevel.ForeColor = vars.BackgroundCol;
            }
            // Snapshot for Reset. Load takes a later one that replaces this after the sectors and
            // pointer have been shaped and coloured.
            savedefault(origcolours);


            // A 500 ms one-shot, because timer1_Tick turns itself off. The tick is delivered
            // through the message loop, so it arrives after Load has finished setting up the
            // sectors.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Handles the five button-colour swatches. set_selected is 44 px square against 40 px
        /// swatches, so moving it 2 px up and to the left frames the clicked swatch. For example,
        /// set_blue at 95,24 puts the frame at 93,22. It lies behind the swatches in z-order, so
        /// only its border shows.
        /// </summary>
        private void set_button_Click(object sender, EventArgs e)
        {
            PictureBox thiscol = (PictureBox)sender;
            set_selected.Left = thiscol.Left - 2;
            set_selected.Top = thiscol.Top - 2;
            // Chooses the preview image from the swatch name; for example, set_blue shows
            // set_bluebut.
            showbutt(thiscol.Name);
        }

        /// <summary>
        /// All five button images share one spot on the meter. Hiding them first leaves exactly one
        /// visible when the name matches and none when nothing matches.
        /// </summary>
        private void showbutt(string colin)
        {
            set_whitebut.Visible = false;
            set_redbut.Visible = false;
            set_bluebut.Visible = false;
            set_greenbut.Visible = false;
            set_blackbut.Visible = false;
            // Names are matched by substring in the order red, green, blue, black, white, and the
            // first match wins.
            if (colin.IndexOf("red") > -1)
            {
                set_redbut.Visible = true;
            }
            else
            {
                if (colin.IndexOf("green") > -1)
                {
                    set_greenbut.Visible = true;
                }
                else
                {
                    if (colin.IndexOf("blue") > -1)
                    {
                        set_bluebut.Visible = true;
                    }
                    else
                    {
                        if (colin.IndexOf("black") > -1)
                        {
                            set_blackbut.Visible = true;
                        }
                        else
                        {
                            if (colin.IndexOf("white") > -1)
                            {
                                set_whitebut.Visible = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Palette swatches are named col_ plus a code, and only their BackColor matters here. It
        /// becomes selcol's colour, which the element click handlers then apply.
        /// </summary>
        private void col_Click(object sender, EventArgs e)
        {
            PictureBox thiscol = (PictureBox)sender;
            String thispic = Convert.ToString(thiscol.Name);
            // The swatch is found by name among panel2's direct children, the panel that holds all
            // the palette swatches.
            selcol.BackColor = panel2.Controls[thispic].BackColor;
        }

        /// <summary>
        /// Copies selcol's colour to the ForeColor of the meterback child that has the sender's
        /// name. The sender must be a Label, and its name must match a direct child of meterback.
        /// </summary>
        public void set_textcolour(object sender, EventArgs e)
        {
            //save colour for undo function
            savedefault(undocolours);

            Label thiscontrol = (Label)sender;
            String thispic = Convert.ToString(thiscontrol.Name);
            meterback.Controls[thispic].ForeColor = selcol.BackColor;
        }

        /// <summary>
        /// Works like set_textcolour but sets BackColor, and looks the name up among panel1's
        /// direct children, where meterback is the only control in the designer.
        /// </summary>
        public void set_backcolour(object sender, EventArgs e)
        {
            //save colour for undo function
            savedefault(undocolours);

            Panel thiscontrol = (Panel)sender;
            String thispic = Convert.ToString(thiscontrol.Name);
            panel1.Controls[thispic].BackColor = selcol.BackColor;
        }

        /// <summary>
        /// After validation the steps run in the order saveglobs, takescreen, showNextForm. Colours
        /// are stored before the screenshot, and the next step is asked for only if the bitmap was
        /// saved.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            // The colours' values are compared: Reset and Undo rebuild them with FromArgb, which is
            // not == to the named colour of the same value.
            if (pointer.BackColor.ToArgb() == meterback.BackColor.ToArgb())
            {
                MessageBox.Show("The pointer and background colour cannot be the same", "Invalid Colours", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                saveglobs();

                if (takescreen())
                {
                    // If showNextForm returns false, a warning is shown and, when the parent has
                    // one, Unfreeze(true) is called on m_parent.ff; the form then stays on this
                    // step.
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (m_parent.ff != null)
                        {
                            m_parent.ff.Unfreeze(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the preview's colours into shared state. Sector colours go into globalvars[0..20]
        /// with sec1 at index 0, and the other elements plus the button style go into vars. With
        /// actionFlag 2, Load and showmeter read these back.
        /// </summary>
        public void saveglobs()
        {
            // A list shorter than 44 gets 29 null entries appended. After showmeter has padded the
            // list to 46, this branch is skipped.
            if (PanelPilot.globalclass.globalvars.Count < 44)
            {
                for (int i = 0; i < 29; i++)
                {
                    PanelPilot.globalclass.globalvars.Add(null);
                }
            }
            // Index i holds sector i + 1; for example, globalvars[20] is sec21's colour, the same
            // mapping Load uses when it restores.
            for (int i = 0; i < 21; i++)
            {
                int a = i + 1;
                Panel sectorcolour = (Panel)meterback.Controls["sec" + a];
                PanelPilot.globalclass.globalvars[i] = sectorcolour.BackColor;
            }
            // Colours are stored as Color values, taken straight from the preview controls.
            vars.PointerCol = pointer.BackColor;
            vars.MinScaleCol = c_minscale.ForeColor;
            vars.MidScaleCol = c_midscale.ForeColor;
            vars.MaxScaleCol = c_maxscale.ForeColor;
            vars.LabCol = c_unittext.ForeColor;
            vars.ValueCol = c_maintext.ForeColor;
            vars.BackgroundCol = meterback.BackColor;
            vars.TareValueCol = c_tarelevel.ForeColor;

            // BType follows whichever button image is visible, checked in the order red, green,
            // blue, black, white. If none is visible, BType keeps its earlier value.
            if (set_redbut.Visible)
            {
                vars.BType = 1;
            }
            else
            {
                if (set_greenbut.Visible)
                {
                    vars.BType = 2;
                }
                else
                {
                    if (set_bluebut.Visible)
                    {
                        vars.BType = 3;
                    }
                    else
                    {
                        if (set_blackbut.Visible)
                        {
                            vars.BType = 4;
                        }
                        else
                        {
                            if (set_whitebut.Visible)
                            {
                                vars.BType = 5;
                            }
                        }
                    }
                }
            }
        }

        private void colourmeter_Paint(object sender, PaintEventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag == 3)
            {
            }
        }

        /// <summary>
        /// Saves a bitmap of the bare meter, background and sectors only, to a numbered file in
        /// temppath and stores the file name in meterimage. Returns true on success, or false after
        /// 20 failed saves.
        /// </summary>
        public bool takescreen()
        {
            // With actionFlag 2, the parent's picture is hidden and the form is repainted before
            // the capture, so the copy reads the meter's own pixels.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if(m_parent.ff != null)
                {
                    m_parent.ff.hidePic();
                }
                this.Refresh();
            }
            // Text and pointer are hidden so the capture holds only the background and the
            // coloured sectors.
            c_minscale.Visible = false;
            c_midscale.Visible = false;
            c_maxscale.Visible = false;
            c_unittext.Visible = false;
            c_maintext.Visible = false;
            c_tarelevel.Visible = false;
            pointer.Visible = false;
            // CopyFromScreen reads what is actually on screen. The meter therefore has to be
            // repainted now, and no other window may cover it while the copy runs.
            meterback.Refresh();
            Graphics gg = meterback.CreateGraphics();
            Rectangle meterrect = meterback.ClientRectangle;

            PictureBox frzimg = new PictureBox();
            // The bitmap is sized to meterback's client area, 320 x 240 with the designer size.
            frzimg.Image = new Bitmap(meterrect.Width, meterrect.Height, gg);
            Graphics gfx = Graphics.FromImage(frzimg.Image);
            // The source is meterback's origin in form-client coordinates, panel1's offset plus
            // meterback's: 30 + 6 and 73 + 5 give 36,78 with the designer layout. PointToScreen
            // turns this into a screen point.
            gfx.CopyFromScreen(PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(meterrect.Width, meterrect.Height));
            gfx.Dispose();
            try
            {
                // Errors creating the directory are swallowed. If the folder is missing, the save
                // below fails and counts toward the retry limit.
                Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            }
            catch
            {
            }
            // Counts failed saves; the 20th failure ends the method with a warning.
            int trycount = 0;
            //gen random filename
            while (true)
            {
                // Picks a number from 10 to 998 for the file name, since Next excludes its upper
                // bound, giving names such as panel417.bmp.
                Random randgen = new Random();
                int randnum = randgen.Next(10, 999);
                try
                {
                    // The file goes to temppath plus \panelN.bmp, but only the bare file name is
                    // stored in meterimage.
                    frzimg.Image.Save(PanelPilot.globalclass.temppath + @"\panel" + randnum + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    PanelPilot.globalclass.meterimage = "panel" + randnum + ".bmp";
                    break;
                }
                catch
                {
                    trycount++;
                    if (trycount >= 20)
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            // Shows again every control hidden before the capture and repaints the meter.
            c_minscale.Visible = true;
            c_midscale.Visible = true;
            c_maxscale.Visible = true;
            c_unittext.Visible = true;
            pointer.Visible = true;
            c_maintext.Visible = true;
            c_tarelevel.Visible = true;
            meterback.Refresh();
            frzimg.Dispose();

            // Brings back the parent's picture that was hidden at the start, then repaints the
            // parent.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if(m_parent.ff != null)
                {
                    m_parent.ff.showPic();
                }
                m_parent.Refresh();
            }
            return true;
        }

        /// <summary>
        /// Restores the colours from setup. undo_dis is shown, which disables Undo, because
        /// undocolours does not hold the state from before the reset.
        /// </summary>
        private void reset_on_Click(object sender, EventArgs e)
        {
            resetcolours(origcolours);
            undo_dis.Visible = true;
        }

        /// <summary>
        /// Applies a snapshot written by savedefault. Each row's colour is "R,G,B"; for example,
        /// "0,128,64" becomes Color.FromArgb(0, 128, 64) with full alpha. Rows are matched by the
        /// exact names savedefault writes, a row with an unknown name is skipped, and an empty
        /// table changes nothing.
        /// </summary>
        private void resetcolours(DataSet ds)
        {

            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                if(row[0].ToString()== "meterback")
                {
                    string[] colarr = row[1].ToString().Split(new char[] { ',' });
                    // The mask takes the background colour too, so the band behind the sectors
                    // keeps matching the background.
                    meterback.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                    c_mask.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                }
                else
                {
                    // sec1 to sec21 are matched one name at a time, so a new sector needs both its
                    // own branch here and a row in savedefault.
                    if (row[0].ToString() == "sec1")
                    {
                        string[] colarr = row[1].ToString().Split(new char[] { ',' });
                        sec1.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                    }
                    else
                    {
                        if (row[0].ToString() == "sec2")
                        {
                            string[] colarr = row[1].ToString().Split(new char[] { ',' });
                            sec2.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                        }
                        else
                        {
                            if (row[0].ToString() == "sec3")
                            {
                                string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                sec3.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                            }
                            else
                            {
                                if (row[0].ToString() == "sec4")
                                {
                                    string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                    sec4.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                }
                                else
                                {
                                    if (row[0].ToString() == "sec5")
                                    {
                                        string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                        sec5.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                    }
                                    else
                                    {
                                        if (row[0].ToString() == "sec6")
                                        {
                                            string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                            sec6.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                        }
                                        else
                                        {
                                            if (row[0].ToString() == "sec7")
                                            {
                                                string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                sec7.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                            }
                                            else
                                            {
                                                if (row[0].ToString() == "sec8")
                                                {
                                                    string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                    sec8.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                }
                                                else
                                                {
                                                    if (row[0].ToString() == "sec9")
                                                    {
                                                        string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                        sec9.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                    }
                                                    else
                                                    {
                                                        if (row[0].ToString() == "sec10")
                                                        {
                                                            string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                            sec10.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                        }
                                                        else
                                                        {
                                                            if (row[0].ToString() == "sec11")
                                                            {
                                                                string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                sec11.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                            }
                                                            else
                                                            {
                                                                if (row[0].ToString() == "sec12")
                                                                {
                                                                    string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                    sec12.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                }
                                                                else
                                                                {
                                                                    if (row[0].ToString() == "sec13")
                                                                    {
                                                                        string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                        sec13.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                    }
                                                                    else
                                                                    {
                                                                        if (row[0].ToString() == "sec14")
                                                                        {
                                                                            string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                            sec14.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                        }
                                                                        else
                                                                        {
                                                                            if (row[0].ToString() == "sec15")
                                                                            {
                                                                                string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                sec15.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                            }
                                                                            else
                                                                            {
                                                                                if (row[0].ToString() == "sec16")
                                                                                {
                                                                                    string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                    sec16.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (row[0].ToString() == "sec17")
                                                                                    {
                                                                                        string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                        sec17.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (row[0].ToString() == "sec18")
                                                                                        {
                                                                                            string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                            sec18.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (row[0].ToString() == "sec19")
                                                                                            {
                                                                                                string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                                sec19.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (row[0].ToString() == "sec20")
                                                                                                {
                                                                                                    string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                                    sec20.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (row[0].ToString() == "sec21")
                                                                                                    {
                                                                                                        string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                                        sec21.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // The pointer's colour is its BackColor, while the
                                                                                                        // labels below use ForeColor.
                                                                                                        if (row[0].ToString() == "pointer")
                                                                                                        {
                                                                                                            string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                                            pointer.BackColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (row[0].ToString() == "minscale")
                                                                                                            {
                                                                                                                string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                                                c_minscale.ForeColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (row[0].ToString() == "midscale")
                                                                                                                {
                                                                                                                    string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                                                    c_midscale.ForeColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if (row[0].ToString() == "maxscale")
                                                                                                                    {
                                                                                                                        string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                                                        c_maxscale.ForeColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // Readout labels are stored under their control
                                                                                                                        // names, but the scale labels above use minscale,
                                                                                                                        // midscale and maxscale without the c_ prefix.
                                                                                                                        if (row[0].ToString() == "c_unittext")
                                                                                                                        {
                                                                                                                            string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                                                            c_unittext.ForeColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (row[0].ToString() == "c_tarelevel")
                                                                                                                            {
                                                                                                                                string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                                                                c_tarelevel.ForeColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                if (row[0].ToString() == "c_maintext")
                                                                                                                                {
                                                                                                                                    string[] colarr = row[1].ToString().Split(new char[] { ',' });
                                                                                                                                    c_maintext.ForeColor = Color.FromArgb(Convert.ToInt32(colarr[0]), Convert.ToInt32(colarr[1]), Convert.ToInt32(colarr[2]));
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hover swap for the gradient button, in the same way as the other button pairs.
        /// </summary>
        private void grad_off_MouseEnter(object sender, EventArgs e)
        {
            grad_off.Visible = false;
        }

        private void grad_on_MouseLeave(object sender, EventArgs e)
        {
            grad_off.Visible = true;
        }

        /// <summary>
        /// Blends sec2 to sec20 in a straight line between the colours of sec1 and sec21, which
        /// stay as they are. The earlier colours of the middle sectors are replaced, but the undo
        /// snapshot taken first can bring them back.
        /// </summary>
        private void grad_off_Click(object sender, EventArgs e)
        {
            //save colour for undo function
            savedefault(undocolours);

            int minr = sec1.BackColor.R;
            int ming = sec1.BackColor.G;
            int minb = sec1.BackColor.B;

            int maxr = sec21.BackColor.R;
            int maxg = sec21.BackColor.G;
            int maxb = sec21.BackColor.B;

            // sec1 to sec21 is 20 steps: sector i gets (i - 1) / 20 of the difference, truncated
            // toward zero. With sec1 red 0 and sec21 red 255, sec2 gets 12 and sec20 gets
            // 19 x 255 / 20 = 242. The change never exceeds the full difference, so each channel
            // stays in 0..255 and FromArgb does not throw.
            int rrng = maxr - minr;
            // Differences can be negative. With sec1 green 200 and sec21 green 0, the difference
            // is -200, so sec11 gets 200 + (10 x -200) / 20 = 100.
            int grng = maxg - ming;
            int brng = maxb - minb;


            // i runs only from 2 to 20, so the two end sectors keep their exact colours.
            for (int i = 2; i < 21; i++)
            {
                int newr = minr + ((i - 1) * rrng) / 20;
                int newb = minb + ((i - 1) * brng) / 20;
                int newg = ming + ((i - 1) * grng) / 20;

                // FromArgb takes red, green, blue in that order, so newg goes second even though
                // it is worked out third; alpha is 255.
                Color newcolor = Color.FromArgb(newr, newg, newb);
                meterback.Controls["sec" + i].BackColor = newcolor;

            }
        }

        /// <summary>
        /// Overwrites ds with the preview's current colours, one row per element: meterback, sec1
        /// to sec21, pointer, the three scale labels, unit text, main text and tare level, 29 rows
        /// in all. Colours are written as "R,G,B", and alpha is dropped.
        /// </summary>
        private void savedefault(DataSet ds)
        {
            // Taking an undo snapshot enables Undo again by hiding the undo_dis image that covers
            // it.
            if (ds == undocolours)
            {
                undo_dis.Visible = false;
            }
            //Clear the rows in the table
            ds.Tables[0].Rows.Clear();
            ds.AcceptChanges();

            //save the current colours if meter is visible
            if (meterback.Visible)
            {
                // While the meter is hidden the table stays empty, and resetcolours on an empty
                // table changes nothing.
                DataRowCollection drc = ds.Tables[0].Rows;
                // A black background, for example, is stored as "0,0,0" under the name meterback.
                drc.Add(new object[] { "meterback", meterback.BackColor.R.ToString() + "," + meterback.BackColor.G.ToString() + "," + meterback.BackColor.B.ToString() });

                // Sectors are looked up by name in meterback, from 1 to 21 inclusive, matching the
                // branches in resetcolours.
                for (int i = 1; i < 22; i++)
                {
                    // Add new values to the table
                    drc.Add(new object[] { "sec" + i, meterback.Controls["sec" + i].BackColor.R.ToString() + "," + meterback.Controls["sec" + i].BackColor.G.ToString() + "," + meterback.Controls["sec" + i].BackColor.B.ToString() });
                }

                drc.Add(new object[] { "pointer", pointer.BackColor.R.ToString() + "," + pointer.BackColor.G.ToString() + "," + pointer.BackColor.B.ToString() });
                drc.Add(new object[] { "minscale", c_minscale.ForeColor.R.ToString() + "," + c_minscale.ForeColor.G.ToString() + "," + c_minscale.ForeColor.B.ToString() });
                drc.Add(new object[] { "midscale", c_midscale.ForeColor.R.ToString() + "," + c_midscale.ForeColor.G.ToString() + "," + c_midscale.ForeColor.B.ToString() });
                drc.Add(new object[] { "maxscale", c_maxscale.ForeColor.R.ToString() + "," + c_maxscale.ForeColor.G.ToString() + "," + c_maxscale.ForeColor.B.ToString() });
                drc.Add(new object[] { "c_unittext", c_unittext.ForeColor.R.ToString() + "," + c_unittext.ForeColor.G.ToString() + "," + c_unittext.ForeColor.B.ToString() });
                drc.Add(new object[] { "c_maintext", c_maintext.ForeColor.R.ToString() + "," + c_maintext.ForeColor.G.ToString() + "," + c_maintext.ForeColor.B.ToString() });
                drc.Add(new object[] { "c_tarelevel", c_tarelevel.ForeColor.R.ToString() + "," + c_tarelevel.ForeColor.G.ToString() + "," + c_tarelevel.ForeColor.B.ToString() });
            }

        }

        /// <summary>
        /// Applies the one-level snapshot, then disables Undo until the next edit takes a new one.
        /// Both Undo images route their Click here.
        /// </summary>
        private void undo_off_Click(object sender, EventArgs e)
        {
            resetcolours(undocolours);
            undo_dis.Visible = true;
        }

        /// <summary>
        /// With actionFlag 3, copies the label texts from vars onto the preview, then repositions
        /// the two labels whose width depends on their text. The flag is then set to 0, so later
        /// paints leave the text alone.
        /// </summary>
        private void meterback_Paint(object sender, PaintEventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag == 3)
            {
                if (vars.LabTxt != null)
                {
                    c_unittext.Text = vars.LabTxt;
                    // Centres the auto-sized unit text. With meterback 320 wide and a label 109
                    // wide, Left = 160 - 54 + 1 = 107.
                    c_unittext.Left = meterback.Width / 2 - (c_unittext.Width / 2) + 1;
                }
                if (vars.MinScaleTxt != null)
                {
                    c_minscale.Text = vars.MinScaleTxt.ToString();
                }
                if (vars.MidScaleTxt != null)
                {
                    c_midscale.Text = vars.MidScaleTxt.ToString();
                }
                if (vars.MaxScaleTxt != null)
                {
                    c_maxscale.Text = vars.MaxScaleTxt.ToString();
                    // Right-aligns the max label from meterback.Right. With the designer layout
                    // that is 6 + 320 = 326, so a 53-wide label goes to 326 - 53 - 2 = 271.
                    c_maxscale.Left = meterback.Right - c_maxscale.Width - 2;
                }
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Colours the clicked sector and, when Shift is held and a previous sector is recorded,
        /// every sector between the two, inclusive. One undo snapshot covers the whole range.
        /// </summary>
        private void sec_Click(object sender, EventArgs e)
        {
            //save colour for undo function
            savedefault(undocolours);

            Panel thiscontrol = (Panel)sender;
            String thispic = Convert.ToString(thiscontrol.Name);
            meterback.Controls[thispic].BackColor = selcol.BackColor;
            // Takes the sector number from the control name; for example, sec14 gives 14.
            Int16 selsec = Convert.ToInt16(thispic.Replace("sec", ""));

            // Fills in either direction. Last sector 5 and a Shift+click on 9 colour sec5 to sec9,
            // and last 9 with a Shift+click on 5 colours the same five. Clicking the same sector
            // again colours only that sector.
            if (shiftkeydown && lastclicked > 0)
            {
                if (selsec > lastclicked)
                {
                    for (int i = lastclicked; i <= selsec; i++)
                    {
                        Panel sectorcolour = (Panel)meterback.Controls["sec" + i.ToString()];
                        sectorcolour.BackColor = selcol.BackColor;
                    }
                }
                else
                {
                    if (selsec < lastclicked)
                    {
                        for (int i = selsec; i <= lastclicked; i++)
                        {
                            Panel sectorcolour = (Panel)meterback.Controls["sec" + i.ToString()];
                            sectorcolour.BackColor = selcol.BackColor;
                        }
                    }
                }
            }
            // The clicked sector becomes the anchor for the next Shift+click, so ranges can be
            // chained.
            lastclicked = selsec;
        }


        /// <summary>
        /// Only clicks inside the pointer's polygon reach here, because its Region limits hit
        /// testing as well as drawing.
        /// </summary>
        private void pointer_Click(object sender, EventArgs e)
        {
            //save colour for undo function
            savedefault(undocolours);
            pointer.BackColor = selcol.BackColor;
        }

        /// <summary>
        /// Shared by the three scale labels; the label is found in meterback by the sender's name.
        /// </summary>
        private void scale_Click(object sender, EventArgs e)
        {
            //save colour for undo function
            savedefault(undocolours);

            // Clicking a label ends any Shift range, so the next Shift+click on a sector colours
            // only that sector.
            lastclicked = 0;
            Label thiscontrol = (Label)sender;
            String thispic = Convert.ToString(thiscontrol.Name);
            meterback.Controls[thispic].ForeColor = selcol.BackColor;
        }

        private void a_unittext_Click(object sender, EventArgs e)
        {
            //save colour for undo function
            savedefault(undocolours);

            // Same reset of the Shift anchor as for the scale labels.
            lastclicked = 0;
            c_unittext.ForeColor = selcol.BackColor;
        }

        /// <summary>
        /// Runs showmeter on the first load. Then, with actionFlag 1 or 2, it reshapes each sector
        /// and the pointer into a polygon, builds the mask band behind the sectors, and takes the
        /// Reset snapshot.
        /// </summary>
        private void colourmeter_Load(object sender, EventArgs e)
        {
            // This is a cast, so a parent of another type throws InvalidCastException, while no
            // parent leaves m_parent null.
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
            if (doneit == 0)
            {
                doneit = 1;
                showmeter();
            }
            if ((PanelPilot.globalclass.actionFlag == 1) || (PanelPilot.globalclass.actionFlag == 2))
            {
                List<Point> pointList = new List<Point>();
                List<Point> mskpointList = new List<Point>();
                // Each string holds four x,y corners in meterback coordinates, then a palette
                // code; col_ plus that code names the swatch that gives the default colour.
                // Entries 0 to 20 are sec1 to sec21 from left to right along the arc, and the last
                // entry is the pointer.
                string[] paths = { "10,108,15,102,40,123,35,129,0400",
            "21,95,26,90,50,114,45,119,0400",
            "33,84,39,79,61,104,55,109,0400",
            "46,73,52,68,72,95,65,100,0400",
            "60,64,67,60,84,88,77,92,0400",
            "75,56,82,52,96,82,90,85,0400",
            "90,48,98,46,109,77,102,80,0400",
            "106,43,114,41,123,73,115,75,0400",
            "123,40,131,38,137,70,129,72,0400",
            "140,37,147,36,150,69,143,70,0400",
            "157,36,164,36,164,69,157,69,0400",
            "174,36,181,37,178,70,171,69,0400",
            "190,38,198,40,192,72,184,70,0400",
            "207,41,215,43,206,75,198,73,FC00",
            "223,46,231,48,219,80,212,77,FC00",
            "239,52,246,56,231,85,225,82,FC00",
            "254,60,261,64,244,92,237,88,F800",
            "269,68,275,73,256,100,249,95,F800",
            "282,79,288,84,266,109,261,104,F800",
            "295,90,300,95,276,119,271,114,F800",
            "306,102,311,108,286,129,281,123,F800",
            "157,80,164,80,164,115,157,115,FFFF"};
                // The loop stops one short of the end, so the pointer entry is handled separately
                // below.
                for (int i = 0; i < paths.Length - 1; i++)
                {
                    Panel sectorcolour = (Panel)meterback.Controls["sec" + (i + 1).ToString()];
                    string k = paths[i];
                    string[] COORDS = k.Split(new char[] { ',' });
                    GraphicsPath sectorsize = new GraphicsPath();
                    sectorsize.AddPolygon(new Point[]{
                        new Point(Convert.ToInt16(COORDS[0]), Convert.ToInt16(COORDS[1])),
                        new Point(Convert.ToInt16(COORDS[2]),Convert.ToInt16(COORDS[3])),
                        new Point(Convert.ToInt16(COORDS[4]), Convert.ToInt16(COORDS[5])),
                        new Point(Convert.ToInt16(COORDS[6]), Convert.ToInt16(COORDS[7]))});
                    // The first two corners of each sector lie on the outer edge of the arc and
                    // the last two on the inner edge; for example, sec11 has its outer corners at
                    // y 36 and its inner corners at y 69. Both pairs are collected for the mask
                    // outline.
                    pointList.Add(new Point(Convert.ToInt16(COORDS[0]), Convert.ToInt16(COORDS[1])));
                    pointList.Add(new Point(Convert.ToInt16(COORDS[2]), Convert.ToInt16(COORDS[3])));
                    mskpointList.Add(new Point(Convert.ToInt16(COORDS[4]), Convert.ToInt16(COORDS[5])));
                    mskpointList.Add(new Point(Convert.ToInt16(COORDS[6]), Convert.ToInt16(COORDS[7])));
                    // The panel is enlarged and placed at 0,0 so the polygon's coordinates read as
                    // meterback coordinates. The Region then clips both drawing and mouse clicks
                    // to the polygon, replacing the designer's staggered rectangles.
                    sectorcolour.Size = new Size(400, 400);
                    sectorcolour.Region = new Region(sectorsize);
                    sectorcolour.Left = 0;
                    sectorcolour.Top = 0;
                    if (PanelPilot.globalclass.actionFlag == 1)
                    {
                        // With actionFlag 1, the default comes from the swatch named by the ninth
                        // field; for example, sec1's code 0400 takes the BackColor of col_0400.
                        sectorcolour.BackColor = panel2.Controls["col_" + COORDS[8]].BackColor;
                    }
                    else
                    {
                        if (PanelPilot.globalclass.actionFlag == 2)
                        {
                            // With actionFlag 2, the sector takes the colour saveglobs stored at
                            // index i. A null entry is skipped, leaving the designer colour.
                            if (PanelPilot.globalclass.globalvars[i] != null)
                            {
                                sectorcolour.BackColor = (Color)PanelPilot.globalclass.globalvars[i];
                            }
                        }
                    }
                    sectorcolour.Visible = true;
                    // The Region is built from the path when it is created, so the path can be
                    // disposed afterwards.
                    sectorsize.Dispose();
                }
                // Lists the outer corners of sec1 to sec21 in order, then the inner corners in
                // reverse, tracing one closed band. It runs from (10,108) along the outer edge to
                // (311,108), then back along the inner edge from (281,123) to (40,123). It indexes
                // 42 entries of each list, so the sector count and this array must change
                // together.
                Point[] maskpath = {
            pointList[0],
            pointList[1],
            pointList[2],
            pointList[3],
            pointList[4],
            pointList[5],
            pointList[6],
            pointList[7],
            pointList[8],
            pointList[9],
            pointList[10],
            pointList[11],
            pointList[12],
            pointList[13],
            pointList[14],
            pointList[15],
            pointList[16],
            pointList[17],
            pointList[18],
            pointList[19],
            pointList[20],
            pointList[21],
            pointList[22],
            pointList[23],
            pointList[24],
            pointList[25],
            pointList[26],
            pointList[27],
            pointList[28],
            pointList[29],
            pointList[30],
            pointList[31],
            pointList[32],
            pointList[33],
            pointList[34],
            pointList[35],
            pointList[36],
            pointList[37],
            pointList[38],
            pointList[39],
            pointList[40],
            pointList[41],
            mskpointList[41],
            mskpointList[40],
            mskpointList[39],
            mskpointList[38],
            mskpointList[37],
            mskpointList[36],
            mskpointList[35],
            mskpointList[34],
            mskpointList[33],
            mskpointList[32],
            mskpointList[31],
            mskpointList[30],
            mskpointList[29],
            mskpointList[28],
            mskpointList[27],
            mskpointList[26],
            mskpointList[25],
            mskpointList[24],
            mskpointList[23],
            mskpointList[22],
            mskpointList[21],
            mskpointList[20],
            mskpointList[19],
            mskpointList[18],
            mskpointList[17],
            mskpointList[16],
            mskpointList[15],
            mskpointList[14],
            mskpointList[13],
            mskpointList[12],
            mskpointList[11],
            mskpointList[10],
            mskpointList[9],
            mskpointList[8],
            mskpointList[7],
            mskpointList[6],
            mskpointList[5],
            mskpointList[4],
            mskpointList[3],
            mskpointList[2],
            mskpointList[1],
            mskpointList[0]
            };
                GraphicsPath maskoutline = new GraphicsPath();
                maskoutline.AddPolygon(maskpath);
                Panel maskpanel = (Panel)meterback.Controls["c_mask"];
                // Sized and placed like the sectors, so the band's coordinates line up with
                // theirs.
                maskpanel.Size = new Size(800, 800);
                maskpanel.Region = new Region(maskoutline);
                maskpanel.Left = 0;
                maskpanel.Top = 0;
                // The mask takes the background colour and sits behind every other meterback
                // child. It has no Click handler, so clicks that land in the gaps between sectors
                // hit it and change nothing, instead of recolouring the background.
                maskpanel.BackColor = meterback.BackColor;
                maskpanel.Visible = true;
                maskpanel.SendToBack();

                Panel pointerpanel = (Panel)meterback.Controls["pointer"];
                // Entry 21 holds the pointer's polygon and its default swatch code.
                string l = paths[21];
                string[] POINTERCOORDS = l.Split(new char[] { ',' });
                GraphicsPath pointershape = new GraphicsPath();
                pointershape.AddPolygon(new Point[]{
                    new Point(Convert.ToInt16(POINTERCOORDS[0]), Convert.ToInt16(POINTERCOORDS[1])),
                    new Point(Convert.ToInt16(POINTERCOORDS[2]),Convert.ToInt16(POINTERCOORDS[3])),
                    new Point(Convert.ToInt16(POINTERCOORDS[4]), Convert.ToInt16(POINTERCOORDS[5])),
                    new Point(Convert.ToInt16(POINTERCOORDS[6]), Convert.ToInt16(POINTERCOORDS[7]))});
                pointerpanel.Size = new Size(400, 400);
                pointerpanel.Region = new Region(pointershape);
                pointerpanel.Left = 0;
                pointerpanel.Top = 0;
                if (PanelPilot.globalclass.actionFlag == 1)
                {
                    pointerpanel.BackColor = panel2.Controls["col_" + POINTERCOORDS[8]].BackColor;
                }
                else
                {
                    // Outside actionFlag 1 the pointer gets its saved colour and its visibility is
                    // left as the designer set it.
                    if (vars.PointerCol != null)
                    {
                        pointerpanel.BackColor = vars.PointerCol;
                    }
                }
                // Only actionFlag 1 makes the pointer visible here; otherwise its visibility stays
                // as it was.
                if (PanelPilot.globalclass.actionFlag == 1)
                {
                    pointerpanel.Visible = true;
                }
                
                // After the shape is disposed, the Reset snapshot is retaken from the shaped and
                // coloured meter, replacing the one showmeter took earlier.
                pointershape.Dispose();

                //save colours
                savedefault(origcolours);
            }

        }

        /// <summary>
        /// One-shot started by showmeter. With actionFlag 2 it moves to the next step without a
        /// click, capturing the meter first when requirescreen is set. With other flags it does
        /// nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first, so a slow capture or an open message box cannot let a second tick
            // run this handler again.
            timer1.Enabled = false;

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (PanelPilot.globalclass.requirescreen)
                {
                    // When takescreen returns false it has already shown its own warning, so
                    // nothing more is shown here.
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
        /// Background clicks recolour the mask as well, so the band behind the sectors keeps
        /// matching the background.
        /// </summary>
        private void meterback_Click(object sender, EventArgs e)
        {
            //save colour for undo function
            savedefault(undocolours);

            meterback.BackColor = selcol.BackColor;
            c_mask.BackColor = selcol.BackColor;
        }

        /// <summary>
        /// Recolours the main value text, after the usual undo snapshot.
        /// </summary>
        private void c_maintext_Click(object sender, EventArgs e)
        {
            //save colour for undo function
            savedefault(undocolours);

            Label thiscontrol = (Label)sender;
            String thispic = Convert.ToString(thiscontrol.Name);
            c_maintext.ForeColor = selcol.BackColor;
        }

        /// <summary>
        /// With actionFlag 1, once the form is on screen it calls Unfreeze(true) on m_parent.ff,
        /// drops that reference and clears the flag to 0, so later checks of actionFlag see 0.
        /// </summary>
        private void colourmeter_Shown(object sender, EventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag == 1)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        private void set_redbut_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recolours the tare text, after the usual undo snapshot.
        /// </summary>
        private void c_tarelevel_Click(object sender, EventArgs e)
        {
            //save colour for undo function
            savedefault(undocolours);

            Label thiscontrol = (Label)sender;
            String thispic = Convert.ToString(thiscontrol.Name);
            c_tarelevel.ForeColor = selcol.BackColor;
        }
    }
}
