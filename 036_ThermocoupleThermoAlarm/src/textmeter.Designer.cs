namespace ThermocoupleThermoAlarm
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
            this.combo_max = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_min = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.panel_liquid_mid1 = new System.Windows.Forms.Panel();
            this.panel_liquid_mid2 = new System.Windows.Forms.Panel();
            this.label_min = new System.Windows.Forms.Label();
            this.label_max = new System.Windows.Forms.Label();
            this.label_digit = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
            this.pic_thermo = new System.Windows.Forms.PictureBox();
            this.checkBoxUnits = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_thermo)).BeginInit();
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
            // combo_max
            // 
            this.combo_max.FormattingEnabled = true;
            this.combo_max.Location = new System.Drawing.Point(450, 46);
            this.combo_max.MaxLength = 7;
            this.combo_max.Name = "combo_max";
            this.combo_max.Size = new System.Drawing.Size(100, 21);
            this.combo_max.TabIndex = 3;
            this.combo_max.Text = "100C";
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
            // combo_min
            // 
            this.combo_min.FormattingEnabled = true;
            this.combo_min.Location = new System.Drawing.Point(450, 226);
            this.combo_min.MaxLength = 7;
            this.combo_min.Name = "combo_min";
            this.combo_min.Size = new System.Drawing.Size(100, 21);
            this.combo_min.TabIndex = 4;
            this.combo_min.Text = "-100C";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(200, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 309);
            this.panel1.TabIndex = 29;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.panel_liquid_mid1);
            this.meterback.Controls.Add(this.panel_liquid_mid2);
            this.meterback.Controls.Add(this.label_min);
            this.meterback.Controls.Add(this.label_max);
            this.meterback.Controls.Add(this.label_digit);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Controls.Add(this.pic_thermo);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meterback.Location = new System.Drawing.Point(6, 6);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(224, 291);
            this.meterback.TabIndex = 1;
            this.meterback.Visible = false;
            // 
            // panel_liquid_mid1
            // 
            this.panel_liquid_mid1.BackColor = System.Drawing.Color.White;
            this.panel_liquid_mid1.Location = new System.Drawing.Point(79, 118);
            this.panel_liquid_mid1.Name = "panel_liquid_mid1";
            this.panel_liquid_mid1.Size = new System.Drawing.Size(14, 34);
            this.panel_liquid_mid1.TabIndex = 8;
            // 
            // panel_liquid_mid2
            // 
            this.panel_liquid_mid2.BackColor = System.Drawing.Color.White;
            this.panel_liquid_mid2.Location = new System.Drawing.Point(79, 34);
            this.panel_liquid_mid2.Name = "panel_liquid_mid2";
            this.panel_liquid_mid2.Size = new System.Drawing.Size(14, 84);
            this.panel_liquid_mid2.TabIndex = 7;
            // 
            // label_min
            // 
            this.label_min.BackColor = System.Drawing.Color.Transparent;
            this.label_min.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min.Location = new System.Drawing.Point(132, 202);
            this.label_min.MinimumSize = new System.Drawing.Size(53, 21);
            this.label_min.Name = "label_min";
            this.label_min.Size = new System.Drawing.Size(90, 21);
            this.label_min.TabIndex = 6;
            this.label_min.Text = "-100\"C";
            this.label_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_max
            // 
            this.label_max.BackColor = System.Drawing.Color.Transparent;
            this.label_max.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max.Location = new System.Drawing.Point(115, 22);
            this.label_max.MinimumSize = new System.Drawing.Size(53, 21);
            this.label_max.Name = "label_max";
            this.label_max.Size = new System.Drawing.Size(91, 21);
            this.label_max.TabIndex = 3;
            this.label_max.Text = "100\"C";
            this.label_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_digit
            // 
            this.label_digit.AutoSize = true;
            this.label_digit.BackColor = System.Drawing.Color.Transparent;
            this.label_digit.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit.Location = new System.Drawing.Point(163, 262);
            this.label_digit.Name = "label_digit";
            this.label_digit.Size = new System.Drawing.Size(55, 21);
            this.label_digit.TabIndex = 4;
            this.label_digit.Text = "Labl1";
            this.label_digit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_digit_value
            // 
            this.label_digit_value.AutoSize = true;
            this.label_digit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 39F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit_value.Location = new System.Drawing.Point(0, 228);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(180, 65);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "-39.99";
            this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_thermo
            // 
            this.pic_thermo.BackColor = System.Drawing.Color.Transparent;
            this.pic_thermo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_thermo.BackgroundImage")));
            this.pic_thermo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_thermo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_thermo.Location = new System.Drawing.Point(36, 8);
            this.pic_thermo.Name = "pic_thermo";
            this.pic_thermo.Size = new System.Drawing.Size(100, 220);
            this.pic_thermo.TabIndex = 5;
            this.pic_thermo.TabStop = false;
            // 
            // checkBoxUnits
            // 
            this.checkBoxUnits.AutoSize = true;
            this.checkBoxUnits.Checked = true;
            this.checkBoxUnits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnits.Location = new System.Drawing.Point(450, 289);
            this.checkBoxUnits.Name = "checkBoxUnits";
            this.checkBoxUnits.Size = new System.Drawing.Size(78, 17);
            this.checkBoxUnits.TabIndex = 50;
            this.checkBoxUnits.Text = "Show units";
            this.checkBoxUnits.UseVisualStyleBackColor = true;
            this.checkBoxUnits.CheckedChanged += new System.EventHandler(this.checkBoxUnits_CheckedChanged);
            // 
            // textmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.checkBoxUnits);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.combo_min);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_max);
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_thermo)).EndInit();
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
        private System.Windows.Forms.ComboBox combo_max;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combo_min;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel meterback;
        private System.Windows.Forms.Panel panel_liquid_mid1;
        private System.Windows.Forms.Panel panel_liquid_mid2;
        private System.Windows.Forms.Label label_min;
        private System.Windows.Forms.Label label_max;
        private System.Windows.Forms.Label label_digit;
        private System.Windows.Forms.Label label_digit_value;
        private System.Windows.Forms.PictureBox pic_thermo;
        private System.Windows.Forms.CheckBox checkBoxUnits;
    }
}
