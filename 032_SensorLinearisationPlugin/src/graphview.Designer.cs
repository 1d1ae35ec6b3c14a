namespace SensorLinearisationPlugin
{
    partial class graphview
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(graphview));
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label_xaxis = new System.Windows.Forms.Label();
            this.label_yaxis = new System.Windows.Forms.Label();
            this.panel_bg = new System.Windows.Forms.Panel();
            this.label_half_volt = new System.Windows.Forms.Label();
            this.label_min_volt = new System.Windows.Forms.Label();
            this.label_max_volt = new System.Windows.Forms.Label();
            this.label_min_value = new System.Windows.Forms.Label();
            this.label_max_value = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel_bg.SuspendLayout();
            this.SuspendLayout();
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 331);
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
            this.cancelon.Location = new System.Drawing.Point(312, 331);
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
            this.backbutoff.Location = new System.Drawing.Point(420, 331);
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
            this.backbuton.Location = new System.Drawing.Point(420, 331);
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
            this.nextoff.Location = new System.Drawing.Point(525, 331);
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
            this.nexton.Location = new System.Drawing.Point(525, 331);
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
            this.label1.Size = new System.Drawing.Size(58, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Graph";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(591, 34);
            this.label6.TabIndex = 19;
            this.label6.Text = "Instruction label";
            this.label6.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label_xaxis
            // 
            this.label_xaxis.BackColor = System.Drawing.Color.White;
            this.label_xaxis.Location = new System.Drawing.Point(8, 138);
            this.label_xaxis.Name = "label_xaxis";
            this.label_xaxis.Size = new System.Drawing.Size(506, 1);
            this.label_xaxis.TabIndex = 20;
            // 
            // label_yaxis
            // 
            this.label_yaxis.BackColor = System.Drawing.Color.White;
            this.label_yaxis.Location = new System.Drawing.Point(16, 6);
            this.label_yaxis.Name = "label_yaxis";
            this.label_yaxis.Size = new System.Drawing.Size(1, 262);
            this.label_yaxis.TabIndex = 21;
            // 
            // panel_bg
            // 
            this.panel_bg.BackColor = System.Drawing.Color.Transparent;
            this.panel_bg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_bg.BackgroundImage")));
            this.panel_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_bg.Controls.Add(this.label_yaxis);
            this.panel_bg.Controls.Add(this.label_xaxis);
            this.panel_bg.Controls.Add(this.label_half_volt);
            this.panel_bg.Location = new System.Drawing.Point(58, 38);
            this.panel_bg.Name = "panel_bg";
            this.panel_bg.Size = new System.Drawing.Size(520, 276);
            this.panel_bg.TabIndex = 25;
            // 
            // label_half_volt
            // 
            this.label_half_volt.BackColor = System.Drawing.Color.Transparent;
            this.label_half_volt.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_half_volt.Location = new System.Drawing.Point(242, 142);
            this.label_half_volt.Name = "label_half_volt";
            this.label_half_volt.Size = new System.Drawing.Size(40, 17);
            this.label_half_volt.TabIndex = 27;
            this.label_half_volt.Text = "5V";
            this.label_half_volt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_half_volt.Visible = false;
            // 
            // label_min_volt
            // 
            this.label_min_volt.AutoSize = true;
            this.label_min_volt.BackColor = System.Drawing.Color.Transparent;
            this.label_min_volt.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_volt.Location = new System.Drawing.Point(62, 314);
            this.label_min_volt.Name = "label_min_volt";
            this.label_min_volt.Size = new System.Drawing.Size(23, 17);
            this.label_min_volt.TabIndex = 22;
            this.label_min_volt.Text = "0V";
            // 
            // label_max_volt
            // 
            this.label_max_volt.BackColor = System.Drawing.Color.Transparent;
            this.label_max_volt.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_volt.Location = new System.Drawing.Point(528, 314);
            this.label_max_volt.Name = "label_max_volt";
            this.label_max_volt.Size = new System.Drawing.Size(50, 17);
            this.label_max_volt.TabIndex = 26;
            this.label_max_volt.Text = "10V";
            this.label_max_volt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_min_value
            // 
            this.label_min_value.BackColor = System.Drawing.Color.Transparent;
            this.label_min_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_value.Location = new System.Drawing.Point(6, 292);
            this.label_min_value.Name = "label_min_value";
            this.label_min_value.Size = new System.Drawing.Size(50, 17);
            this.label_min_value.TabIndex = 27;
            this.label_min_value.Text = "-100";
            this.label_min_value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_max_value
            // 
            this.label_max_value.BackColor = System.Drawing.Color.Transparent;
            this.label_max_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_value.Location = new System.Drawing.Point(6, 42);
            this.label_max_value.Name = "label_max_value";
            this.label_max_value.Size = new System.Drawing.Size(50, 17);
            this.label_max_value.TabIndex = 28;
            this.label_max_value.Text = "100";
            this.label_max_value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // graphview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.label_max_value);
            this.Controls.Add(this.label_min_value);
            this.Controls.Add(this.label_max_volt);
            this.Controls.Add(this.panel_bg);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_min_volt);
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
            this.Name = "graphview";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.blankform_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.blankform_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel_bg.ResumeLayout(false);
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_xaxis;
        private System.Windows.Forms.Label label_yaxis;
        private System.Windows.Forms.Panel panel_bg;
        private System.Windows.Forms.Label label_min_volt;
        private System.Windows.Forms.Label label_max_volt;
        private System.Windows.Forms.Label label_min_value;
        private System.Windows.Forms.Label label_max_value;
        private System.Windows.Forms.Label label_half_volt;
    }
}
