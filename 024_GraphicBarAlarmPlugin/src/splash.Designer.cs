namespace GraphicBarAlarmPlugin
{
    partial class splash
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
    }
}
