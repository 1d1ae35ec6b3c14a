namespace DigitalAlarmPlugin
{
    partial class scaling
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scaling));
            this.label1 = new System.Windows.Forms.Label();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.type_d = new System.Windows.Forms.Panel();
            this.d_iup2 = new System.Windows.Forms.PictureBox();
            this.d_idown2 = new System.Windows.Forms.PictureBox();
            this.meter2back = new System.Windows.Forms.Panel();
            this.d_label2 = new System.Windows.Forms.Label();
            this.subtext2 = new System.Windows.Forms.Label();
            this.maintext2 = new System.Windows.Forms.TextBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.d_input2 = new System.Windows.Forms.TextBox();
            this.meter1back = new System.Windows.Forms.Panel();
            this.d_label1 = new System.Windows.Forms.Label();
            this.subtext1 = new System.Windows.Forms.Label();
            this.maintext1 = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.d_idown1 = new System.Windows.Forms.PictureBox();
            this.d_iup1 = new System.Windows.Forms.PictureBox();
            this.d_input1 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.d_meter1 = new System.Windows.Forms.TextBox();
            this.d_mup1 = new System.Windows.Forms.PictureBox();
            this.d_mdown1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.d_meter2 = new System.Windows.Forms.TextBox();
            this.d_mup2 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.d_mdown2 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.type_d.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_iup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_idown2)).BeginInit();
            this.meter2back.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.meter1back.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_idown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_iup1)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_mup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_mdown1)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_mup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_mdown2)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(70, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Scaling";
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 331);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new System.Drawing.Size(99, 49);
            this.canceloff.TabIndex = 24;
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
            this.cancelon.TabIndex = 23;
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
            this.backbutoff.TabIndex = 22;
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
            this.backbuton.TabIndex = 21;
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
            this.nextoff.TabIndex = 20;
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
            this.nexton.TabIndex = 19;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // type_d
            // 
            this.type_d.BackColor = System.Drawing.Color.Transparent;
            this.type_d.Controls.Add(this.d_iup2);
            this.type_d.Controls.Add(this.d_idown2);
            this.type_d.Controls.Add(this.meter2back);
            this.type_d.Controls.Add(this.pictureBox6);
            this.type_d.Controls.Add(this.d_input2);
            this.type_d.Controls.Add(this.meter1back);
            this.type_d.Controls.Add(this.pictureBox5);
            this.type_d.Controls.Add(this.label3);
            this.type_d.Controls.Add(this.d_idown1);
            this.type_d.Controls.Add(this.d_iup1);
            this.type_d.Controls.Add(this.d_input1);
            this.type_d.Controls.Add(this.panel5);
            this.type_d.Controls.Add(this.panel6);
            this.type_d.Location = new System.Drawing.Point(33, 33);
            this.type_d.Name = "type_d";
            this.type_d.Size = new System.Drawing.Size(591, 294);
            this.type_d.TabIndex = 1;
            // 
            // d_iup2
            // 
            this.d_iup2.Image = ((System.Drawing.Image)(resources.GetObject("d_iup2.Image")));
            this.d_iup2.Location = new System.Drawing.Point(121, 218);
            this.d_iup2.Name = "d_iup2";
            this.d_iup2.Size = new System.Drawing.Size(15, 9);
            this.d_iup2.TabIndex = 39;
            this.d_iup2.TabStop = false;
            this.d_iup2.Click += new System.EventHandler(this.d_inputButton_Click);
            // 
            // d_idown2
            // 
            this.d_idown2.Image = ((System.Drawing.Image)(resources.GetObject("d_idown2.Image")));
            this.d_idown2.Location = new System.Drawing.Point(121, 230);
            this.d_idown2.Name = "d_idown2";
            this.d_idown2.Size = new System.Drawing.Size(15, 9);
            this.d_idown2.TabIndex = 40;
            this.d_idown2.TabStop = false;
            this.d_idown2.Click += new System.EventHandler(this.d_inputButton_Click);
            // 
            // meter2back
            // 
            this.meter2back.BackColor = System.Drawing.Color.Black;
            this.meter2back.Controls.Add(this.d_label2);
            this.meter2back.Controls.Add(this.subtext2);
            this.meter2back.Controls.Add(this.maintext2);
            this.meter2back.Location = new System.Drawing.Point(427, 185);
            this.meter2back.Name = "meter2back";
            this.meter2back.Size = new System.Drawing.Size(125, 92);
            this.meter2back.TabIndex = 4;
            // 
            // d_label2
            // 
            this.d_label2.BackColor = System.Drawing.Color.Transparent;
            this.d_label2.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d_label2.Location = new System.Drawing.Point(4, 10);
            this.d_label2.Name = "d_label2";
            this.d_label2.Size = new System.Drawing.Size(118, 22);
            this.d_label2.TabIndex = 3;
            this.d_label2.Text = "°C";
            this.d_label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // subtext2
            // 
            this.subtext2.BackColor = System.Drawing.Color.Transparent;
            this.subtext2.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subtext2.Location = new System.Drawing.Point(4, 57);
            this.subtext2.Name = "subtext2";
            this.subtext2.Size = new System.Drawing.Size(118, 23);
            this.subtext2.TabIndex = 2;
            this.subtext2.Text = "°C";
            this.subtext2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maintext2
            // 
            this.maintext2.BackColor = System.Drawing.Color.Black;
            this.maintext2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.maintext2.Font = new System.Drawing.Font("Franklin Gothic Medium", 24F, System.Drawing.FontStyle.Bold);
            this.maintext2.ForeColor = System.Drawing.Color.White;
            this.maintext2.Location = new System.Drawing.Point(-1, 27);
            this.maintext2.MaxLength = 6;
            this.maintext2.Name = "maintext2";
            this.maintext2.Size = new System.Drawing.Size(120, 37);
            this.maintext2.TabIndex = 4;
            this.maintext2.TabStop = false;
            this.maintext2.Text = "20.00";
            this.maintext2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maintext2.TextChanged += new System.EventHandler(this.maintext2_TextChanged);
            this.maintext2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress2);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(423, 181);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(133, 100);
            this.pictureBox6.TabIndex = 34;
            this.pictureBox6.TabStop = false;
            // 
            // d_input2
            // 
            this.d_input2.Location = new System.Drawing.Point(49, 218);
            this.d_input2.Name = "d_input2";
            this.d_input2.Size = new System.Drawing.Size(70, 20);
            this.d_input2.TabIndex = 1;
            this.d_input2.Text = global::DigitalAlarmPlugin.Properties.Resources.DefaultInput_High;
            this.d_input2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.d_input2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.d_input2.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // meter1back
            // 
            this.meter1back.BackColor = System.Drawing.Color.Black;
            this.meter1back.Controls.Add(this.d_label1);
            this.meter1back.Controls.Add(this.subtext1);
            this.meter1back.Controls.Add(this.maintext1);
            this.meter1back.Location = new System.Drawing.Point(427, 58);
            this.meter1back.Name = "meter1back";
            this.meter1back.Size = new System.Drawing.Size(125, 92);
            this.meter1back.TabIndex = 2;
            // 
            // d_label1
            // 
            this.d_label1.BackColor = System.Drawing.Color.Transparent;
            this.d_label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.d_label1.Location = new System.Drawing.Point(4, 9);
            this.d_label1.Name = "d_label1";
            this.d_label1.Size = new System.Drawing.Size(118, 22);
            this.d_label1.TabIndex = 2;
            this.d_label1.Text = "°C";
            this.d_label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // subtext1
            // 
            this.subtext1.BackColor = System.Drawing.Color.Transparent;
            this.subtext1.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subtext1.Location = new System.Drawing.Point(4, 55);
            this.subtext1.Name = "subtext1";
            this.subtext1.Size = new System.Drawing.Size(118, 23);
            this.subtext1.TabIndex = 1;
            this.subtext1.Text = "°C";
            this.subtext1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maintext1
            // 
            this.maintext1.BackColor = System.Drawing.Color.Black;
            this.maintext1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.maintext1.Font = new System.Drawing.Font("Franklin Gothic Medium", 24F, System.Drawing.FontStyle.Bold);
            this.maintext1.ForeColor = System.Drawing.Color.White;
            this.maintext1.Location = new System.Drawing.Point(-1, 25);
            this.maintext1.MaxLength = 6;
            this.maintext1.Name = "maintext1";
            this.maintext1.Size = new System.Drawing.Size(120, 37);
            this.maintext1.TabIndex = 2;
            this.maintext1.TabStop = false;
            this.maintext1.Text = "4.00";
            this.maintext1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maintext1.TextChanged += new System.EventHandler(this.maintext1_TextChanged);
            this.maintext1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress2);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(423, 54);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(133, 100);
            this.pictureBox5.TabIndex = 33;
            this.pictureBox5.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(494, 34);
            this.label3.TabIndex = 2;
            this.label3.Text = "Calibrating the meter requires two set points. To adjust the numerical values, use the arrow buttons or type directly into the text boxes.";
            // 
            // d_idown1
            // 
            this.d_idown1.Image = ((System.Drawing.Image)(resources.GetObject("d_idown1.Image")));
            this.d_idown1.Location = new System.Drawing.Point(121, 105);
            this.d_idown1.Name = "d_idown1";
            this.d_idown1.Size = new System.Drawing.Size(15, 9);
            this.d_idown1.TabIndex = 26;
            this.d_idown1.TabStop = false;
            this.d_idown1.Click += new System.EventHandler(this.d_inputButton_Click);
            // 
            // d_iup1
            // 
            this.d_iup1.Image = ((System.Drawing.Image)(resources.GetObject("d_iup1.Image")));
            this.d_iup1.Location = new System.Drawing.Point(121, 93);
            this.d_iup1.Name = "d_iup1";
            this.d_iup1.Size = new System.Drawing.Size(15, 9);
            this.d_iup1.TabIndex = 25;
            this.d_iup1.TabStop = false;
            this.d_iup1.Click += new System.EventHandler(this.d_inputButton_Click);
            // 
            // d_input1
            // 
            this.d_input1.Location = new System.Drawing.Point(49, 93);
            this.d_input1.Name = "d_input1";
            this.d_input1.Size = new System.Drawing.Size(70, 20);
            this.d_input1.TabIndex = 0;
            this.d_input1.Text = global::DigitalAlarmPlugin.Properties.Resources.DefaultInput_Low;
            this.d_input1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.d_input1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.d_input1.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.d_meter1);
            this.panel5.Controls.Add(this.d_mup1);
            this.panel5.Controls.Add(this.d_mdown1);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Location = new System.Drawing.Point(20, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(550, 120);
            this.panel5.TabIndex = 0;
            // 
            // d_meter1
            // 
            this.d_meter1.AcceptsReturn = true;
            this.d_meter1.Location = new System.Drawing.Point(312, 49);
            this.d_meter1.Name = "d_meter1";
            this.d_meter1.Size = new System.Drawing.Size(70, 20);
            this.d_meter1.TabIndex = 0;
            this.d_meter1.Text = "4.00";
            this.d_meter1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.d_meter1.TextChanged += new System.EventHandler(this.d_meter1_TextChanged);
            this.d_meter1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress2);
            this.d_meter1.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // d_mup1
            // 
            this.d_mup1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_mup1.Image = ((System.Drawing.Image)(resources.GetObject("d_mup1.Image")));
            this.d_mup1.Location = new System.Drawing.Point(385, 50);
            this.d_mup1.Name = "d_mup1";
            this.d_mup1.Size = new System.Drawing.Size(15, 9);
            this.d_mup1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_mup1.TabIndex = 47;
            this.d_mup1.TabStop = false;
            this.d_mup1.Click += new System.EventHandler(this.d_valButton_Click);
            // 
            // d_mdown1
            // 
            this.d_mdown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_mdown1.Image = ((System.Drawing.Image)(resources.GetObject("d_mdown1.Image")));
            this.d_mdown1.Location = new System.Drawing.Point(385, 61);
            this.d_mdown1.Name = "d_mdown1";
            this.d_mdown1.Size = new System.Drawing.Size(15, 9);
            this.d_mdown1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_mdown1.TabIndex = 48;
            this.d_mdown1.TabStop = false;
            this.d_mdown1.Click += new System.EventHandler(this.d_valButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "At";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(122, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(174, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "mA the meter will display:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.d_meter2);
            this.panel6.Controls.Add(this.d_mup2);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.d_mdown2);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Location = new System.Drawing.Point(20, 170);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(550, 120);
            this.panel6.TabIndex = 1;
            // 
            // d_meter2
            // 
            this.d_meter2.AcceptsReturn = true;
            this.d_meter2.Location = new System.Drawing.Point(312, 50);
            this.d_meter2.Name = "d_meter2";
            this.d_meter2.Size = new System.Drawing.Size(70, 20);
            this.d_meter2.TabIndex = 0;
            this.d_meter2.Text = "20.00";
            this.d_meter2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.d_meter2.TextChanged += new System.EventHandler(this.d_meter2_TextChanged);
            this.d_meter2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress2);
            this.d_meter2.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // d_mup2
            // 
            this.d_mup2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_mup2.Image = ((System.Drawing.Image)(resources.GetObject("d_mup2.Image")));
            this.d_mup2.Location = new System.Drawing.Point(385, 51);
            this.d_mup2.Name = "d_mup2";
            this.d_mup2.Size = new System.Drawing.Size(15, 9);
            this.d_mup2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_mup2.TabIndex = 49;
            this.d_mup2.TabStop = false;
            this.d_mup2.Click += new System.EventHandler(this.d_valButton_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(5, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 16);
            this.label13.TabIndex = 1;
            this.label13.Text = "At";
            // 
            // d_mdown2
            // 
            this.d_mdown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_mdown2.Image = ((System.Drawing.Image)(resources.GetObject("d_mdown2.Image")));
            this.d_mdown2.Location = new System.Drawing.Point(385, 62);
            this.d_mdown2.Name = "d_mdown2";
            this.d_mdown2.Size = new System.Drawing.Size(15, 9);
            this.d_mdown2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_mdown2.TabIndex = 50;
            this.d_mdown2.TabStop = false;
            this.d_mdown2.Click += new System.EventHandler(this.d_valButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(122, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(174, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "mA the meter will display:";
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(2, 239);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 41);
            this.label7.TabIndex = 2;
            this.label7.Text = "2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 41);
            this.label6.TabIndex = 1;
            this.label6.Text = "1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(537, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(98, 30);
            this.pictureBox2.TabIndex = 44;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // scaling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.type_d);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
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
            this.Name = "scaling";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "scaling";
            this.Load += new System.EventHandler(this.scaling_Load);
            this.Shown += new System.EventHandler(this.scaling_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.scaling_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.type_d.ResumeLayout(false);
            this.type_d.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_iup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_idown2)).EndInit();
            this.meter2back.ResumeLayout(false);
            this.meter2back.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.meter1back.ResumeLayout(false);
            this.meter1back.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_idown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_iup1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_mup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_mdown1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_mup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_mdown2)).EndInit();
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
        private System.Windows.Forms.Panel type_d;
        private System.Windows.Forms.TextBox d_input2;
        private System.Windows.Forms.TextBox d_input1;
        private System.Windows.Forms.Panel meter2back;
        private System.Windows.Forms.Label subtext2;
        private System.Windows.Forms.TextBox maintext2;
        private System.Windows.Forms.Panel meter1back;
        private System.Windows.Forms.Label subtext1;
        private System.Windows.Forms.TextBox maintext1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox d_idown1;
        private System.Windows.Forms.PictureBox d_iup1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label d_label1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label d_label2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox d_mup1;
        private System.Windows.Forms.PictureBox d_mdown1;
        private System.Windows.Forms.PictureBox d_mup2;
        private System.Windows.Forms.PictureBox d_mdown2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox d_iup2;
        private System.Windows.Forms.PictureBox d_idown2;
        private System.Windows.Forms.TextBox d_meter1;
        private System.Windows.Forms.TextBox d_meter2;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
