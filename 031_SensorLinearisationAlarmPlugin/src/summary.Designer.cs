namespace SensorLinearisationAlarmPlugin
{
    partial class summary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summary));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.save_on = new System.Windows.Forms.PictureBox();
            this.program_on = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.metertype = new System.Windows.Forms.Label();
            this.splashon = new System.Windows.Forms.Label();
            this.scalesumm = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.preview = new System.Windows.Forms.Panel();
            this.save_off = new System.Windows.Forms.PictureBox();
            this.program_off = new System.Windows.Forms.PictureBox();
            this.donesomething = new System.Windows.Forms.TextBox();
            this.savedfile = new System.Windows.Forms.TextBox();
            this.splashpath = new System.Windows.Forms.TextBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.alarmsumm = new System.Windows.Forms.Label();
            this.alarmsumm2 = new System.Windows.Forms.Label();
            this.HiBlue1 = new System.Windows.Forms.PictureBox();
            this.HiBlueDis1 = new System.Windows.Forms.PictureBox();
            this.HiGreen1 = new System.Windows.Forms.PictureBox();
            this.HiGreenDis1 = new System.Windows.Forms.PictureBox();
            this.HiGrey1 = new System.Windows.Forms.PictureBox();
            this.HiGreyDis1 = new System.Windows.Forms.PictureBox();
            this.HiRed1 = new System.Windows.Forms.PictureBox();
            this.HiRedDis1 = new System.Windows.Forms.PictureBox();
            this.LoBlue1 = new System.Windows.Forms.PictureBox();
            this.LoBlueDis1 = new System.Windows.Forms.PictureBox();
            this.LoGreen1 = new System.Windows.Forms.PictureBox();
            this.LoGreenDis1 = new System.Windows.Forms.PictureBox();
            this.LoGrey1 = new System.Windows.Forms.PictureBox();
            this.LoGreyDis1 = new System.Windows.Forms.PictureBox();
            this.LoRedDis1 = new System.Windows.Forms.PictureBox();
            this.LoRed1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.preview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlueDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreenDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGrey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreyDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRedDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlueDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreenDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGrey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreyDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRedDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRed1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(348, 24);
            this.label1.TabIndex = 26;
            this.label1.Text = "Configuration Summary, Upload and Save";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(36, 75);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 177);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(591, 34);
            this.label6.TabIndex = 34;
            this.label6.Text = "Details of display settings as well as units/scaling are shown below. Use this sc" +
                "reen to check your configuration, save your configuration file and program your" +
                " displays.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(42, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 35;
            this.label2.Text = "Meter type";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(42, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 15);
            this.label3.TabIndex = 36;
            this.label3.Text = "Splash on?";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(42, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 15);
            this.label4.TabIndex = 37;
            this.label4.Text = "Scaling";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(353, 270);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 21);
            this.label5.TabIndex = 38;
            this.label5.Text = "Save configuration";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            this.label5.MouseEnter += new System.EventHandler(this.save_off_MouseEnter);
            this.label5.MouseLeave += new System.EventHandler(this.save_on_MouseLeave);
            // 
            // save_on
            // 
            this.save_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_on.Image = ((System.Drawing.Image)(resources.GetObject("save_on.Image")));
            this.save_on.Location = new System.Drawing.Point(504, 206);
            this.save_on.Name = "save_on";
            this.save_on.Size = new System.Drawing.Size(85, 85);
            this.save_on.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.save_on.TabIndex = 39;
            this.save_on.TabStop = false;
            this.save_on.Click += new System.EventHandler(this.label5_Click);
            this.save_on.MouseLeave += new System.EventHandler(this.save_on_MouseLeave);
            // 
            // program_on
            // 
            this.program_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.program_on.Image = ((System.Drawing.Image)(resources.GetObject("program_on.Image")));
            this.program_on.Location = new System.Drawing.Point(504, 299);
            this.program_on.Name = "program_on";
            this.program_on.Size = new System.Drawing.Size(85, 85);
            this.program_on.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.program_on.TabIndex = 40;
            this.program_on.TabStop = false;
            this.program_on.Click += new System.EventHandler(this.program_off_Click);
            this.program_on.MouseLeave += new System.EventHandler(this.program_on_MouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(274, 332);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(224, 21);
            this.label7.TabIndex = 41;
            this.label7.Text = "Upload configuration to meter";
            this.label7.Click += new System.EventHandler(this.program_off_Click);
            this.label7.MouseEnter += new System.EventHandler(this.program_off_MouseEnter);
            this.label7.MouseLeave += new System.EventHandler(this.program_on_MouseLeave);
            // 
            // backbutoff
            // 
            this.backbutoff.BackColor = System.Drawing.Color.Transparent;
            this.backbutoff.Image = ((System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
            this.backbutoff.Location = new System.Drawing.Point(121, 332);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new System.Drawing.Size(99, 49);
            this.backbutoff.TabIndex = 45;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new System.EventHandler(this.backbutoff_MouseEnter);
            // 
            // backbuton
            // 
            this.backbuton.BackColor = System.Drawing.Color.Transparent;
            this.backbuton.Image = ((System.Drawing.Image)(resources.GetObject("backbuton.Image")));
            this.backbuton.Location = new System.Drawing.Point(121, 332);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new System.Drawing.Size(99, 49);
            this.backbuton.TabIndex = 44;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new System.EventHandler(this.backbuton_MouseLeave);
            // 
            // nexton
            // 
            this.nexton.BackColor = System.Drawing.Color.Transparent;
            this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new System.Drawing.Point(13, 332);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 42;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // metertype
            // 
            this.metertype.BackColor = System.Drawing.Color.Transparent;
            this.metertype.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metertype.Location = new System.Drawing.Point(118, 82);
            this.metertype.Name = "metertype";
            this.metertype.Size = new System.Drawing.Size(310, 15);
            this.metertype.TabIndex = 46;
            this.metertype.Text = "Text For Meter";
            this.metertype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splashon
            // 
            this.splashon.BackColor = System.Drawing.Color.Transparent;
            this.splashon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splashon.Location = new System.Drawing.Point(118, 111);
            this.splashon.Name = "splashon";
            this.splashon.Size = new System.Drawing.Size(310, 15);
            this.splashon.TabIndex = 47;
            this.splashon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scalesumm
            // 
            this.scalesumm.BackColor = System.Drawing.Color.Transparent;
            this.scalesumm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scalesumm.Location = new System.Drawing.Point(118, 141);
            this.scalesumm.Name = "scalesumm";
            this.scalesumm.Size = new System.Drawing.Size(310, 62);
            this.scalesumm.TabIndex = 48;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.preview);
            this.panel1.Location = new System.Drawing.Point(447, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 119);
            this.panel1.TabIndex = 49;
            // 
            // preview
            // 
            this.preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.preview.Controls.Add(this.LoBlue1);
            this.preview.Controls.Add(this.LoBlueDis1);
            this.preview.Controls.Add(this.HiBlue1);
            this.preview.Controls.Add(this.LoGreen1);
            this.preview.Controls.Add(this.HiBlueDis1);
            this.preview.Controls.Add(this.LoGreenDis1);
            this.preview.Controls.Add(this.HiRedDis1);
            this.preview.Controls.Add(this.LoGrey1);
            this.preview.Controls.Add(this.HiGreen1);
            this.preview.Controls.Add(this.LoGreyDis1);
            this.preview.Controls.Add(this.HiRed1);
            this.preview.Controls.Add(this.LoRedDis1);
            this.preview.Controls.Add(this.HiGreenDis1);
            this.preview.Controls.Add(this.LoRed1);
            this.preview.Controls.Add(this.HiGreyDis1);
            this.preview.Controls.Add(this.HiGrey1);
            this.preview.Location = new System.Drawing.Point(6, 5);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(132, 107);
            this.preview.TabIndex = 51;
            // 
            // save_off
            // 
            this.save_off.BackColor = System.Drawing.Color.Transparent;
            this.save_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_off.Image = ((System.Drawing.Image)(resources.GetObject("save_off.Image")));
            this.save_off.Location = new System.Drawing.Point(504, 206);
            this.save_off.Name = "save_off";
            this.save_off.Size = new System.Drawing.Size(85, 85);
            this.save_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.save_off.TabIndex = 51;
            this.save_off.TabStop = false;
            this.save_off.Click += new System.EventHandler(this.label5_Click);
            this.save_off.MouseEnter += new System.EventHandler(this.save_off_MouseEnter);
            // 
            // program_off
            // 
            this.program_off.BackColor = System.Drawing.Color.Transparent;
            this.program_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.program_off.Image = ((System.Drawing.Image)(resources.GetObject("program_off.Image")));
            this.program_off.Location = new System.Drawing.Point(504, 299);
            this.program_off.Name = "program_off";
            this.program_off.Size = new System.Drawing.Size(85, 85);
            this.program_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.program_off.TabIndex = 52;
            this.program_off.TabStop = false;
            this.program_off.Click += new System.EventHandler(this.program_off_Click);
            this.program_off.MouseEnter += new System.EventHandler(this.program_off_MouseEnter);
            // 
            // donesomething
            // 
            this.donesomething.Location = new System.Drawing.Point(604, 107);
            this.donesomething.Name = "donesomething";
            this.donesomething.Size = new System.Drawing.Size(20, 20);
            this.donesomething.TabIndex = 53;
            this.donesomething.Visible = false;
            // 
            // savedfile
            // 
            this.savedfile.Location = new System.Drawing.Point(604, 135);
            this.savedfile.Name = "savedfile";
            this.savedfile.Size = new System.Drawing.Size(20, 20);
            this.savedfile.TabIndex = 57;
            this.savedfile.Visible = false;
            // 
            // splashpath
            // 
            this.splashpath.Location = new System.Drawing.Point(614, 75);
            this.splashpath.Name = "splashpath";
            this.splashpath.Size = new System.Drawing.Size(10, 20);
            this.splashpath.TabIndex = 58;
            this.splashpath.Visible = false;
            // 
            // nextoff
            // 
            this.nextoff.BackColor = System.Drawing.Color.Transparent;
            this.nextoff.Image = ((System.Drawing.Image)(resources.GetObject("nextoff.Image")));
            this.nextoff.Location = new System.Drawing.Point(13, 332);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new System.Drawing.Size(99, 49);
            this.nextoff.TabIndex = 43;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(43, 215);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 15);
            this.label9.TabIndex = 61;
            this.label9.Text = "Alarms";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // alarmsumm
            // 
            this.alarmsumm.BackColor = System.Drawing.Color.Transparent;
            this.alarmsumm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmsumm.Location = new System.Drawing.Point(118, 212);
            this.alarmsumm.Name = "alarmsumm";
            this.alarmsumm.Size = new System.Drawing.Size(149, 32);
            this.alarmsumm.TabIndex = 64;
            // 
            // alarmsumm2
            // 
            this.alarmsumm2.BackColor = System.Drawing.Color.Transparent;
            this.alarmsumm2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmsumm2.Location = new System.Drawing.Point(273, 212);
            this.alarmsumm2.Name = "alarmsumm2";
            this.alarmsumm2.Size = new System.Drawing.Size(158, 32);
            this.alarmsumm2.TabIndex = 65;
            this.alarmsumm2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HiBlue1
            // 
            this.HiBlue1.BackColor = System.Drawing.Color.Transparent;
            this.HiBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiBlue1.Image = ((System.Drawing.Image)(resources.GetObject("HiBlue1.Image")));
            this.HiBlue1.Location = new System.Drawing.Point(9, 9);
            this.HiBlue1.Name = "HiBlue1";
            this.HiBlue1.Size = new System.Drawing.Size(11, 11);
            this.HiBlue1.TabIndex = 215;
            this.HiBlue1.TabStop = false;
            this.HiBlue1.Visible = false;
            // 
            // HiBlueDis1
            // 
            this.HiBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiBlueDis1.Image")));
            this.HiBlueDis1.Location = new System.Drawing.Point(9, 9);
            this.HiBlueDis1.Name = "HiBlueDis1";
            this.HiBlueDis1.Size = new System.Drawing.Size(11, 11);
            this.HiBlueDis1.TabIndex = 217;
            this.HiBlueDis1.TabStop = false;
            this.HiBlueDis1.Visible = false;
            // 
            // HiGreen1
            // 
            this.HiGreen1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreen1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreen1.Image")));
            this.HiGreen1.Location = new System.Drawing.Point(9, 9);
            this.HiGreen1.Name = "HiGreen1";
            this.HiGreen1.Size = new System.Drawing.Size(11, 11);
            this.HiGreen1.TabIndex = 216;
            this.HiGreen1.TabStop = false;
            this.HiGreen1.Visible = false;
            // 
            // HiGreenDis1
            // 
            this.HiGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreenDis1.Image")));
            this.HiGreenDis1.Location = new System.Drawing.Point(9, 9);
            this.HiGreenDis1.Name = "HiGreenDis1";
            this.HiGreenDis1.Size = new System.Drawing.Size(11, 11);
            this.HiGreenDis1.TabIndex = 218;
            this.HiGreenDis1.TabStop = false;
            this.HiGreenDis1.Visible = false;
            // 
            // HiGrey1
            // 
            this.HiGrey1.BackColor = System.Drawing.Color.Transparent;
            this.HiGrey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGrey1.Image = ((System.Drawing.Image)(resources.GetObject("HiGrey1.Image")));
            this.HiGrey1.Location = new System.Drawing.Point(9, 9);
            this.HiGrey1.Name = "HiGrey1";
            this.HiGrey1.Size = new System.Drawing.Size(11, 11);
            this.HiGrey1.TabIndex = 214;
            this.HiGrey1.TabStop = false;
            this.HiGrey1.Visible = false;
            // 
            // HiGreyDis1
            // 
            this.HiGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiGreyDis1.Image")));
            this.HiGreyDis1.Location = new System.Drawing.Point(9, 9);
            this.HiGreyDis1.Name = "HiGreyDis1";
            this.HiGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.HiGreyDis1.TabIndex = 220;
            this.HiGreyDis1.TabStop = false;
            this.HiGreyDis1.Visible = false;
            // 
            // HiRed1
            // 
            this.HiRed1.BackColor = System.Drawing.Color.Transparent;
            this.HiRed1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiRed1.Image = ((System.Drawing.Image)(resources.GetObject("HiRed1.Image")));
            this.HiRed1.Location = new System.Drawing.Point(9, 9);
            this.HiRed1.Name = "HiRed1";
            this.HiRed1.Size = new System.Drawing.Size(11, 11);
            this.HiRed1.TabIndex = 213;
            this.HiRed1.TabStop = false;
            this.HiRed1.Visible = false;
            // 
            // HiRedDis1
            // 
            this.HiRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.HiRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HiRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("HiRedDis1.Image")));
            this.HiRedDis1.Location = new System.Drawing.Point(9, 9);
            this.HiRedDis1.Name = "HiRedDis1";
            this.HiRedDis1.Size = new System.Drawing.Size(11, 11);
            this.HiRedDis1.TabIndex = 219;
            this.HiRedDis1.TabStop = false;
            this.HiRedDis1.Visible = false;
            // 
            // LoBlue1
            // 
            this.LoBlue1.BackColor = System.Drawing.Color.Transparent;
            this.LoBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoBlue1.Image = ((System.Drawing.Image)(resources.GetObject("LoBlue1.Image")));
            this.LoBlue1.Location = new System.Drawing.Point(9, 87);
            this.LoBlue1.Name = "LoBlue1";
            this.LoBlue1.Size = new System.Drawing.Size(11, 11);
            this.LoBlue1.TabIndex = 207;
            this.LoBlue1.TabStop = false;
            this.LoBlue1.Visible = false;
            // 
            // LoBlueDis1
            // 
            this.LoBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoBlueDis1.Image")));
            this.LoBlueDis1.Location = new System.Drawing.Point(9, 87);
            this.LoBlueDis1.Name = "LoBlueDis1";
            this.LoBlueDis1.Size = new System.Drawing.Size(11, 11);
            this.LoBlueDis1.TabIndex = 209;
            this.LoBlueDis1.TabStop = false;
            this.LoBlueDis1.Visible = false;
            // 
            // LoGreen1
            // 
            this.LoGreen1.BackColor = System.Drawing.Color.Transparent;
            this.LoGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGreen1.Image = ((System.Drawing.Image)(resources.GetObject("LoGreen1.Image")));
            this.LoGreen1.Location = new System.Drawing.Point(9, 87);
            this.LoGreen1.Name = "LoGreen1";
            this.LoGreen1.Size = new System.Drawing.Size(11, 11);
            this.LoGreen1.TabIndex = 208;
            this.LoGreen1.TabStop = false;
            this.LoGreen1.Visible = false;
            // 
            // LoGreenDis1
            // 
            this.LoGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoGreenDis1.Image")));
            this.LoGreenDis1.Location = new System.Drawing.Point(9, 87);
            this.LoGreenDis1.Name = "LoGreenDis1";
            this.LoGreenDis1.Size = new System.Drawing.Size(11, 11);
            this.LoGreenDis1.TabIndex = 210;
            this.LoGreenDis1.TabStop = false;
            this.LoGreenDis1.Visible = false;
            // 
            // LoGrey1
            // 
            this.LoGrey1.BackColor = System.Drawing.Color.Transparent;
            this.LoGrey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGrey1.Image = ((System.Drawing.Image)(resources.GetObject("LoGrey1.Image")));
            this.LoGrey1.Location = new System.Drawing.Point(9, 87);
            this.LoGrey1.Name = "LoGrey1";
            this.LoGrey1.Size = new System.Drawing.Size(11, 11);
            this.LoGrey1.TabIndex = 206;
            this.LoGrey1.TabStop = false;
            this.LoGrey1.Visible = false;
            // 
            // LoGreyDis1
            // 
            this.LoGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoGreyDis1.Image")));
            this.LoGreyDis1.Location = new System.Drawing.Point(9, 87);
            this.LoGreyDis1.Name = "LoGreyDis1";
            this.LoGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.LoGreyDis1.TabIndex = 212;
            this.LoGreyDis1.TabStop = false;
            this.LoGreyDis1.Visible = false;
            // 
            // LoRedDis1
            // 
            this.LoRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.LoRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("LoRedDis1.Image")));
            this.LoRedDis1.Location = new System.Drawing.Point(9, 87);
            this.LoRedDis1.Name = "LoRedDis1";
            this.LoRedDis1.Size = new System.Drawing.Size(11, 11);
            this.LoRedDis1.TabIndex = 211;
            this.LoRedDis1.TabStop = false;
            this.LoRedDis1.Visible = false;
            // 
            // LoRed1
            // 
            this.LoRed1.BackColor = System.Drawing.Color.Transparent;
            this.LoRed1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoRed1.Image = ((System.Drawing.Image)(resources.GetObject("LoRed1.Image")));
            this.LoRed1.Location = new System.Drawing.Point(9, 87);
            this.LoRed1.Name = "LoRed1";
            this.LoRed1.Size = new System.Drawing.Size(11, 11);
            this.LoRed1.TabIndex = 205;
            this.LoRed1.TabStop = false;
            this.LoRed1.Visible = false;
            // 
            // summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.alarmsumm2);
            this.Controls.Add(this.alarmsumm);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.program_off);
            this.Controls.Add(this.save_off);
            this.Controls.Add(this.program_on);
            this.Controls.Add(this.save_on);
            this.Controls.Add(this.splashpath);
            this.Controls.Add(this.savedfile);
            this.Controls.Add(this.donesomething);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.scalesumm);
            this.Controls.Add(this.splashon);
            this.Controls.Add(this.metertype);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "summary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "summary";
            this.Load += new System.EventHandler(this.summary_Load);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel1.ResumeLayout(false);
            this.preview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiBlueDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreenDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGrey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiGreyDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiRedDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoBlueDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreenDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGrey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoGreyDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRedDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoRed1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox save_on;
		private System.Windows.Forms.PictureBox program_on;
		private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Label metertype;
        private System.Windows.Forms.Label splashon;
        private System.Windows.Forms.Label scalesumm;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel preview;
        private System.Windows.Forms.PictureBox save_off;
        private System.Windows.Forms.PictureBox program_off;
        private System.Windows.Forms.TextBox donesomething;
        private System.Windows.Forms.TextBox savedfile;
        private System.Windows.Forms.TextBox splashpath;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox LoBlue1;
        private System.Windows.Forms.PictureBox LoBlueDis1;
        private System.Windows.Forms.PictureBox HiBlue1;
        private System.Windows.Forms.PictureBox LoGreen1;
        private System.Windows.Forms.PictureBox HiBlueDis1;
        private System.Windows.Forms.PictureBox LoGreenDis1;
        private System.Windows.Forms.PictureBox HiRedDis1;
        private System.Windows.Forms.PictureBox LoGrey1;
        private System.Windows.Forms.PictureBox HiGreen1;
        private System.Windows.Forms.PictureBox LoGreyDis1;
        private System.Windows.Forms.PictureBox HiRed1;
        private System.Windows.Forms.PictureBox LoRedDis1;
        private System.Windows.Forms.PictureBox HiGreenDis1;
        private System.Windows.Forms.PictureBox LoRed1;
        private System.Windows.Forms.PictureBox HiGreyDis1;
        private System.Windows.Forms.PictureBox HiGrey1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label alarmsumm;
        private System.Windows.Forms.Label alarmsumm2;
    }
}
