namespace Plugin
{
    partial class scalingplus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scalingplus));
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textbox_rpm_min_digit = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textbox_rpm_min_volt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textbox_tor_max_digit = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textbox_tor_max_volt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel_box = new System.Windows.Forms.Panel();
            this.panel_tor_min = new System.Windows.Forms.Panel();
            this.tor_min_digit_down = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tor_min_digit_up = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.textbox_tor_min_volt = new System.Windows.Forms.TextBox();
            this.tor_min_volt_down = new System.Windows.Forms.PictureBox();
            this.tor_min_volt_up = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.textbox_tor_min_digit = new System.Windows.Forms.TextBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.panel_rpm_max = new System.Windows.Forms.Panel();
            this.rpm_max_digit_down = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.rpm_max_digit_up = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.textbox_rpm_max_volt = new System.Windows.Forms.TextBox();
            this.rpm_max_volt_down = new System.Windows.Forms.PictureBox();
            this.rpm_max_volt_up = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.textbox_rpm_max_digit = new System.Windows.Forms.TextBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.panel_tor_max = new System.Windows.Forms.Panel();
            this.tor_max_digit_down = new System.Windows.Forms.PictureBox();
            this.tor_max_digit_up = new System.Windows.Forms.PictureBox();
            this.max_digit_up_test = new System.Windows.Forms.PictureBox();
            this.tor_max_volt_down = new System.Windows.Forms.PictureBox();
            this.tor_max_volt_up = new System.Windows.Forms.PictureBox();
            this.max_volt_down_test = new System.Windows.Forms.PictureBox();
            this.max_volt_up_test = new System.Windows.Forms.PictureBox();
            this.max_digit_down_test = new System.Windows.Forms.PictureBox();
            this.panel_rpm_min = new System.Windows.Forms.Panel();
            this.rpm_min_digit_down = new System.Windows.Forms.PictureBox();
            this.rpm_min_digit_up = new System.Windows.Forms.PictureBox();
            this.min_digit_up_test = new System.Windows.Forms.PictureBox();
            this.rpm_min_volt_down = new System.Windows.Forms.PictureBox();
            this.rpm_min_volt_up = new System.Windows.Forms.PictureBox();
            this.min_volt_down_test = new System.Windows.Forms.PictureBox();
            this.min_volt_up_test = new System.Windows.Forms.PictureBox();
            this.min_digit_down_test = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.panel_box.SuspendLayout();
            this.panel_tor_min.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tor_min_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_min_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_min_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_min_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.panel_rpm_max.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_max_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_max_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_max_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_max_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel_tor_max.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tor_max_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_max_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_max_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_max_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down_test)).BeginInit();
            this.panel_rpm_min.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_min_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_min_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_min_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_min_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "RPM Scaling (IN1)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 39);
            this.label2.TabIndex = 21;
            this.label2.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 39);
            this.label3.TabIndex = 22;
            this.label3.Text = "2";
            // 
            // textbox_rpm_min_digit
            // 
            this.textbox_rpm_min_digit.Location = new System.Drawing.Point(300, 20);
            this.textbox_rpm_min_digit.MaxLength = 7;
            this.textbox_rpm_min_digit.Name = "textbox_rpm_min_digit";
            this.textbox_rpm_min_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_rpm_min_digit.TabIndex = 25;
            this.textbox_rpm_min_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(192, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 16);
            this.label5.TabIndex = 21;
            this.label5.Text = "volts is equal to";
            // 
            // textbox_rpm_min_volt
            // 
            this.textbox_rpm_min_volt.Location = new System.Drawing.Point(100, 20);
            this.textbox_rpm_min_volt.MaxLength = 5;
            this.textbox_rpm_min_volt.Name = "textbox_rpm_min_volt";
            this.textbox_rpm_min_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_rpm_min_volt.TabIndex = 20;
            this.textbox_rpm_min_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(393, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 16);
            this.label4.TabIndex = 19;
            this.label4.Text = "RPM";
            // 
            // textbox_tor_max_digit
            // 
            this.textbox_tor_max_digit.Location = new System.Drawing.Point(300, 20);
            this.textbox_tor_max_digit.MaxLength = 7;
            this.textbox_tor_max_digit.Name = "textbox_tor_max_digit";
            this.textbox_tor_max_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_tor_max_digit.TabIndex = 25;
            this.textbox_tor_max_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(192, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 16);
            this.label13.TabIndex = 21;
            this.label13.Text = "volts is equal to";
            // 
            // textbox_tor_max_volt
            // 
            this.textbox_tor_max_volt.Location = new System.Drawing.Point(100, 20);
            this.textbox_tor_max_volt.MaxLength = 5;
            this.textbox_tor_max_volt.Name = "textbox_tor_max_volt";
            this.textbox_tor_max_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_tor_max_volt.TabIndex = 20;
            this.textbox_tor_max_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(393, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 16);
            this.label14.TabIndex = 19;
            this.label14.Text = "Ft.lbs";
            // 
            // panel_box
            // 
            this.panel_box.BackColor = System.Drawing.Color.Transparent;
            this.panel_box.Controls.Add(this.panel_tor_min);
            this.panel_box.Controls.Add(this.panel_rpm_max);
            this.panel_box.Controls.Add(this.panel_tor_max);
            this.panel_box.Controls.Add(this.panel_rpm_min);
            this.panel_box.Location = new System.Drawing.Point(33, 33);
            this.panel_box.Name = "panel_box";
            this.panel_box.Size = new System.Drawing.Size(591, 296);
            this.panel_box.TabIndex = 26;
            // 
            // panel_tor_min
            // 
            this.panel_tor_min.Controls.Add(this.tor_min_digit_down);
            this.panel_tor_min.Controls.Add(this.label9);
            this.panel_tor_min.Controls.Add(this.tor_min_digit_up);
            this.panel_tor_min.Controls.Add(this.pictureBox11);
            this.panel_tor_min.Controls.Add(this.textbox_tor_min_volt);
            this.panel_tor_min.Controls.Add(this.tor_min_volt_down);
            this.panel_tor_min.Controls.Add(this.tor_min_volt_up);
            this.panel_tor_min.Controls.Add(this.pictureBox14);
            this.panel_tor_min.Controls.Add(this.textbox_tor_min_digit);
            this.panel_tor_min.Controls.Add(this.pictureBox15);
            this.panel_tor_min.Controls.Add(this.label10);
            this.panel_tor_min.Controls.Add(this.pictureBox16);
            this.panel_tor_min.Location = new System.Drawing.Point(20, 170);
            this.panel_tor_min.Name = "panel_tor_min";
            this.panel_tor_min.Size = new System.Drawing.Size(550, 58);
            this.panel_tor_min.TabIndex = 49;
            // 
            // tor_min_digit_down
            // 
            this.tor_min_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tor_min_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("tor_min_digit_down.Image")));
            this.tor_min_digit_down.Location = new System.Drawing.Point(372, 32);
            this.tor_min_digit_down.Name = "tor_min_digit_down";
            this.tor_min_digit_down.Size = new System.Drawing.Size(15, 9);
            this.tor_min_digit_down.TabIndex = 42;
            this.tor_min_digit_down.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(393, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 16);
            this.label9.TabIndex = 19;
            this.label9.Text = "Ft.lbs";
            // 
            // tor_min_digit_up
            // 
            this.tor_min_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tor_min_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("tor_min_digit_up.Image")));
            this.tor_min_digit_up.Location = new System.Drawing.Point(372, 20);
            this.tor_min_digit_up.Name = "tor_min_digit_up";
            this.tor_min_digit_up.Size = new System.Drawing.Size(15, 9);
            this.tor_min_digit_up.TabIndex = 41;
            this.tor_min_digit_up.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Black;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Location = new System.Drawing.Point(372, 23);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(15, 9);
            this.pictureBox11.TabIndex = 32;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Visible = false;
            // 
            // textbox_tor_min_volt
            // 
            this.textbox_tor_min_volt.Location = new System.Drawing.Point(100, 20);
            this.textbox_tor_min_volt.MaxLength = 5;
            this.textbox_tor_min_volt.Name = "textbox_tor_min_volt";
            this.textbox_tor_min_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_tor_min_volt.TabIndex = 20;
            this.textbox_tor_min_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tor_min_volt_down
            // 
            this.tor_min_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tor_min_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("tor_min_volt_down.Image")));
            this.tor_min_volt_down.Location = new System.Drawing.Point(172, 32);
            this.tor_min_volt_down.Name = "tor_min_volt_down";
            this.tor_min_volt_down.Size = new System.Drawing.Size(15, 9);
            this.tor_min_volt_down.TabIndex = 38;
            this.tor_min_volt_down.TabStop = false;
            // 
            // tor_min_volt_up
            // 
            this.tor_min_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tor_min_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("tor_min_volt_up.Image")));
            this.tor_min_volt_up.Location = new System.Drawing.Point(172, 20);
            this.tor_min_volt_up.Name = "tor_min_volt_up";
            this.tor_min_volt_up.Size = new System.Drawing.Size(15, 9);
            this.tor_min_volt_up.TabIndex = 37;
            this.tor_min_volt_up.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.Gray;
            this.pictureBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox14.Location = new System.Drawing.Point(172, 33);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(15, 9);
            this.pictureBox14.TabIndex = 29;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Visible = false;
            // 
            // textbox_tor_min_digit
            // 
            this.textbox_tor_min_digit.Location = new System.Drawing.Point(300, 20);
            this.textbox_tor_min_digit.MaxLength = 7;
            this.textbox_tor_min_digit.Name = "textbox_tor_min_digit";
            this.textbox_tor_min_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_tor_min_digit.TabIndex = 25;
            this.textbox_tor_min_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.Black;
            this.pictureBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox15.Location = new System.Drawing.Point(172, 23);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(15, 9);
            this.pictureBox15.TabIndex = 28;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(192, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 16);
            this.label10.TabIndex = 21;
            this.label10.Text = "volts is equal to";
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.Color.Gray;
            this.pictureBox16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox16.Location = new System.Drawing.Point(372, 33);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(15, 9);
            this.pictureBox16.TabIndex = 33;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Visible = false;
            // 
            // panel_rpm_max
            // 
            this.panel_rpm_max.Controls.Add(this.rpm_max_digit_down);
            this.panel_rpm_max.Controls.Add(this.label7);
            this.panel_rpm_max.Controls.Add(this.rpm_max_digit_up);
            this.panel_rpm_max.Controls.Add(this.pictureBox3);
            this.panel_rpm_max.Controls.Add(this.textbox_rpm_max_volt);
            this.panel_rpm_max.Controls.Add(this.rpm_max_volt_down);
            this.panel_rpm_max.Controls.Add(this.rpm_max_volt_up);
            this.panel_rpm_max.Controls.Add(this.pictureBox6);
            this.panel_rpm_max.Controls.Add(this.textbox_rpm_max_digit);
            this.panel_rpm_max.Controls.Add(this.pictureBox7);
            this.panel_rpm_max.Controls.Add(this.label8);
            this.panel_rpm_max.Controls.Add(this.pictureBox8);
            this.panel_rpm_max.Location = new System.Drawing.Point(20, 70);
            this.panel_rpm_max.Name = "panel_rpm_max";
            this.panel_rpm_max.Size = new System.Drawing.Size(550, 58);
            this.panel_rpm_max.TabIndex = 49;
            // 
            // rpm_max_digit_down
            // 
            this.rpm_max_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpm_max_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("rpm_max_digit_down.Image")));
            this.rpm_max_digit_down.Location = new System.Drawing.Point(372, 32);
            this.rpm_max_digit_down.Name = "rpm_max_digit_down";
            this.rpm_max_digit_down.Size = new System.Drawing.Size(15, 9);
            this.rpm_max_digit_down.TabIndex = 40;
            this.rpm_max_digit_down.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(393, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 16);
            this.label7.TabIndex = 19;
            this.label7.Text = "RPM";
            // 
            // rpm_max_digit_up
            // 
            this.rpm_max_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpm_max_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("rpm_max_digit_up.Image")));
            this.rpm_max_digit_up.Location = new System.Drawing.Point(372, 20);
            this.rpm_max_digit_up.Name = "rpm_max_digit_up";
            this.rpm_max_digit_up.Size = new System.Drawing.Size(15, 9);
            this.rpm_max_digit_up.TabIndex = 39;
            this.rpm_max_digit_up.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Black;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Location = new System.Drawing.Point(372, 23);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 9);
            this.pictureBox3.TabIndex = 32;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // textbox_rpm_max_volt
            // 
            this.textbox_rpm_max_volt.Location = new System.Drawing.Point(100, 20);
            this.textbox_rpm_max_volt.MaxLength = 5;
            this.textbox_rpm_max_volt.Name = "textbox_rpm_max_volt";
            this.textbox_rpm_max_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_rpm_max_volt.TabIndex = 20;
            this.textbox_rpm_max_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rpm_max_volt_down
            // 
            this.rpm_max_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpm_max_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("rpm_max_volt_down.Image")));
            this.rpm_max_volt_down.Location = new System.Drawing.Point(172, 32);
            this.rpm_max_volt_down.Name = "rpm_max_volt_down";
            this.rpm_max_volt_down.Size = new System.Drawing.Size(15, 9);
            this.rpm_max_volt_down.TabIndex = 36;
            this.rpm_max_volt_down.TabStop = false;
            // 
            // rpm_max_volt_up
            // 
            this.rpm_max_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpm_max_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("rpm_max_volt_up.Image")));
            this.rpm_max_volt_up.Location = new System.Drawing.Point(172, 20);
            this.rpm_max_volt_up.Name = "rpm_max_volt_up";
            this.rpm_max_volt_up.Size = new System.Drawing.Size(15, 9);
            this.rpm_max_volt_up.TabIndex = 35;
            this.rpm_max_volt_up.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Gray;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Location = new System.Drawing.Point(172, 33);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(15, 9);
            this.pictureBox6.TabIndex = 29;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Visible = false;
            // 
            // textbox_rpm_max_digit
            // 
            this.textbox_rpm_max_digit.Location = new System.Drawing.Point(300, 20);
            this.textbox_rpm_max_digit.MaxLength = 7;
            this.textbox_rpm_max_digit.Name = "textbox_rpm_max_digit";
            this.textbox_rpm_max_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_rpm_max_digit.TabIndex = 25;
            this.textbox_rpm_max_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Black;
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Location = new System.Drawing.Point(172, 23);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(15, 9);
            this.pictureBox7.TabIndex = 28;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(192, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 16);
            this.label8.TabIndex = 21;
            this.label8.Text = "volts is equal to";
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Gray;
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Location = new System.Drawing.Point(372, 33);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(15, 9);
            this.pictureBox8.TabIndex = 33;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Visible = false;
            // 
            // panel_tor_max
            // 
            this.panel_tor_max.Controls.Add(this.tor_max_digit_down);
            this.panel_tor_max.Controls.Add(this.label14);
            this.panel_tor_max.Controls.Add(this.tor_max_digit_up);
            this.panel_tor_max.Controls.Add(this.max_digit_up_test);
            this.panel_tor_max.Controls.Add(this.textbox_tor_max_volt);
            this.panel_tor_max.Controls.Add(this.tor_max_volt_down);
            this.panel_tor_max.Controls.Add(this.tor_max_volt_up);
            this.panel_tor_max.Controls.Add(this.max_volt_down_test);
            this.panel_tor_max.Controls.Add(this.textbox_tor_max_digit);
            this.panel_tor_max.Controls.Add(this.max_volt_up_test);
            this.panel_tor_max.Controls.Add(this.label13);
            this.panel_tor_max.Controls.Add(this.max_digit_down_test);
            this.panel_tor_max.Location = new System.Drawing.Point(20, 234);
            this.panel_tor_max.Name = "panel_tor_max";
            this.panel_tor_max.Size = new System.Drawing.Size(550, 58);
            this.panel_tor_max.TabIndex = 48;
            // 
            // tor_max_digit_down
            // 
            this.tor_max_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tor_max_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("tor_max_digit_down.Image")));
            this.tor_max_digit_down.Location = new System.Drawing.Point(372, 32);
            this.tor_max_digit_down.Name = "tor_max_digit_down";
            this.tor_max_digit_down.Size = new System.Drawing.Size(15, 9);
            this.tor_max_digit_down.TabIndex = 42;
            this.tor_max_digit_down.TabStop = false;
            // 
            // tor_max_digit_up
            // 
            this.tor_max_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tor_max_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("tor_max_digit_up.Image")));
            this.tor_max_digit_up.Location = new System.Drawing.Point(372, 20);
            this.tor_max_digit_up.Name = "tor_max_digit_up";
            this.tor_max_digit_up.Size = new System.Drawing.Size(15, 9);
            this.tor_max_digit_up.TabIndex = 41;
            this.tor_max_digit_up.TabStop = false;
            // 
            // max_digit_up_test
            // 
            this.max_digit_up_test.BackColor = System.Drawing.Color.Black;
            this.max_digit_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_up_test.Location = new System.Drawing.Point(372, 23);
            this.max_digit_up_test.Name = "max_digit_up_test";
            this.max_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_digit_up_test.TabIndex = 32;
            this.max_digit_up_test.TabStop = false;
            this.max_digit_up_test.Visible = false;
            // 
            // tor_max_volt_down
            // 
            this.tor_max_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tor_max_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("tor_max_volt_down.Image")));
            this.tor_max_volt_down.Location = new System.Drawing.Point(172, 32);
            this.tor_max_volt_down.Name = "tor_max_volt_down";
            this.tor_max_volt_down.Size = new System.Drawing.Size(15, 9);
            this.tor_max_volt_down.TabIndex = 38;
            this.tor_max_volt_down.TabStop = false;
            // 
            // tor_max_volt_up
            // 
            this.tor_max_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tor_max_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("tor_max_volt_up.Image")));
            this.tor_max_volt_up.Location = new System.Drawing.Point(172, 20);
            this.tor_max_volt_up.Name = "tor_max_volt_up";
            this.tor_max_volt_up.Size = new System.Drawing.Size(15, 9);
            this.tor_max_volt_up.TabIndex = 37;
            this.tor_max_volt_up.TabStop = false;
            // 
            // max_volt_down_test
            // 
            this.max_volt_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_volt_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_down_test.Location = new System.Drawing.Point(172, 33);
            this.max_volt_down_test.Name = "max_volt_down_test";
            this.max_volt_down_test.Size = new System.Drawing.Size(15, 9);
            this.max_volt_down_test.TabIndex = 29;
            this.max_volt_down_test.TabStop = false;
            this.max_volt_down_test.Visible = false;
            // 
            // max_volt_up_test
            // 
            this.max_volt_up_test.BackColor = System.Drawing.Color.Black;
            this.max_volt_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_up_test.Location = new System.Drawing.Point(172, 23);
            this.max_volt_up_test.Name = "max_volt_up_test";
            this.max_volt_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_volt_up_test.TabIndex = 28;
            this.max_volt_up_test.TabStop = false;
            this.max_volt_up_test.Visible = false;
            // 
            // max_digit_down_test
            // 
            this.max_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_down_test.Location = new System.Drawing.Point(372, 33);
            this.max_digit_down_test.Name = "max_digit_down_test";
            this.max_digit_down_test.Size = new System.Drawing.Size(15, 9);
            this.max_digit_down_test.TabIndex = 33;
            this.max_digit_down_test.TabStop = false;
            this.max_digit_down_test.Visible = false;
            // 
            // panel_rpm_min
            // 
            this.panel_rpm_min.Controls.Add(this.rpm_min_digit_down);
            this.panel_rpm_min.Controls.Add(this.label4);
            this.panel_rpm_min.Controls.Add(this.rpm_min_digit_up);
            this.panel_rpm_min.Controls.Add(this.min_digit_up_test);
            this.panel_rpm_min.Controls.Add(this.textbox_rpm_min_volt);
            this.panel_rpm_min.Controls.Add(this.rpm_min_volt_down);
            this.panel_rpm_min.Controls.Add(this.rpm_min_volt_up);
            this.panel_rpm_min.Controls.Add(this.min_volt_down_test);
            this.panel_rpm_min.Controls.Add(this.textbox_rpm_min_digit);
            this.panel_rpm_min.Controls.Add(this.min_volt_up_test);
            this.panel_rpm_min.Controls.Add(this.label5);
            this.panel_rpm_min.Controls.Add(this.min_digit_down_test);
            this.panel_rpm_min.Location = new System.Drawing.Point(20, 6);
            this.panel_rpm_min.Name = "panel_rpm_min";
            this.panel_rpm_min.Size = new System.Drawing.Size(550, 58);
            this.panel_rpm_min.TabIndex = 47;
            // 
            // rpm_min_digit_down
            // 
            this.rpm_min_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpm_min_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("rpm_min_digit_down.Image")));
            this.rpm_min_digit_down.Location = new System.Drawing.Point(372, 32);
            this.rpm_min_digit_down.Name = "rpm_min_digit_down";
            this.rpm_min_digit_down.Size = new System.Drawing.Size(15, 9);
            this.rpm_min_digit_down.TabIndex = 40;
            this.rpm_min_digit_down.TabStop = false;
            // 
            // rpm_min_digit_up
            // 
            this.rpm_min_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpm_min_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("rpm_min_digit_up.Image")));
            this.rpm_min_digit_up.Location = new System.Drawing.Point(372, 20);
            this.rpm_min_digit_up.Name = "rpm_min_digit_up";
            this.rpm_min_digit_up.Size = new System.Drawing.Size(15, 9);
            this.rpm_min_digit_up.TabIndex = 39;
            this.rpm_min_digit_up.TabStop = false;
            // 
            // min_digit_up_test
            // 
            this.min_digit_up_test.BackColor = System.Drawing.Color.Black;
            this.min_digit_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_up_test.Location = new System.Drawing.Point(372, 23);
            this.min_digit_up_test.Name = "min_digit_up_test";
            this.min_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_up_test.TabIndex = 32;
            this.min_digit_up_test.TabStop = false;
            this.min_digit_up_test.Visible = false;
            // 
            // rpm_min_volt_down
            // 
            this.rpm_min_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpm_min_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("rpm_min_volt_down.Image")));
            this.rpm_min_volt_down.Location = new System.Drawing.Point(172, 32);
            this.rpm_min_volt_down.Name = "rpm_min_volt_down";
            this.rpm_min_volt_down.Size = new System.Drawing.Size(15, 9);
            this.rpm_min_volt_down.TabIndex = 36;
            this.rpm_min_volt_down.TabStop = false;
            // 
            // rpm_min_volt_up
            // 
            this.rpm_min_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpm_min_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("rpm_min_volt_up.Image")));
            this.rpm_min_volt_up.Location = new System.Drawing.Point(172, 20);
            this.rpm_min_volt_up.Name = "rpm_min_volt_up";
            this.rpm_min_volt_up.Size = new System.Drawing.Size(15, 9);
            this.rpm_min_volt_up.TabIndex = 35;
            this.rpm_min_volt_up.TabStop = false;
            // 
            // min_volt_down_test
            // 
            this.min_volt_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_volt_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_down_test.Location = new System.Drawing.Point(172, 33);
            this.min_volt_down_test.Name = "min_volt_down_test";
            this.min_volt_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_volt_down_test.TabIndex = 29;
            this.min_volt_down_test.TabStop = false;
            this.min_volt_down_test.Visible = false;
            // 
            // min_volt_up_test
            // 
            this.min_volt_up_test.BackColor = System.Drawing.Color.Black;
            this.min_volt_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_up_test.Location = new System.Drawing.Point(172, 23);
            this.min_volt_up_test.Name = "min_volt_up_test";
            this.min_volt_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_volt_up_test.TabIndex = 28;
            this.min_volt_up_test.TabStop = false;
            this.min_volt_up_test.Visible = false;
            // 
            // min_digit_down_test
            // 
            this.min_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_down_test.Location = new System.Drawing.Point(372, 33);
            this.min_digit_down_test.Name = "min_digit_down_test";
            this.min_digit_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_down_test.TabIndex = 33;
            this.min_digit_down_test.TabStop = false;
            this.min_digit_down_test.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(175, 24);
            this.label6.TabIndex = 49;
            this.label6.Text = "Torque Scaling (IN2)";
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
            // scalingplus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel_box);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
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
            this.Name = "scalingplus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.blankform_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.blankform_Paint);
            this.panel_box.ResumeLayout(false);
            this.panel_tor_min.ResumeLayout(false);
            this.panel_tor_min.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tor_min_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_min_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_min_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_min_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.panel_rpm_max.ResumeLayout(false);
            this.panel_rpm_max.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_max_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_max_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_max_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_max_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel_tor_max.ResumeLayout(false);
            this.panel_tor_max.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tor_max_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_max_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_max_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tor_max_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down_test)).EndInit();
            this.panel_rpm_min.ResumeLayout(false);
            this.panel_rpm_min.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_min_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_min_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_min_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpm_min_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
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
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textbox_rpm_min_volt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textbox_rpm_min_digit;
        private System.Windows.Forms.PictureBox min_volt_down_test;
        private System.Windows.Forms.PictureBox min_volt_up_test;
        private System.Windows.Forms.PictureBox min_digit_down_test;
        private System.Windows.Forms.PictureBox min_digit_up_test;
        private System.Windows.Forms.PictureBox max_digit_down_test;
        private System.Windows.Forms.PictureBox max_digit_up_test;
        private System.Windows.Forms.PictureBox max_volt_down_test;
        private System.Windows.Forms.PictureBox max_volt_up_test;
        private System.Windows.Forms.TextBox textbox_tor_max_digit;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textbox_tor_max_volt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel_box;
        private System.Windows.Forms.PictureBox rpm_min_volt_up;
        private System.Windows.Forms.PictureBox rpm_min_volt_down;
        private System.Windows.Forms.PictureBox rpm_min_digit_down;
        private System.Windows.Forms.PictureBox rpm_min_digit_up;
        private System.Windows.Forms.PictureBox tor_max_digit_down;
        private System.Windows.Forms.PictureBox tor_max_digit_up;
        private System.Windows.Forms.PictureBox tor_max_volt_down;
        private System.Windows.Forms.PictureBox tor_max_volt_up;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_rpm_min;
        private System.Windows.Forms.Panel panel_tor_max;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel_rpm_max;
        private System.Windows.Forms.PictureBox rpm_max_digit_down;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox rpm_max_digit_up;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox textbox_rpm_max_volt;
        private System.Windows.Forms.PictureBox rpm_max_volt_down;
        private System.Windows.Forms.PictureBox rpm_max_volt_up;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.TextBox textbox_rpm_max_digit;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Panel panel_tor_min;
        private System.Windows.Forms.PictureBox tor_min_digit_down;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox tor_min_digit_up;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.TextBox textbox_tor_min_volt;
        private System.Windows.Forms.PictureBox tor_min_volt_down;
        private System.Windows.Forms.PictureBox tor_min_volt_up;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.TextBox textbox_tor_min_digit;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox16;
    }
}
