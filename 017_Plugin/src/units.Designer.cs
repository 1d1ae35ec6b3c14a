namespace Plugin
{
    partial class units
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(units));
            this.label1 = new System.Windows.Forms.Label();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.type_d = new System.Windows.Forms.Panel();
            this.d_title = new System.Windows.Forms.ComboBox();
            this.d_back = new System.Windows.Forms.Panel();
            this.dmm_whitebut = new System.Windows.Forms.PictureBox();
            this.dmm_blackbut = new System.Windows.Forms.PictureBox();
            this.dmm_bluebut = new System.Windows.Forms.PictureBox();
            this.dmm_greenbut = new System.Windows.Forms.PictureBox();
            this.dmm_redbut = new System.Windows.Forms.PictureBox();
            this.dmm_label4 = new System.Windows.Forms.Label();
            this.dmm_label3 = new System.Windows.Forms.Label();
            this.dmm_meter3 = new System.Windows.Forms.Label();
            this.dmm_meter2 = new System.Windows.Forms.Label();
            this.dmm_label1 = new System.Windows.Forms.Label();
            this.dmm_label2 = new System.Windows.Forms.Label();
            this.dmm_meter1 = new System.Windows.Forms.Label();
            this.dmm_downarrowline = new System.Windows.Forms.Label();
            this.dmm_uparrowline = new System.Windows.Forms.Label();
            this.dmm_downarrow = new System.Windows.Forms.Panel();
            this.dmm_uparrow = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.d_unit = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.type_d.SuspendLayout();
            this.d_back.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dmm_whitebut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmm_blackbut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmm_bluebut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmm_greenbut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmm_redbut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 24);
            this.label1.TabIndex = 26;
            this.label1.Text = "Customise Text";
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 331);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new System.Drawing.Size(99, 49);
            this.canceloff.TabIndex = 32;
            this.canceloff.TabStop = false;
            this.canceloff.Click += new System.EventHandler(this.canceloff_Click);
            this.canceloff.MouseEnter += new System.EventHandler(this.canceloff_MouseEnter);
            // 
            // cancelon
            // 
            this.cancelon.Image = ((System.Drawing.Image)(resources.GetObject("cancelon.Image")));
            this.cancelon.Location = new System.Drawing.Point(312, 331);
            this.cancelon.Name = "cancelon";
            this.cancelon.Size = new System.Drawing.Size(99, 49);
            this.cancelon.TabIndex = 31;
            this.cancelon.TabStop = false;
            this.cancelon.Click += new System.EventHandler(this.canceloff_Click);
            this.cancelon.MouseLeave += new System.EventHandler(this.cancelon_MouseLeave);
            // 
            // backbutoff
            // 
            this.backbutoff.BackColor = System.Drawing.Color.Transparent;
            this.backbutoff.Image = ((System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
            this.backbutoff.Location = new System.Drawing.Point(420, 331);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new System.Drawing.Size(99, 49);
            this.backbutoff.TabIndex = 30;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new System.EventHandler(this.backbutoff_MouseEnter);
            // 
            // backbuton
            // 
            this.backbuton.BackColor = System.Drawing.Color.Transparent;
            this.backbuton.Image = ((System.Drawing.Image)(resources.GetObject("backbuton.Image")));
            this.backbuton.Location = new System.Drawing.Point(420, 331);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new System.Drawing.Size(99, 49);
            this.backbuton.TabIndex = 29;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new System.EventHandler(this.backbuton_MouseLeave);
            // 
            // nextoff
            // 
            this.nextoff.BackColor = System.Drawing.Color.Transparent;
            this.nextoff.Image = ((System.Drawing.Image)(resources.GetObject("nextoff.Image")));
            this.nextoff.Location = new System.Drawing.Point(525, 331);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new System.Drawing.Size(99, 49);
            this.nextoff.TabIndex = 28;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nexton_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
            // 
            // nexton
            // 
            this.nexton.BackColor = System.Drawing.Color.Transparent;
            this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new System.Drawing.Point(525, 331);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 27;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nexton_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // type_d
            // 
            this.type_d.BackColor = System.Drawing.Color.Transparent;
            this.type_d.Controls.Add(this.d_title);
            this.type_d.Controls.Add(this.d_back);
            this.type_d.Controls.Add(this.pictureBox2);
            this.type_d.Controls.Add(this.d_unit);
            this.type_d.Controls.Add(this.label6);
            this.type_d.Location = new System.Drawing.Point(33, 33);
            this.type_d.Name = "type_d";
            this.type_d.Size = new System.Drawing.Size(591, 294);
            this.type_d.TabIndex = 1;
            this.type_d.Visible = false;
            // 
            // d_title
            // 
            this.d_title.FormattingEnabled = true;
            this.d_title.Items.AddRange(new object[] {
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
            this.d_title.Location = new System.Drawing.Point(462, 90);
            this.d_title.MaxLength = 5;
            this.d_title.Name = "d_title";
            this.d_title.Size = new System.Drawing.Size(115, 21);
            this.d_title.TabIndex = 1;
            this.d_title.Text = "Labl2";
            this.d_title.TextChanged += new System.EventHandler(this.d_title_TextChanged);
            // 
            // d_back
            // 
            this.d_back.BackColor = System.Drawing.Color.Black;
            this.d_back.Controls.Add(this.dmm_whitebut);
            this.d_back.Controls.Add(this.dmm_blackbut);
            this.d_back.Controls.Add(this.dmm_bluebut);
            this.d_back.Controls.Add(this.dmm_greenbut);
            this.d_back.Controls.Add(this.dmm_redbut);
            this.d_back.Controls.Add(this.dmm_label4);
            this.d_back.Controls.Add(this.dmm_label3);
            this.d_back.Controls.Add(this.dmm_meter3);
            this.d_back.Controls.Add(this.dmm_meter2);
            this.d_back.Controls.Add(this.dmm_label1);
            this.d_back.Controls.Add(this.dmm_label2);
            this.d_back.Controls.Add(this.dmm_meter1);
            this.d_back.Controls.Add(this.dmm_downarrowline);
            this.d_back.Controls.Add(this.dmm_uparrowline);
            this.d_back.Controls.Add(this.dmm_downarrow);
            this.d_back.Controls.Add(this.dmm_uparrow);
            this.d_back.Location = new System.Drawing.Point(133, 36);
            this.d_back.Name = "d_back";
            this.d_back.Size = new System.Drawing.Size(320, 240);
            this.d_back.TabIndex = 44;
            this.d_back.Paint += new System.Windows.Forms.PaintEventHandler(this.d_back_Paint);
            // 
            // dmm_whitebut
            // 
            this.dmm_whitebut.Image = ((System.Drawing.Image)(resources.GetObject("dmm_whitebut.Image")));
            this.dmm_whitebut.Location = new System.Drawing.Point(10, 160);
            this.dmm_whitebut.Name = "dmm_whitebut";
            this.dmm_whitebut.Size = new System.Drawing.Size(60, 60);
            this.dmm_whitebut.TabIndex = 31;
            this.dmm_whitebut.TabStop = false;
            this.dmm_whitebut.Visible = false;
            // 
            // dmm_blackbut
            // 
            this.dmm_blackbut.Image = ((System.Drawing.Image)(resources.GetObject("dmm_blackbut.Image")));
            this.dmm_blackbut.Location = new System.Drawing.Point(10, 160);
            this.dmm_blackbut.Name = "dmm_blackbut";
            this.dmm_blackbut.Size = new System.Drawing.Size(60, 60);
            this.dmm_blackbut.TabIndex = 30;
            this.dmm_blackbut.TabStop = false;
            this.dmm_blackbut.Visible = false;
            // 
            // dmm_bluebut
            // 
            this.dmm_bluebut.Image = ((System.Drawing.Image)(resources.GetObject("dmm_bluebut.Image")));
            this.dmm_bluebut.Location = new System.Drawing.Point(11, 160);
            this.dmm_bluebut.Name = "dmm_bluebut";
            this.dmm_bluebut.Size = new System.Drawing.Size(60, 60);
            this.dmm_bluebut.TabIndex = 29;
            this.dmm_bluebut.TabStop = false;
            this.dmm_bluebut.Visible = false;
            // 
            // dmm_greenbut
            // 
            this.dmm_greenbut.Image = ((System.Drawing.Image)(resources.GetObject("dmm_greenbut.Image")));
            this.dmm_greenbut.Location = new System.Drawing.Point(10, 160);
            this.dmm_greenbut.Name = "dmm_greenbut";
            this.dmm_greenbut.Size = new System.Drawing.Size(60, 60);
            this.dmm_greenbut.TabIndex = 28;
            this.dmm_greenbut.TabStop = false;
            this.dmm_greenbut.Visible = false;
            // 
            // dmm_redbut
            // 
            this.dmm_redbut.Image = ((System.Drawing.Image)(resources.GetObject("dmm_redbut.Image")));
            this.dmm_redbut.Location = new System.Drawing.Point(10, 160);
            this.dmm_redbut.Name = "dmm_redbut";
            this.dmm_redbut.Size = new System.Drawing.Size(60, 60);
            this.dmm_redbut.TabIndex = 27;
            this.dmm_redbut.TabStop = false;
            this.dmm_redbut.Visible = false;
            // 
            // dmm_label4
            // 
            this.dmm_label4.AutoSize = true;
            this.dmm_label4.BackColor = System.Drawing.Color.Transparent;
            this.dmm_label4.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmm_label4.Location = new System.Drawing.Point(225, 202);
            this.dmm_label4.Margin = new System.Windows.Forms.Padding(0);
            this.dmm_label4.Name = "dmm_label4";
            this.dmm_label4.Size = new System.Drawing.Size(55, 21);
            this.dmm_label4.TabIndex = 24;
            this.dmm_label4.Text = "Labl2";
            this.dmm_label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dmm_label3
            // 
            this.dmm_label3.AutoSize = true;
            this.dmm_label3.BackColor = System.Drawing.Color.Transparent;
            this.dmm_label3.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmm_label3.Location = new System.Drawing.Point(225, 160);
            this.dmm_label3.Margin = new System.Windows.Forms.Padding(0);
            this.dmm_label3.Name = "dmm_label3";
            this.dmm_label3.Size = new System.Drawing.Size(55, 21);
            this.dmm_label3.TabIndex = 23;
            this.dmm_label3.Text = "Labl2";
            this.dmm_label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dmm_meter3
            // 
            this.dmm_meter3.AutoSize = true;
            this.dmm_meter3.BackColor = System.Drawing.Color.Transparent;
            this.dmm_meter3.Font = new System.Drawing.Font("Franklin Gothic Medium", 24.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmm_meter3.Location = new System.Drawing.Point(93, 187);
            this.dmm_meter3.Margin = new System.Windows.Forms.Padding(0);
            this.dmm_meter3.Name = "dmm_meter3";
            this.dmm_meter3.Size = new System.Drawing.Size(115, 38);
            this.dmm_meter3.TabIndex = 26;
            this.dmm_meter3.Text = "-39.99";
            this.dmm_meter3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dmm_meter2
            // 
            this.dmm_meter2.AutoSize = true;
            this.dmm_meter2.BackColor = System.Drawing.Color.Transparent;
            this.dmm_meter2.Font = new System.Drawing.Font("Franklin Gothic Medium", 24.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmm_meter2.Location = new System.Drawing.Point(94, 146);
            this.dmm_meter2.Margin = new System.Windows.Forms.Padding(0);
            this.dmm_meter2.Name = "dmm_meter2";
            this.dmm_meter2.Size = new System.Drawing.Size(115, 38);
            this.dmm_meter2.TabIndex = 25;
            this.dmm_meter2.Text = "-39.99";
            this.dmm_meter2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dmm_label1
            // 
            this.dmm_label1.AutoSize = true;
            this.dmm_label1.BackColor = System.Drawing.Color.Transparent;
            this.dmm_label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 24.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmm_label1.Location = new System.Drawing.Point(96, 93);
            this.dmm_label1.Margin = new System.Windows.Forms.Padding(0);
            this.dmm_label1.Name = "dmm_label1";
            this.dmm_label1.Size = new System.Drawing.Size(128, 38);
            this.dmm_label1.TabIndex = 22;
            this.dmm_label1.Text = "Label 1";
            this.dmm_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dmm_label2
            // 
            this.dmm_label2.AutoSize = true;
            this.dmm_label2.BackColor = System.Drawing.Color.Transparent;
            this.dmm_label2.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmm_label2.Location = new System.Drawing.Point(257, 57);
            this.dmm_label2.Margin = new System.Windows.Forms.Padding(0);
            this.dmm_label2.Name = "dmm_label2";
            this.dmm_label2.Size = new System.Drawing.Size(55, 21);
            this.dmm_label2.TabIndex = 20;
            this.dmm_label2.Text = "Labl2";
            this.dmm_label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dmm_meter1
            // 
            this.dmm_meter1.AutoSize = true;
            this.dmm_meter1.BackColor = System.Drawing.Color.Transparent;
            this.dmm_meter1.Font = new System.Drawing.Font("Franklin Gothic Medium", 53.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmm_meter1.Location = new System.Drawing.Point(26, 8);
            this.dmm_meter1.Name = "dmm_meter1";
            this.dmm_meter1.Size = new System.Drawing.Size(246, 90);
            this.dmm_meter1.TabIndex = 21;
            this.dmm_meter1.Text = "-39.99";
            this.dmm_meter1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dmm_downarrowline
            // 
            this.dmm_downarrowline.BackColor = System.Drawing.Color.White;
            this.dmm_downarrowline.Location = new System.Drawing.Point(286, 218);
            this.dmm_downarrowline.Name = "dmm_downarrowline";
            this.dmm_downarrowline.Size = new System.Drawing.Size(28, 2);
            this.dmm_downarrowline.TabIndex = 19;
            // 
            // dmm_uparrowline
            // 
            this.dmm_uparrowline.BackColor = System.Drawing.Color.White;
            this.dmm_uparrowline.Location = new System.Drawing.Point(286, 160);
            this.dmm_uparrowline.Name = "dmm_uparrowline";
            this.dmm_uparrowline.Size = new System.Drawing.Size(28, 2);
            this.dmm_uparrowline.TabIndex = 18;
            // 
            // dmm_downarrow
            // 
            this.dmm_downarrow.BackColor = System.Drawing.Color.White;
            this.dmm_downarrow.Location = new System.Drawing.Point(290, 196);
            this.dmm_downarrow.Name = "dmm_downarrow";
            this.dmm_downarrow.Size = new System.Drawing.Size(19, 21);
            this.dmm_downarrow.TabIndex = 17;
            this.dmm_downarrow.Visible = false;
            // 
            // dmm_uparrow
            // 
            this.dmm_uparrow.BackColor = System.Drawing.Color.White;
            this.dmm_uparrow.Location = new System.Drawing.Point(291, 165);
            this.dmm_uparrow.Name = "dmm_uparrow";
            this.dmm_uparrow.Size = new System.Drawing.Size(15, 18);
            this.dmm_uparrow.TabIndex = 16;
            this.dmm_uparrow.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(127, 31);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(332, 253);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 43;
            this.pictureBox2.TabStop = false;
            // 
            // d_unit
            // 
            this.d_unit.FormattingEnabled = true;
            this.d_unit.Items.AddRange(new object[] {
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
            this.d_unit.Location = new System.Drawing.Point(462, 140);
            this.d_unit.MaxLength = 10;
            this.d_unit.Name = "d_unit";
            this.d_unit.Size = new System.Drawing.Size(115, 21);
            this.d_unit.TabIndex = 2;
            this.d_unit.Text = "Label 1";
            this.d_unit.TextChanged += new System.EventHandler(this.d_unit_TextChanged);
            this.d_unit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_unit_KeyPress);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(588, 18);
            this.label6.TabIndex = 2;
            this.label6.Text = "Enter labels";
            this.label6.Visible = false;
            // 
            // units
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.type_d);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "units";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "units";
            this.Load += new System.EventHandler(this.units_Load);
            this.Shown += new System.EventHandler(this.units_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.units_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.type_d.ResumeLayout(false);
            this.d_back.ResumeLayout(false);
            this.d_back.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dmm_whitebut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmm_blackbut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmm_bluebut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmm_greenbut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmm_redbut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel type_d;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ComboBox d_unit;
        private System.Windows.Forms.ComboBox d_title;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel d_back;
        private System.Windows.Forms.PictureBox dmm_whitebut;
        private System.Windows.Forms.PictureBox dmm_blackbut;
        private System.Windows.Forms.PictureBox dmm_bluebut;
        private System.Windows.Forms.PictureBox dmm_greenbut;
        private System.Windows.Forms.PictureBox dmm_redbut;
        private System.Windows.Forms.Label dmm_label4;
        private System.Windows.Forms.Label dmm_label3;
        private System.Windows.Forms.Label dmm_meter3;
        private System.Windows.Forms.Label dmm_meter2;
        private System.Windows.Forms.Label dmm_label1;
        private System.Windows.Forms.Label dmm_label2;
        private System.Windows.Forms.Label dmm_meter1;
        private System.Windows.Forms.Label dmm_downarrowline;
        private System.Windows.Forms.Label dmm_uparrowline;
        private System.Windows.Forms.Panel dmm_downarrow;
        private System.Windows.Forms.Panel dmm_uparrow;
    }
}
