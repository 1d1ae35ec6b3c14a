namespace Plugin
{
    partial class scalemeter2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scalemeter2));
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
            this.label_digit = new System.Windows.Forms.Label();
            this.pic_batt_right = new System.Windows.Forms.PictureBox();
            this.pic_batt_middle = new System.Windows.Forms.PictureBox();
            this.pic_batt_left = new System.Windows.Forms.PictureBox();
            this.label_header = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textbox_low_volt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_middle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_left)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(105, 24);
            this.label1.TabIndex = 25;
            this.label1.Text = "Low Battery";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(252, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 253);
            this.panel1.TabIndex = 26;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.label_digit);
            this.meterback.Controls.Add(this.pic_batt_right);
            this.meterback.Controls.Add(this.pic_batt_middle);
            this.meterback.Controls.Add(this.pic_batt_left);
            this.meterback.Controls.Add(this.label_header);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterback.Location = new System.Drawing.Point(6, 5);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(320, 240);
            this.meterback.TabIndex = 1;
            this.meterback.Visible = false;
            // 
            // label_digit
            // 
            this.label_digit.AutoSize = true;
            this.label_digit.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_digit.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit.Location = new System.Drawing.Point(247, 210);
            this.label_digit.Name = "label_digit";
            this.label_digit.Size = new System.Drawing.Size(55, 21);
            this.label_digit.TabIndex = 5;
            this.label_digit.Text = "Labl2";
            // 
            // pic_batt_right
            // 
            this.pic_batt_right.Image = ((System.Drawing.Image)(resources.GetObject("pic_batt_right.Image")));
            this.pic_batt_right.Location = new System.Drawing.Point(238, 42);
            this.pic_batt_right.Name = "pic_batt_right";
            this.pic_batt_right.Size = new System.Drawing.Size(32, 130);
            this.pic_batt_right.TabIndex = 3;
            this.pic_batt_right.TabStop = false;
            // 
            // pic_batt_middle
            // 
            this.pic_batt_middle.Image = ((System.Drawing.Image)(resources.GetObject("pic_batt_middle.Image")));
            this.pic_batt_middle.Location = new System.Drawing.Point(63, 42);
            this.pic_batt_middle.Name = "pic_batt_middle";
            this.pic_batt_middle.Size = new System.Drawing.Size(175, 3);
            this.pic_batt_middle.TabIndex = 2;
            this.pic_batt_middle.TabStop = false;
            // 
            // pic_batt_left
            // 
            this.pic_batt_left.Image = ((System.Drawing.Image)(resources.GetObject("pic_batt_left.Image")));
            this.pic_batt_left.Location = new System.Drawing.Point(50, 42);
            this.pic_batt_left.Name = "pic_batt_left";
            this.pic_batt_left.Size = new System.Drawing.Size(13, 130);
            this.pic_batt_left.TabIndex = 1;
            this.pic_batt_left.TabStop = false;
            // 
            // label_header
            // 
            this.label_header.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_header.Font = new System.Drawing.Font("Franklin Gothic Medium", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_header.Location = new System.Drawing.Point(35, 2);
            this.label_header.MinimumSize = new System.Drawing.Size(126, 37);
            this.label_header.Name = "label_header";
            this.label_header.Size = new System.Drawing.Size(250, 37);
            this.label_header.TabIndex = 0;
            this.label_header.Text = "Label 1";
            this.label_header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_digit_value
            // 
            this.label_digit_value.AutoSize = true;
            this.label_digit_value.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 52.25F, System.Drawing.FontStyle.Bold);
            this.label_digit_value.Location = new System.Drawing.Point(28, 157);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(242, 88);
            this.label_digit_value.TabIndex = 4;
            this.label_digit_value.Text = "-39.99";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(22, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(602, 32);
            this.label6.TabIndex = 28;
            this.label6.Text = "Slide the red bar to select the desired low battery voltage level.  Alternatively" +
                ", enter a voltage in the text box (must be between voltages entered on the scaling" +
                " screen).";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 51);
            this.label2.TabIndex = 29;
            this.label2.Text = "When the voltage is equal to or below this point, the bar will become red. Above " +
                "this level, it will return to green.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(22, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 14);
            this.label3.TabIndex = 30;
            this.label3.Text = "Low battery voltage level";
            // 
            // textbox_low_volt
            // 
            this.textbox_low_volt.Location = new System.Drawing.Point(173, 145);
            this.textbox_low_volt.MaxLength = 6;
            this.textbox_low_volt.Name = "textbox_low_volt";
            this.textbox_low_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_low_volt.TabIndex = 31;
            this.textbox_low_volt.Text = "0V";
            this.textbox_low_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // scalemeter2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.textbox_low_volt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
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
            this.Name = "scalemeter2";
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_middle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_batt_left)).EndInit();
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel meterback;
        private System.Windows.Forms.Label label_digit;
        private System.Windows.Forms.PictureBox pic_batt_right;
        private System.Windows.Forms.PictureBox pic_batt_middle;
        private System.Windows.Forms.PictureBox pic_batt_left;
        private System.Windows.Forms.Label label_header;
        private System.Windows.Forms.Label label_digit_value;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textbox_low_volt;
    }
}
