/*
 * Drives a colour-editing screen for a tank meter preview. The user picks a swatch from a palette
 * into the selected-colour box, then clicks text labels, the tank outline or the water column to
 * apply it. On load the water is built as a stack of one-pixel labels whose colours blend from a
 * bottom colour to a top colour, and each meter control's starting colour is recorded so Reset can
 * restore it. Each edit first stores the affected colours in a one-step undo table. Going forward
 * writes the colours into PanelPilot.globalclass.globalvars at fixed indices, which setmeter and
 * set_default_block_colour read back when the flag there is 2; takescreen copies the on-screen
 * meter into a bitmap file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;


namespace Plugin
{
    public class colourmeter : Form //Handles the colour meter's user interface
    {
        /// <summary>
        /// Set from MdiParent in Load, so the form has to be shown as an MDI child of an Outerwin
        /// before its navigation buttons and timer can use it.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;
        //Declare all of the buttons
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;

        private Label label1;
        private Label label6;
        private Panel panel1;
        private Panel panel2;
        private PictureBox ptankimg;
        private Panel panel_water;
        private PictureBox col_FC10;
        private PictureBox col_F800;
        private PictureBox col_FC1F;
        private PictureBox col_FC18;
        private PictureBox col_041F;
        private PictureBox col_87FF;
        private PictureBox col_07F0;
        private PictureBox col_87F0;
        private PictureBox col_FFF0;
        private PictureBox col_8210;
        private PictureBox col_F81F;
        private PictureBox col_8418;
        private PictureBox col_0418;
        private PictureBox col_07FF;
        private PictureBox col_07E8;
        private PictureBox col_87E0;
        private PictureBox col_FFE0;
        private PictureBox col_8008;
        private PictureBox col_841F;
        private PictureBox col_0210;
        private PictureBox col_0410;
        private PictureBox col_07E0;
        private PictureBox col_FC08;
        private PictureBox col_801F;
        private PictureBox col_F810;
        private PictureBox col_8010;
        private PictureBox col_0414;
        private PictureBox col_001F;
        private PictureBox col_0408;
        private PictureBox col_0400;
        private PictureBox col_FC00;
        private PictureBox col_8000;
        private PictureBox col_0000;
        private PictureBox col_4010;
        private PictureBox col_4008;
        private PictureBox col_0008;
        private PictureBox col_0010;
        private PictureBox col_0208;
        private PictureBox col_0200;
        private PictureBox col_8200;
        private PictureBox col_4000;
        private PictureBox col_FFFF;
        private PictureBox col_4200;
        private PictureBox col_C618;
        private PictureBox col_4410;
        private PictureBox col_8410;
        private PictureBox col_8408;
        private PictureBox col_8400;
        private Label label2;
        private Panel selcol;
        private Label label_empty;
        private Label label_digit_value;
        private Label label_digital;
        private Label label_full;
        private Panel meterback;
        private Label tank_right;
        private Label tank_left;
        private Label tank_bottom;
        private Label tank_lefttop;
        private Label tank_righttop;
        private PictureBox reset_on;
        private PictureBox undo_on;
        private PictureBox undo_off;
        private PictureBox reset_off;
        private ToolTip toolTip1;
        private PictureBox undo_dis;
        private PictureBox grad_off;
        private PictureBox grad_on;
        private System.Windows.Forms.Timer timer1;
        private Panel topcol;
        private Label label3;
        private Panel bottomcol;
        private Label label4;

        /// <summary>
        /// Guards load_colour_screen so the level labels, event handlers and recorded colours are
        /// created only once, even if Load runs again.
        /// </summary>
        private int doneit = 0;

        //Create the dataset to hold the original control colours, and the dataset to hold the undo colours
        private DataSet origcolours = new DataSet();
        /// <summary>
        /// Both tables hold rows of a control name and an "R,G,B" string. origcolours keeps the
        /// starting colours for Reset, and undocolours keeps only the most recent edit, because
        /// savedefault clears it unless told to keep rows.
        /// </summary>
        private DataSet undocolours = new DataSet();
        /// <summary>
        /// _iMeterLevel stays 82, while _iNumLevel is overwritten in Load with panel_water's
        /// height, which is 82 in the layout. Their difference sets how many padding entries
        /// saveglobs_bar writes, and that count is zero when they match.
        /// </summary>
        private int _iMeterLevel = 82;
        private int _iNumLevel = 82;

        private IContainer components = null;

        //Do the form initialization

        public colourmeter()
        {
            InitializeComponent();

            // Table 0 of each set is the only table that savedefault and resetcolours read and
            // write.
            origcolours.Tables.Add();
            origcolours.Tables[0].Columns.Add("controlname", typeof(string));
            origcolours.Tables[0].Columns.Add("colour", typeof(string));

            undocolours.Tables.Add();
            undocolours.Tables[0].Columns.Add("controlname", typeof(string));
            undocolours.Tables[0].Columns.Add("colour", typeof(string));

            this.BackgroundImage = new Bitmap(TankLevel2Plugin.Properties.Resources.plainbg);
            panel1.BackgroundImage = new Bitmap(TankLevel2Plugin.Properties.Resources.realmeterback);

            this.Shown += new EventHandler(colourmeter_Shown);

            //Set the culture to the English one to create predictable results
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            // This sets the culture of whichever thread runs the constructor, normally the UI
            // thread, so it affects everything on that thread and not only this form.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
        }

        /// <summary>
        /// Unless the flag is 2, showing the form unfreezes ff once, drops the reference so later
        /// calls skip it, and puts the flag back to 0.
        /// </summary>
        private void colourmeter_Shown(object sender, EventArgs e)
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
        //Set the event handlers for all the controls on the form
        private void setcontrolfunc()
        {
            // Called only from load_colour_screen, which doneit limits to one run, so each handler
            // is attached once; a second call would make every click apply twice.
            label_digit_value.Click +=new EventHandler(set_textcolour);
            label_digital.Click +=new EventHandler(set_textcolour);
            label_empty.Click +=new EventHandler(set_textcolour);
            label_full.Click +=new EventHandler(set_textcolour);

            tank_right.Click += new EventHandler(set_tankcolour);
            tank_righttop.Click += new EventHandler(set_tankcolour);
            tank_left.Click += new EventHandler(set_tankcolour);
            tank_lefttop.Click += new EventHandler(set_tankcolour);
            tank_bottom.Click += new EventHandler(set_tankcolour);

            // The two end-colour boxes beside the palette take the selected colour the same way a
            // click on the water does, then regrade the column.
            topcol.Click+=new EventHandler(halfcol_Click);
            bottomcol.Click+=new EventHandler(halfcol_Click);

            // The timer that showmeter starts only acts once this handler is attached.
            timer1.Tick+=new EventHandler(timer1_Tick);
        }

        //Sets the clicked top/bottom colour box to the current colour and redraws the water
        private void halfcol_Click(object sender, EventArgs e)
        {
            // The sender is topcol or bottomcol; set_water_colour reads both boxes, so the box
            // must be updated before the call.
            Control ctrlThis = (Control)sender;
            ctrlThis.BackColor = selcol.BackColor;
            set_water_colour();
        }

        #region mouse_enter/exits and buttons
        //Various mouse over/out events to cause the buttons to change when mouse is hovered over them

        private void reset_off_MouseEnter(object sender, EventArgs e)
        {
            // Each "off" picture sits at the same spot as its "on" picture and in front of it,
            // because it was added to Controls earlier. Hiding the off image on entry reveals the
            // on one, and leaving the on image shows the off one again.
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

        //Handles the clicking on the Go Back button - Returns the user to the previous screen
        private void backbutoff_Click(object sender, EventArgs e)
        {			
            // Both the on and off images of this button are wired to this handler.
            m_parent.showPrevForm();			
        }

        //Handles the clicking on the cancel button
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        #endregion

        //Shows the meter and starts the timer
        public void showmeter()
        {
            // meterback is hidden in the layout, so nothing of the meter shows until this runs.
            // The timer then fires once after 500 ms, because timer1_Tick disables it.
            meterback.Visible = true;
            timer1.Interval = 500;
            timer1.Enabled = true;
        }
        //Sets all of the colours when the Meter's display is set
        public void setmeter()
        {
            // Flag 2 restores colours that saveglobs stored earlier at indices 0 to 5, and a null
            // entry leaves the layout colour in place. The three tank sides share index 5 because
            // saveglobs stores only tank_left's colour.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (PanelPilot.globalclass.globalvars[0] != null)	meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
                if (PanelPilot.globalclass.globalvars[1] != null)	label_digital.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
                if (PanelPilot.globalclass.globalvars[2] != null)	label_empty.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];
                if (PanelPilot.globalclass.globalvars[3] != null)	label_full.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];
                if (PanelPilot.globalclass.globalvars[4] != null) label_digit_value.ForeColor = (Color)PanelPilot.globalclass.globalvars[4];
                if (PanelPilot.globalclass.globalvars[5] != null)	
                {
                    tank_left.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                    tank_bottom.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                    tank_right.BackColor = (Color)PanelPilot.globalclass.globalvars[5];
                }
            }
            // Recorded after any restored colour has been applied, so Reset returns to the colour
            // the screen opened with rather than the layout default.
            savedefault(origcolours,"meterback",true,meterback);
        }

        //When a colour is clicked, change the "Current Colour" panel to the clicked colour 
        private void col_Click(object sender, EventArgs e)
        {
            string controlname;
            // Swatches are direct children of panel2, so the name lookup finds the clicked swatch
            // itself and copies its BackColor into selcol.
            controlname = Convert.ToString(((PictureBox)sender).Name);
            selcol.BackColor = panel2.Controls[controlname].BackColor;
        }

        //Sets the colour of a text label to the current colour, and record this so it can be undone
        public void set_textcolour(object sender, EventArgs e)		
        {
            // The label's current ForeColor is saved before the change, and this replaces any
            // earlier undo step.
            savedefault(undocolours,((Control)sender).Name,false,(Control)sender);
            string controlname;
            controlname = Convert.ToString(((Label)sender).Name);
            // The lookup by name in meterback works because all four text labels wired to this
            // handler are children of meterback.
            meterback.Controls[controlname].ForeColor = selcol.BackColor;
        }

        //Sets the colour of a backing panel to the current colour, and record this so it can be undone
        public void set_backcolour(object sender, EventArgs e)		
        {
            //Save the colour of the item before it is changed so that it can be undone if needed
            savedefault(undocolours,((Control)sender).Name,true,(Control)sender);

            string controlname;
            controlname = Convert.ToString(((Panel)sender).Name);
            // panel1's only child in the layout is meterback, so this lookup finds a control only
            // for a sender with that name.
            panel1.Controls[controlname].BackColor=selcol.BackColor;
        }

        //Handle the clicking on the go forward button
        private void nextoff_Click(object sender, EventArgs e)
        {
            // Colours are written to the globals before navigation so that the next screen sees
            // the choices made here.
            saveglobs();
            if (!m_parent.showNextForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again","Error Loading Meter",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                //Unfreeze and cancel the process
                if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
            }
        }
        #region take_screenshot
        //Take a screen shot of the Meter
        public bool takescreen()
        {
            // In flag 2, hidePic is called on ff and the form is repainted before the capture;
            // showPic and a parent repaint undo this afterwards.
            if (PanelPilot.globalclass.actionFlag == 2) //Preview the meter
            {
                if (m_parent.ff != null) m_parent.ff.hidePic();
                this.Refresh();
            }
            meterback.Refresh();  // Window is in foreground, so bring desktop window into memory
            Graphics g = meterback.CreateGraphics();   // Graphic from screen
            Rectangle rectbmp = meterback.ClientRectangle;  // get size of screen area
            PictureBox pictmp = new PictureBox();   // temp picture
            pictmp.Image = new Bitmap(rectbmp.Width, rectbmp.Height, g); // set picture to background
            Graphics g2 = Graphics.FromImage(pictmp.Image);  // new temp graphic
            // CopyFromScreen reads the pixels actually on screen, so the meter must be visible and
            // uncovered. The source is meterback's position: panel1 at (30,72) plus meterback at
            // (6,5) gives (36,77) in form coordinates, which is converted to screen coordinates,
            // and 320 by 240 pixels are copied.
            g2.CopyFromScreen(this.PointToScreen(new Point(panel1.Left + meterback.Left,panel1.Top + meterback.Top)), new Point(0, 0), new Size(rectbmp.Width, rectbmp.Height)); // copy from background to new picture
            g2.Dispose();   // no need of this any more
            try
            {
                // A failure to create the folder is ignored here; the save below then fails and
                // goes through the retry path.
                System.IO.Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            }
            catch
            {
            }
            int cnt = 0;
            while (true)
            {
                Random rnd1 = new Random();
                // Next's upper bound is exclusive, so file names run from panel10.bmp to
                // panel998.bmp. A new Random is built for each attempt.
                int i1 = rnd1.Next(10, 999);
                try
                {
                    pictmp.Image.Save(PanelPilot.globalclass.temppath + "\\panel" + i1 + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);		// write it to a file
                    PanelPilot.globalclass.meterimage = "panel" + i1 + ".bmp";
                }
                catch
                {
                    // The first 19 failed saves are retried with a new number. The 20th failure
                    // shows the error and returns false, and meterimage is not updated.
                    cnt++;
                    if (cnt < 20) continue;
                    MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again","Error Saving",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    return false;
                }
                break;
            }
            meterback.Refresh();
            pictmp.Dispose();
            if (PanelPilot.globalclass.actionFlag == 2) //Preview the meter
            {
                if (m_parent.ff != null) m_parent.ff.showPic();
                m_parent.Refresh();
            }
            return true;
        }
        #endregion

        //Process the Save event, save all of the colours to the global colour variables
        public void saveglobs()
        {
            // This index layout is shared with setmeter and set_default_block_colour: 0 is the
            // background, 1 to 4 are the text colours, 5 is the tank outline, and 6 onwards are
            // the water levels.
            PanelPilot.globalclass.globalvars[0] = meterback.BackColor;
            PanelPilot.globalclass.globalvars[1] = label_digital.ForeColor;
            PanelPilot.globalclass.globalvars[2] = label_empty.ForeColor;
            PanelPilot.globalclass.globalvars[3] = label_full.ForeColor;
            PanelPilot.globalclass.globalvars[4] = label_digit_value.ForeColor;
            PanelPilot.globalclass.globalvars[5] = tank_left.BackColor;
            saveglobs_bar();
        }

        private void saveglobs_bar()
        {
            //Splits the blocks into two for colour editing
            double dNumTMHalf = (_iMeterLevel - _iNumLevel) / 2.0;
            // Padding entries fill the gap between _iMeterLevel and the real level count, split
            // between the bottom and the top. With 82 levels both counts are 0 and levels 1 to 82
            // land at indices 6 to 87. With 79 levels the half is 1.5, so index 6 gets one copy of
            // level1, indices 7 to 85 get the levels, and 86 and 87 get two copies of level79.
            int iBottomTMBlocks = (int)Math.Floor(dNumTMHalf);
            int iTopTMBlocks = (int)Math.Ceiling(dNumTMHalf);

            int n = 6;

            //Save the bottom blocks
            for (int i = 0; i < iBottomTMBlocks; i++)
            {
                //Take the colour from the first level block
                PanelPilot.globalclass.globalvars[n] = meterback.Controls["level1"].BackColor;
                n++;
            }
            for (int i = 1; i <= _iNumLevel; i++)
            {
                // n keeps counting across all three loops, so the entries are contiguous.
                // Assigning by index needs globalvars to be long enough already, which
                // load_colour_screen arranges.
                PanelPilot.globalclass.globalvars[n] = meterback.Controls["level" + i].BackColor;
                n++;
            }
            //Save the top blocks
            for (int i = 0; i < iTopTMBlocks; i++)
            {
                PanelPilot.globalclass.globalvars[n] = meterback.Controls["level" + _iNumLevel].BackColor;
                n++;
            }
        }

        #region InitialSetup
        //Go through all the controls in both the actual meter and the top panel and load their current values into the colourtable
        private void load_colour_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                //Insure that sufficient room is available in the global storage
                if (PanelPilot.globalclass.globalvars.Count < (88))
                {
                    // When fewer than 88 entries exist, 88 nulls are appended to whatever is
                    // there. An empty list therefore ends with indices 0 to 87, the range that
                    // saveglobs writes.
                    for (int i = 0; i < 88; i++)
                    {
                        PanelPilot.globalclass.globalvars.Add(null);
                    }
                }
                // panel_water only supplies the position and size for the level labels built in
                // createtankwater; Load has already read its Height into _iNumLevel.
                panel_water.Visible = false;
                showmeter();

                //Hide the gradient button since the Tank Level plugin does not currently use this
                grad_on.Visible = false;
                grad_off.Visible = false;

                // Order matters here: handlers first, then stored colours and the meterback
                // original in setmeter, then the level labels. Building the levels runs
                // set_water_colour, which fills the undo table, so the table is cleared and undo
                // shown as disabled straight afterwards.
                setcontrolfunc();
                setmeter();
                createtankwater();
                undocolours.Tables[0].Rows.Clear();
                undo_dis.Visible = true;

                //Get the current colours for all of the controls on the meter, and save this in the dataset
                foreach (Control c in meterback.Controls)
                {
                    // Every meterback child is recorded, including the new level labels. Names
                    // containing "label" store ForeColor and all others BackColor, which matches
                    // how resetcolours reads them back.
                    bool bBackColor = true;
                    if (c.Name.IndexOf("label") > -1) bBackColor = false;
                    savedefault(origcolours, c.Name, bBackColor, c);
                }
            }
        }
        #endregion

        private void colourmeter_Paint(object sender, PaintEventArgs e)
        {
            // Flag 3 takes the three label texts from indices 88 to 90 and realigns the digital
            // text on every repaint.
            if (PanelPilot.globalclass.actionFlag == 3)
            {
                //Using loaded meter, should have some strings
                if (PanelPilot.globalclass.globalvars[88] != null) label_digital.Text = (string)PanelPilot.globalclass.globalvars[88];
                if (PanelPilot.globalclass.globalvars[89] != null) label_empty.Text = (string)PanelPilot.globalclass.globalvars[89];
                if (PanelPilot.globalclass.globalvars[90] != null) label_full.Text = (string)PanelPilot.globalclass.globalvars[90];
                shift_digital_position();
            }
        }

        //Shift the 'Digital Reading' text and the display for neatness to the new size, with a small gap
        private void shift_digital_position()
        {
            // label_digital's right edge is pinned at x = 302, and the value label sits 219 pixels
            // to the left of it. With the layout width of 55 this gives 247 and 28, the positions
            // set in the layout.
            label_digital.Left = 302 - label_digital.Width;
            label_digit_value.Left = label_digital.Left - 219;
        }

        #region undo_and_reset
        //Reset the colours to their original values through the dataset
        private void reset_on_Click(object sender, EventArgs e)
        {
            resetcolours(origcolours);
            // Only the colours change here. The undo rows stay, but undo_dis covers the undo
            // button, so they cannot be applied.
            undo_dis.Visible = true;
        }

        //Go through the dataset, resetting the colours to their recorded values
        private void resetcolours(DataSet ds)
        {
            string[] savecolorstring;
            Control ctrl;

            // Rows are applied in insertion order, so when a name appears twice the later row
            // wins. The kind of colour is chosen from the name: meterback itself, names containing
            // "label" for ForeColor, and names containing "level" for BackColor. Alpha is not
            // stored, so every restored colour is opaque.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr[0].ToString() == "meterback")
                {
                    // The stored text is "R,G,B", for example "0,0,128" for Navy, which is split
                    // back into three integers.
                    savecolorstring = dr[1].ToString().Split(',');
                    meterback.BackColor = Color.FromArgb((Convert.ToInt32(savecolorstring[0])), (Convert.ToInt32(savecolorstring[1])), (Convert.ToInt32(savecolorstring[2])));
                }
                else if (dr[0].ToString().IndexOf("label") > -1)
                {
                    savecolorstring = dr[1].ToString().Split(',');
                    ctrl = meterback.Controls[dr[0].ToString()];
                    ctrl.ForeColor = Color.FromArgb(Convert.ToInt32(savecolorstring[0]),Convert.ToInt32(savecolorstring[1]),Convert.ToInt32(savecolorstring[2]));
                }
                else if (dr[0].ToString().IndexOf("level") > -1)
                {
                    savecolorstring = dr[1].ToString().Split(',');
                    ctrl = meterback.Controls[dr[0].ToString()];
                    ctrl.BackColor = Color.FromArgb(Convert.ToInt32(savecolorstring[0]), Convert.ToInt32(savecolorstring[1]), Convert.ToInt32(savecolorstring[2]));
                    // Restoring the first and last level also brings the bottom and top colour
                    // boxes back in line with the column.
                    if (dr[0].ToString() == "level1") bottomcol.BackColor = ctrl.BackColor;
                    else if (dr[0].ToString() == "level" + _iNumLevel) topcol.BackColor = ctrl.BackColor;
                }
            }
        }

        //Generates a new dataset entry for the unique control
        //i_sItem - the name of the control this relates to
        //i_bBackColor - whether this colour relates to the backing panel or to the item itself
        //i_cCtrl - the control itself
        private void savedefault(DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl)
        {
            savedefault(ds, i_sItem, i_bBackColor, i_cCtrl, false);  
        }
        //Generates a new dataset entry for the unique control
        //i_sItem - the name of the control this relates to
        //i_bBackColor - whether this colour relates to the backing panel or to the item itself
        //i_cCtrl - the control itself
        //i_bKeepUndo - whether the existing undo entries are kept
        private void savedefault(DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl, bool i_bKeepUndo)
        {
            // Writing to the undo table enables undo by hiding its disabled cover. Unless
            // i_bKeepUndo is set, earlier rows are dropped; callers that change several controls
            // in one step pass true after their first save.
            if (ds == undocolours)
            {
                undo_dis.Visible = false;
                if (!i_bKeepUndo) ds.Tables[0].Rows.Clear();
            }
            ds.AcceptChanges();
            // Colours are stored as decimal text, so Color.FromArgb(0,128,255) becomes
            // "0,128,255".
            if (i_bBackColor) ds.Tables[0].Rows.Add(new object[] { i_sItem, i_cCtrl.BackColor.R + "," + i_cCtrl.BackColor.G + "," + i_cCtrl.BackColor.B });
            else ds.Tables[0].Rows.Add(new object[] { i_sItem, i_cCtrl.ForeColor.R + "," + i_cCtrl.ForeColor.G + "," + i_cCtrl.ForeColor.B});
        }

        //Reset the colours to their undone values through the stored dataset
        private void undo_off_Click(object sender, EventArgs e)
        {
            // Undo applies the stored rows once and then disables the button; the rows remain
            // until the next edit clears them.
            resetcolours(undocolours);
            undo_dis.Visible = true;
        }
        #endregion
        #region Form_loading

        private void colourmeter_Load(object sender, EventArgs e)
        {
            // _iNumLevel must come from the water panel's height before load_colour_screen builds
            // that many level labels.
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
            _iNumLevel = panel_water.Height;
            load_colour_screen();
        }
        #endregion

        #region Set_Colours_on_Meter

        //Sets the colour of the tank's outline to the current colour, and record this so it can be undone
        private void set_tankcolour(object sender, EventArgs e)
        {
            // The first save replaces the old undo step and the other four append to it, so a
            // single undo covers all five outline parts.
            savedefault(undocolours, tank_right.Name, true, tank_right, false);
            savedefault(undocolours, tank_righttop.Name, true, tank_righttop, true);
            savedefault(undocolours, tank_left.Name, true, tank_left, true);
            savedefault(undocolours, tank_lefttop.Name, true, tank_lefttop, true);
            savedefault(undocolours, tank_bottom.Name, true, tank_bottom, true);
            tank_right.BackColor = selcol.BackColor;
            tank_righttop.BackColor = selcol.BackColor;
            tank_left.BackColor = selcol.BackColor;
            tank_lefttop.BackColor = selcol.BackColor;
            tank_bottom.BackColor = selcol.BackColor;
        }

        //Create the water inside the meter from lots of small labels
        private void createtankwater()
        {
            // Labels are stacked upward from the panel's bottom edge. With the panel at top 57 and
            // height 82, level1 sits at y = 138 and level82 at y = 57, each one pixel tall.
            int top = panel_water.Top + panel_water.Height;
            for (int i = 1; i <= _iNumLevel; i++)
            {
                top -= block_size(i); 
                Label lblWaterLevel = new Label();
                lblWaterLevel.Top = top;
                lblWaterLevel.Left = panel_water.Left;
                lblWaterLevel.Width = panel_water.Width;
                lblWaterLevel.Height = block_size(i);
                lblWaterLevel.Name = "level" + i;
                lblWaterLevel.AutoSize = false;
                // The click split uses integer division of _iNumLevel by 2. For 82 levels, levels
                // 1 to 41 set the bottom colour and levels 42 to 82 set the top colour.
                lblWaterLevel.Font = new Font("Franklin Gothic Medium",this.Font.Size);
                //Decide whether to change colour the top half or the bottom half
                if (i <= _iNumLevel / 2) lblWaterLevel.Click+=new EventHandler(set_levelcolourbottom);
                else lblWaterLevel.Click+=new EventHandler(set_levelcolourtop);
                lblWaterLevel.Cursor = Cursors.Hand;
                // Adding the labels to meterback makes them part of the captured meter and of the
                // controls recorded in load_colour_screen.
                meterback.Controls.Add(lblWaterLevel);
            }

            // Index 87 (82 + 5) is the last level slot and index 6 the first, as saveglobs_bar
            // writes them, so a stored meter's end colours come back. Otherwise the defaults are
            // (0,128,255) for the top and Navy for the bottom.
            topcol.BackColor = set_default_block_colour(_iMeterLevel + 5, Color.FromArgb(0, 128, 255));
            bottomcol.BackColor = set_default_block_colour(6, Color.Navy);

            set_water_colour();
            // Sending the tank picture and the large value label to the back stops them covering
            // the newly added level labels.
            ptankimg.SendToBack();
            label_digit_value.SendToBack();
        }

        private Color set_default_block_colour(int i_iIndex, Color colSet)
        {
            // A stored value is used only in flag 2, and a null entry also falls back to colSet.
            if (PanelPilot.globalclass.actionFlag == 2 && PanelPilot.globalclass.globalvars[i_iIndex] != null) return (Color)PanelPilot.globalclass.globalvars[i_iIndex];
            return colSet;
        }
        private int block_size(int i_iIndex)
        {
            // Every level is one pixel high, so the level count equals the water panel's pixel
            // height and the stack fills the panel exactly.
            return 1;
        }

        //Sets the colour for the top half of the water level
        private void set_levelcolourtop(object sender, EventArgs e)
        {
            topcol.BackColor = selcol.BackColor;
            set_water_colour();
        }
        //Sets the colour for the bottom half of the water level
        private void set_levelcolourbottom(object sender, EventArgs e)
        {
            bottomcol.BackColor = selcol.BackColor;
            set_water_colour();
        }

        //Sets the colour for all of the bars
        private void set_water_colour()
        {
            Color topColCol = topcol.BackColor;
            Color bottomColCol = bottomcol.BackColor;
            double red_num = ((double)topColCol.R - bottomColCol.R) / _iNumLevel; //Divides the total number of change in colour by the number of steps, to get a gradual blending process
            double green_num = ((double)topColCol.G - bottomColCol.G) / _iNumLevel;
            double blue_num = ((double)topColCol.B - bottomColCol.B) / _iNumLevel;

            // The first level's save clears the earlier undo step and the rest are appended, so
            // this pass records the whole column as one undo step.
            savedefault(undocolours, meterback.Controls["level1"].Name, true, meterback.Controls["level1"],false);
            // Worked example with a Navy (0,0,128) bottom and a (0,128,255) top over 82 levels:
            // the green step is 128/82 ≈ 1.561 and the blue step 127/82 ≈ 1.549. After rounding,
            // level 2 gets green 2 and blue 130, and level 81 gets green 125 and blue 252; level
            // 82 is then set to the top colour itself.
            meterback.Controls["level1"].BackColor = bottomColCol;
            for (int y = 2; y < _iNumLevel; y++)
            {
                savedefault(undocolours, meterback.Controls["level" + y].Name, true, meterback.Controls["level" + y],true);
                Control cBar = meterback.Controls["level" + y];
                // (y - 1) / _iNumLevel stays below 1, so each channel stays between its two end
                // values and within 0 to 255.
                int newred = Convert.ToInt32(bottomColCol.R + ((y - 1) * red_num));
                int newgreen = Convert.ToInt32(bottomColCol.G + ((y - 1) * green_num));
                int newblue = Convert.ToInt32(bottomColCol.B + ((y - 1) * blue_num));
                cBar.BackColor = Color.FromArgb(newred, newgreen, newblue);
            }

            savedefault(undocolours, meterback.Controls["level" + _iNumLevel].Name, true, meterback.Controls["level" + _iNumLevel],true);

            meterback.Controls["level" + _iNumLevel].BackColor = topColCol;
        }
        #endregion
        #region Function_Stubs
        //Records the clicked control's colour so it can be undone - this is just a stub to stop errors
        private void grad_off_Click(object sender, EventArgs e)
        {
            // Only records the sender's BackColor as a new undo step and enables undo; no colour
            // is changed.
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
        }

        private void sec_Click(object sender, EventArgs e)
        {
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled at once so the tick runs a single time per showmeter call. In flag 2 the
            // screen moves straight on without waiting for the user.
            timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2) //Change straight to the next screen if just editing
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Creates one clickable colour swatch in the palette
        private PictureBox create_swatch(ComponentResourceManager resources, string name, Color colour, int x, int y, int tabIndex)
        {
            // Each swatch carries its colour as BackColor, which col_Click copies into selcol. The
            // resource image is keyed by the swatch name, and the tab index keeps the palette
            // order.
            PictureBox swatch = new PictureBox();
            swatch.BackColor = colour;
            swatch.Cursor = Cursors.Hand;
            swatch.Image = (Image)resources.GetObject(name + ".Image");
            swatch.Location = new Point(x, y);
            swatch.Margin = new Padding(3, 2, 3, 2);
            swatch.Name = name;
            swatch.Size = new Size(16, 13);
            swatch.TabIndex = tabIndex;
            swatch.TabStop = false;
            swatch.Click += new EventHandler(col_Click);
            panel2.Controls.Add(swatch);
            return swatch;
        }

        /// <summary>
        /// Builds the layout: the meter preview in panel1, where meterback holds the text labels,
        /// the hidden tank outline labels and the water panel; the palette in panel2, filled by
        /// create_swatch; and the button images in on/off pairs at shared positions. Layout is
        /// suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(colourmeter));
            this.canceloff = new PictureBox();
            this.cancelon = new PictureBox();
            this.backbutoff = new PictureBox();
            this.backbuton = new PictureBox();
            this.nextoff = new PictureBox();
            this.nexton = new PictureBox();
            this.label1 = new Label();
            this.label6 = new Label();
            this.panel1 = new Panel();
            this.meterback = new Panel();
            this.label_full = new Label();
            this.label_empty = new Label();
            this.tank_righttop = new Label();
            this.tank_lefttop = new Label();
            this.tank_bottom = new Label();
            this.tank_left = new Label();
            this.tank_right = new Label();
            this.label_digital = new Label();
            this.label_digit_value = new Label();
            this.ptankimg = new PictureBox();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.selcol = new Panel();
            this.reset_on = new PictureBox();
            this.undo_on = new PictureBox();
            this.undo_off = new PictureBox();
            this.reset_off = new PictureBox();
            this.toolTip1 = new ToolTip(this.components);
            this.undo_dis = new PictureBox();
            this.grad_off = new PictureBox();
            this.grad_on = new PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.topcol = new Panel();
            this.label3 = new Label();
            this.bottomcol = new Panel();
            this.label4 = new Label();
            this.panel_water = new Panel();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // canceloff
            // 
            this.canceloff.Image = (Image)resources.GetObject("canceloff.Image");
            this.canceloff.Location = new Point(312, 332);
            this.canceloff.Margin = new Padding(3, 2, 3, 2);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new Size(99, 49);
            this.canceloff.TabIndex = 17;
            this.canceloff.TabStop = false;
            this.canceloff.Click += new EventHandler(this.canceloff_Click);
            this.canceloff.MouseEnter += new EventHandler(this.canceloff_MouseEnter);
            // 
            // cancelon
            // 
            this.cancelon.Image = (Image)resources.GetObject("cancelon.Image");
            this.cancelon.Location = new Point(312, 332);
            this.cancelon.Margin = new Padding(3, 2, 3, 2);
            this.cancelon.Name = "cancelon";
            this.cancelon.Size = new Size(99, 49);
            this.cancelon.TabIndex = 16;
            this.cancelon.TabStop = false;
            this.cancelon.Click += new EventHandler(this.canceloff_Click);
            this.cancelon.MouseLeave += new EventHandler(this.cancelon_MouseLeave);
            // 
            // backbutoff
            // 
            this.backbutoff.BackColor = Color.Transparent;
            this.backbutoff.Image = (Image)resources.GetObject("backbutoff.Image");
            this.backbutoff.Location = new Point(420, 332);
            this.backbutoff.Margin = new Padding(3, 2, 3, 2);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new Size(99, 49);
            this.backbutoff.TabIndex = 15;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new EventHandler(this.backbutoff_MouseEnter);
            // 
            // backbuton
            // 
            this.backbuton.BackColor = Color.Transparent;
            this.backbuton.Image = (Image)resources.GetObject("backbuton.Image");
            this.backbuton.Location = new Point(420, 332);
            this.backbuton.Margin = new Padding(3, 2, 3, 2);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new Size(99, 49);
            this.backbuton.TabIndex = 14;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new EventHandler(this.backbuton_MouseLeave);
            // 
            // nextoff
            // 
            this.nextoff.BackColor = Color.Transparent;
            this.nextoff.Image = (Image)resources.GetObject("nextoff.Image");
            this.nextoff.Location = new Point(525, 332);
            this.nextoff.Margin = new Padding(3, 2, 3, 2);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new Size(99, 49);
            this.nextoff.TabIndex = 13;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new EventHandler(this.nextoff_MouseEnter);
            // 
            // nexton
            // 
            this.nexton.BackColor = Color.Transparent;
            this.nexton.Image = (Image)resources.GetObject("nexton.Image");
            this.nexton.Location = new Point(525, 332);
            this.nexton.Margin = new Padding(3, 2, 3, 2);
            this.nexton.Name = "nexton";
            this.nexton.Size = new Size(99, 49);
            this.nexton.TabIndex = 12;
            this.nexton.TabStop = false;
            this.nexton.Click += new EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new EventHandler(this.nexton_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(182, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Colour && Appearance";
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(33, 41);
            this.label6.Name = "label6";
            this.label6.Size = new Size(591, 33);
            this.label6.TabIndex = 19;
            this.label6.Text = "Choose a colour from the palette and then click on the elements of the display that you wish to assign the chosen colour to. Note: The background colour is fixed to black.";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new Point(30, 72);
            this.panel1.Margin = new Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(332, 253);
            this.panel1.TabIndex = 22;
            // 
            // meterback
            // 
            this.meterback.BackColor = Color.Black;
            this.meterback.BackgroundImageLayout = ImageLayout.Stretch;
            this.meterback.Controls.Add(this.panel_water);
            this.meterback.Controls.Add(this.label_full);
            this.meterback.Controls.Add(this.label_empty);
            this.meterback.Controls.Add(this.tank_righttop);
            this.meterback.Controls.Add(this.tank_lefttop);
            this.meterback.Controls.Add(this.tank_bottom);
            this.meterback.Controls.Add(this.tank_left);
            this.meterback.Controls.Add(this.tank_right);
            this.meterback.Controls.Add(this.label_digital);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Controls.Add(this.ptankimg);
            this.meterback.Cursor = Cursors.Default;
            this.meterback.Location = new Point(6, 5);
            this.meterback.Margin = new Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new Size(320, 240);
            this.meterback.TabIndex = 0;
            this.meterback.Visible = false;
            // 
            // label_full
            // 
            this.label_full.AutoSize = true;
            this.label_full.Cursor = Cursors.Hand;
            this.label_full.Font = new Font("Franklin Gothic Medium", 15.75F, FontStyle.Bold);
            this.label_full.Location = new Point(218, 36);
            this.label_full.Name = "label_full";
            this.label_full.Size = new Size(48, 26);
            this.label_full.TabIndex = 3;
            this.label_full.Text = "Full";
            this.label_full.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_empty
            // 
            this.label_empty.AutoSize = true;
            this.label_empty.Cursor = Cursors.Hand;
            this.label_empty.Font = new Font("Franklin Gothic Medium", 15.75F, FontStyle.Bold);
            this.label_empty.Location = new Point(218, 134);
            this.label_empty.Name = "label_empty";
            this.label_empty.Size = new Size(73, 26);
            this.label_empty.TabIndex = 0;
            this.label_empty.Text = "Empty";
            this.label_empty.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tank_righttop
            // 
            this.tank_righttop.BackColor = Color.Gray;
            this.tank_righttop.Font = new Font("Microsoft Sans Serif", 51.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tank_righttop.Location = new Point(198, 30);
            this.tank_righttop.Name = "tank_righttop";
            this.tank_righttop.Size = new Size(6, 4);
            this.tank_righttop.TabIndex = 8;
            this.tank_righttop.TextAlign = ContentAlignment.MiddleRight;
            this.tank_righttop.Visible = false;
            // 
            // tank_lefttop
            // 
            this.tank_lefttop.BackColor = Color.Gray;
            this.tank_lefttop.Font = new Font("Microsoft Sans Serif", 51.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tank_lefttop.Location = new Point(25, 30);
            this.tank_lefttop.Name = "tank_lefttop";
            this.tank_lefttop.Size = new Size(6, 4);
            this.tank_lefttop.TabIndex = 7;
            this.tank_lefttop.TextAlign = ContentAlignment.MiddleRight;
            this.tank_lefttop.Visible = false;
            // 
            // tank_bottom
            // 
            this.tank_bottom.BackColor = Color.Gray;
            this.tank_bottom.Font = new Font("Franklin Gothic Medium", 51.75F);
            this.tank_bottom.Location = new Point(27, 143);
            this.tank_bottom.Name = "tank_bottom";
            this.tank_bottom.Size = new Size(177, 4);
            this.tank_bottom.TabIndex = 6;
            this.tank_bottom.TextAlign = ContentAlignment.MiddleRight;
            this.tank_bottom.Visible = false;
            // 
            // tank_left
            // 
            this.tank_left.BackColor = Color.Gray;
            this.tank_left.Font = new Font("Franklin Gothic Medium", 51.75F);
            this.tank_left.Location = new Point(27, 30);
            this.tank_left.Name = "tank_left";
            this.tank_left.Size = new Size(4, 117);
            this.tank_left.TabIndex = 5;
            this.tank_left.TextAlign = ContentAlignment.MiddleRight;
            this.tank_left.Visible = false;
            // 
            // tank_right
            // 
            this.tank_right.BackColor = Color.Gray;
            this.tank_right.Font = new Font("Franklin Gothic Medium", 51.75F);
            this.tank_right.Location = new Point(198, 30);
            this.tank_right.Name = "tank_right";
            this.tank_right.Size = new Size(4, 117);
            this.tank_right.TabIndex = 4;
            this.tank_right.TextAlign = ContentAlignment.MiddleRight;
            this.tank_right.Visible = false;
            // 
            // label_digital
            // 
            this.label_digital.AutoSize = true;
            this.label_digital.Cursor = Cursors.Hand;
            this.label_digital.Font = new Font("Franklin Gothic Medium", 12.75F, FontStyle.Bold);
            this.label_digital.Location = new Point(247, 210);
            this.label_digital.MinimumSize = new Size(21, 21);
            this.label_digital.Name = "label_digital";
            this.label_digital.Size = new Size(55, 21);
            this.label_digital.TabIndex = 2;
            this.label_digital.Text = "Labl1";
            this.label_digital.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_digit_value
            // 
            this.label_digit_value.AutoSize = true;
            this.label_digit_value.BackColor = Color.Transparent;
            this.label_digit_value.Cursor = Cursors.Hand;
            this.label_digit_value.Font = new Font("Franklin Gothic Medium", 52.25F, FontStyle.Bold);
            this.label_digit_value.Location = new Point(28, 157);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new Size(242, 88);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "-39.99";
            this.label_digit_value.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ptankimg
            // 
            this.ptankimg.BackColor = Color.Black;
            this.ptankimg.Image = (Image)resources.GetObject("ptankimg.Image");
            this.ptankimg.Location = new Point(13, 13);
            this.ptankimg.Name = "ptankimg";
            this.ptankimg.Size = new Size(221, 155);
            this.ptankimg.TabIndex = 9;
            this.ptankimg.TabStop = false;
            // 
            // panel2 and the colour palette
            // 
            this.panel2.BackgroundImage = (Image)resources.GetObject("panel2.BackgroundImage");
            this.panel2.BackgroundImageLayout = ImageLayout.None;
            this.col_FFFF = create_swatch(resources, "col_FFFF", Color.White, 129, 78, 47);
            this.col_4200 = create_swatch(resources, "col_4200", Color.FromArgb(64, 0, 64), 111, 78, 46);
            this.col_C618 = create_swatch(resources, "col_C618", Color.Silver, 93, 78, 45);
            this.col_4410 = create_swatch(resources, "col_4410", Color.FromArgb(64, 128, 128), 75, 78, 44);
            this.col_8410 = create_swatch(resources, "col_8410", Color.Gray, 57, 78, 43);
            this.col_8408 = create_swatch(resources, "col_8408", Color.FromArgb(128, 128, 64), 38, 78, 42);
            this.col_8400 = create_swatch(resources, "col_8400", Color.Olive, 21, 78, 41);
            this.col_0000 = create_swatch(resources, "col_0000", Color.Black, 3, 78, 40);
            this.col_4010 = create_swatch(resources, "col_4010", Color.FromArgb(64, 0, 128), 129, 63, 39);
            this.col_4008 = create_swatch(resources, "col_4008", Color.FromArgb(64, 0, 64), 111, 63, 38);
            this.col_0008 = create_swatch(resources, "col_0008", Color.FromArgb(0, 0, 64), 93, 63, 37);
            this.col_0010 = create_swatch(resources, "col_0010", Color.Navy, 75, 63, 36);
            this.col_0208 = create_swatch(resources, "col_0208", Color.FromArgb(0, 64, 64), 57, 63, 35);
            this.col_0200 = create_swatch(resources, "col_0200", Color.FromArgb(0, 64, 0), 38, 63, 34);
            this.col_8200 = create_swatch(resources, "col_8200", Color.FromArgb(128, 64, 0), 21, 63, 33);
            this.col_4000 = create_swatch(resources, "col_4000", Color.FromArgb(64, 0, 0), 3, 63, 32);
            this.col_801F = create_swatch(resources, "col_801F", Color.FromArgb(128, 0, 255), 129, 48, 31);
            this.col_8010 = create_swatch(resources, "col_8010", Color.Purple, 111, 48, 30);
            this.col_0414 = create_swatch(resources, "col_0414", Color.FromArgb(0, 0, 160), 93, 48, 29);
            this.col_001F = create_swatch(resources, "col_001F", Color.Blue, 75, 48, 28);
            this.col_0408 = create_swatch(resources, "col_0408", Color.FromArgb(0, 128, 64), 57, 48, 27);
            this.col_0400 = create_swatch(resources, "col_0400", Color.Green, 38, 48, 26);
            this.col_FC00 = create_swatch(resources, "col_FC00", Color.FromArgb(255, 128, 0), 21, 48, 25);
            this.col_8000 = create_swatch(resources, "col_8000", Color.Maroon, 3, 48, 24);
            this.col_F810 = create_swatch(resources, "col_F810", Color.FromArgb(255, 0, 128), 129, 33, 23);
            this.col_8008 = create_swatch(resources, "col_8008", Color.FromArgb(128, 0, 64), 111, 33, 22);
            this.col_841F = create_swatch(resources, "col_841F", Color.FromArgb(128, 128, 255), 93, 33, 21);
            this.col_0210 = create_swatch(resources, "col_0210", Color.FromArgb(0, 64, 128), 75, 33, 20);
            this.col_0410 = create_swatch(resources, "col_0410", Color.Teal, 57, 33, 19);
            this.col_07E0 = create_swatch(resources, "col_07E0", Color.LimeGreen, 38, 33, 18);
            this.col_FC08 = create_swatch(resources, "col_FC08", Color.FromArgb(255, 128, 64), 21, 33, 17);
            this.col_8210 = create_swatch(resources, "col_8210", Color.FromArgb(128, 64, 64), 3, 33, 16);
            this.col_F81F = create_swatch(resources, "col_F81F", Color.Fuchsia, 129, 18, 15);
            this.col_8418 = create_swatch(resources, "col_8418", Color.FromArgb(128, 128, 192), 111, 18, 14);
            this.col_0418 = create_swatch(resources, "col_0418", Color.FromArgb(0, 128, 192), 93, 18, 13);
            this.col_07FF = create_swatch(resources, "col_07FF", Color.Cyan, 75, 18, 12);
            this.col_07E8 = create_swatch(resources, "col_07E8", Color.FromArgb(0, 255, 64), 57, 18, 11);
            this.col_87E0 = create_swatch(resources, "col_87E0", Color.FromArgb(128, 255, 0), 38, 18, 10);
            this.col_FFE0 = create_swatch(resources, "col_FFE0", Color.Yellow, 21, 18, 9);
            this.col_F800 = create_swatch(resources, "col_F800", Color.Red, 3, 18, 8);
            this.col_FC1F = create_swatch(resources, "col_FC1F", Color.FromArgb(255, 128, 255), 129, 2, 7);
            this.col_FC18 = create_swatch(resources, "col_FC18", Color.FromArgb(255, 128, 192), 111, 2, 6);
            this.col_041F = create_swatch(resources, "col_041F", Color.FromArgb(0, 128, 255), 93, 2, 5);
            this.col_87FF = create_swatch(resources, "col_87FF", Color.FromArgb(128, 255, 255), 75, 2, 4);
            this.col_07F0 = create_swatch(resources, "col_07F0", Color.FromArgb(0, 255, 128), 57, 2, 3);
            this.col_87F0 = create_swatch(resources, "col_87F0", Color.FromArgb(128, 255, 128), 38, 2, 2);
            this.col_FFF0 = create_swatch(resources, "col_FFF0", Color.FromArgb(255, 255, 128), 21, 2, 1);
            this.col_FC10 = create_swatch(resources, "col_FC10", Color.FromArgb(255, 128, 128), 3, 2, 0);
            this.panel2.Location = new Point(393, 72);
            this.panel2.Margin = new Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(147, 95);
            this.panel2.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(391, 173);
            this.label2.Name = "label2";
            this.label2.Size = new Size(98, 14);
            this.label2.TabIndex = 24;
            this.label2.Text = "Selected Colour:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // selcol
            // 
            this.selcol.BackColor = Color.White;
            this.selcol.BorderStyle = BorderStyle.FixedSingle;
            this.selcol.Location = new Point(495, 173);
            this.selcol.Margin = new Padding(3, 2, 3, 2);
            this.selcol.Name = "selcol";
            this.selcol.Size = new Size(45, 14);
            this.selcol.TabIndex = 25;
            // 
            // reset_on
            // 
            this.reset_on.Cursor = Cursors.Hand;
            this.reset_on.Image = (Image)resources.GetObject("reset_on.Image");
            this.reset_on.Location = new Point(35, 332);
            this.reset_on.Margin = new Padding(3, 2, 3, 2);
            this.reset_on.Name = "reset_on";
            this.reset_on.Size = new Size(55, 38);
            this.reset_on.TabIndex = 26;
            this.reset_on.TabStop = false;
            this.toolTip1.SetToolTip(this.reset_on, "Reset");
            this.reset_on.Click += new EventHandler(this.reset_on_Click);
            this.reset_on.MouseLeave += new EventHandler(this.reset_on_MouseLeave);
            // 
            // undo_on
            // 
            this.undo_on.Cursor = Cursors.Hand;
            this.undo_on.Image = (Image)resources.GetObject("undo_on.Image");
            this.undo_on.Location = new Point(106, 332);
            this.undo_on.Margin = new Padding(3, 2, 3, 2);
            this.undo_on.Name = "undo_on";
            this.undo_on.Size = new Size(55, 38);
            this.undo_on.TabIndex = 27;
            this.undo_on.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_on, "Undo");
            this.undo_on.Click += new EventHandler(this.undo_off_Click);
            this.undo_on.MouseLeave += new EventHandler(this.undo_on_MouseLeave);
            // 
            // undo_off
            // 
            this.undo_off.Cursor = Cursors.Hand;
            this.undo_off.Image = (Image)resources.GetObject("undo_off.Image");
            this.undo_off.Location = new Point(106, 332);
            this.undo_off.Margin = new Padding(3, 2, 3, 2);
            this.undo_off.Name = "undo_off";
            this.undo_off.Size = new Size(55, 38);
            this.undo_off.TabIndex = 30;
            this.undo_off.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_off, "Undo");
            this.undo_off.Click += new EventHandler(this.undo_off_Click);
            this.undo_off.MouseEnter += new EventHandler(this.undo_off_MouseEnter);
            // 
            // reset_off
            // 
            this.reset_off.Cursor = Cursors.Hand;
            this.reset_off.Image = (Image)resources.GetObject("reset_off.Image");
            this.reset_off.Location = new Point(35, 332);
            this.reset_off.Margin = new Padding(3, 2, 3, 2);
            this.reset_off.Name = "reset_off";
            this.reset_off.Size = new Size(55, 38);
            this.reset_off.TabIndex = 29;
            this.reset_off.TabStop = false;
            this.toolTip1.SetToolTip(this.reset_off, "Reset");
            this.reset_off.MouseEnter += new EventHandler(this.reset_off_MouseEnter);
            // 
            // undo_dis
            // 
            this.undo_dis.Cursor = Cursors.Hand;
            this.undo_dis.Image = (Image)resources.GetObject("undo_dis.Image");
            this.undo_dis.Location = new Point(106, 332);
            this.undo_dis.Margin = new Padding(3, 2, 3, 2);
            this.undo_dis.Name = "undo_dis";
            this.undo_dis.Size = new Size(55, 38);
            this.undo_dis.TabIndex = 33;
            this.undo_dis.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_dis, "Undo");
            // 
            // grad_off
            // 
            this.grad_off.Cursor = Cursors.Hand;
            this.grad_off.Image = (Image)resources.GetObject("grad_off.Image");
            this.grad_off.Location = new Point(178, 332);
            this.grad_off.Margin = new Padding(3, 2, 3, 2);
            this.grad_off.Name = "grad_off";
            this.grad_off.Size = new Size(55, 38);
            this.grad_off.TabIndex = 37;
            this.grad_off.TabStop = false;
            this.toolTip1.SetToolTip(this.grad_off, "Gradient effect between first and last segments");
            this.grad_off.Click += new EventHandler(this.grad_off_Click);
            // 
            // grad_on
            // 
            this.grad_on.Cursor = Cursors.Hand;
            this.grad_on.Image = (Image)resources.GetObject("grad_on.Image");
            this.grad_on.Location = new Point(178, 332);
            this.grad_on.Margin = new Padding(3, 2, 3, 2);
            this.grad_on.Name = "grad_on";
            this.grad_on.Size = new Size(55, 38);
            this.grad_on.TabIndex = 36;
            this.grad_on.TabStop = false;
            this.toolTip1.SetToolTip(this.grad_on, "Gradient effect between first and last segments");
            // 
            // topcol
            // 
            this.topcol.BackColor = Color.White;
            this.topcol.BorderStyle = BorderStyle.FixedSingle;
            this.topcol.Cursor = Cursors.Hand;
            this.topcol.Location = new Point(495, 208);
            this.topcol.Margin = new Padding(3, 2, 3, 2);
            this.topcol.Name = "topcol";
            this.topcol.Size = new Size(45, 14);
            this.topcol.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(387, 208);
            this.label3.Name = "label3";
            this.label3.Size = new Size(101, 14);
            this.label3.TabIndex = 38;
            this.label3.Text = "Top Tank Colour:";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // bottomcol
            // 
            this.bottomcol.BackColor = Color.White;
            this.bottomcol.BorderStyle = BorderStyle.FixedSingle;
            this.bottomcol.Cursor = Cursors.Hand;
            this.bottomcol.Location = new Point(495, 230);
            this.bottomcol.Margin = new Padding(3, 2, 3, 2);
            this.bottomcol.Name = "bottomcol";
            this.bottomcol.Size = new Size(45, 14);
            this.bottomcol.TabIndex = 41;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(368, 230);
            this.label4.Name = "label4";
            this.label4.Size = new Size(120, 14);
            this.label4.TabIndex = 40;
            this.label4.Text = "Bottom Tank Colour:";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel_water
            // 
            this.panel_water.BackColor = Color.White;
            this.panel_water.Location = new Point(33, 57);
            this.panel_water.Name = "panel_water";
            this.panel_water.Size = new Size(163, 82);
            this.panel_water.TabIndex = 10;
            // 
            // colourmeter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(55, 55, 55);
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.bottomcol);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.topcol);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grad_off);
            this.Controls.Add(this.grad_on);
            this.Controls.Add(this.undo_dis);
            this.Controls.Add(this.undo_off);
            this.Controls.Add(this.reset_off);
            this.Controls.Add(this.undo_on);
            this.Controls.Add(this.reset_on);
            this.Controls.Add(this.selcol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.DoubleBuffered = true;
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "colourmeter";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "colourmeter";
            this.Load += new EventHandler(this.colourmeter_Load);
            this.Paint += new PaintEventHandler(this.colourmeter_Paint);
            this.panel1.ResumeLayout(false);
            this.meterback.ResumeLayout(false);
            this.meterback.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
