/*
 * Wizard page where the user picks a splash logo, sets how long it shows, and sets a default
 * screen brightness. On its first Load it copies the stored choices from vars into the controls.
 * Back or Next write them back through saveglobs and then ask the MDI parent to change page, while
 * Cancel goes to the parent without saving. Browsing for an image builds files in the temp folder:
 * the picture is fitted and black-padded to 320 by 240 and saved as splash.bmp for the preview,
 * then saved flipped as splash_meter.bmp, packed to 16-bit colour by convert565 and getcolour, and
 * re-headed by makestring. In read-only mode a one-shot timer moves to the next page without user
 * input.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using PanelPilot;
using Panel_Pilot_Framework;
using GdPicture;

#endregion

namespace DualBarGraphAlarmPlugin
{
    /// <summary>
    /// Summary description for splash screen options form.
    /// </summary>
    public class splash : Form
    {
        private Label label1;
        /// <summary>
        /// Each off/on PictureBox pair shares one position. The off image is added to Controls
        /// first, so it is drawn on top, and the hover handlers hide and show it to swap between
        /// the two images.
        /// </summary>
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private Label label6;
        private CheckBox usesplash;
        private Label label2;
        private Label label3;
        private ComboBox displayfor;
        private Panel panel1;
        private PictureBox logo;
        private PictureBox browse_on;
        private PictureBox browse_off;
        /// <summary>
        /// MDI parent, cast in splash_Load. Every navigation call goes through it, so the form must
        /// be shown as an MDI child before any button is used.
        /// </summary>
        private Outerwin m_parent;
        private GroupBox gbox_splash;
        private GroupBox gbox_bright;
        private Label label4;
        private TrackBar track_bright;
        private CheckBox check_bright;
        private Label label7;
        private Label label5;
        private Timer timer1;
        private Label label_bright_value;

        /// <summary>
        /// Splash settings read from vars on first Load. In g_displayfor, -1 means no stored time,
        /// and selecting it leaves the combo box empty.
        /// </summary>
        private bool g_usessplash = false;
        private int g_displayfor = -1;
        /// <summary>
        /// Set to 1 on the first Load, so the setup, including the event subscriptions, runs once
        /// per instance.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Brightness percentage kept by the slider and stored by saveglobs. It is a multiple of 5
        /// up to 100, or 1 for the lowest stop.
        /// </summary>
        private int _iBrightPower = 100;
        private ToolTip _tTipBright = new ToolTip();

        /// <summary>
        /// Cleans up the form on close.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // Only the designer container's components, such as timer1, are disposed here; the
            // base call handles the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public splash(){
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Replaces the designer's background with the plain background resource, copied into a
            // new Bitmap for each form built.
            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);
        }
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.label6.Text = "You can choose to display your logo for the first few seconds after power up. Cl" +
                "ick the browse button to import your images.";
            // 
            // usesplash
            // 
            this.usesplash.AutoSize = true;
            this.usesplash.BackColor = System.Drawing.Color.Transparent;
            this.usesplash.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.usesplash.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usesplash.Location = new System.Drawing.Point(40, 74);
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
            this.label2.Location = new System.Drawing.Point(65, 108);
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
            this.label3.Location = new System.Drawing.Point(98, 152);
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
            this.displayfor.Location = new System.Drawing.Point(174, 146);
            this.displayfor.Name = "displayfor";
            this.displayfor.Size = new System.Drawing.Size(74, 21);
            this.displayfor.TabIndex = 37;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.logo);
            this.panel1.Location = new System.Drawing.Point(65, 179);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 143);
            this.panel1.TabIndex = 38;
            // 
            // logo
            // 
            this.logo.Location = new System.Drawing.Point(6, 6);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(189, 132);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logo.TabIndex = 0;
            this.logo.TabStop = false;
            // 
            // browse_on
            // 
            this.browse_on.BackColor = System.Drawing.Color.Transparent;
            this.browse_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.browse_on.Image = ((System.Drawing.Image)(resources.GetObject("browse_on.Image")));
            this.browse_on.Location = new System.Drawing.Point(170, 92);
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
            this.browse_off.Location = new System.Drawing.Point(170, 92);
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
            this.label_bright_value.TabIndex = 39;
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
            this.Shown += new System.EventHandler(this.splash_Shown);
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
        private void splash_Load(object sender, EventArgs e)
        {
            // Cast on every Load; MdiParent must already be set when the form loads.
            m_parent = (Outerwin)this.MdiParent;
            if (doneit == 0)
            {
                doneit = 1;
                // Pads the shared globalvars list. Each check adds at most once: the first adds a
                // null if there are fewer than 106 entries, and the second adds false then null if
                // there are fewer than 107. For example, 105 entries become 106, then 108.
                if (globalclass.globalvars.Count < 106)
                    globalclass.globalvars.Add(null);
                if (globalclass.globalvars.Count < 107)
                {
                    globalclass.globalvars.Add(false);
                    globalclass.globalvars.Add(null);
                }
                
                // A negative SplashTime leaves g_displayfor at -1.
                g_usessplash = vars.UseSplashScreen;
                if (vars.SplashTime >= 0)
                {
                    g_displayfor = vars.SplashTime;
                }
                
                if (g_usessplash == true)
                {
                    // Checking the box fires usesplash_CheckedChanged, which may select index 2
                    // when nothing is selected. The following line then overrides that with the
                    // stored time.
                    usesplash.Checked = true;
                    // Points the preview at the splash.bmp written by an earlier browse in the
                    // temp folder.
                    logo.ImageLocation = globalclass.temppath + "\\splash.bmp";
                    displayfor.SelectedIndex = g_displayfor;
                }
                timer1.Tick += new EventHandler(timer1_Tick);
                check_bright.CheckStateChanged += new EventHandler(check_bright_CheckStateChanged);
                // The designer leaves check_bright checked and hidden, so the slider starts
                // enabled unless this is changed.
                track_bright.Enabled = check_bright.Checked;
                track_bright.Scroll += new EventHandler(track_bright_Scroll);
                track_bright.MouseEnter += new EventHandler(track_bright_MouseEnter);
                track_bright.MouseLeave += new EventHandler(track_bright_MouseLeave);
                track_bright.Value = 10;

                // Maps the stored percentage to a slider stop, the reverse of track_bright_Scroll.
                // For example, 55 gives stop 11, 100 gives 20, and 1 gives stop 0. Integer
                // division truncates other values, so 53 gives stop 10, while _iBrightPower keeps
                // 53 until the slider is moved.
                var _iBright = _iBrightPower;
                _iBright = vars.BrightPercentage;
                _iBrightPower = _iBright;
                
                if (_iBright == 1)
                    _iBright = 0;
                else
                    _iBright /= 5;

                track_bright.Value = _iBright;
                _tTipBright.UseFading = true;
                _tTipBright.ShowAlways = false;
                
                //this starts the timer to update the screen
                timer1.Interval = 500;
                // In read-only mode the tick below advances to the next page once, without user
                // input.
                timer1.Enabled = true;
            }
        }

        private void check_bright_CheckStateChanged(object sender, EventArgs e)
        {
            // Keeps the slider's enabled state in step with the brightness checkbox.
            track_bright.Enabled = check_bright.Checked;
        }

        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // Hides the top image to reveal the highlighted one underneath.
            this.nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            // The on image's MouseLeave restores the off image on top.
            this.nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            this.backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            this.backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            this.canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            this.canceloff.Visible = true;
        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Saves the page before leaving, so coming back keeps the choices. When
            // alarmselect.alarmsExist is false, showPrevForm is called a second time, moving back
            // one more page.
            saveglobs();
            m_parent.showPrevForm();
        	if (!alarmselect.alarmsExist)
        	{
	            m_parent.showPrevForm();
			}
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            // Cancels through the parent without calling saveglobs, so changes on this page are
            // not written to vars.
            m_parent.cancelprocess();
        }

        private void browseoff_MouseEnter(object sender, EventArgs e)
        {
            this.browse_off.Visible = false;
        }

        private void browseon_MouseLeave(object sender, EventArgs e)
        {
            this.browse_off.Visible = true;
        }

        private void browse_on_Click(object sender, EventArgs e)
        {
            // The result of ShowDialog is not checked. An empty FileName is what marks a cancelled
            // dialog, and then only Dispose runs.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Locate Image File";
            openFileDialog1.InitialDirectory = globalclass.splashpath;
            openFileDialog1.Filter = "All Image Types (*.jpg,*.jpeg,*.bmp,*.png,*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif|JPG Images (*.jpg)|*.jpg|JPEG Images (*.jpeg)|*.jpeg|Bitmap Images (*.bmp)|*.bmp|PNG Images (*.png)|*.png|GIF Images (*.gif)|*.gif";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.ShowDialog();

            if ((openFileDialog1.FileName != null) && (openFileDialog1.FileName != ""))
            {
                // Remembers the chosen folder as the next starting directory and saves the
                // configuration before any image work.
                globalclass.splashpath = BM_Functions.getFilepath(openFileDialog1.FileName);
                m_parent.saveconfig();

                GdPictureImaging gdp = new GdPictureImaging();
                gdp.SetLicenseNumber("YOUR-GDPICTURE-LICENSE-KEY");

                // Load the first image
                int imageID = gdp.CreateGdPictureImageFromFile(openFileDialog1.FileName);

                // Get the image width and height
                double w = (double)gdp.GetWidth(imageID);
                double h = (double)gdp.GetHeight(imageID);
                // rfact is the shrink divisor. It starts at 1, so images already within 320 by 240
                // keep their size and are only padded.
                double rfact = 1;

                //scale a portrait oriented image
                if (h > w)
                {
                    if (h > 240)
                    {
                        rfact = h / 240;

                        if ((w / rfact) > 320)
                        {
                            rfact = w / 320;
                        }
                    }
                    else
                    {
                        if (w > 320)
                        {
                            rfact = w / 320;

                            if ((h / rfact) > 240)
                            {
                                rfact = h / 240;
                            }
                        }                        
                    }
                }
                else //scale a lanscape image
                {
                    if (w > 320)
                    {
                        rfact = w / 320;

                        if ((h / rfact) > 240)
                        {
                            rfact = h / 240;
                        }
                    }
                    else
                    {
                        if (h > 240)
                        {
                            rfact = h / 240;

                            if ((w / rfact) > 320)
                            {
                                rfact = w / 320;
                            }
                        }
                    }
                }
                // Convert.ToInt16 rounds to the nearest whole number, with halves going to even,
                // rather than truncating.
                int newx = Convert.ToInt16(w / rfact);
                int newy = Convert.ToInt16(h / rfact);

                //resize the image
                gdp.Resize(imageID, newx, newy, System.Drawing.Drawing2D.InterpolationMode.Default);

                //pad the image

                int borderleft = 0;
                int borderright = 0;
                int bordertop = 0;
                int borderbottom = 0;
                int totalmargin;

                // Centres the image on a 320 by 240 black canvas. An even margin is split equally.
                // For an odd margin the integer division rounds down, so left or top gets the
                // smaller half: a width of 301 leaves 19, since 9.5 differs from the rounded 10,
                // giving 9 on the left and 10 on the right.
                if (newx < 320)
                {
                    totalmargin = 320 - newx;

                    if (((double)totalmargin / 2) == Convert.ToInt16((double)totalmargin / 2))
                    {
                        borderleft = totalmargin / 2;
                        borderright = totalmargin / 2;
                    }
                    else
                    {
                        borderleft = Convert.ToInt16(totalmargin / 2);
                        borderright = 320 - newx - borderleft;
                    }
                }
                
                // Same centring for height: a height of 120 leaves 120, split 60 on top and 60
                // below.
                if (newy < 240)
                {
                    totalmargin = 240 - newy;

                    if (((double)totalmargin / 2) == Convert.ToInt16((double)totalmargin / 2))
                    {
                        bordertop = totalmargin / 2;
                        borderbottom = totalmargin / 2;
                    }
                    else
                    {
                        bordertop = Convert.ToInt16(totalmargin / 2);
                        borderbottom = 240 - newy - bordertop;
                    }
                }

                if (borderleft > 0)
                {
                    gdp.AddBorderLeft(imageID, borderleft, Color.Black);
                }

                if (borderright > 0)
                {
                    gdp.AddBorderRight(imageID, borderright, Color.Black);
                }

                if (bordertop > 0)
                {
                    gdp.AddBorderTop(imageID, bordertop, Color.Black);
                }

                if (borderbottom > 0)
                {
                    gdp.AddBorderBottom(imageID, borderbottom, Color.Black);
                }

                // Save the image on the disk
                gdp.ConvertTo24BppRGB(imageID);
                gdp.SaveAsBMP(imageID, globalclass.temppath + "\\splash.bmp");

                // Rotate180FlipX equals a vertical flip, so splash_meter.bmp stores its rows in
                // the opposite order to splash.bmp.
                gdp.Rotate(imageID, System.Drawing.RotateFlipType.Rotate180FlipX);
                gdp.SaveAsBMP(imageID, globalclass.temppath + "\\splash_meter.bmp");

                logo.ImageLocation = globalclass.temppath + "\\splash.bmp";

                // convert565 writes splash_meter.agd, and makestring reads that file to write
                // splash.bin. If either fails, the preview path is cleared, so Next refuses to
                // continue while the splash is enabled.
                if (convert565(globalclass.temppath + "\\splash_meter.bmp"))
                {
                    if (!makestring(globalclass.temppath + "\\splash_meter.agd"))
                    {
                        MessageBox.Show("Error creating file for meter, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        logo.ImageLocation = null;
                    }
                }
                else
                {
                    MessageBox.Show("Error creating file for meter, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    logo.ImageLocation = null;
                }
                // Checking the box also enables the time list and, if none is chosen, selects 3
                // secs through usesplash_CheckedChanged. This happens on the error paths too.
                usesplash.Checked = true;
            }
            
            // The dialog is disposed whether or not a file was chosen.
            openFileDialog1.Dispose();
        }

        /// <summary>
        /// Copies the page into vars. A disabled splash stores time 0, and with check_bright
        /// unchecked the brightness is stored as 100 whatever the slider shows.
        /// </summary>
        public void saveglobs()
        {
            vars.UseSplashScreen = usesplash.Checked;

            if (usesplash.Checked)
                vars.SplashTime = displayfor.SelectedIndex;
            else
                vars.SplashTime = 0;

            if (check_bright.Checked)
                vars.BrightPercentage = _iBrightPower;
            else
                vars.BrightPercentage = 100;
        }

        /// <summary>
        /// Converts a 24-bit bitmap into 16-bit 5-6-5 pixels. After the first 54 bytes, each group
        /// of three bytes is read as blue, green, red, packed by getcolour into four hex digits,
        /// and written as two bytes with the high byte first. Output always goes to
        /// splash_meter.agd in the temp folder, whatever path is passed, and any exception returns
        /// false.
        /// </summary>
        public bool convert565(string filepath)
        {
            try
            {
                byte[] buffer = null;
                FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                long numBytes = new FileInfo(filepath).Length;

                long numBytes2 = 153654;
                // oc is incremented before each write, so the first packed byte lands at index 54,
                // just after the copied header bytes.
                long oc = 53;
                // The output length is fixed rather than taken from the input size.
                byte[] buff = new byte[numBytes2];
                buffer = br.ReadBytes((int)numBytes);

                int j = 54;
                string redc;
                string bluec;
                string greenc;
                string myc;
                while (j < buffer.Length - 1)
                {
                    redc = buffer[j + 2].ToString("X");
                    greenc = buffer[j + 1].ToString("X");
                    bluec = buffer[j + 0].ToString("X");

                    myc = getcolour(redc, greenc, bluec).ToUpper();

                    oc = oc + 1;
                    buff[oc] = Convert.ToByte(myc.Substring(0, 2), 16);
                    oc = oc + 1;
                    buff[oc] = Convert.ToByte(myc.Substring(2), 16);
 
                    j = j + 3;
                }

                // The first 54 input bytes are copied across unchanged, ahead of the packed
                // pixels.
                j = 0;
                while (j < 54)
                {
                    buff[j] = buffer[j];
                    j = j + 1;
                }
                string finaldatfile2 = globalclass.temppath + "\\splash_meter.agd"; 
                FileStream fs2 = new FileStream(finaldatfile2, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                BinaryWriter bw = new BinaryWriter(fs2);
                bw.Write(buff);
                bw.Close();
                br.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reverses the header swap. It copies the bytes from offset 40 of a packed file to offset
        /// 65 of a fixed-size buffer and stamps a fixed header from a hex string over the start. It
        /// saves the result as splash_meter.bmp, then flips it back and saves splash.bmp. There is
        /// no try/catch, so failures throw to the caller; otherwise it returns true.
        /// </summary>
        public bool makebmp(string binin)
        {
            byte[] buffer = null;
            FileStream fs = new FileStream(binin, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            long numBytes = new FileInfo(binin).Length;

            long numBytes2 = 154241;
            long oc = 64;
            byte[] buff = new byte[numBytes2];
            buffer = br.ReadBytes((int)numBytes);

            int j = 40;

            while (j < (153639))
            {
                oc = oc + 1;
                buff[oc] = buffer[j];
                j = j + 1;
            }

            string myif = "42:4d:42:58:02:00:00:00:00:00:42:00:00:00:28:00:00:00:40:01:00:00:f0:00:00:00:01:00:10:00:03:00:00:00:00:00:00:00:db:0d:00:00:d7:0d:00:00:00:00:00:00:00:00:00:00:00:f8:00:00:e0:07:00:00:1f:00:00";
            int ii;
            // HexEncoding.GetBytes turns the colon-separated hex text into the header bytes copied
            // to the front of the buffer.
            byte[] ib = PanelPilot.HexEncoding.GetBytes(myif, out ii);

            j = 0;
            while (j < ib.Length)
            {
                buff[j] = ib[j];
                j = j + 1;
            }

            string finaldatfile2 = globalclass.temppath + "\\splash_meter.bmp"; 
            FileStream fs2 = new FileStream(finaldatfile2, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            BinaryWriter bw = new BinaryWriter(fs2);
            bw.Write(buff);
            bw.Close();
            br.Close();

            GdPictureImaging gdp = new GdPictureImaging();
            gdp.SetLicenseNumber("YOUR-GDPICTURE-LICENSE-KEY");

            // Load the first image
            int imageID = gdp.CreateGdPictureImageFromFile(globalclass.temppath + "\\splash_meter.bmp");
            // Flipping again restores the row order that splash.bmp uses.
            gdp.Rotate(imageID, System.Drawing.RotateFlipType.Rotate180FlipX);
            gdp.SaveAsBMP(imageID, globalclass.temppath + "\\splash.bmp");

            return true;
        }

        /// <summary>
        /// Builds one 16-bit colour by keeping the top 5 bits of red, 6 of green and 5 of blue.
        /// Each channel is first padded to 8 binary digits, so Substring takes the high bits. For
        /// example, red FF, green 80 and blue 00 give 11111, 100000 and 00000, which is FC00.
        /// </summary>
        public string getcolour(string hexred, string hexgreen, string hexblue)
        {
            string nred = Convert.ToString(Convert.ToInt32(hexred, 16), 2);
            if (nred.Length < 8)
            {
                do
                {
                    nred = "0" + nred;
                } while (nred.Length < 8);
            }

            string nblue = Convert.ToString(Convert.ToInt32(hexblue, 16), 2);
            if (nblue.Length < 8)
            {
                do
                {
                    nblue = "0" + nblue;
                } while (nblue.Length < 8);
            }

            string ngreen = Convert.ToString(Convert.ToInt32(hexgreen, 16), 2);
            if (ngreen.Length < 8)
            {
                do
                {
                    ngreen = "0" + ngreen;
                } while (ngreen.Length < 8);
            }

            nred = nred.Substring(0, 5);
            ngreen = ngreen.Substring(0, 6);
            nblue = nblue.Substring(0, 5);

            string colout = nred + ngreen + nblue;

            // Convert.ToString gives lower-case hex digits without leading zeros. Shorter results
            // are padded to four digits below, and the caller upper-cases them.
            string hexout = Convert.ToString(Convert.ToInt32(colout, 2), 16);

            if (hexout.Length < 4)
            {
                if (hexout == "FFF")
                {
                    hexout = "FFFF";
                }
                else if (hexout == "0")
                {
                    hexout = "0000";
                }
                else
                {
                    do
                    {
                        hexout = "0" + hexout;
                    } while (hexout.Length < 4);
                }
            }


            return hexout;
        }

        /// <summary>
        /// Replaces the 54-byte header of the packed file with a 40-byte one, so the output is 14
        /// bytes shorter. The data from offset 54 is copied to offset 40, and fixed header bytes
        /// from a hex string fill the first 40. It writes splash.bin in the temp folder and returns
        /// false on any exception.
        /// </summary>
        public bool makestring(string filepath)
        {
            try
            {
                byte[] buffer = null;
                FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                long numBytes = new FileInfo(filepath).Length;

                long numBytes2 = numBytes - 14;
                long oc = 39;
                byte[] buff = new byte[numBytes2];
                buffer = br.ReadBytes((int)numBytes);

                int j = 54;
                while (j < (buffer.Length))
                {
                    oc = oc + 1;
                    buff[oc] = buffer[j];
                    j = j + 1;
                }

                string myif = "28:58:02:00:03:00:01:10:00:00:40:01:f0:00:00:00:01:00:00:58:02:00:00:00:00:00:00:00:00:00:26:00:00:00:00:00:00:00:40:01";
                int ii;
                byte[] ib = PanelPilot.HexEncoding.GetBytes(myif, out ii);

                j = 0;
                while (j < ib.Length)
                {
                    buff[j] = ib[j];
                    j = j + 1;
                }

                string finaldatfile2 = globalclass.temppath + "\\splash.bin";
                FileStream fs2 = new FileStream(finaldatfile2, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                BinaryWriter bw = new BinaryWriter(fs2);
                bw.Write(buff);
                bw.Close();
                br.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// When the splash is enabled, Next needs a preview path and a chosen time. The path stays
        /// null until an image is loaded and is cleared again if building the meter files failed.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            if (usesplash.Checked)
            {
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
            saveglobs();
            m_parent.showNextForm();
        }

        /// <summary>
        /// Enabling the splash selects index 2, the 3 secs entry, only when no time is chosen yet.
        /// An existing choice is kept.
        /// </summary>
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
                    displayfor.SelectedIndex = 2;
                }
            }
        }
        /// <summary>
        /// Thin wrapper over File.Exists.
        /// </summary>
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

        private void splash_Paint(object sender, PaintEventArgs e)
        {
        }

        private void track_bright_MouseEnter(object sender, EventArgs e)
        {
            // Shows the current percentage while the pointer is over the slider; MouseLeave
            // removes it.
            _tTipBright.SetToolTip(track_bright, _iBrightPower + "%");
        }

        private void track_bright_MouseLeave(object sender, EventArgs e)
        {
            _tTipBright.RemoveAll();
        }

        /// <summary>
        /// Each slider stop is 5%: stop 11 gives 55, and stop 0 becomes 1 so brightness never
        /// reaches zero. The percentage changes only here, so saveglobs keeps the value loaded from
        /// vars until the user moves the slider.
        /// </summary>
        private void track_bright_Scroll(object sender, EventArgs e)
        {
            _iBrightPower = track_bright.Value * 5;

            if (_iBrightPower == 0)
                _iBrightPower = 1;
            
            _tTipBright.SetToolTip(track_bright, _iBrightPower + "%");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disables itself before doing anything else, so the tick runs once.
            timer1.Enabled = false;
            if (globalclass.actionFlag == (int)globalclass.Progstates.readonly_mode)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void splash_Shown(object sender, EventArgs e)
        {
            // Outside read-only mode, once the form is visible it calls Unfreeze(true) on the
            // parent's ff if set and then clears it, so this happens once. It then returns the
            // program state to normal.
            if (globalclass.actionFlag != (int)globalclass.Progstates.readonly_mode)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                //set programs state to normal
                globalclass.actionFlag = (int)globalclass.Progstates.normal;
            }
        }
    }
}
