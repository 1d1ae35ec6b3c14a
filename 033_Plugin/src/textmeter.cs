/*
 * Shows a tank-style meter preview as one step of a wizard, lets the user pick the full, empty and
 * unit label texts from editable combo boxes, and captures the preview to a bitmap before moving
 * on. On load it takes its MDI parent as the wizard host, pads the shared globalclass.globalvars
 * list, fills the combos, applies stored colours and texts, and stacks one-pixel labels to draw
 * the water column. Label texts go back to globalvars slots 88–90 through saveglobs before leaving
 * in either direction. When globalclass.actionFlag is 2, a one-shot 500 ms timer advances the
 * wizard with no user input, taking the screenshot first if globalclass.requirescreen is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Panel_Pilot_Framework;
using PanelPilot;

namespace Plugin
{
    public partial class textmeter : Form
    {
        /// <summary>
        /// Each button is a pair of PictureBoxes at the same spot; the off image is added first, so
        /// it sits on top, and hiding it on hover reveals the on image beneath.
        /// </summary>
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private ToolTip toolTip1;
        private ComboBox combo_label_full;
        private Label label1;
        private Panel panel1;
        private Panel meterback;
        private Label tank_bottom;
        private Label tank_left;
        private Label tank_right;
        private Label label_full;
        private Label label_empty;
        private Label label_digital;
        private Label label_digit_value;
        private ComboBox combo_label_empty;
        private ComboBox combo_label_digital;
        private Label tank_righttop;
        private Label tank_lefttop;
        private System.Windows.Forms.Timer timer1;
        private PictureBox ptankimg;
        private Panel panel_water;

        /// <summary>
        /// Wizard host, assigned from MdiParent in Load; every handler that uses it expects the
        /// form to be shown as an MDI child.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;


        #region Windows Form Designer generated code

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
            this.combo_label_full = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.tank_righttop = new System.Windows.Forms.Label();
            this.tank_lefttop = new System.Windows.Forms.Label();
            this.tank_bottom = new System.Windows.Forms.Label();
            this.tank_left = new System.Windows.Forms.Label();
            this.tank_right = new System.Windows.Forms.Label();
            this.label_full = new System.Windows.Forms.Label();
            this.label_empty = new System.Windows.Forms.Label();
            this.label_digital = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
            this.ptankimg = new System.Windows.Forms.PictureBox();
            this.combo_label_empty = new System.Windows.Forms.ComboBox();
            this.combo_label_digital = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel_water = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptankimg)).BeginInit();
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
            // combo_label_full
            // 
            this.combo_label_full.FormattingEnabled = true;
            this.combo_label_full.Location = new System.Drawing.Point(455, 79);
            this.combo_label_full.MaxLength = 5;
            this.combo_label_full.Name = "combo_label_full";
            this.combo_label_full.Size = new System.Drawing.Size(90, 21);
            this.combo_label_full.TabIndex = 24;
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
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(110, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 253);
            this.panel1.TabIndex = 26;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.panel_water);
            this.meterback.Controls.Add(this.tank_righttop);
            this.meterback.Controls.Add(this.tank_lefttop);
            this.meterback.Controls.Add(this.tank_bottom);
            this.meterback.Controls.Add(this.tank_left);
            this.meterback.Controls.Add(this.tank_right);
            this.meterback.Controls.Add(this.label_full);
            this.meterback.Controls.Add(this.label_empty);
            this.meterback.Controls.Add(this.label_digital);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Controls.Add(this.ptankimg);
            this.meterback.Cursor = Cursors.Default;
            this.meterback.Location = new System.Drawing.Point(6, 5);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(320, 240);
            this.meterback.TabIndex = 0;
            this.meterback.Visible = false;
            // 
            // tank_righttop
            // 
            this.tank_righttop.BackColor = System.Drawing.Color.Gray;
            this.tank_righttop.Font = new System.Drawing.Font("Microsoft Sans Serif", 51.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tank_righttop.Location = new System.Drawing.Point(198, 30);
            this.tank_righttop.Name = "tank_righttop";
            this.tank_righttop.Size = new System.Drawing.Size(6, 4);
            this.tank_righttop.TabIndex = 10;
            this.tank_righttop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tank_righttop.Visible = false;
            // 
            // tank_lefttop
            // 
            this.tank_lefttop.BackColor = System.Drawing.Color.Gray;
            this.tank_lefttop.Font = new System.Drawing.Font("Microsoft Sans Serif", 51.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tank_lefttop.Location = new System.Drawing.Point(25, 30);
            this.tank_lefttop.Name = "tank_lefttop";
            this.tank_lefttop.Size = new System.Drawing.Size(6, 4);
            this.tank_lefttop.TabIndex = 9;
            this.tank_lefttop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tank_lefttop.Visible = false;
            // 
            // tank_bottom
            // 
            this.tank_bottom.BackColor = System.Drawing.Color.Gray;
            this.tank_bottom.Cursor = Cursors.Default;
            this.tank_bottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 51.75F);
            this.tank_bottom.Location = new System.Drawing.Point(27, 143);
            this.tank_bottom.Name = "tank_bottom";
            this.tank_bottom.Size = new System.Drawing.Size(177, 4);
            this.tank_bottom.TabIndex = 6;
            this.tank_bottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tank_bottom.Visible = false;
            // 
            // tank_left
            // 
            this.tank_left.BackColor = System.Drawing.Color.Gray;
            this.tank_left.Cursor = Cursors.Default;
            this.tank_left.Font = new System.Drawing.Font("Franklin Gothic Medium", 51.75F);
            this.tank_left.Location = new System.Drawing.Point(27, 30);
            this.tank_left.Name = "tank_left";
            this.tank_left.Size = new System.Drawing.Size(4, 117);
            this.tank_left.TabIndex = 5;
            this.tank_left.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tank_left.Visible = false;
            // 
            // tank_right
            // 
            this.tank_right.BackColor = System.Drawing.Color.Gray;
            this.tank_right.Cursor = Cursors.Default;
            this.tank_right.Font = new System.Drawing.Font("Franklin Gothic Medium", 51.75F);
            this.tank_right.Location = new System.Drawing.Point(198, 30);
            this.tank_right.Name = "tank_right";
            this.tank_right.Size = new System.Drawing.Size(4, 117);
            this.tank_right.TabIndex = 4;
            this.tank_right.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tank_right.Visible = false;
            // 
            // label_full
            // 
            this.label_full.AutoSize = true;
            this.label_full.Cursor = Cursors.Default;
            this.label_full.Font = new System.Drawing.Font("Franklin Gothic Medium", 15.75F, System.Drawing.FontStyle.Bold);
            this.label_full.Location = new System.Drawing.Point(218, 36);
            this.label_full.Name = "label_full";
            this.label_full.Size = new System.Drawing.Size(48, 26);
            this.label_full.TabIndex = 3;
            this.label_full.Text = "Full";
            this.label_full.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_empty
            // 
            this.label_empty.AutoSize = true;
            this.label_empty.Cursor = Cursors.Default;
            this.label_empty.Font = new System.Drawing.Font("Franklin Gothic Medium", 15.75F, System.Drawing.FontStyle.Bold);
            this.label_empty.Location = new System.Drawing.Point(218, 134);
            this.label_empty.Name = "label_empty";
            this.label_empty.Size = new System.Drawing.Size(73, 26);
            this.label_empty.TabIndex = 0;
            this.label_empty.Text = "Empty";
            this.label_empty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_digital
            // 
            this.label_digital.AutoSize = true;
            this.label_digital.Cursor = Cursors.Default;
            this.label_digital.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold);
            this.label_digital.Location = new System.Drawing.Point(247, 206);
            this.label_digital.Name = "label_digital";
            this.label_digital.Size = new System.Drawing.Size(55, 21);
            this.label_digital.TabIndex = 2;
            this.label_digital.Text = "Labl1";
            this.label_digital.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_digit_value
            // 
            this.label_digit_value.AutoSize = true;
            this.label_digit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_digit_value.Cursor = Cursors.Default;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 52.25F, System.Drawing.FontStyle.Bold);
            this.label_digit_value.Location = new System.Drawing.Point(28, 157);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(242, 88);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "-39.99";
            this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ptankimg
            // 
            this.ptankimg.BackColor = System.Drawing.Color.Black;
            this.ptankimg.Image = ((System.Drawing.Image)(resources.GetObject("ptankimg.Image")));
            this.ptankimg.Location = new System.Drawing.Point(13, 13);
            this.ptankimg.Name = "ptankimg";
            this.ptankimg.Size = new System.Drawing.Size(221, 155);
            this.ptankimg.TabIndex = 11;
            this.ptankimg.TabStop = false;
            // 
            // combo_label_empty
            // 
            this.combo_label_empty.FormattingEnabled = true;
            this.combo_label_empty.Location = new System.Drawing.Point(455, 198);
            this.combo_label_empty.MaxLength = 5;
            this.combo_label_empty.Name = "combo_label_empty";
            this.combo_label_empty.Size = new System.Drawing.Size(90, 21);
            this.combo_label_empty.TabIndex = 27;
            // 
            // combo_label_digital
            // 
            this.combo_label_digital.DropDownWidth = 90;
            this.combo_label_digital.FormattingEnabled = true;
            this.combo_label_digital.Location = new System.Drawing.Point(455, 270);
            this.combo_label_digital.MaxLength = 5;
            this.combo_label_digital.Name = "combo_label_digital";
            this.combo_label_digital.Size = new System.Drawing.Size(90, 21);
            this.combo_label_digital.TabIndex = 28;
            // 
            // panel_water
            // 
            this.panel_water.BackColor = System.Drawing.Color.White;
            this.panel_water.Location = new System.Drawing.Point(33, 57);
            this.panel_water.Name = "panel_water";
            this.panel_water.Size = new System.Drawing.Size(163, 82);
            this.panel_water.TabIndex = 12;
            // 
            // textmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.combo_label_digital);
            this.Controls.Add(this.combo_label_empty);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_label_full);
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
            this.meterback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptankimg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public textmeter()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Both backgrounds are set from resources after InitializeComponent, replacing the
            // designer's empty images.
            this.BackgroundImage = new Bitmap(TankLevel2Plugin.Properties.Resources.plainbg);


            panel1.BackgroundImage = new Bitmap(TankLevel2Plugin.Properties.Resources.realmeterback);

            this.Shown += new EventHandler(textmeter_Shown);
        }

        /// <summary>
        /// Outside automatic mode (actionFlag 2), once the form is visible this unfreezes and drops
        /// the parent's ff and resets the flag to 0; in automatic mode ff is kept because
        /// takescreen hides and shows its picture.
        /// </summary>
        private void textmeter_Shown(object sender, EventArgs e)
        {
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }

                Cursor = Cursors.Default;
                globalclass.actionFlag = 0;
            }    
        }

        /// <summary>
        /// Hooks the timer and fills the three combos; it runs once per form through
        /// load_text_screen, since a second call would duplicate both items and handlers.
        /// </summary>
        private void setcontrolfunc()
        {
            timer1.Tick += new EventHandler(timer1_Tick);

            string[] temparray;
            temparray = new string[3] { "Full", "Max", "100%" };
            createcomboitem(combo_label_full, temparray);

            temparray = new string[3] { "Empty", "Min", "0%" };
            createcomboitem(combo_label_empty, temparray);

            temparray = new string[9] { "Labl1", "Ltrs", "Gals", "Cu ft", "m3", "%", "m", "cms", "ft" };
            createcomboitem(combo_label_digital, temparray);
        }

        public void showmeter()
        {
            //Make the meter panel visible
            meterback.Visible = true;
            setcontrolfunc();
            // The tick handler disables the timer at once, so this gives a single tick 500 ms
            // after the meter is shown.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        /// <summary>
        /// globalvars slots 0–5 hold boxed Colors for the meter parts; a null slot leaves the
        /// designer colour in place.
        /// </summary>
        public void setmeter()
        {
            //Perform background
            if (globalclass.globalvars[0] != null)
                meterback.BackColor = (Color)globalclass.globalvars[0];

            if (globalclass.globalvars[1] != null)
                label_digital.ForeColor = (Color)globalclass.globalvars[1];

            if (globalclass.globalvars[2] != null)
                label_empty.ForeColor = (Color)globalclass.globalvars[2];
            if (globalclass.globalvars[3] != null)
                label_full.ForeColor = (Color)globalclass.globalvars[3];
            if (globalclass.globalvars[4] != null)
                label_digit_value.ForeColor = (Color)globalclass.globalvars[4];

            // Slot 5 colours all five outline labels so the tank walls stay one colour.
            if (globalclass.globalvars[5] != null)
            {
                tank_left.BackColor = (Color)globalclass.globalvars[5];
                tank_lefttop.BackColor = (Color)globalclass.globalvars[5];
                tank_bottom.BackColor = (Color)globalclass.globalvars[5];
                tank_right.BackColor = (Color)globalclass.globalvars[5];
                tank_righttop.BackColor = (Color)globalclass.globalvars[5];
            }
            // Slots 88, 89 and 90 hold the digital, empty and full texts, the same slots saveglobs
            // writes.
            setmeter_text(88, label_digital, combo_label_digital);
            setmeter_text(89, label_empty, combo_label_empty);
            setmeter_text(90, label_full, combo_label_full);
        }

        /// <summary>
        /// A null slot in actionFlag 1 keeps the defaults from the combo's first item; otherwise
        /// null becomes an empty string and is stored back. Setting the combo's Text also fires
        /// set_textvalue, which copies the text again and repositions the digital label.
        /// </summary>
        private void setmeter_text(int i_iIdx, Label i_Label, Control i_Ctrl)
        {
            bool bSlotNull = globalclass.globalvars[i_iIdx] == null;
            if (bSlotNull && globalclass.actionFlag == 1)
                return;

            if (bSlotNull)
                globalclass.globalvars[i_iIdx] = string.Empty;

            i_Label.Text = (string)globalclass.globalvars[i_iIdx];
            i_Ctrl.Text = (string)globalclass.globalvars[i_iIdx];
        }

        /// ----------------------------------------------------------
        /// Methods to control behaviour of onscreen buttons.
        /// These are used to update the onscreen control buttons as
        /// the user rolls the mouse over them.
        /// ----------------------------------------------------------
        #region button_behaviour

        //Next Button behaviour
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }
        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        //Back Button Behaviour
        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }
        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        //Cancel Button Behaviour
        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }
        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        #endregion

        ///-------------------------------
        /// Actions taken from button clicks
        ///-------------------------------
        private void backbutoff_Click(object sender, System.EventArgs e)
        {
            // Saves first so the texts survive a return to this step.
            saveglobs();
            if (!m_parent.showPrevForm())
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void canceloff_Click(object sender, System.EventArgs e)
        {
            m_parent.cancelprocess();
        }

        private void nextoff_Click(object sender, System.EventArgs e)
        {
            //Ensure the globals reflect the latest control values
            saveglobs();

            //Take a picture of the meter, then move on
            if (takescreen())
                if (!m_parent.showNextForm())
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Reads the labels rather than the combos; set_textvalue keeps each label in step with its
        /// combo.
        /// </summary>
        public void saveglobs()
        {
            //Save relevant global variables
            globalclass.globalvars[88] = label_digital.Text;
            globalclass.globalvars[89] = label_empty.Text;
            globalclass.globalvars[90] = label_full.Text;
        }

        private void load_text_screen()
        {
            // doneit makes the setup run once even if Load fires again.
            if (doneit == 0)
            {
                doneit = 1;
                // Appends three null slots when the list is shorter than 91, so the text slots can
                // be indexed.
                if (globalclass.globalvars.Count < 91)
                {
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                    globalclass.globalvars.Add(null);
                }

                meterback.Visible = true;
                // panel_water only supplies bounds for the level labels and is kept hidden.
                panel_water.Visible = false;
                // showmeter must run before setmeter so the combo handlers are attached when
                // setmeter_text assigns their text.
                showmeter();
                setmeter();
                createtankwater();
                combo_label_full.Focus();
            }

        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)this.MdiParent;
            // With the designer height of 82 this makes 82 one-pixel level labels.
            _iNumLevel = panel_water.Height;
            load_text_screen();
        }

        /// <summary>
        /// SelectedIndex is set before the handlers are attached, so picking the first item does
        /// not overwrite the label's text.
        /// </summary>
        private void createcomboitem(ComboBox i_Ctrl, string[] i_sValue)
        {
            for (int i = 0; i < i_sValue.Length; i++)
                i_Ctrl.Items.Add(i_sValue[i]);

            i_Ctrl.SelectedIndex = 0;
            i_Ctrl.SelectedIndexChanged += new EventHandler(set_textvalue);
            i_Ctrl.TextChanged += new EventHandler(set_textvalue);            
        }

        private void set_textvalue(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Strips the six-character "combo_" prefix to find the label of the same name among
            // meterback's children, e.g. combo_label_full gives label_full.
            Label lb = (Label)meterback.Controls[cb.Name.ToString().Substring(6)];
            lb.Text = cb.Text;

            if (lb.Name == "label_digital")
            {
                // Keeps the unit label's right edge at x=302 and the value 219 px left of it; a
                // width of 55 gives Left 247 and a value Left of 28, the designer positions.
                lb.Left = 302 - lb.Width;
                label_digit_value.Left = lb.Left - 219;
            }
        }
        /// <summary>
        /// Copies meterback's on-screen pixels into a bitmap, saves it as a BMP under
        /// globalclass.temppath and stores its file name in globalclass.meterimage; returns false
        /// when no save succeeds.
        /// </summary>
        public bool takescreen()
        {
            //Graphics for taking screenshot
            if (globalclass.actionFlag == 2)
            {
                // CopyFromScreen grabs whatever is drawn on screen, so the parent's picture is
                // hidden and the form repainted first.
                if (m_parent.ff != null)
                    m_parent.ff.hidePic();

                Refresh();
            }

            meterback.Refresh();
            Graphics g = meterback.CreateGraphics();
            Rectangle rect = meterback.ClientRectangle;

            PictureBox pictpic = new PictureBox();

            pictpic.Image = new Bitmap(rect.Width, rect.Height, g);
            Graphics gtemp = Graphics.FromImage(pictpic.Image);

            // The screen point comes from the form-relative offset panel1 plus meterback, (110+6,
            // 60+5) = (116, 65) with the designer layout.
            gtemp.CopyFromScreen(PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(rect.Width, rect.Height));
            //Release the graphics resource
            gtemp.Dispose();

            try
            {
                // Errors are swallowed; a missing directory shows up as failed saves in the loop
                // below.
                Directory.CreateDirectory(globalclass.temppath);
            }
            catch
            {
            }

            bool success = false;
            int i = 0;
            do
            {
                Random r = new Random();
                // Each attempt picks a new name from panel10 to panel998, up to 20 tries before
                // giving up.
                int rInt = r.Next(10, 999);

                try
                {
                    pictpic.Image.Save(globalclass.temppath + "\\panel" + rInt + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);

                    globalclass.meterimage = "\\panel" + rInt + ".bmp";

                    success = true;
                }
                catch
                {
                    i++;
                }
            } while (!success && i < 20);

            if (!success)
            {
                MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            //Refresh the picture to display the logo properly
            meterback.Refresh();
            pictpic.Dispose();

            // Restores the parent's picture hidden at the start of automatic mode.
            if (globalclass.actionFlag == 2)
            {

                if (m_parent.ff != null)
                    m_parent.ff.showPic();

                m_parent.Refresh();
            }


            return true;

        }

        /// <summary>
        /// Builds the water column bottom-up over panel_water's area as separate labels in
        /// meterback. vpos starts at the bottom edge, 57+82 = 139, and moves up one block each
        /// pass, so label 1 sits at y=138 and label 82 at y=57.
        /// </summary>
        private void createtankwater()
        {
            int vpos = panel_water.Top + panel_water.Height;

            // With 82 levels the offset is floor(0/2)+5 = 5, so labels 1..82 take their colour
            // from slots 6..87, just below the text slots; a height of 80 would give offset 6 and
            // slots 7..86.
            int iSlotOffset = (int)Math.Floor((_iMeterLevel - _iNumLevel) / 2d) + 5;

            for (int i = 1; i <= _iNumLevel; i++)
            {
                vpos -= block_size(i);

                Label lblWaterLevel = new Label();
                lblWaterLevel.Top = vpos;
                lblWaterLevel.Left = panel_water.Left;
                lblWaterLevel.Width = panel_water.Width;
                lblWaterLevel.Height = block_size(i);
                if (globalclass.globalvars[i + iSlotOffset] != null)
                    lblWaterLevel.BackColor = (Color)globalclass.globalvars[i + iSlotOffset];
                else
                    lblWaterLevel.BackColor = Color.FromArgb(2, 126, 255);

                lblWaterLevel.Name = "level" + i.ToString();
                lblWaterLevel.AutoSize = false;
                lblWaterLevel.Font = new Font("Franklin Gothic Medium", Font.Size); ;
                meterback.Controls.Add(lblWaterLevel);
            }

            //Send 'default' image to the back
            ptankimg.SendToBack();
            // Sending the tank image and value label to the back lets the level and outline labels
            // draw over them.
            label_digit_value.SendToBack();
        }

        /// <summary>
        /// Every level is one pixel tall; createtankwater calls this for both the step and the
        /// label height, so a change here alters both together.
        /// </summary>
        private int block_size(int i_iIndex)
        {
            return 1;
        }


        /// <summary>
        /// Acts only in automatic mode (actionFlag 2), advancing to the next form with or without a
        /// screenshot; in other modes the tick only stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            if (globalclass.actionFlag == 2)
            {
                if (globalclass.requirescreen)
                {
                    if (takescreen())
                    {
                        if (!m_parent.showNextForm())
                        {
                            MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }
    }
}
