/*
 * Lets the user pick colours for a dual vertical bar meter preview and stores them in the shared
 * PanelPilot.globalclass.globalvars list. A palette click copies the swatch colour into selcol.
 * Later clicks on the meter background, scale and input labels, bar markers or bar segments apply
 * that colour. Each bar is 250 generated Label segments whose colours form a linear gradient
 * between a bottom and a top swatch colour. Two DataSets keep "R,G,B" strings per control name:
 * origcolours for Reset and undocolours for a one-step Undo. saveglobs writes the colours into
 * fixed globalvars slots, and takescreen saves a bitmap of the meter into the temp folder.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System;
using System.IO;
using Panel_Pilot_Framework; // added for version 2 

namespace Plugin
{
    /// <summary>
    /// Portrait Colour Meter.  Sets the colour of first control meter,
    /// settings are stored in globals array
    /// </summary>
    public partial class colourmeter : Form
    {
        /// <summary>
        /// Set in colourmeter_Load from MdiParent, so every handler that calls into it depends on
        /// Load having run first.
        /// </summary>
        Outerwin m_parent;
        /// <summary>
        /// Set to 1 by the first load_colour_screen call so that controls, handlers and saved
        /// originals are created only once.
        /// </summary>
        int doneit = 0;
        /// <summary>
        /// Set to 1 on the first paint with actionFlag 3, so the label texts are read from
        /// globalvars only once.
        /// </summary>
        int loadit = 0;
        PictureBox canceloff;
        PictureBox cancelon;
        PictureBox backbutoff;
        PictureBox backbuton;
        PictureBox nextoff;
        PictureBox nexton;
        Label label1;
        Label label6;
        Panel panel1;
        Panel panel2;
        PictureBox col_FFF0;
        PictureBox col_FC10;
        PictureBox col_FFE0;
        PictureBox col_F800;
        PictureBox col_FC1F;
        PictureBox col_FC18;
        PictureBox col_041F;
        PictureBox col_87FF;
        PictureBox col_07F0;
        PictureBox col_87F0;
        PictureBox col_8210;
        PictureBox col_F81F;
        PictureBox col_8418;
        PictureBox col_0418;
        PictureBox col_07FF;
        PictureBox col_07E8;
        PictureBox col_87E0;
        PictureBox col_8008;
        PictureBox col_841F;
        PictureBox col_0210;
        PictureBox col_0410;
        PictureBox col_07E0;
        PictureBox col_FC08;
        PictureBox col_801F;
        PictureBox col_8010;
        PictureBox col_0414;
        PictureBox col_001F;
        PictureBox col_0408;
        PictureBox col_0400;
        PictureBox col_FC00;
        PictureBox col_8000;
        PictureBox col_F810;
        PictureBox col_0000;
        PictureBox col_4010;
        PictureBox col_4008;
        PictureBox col_0008;
        PictureBox col_0010;
        PictureBox col_0208;
        PictureBox col_0200;
        PictureBox col_8200;
        PictureBox col_4000;
        PictureBox col_FFFF;
        PictureBox col_4200;
        PictureBox col_C618;
        PictureBox col_4410;
        PictureBox col_8410;
        PictureBox col_8408;
        PictureBox col_8400;
        Label label2;
        Panel selcol;
        /// <summary>
        /// Filled once while loading, after the segments exist. Each row holds a control name and
        /// its colour as "R,G,B", with alpha dropped.
        /// </summary>
        DataSet origcolours = new DataSet();		// default colours for undo and reset
        /// <summary>
        /// Holds only the latest edit. savedefault clears it unless told to keep earlier rows, so a
        /// multi-control edit such as a whole bar is undone as one unit.
        /// </summary>
        DataSet undocolours = new DataSet();		// default colours for undo and reset
        Panel meterback;
        PictureBox reset_on;
        PictureBox undo_on;
        PictureBox undo_off;
        PictureBox reset_off;
        ToolTip toolTip1;
        PictureBox undo_dis;
        PictureBox grad_off;
        PictureBox grad_on;
        Label label_scale0;
        Label label_input_c1;
        Label label_scale100;
        Timer timer1;
        Label label_input_c2;
        Panel panel_bar_left;
        Label bar_mark0_c1;
        Label bar_mark100_c1;
        Label bar_mark_c1;
        Label bar_mark75_c1;
        Label bar_mark25_c1;
        Label bar_mark50_c1;
        Label bar_mark75_c2;
        Label bar_mark25_c2;
        Label bar_mark50_c2;
        Label bar_mark_c2;
        Label bar_mark100_c2;
        Label bar_mark0_c2;
        Panel panel_bar_right;
        Panel bottomcol_c1;
        Label label10;
        Panel topcol_c1;
        Label label11;
        GroupBox groupBox1;
        GroupBox groupBox2;
        Label label12;
        Panel bottomcol_c2;
        Panel topcol_c2;
        Label label13;
        /// <summary>
        /// Number of globalvars slots per bar: 7 copies of the bottom segment colour, 250 segment
        /// colours, then 7 copies of the top segment colour (7 + 250 + 7 = 264).
        /// </summary>
        int _iMeterLevel = 264;
        /// <summary>
        /// Segments per bar; also the divisor for both the segment height and the gradient step.
        /// </summary>
        int _iNumLevel = 250;
        /// <summary>
        /// Only read_temp_value reads this file; the form never writes it.
        /// </summary>
        string _sTempFile = PanelPilot.globalclass.temppath + "\\portraitdualbar.tmp";


        /// <summary>
        /// Designer controls are built first, then the two colour tables, which must exist before
        /// any savedefault call.
        /// </summary>
        public colourmeter()
        {
            InitializeComponent();

            // Both tables share the schema (controlname, colour). resetcolours reads them by
            // position, as item[0] and item[1].
            origcolours.Tables.Add();
            origcolours.Tables[0].Columns.Add("controlname", System.Type.GetType("System.String"));
            origcolours.Tables[0].Columns.Add("colour", System.Type.GetType("System.String"));

            undocolours.Tables.Add();
            undocolours.Tables[0].Columns.Add("controlname", System.Type.GetType("System.String"));
            undocolours.Tables[0].Columns.Add("colour", System.Type.GetType("System.String"));

            // A new Bitmap is built from the plainbg resource as the form background.
            this.BackgroundImage = new Bitmap(PortraitDualBarPlugin.Properties.Resources.plainbg);

            // Subscribed here rather than in the designer file, alongside the Load and Paint
            // handlers that the designer wires.
            Shown += new EventHandler(colourmeter_Shown);

        }


        /// <summary>
        /// Outside actionFlag 2, the form calls Unfreeze(true) on m_parent.ff, drops the reference
        /// and resets actionFlag to 0. With actionFlag 2 nothing changes, so takescreen and the
        /// timer can still use those values.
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

        /// <summary>
        /// Setup functions for each control on the screen
        /// </summary>
        void setcontrolfunc()
        {
            // Handlers are added with +=, so this must run only once; the doneit guard in
            // load_colour_screen ensures that. A second call would fire each handler twice per
            // click.
            label_input_c1.Click += new EventHandler(set_textcolour);
            label_input_c2.Click += new EventHandler(set_textcolour);
            label_scale100.Click += new EventHandler(set_textcolour);
            label_scale0.Click += new EventHandler(set_textcolour);
            setcontrolfunc_mark(1);
            setcontrolfunc_mark(2);
            topcol_c1.Click += new EventHandler(colsection_c1_Click);
            bottomcol_c1.Click += new EventHandler(colsection_c1_Click);
            topcol_c2.Click += new EventHandler(colsection_c2_Click);
            bottomcol_c2.Click += new EventHandler(colsection_c2_Click);
            // The timer is already enabled by showmeter when this runs, but a tick is only handled
            // through the message loop after this method returns, so the first tick is not lost.
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        /// <summary>
        /// Setup function on bar marker for each control on the screen
        /// </summary>		
        void setcontrolfunc_mark(int i_iCh)
        {
            // Markers are found by name in meterback.Controls, so these strings must match the
            // designer names for channel 1 and 2, e.g. "bar_mark25_c2".
            string sCh = i_iCh.ToString();
            meterback.Controls["bar_mark_c" + sCh].Click += new EventHandler(set_markcolour);
            meterback.Controls["bar_mark0_c" + sCh].Click += new EventHandler(set_markcolour);
            meterback.Controls["bar_mark25_c" + sCh].Click += new EventHandler(set_markcolour);
            meterback.Controls["bar_mark50_c" + sCh].Click += new EventHandler(set_markcolour);
            meterback.Controls["bar_mark75_c" + sCh].Click += new EventHandler(set_markcolour);
            meterback.Controls["bar_mark100_c" + sCh].Click += new EventHandler(set_markcolour);

        }

        // reset button message functions
        private void reset_off_MouseEnter(object sender, EventArgs e)
        {
            // Each "off" picture sits on top of its "on" picture at the same location. Hiding the
            // "off" picture on MouseEnter reveals the "on" picture, and the "on" picture's
            // MouseLeave restores the "off" one. The same pattern is used for undo, next, back and
            // cancel.
            reset_off.Visible = false;
        }

        private void reset_on_MouseLeave(object sender, EventArgs e)
        {
            reset_off.Visible = true;
        }

        // undo button message functions
        private void undo_off_MouseEnter(object sender, EventArgs e)
        {
            undo_off.Visible = false;
        }

        private void undo_on_MouseLeave(object sender, EventArgs e)
        {
            undo_off.Visible = true;
        }

        // next button message functions
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        // back button message functions
        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        // cancel button message functions
        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        // back button functions
        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Both the on and off back pictures are wired to this handler, so a click works in
            // either hover state.
            m_parent.showPrevForm();
        }

        // cancel button functions
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Makes the meter visible and starts the timer that moves on
        /// to the next form.
        /// </summary>
        public void showmeter()
        {
            // Besides showing the meter, this starts a one-shot 500 ms timer; timer1_Tick disables
            // it again and, with actionFlag 2, moves on to the next form.
            meterback.Visible = true;
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// With actionFlag 2, colours saved earlier are restored from globalvars slots 0 to 6,
        /// skipping null slots. Segment colours are restored separately in createbarlevel.
        /// </summary>
        public void setmeter()
        {
            Color s_colCurrent;

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                // Slot map: 0 meter background, 1 and 2 the 100% and 0% scale labels, 3 and 4 the
                // input labels, 5 and 6 the marker colour for bar 1 and bar 2.
                if (PanelPilot.globalclass.globalvars[0] != null) meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
                if (PanelPilot.globalclass.globalvars[1] != null) label_scale100.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
                if (PanelPilot.globalclass.globalvars[2] != null) label_scale0.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];
                if (PanelPilot.globalclass.globalvars[3] != null) label_input_c1.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];
                if (PanelPilot.globalclass.globalvars[4] != null) label_input_c2.ForeColor = (Color)PanelPilot.globalclass.globalvars[4];
                if (PanelPilot.globalclass.globalvars[5] != null)
                {
                    s_colCurrent = (Color)PanelPilot.globalclass.globalvars[5];
                    set_markcolour_only(1, s_colCurrent);
                }
                if (PanelPilot.globalclass.globalvars[6] != null)
                {
                    s_colCurrent = (Color)PanelPilot.globalclass.globalvars[6];
                    set_markcolour_only(2, s_colCurrent);
                }

            }
            // This runs in every mode after any restore, so Reset returns the background to the
            // restored colour. The child controls are added to origcolours later in
            // load_colour_screen.
            savedefault(origcolours, "meterback", true, meterback);
        }

        void colsection_c1_Click(object sender, EventArgs e)
        {
            // The sender is topcol or bottomcol for bar 1. Its new colour becomes a gradient end,
            // and the whole bar is repainted from both swatches.
            Control item = (Control)sender;
            item.BackColor = selcol.BackColor;
            set_bar_colour(1, topcol_c1, bottomcol_c1);
        }

        void colsection_c2_Click(object sender, EventArgs e)
        {
            Control item = (Control)sender;
            item.BackColor = selcol.BackColor;
            set_bar_colour(2, topcol_c2, bottomcol_c2);
        }

        void col_Click(object sender, EventArgs e)
        {
            // The colour is read back from the clicked swatch's own BackColor in panel2. The
            // swatch Image is not used to find it.
            String item = Convert.ToString(((PictureBox)sender).Name);
            selcol.BackColor = panel2.Controls[item].BackColor;
        }

        public void set_textcolour(object sender, EventArgs e)
        {
            // The old foreground is stored before it changes; this clears the undo table, so Undo
            // restores only this label. The lookup by name works because all four text labels are
            // children of meterback.
            savedefault(undocolours, ((Control)sender).Name, false, (Control)sender);
            String item = Convert.ToString(((Control)sender).Name);
            meterback.Controls[item].ForeColor = selcol.BackColor;
        }

        public void set_backcolour(object sender, EventArgs e)
        {
            // Only meterback is wired here. It is found inside panel1, its parent, and its row
            // name "meterback" is what resetcolours matches exactly.
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
            String item = Convert.ToString(((Control)sender).Name);
            panel1.Controls[item].BackColor = selcol.BackColor;
        }

        /// <summary>
        /// Event handler to set the bar marker colour for the selected channel
        /// </summary>
        void set_markcolour(object sender, EventArgs e)
        {
            Label item = (Label)sender;
            int s_iChannel = 1;
            // Marker names end in _c1 or _c2, so any name containing "c2" selects channel 2 and
            // all others channel 1.
            if (item.Name.IndexOf("c2") > -1) s_iChannel = 2;
            // The old colours must be saved before set_markcolour_only overwrites them; otherwise
            // Undo would store the new colour.
            save_markcolour_default(s_iChannel);
            set_markcolour_only(s_iChannel, selcol.BackColor);
        }

        /// <summary>
        /// Save the old colour setting of the bar markers before they reset
        /// </summary>
        void save_markcolour_default(int i_iChannel)
        {
            string sCh = i_iChannel.ToString();
            // The first save clears undocolours and the next five keep rows, so one Undo restores
            // all six markers of this channel together.
            savedefault(undocolours, "bar_mark_c" + sCh, true, meterback.Controls["bar_mark_c" + sCh]);
            savedefault(undocolours, "bar_mark0_c" + sCh, true, meterback.Controls["bar_mark0_c" + sCh], true);
            savedefault(undocolours, "bar_mark25_c" + sCh, true, meterback.Controls["bar_mark25_c" + sCh], true);
            savedefault(undocolours, "bar_mark50_c" + sCh, true, meterback.Controls["bar_mark50_c" + sCh], true);
            savedefault(undocolours, "bar_mark75_c" + sCh, true, meterback.Controls["bar_mark75_c" + sCh], true);
            savedefault(undocolours, "bar_mark100_c" + sCh, true, meterback.Controls["bar_mark100_c" + sCh], true);
        }


        /// <summary>
        /// Set the bar marker colour
        /// </summary>
        private void set_markcolour_only(int i_iChannel, Color i_colSet)
        {
            // Sets all six markers of the channel to one colour without touching undo. setmeter
            // uses it when restoring from globalvars.
            string sCh = i_iChannel.ToString();
            meterback.Controls["bar_mark_c" + sCh].BackColor = i_colSet;
            meterback.Controls["bar_mark0_c" + sCh].BackColor = i_colSet;
            meterback.Controls["bar_mark25_c" + sCh].BackColor = i_colSet;
            meterback.Controls["bar_mark50_c" + sCh].BackColor = i_colSet;
            meterback.Controls["bar_mark75_c" + sCh].BackColor = i_colSet;
            meterback.Controls["bar_mark100_c" + sCh].BackColor = i_colSet;
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // Colours are written to globalvars before navigation, so the next form sees the
            // current choices.
            saveglobs();
            if (m_parent.showNextForm() == false)
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                    "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (m_parent.ff != null)
                    m_parent.ff.Unfreeze(true);
            }
        }

        public bool takescreen()
        {
            // With actionFlag 2, m_parent.ff.hidePic() is called and the form redrawn before
            // capture. CopyFromScreen takes whatever is drawn on screen at the meter's position,
            // so nothing may cover the meter.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.hidePic();
                Refresh();
            }
            // Create a graphics object from a panel 
            meterback.Refresh();
            // This Graphics object is used only to give the new bitmap its resolution. The pixels
            // come from the screen copy below.
            Graphics memoryGraphics = panel1.CreateGraphics();
            // Get the size of the panel 
            Rectangle s = meterback.ClientRectangle;

            // Create a new picture box
            PictureBox f = new PictureBox();
            // The bitmap is as large as meterback's client area, 224 x 291 with the designer
            // sizes.
            f.Image = new System.Drawing.Bitmap(s.Width, s.Height, memoryGraphics);

            // Create a graphics cbject from the picture box
            Graphics memoryGraphics2 = Graphics.FromImage(f.Image);
            // Copy the panel image
            memoryGraphics2.CopyFromScreen(this.PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(s.Width, s.Height));
            // The screen origin is panel1's offset plus meterback's offset, converted from form
            // coordinates. Moving meterback out of panel1 would break this sum.
            memoryGraphics2.Dispose();
            // Save it as a pciture
            try
            {
                // Any failure to create the folder is ignored here; a later failure then shows up
                // as failed Save calls in the retry loop.
                System.IO.Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            }
            catch { }

            // Counts failed saves; after 20 failures the user is told and the method returns false
            // without storing an image name.
            int trycount = 0;
            Random r = new Random();

            while (true)
            {

                // Random.Next(10, 999) gives 10 to 998, so names run from panel10.bmp to
                // panel998.bmp. A failed save retries with a fresh random name.
                int rInt = r.Next(10, 999);
                try
                {
                    f.Image.Save(PanelPilot.globalclass.temppath + "\\panel" + rInt + ".bmp",
                         System.Drawing.Imaging.ImageFormat.Bmp);

                    // Only the file name is stored, not the folder; readers must join it with
                    // temppath themselves.
                    PanelPilot.globalclass.meterimage = "panel" + rInt + ".bmp";
                }
                catch
                {
                    trycount++;
                    // Each exception from Save counts as one try, so the loop ends after at most
                    // 20 failures or the first success.
                    if (trycount >= 20)
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again",
                            "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return (false);
                    }
                    continue;
                }
                break;
            }

            // Blank out the navel again
            meterback.Refresh();
            // Release the picture box
            f.Dispose();
            // Undoes the hidePic step above once the capture is done, with actionFlag 2.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.showPic();
                m_parent.Refresh();
            }
            return (true);
        }

        /// <summary>
        /// Slots 0 to 6 mirror the mapping read by setmeter. Each marker group stores one colour,
        /// taken from its long vertical line.
        /// </summary>
        public void saveglobs()
        {
            PanelPilot.globalclass.globalvars[0] = meterback.BackColor;
            PanelPilot.globalclass.globalvars[1] = label_scale100.ForeColor;
            PanelPilot.globalclass.globalvars[2] = label_scale0.ForeColor;
            PanelPilot.globalclass.globalvars[3] = label_input_c1.ForeColor;
            PanelPilot.globalclass.globalvars[4] = label_input_c2.ForeColor;
            PanelPilot.globalclass.globalvars[5] = bar_mark_c1.BackColor;
            PanelPilot.globalclass.globalvars[6] = bar_mark_c2.BackColor;

            // Bar 1 fills slots 7 to 270 and bar 2 fills 271 to 534, since 7 + 264 = 271.
            saveglobs_bar(1, 7);
            saveglobs_bar(2, _iMeterLevel + 7);
        }

        /// <summary>
        /// Save bar level colour definition to global variables
        /// channel definition
        /// </summary>
        private void saveglobs_bar(int i_iChannel, int i_iStart)
        {
            // Writes 264 slots for one bar starting at i_iStart. For bar 1 (start 7): slots 7 to
            // 13 hold level1, slots 14 to 263 hold level1 to level250, and slots 264 to 270 hold
            // level250. createbarlevel reads the first slot as the bottom colour and the last as
            // the top colour.
            string s_sCh = i_iChannel.ToString();

            // The seven leading copies of the bottom segment fill the first part of the slot
            // layout before the per-segment colours.
            for (int j = 0; j < 7; j++)
            {
                PanelPilot.globalclass.globalvars[j + i_iStart] =
                meterback.Controls["level1_c" + s_sCh].BackColor;
            }
            // j + i_iStart + 6 puts level1 straight after the seven leading copies; for bar 1
            // level1 lands in slot 14.
            for (int j = 1; j <= _iNumLevel; j++)
            {
                PanelPilot.globalclass.globalvars[j + i_iStart + 6] =
                    meterback.Controls["level" + j.ToString() + "_c" +
                        s_sCh].BackColor;
            }
            // The trailing seven copies of level250 close the 264-slot block; for bar 1 they fill
            // slots 264 to 270.
            for (int j = 0; j < 7; j++)
            {
                PanelPilot.globalclass.globalvars[j + i_iStart + 257] =
                    meterback.Controls["level" + _iNumLevel.ToString() + "_c" +
                        s_sCh].BackColor;
            }
        }

        /// <summary>
        /// Set up the screen to show the current meter colours;
        /// this is called when the form is loaded
        /// </summary>
        void load_colour_screen()
        {
            // Called from Load; the flag makes a repeated Load harmless.
            if (doneit == 0)
            {
                doneit = 1;
                // 7 fixed slots plus 2 x 264 bar slots gives 535. If the list is shorter, 535
                // nulls are appended, so slots 0 to 534 used by saveglobs and createbarlevel
                // exist; nulls mean no stored value.
                int s_iDef = _iMeterLevel * 2;
                if ((PanelPilot.globalclass.globalvars.Count < 7 + s_iDef))
                {
                    for (int j = 0; j < 7 + s_iDef; j++)
                    {
                        PanelPilot.globalclass.globalvars.Add(null);
                    }
                }

                // The order matters. Handlers are wired before any click, setmeter restores fixed
                // colours, createbarlevel builds segments from the placeholder panels, and only
                // then are the originals recorded.
                showmeter();
                // gradient buttons and bar placeholders are not shown
                grad_off.Visible = false;
                grad_on.Visible = false;
                panel_bar_left.Visible = false;
                panel_bar_right.Visible = false;
                setcontrolfunc();
                // The hidden placeholder panels supply position and size for the generated
                // segments, so they must keep their designer geometry even while invisible.
                setmeter();
                createbarlevel(1, panel_bar_left, topcol_c1, bottomcol_c1);
                createbarlevel(2, panel_bar_right, topcol_c2, bottomcol_c2);
                label_scale0.Text = "0%";
                label_scale100.Text = "100%";
                // Each meterback child is recorded for Reset. Names containing "label" store the
                // foreground and all others, including level segments and markers, store the
                // background, matching the branches in resetcolours.
                foreach (Control item in meterback.Controls)
                {
                    bool background = true;
                    if (item.Name.IndexOf("label") > -1) background = false;
                    savedefault(origcolours, item.Name, background, item);
                }

            }
        }

        /// <summary>
        /// Paint may run many times, so loadit limits this to the first paint with actionFlag 3.
        /// Slots 535 to 538 hold the texts for the 100%, 0%, input 1 and input 2 labels.
        /// </summary>
        private void colourmeter_Paint(object sender, PaintEventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag == 3 && loadit == 0)
            {
                loadit = 1;
                if (PanelPilot.globalclass.globalvars[535] != null)
                    label_scale100.Text = (String)PanelPilot.globalclass.globalvars[535];
                if (PanelPilot.globalclass.globalvars[536] != null)
                    label_scale0.Text = (String)PanelPilot.globalclass.globalvars[536];
                if (PanelPilot.globalclass.globalvars[537] != null)
                    label_input_c1.Text = (String)PanelPilot.globalclass.globalvars[537];
                if (PanelPilot.globalclass.globalvars[538] != null)
                    label_input_c2.Text = (String)PanelPilot.globalclass.globalvars[538];
            }
        }

        /// <summary>
        /// All recorded originals are replayed. The undo button is then covered, since its stored
        /// step no longer matches what is shown.
        /// </summary>
        private void reset_on_Click(object sender, EventArgs e)
        {
            resetcolours(origcolours);
            undo_dis.Visible = true;
        }

        /// <summary>
        /// Creates the level segments of one vertical bar.
        /// </summary>
        private void createbarlevel(int i_iChannel, Panel i_pChDef,
                        Panel i_pTopCol, Panel i_pBottomCol)
        {
            // Segments are stacked upward from the placeholder's bottom edge: level1 is lowest and
            // level250 highest.
            string s_sCh = i_iChannel.ToString();
            int s_iYPos = i_pChDef.Top + i_pChDef.Height;
            int s_iRecSize = 0;

            // Integer division: with the designer height 250 and 250 levels each segment is 1
            // pixel high; a placeholder shorter than 250 would give 0-height segments.
            s_iRecSize = Convert.ToInt32(i_pChDef.Height / (_iNumLevel));
            for (int j = 1; j <= _iNumLevel; j++)
            {
                // With Top 10 and Height 250 the start is 260, so level1 sits at y 259 and
                // level250 at y 10, filling the placeholder exactly.
                s_iYPos = s_iYPos - block_size(s_iRecSize);
                Label item = new Label();
                item.Top = s_iYPos;
                item.Left = i_pChDef.Left;
                item.Width = i_pChDef.Width;
                item.Height = block_size(s_iRecSize);
                // This name is the key used by every later lookup: saveglobs_bar, set_bar_colour
                // and resetcolours.
                item.Name = "level" + j.ToString() + "_c" + s_sCh;
                item.AutoSize = false;
                item.Font = new System.Drawing.Font("Franklin Gothic Medium", this.Font.Size);

                // lower half sets the bottom colour, upper half the top colour
                if (j <= _iNumLevel / 2)
                    item.Click += new EventHandler(set_levelcolourbottom);
                else
                    item.Click += new EventHandler(set_levelcolourtop);

                // Segments 1 to 125 pick the bottom colour when clicked and 126 to 250 the top
                // colour, set just above.
                item.Cursor = Cursors.Hand;
                meterback.Controls.Add(item);
            }

            int s_iGBarBtm = 7;

            // For bar 2 the slot base moves by one bar block, 7 + 264 = 271.
            if (i_iChannel == 2) s_iGBarBtm += _iMeterLevel;

            // Top slot is 264 + 7 - 1 = 270 for bar 1 and 534 for bar 2, the last slot written by
            // saveglobs_bar. The defaults are (128, 255, 0) at the top and red at the bottom.
            i_pTopCol.BackColor = set_default_block_colour(_iMeterLevel + s_iGBarBtm - 1, Color.FromArgb(128, 255, 0));
            i_pBottomCol.BackColor = set_default_block_colour(s_iGBarBtm, Color.Red);
            // Paints the full gradient once. This also writes undocolours and makes the undo
            // button usable even before any edit by the user.
            set_bar_colour(i_iChannel, i_pTopCol, i_pBottomCol);
        }

        /// <summary>
        /// Set colour for blocks default.  
        /// </summary>
        private Color set_default_block_colour(int i_iIndex, Color colSet)
        {
            // Stored colours are used only when actionFlag is 2 and the slot is not null;
            // otherwise the given default is returned.
            if (PanelPilot.globalclass.actionFlag == 2 &&
                    PanelPilot.globalclass.globalvars[i_iIndex] != null)
                return (Color)PanelPilot.globalclass.globalvars[i_iIndex];
            else
                return colSet;
        }

        /// <summary>
        /// Height of each level block; the given size is used as it is.
        /// </summary>
        private int block_size(int i_iIndex)
        {
            // Returns its argument unchanged, so segment height equals the computed rec size.
            return i_iIndex;
        }

        private void set_levelcolourtop(object sender, EventArgs e)
        {
            // Segment names end in _c1 or _c2; any name containing "c1" is bar 1, and "level"
            // itself contains no "c".
            string s_sPanelName = ((Label)sender).Name;
            if (s_sPanelName.IndexOf("c1") > -1)
            {
                topcol_c1.BackColor = selcol.BackColor;
                set_bar_colour(1, topcol_c1, bottomcol_c1);
            }
            else
            {
                topcol_c2.BackColor = selcol.BackColor;
                set_bar_colour(2, topcol_c2, bottomcol_c2);
            }
        }

        private void set_levelcolourbottom(object sender, EventArgs e)
        {
            // Mirrors set_levelcolourtop but changes the bottom swatch of the clicked segment's
            // bar.
            string s_sPanelName = ((Label)sender).Name;
            if (s_sPanelName.IndexOf("c1") > -1)
            {
                bottomcol_c1.BackColor = selcol.BackColor;
                set_bar_colour(1, topcol_c1, bottomcol_c1);
            }
            else
            {
                bottomcol_c2.BackColor = selcol.BackColor;
                set_bar_colour(2, topcol_c2, bottomcol_c2);
            }
        }

        /// <summary>
        /// Set bar level colour
        /// </summary>
        private void set_bar_colour(int i_iChannel, Panel i_pTopCol, Panel i_pBottomCol)
        {
            // The gradient is built from the two swatch panels, so callers must set the swatch
            // colour before calling.
            string s_sCh = i_iChannel.ToString();
            Color s_colTopCol = i_pTopCol.BackColor;
            Color s_colBottomCol = i_pBottomCol.BackColor;
            // Per-level step for each channel. The names do not match their channels; the first
            // interval is applied to red, the second to green and the third to blue.
            double s_dGInterval = ((double)s_colTopCol.R - s_colBottomCol.R) / (_iNumLevel);
            double s_dGbInterval = ((double)s_colTopCol.G - s_colBottomCol.G) / (_iNumLevel);
            double s_dGrInterval = ((double)s_colTopCol.B - s_colBottomCol.B) / (_iNumLevel);
            //for color save default only
            savedefault(undocolours, meterback.Controls["level1_c" + s_sCh].Name,
                true, meterback.Controls["level1_c" + s_sCh], false);
            // Saving level1 without keep clears undocolours, so one Undo restores the whole bar as
            // it was before this call.
            meterback.Controls["level1_c" + s_sCh].BackColor = s_colBottomCol;
            for (int j = 2; j < _iNumLevel; j++)
            {
                savedefault(undocolours, meterback.Controls["level" + j.ToString() + "_c" + s_sCh].Name,
                true, meterback.Controls["level" + j.ToString() + "_c" + s_sCh], true);
                Control item = meterback.Controls["level" + j.ToString() + "_c" + s_sCh];
                // Convert.ToInt32 rounds to the nearest integer. With bottom red (255,0,0) and top
                // (128,255,0), steps are -0.508 and 1.02: level2 becomes (254,1,0), level249
                // (129,253,0), and level250 is set to the exact top colour below.
                int s_iRed = Convert.ToInt32(s_colBottomCol.R + (j - 1) * s_dGInterval);
                int s_iGreen = Convert.ToInt32(s_colBottomCol.G + (j - 1) * s_dGbInterval);
                int s_iBlue = Convert.ToInt32(s_colBottomCol.B + (j - 1) * s_dGrInterval);
                item.BackColor = Color.FromArgb(s_iRed, s_iGreen, s_iBlue);
            }
            savedefault(undocolours, meterback.Controls["level" + _iNumLevel.ToString() + "_c" + s_sCh].Name,
                true, meterback.Controls["level" + _iNumLevel.ToString() + "_c" + s_sCh], true);
            // The last segment is forced to the top colour, so the saved top slot always equals
            // the swatch colour.
            meterback.Controls["level" + _iNumLevel.ToString() + "_c" + s_sCh].BackColor = s_colTopCol;
        }

        // reset the colours from the saved table
        void resetcolours(DataSet ds)
        {
            // Rows are replayed in order, so if a name appears twice the later row wins. Names
            // that match none of the branches, such as grad_off or panel_bar_left, are skipped.
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                // Exact match, since "meterback" would otherwise fall through to none of the
                // substring tests.
                if (item[0].ToString() == "meterback")
                {
                    String[] s_sValues = item[1].ToString().Split(new Char[] { ',' });
                    meterback.BackColor = Color.FromArgb(Convert.ToInt32(s_sValues[0]), Convert.ToInt32(s_sValues[1]), Convert.ToInt32(s_sValues[2]));
                    continue;
                }
                // Text labels restore their foreground, matching how their rows were saved.
                if (item[0].ToString().IndexOf("label") > -1)
                {
                    String[] s_sValues = item[1].ToString().Split(new Char[] { ',' });
                    Control remove = meterback.Controls[item[0].ToString()];
                    remove.ForeColor = Color.FromArgb(Convert.ToInt32(s_sValues[0]), Convert.ToInt32(s_sValues[1]), Convert.ToInt32(s_sValues[2]));
                    continue;
                }
                // When a bar's first or last segment is restored, the matching swatch is restored
                // too, so the swatches agree with the bar. "level1_c1" cannot match "level10_c1"
                // because of the underscore.
                if (item[0].ToString().IndexOf("level") > -1)
                {
                    String[] s_sValues = item[1].ToString().Split(new Char[] { ',' });
                    Control remove = meterback.Controls[item[0].ToString()];
                    remove.BackColor = Color.FromArgb(Convert.ToInt32(s_sValues[0]), Convert.ToInt32(s_sValues[1]), Convert.ToInt32(s_sValues[2]));

                    // Only level1 and level250 of each bar feed the swatches; the inner segments
                    // only change their own colour.
                    if (item[0].ToString().IndexOf("level1_c1") > -1)
                        bottomcol_c1.BackColor = remove.BackColor;
                    else if (item[0].ToString().IndexOf("level1_c2") > -1)
                        bottomcol_c2.BackColor = remove.BackColor;
                    else if (item[0].ToString().IndexOf("level" + _iNumLevel.ToString() + "_c1") > -1)
                        topcol_c1.BackColor = remove.BackColor;
                    else if (item[0].ToString().IndexOf("level" + _iNumLevel.ToString() + "_c2") > -1)
                        topcol_c2.BackColor = remove.BackColor;
                    continue;

                }
                // Marker rows always hold the background colour, as saved by
                // save_markcolour_default.
                if (item[0].ToString().IndexOf("mark") > -1)
                {
                    String[] s_sValues = item[1].ToString().Split(new Char[] { ',' });
                    Control remove = meterback.Controls[item[0].ToString()];
                    remove.BackColor = Color.FromArgb(Convert.ToInt32(s_sValues[0]), Convert.ToInt32(s_sValues[1]), Convert.ToInt32(s_sValues[2]));

                    continue;

                }
            }
        }

        // method to save the current colours
        void savedefault(DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl)
        {
            // This overload always clears undocolours first, so each call from it starts a new
            // undo step.
            savedefault(ds, i_sItem, i_bBackColor, i_cCtrl, false);
        }

        /// <summary>
        /// Saves the colour of a control.  With i_bKeepUndo set, earlier
        /// undo entries are kept, as needed for the bar levels.
        /// </summary>
        void savedefault(DataSet ds, string i_sItem, bool i_bBackColor,
            Control i_cCtrl, bool i_bKeepUndo)
        {
            // Any write to the undo table uncovers the undo button, and resetcolours reads rows
            // back in the same order.
            if (ds == undocolours)
            {
                undo_dis.Visible = false;
                // Without keep, the table is cleared first, so undo covers only the latest edit.
                // The bar levels and the markers clear on their first save and keep on the
                // others.
                if (!i_bKeepUndo) ds.Tables[0].Rows.Clear();
            }
            // Rows are committed before the new row is added.
            ds.AcceptChanges();
            // The colour is stored as "R,G,B" in decimal, e.g. "255,128,0"; alpha is dropped, and
            // resetcolours rebuilds an opaque colour.
            if (i_bBackColor)
                ds.Tables[0].Rows.Add(i_sItem, i_cCtrl.BackColor.R.ToString() + "," +
                           i_cCtrl.BackColor.G.ToString() + "," + i_cCtrl.BackColor.B.ToString());
            else
                ds.Tables[0].Rows.Add(i_sItem, i_cCtrl.ForeColor.R.ToString() + "," +
                           i_cCtrl.ForeColor.G.ToString() + "," + i_cCtrl.ForeColor.B.ToString());
        }

        /// <summary>
        /// Wired to both undo pictures. The rows are not cleared, but undo_dis covers the button
        /// until the next savedefault uncovers it.
        /// </summary>
        void undo_off_Click(object sender, EventArgs e)
        {
            resetcolours(undocolours);
            undo_dis.Visible = true;
        }

        private void colourmeter_Load(object sender, EventArgs e)
        {
            // MdiParent is cast to Outerwin, so the form must be shown as a child of an Outerwin
            // window.
            m_parent = (Outerwin)this.MdiParent;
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
            // Only records grad_off's background in a fresh undo step; resetcolours later skips
            // this row because the name matches no branch.
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
        }

        //obsolete
        void sec_Click(object sender, EventArgs e)
        {
            savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
        }

        /// <summary>
        /// Timer 1 will make the other form visible after 500 ms.  Timer would not enable 
        /// automaticall, need to put timer enable = true on showmeter method.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes the timer one-shot, so the next form is shown once
            // per showmeter call.
            timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.showNextForm() == false)
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                        "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Read value from the temporary file
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            // Returns the text after the first occurrence of i_sValueName on the first line that
            // contains it, or an empty string if the file is missing or no line matches.
            string s_sRetVal = string.Empty;
            if (File.Exists(_sTempFile))
            {
                TextReader tr = new StreamReader(_sTempFile);

                string s_sDef;
                while ((s_sDef = tr.ReadLine()) != null)
                {
                    if (s_sDef.IndexOf(i_sValueName) > -1)
                    {
                        // For a line "abc123" and name "abc" this returns "123"; the name may
                        // appear anywhere in the line, not only at its start.
                        s_sRetVal = s_sDef.Substring(s_sDef.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                // The reader is closed only on the normal path; an exception during reading skips
                // Close and Dispose.
                tr.Close();
                tr.Dispose();
                tr = null;
            }

            return (s_sRetVal);
        }
    }
}
