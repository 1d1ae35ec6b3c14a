namespace AnalogueDigTarePlugin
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(colourmeter));
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.c_tarelevel = new System.Windows.Forms.Label();
            this.set_redbut = new System.Windows.Forms.PictureBox();
            this.set_bluebut = new System.Windows.Forms.PictureBox();
            this.set_whitebut = new System.Windows.Forms.PictureBox();
            this.set_greenbut = new System.Windows.Forms.PictureBox();
            this.c_unittext = new System.Windows.Forms.Label();
            this.set_blackbut = new System.Windows.Forms.PictureBox();
            this.c_maintext = new System.Windows.Forms.Label();
            this.c_mask = new System.Windows.Forms.Panel();
            this.pointer = new System.Windows.Forms.Panel();
            this.c_midscale = new System.Windows.Forms.Label();
            this.c_maxscale = new System.Windows.Forms.Label();
            this.c_minscale = new System.Windows.Forms.Label();
            this.sec21 = new System.Windows.Forms.Panel();
            this.sec20 = new System.Windows.Forms.Panel();
            this.sec19 = new System.Windows.Forms.Panel();
            this.sec18 = new System.Windows.Forms.Panel();
            this.sec17 = new System.Windows.Forms.Panel();
            this.sec16 = new System.Windows.Forms.Panel();
            this.sec15 = new System.Windows.Forms.Panel();
            this.sec14 = new System.Windows.Forms.Panel();
            this.sec13 = new System.Windows.Forms.Panel();
            this.sec12 = new System.Windows.Forms.Panel();
            this.sec11 = new System.Windows.Forms.Panel();
            this.sec10 = new System.Windows.Forms.Panel();
            this.sec9 = new System.Windows.Forms.Panel();
            this.sec8 = new System.Windows.Forms.Panel();
            this.sec7 = new System.Windows.Forms.Panel();
            this.sec6 = new System.Windows.Forms.Panel();
            this.sec5 = new System.Windows.Forms.Panel();
            this.sec4 = new System.Windows.Forms.Panel();
            this.sec3 = new System.Windows.Forms.Panel();
            this.sec2 = new System.Windows.Forms.Panel();
            this.sec1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.selcol = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grad_off = new System.Windows.Forms.PictureBox();
            this.grad_on = new System.Windows.Forms.PictureBox();
            this.undo_dis = new System.Windows.Forms.PictureBox();
            this.undo_off = new System.Windows.Forms.PictureBox();
            this.reset_off = new System.Windows.Forms.PictureBox();
            this.undo_on = new System.Windows.Forms.PictureBox();
            this.reset_on = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.set_white = new System.Windows.Forms.PictureBox();
            this.set_black = new System.Windows.Forms.PictureBox();
            this.set_blue = new System.Windows.Forms.PictureBox();
            this.set_green = new System.Windows.Forms.PictureBox();
            this.set_red = new System.Windows.Forms.PictureBox();
            this.set_selected = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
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
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.set_redbut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_bluebut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_whitebut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_greenbut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_blackbut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_dis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_on)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.set_white)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_black)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_blue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_selected)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(182, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Colour && Appearance";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(591, 34);
            this.label6.TabIndex = 19;
            this.label6.Text = "Choose a colour from the palette and then click on the elements of the display that you wish to assign the chosen colour to.";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(30, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 253);
            this.panel1.TabIndex = 22;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.Controls.Add(this.c_tarelevel);
            this.meterback.Controls.Add(this.set_redbut);
            this.meterback.Controls.Add(this.set_bluebut);
            this.meterback.Controls.Add(this.set_whitebut);
            this.meterback.Controls.Add(this.set_greenbut);
            this.meterback.Controls.Add(this.c_unittext);
            this.meterback.Controls.Add(this.set_blackbut);
            this.meterback.Controls.Add(this.c_maintext);
            this.meterback.Controls.Add(this.c_mask);
            this.meterback.Controls.Add(this.pointer);
            this.meterback.Controls.Add(this.c_midscale);
            this.meterback.Controls.Add(this.c_maxscale);
            this.meterback.Controls.Add(this.c_minscale);
            this.meterback.Controls.Add(this.sec21);
            this.meterback.Controls.Add(this.sec20);
            this.meterback.Controls.Add(this.sec19);
            this.meterback.Controls.Add(this.sec18);
            this.meterback.Controls.Add(this.sec17);
            this.meterback.Controls.Add(this.sec16);
            this.meterback.Controls.Add(this.sec15);
            this.meterback.Controls.Add(this.sec14);
            this.meterback.Controls.Add(this.sec13);
            this.meterback.Controls.Add(this.sec12);
            this.meterback.Controls.Add(this.sec11);
            this.meterback.Controls.Add(this.sec10);
            this.meterback.Controls.Add(this.sec9);
            this.meterback.Controls.Add(this.sec8);
            this.meterback.Controls.Add(this.sec7);
            this.meterback.Controls.Add(this.sec6);
            this.meterback.Controls.Add(this.sec5);
            this.meterback.Controls.Add(this.sec4);
            this.meterback.Controls.Add(this.sec3);
            this.meterback.Controls.Add(this.sec2);
            this.meterback.Controls.Add(this.sec1);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meterback.Location = new System.Drawing.Point(6, 5);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(320, 240);
            this.meterback.TabIndex = 24;
            this.meterback.Visible = false;
            this.meterback.Click += new System.EventHandler(this.meterback_Click);
            this.meterback.Paint += new System.Windows.Forms.PaintEventHandler(this.meterback_Paint);
            // 
            // c_tarelevel
            // 
            this.c_tarelevel.AutoSize = true;
            this.c_tarelevel.BackColor = System.Drawing.Color.Transparent;
            this.c_tarelevel.Font = new System.Drawing.Font("Franklin Gothic Medium", 20.25F, System.Drawing.FontStyle.Bold);
            this.c_tarelevel.ForeColor = System.Drawing.Color.Black;
            this.c_tarelevel.Location = new System.Drawing.Point(123, 126);
            this.c_tarelevel.Name = "c_tarelevel";
            this.c_tarelevel.Size = new System.Drawing.Size(74, 34);
            this.c_tarelevel.TabIndex = 37;
            this.c_tarelevel.Text = "0.00";
            this.c_tarelevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c_tarelevel.Click += new System.EventHandler(this.c_tarelevel_Click);
            // 
            // set_redbut
            // 
            this.set_redbut.Image = ((System.Drawing.Image)(resources.GetObject("set_redbut.Image")));
            this.set_redbut.Location = new System.Drawing.Point(2, 178);
            this.set_redbut.Name = "set_redbut";
            this.set_redbut.Size = new System.Drawing.Size(60, 60);
            this.set_redbut.TabIndex = 32;
            this.set_redbut.TabStop = false;
            this.set_redbut.Visible = false;
            this.set_redbut.Click += new System.EventHandler(this.set_redbut_Click);
            // 
            // set_bluebut
            // 
            this.set_bluebut.Image = ((System.Drawing.Image)(resources.GetObject("set_bluebut.Image")));
            this.set_bluebut.Location = new System.Drawing.Point(2, 178);
            this.set_bluebut.Name = "set_bluebut";
            this.set_bluebut.Size = new System.Drawing.Size(60, 60);
            this.set_bluebut.TabIndex = 34;
            this.set_bluebut.TabStop = false;
            this.set_bluebut.Visible = false;
            // 
            // set_whitebut
            // 
            this.set_whitebut.Image = ((System.Drawing.Image)(resources.GetObject("set_whitebut.Image")));
            this.set_whitebut.Location = new System.Drawing.Point(2, 178);
            this.set_whitebut.Name = "set_whitebut";
            this.set_whitebut.Size = new System.Drawing.Size(60, 60);
            this.set_whitebut.TabIndex = 36;
            this.set_whitebut.TabStop = false;
            this.set_whitebut.Visible = false;
            // 
            // set_greenbut
            // 
            this.set_greenbut.Image = ((System.Drawing.Image)(resources.GetObject("set_greenbut.Image")));
            this.set_greenbut.Location = new System.Drawing.Point(2, 177);
            this.set_greenbut.Name = "set_greenbut";
            this.set_greenbut.Size = new System.Drawing.Size(60, 60);
            this.set_greenbut.TabIndex = 33;
            this.set_greenbut.TabStop = false;
            this.set_greenbut.Visible = false;
            // 
            // c_unittext
            // 
            this.c_unittext.AutoSize = true;
            this.c_unittext.BackColor = System.Drawing.Color.Transparent;
            this.c_unittext.Font = new System.Drawing.Font("Franklin Gothic Medium", 20.25F, System.Drawing.FontStyle.Bold);
            this.c_unittext.Location = new System.Drawing.Point(111, 155);
            this.c_unittext.Name = "c_unittext";
            this.c_unittext.Size = new System.Drawing.Size(109, 34);
            this.c_unittext.TabIndex = 24;
            this.c_unittext.Text = "Label 1";
            this.c_unittext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c_unittext.Click += new System.EventHandler(this.a_unittext_Click);
            // 
            // set_blackbut
            // 
            this.set_blackbut.Image = ((System.Drawing.Image)(resources.GetObject("set_blackbut.Image")));
            this.set_blackbut.Location = new System.Drawing.Point(2, 178);
            this.set_blackbut.Name = "set_blackbut";
            this.set_blackbut.Size = new System.Drawing.Size(60, 60);
            this.set_blackbut.TabIndex = 35;
            this.set_blackbut.TabStop = false;
            this.set_blackbut.Visible = false;
            // 
            // c_maintext
            // 
            this.c_maintext.BackColor = System.Drawing.Color.Transparent;
            this.c_maintext.Font = new System.Drawing.Font("Franklin Gothic Medium", 45.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_maintext.Location = new System.Drawing.Point(-23, 174);
            this.c_maintext.Name = "c_maintext";
            this.c_maintext.Size = new System.Drawing.Size(292, 63);
            this.c_maintext.TabIndex = 28;
            this.c_maintext.Text = "399.9";
            this.c_maintext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c_maintext.Click += new System.EventHandler(this.c_maintext_Click);
            // 
            // c_mask
            // 
            this.c_mask.BackColor = System.Drawing.Color.White;
            this.c_mask.Location = new System.Drawing.Point(257, 6);
            this.c_mask.Name = "c_mask";
            this.c_mask.Size = new System.Drawing.Size(38, 44);
            this.c_mask.TabIndex = 26;
            this.c_mask.Visible = false;
            // 
            // pointer
            // 
            this.pointer.BackColor = System.Drawing.Color.White;
            this.pointer.Location = new System.Drawing.Point(82, 57);
            this.pointer.Name = "pointer";
            this.pointer.Size = new System.Drawing.Size(157, 126);
            this.pointer.TabIndex = 25;
            this.pointer.Click += new System.EventHandler(this.pointer_Click);
            // 
            // c_midscale
            // 
            this.c_midscale.BackColor = System.Drawing.Color.Transparent;
            this.c_midscale.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_midscale.ForeColor = System.Drawing.Color.White;
            this.c_midscale.Location = new System.Drawing.Point(71, 1);
            this.c_midscale.Name = "c_midscale";
            this.c_midscale.Size = new System.Drawing.Size(181, 21);
            this.c_midscale.TabIndex = 23;
            this.c_midscale.Text = "50%";
            this.c_midscale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c_midscale.Click += new System.EventHandler(this.scale_Click);
            // 
            // c_maxscale
            // 
            this.c_maxscale.AutoSize = true;
            this.c_maxscale.BackColor = System.Drawing.Color.Transparent;
            this.c_maxscale.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_maxscale.Location = new System.Drawing.Point(267, 137);
            this.c_maxscale.Margin = new System.Windows.Forms.Padding(0);
            this.c_maxscale.MinimumSize = new System.Drawing.Size(53, 21);
            this.c_maxscale.Name = "c_maxscale";
            this.c_maxscale.Size = new System.Drawing.Size(53, 21);
            this.c_maxscale.TabIndex = 22;
            this.c_maxscale.Text = "100%";
            this.c_maxscale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c_maxscale.Click += new System.EventHandler(this.scale_Click);
            // 
            // c_minscale
            // 
            this.c_minscale.AutoSize = true;
            this.c_minscale.BackColor = System.Drawing.Color.Transparent;
            this.c_minscale.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_minscale.Location = new System.Drawing.Point(-1, 137);
            this.c_minscale.Margin = new System.Windows.Forms.Padding(0);
            this.c_minscale.MinimumSize = new System.Drawing.Size(53, 21);
            this.c_minscale.Name = "c_minscale";
            this.c_minscale.Size = new System.Drawing.Size(53, 21);
            this.c_minscale.TabIndex = 21;
            this.c_minscale.Text = "0%";
            this.c_minscale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c_minscale.Click += new System.EventHandler(this.scale_Click);
            // 
            // sec21
            // 
            this.sec21.BackColor = System.Drawing.Color.Green;
            this.sec21.Location = new System.Drawing.Point(95, 95);
            this.sec21.Name = "sec21";
            this.sec21.Size = new System.Drawing.Size(157, 126);
            this.sec21.TabIndex = 20;
            this.sec21.Visible = false;
            this.sec21.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec20
            // 
            this.sec20.BackColor = System.Drawing.Color.Green;
            this.sec20.Location = new System.Drawing.Point(90, 90);
            this.sec20.Name = "sec20";
            this.sec20.Size = new System.Drawing.Size(157, 126);
            this.sec20.TabIndex = 19;
            this.sec20.Visible = false;
            this.sec20.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec19
            // 
            this.sec19.BackColor = System.Drawing.Color.Green;
            this.sec19.Location = new System.Drawing.Point(85, 85);
            this.sec19.Name = "sec19";
            this.sec19.Size = new System.Drawing.Size(157, 126);
            this.sec19.TabIndex = 18;
            this.sec19.Visible = false;
            this.sec19.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec18
            // 
            this.sec18.BackColor = System.Drawing.Color.Green;
            this.sec18.Location = new System.Drawing.Point(80, 80);
            this.sec18.Name = "sec18";
            this.sec18.Size = new System.Drawing.Size(157, 126);
            this.sec18.TabIndex = 17;
            this.sec18.Visible = false;
            this.sec18.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec17
            // 
            this.sec17.BackColor = System.Drawing.Color.Green;
            this.sec17.Location = new System.Drawing.Point(75, 75);
            this.sec17.Name = "sec17";
            this.sec17.Size = new System.Drawing.Size(157, 126);
            this.sec17.TabIndex = 16;
            this.sec17.Visible = false;
            this.sec17.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec16
            // 
            this.sec16.BackColor = System.Drawing.Color.Green;
            this.sec16.Location = new System.Drawing.Point(70, 70);
            this.sec16.Name = "sec16";
            this.sec16.Size = new System.Drawing.Size(157, 126);
            this.sec16.TabIndex = 15;
            this.sec16.Visible = false;
            this.sec16.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec15
            // 
            this.sec15.BackColor = System.Drawing.Color.Green;
            this.sec15.Location = new System.Drawing.Point(65, 65);
            this.sec15.Name = "sec15";
            this.sec15.Size = new System.Drawing.Size(157, 126);
            this.sec15.TabIndex = 14;
            this.sec15.Visible = false;
            this.sec15.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec14
            // 
            this.sec14.BackColor = System.Drawing.Color.Green;
            this.sec14.Location = new System.Drawing.Point(60, 60);
            this.sec14.Name = "sec14";
            this.sec14.Size = new System.Drawing.Size(157, 126);
            this.sec14.TabIndex = 13;
            this.sec14.Visible = false;
            this.sec14.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec13
            // 
            this.sec13.BackColor = System.Drawing.Color.Green;
            this.sec13.Location = new System.Drawing.Point(55, 55);
            this.sec13.Name = "sec13";
            this.sec13.Size = new System.Drawing.Size(157, 126);
            this.sec13.TabIndex = 12;
            this.sec13.Visible = false;
            this.sec13.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec12
            // 
            this.sec12.BackColor = System.Drawing.Color.Green;
            this.sec12.Location = new System.Drawing.Point(50, 50);
            this.sec12.Name = "sec12";
            this.sec12.Size = new System.Drawing.Size(157, 126);
            this.sec12.TabIndex = 11;
            this.sec12.Visible = false;
            this.sec12.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec11
            // 
            this.sec11.BackColor = System.Drawing.Color.Green;
            this.sec11.Location = new System.Drawing.Point(45, 45);
            this.sec11.Name = "sec11";
            this.sec11.Size = new System.Drawing.Size(157, 126);
            this.sec11.TabIndex = 10;
            this.sec11.Visible = false;
            this.sec11.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec10
            // 
            this.sec10.BackColor = System.Drawing.Color.Green;
            this.sec10.Location = new System.Drawing.Point(40, 40);
            this.sec10.Name = "sec10";
            this.sec10.Size = new System.Drawing.Size(157, 126);
            this.sec10.TabIndex = 9;
            this.sec10.Visible = false;
            this.sec10.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec9
            // 
            this.sec9.BackColor = System.Drawing.Color.Green;
            this.sec9.Location = new System.Drawing.Point(35, 35);
            this.sec9.Name = "sec9";
            this.sec9.Size = new System.Drawing.Size(157, 126);
            this.sec9.TabIndex = 8;
            this.sec9.Visible = false;
            this.sec9.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec8
            // 
            this.sec8.BackColor = System.Drawing.Color.Green;
            this.sec8.Location = new System.Drawing.Point(35, 35);
            this.sec8.Name = "sec8";
            this.sec8.Size = new System.Drawing.Size(157, 126);
            this.sec8.TabIndex = 7;
            this.sec8.Visible = false;
            this.sec8.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec7
            // 
            this.sec7.BackColor = System.Drawing.Color.Green;
            this.sec7.Location = new System.Drawing.Point(30, 30);
            this.sec7.Name = "sec7";
            this.sec7.Size = new System.Drawing.Size(157, 126);
            this.sec7.TabIndex = 6;
            this.sec7.Visible = false;
            this.sec7.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec6
            // 
            this.sec6.BackColor = System.Drawing.Color.Green;
            this.sec6.Location = new System.Drawing.Point(25, 25);
            this.sec6.Name = "sec6";
            this.sec6.Size = new System.Drawing.Size(157, 126);
            this.sec6.TabIndex = 5;
            this.sec6.Visible = false;
            this.sec6.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec5
            // 
            this.sec5.BackColor = System.Drawing.Color.Green;
            this.sec5.Location = new System.Drawing.Point(20, 20);
            this.sec5.Name = "sec5";
            this.sec5.Size = new System.Drawing.Size(157, 126);
            this.sec5.TabIndex = 4;
            this.sec5.Visible = false;
            this.sec5.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec4
            // 
            this.sec4.BackColor = System.Drawing.Color.Green;
            this.sec4.Location = new System.Drawing.Point(15, 15);
            this.sec4.Name = "sec4";
            this.sec4.Size = new System.Drawing.Size(157, 126);
            this.sec4.TabIndex = 3;
            this.sec4.Visible = false;
            this.sec4.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec3
            // 
            this.sec3.BackColor = System.Drawing.Color.Green;
            this.sec3.Location = new System.Drawing.Point(10, 10);
            this.sec3.Name = "sec3";
            this.sec3.Size = new System.Drawing.Size(157, 126);
            this.sec3.TabIndex = 2;
            this.sec3.Visible = false;
            this.sec3.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec2
            // 
            this.sec2.BackColor = System.Drawing.Color.Green;
            this.sec2.Location = new System.Drawing.Point(5, 5);
            this.sec2.Name = "sec2";
            this.sec2.Size = new System.Drawing.Size(157, 126);
            this.sec2.TabIndex = 1;
            this.sec2.Visible = false;
            this.sec2.Click += new System.EventHandler(this.sec_Click);
            // 
            // sec1
            // 
            this.sec1.BackColor = System.Drawing.Color.Green;
            this.sec1.Location = new System.Drawing.Point(0, 0);
            this.sec1.Name = "sec1";
            this.sec1.Size = new System.Drawing.Size(157, 126);
            this.sec1.TabIndex = 0;
            this.sec1.Visible = false;
            this.sec1.Click += new System.EventHandler(this.sec_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(391, 311);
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
            this.selcol.Location = new System.Drawing.Point(495, 311);
            this.selcol.Name = "selcol";
            this.selcol.Size = new System.Drawing.Size(45, 14);
            this.selcol.TabIndex = 25;
            // 
            // grad_off
            // 
            this.grad_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grad_off.Image = ((System.Drawing.Image)(resources.GetObject("grad_off.Image")));
            this.grad_off.Location = new System.Drawing.Point(178, 331);
            this.grad_off.Name = "grad_off";
            this.grad_off.Size = new System.Drawing.Size(53, 38);
            this.grad_off.TabIndex = 35;
            this.grad_off.TabStop = false;
            this.toolTip1.SetToolTip(this.grad_off, "Gradient effect between first and last segments");
            this.grad_off.Click += new System.EventHandler(this.grad_off_Click);
            this.grad_off.MouseEnter += new System.EventHandler(this.grad_off_MouseEnter);
            // 
            // grad_on
            // 
            this.grad_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grad_on.Image = ((System.Drawing.Image)(resources.GetObject("grad_on.Image")));
            this.grad_on.Location = new System.Drawing.Point(178, 331);
            this.grad_on.Name = "grad_on";
            this.grad_on.Size = new System.Drawing.Size(53, 38);
            this.grad_on.TabIndex = 34;
            this.grad_on.TabStop = false;
            this.toolTip1.SetToolTip(this.grad_on, "Gradient effect between first and last segments");
            this.grad_on.Click += new System.EventHandler(this.grad_off_Click);
            this.grad_on.MouseLeave += new System.EventHandler(this.grad_on_MouseLeave);
            // 
            // undo_dis
            // 
            this.undo_dis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undo_dis.Image = ((System.Drawing.Image)(resources.GetObject("undo_dis.Image")));
            this.undo_dis.Location = new System.Drawing.Point(106, 331);
            this.undo_dis.Name = "undo_dis";
            this.undo_dis.Size = new System.Drawing.Size(53, 38);
            this.undo_dis.TabIndex = 33;
            this.undo_dis.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_dis, "Undo");
            // 
            // undo_off
            // 
            this.undo_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undo_off.Image = ((System.Drawing.Image)(resources.GetObject("undo_off.Image")));
            this.undo_off.Location = new System.Drawing.Point(106, 331);
            this.undo_off.Name = "undo_off";
            this.undo_off.Size = new System.Drawing.Size(53, 38);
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
            this.reset_off.Location = new System.Drawing.Point(35, 331);
            this.reset_off.Name = "reset_off";
            this.reset_off.Size = new System.Drawing.Size(53, 38);
            this.reset_off.TabIndex = 29;
            this.reset_off.TabStop = false;
            this.toolTip1.SetToolTip(this.reset_off, "Reset");
            this.reset_off.MouseEnter += new System.EventHandler(this.reset_off_MouseEnter);
            // 
            // undo_on
            // 
            this.undo_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undo_on.Image = ((System.Drawing.Image)(resources.GetObject("undo_on.Image")));
            this.undo_on.Location = new System.Drawing.Point(106, 331);
            this.undo_on.Name = "undo_on";
            this.undo_on.Size = new System.Drawing.Size(53, 38);
            this.undo_on.TabIndex = 27;
            this.undo_on.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_on, "Undo");
            this.undo_on.Click += new System.EventHandler(this.undo_off_Click);
            this.undo_on.MouseLeave += new System.EventHandler(this.undo_on_MouseLeave);
            // 
            // reset_on
            // 
            this.reset_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reset_on.Image = ((System.Drawing.Image)(resources.GetObject("reset_on.Image")));
            this.reset_on.Location = new System.Drawing.Point(35, 331);
            this.reset_on.Name = "reset_on";
            this.reset_on.Size = new System.Drawing.Size(53, 38);
            this.reset_on.TabIndex = 26;
            this.reset_on.TabStop = false;
            this.toolTip1.SetToolTip(this.reset_on, "Reset");
            this.reset_on.Click += new System.EventHandler(this.reset_on_Click);
            this.reset_on.MouseLeave += new System.EventHandler(this.reset_on_MouseLeave);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(207, 51);
            this.label5.TabIndex = 4;
            this.label5.Text = "Choose a colour and then click on the element of the display that you wish to  assign the colour to:";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.set_white);
            this.panel4.Controls.Add(this.set_black);
            this.panel4.Controls.Add(this.set_blue);
            this.panel4.Controls.Add(this.set_green);
            this.panel4.Controls.Add(this.set_red);
            this.panel4.Controls.Add(this.set_selected);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Location = new System.Drawing.Point(375, 70);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(231, 143);
            this.panel4.TabIndex = 39;
            // 
            // set_white
            // 
            this.set_white.Cursor = System.Windows.Forms.Cursors.Hand;
            this.set_white.Image = ((System.Drawing.Image)(resources.GetObject("set_white.Image")));
            this.set_white.Location = new System.Drawing.Point(187, 24);
            this.set_white.Name = "set_white";
            this.set_white.Size = new System.Drawing.Size(40, 40);
            this.set_white.TabIndex = 9;
            this.set_white.TabStop = false;
            // 
            // set_black
            // 
            this.set_black.Cursor = System.Windows.Forms.Cursors.Hand;
            this.set_black.Image = ((System.Drawing.Image)(resources.GetObject("set_black.Image")));
            this.set_black.Location = new System.Drawing.Point(141, 24);
            this.set_black.Name = "set_black";
            this.set_black.Size = new System.Drawing.Size(40, 40);
            this.set_black.TabIndex = 8;
            this.set_black.TabStop = false;
            // 
            // set_blue
            // 
            this.set_blue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.set_blue.Image = ((System.Drawing.Image)(resources.GetObject("set_blue.Image")));
            this.set_blue.Location = new System.Drawing.Point(95, 24);
            this.set_blue.Name = "set_blue";
            this.set_blue.Size = new System.Drawing.Size(40, 40);
            this.set_blue.TabIndex = 7;
            this.set_blue.TabStop = false;
            // 
            // set_green
            // 
            this.set_green.Cursor = System.Windows.Forms.Cursors.Hand;
            this.set_green.Image = ((System.Drawing.Image)(resources.GetObject("set_green.Image")));
            this.set_green.Location = new System.Drawing.Point(50, 24);
            this.set_green.Name = "set_green";
            this.set_green.Size = new System.Drawing.Size(40, 40);
            this.set_green.TabIndex = 6;
            this.set_green.TabStop = false;
            // 
            // set_red
            // 
            this.set_red.Cursor = System.Windows.Forms.Cursors.Hand;
            this.set_red.Image = ((System.Drawing.Image)(resources.GetObject("set_red.Image")));
            this.set_red.Location = new System.Drawing.Point(4, 24);
            this.set_red.Name = "set_red";
            this.set_red.Size = new System.Drawing.Size(40, 40);
            this.set_red.TabIndex = 5;
            this.set_red.TabStop = false;
            // 
            // set_selected
            // 
            this.set_selected.Image = ((System.Drawing.Image)(resources.GetObject("set_selected.Image")));
            this.set_selected.Location = new System.Drawing.Point(48, 22);
            this.set_selected.Name = "set_selected";
            this.set_selected.Size = new System.Drawing.Size(44, 44);
            this.set_selected.TabIndex = 10;
            this.set_selected.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 15);
            this.label7.TabIndex = 3;
            this.label7.Text = "Choose button colour:";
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
            this.panel2.Location = new System.Drawing.Point(393, 211);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(147, 94);
            this.panel2.TabIndex = 23;
            // 
            // col_FFFF
            // 
            this.col_FFFF.BackColor = System.Drawing.Color.White;
            this.col_FFFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FFFF.Image = ((System.Drawing.Image)(resources.GetObject("col_FFFF.Image")));
            this.col_FFFF.Location = new System.Drawing.Point(129, 78);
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
            this.col_8408.Location = new System.Drawing.Point(39, 78);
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
            this.col_0200.Location = new System.Drawing.Point(39, 63);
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
            this.col_0400.Location = new System.Drawing.Point(39, 48);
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
            this.col_07E0.Location = new System.Drawing.Point(39, 33);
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
            this.col_87E0.Location = new System.Drawing.Point(39, 18);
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
            this.col_FC1F.Location = new System.Drawing.Point(129, 3);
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
            this.col_FC18.Location = new System.Drawing.Point(111, 3);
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
            this.col_041F.Location = new System.Drawing.Point(93, 3);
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
            this.col_87FF.Location = new System.Drawing.Point(75, 3);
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
            this.col_07F0.Location = new System.Drawing.Point(57, 3);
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
            this.col_87F0.Location = new System.Drawing.Point(39, 3);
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
            this.col_FFF0.Location = new System.Drawing.Point(21, 3);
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
            this.col_FC10.Location = new System.Drawing.Point(3, 3);
            this.col_FC10.Name = "col_FC10";
            this.col_FC10.Size = new System.Drawing.Size(16, 13);
            this.col_FC10.TabIndex = 0;
            this.col_FC10.TabStop = false;
            this.col_FC10.Click += new System.EventHandler(this.col_Click);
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
            // colourmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.grad_off);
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
            this.Name = "colourmeter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.colourmeter_Load);
            this.Shown += new System.EventHandler(this.colourmeter_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.colourmeter_Paint);
            this.panel1.ResumeLayout(false);
            this.meterback.ResumeLayout(false);
            this.meterback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.set_redbut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_bluebut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_whitebut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_greenbut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_blackbut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_dis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_on)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.set_white)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_black)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_blue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_selected)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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
        private System.Windows.Forms.PictureBox reset_on;
        private System.Windows.Forms.PictureBox undo_on;
        private System.Windows.Forms.PictureBox undo_off;
        private System.Windows.Forms.PictureBox reset_off;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox undo_dis;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel meterback;
        private System.Windows.Forms.Panel c_mask;
        private System.Windows.Forms.Panel pointer;
        private System.Windows.Forms.Label c_unittext;
        private System.Windows.Forms.Label c_midscale;
        private System.Windows.Forms.Label c_maxscale;
        private System.Windows.Forms.Label c_minscale;
        private System.Windows.Forms.Panel sec21;
        private System.Windows.Forms.Panel sec20;
        private System.Windows.Forms.Panel sec19;
        private System.Windows.Forms.Panel sec18;
        private System.Windows.Forms.Panel sec17;
        private System.Windows.Forms.Panel sec16;
        private System.Windows.Forms.Panel sec15;
        private System.Windows.Forms.Panel sec14;
        private System.Windows.Forms.Panel sec13;
        private System.Windows.Forms.Panel sec12;
        private System.Windows.Forms.Panel sec11;
        private System.Windows.Forms.Panel sec10;
        private System.Windows.Forms.Panel sec9;
        private System.Windows.Forms.Panel sec8;
        private System.Windows.Forms.Panel sec7;
        private System.Windows.Forms.Panel sec6;
        private System.Windows.Forms.Panel sec5;
        private System.Windows.Forms.Panel sec4;
        private System.Windows.Forms.Panel sec3;
        private System.Windows.Forms.Panel sec2;
        private System.Windows.Forms.Panel sec1;
        private System.Windows.Forms.PictureBox grad_off;
        private System.Windows.Forms.PictureBox grad_on;
        private System.Windows.Forms.Label c_maintext;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox set_white;
        private System.Windows.Forms.PictureBox set_black;
        private System.Windows.Forms.PictureBox set_blue;
        private System.Windows.Forms.PictureBox set_green;
        private System.Windows.Forms.PictureBox set_red;
        private System.Windows.Forms.PictureBox set_selected;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox set_redbut;
        private System.Windows.Forms.PictureBox set_whitebut;
        private System.Windows.Forms.PictureBox set_greenbut;
        private System.Windows.Forms.PictureBox set_blackbut;
        private System.Windows.Forms.PictureBox set_bluebut;
        private System.Windows.Forms.Label c_tarelevel;
    }
}
