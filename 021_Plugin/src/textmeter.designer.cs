using PanelPilot;
using Panel_Pilot_Framework;

namespace Plugin
{
	public partial class textmeter : System.Windows.Forms.Form
	{
		#region Variable declarations

		private int doneit = 0;

		private System.Windows.Forms.PictureBox canceloff;

		private System.Windows.Forms.PictureBox cancelon;

		private System.Windows.Forms.PictureBox backbutoff;

		private System.Windows.Forms.PictureBox backbuton;

		private System.Windows.Forms.PictureBox nextoff;

		private System.Windows.Forms.PictureBox nexton;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ComboBox combo_label_ttop;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox combo_label_tbottom;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel meterback1;
		private System.Windows.Forms.Label label_ttop;
		private System.Windows.Forms.Label label_tbottom;
		private System.Windows.Forms.Label label_tdigit_value;
		private System.Windows.Forms.Label meterback_line;
		private System.Windows.Forms.Panel meterback2;
		private System.Windows.Forms.Label label_btop;
		private System.Windows.Forms.Label label_bbottom;
		private System.Windows.Forms.Label label_bdigit_value;
		private System.Windows.Forms.ComboBox combo_label_bbottom;
		private System.Windows.Forms.ComboBox combo_label_btop;

		private System.ComponentModel.IContainer components = null;
		
