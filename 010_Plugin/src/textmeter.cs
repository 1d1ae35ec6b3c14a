/*
 * A wizard page form that lets the user pick or type a short unit label for a meter preview and
 * keeps it in the shared PanelPilot.globalclass.globalvars list at index 85. On Load it takes its
 * MDI parent as the wizard host, builds the preview once from stored colours and text, and starts
 * a one-shot timer. Back and Next save the label first. Next also copies the preview from the
 * screen to a bitmap in the temp path before asking the host for the next form. When actionFlag is
 * 2, the timer moves to the next form without user input.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Timers;

namespace Plugin
{
    public class textmeter : Form
    {
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private System.ComponentModel.IContainer components = null;
        private ToolTip toolTip1;
        private Label label1;
        private Panel panel1;
        private Panel meterback;
        private Label label_digital;
        private Label label_digit_value;
        private ComboBox combo_label_digital;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Set to 1 by load_text_screen so the preview is built only once, even if Load runs again.
        /// </summary>
        private int doneit = 0;
        private Panel panel_battery;
        /// <summary>
        /// Number of one-pixel level strips that createbatterylevel stacks in the battery area;
        /// their colours come from globalvars[3] through globalvars[84].
        /// </summary>
        private int _iNumLevel = 82;
        private PictureBox pic_batt_left;
        private PictureBox pic_batt_top;
        private PictureBox pic_batt_right;
        private PictureBox pic_batt_bottom;
        /// <summary>
        /// Wizard host, taken from MdiParent on Load; it stays null until then, and every button
        /// handler and the timer use it.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent ;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each button is a pair of picture boxes at the same location, with the off image added
        /// first and so lying on top; the hover handlers hide and show the off image to reveal the
        /// on one. The preview panel meterback starts hidden until load_text_screen shows it.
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
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.panel_battery = new System.Windows.Forms.Panel();
            this.pic_batt_left = new System.Windows.Forms.PictureBox();
            this.pic_batt_top = new System.Windows.Forms.PictureBox();
            this.pic_batt_right = new System.Windows.Forms.PictureBox();
            this.pic_batt_bottom = new System.Windows.Forms.PictureBox();
            this.label_digital = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
            this.combo_label_digital = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_bottom)).BeginInit();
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
            this.meterback.Controls.Add(this.panel_battery);
            this.meterback.Controls.Add(this.pic_batt_left);
            this.meterback.Controls.Add(this.pic_batt_top);
            this.meterback.Controls.Add(this.pic_batt_right);
            this.meterback.Controls.Add(this.pic_batt_bottom);
            this.meterback.Controls.Add(this.label_digital);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterback.Location = new System.Drawing.Point(6, 5);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(320, 240);
            this.meterback.TabIndex = 0;
            this.meterback.Visible = false;
            // 
            // panel_battery
            // 
            this.panel_battery.BackColor = System.Drawing.Color.White;
            this.panel_battery.Location = new System.Drawing.Point(75, 62);
            this.panel_battery.Name = "panel_battery";
            this.panel_battery.Size = new System.Drawing.Size(165, 84);
            this.panel_battery.TabIndex = 18;
            // 
            // pic_batt_left
            // 
            this.pic_batt_left.BackColor = System.Drawing.Color.Black;
            this.pic_batt_left.Image = ((System.Drawing.Image)(resources.GetObject("pic_batt_left.Image")));
            this.pic_batt_left.Location = new System.Drawing.Point(68, 60);
            this.pic_batt_left.Name = "pic_batt_left";
            this.pic_batt_left.Size = new System.Drawing.Size(7, 86);
            this.pic_batt_left.TabIndex = 14;
            this.pic_batt_left.TabStop = false;
            // 
            // pic_batt_top
            // 
            this.pic_batt_top.BackColor = System.Drawing.Color.Black;
            this.pic_batt_top.Image = ((System.Drawing.Image)(resources.GetObject("pic_batt_top.Image")));
            this.pic_batt_top.Location = new System.Drawing.Point(61, 21);
            this.pic_batt_top.Name = "pic_batt_top";
            this.pic_batt_top.Size = new System.Drawing.Size(192, 42);
            this.pic_batt_top.TabIndex = 17;
            this.pic_batt_top.TabStop = false;
            // 
            // pic_batt_right
            // 
            this.pic_batt_right.BackColor = System.Drawing.Color.Black;
            this.pic_batt_right.Image = ((System.Drawing.Image)(resources.GetObject("pic_batt_right.Image")));
            this.pic_batt_right.Location = new System.Drawing.Point(240, 60);
            this.pic_batt_right.Name = "pic_batt_right";
            this.pic_batt_right.Size = new System.Drawing.Size(7, 86);
            this.pic_batt_right.TabIndex = 16;
            this.pic_batt_right.TabStop = false;
            // 
            // pic_batt_bottom
            // 
            this.pic_batt_bottom.BackColor = System.Drawing.Color.Black;
            this.pic_batt_bottom.Image = ((System.Drawing.Image)(resources.GetObject("pic_batt_bottom.Image")));
            this.pic_batt_bottom.Location = new System.Drawing.Point(68, 146);
            this.pic_batt_bottom.Name = "pic_batt_bottom";
            this.pic_batt_bottom.Size = new System.Drawing.Size(179, 8);
            this.pic_batt_bottom.TabIndex = 15;
            this.pic_batt_bottom.TabStop = false;
            // 
            // label_digital
            // 
            this.label_digital.AutoSize = true;
            this.label_digital.Cursor = System.Windows.Forms.Cursors.Default;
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
            this.label_digit_value.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 52.25F, System.Drawing.FontStyle.Bold);
            this.label_digit_value.Location = new System.Drawing.Point(28, 157);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(242, 88);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "-39.99";
            this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // textmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.combo_label_digital);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_bottom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public textmeter()
        {
            InitializeComponent();
            // Both background images are built as new bitmaps from the project resources.
            this.BackgroundImage = new Bitmap(BatteryPlugin.Properties.Resources.plainbg);

            panel1.BackgroundImage = new Bitmap(BatteryPlugin.Properties.Resources.realmeterback);
            this.Shown += new EventHandler(this.textmeter_Shown);
        }

        private void textmeter_Shown(object sender, System.EventArgs e)
        {
            // Outside actionFlag 2, the host's ff object is unfrozen and released once the page is
            // visible, the cursor is reset and the flag returns to 0. With flag 2 these are left
            // as they are for the timer-driven pass.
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
        private void setcontrolfunc()
        {

            // The handler is attached here rather than in the designer; load_text_screen reaches
            // this only once, so it is not attached twice.
            timer1.Tick += new EventHandler(this.timer1_Tick);

            // The first entry matches the designer's placeholder text and becomes the initial
            // selection.
            string[] sValue = { "Labl1", "Ltrs", "Gals", "Cu ft", "m3", "%","m", "cms", "ft" };
            this.createcomboitem(combo_label_digital, sValue);

        }
        public void showmeter()
        {
            meterback.Visible = true;
            this.setcontrolfunc();
            // The tick fires once after half a second, because timer1_Tick disables the timer
            // straight away.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void setmeter()
        {
            // Indices 0, 1 and 2 hold the background, value and label colours; a null entry keeps
            // the designer colour.
            if (PanelPilot.globalclass.globalvars[0] != null)
                meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
            if (PanelPilot.globalclass.globalvars[1] != null)
                label_digit_value.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
            if (PanelPilot.globalclass.globalvars[2] != null)
                label_digital.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];

            setmeter_text(85, label_digital, combo_label_digital);
        }

        private void setmeter_text(int i_iIdx, Label i_Label, Control i_Ctrl)
        {
            // A null entry means no label has been stored yet. With actionFlag 1 the controls keep
            // their current text; otherwise the entry becomes an empty string and both label and
            // combo are set to it.
            bool bUnset = (PanelPilot.globalclass.globalvars[i_iIdx] == null);

            if (bUnset && PanelPilot.globalclass.actionFlag == 1) return;

            if (bUnset)        
                  PanelPilot.globalclass.globalvars[i_iIdx] = string.Empty;
            
            i_Label.Text = (string)PanelPilot.globalclass.globalvars[i_iIdx];
            // Setting the combo text raises TextChanged, so set_textvalue then re-aligns the
            // label.
            i_Ctrl.Text = (string)PanelPilot.globalclass.globalvars[i_iIdx];
        }

        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // The on image lies at the same spot underneath, so hiding the off image shows the
            // hover state until nexton_MouseLeave restores it.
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

        //	 implementation of backbutton button
        //
        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Saved before leaving so the label is kept when the user returns to this page.
            saveglobs();
            if (!m_parent.showPrevForm())
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        //	 implementation of cancel process
        //
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();


        }

        //	 implementation of next button
        //
        private void nextoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            // If the bitmap could not be saved, the user stays on this page.
            if (!takescreen()) return;
            

            if (!m_parent.showNextForm())
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            
        }

        public void saveglobs()
        {
            
            // Index 85 is the same slot that setmeter_text reads when the page loads.
            PanelPilot.globalclass.globalvars[85] = label_digital.Text;

        }

        private void load_text_screen()
        {
            if (doneit != 0) return;


            doneit = 1;
            // Adds one null entry, which makes index 85 reachable when the list holds exactly 85
            // items.
            if (PanelPilot.globalclass.globalvars.Count < 86)
                   PanelPilot.globalclass.globalvars.Add(null);

            // The white battery panel is hidden, but createbatterylevel still uses its bounds to
            // place the strips.
            panel_battery.Visible = false;

            this.meterback.Visible = true;

            showmeter();

            setmeter();

            // Runs after setmeter, so the strips are added to meterback after the controls already
            // in it.
            createbatterylevel();
            combo_label_digital.Focus();
        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {

        }

        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
            load_text_screen();
        }

        private void createcomboitem(ComboBox i_Ctrl, string[] i_sValue)
        {
            for (int  i = 0; i < i_sValue.Length; i++)
                i_Ctrl.Items.Add(i_sValue[i]);

            // SelectedIndex is set before the handlers are attached, so this first selection does
            // not call set_textvalue.
            i_Ctrl.SelectedIndex = 0;
            i_Ctrl.SelectedIndexChanged +=new EventHandler(set_textvalue);
            i_Ctrl.TextChanged +=new EventHandler(set_textvalue);
        }

        private void set_textvalue(object sender, System.EventArgs e)
        {
            ComboBox oCmb = (ComboBox)sender;
            // The label is found by dropping the six-character prefix of the combo's name, so
            // combo_label_digital maps to label_digital in meterback.
            Label oLabl = (Label)meterback.Controls[oCmb.Name.ToString().Substring(6)];

            oLabl.Text = oCmb.Text;
            if (oLabl.Name == "label_digital")
            {
                // Keeps the label's right edge at x 302 and places the value 219 pixels to the
                // left of the label. With width 55 this gives Left 247 and 28, the designer
                // positions.
                oLabl.Left = 302 - oLabl.Width;
                label_digit_value.Left = oLabl.Left - 219;
            }
        }

        public bool takescreen()
        {
                int r;

                Graphics myGraphics;
                Rectangle s;
                PictureBox oPicBox;
                Graphics memoryGraphics  ;
                // In flag 2 mode the host's ff picture is hidden and the form is repainted before
                // the capture, since the capture reads whatever is on screen at that spot.
                if(PanelPilot.globalclass.actionFlag == 2)
                {

                    if (m_parent.ff != null)
                        m_parent.ff.hidePic();

                   this.Refresh();

                }
                meterback.Refresh();
                myGraphics = meterback.CreateGraphics();
                s = meterback.ClientRectangle;

                oPicBox = new PictureBox();

                oPicBox.Image = new Bitmap(s.Width, s.Height, myGraphics);

                memoryGraphics = Graphics.FromImage(oPicBox.Image);
                // Copies the screen pixels under meterback, whose position is panel1's offset plus
                // meterback's offset converted to screen coordinates. The form must be visible and
                // uncovered for the bitmap to show the preview.
                memoryGraphics.CopyFromScreen(this.PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(s.Width, s.Height));
                // Release off-screen image.
                memoryGraphics.Dispose();

                try
                {
                    // A failure to create the directory is ignored; a failed save is then handled
                    // by the retry loop below.
                    Directory.CreateDirectory(PanelPilot.globalclass.temppath);
                }

                catch (Exception)
                {
                }

                r = 0;
                // Each attempt saves under a random name from panel10.bmp to panel998.bmp. After
                // 20 failed saves the user is warned and false is returned. On success only the
                // file name, with its leading backslash, is stored in meterimage.
                while (true)
                {
                    Random rnd = new Random();
                    int iRandVal = rnd.Next(10, 999);

                    try
                    {
                        oPicBox.Image.Save(PanelPilot.globalclass.temppath + "\\panel" + iRandVal + ".bmp", ImageFormat.Bmp);
                        PanelPilot.globalclass.meterimage = "\\panel" + iRandVal + ".bmp";
                    }
                    catch (Exception)
                    {
                        r++;
                        if (r <20)
                            continue;
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    break;
                }
            meterback.Refresh();


            // release off-screen image
            oPicBox.Dispose();
            // Restores the ff picture and repaints the host once the capture is done.
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                
                if (m_parent.ff != null)
                    m_parent.ff.showPic();
                m_parent.Refresh  ();
                

            }

           return true;
        }
        private void createbatterylevel()
        {
            // Strips are stacked upward from the panel's bottom edge, which is 146 with the
            // designer layout: the first strip gets Top 145 and the 82nd gets Top 64, each one
            // pixel high.
            int iTop = panel_battery.Top + panel_battery.Height;
            for (int i = 1; i <= _iNumLevel; i++)
            {
                iTop = iTop - block_size(1);
                Label lblLevel = new Label();
                lblLevel.Top = iTop;
                lblLevel.Left = panel_battery.Left;
                lblLevel.Width = panel_battery.Width ;
                lblLevel.Height = block_size(1);

               // globalvars[i + 2] covers indices 3 to 84; a null entry falls back to a default
               // blue.
               if( PanelPilot.globalclass.globalvars[i + 2] != null)
                    lblLevel.BackColor = (Color)PanelPilot.globalclass.globalvars[i + 2];
                else
                    lblLevel.BackColor = Color.FromArgb(2,126,255);
  
               lblLevel.Name = "level" + i.ToString();
                lblLevel.AutoSize = false;
                lblLevel.Font = new Font("Franklin Gothic Medium", this.Font.Size);
          
                meterback.Controls.Add(lblLevel);
            }
            // These are sent to the back so the strips and the unit label are drawn above the
            // border images and the large value text.
            pic_batt_left.SendToBack();
            pic_batt_bottom.SendToBack();
            pic_batt_right.SendToBack();
            pic_batt_top.SendToBack();
            label_digit_value.SendToBack();
        }

        private int block_size(int i_iIndex)
        {

             // Each unit is one pixel, so block_size(1) returns 1.
             int iSize = 1 * i_iIndex;

             return iSize;
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick body runs once after each showmeter call.
            timer1.Enabled = false;

            // The page moves on by itself only with actionFlag 2, capturing the preview first when
            // requirescreen is set; saveglobs is not called on this path.
            if(PanelPilot.globalclass.actionFlag == 2)
            {
            if (PanelPilot.globalclass.requirescreen)
                {
                    if ( takescreen())
                        if (!m_parent.showNextForm())
                        {

                            MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);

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

        

        
    }
         

}
