namespace Plugin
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
            this.min_digit_down = new System.Windows.Forms.PictureBox();
            this.min_digit_up = new System.Windows.Forms.PictureBox();
            this.min_tank_down = new System.Windows.Forms.PictureBox();
            this.min_tank_up = new System.Windows.Forms.PictureBox();
            this.min_volt_down = new System.Windows.Forms.PictureBox();
            this.min_volt_up = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.min_digit_down_test = new System.Windows.Forms.PictureBox();
            this.min_digit_up_test = new System.Windows.Forms.PictureBox();
            this.min_tank_down_test = new System.Windows.Forms.PictureBox();
            this.min_tank_up_test = new System.Windows.Forms.PictureBox();
            this.min_volt_down_test = new System.Windows.Forms.PictureBox();
            this.min_volt_up_test = new System.Windows.Forms.PictureBox();
            this.panel_graph_min = new System.Windows.Forms.Panel();
            this.meterback_min = new System.Windows.Forms.Panel();
            this.label_min_righttop = new System.Windows.Forms.Label();
            this.label_min_lefttop = new System.Windows.Forms.Label();
            this.label_min_full = new System.Windows.Forms.Label();
            this.label_min_empty = new System.Windows.Forms.Label();
            this.label_min_digital = new System.Windows.Forms.Label();
            this.textbox_min_digitmeter = new System.Windows.Forms.TextBox();
            this.label_min_bottom = new System.Windows.Forms.Label();
            this.label_min_right = new System.Windows.Forms.Label();
            this.label_min_left = new System.Windows.Forms.Label();
            this.ptankmin = new System.Windows.Forms.PictureBox();
            this.textbox_min_digit = new System.Windows.Forms.TextBox();
            this.textbox_min_tank = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textbox_min_volt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.max_digit_down = new System.Windows.Forms.PictureBox();
            this.max_digit_up = new System.Windows.Forms.PictureBox();
            this.max_tank_down = new System.Windows.Forms.PictureBox();
            this.max_tank_up = new System.Windows.Forms.PictureBox();
            this.max_volt_down = new System.Windows.Forms.PictureBox();
            this.max_volt_up = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.max_digit_down_test = new System.Windows.Forms.PictureBox();
            this.max_digit_up_test = new System.Windows.Forms.PictureBox();
            this.max_tank_down_test = new System.Windows.Forms.PictureBox();
            this.max_tank_up_test = new System.Windows.Forms.PictureBox();
            this.max_volt_down_test = new System.Windows.Forms.PictureBox();
            this.max_volt_up_test = new System.Windows.Forms.PictureBox();
            this.panel_graph_max = new System.Windows.Forms.Panel();
            this.meterback_max = new System.Windows.Forms.Panel();
            this.label_max_righttop = new System.Windows.Forms.Label();
            this.label_max_lefttop = new System.Windows.Forms.Label();
            this.label_max_full = new System.Windows.Forms.Label();
            this.label_max_empty = new System.Windows.Forms.Label();
            this.label_max_digital = new System.Windows.Forms.Label();
            this.textbox_max_digitmeter = new System.Windows.Forms.TextBox();
            this.label_max_bottom = new System.Windows.Forms.Label();
            this.label_max_right = new System.Windows.Forms.Label();
            this.label_max_left = new System.Windows.Forms.Label();
            this.ptankmax = new System.Windows.Forms.PictureBox();
            this.textbox_max_digit = new System.Windows.Forms.TextBox();
            this.textbox_max_tank = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textbox_max_volt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel_box = new System.Windows.Forms.Panel();
            this.panel_max = new System.Windows.Forms.Panel();
            this.panel_min = new System.Windows.Forms.Panel();
            this.pictureBox_hint = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel_min_water = new System.Windows.Forms.Panel();
            this.panel_max_water = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).BeginInit();
            this.panel_graph_min.SuspendLayout();
            this.meterback_min.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptankmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up_test)).BeginInit();
            this.panel_graph_max.SuspendLayout();
            this.meterback_max.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptankmax)).BeginInit();
            this.panel_box.SuspendLayout();
            this.panel_max.SuspendLayout();
            this.panel_min.SuspendLayout();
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
            this.label1.Size = new System.Drawing.Size(70, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Scaling";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(494, 49);
            this.label6.TabIndex = 19;
            this.label6.Text = resources.GetString("label6.Text");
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
            // min_digit_down
            // 
            this.min_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("min_digit_down.Image")));
            this.min_digit_down.Location = new System.Drawing.Point(382, 92);
            this.min_digit_down.Name = "min_digit_down";
            this.min_digit_down.Size = new System.Drawing.Size(15, 9);
            this.min_digit_down.TabIndex = 40;
            this.min_digit_down.TabStop = false;
            // 
            // min_digit_up
            // 
            this.min_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("min_digit_up.Image")));
            this.min_digit_up.Location = new System.Drawing.Point(382, 80);
            this.min_digit_up.Name = "min_digit_up";
            this.min_digit_up.Size = new System.Drawing.Size(15, 9);
            this.min_digit_up.TabIndex = 39;
            this.min_digit_up.TabStop = false;
            // 
            // min_tank_down
            // 
            this.min_tank_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_tank_down.Image = ((System.Drawing.Image)(resources.GetObject("min_tank_down.Image")));
            this.min_tank_down.Location = new System.Drawing.Point(382, 43);
            this.min_tank_down.Name = "min_tank_down";
            this.min_tank_down.Size = new System.Drawing.Size(15, 9);
            this.min_tank_down.TabIndex = 38;
            this.min_tank_down.TabStop = false;
            // 
            // min_tank_up
            // 
            this.min_tank_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_tank_up.Image = ((System.Drawing.Image)(resources.GetObject("min_tank_up.Image")));
            this.min_tank_up.Location = new System.Drawing.Point(382, 31);
            this.min_tank_up.Name = "min_tank_up";
            this.min_tank_up.Size = new System.Drawing.Size(15, 9);
            this.min_tank_up.TabIndex = 37;
            this.min_tank_up.TabStop = false;
            // 
            // min_volt_down
            // 
            this.min_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("min_volt_down.Image")));
            this.min_volt_down.Location = new System.Drawing.Point(102, 61);
            this.min_volt_down.Name = "min_volt_down";
            this.min_volt_down.Size = new System.Drawing.Size(15, 9);
            this.min_volt_down.TabIndex = 36;
            this.min_volt_down.TabStop = false;
            // 
            // min_volt_up
            // 
            this.min_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("min_volt_up.Image")));
            this.min_volt_up.Location = new System.Drawing.Point(102, 49);
            this.min_volt_up.Name = "min_volt_up";
            this.min_volt_up.Size = new System.Drawing.Size(15, 9);
            this.min_volt_up.TabIndex = 35;
            this.min_volt_up.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(320, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 12);
            this.label7.TabIndex = 34;
            this.label7.Text = "Tank level:";
            this.label7.Visible = false;
            // 
            // min_digit_down_test
            // 
            this.min_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_down_test.Location = new System.Drawing.Point(382, 89);
            this.min_digit_down_test.Name = "min_digit_down_test";
            this.min_digit_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_down_test.TabIndex = 33;
            this.min_digit_down_test.TabStop = false;
            this.min_digit_down_test.Visible = false;
            // 
            // min_digit_up_test
            // 
            this.min_digit_up_test.BackColor = System.Drawing.Color.Black;
            this.min_digit_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_up_test.Location = new System.Drawing.Point(382, 79);
            this.min_digit_up_test.Name = "min_digit_up_test";
            this.min_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_up_test.TabIndex = 32;
            this.min_digit_up_test.TabStop = false;
            this.min_digit_up_test.Visible = false;
            // 
            // min_tank_down_test
            // 
            this.min_tank_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_tank_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_tank_down_test.Location = new System.Drawing.Point(382, 42);
            this.min_tank_down_test.Name = "min_tank_down_test";
            this.min_tank_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_tank_down_test.TabIndex = 31;
            this.min_tank_down_test.TabStop = false;
            this.min_tank_down_test.Visible = false;
            // 
            // min_tank_up_test
            // 
            this.min_tank_up_test.BackColor = System.Drawing.Color.Black;
            this.min_tank_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_tank_up_test.Location = new System.Drawing.Point(382, 33);
            this.min_tank_up_test.Name = "min_tank_up_test";
            this.min_tank_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_tank_up_test.TabIndex = 30;
            this.min_tank_up_test.TabStop = false;
            this.min_tank_up_test.Visible = false;
            // 
            // min_volt_down_test
            // 
            this.min_volt_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_volt_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_down_test.Location = new System.Drawing.Point(102, 62);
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
            this.min_volt_up_test.Location = new System.Drawing.Point(102, 52);
            this.min_volt_up_test.Name = "min_volt_up_test";
            this.min_volt_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_volt_up_test.TabIndex = 28;
            this.min_volt_up_test.TabStop = false;
            this.min_volt_up_test.Visible = false;
            // 
            // panel_graph_min
            // 
            this.panel_graph_min.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_graph_min.BackgroundImage")));
            this.panel_graph_min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_graph_min.Controls.Add(this.meterback_min);
            this.panel_graph_min.Location = new System.Drawing.Point(400, 7);
            this.panel_graph_min.Name = "panel_graph_min";
            this.panel_graph_min.Size = new System.Drawing.Size(142, 106);
            this.panel_graph_min.TabIndex = 27;
            // 
            // meterback_min
            // 
            this.meterback_min.BackColor = System.Drawing.Color.Black;
            this.meterback_min.Controls.Add(this.panel_min_water);
            this.meterback_min.Controls.Add(this.label_min_righttop);
            this.meterback_min.Controls.Add(this.label_min_lefttop);
            this.meterback_min.Controls.Add(this.label_min_full);
            this.meterback_min.Controls.Add(this.label_min_empty);
            this.meterback_min.Controls.Add(this.label_min_digital);
            this.meterback_min.Controls.Add(this.textbox_min_digitmeter);
            this.meterback_min.Controls.Add(this.label_min_bottom);
            this.meterback_min.Controls.Add(this.label_min_right);
            this.meterback_min.Controls.Add(this.label_min_left);
            this.meterback_min.Controls.Add(this.ptankmin);
            this.meterback_min.Location = new System.Drawing.Point(6, 5);
            this.meterback_min.Name = "meterback_min";
            this.meterback_min.Size = new System.Drawing.Size(132, 95);
            this.meterback_min.TabIndex = 0;
            // 
            // label_min_righttop
            // 
            this.label_min_righttop.BackColor = System.Drawing.Color.White;
            this.label_min_righttop.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_righttop.Location = new System.Drawing.Point(74, 11);
            this.label_min_righttop.Name = "label_min_righttop";
            this.label_min_righttop.Size = new System.Drawing.Size(4, 2);
            this.label_min_righttop.TabIndex = 31;
            this.label_min_righttop.Visible = false;
            // 
            // label_min_lefttop
            // 
            this.label_min_lefttop.BackColor = System.Drawing.Color.White;
            this.label_min_lefttop.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_lefttop.Location = new System.Drawing.Point(10, 11);
            this.label_min_lefttop.Name = "label_min_lefttop";
            this.label_min_lefttop.Size = new System.Drawing.Size(4, 2);
            this.label_min_lefttop.TabIndex = 30;
            this.label_min_lefttop.Visible = false;
            // 
            // label_min_full
            // 
            this.label_min_full.AutoSize = true;
            this.label_min_full.BackColor = System.Drawing.Color.Transparent;
            this.label_min_full.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_min_full.Location = new System.Drawing.Point(84, 10);
            this.label_min_full.Name = "label_min_full";
            this.label_min_full.Size = new System.Drawing.Size(23, 12);
            this.label_min_full.TabIndex = 29;
            this.label_min_full.Text = "Full";
            // 
            // label_min_empty
            // 
            this.label_min_empty.AutoSize = true;
            this.label_min_empty.BackColor = System.Drawing.Color.Transparent;
            this.label_min_empty.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_min_empty.Location = new System.Drawing.Point(84, 46);
            this.label_min_empty.Name = "label_min_empty";
            this.label_min_empty.Size = new System.Drawing.Size(35, 12);
            this.label_min_empty.TabIndex = 28;
            this.label_min_empty.Text = "Empty";
            // 
            // label_min_digital
            // 
            this.label_min_digital.AutoSize = true;
            this.label_min_digital.BackColor = System.Drawing.Color.Transparent;
            this.label_min_digital.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_min_digital.Location = new System.Drawing.Point(96, 76);
            this.label_min_digital.Name = "label_min_digital";
            this.label_min_digital.Size = new System.Drawing.Size(31, 12);
            this.label_min_digital.TabIndex = 27;
            this.label_min_digital.Text = "Labl1";
            // 
            // textbox_min_digitmeter
            // 
            this.textbox_min_digitmeter.BackColor = System.Drawing.Color.Black;
            this.textbox_min_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textbox_min_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 18F, System.Drawing.FontStyle.Bold);
            this.textbox_min_digitmeter.ForeColor = System.Drawing.Color.White;
            this.textbox_min_digitmeter.Location = new System.Drawing.Point(0, 62);
            this.textbox_min_digitmeter.MaxLength = 6;
            this.textbox_min_digitmeter.Name = "textbox_min_digitmeter";
            this.textbox_min_digitmeter.Size = new System.Drawing.Size(96, 28);
            this.textbox_min_digitmeter.TabIndex = 26;
            this.textbox_min_digitmeter.TabStop = false;
            this.textbox_min_digitmeter.Text = "-39.99";
            this.textbox_min_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_min_bottom
            // 
            this.label_min_bottom.BackColor = System.Drawing.Color.White;
            this.label_min_bottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_bottom.Location = new System.Drawing.Point(12, 50);
            this.label_min_bottom.Name = "label_min_bottom";
            this.label_min_bottom.Size = new System.Drawing.Size(66, 2);
            this.label_min_bottom.TabIndex = 25;
            this.label_min_bottom.Visible = false;
            // 
            // label_min_right
            // 
            this.label_min_right.BackColor = System.Drawing.Color.White;
            this.label_min_right.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_right.Location = new System.Drawing.Point(74, 11);
            this.label_min_right.Name = "label_min_right";
            this.label_min_right.Size = new System.Drawing.Size(2, 41);
            this.label_min_right.TabIndex = 24;
            this.label_min_right.Visible = false;
            // 
            // label_min_left
            // 
            this.label_min_left.BackColor = System.Drawing.Color.White;
            this.label_min_left.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_left.Location = new System.Drawing.Point(12, 11);
            this.label_min_left.Name = "label_min_left";
            this.label_min_left.Size = new System.Drawing.Size(2, 41);
            this.label_min_left.TabIndex = 23;
            this.label_min_left.Visible = false;
            // 
            // ptankmin
            // 
            this.ptankmin.BackColor = System.Drawing.Color.Black;
            this.ptankmin.Image = ((System.Drawing.Image)(resources.GetObject("ptankmin.Image")));
            this.ptankmin.Location = new System.Drawing.Point(8, 4);
            this.ptankmin.Name = "ptankmin";
            this.ptankmin.Size = new System.Drawing.Size(84, 54);
            this.ptankmin.TabIndex = 32;
            this.ptankmin.TabStop = false;
            // 
            // textbox_min_digit
            // 
            this.textbox_min_digit.Location = new System.Drawing.Point(310, 80);
            this.textbox_min_digit.MaxLength = 6;
            this.textbox_min_digit.Name = "textbox_min_digit";
            this.textbox_min_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_digit.TabIndex = 25;
            this.textbox_min_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_min_tank
            // 
            this.textbox_min_tank.Location = new System.Drawing.Point(310, 30);
            this.textbox_min_tank.MaxLength = 4;
            this.textbox_min_tank.Name = "textbox_min_tank";
            this.textbox_min_tank.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_tank.TabIndex = 23;
            this.textbox_min_tank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(122, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(182, 16);
            this.label5.TabIndex = 21;
            this.label5.Text = "volts the meter will display:";
            // 
            // textbox_min_volt
            // 
            this.textbox_min_volt.Location = new System.Drawing.Point(30, 49);
            this.textbox_min_volt.MaxLength = 5;
            this.textbox_min_volt.Name = "textbox_min_volt";
            this.textbox_min_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_volt.TabIndex = 20;
            this.textbox_min_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 16);
            this.label4.TabIndex = 19;
            this.label4.Text = "At";
            // 
            // max_digit_down
            // 
            this.max_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("max_digit_down.Image")));
            this.max_digit_down.Location = new System.Drawing.Point(382, 92);
            this.max_digit_down.Name = "max_digit_down";
            this.max_digit_down.Size = new System.Drawing.Size(15, 9);
            this.max_digit_down.TabIndex = 42;
            this.max_digit_down.TabStop = false;
            // 
            // max_digit_up
            // 
            this.max_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("max_digit_up.Image")));
            this.max_digit_up.Location = new System.Drawing.Point(382, 80);
            this.max_digit_up.Name = "max_digit_up";
            this.max_digit_up.Size = new System.Drawing.Size(15, 9);
            this.max_digit_up.TabIndex = 41;
            this.max_digit_up.TabStop = false;
            // 
            // max_tank_down
            // 
            this.max_tank_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_tank_down.Image = ((System.Drawing.Image)(resources.GetObject("max_tank_down.Image")));
            this.max_tank_down.Location = new System.Drawing.Point(382, 43);
            this.max_tank_down.Name = "max_tank_down";
            this.max_tank_down.Size = new System.Drawing.Size(15, 9);
            this.max_tank_down.TabIndex = 40;
            this.max_tank_down.TabStop = false;
            // 
            // max_tank_up
            // 
            this.max_tank_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_tank_up.Image = ((System.Drawing.Image)(resources.GetObject("max_tank_up.Image")));
            this.max_tank_up.Location = new System.Drawing.Point(382, 31);
            this.max_tank_up.Name = "max_tank_up";
            this.max_tank_up.Size = new System.Drawing.Size(15, 9);
            this.max_tank_up.TabIndex = 39;
            this.max_tank_up.TabStop = false;
            // 
            // max_volt_down
            // 
            this.max_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("max_volt_down.Image")));
            this.max_volt_down.Location = new System.Drawing.Point(102, 61);
            this.max_volt_down.Name = "max_volt_down";
            this.max_volt_down.Size = new System.Drawing.Size(15, 9);
            this.max_volt_down.TabIndex = 38;
            this.max_volt_down.TabStop = false;
            // 
            // max_volt_up
            // 
            this.max_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("max_volt_up.Image")));
            this.max_volt_up.Location = new System.Drawing.Point(102, 49);
            this.max_volt_up.Name = "max_volt_up";
            this.max_volt_up.Size = new System.Drawing.Size(15, 9);
            this.max_volt_up.TabIndex = 37;
            this.max_volt_up.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(320, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 12);
            this.label8.TabIndex = 35;
            this.label8.Text = "Tank level:";
            this.label8.Visible = false;
            // 
            // max_digit_down_test
            // 
            this.max_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_down_test.Location = new System.Drawing.Point(382, 93);
            this.max_digit_down_test.Name = "max_digit_down_test";
            this.max_digit_down_test.Size = new System.Drawing.Size(15, 9);
            this.max_digit_down_test.TabIndex = 33;
            this.max_digit_down_test.TabStop = false;
            this.max_digit_down_test.Visible = false;
            // 
            // max_digit_up_test
            // 
            this.max_digit_up_test.BackColor = System.Drawing.Color.Black;
            this.max_digit_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_up_test.Location = new System.Drawing.Point(382, 79);
            this.max_digit_up_test.Name = "max_digit_up_test";
            this.max_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_digit_up_test.TabIndex = 32;
            this.max_digit_up_test.TabStop = false;
            this.max_digit_up_test.Visible = false;
            // 
            // max_tank_down_test
            // 
            this.max_tank_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_tank_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_tank_down_test.Location = new System.Drawing.Point(382, 42);
            this.max_tank_down_test.Name = "max_tank_down_test";
            this.max_tank_down_test.Size = new System.Drawing.Size(15, 9);
            this.max_tank_down_test.TabIndex = 31;
            this.max_tank_down_test.TabStop = false;
            this.max_tank_down_test.Visible = false;
            // 
            // max_tank_up_test
            // 
            this.max_tank_up_test.BackColor = System.Drawing.Color.Black;
            this.max_tank_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_tank_up_test.Location = new System.Drawing.Point(382, 33);
            this.max_tank_up_test.Name = "max_tank_up_test";
            this.max_tank_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_tank_up_test.TabIndex = 30;
            this.max_tank_up_test.TabStop = false;
            this.max_tank_up_test.Visible = false;
            // 
            // max_volt_down_test
            // 
            this.max_volt_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_volt_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_down_test.Location = new System.Drawing.Point(102, 62);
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
            this.max_volt_up_test.Location = new System.Drawing.Point(102, 52);
            this.max_volt_up_test.Name = "max_volt_up_test";
            this.max_volt_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_volt_up_test.TabIndex = 28;
            this.max_volt_up_test.TabStop = false;
            this.max_volt_up_test.Visible = false;
            // 
            // panel_graph_max
            // 
            this.panel_graph_max.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_graph_max.BackgroundImage")));
            this.panel_graph_max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_graph_max.Controls.Add(this.meterback_max);
            this.panel_graph_max.Location = new System.Drawing.Point(400, 7);
            this.panel_graph_max.Name = "panel_graph_max";
            this.panel_graph_max.Size = new System.Drawing.Size(142, 106);
            this.panel_graph_max.TabIndex = 27;
            // 
            // meterback_max
            // 
            this.meterback_max.BackColor = System.Drawing.Color.Black;
            this.meterback_max.Controls.Add(this.panel_max_water);
            this.meterback_max.Controls.Add(this.label_max_righttop);
            this.meterback_max.Controls.Add(this.label_max_lefttop);
            this.meterback_max.Controls.Add(this.label_max_full);
            this.meterback_max.Controls.Add(this.label_max_empty);
            this.meterback_max.Controls.Add(this.label_max_digital);
            this.meterback_max.Controls.Add(this.textbox_max_digitmeter);
            this.meterback_max.Controls.Add(this.label_max_bottom);
            this.meterback_max.Controls.Add(this.label_max_right);
            this.meterback_max.Controls.Add(this.label_max_left);
            this.meterback_max.Controls.Add(this.ptankmax);
            this.meterback_max.Location = new System.Drawing.Point(6, 5);
            this.meterback_max.Name = "meterback_max";
            this.meterback_max.Size = new System.Drawing.Size(132, 95);
            this.meterback_max.TabIndex = 0;
            // 
            // label_max_righttop
            // 
            this.label_max_righttop.BackColor = System.Drawing.Color.White;
            this.label_max_righttop.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_righttop.Location = new System.Drawing.Point(74, 11);
            this.label_max_righttop.Name = "label_max_righttop";
            this.label_max_righttop.Size = new System.Drawing.Size(4, 2);
            this.label_max_righttop.TabIndex = 33;
            this.label_max_righttop.Visible = false;
            // 
            // label_max_lefttop
            // 
            this.label_max_lefttop.BackColor = System.Drawing.Color.White;
            this.label_max_lefttop.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_lefttop.Location = new System.Drawing.Point(10, 11);
            this.label_max_lefttop.Name = "label_max_lefttop";
            this.label_max_lefttop.Size = new System.Drawing.Size(4, 2);
            this.label_max_lefttop.TabIndex = 32;
            this.label_max_lefttop.Visible = false;
            // 
            // label_max_full
            // 
            this.label_max_full.AutoSize = true;
            this.label_max_full.BackColor = System.Drawing.Color.Transparent;
            this.label_max_full.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_max_full.Location = new System.Drawing.Point(84, 10);
            this.label_max_full.Name = "label_max_full";
            this.label_max_full.Size = new System.Drawing.Size(23, 12);
            this.label_max_full.TabIndex = 29;
            this.label_max_full.Text = "Full";
            // 
            // label_max_empty
            // 
            this.label_max_empty.AutoSize = true;
            this.label_max_empty.BackColor = System.Drawing.Color.Transparent;
            this.label_max_empty.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_max_empty.Location = new System.Drawing.Point(84, 46);
            this.label_max_empty.Name = "label_max_empty";
            this.label_max_empty.Size = new System.Drawing.Size(35, 12);
            this.label_max_empty.TabIndex = 28;
            this.label_max_empty.Text = "Empty";
            // 
            // label_max_digital
            // 
            this.label_max_digital.AutoSize = true;
            this.label_max_digital.BackColor = System.Drawing.Color.Transparent;
            this.label_max_digital.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_max_digital.Location = new System.Drawing.Point(96, 76);
            this.label_max_digital.Name = "label_max_digital";
            this.label_max_digital.Size = new System.Drawing.Size(31, 12);
            this.label_max_digital.TabIndex = 27;
            this.label_max_digital.Text = "Labl1";
            // 
            // textbox_max_digitmeter
            // 
            this.textbox_max_digitmeter.BackColor = System.Drawing.Color.Black;
            this.textbox_max_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textbox_max_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 18F, System.Drawing.FontStyle.Bold);
            this.textbox_max_digitmeter.ForeColor = System.Drawing.Color.White;
            this.textbox_max_digitmeter.Location = new System.Drawing.Point(0, 62);
            this.textbox_max_digitmeter.MaxLength = 6;
            this.textbox_max_digitmeter.Name = "textbox_max_digitmeter";
            this.textbox_max_digitmeter.Size = new System.Drawing.Size(96, 28);
            this.textbox_max_digitmeter.TabIndex = 26;
            this.textbox_max_digitmeter.TabStop = false;
            this.textbox_max_digitmeter.Text = "-39.99";
            this.textbox_max_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_max_bottom
            // 
            this.label_max_bottom.BackColor = System.Drawing.Color.White;
            this.label_max_bottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_bottom.Location = new System.Drawing.Point(12, 50);
            this.label_max_bottom.Name = "label_max_bottom";
            this.label_max_bottom.Size = new System.Drawing.Size(66, 2);
            this.label_max_bottom.TabIndex = 25;
            this.label_max_bottom.Visible = false;
            // 
            // label_max_right
            // 
            this.label_max_right.BackColor = System.Drawing.Color.White;
            this.label_max_right.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_right.Location = new System.Drawing.Point(74, 11);
            this.label_max_right.Name = "label_max_right";
            this.label_max_right.Size = new System.Drawing.Size(2, 41);
            this.label_max_right.TabIndex = 24;
            this.label_max_right.Visible = false;
            // 
            // label_max_left
            // 
            this.label_max_left.BackColor = System.Drawing.Color.White;
            this.label_max_left.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_left.Location = new System.Drawing.Point(12, 11);
            this.label_max_left.Name = "label_max_left";
            this.label_max_left.Size = new System.Drawing.Size(2, 41);
            this.label_max_left.TabIndex = 23;
            this.label_max_left.Visible = false;
            // 
            // ptankmax
            // 
            this.ptankmax.BackColor = System.Drawing.Color.Black;
            this.ptankmax.Image = ((System.Drawing.Image)(resources.GetObject("ptankmax.Image")));
            this.ptankmax.Location = new System.Drawing.Point(8, 4);
            this.ptankmax.Name = "ptankmax";
            this.ptankmax.Size = new System.Drawing.Size(84, 54);
            this.ptankmax.TabIndex = 34;
            this.ptankmax.TabStop = false;
            // 
            // textbox_max_digit
            // 
            this.textbox_max_digit.Location = new System.Drawing.Point(310, 80);
            this.textbox_max_digit.MaxLength = 6;
            this.textbox_max_digit.Name = "textbox_max_digit";
            this.textbox_max_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_digit.TabIndex = 25;
            this.textbox_max_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_max_tank
            // 
            this.textbox_max_tank.Location = new System.Drawing.Point(310, 30);
            this.textbox_max_tank.MaxLength = 4;
            this.textbox_max_tank.Name = "textbox_max_tank";
            this.textbox_max_tank.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_tank.TabIndex = 23;
            this.textbox_max_tank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(122, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(182, 16);
            this.label13.TabIndex = 21;
            this.label13.Text = "volts the meter will display:";
            // 
            // textbox_max_volt
            // 
            this.textbox_max_volt.Location = new System.Drawing.Point(30, 49);
            this.textbox_max_volt.MaxLength = 5;
            this.textbox_max_volt.Name = "textbox_max_volt";
            this.textbox_max_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_volt.TabIndex = 20;
            this.textbox_max_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(5, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 16);
            this.label14.TabIndex = 19;
            this.label14.Text = "At";
            // 
            // panel_box
            // 
            this.panel_box.BackColor = System.Drawing.Color.Transparent;
            this.panel_box.Controls.Add(this.panel_max);
            this.panel_box.Controls.Add(this.panel_min);
            this.panel_box.Controls.Add(this.label6);
            this.panel_box.Location = new System.Drawing.Point(33, 33);
            this.panel_box.Name = "panel_box";
            this.panel_box.Size = new System.Drawing.Size(591, 296);
            this.panel_box.TabIndex = 26;
            // 
            // panel_max
            // 
            this.panel_max.Controls.Add(this.panel_graph_max);
            this.panel_max.Controls.Add(this.max_digit_down);
            this.panel_max.Controls.Add(this.label14);
            this.panel_max.Controls.Add(this.max_digit_up);
            this.panel_max.Controls.Add(this.max_digit_up_test);
            this.panel_max.Controls.Add(this.textbox_max_volt);
            this.panel_max.Controls.Add(this.max_tank_down);
            this.panel_max.Controls.Add(this.max_volt_up);
            this.panel_max.Controls.Add(this.max_tank_down_test);
            this.panel_max.Controls.Add(this.textbox_max_digit);
            this.panel_max.Controls.Add(this.max_tank_up);
            this.panel_max.Controls.Add(this.max_volt_up_test);
            this.panel_max.Controls.Add(this.label8);
            this.panel_max.Controls.Add(this.max_tank_up_test);
            this.panel_max.Controls.Add(this.max_volt_down);
            this.panel_max.Controls.Add(this.max_volt_down_test);
            this.panel_max.Controls.Add(this.label13);
            this.panel_max.Controls.Add(this.textbox_max_tank);
            this.panel_max.Controls.Add(this.max_digit_down_test);
            this.panel_max.Location = new System.Drawing.Point(20, 174);
            this.panel_max.Name = "panel_max";
            this.panel_max.Size = new System.Drawing.Size(550, 120);
            this.panel_max.TabIndex = 49;
            // 
            // panel_min
            // 
            this.panel_min.Controls.Add(this.min_digit_down);
            this.panel_min.Controls.Add(this.label4);
            this.panel_min.Controls.Add(this.min_digit_up);
            this.panel_min.Controls.Add(this.min_digit_up_test);
            this.panel_min.Controls.Add(this.textbox_min_volt);
            this.panel_min.Controls.Add(this.min_tank_down);
            this.panel_min.Controls.Add(this.min_volt_up);
            this.panel_min.Controls.Add(this.textbox_min_digit);
            this.panel_min.Controls.Add(this.panel_graph_min);
            this.panel_min.Controls.Add(this.min_tank_down_test);
            this.panel_min.Controls.Add(this.min_tank_up);
            this.panel_min.Controls.Add(this.min_volt_up_test);
            this.panel_min.Controls.Add(this.label7);
            this.panel_min.Controls.Add(this.min_tank_up_test);
            this.panel_min.Controls.Add(this.min_volt_down);
            this.panel_min.Controls.Add(this.min_volt_down_test);
            this.panel_min.Controls.Add(this.label5);
            this.panel_min.Controls.Add(this.textbox_min_tank);
            this.panel_min.Controls.Add(this.min_digit_down_test);
            this.panel_min.Location = new System.Drawing.Point(20, 49);
            this.panel_min.Name = "panel_min";
            this.panel_min.Size = new System.Drawing.Size(550, 120);
            this.panel_min.TabIndex = 48;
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
            // panel_min_water
            // 
            this.panel_min_water.BackColor = System.Drawing.Color.White;
            this.panel_min_water.Location = new System.Drawing.Point(16, 21);
            this.panel_min_water.Name = "panel_min_water";
            this.panel_min_water.Size = new System.Drawing.Size(57, 28);
            this.panel_min_water.TabIndex = 33;
            // 
            // panel_max_water
            // 
            this.panel_max_water.BackColor = System.Drawing.Color.White;
            this.panel_max_water.Location = new System.Drawing.Point(16, 21);
            this.panel_max_water.Name = "panel_max_water";
            this.panel_max_water.Size = new System.Drawing.Size(57, 28);
            this.panel_max_water.TabIndex = 35;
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
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).EndInit();
            this.panel_graph_min.ResumeLayout(false);
            this.meterback_min.ResumeLayout(false);
            this.meterback_min.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptankmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_tank_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up_test)).EndInit();
            this.panel_graph_max.ResumeLayout(false);
            this.meterback_max.ResumeLayout(false);
            this.meterback_max.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptankmax)).EndInit();
            this.panel_box.ResumeLayout(false);
            this.panel_max.ResumeLayout(false);
            this.panel_max.PerformLayout();
            this.panel_min.ResumeLayout(false);
            this.panel_min.PerformLayout();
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
        private System.Windows.Forms.TextBox textbox_min_volt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textbox_min_digit;
        private System.Windows.Forms.TextBox textbox_min_tank;
        private System.Windows.Forms.Panel panel_graph_min;
        private System.Windows.Forms.Panel meterback_min;
        private System.Windows.Forms.Label label_min_left;
        private System.Windows.Forms.Label label_min_right;
        private System.Windows.Forms.Label label_min_bottom;
        private System.Windows.Forms.TextBox textbox_min_digitmeter;
        private System.Windows.Forms.Label label_min_digital;
        private System.Windows.Forms.Label label_min_full;
        private System.Windows.Forms.Label label_min_empty;
        private System.Windows.Forms.PictureBox min_volt_down_test;
        private System.Windows.Forms.PictureBox min_volt_up_test;
        private System.Windows.Forms.PictureBox min_digit_down_test;
        private System.Windows.Forms.PictureBox min_digit_up_test;
        private System.Windows.Forms.PictureBox min_tank_down_test;
        private System.Windows.Forms.PictureBox min_tank_up_test;
        private System.Windows.Forms.PictureBox max_digit_down_test;
        private System.Windows.Forms.PictureBox max_digit_up_test;
        private System.Windows.Forms.PictureBox max_tank_down_test;
        private System.Windows.Forms.PictureBox max_tank_up_test;
        private System.Windows.Forms.PictureBox max_volt_down_test;
        private System.Windows.Forms.PictureBox max_volt_up_test;
        private System.Windows.Forms.Panel panel_graph_max;
        private System.Windows.Forms.Label label_max_full;
        private System.Windows.Forms.Label label_max_empty;
        private System.Windows.Forms.Label label_max_digital;
        private System.Windows.Forms.TextBox textbox_max_digitmeter;
        private System.Windows.Forms.Label label_max_bottom;
        private System.Windows.Forms.Label label_max_right;
        private System.Windows.Forms.Label label_max_left;
        private System.Windows.Forms.TextBox textbox_max_digit;
        private System.Windows.Forms.TextBox textbox_max_tank;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textbox_max_volt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel meterback_max;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel_box;
        private System.Windows.Forms.Label label_min_lefttop;
        private System.Windows.Forms.Label label_min_righttop;
        private System.Windows.Forms.Label label_max_righttop;
        private System.Windows.Forms.Label label_max_lefttop;
        private System.Windows.Forms.PictureBox pictureBox_hint;
        private System.Windows.Forms.PictureBox min_volt_up;
        private System.Windows.Forms.PictureBox min_volt_down;
        private System.Windows.Forms.PictureBox min_tank_up;
        private System.Windows.Forms.PictureBox min_tank_down;
        private System.Windows.Forms.PictureBox min_digit_down;
        private System.Windows.Forms.PictureBox min_digit_up;
        private System.Windows.Forms.PictureBox max_digit_down;
        private System.Windows.Forms.PictureBox max_digit_up;
        private System.Windows.Forms.PictureBox max_tank_down;
        private System.Windows.Forms.PictureBox max_tank_up;
        private System.Windows.Forms.PictureBox max_volt_down;
        private System.Windows.Forms.PictureBox max_volt_up;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_min;
        private System.Windows.Forms.Panel panel_max;
        private System.Windows.Forms.PictureBox ptankmin;
        private System.Windows.Forms.PictureBox ptankmax;
        private System.Windows.Forms.Panel panel_min_water;
        private System.Windows.Forms.Panel panel_max_water;
    }
}
