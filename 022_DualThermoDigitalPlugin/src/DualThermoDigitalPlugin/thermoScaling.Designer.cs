namespace DualThermoDigitalPlugin
{
    partial class thermoScaling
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(thermoScaling));
            this.label1 = new System.Windows.Forms.Label();
            this.type_a = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TypePanel = new System.Windows.Forms.Panel();
            this.radioButtonTType = new System.Windows.Forms.RadioButton();
            this.radioButtonKType = new System.Windows.Forms.RadioButton();
            this.radioButtonJType = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.UnitPanel = new System.Windows.Forms.Panel();
            this.radioButtonKTemp = new System.Windows.Forms.RadioButton();
            this.radioButtonFTemp = new System.Windows.Forms.RadioButton();
            this.radioButtonCTemp = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.MaxValLabel = new System.Windows.Forms.Label();
            this.textBoxMaxVal = new System.Windows.Forms.TextBox();
            this.d_ddown1 = new System.Windows.Forms.PictureBox();
            this.d_dup1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.MinValLabel = new System.Windows.Forms.Label();
            this.textBoxMinVal = new System.Windows.Forms.TextBox();
            this.d_ddown2 = new System.Windows.Forms.PictureBox();
            this.d_dup2 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.MaxValTitle = new System.Windows.Forms.Label();
            this.MinValTitle = new System.Windows.Forms.Label();
            this.type_a.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TypePanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.UnitPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup1)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(70, 24);
            this.label1.TabIndex = 25;
            this.label1.Text = "thermoScaling";
            // 
            // type_a
            // 
            this.type_a.BackColor = System.Drawing.Color.Transparent;
            this.type_a.Controls.Add(this.label11);
            this.type_a.Controls.Add(this.label10);
            this.type_a.Controls.Add(this.panel1);
            this.type_a.Controls.Add(this.panel2);
            this.type_a.Controls.Add(this.panel3);
            this.type_a.Controls.Add(this.panel4);
            this.type_a.Controls.Add(this.label8);
            this.type_a.Controls.Add(this.pictureBox3);
            this.type_a.Controls.Add(this.pictureBox1);
            this.type_a.Location = new System.Drawing.Point(33, 33);
            this.type_a.Name = "type_a";
            this.type_a.Size = new System.Drawing.Size(591, 294);
            this.type_a.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(2, 178);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(586, 34);
            this.label11.TabIndex = 49;
            this.label11.Text = "Calibrating the meter requires two set points. To set the range, use the arrow bu" +
    "ttons or type in the textbox.";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(2, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(586, 34);
            this.label10.TabIndex = 48;
            this.label10.Text = "The temperature reading from the meter can be displayed in Celsius, Fahrenheit or" +
    " Kelvin. Select the units you wish to use.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TypePanel);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(20, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 41);
            this.panel1.TabIndex = 35;
            // 
            // TypePanel
            // 
            this.TypePanel.Controls.Add(this.radioButtonTType);
            this.TypePanel.Controls.Add(this.radioButtonKType);
            this.TypePanel.Controls.Add(this.radioButtonJType);
            this.TypePanel.Location = new System.Drawing.Point(244, 20);
            this.TypePanel.Name = "TypePanel";
            this.TypePanel.Size = new System.Drawing.Size(305, 20);
            this.TypePanel.TabIndex = 9;
            // 
            // radioButtonTType
            // 
            this.radioButtonTType.AutoSize = true;
            this.radioButtonTType.Location = new System.Drawing.Point(244, 1);
            this.radioButtonTType.Name = "radioButtonTType";
            this.radioButtonTType.Size = new System.Drawing.Size(59, 17);
            this.radioButtonTType.TabIndex = 8;
            this.radioButtonTType.Text = "T-Type";
            this.radioButtonTType.UseVisualStyleBackColor = true;
            // 
            // radioButtonKType
            // 
            this.radioButtonKType.AutoSize = true;
            this.radioButtonKType.Checked = true;
            this.radioButtonKType.Location = new System.Drawing.Point(127, 1);
            this.radioButtonKType.Name = "radioButtonKType";
            this.radioButtonKType.Size = new System.Drawing.Size(59, 17);
            this.radioButtonKType.TabIndex = 7;
            this.radioButtonKType.TabStop = true;
            this.radioButtonKType.Text = "K-Type";
            this.radioButtonKType.UseVisualStyleBackColor = true;
            // 
            // radioButtonJType
            // 
            this.radioButtonJType.AutoSize = true;
            this.radioButtonJType.Location = new System.Drawing.Point(10, 1);
            this.radioButtonJType.Name = "radioButtonJType";
            this.radioButtonJType.Size = new System.Drawing.Size(57, 17);
            this.radioButtonJType.TabIndex = 6;
            this.radioButtonJType.Text = "J-Type";
            this.radioButtonJType.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(222, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(326, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "The type of thermocouple connected to the meter:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.UnitPanel);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(20, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 41);
            this.panel2.TabIndex = 36;
            // 
            // UnitPanel
            // 
            this.UnitPanel.Controls.Add(this.radioButtonKTemp);
            this.UnitPanel.Controls.Add(this.radioButtonFTemp);
            this.UnitPanel.Controls.Add(this.radioButtonCTemp);
            this.UnitPanel.Location = new System.Drawing.Point(244, 20);
            this.UnitPanel.Name = "UnitPanel";
            this.UnitPanel.Size = new System.Drawing.Size(305, 20);
            this.UnitPanel.TabIndex = 3;
            // 
            // radioButtonKTemp
            // 
            this.radioButtonKTemp.AutoSize = true;
            this.radioButtonKTemp.Location = new System.Drawing.Point(244, 1);
            this.radioButtonKTemp.Name = "radioButtonKTemp";
            this.radioButtonKTemp.Size = new System.Drawing.Size(32, 17);
            this.radioButtonKTemp.TabIndex = 8;
            this.radioButtonKTemp.TabStop = true;
            this.radioButtonKTemp.Text = "K";
            this.radioButtonKTemp.UseVisualStyleBackColor = true;
            this.radioButtonKTemp.CheckedChanged += new System.EventHandler(this.radioButtonTemp_CheckedChanged);
            // 
            // radioButtonFTemp
            // 
            this.radioButtonFTemp.AutoSize = true;
            this.radioButtonFTemp.Location = new System.Drawing.Point(127, 1);
            this.radioButtonFTemp.Name = "radioButtonFTemp";
            this.radioButtonFTemp.Size = new System.Drawing.Size(35, 17);
            this.radioButtonFTemp.TabIndex = 7;
            this.radioButtonFTemp.TabStop = true;
            this.radioButtonFTemp.Text = "°F";
            this.radioButtonFTemp.UseVisualStyleBackColor = true;
            this.radioButtonFTemp.CheckedChanged += new System.EventHandler(this.radioButtonTemp_CheckedChanged);
            // 
            // radioButtonCTemp
            // 
            this.radioButtonCTemp.AutoSize = true;
            this.radioButtonCTemp.Checked = true;
            this.radioButtonCTemp.Location = new System.Drawing.Point(10, 1);
            this.radioButtonCTemp.Name = "radioButtonCTemp";
            this.radioButtonCTemp.Size = new System.Drawing.Size(36, 17);
            this.radioButtonCTemp.TabIndex = 6;
            this.radioButtonCTemp.TabStop = true;
            this.radioButtonCTemp.Text = "°C";
            this.radioButtonCTemp.UseVisualStyleBackColor = true;
            this.radioButtonCTemp.CheckedChanged += new System.EventHandler(this.radioButtonTemp_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(309, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(239, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "The units that the meter will display:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.MaxValLabel);
            this.panel3.Controls.Add(this.textBoxMaxVal);
            this.panel3.Controls.Add(this.d_ddown1);
            this.panel3.Controls.Add(this.d_dup1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.MaxValTitle);
            this.panel3.Location = new System.Drawing.Point(20, 213);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(550, 41);
            this.panel3.TabIndex = 46;
            // 
            // MaxValLabel
            // 
            this.MaxValLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxValLabel.ForeColor = System.Drawing.Color.Silver;
            this.MaxValLabel.Location = new System.Drawing.Point(487, 10);
            this.MaxValLabel.Name = "MaxValLabel";
            this.MaxValLabel.Size = new System.Drawing.Size(62, 18);
            this.MaxValLabel.TabIndex = 50;
            this.MaxValLabel.Text = "MaxVal";
            this.MaxValLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMaxVal
            // 
            this.textBoxMaxVal.AcceptsReturn = true;
            this.textBoxMaxVal.Location = new System.Drawing.Point(358, 8);
            this.textBoxMaxVal.Name = "textBoxMaxVal";
            this.textBoxMaxVal.ShortcutsEnabled = false;
            this.textBoxMaxVal.Size = new System.Drawing.Size(70, 20);
            this.textBoxMaxVal.TabIndex = 43;
            this.textBoxMaxVal.Text = "40.0";
            this.textBoxMaxVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMaxVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBoxMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxMaxVal.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // d_ddown1
            // 
            this.d_ddown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_ddown1.Image = ((System.Drawing.Image)(resources.GetObject("d_ddown1.Image")));
            this.d_ddown1.Location = new System.Drawing.Point(431, 19);
            this.d_ddown1.Name = "d_ddown1";
            this.d_ddown1.Size = new System.Drawing.Size(15, 9);
            this.d_ddown1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_ddown1.TabIndex = 45;
            this.d_ddown1.TabStop = false;
            this.d_ddown1.Click += new System.EventHandler(this.d_valButton_Click);
            // 
            // d_dup1
            // 
            this.d_dup1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_dup1.Image = ((System.Drawing.Image)(resources.GetObject("d_dup1.Image")));
            this.d_dup1.Location = new System.Drawing.Point(431, 8);
            this.d_dup1.Name = "d_dup1";
            this.d_dup1.Size = new System.Drawing.Size(15, 9);
            this.d_dup1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_dup1.TabIndex = 44;
            this.d_dup1.TabStop = false;
            this.d_dup1.Click += new System.EventHandler(this.d_valButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(44, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(312, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "The maximum value that the meter will display:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.MinValLabel);
            this.panel4.Controls.Add(this.textBoxMinVal);
            this.panel4.Controls.Add(this.d_ddown2);
            this.panel4.Controls.Add(this.d_dup2);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.MinValTitle);
            this.panel4.Location = new System.Drawing.Point(20, 253);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(550, 41);
            this.panel4.TabIndex = 47;
            // 
            // MinValLabel
            // 
            this.MinValLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinValLabel.ForeColor = System.Drawing.Color.Silver;
            this.MinValLabel.Location = new System.Drawing.Point(484, 9);
            this.MinValLabel.Name = "MinValLabel";
            this.MinValLabel.Size = new System.Drawing.Size(65, 18);
            this.MinValLabel.TabIndex = 49;
            this.MinValLabel.Text = "MinVal";
            this.MinValLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMinVal
            // 
            this.textBoxMinVal.AcceptsReturn = true;
            this.textBoxMinVal.Location = new System.Drawing.Point(358, 7);
            this.textBoxMinVal.Name = "textBoxMinVal";
            this.textBoxMinVal.ShortcutsEnabled = false;
            this.textBoxMinVal.Size = new System.Drawing.Size(70, 20);
            this.textBoxMinVal.TabIndex = 43;
            this.textBoxMinVal.Text = "0.0";
            this.textBoxMinVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMinVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBoxMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxMinVal.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // d_ddown2
            // 
            this.d_ddown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_ddown2.Image = ((System.Drawing.Image)(resources.GetObject("d_ddown2.Image")));
            this.d_ddown2.Location = new System.Drawing.Point(431, 18);
            this.d_ddown2.Name = "d_ddown2";
            this.d_ddown2.Size = new System.Drawing.Size(15, 9);
            this.d_ddown2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_ddown2.TabIndex = 45;
            this.d_ddown2.TabStop = false;
            this.d_ddown2.Click += new System.EventHandler(this.d_valButton_Click);
            // 
            // d_dup2
            // 
            this.d_dup2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_dup2.Image = ((System.Drawing.Image)(resources.GetObject("d_dup2.Image")));
            this.d_dup2.Location = new System.Drawing.Point(431, 7);
            this.d_dup2.Name = "d_dup2";
            this.d_dup2.Size = new System.Drawing.Size(15, 9);
            this.d_dup2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_dup2.TabIndex = 44;
            this.d_dup2.TabStop = false;
            this.d_dup2.Click += new System.EventHandler(this.d_valButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(44, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(308, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "The minimum value that the meter will display:";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(508, 34);
            this.label8.TabIndex = 23;
            this.label8.Text = "Calibrating the meter requires knowing what type of thermocouple is connected to " +
    "the meter. To adjust the value, use the arrow buttons or type in the textbox.";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::DualThermoDigitalPlugin.Properties.Resources.line;
            this.pictureBox3.Location = new System.Drawing.Point(0, 79);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(591, 10);
            this.pictureBox3.TabIndex = 50;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DualThermoDigitalPlugin.Properties.Resources.line;
            this.pictureBox1.Location = new System.Drawing.Point(0, 171);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(591, 10);
            this.pictureBox1.TabIndex = 51;
            this.pictureBox1.TabStop = false;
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
            this.label7.Location = new System.Drawing.Point(36, 155);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 41);
            this.label7.TabIndex = 43;
            this.label7.Text = "2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(36, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 41);
            this.label6.TabIndex = 42;
            this.label6.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(36, 247);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 41);
            this.label2.TabIndex = 47;
            this.label2.Text = "3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(36, 288);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 41);
            this.label5.TabIndex = 48;
            this.label5.Text = "4";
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
            // MaxValTitle
            // 
            this.MaxValTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxValTitle.ForeColor = System.Drawing.Color.Silver;
            this.MaxValTitle.Location = new System.Drawing.Point(453, 9);
            this.MaxValTitle.Name = "MaxValTitle";
            this.MaxValTitle.Size = new System.Drawing.Size(39, 18);
            this.MaxValTitle.TabIndex = 51;
            this.MaxValTitle.Text = "Max:";
            this.MaxValTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MinValTitle
            // 
            this.MinValTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinValTitle.ForeColor = System.Drawing.Color.Silver;
            this.MinValTitle.Location = new System.Drawing.Point(453, 8);
            this.MinValTitle.Name = "MinValTitle";
            this.MinValTitle.Size = new System.Drawing.Size(39, 18);
            this.MinValTitle.TabIndex = 52;
            this.MinValTitle.Text = "Min:";
            this.MinValTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // thermoScaling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.type_a);
            this.Controls.Add(this.pictureBox2);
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
            this.Name = "thermoScaling";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "thermoScaling";
            this.Load += new System.EventHandler(this.thermoScaling_Load);
            this.Shown += new System.EventHandler(this.thermoScaling_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.thermoScaling_Paint);
            this.type_a.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.TypePanel.ResumeLayout(false);
            this.TypePanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.UnitPanel.ResumeLayout(false);
            this.UnitPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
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

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Panel type_a;
        private System.Windows.Forms.Timer timer1;

        #region TextMethods setup
#pragma warning disable
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox2;
#pragma warning restore

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox textBoxMinVal;
        private System.Windows.Forms.PictureBox d_ddown2;
        private System.Windows.Forms.PictureBox d_dup2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox d_ddown1;
        private System.Windows.Forms.PictureBox d_dup1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel UnitPanel;
        private System.Windows.Forms.RadioButton radioButtonKTemp;
        private System.Windows.Forms.RadioButton radioButtonFTemp;
        private System.Windows.Forms.RadioButton radioButtonCTemp;
        private System.Windows.Forms.Panel TypePanel;
        private System.Windows.Forms.RadioButton radioButtonTType;
        private System.Windows.Forms.RadioButton radioButtonKType;
        private System.Windows.Forms.RadioButton radioButtonJType;
        private System.Windows.Forms.TextBox textBoxMaxVal;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label MinValLabel;
        private System.Windows.Forms.Label MaxValLabel;
        private System.Windows.Forms.Label MaxValTitle;
        private System.Windows.Forms.Label MinValTitle;
        #endregion
    }
}
