/*
 * Lets the user type or pick two text labels for each screen of a meter, previews them over the
 * meter artwork and saves each screen's preview as a bitmap. Per-screen settings live in
 * globalclass.globalvars in blocks of ten starting at (screen - 1) * 10: offsets 1 to 8 hold
 * colours and offsets 9 and 10 hold the two label texts. The current screen, the screen count, a
 * go-back marker and the saved image names are kept in a small key=value temp file, which is
 * rewritten on every move and read back on load and paint. Next and Back save the labels, capture
 * the preview of the screen being left on Next, and either redraw this form for the new screen or
 * hand control to the parent window at either end. When globalclass.actionFlag is 2, a timer
 * started at load walks through every screen without input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using PanelPilot;
using Panel_Pilot_Framework;
using System.Threading;
using System.Drawing.Imaging;

namespace Plugin
{
    /// <summary>
    /// MDI child form whose parent must be an Outerwin; the cast happens in blankform_Load.
    /// </summary>
    public class textmeter
        : Form
    {
        /// <summary>
        /// Set in blankform_Load; the Shown handler, navigation and capture all dereference it.
        /// </summary>
        private Outerwin m_parent;

        /// <summary>
        /// Combo box text as it was at the last key press; set_textvalue restores it when the new
        /// text is too wide, then clears it.
        /// </summary>
        private string _sPrevValue;
        /// <summary>
        /// Screen number last seen by blankform_Paint, first set by load_text_screen.
        /// </summary>
        private int _iCurrPage;

        /// <summary>
        /// 1-based screen being edited; while navigating it is briefly zero or one past the last
        /// screen.
        /// </summary>
        private int _iCurrScreen;
        private int _iNumScreen;
        /// <summary>
        /// Saved bitmap name per screen at index screen - 1, round-tripped through the temp file's
        /// meter.imageN lines.
        /// </summary>
        private String[] _sMeterImage;

        /// <summary>
        /// Key=value file holding the navigation state, under globalclass.temppath.
        /// </summary>
        private string _sTempFile = PanelPilot.globalclass.temppath + @"\multidigit.tmp";
        /// <summary>
        /// Copy of globalclass.actionFlag taken in the Shown handler before the global is reset to
        /// 0; -1 until then. setmeter_text checks it together with the live flag.
        /// </summary>
        private int _iActionFlag = -1;
    
        /// <summary>
        /// Set to 1 on the first load_text_screen so its setup runs only once.
        /// </summary>
        int doneit = 0;

        public textmeter()
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(MultiDigitalPlugin.Properties.Resources.plainbg);
            this.panel1.BackgroundImage = new Bitmap(MultiDigitalPlugin.Properties.Resources.realmeterback);


            // Shown fires after Load, so m_parent is already set when the handler uses it.
            this.Shown += new EventHandler(textmeter_Shown);
        }

        void textmeter_Shown(object sender, EventArgs e)
        {
            // In the automatic pass (flag 2) the parent's ff stays frozen and the flag is kept;
            // otherwise ff is unfrozen and released, the cursor restored, and the flag moved into
            // _iActionFlag and cleared to 0.
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                this.Cursor = Cursors.Default;
                this._iActionFlag = globalclass.actionFlag;
                globalclass.actionFlag = 0;
            }
        }

        private void setcontrolfunc()
        {
            // Reached only through showmeter, which load_text_screen runs once, so these handlers
            // are added a single time.
            this.timer1.Tick += new EventHandler(timer1_Tick);

            this.createcomboitem(this.combo_label_1);
            this.createcomboitem(this.combo_label_2);

            // copy_off sits in front of copy_on at the same spot because it is added to Controls
            // first; hiding it on hover reveals copy_on, leaving copy_on shows copy_off again, and
            // only copy_on takes the click.
            copy_off.MouseEnter += new EventHandler(copy_off_MouseEnter);
            copy_on.MouseLeave += new EventHandler(copy_on_MouseLeave);
            copy_on.Click += new EventHandler(copy_on_Click);
        }

        private void copy_on_Click(object sender, EventArgs e)
        {
            // Copies the previous screen's labels: on screen 3, iIdx is 10, so entries 19 and 20
            // are read, which are offsets 9 and 10 of screen 2's block. reset_screen hides both
            // copy images on screen 1.
            int iIdx = (this._iCurrScreen - 2) * 10;

            // Setting Text raises TextChanged, so set_textvalue checks the width and copies each
            // value onto its preview label.
            this.combo_label_1.Text = (String)globalclass.globalvars[iIdx+9];
            this.combo_label_2.Text = (String)globalclass.globalvars[iIdx+10];
        }

        private void copy_on_MouseLeave(object sender, EventArgs e)
        {
            this.copy_off.Visible = true;
        }

        private void copy_off_MouseEnter(object sender, EventArgs e)
        {
            this.copy_off.Visible = false;
        }

        private void set_copy_button(bool i_bVisible)
        {
            this.copy_off.Visible = i_bVisible;
            this.copy_on.Visible = i_bVisible;
        }

        private void reset_screen()
        {
            // Position is reloaded from the temp file; the view is then built from defaults first
            // and overwritten by whatever setmeter finds in globalvars.
            this._iCurrScreen = get_current_screen();
            this._iNumScreen = get_number_screen();
            this._sMeterImage = get_all_meter_image(this._iNumScreen);
            
            //update the title
            label1.Text = "Customise Text for screen " + this._iCurrScreen.ToString();
            set_copy_button(true);
            if (this._iCurrScreen == 1)
                set_copy_button(false);

            //set default
            this.label_1.Text = "Label 1";
            this.label_2.Text = "Label 2";

            // Handlers are detached while the defaults are set so set_textvalue does not run for
            // them; detaching and reattaching leaves the subscription count as it was.
            disable_combo(this.combo_label_1);
            this.combo_label_1.Text = this.label_1.Text;
            enable_combo(this.combo_label_1);

            disable_combo(this.combo_label_2);
            this.combo_label_2.Text = this.label_2.Text;
            enable_combo(this.combo_label_2);

            this.combo_label_1.Focus();


            setmeter();
            // Writing goto.previous as 0 stops blankform_Paint from calling reset_screen again on
            // later paints.
            this.write_temp_value(this._iCurrScreen, this._iNumScreen, 0, this._sMeterImage);
        }

        public void showmeter()
        {
            meterback.Visible = true;
            //set the event
            setcontrolfunc();
            // Effectively one-shot: timer1_Tick disables the timer on its first tick, about 500 ms
            // after load.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void setmeter()
        {
            // Skips when nothing is stored and the automatic pass is off; otherwise the current
            // screen's ten-slot block must exist, e.g. screen 2 reads entries 11 to 20.
            if ((globalclass.actionFlag != 2 && globalclass.globalvars.Count == 0))
                return;
            int iIdx = (this._iCurrScreen - 1) * 10;

            // Offset 1 is the meter background, 2 to 4 the digit and label foregrounds, 5 to 8 the
            // circle and arrow fills; null entries keep the designer colours.
            setPrevColor(iIdx+1, this.meterback, false);
            setPrevColor(iIdx+2, this.label_digit_value, true);
            setPrevColor(iIdx+3, this.label_1, true);
            setPrevColor(iIdx+4, this.label_2, true);

            if (globalclass.globalvars[iIdx+5] != null)
                this.panel_circle_right.BackColor = (Color)globalclass.globalvars[iIdx+5];
            if (globalclass.globalvars[iIdx+6] != null)
                this.panel_arrow_right.BackColor = (Color)globalclass.globalvars[iIdx+6];
            if (globalclass.globalvars[iIdx+7] != null)
                this.panel_circle_left.BackColor = (Color)globalclass.globalvars[iIdx+7];
            if (globalclass.globalvars[iIdx+8] != null)
                this.panel_arrow_left.BackColor = (Color)globalclass.globalvars[iIdx+8];

            setmeter_text(iIdx + 9, this.label_1, combo_label_1);
            setmeter_text(iIdx + 10, this.label_2, combo_label_2);
        }

        private void setmeter_text(int i_iIdx, Label i_Label, Control i_Ctrl)
        {
            bool bSet = true;
            bool bContinue;
            // A stored string goes onto both the preview label and the combo box. A null entry
            // leaves both controls unchanged when either the remembered or the live action flag is
            // 1; otherwise it is replaced by String.Empty in globalvars and both controls are
            // blanked.
            if (globalclass.globalvars[i_iIdx] == null)
                bSet = false;

            bContinue = !bSet;
            if (bContinue)
            {
                bContinue = (_iActionFlag != 1 && globalclass.actionFlag != 1);
                if (!bContinue)
                    return;
            }

            if (!bSet)
                globalclass.globalvars[i_iIdx] = String.Empty;

            i_Label.Text = (String)globalclass.globalvars[i_iIdx];
            i_Ctrl.Text = (String)globalclass.globalvars[i_iIdx];
        }

        private void setPrevColor(int i_iIndex, Control i_cSet, bool i_bFore)
        {
            // Non-null entries must be Color boxes, or the cast throws InvalidCastException.
            if (globalclass.globalvars[i_iIndex] != null)
            {
                if (i_bFore)
                    i_cSet.ForeColor = (Color)globalclass.globalvars[i_iIndex];
                else
                    i_cSet.BackColor = (Color)globalclass.globalvars[i_iIndex];
            }
        }

        /// <summary>
        /// Same hover swap as the copy images: each off image lies in front of its on twin, and the
        /// designer routes both images' clicks to the same handler.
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
            // Saves before the screen number changes, since saveglobs writes into the current
            // screen's block.
            this.saveglobs();
            this.goto_prev_form();
        }

        private void goto_prev_form()
        {
            // Stepping back from screen 1 reaches 0: the position becomes the last screen, the
            // temp file gets goto.previous=1 and the parent shows the previous form. Going back
            // takes no capture.
            this._iCurrScreen--;
            if (this._iCurrScreen == 0)
            {
                this._iCurrScreen = this._iNumScreen;
                this.write_temp_value(this._iCurrScreen, this._iNumScreen, 1, this._sMeterImage);
                if (!m_parent.showPrevForm())
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.write_temp_value(this._iCurrScreen, this._iNumScreen, 0, this._sMeterImage);
                this.reset_screen();
            }
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            this.saveglobs();
            this.goto_next_form(true);
        }

        private void goto_next_form(bool i_bRequire)
        {
            // The number advances before the capture, so takescreen, still seeing the old screen
            // on display, stores it at index _iCurrScreen - 2, which is that screen's own slot.
            this._iCurrScreen++;

            bool bSaved = true;
            if (i_bRequire)
                bSaved = this.takescreen();

            // Past the last screen the position wraps to 1 and the parent moves on, but only after
            // a successful capture.
            if (this._iCurrScreen > this._iNumScreen)
            {
                this._iCurrScreen = 1;

                this.write_temp_value(this._iCurrScreen, this._iNumScreen, 0, this._sMeterImage);

                if (bSaved)
                {
                    if (!m_parent.showNextForm())
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                this.write_temp_value(this._iCurrScreen, this._iNumScreen, 0, this._sMeterImage);
                // The new screen is drawn only after a successful capture.
                if (bSaved)
                    this.reset_screen();
                // Recurses once per remaining screen: with 4 screens starting at 1 and captures
                // required, screens 1 to 4 are saved before wrapping and calling showNextForm.
                if (globalclass.actionFlag == 2)
                    goto_next_form(i_bRequire);
            }
        }

        public void saveglobs()
        {
            // Writes the preview labels, not the combo boxes, into offsets 9 and 10; screen 3
            // fills entries 29 and 30.
            int iSaveValue = (this._iCurrScreen - 1) * 10;

            globalclass.globalvars[iSaveValue + 9] = this.label_1.Text;
            globalclass.globalvars[iSaveValue + 10] = this.label_2.Text;
        }

        private void single_screen_config()
        {
            // With one screen, label_2 takes label_1's horizontal span and right alignment, which
            // widens its input limit in set_textvalue from 145 to 307 pixels.
            this.panel_circle_right.Visible = false;
            this.panel_arrow_right.Visible = false;
            this.panel_circle_left.Visible = false;
            this.panel_arrow_left.Visible = false;
            this.label_2.Left = label_1.Left;
            this.label_2.Width = label_1.Width;
            this.label_2.TextAlign = ContentAlignment.MiddleRight; 
        }

        private void load_text_screen()
        {
            int iCurrPage = get_current_screen();
            // Order matters: the screen count is needed before single_screen_config, and showmeter
            // must attach the combo handlers before reset_screen detaches and reattaches them.
            if (doneit == 0)
            {
                doneit = 1;

                this._iCurrScreen = get_current_screen();
                this._iNumScreen = get_number_screen();

                if (this._iNumScreen == 1)
                    single_screen_config();

                meterback.Visible = true;
                create_screen_arrow();
                showmeter();
                reset_screen();
                this._iCurrPage = iCurrPage;
            }

        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {
            int iCurrPage = get_current_screen();
            int iGotoPrev = Convert.ToInt16(this.read_temp_value("goto.previous="));

            // While the temp file holds goto.previous=1, as goto_prev_form leaves it, a paint
            // under flag 3 rebuilds the screen; reset_screen then writes 0, so this happens once.
            if ((globalclass.actionFlag == 3) && (iGotoPrev == 1))
            {
                reset_screen();
            }

            // In the automatic pass a paint for an unchanged screen only sleeps 1 ms; a changed
            // screen number is recorded in _iCurrPage.
            if (globalclass.actionFlag == 2)
            {
                if (this._iCurrPage == iCurrPage)
                    System.Threading.Thread.Sleep(1);
                else
                    this._iCurrPage = iCurrPage;
            }
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            // Without an MDI parent this is null; a parent of another type makes the cast throw.
            m_parent = (Outerwin)this.MdiParent;
            load_text_screen();
        }



        private void create_screen_arrow()
        {
            // Clips each circle panel to an ellipse and each arrow panel to an arrow outline so
            // only those shapes paint. On the 42 x 62 arrow panels the tip sits at y 31, the
            // vertical middle, and the shaft runs from y 13 to 49.
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

            gp.AddEllipse(0, 0, this.panel_circle_left.Width, this.panel_circle_left.Height);
            this.panel_circle_left.Region = new System.Drawing.Region(gp);

            gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddPolygon(new Point[] {new Point(0, 31), 
                                       new Point(22, 0), 
                                       new Point(26, 0), 
                                       new Point(26, 13),
                                       new Point(panel_arrow_left.Width, 13),
                                       new Point(panel_arrow_left.Width, 49),
                                       new Point(26, 49),
                                       new Point(26, panel_arrow_left.Height),
                                       new Point(22, panel_arrow_left.Height)});

            this.panel_arrow_left.Region = new System.Drawing.Region(gp);

            gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddEllipse(0, 0, this.panel_circle_right.Width, this.panel_circle_right.Height);
            this.panel_circle_right.Region = new System.Drawing.Region(gp);

            gp = new System.Drawing.Drawing2D.GraphicsPath();
            // Mirrors the left arrow about the panel width: left x values 0, 22 and 26 become 42,
            // 20 and 16.
            gp.AddPolygon(new Point[] {new Point(panel_arrow_right.Width, 31), 
                                       new Point(20, 0), 
                                       new Point(16, 0), 
                                       new Point(16, 13),
                                       new Point(0, 13),
                                       new Point(0, 49),
                                       new Point(16, 49),
                                       new Point(16, panel_arrow_right.Height),
                                       new Point(20, panel_arrow_right.Height)});

            this.panel_arrow_right.Region = new System.Drawing.Region(gp);
        }

        private void createcomboitem(ComboBox i_Ctrl)
        {
            i_Ctrl.KeyPress += new KeyPressEventHandler(text_keypress);
            i_Ctrl.SelectedIndexChanged += new EventHandler(set_textvalue);
            i_Ctrl.TextChanged += new EventHandler(set_textvalue);
        }

        private void disable_combo(ComboBox i_Ctrl)
        {
            // Removing a new delegate for the same method on this instance removes an existing
            // subscription, since delegates compare by target and method.
            i_Ctrl.KeyPress -= new KeyPressEventHandler(text_keypress);
            i_Ctrl.SelectedIndexChanged -= new EventHandler(set_textvalue);
            i_Ctrl.TextChanged -= new EventHandler(set_textvalue);
        }

        private void enable_combo(ComboBox i_Ctrl)
        {
            i_Ctrl.KeyPress += new KeyPressEventHandler(text_keypress);
            i_Ctrl.SelectedIndexChanged += new EventHandler(set_textvalue);
            i_Ctrl.TextChanged += new EventHandler(set_textvalue);
        }

        private void set_textvalue(object sender, EventArgs e)
        {
            ComboBox txtCtrl = ((ComboBox)sender);
            Control txtDisplay;

            // The preview label is found by name: combo_label_1 minus its first six characters is
            // label_1, so each combo box must be named combo_ plus its label's name, and the label
            // must sit directly in meterback.
            txtDisplay = this.meterback.Controls[txtCtrl.Name.ToString().Substring(6)];
            // Detached because the revert below sets txtCtrl.Text, which would otherwise re-enter
            // this handler; it is reattached at the end.
            txtCtrl.TextChanged -= new EventHandler(set_textvalue);

            bool bAllow = false;

            // bAllow is true when the trimmed text is too wide: allowinput measures it at 28 pt
            // bold and compares with the label width less 10, e.g. 307 pixels for the 317-wide
            // label_1.
            bAllow = !allowinput(txtCtrl.Text.Trim(), txtDisplay.Width - 10, 28);

            if (bAllow)
            {
                    // The rejected text reverts to the value captured at the last key press, with
                    // the caret one position left of its current place, or at the end when that
                    // would be negative.
                    int iSelStart = txtCtrl.SelectionStart - 1;

                    txtCtrl.Text = this._sPrevValue;

                    if (iSelStart < 0)
                        iSelStart = _sPrevValue.Length;

                    txtCtrl.SelectionStart = iSelStart;
            }
            else
                txtDisplay.Text = txtCtrl.Text;

            // Cleared after every change, so a too-wide change with no key press before it reverts
            // to an empty string.
            this._sPrevValue = String.Empty;

            txtCtrl.TextChanged += new EventHandler(set_textvalue);
        }

        public bool takescreen()
        {
            // In the automatic pass the parent's ff picture is hidden and the form repainted
            // first, because the capture below copies real screen pixels and would take whatever
            // covers the meter.
            if (globalclass.actionFlag == 2)
            {
                if (this.m_parent.ff != null)
                    this.m_parent.ff.hidePic();
                this.Refresh();
            }

            this.meterback.Refresh();
            Graphics g = this.meterback.CreateGraphics();

            Rectangle rctRect = this.meterback.ClientRectangle;           
            PictureBox spic = new PictureBox();

            // Sized to meterback's client area, 320 x 240, with the resolution of its graphics.
            spic.Image = new Bitmap(rctRect.Width, rctRect.Height, g);
            Graphics g_pic = Graphics.FromImage(spic.Image);
            // The source is meterback's origin on screen: panel1 at (110, 60) plus meterback at
            // (6, 5) gives form client point (116, 65), converted by PointToScreen.
            g_pic.CopyFromScreen(this.PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(rctRect.Width, rctRect.Height));

            g_pic.Dispose();

            try
            {
                // A failure to create the directory is ignored here and shows up as failed saves
                // below.
                System.IO.Directory.CreateDirectory(globalclass.temppath);
            }
            catch { }
            int iCount = 0;

            // Each attempt uses a new name panelN.bmp with N from 10 to 998, since Next excludes
            // 999; failed saves retry, and the 20th failure shows a message and returns false
            // without recording a name.
            while (true)
            {
                Random r = new Random();
                int iRandomNo = r.Next(10, 999);

                try // try to save
                {
                    spic.Image.Save(globalclass.temppath + @"\panel" + iRandomNo + ".bmp", ImageFormat.Bmp);
                    Thread.Sleep(10);
                    // Screen 1's capture (seen here as _iCurrScreen == 2) also becomes
                    // globalclass.meterimage, as does the only capture when there is one screen.
                    // Both are stored relative to temppath, without a separator: readers add it.
                    if (this._iNumScreen == 1 || this._iCurrScreen == 2)
                        globalclass.meterimage = "panel" + iRandomNo + ".bmp";

                    // Only the array changes here; the name reaches the temp file on the next
                    // write_temp_value.
                    this._sMeterImage[this._iCurrScreen - 2] = "panel" + iRandomNo + ".bmp";
                }
                catch
                {
                    iCount++;
                    if (iCount < 20)
                        continue;
                    else
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                break;
            }

            this.meterback.Refresh();

            spic.Dispose();

            // After a successful save, the automatic pass shows the ff picture again and refreshes
            // the parent.
            if (globalclass.actionFlag == 2)
            {
                if (this.m_parent.ff != null)
                    this.m_parent.ff.showPic();
                ((Control)m_parent).Refresh();
            }
            return true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs once. Outside the automatic pass it does nothing;
            // inside it the screen is rebuilt and navigation starts, capturing only when
            // globalclass.requirescreen is set.
            timer1.Enabled = false;
            
            if (globalclass.actionFlag == 2)
            {
                this.reset_screen();
                if (globalclass.requirescreen)
                {
                    this.goto_next_form(true);
                }
                else
                {
                    this.goto_next_form(false);
                }
            }

        }

        private void settextCtrl(TextBox i_txtCtrl)
        {
            i_txtCtrl.TextChanged += new EventHandler(set_textvalue);
            i_txtCtrl.KeyPress += new KeyPressEventHandler(text_keypress);
            
        }

        private void text_keypress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the key changes the text, so this holds the value
            // set_textvalue can revert to.
            this._sPrevValue = ((Control)sender).Text;
        }

        private bool allowinput(string i_sValue, int i_iMaxWidth, int i_iFontWidth)
        {
            // Measured at i_iFontWidth points, slightly above the 27.75 pt of the preview labels;
            // a width equal to the limit still fits.
            Font tBoxFont = new Font("Franklin Gothic Medium", i_iFontWidth, FontStyle.Bold);
            Graphics g = this.CreateGraphics();
            SizeF colspace = new SizeF();

            colspace = g.MeasureString(i_sValue, tBoxFont);

            if (colspace.Width > i_iMaxWidth)
            {
                return false;
            }
            else
                return true;          
        }

        private void delete_temp_file()
        {
            if (System.IO.File.Exists(this._sTempFile))
                System.IO.File.Delete(this._sTempFile);
        }

        private void write_temp_value(int i_iCurrScreen, int i_iNumScreen, int i_iGotoPrev, String[] i_sMeterImage)
        {
            // Rewrites the whole file. For 2 screens at screen 1 it holds current.screen=1,
            // num.screen=2, goto.previous=0, meter.image1= and meter.image2= lines; i_sMeterImage
            // needs at least i_iNumScreen entries.
            if (System.IO.File.Exists(this._sTempFile))                   //delete the file
                System.IO.File.Delete(this._sTempFile);


            TextWriter tw = new StreamWriter(this._sTempFile);

            tw.WriteLine("current.screen=" + i_iCurrScreen.ToString());
            tw.WriteLine("num.screen=" + i_iNumScreen);
            tw.WriteLine("goto.previous=" + i_iGotoPrev.ToString());
            for (int i = 1; i <= i_iNumScreen; i++)
                tw.WriteLine("meter.image" + i.ToString() + "=" + i_sMeterImage[i - 1]);

            tw.Flush();
            tw.Close();
            tw.Dispose();
            tw = null;
        }

        private string read_temp_value(string i_sValueName)
        {
            string sValue = string.Empty;
            if (System.IO.File.Exists(this._sTempFile))
            {
                TextReader tr = new StreamReader(this._sTempFile);
                string sString;
                while ((sString = tr.ReadLine()) != null)
                {
                    // Takes the first line containing the key anywhere and returns the rest of the
                    // line after it. Keys include the '=', so meter.image1= does not match
                    // meter.image11=. No file or no key gives an empty string.
                    if(sString.IndexOf(i_sValueName) > -1)
                    {
                        sValue = sString.Substring(sString.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }

                tr.Close();
                tr.Dispose();
                tr = null;
            }

            return sValue;
        }

        private int get_current_screen()
        {
            try
            {
                // An empty or non-numeric value makes Convert.ToInt16 throw, which is reported as
                // screen 0.
                return Convert.ToInt16(this.read_temp_value("current.screen="));
            }
            catch
            {
                return 0;
            }
        }

        private int get_number_screen()
        {
            try
            {
                // Same rule as get_current_screen: a missing count is reported as 0.
                return Convert.ToInt16(this.read_temp_value("num.screen="));
            }
            catch
            {
                return 0;
            }
        }

        private String[] get_all_meter_image(int i_iNumScreen)
        {
            // Missing meter.imageN lines come back as empty strings; the length equals the screen
            // count, and takescreen indexes into it.
            String[] s_arrReturn = new String[i_iNumScreen];

            for (int i = 1; i <= i_iNumScreen; i++)
                s_arrReturn[i - 1] = this.read_temp_value("meter.image" + i.ToString() + "=");

            return s_arrReturn;
        }

        #region THINGS THAT IUNDERSTAND NOTHING
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox combo_label_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combo_label_2;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel meterback;
        private System.Windows.Forms.Label label_1;
        private System.Windows.Forms.Label label_2;
        private System.Windows.Forms.Label label_digit_value;
        private System.Windows.Forms.Panel panel_circle_left;
        private System.Windows.Forms.Panel panel_arrow_left;
        private System.Windows.Forms.Panel panel_circle_right;
        private System.Windows.Forms.Panel panel_arrow_right;
        private System.Windows.Forms.PictureBox copy_off;
        private System.Windows.Forms.PictureBox copy_on;

        /// <summary>
        /// The components container owns toolTip1 and timer1, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each button is a pair of same-size images at one location, with the off image added to
        /// Controls earlier and drawn in front. Both combo boxes offer the same unit list and cap
        /// typed input at 10 characters. meterback starts hidden until load_text_screen shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(textmeter));
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.copy_off = new System.Windows.Forms.PictureBox();
            this.copy_on = new System.Windows.Forms.PictureBox();
            this.combo_label_1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_label_2 = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.panel_circle_right = new System.Windows.Forms.Panel();
            this.panel_arrow_right = new System.Windows.Forms.Panel();
            this.panel_circle_left = new System.Windows.Forms.Panel();
            this.panel_arrow_left = new System.Windows.Forms.Panel();
            this.label_1 = new System.Windows.Forms.Label();
            this.label_2 = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copy_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copy_on)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            this.panel_circle_right.SuspendLayout();
            this.panel_circle_left.SuspendLayout();
            this.SuspendLayout();
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 332);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new System.Drawing.Size(99, 49);
            this.canceloff.TabIndex = 17;
            this.canceloff.TabStop = false;
            this.canceloff.Click += new System.EventHandler(this.canceloff_Click);
            this.canceloff.MouseEnter += new System.EventHandler(this.canceloff_MouseEnter);
            // 
            // cancelon
            // 
            this.cancelon.Image = ((System.Drawing.Image)(resources.GetObject("cancelon.Image")));
            this.cancelon.Location = new System.Drawing.Point(312, 332);
            this.cancelon.Name = "cancelon";
            this.cancelon.Size = new System.Drawing.Size(99, 49);
            this.cancelon.TabIndex = 16;
            this.cancelon.TabStop = false;
            this.cancelon.Click += new System.EventHandler(this.canceloff_Click);
            this.cancelon.MouseLeave += new System.EventHandler(this.cancelon_MouseLeave);
            // 
            // backbutoff
            // 
            this.backbutoff.BackColor = System.Drawing.Color.Transparent;
            this.backbutoff.Image = ((System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
            this.backbutoff.Location = new System.Drawing.Point(420, 332);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new System.Drawing.Size(99, 49);
            this.backbutoff.TabIndex = 15;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new System.EventHandler(this.backbutoff_MouseEnter);
            // 
            // backbuton
            // 
            this.backbuton.BackColor = System.Drawing.Color.Transparent;
            this.backbuton.Image = ((System.Drawing.Image)(resources.GetObject("backbuton.Image")));
            this.backbuton.Location = new System.Drawing.Point(420, 332);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new System.Drawing.Size(99, 49);
            this.backbuton.TabIndex = 14;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new System.EventHandler(this.backbuton_MouseLeave);
            // 
            // nextoff
            // 
            this.nextoff.BackColor = System.Drawing.Color.Transparent;
            this.nextoff.Image = ((System.Drawing.Image)(resources.GetObject("nextoff.Image")));
            this.nextoff.Location = new System.Drawing.Point(525, 332);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new System.Drawing.Size(99, 49);
            this.nextoff.TabIndex = 13;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
            // 
            // nexton
            // 
            this.nexton.BackColor = System.Drawing.Color.Transparent;
            this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new System.Drawing.Point(525, 332);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 12;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // copy_off
            // 
            this.copy_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.copy_off.Image = ((System.Drawing.Image)(resources.GetObject("copy_off.Image")));
            this.copy_off.Location = new System.Drawing.Point(455, 160);
            this.copy_off.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.copy_off.Name = "copy_off";
            this.copy_off.Size = new System.Drawing.Size(155, 42);
            this.copy_off.TabIndex = 43;
            this.copy_off.TabStop = false;
            this.toolTip1.SetToolTip(this.copy_off, "Reset");
            // 
            // copy_on
            // 
            this.copy_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.copy_on.Image = ((System.Drawing.Image)(resources.GetObject("copy_on.Image")));
            this.copy_on.Location = new System.Drawing.Point(455, 160);
            this.copy_on.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.copy_on.Name = "copy_on";
            this.copy_on.Size = new System.Drawing.Size(155, 42);
            this.copy_on.TabIndex = 42;
            this.copy_on.TabStop = false;
            this.toolTip1.SetToolTip(this.copy_on, "Reset");
            // 
            // combo_label_1
            // 
            this.combo_label_1.FormattingEnabled = true;
            this.combo_label_1.Items.AddRange(new object[] {
            "Volts",
            "kVolts",
            "Amps",
            "Watts",
            "Hz",
            "kHz",
            "%",
            "PSI",
            "mBar",
            "mm/sec",
            "RPM",
            "kph",
            "mph",
            "g",
            "kg",
            "N",
            "Nm",
            "°C",
            "°F",
            "K",
            "%RH",
            "pH",
            "Lux",
            "ppm O2",
            "ppm CO",
            "ppm CO2"});
            this.combo_label_1.Location = new System.Drawing.Point(455, 79);
            this.combo_label_1.MaxLength = 10;
            this.combo_label_1.Name = "combo_label_1";
            this.combo_label_1.Size = new System.Drawing.Size(90, 21);
            this.combo_label_1.TabIndex = 24;
            this.combo_label_1.Text = "Label 1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 24);
            this.label1.TabIndex = 25;
            this.label1.Text = "Customise Text";
            // 
            // combo_label_2
            // 
            this.combo_label_2.FormattingEnabled = true;
            this.combo_label_2.Items.AddRange(new object[] {
            "Volts",
            "kVolts",
            "Amps",
            "Watts",
            "Hz",
            "kHz",
            "%",
            "PSI",
            "mBar",
            "mm/sec",
            "RPM",
            "kph",
            "mph",
            "g",
            "kg",
            "N",
            "Nm",
            "°C",
            "°F",
            "K",
            "%RH",
            "pH",
            "Lux",
            "ppm O2",
            "ppm CO",
            "ppm CO2"});
            this.combo_label_2.Location = new System.Drawing.Point(455, 260);
            this.combo_label_2.MaxLength = 10;
            this.combo_label_2.Name = "combo_label_2";
            this.combo_label_2.Size = new System.Drawing.Size(90, 21);
            this.combo_label_2.TabIndex = 27;
            this.combo_label_2.Text = "Label 2";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(110, 60);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 253);
            this.panel1.TabIndex = 29;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.panel_circle_right);
            this.meterback.Controls.Add(this.panel_circle_left);
            this.meterback.Controls.Add(this.label_1);
            this.meterback.Controls.Add(this.label_2);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterback.Location = new System.Drawing.Point(6, 5);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(320, 240);
            this.meterback.TabIndex = 0;
            this.meterback.Visible = false;
            // 
            // panel_circle_right
            // 
            this.panel_circle_right.BackColor = System.Drawing.Color.White;
            this.panel_circle_right.Controls.Add(this.panel_arrow_right);
            this.panel_circle_right.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_circle_right.Location = new System.Drawing.Point(238, 160);
            this.panel_circle_right.Name = "panel_circle_right";
            this.panel_circle_right.Size = new System.Drawing.Size(76, 76);
            this.panel_circle_right.TabIndex = 6;
            // 
            // panel_arrow_right
            // 
            this.panel_arrow_right.BackColor = System.Drawing.Color.Blue;
            this.panel_arrow_right.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_arrow_right.Location = new System.Drawing.Point(20, 7);
            this.panel_arrow_right.Name = "panel_arrow_right";
            this.panel_arrow_right.Size = new System.Drawing.Size(42, 62);
            this.panel_arrow_right.TabIndex = 0;
            // 
            // panel_circle_left
            // 
            this.panel_circle_left.BackColor = System.Drawing.Color.White;
            this.panel_circle_left.Controls.Add(this.panel_arrow_left);
            this.panel_circle_left.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_circle_left.Location = new System.Drawing.Point(5, 160);
            this.panel_circle_left.Name = "panel_circle_left";
            this.panel_circle_left.Size = new System.Drawing.Size(76, 76);
            this.panel_circle_left.TabIndex = 5;
            // 
            // panel_arrow_left
            // 
            this.panel_arrow_left.BackColor = System.Drawing.Color.Blue;
            this.panel_arrow_left.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_arrow_left.Location = new System.Drawing.Point(14, 7);
            this.panel_arrow_left.Name = "panel_arrow_left";
            this.panel_arrow_left.Size = new System.Drawing.Size(42, 62);
            this.panel_arrow_left.TabIndex = 0;
            // 
            // label_1
            // 
            this.label_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_1.Font = new System.Drawing.Font("Franklin Gothic Medium", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1.Location = new System.Drawing.Point(0, 18);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(317, 43);
            this.label_1.TabIndex = 0;
            this.label_1.Text = "Label 1";
            this.label_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_2
            // 
            this.label_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_2.Font = new System.Drawing.Font("Franklin Gothic Medium", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2.Location = new System.Drawing.Point(82, 178);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(155, 43);
            this.label_2.TabIndex = 2;
            this.label_2.Text = "Label 2";
            this.label_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_digit_value
            // 
            this.label_digit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_digit_value.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 78F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit_value.Location = new System.Drawing.Point(-18, 55);
            this.label_digit_value.Margin = new System.Windows.Forms.Padding(0);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(362, 101);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "-99.99";
            this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.copy_off);
            this.Controls.Add(this.copy_on);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.combo_label_2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_label_1);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "textmeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.blankform_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.blankform_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copy_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copy_on)).EndInit();
            this.panel1.ResumeLayout(false);
            this.meterback.ResumeLayout(false);
            this.panel_circle_right.ResumeLayout(false);
            this.panel_circle_left.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion                                
    }
}
