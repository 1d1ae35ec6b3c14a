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

      #region Windows Form Designer generated code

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
         this.combo_label_top = new System.Windows.Forms.ComboBox();
         this.label1 = new System.Windows.Forms.Label();
         this.combo_label_bottom = new System.Windows.Forms.ComboBox();
         this.timer1 = new System.Windows.Forms.Timer(this.components);
         this.panel1 = new System.Windows.Forms.Panel();
         this.meterback = new System.Windows.Forms.Panel();
         this.pbox_image = new System.Windows.Forms.PictureBox();
         this.label_top = new System.Windows.Forms.Label();
         this.label_bottom = new System.Windows.Forms.Label();
         this.label_digit_value = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
         this.panel1.SuspendLayout();
         this.meterback.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pbox_image)).BeginInit();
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
         // combo_label_top
         // 
         this.combo_label_top.FormattingEnabled = true;
         this.combo_label_top.Items.AddRange(new object[] {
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
         this.combo_label_top.Location = new System.Drawing.Point(312, 90);
         this.combo_label_top.MaxLength = 10;
         this.combo_label_top.Name = "combo_label_top";
         this.combo_label_top.Size = new System.Drawing.Size(115, 21);
         this.combo_label_top.TabIndex = 24;
         this.combo_label_top.Text = "Label 1";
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
         // combo_label_bottom
         // 
         this.combo_label_bottom.FormattingEnabled = true;
         this.combo_label_bottom.Items.AddRange(new object[] {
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
         this.combo_label_bottom.Location = new System.Drawing.Point(312, 192);
         this.combo_label_bottom.MaxLength = 10;
         this.combo_label_bottom.Name = "combo_label_bottom";
         this.combo_label_bottom.Size = new System.Drawing.Size(115, 21);
         this.combo_label_bottom.TabIndex = 27;
         this.combo_label_bottom.Text = "Label 2";
         // 
         // panel1
         // 
         this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
         this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.panel1.Controls.Add(this.meterback);
         this.panel1.Location = new System.Drawing.Point(40, 72);
         this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(236, 309);
         this.panel1.TabIndex = 29;
         // 
         // meterback
         // 
         this.meterback.BackColor = System.Drawing.Color.Black;
         this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.meterback.Controls.Add(this.pbox_image);
         this.meterback.Controls.Add(this.label_top);
         this.meterback.Controls.Add(this.label_bottom);
         this.meterback.Controls.Add(this.label_digit_value);
         this.meterback.Cursor = System.Windows.Forms.Cursors.Default;
         this.meterback.Location = new System.Drawing.Point(6, 6);
         this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
         this.meterback.Name = "meterback";
         this.meterback.Size = new System.Drawing.Size(224, 291);
         this.meterback.TabIndex = 0;
         this.meterback.Visible = false;
         // 
         // pbox_image
         // 
         this.pbox_image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbox_image.BackgroundImage")));
         this.pbox_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.pbox_image.Location = new System.Drawing.Point(0, 147);
         this.pbox_image.Name = "pbox_image";
         this.pbox_image.Size = new System.Drawing.Size(224, 145);
         this.pbox_image.TabIndex = 4;
         this.pbox_image.TabStop = false;
         // 
         // label_top
         // 
         this.label_top.Cursor = System.Windows.Forms.Cursors.Default;
         this.label_top.Font = new System.Drawing.Font("Franklin Gothic Medium", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label_top.Location = new System.Drawing.Point(-1, 8);
         this.label_top.Name = "label_top";
         this.label_top.Size = new System.Drawing.Size(224, 35);
         this.label_top.TabIndex = 3;
         this.label_top.Text = "Label 1";
         this.label_top.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // label_bottom
         // 
         this.label_bottom.Cursor = System.Windows.Forms.Cursors.Default;
         this.label_bottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label_bottom.Location = new System.Drawing.Point(-1, 105);
         this.label_bottom.Name = "label_bottom";
         this.label_bottom.Size = new System.Drawing.Size(224, 35);
         this.label_bottom.TabIndex = 0;
         this.label_bottom.Text = "Label 2";
         this.label_bottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // label_digit_value
         // 
         this.label_digit_value.AutoSize = true;
         this.label_digit_value.BackColor = System.Drawing.Color.Transparent;
         this.label_digit_value.Cursor = System.Windows.Forms.Cursors.Default;
         this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label_digit_value.Location = new System.Drawing.Point(15, 32);
         this.label_digit_value.Name = "label_digit_value";
         this.label_digit_value.Size = new System.Drawing.Size(223, 81);
         this.label_digit_value.TabIndex = 1;
         this.label_digit_value.Text = "-39.99";
         this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // textmeter
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
         this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.ClientSize = new System.Drawing.Size(639, 392);
         this.ControlBox = false;
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.combo_label_bottom);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.combo_label_top);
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
         ((System.ComponentModel.ISupportInitialize)(this.pbox_image)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      private System.Windows.Forms.PictureBox canceloff;
      private System.Windows.Forms.PictureBox cancelon;
      private System.Windows.Forms.PictureBox backbutoff;
      private System.Windows.Forms.PictureBox backbuton;
      private System.Windows.Forms.PictureBox nextoff;
      private System.Windows.Forms.PictureBox nexton;
      private System.Windows.Forms.ToolTip toolTip1;
      private System.Windows.Forms.ComboBox combo_label_top;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.ComboBox combo_label_bottom;
      private System.Windows.Forms.Timer timer1;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Panel meterback;
      private System.Windows.Forms.PictureBox pbox_image;
      private System.Windows.Forms.Label label_top;
      private System.Windows.Forms.Label label_bottom;
      private System.Windows.Forms.Label label_digit_value;
   }
}
