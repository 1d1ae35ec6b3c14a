namespace SensorLinearisationPlugin
{
    partial class scalemeter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scalemeter));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_hint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.min_volt_up = new System.Windows.Forms.PictureBox();
            this.min_volt_down = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textbox_min_volt = new System.Windows.Forms.TextBox();
            this.panel_graph_min = new System.Windows.Forms.Panel();
            this.meterback_min = new System.Windows.Forms.Panel();
            this.label_top_min = new System.Windows.Forms.Label();
            this.label_bottom_min = new System.Windows.Forms.Label();
            this.textbox_min_digitmeter = new System.Windows.Forms.TextBox();
            this.panel_front = new System.Windows.Forms.Panel();
            this.DecimalPlaces = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_max_value_def = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label_max_volt = new System.Windows.Forms.Label();
            this.label_max_value = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_min_value_def = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label_min_volt = new System.Windows.Forms.Label();
            this.label_min_value = new System.Windows.Forms.Label();
            this.label_mm_mode = new System.Windows.Forms.Label();
            this.dgridv_point_front = new System.Windows.Forms.DataGridView();
            this.col_point_front = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_volt_front = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_value_front = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_kvalue_front = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.import_off = new System.Windows.Forms.PictureBox();
            this.import_on = new System.Windows.Forms.PictureBox();
            this.textbox_point_cnt = new System.Windows.Forms.TextBox();
            this.panel_box = new System.Windows.Forms.Panel();
            this.pictureBox_hint = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).BeginInit();
            this.panel_graph_min.SuspendLayout();
            this.meterback_min.SuspendLayout();
            this.panel_front.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridv_point_front)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.import_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.import_on)).BeginInit();
            this.panel_box.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(107, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Import Data";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(494, 49);
            this.label6.TabIndex = 19;
            // 
            // button_hint
            // 
            this.button_hint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_hint.ForeColor = System.Drawing.Color.Black;
            this.button_hint.Location = new System.Drawing.Point(537, 4);
            this.button_hint.Name = "button_hint";
            this.button_hint.Size = new System.Drawing.Size(98, 30);
            this.button_hint.TabIndex = 20;
            this.button_hint.Text = "Hints && Tips";
            this.button_hint.UseVisualStyleBackColor = true;
            this.button_hint.Click += new System.EventHandler(this.button_hint_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 39);
            this.label2.TabIndex = 21;
            this.label2.Text = "1";
            this.label2.Visible = false;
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
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(507, 49);
            this.label4.TabIndex = 19;
            this.label4.Text = resources.GetString("label4.Text");
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_bottom.BackgroundImage")));
            this.panel_bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_bottom.Controls.Add(this.min_volt_up);
            this.panel_bottom.Controls.Add(this.min_volt_down);
            this.panel_bottom.Controls.Add(this.label11);
            this.panel_bottom.Controls.Add(this.textbox_min_volt);
            this.panel_bottom.Controls.Add(this.panel_graph_min);
            this.panel_bottom.Location = new System.Drawing.Point(3, 44);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(580, 253);
            this.panel_bottom.TabIndex = 24;
            this.panel_bottom.Visible = false;
            // 
            // min_volt_up
            // 
            this.min_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("min_volt_up.Image")));
            this.min_volt_up.Location = new System.Drawing.Point(357, 35);
            this.min_volt_up.Name = "min_volt_up";
            this.min_volt_up.Size = new System.Drawing.Size(15, 9);
            this.min_volt_up.TabIndex = 65;
            this.min_volt_up.TabStop = false;
            // 
            // min_volt_down
            // 
            this.min_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("min_volt_down.Image")));
            this.min_volt_down.Location = new System.Drawing.Point(357, 47);
            this.min_volt_down.Name = "min_volt_down";
            this.min_volt_down.Size = new System.Drawing.Size(15, 9);
            this.min_volt_down.TabIndex = 66;
            this.min_volt_down.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(258, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(149, 16);
            this.label11.TabIndex = 58;
            this.label11.Text = "the meter will display:";
            // 
            // textbox_min_volt
            // 
            this.textbox_min_volt.Location = new System.Drawing.Point(285, 36);
            this.textbox_min_volt.MaxLength = 5;
            this.textbox_min_volt.Name = "textbox_min_volt";
            this.textbox_min_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_volt.TabIndex = 56;
            this.textbox_min_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel_graph_min
            // 
            this.panel_graph_min.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_graph_min.BackgroundImage")));
            this.panel_graph_min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_graph_min.Controls.Add(this.meterback_min);
            this.panel_graph_min.Location = new System.Drawing.Point(425, 15);
            this.panel_graph_min.Name = "panel_graph_min";
            this.panel_graph_min.Size = new System.Drawing.Size(142, 106);
            this.panel_graph_min.TabIndex = 51;
            // 
            // meterback_min
            // 
            this.meterback_min.BackColor = System.Drawing.Color.Black;
            this.meterback_min.Controls.Add(this.label_top_min);
            this.meterback_min.Controls.Add(this.label_bottom_min);
            this.meterback_min.Controls.Add(this.textbox_min_digitmeter);
            this.meterback_min.Location = new System.Drawing.Point(6, 5);
            this.meterback_min.Name = "meterback_min";
            this.meterback_min.Size = new System.Drawing.Size(132, 95);
            this.meterback_min.TabIndex = 0;
            // 
            // label_top_min
            // 
            this.label_top_min.BackColor = System.Drawing.Color.Transparent;
            this.label_top_min.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_top_min.Location = new System.Drawing.Point(0, 8);
            this.label_top_min.Name = "label_top_min";
            this.label_top_min.Size = new System.Drawing.Size(129, 21);
            this.label_top_min.TabIndex = 29;
            this.label_top_min.Text = "Label 1";
            this.label_top_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_bottom_min
            // 
            this.label_bottom_min.BackColor = System.Drawing.Color.Transparent;
            this.label_bottom_min.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_bottom_min.Location = new System.Drawing.Point(0, 68);
            this.label_bottom_min.Name = "label_bottom_min";
            this.label_bottom_min.Size = new System.Drawing.Size(129, 21);
            this.label_bottom_min.TabIndex = 28;
            this.label_bottom_min.Text = "Label 2";
            this.label_bottom_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textbox_min_digitmeter
            // 
            this.textbox_min_digitmeter.BackColor = System.Drawing.Color.Black;
            this.textbox_min_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textbox_min_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textbox_min_digitmeter.ForeColor = System.Drawing.Color.White;
            this.textbox_min_digitmeter.Location = new System.Drawing.Point(0, 28);
            this.textbox_min_digitmeter.MaxLength = 6;
            this.textbox_min_digitmeter.Name = "textbox_min_digitmeter";
            this.textbox_min_digitmeter.Size = new System.Drawing.Size(125, 40);
            this.textbox_min_digitmeter.TabIndex = 26;
            this.textbox_min_digitmeter.TabStop = false;
            this.textbox_min_digitmeter.Text = "-39.99";
            this.textbox_min_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel_front
            // 
            this.panel_front.BackColor = System.Drawing.Color.Transparent;
            this.panel_front.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_front.BackgroundImage")));
            this.panel_front.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_front.Controls.Add(this.groupBox3);
            this.panel_front.Controls.Add(this.groupBox2);
            this.panel_front.Controls.Add(this.groupBox1);
            this.panel_front.Controls.Add(this.label_mm_mode);
            this.panel_front.Controls.Add(this.dgridv_point_front);
            this.panel_front.Controls.Add(this.import_off);
            this.panel_front.Controls.Add(this.import_on);
            this.panel_front.Controls.Add(this.textbox_point_cnt);
            this.panel_front.Location = new System.Drawing.Point(3, 44);
            this.panel_front.Name = "panel_front";
            this.panel_front.Size = new System.Drawing.Size(580, 253);
            this.panel_front.TabIndex = 25;
            // 
            // DecimalPlaces
            // 
            this.DecimalPlaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DecimalPlaces.Enabled = false;
            this.DecimalPlaces.FormattingEnabled = true;
            this.DecimalPlaces.Location = new System.Drawing.Point(174, 16);
            this.DecimalPlaces.Name = "DecimalPlaces";
            this.DecimalPlaces.Size = new System.Drawing.Size(35, 21);
            this.DecimalPlaces.Sorted = true;
            this.DecimalPlaces.TabIndex = 75;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.DecimalPlaces);
            this.groupBox3.Location = new System.Drawing.Point(338, 174);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(220, 48);
            this.groupBox3.TabIndex = 74;
            this.groupBox3.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(8, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(158, 15);
            this.label15.TabIndex = 72;
            this.label15.Text = "Number of decimal places:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_max_value_def);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label_max_volt);
            this.groupBox2.Controls.Add(this.label_max_value);
            this.groupBox2.Location = new System.Drawing.Point(338, 96);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 70);
            this.groupBox2.TabIndex = 73;
            this.groupBox2.TabStop = false;
            // 
            // label_max_value_def
            // 
            this.label_max_value_def.AutoSize = true;
            this.label_max_value_def.BackColor = System.Drawing.Color.Transparent;
            this.label_max_value_def.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_value_def.Location = new System.Drawing.Point(8, 18);
            this.label_max_value_def.Name = "label_max_value_def";
            this.label_max_value_def.Size = new System.Drawing.Size(38, 15);
            this.label_max_value_def.TabIndex = 75;
            this.label_max_value_def.Text = "10.00";
            this.label_max_value_def.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(56, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 15);
            this.label19.TabIndex = 66;
            this.label19.Text = "Maximum voltage:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(25, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(142, 15);
            this.label18.TabIndex = 67;
            this.label18.Text = "Maximum display value:";
            // 
            // label_max_volt
            // 
            this.label_max_volt.AutoSize = true;
            this.label_max_volt.BackColor = System.Drawing.Color.Transparent;
            this.label_max_volt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_volt.Location = new System.Drawing.Point(171, 18);
            this.label_max_volt.Name = "label_max_volt";
            this.label_max_volt.Size = new System.Drawing.Size(38, 15);
            this.label_max_volt.TabIndex = 68;
            this.label_max_volt.Text = "10.00";
            // 
            // label_max_value
            // 
            this.label_max_value.AutoSize = true;
            this.label_max_value.BackColor = System.Drawing.Color.Transparent;
            this.label_max_value.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_value.Location = new System.Drawing.Point(171, 44);
            this.label_max_value.Name = "label_max_value";
            this.label_max_value.Size = new System.Drawing.Size(38, 15);
            this.label_max_value.TabIndex = 69;
            this.label_max_value.Text = "10.00";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_min_value_def);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label_min_volt);
            this.groupBox1.Controls.Add(this.label_min_value);
            this.groupBox1.Location = new System.Drawing.Point(338, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 70);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            // 
            // label_min_value_def
            // 
            this.label_min_value_def.AutoSize = true;
            this.label_min_value_def.BackColor = System.Drawing.Color.Transparent;
            this.label_min_value_def.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_value_def.Location = new System.Drawing.Point(8, 14);
            this.label_min_value_def.Name = "label_min_value_def";
            this.label_min_value_def.Size = new System.Drawing.Size(31, 15);
            this.label_min_value_def.TabIndex = 66;
            this.label_min_value_def.Text = "0.00";
            this.label_min_value_def.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(62, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(106, 15);
            this.label17.TabIndex = 58;
            this.label17.Text = "Minimum voltage:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(31, 44);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(138, 15);
            this.label14.TabIndex = 63;
            this.label14.Text = "Minimum display value:";
            // 
            // label_min_volt
            // 
            this.label_min_volt.AutoSize = true;
            this.label_min_volt.BackColor = System.Drawing.Color.Transparent;
            this.label_min_volt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_volt.Location = new System.Drawing.Point(174, 18);
            this.label_min_volt.Name = "label_min_volt";
            this.label_min_volt.Size = new System.Drawing.Size(31, 15);
            this.label_min_volt.TabIndex = 64;
            this.label_min_volt.Text = "0.00";
            // 
            // label_min_value
            // 
            this.label_min_value.AutoSize = true;
            this.label_min_value.BackColor = System.Drawing.Color.Transparent;
            this.label_min_value.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_value.Location = new System.Drawing.Point(174, 44);
            this.label_min_value.Name = "label_min_value";
            this.label_min_value.Size = new System.Drawing.Size(31, 15);
            this.label_min_value.TabIndex = 65;
            this.label_min_value.Text = "0.00";
            // 
            // label_mm_mode
            // 
            this.label_mm_mode.AutoSize = true;
            this.label_mm_mode.BackColor = System.Drawing.Color.Transparent;
            this.label_mm_mode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mm_mode.Location = new System.Drawing.Point(99, 78);
            this.label_mm_mode.Name = "label_mm_mode";
            this.label_mm_mode.Size = new System.Drawing.Size(14, 15);
            this.label_mm_mode.TabIndex = 70;
            this.label_mm_mode.Text = "0";
            this.label_mm_mode.Visible = false;
            // 
            // dgridv_point_front
            // 
            this.dgridv_point_front.AllowUserToAddRows = false;
            this.dgridv_point_front.AllowUserToDeleteRows = false;
            this.dgridv_point_front.AllowUserToResizeRows = false;
            this.dgridv_point_front.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgridv_point_front.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_point_front,
            this.col_volt_front,
            this.col_value_front,
            this.col_kvalue_front});
            this.dgridv_point_front.Location = new System.Drawing.Point(128, 20);
            this.dgridv_point_front.Name = "dgridv_point_front";
            this.dgridv_point_front.ReadOnly = true;
            this.dgridv_point_front.RowHeadersWidth = 5;
            this.dgridv_point_front.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgridv_point_front.Size = new System.Drawing.Size(195, 208);
            this.dgridv_point_front.TabIndex = 52;
            // 
            // col_point_front
            // 
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.col_point_front.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_point_front.HeaderText = "Point";
            this.col_point_front.MaxInputLength = 3;
            this.col_point_front.Name = "col_point_front";
            this.col_point_front.ReadOnly = true;
            this.col_point_front.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_point_front.Visible = false;
            this.col_point_front.Width = 50;
            // 
            // col_volt_front
            // 
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.col_volt_front.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_volt_front.HeaderText = "Voltage";
            this.col_volt_front.MaxInputLength = 10;
            this.col_volt_front.Name = "col_volt_front";
            this.col_volt_front.ReadOnly = true;
            this.col_volt_front.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_volt_front.Width = 85;
            // 
            // col_value_front
            // 
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.col_value_front.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_value_front.HeaderText = "Display value";
            this.col_value_front.MaxInputLength = 10;
            this.col_value_front.Name = "col_value_front";
            this.col_value_front.ReadOnly = true;
            this.col_value_front.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_value_front.Width = 103;
            // 
            // col_kvalue_front
            // 
            this.col_kvalue_front.HeaderText = "K";
            this.col_kvalue_front.Name = "col_kvalue_front";
            this.col_kvalue_front.ReadOnly = true;
            // 
            // import_off
            // 
            this.import_off.BackColor = System.Drawing.Color.Transparent;
            this.import_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.import_off.Image = ((System.Drawing.Image)(resources.GetObject("import_off.Image")));
            this.import_off.Location = new System.Drawing.Point(16, 20);
            this.import_off.Name = "import_off";
            this.import_off.Size = new System.Drawing.Size(97, 47);
            this.import_off.TabIndex = 50;
            this.import_off.TabStop = false;
            // 
            // import_on
            // 
            this.import_on.BackColor = System.Drawing.Color.Transparent;
            this.import_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.import_on.Image = ((System.Drawing.Image)(resources.GetObject("import_on.Image")));
            this.import_on.Location = new System.Drawing.Point(16, 20);
            this.import_on.Name = "import_on";
            this.import_on.Size = new System.Drawing.Size(97, 47);
            this.import_on.TabIndex = 49;
            this.import_on.TabStop = false;
            // 
            // textbox_point_cnt
            // 
            this.textbox_point_cnt.Location = new System.Drawing.Point(26, 210);
            this.textbox_point_cnt.MaxLength = 2;
            this.textbox_point_cnt.Name = "textbox_point_cnt";
            this.textbox_point_cnt.Size = new System.Drawing.Size(40, 20);
            this.textbox_point_cnt.TabIndex = 25;
            this.textbox_point_cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textbox_point_cnt.Visible = false;
            // 
            // panel_box
            // 
            this.panel_box.BackColor = System.Drawing.Color.Transparent;
            this.panel_box.Controls.Add(this.panel_front);
            this.panel_box.Controls.Add(this.panel_bottom);
            this.panel_box.Controls.Add(this.label4);
            this.panel_box.Controls.Add(this.label6);
            this.panel_box.Location = new System.Drawing.Point(33, 33);
            this.panel_box.Name = "panel_box";
            this.panel_box.Size = new System.Drawing.Size(591, 296);
            this.panel_box.TabIndex = 26;
            // 
            // pictureBox_hint
            // 
            this.pictureBox_hint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_hint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_hint.Image")));
            this.pictureBox_hint.Location = new System.Drawing.Point(537, 4);
            this.pictureBox_hint.Name = "pictureBox_hint";
            this.pictureBox_hint.Size = new System.Drawing.Size(98, 30);
            this.pictureBox_hint.TabIndex = 46;
            this.pictureBox_hint.TabStop = false;
            // 
            // scalemeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox_hint);
            this.Controls.Add(this.panel_box);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_hint);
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
            this.Name = "scalemeter";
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
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).EndInit();
            this.panel_graph_min.ResumeLayout(false);
            this.meterback_min.ResumeLayout(false);
            this.meterback_min.PerformLayout();
            this.panel_front.ResumeLayout(false);
            this.panel_front.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridv_point_front)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.import_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.import_on)).EndInit();
            this.panel_box.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).EndInit();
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
        private System.Windows.Forms.Button button_hint;
        private System.Windows.Forms.Label label2;        
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_bottom;        
        private System.Windows.Forms.Panel panel_box;        
        private System.Windows.Forms.PictureBox pictureBox_hint;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_graph_min;
        private System.Windows.Forms.Panel meterback_min;
        private System.Windows.Forms.Label label_top_min;
        private System.Windows.Forms.Label label_bottom_min;
        private System.Windows.Forms.TextBox textbox_min_digitmeter;
        private System.Windows.Forms.TextBox textbox_min_volt;
        private System.Windows.Forms.Label label11;        
        private System.Windows.Forms.PictureBox min_volt_up;
        private System.Windows.Forms.PictureBox min_volt_down;
        private System.Windows.Forms.Panel panel_front;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;                
        private System.Windows.Forms.DataGridView dgridv_point_front;
        private System.Windows.Forms.PictureBox import_off;
        private System.Windows.Forms.PictureBox import_on;
        private System.Windows.Forms.TextBox textbox_point_cnt;        
        private System.Windows.Forms.Label label_min_value;        
        private System.Windows.Forms.Label label_min_volt;
        private System.Windows.Forms.Label label_max_value;
        private System.Windows.Forms.Label label_max_volt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label_mm_mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_point_front;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_volt_front;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_value_front;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_kvalue_front;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;        
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label_max_value_def;
        private System.Windows.Forms.Label label_min_value_def;
        private System.Windows.Forms.ComboBox DecimalPlaces;
    }
}
