/*
 * Runs a wizard page where the user can pick a startup logo image, choose how many seconds it
 * shows, and set a default screen brightness with a slider. The choices live in the shared list
 * globalclass.globalvars: slot 21 holds brightness, 22 whether the logo is used, and 23 the
 * display-time index. Load reads them back and wires the handlers once, and Back and Next write
 * them out through saveglobs. Each hover button is a pair of stacked picture boxes, and a 500 ms
 * timer checks globalclass.actionFlag to either advance the wizard or reset it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;

using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;

using System.IO;
using PanelPilot;
using pic_resize;
using Panel_Pilot_Framework;

namespace Plugin
{
    public class splash : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Copy of slot 22, read once during load.
        /// </summary>
        private bool g_usessplash = false;
        /// <summary>
        /// Stays -1 while slot 23 is null; as a SelectedIndex, -1 means no entry is selected.
        /// </summary>
        private int g_displayfor = -1;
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
        /// <summary>
        /// Set from MdiParent on Load; every navigation handler and timer tick dereferences it, so
        /// the form must be shown as an MDI child of Outerwin.
        /// </summary>
        private Outerwin m_parent;
        /// <summary>
        /// Guards load_splash_screen so slot seeding and event wiring happen only the first time
        /// Load runs.
        /// </summary>
        int doneit = 0;
        private Label label_bright_value;

        /// <summary>
        /// Brightness as a percentage from 1 to 100; the slider maps to it in steps of 5.
        /// </summary>
        private int _iBrightPower = 100;
        private ToolTip _tTipBright = new ToolTip();

        /// <summary>
        /// Converts between picked images and the 240x320 splash.bmp/splash.bin pair in the temp
        /// folder.
        /// </summary>
        private Resize _ir_splash = new Resize();

        public splash()
        {
            InitializeComponent();
            // Replaces any background image the designer set, so this must run after
            // InitializeComponent.
            this.BackgroundImage = new Bitmap(DualPortraitDigitalPlugin.Properties.Resources.plainbg);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each hover button is an "off" and an "on" picture box at the same point
        /// sharing one Click handler, the off box being added first and so drawn on top; displayfor
        /// starts disabled and the slider runs from 0 to 20.
        /// </summary>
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
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(265, 54);
            this.label6.TabIndex = 33;
            this.label6.Text = "You can choose to display your logo for the first few seconds after power up. Click the browse button to import your images.";
            // 
            // usesplash
            // 
            this.usesplash.AutoSize = true;
            this.usesplash.BackColor = System.Drawing.Color.Transparent;
            this.usesplash.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.usesplash.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label_bright_value.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(238, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 38;
            this.label7.Text = "100%";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.check_bright.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(280, 51);
            this.label4.TabIndex = 34;
            this.label4.Text = "Set default screen brightness using the slider. Lower brightness equates to lower power consumption:";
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

        private void splash_Load(object sender, System.EventArgs e)
        {
            // The cast throws if the MDI parent is not an Outerwin.
            m_parent = (Outerwin)MdiParent;
            load_splash_screen();
        }
        private void check_bright_CheckStateChanged(object sender, EventArgs e)
        {
            // check_bright starts checked and hidden, so in the shown code the slider stays
            // enabled.
            track_bright.Enabled = check_bright.Checked;
        }

        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // Hiding the top "off" image reveals the "on" image stacked beneath it.
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            // The pointer has left the now-visible "on" box, so the "off" image goes back on top.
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
            // Saves before going back so the choices survive a return to this page.
            saveglobs();
            m_parent.showPrevForm();            
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            // Leaves without calling saveglobs, so slots 21 to 23 keep their earlier values.
            m_parent.cancelprocess();
        }

        private void browseoff_MouseEnter(object sender, EventArgs e)
        {
            browse_off.Visible = false;
        }

        private void browseon_MouseLeave(object sender, EventArgs e)
        {
            browse_off.Visible = true;
        }

        /// <summary>
        /// Loads the image at i_sPath, turns it a quarter turn clockwise, or three quarters when
        /// i_bReverse is true, and saves it to i_sSaveFile; any exception gives false.
        /// </summary>
        private bool rotate_image(string i_sPath, string i_sSaveFile, bool i_bReverse)
        {
            try
            {
                //Load a bitmap
                Bitmap l_obmpResized = new Bitmap(i_sPath);

                //Rotate the bitmap
                if(!i_bReverse)
                    l_obmpResized.RotateFlip(RotateFlipType.Rotate90FlipNone);
                else
                    l_obmpResized.RotateFlip(RotateFlipType.Rotate270FlipNone);

                //Save it
                string sFile = i_sSaveFile;               
                l_obmpResized.Save(sFile);

                // Clean up
                l_obmpResized.Dispose();
                l_obmpResized = null;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overwrites chosen bytes of bin_file in place: the bytes produced from hex_value are
        /// written in order to the offsets in byte_index, and the whole file is then rewritten; any
        /// exception gives false.
        /// </summary>
        private bool edit_bin_header(string bin_file, string hex_value, int[] byte_index )
        {
            try
            {
                if (!File.Exists(bin_file)) 
                    return false;
                
                byte[] data = null;
                FileStream file_stream = new FileStream(bin_file, FileMode.Open, FileAccess.Read);
                BinaryReader binary_reader = new BinaryReader(file_stream);
                // The length is later cast to int, so the whole file is read as one array.
                long file_length = new FileInfo(bin_file).Length;

                // read until eof
                data = binary_reader.ReadBytes((int)file_length);

                binary_reader.Close();
                file_stream.Close();
                file_stream.Dispose();

                int size;
                int byte_pos = 0;

                // bytes to edit
                byte[] byteBuffer = HexEncoding.GetBytes(hex_value, out size);


                // Edit appropriate bytes
                for (int i = 0; i < byte_index.Length; i++)
                {
                    // Offsets past the end of the file are skipped without failing.
                    if (file_length > byte_index[i])
                        data[byte_index[i]] = byteBuffer[byte_pos];
                   
                    // Advances even for skipped offsets to keep bytes and offsets paired; if
                    // GetBytes yields {0x0A, 0x0B} and byte_index is {4, 100} on a 50-byte file,
                    // data[4] becomes 0x0A and 0x0B is dropped.
                    byte_pos++;
                }

                // save changes to file
                // delete old file
                File.Delete(bin_file);

                // open new file
                FileStream new_file_stream = new FileStream(
                    bin_file, FileMode.OpenOrCreate, FileAccess.ReadWrite);

                BinaryWriter binary_writer = new BinaryWriter(new_file_stream);

                binary_writer.Write(data);

                binary_writer.Close();
                new_file_stream.Close();
                new_file_stream.Dispose();
            }
            catch
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Lets the user pick an image, remembers its folder, and converts it into the preview and
        /// device files.
        /// </summary>
        private void browse_on_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "Locate Image File";
            fd.InitialDirectory = globalclass.splashpath;
            fd.Filter = "All Image Types (*.jpg,*.jpeg,*.bmp,*.png,*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif|JPG Images (*.jpg)|*.jpg|JPEG Images (*.jpeg)|*.jpeg|Bitmap Images (*.bmp)|*.bmp|PNG Images (*.png)|*.png|GIF Images (*.gif)|*.gif";
            fd.FilterIndex = 1;
            fd.RestoreDirectory = true;

            fd.ShowDialog();

            // convert image and save
            if (fd.FileName != null && fd.FileName != "")
            {
                    // Saving the folder and the config makes the next browse start in the same
                    // place.
                    globalclass.splashpath = BM_Functions.getFilepath(fd.FileName);

                    m_parent.saveconfig();

                    // Resizes to 240x320 and writes both splash.bmp and splash.bin into the temp
                    // folder.
                    if(!_ir_splash.resizePic(fd.FileName, 240, 320, globalclass.temppath + "\\splash.bmp", globalclass.temppath + "\\splash.bin", globalclass.temppath))
                    {
                        // A null ImageLocation clears the preview and makes nextoff_Click refuse
                        // to advance.
                        logo.ImageLocation = null;
                        MessageBox.Show("Error converting image, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        logo.ImageLocation = globalclass.temppath +"\\splash.bmp";
                        this.Refresh();
                    }
                        // Checked after any pick, even a failed one; this also enables displayfor
                        // and defaults it to 3 secs through usesplash_CheckedChanged.
                        usesplash.Checked = true;

            }
            fd.Dispose();
        }

        /// <summary>
        /// Writes this page's state to the shared slots, using null in slot 23 when the logo is off
        /// and null in slot 21 when brightness control is off.
        /// </summary>
        public void saveglobs()
        {
            globalclass.globalvars[22] = usesplash.Checked;
            if (usesplash.Checked)
                globalclass.globalvars[23] = displayfor.SelectedIndex;
            else
                globalclass.globalvars[23] = null;
            if (check_bright.Checked)
            {
                globalclass.globalvars[21] = _iBrightPower;
            }
            else
                globalclass.globalvars[21] = null;
        }

        /// <summary>
        /// Packs three hex channel strings into a four-digit 16-bit colour: each channel becomes 8
        /// binary digits, and the top 5 red, 6 green and 5 blue bits are kept. For "FF","80","00"
        /// that is 11111+100000+00000 = 0xFC00, returned as "fc00".
        /// </summary>
        public string getcolour(string hexred, string hexgreen, string hexblue)
        {
            string red = Convert.ToString(Convert.ToInt32(hexred.ToString(), 16), 2);
            if (red.Length < 8)
            {
                do
                {
                    red = "0" + red;
                } while (red.Length < 8);
            }
            string blue = Convert.ToString(Convert.ToInt32(hexblue.ToString(), 16), 2);
            if (blue.Length < 8)
            {
                do
                {
                    blue = "0" + blue;
                } while (blue.Length < 8);
            }
            string green = Convert.ToString(Convert.ToInt32(hexgreen.ToString(), 16), 2);
            if (green.Length < 8)
            {
                do
                {
                    green = "0" + green;
                } while (green.Length < 8);
            }
            red = red.Substring(0, 5);
            green = green.Substring(0, 6);
            blue = blue.Substring(0, 5);
            string fullbin = red + green + blue;
            // Convert gives lowercase digits without leading zeros; for "00","04","08" the bits
            // 00000 000001 00001 give "21", which the padding below turns into "0021".
            string fullhex = Convert.ToString(Convert.ToInt32(fullbin, 2), 16);
            if (fullhex.Length < 4)
            {
                if (fullhex == "FFF")
                {
                    fullhex = "FFFF";
                }
                else if (fullhex == "0")
                {
                    fullhex = "0000";
                }
                else
                {
                    do
                    {
                        fullhex = "0" + fullhex;
                    } while (fullhex.Length < 4);
                }
            }
            return fullhex;
        }

        /// <summary>
        /// Advances only when the splash settings are complete, or when the splash is turned off.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            //only allow if an image is selected
            if (usesplash.Checked)
            {
                // A null ImageLocation means no image was loaded, or the last conversion failed.
                if (logo.ImageLocation == null)
                {
                    MessageBox.Show("You have not selected an image file", "Missing Image", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (displayfor.SelectedIndex < 0)
                {
                    MessageBox.Show("You have not selected the number of seconds to display the image for", "Missing Time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    displayfor.Focus();
                    return;
                }
            }
            // Saves first so the next page sees the current values.
            saveglobs();
            m_parent.showNextForm();            
        }

        private void usesplash_CheckedChanged(object sender, EventArgs e)
        {
            if (usesplash.Checked == false)
            {
                displayfor.Enabled = false;
            }
            else
            {
                displayfor.Enabled = true;
                if (displayfor.SelectedIndex < 0)
                {
                    // Index 2 is "3 secs", used only when nothing was chosen before.
                    displayfor.SelectedIndex = 2;
                }
            }
        }

        /// <summary>
        /// Returns the result of File.Exists for the path.
        /// </summary>
        public bool checkfile(string filein)
        {
            if (System.IO.File.Exists(filein))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Restores this page from the shared slots and wires its handlers, once per form instance.
        /// </summary>
        private void load_splash_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                // Each check appends one default, so when the list ends just before slot 21 the
                // slots become null, false and null in turn.
                if (globalclass.globalvars.Count < 22)
                    globalclass.globalvars.Add(null);
                if (globalclass.globalvars.Count < 23)
                    globalclass.globalvars.Add(false);
                if (globalclass.globalvars.Count < 24)
                    globalclass.globalvars.Add(null);
                // Slot 22 must hold a bool, or this cast throws.
                g_usessplash = (bool)globalclass.globalvars[22];
                if (globalclass.globalvars[23] != null)
                {
                    g_displayfor = (int)globalclass.globalvars[23];
                }
                if (g_usessplash)
                {
                    usesplash.Checked = true;
                    string sFile = globalclass.temppath + @"\splash.bin";
                    string sLock = globalclass.temppath + @"\convert_splash.tmp";
                    // The lock file makes the preview bitmap get rebuilt from splash.bin only once
                    // while it exists in the temp folder.
                    if (File.Exists(sFile) && !File.Exists(sLock))
                    {
                        _ir_splash.makebmp(globalclass.temppath + @"\splash.bin", globalclass.temppath + @"\splash.bmp", globalclass.temppath, 240, 320);
                        File.CreateText(sLock);
                    }
                    logo.ImageLocation = globalclass.temppath + "\\splash.bmp";
                    // When slot 23 was null this sets -1, so no time is selected and Next will ask
                    // for one.
                    displayfor.SelectedIndex = g_displayfor;
                }

                // Wired here instead of in the designer, so the doneit guard keeps these handlers
                // from attaching twice.
                timer1.Tick += new EventHandler(timer1_Tick);
                check_bright.CheckStateChanged += new EventHandler(check_bright_CheckStateChanged);
                track_bright.Enabled = check_bright.Checked;
                track_bright.Scroll += new EventHandler(track_bright_Scroll);
                track_bright.MouseEnter += new EventHandler(track_bright_MouseEnter);
                track_bright.MouseLeave += new EventHandler(track_bright_MouseLeave);

                // have brightness set at 50% to start with
                track_bright.Value = track_bright.Maximum / 2; 
                
                // Starts from 100 unless slot 21 holds a saved percentage.
                int i_Temp = _iBrightPower;
                if (globalclass.globalvars[21] != null)
                {
                    i_Temp = (int)globalclass.globalvars[21];
                    _iBrightPower = i_Temp;
                }

                // Maps the percentage back to a slider step of 100/20 = 5: 50 gives 10, 37 gives 7
                // through integer division, and 1 goes to 0 because the Scroll handler stores step
                // 0 as 1.
                if (i_Temp == 1)
                    i_Temp = 0;
                else
                    i_Temp = i_Temp / (100/ track_bright.Maximum);
                // A saved value above 100 would give a step above 20, which the TrackBar rejects
                // with an exception.
                track_bright.Value = i_Temp;
                
                _tTipBright.UseFading = true;
                _tTipBright.ShowAlways = false;

                timer1.Interval = 500;
                timer1.Enabled = true;
            }
        }

        private void splash_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Shows the current percentage while the pointer is over the slider.
        /// </summary>
        private void track_bright_MouseEnter(object sender, EventArgs e)
        {
            _tTipBright.SetToolTip(track_bright, _iBrightPower.ToString() + "%");
        }

        private void track_bright_MouseLeave(object sender, EventArgs e)
        {
            _tTipBright.RemoveAll();
        }

        private void track_bright_Scroll(object sender, EventArgs e)
        {
            // Step times 5, so step 7 gives 35% and step 20 gives 100%.
            _iBrightPower = track_bright.Value * (100 / track_bright.Maximum);

            // 0 is not a valid brightness setting
            if (_iBrightPower == 0) _iBrightPower = 1;
            _tTipBright.SetToolTip(track_bright, _iBrightPower.ToString() + "%");
        }

        /// <summary>
        /// While actionFlag is 2, each tick asks the parent for the next form and warns if that
        /// fails; otherwise it unfreezes and drops m_parent.ff if one is set, and resets the flag
        /// to 0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if(globalclass.actionFlag==2)
            {
                if (m_parent.showNextForm() == false)
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Maker sure we have cleaned up if we're here due to a failure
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
