namespace Plugin
{
    partial class textmeter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox combo_header;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_bar;
        private System.Windows.Forms.TextBox textbox_100;
        private System.Windows.Forms.TextBox textbox_0;
        private System.Windows.Forms.TextBox textbox_50;
        private System.Windows.Forms.Label label_50;
        private System.Windows.Forms.Label label_100;
        private System.Windows.Forms.Label label_0;
        private System.Windows.Forms.Label label_header;
        private System.Windows.Forms.Label label_digit_value;
        private System.Windows.Forms.Panel meterback;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.panel_bar = new System.Windows.Forms.Panel();
            this.label_50 = new System.Windows.Forms.Label();
            this.label_100 = new System.Windows.Forms.Label();
            this.label_0 = new System.Windows.Forms.Label();
            this.label_header = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
            this.combo_header = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.textbox_100 = new System.Windows.Forms.TextBox();
            this.textbox_0 = new System.Windows.Forms.TextBox();
            this.textbox_50 = new System.Windows.Forms.TextBox();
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
            this.panel1.Location = new System.Drawing.Point(110, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 253);
            this.panel1.TabIndex = 26;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.panel_bar);
            this.meterback.Controls.Add(this.label_50);
            this.meterback.Controls.Add(this.label_100);
            this.meterback.Controls.Add(this.label_0);
            this.meterback.Controls.Add(this.label_header);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.meterback.Location = new System.Drawing.Point(6, 5);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(320, 240);
            this.meterback.TabIndex = 1;
            this.meterback.Visible = false;
            // 
            // panel_bar
            // 
            this.panel_bar.BackColor = System.Drawing.Color.White;
            this.panel_bar.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_bar.Location = new System.Drawing.Point(16, 18);
            this.panel_bar.Name = "panel_bar";
            this.panel_bar.Size = new System.Drawing.Size(288, 80);
            this.panel_bar.TabIndex = 5;
            // 
            // label_50
            // 
            this.label_50.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_50.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_50.Location = new System.Drawing.Point(77, 103);
            this.label_50.MinimumSize = new System.Drawing.Size(68, 21);
            this.label_50.Name = "label_50";
            this.label_50.Size = new System.Drawing.Size(166, 21);
            this.label_50.TabIndex = 4;
            this.label_50.Text = "050%";
            this.label_50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_100
            // 
            this.label_100.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_100.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_100.Location = new System.Drawing.Point(256, 103);
            this.label_100.MinimumSize = new System.Drawing.Size(53, 21);
            this.label_100.Name = "label_100";
            this.label_100.Size = new System.Drawing.Size(63, 21);
            this.label_100.TabIndex = 3;
            this.label_100.Text = "100%";
            this.label_100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_0
            // 
            this.label_0.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_0.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_0.Location = new System.Drawing.Point(2, 103);
            this.label_0.MinimumSize = new System.Drawing.Size(53, 21);
            this.label_0.Name = "label_0";
            this.label_0.Size = new System.Drawing.Size(63, 21);
            this.label_0.TabIndex = 2;
            this.label_0.Text = "000%";
            this.label_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_header
            // 
            this.label_header.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_header.Font = new System.Drawing.Font("Franklin Gothic Medium", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_header.Location = new System.Drawing.Point(35, 136);
            this.label_header.MinimumSize = new System.Drawing.Size(109, 34);
            this.label_header.Name = "label_header";
            this.label_header.Size = new System.Drawing.Size(250, 34);
            this.label_header.TabIndex = 0;
            this.label_header.Text = "Label 1";
            this.label_header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_digit_value
            // 
            this.label_digit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_digit_value.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 45.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit_value.Location = new System.Drawing.Point(57, 165);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(207, 63);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "399.9";
            this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // combo_header
            // 
            this.combo_header.DropDownWidth = 90;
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
            this.combo_header.Location = new System.Drawing.Point(452, 224);
            this.combo_header.MaxLength = 10;
            this.combo_header.Name = "combo_header";
            this.combo_header.Size = new System.Drawing.Size(125, 21);
            this.combo_header.TabIndex = 4;
            this.combo_header.Text = "Label 1";
            // 
            // textbox_100
            // 
            this.textbox_100.Location = new System.Drawing.Point(371, 40);
            this.textbox_100.MaxLength = 5;
            this.textbox_100.Name = "textbox_100";
            this.textbox_100.Size = new System.Drawing.Size(65, 20);
            this.textbox_100.TabIndex = 3;
            this.textbox_100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_0
            // 
            this.textbox_0.Location = new System.Drawing.Point(116, 40);
            this.textbox_0.MaxLength = 5;
            this.textbox_0.Name = "textbox_0";
            this.textbox_0.Size = new System.Drawing.Size(65, 20);
            this.textbox_0.TabIndex = 1;
            // 
            // textbox_50
            // 
            this.textbox_50.Location = new System.Drawing.Point(218, 40);
            this.textbox_50.MaxLength = 10;
            this.textbox_50.Name = "textbox_50";
            this.textbox_50.Size = new System.Drawing.Size(116, 20);
            this.textbox_50.TabIndex = 2;
            this.textbox_50.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.textbox_50);
            this.Controls.Add(this.textbox_0);
            this.Controls.Add(this.textbox_100);
            this.Controls.Add(this.combo_header);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
