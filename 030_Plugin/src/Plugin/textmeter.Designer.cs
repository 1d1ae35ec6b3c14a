namespace Plugin
{
    partial class textmeter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(textmeter));
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.combo_header = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.scale_bar75 = new System.Windows.Forms.Label();
            this.scale_bar25 = new System.Windows.Forms.Label();
            this.scale_bar50 = new System.Windows.Forms.Label();
            this.scale_bar100 = new System.Windows.Forms.Label();
            this.scale_bar0 = new System.Windows.Forms.Label();
            this.scale_bar = new System.Windows.Forms.Label();
            this.panel_bar = new System.Windows.Forms.Panel();
            this.pic_right_arrow = new System.Windows.Forms.PictureBox();
            this.pic_left_arrow = new System.Windows.Forms.PictureBox();
            this.label_scale100 = new System.Windows.Forms.Label();
            this.label_header = new System.Windows.Forms.Label();
            this.label_scale0 = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_right_arrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_left_arrow)).BeginInit();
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
            // combo_header
            // 
            this.combo_header.FormattingEnabled = true;
            this.combo_header.Items.AddRange(new object[] {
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
            this.combo_header.Location = new System.Drawing.Point(495, 32);
            this.combo_header.MaxLength = 10;
            this.combo_header.Name = "combo_header";
            this.combo_header.Size = new System.Drawing.Size(115, 21);
            this.combo_header.TabIndex = 3;
            this.combo_header.Text = "Label 1";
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
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(249, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 309);
            this.panel1.TabIndex = 29;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.scale_bar75);
            this.meterback.Controls.Add(this.scale_bar25);
            this.meterback.Controls.Add(this.scale_bar50);
            this.meterback.Controls.Add(this.scale_bar100);
            this.meterback.Controls.Add(this.scale_bar0);
            this.meterback.Controls.Add(this.scale_bar);
            this.meterback.Controls.Add(this.panel_bar);
            this.meterback.Controls.Add(this.pic_right_arrow);
            this.meterback.Controls.Add(this.pic_left_arrow);
            this.meterback.Controls.Add(this.label_scale100);
            this.meterback.Controls.Add(this.label_header);
            this.meterback.Controls.Add(this.label_scale0);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterback.Location = new System.Drawing.Point(6, 6);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(224, 291);
            this.meterback.TabIndex = 1;
            this.meterback.Visible = false;
            // 
            // scale_bar75
            // 
            this.scale_bar75.BackColor = System.Drawing.Color.White;
            this.scale_bar75.Cursor = System.Windows.Forms.Cursors.Default;
            this.scale_bar75.Location = new System.Drawing.Point(162, 166);
            this.scale_bar75.Name = "scale_bar75";
            this.scale_bar75.Size = new System.Drawing.Size(2, 8);
            this.scale_bar75.TabIndex = 13;
            // 
            // scale_bar25
            // 
            this.scale_bar25.BackColor = System.Drawing.Color.White;
            this.scale_bar25.Cursor = System.Windows.Forms.Cursors.Default;
            this.scale_bar25.Location = new System.Drawing.Point(60, 166);
            this.scale_bar25.Name = "scale_bar25";
            this.scale_bar25.Size = new System.Drawing.Size(2, 8);
            this.scale_bar25.TabIndex = 12;
            // 
            // scale_bar50
            // 
            this.scale_bar50.BackColor = System.Drawing.Color.White;
            this.scale_bar50.Cursor = System.Windows.Forms.Cursors.Default;
            this.scale_bar50.Location = new System.Drawing.Point(111, 166);
            this.scale_bar50.Name = "scale_bar50";
            this.scale_bar50.Size = new System.Drawing.Size(2, 10);
            this.scale_bar50.TabIndex = 11;
            // 
            // scale_bar100
            // 
            this.scale_bar100.BackColor = System.Drawing.Color.White;
            this.scale_bar100.Location = new System.Drawing.Point(211, 166);
            this.scale_bar100.Name = "scale_bar100";
            this.scale_bar100.Size = new System.Drawing.Size(2, 10);
            this.scale_bar100.TabIndex = 10;
            // 
            // scale_bar0
            // 
            this.scale_bar0.BackColor = System.Drawing.Color.White;
            this.scale_bar0.Cursor = System.Windows.Forms.Cursors.Default;
            this.scale_bar0.Location = new System.Drawing.Point(11, 166);
            this.scale_bar0.Name = "scale_bar0";
            this.scale_bar0.Size = new System.Drawing.Size(2, 10);
            this.scale_bar0.TabIndex = 9;
            // 
            // scale_bar
            // 
            this.scale_bar.BackColor = System.Drawing.Color.White;
            this.scale_bar.Cursor = System.Windows.Forms.Cursors.Default;
            this.scale_bar.Location = new System.Drawing.Point(11, 166);
            this.scale_bar.Name = "scale_bar";
            this.scale_bar.Size = new System.Drawing.Size(202, 2);
            this.scale_bar.TabIndex = 8;
            // 
            // panel_bar
            // 
            this.panel_bar.BackColor = System.Drawing.Color.White;
            this.panel_bar.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_bar.Location = new System.Drawing.Point(12, 94);
            this.panel_bar.Name = "panel_bar";
            this.panel_bar.Size = new System.Drawing.Size(200, 68);
            this.panel_bar.TabIndex = 7;
            // 
            // pic_right_arrow
            // 
            this.pic_right_arrow.BackColor = System.Drawing.Color.White;
            this.pic_right_arrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_right_arrow.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_right_arrow.Location = new System.Drawing.Point(136, 204);
            this.pic_right_arrow.Name = "pic_right_arrow";
            this.pic_right_arrow.Size = new System.Drawing.Size(78, 78);
            this.pic_right_arrow.TabIndex = 6;
            this.pic_right_arrow.TabStop = false;
            // 
            // pic_left_arrow
            // 
            this.pic_left_arrow.BackColor = System.Drawing.Color.White;
            this.pic_left_arrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_left_arrow.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_left_arrow.Location = new System.Drawing.Point(10, 204);
            this.pic_left_arrow.Name = "pic_left_arrow";
            this.pic_left_arrow.Size = new System.Drawing.Size(78, 78);
            this.pic_left_arrow.TabIndex = 5;
            this.pic_left_arrow.TabStop = false;
            // 
            // label_scale100
            // 
            this.label_scale100.BackColor = System.Drawing.Color.Transparent;
            this.label_scale100.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_scale100.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_scale100.Location = new System.Drawing.Point(142, 178);
            this.label_scale100.Name = "label_scale100";
            this.label_scale100.Size = new System.Drawing.Size(80, 17);
            this.label_scale100.TabIndex = 4;
            this.label_scale100.Text = "100%";
            this.label_scale100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_header
            // 
            this.label_header.BackColor = System.Drawing.Color.Transparent;
            this.label_header.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_header.Font = new System.Drawing.Font("Franklin Gothic Medium", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_header.Location = new System.Drawing.Point(0, 3);
            this.label_header.MinimumSize = new System.Drawing.Size(109, 34);
            this.label_header.Name = "label_header";
            this.label_header.Size = new System.Drawing.Size(218, 34);
            this.label_header.TabIndex = 3;
            this.label_header.Text = "Label 1";
            this.label_header.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_scale0
            // 
            this.label_scale0.BackColor = System.Drawing.Color.Transparent;
            this.label_scale0.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_scale0.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_scale0.Location = new System.Drawing.Point(2, 178);
            this.label_scale0.Name = "label_scale0";
            this.label_scale0.Size = new System.Drawing.Size(80, 17);
            this.label_scale0.TabIndex = 0;
            this.label_scale0.Text = "000%";
            this.label_scale0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_digit_value
            // 
            this.label_digit_value.AutoSize = true;
            this.label_digit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_digit_value.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit_value.Location = new System.Drawing.Point(8, 22);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(223, 81);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "-39.99";
            this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textbox_scale0
            // 
            this.textbox_scale0.Location = new System.Drawing.Point(159, 199);
            this.textbox_scale0.MaxLength = 5;
            this.textbox_scale0.Name = "textbox_scale0";
            this.textbox_scale0.Size = new System.Drawing.Size(80, 20);
            this.textbox_scale0.TabIndex = 4;
            // 
            // textbox_scale100
            // 
            this.textbox_scale100.Location = new System.Drawing.Point(495, 199);
            this.textbox_scale100.MaxLength = 5;
            this.textbox_scale100.Name = "textbox_scale100";
            this.textbox_scale100.Size = new System.Drawing.Size(80, 20);
            this.textbox_scale100.TabIndex = 5;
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
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_header);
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_right_arrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_left_arrow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox combo_header;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textbox_scale0;
        private System.Windows.Forms.TextBox textbox_scale100;
        private System.Windows.Forms.Panel meterback;
        private System.Windows.Forms.Label scale_bar75;
        private System.Windows.Forms.Label scale_bar25;
        private System.Windows.Forms.Label scale_bar50;
        private System.Windows.Forms.Label scale_bar100;
        private System.Windows.Forms.Label scale_bar0;
        private System.Windows.Forms.Label scale_bar;
        private System.Windows.Forms.Panel panel_bar;
        private System.Windows.Forms.PictureBox pic_right_arrow;
        private System.Windows.Forms.PictureBox pic_left_arrow;
        private System.Windows.Forms.Label label_scale100;
        private System.Windows.Forms.Label label_header;
        private System.Windows.Forms.Label label_scale0;
        private System.Windows.Forms.Label label_digit_value;
    }
}
