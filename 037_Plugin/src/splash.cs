/*
 * Runs one page of a wizard hosted in an Outerwin MDI parent, where the user picks an optional
 * power-up logo with a display time and sets a default screen brightness. On Load the page reads
 * its three settings from globalclass.globalvars at slots offset from _iMeterLevel, growing the
 * list if they are missing, restores the preview and slider, and then starts a one-shot timer.
 * Browsing for a picture hands it to a Resize helper that writes splash.bmp and splash.bin under
 * globalclass.temppath, and the bmp becomes the preview. Next and Back both write the settings
 * back through saveglobs before asking the parent to change page, while Cancel passes straight to
 * the parent.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using PanelPilot;
using Panel_Pilot_Framework;
using pic_resize;

namespace Plugin
{
	/// <summary>
	/// Summary description for splash.
	/// </summary>
	public class splash : System.Windows.Forms.Form
	{

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox canceloff;
		private System.Windows.Forms.PictureBox cancelon;
		private System.Windows.Forms.PictureBox backbutoff;
		private System.Windows.Forms.PictureBox backbuton;
		private System.Windows.Forms.PictureBox nextoff;
		private System.Windows.Forms.PictureBox nexton;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox usesplash;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox displayfor;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox browse_on;
		private System.Windows.Forms.PictureBox browse_off;
		private System.Windows.Forms.PictureBox logo;
		private System.Windows.Forms.GroupBox gbox_splash;
		private System.Windows.Forms.GroupBox gbox_bright;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TrackBar track_bright;
        private System.Windows.Forms.CheckBox check_bright;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_bright_value;
		/// <summary>
		/// Set in splash_Load from MdiParent and null before then, so every navigation handler
		/// depends on Load having run.
		/// </summary>
		Outerwin m_parent;
        #region Designer Code
        protected override void Dispose(bool disposing)
        {
            // The designer container owns timer1, so disposing it also disposes the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Splash-enabled flag as read from the stored settings in load_splash_screen.
        /// </summary>
        private bool g_usessplash = false;
        /// <summary>
        /// Stored display-time index, which stays -1 when none was stored.
        /// </summary>
        private int g_displayfor = -1;
        /// <summary>
        /// Set to 1 on the first load_splash_screen call, so its setup and event wiring run only
        /// once.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Brightness percentage from 1 to 100, kept in step with the slider by track_bright_Scroll
        /// and saved by saveglobs.
        /// </summary>
        private int _iBrightPower = 100;
        /// <summary>
        /// Base offset into globalclass.globalvars: this page's settings sit at +18 (brightness),
        /// +19 (splash on/off) and +20 (display-time index).
        /// </summary>
        private int _iMeterLevel = 0xCA;
        private ToolTip _tTipBright = new ToolTip();
        /// <summary>
        /// Converter that turns a chosen picture into splash.bmp and splash.bin, and later turns
        /// the bin back into a bmp.
        /// </summary>
        private Resize _ir_splash = new Resize();
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(splash));
            this.label1 = new System.Windows.Forms.Label();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.usesplash = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.displayfor = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.logo = new System.Windows.Forms.PictureBox();
            this.browse_on = new System.Windows.Forms.PictureBox();
            this.browse_off = new System.Windows.Forms.PictureBox();
            this.gbox_splash = new System.Windows.Forms.GroupBox();
            this.gbox_bright = new System.Windows.Forms.GroupBox();
            this.label_bright_value = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.check_bright = new System.Windows.Forms.CheckBox();
            this.track_bright = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browse_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browse_off)).BeginInit();
            this.gbox_splash.SuspendLayout();
            this.gbox_bright.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_bright)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F);
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 24);
            this.label1.TabIndex = 32;
            this.label1.Text = "Screen setup";
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 332);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new System.Drawing.Size(99, 49);
            this.canceloff.TabIndex = 31;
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
            this.cancelon.TabIndex = 30;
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
            this.backbutoff.TabIndex = 29;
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
            this.backbuton.TabIndex = 28;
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
            this.nextoff.TabIndex = 27;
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
            this.nexton.TabIndex = 26;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(5, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(265, 54);
            this.label6.TabIndex = 33;
            this.label6.Text = "You can choose to display your logo for the first few seconds after power up. Cli" +
    "ck the browse button to import your images.";
            // 
            // usesplash
            // 
            this.usesplash.AutoSize = true;
            this.usesplash.BackColor = System.Drawing.Color.Transparent;
            this.usesplash.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.usesplash.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.usesplash.Location = new System.Drawing.Point(8, 74);
            this.usesplash.Name = "usesplash";
            this.usesplash.Size = new System.Drawing.Size(147, 18);
            this.usesplash.TabIndex = 34;
            this.usesplash.Text = "Enable splash screen ";
            this.usesplash.UseVisualStyleBackColor = false;
            this.usesplash.CheckedChanged += new System.EventHandler(this.usesplash_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(8, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 14);
            this.label2.TabIndex = 35;
            this.label2.Text = "Import your logo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(8, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 14);
            this.label3.TabIndex = 36;
            this.label3.Text = "Display for";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // displayfor
            // 
            this.displayfor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.displayfor.Enabled = false;
            this.displayfor.FormattingEnabled = true;
            this.displayfor.Items.AddRange(new object[] {
            "1 sec",
            "2 secs",
            "3 secs",
            "4 secs",
            "5 secs"});
            this.displayfor.Location = new System.Drawing.Point(22, 212);
            this.displayfor.Name = "displayfor";
            this.displayfor.Size = new System.Drawing.Size(74, 21);
            this.displayfor.TabIndex = 37;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.logo);
            this.panel1.Location = new System.Drawing.Point(118, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(143, 200);
            this.panel1.TabIndex = 38;
            // 
            // logo
            // 
            this.logo.Location = new System.Drawing.Point(6, 6);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(132, 189);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logo.TabIndex = 0;
            this.logo.TabStop = false;
            // 
            // browse_on
            // 
            this.browse_on.BackColor = System.Drawing.Color.Transparent;
            this.browse_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.browse_on.Image = ((System.Drawing.Image)(resources.GetObject("browse_on.Image")));
            this.browse_on.Location = new System.Drawing.Point(10, 132);
            this.browse_on.Name = "browse_on";
            this.browse_on.Size = new System.Drawing.Size(97, 47);
            this.browse_on.TabIndex = 39;
            this.browse_on.TabStop = false;
            this.browse_on.Click += new System.EventHandler(this.browse_on_Click);
            this.browse_on.MouseLeave += new System.EventHandler(this.browseon_MouseLeave);
            // 
            // browse_off
            // 
            this.browse_off.BackColor = System.Drawing.Color.Transparent;
            this.browse_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.browse_off.Image = ((System.Drawing.Image)(resources.GetObject("browse_off.Image")));
            this.browse_off.Location = new System.Drawing.Point(10, 132);
            this.browse_off.Name = "browse_off";
            this.browse_off.Size = new System.Drawing.Size(97, 47);
            this.browse_off.TabIndex = 40;
            this.browse_off.TabStop = false;
            this.browse_off.Click += new System.EventHandler(this.browse_on_Click);
            this.browse_off.MouseEnter += new System.EventHandler(this.browseoff_MouseEnter);
            // 
            // gbox_splash
            // 
            this.gbox_splash.BackColor = System.Drawing.Color.Transparent;
            this.gbox_splash.Controls.Add(this.panel1);
            this.gbox_splash.Controls.Add(this.browse_off);
            this.gbox_splash.Controls.Add(this.browse_on);
            this.gbox_splash.Controls.Add(this.label6);
            this.gbox_splash.Controls.Add(this.displayfor);
            this.gbox_splash.Controls.Add(this.label3);
            this.gbox_splash.Controls.Add(this.label2);
            this.gbox_splash.Controls.Add(this.usesplash);
            this.gbox_splash.Location = new System.Drawing.Point(25, 33);
            this.gbox_splash.Name = "gbox_splash";
            this.gbox_splash.Size = new System.Drawing.Size(275, 330);
            this.gbox_splash.TabIndex = 41;
            this.gbox_splash.TabStop = false;
            // 
            // gbox_bright
            // 
            this.gbox_bright.BackColor = System.Drawing.Color.Transparent;
            this.gbox_bright.Controls.Add(this.label_bright_value);
            this.gbox_bright.Controls.Add(this.label7);
            this.gbox_bright.Controls.Add(this.label5);
            this.gbox_bright.Controls.Add(this.check_bright);
            this.gbox_bright.Controls.Add(this.track_bright);
            this.gbox_bright.Controls.Add(this.label4);
            this.gbox_bright.Location = new System.Drawing.Point(312, 33);
            this.gbox_bright.Name = "gbox_bright";
            this.gbox_bright.Size = new System.Drawing.Size(290, 150);
            this.gbox_bright.TabIndex = 42;
            this.gbox_bright.TabStop = false;
            // 
            // label_bright_value
            // 
            this.label_bright_value.BackColor = System.Drawing.Color.Transparent;
            this.label_bright_value.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label_bright_value.Location = new System.Drawing.Point(235, 50);
            this.label_bright_value.Name = "label_bright_value";
            this.label_bright_value.Size = new System.Drawing.Size(40, 16);
            this.label_bright_value.TabIndex = 40;
            this.label_bright_value.Text = "50%";
            this.label_bright_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_bright_value.Visible = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(238, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 38;
            this.label7.Text = "100%";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(25, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 37;
            this.label5.Text = "1%";
            // 
            // check_bright
            // 
            this.check_bright.AutoSize = true;
            this.check_bright.BackColor = System.Drawing.Color.Transparent;
            this.check_bright.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.check_bright.Checked = true;
            this.check_bright.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_bright.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.check_bright.Location = new System.Drawing.Point(8, 173);
            this.check_bright.Name = "check_bright";
            this.check_bright.Size = new System.Drawing.Size(257, 18);
            this.check_bright.TabIndex = 36;
            this.check_bright.Text = "Enable/disable user controlled brightness";
            this.check_bright.UseVisualStyleBackColor = false;
            this.check_bright.Visible = false;
            // 
            // track_bright
            // 
            this.track_bright.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.track_bright.Location = new System.Drawing.Point(25, 73);
            this.track_bright.Maximum = 20;
            this.track_bright.Name = "track_bright";
            this.track_bright.Size = new System.Drawing.Size(240, 45);
            this.track_bright.TabIndex = 35;
            this.track_bright.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.track_bright.Value = 10;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(5, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(280, 51);
            this.label4.TabIndex = 34;
            this.label4.Text = "Set default screen brightness using the slider. Lower brightness equates to lower" +
    " power consumption:";
            // 
            // splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.gbox_bright);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.Controls.Add(this.gbox_splash);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "splash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "splash";
            this.Load += new System.EventHandler(this.splash_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.splash_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browse_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browse_off)).EndInit();
            this.gbox_splash.ResumeLayout(false);
            this.gbox_splash.PerformLayout();
            this.gbox_bright.ResumeLayout(false);
            this.gbox_bright.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_bright)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public splash()
		{
            InitializeComponent();
            this.BackgroundImage = new System.Drawing.Bitmap(ThermoDigitPlugin.Properties.Resources.plainbg);

        }
        private void splash_Load(object sender, System.EventArgs e)
        {
            // The cast requires the form to be shown as an MDI child of an Outerwin.
            m_parent = (Outerwin)this.MdiParent;
            load_splash_screen();
        }

        private void check_bright_CheckStateChanged(object sender, EventArgs e)
        {
            // The slider can move only while check_bright is ticked; this handler is attached in
            // load_splash_screen, not by the designer.
            track_bright.Enabled = check_bright.Checked;
        }

		#region PictureBox MouseEnter/Leave Event Handlers
        /*This group of functions handle the high and low lighting of the buttons on this 
         * form, the first indexed function will make the off (unhighlighted) image invisible
         * and the latter indexed function makes the off (unhighlighted) image visible
         */
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // Each button is two PictureBoxes stacked at the same location, so hiding the off
            // image reveals the on image beneath it.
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
       /*These are the individual button functions for this form
        * They navigate the wizard via buttons and will also abort the whole process if 
        * the cancel button is pressed, etc
        */

        private void backbutoff_Click(object sender, EventArgs e)
        {
			// Settings are saved before going back, so this page's choices are kept in globalvars
			// when it is revisited.
			saveglobs();
			m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }
        #endregion
        private void browseoff_MouseEnter(object sender, EventArgs e)
        {
            browse_off.Visible = false;
        }

        private void browseon_MouseLeave(object sender, EventArgs e)
        {
            browse_off.Visible = true;
        }

        /// <summary>
        /// Loads the image, turns it a quarter turn (Rotate90 when i_bReverse is false, Rotate270
        /// when true) and saves it to i_sSaveFile, returning false if loading, rotating or saving
        /// throws.
        /// </summary>
        private bool rotate_image(string i_sPath, string i_sSaveFile, bool i_bReverse)
        {
            try
            {
                System.Drawing.Bitmap _bmp = new System.Drawing.Bitmap(i_sPath);

                //Rotate it 90 degrees clockwise (reverse)
                if (!i_bReverse)
                    _bmp.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                else
                    _bmp.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);

                //Save the result to a file
                _bmp.Save(i_sSaveFile);
                _bmp.Dispose();
                _bmp = null;
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Patches single bytes of bin_file. The whole file is read into memory, and byte k of the
        /// array returned by HexEncoding.GetBytes(hex_value) goes to offset byte_index[k]. The
        /// result is false if the file is missing or anything throws, including byte_index being
        /// longer than the decoded array.
        /// </summary>
        private bool edit_bin_header(string bin_file, string hex_value, int[] byte_index)
        {
            byte[] _file_bytes;

            try
            {
                //read bin file with length
                if (!File.Exists(bin_file))
                    return false;

                _file_bytes = null;
                FileStream fs = new FileStream(bin_file, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                long numByte = new FileInfo(bin_file).Length;
                _file_bytes = br.ReadBytes((int)numByte);
                br.Close();
                fs.Close();
                fs.Dispose();

                int hv_index = 0;
                int hex_length;
                byte[] _hex_bytes = HexEncoding.GetBytes(hex_value, out hex_length);

                for (int i = 0; i < byte_index.Length; i++)
                {
                    // Offsets at or past the file length are skipped, but hv_index still advances
                    // so pairing stays by position; for example, byte_index {4, 9} on a 6-byte
                    // file writes only offset 4.
                    if ((int)numByte > byte_index[i])
                        _file_bytes[byte_index[i]] = _hex_bytes[hv_index];
                    hv_index++;
                }
                // The file is deleted and rewritten from the patched array, so its length is
                // unchanged.
                File.Delete(bin_file);
                FileStream nfs = new FileStream(bin_file, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                BinaryWriter bw = new BinaryWriter(nfs);
                bw.Write(_file_bytes);
                bw.Close();
                nfs.Close();
                nfs.Dispose();
            }
            catch
            {
                return false;
            }
            return true;
        }
        private void browse_on_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog myopenfile = new OpenFileDialog();
            myopenfile.Title = "Locate Image File";
            myopenfile.InitialDirectory = globalclass.splashpath;
            myopenfile.Filter = "All Image Types (*.jpg,*.jpeg,*.bmp,*.png,*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif" +
                    "|JPG Images (*.jpg)|*.jpg" +
                    "|JPEG Images (*.jpeg)|*.jpeg" +
                    "|Bitmap Images (*.bmp)|*.bmp" +
                    "|PNG Images (*.png)|*.png" +
                    "|GIF Images (*.gif)|*.gif";
            myopenfile.FilterIndex = 1;
            myopenfile.RestoreDirectory = true;
            // A fresh dialog that is cancelled leaves FileName empty, so the test below is what
            // separates a choice from a cancel.
            myopenfile.ShowDialog();
            //make sure file is real and there is a image file to show.
            if (myopenfile.FileName != null && myopenfile.FileName != "")
            {
                //remeber path for future use.
                globalclass.splashpath = BM_Functions.getFilepath(myopenfile.FileName);
                // The remembered directory is persisted through the parent straight away, before
                // any conversion.
                m_parent.saveconfig();
                // The picture is resized to 240 by 320; on success splash.bmp feeds the preview
                // and splash.bin is the file load_splash_screen later converts back.
                if (!_ir_splash.resizePic(myopenfile.FileName, 240, 320, globalclass.temppath + "\\splash.bmp", globalclass.temppath + "\\splash.bin", globalclass.temppath))
                {
                    // A null ImageLocation marks that no usable image exists, which nextoff_Click
                    // rejects while the splash is enabled.
                    logo.ImageLocation = null;
                    MessageBox.Show("Error converting image, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    logo.ImageLocation = globalclass.temppath + "\\splash.bmp";
                    this.Refresh();
                }
                // Ticking the box runs usesplash_CheckedChanged, which enables displayfor and
                // picks a default time; this happens even when conversion failed.
                usesplash.Checked = true;
            }
            //clean up
            myopenfile.Dispose();

        }
		/// <summary>
		/// Writes this page's three settings into slots that must already exist, which
		/// load_splash_screen ensures on Load. A disabled splash stores null as the time, and an
		/// unticked check_bright stores null as the brightness; check_bright is hidden and starts
		/// ticked, so brightness is normally saved.
		/// </summary>
		public void saveglobs(){
			int g_ep = _iMeterLevel;
			//store the splash screen location
			globalclass.globalvars [g_ep + 18 + 1] = usesplash.Checked;
			if (usesplash.Checked)
				globalclass.globalvars [g_ep + 18 + 2] = displayfor.SelectedIndex;
			else
				globalclass.globalvars [g_ep + 18 + 2] = null;

            //set brightness
            if (check_bright.Checked)
                globalclass.globalvars[g_ep + 18] = _iBrightPower;
            else
                globalclass.globalvars[g_ep + 18] = null;
		}
		/// <summary>
		/// Packs two-digit hex red, green and blue into a 16-bit 5-6-5 value by keeping the top 5,
		/// 6 and 5 bits of each as binary text, then returning the result in hex. For example, red
		/// FF, green 80 and blue 00 give 11111 100000 00000, returned as fc00.
		/// </summary>
		public string getcolour(string hexred, string hexgreen, string hexblue){
            //this converts the true colour #RRGGBB to 16 bit colour
		    string red, green, blue, colour;
		    red = Convert.ToString(Convert.ToInt32(hexred.ToString(), 16), 2);
		    while (red.Length < 8)
		    {
		        red = "0" + red;
		    }
		    blue = Convert.ToString(Convert.ToInt32(hexblue.ToString(), 16), 2);
		    while (blue.Length < 8)
		    {
		        blue = "0" + blue;
		    }
		    green = Convert.ToString(Convert.ToInt32(hexgreen.ToString(), 16), 2);
		    while (green.Length < 8)
		    {
		        green = "0" + green;
		    }
		    red = red.Substring(0, 5);
		    green = green.Substring(0, 6);
		    blue = blue.Substring(0, 5);
		    colour = red + green + blue;
		    string hexValue = Convert.ToString(Convert.ToInt32(colour, 2), 16);
		    if (hexValue.Length < 4)
		    {
		        if (hexValue == "FFF")
		        {
		            hexValue = "FFFF";
		        }
		        else if (hexValue == "0")
		        {
		            hexValue = "0000";
		        }
		        // Shorter results are left-padded to four digits; for example, blue FF alone gives
		        // 1f, which is returned as 001f.
		        while (hexValue.Length < 4)
		        {
		            hexValue = "0" + hexValue;
		        }
		    }
		    return hexValue;			
		}
		
        private void nextoff_Click(object sender, EventArgs e)
        {
			if (usesplash.Checked) {
				// With the splash on, both an image and a time must be chosen; if either is
				// missing the method returns here and nothing is saved.
				if (logo.ImageLocation == null) {
					MessageBox.Show ("You have not selected an image file", "Missing Image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				} else if (displayfor.SelectedIndex < 0) {
					MessageBox.Show ("You have not selected the number of seconds to display the image for", "Missing Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					displayfor.Focus ();
					return;
				}
			}
			saveglobs();
            m_parent.showNextForm();
        }

        private void usesplash_CheckedChanged(object sender, EventArgs e)
        {
			if (usesplash.Checked==false) {
				displayfor.Enabled = false;
			} else {
				displayfor.Enabled = true;
				if (displayfor.SelectedIndex<0) {
					// Index 2 is the "3 secs" entry, used as the default when no time has been
					// chosen.
					displayfor.SelectedIndex=2;
				}
			}
        }
        public bool checkfile(string filein)
        {
            if (File.Exists(filein))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// LOAD THE DESIGN FROM THE CONF FILES
        /// </summary>
        private void load_splash_screen()
        {
            // The guard keeps event handlers from being attached twice if this runs again.
            if (doneit == 0)
            {
                doneit = 1;
              
                //load global vars
                int g_ep = _iMeterLevel;
                // The list grows only as needed. When Count equals g_ep + 18, the first Add fills
                // the brightness slot with null, and the next two add false for the splash flag
                // and null for the time, leaving Count at g_ep + 21.
                if (globalclass.globalvars.Count < (g_ep + 18 + 1))
                    globalclass.globalvars.Add(null);
                if (globalclass.globalvars.Count < (g_ep + 18 + 3))
                {
                    globalclass.globalvars.Add(false);
                    globalclass.globalvars.Add(null);
                }
                int g_ss = g_ep + 18;
                // The cast expects a bool in this slot, which either the Add above or saveglobs
                // supplies.
                g_usessplash = (bool)globalclass.globalvars[g_ss+1];
				   if (globalclass.globalvars[g_ss+2]!=null)
                {
					g_displayfor = (int)globalclass.globalvars[g_ss+2];

                }
                //if splashscreen previously saved
                if (g_usessplash)
                {
                    // Setting Checked fires usesplash_CheckedChanged, which may select index 2;
                    // the stored index assigned below then replaces it, and -1 clears the
                    // selection.
                    usesplash.Checked = true;
                    string bin_location = globalclass.temppath + "\\splash.bin";
                    string cv_location = globalclass.temppath + "\\convert_splash.tmp";
                    // The bmp preview is rebuilt from splash.bin only while the convert_splash.tmp
                    // marker is absent, and creating the marker stops later loads from converting
                    // again.
                    if (File.Exists(bin_location) && !File.Exists(cv_location))
                    {
                        _ir_splash.makebmp(bin_location, globalclass.temppath + "\\splash.bmp", globalclass.temppath, 240, 320);
                        File.CreateText(cv_location);
                    }
                    logo.ImageLocation = globalclass.temppath + "\\splash.bmp";
                    displayfor.SelectedIndex = g_displayfor;
                }
                // These handlers are attached here, inside the doneit guard, so each is added only
                // once.
                timer1.Tick += new EventHandler(timer1_Tick);
                check_bright.CheckStateChanged += new EventHandler(check_bright_CheckStateChanged);
                track_bright.Enabled = check_bright.Checked;
                track_bright.Scroll += new EventHandler(track_bright_Scroll);
                track_bright.MouseEnter += new EventHandler(track_bright_MouseEnter);
                track_bright.MouseLeave += new EventHandler(track_bright_MouseLeave);

                track_bright.Value = 10;
                //temporary default
                int init_bright_value = _iBrightPower;
                if (globalclass.globalvars[g_ss] != null)
                {
                    init_bright_value = (int)globalclass.globalvars[g_ss];
                    _iBrightPower = init_bright_value;
                }

                // Maps a stored percentage back to a slider step, the inverse of
                // track_bright_Scroll: 1 becomes step 0 and other values are divided by 5, so 100
                // gives 20 and 35 gives 7.
                if (init_bright_value == 1)
                    init_bright_value = 0;
                else
                    init_bright_value /= 5;

                track_bright.Value = init_bright_value;
                _tTipBright.UseFading = true;
                _tTipBright.ShowAlways = false;

                //wait for screen setup form to be drawn
                timer1.Interval = 500;
                // timer1_Tick disables the timer on its first tick, so this gives a single call
                // about 500 ms later.
                timer1.Enabled = true;
            }
        }
        private void splash_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Track bar set value routines for the brightness control slider
        /// </summary>
        private void track_bright_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip shows the current percentage rather than the raw slider step.
            _tTipBright.SetToolTip(track_bright, _iBrightPower.ToString() + "%");
        }
        private void track_bright_MouseLeave(object sender, EventArgs e)
        {
            _tTipBright.RemoveAll();
        }

        private void track_bright_Scroll(object sender, EventArgs e)
        {
            // Slider steps 0 to 20 become 0 to 100 percent in fives, and step 0 is raised to 1 so
            // brightness is never zero; for example, step 7 gives 35 and step 0 gives 1.
            _iBrightPower = track_bright.Value * 5;
            if (_iBrightPower == 0)
                _iBrightPower = 1;
            _tTipBright.SetToolTip(track_bright, _iBrightPower.ToString() + "%");

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            // One-shot. When actionFlag is 2, this page advances by itself. Otherwise the flag is reset to 0
            // after ff is unfrozen.
            if (globalclass.actionFlag == 2)
            {
                // A false result from showNextForm is reported to the user, and this page stays
                // shown.
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            else
            {
                // The null check and the clearing below make Unfreeze run at most once per
                // reference.
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                globalclass.actionFlag = 0;
            }
        }

    
	}
}