		// Framework members
		private Panel_Pilot_Framework.Outerwin m_parent;
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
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
            this.combo_label_ttop = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_label_tbottom = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback_line = new System.Windows.Forms.Label();
            this.meterback2 = new System.Windows.Forms.Panel();
            this.label_btop = new System.Windows.Forms.Label();
            this.label_bbottom = new System.Windows.Forms.Label();
            this.label_bdigit_value = new System.Windows.Forms.Label();
            this.meterback1 = new System.Windows.Forms.Panel();
            this.label_ttop = new System.Windows.Forms.Label();
            this.label_tbottom = new System.Windows.Forms.Label();
            this.label_tdigit_value = new System.Windows.Forms.Label();
            this.combo_label_bbottom = new System.Windows.Forms.ComboBox();
            this.combo_label_btop = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback2.SuspendLayout();
            this.meterback1.SuspendLayout();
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
            // combo_label_ttop
            // 
            this.combo_label_ttop.FormattingEnabled = true;
            this.combo_label_ttop.Items.AddRange(new object[] {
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
            this.combo_label_ttop.Location = new System.Drawing.Point(455, 38);
            this.combo_label_ttop.MaxLength = 10;
            this.combo_label_ttop.Name = "combo_label_ttop";
            this.combo_label_ttop.Size = new System.Drawing.Size(115, 21);
            this.combo_label_ttop.TabIndex = 24;
            this.combo_label_ttop.Text = "Label 1";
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
            // combo_label_tbottom
            // 
            this.combo_label_tbottom.FormattingEnabled = true;
            this.combo_label_tbottom.Items.AddRange(new object[] {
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
            this.combo_label_tbottom.Location = new System.Drawing.Point(455, 138);
            this.combo_label_tbottom.MaxLength = 10;
            this.combo_label_tbottom.Name = "combo_label_tbottom";
            this.combo_label_tbottom.Size = new System.Drawing.Size(115, 21);
            this.combo_label_tbottom.TabIndex = 27;
            this.combo_label_tbottom.Text = "Label 2";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback_line);
            this.panel1.Controls.Add(this.meterback2);
            this.panel1.Controls.Add(this.meterback1);
            this.panel1.Location = new System.Drawing.Point(200, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 309);
            this.panel1.TabIndex = 29;
            // 
            // meterback_line
            // 
            this.meterback_line.BackColor = System.Drawing.Color.Gray;
            this.meterback_line.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterback_line.Location = new System.Drawing.Point(6, 150);
            this.meterback_line.Name = "meterback_line";
            this.meterback_line.Size = new System.Drawing.Size(224, 4);
            this.meterback_line.TabIndex = 39;
            // 
            // meterback2
            // 
            this.meterback2.BackColor = System.Drawing.Color.Black;
            this.meterback2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback2.Controls.Add(this.label_btop);
            this.meterback2.Controls.Add(this.label_bbottom);
            this.meterback2.Controls.Add(this.label_bdigit_value);
            this.meterback2.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterback2.Location = new System.Drawing.Point(6, 152);
            this.meterback2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback2.Name = "meterback2";
            this.meterback2.Size = new System.Drawing.Size(224, 145);
            this.meterback2.TabIndex = 40;
            this.meterback2.Visible = false;
            // 
            // label_btop
            // 
            this.label_btop.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_btop.Font = new System.Drawing.Font("Franklin Gothic Medium", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_btop.Location = new System.Drawing.Point(-1, 8);
            this.label_btop.Name = "label_btop";
            this.label_btop.Size = new System.Drawing.Size(224, 35);
            this.label_btop.TabIndex = 10;
            this.label_btop.Text = "Label 3";
            this.label_btop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_bbottom
            // 
            this.label_bbottom.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_bbottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_bbottom.Location = new System.Drawing.Point(-1, 105);
            this.label_bbottom.Name = "label_bbottom";
            this.label_bbottom.Size = new System.Drawing.Size(224, 35);
            this.label_bbottom.TabIndex = 8;
            this.label_bbottom.Text = "Label 4";
            this.label_bbottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_bdigit_value
            // 
            this.label_bdigit_value.AutoSize = true;
            this.label_bdigit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_bdigit_value.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_bdigit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_bdigit_value.Location = new System.Drawing.Point(15, 32);
            this.label_bdigit_value.Name = "label_bdigit_value";
            this.label_bdigit_value.Size = new System.Drawing.Size(223, 81);
            this.label_bdigit_value.TabIndex = 9;
            this.label_bdigit_value.Text = "-39.99";
            this.label_bdigit_value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // meterback1
            // 
            this.meterback1.BackColor = System.Drawing.Color.Black;
            this.meterback1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback1.Controls.Add(this.label_ttop);
            this.meterback1.Controls.Add(this.label_tbottom);
            this.meterback1.Controls.Add(this.label_tdigit_value);
            this.meterback1.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterback1.Location = new System.Drawing.Point(6, 6);
            this.meterback1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback1.Name = "meterback1";
            this.meterback1.Size = new System.Drawing.Size(224, 145);
            this.meterback1.TabIndex = 0;
            this.meterback1.Visible = false;
            // 
            // label_ttop
            // 
            this.label_ttop.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_ttop.Font = new System.Drawing.Font("Franklin Gothic Medium", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ttop.Location = new System.Drawing.Point(-1, 8);
            this.label_ttop.Name = "label_ttop";
            this.label_ttop.Size = new System.Drawing.Size(224, 35);
            this.label_ttop.TabIndex = 3;
            this.label_ttop.Text = "Label 1";
            this.label_ttop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_tbottom
            // 
            this.label_tbottom.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_tbottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tbottom.Location = new System.Drawing.Point(-1, 105);
            this.label_tbottom.Name = "label_tbottom";
            this.label_tbottom.Size = new System.Drawing.Size(224, 35);
            this.label_tbottom.TabIndex = 0;
            this.label_tbottom.Text = "Label 2";
            this.label_tbottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_tdigit_value
            // 
            this.label_tdigit_value.AutoSize = true;
            this.label_tdigit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_tdigit_value.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_tdigit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tdigit_value.Location = new System.Drawing.Point(15, 32);
            this.label_tdigit_value.Name = "label_tdigit_value";
            this.label_tdigit_value.Size = new System.Drawing.Size(223, 81);
            this.label_tdigit_value.TabIndex = 1;
            this.label_tdigit_value.Text = "-39.99";
            this.label_tdigit_value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // combo_label_bbottom
            // 
            this.combo_label_bbottom.FormattingEnabled = true;
            this.combo_label_bbottom.Items.AddRange(new object[] {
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
            this.combo_label_bbottom.Location = new System.Drawing.Point(65, 284);
            this.combo_label_bbottom.MaxLength = 10;
            this.combo_label_bbottom.Name = "combo_label_bbottom";
            this.combo_label_bbottom.Size = new System.Drawing.Size(115, 21);
            this.combo_label_bbottom.TabIndex = 31;
            this.combo_label_bbottom.Text = "Label 4";
            // 
            // combo_label_btop
            // 
            this.combo_label_btop.FormattingEnabled = true;
            this.combo_label_btop.Items.AddRange(new object[] {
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
            this.combo_label_btop.Location = new System.Drawing.Point(65, 184);
            this.combo_label_btop.MaxLength = 10;
            this.combo_label_btop.Name = "combo_label_btop";
            this.combo_label_btop.Size = new System.Drawing.Size(115, 21);
            this.combo_label_btop.TabIndex = 30;
            this.combo_label_btop.Text = "Label 3";
            // 
            // textmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.combo_label_bbottom);
            this.Controls.Add(this.combo_label_btop);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.combo_label_tbottom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_label_ttop);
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
            this.meterback2.ResumeLayout(false);
            this.meterback2.PerformLayout();
            this.meterback1.ResumeLayout(false);
            this.meterback1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
