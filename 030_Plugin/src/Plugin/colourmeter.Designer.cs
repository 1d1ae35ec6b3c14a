namespace Plugin
{
    partial class colourmeter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(colourmeter));
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.scale_bar75 = new System.Windows.Forms.Label();
            this.scale_bar25 = new System.Windows.Forms.Label();
            this.scale_bar50 = new System.Windows.Forms.Label();
            this.scale_bar100 = new System.Windows.Forms.Label();
            this.scale_bar0 = new System.Windows.Forms.Label();
            this.scale_bar = new System.Windows.Forms.Label();
            this.panel_bar = new System.Windows.Forms.Panel();
            this.pic_right_arrow = new System.Windows.Forms.PictureBox();
            this.pic_left_arrow = new System.Windows.Forms.PictureBox();
            this.label_scale100 = new System.Windows.Forms.Label();
            this.label_header = new System.Windows.Forms.Label();
            this.label_scale0 = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.col_FFFF = new System.Windows.Forms.PictureBox();
            this.col_4200 = new System.Windows.Forms.PictureBox();
            this.col_C618 = new System.Windows.Forms.PictureBox();
            this.col_4410 = new System.Windows.Forms.PictureBox();
            this.col_8410 = new System.Windows.Forms.PictureBox();
            this.col_8408 = new System.Windows.Forms.PictureBox();
            this.col_8400 = new System.Windows.Forms.PictureBox();
            this.col_0000 = new System.Windows.Forms.PictureBox();
            this.col_4010 = new System.Windows.Forms.PictureBox();
            this.col_4008 = new System.Windows.Forms.PictureBox();
            this.col_0008 = new System.Windows.Forms.PictureBox();
            this.col_0010 = new System.Windows.Forms.PictureBox();
            this.col_0208 = new System.Windows.Forms.PictureBox();
            this.col_0200 = new System.Windows.Forms.PictureBox();
            this.col_8200 = new System.Windows.Forms.PictureBox();
            this.col_4000 = new System.Windows.Forms.PictureBox();
            this.col_801F = new System.Windows.Forms.PictureBox();
            this.col_8010 = new System.Windows.Forms.PictureBox();
            this.col_0414 = new System.Windows.Forms.PictureBox();
            this.col_001F = new System.Windows.Forms.PictureBox();
            this.col_0408 = new System.Windows.Forms.PictureBox();
            this.col_0400 = new System.Windows.Forms.PictureBox();
            this.col_FC00 = new System.Windows.Forms.PictureBox();
            this.col_8000 = new System.Windows.Forms.PictureBox();
            this.col_F810 = new System.Windows.Forms.PictureBox();
            this.col_8008 = new System.Windows.Forms.PictureBox();
            this.col_841F = new System.Windows.Forms.PictureBox();
            this.col_0210 = new System.Windows.Forms.PictureBox();
            this.col_0410 = new System.Windows.Forms.PictureBox();
            this.col_07E0 = new System.Windows.Forms.PictureBox();
            this.col_FC08 = new System.Windows.Forms.PictureBox();
            this.col_8210 = new System.Windows.Forms.PictureBox();
            this.col_F81F = new System.Windows.Forms.PictureBox();
            this.col_8418 = new System.Windows.Forms.PictureBox();
            this.col_0418 = new System.Windows.Forms.PictureBox();
            this.col_07FF = new System.Windows.Forms.PictureBox();
            this.col_07E8 = new System.Windows.Forms.PictureBox();
            this.col_87E0 = new System.Windows.Forms.PictureBox();
            this.col_FFE0 = new System.Windows.Forms.PictureBox();
            this.col_F800 = new System.Windows.Forms.PictureBox();
            this.col_FC1F = new System.Windows.Forms.PictureBox();
            this.col_FC18 = new System.Windows.Forms.PictureBox();
            this.col_041F = new System.Windows.Forms.PictureBox();
            this.col_87FF = new System.Windows.Forms.PictureBox();
            this.col_07F0 = new System.Windows.Forms.PictureBox();
            this.col_87F0 = new System.Windows.Forms.PictureBox();
            this.col_FFF0 = new System.Windows.Forms.PictureBox();
            this.col_FC10 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.selcol = new System.Windows.Forms.Panel();
            this.reset_on = new System.Windows.Forms.PictureBox();
            this.undo_on = new System.Windows.Forms.PictureBox();
            this.undo_off = new System.Windows.Forms.PictureBox();
            this.reset_off = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.undo_dis = new System.Windows.Forms.PictureBox();
            this.grad_off = new System.Windows.Forms.PictureBox();
            this.grad_on = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mincol = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.maxcol = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pic_red_button = new System.Windows.Forms.PictureBox();
            this.pic_green_button = new System.Windows.Forms.PictureBox();
            this.pic_blue_button = new System.Windows.Forms.PictureBox();
            this.pic_dgrey_button = new System.Windows.Forms.PictureBox();
            this.pic_lgrey_button = new System.Windows.Forms.PictureBox();
            this.pic_hiddenright_button = new System.Windows.Forms.PictureBox();
            this.pic_hiddenleft_button = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_right_arrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_left_arrow)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.col_FFFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_C618)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4410)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8410)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8408)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8400)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4010)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0010)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0208)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_801F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8010)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0414)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_001F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0408)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0400)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F810)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_841F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0210)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0410)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07E0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8210)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F81F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8418)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0418)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07FF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87E0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FFE0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F800)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC1F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_041F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87FF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07F0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87F0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FFF0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_dis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_red_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_green_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_blue_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_dgrey_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_lgrey_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_hiddenright_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_hiddenleft_button)).BeginInit();
            this.SuspendLayout();
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 332);
            this.canceloff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.cancelon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.backbutoff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.backbuton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.nextoff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.nexton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.label1.Size = new System.Drawing.Size(182, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Colour && Appearance";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(591, 33);
            this.label6.TabIndex = 19;
            this.label6.Text = "Choose a colour from the palette and then click on the elements of the display that you wish to assign the chosen colour to.";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(48, 72);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 309);
            this.panel1.TabIndex = 22;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.scale_bar75);
            this.meterback.Controls.Add(this.scale_bar25);
            this.meterback.Controls.Add(this.scale_bar50);
            this.meterback.Controls.Add(this.scale_bar100);
            this.meterback.Controls.Add(this.scale_bar0);
            this.meterback.Controls.Add(this.scale_bar);
            this.meterback.Controls.Add(this.panel_bar);
            this.meterback.Controls.Add(this.pic_right_arrow);
            this.meterback.Controls.Add(this.pic_left_arrow);
            this.meterback.Controls.Add(this.label_scale100);
            this.meterback.Controls.Add(this.label_header);
            this.meterback.Controls.Add(this.label_scale0);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meterback.Location = new System.Drawing.Point(6, 6);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(224, 291);
            this.meterback.TabIndex = 0;
            this.meterback.Visible = false;
            this.meterback.Click += new System.EventHandler(this.set_backcolour);
            // 
            // scale_bar75
            // 
            this.scale_bar75.BackColor = System.Drawing.Color.White;
            this.scale_bar75.Location = new System.Drawing.Point(162, 166);
            this.scale_bar75.Name = "scale_bar75";
            this.scale_bar75.Size = new System.Drawing.Size(2, 8);
            this.scale_bar75.TabIndex = 13;
            // 
            // scale_bar25
            // 
            this.scale_bar25.BackColor = System.Drawing.Color.White;
            this.scale_bar25.Location = new System.Drawing.Point(60, 166);
            this.scale_bar25.Name = "scale_bar25";
            this.scale_bar25.Size = new System.Drawing.Size(2, 8);
            this.scale_bar25.TabIndex = 12;
            // 
            // scale_bar50
            // 
            this.scale_bar50.BackColor = System.Drawing.Color.White;
            this.scale_bar50.Location = new System.Drawing.Point(111, 166);
            this.scale_bar50.Name = "scale_bar50";
            this.scale_bar50.Size = new System.Drawing.Size(2, 10);
            this.scale_bar50.TabIndex = 11;
            // 
            // scale_bar100
            // 
            this.scale_bar100.BackColor = System.Drawing.Color.White;
            this.scale_bar100.Location = new System.Drawing.Point(211, 166);
            this.scale_bar100.Name = "scale_bar100";
            this.scale_bar100.Size = new System.Drawing.Size(2, 10);
            this.scale_bar100.TabIndex = 10;
            // 
            // scale_bar0
            // 
            this.scale_bar0.BackColor = System.Drawing.Color.White;
            this.scale_bar0.Location = new System.Drawing.Point(11, 166);
            this.scale_bar0.Name = "scale_bar0";
            this.scale_bar0.Size = new System.Drawing.Size(2, 10);
            this.scale_bar0.TabIndex = 9;
            // 
            // scale_bar
            // 
            this.scale_bar.BackColor = System.Drawing.Color.White;
            this.scale_bar.Location = new System.Drawing.Point(11, 166);
            this.scale_bar.Name = "scale_bar";
            this.scale_bar.Size = new System.Drawing.Size(202, 2);
            this.scale_bar.TabIndex = 8;
            // 
            // panel_bar
            // 
            this.panel_bar.BackColor = System.Drawing.Color.White;
            this.panel_bar.Location = new System.Drawing.Point(12, 94);
            this.panel_bar.Name = "panel_bar";
            this.panel_bar.Size = new System.Drawing.Size(200, 68);
            this.panel_bar.TabIndex = 7;
            // 
            // pic_right_arrow
            // 
            this.pic_right_arrow.BackColor = System.Drawing.Color.White;
            this.pic_right_arrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_right_arrow.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_right_arrow.Location = new System.Drawing.Point(136, 204);
            this.pic_right_arrow.Name = "pic_right_arrow";
            this.pic_right_arrow.Size = new System.Drawing.Size(78, 78);
            this.pic_right_arrow.TabIndex = 6;
            this.pic_right_arrow.TabStop = false;
            // 
            // pic_left_arrow
            // 
            this.pic_left_arrow.BackColor = System.Drawing.Color.White;
            this.pic_left_arrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_left_arrow.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_left_arrow.Location = new System.Drawing.Point(10, 204);
            this.pic_left_arrow.Name = "pic_left_arrow";
            this.pic_left_arrow.Size = new System.Drawing.Size(78, 78);
            this.pic_left_arrow.TabIndex = 5;
            this.pic_left_arrow.TabStop = false;
            // 
            // label_scale100
            // 
            this.label_scale100.BackColor = System.Drawing.Color.Transparent;
            this.label_scale100.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_scale100.Location = new System.Drawing.Point(142, 178);
            this.label_scale100.Name = "label_scale100";
            this.label_scale100.Size = new System.Drawing.Size(80, 17);
            this.label_scale100.TabIndex = 4;
            this.label_scale100.Text = "100%";
            this.label_scale100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_header
            // 
            this.label_header.AutoSize = true;
            this.label_header.BackColor = System.Drawing.Color.Transparent;
            this.label_header.Font = new System.Drawing.Font("Franklin Gothic Medium", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_header.Location = new System.Drawing.Point(109, 3);
            this.label_header.MinimumSize = new System.Drawing.Size(32, 34);
            this.label_header.Name = "label_header";
            this.label_header.Size = new System.Drawing.Size(109, 34);
            this.label_header.TabIndex = 3;
            this.label_header.Text = "Label 1";
            this.label_header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_scale0
            // 
            this.label_scale0.BackColor = System.Drawing.Color.Transparent;
            this.label_scale0.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_scale0.Location = new System.Drawing.Point(2, 178);
            this.label_scale0.Name = "label_scale0";
            this.label_scale0.Size = new System.Drawing.Size(80, 17);
            this.label_scale0.TabIndex = 0;
            this.label_scale0.Text = "000%";
            this.label_scale0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_digit_value
            // 
            this.label_digit_value.AutoSize = true;
            this.label_digit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit_value.Location = new System.Drawing.Point(8, 22);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(223, 81);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "-39.99";
            this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Controls.Add(this.col_FFFF);
            this.panel2.Controls.Add(this.col_4200);
            this.panel2.Controls.Add(this.col_C618);
            this.panel2.Controls.Add(this.col_4410);
            this.panel2.Controls.Add(this.col_8410);
            this.panel2.Controls.Add(this.col_8408);
            this.panel2.Controls.Add(this.col_8400);
            this.panel2.Controls.Add(this.col_0000);
            this.panel2.Controls.Add(this.col_4010);
            this.panel2.Controls.Add(this.col_4008);
            this.panel2.Controls.Add(this.col_0008);
            this.panel2.Controls.Add(this.col_0010);
            this.panel2.Controls.Add(this.col_0208);
            this.panel2.Controls.Add(this.col_0200);
            this.panel2.Controls.Add(this.col_8200);
            this.panel2.Controls.Add(this.col_4000);
            this.panel2.Controls.Add(this.col_801F);
            this.panel2.Controls.Add(this.col_8010);
            this.panel2.Controls.Add(this.col_0414);
            this.panel2.Controls.Add(this.col_001F);
            this.panel2.Controls.Add(this.col_0408);
            this.panel2.Controls.Add(this.col_0400);
            this.panel2.Controls.Add(this.col_FC00);
            this.panel2.Controls.Add(this.col_8000);
            this.panel2.Controls.Add(this.col_F810);
            this.panel2.Controls.Add(this.col_8008);
            this.panel2.Controls.Add(this.col_841F);
            this.panel2.Controls.Add(this.col_0210);
            this.panel2.Controls.Add(this.col_0410);
            this.panel2.Controls.Add(this.col_07E0);
            this.panel2.Controls.Add(this.col_FC08);
            this.panel2.Controls.Add(this.col_8210);
            this.panel2.Controls.Add(this.col_F81F);
            this.panel2.Controls.Add(this.col_8418);
            this.panel2.Controls.Add(this.col_0418);
            this.panel2.Controls.Add(this.col_07FF);
            this.panel2.Controls.Add(this.col_07E8);
            this.panel2.Controls.Add(this.col_87E0);
            this.panel2.Controls.Add(this.col_FFE0);
            this.panel2.Controls.Add(this.col_F800);
            this.panel2.Controls.Add(this.col_FC1F);
            this.panel2.Controls.Add(this.col_FC18);
            this.panel2.Controls.Add(this.col_041F);
            this.panel2.Controls.Add(this.col_87FF);
            this.panel2.Controls.Add(this.col_07F0);
            this.panel2.Controls.Add(this.col_87F0);
            this.panel2.Controls.Add(this.col_FFF0);
            this.panel2.Controls.Add(this.col_FC10);
            this.panel2.Location = new System.Drawing.Point(393, 72);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(147, 95);
            this.panel2.TabIndex = 23;
            // 
            // col_FFFF
            // 
            this.col_FFFF.BackColor = System.Drawing.Color.White;
            this.col_FFFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FFFF.Image = ((System.Drawing.Image)(resources.GetObject("col_FFFF.Image")));
            this.col_FFFF.Location = new System.Drawing.Point(129, 78);
            this.col_FFFF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FFFF.Name = "col_FFFF";
            this.col_FFFF.Size = new System.Drawing.Size(16, 13);
            this.col_FFFF.TabIndex = 47;
            this.col_FFFF.TabStop = false;
            this.col_FFFF.Click += new System.EventHandler(this.col_Click);
            // 
            // col_4200
            // 
            this.col_4200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.col_4200.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_4200.Image = ((System.Drawing.Image)(resources.GetObject("col_4200.Image")));
            this.col_4200.Location = new System.Drawing.Point(111, 78);
            this.col_4200.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_4200.Name = "col_4200";
            this.col_4200.Size = new System.Drawing.Size(16, 13);
            this.col_4200.TabIndex = 46;
            this.col_4200.TabStop = false;
            this.col_4200.Click += new System.EventHandler(this.col_Click);
            // 
            // col_C618
            // 
            this.col_C618.BackColor = System.Drawing.Color.Silver;
            this.col_C618.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_C618.Image = ((System.Drawing.Image)(resources.GetObject("col_C618.Image")));
            this.col_C618.Location = new System.Drawing.Point(93, 78);
            this.col_C618.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_C618.Name = "col_C618";
            this.col_C618.Size = new System.Drawing.Size(16, 13);
            this.col_C618.TabIndex = 45;
            this.col_C618.TabStop = false;
            this.col_C618.Click += new System.EventHandler(this.col_Click);
            // 
            // col_4410
            // 
            this.col_4410.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.col_4410.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_4410.Image = ((System.Drawing.Image)(resources.GetObject("col_4410.Image")));
            this.col_4410.Location = new System.Drawing.Point(75, 78);
            this.col_4410.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_4410.Name = "col_4410";
            this.col_4410.Size = new System.Drawing.Size(16, 13);
            this.col_4410.TabIndex = 44;
            this.col_4410.TabStop = false;
            this.col_4410.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8410
            // 
            this.col_8410.BackColor = System.Drawing.Color.Gray;
            this.col_8410.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8410.Image = ((System.Drawing.Image)(resources.GetObject("col_8410.Image")));
            this.col_8410.Location = new System.Drawing.Point(57, 78);
            this.col_8410.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8410.Name = "col_8410";
            this.col_8410.Size = new System.Drawing.Size(16, 13);
            this.col_8410.TabIndex = 43;
            this.col_8410.TabStop = false;
            this.col_8410.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8408
            // 
            this.col_8408.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))));
            this.col_8408.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8408.Image = ((System.Drawing.Image)(resources.GetObject("col_8408.Image")));
            this.col_8408.Location = new System.Drawing.Point(38, 78);
            this.col_8408.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8408.Name = "col_8408";
            this.col_8408.Size = new System.Drawing.Size(16, 13);
            this.col_8408.TabIndex = 42;
            this.col_8408.TabStop = false;
            this.col_8408.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8400
            // 
            this.col_8400.BackColor = System.Drawing.Color.Olive;
            this.col_8400.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8400.Image = ((System.Drawing.Image)(resources.GetObject("col_8400.Image")));
            this.col_8400.Location = new System.Drawing.Point(21, 78);
            this.col_8400.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8400.Name = "col_8400";
            this.col_8400.Size = new System.Drawing.Size(16, 13);
            this.col_8400.TabIndex = 41;
            this.col_8400.TabStop = false;
            this.col_8400.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0000
            // 
            this.col_0000.BackColor = System.Drawing.Color.Black;
            this.col_0000.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0000.Image = ((System.Drawing.Image)(resources.GetObject("col_0000.Image")));
            this.col_0000.Location = new System.Drawing.Point(3, 78);
            this.col_0000.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0000.Name = "col_0000";
            this.col_0000.Size = new System.Drawing.Size(16, 13);
            this.col_0000.TabIndex = 40;
            this.col_0000.TabStop = false;
            this.col_0000.Click += new System.EventHandler(this.col_Click);
            // 
            // col_4010
            // 
            this.col_4010.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.col_4010.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_4010.Image = ((System.Drawing.Image)(resources.GetObject("col_4010.Image")));
            this.col_4010.Location = new System.Drawing.Point(129, 63);
            this.col_4010.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_4010.Name = "col_4010";
            this.col_4010.Size = new System.Drawing.Size(16, 13);
            this.col_4010.TabIndex = 39;
            this.col_4010.TabStop = false;
            this.col_4010.Click += new System.EventHandler(this.col_Click);
            // 
            // col_4008
            // 
            this.col_4008.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.col_4008.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_4008.Image = ((System.Drawing.Image)(resources.GetObject("col_4008.Image")));
            this.col_4008.Location = new System.Drawing.Point(111, 63);
            this.col_4008.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_4008.Name = "col_4008";
            this.col_4008.Size = new System.Drawing.Size(16, 13);
            this.col_4008.TabIndex = 38;
            this.col_4008.TabStop = false;
            this.col_4008.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0008
            // 
            this.col_0008.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.col_0008.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0008.Image = ((System.Drawing.Image)(resources.GetObject("col_0008.Image")));
            this.col_0008.Location = new System.Drawing.Point(93, 63);
            this.col_0008.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0008.Name = "col_0008";
            this.col_0008.Size = new System.Drawing.Size(16, 13);
            this.col_0008.TabIndex = 37;
            this.col_0008.TabStop = false;
            this.col_0008.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0010
            // 
            this.col_0010.BackColor = System.Drawing.Color.Navy;
            this.col_0010.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0010.Image = ((System.Drawing.Image)(resources.GetObject("col_0010.Image")));
            this.col_0010.Location = new System.Drawing.Point(75, 63);
            this.col_0010.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0010.Name = "col_0010";
            this.col_0010.Size = new System.Drawing.Size(16, 13);
            this.col_0010.TabIndex = 36;
            this.col_0010.TabStop = false;
            this.col_0010.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0208
            // 
            this.col_0208.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.col_0208.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0208.Image = ((System.Drawing.Image)(resources.GetObject("col_0208.Image")));
            this.col_0208.Location = new System.Drawing.Point(57, 63);
            this.col_0208.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0208.Name = "col_0208";
            this.col_0208.Size = new System.Drawing.Size(16, 13);
            this.col_0208.TabIndex = 35;
            this.col_0208.TabStop = false;
            this.col_0208.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0200
            // 
            this.col_0200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.col_0200.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0200.Image = ((System.Drawing.Image)(resources.GetObject("col_0200.Image")));
            this.col_0200.Location = new System.Drawing.Point(38, 63);
            this.col_0200.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0200.Name = "col_0200";
            this.col_0200.Size = new System.Drawing.Size(16, 13);
            this.col_0200.TabIndex = 34;
            this.col_0200.TabStop = false;
            this.col_0200.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8200
            // 
            this.col_8200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.col_8200.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8200.Image = ((System.Drawing.Image)(resources.GetObject("col_8200.Image")));
            this.col_8200.Location = new System.Drawing.Point(21, 63);
            this.col_8200.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8200.Name = "col_8200";
            this.col_8200.Size = new System.Drawing.Size(16, 13);
            this.col_8200.TabIndex = 33;
            this.col_8200.TabStop = false;
            this.col_8200.Click += new System.EventHandler(this.col_Click);
            // 
            // col_4000
            // 
            this.col_4000.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.col_4000.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_4000.Image = ((System.Drawing.Image)(resources.GetObject("col_4000.Image")));
            this.col_4000.Location = new System.Drawing.Point(3, 63);
            this.col_4000.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_4000.Name = "col_4000";
            this.col_4000.Size = new System.Drawing.Size(16, 13);
            this.col_4000.TabIndex = 32;
            this.col_4000.TabStop = false;
            this.col_4000.Click += new System.EventHandler(this.col_Click);
            // 
            // col_801F
            // 
            this.col_801F.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.col_801F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_801F.Image = ((System.Drawing.Image)(resources.GetObject("col_801F.Image")));
            this.col_801F.Location = new System.Drawing.Point(129, 48);
            this.col_801F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_801F.Name = "col_801F";
            this.col_801F.Size = new System.Drawing.Size(16, 13);
            this.col_801F.TabIndex = 31;
            this.col_801F.TabStop = false;
            this.col_801F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8010
            // 
            this.col_8010.BackColor = System.Drawing.Color.Purple;
            this.col_8010.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8010.Image = ((System.Drawing.Image)(resources.GetObject("col_8010.Image")));
            this.col_8010.Location = new System.Drawing.Point(111, 48);
            this.col_8010.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8010.Name = "col_8010";
            this.col_8010.Size = new System.Drawing.Size(16, 13);
            this.col_8010.TabIndex = 30;
            this.col_8010.TabStop = false;
            this.col_8010.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0414
            // 
            this.col_0414.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.col_0414.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0414.Image = ((System.Drawing.Image)(resources.GetObject("col_0414.Image")));
            this.col_0414.Location = new System.Drawing.Point(93, 48);
            this.col_0414.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0414.Name = "col_0414";
            this.col_0414.Size = new System.Drawing.Size(16, 13);
            this.col_0414.TabIndex = 29;
            this.col_0414.TabStop = false;
            this.col_0414.Click += new System.EventHandler(this.col_Click);
            // 
            // col_001F
            // 
            this.col_001F.BackColor = System.Drawing.Color.Blue;
            this.col_001F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_001F.Image = ((System.Drawing.Image)(resources.GetObject("col_001F.Image")));
            this.col_001F.Location = new System.Drawing.Point(75, 48);
            this.col_001F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_001F.Name = "col_001F";
            this.col_001F.Size = new System.Drawing.Size(16, 13);
            this.col_001F.TabIndex = 28;
            this.col_001F.TabStop = false;
            this.col_001F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0408
            // 
            this.col_0408.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))));
            this.col_0408.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0408.Image = ((System.Drawing.Image)(resources.GetObject("col_0408.Image")));
            this.col_0408.Location = new System.Drawing.Point(57, 48);
            this.col_0408.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0408.Name = "col_0408";
            this.col_0408.Size = new System.Drawing.Size(16, 13);
            this.col_0408.TabIndex = 27;
            this.col_0408.TabStop = false;
            this.col_0408.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0400
            // 
            this.col_0400.BackColor = System.Drawing.Color.Green;
            this.col_0400.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0400.Image = ((System.Drawing.Image)(resources.GetObject("col_0400.Image")));
            this.col_0400.Location = new System.Drawing.Point(38, 48);
            this.col_0400.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0400.Name = "col_0400";
            this.col_0400.Size = new System.Drawing.Size(16, 13);
            this.col_0400.TabIndex = 26;
            this.col_0400.TabStop = false;
            this.col_0400.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FC00
            // 
            this.col_FC00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.col_FC00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FC00.Image = ((System.Drawing.Image)(resources.GetObject("col_FC00.Image")));
            this.col_FC00.Location = new System.Drawing.Point(21, 48);
            this.col_FC00.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FC00.Name = "col_FC00";
            this.col_FC00.Size = new System.Drawing.Size(16, 13);
            this.col_FC00.TabIndex = 25;
            this.col_FC00.TabStop = false;
            this.col_FC00.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8000
            // 
            this.col_8000.BackColor = System.Drawing.Color.Maroon;
            this.col_8000.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8000.Image = ((System.Drawing.Image)(resources.GetObject("col_8000.Image")));
            this.col_8000.Location = new System.Drawing.Point(3, 48);
            this.col_8000.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8000.Name = "col_8000";
            this.col_8000.Size = new System.Drawing.Size(16, 13);
            this.col_8000.TabIndex = 24;
            this.col_8000.TabStop = false;
            this.col_8000.Click += new System.EventHandler(this.col_Click);
            // 
            // col_F810
            // 
            this.col_F810.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.col_F810.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_F810.Image = ((System.Drawing.Image)(resources.GetObject("col_F810.Image")));
            this.col_F810.Location = new System.Drawing.Point(129, 33);
            this.col_F810.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_F810.Name = "col_F810";
            this.col_F810.Size = new System.Drawing.Size(16, 13);
            this.col_F810.TabIndex = 23;
            this.col_F810.TabStop = false;
            this.col_F810.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8008
            // 
            this.col_8008.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.col_8008.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8008.Image = ((System.Drawing.Image)(resources.GetObject("col_8008.Image")));
            this.col_8008.Location = new System.Drawing.Point(111, 33);
            this.col_8008.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8008.Name = "col_8008";
            this.col_8008.Size = new System.Drawing.Size(16, 13);
            this.col_8008.TabIndex = 22;
            this.col_8008.TabStop = false;
            this.col_8008.Click += new System.EventHandler(this.col_Click);
            // 
            // col_841F
            // 
            this.col_841F.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.col_841F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_841F.Image = ((System.Drawing.Image)(resources.GetObject("col_841F.Image")));
            this.col_841F.Location = new System.Drawing.Point(93, 33);
            this.col_841F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_841F.Name = "col_841F";
            this.col_841F.Size = new System.Drawing.Size(16, 13);
            this.col_841F.TabIndex = 21;
            this.col_841F.TabStop = false;
            this.col_841F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0210
            // 
            this.col_0210.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.col_0210.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0210.Image = ((System.Drawing.Image)(resources.GetObject("col_0210.Image")));
            this.col_0210.Location = new System.Drawing.Point(75, 33);
            this.col_0210.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0210.Name = "col_0210";
            this.col_0210.Size = new System.Drawing.Size(16, 13);
            this.col_0210.TabIndex = 20;
            this.col_0210.TabStop = false;
            this.col_0210.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0410
            // 
            this.col_0410.BackColor = System.Drawing.Color.Teal;
            this.col_0410.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0410.Image = ((System.Drawing.Image)(resources.GetObject("col_0410.Image")));
            this.col_0410.Location = new System.Drawing.Point(57, 33);
            this.col_0410.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0410.Name = "col_0410";
            this.col_0410.Size = new System.Drawing.Size(16, 13);
            this.col_0410.TabIndex = 19;
            this.col_0410.TabStop = false;
            this.col_0410.Click += new System.EventHandler(this.col_Click);
            // 
            // col_07E0
            // 
            this.col_07E0.BackColor = System.Drawing.Color.LimeGreen;
            this.col_07E0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_07E0.Image = ((System.Drawing.Image)(resources.GetObject("col_07E0.Image")));
            this.col_07E0.Location = new System.Drawing.Point(38, 33);
            this.col_07E0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_07E0.Name = "col_07E0";
            this.col_07E0.Size = new System.Drawing.Size(16, 13);
            this.col_07E0.TabIndex = 18;
            this.col_07E0.TabStop = false;
            this.col_07E0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FC08
            // 
            this.col_FC08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))));
            this.col_FC08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FC08.Image = ((System.Drawing.Image)(resources.GetObject("col_FC08.Image")));
            this.col_FC08.Location = new System.Drawing.Point(21, 33);
            this.col_FC08.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FC08.Name = "col_FC08";
            this.col_FC08.Size = new System.Drawing.Size(16, 13);
            this.col_FC08.TabIndex = 17;
            this.col_FC08.TabStop = false;
            this.col_FC08.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8210
            // 
            this.col_8210.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.col_8210.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8210.Image = ((System.Drawing.Image)(resources.GetObject("col_8210.Image")));
            this.col_8210.Location = new System.Drawing.Point(3, 33);
            this.col_8210.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8210.Name = "col_8210";
            this.col_8210.Size = new System.Drawing.Size(16, 13);
            this.col_8210.TabIndex = 16;
            this.col_8210.TabStop = false;
            this.col_8210.Click += new System.EventHandler(this.col_Click);
            // 
            // col_F81F
            // 
            this.col_F81F.BackColor = System.Drawing.Color.Fuchsia;
            this.col_F81F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_F81F.Image = ((System.Drawing.Image)(resources.GetObject("col_F81F.Image")));
            this.col_F81F.Location = new System.Drawing.Point(129, 18);
            this.col_F81F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_F81F.Name = "col_F81F";
            this.col_F81F.Size = new System.Drawing.Size(16, 13);
            this.col_F81F.TabIndex = 15;
            this.col_F81F.TabStop = false;
            this.col_F81F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8418
            // 
            this.col_8418.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.col_8418.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8418.Image = ((System.Drawing.Image)(resources.GetObject("col_8418.Image")));
            this.col_8418.Location = new System.Drawing.Point(111, 18);
            this.col_8418.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8418.Name = "col_8418";
            this.col_8418.Size = new System.Drawing.Size(16, 13);
            this.col_8418.TabIndex = 14;
            this.col_8418.TabStop = false;
            this.col_8418.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0418
            // 
            this.col_0418.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.col_0418.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0418.Image = ((System.Drawing.Image)(resources.GetObject("col_0418.Image")));
            this.col_0418.Location = new System.Drawing.Point(93, 18);
            this.col_0418.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0418.Name = "col_0418";
            this.col_0418.Size = new System.Drawing.Size(16, 13);
            this.col_0418.TabIndex = 13;
            this.col_0418.TabStop = false;
            this.col_0418.Click += new System.EventHandler(this.col_Click);
            // 
            // col_07FF
            // 
            this.col_07FF.BackColor = System.Drawing.Color.Cyan;
            this.col_07FF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_07FF.Image = ((System.Drawing.Image)(resources.GetObject("col_07FF.Image")));
            this.col_07FF.Location = new System.Drawing.Point(75, 18);
            this.col_07FF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_07FF.Name = "col_07FF";
            this.col_07FF.Size = new System.Drawing.Size(16, 13);
            this.col_07FF.TabIndex = 12;
            this.col_07FF.TabStop = false;
            this.col_07FF.Click += new System.EventHandler(this.col_Click);
            // 
            // col_07E8
            // 
            this.col_07E8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(64)))));
            this.col_07E8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_07E8.Image = ((System.Drawing.Image)(resources.GetObject("col_07E8.Image")));
            this.col_07E8.Location = new System.Drawing.Point(57, 18);
            this.col_07E8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_07E8.Name = "col_07E8";
            this.col_07E8.Size = new System.Drawing.Size(16, 13);
            this.col_07E8.TabIndex = 11;
            this.col_07E8.TabStop = false;
            this.col_07E8.Click += new System.EventHandler(this.col_Click);
            // 
            // col_87E0
            // 
            this.col_87E0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.col_87E0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_87E0.Image = ((System.Drawing.Image)(resources.GetObject("col_87E0.Image")));
            this.col_87E0.Location = new System.Drawing.Point(38, 18);
            this.col_87E0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_87E0.Name = "col_87E0";
            this.col_87E0.Size = new System.Drawing.Size(16, 13);
            this.col_87E0.TabIndex = 10;
            this.col_87E0.TabStop = false;
            this.col_87E0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FFE0
            // 
            this.col_FFE0.BackColor = System.Drawing.Color.Yellow;
            this.col_FFE0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FFE0.Image = ((System.Drawing.Image)(resources.GetObject("col_FFE0.Image")));
            this.col_FFE0.Location = new System.Drawing.Point(21, 18);
            this.col_FFE0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FFE0.Name = "col_FFE0";
            this.col_FFE0.Size = new System.Drawing.Size(16, 13);
            this.col_FFE0.TabIndex = 9;
            this.col_FFE0.TabStop = false;
            this.col_FFE0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_F800
            // 
            this.col_F800.BackColor = System.Drawing.Color.Red;
            this.col_F800.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_F800.Image = ((System.Drawing.Image)(resources.GetObject("col_F800.Image")));
            this.col_F800.Location = new System.Drawing.Point(3, 18);
            this.col_F800.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_F800.Name = "col_F800";
            this.col_F800.Size = new System.Drawing.Size(16, 13);
            this.col_F800.TabIndex = 8;
            this.col_F800.TabStop = false;
            this.col_F800.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FC1F
            // 
            this.col_FC1F.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.col_FC1F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FC1F.Image = ((System.Drawing.Image)(resources.GetObject("col_FC1F.Image")));
            this.col_FC1F.Location = new System.Drawing.Point(129, 2);
            this.col_FC1F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FC1F.Name = "col_FC1F";
            this.col_FC1F.Size = new System.Drawing.Size(16, 13);
            this.col_FC1F.TabIndex = 7;
            this.col_FC1F.TabStop = false;
            this.col_FC1F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FC18
            // 
            this.col_FC18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.col_FC18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FC18.Image = ((System.Drawing.Image)(resources.GetObject("col_FC18.Image")));
            this.col_FC18.Location = new System.Drawing.Point(111, 2);
            this.col_FC18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FC18.Name = "col_FC18";
            this.col_FC18.Size = new System.Drawing.Size(16, 13);
            this.col_FC18.TabIndex = 6;
            this.col_FC18.TabStop = false;
            this.col_FC18.Click += new System.EventHandler(this.col_Click);
            // 
            // col_041F
            // 
            this.col_041F.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.col_041F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_041F.Image = ((System.Drawing.Image)(resources.GetObject("col_041F.Image")));
            this.col_041F.Location = new System.Drawing.Point(93, 2);
            this.col_041F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_041F.Name = "col_041F";
            this.col_041F.Size = new System.Drawing.Size(16, 13);
            this.col_041F.TabIndex = 5;
            this.col_041F.TabStop = false;
            this.col_041F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_87FF
            // 
            this.col_87FF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.col_87FF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_87FF.Image = ((System.Drawing.Image)(resources.GetObject("col_87FF.Image")));
            this.col_87FF.Location = new System.Drawing.Point(75, 2);
            this.col_87FF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_87FF.Name = "col_87FF";
            this.col_87FF.Size = new System.Drawing.Size(16, 13);
            this.col_87FF.TabIndex = 4;
            this.col_87FF.TabStop = false;
            this.col_87FF.Click += new System.EventHandler(this.col_Click);
            // 
            // col_07F0
            // 
            this.col_07F0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.col_07F0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_07F0.Image = ((System.Drawing.Image)(resources.GetObject("col_07F0.Image")));
            this.col_07F0.Location = new System.Drawing.Point(57, 2);
            this.col_07F0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_07F0.Name = "col_07F0";
            this.col_07F0.Size = new System.Drawing.Size(16, 13);
            this.col_07F0.TabIndex = 3;
            this.col_07F0.TabStop = false;
            this.col_07F0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_87F0
            // 
            this.col_87F0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.col_87F0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_87F0.Image = ((System.Drawing.Image)(resources.GetObject("col_87F0.Image")));
            this.col_87F0.Location = new System.Drawing.Point(38, 2);
            this.col_87F0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_87F0.Name = "col_87F0";
            this.col_87F0.Size = new System.Drawing.Size(16, 13);
            this.col_87F0.TabIndex = 2;
            this.col_87F0.TabStop = false;
            this.col_87F0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FFF0
            // 
            this.col_FFF0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.col_FFF0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FFF0.Image = ((System.Drawing.Image)(resources.GetObject("col_FFF0.Image")));
            this.col_FFF0.Location = new System.Drawing.Point(21, 2);
            this.col_FFF0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FFF0.Name = "col_FFF0";
            this.col_FFF0.Size = new System.Drawing.Size(16, 13);
            this.col_FFF0.TabIndex = 1;
            this.col_FFF0.TabStop = false;
            this.col_FFF0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FC10
            // 
            this.col_FC10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.col_FC10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FC10.Image = ((System.Drawing.Image)(resources.GetObject("col_FC10.Image")));
            this.col_FC10.Location = new System.Drawing.Point(3, 2);
            this.col_FC10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FC10.Name = "col_FC10";
            this.col_FC10.Size = new System.Drawing.Size(16, 13);
            this.col_FC10.TabIndex = 0;
            this.col_FC10.TabStop = false;
            this.col_FC10.Click += new System.EventHandler(this.col_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(391, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 14);
            this.label2.TabIndex = 24;
            this.label2.Text = "Selected Colour:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selcol
            // 
            this.selcol.BackColor = System.Drawing.Color.White;
            this.selcol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selcol.Location = new System.Drawing.Point(495, 173);
            this.selcol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selcol.Name = "selcol";
            this.selcol.Size = new System.Drawing.Size(45, 14);
            this.selcol.TabIndex = 25;
            // 
            // reset_on
            // 
            this.reset_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reset_on.Image = ((System.Drawing.Image)(resources.GetObject("reset_on.Image")));
            this.reset_on.Location = new System.Drawing.Point(312, 74);
            this.reset_on.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reset_on.Name = "reset_on";
            this.reset_on.Size = new System.Drawing.Size(55, 38);
            this.reset_on.TabIndex = 26;
            this.reset_on.TabStop = false;
            this.toolTip1.SetToolTip(this.reset_on, "Reset");
            this.reset_on.Click += new System.EventHandler(this.reset_on_Click);
            this.reset_on.MouseLeave += new System.EventHandler(this.reset_on_MouseLeave);
            // 
            // undo_on
            // 
            this.undo_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undo_on.Image = ((System.Drawing.Image)(resources.GetObject("undo_on.Image")));
            this.undo_on.Location = new System.Drawing.Point(312, 125);
            this.undo_on.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.undo_on.Name = "undo_on";
            this.undo_on.Size = new System.Drawing.Size(55, 38);
            this.undo_on.TabIndex = 27;
            this.undo_on.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_on, "Undo");
            this.undo_on.Click += new System.EventHandler(this.undo_off_Click);
            this.undo_on.MouseLeave += new System.EventHandler(this.undo_on_MouseLeave);
            // 
            // undo_off
            // 
            this.undo_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undo_off.Image = ((System.Drawing.Image)(resources.GetObject("undo_off.Image")));
            this.undo_off.Location = new System.Drawing.Point(312, 125);
            this.undo_off.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.undo_off.Name = "undo_off";
            this.undo_off.Size = new System.Drawing.Size(55, 38);
            this.undo_off.TabIndex = 30;
            this.undo_off.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_off, "Undo");
            this.undo_off.Click += new System.EventHandler(this.undo_off_Click);
            this.undo_off.MouseEnter += new System.EventHandler(this.undo_off_MouseEnter);
            // 
            // reset_off
            // 
            this.reset_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reset_off.Image = ((System.Drawing.Image)(resources.GetObject("reset_off.Image")));
            this.reset_off.Location = new System.Drawing.Point(312, 74);
            this.reset_off.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reset_off.Name = "reset_off";
            this.reset_off.Size = new System.Drawing.Size(55, 38);
            this.reset_off.TabIndex = 29;
            this.reset_off.TabStop = false;
            this.toolTip1.SetToolTip(this.reset_off, "Reset");
            this.reset_off.MouseEnter += new System.EventHandler(this.reset_off_MouseEnter);
            // 
            // undo_dis
            // 
            this.undo_dis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undo_dis.Image = ((System.Drawing.Image)(resources.GetObject("undo_dis.Image")));
            this.undo_dis.Location = new System.Drawing.Point(312, 125);
            this.undo_dis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.undo_dis.Name = "undo_dis";
            this.undo_dis.Size = new System.Drawing.Size(55, 38);
            this.undo_dis.TabIndex = 33;
            this.undo_dis.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_dis, "Undo");
            // 
            // grad_off
            // 
            this.grad_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grad_off.Image = ((System.Drawing.Image)(resources.GetObject("grad_off.Image")));
            this.grad_off.Location = new System.Drawing.Point(556, 72);
            this.grad_off.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grad_off.Name = "grad_off";
            this.grad_off.Size = new System.Drawing.Size(55, 38);
            this.grad_off.TabIndex = 37;
            this.grad_off.TabStop = false;
            this.toolTip1.SetToolTip(this.grad_off, "Gradient effect between first and last segments");
            this.grad_off.Click += new System.EventHandler(this.grad_off_Click);
            // 
            // grad_on
            // 
            this.grad_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grad_on.Image = ((System.Drawing.Image)(resources.GetObject("grad_on.Image")));
            this.grad_on.Location = new System.Drawing.Point(556, 72);
            this.grad_on.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grad_on.Name = "grad_on";
            this.grad_on.Size = new System.Drawing.Size(55, 38);
            this.grad_on.TabIndex = 36;
            this.grad_on.TabStop = false;
            this.toolTip1.SetToolTip(this.grad_on, "Gradient effect between first and last segments");
            // 
            // mincol
            // 
            this.mincol.BackColor = System.Drawing.Color.White;
            this.mincol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mincol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mincol.Location = new System.Drawing.Point(368, 218);
            this.mincol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mincol.Name = "mincol";
            this.mincol.Size = new System.Drawing.Size(45, 14);
            this.mincol.TabIndex = 45;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(470, 200);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 14);
            this.label10.TabIndex = 44;
            this.label10.Text = "Max Bar Colour:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // maxcol
            // 
            this.maxcol.BackColor = System.Drawing.Color.White;
            this.maxcol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxcol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.maxcol.Location = new System.Drawing.Point(490, 218);
            this.maxcol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.maxcol.Name = "maxcol";
            this.maxcol.Size = new System.Drawing.Size(45, 14);
            this.maxcol.TabIndex = 43;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(348, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 14);
            this.label11.TabIndex = 42;
            this.label11.Text = "Min Bar Colour:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(312, 245);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 14);
            this.label3.TabIndex = 46;
            this.label3.Text = "Choose button's colour:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_red_button
            // 
            this.pic_red_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_red_button.BackgroundImage")));
            this.pic_red_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_red_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_red_button.Location = new System.Drawing.Point(318, 266);
            this.pic_red_button.Name = "pic_red_button";
            this.pic_red_button.Size = new System.Drawing.Size(48, 48);
            this.pic_red_button.TabIndex = 47;
            this.pic_red_button.TabStop = false;
            // 
            // pic_green_button
            // 
            this.pic_green_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_green_button.BackgroundImage")));
            this.pic_green_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_green_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_green_button.Location = new System.Drawing.Point(378, 266);
            this.pic_green_button.Name = "pic_green_button";
            this.pic_green_button.Size = new System.Drawing.Size(48, 48);
            this.pic_green_button.TabIndex = 48;
            this.pic_green_button.TabStop = false;
            // 
            // pic_blue_button
            // 
            this.pic_blue_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_blue_button.BackgroundImage")));
            this.pic_blue_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_blue_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_blue_button.Location = new System.Drawing.Point(438, 266);
            this.pic_blue_button.Name = "pic_blue_button";
            this.pic_blue_button.Size = new System.Drawing.Size(48, 48);
            this.pic_blue_button.TabIndex = 49;
            this.pic_blue_button.TabStop = false;
            // 
            // pic_dgrey_button
            // 
            this.pic_dgrey_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_dgrey_button.BackgroundImage")));
            this.pic_dgrey_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_dgrey_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_dgrey_button.Location = new System.Drawing.Point(498, 266);
            this.pic_dgrey_button.Name = "pic_dgrey_button";
            this.pic_dgrey_button.Size = new System.Drawing.Size(48, 48);
            this.pic_dgrey_button.TabIndex = 50;
            this.pic_dgrey_button.TabStop = false;
            // 
            // pic_lgrey_button
            // 
            this.pic_lgrey_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_lgrey_button.BackgroundImage")));
            this.pic_lgrey_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_lgrey_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_lgrey_button.Location = new System.Drawing.Point(558, 266);
            this.pic_lgrey_button.Name = "pic_lgrey_button";
            this.pic_lgrey_button.Size = new System.Drawing.Size(48, 48);
            this.pic_lgrey_button.TabIndex = 51;
            this.pic_lgrey_button.TabStop = false;
            // 
            // pic_hiddenright_button
            // 
            this.pic_hiddenright_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_hiddenright_button.Location = new System.Drawing.Point(569, 172);
            this.pic_hiddenright_button.Name = "pic_hiddenright_button";
            this.pic_hiddenright_button.Size = new System.Drawing.Size(48, 48);
            this.pic_hiddenright_button.TabIndex = 52;
            this.pic_hiddenright_button.TabStop = false;
            this.pic_hiddenright_button.Visible = false;
            // 
            // pic_hiddenleft_button
            // 
            this.pic_hiddenleft_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_hiddenleft_button.Location = new System.Drawing.Point(569, 115);
            this.pic_hiddenleft_button.Name = "pic_hiddenleft_button";
            this.pic_hiddenleft_button.Size = new System.Drawing.Size(48, 48);
            this.pic_hiddenleft_button.TabIndex = 53;
            this.pic_hiddenleft_button.TabStop = false;
            this.pic_hiddenleft_button.Visible = false;
            // 
            // colourmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.pic_hiddenleft_button);
            this.Controls.Add(this.pic_hiddenright_button);
            this.Controls.Add(this.pic_lgrey_button);
            this.Controls.Add(this.pic_dgrey_button);
            this.Controls.Add(this.pic_blue_button);
            this.Controls.Add(this.pic_green_button);
            this.Controls.Add(this.pic_red_button);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mincol);
            this.Controls.Add(this.grad_off);
            this.Controls.Add(this.maxcol);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.grad_on);
            this.Controls.Add(this.undo_dis);
            this.Controls.Add(this.undo_off);
            this.Controls.Add(this.reset_off);
            this.Controls.Add(this.undo_on);
            this.Controls.Add(this.reset_on);
            this.Controls.Add(this.selcol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "colourmeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.colourmeter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.colourmeter_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel1.ResumeLayout(false);
            this.meterback.ResumeLayout(false);
            this.meterback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_right_arrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_left_arrow)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.col_FFFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_C618)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4410)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8410)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8408)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8400)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4010)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0010)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0208)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_801F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8010)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0414)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_001F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0408)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0400)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F810)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_841F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0210)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0410)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07E0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8210)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F81F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8418)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0418)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07FF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87E0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FFE0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F800)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC1F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_041F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87FF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07F0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87F0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FFF0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_dis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_red_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_green_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_blue_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_dgrey_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_lgrey_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_hiddenright_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_hiddenleft_button)).EndInit();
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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox col_FFF0;
        private System.Windows.Forms.PictureBox col_FC10;
        private System.Windows.Forms.PictureBox col_FFE0;
        private System.Windows.Forms.PictureBox col_F800;
        private System.Windows.Forms.PictureBox col_FC1F;
        private System.Windows.Forms.PictureBox col_FC18;
        private System.Windows.Forms.PictureBox col_041F;
        private System.Windows.Forms.PictureBox col_87FF;
        private System.Windows.Forms.PictureBox col_07F0;
        private System.Windows.Forms.PictureBox col_87F0;
        private System.Windows.Forms.PictureBox col_8210;
        private System.Windows.Forms.PictureBox col_F81F;
        private System.Windows.Forms.PictureBox col_8418;
        private System.Windows.Forms.PictureBox col_0418;
        private System.Windows.Forms.PictureBox col_07FF;
        private System.Windows.Forms.PictureBox col_07E8;
        private System.Windows.Forms.PictureBox col_87E0;
        private System.Windows.Forms.PictureBox col_8008;
        private System.Windows.Forms.PictureBox col_841F;
        private System.Windows.Forms.PictureBox col_0210;
        private System.Windows.Forms.PictureBox col_0410;
        private System.Windows.Forms.PictureBox col_07E0;
        private System.Windows.Forms.PictureBox col_FC08;
        private System.Windows.Forms.PictureBox col_801F;
        private System.Windows.Forms.PictureBox col_8010;
        private System.Windows.Forms.PictureBox col_0414;
        private System.Windows.Forms.PictureBox col_001F;
        private System.Windows.Forms.PictureBox col_0408;
        private System.Windows.Forms.PictureBox col_0400;
        private System.Windows.Forms.PictureBox col_FC00;
        private System.Windows.Forms.PictureBox col_8000;
        private System.Windows.Forms.PictureBox col_F810;
        private System.Windows.Forms.PictureBox col_0000;
        private System.Windows.Forms.PictureBox col_4010;
        private System.Windows.Forms.PictureBox col_4008;
        private System.Windows.Forms.PictureBox col_0008;
        private System.Windows.Forms.PictureBox col_0010;
        private System.Windows.Forms.PictureBox col_0208;
        private System.Windows.Forms.PictureBox col_0200;
        private System.Windows.Forms.PictureBox col_8200;
        private System.Windows.Forms.PictureBox col_4000;
        private System.Windows.Forms.PictureBox col_FFFF;
        private System.Windows.Forms.PictureBox col_4200;
        private System.Windows.Forms.PictureBox col_C618;
        private System.Windows.Forms.PictureBox col_4410;
        private System.Windows.Forms.PictureBox col_8410;
        private System.Windows.Forms.PictureBox col_8408;
        private System.Windows.Forms.PictureBox col_8400;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel selcol;
        private System.Windows.Forms.Panel meterback;
        private System.Windows.Forms.PictureBox reset_on;
        private System.Windows.Forms.PictureBox undo_on;
        private System.Windows.Forms.PictureBox undo_off;
        private System.Windows.Forms.PictureBox reset_off;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox undo_dis;
        private System.Windows.Forms.PictureBox grad_off;
        private System.Windows.Forms.PictureBox grad_on;
        private System.Windows.Forms.Label label_scale0;
        private System.Windows.Forms.Label label_digit_value;
        private System.Windows.Forms.Label label_header;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_scale100;
        private System.Windows.Forms.Panel mincol;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel maxcol;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pic_red_button;
        private System.Windows.Forms.PictureBox pic_green_button;
        private System.Windows.Forms.PictureBox pic_blue_button;
        private System.Windows.Forms.PictureBox pic_dgrey_button;
        private System.Windows.Forms.PictureBox pic_lgrey_button;
        private System.Windows.Forms.PictureBox pic_left_arrow;
        private System.Windows.Forms.PictureBox pic_right_arrow;
        private System.Windows.Forms.Panel panel_bar;
        private System.Windows.Forms.Label scale_bar;
        private System.Windows.Forms.Label scale_bar100;
        private System.Windows.Forms.Label scale_bar0;
        private System.Windows.Forms.Label scale_bar50;
        private System.Windows.Forms.Label scale_bar75;
        private System.Windows.Forms.Label scale_bar25;
        private System.Windows.Forms.PictureBox pic_hiddenright_button;
        private System.Windows.Forms.PictureBox pic_hiddenleft_button;
    }
}
