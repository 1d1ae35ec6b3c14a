namespace DigitalAlarm420mAPlugin
{
    partial class alarms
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(alarms));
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.loAlarmLabel = new System.Windows.Forms.Label();
            this.holdCheckBoxLo = new System.Windows.Forms.CheckBox();
            this.noicon2 = new System.Windows.Forms.Label();
            this.black2 = new System.Windows.Forms.PictureBox();
            this.grey2 = new System.Windows.Forms.PictureBox();
            this.blue2 = new System.Windows.Forms.PictureBox();
            this.green2 = new System.Windows.Forms.PictureBox();
            this.red2 = new System.Windows.Forms.PictureBox();
            this.selected2 = new System.Windows.Forms.PictureBox();
            this.lowlab2 = new System.Windows.Forms.Label();
            this.textboxMinAlarm = new System.Windows.Forms.TextBox();
            this.alarm2 = new System.Windows.Forms.CheckBox();
            this.displaylab2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hiAlarmLabel = new System.Windows.Forms.Label();
            this.holdCheckBoxHi = new System.Windows.Forms.CheckBox();
            this.black1 = new System.Windows.Forms.PictureBox();
            this.grey1 = new System.Windows.Forms.PictureBox();
            this.blue1 = new System.Windows.Forms.PictureBox();
            this.green1 = new System.Windows.Forms.PictureBox();
            this.red1 = new System.Windows.Forms.PictureBox();
            this.selected1 = new System.Windows.Forms.PictureBox();
            this.highlab1 = new System.Windows.Forms.Label();
            this.textboxMaxAlarm = new System.Windows.Forms.TextBox();
            this.alarm1 = new System.Windows.Forms.CheckBox();
            this.displaylab1 = new System.Windows.Forms.Label();
            this.noicon1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.black2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.green2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.red2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.black1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.green1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.red1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected1)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(68, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Alarms";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(580, 51);
            this.label6.TabIndex = 19;
            this.label6.Text = resources.GetString("label6.Text");
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Franklin Gothic Medium", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(31, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 26);
            this.label2.TabIndex = 43;
            this.label2.Text = "High Alarm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Franklin Gothic Medium", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(35, 235);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 26);
            this.label3.TabIndex = 44;
            this.label3.Text = "Low Alarm";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(74, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 24);
            this.label4.TabIndex = 45;
            this.label4.Text = "(ALM1)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(74, 261);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 24);
            this.label5.TabIndex = 46;
            this.label5.Text = "(ALM2)";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.loAlarmLabel);
            this.panel2.Controls.Add(this.holdCheckBoxLo);
            this.panel2.Controls.Add(this.noicon2);
            this.panel2.Controls.Add(this.black2);
            this.panel2.Controls.Add(this.grey2);
            this.panel2.Controls.Add(this.blue2);
            this.panel2.Controls.Add(this.green2);
            this.panel2.Controls.Add(this.red2);
            this.panel2.Controls.Add(this.selected2);
            this.panel2.Controls.Add(this.lowlab2);
            this.panel2.Controls.Add(this.textboxMinAlarm);
            this.panel2.Controls.Add(this.alarm2);
            this.panel2.Controls.Add(this.displaylab2);
            this.panel2.Location = new System.Drawing.Point(150, 210);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(474, 115);
            this.panel2.TabIndex = 48;
            // 
            // loAlarmLabel
            // 
            this.loAlarmLabel.AutoSize = true;
            this.loAlarmLabel.BackColor = System.Drawing.Color.Transparent;
            this.loAlarmLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loAlarmLabel.ForeColor = System.Drawing.Color.Silver;
            this.loAlarmLabel.Location = new System.Drawing.Point(328, 5);
            this.loAlarmLabel.Name = "loAlarmLabel";
            this.loAlarmLabel.Size = new System.Drawing.Size(57, 15);
            this.loAlarmLabel.TabIndex = 40;
            this.loAlarmLabel.Text = "Min: 4.00";
            // 
            // holdCheckBoxLo
            // 
            this.holdCheckBoxLo.AutoSize = true;
            this.holdCheckBoxLo.BackColor = System.Drawing.Color.Transparent;
            this.holdCheckBoxLo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.holdCheckBoxLo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.holdCheckBoxLo.Location = new System.Drawing.Point(191, 3);
            this.holdCheckBoxLo.Name = "holdCheckBoxLo";
            this.holdCheckBoxLo.Size = new System.Drawing.Size(103, 20);
            this.holdCheckBoxLo.TabIndex = 30;
            this.holdCheckBoxLo.Text = "Enable hold";
            this.holdCheckBoxLo.UseVisualStyleBackColor = false;
            this.holdCheckBoxLo.Visible = false;
            this.holdCheckBoxLo.CheckedChanged += new System.EventHandler(this.holdCheckBoxLo_CheckedChanged);
            // 
            // noicon2
            // 
            this.noicon2.AutoSize = true;
            this.noicon2.BackColor = System.Drawing.Color.Transparent;
            this.noicon2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noicon2.ForeColor = System.Drawing.Color.Silver;
            this.noicon2.Location = new System.Drawing.Point(349, 90);
            this.noicon2.Name = "noicon2";
            this.noicon2.Size = new System.Drawing.Size(57, 15);
            this.noicon2.TabIndex = 39;
            this.noicon2.Text = "(No icon)";
            this.noicon2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // black2
            // 
            this.black2.BackColor = System.Drawing.Color.Transparent;
            this.black2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.black2.Image = ((System.Drawing.Image)(resources.GetObject("black2.Image")));
            this.black2.Location = new System.Drawing.Point(361, 58);
            this.black2.Name = "black2";
            this.black2.Size = new System.Drawing.Size(30, 30);
            this.black2.TabIndex = 38;
            this.black2.TabStop = false;
            this.black2.Click += new System.EventHandler(this.AlmLoIcon_Click);
            // 
            // grey2
            // 
            this.grey2.BackColor = System.Drawing.Color.Transparent;
            this.grey2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grey2.Image = ((System.Drawing.Image)(resources.GetObject("grey2.Image")));
            this.grey2.Location = new System.Drawing.Point(300, 58);
            this.grey2.Name = "grey2";
            this.grey2.Size = new System.Drawing.Size(30, 30);
            this.grey2.TabIndex = 37;
            this.grey2.TabStop = false;
            this.grey2.Click += new System.EventHandler(this.AlmLoIcon_Click);
            // 
            // blue2
            // 
            this.blue2.BackColor = System.Drawing.Color.Transparent;
            this.blue2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blue2.Image = ((System.Drawing.Image)(resources.GetObject("blue2.Image")));
            this.blue2.Location = new System.Drawing.Point(239, 58);
            this.blue2.Name = "blue2";
            this.blue2.Size = new System.Drawing.Size(30, 30);
            this.blue2.TabIndex = 36;
            this.blue2.TabStop = false;
            this.blue2.Click += new System.EventHandler(this.AlmLoIcon_Click);
            // 
            // green2
            // 
            this.green2.BackColor = System.Drawing.Color.Transparent;
            this.green2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.green2.Image = ((System.Drawing.Image)(resources.GetObject("green2.Image")));
            this.green2.Location = new System.Drawing.Point(178, 56);
            this.green2.Name = "green2";
            this.green2.Size = new System.Drawing.Size(30, 30);
            this.green2.TabIndex = 35;
            this.green2.TabStop = false;
            this.green2.Click += new System.EventHandler(this.AlmLoIcon_Click);
            // 
            // red2
            // 
            this.red2.BackColor = System.Drawing.Color.Transparent;
            this.red2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.red2.Image = ((System.Drawing.Image)(resources.GetObject("red2.Image")));
            this.red2.Location = new System.Drawing.Point(117, 58);
            this.red2.Name = "red2";
            this.red2.Size = new System.Drawing.Size(30, 30);
            this.red2.TabIndex = 34;
            this.red2.TabStop = false;
            this.red2.Click += new System.EventHandler(this.AlmLoIcon_Click);
            // 
            // selected2
            // 
            this.selected2.BackColor = System.Drawing.Color.Transparent;
            this.selected2.Image = ((System.Drawing.Image)(resources.GetObject("selected2.Image")));
            this.selected2.Location = new System.Drawing.Point(115, 56);
            this.selected2.Name = "selected2";
            this.selected2.Size = new System.Drawing.Size(33, 33);
            this.selected2.TabIndex = 33;
            this.selected2.TabStop = false;
            this.selected2.Visible = false;
            // 
            // lowlab2
            // 
            this.lowlab2.AutoSize = true;
            this.lowlab2.BackColor = System.Drawing.Color.Transparent;
            this.lowlab2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lowlab2.ForeColor = System.Drawing.Color.Silver;
            this.lowlab2.Location = new System.Drawing.Point(4, 66);
            this.lowlab2.Name = "lowlab2";
            this.lowlab2.Size = new System.Drawing.Size(97, 15);
            this.lowlab2.TabIndex = 32;
            this.lowlab2.Text = "Low alarm icon:";
            // 
            // textboxMinAlarm
            // 
            this.textboxMinAlarm.Enabled = false;
            this.textboxMinAlarm.Location = new System.Drawing.Point(331, 29);
            this.textboxMinAlarm.Name = "textboxMinAlarm";
            this.textboxMinAlarm.Size = new System.Drawing.Size(60, 20);
            this.textboxMinAlarm.TabIndex = 29;
            this.textboxMinAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textboxMinAlarm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textboxMinAlarm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textboxMinAlarm.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // alarm2
            // 
            this.alarm2.AutoSize = true;
            this.alarm2.BackColor = System.Drawing.Color.Transparent;
            this.alarm2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alarm2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.alarm2.Location = new System.Drawing.Point(3, 3);
            this.alarm2.Name = "alarm2";
            this.alarm2.Size = new System.Drawing.Size(139, 20);
            this.alarm2.TabIndex = 28;
            this.alarm2.Text = "Enable low alarm";
            this.alarm2.UseVisualStyleBackColor = false;
            this.alarm2.CheckedChanged += new System.EventHandler(this.alarm2_CheckedChanged);
            // 
            // displaylab2
            // 
            this.displaylab2.AutoSize = true;
            this.displaylab2.BackColor = System.Drawing.Color.Transparent;
            this.displaylab2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.displaylab2.ForeColor = System.Drawing.Color.Silver;
            this.displaylab2.Location = new System.Drawing.Point(4, 31);
            this.displaylab2.Name = "displaylab2";
            this.displaylab2.Size = new System.Drawing.Size(280, 15);
            this.displaylab2.TabIndex = 31;
            this.displaylab2.Text = "The display value at which the alarm will turn on:";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(537, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(98, 30);
            this.pictureBox2.TabIndex = 49;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.hiAlarmLabel);
            this.panel1.Controls.Add(this.holdCheckBoxHi);
            this.panel1.Controls.Add(this.black1);
            this.panel1.Controls.Add(this.grey1);
            this.panel1.Controls.Add(this.blue1);
            this.panel1.Controls.Add(this.green1);
            this.panel1.Controls.Add(this.red1);
            this.panel1.Controls.Add(this.selected1);
            this.panel1.Controls.Add(this.highlab1);
            this.panel1.Controls.Add(this.textboxMaxAlarm);
            this.panel1.Controls.Add(this.alarm1);
            this.panel1.Controls.Add(this.displaylab1);
            this.panel1.Controls.Add(this.noicon1);
            this.panel1.Location = new System.Drawing.Point(150, 87);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(474, 115);
            this.panel1.TabIndex = 47;
            // 
            // hiAlarmLabel
            // 
            this.hiAlarmLabel.AutoSize = true;
            this.hiAlarmLabel.BackColor = System.Drawing.Color.Transparent;
            this.hiAlarmLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hiAlarmLabel.ForeColor = System.Drawing.Color.Silver;
            this.hiAlarmLabel.Location = new System.Drawing.Point(328, 5);
            this.hiAlarmLabel.Name = "hiAlarmLabel";
            this.hiAlarmLabel.Size = new System.Drawing.Size(68, 15);
            this.hiAlarmLabel.TabIndex = 39;
            this.hiAlarmLabel.Text = "Max: 20.00";
            this.hiAlarmLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // holdCheckBoxHi
            // 
            this.holdCheckBoxHi.AutoSize = true;
            this.holdCheckBoxHi.BackColor = System.Drawing.Color.Transparent;
            this.holdCheckBoxHi.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.holdCheckBoxHi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.holdCheckBoxHi.Location = new System.Drawing.Point(191, 3);
            this.holdCheckBoxHi.Name = "holdCheckBoxHi";
            this.holdCheckBoxHi.Size = new System.Drawing.Size(103, 20);
            this.holdCheckBoxHi.TabIndex = 29;
            this.holdCheckBoxHi.Text = "Enable hold";
            this.holdCheckBoxHi.UseVisualStyleBackColor = false;
            this.holdCheckBoxHi.Visible = false;
            this.holdCheckBoxHi.CheckedChanged += new System.EventHandler(this.holdCheckBoxHi_CheckedChanged);
            // 
            // black1
            // 
            this.black1.BackColor = System.Drawing.Color.Transparent;
            this.black1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.black1.Image = ((System.Drawing.Image)(resources.GetObject("black1.Image")));
            this.black1.Location = new System.Drawing.Point(361, 58);
            this.black1.Name = "black1";
            this.black1.Size = new System.Drawing.Size(30, 30);
            this.black1.TabIndex = 37;
            this.black1.TabStop = false;
            this.black1.Click += new System.EventHandler(this.AlmHiIcon_Click);
            // 
            // grey1
            // 
            this.grey1.BackColor = System.Drawing.Color.Transparent;
            this.grey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grey1.Image = ((System.Drawing.Image)(resources.GetObject("grey1.Image")));
            this.grey1.Location = new System.Drawing.Point(300, 58);
            this.grey1.Name = "grey1";
            this.grey1.Size = new System.Drawing.Size(30, 30);
            this.grey1.TabIndex = 36;
            this.grey1.TabStop = false;
            this.grey1.Click += new System.EventHandler(this.AlmHiIcon_Click);
            // 
            // blue1
            // 
            this.blue1.BackColor = System.Drawing.Color.Transparent;
            this.blue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blue1.Image = ((System.Drawing.Image)(resources.GetObject("blue1.Image")));
            this.blue1.Location = new System.Drawing.Point(239, 58);
            this.blue1.Name = "blue1";
            this.blue1.Size = new System.Drawing.Size(30, 30);
            this.blue1.TabIndex = 35;
            this.blue1.TabStop = false;
            this.blue1.Click += new System.EventHandler(this.AlmHiIcon_Click);
            // 
            // green1
            // 
            this.green1.BackColor = System.Drawing.Color.Transparent;
            this.green1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.green1.Image = ((System.Drawing.Image)(resources.GetObject("green1.Image")));
            this.green1.Location = new System.Drawing.Point(178, 58);
            this.green1.Name = "green1";
            this.green1.Size = new System.Drawing.Size(30, 30);
            this.green1.TabIndex = 34;
            this.green1.TabStop = false;
            this.green1.Click += new System.EventHandler(this.AlmHiIcon_Click);
            // 
            // red1
            // 
            this.red1.BackColor = System.Drawing.Color.Transparent;
            this.red1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.red1.Image = ((System.Drawing.Image)(resources.GetObject("red1.Image")));
            this.red1.Location = new System.Drawing.Point(117, 58);
            this.red1.Name = "red1";
            this.red1.Size = new System.Drawing.Size(30, 30);
            this.red1.TabIndex = 33;
            this.red1.TabStop = false;
            this.red1.Click += new System.EventHandler(this.AlmHiIcon_Click);
            // 
            // selected1
            // 
            this.selected1.BackColor = System.Drawing.Color.Transparent;
            this.selected1.Image = ((System.Drawing.Image)(resources.GetObject("selected1.Image")));
            this.selected1.Location = new System.Drawing.Point(115, 56);
            this.selected1.Name = "selected1";
            this.selected1.Size = new System.Drawing.Size(33, 33);
            this.selected1.TabIndex = 32;
            this.selected1.TabStop = false;
            this.selected1.Visible = false;
            // 
            // highlab1
            // 
            this.highlab1.AutoSize = true;
            this.highlab1.BackColor = System.Drawing.Color.Transparent;
            this.highlab1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.highlab1.ForeColor = System.Drawing.Color.Silver;
            this.highlab1.Location = new System.Drawing.Point(4, 66);
            this.highlab1.Name = "highlab1";
            this.highlab1.Size = new System.Drawing.Size(98, 15);
            this.highlab1.TabIndex = 31;
            this.highlab1.Text = "High alarm icon:";
            // 
            // textboxMaxAlarm
            // 
            this.textboxMaxAlarm.Enabled = false;
            this.textboxMaxAlarm.Location = new System.Drawing.Point(331, 28);
            this.textboxMaxAlarm.Name = "textboxMaxAlarm";
            this.textboxMaxAlarm.Size = new System.Drawing.Size(60, 20);
            this.textboxMaxAlarm.TabIndex = 28;
            this.textboxMaxAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textboxMaxAlarm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textboxMaxAlarm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textboxMaxAlarm.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // alarm1
            // 
            this.alarm1.AutoSize = true;
            this.alarm1.BackColor = System.Drawing.Color.Transparent;
            this.alarm1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alarm1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.alarm1.Location = new System.Drawing.Point(3, 3);
            this.alarm1.Name = "alarm1";
            this.alarm1.Size = new System.Drawing.Size(144, 20);
            this.alarm1.TabIndex = 27;
            this.alarm1.Text = "Enable high alarm";
            this.alarm1.UseVisualStyleBackColor = false;
            this.alarm1.CheckedChanged += new System.EventHandler(this.alarm1_CheckedChanged);
            // 
            // displaylab1
            // 
            this.displaylab1.AutoSize = true;
            this.displaylab1.BackColor = System.Drawing.Color.Transparent;
            this.displaylab1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.displaylab1.ForeColor = System.Drawing.Color.Silver;
            this.displaylab1.Location = new System.Drawing.Point(4, 31);
            this.displaylab1.Name = "displaylab1";
            this.displaylab1.Size = new System.Drawing.Size(280, 15);
            this.displaylab1.TabIndex = 30;
            this.displaylab1.Text = "The display value at which the alarm will turn on:";
            // 
            // noicon1
            // 
            this.noicon1.AutoSize = true;
            this.noicon1.BackColor = System.Drawing.Color.Transparent;
            this.noicon1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noicon1.ForeColor = System.Drawing.Color.Silver;
            this.noicon1.Location = new System.Drawing.Point(349, 90);
            this.noicon1.Name = "noicon1";
            this.noicon1.Size = new System.Drawing.Size(57, 15);
            this.noicon1.TabIndex = 38;
            this.noicon1.Text = "(No icon)";
            this.noicon1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.Controls.Add(this.label6);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "alarms";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.blankform_Load);
            this.Shown += new System.EventHandler(this.alarms_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.blankform_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.black2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.green2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.red2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.black1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.green1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.red1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected1)).EndInit();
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label loAlarmLabel;
        private System.Windows.Forms.CheckBox holdCheckBoxLo;
        private System.Windows.Forms.Label noicon2;
        private System.Windows.Forms.PictureBox black2;
        private System.Windows.Forms.PictureBox grey2;
        private System.Windows.Forms.PictureBox blue2;
        private System.Windows.Forms.PictureBox green2;
        private System.Windows.Forms.PictureBox red2;
        private System.Windows.Forms.PictureBox selected2;
        private System.Windows.Forms.Label lowlab2;
        private System.Windows.Forms.TextBox textboxMinAlarm;
        private System.Windows.Forms.CheckBox alarm2;
        private System.Windows.Forms.Label displaylab2;
        private System.Windows.Forms.Label hiAlarmLabel;
        private System.Windows.Forms.CheckBox holdCheckBoxHi;
        private System.Windows.Forms.PictureBox black1;
        private System.Windows.Forms.PictureBox grey1;
        private System.Windows.Forms.PictureBox blue1;
        private System.Windows.Forms.PictureBox green1;
        private System.Windows.Forms.PictureBox red1;
        private System.Windows.Forms.PictureBox selected1;
        private System.Windows.Forms.Label highlab1;
        private System.Windows.Forms.TextBox textboxMaxAlarm;
        private System.Windows.Forms.CheckBox alarm1;
        private System.Windows.Forms.Label displaylab1;
        private System.Windows.Forms.Label noicon1;
    }
}
