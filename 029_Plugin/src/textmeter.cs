/*
 * Wizard step form that lets the user edit the four captions of a two-channel vertical bar meter
 * preview: the 100 and 0 scale labels and one label under each channel. It then captures the
 * preview as a bitmap. On load it builds the preview once: it hooks the input events, restores
 * colours and captions from globalclass.globalvars, and draws 250 single-colour level labels over
 * each channel's placeholder panel. Each text change in a textbox or combo is measured against its
 * preview label and is either copied there or rolled back to the text saved by the KeyPress
 * handler. Captions are written back to globalvars slots 535–538 on Back and Next. Next, or a
 * timer tick when globalclass.actionFlag is 2, snapshots the preview to a randomly numbered .bmp
 * in the temp folder and asks the MDI parent to show the next form.
 */
namespace Plugin
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using PanelPilot;
    using Panel_Pilot_Framework;

    /// <summary>
    /// MDI child form holding the preview panel (meterback inside panel1), the caption inputs
    /// beside it and the Cancel/Back/Next image buttons.
    /// </summary>
    public class textmeter : Form
    {
        /// <summary>
        /// Designer container that owns toolTip1 and timer1; released in Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// MDI parent, cast in the Load handler; every navigation call and every use of ff goes
        /// through it, so it is null until Load has run.
        /// </summary>
        private Outerwin m_parent;
        /// <summary>
        /// Set to 1 by the first load_text_screen call so the preview, event hooks and level labels
        /// are built only once per instance.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Text file read by read_temp_value; the path is fixed at construction from
        /// globalclass.temppath.
        /// </summary>
        private string _sTempFile = globalclass.temppath + "\\portraitdualbar.tmp";
        /// <summary>
        /// Text of the input as it was before the last key press; written by text_keypress, used to
        /// roll back an oversize value, and cleared after each handled change.
        /// </summary>
        private string _sPrevValue;
        /// <summary>
        /// With panel_bar_left's 250-pixel height this gives 250 / 250 = 1 pixel per level in
        /// createbarlevel.
        /// </summary>
        private int _iNumLevel = 250;   // Number of different colour levels the bar has.

        #region "Windows Controls"
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private ToolTip toolTip1;
        private ComboBox combo_input_c1;
        private Label label1;
        private ComboBox combo_input_c2;
        private System.Windows.Forms.Timer timer1;
        private Panel panel1;
        private Panel meterback;
        private Label bar_mark25_c2;
        private Label bar_mark50_c2;
        private Label bar_mark_c2;
        private Label bar_mark100_c2;
        private Label bar_mark0_c2;
        private Panel panel_bar_right;
        private Label bar_mark25_c1;
        private Label bar_mark50_c1;
        private Label bar_mark_c1;
        private Label bar_mark100_c1;
        private Panel panel_bar_left;
        private Label bar_mark0_c1;
        private Label label_input_c2;
        private Label label_scale100;
        private Label label_scale0;
        private Label label_input_c1;
        private TextBox textbox_scale0;
        private TextBox textbox_scale100;
        private Label bar_mark75_c2;
        private Label bar_mark75_c1;

        #endregion

        /// <summary>
        /// Constructor of Dualling bar meter child form for work in Bargraph mode,
        /// initialize the globals for later access load the form backgroung image and picture
        /// for further constructing the form.
        /// </summary>
        public textmeter()
        {
            // Set up the design-time
            InitializeComponent();

            BackgroundImage = new Bitmap(PortraitDualBarPlugin.Properties.Resources.plainbg);

            // Shown fires after Load, so the code in textmeter_Shown runs only once the preview
            // has been built.
            Shown += new EventHandler(textmeter_Shown); ;
        }

        /// <summary>
        /// Disables the blank screen used when taking a snapshot when displaying this form.
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void textmeter_Shown(object sender, EventArgs e)
        {
            // When actionFlag is 2 the form is driven by timer1, which snapshots and moves on, so
            // ff, the cursor and the flag are left untouched on that path.
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    // Clearing the reference after Unfreeze makes the later ff != null checks in
                    // this form skip it.
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }

                Cursor = Cursors.Default;
                // After the flag is reset to 0, a later Next click's takescreen skips the
                // hidePic/showPic steps.
                globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Sets up the timer and combo boxes for the text changed event
        /// </summary>
        private void setcontrolfunc()
        {
            // hook up the timer
            timer1.Tick += new EventHandler(this.timer1_Tick);

            // set text changed event of the comboboxes
            this.createcombofunc(combo_input_c1);
            // Combo boxes route both SelectedIndexChanged and TextChanged to set_textvalue_combo,
            // so picking a list item is checked the same way as typing.
            this.createcombofunc(combo_input_c2);
            // set text changed events of the textboxes
            this.settextCtrl(textbox_scale0);
            // Textboxes only need TextChanged; both kinds of input also get text_keypress, which
            // remembers the text before each key.
            this.settextCtrl(textbox_scale100);
        }

        /// <summary>
        /// Make the meter panel visible and set the timer
        /// </summary>
        public void showmeter()
        {
            // making panel visible
            meterback.Visible = true;

            // Handlers are hooked here, before setmeter runs, so the texts setmeter writes into
            // the inputs also pass through the change handlers.
            this.setcontrolfunc();

            // One-shot: timer1_Tick disables the timer on its first tick, about 500 ms after this
            // call.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Populates the form with a previously defined layout
        /// </summary>
        public void setmeter()
        {
            // set the panel colour
            if (globalclass.globalvars[0] != null)
                meterback.BackColor = (Color)globalclass.globalvars[0];

            // hundred scale text foregroud colour
            if (globalclass.globalvars[1] != null)
                label_scale100.ForeColor = (Color)globalclass.globalvars[1];

            // zero scale text foreground colour
            if (globalclass.globalvars[2] != null)
                label_scale0.ForeColor = (Color)globalclass.globalvars[2];

            // set the colour of label1
            if (globalclass.globalvars[3] != null)
                label_input_c1.ForeColor = (Color)globalclass.globalvars[3];

            // set the colour of label2
            if (globalclass.globalvars[4] != null)
                label_input_c2.ForeColor = (Color)globalclass.globalvars[4];

            // set the marks
            if (globalclass.globalvars[5] != null)
                this.set_markcolour_only(1, (Color)globalclass.globalvars[5]);
            // Slot 5 colours channel 1's marks and slot 6 channel 2's; any non-null slot among 0–6
            // must hold a Color or the unboxing cast throws.
            if (globalclass.globalvars[6] != null)
                this.set_markcolour_only(2, (Color)globalclass.globalvars[6]);


            // set the text
            setmeter_text(535, label_scale100, textbox_scale100);
            // Slots 535–538 are the same ones saveglobs writes, so captions survive going Back and
            // returning to this form.
            setmeter_text(536, label_scale0, textbox_scale0);
            setmeter_text(537, label_input_c1, combo_input_c1);
            setmeter_text(538, label_input_c2, combo_input_c2);
        }

        /// <summary>
        /// Sets the text values for labels and control while populating the form from the global vars.
        /// </summary>
        /// <param name="i_iIdx">Global variable index.</param>
        /// <param name="i_Label">Label to be assigned to.</param>
        /// <param name="i_Ctrl">Control to display in edit mode.</param>
        private void setmeter_text(int i_iIdx, Label i_Label, Control i_Ctrl)
        {
            // A null slot means no caption has been stored for this field yet.
            bool bVarExist = globalclass.globalvars[i_iIdx] != null;
            // With actionFlag 1, a missing caption leaves both label and input at their current
            // text, for example the 0%/100% defaults set in load_text_screen.
            if (!bVarExist && globalclass.actionFlag == 1)
                return;

            // set label text
            if (!bVarExist)
                globalclass.globalvars[i_iIdx] = string.Empty;
            // Otherwise a missing slot is filled with an empty string and both controls take the
            // slot's text; a slot holding a non-string would make this cast throw.
            i_Label.Text = (string)globalclass.globalvars[i_iIdx];
            // Setting the input's Text fires its change handler, because showmeter has already
            // hooked it.
            i_Ctrl.Text = (string)globalclass.globalvars[i_iIdx];
        }

        /// <summary>
        /// Sets the mark colour only.
        /// </summary>
        /// <param name="i_iChannel">The Current Channel</param>
        /// <param name="i_colSet">Colour to apply to the marks.</param>
        private void set_markcolour_only(int i_iChannel, Color i_colSet)
        {
            string sChannel = i_iChannel.ToString();
            // Controls are found by name; channel 2 gives bar_mark_c2, bar_mark0_c2 …
            // bar_mark100_c2. The string indexer returns null for an unknown name, so the designer
            // names must keep this pattern.
            this.meterback.Controls["bar_mark_c" + sChannel].BackColor = i_colSet;
            this.meterback.Controls["bar_mark0_c" + sChannel].BackColor = i_colSet;
            this.meterback.Controls["bar_mark25_c" + sChannel].BackColor = i_colSet;
            this.meterback.Controls["bar_mark50_c" + sChannel].BackColor = i_colSet;
            this.meterback.Controls["bar_mark75_c" + sChannel].BackColor = i_colSet;
            this.meterback.Controls["bar_mark100_c" + sChannel].BackColor = i_colSet;
        }

        #region control events

        /// <summary>
        /// NEXT mouse button hide
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // The off image lies over the on image at the same position, so hiding it reveals the
            // one underneath.
            nextoff.Visible = false;
        }

        /// <summary>
        /// NEXT normal button show
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the on image shows the off image again; both images route Click to the same
            // handler, so the button works in either state.
            nextoff.Visible = true;
        }

        /// <summary>
        /// BACK mouse button hide
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        /// <summary>
        /// BACK normal button show
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        /// <summary>
        /// CANCEL mouse button hide
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        /// <summary>
        /// CANCEL normal button show
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        /// <summary>
        /// Back button functionality
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Captions are saved before leaving so that setmeter can restore them when this form
            // is shown again.
            this.saveglobs();

            // showPrevForm reports failure by returning false; only a message is shown and this
            // form stays open.
            if (!this.m_parent.showPrevForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                    "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// cancel the process of creating, editing, etc.
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void canceloff_Click(object sender, EventArgs e)
        {
            // Cancel is handed to the parent without saving the captions.
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Next button functionality
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void nextoff_Click(object sender, EventArgs e)
        {
            // Save first so the stored captions match what the snapshot shows.
            this.saveglobs();

            // take screen shot of the meter
            if (!this.takescreen())
                return;

            // go to next form
            if (!m_parent.showNextForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                     "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // If navigation fails, Unfreeze(true) is still called on m_parent.ff when it is
                // set, as in textmeter_Shown.
                if (m_parent.ff != null)
                    m_parent.ff.Unfreeze(true);
            }
        }

        /// <summary>
        /// Save the current selections to global vars so that we can escape back to this form
        /// </summary>
        public void saveglobs()
        {
            // save the properties of this form
            globalclass.globalvars[535] = label_scale100.Text;
            // Label texts, not input texts, are stored: a label only takes a value that passed the
            // width check, so a rejected entry is never saved.
            globalclass.globalvars[536] = label_scale0.Text;
            globalclass.globalvars[537] = label_input_c1.Text;
            globalclass.globalvars[538] = label_input_c2.Text;
        }

        /// <summary>
        /// Define the form layout at load time.
        /// </summary>
        private void load_text_screen()
        {
            // Guards against rebuilding; a second pass would add another 250 level labels per
            // channel and hook every input handler twice.
            if (doneit == 0)
            {
                doneit = 1;

                // create a list of ?? objects for later population,
                // first do it only once.
                if (globalclass.globalvars.Count < 539)	// global variables are reset each time form is opened so this needs to be re-added
                {
                    // Four null slots are appended when the list is short; from 535 entries this
                    // gives 539, so indices 535–538 used by setmeter_text and saveglobs exist.
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                }

                // The placeholder panels only mark out the bar area; they are hidden, and
                // createbarlevel places labels over the same rectangle.
                panel_bar_left.Visible = false;
                panel_bar_right.Visible = false;

                meterback.Visible = true;

                // These defaults are written before showmeter hooks the change handlers, so they
                // skip the width check; setmeter may then overwrite them from stored slots.
                textbox_scale0.Text = "0%";
                textbox_scale100.Text = "100%";
                label_scale0.Text = "0%";
                label_scale100.Text = "100%";

                // Order matters: showmeter hooks events and starts the timer, setmeter then
                // restores colours and captions, and the bars are built last.
                this.showmeter();
                this.setmeter();

                // Channel 1 reads level colours from slots 14–263 (13 + 1 to 13 + 250); channel 2
                // reads them from slots 278–527.
                this.createbarlevel(1, panel_bar_left, 13);
                this.createbarlevel(2, panel_bar_right, 277);
            }
        }

        /// <summary>
        /// Paint handler of the form.
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void blankform_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the parent window reference and builds the screen at load time.
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void blankform_Load(object sender, EventArgs e)
        {
            // MdiParent is cast without a check, so the form must be shown as an MDI child of an
            // Outerwin.
            m_parent = (Outerwin)MdiParent;

            load_text_screen();
        }

        /// <summary>
        /// Creates the panel that actually display the levels and colours of the bar to be used in the plugin.
        /// </summary>
        /// <param name="i_iChannel">The Current Channel</param>
        /// <param name="i_pChDef">Panel used to define the area of the whole bar and the number of levels the bar will have</param>
        /// <param name="i_iStartIdx">Start Index of the level colour globals.</param>
        private void createbarlevel(int i_iChannel, Panel i_pChDef, int i_iStartIdx)
        {
            string sChannel = i_iChannel.ToString();

            // Levels are stacked upward from the bottom edge of the placeholder panel; with Top 10
            // and Height 250 this starts at y = 260.
            int iYPos = i_pChDef.Top + i_pChDef.Height;
            // level height
            int iLevelH = Convert.ToInt32(i_pChDef.Height / (_iNumLevel));

            // level number
            for (int iLevel = 1; iLevel <= _iNumLevel; iLevel++)
            {
                // Each level moves the position up by one block before it is placed, so with
                // 1-pixel blocks level 1 sits at y 259 and level 250 at y 10. A panel shorter than
                // 250 pixels gives a block height of 0 through integer division.
                iYPos -= block_size(iLevelH);
                Label pLevel = new Label();
                pLevel.Top = iYPos;
                pLevel.Left = i_pChDef.Left;
                pLevel.Width = i_pChDef.Width;
                pLevel.Height = block_size(iLevelH);
                // Names follow level{n}_c{channel}, so they are unique across both channels.
                pLevel.Name = "level" + iLevel.ToString() + "_c" + sChannel;
                pLevel.AutoSize = false;
                pLevel.Font = new System.Drawing.Font("Franklin Gothic Medium", Font.Size);

                // create the level name,
                bool bHas = globalclass.globalvars[iLevel + i_iStartIdx] != null;
                // A level with no stored Color falls back to red.
                if (bHas)
                    pLevel.BackColor = (Color)globalclass.globalvars[iLevel + i_iStartIdx];
                else
                    pLevel.BackColor = Color.Red;

                pLevel.Cursor = Cursors.Default;

                // Levels go into meterback, so they are inside the area that takescreen captures.
                this.meterback.Controls.Add(pLevel);
            }
        }

        /// <summary>
        /// Calculates block size which is going to be the height of every bar level.
        /// </summary>
        /// <param name="i_iIndex">Current level index.</param>
        /// <returns>Block size.</returns>
        private int block_size(int i_iIndex)
        {
            // Returns the computed height unchanged, so every level gets the same height.
            return i_iIndex;
        }
        #endregion

        #region "New Event Code"
        private void createcombofunc(ComboBox i_Ctrl)
        {
            i_Ctrl.SelectedIndexChanged += new System.EventHandler(this.set_textvalue_combo);
            i_Ctrl.TextChanged += new System.EventHandler(this.set_textvalue_combo);
            i_Ctrl.KeyPress += new KeyPressEventHandler(this.text_keypress);
        }

        private void set_textvalue_combo(object sender, EventArgs e)
        {
            ComboBox cmbIn = (ComboBox)sender;
            // The TextChanged hook is removed while the text may be rolled back, so the assignment
            // below does not re-enter this handler; it is added again at the end.
            cmbIn.TextChanged -= new EventHandler(this.set_textvalue_combo);

            bool bValid = false;

            // Relies on naming: combo_input_c1 maps to label_input_c1 inside meterback.
            string sLabelName = cmbIn.Name.Replace("combo", "label");
            Label lblValue = (Label)meterback.Controls[sLabelName];

            // allowinput returns true when the text fits, so bValid is true when the text is too
            // wide. For label_input_c1 (width 100) the limit is 95 pixels at 12-point bold.
            bValid = !allowinput(cmbIn.Text.Trim(), lblValue.Width - 5, 12);
            if (bValid)
            {
                // If we wish not to handle the text change avove some limit, we prefer to restore the old one.
                // Stepping back the cursor position to +1.
                int iCursorPos = cmbIn.SelectionStart - 1;
                // An oversize value is replaced by the text saved at the last key press, and the
                // caret steps back one place; when no key press came before the change, the saved
                // text is empty or null and the input is cleared.
                cmbIn.Text = _sPrevValue;
                cmbIn.SelectionStart = iCursorPos;
            }
            else
            {
                // A value that fits is mirrored to the preview label at once.
                lblValue.Text = cmbIn.Text;
            }

            // Clearing means each saved value serves only a single change.
            _sPrevValue = string.Empty;
            cmbIn.TextChanged += new EventHandler(this.set_textvalue_combo);
        }

        private void settextCtrl(TextBox i_txtCtrl)
        {
            i_txtCtrl.TextChanged += new System.EventHandler(this.set_textvalue_textbox);
            i_txtCtrl.KeyPress += new KeyPressEventHandler(this.text_keypress);
        }

        private void set_textvalue_textbox(object sender, EventArgs e)
        {
            TextBox txtIn = (TextBox)sender;
            txtIn.TextChanged -= new EventHandler(this.set_textvalue_textbox);

            bool bValid = false;

            // textbox_scale0 maps to label_scale0; the margin here is 8 pixels, so label_scale100
            // (width 70) allows 62.
            string sLabelName = txtIn.Name.Replace("textbox", "label");
            Label lblValue = (Label)meterback.Controls[sLabelName];

            bValid = !allowinput(txtIn.Text.Trim(), lblValue.Width - 8, 12);
            if (bValid)
            {
                // If we wish not to handle the text change avove some limit, we prefer to restore the old one.
                // Stepping back the cursor position to +1.
                int iCursorPos = txtIn.SelectionStart - 1;
                // Same rollback as in the combo handler, including the caret stepping back one
                // place.
                txtIn.Text = _sPrevValue;
                txtIn.SelectionStart = iCursorPos;
            }
            else
            {
                lblValue.Text = txtIn.Text;
            }

            _sPrevValue = string.Empty;
            txtIn.TextChanged += new EventHandler(this.set_textvalue_textbox);
        }
        #endregion

        /// <summary>
        /// Captures a snapshot of the meter panel and saves it as a bitmap in the temporary folder.
        /// </summary>
        /// <returns>True if no critical problem occurred.</returns>
        public bool takescreen()
        {
            // hide form elements
            if (globalclass.actionFlag == 2)
            {
                // In actionFlag 2 mode, hidePic is called on m_parent.ff and the form is repainted
                // before capture; CopyFromScreen reads screen pixels, so anything drawn over the
                // preview would end up in the image.
                if (m_parent.ff != null)
                    m_parent.ff.hidePic();
                this.Refresh();
            }

            // refresh the control area before saving the image
            meterback.Refresh();

            // g only supplies the resolution for the new bitmap.
            Graphics g = panel1.CreateGraphics();

            // get the rectangle of the meter panel and place in variable
            Rectangle rect = new Rectangle(0, 0, 0, 0);
            // meterback's client area is 224 × 291, which becomes the bitmap size.
            rect = meterback.ClientRectangle;

            PictureBox _picbit = new PictureBox();
            _picbit.Image = new Bitmap(rect.Width, rect.Height, g);
            Graphics g2 = Graphics.FromImage(_picbit.Image);
            // meterback lies inside panel1, so its form-client position is panel1's offset plus
            // its own, (200 + 6, 18 + 6) = (206, 24), turned into screen coordinates by
            // PointToScreen.
            g2.CopyFromScreen(PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)),
                new Point(0, 0), new Size(rect.Width, rect.Height));
            g2.Dispose();


            // Saving a file is first of all creating a directory
            try
            {
                // A failure to create the folder is ignored here; a missing folder then shows up
                // as save failures in the loop below.
                Directory.CreateDirectory(globalclass.temppath);
            }
            catch (Exception expCreDir)
            { }

            int i = 0;
            while (true)
            {
                // seed the randomizer so we don't get the same number each time
                Random randomizer = new Random();
                // Next(10, 999) yields 10 to 998, so file names run from panel10.bmp to
                // panel998.bmp.
                int iRandomNumber = randomizer.Next(10, 999);
                try
                {
                    _picbit.Image.Save(globalclass.temppath + @"\panel" + iRandomNumber + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    // globalclass.meterimage holds the name relative to temppath, with a leading
                    // backslash.
                    globalclass.meterimage = @"\panel" + iRandomNumber + ".bmp";
                }
                catch (Exception exp)
                {
                    // Each failed save retries with a new number; on the 20th failure the user is
                    // warned and false is returned, and the showPic step below is skipped.
                    i++;
                    if (i < 20)
                    {
                        continue;
                    }
                    else
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again",
                            "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                // Reached only after a successful save.
                break;
            }

            meterback.Refresh();
            _picbit.Dispose();

            // bring back the labels
            if (globalclass.actionFlag == 2)
            {
                // Mirrors the hidePic step at the top, then repaints the parent.
                if (m_parent.ff != null)
                    m_parent.ff.showPic();
                m_parent.Refresh();
            }

            return true;
        }

        #region "Events"
        /// <summary>
        /// Takes a screen shot of the form background and controls ad advances the wizard. The take screen shot
        /// functionality is on a timer event in case we need to the take screen at startup.
        /// </summary>
        /// <param name="sender">reference to the object that raised the event</param>
        /// <param name="e">event parameters</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so this handler runs only once per showmeter call.
            timer1.Enabled = false;

            if (globalclass.actionFlag == 2)
            {
                // globalclass.requirescreen decides whether a snapshot comes before advancing; if
                // takescreen fails, it has already shown its own message and the form stays.
                bool bTakePic = globalclass.requirescreen;
                if (bTakePic)
                {
                    if (this.takescreen())
                    {
                        if (!m_parent.showNextForm())
                        {
                            MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                                 "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    // Without a snapshot the wizard advances at once.
                    bool bIsNext = m_parent.showNextForm();
                    if (!bIsNext)
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                            "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void text_keypress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the typed character reaches Text, so this holds the value to
            // roll back to.
            _sPrevValue = ((Control)sender).Text;
        }

        /// <summary>
        /// Checks that the inputted string will fit on the label that it will be set on.
        /// </summary>
        /// <param name="i_sValue">inputted string value.</param>
        /// <param name="i_iMaxWidth">Maximum length that label displayable area can reach.</param>
        /// <param name="i_iFontWidth">Font width.</param>
        /// <returns>False in case that label is longer after setting and true in case that does not.</returns>
        private bool allowinput(string i_sValue, int i_iMaxWidth, int i_iFontWidth)
        {
            // Measures with a fixed bold Franklin Gothic Medium at the given size, not with the
            // label's own 12.75-point font.
            Font fontTest = new Font("Franklin Gothic Medium", i_iFontWidth, FontStyle.Bold);
            Graphics g = this.CreateGraphics();
            SizeF stringSize = new SizeF();
            stringSize = g.MeasureString(i_sValue, fontTest);

            // A width equal to the limit still counts as fitting.
            if (stringSize.Width > i_iMaxWidth)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Reads value from temporary file under the name of i_sValueName.
        /// </summary>
        /// <param name="i_sValueName">Name of the value to read.</param>
        /// <returns>Read value.</returns>
        private string read_temp_value(string i_sValueName)
        {
            // An empty string is returned when the file is missing or no line contains the name.
            string sRet = string.Empty;

            if (File.Exists(_sTempFile))
            {
                TextReader reader;
                reader = new StreamReader(_sTempFile);
                string sTraceRead = null;
                while ((sTraceRead = reader.ReadLine()) != null)
                {
                    if (sTraceRead.IndexOf(i_sValueName) > -1)
                    {
                        // Returns the rest of the first matching line after the first occurrence
                        // of the name; for example, the name "Col=" and the line "Col=Red" give
                        // "Red".
                        sRet = sTraceRead.Substring(sTraceRead.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                reader.Close();
                reader.Dispose();
                reader = null;
            }
            return sRet;
        }
        #endregion

        #region "Autogen Code"
        /**
         * Clean up any resources being used.
         */
        protected override void Dispose(bool disposing)
        {
            // Releases toolTip1 and timer1, which InitializeComponent created inside components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.combo_input_c1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_input_c2 = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.bar_mark75_c2 = new System.Windows.Forms.Label();
            this.bar_mark25_c2 = new System.Windows.Forms.Label();
            this.bar_mark50_c2 = new System.Windows.Forms.Label();
            this.bar_mark_c2 = new System.Windows.Forms.Label();
            this.bar_mark100_c2 = new System.Windows.Forms.Label();
            this.bar_mark0_c2 = new System.Windows.Forms.Label();
            this.panel_bar_right = new System.Windows.Forms.Panel();
            this.bar_mark75_c1 = new System.Windows.Forms.Label();
            this.bar_mark25_c1 = new System.Windows.Forms.Label();
            this.bar_mark50_c1 = new System.Windows.Forms.Label();
            this.bar_mark_c1 = new System.Windows.Forms.Label();
            this.bar_mark100_c1 = new System.Windows.Forms.Label();
            this.panel_bar_left = new System.Windows.Forms.Panel();
            this.bar_mark0_c1 = new System.Windows.Forms.Label();
            this.label_input_c2 = new System.Windows.Forms.Label();
            this.label_scale100 = new System.Windows.Forms.Label();
            this.label_scale0 = new System.Windows.Forms.Label();
            this.label_input_c1 = new System.Windows.Forms.Label();
            this.textbox_scale0 = new System.Windows.Forms.TextBox();
            this.textbox_scale100 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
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
            // combo_input_c1
            // 
            this.combo_input_c1.FormattingEnabled = true;
            this.combo_input_c1.Items.AddRange(new object[] {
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
            this.combo_input_c1.Location = new System.Drawing.Point(71, 305);
            this.combo_input_c1.MaxLength = 10;
            this.combo_input_c1.Name = "combo_input_c1";
            this.combo_input_c1.Size = new System.Drawing.Size(115, 21);
            this.combo_input_c1.TabIndex = 3;
            this.combo_input_c1.Text = "Label 1";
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
            // combo_input_c2
            // 
            this.combo_input_c2.FormattingEnabled = true;
            this.combo_input_c2.Items.AddRange(new object[] {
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
            this.combo_input_c2.Location = new System.Drawing.Point(450, 305);
            this.combo_input_c2.MaxLength = 10;
            this.combo_input_c2.Name = "combo_input_c2";
            this.combo_input_c2.Size = new System.Drawing.Size(115, 21);
            this.combo_input_c2.TabIndex = 4;
            this.combo_input_c2.Text = "Label 2";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(200, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 309);
            this.panel1.TabIndex = 29;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.bar_mark75_c2);
            this.meterback.Controls.Add(this.bar_mark25_c2);
            this.meterback.Controls.Add(this.bar_mark50_c2);
            this.meterback.Controls.Add(this.bar_mark_c2);
            this.meterback.Controls.Add(this.bar_mark100_c2);
            this.meterback.Controls.Add(this.bar_mark0_c2);
            this.meterback.Controls.Add(this.panel_bar_right);
            this.meterback.Controls.Add(this.bar_mark75_c1);
            this.meterback.Controls.Add(this.bar_mark25_c1);
            this.meterback.Controls.Add(this.bar_mark50_c1);
            this.meterback.Controls.Add(this.bar_mark_c1);
            this.meterback.Controls.Add(this.bar_mark100_c1);
            this.meterback.Controls.Add(this.panel_bar_left);
            this.meterback.Controls.Add(this.bar_mark0_c1);
            this.meterback.Controls.Add(this.label_input_c2);
            this.meterback.Controls.Add(this.label_scale100);
            this.meterback.Controls.Add(this.label_scale0);
            this.meterback.Controls.Add(this.label_input_c1);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterback.Location = new System.Drawing.Point(6, 6);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(224, 291);
            this.meterback.TabIndex = 1;
            this.meterback.Visible = false;
            // 
            // bar_mark75_c2
            // 
            this.bar_mark75_c2.BackColor = System.Drawing.Color.White;
            this.bar_mark75_c2.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark75_c2.Location = new System.Drawing.Point(156, 69);
            this.bar_mark75_c2.Name = "bar_mark75_c2";
            this.bar_mark75_c2.Size = new System.Drawing.Size(9, 3);
            this.bar_mark75_c2.TabIndex = 18;
            // 
            // bar_mark25_c2
            // 
            this.bar_mark25_c2.BackColor = System.Drawing.Color.White;
            this.bar_mark25_c2.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark25_c2.Location = new System.Drawing.Point(156, 195);
            this.bar_mark25_c2.Name = "bar_mark25_c2";
            this.bar_mark25_c2.Size = new System.Drawing.Size(9, 3);
            this.bar_mark25_c2.TabIndex = 17;
            // 
            // bar_mark50_c2
            // 
            this.bar_mark50_c2.BackColor = System.Drawing.Color.White;
            this.bar_mark50_c2.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark50_c2.Location = new System.Drawing.Point(156, 132);
            this.bar_mark50_c2.Name = "bar_mark50_c2";
            this.bar_mark50_c2.Size = new System.Drawing.Size(12, 3);
            this.bar_mark50_c2.TabIndex = 16;
            // 
            // bar_mark_c2
            // 
            this.bar_mark_c2.BackColor = System.Drawing.Color.White;
            this.bar_mark_c2.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark_c2.Location = new System.Drawing.Point(165, 10);
            this.bar_mark_c2.Name = "bar_mark_c2";
            this.bar_mark_c2.Size = new System.Drawing.Size(3, 250);
            this.bar_mark_c2.TabIndex = 15;
            // 
            // bar_mark100_c2
            // 
            this.bar_mark100_c2.BackColor = System.Drawing.Color.White;
            this.bar_mark100_c2.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark100_c2.Location = new System.Drawing.Point(156, 10);
            this.bar_mark100_c2.Name = "bar_mark100_c2";
            this.bar_mark100_c2.Size = new System.Drawing.Size(12, 3);
            this.bar_mark100_c2.TabIndex = 14;
            // 
            // bar_mark0_c2
            // 
            this.bar_mark0_c2.BackColor = System.Drawing.Color.White;
            this.bar_mark0_c2.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark0_c2.Location = new System.Drawing.Point(156, 257);
            this.bar_mark0_c2.Name = "bar_mark0_c2";
            this.bar_mark0_c2.Size = new System.Drawing.Size(12, 3);
            this.bar_mark0_c2.TabIndex = 13;
            // 
            // panel_bar_right
            // 
            this.panel_bar_right.BackColor = System.Drawing.Color.White;
            this.panel_bar_right.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_bar_right.Location = new System.Drawing.Point(172, 10);
            this.panel_bar_right.Name = "panel_bar_right";
            this.panel_bar_right.Size = new System.Drawing.Size(46, 250);
            this.panel_bar_right.TabIndex = 12;
            // 
            // bar_mark75_c1
            // 
            this.bar_mark75_c1.BackColor = System.Drawing.Color.White;
            this.bar_mark75_c1.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark75_c1.Location = new System.Drawing.Point(56, 69);
            this.bar_mark75_c1.Name = "bar_mark75_c1";
            this.bar_mark75_c1.Size = new System.Drawing.Size(9, 3);
            this.bar_mark75_c1.TabIndex = 11;
            // 
            // bar_mark25_c1
            // 
            this.bar_mark25_c1.BackColor = System.Drawing.Color.White;
            this.bar_mark25_c1.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark25_c1.Location = new System.Drawing.Point(56, 195);
            this.bar_mark25_c1.Name = "bar_mark25_c1";
            this.bar_mark25_c1.Size = new System.Drawing.Size(9, 3);
            this.bar_mark25_c1.TabIndex = 10;
            // 
            // bar_mark50_c1
            // 
            this.bar_mark50_c1.BackColor = System.Drawing.Color.White;
            this.bar_mark50_c1.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark50_c1.Location = new System.Drawing.Point(56, 132);
            this.bar_mark50_c1.Name = "bar_mark50_c1";
            this.bar_mark50_c1.Size = new System.Drawing.Size(12, 3);
            this.bar_mark50_c1.TabIndex = 9;
            // 
            // bar_mark_c1
            // 
            this.bar_mark_c1.BackColor = System.Drawing.Color.White;
            this.bar_mark_c1.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark_c1.Location = new System.Drawing.Point(56, 10);
            this.bar_mark_c1.Name = "bar_mark_c1";
            this.bar_mark_c1.Size = new System.Drawing.Size(3, 250);
            this.bar_mark_c1.TabIndex = 8;
            // 
            // bar_mark100_c1
            // 
            this.bar_mark100_c1.BackColor = System.Drawing.Color.White;
            this.bar_mark100_c1.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark100_c1.Location = new System.Drawing.Point(56, 10);
            this.bar_mark100_c1.Name = "bar_mark100_c1";
            this.bar_mark100_c1.Size = new System.Drawing.Size(12, 3);
            this.bar_mark100_c1.TabIndex = 7;
            // 
            // panel_bar_left
            // 
            this.panel_bar_left.BackColor = System.Drawing.Color.White;
            this.panel_bar_left.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_bar_left.Location = new System.Drawing.Point(6, 10);
            this.panel_bar_left.Name = "panel_bar_left";
            this.panel_bar_left.Size = new System.Drawing.Size(46, 250);
            this.panel_bar_left.TabIndex = 6;
            // 
            // bar_mark0_c1
            // 
            this.bar_mark0_c1.BackColor = System.Drawing.Color.White;
            this.bar_mark0_c1.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar_mark0_c1.Location = new System.Drawing.Point(56, 257);
            this.bar_mark0_c1.Name = "bar_mark0_c1";
            this.bar_mark0_c1.Size = new System.Drawing.Size(12, 3);
            this.bar_mark0_c1.TabIndex = 5;
            // 
            // label_input_c2
            // 
            this.label_input_c2.BackColor = System.Drawing.Color.Transparent;
            this.label_input_c2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_input_c2.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_input_c2.Location = new System.Drawing.Point(119, 266);
            this.label_input_c2.Name = "label_input_c2";
            this.label_input_c2.Size = new System.Drawing.Size(100, 21);
            this.label_input_c2.TabIndex = 4;
            this.label_input_c2.Text = "Label 2";
            this.label_input_c2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_scale100
            // 
            this.label_scale100.BackColor = System.Drawing.Color.Transparent;
            this.label_scale100.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_scale100.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_scale100.Location = new System.Drawing.Point(77, 3);
            this.label_scale100.MinimumSize = new System.Drawing.Size(53, 21);
            this.label_scale100.Name = "label_scale100";
            this.label_scale100.Size = new System.Drawing.Size(70, 21);
            this.label_scale100.TabIndex = 3;
            this.label_scale100.Text = "100%";
            this.label_scale100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_scale0
            // 
            this.label_scale0.BackColor = System.Drawing.Color.Transparent;
            this.label_scale0.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_scale0.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_scale0.Location = new System.Drawing.Point(77, 248);
            this.label_scale0.MinimumSize = new System.Drawing.Size(53, 21);
            this.label_scale0.Name = "label_scale0";
            this.label_scale0.Size = new System.Drawing.Size(70, 21);
            this.label_scale0.TabIndex = 0;
            this.label_scale0.Text = "000%";
            this.label_scale0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_input_c1
            // 
            this.label_input_c1.BackColor = System.Drawing.Color.Transparent;
            this.label_input_c1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_input_c1.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_input_c1.Location = new System.Drawing.Point(5, 266);
            this.label_input_c1.Name = "label_input_c1";
            this.label_input_c1.Size = new System.Drawing.Size(100, 21);
            this.label_input_c1.TabIndex = 1;
            this.label_input_c1.Text = "Label 1";
            this.label_input_c1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textbox_scale0
            // 
            this.textbox_scale0.Location = new System.Drawing.Point(450, 274);
            this.textbox_scale0.MaxLength = 5;
            this.textbox_scale0.Name = "textbox_scale0";
            this.textbox_scale0.Size = new System.Drawing.Size(80, 20);
            this.textbox_scale0.TabIndex = 2;
            // 
            // textbox_scale100
            // 
            this.textbox_scale100.Location = new System.Drawing.Point(450, 31);
            this.textbox_scale100.MaxLength = 5;
            this.textbox_scale100.Name = "textbox_scale100";
            this.textbox_scale100.Size = new System.Drawing.Size(80, 20);
            this.textbox_scale100.TabIndex = 1;
            // 
            // textmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.textbox_scale100);
            this.Controls.Add(this.textbox_scale0);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.combo_input_c2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_input_c1);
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
            this.panel1.ResumeLayout(false);
            this.meterback.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
