namespace CentredBarGraphPlugin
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

        #region Windows Form Designer generated code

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
            this.d_vup2 = new System.Windows.Forms.PictureBox();
            this.d_vdown2 = new System.Windows.Forms.PictureBox();
            this.meter2back = new System.Windows.Forms.Panel();
            this.b2_botscale5 = new System.Windows.Forms.Label();
            this.b2_topscale5 = new System.Windows.Forms.Label();
            this.b_sec2_41 = new System.Windows.Forms.Label();
            this.b2_minlabel = new System.Windows.Forms.Label();
            this.b2_midlabel = new System.Windows.Forms.Label();
            this.b2_maxlabel = new System.Windows.Forms.Label();
            this.b2_topscale4 = new System.Windows.Forms.Label();
            this.b2_topscale2 = new System.Windows.Forms.Label();
            this.b2_topscale3 = new System.Windows.Forms.Label();
            this.b2_topscale1 = new System.Windows.Forms.Label();
            this.b2_topscale = new System.Windows.Forms.Label();
            this.b2_botscale4 = new System.Windows.Forms.Label();
            this.b2_botscale2 = new System.Windows.Forms.Label();
            this.b2_botscale3 = new System.Windows.Forms.Label();
            this.b2_botscale1 = new System.Windows.Forms.Label();
            this.b2_botscale = new System.Windows.Forms.Label();
            this.b_sec2_36 = new System.Windows.Forms.Label();
            this.b_sec2_40 = new System.Windows.Forms.Label();
            this.b_sec2_39 = new System.Windows.Forms.Label();
            this.b_sec2_38 = new System.Windows.Forms.Label();
            this.b_sec2_37 = new System.Windows.Forms.Label();
            this.b_sec2_35 = new System.Windows.Forms.Label();
            this.b_sec2_34 = new System.Windows.Forms.Label();
            this.b_sec2_33 = new System.Windows.Forms.Label();
            this.b_sec2_32 = new System.Windows.Forms.Label();
            this.b_sec2_31 = new System.Windows.Forms.Label();
            this.b_sec2_30 = new System.Windows.Forms.Label();
            this.b2_unit = new System.Windows.Forms.Label();
            this.b_sec2_29 = new System.Windows.Forms.Label();
            this.b_sec2_28 = new System.Windows.Forms.Label();
            this.b_sec2_27 = new System.Windows.Forms.Label();
            this.b_sec2_26 = new System.Windows.Forms.Label();
            this.b_sec2_25 = new System.Windows.Forms.Label();
            this.b_sec2_24 = new System.Windows.Forms.Label();
            this.b_sec2_23 = new System.Windows.Forms.Label();
            this.b_sec2_22 = new System.Windows.Forms.Label();
            this.b_sec2_21 = new System.Windows.Forms.Label();
            this.b_sec2_20 = new System.Windows.Forms.Label();
            this.b_sec2_19 = new System.Windows.Forms.Label();
            this.b_sec2_18 = new System.Windows.Forms.Label();
            this.b_sec2_17 = new System.Windows.Forms.Label();
            this.b_sec2_16 = new System.Windows.Forms.Label();
            this.b_sec2_15 = new System.Windows.Forms.Label();
            this.b_sec2_14 = new System.Windows.Forms.Label();
            this.b_sec2_13 = new System.Windows.Forms.Label();
            this.b_sec2_12 = new System.Windows.Forms.Label();
            this.b_sec2_11 = new System.Windows.Forms.Label();
            this.b_sec2_10 = new System.Windows.Forms.Label();
            this.b_sec2_9 = new System.Windows.Forms.Label();
            this.b_sec2_8 = new System.Windows.Forms.Label();
            this.b_sec2_7 = new System.Windows.Forms.Label();
            this.b_sec2_6 = new System.Windows.Forms.Label();
            this.b_sec2_5 = new System.Windows.Forms.Label();
            this.b_sec2_4 = new System.Windows.Forms.Label();
            this.b_sec2_3 = new System.Windows.Forms.Label();
            this.b_sec2_2 = new System.Windows.Forms.Label();
            this.b_sec2_1 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.b_voltage2 = new System.Windows.Forms.TextBox();
            this.meter1back = new System.Windows.Forms.Panel();
            this.b_sec41 = new System.Windows.Forms.Label();
            this.b1_topscale5 = new System.Windows.Forms.Label();
            this.b1_topscale1 = new System.Windows.Forms.Label();
            this.b1_botscale5 = new System.Windows.Forms.Label();
            this.b1_botscale1 = new System.Windows.Forms.Label();
            this.b1_minlabel = new System.Windows.Forms.Label();
            this.b1_midlabel = new System.Windows.Forms.Label();
            this.b1_maxlabel = new System.Windows.Forms.Label();
            this.b1_topscale4 = new System.Windows.Forms.Label();
            this.b1_topscale2 = new System.Windows.Forms.Label();
            this.b1_topscale3 = new System.Windows.Forms.Label();
            this.b1_topscale = new System.Windows.Forms.Label();
            this.b1_botscale4 = new System.Windows.Forms.Label();
            this.b1_botscale2 = new System.Windows.Forms.Label();
            this.b1_botscale3 = new System.Windows.Forms.Label();
            this.b1_botscale = new System.Windows.Forms.Label();
            this.b_sec40 = new System.Windows.Forms.Label();
            this.b_sec39 = new System.Windows.Forms.Label();
            this.b_sec38 = new System.Windows.Forms.Label();
            this.b_sec37 = new System.Windows.Forms.Label();
            this.b_sec36 = new System.Windows.Forms.Label();
            this.b_sec35 = new System.Windows.Forms.Label();
            this.b_sec34 = new System.Windows.Forms.Label();
            this.b_sec33 = new System.Windows.Forms.Label();
            this.b_sec32 = new System.Windows.Forms.Label();
            this.b_sec31 = new System.Windows.Forms.Label();
            this.b_sec30 = new System.Windows.Forms.Label();
            this.b1_unit = new System.Windows.Forms.Label();
            this.b_sec29 = new System.Windows.Forms.Label();
            this.b_sec28 = new System.Windows.Forms.Label();
            this.b_sec27 = new System.Windows.Forms.Label();
            this.b_sec26 = new System.Windows.Forms.Label();
            this.b_sec25 = new System.Windows.Forms.Label();
            this.b_sec24 = new System.Windows.Forms.Label();
            this.b_sec23 = new System.Windows.Forms.Label();
            this.b_sec22 = new System.Windows.Forms.Label();
            this.b_sec21 = new System.Windows.Forms.Label();
            this.b_sec20 = new System.Windows.Forms.Label();
            this.b_sec19 = new System.Windows.Forms.Label();
            this.b_sec18 = new System.Windows.Forms.Label();
            this.b_sec17 = new System.Windows.Forms.Label();
            this.b_sec16 = new System.Windows.Forms.Label();
            this.b_sec15 = new System.Windows.Forms.Label();
            this.b_sec14 = new System.Windows.Forms.Label();
            this.b_sec13 = new System.Windows.Forms.Label();
            this.b_sec12 = new System.Windows.Forms.Label();
            this.b_sec11 = new System.Windows.Forms.Label();
            this.b_sec10 = new System.Windows.Forms.Label();
            this.b_sec9 = new System.Windows.Forms.Label();
            this.b_sec8 = new System.Windows.Forms.Label();
            this.b_sec7 = new System.Windows.Forms.Label();
            this.b_sec6 = new System.Windows.Forms.Label();
            this.b_sec5 = new System.Windows.Forms.Label();
            this.b_sec4 = new System.Windows.Forms.Label();
            this.b_sec3 = new System.Windows.Forms.Label();
            this.b_sec2 = new System.Windows.Forms.Label();
            this.b_sec1 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.d_vdown1 = new System.Windows.Forms.PictureBox();
            this.d_vup1 = new System.Windows.Forms.PictureBox();
            this.b_voltage1 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.d_dup1 = new System.Windows.Forms.PictureBox();
            this.d_ddown1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.d_dup2 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.d_ddown2 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.meteron = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.type_d.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_vup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vdown2)).BeginInit();
            this.meter2back.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.meter1back.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vdown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vup1)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown1)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown2)).BeginInit();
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
            this.label1.TabIndex = 25;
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
            this.type_d.Controls.Add(this.d_vup2);
            this.type_d.Controls.Add(this.d_vdown2);
            this.type_d.Controls.Add(this.meter2back);
            this.type_d.Controls.Add(this.pictureBox6);
            this.type_d.Controls.Add(this.b_voltage2);
            this.type_d.Controls.Add(this.meter1back);
            this.type_d.Controls.Add(this.pictureBox5);
            this.type_d.Controls.Add(this.label3);
            this.type_d.Controls.Add(this.d_vdown1);
            this.type_d.Controls.Add(this.d_vup1);
            this.type_d.Controls.Add(this.b_voltage1);
            this.type_d.Controls.Add(this.panel5);
            this.type_d.Controls.Add(this.panel6);
            this.type_d.Location = new System.Drawing.Point(33, 33);
            this.type_d.Name = "type_d";
            this.type_d.Size = new System.Drawing.Size(591, 294);
            this.type_d.TabIndex = 1;
            // 
            // d_vup2
            // 
            this.d_vup2.Image = ((System.Drawing.Image)(resources.GetObject("d_vup2.Image")));
            this.d_vup2.Location = new System.Drawing.Point(121, 218);
            this.d_vup2.Name = "d_vup2";
            this.d_vup2.Size = new System.Drawing.Size(15, 9);
            this.d_vup2.TabIndex = 39;
            this.d_vup2.TabStop = false;
            this.d_vup2.Click += new System.EventHandler(this.d_vup2_Click);
            // 
            // d_vdown2
            // 
            this.d_vdown2.Image = ((System.Drawing.Image)(resources.GetObject("d_vdown2.Image")));
            this.d_vdown2.Location = new System.Drawing.Point(121, 230);
            this.d_vdown2.Name = "d_vdown2";
            this.d_vdown2.Size = new System.Drawing.Size(15, 9);
            this.d_vdown2.TabIndex = 40;
            this.d_vdown2.TabStop = false;
            this.d_vdown2.Click += new System.EventHandler(this.d_vdown2_Click);
            // 
            // meter2back
            // 
            this.meter2back.BackColor = System.Drawing.Color.Black;
            this.meter2back.Controls.Add(this.b2_botscale5);
            this.meter2back.Controls.Add(this.b2_topscale5);
            this.meter2back.Controls.Add(this.b_sec2_41);
            this.meter2back.Controls.Add(this.b2_minlabel);
            this.meter2back.Controls.Add(this.b2_midlabel);
            this.meter2back.Controls.Add(this.b2_maxlabel);
            this.meter2back.Controls.Add(this.b2_topscale4);
            this.meter2back.Controls.Add(this.b2_topscale2);
            this.meter2back.Controls.Add(this.b2_topscale3);
            this.meter2back.Controls.Add(this.b2_topscale1);
            this.meter2back.Controls.Add(this.b2_topscale);
            this.meter2back.Controls.Add(this.b2_botscale4);
            this.meter2back.Controls.Add(this.b2_botscale2);
            this.meter2back.Controls.Add(this.b2_botscale3);
            this.meter2back.Controls.Add(this.b2_botscale1);
            this.meter2back.Controls.Add(this.b2_botscale);
            this.meter2back.Controls.Add(this.b_sec2_36);
            this.meter2back.Controls.Add(this.b_sec2_40);
            this.meter2back.Controls.Add(this.b_sec2_39);
            this.meter2back.Controls.Add(this.b_sec2_38);
            this.meter2back.Controls.Add(this.b_sec2_37);
            this.meter2back.Controls.Add(this.b_sec2_35);
            this.meter2back.Controls.Add(this.b_sec2_34);
            this.meter2back.Controls.Add(this.b_sec2_33);
            this.meter2back.Controls.Add(this.b_sec2_32);
            this.meter2back.Controls.Add(this.b_sec2_31);
            this.meter2back.Controls.Add(this.b_sec2_30);
            this.meter2back.Controls.Add(this.b2_unit);
            this.meter2back.Controls.Add(this.b_sec2_29);
            this.meter2back.Controls.Add(this.b_sec2_28);
            this.meter2back.Controls.Add(this.b_sec2_27);
            this.meter2back.Controls.Add(this.b_sec2_26);
            this.meter2back.Controls.Add(this.b_sec2_25);
            this.meter2back.Controls.Add(this.b_sec2_24);
            this.meter2back.Controls.Add(this.b_sec2_23);
            this.meter2back.Controls.Add(this.b_sec2_22);
            this.meter2back.Controls.Add(this.b_sec2_21);
            this.meter2back.Controls.Add(this.b_sec2_20);
            this.meter2back.Controls.Add(this.b_sec2_19);
            this.meter2back.Controls.Add(this.b_sec2_18);
            this.meter2back.Controls.Add(this.b_sec2_17);
            this.meter2back.Controls.Add(this.b_sec2_16);
            this.meter2back.Controls.Add(this.b_sec2_15);
            this.meter2back.Controls.Add(this.b_sec2_14);
            this.meter2back.Controls.Add(this.b_sec2_13);
            this.meter2back.Controls.Add(this.b_sec2_12);
            this.meter2back.Controls.Add(this.b_sec2_11);
            this.meter2back.Controls.Add(this.b_sec2_10);
            this.meter2back.Controls.Add(this.b_sec2_9);
            this.meter2back.Controls.Add(this.b_sec2_8);
            this.meter2back.Controls.Add(this.b_sec2_7);
            this.meter2back.Controls.Add(this.b_sec2_6);
            this.meter2back.Controls.Add(this.b_sec2_5);
            this.meter2back.Controls.Add(this.b_sec2_4);
            this.meter2back.Controls.Add(this.b_sec2_3);
            this.meter2back.Controls.Add(this.b_sec2_2);
            this.meter2back.Controls.Add(this.b_sec2_1);
            this.meter2back.Location = new System.Drawing.Point(427, 185);
            this.meter2back.Name = "meter2back";
            this.meter2back.Size = new System.Drawing.Size(125, 92);
            this.meter2back.TabIndex = 4;
            // 
            // b2_botscale5
            // 
            this.b2_botscale5.BackColor = System.Drawing.Color.White;
            this.b2_botscale5.Location = new System.Drawing.Point(121, 51);
            this.b2_botscale5.Name = "b2_botscale5";
            this.b2_botscale5.Size = new System.Drawing.Size(1, 5);
            this.b2_botscale5.TabIndex = 144;
            // 
            // b2_topscale5
            // 
            this.b2_topscale5.BackColor = System.Drawing.Color.White;
            this.b2_topscale5.Location = new System.Drawing.Point(121, 4);
            this.b2_topscale5.Name = "b2_topscale5";
            this.b2_topscale5.Size = new System.Drawing.Size(1, 5);
            this.b2_topscale5.TabIndex = 143;
            // 
            // b_sec2_41
            // 
            this.b_sec2_41.AllowDrop = true;
            this.b_sec2_41.BackColor = System.Drawing.Color.White;
            this.b_sec2_41.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_41.Location = new System.Drawing.Point(121, 10);
            this.b_sec2_41.Name = "b_sec2_41";
            this.b_sec2_41.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_41.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_41.TabIndex = 142;
            // 
            // b2_minlabel
            // 
            this.b2_minlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2_minlabel.Location = new System.Drawing.Point(-1, 59);
            this.b2_minlabel.Name = "b2_minlabel";
            this.b2_minlabel.Size = new System.Drawing.Size(33, 15);
            this.b2_minlabel.TabIndex = 117;
            this.b2_minlabel.Text = "000%";
            this.b2_minlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // b2_midlabel
            // 
            this.b2_midlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2_midlabel.Location = new System.Drawing.Point(24, 59);
            this.b2_midlabel.Name = "b2_midlabel";
            this.b2_midlabel.Size = new System.Drawing.Size(74, 15);
            this.b2_midlabel.TabIndex = 119;
            this.b2_midlabel.Text = "000%";
            this.b2_midlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b2_maxlabel
            // 
            this.b2_maxlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b2_maxlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2_maxlabel.Location = new System.Drawing.Point(92, 59);
            this.b2_maxlabel.Name = "b2_maxlabel";
            this.b2_maxlabel.Size = new System.Drawing.Size(33, 15);
            this.b2_maxlabel.TabIndex = 118;
            this.b2_maxlabel.Text = "000%";
            this.b2_maxlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // b2_topscale4
            // 
            this.b2_topscale4.BackColor = System.Drawing.Color.White;
            this.b2_topscale4.Location = new System.Drawing.Point(92, 5);
            this.b2_topscale4.Name = "b2_topscale4";
            this.b2_topscale4.Size = new System.Drawing.Size(1, 3);
            this.b2_topscale4.TabIndex = 141;
            // 
            // b2_topscale2
            // 
            this.b2_topscale2.BackColor = System.Drawing.Color.White;
            this.b2_topscale2.Location = new System.Drawing.Point(30, 5);
            this.b2_topscale2.Name = "b2_topscale2";
            this.b2_topscale2.Size = new System.Drawing.Size(1, 3);
            this.b2_topscale2.TabIndex = 140;
            // 
            // b2_topscale3
            // 
            this.b2_topscale3.BackColor = System.Drawing.Color.White;
            this.b2_topscale3.Location = new System.Drawing.Point(61, 4);
            this.b2_topscale3.Name = "b2_topscale3";
            this.b2_topscale3.Size = new System.Drawing.Size(1, 5);
            this.b2_topscale3.TabIndex = 139;
            // 
            // b2_topscale1
            // 
            this.b2_topscale1.BackColor = System.Drawing.Color.White;
            this.b2_topscale1.Location = new System.Drawing.Point(1, 4);
            this.b2_topscale1.Name = "b2_topscale1";
            this.b2_topscale1.Size = new System.Drawing.Size(1, 5);
            this.b2_topscale1.TabIndex = 138;
            // 
            // b2_topscale
            // 
            this.b2_topscale.BackColor = System.Drawing.Color.White;
            this.b2_topscale.Location = new System.Drawing.Point(1, 8);
            this.b2_topscale.Name = "b2_topscale";
            this.b2_topscale.Size = new System.Drawing.Size(121, 1);
            this.b2_topscale.TabIndex = 137;
            // 
            // b2_botscale4
            // 
            this.b2_botscale4.BackColor = System.Drawing.Color.White;
            this.b2_botscale4.Location = new System.Drawing.Point(92, 52);
            this.b2_botscale4.Name = "b2_botscale4";
            this.b2_botscale4.Size = new System.Drawing.Size(1, 3);
            this.b2_botscale4.TabIndex = 136;
            // 
            // b2_botscale2
            // 
            this.b2_botscale2.BackColor = System.Drawing.Color.White;
            this.b2_botscale2.Location = new System.Drawing.Point(30, 52);
            this.b2_botscale2.Name = "b2_botscale2";
            this.b2_botscale2.Size = new System.Drawing.Size(1, 3);
            this.b2_botscale2.TabIndex = 135;
            // 
            // b2_botscale3
            // 
            this.b2_botscale3.BackColor = System.Drawing.Color.White;
            this.b2_botscale3.Location = new System.Drawing.Point(61, 51);
            this.b2_botscale3.Name = "b2_botscale3";
            this.b2_botscale3.Size = new System.Drawing.Size(1, 5);
            this.b2_botscale3.TabIndex = 134;
            // 
            // b2_botscale1
            // 
            this.b2_botscale1.BackColor = System.Drawing.Color.White;
            this.b2_botscale1.Location = new System.Drawing.Point(1, 51);
            this.b2_botscale1.Name = "b2_botscale1";
            this.b2_botscale1.Size = new System.Drawing.Size(1, 5);
            this.b2_botscale1.TabIndex = 133;
            // 
            // b2_botscale
            // 
            this.b2_botscale.BackColor = System.Drawing.Color.White;
            this.b2_botscale.Location = new System.Drawing.Point(1, 51);
            this.b2_botscale.Name = "b2_botscale";
            this.b2_botscale.Size = new System.Drawing.Size(121, 1);
            this.b2_botscale.TabIndex = 132;
            // 
            // b_sec2_36
            // 
            this.b_sec2_36.AllowDrop = true;
            this.b_sec2_36.BackColor = System.Drawing.Color.White;
            this.b_sec2_36.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_36.Location = new System.Drawing.Point(106, 10);
            this.b_sec2_36.Name = "b_sec2_36";
            this.b_sec2_36.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_36.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_36.TabIndex = 131;
            // 
            // b_sec2_40
            // 
            this.b_sec2_40.AllowDrop = true;
            this.b_sec2_40.BackColor = System.Drawing.Color.White;
            this.b_sec2_40.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_40.Location = new System.Drawing.Point(118, 10);
            this.b_sec2_40.Name = "b_sec2_40";
            this.b_sec2_40.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_40.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_40.TabIndex = 130;
            // 
            // b_sec2_39
            // 
            this.b_sec2_39.AllowDrop = true;
            this.b_sec2_39.BackColor = System.Drawing.Color.White;
            this.b_sec2_39.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_39.Location = new System.Drawing.Point(115, 10);
            this.b_sec2_39.Name = "b_sec2_39";
            this.b_sec2_39.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_39.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_39.TabIndex = 129;
            // 
            // b_sec2_38
            // 
            this.b_sec2_38.AllowDrop = true;
            this.b_sec2_38.BackColor = System.Drawing.Color.White;
            this.b_sec2_38.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_38.Location = new System.Drawing.Point(112, 10);
            this.b_sec2_38.Name = "b_sec2_38";
            this.b_sec2_38.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_38.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_38.TabIndex = 128;
            // 
            // b_sec2_37
            // 
            this.b_sec2_37.AllowDrop = true;
            this.b_sec2_37.BackColor = System.Drawing.Color.White;
            this.b_sec2_37.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_37.Location = new System.Drawing.Point(109, 10);
            this.b_sec2_37.Name = "b_sec2_37";
            this.b_sec2_37.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_37.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_37.TabIndex = 127;
            // 
            // b_sec2_35
            // 
            this.b_sec2_35.AllowDrop = true;
            this.b_sec2_35.BackColor = System.Drawing.Color.White;
            this.b_sec2_35.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_35.Location = new System.Drawing.Point(103, 10);
            this.b_sec2_35.Name = "b_sec2_35";
            this.b_sec2_35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_35.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_35.TabIndex = 126;
            // 
            // b_sec2_34
            // 
            this.b_sec2_34.AllowDrop = true;
            this.b_sec2_34.BackColor = System.Drawing.Color.White;
            this.b_sec2_34.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_34.Location = new System.Drawing.Point(100, 10);
            this.b_sec2_34.Name = "b_sec2_34";
            this.b_sec2_34.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_34.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_34.TabIndex = 125;
            // 
            // b_sec2_33
            // 
            this.b_sec2_33.AllowDrop = true;
            this.b_sec2_33.BackColor = System.Drawing.Color.White;
            this.b_sec2_33.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_33.Location = new System.Drawing.Point(97, 10);
            this.b_sec2_33.Name = "b_sec2_33";
            this.b_sec2_33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_33.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_33.TabIndex = 124;
            // 
            // b_sec2_32
            // 
            this.b_sec2_32.AllowDrop = true;
            this.b_sec2_32.BackColor = System.Drawing.Color.White;
            this.b_sec2_32.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_32.Location = new System.Drawing.Point(94, 10);
            this.b_sec2_32.Name = "b_sec2_32";
            this.b_sec2_32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_32.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_32.TabIndex = 123;
            // 
            // b_sec2_31
            // 
            this.b_sec2_31.AllowDrop = true;
            this.b_sec2_31.BackColor = System.Drawing.Color.White;
            this.b_sec2_31.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_31.Location = new System.Drawing.Point(91, 10);
            this.b_sec2_31.Name = "b_sec2_31";
            this.b_sec2_31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_31.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_31.TabIndex = 122;
            // 
            // b_sec2_30
            // 
            this.b_sec2_30.AllowDrop = true;
            this.b_sec2_30.BackColor = System.Drawing.Color.White;
            this.b_sec2_30.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_30.Location = new System.Drawing.Point(88, 10);
            this.b_sec2_30.Name = "b_sec2_30";
            this.b_sec2_30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_30.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_30.TabIndex = 121;
            // 
            // b2_unit
            // 
            this.b2_unit.Font = new System.Drawing.Font("Franklin Gothic Medium", 8.25F, System.Drawing.FontStyle.Bold);
            this.b2_unit.Location = new System.Drawing.Point(5, 69);
            this.b2_unit.Name = "b2_unit";
            this.b2_unit.Size = new System.Drawing.Size(113, 18);
            this.b2_unit.TabIndex = 120;
            this.b2_unit.Text = "000%";
            this.b2_unit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b_sec2_29
            // 
            this.b_sec2_29.AllowDrop = true;
            this.b_sec2_29.BackColor = System.Drawing.Color.White;
            this.b_sec2_29.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_29.Location = new System.Drawing.Point(85, 10);
            this.b_sec2_29.Name = "b_sec2_29";
            this.b_sec2_29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_29.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_29.TabIndex = 116;
            // 
            // b_sec2_28
            // 
            this.b_sec2_28.AllowDrop = true;
            this.b_sec2_28.BackColor = System.Drawing.Color.White;
            this.b_sec2_28.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_28.Location = new System.Drawing.Point(82, 10);
            this.b_sec2_28.Name = "b_sec2_28";
            this.b_sec2_28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_28.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_28.TabIndex = 115;
            // 
            // b_sec2_27
            // 
            this.b_sec2_27.AllowDrop = true;
            this.b_sec2_27.BackColor = System.Drawing.Color.White;
            this.b_sec2_27.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_27.Location = new System.Drawing.Point(79, 10);
            this.b_sec2_27.Name = "b_sec2_27";
            this.b_sec2_27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_27.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_27.TabIndex = 114;
            // 
            // b_sec2_26
            // 
            this.b_sec2_26.AllowDrop = true;
            this.b_sec2_26.BackColor = System.Drawing.Color.White;
            this.b_sec2_26.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_26.Location = new System.Drawing.Point(76, 10);
            this.b_sec2_26.Name = "b_sec2_26";
            this.b_sec2_26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_26.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_26.TabIndex = 113;
            // 
            // b_sec2_25
            // 
            this.b_sec2_25.AllowDrop = true;
            this.b_sec2_25.BackColor = System.Drawing.Color.White;
            this.b_sec2_25.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_25.Location = new System.Drawing.Point(73, 10);
            this.b_sec2_25.Name = "b_sec2_25";
            this.b_sec2_25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_25.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_25.TabIndex = 112;
            // 
            // b_sec2_24
            // 
            this.b_sec2_24.AllowDrop = true;
            this.b_sec2_24.BackColor = System.Drawing.Color.White;
            this.b_sec2_24.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_24.Location = new System.Drawing.Point(70, 10);
            this.b_sec2_24.Name = "b_sec2_24";
            this.b_sec2_24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_24.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_24.TabIndex = 111;
            // 
            // b_sec2_23
            // 
            this.b_sec2_23.AllowDrop = true;
            this.b_sec2_23.BackColor = System.Drawing.Color.White;
            this.b_sec2_23.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_23.Location = new System.Drawing.Point(67, 10);
            this.b_sec2_23.Name = "b_sec2_23";
            this.b_sec2_23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_23.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_23.TabIndex = 110;
            // 
            // b_sec2_22
            // 
            this.b_sec2_22.AllowDrop = true;
            this.b_sec2_22.BackColor = System.Drawing.Color.White;
            this.b_sec2_22.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_22.Location = new System.Drawing.Point(64, 10);
            this.b_sec2_22.Name = "b_sec2_22";
            this.b_sec2_22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_22.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_22.TabIndex = 109;
            // 
            // b_sec2_21
            // 
            this.b_sec2_21.AllowDrop = true;
            this.b_sec2_21.BackColor = System.Drawing.Color.White;
            this.b_sec2_21.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_21.Location = new System.Drawing.Point(61, 10);
            this.b_sec2_21.Name = "b_sec2_21";
            this.b_sec2_21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_21.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_21.TabIndex = 108;
            // 
            // b_sec2_20
            // 
            this.b_sec2_20.AllowDrop = true;
            this.b_sec2_20.BackColor = System.Drawing.Color.White;
            this.b_sec2_20.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_20.Location = new System.Drawing.Point(58, 10);
            this.b_sec2_20.Name = "b_sec2_20";
            this.b_sec2_20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_20.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_20.TabIndex = 107;
            // 
            // b_sec2_19
            // 
            this.b_sec2_19.AllowDrop = true;
            this.b_sec2_19.BackColor = System.Drawing.Color.White;
            this.b_sec2_19.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_19.Location = new System.Drawing.Point(55, 10);
            this.b_sec2_19.Name = "b_sec2_19";
            this.b_sec2_19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_19.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_19.TabIndex = 106;
            // 
            // b_sec2_18
            // 
            this.b_sec2_18.AllowDrop = true;
            this.b_sec2_18.BackColor = System.Drawing.Color.White;
            this.b_sec2_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b_sec2_18.Location = new System.Drawing.Point(52, 10);
            this.b_sec2_18.Name = "b_sec2_18";
            this.b_sec2_18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_18.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_18.TabIndex = 105;
            // 
            // b_sec2_17
            // 
            this.b_sec2_17.AllowDrop = true;
            this.b_sec2_17.BackColor = System.Drawing.Color.White;
            this.b_sec2_17.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_17.Location = new System.Drawing.Point(49, 10);
            this.b_sec2_17.Name = "b_sec2_17";
            this.b_sec2_17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_17.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_17.TabIndex = 104;
            // 
            // b_sec2_16
            // 
            this.b_sec2_16.AllowDrop = true;
            this.b_sec2_16.BackColor = System.Drawing.Color.White;
            this.b_sec2_16.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_16.Location = new System.Drawing.Point(46, 10);
            this.b_sec2_16.Name = "b_sec2_16";
            this.b_sec2_16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_16.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_16.TabIndex = 103;
            // 
            // b_sec2_15
            // 
            this.b_sec2_15.AllowDrop = true;
            this.b_sec2_15.BackColor = System.Drawing.Color.White;
            this.b_sec2_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_15.Location = new System.Drawing.Point(43, 10);
            this.b_sec2_15.Name = "b_sec2_15";
            this.b_sec2_15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_15.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_15.TabIndex = 102;
            // 
            // b_sec2_14
            // 
            this.b_sec2_14.AllowDrop = true;
            this.b_sec2_14.BackColor = System.Drawing.Color.White;
            this.b_sec2_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_14.Location = new System.Drawing.Point(40, 10);
            this.b_sec2_14.Name = "b_sec2_14";
            this.b_sec2_14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_14.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_14.TabIndex = 101;
            // 
            // b_sec2_13
            // 
            this.b_sec2_13.AllowDrop = true;
            this.b_sec2_13.BackColor = System.Drawing.Color.White;
            this.b_sec2_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_13.Location = new System.Drawing.Point(37, 10);
            this.b_sec2_13.Name = "b_sec2_13";
            this.b_sec2_13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_13.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_13.TabIndex = 100;
            // 
            // b_sec2_12
            // 
            this.b_sec2_12.AllowDrop = true;
            this.b_sec2_12.BackColor = System.Drawing.Color.White;
            this.b_sec2_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_12.Location = new System.Drawing.Point(34, 10);
            this.b_sec2_12.Name = "b_sec2_12";
            this.b_sec2_12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_12.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_12.TabIndex = 99;
            // 
            // b_sec2_11
            // 
            this.b_sec2_11.AllowDrop = true;
            this.b_sec2_11.BackColor = System.Drawing.Color.White;
            this.b_sec2_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_11.Location = new System.Drawing.Point(31, 10);
            this.b_sec2_11.Name = "b_sec2_11";
            this.b_sec2_11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_11.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_11.TabIndex = 98;
            // 
            // b_sec2_10
            // 
            this.b_sec2_10.AllowDrop = true;
            this.b_sec2_10.BackColor = System.Drawing.Color.White;
            this.b_sec2_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_10.Location = new System.Drawing.Point(28, 10);
            this.b_sec2_10.Name = "b_sec2_10";
            this.b_sec2_10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_10.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_10.TabIndex = 97;
            // 
            // b_sec2_9
            // 
            this.b_sec2_9.AllowDrop = true;
            this.b_sec2_9.BackColor = System.Drawing.Color.White;
            this.b_sec2_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_9.Location = new System.Drawing.Point(25, 10);
            this.b_sec2_9.Name = "b_sec2_9";
            this.b_sec2_9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_9.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_9.TabIndex = 96;
            // 
            // b_sec2_8
            // 
            this.b_sec2_8.AllowDrop = true;
            this.b_sec2_8.BackColor = System.Drawing.Color.White;
            this.b_sec2_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_8.Location = new System.Drawing.Point(22, 10);
            this.b_sec2_8.Name = "b_sec2_8";
            this.b_sec2_8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_8.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_8.TabIndex = 95;
            // 
            // b_sec2_7
            // 
            this.b_sec2_7.AllowDrop = true;
            this.b_sec2_7.BackColor = System.Drawing.Color.White;
            this.b_sec2_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_7.Location = new System.Drawing.Point(19, 10);
            this.b_sec2_7.Name = "b_sec2_7";
            this.b_sec2_7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_7.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_7.TabIndex = 94;
            // 
            // b_sec2_6
            // 
            this.b_sec2_6.AllowDrop = true;
            this.b_sec2_6.BackColor = System.Drawing.Color.White;
            this.b_sec2_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_6.Location = new System.Drawing.Point(16, 10);
            this.b_sec2_6.Name = "b_sec2_6";
            this.b_sec2_6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_6.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_6.TabIndex = 93;
            // 
            // b_sec2_5
            // 
            this.b_sec2_5.AllowDrop = true;
            this.b_sec2_5.BackColor = System.Drawing.Color.White;
            this.b_sec2_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_5.Location = new System.Drawing.Point(13, 10);
            this.b_sec2_5.Name = "b_sec2_5";
            this.b_sec2_5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_5.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_5.TabIndex = 92;
            // 
            // b_sec2_4
            // 
            this.b_sec2_4.AllowDrop = true;
            this.b_sec2_4.BackColor = System.Drawing.Color.White;
            this.b_sec2_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_4.Location = new System.Drawing.Point(10, 10);
            this.b_sec2_4.Name = "b_sec2_4";
            this.b_sec2_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_4.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_4.TabIndex = 91;
            // 
            // b_sec2_3
            // 
            this.b_sec2_3.AllowDrop = true;
            this.b_sec2_3.BackColor = System.Drawing.Color.White;
            this.b_sec2_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_3.Location = new System.Drawing.Point(7, 10);
            this.b_sec2_3.Name = "b_sec2_3";
            this.b_sec2_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_3.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_3.TabIndex = 90;
            // 
            // b_sec2_2
            // 
            this.b_sec2_2.AllowDrop = true;
            this.b_sec2_2.BackColor = System.Drawing.Color.White;
            this.b_sec2_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_2.Location = new System.Drawing.Point(4, 10);
            this.b_sec2_2.Name = "b_sec2_2";
            this.b_sec2_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_2.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_2.TabIndex = 89;
            // 
            // b_sec2_1
            // 
            this.b_sec2_1.AllowDrop = true;
            this.b_sec2_1.BackColor = System.Drawing.Color.White;
            this.b_sec2_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2_1.Location = new System.Drawing.Point(1, 10);
            this.b_sec2_1.Name = "b_sec2_1";
            this.b_sec2_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_1.Size = new System.Drawing.Size(2, 40);
            this.b_sec2_1.TabIndex = 88;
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
            // b_voltage2
            // 
            this.b_voltage2.Location = new System.Drawing.Point(49, 218);
            this.b_voltage2.Name = "b_voltage2";
            this.b_voltage2.Size = new System.Drawing.Size(70, 20);
            this.b_voltage2.TabIndex = 3;
            this.b_voltage2.Text = "10.00";
            this.b_voltage2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.b_voltage2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.b_voltage2.Leave += new System.EventHandler(this.d_voltage2_Leave);
            // 
            // meter1back
            // 
            this.meter1back.BackColor = System.Drawing.Color.Black;
            this.meter1back.Controls.Add(this.b_sec41);
            this.meter1back.Controls.Add(this.b1_topscale5);
            this.meter1back.Controls.Add(this.b1_topscale1);
            this.meter1back.Controls.Add(this.b1_botscale5);
            this.meter1back.Controls.Add(this.b1_botscale1);
            this.meter1back.Controls.Add(this.b1_minlabel);
            this.meter1back.Controls.Add(this.b1_midlabel);
            this.meter1back.Controls.Add(this.b1_maxlabel);
            this.meter1back.Controls.Add(this.b1_topscale4);
            this.meter1back.Controls.Add(this.b1_topscale2);
            this.meter1back.Controls.Add(this.b1_topscale3);
            this.meter1back.Controls.Add(this.b1_topscale);
            this.meter1back.Controls.Add(this.b1_botscale4);
            this.meter1back.Controls.Add(this.b1_botscale2);
            this.meter1back.Controls.Add(this.b1_botscale3);
            this.meter1back.Controls.Add(this.b1_botscale);
            this.meter1back.Controls.Add(this.b_sec40);
            this.meter1back.Controls.Add(this.b_sec39);
            this.meter1back.Controls.Add(this.b_sec38);
            this.meter1back.Controls.Add(this.b_sec37);
            this.meter1back.Controls.Add(this.b_sec36);
            this.meter1back.Controls.Add(this.b_sec35);
            this.meter1back.Controls.Add(this.b_sec34);
            this.meter1back.Controls.Add(this.b_sec33);
            this.meter1back.Controls.Add(this.b_sec32);
            this.meter1back.Controls.Add(this.b_sec31);
            this.meter1back.Controls.Add(this.b_sec30);
            this.meter1back.Controls.Add(this.b1_unit);
            this.meter1back.Controls.Add(this.b_sec29);
            this.meter1back.Controls.Add(this.b_sec28);
            this.meter1back.Controls.Add(this.b_sec27);
            this.meter1back.Controls.Add(this.b_sec26);
            this.meter1back.Controls.Add(this.b_sec25);
            this.meter1back.Controls.Add(this.b_sec24);
            this.meter1back.Controls.Add(this.b_sec23);
            this.meter1back.Controls.Add(this.b_sec22);
            this.meter1back.Controls.Add(this.b_sec21);
            this.meter1back.Controls.Add(this.b_sec20);
            this.meter1back.Controls.Add(this.b_sec19);
            this.meter1back.Controls.Add(this.b_sec18);
            this.meter1back.Controls.Add(this.b_sec17);
            this.meter1back.Controls.Add(this.b_sec16);
            this.meter1back.Controls.Add(this.b_sec15);
            this.meter1back.Controls.Add(this.b_sec14);
            this.meter1back.Controls.Add(this.b_sec13);
            this.meter1back.Controls.Add(this.b_sec12);
            this.meter1back.Controls.Add(this.b_sec11);
            this.meter1back.Controls.Add(this.b_sec10);
            this.meter1back.Controls.Add(this.b_sec9);
            this.meter1back.Controls.Add(this.b_sec8);
            this.meter1back.Controls.Add(this.b_sec7);
            this.meter1back.Controls.Add(this.b_sec6);
            this.meter1back.Controls.Add(this.b_sec5);
            this.meter1back.Controls.Add(this.b_sec4);
            this.meter1back.Controls.Add(this.b_sec3);
            this.meter1back.Controls.Add(this.b_sec2);
            this.meter1back.Controls.Add(this.b_sec1);
            this.meter1back.Location = new System.Drawing.Point(427, 58);
            this.meter1back.Name = "meter1back";
            this.meter1back.Size = new System.Drawing.Size(125, 92);
            this.meter1back.TabIndex = 2;
            // 
            // b_sec41
            // 
            this.b_sec41.AllowDrop = true;
            this.b_sec41.BackColor = System.Drawing.Color.White;
            this.b_sec41.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec41.Location = new System.Drawing.Point(122, 10);
            this.b_sec41.Name = "b_sec41";
            this.b_sec41.Size = new System.Drawing.Size(2, 40);
            this.b_sec41.TabIndex = 115;
            // 
            // b1_topscale5
            // 
            this.b1_topscale5.BackColor = System.Drawing.Color.White;
            this.b1_topscale5.Location = new System.Drawing.Point(122, 4);
            this.b1_topscale5.Name = "b1_topscale5";
            this.b1_topscale5.Size = new System.Drawing.Size(1, 5);
            this.b1_topscale5.TabIndex = 114;
            // 
            // b1_topscale1
            // 
            this.b1_topscale1.BackColor = System.Drawing.Color.White;
            this.b1_topscale1.Location = new System.Drawing.Point(2, 4);
            this.b1_topscale1.Name = "b1_topscale1";
            this.b1_topscale1.Size = new System.Drawing.Size(1, 5);
            this.b1_topscale1.TabIndex = 113;
            // 
            // b1_botscale5
            // 
            this.b1_botscale5.BackColor = System.Drawing.Color.White;
            this.b1_botscale5.Location = new System.Drawing.Point(122, 51);
            this.b1_botscale5.Name = "b1_botscale5";
            this.b1_botscale5.Size = new System.Drawing.Size(1, 5);
            this.b1_botscale5.TabIndex = 112;
            // 
            // b1_botscale1
            // 
            this.b1_botscale1.BackColor = System.Drawing.Color.White;
            this.b1_botscale1.Location = new System.Drawing.Point(2, 51);
            this.b1_botscale1.Name = "b1_botscale1";
            this.b1_botscale1.Size = new System.Drawing.Size(1, 5);
            this.b1_botscale1.TabIndex = 111;
            // 
            // b1_minlabel
            // 
            this.b1_minlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1_minlabel.Location = new System.Drawing.Point(0, 60);
            this.b1_minlabel.Name = "b1_minlabel";
            this.b1_minlabel.Size = new System.Drawing.Size(33, 15);
            this.b1_minlabel.TabIndex = 88;
            this.b1_minlabel.Text = "000%";
            this.b1_minlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // b1_midlabel
            // 
            this.b1_midlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1_midlabel.Location = new System.Drawing.Point(25, 60);
            this.b1_midlabel.Name = "b1_midlabel";
            this.b1_midlabel.Size = new System.Drawing.Size(74, 15);
            this.b1_midlabel.TabIndex = 90;
            this.b1_midlabel.Text = "000%";
            this.b1_midlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b1_maxlabel
            // 
            this.b1_maxlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b1_maxlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1_maxlabel.Location = new System.Drawing.Point(93, 60);
            this.b1_maxlabel.Name = "b1_maxlabel";
            this.b1_maxlabel.Size = new System.Drawing.Size(33, 15);
            this.b1_maxlabel.TabIndex = 89;
            this.b1_maxlabel.Text = "000%";
            this.b1_maxlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // b1_topscale4
            // 
            this.b1_topscale4.BackColor = System.Drawing.Color.White;
            this.b1_topscale4.Location = new System.Drawing.Point(93, 5);
            this.b1_topscale4.Name = "b1_topscale4";
            this.b1_topscale4.Size = new System.Drawing.Size(1, 3);
            this.b1_topscale4.TabIndex = 110;
            // 
            // b1_topscale2
            // 
            this.b1_topscale2.BackColor = System.Drawing.Color.White;
            this.b1_topscale2.Location = new System.Drawing.Point(31, 5);
            this.b1_topscale2.Name = "b1_topscale2";
            this.b1_topscale2.Size = new System.Drawing.Size(1, 3);
            this.b1_topscale2.TabIndex = 109;
            // 
            // b1_topscale3
            // 
            this.b1_topscale3.BackColor = System.Drawing.Color.White;
            this.b1_topscale3.Location = new System.Drawing.Point(62, 4);
            this.b1_topscale3.Name = "b1_topscale3";
            this.b1_topscale3.Size = new System.Drawing.Size(1, 5);
            this.b1_topscale3.TabIndex = 108;
            // 
            // b1_topscale
            // 
            this.b1_topscale.BackColor = System.Drawing.Color.White;
            this.b1_topscale.Location = new System.Drawing.Point(2, 8);
            this.b1_topscale.Name = "b1_topscale";
            this.b1_topscale.Size = new System.Drawing.Size(121, 1);
            this.b1_topscale.TabIndex = 107;
            // 
            // b1_botscale4
            // 
            this.b1_botscale4.BackColor = System.Drawing.Color.White;
            this.b1_botscale4.Location = new System.Drawing.Point(93, 52);
            this.b1_botscale4.Name = "b1_botscale4";
            this.b1_botscale4.Size = new System.Drawing.Size(1, 3);
            this.b1_botscale4.TabIndex = 106;
            // 
            // b1_botscale2
            // 
            this.b1_botscale2.BackColor = System.Drawing.Color.White;
            this.b1_botscale2.Location = new System.Drawing.Point(31, 52);
            this.b1_botscale2.Name = "b1_botscale2";
            this.b1_botscale2.Size = new System.Drawing.Size(1, 3);
            this.b1_botscale2.TabIndex = 105;
            // 
            // b1_botscale3
            // 
            this.b1_botscale3.BackColor = System.Drawing.Color.White;
            this.b1_botscale3.Location = new System.Drawing.Point(62, 51);
            this.b1_botscale3.Name = "b1_botscale3";
            this.b1_botscale3.Size = new System.Drawing.Size(1, 5);
            this.b1_botscale3.TabIndex = 104;
            // 
            // b1_botscale
            // 
            this.b1_botscale.BackColor = System.Drawing.Color.White;
            this.b1_botscale.Location = new System.Drawing.Point(2, 51);
            this.b1_botscale.Name = "b1_botscale";
            this.b1_botscale.Size = new System.Drawing.Size(121, 1);
            this.b1_botscale.TabIndex = 103;
            // 
            // b_sec40
            // 
            this.b_sec40.AllowDrop = true;
            this.b_sec40.BackColor = System.Drawing.Color.White;
            this.b_sec40.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec40.Location = new System.Drawing.Point(119, 10);
            this.b_sec40.Name = "b_sec40";
            this.b_sec40.Size = new System.Drawing.Size(2, 40);
            this.b_sec40.TabIndex = 102;
            // 
            // b_sec39
            // 
            this.b_sec39.AllowDrop = true;
            this.b_sec39.BackColor = System.Drawing.Color.White;
            this.b_sec39.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec39.Location = new System.Drawing.Point(116, 10);
            this.b_sec39.Name = "b_sec39";
            this.b_sec39.Size = new System.Drawing.Size(2, 40);
            this.b_sec39.TabIndex = 101;
            // 
            // b_sec38
            // 
            this.b_sec38.AllowDrop = true;
            this.b_sec38.BackColor = System.Drawing.Color.White;
            this.b_sec38.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec38.Location = new System.Drawing.Point(113, 10);
            this.b_sec38.Name = "b_sec38";
            this.b_sec38.Size = new System.Drawing.Size(2, 40);
            this.b_sec38.TabIndex = 100;
            // 
            // b_sec37
            // 
            this.b_sec37.AllowDrop = true;
            this.b_sec37.BackColor = System.Drawing.Color.White;
            this.b_sec37.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec37.Location = new System.Drawing.Point(110, 10);
            this.b_sec37.Name = "b_sec37";
            this.b_sec37.Size = new System.Drawing.Size(2, 40);
            this.b_sec37.TabIndex = 99;
            // 
            // b_sec36
            // 
            this.b_sec36.AllowDrop = true;
            this.b_sec36.BackColor = System.Drawing.Color.White;
            this.b_sec36.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec36.Location = new System.Drawing.Point(107, 10);
            this.b_sec36.Name = "b_sec36";
            this.b_sec36.Size = new System.Drawing.Size(2, 40);
            this.b_sec36.TabIndex = 98;
            // 
            // b_sec35
            // 
            this.b_sec35.AllowDrop = true;
            this.b_sec35.BackColor = System.Drawing.Color.White;
            this.b_sec35.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec35.Location = new System.Drawing.Point(104, 10);
            this.b_sec35.Name = "b_sec35";
            this.b_sec35.Size = new System.Drawing.Size(2, 40);
            this.b_sec35.TabIndex = 97;
            // 
            // b_sec34
            // 
            this.b_sec34.AllowDrop = true;
            this.b_sec34.BackColor = System.Drawing.Color.White;
            this.b_sec34.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec34.Location = new System.Drawing.Point(101, 10);
            this.b_sec34.Name = "b_sec34";
            this.b_sec34.Size = new System.Drawing.Size(2, 40);
            this.b_sec34.TabIndex = 96;
            // 
            // b_sec33
            // 
            this.b_sec33.AllowDrop = true;
            this.b_sec33.BackColor = System.Drawing.Color.White;
            this.b_sec33.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec33.Location = new System.Drawing.Point(98, 10);
            this.b_sec33.Name = "b_sec33";
            this.b_sec33.Size = new System.Drawing.Size(2, 40);
            this.b_sec33.TabIndex = 95;
            // 
            // b_sec32
            // 
            this.b_sec32.AllowDrop = true;
            this.b_sec32.BackColor = System.Drawing.Color.White;
            this.b_sec32.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec32.Location = new System.Drawing.Point(95, 10);
            this.b_sec32.Name = "b_sec32";
            this.b_sec32.Size = new System.Drawing.Size(2, 40);
            this.b_sec32.TabIndex = 94;
            // 
            // b_sec31
            // 
            this.b_sec31.AllowDrop = true;
            this.b_sec31.BackColor = System.Drawing.Color.White;
            this.b_sec31.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec31.Location = new System.Drawing.Point(92, 10);
            this.b_sec31.Name = "b_sec31";
            this.b_sec31.Size = new System.Drawing.Size(2, 40);
            this.b_sec31.TabIndex = 93;
            // 
            // b_sec30
            // 
            this.b_sec30.AllowDrop = true;
            this.b_sec30.BackColor = System.Drawing.Color.White;
            this.b_sec30.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec30.Location = new System.Drawing.Point(89, 10);
            this.b_sec30.Name = "b_sec30";
            this.b_sec30.Size = new System.Drawing.Size(2, 40);
            this.b_sec30.TabIndex = 92;
            // 
            // b1_unit
            // 
            this.b1_unit.Font = new System.Drawing.Font("Franklin Gothic Medium", 8.25F, System.Drawing.FontStyle.Bold);
            this.b1_unit.Location = new System.Drawing.Point(6, 69);
            this.b1_unit.Name = "b1_unit";
            this.b1_unit.Size = new System.Drawing.Size(113, 18);
            this.b1_unit.TabIndex = 91;
            this.b1_unit.Text = "000%";
            this.b1_unit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b_sec29
            // 
            this.b_sec29.AllowDrop = true;
            this.b_sec29.BackColor = System.Drawing.Color.White;
            this.b_sec29.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec29.Location = new System.Drawing.Point(86, 10);
            this.b_sec29.Name = "b_sec29";
            this.b_sec29.Size = new System.Drawing.Size(2, 40);
            this.b_sec29.TabIndex = 87;
            // 
            // b_sec28
            // 
            this.b_sec28.AllowDrop = true;
            this.b_sec28.BackColor = System.Drawing.Color.White;
            this.b_sec28.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec28.Location = new System.Drawing.Point(83, 10);
            this.b_sec28.Name = "b_sec28";
            this.b_sec28.Size = new System.Drawing.Size(2, 40);
            this.b_sec28.TabIndex = 86;
            // 
            // b_sec27
            // 
            this.b_sec27.AllowDrop = true;
            this.b_sec27.BackColor = System.Drawing.Color.White;
            this.b_sec27.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec27.Location = new System.Drawing.Point(80, 10);
            this.b_sec27.Name = "b_sec27";
            this.b_sec27.Size = new System.Drawing.Size(2, 40);
            this.b_sec27.TabIndex = 85;
            // 
            // b_sec26
            // 
            this.b_sec26.AllowDrop = true;
            this.b_sec26.BackColor = System.Drawing.Color.White;
            this.b_sec26.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec26.Location = new System.Drawing.Point(77, 10);
            this.b_sec26.Name = "b_sec26";
            this.b_sec26.Size = new System.Drawing.Size(2, 40);
            this.b_sec26.TabIndex = 84;
            // 
            // b_sec25
            // 
            this.b_sec25.AllowDrop = true;
            this.b_sec25.BackColor = System.Drawing.Color.White;
            this.b_sec25.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec25.Location = new System.Drawing.Point(74, 10);
            this.b_sec25.Name = "b_sec25";
            this.b_sec25.Size = new System.Drawing.Size(2, 40);
            this.b_sec25.TabIndex = 83;
            // 
            // b_sec24
            // 
            this.b_sec24.AllowDrop = true;
            this.b_sec24.BackColor = System.Drawing.Color.White;
            this.b_sec24.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec24.Location = new System.Drawing.Point(71, 10);
            this.b_sec24.Name = "b_sec24";
            this.b_sec24.Size = new System.Drawing.Size(2, 40);
            this.b_sec24.TabIndex = 82;
            // 
            // b_sec23
            // 
            this.b_sec23.AllowDrop = true;
            this.b_sec23.BackColor = System.Drawing.Color.White;
            this.b_sec23.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec23.Location = new System.Drawing.Point(68, 10);
            this.b_sec23.Name = "b_sec23";
            this.b_sec23.Size = new System.Drawing.Size(2, 40);
            this.b_sec23.TabIndex = 81;
            // 
            // b_sec22
            // 
            this.b_sec22.AllowDrop = true;
            this.b_sec22.BackColor = System.Drawing.Color.White;
            this.b_sec22.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec22.Location = new System.Drawing.Point(65, 10);
            this.b_sec22.Name = "b_sec22";
            this.b_sec22.Size = new System.Drawing.Size(2, 40);
            this.b_sec22.TabIndex = 80;
            // 
            // b_sec21
            // 
            this.b_sec21.AllowDrop = true;
            this.b_sec21.BackColor = System.Drawing.Color.White;
            this.b_sec21.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec21.Location = new System.Drawing.Point(62, 10);
            this.b_sec21.Name = "b_sec21";
            this.b_sec21.Size = new System.Drawing.Size(2, 40);
            this.b_sec21.TabIndex = 79;
            // 
            // b_sec20
            // 
            this.b_sec20.AllowDrop = true;
            this.b_sec20.BackColor = System.Drawing.Color.White;
            this.b_sec20.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec20.Location = new System.Drawing.Point(59, 10);
            this.b_sec20.Name = "b_sec20";
            this.b_sec20.Size = new System.Drawing.Size(2, 40);
            this.b_sec20.TabIndex = 78;
            // 
            // b_sec19
            // 
            this.b_sec19.AllowDrop = true;
            this.b_sec19.BackColor = System.Drawing.Color.White;
            this.b_sec19.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec19.Location = new System.Drawing.Point(56, 10);
            this.b_sec19.Name = "b_sec19";
            this.b_sec19.Size = new System.Drawing.Size(2, 40);
            this.b_sec19.TabIndex = 77;
            // 
            // b_sec18
            // 
            this.b_sec18.AllowDrop = true;
            this.b_sec18.BackColor = System.Drawing.Color.White;
            this.b_sec18.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec18.Location = new System.Drawing.Point(53, 10);
            this.b_sec18.Name = "b_sec18";
            this.b_sec18.Size = new System.Drawing.Size(2, 40);
            this.b_sec18.TabIndex = 76;
            // 
            // b_sec17
            // 
            this.b_sec17.AllowDrop = true;
            this.b_sec17.BackColor = System.Drawing.Color.White;
            this.b_sec17.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec17.Location = new System.Drawing.Point(50, 10);
            this.b_sec17.Name = "b_sec17";
            this.b_sec17.Size = new System.Drawing.Size(2, 40);
            this.b_sec17.TabIndex = 75;
            // 
            // b_sec16
            // 
            this.b_sec16.AllowDrop = true;
            this.b_sec16.BackColor = System.Drawing.Color.White;
            this.b_sec16.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec16.Location = new System.Drawing.Point(47, 10);
            this.b_sec16.Name = "b_sec16";
            this.b_sec16.Size = new System.Drawing.Size(2, 40);
            this.b_sec16.TabIndex = 74;
            // 
            // b_sec15
            // 
            this.b_sec15.AllowDrop = true;
            this.b_sec15.BackColor = System.Drawing.Color.White;
            this.b_sec15.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec15.Location = new System.Drawing.Point(44, 10);
            this.b_sec15.Name = "b_sec15";
            this.b_sec15.Size = new System.Drawing.Size(2, 40);
            this.b_sec15.TabIndex = 73;
            // 
            // b_sec14
            // 
            this.b_sec14.AllowDrop = true;
            this.b_sec14.BackColor = System.Drawing.Color.White;
            this.b_sec14.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec14.Location = new System.Drawing.Point(41, 10);
            this.b_sec14.Name = "b_sec14";
            this.b_sec14.Size = new System.Drawing.Size(2, 40);
            this.b_sec14.TabIndex = 72;
            // 
            // b_sec13
            // 
            this.b_sec13.AllowDrop = true;
            this.b_sec13.BackColor = System.Drawing.Color.White;
            this.b_sec13.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec13.Location = new System.Drawing.Point(38, 10);
            this.b_sec13.Name = "b_sec13";
            this.b_sec13.Size = new System.Drawing.Size(2, 40);
            this.b_sec13.TabIndex = 71;
            // 
            // b_sec12
            // 
            this.b_sec12.AllowDrop = true;
            this.b_sec12.BackColor = System.Drawing.Color.White;
            this.b_sec12.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec12.Location = new System.Drawing.Point(35, 10);
            this.b_sec12.Name = "b_sec12";
            this.b_sec12.Size = new System.Drawing.Size(2, 40);
            this.b_sec12.TabIndex = 70;
            // 
            // b_sec11
            // 
            this.b_sec11.AllowDrop = true;
            this.b_sec11.BackColor = System.Drawing.Color.White;
            this.b_sec11.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec11.Location = new System.Drawing.Point(32, 10);
            this.b_sec11.Name = "b_sec11";
            this.b_sec11.Size = new System.Drawing.Size(2, 40);
            this.b_sec11.TabIndex = 69;
            // 
            // b_sec10
            // 
            this.b_sec10.AllowDrop = true;
            this.b_sec10.BackColor = System.Drawing.Color.White;
            this.b_sec10.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec10.Location = new System.Drawing.Point(29, 10);
            this.b_sec10.Name = "b_sec10";
            this.b_sec10.Size = new System.Drawing.Size(2, 40);
            this.b_sec10.TabIndex = 68;
            // 
            // b_sec9
            // 
            this.b_sec9.AllowDrop = true;
            this.b_sec9.BackColor = System.Drawing.Color.White;
            this.b_sec9.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec9.Location = new System.Drawing.Point(26, 10);
            this.b_sec9.Name = "b_sec9";
            this.b_sec9.Size = new System.Drawing.Size(2, 40);
            this.b_sec9.TabIndex = 67;
            // 
            // b_sec8
            // 
            this.b_sec8.AllowDrop = true;
            this.b_sec8.BackColor = System.Drawing.Color.White;
            this.b_sec8.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec8.Location = new System.Drawing.Point(23, 10);
            this.b_sec8.Name = "b_sec8";
            this.b_sec8.Size = new System.Drawing.Size(2, 40);
            this.b_sec8.TabIndex = 66;
            // 
            // b_sec7
            // 
            this.b_sec7.AllowDrop = true;
            this.b_sec7.BackColor = System.Drawing.Color.White;
            this.b_sec7.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec7.Location = new System.Drawing.Point(20, 10);
            this.b_sec7.Name = "b_sec7";
            this.b_sec7.Size = new System.Drawing.Size(2, 40);
            this.b_sec7.TabIndex = 65;
            // 
            // b_sec6
            // 
            this.b_sec6.AllowDrop = true;
            this.b_sec6.BackColor = System.Drawing.Color.White;
            this.b_sec6.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec6.Location = new System.Drawing.Point(17, 10);
            this.b_sec6.Name = "b_sec6";
            this.b_sec6.Size = new System.Drawing.Size(2, 40);
            this.b_sec6.TabIndex = 64;
            // 
            // b_sec5
            // 
            this.b_sec5.AllowDrop = true;
            this.b_sec5.BackColor = System.Drawing.Color.White;
            this.b_sec5.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec5.Location = new System.Drawing.Point(14, 10);
            this.b_sec5.Name = "b_sec5";
            this.b_sec5.Size = new System.Drawing.Size(2, 40);
            this.b_sec5.TabIndex = 63;
            // 
            // b_sec4
            // 
            this.b_sec4.AllowDrop = true;
            this.b_sec4.BackColor = System.Drawing.Color.White;
            this.b_sec4.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec4.Location = new System.Drawing.Point(11, 10);
            this.b_sec4.Name = "b_sec4";
            this.b_sec4.Size = new System.Drawing.Size(2, 40);
            this.b_sec4.TabIndex = 62;
            // 
            // b_sec3
            // 
            this.b_sec3.AllowDrop = true;
            this.b_sec3.BackColor = System.Drawing.Color.White;
            this.b_sec3.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec3.Location = new System.Drawing.Point(8, 10);
            this.b_sec3.Name = "b_sec3";
            this.b_sec3.Size = new System.Drawing.Size(2, 40);
            this.b_sec3.TabIndex = 61;
            // 
            // b_sec2
            // 
            this.b_sec2.AllowDrop = true;
            this.b_sec2.BackColor = System.Drawing.Color.White;
            this.b_sec2.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec2.Location = new System.Drawing.Point(5, 10);
            this.b_sec2.Name = "b_sec2";
            this.b_sec2.Size = new System.Drawing.Size(2, 40);
            this.b_sec2.TabIndex = 60;
            // 
            // b_sec1
            // 
            this.b_sec1.AllowDrop = true;
            this.b_sec1.BackColor = System.Drawing.Color.White;
            this.b_sec1.Cursor = System.Windows.Forms.Cursors.Default;
            this.b_sec1.Location = new System.Drawing.Point(2, 10);
            this.b_sec1.Name = "b_sec1";
            this.b_sec1.Size = new System.Drawing.Size(2, 40);
            this.b_sec1.TabIndex = 59;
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
            this.label3.TabIndex = 29;
            this.label3.Text = "Calibrating the meter requires two set points. To adjust the numerical values, use the arrow buttons or type directly into the text boxes.";
            // 
            // d_vdown1
            // 
            this.d_vdown1.Image = ((System.Drawing.Image)(resources.GetObject("d_vdown1.Image")));
            this.d_vdown1.Location = new System.Drawing.Point(121, 105);
            this.d_vdown1.Name = "d_vdown1";
            this.d_vdown1.Size = new System.Drawing.Size(15, 9);
            this.d_vdown1.TabIndex = 26;
            this.d_vdown1.TabStop = false;
            this.d_vdown1.Click += new System.EventHandler(this.d_vdown1_Click);
            // 
            // d_vup1
            // 
            this.d_vup1.Image = ((System.Drawing.Image)(resources.GetObject("d_vup1.Image")));
            this.d_vup1.Location = new System.Drawing.Point(121, 93);
            this.d_vup1.Name = "d_vup1";
            this.d_vup1.Size = new System.Drawing.Size(15, 9);
            this.d_vup1.TabIndex = 25;
            this.d_vup1.TabStop = false;
            this.d_vup1.Click += new System.EventHandler(this.d_vup1_Click);
            // 
            // b_voltage1
            // 
            this.b_voltage1.Location = new System.Drawing.Point(49, 93);
            this.b_voltage1.Name = "b_voltage1";
            this.b_voltage1.Size = new System.Drawing.Size(70, 20);
            this.b_voltage1.TabIndex = 1;
            this.b_voltage1.Text = "0.00";
            this.b_voltage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.b_voltage1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.b_voltage1.Leave += new System.EventHandler(this.d_voltage1_Leave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.d_dup1);
            this.panel5.Controls.Add(this.d_ddown1);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Location = new System.Drawing.Point(20, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(550, 120);
            this.panel5.TabIndex = 37;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(317, 39);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 12);
            this.label19.TabIndex = 49;
            this.label19.Text = "Bar position:";
            this.label19.Visible = false;
            // 
            // d_dup1
            // 
            this.d_dup1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_dup1.Image = ((System.Drawing.Image)(resources.GetObject("d_dup1.Image")));
            this.d_dup1.Location = new System.Drawing.Point(385, 37);
            this.d_dup1.Name = "d_dup1";
            this.d_dup1.Size = new System.Drawing.Size(15, 9);
            this.d_dup1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_dup1.TabIndex = 47;
            this.d_dup1.TabStop = false;
            this.d_dup1.Visible = false;
            this.d_dup1.Click += new System.EventHandler(this.d_dup1_Click);
            // 
            // d_ddown1
            // 
            this.d_ddown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_ddown1.Image = ((System.Drawing.Image)(resources.GetObject("d_ddown1.Image")));
            this.d_ddown1.Location = new System.Drawing.Point(385, 48);
            this.d_ddown1.Name = "d_ddown1";
            this.d_ddown1.Size = new System.Drawing.Size(15, 9);
            this.d_ddown1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_ddown1.TabIndex = 48;
            this.d_ddown1.TabStop = false;
            this.d_ddown1.Visible = false;
            this.d_ddown1.Click += new System.EventHandler(this.d_ddown1_Click);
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
            this.label4.Size = new System.Drawing.Size(182, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "volts the meter will display:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.d_dup2);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.d_ddown2);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Location = new System.Drawing.Point(20, 170);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(550, 120);
            this.panel6.TabIndex = 38;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(317, 39);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 12);
            this.label21.TabIndex = 51;
            this.label21.Text = "Bar position:";
            this.label21.Visible = false;
            // 
            // d_dup2
            // 
            this.d_dup2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_dup2.Image = ((System.Drawing.Image)(resources.GetObject("d_dup2.Image")));
            this.d_dup2.Location = new System.Drawing.Point(385, 37);
            this.d_dup2.Name = "d_dup2";
            this.d_dup2.Size = new System.Drawing.Size(15, 9);
            this.d_dup2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_dup2.TabIndex = 49;
            this.d_dup2.TabStop = false;
            this.d_dup2.Visible = false;
            this.d_dup2.Click += new System.EventHandler(this.d_dup2_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(5, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 16);
            this.label13.TabIndex = 3;
            this.label13.Text = "At";
            // 
            // d_ddown2
            // 
            this.d_ddown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.d_ddown2.Image = ((System.Drawing.Image)(resources.GetObject("d_ddown2.Image")));
            this.d_ddown2.Location = new System.Drawing.Point(385, 48);
            this.d_ddown2.Name = "d_ddown2";
            this.d_ddown2.Size = new System.Drawing.Size(15, 9);
            this.d_ddown2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_ddown2.TabIndex = 50;
            this.d_ddown2.TabStop = false;
            this.d_ddown2.Visible = false;
            this.d_ddown2.Click += new System.EventHandler(this.d_ddown2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(122, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(182, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "volts the meter will display:";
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
            this.label7.TabIndex = 43;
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
            this.label6.TabIndex = 42;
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
            // meteron
            // 
            this.meteron.Location = new System.Drawing.Point(9, 360);
            this.meteron.Name = "meteron";
            this.meteron.Size = new System.Drawing.Size(11, 20);
            this.meteron.TabIndex = 45;
            this.meteron.Visible = false;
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
            this.Controls.Add(this.meteron);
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
            ((System.ComponentModel.ISupportInitialize)(this.d_vup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vdown2)).EndInit();
            this.meter2back.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.meter1back.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vdown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_vup1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.d_dup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_ddown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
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
        private System.Windows.Forms.Panel type_d;
        private System.Windows.Forms.TextBox b_voltage2;
        private System.Windows.Forms.TextBox b_voltage1;
        private System.Windows.Forms.Panel meter2back;
        private System.Windows.Forms.Panel meter1back;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox d_vdown1;
        private System.Windows.Forms.PictureBox d_vup1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox d_dup1;
        private System.Windows.Forms.PictureBox d_ddown1;
        private System.Windows.Forms.PictureBox d_dup2;
        private System.Windows.Forms.PictureBox d_ddown2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox d_vup2;
        private System.Windows.Forms.PictureBox d_vdown2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox meteron;
        private System.Windows.Forms.Label b1_minlabel;
        private System.Windows.Forms.Label b1_midlabel;
        private System.Windows.Forms.Label b1_maxlabel;
        private System.Windows.Forms.Label b1_topscale4;
        private System.Windows.Forms.Label b1_topscale2;
        private System.Windows.Forms.Label b1_topscale3;
        private System.Windows.Forms.Label b1_topscale;
        private System.Windows.Forms.Label b1_botscale4;
        private System.Windows.Forms.Label b1_botscale2;
        private System.Windows.Forms.Label b1_botscale3;
        private System.Windows.Forms.Label b1_botscale;
        private System.Windows.Forms.Label b_sec40;
        private System.Windows.Forms.Label b_sec39;
        private System.Windows.Forms.Label b_sec38;
        private System.Windows.Forms.Label b_sec37;
        private System.Windows.Forms.Label b_sec36;
        private System.Windows.Forms.Label b_sec35;
        private System.Windows.Forms.Label b_sec34;
        private System.Windows.Forms.Label b_sec33;
        private System.Windows.Forms.Label b_sec32;
        private System.Windows.Forms.Label b_sec31;
        private System.Windows.Forms.Label b_sec30;
        private System.Windows.Forms.Label b1_unit;
        private System.Windows.Forms.Label b_sec29;
        private System.Windows.Forms.Label b_sec28;
        private System.Windows.Forms.Label b_sec27;
        private System.Windows.Forms.Label b_sec26;
        private System.Windows.Forms.Label b_sec25;
        private System.Windows.Forms.Label b_sec24;
        private System.Windows.Forms.Label b_sec23;
        private System.Windows.Forms.Label b_sec22;
        private System.Windows.Forms.Label b_sec21;
        private System.Windows.Forms.Label b_sec20;
        private System.Windows.Forms.Label b_sec19;
        private System.Windows.Forms.Label b_sec18;
        private System.Windows.Forms.Label b_sec17;
        private System.Windows.Forms.Label b_sec16;
        private System.Windows.Forms.Label b_sec15;
        private System.Windows.Forms.Label b_sec14;
        private System.Windows.Forms.Label b_sec13;
        private System.Windows.Forms.Label b_sec12;
        private System.Windows.Forms.Label b_sec11;
        private System.Windows.Forms.Label b_sec10;
        private System.Windows.Forms.Label b_sec9;
        private System.Windows.Forms.Label b_sec8;
        private System.Windows.Forms.Label b_sec7;
        private System.Windows.Forms.Label b_sec6;
        private System.Windows.Forms.Label b_sec5;
        private System.Windows.Forms.Label b_sec4;
        private System.Windows.Forms.Label b_sec3;
        private System.Windows.Forms.Label b_sec2;
        private System.Windows.Forms.Label b_sec1;
        private System.Windows.Forms.Label b_sec41;
        private System.Windows.Forms.Label b1_topscale5;
        private System.Windows.Forms.Label b1_topscale1;
        private System.Windows.Forms.Label b1_botscale5;
        private System.Windows.Forms.Label b1_botscale1;
        private System.Windows.Forms.Label b2_botscale5;
        private System.Windows.Forms.Label b2_topscale5;
        private System.Windows.Forms.Label b_sec2_41;
        private System.Windows.Forms.Label b2_minlabel;
        private System.Windows.Forms.Label b2_midlabel;
        private System.Windows.Forms.Label b2_maxlabel;
        private System.Windows.Forms.Label b2_topscale4;
        private System.Windows.Forms.Label b2_topscale2;
        private System.Windows.Forms.Label b2_topscale3;
        private System.Windows.Forms.Label b2_topscale1;
        private System.Windows.Forms.Label b2_topscale;
        private System.Windows.Forms.Label b2_botscale4;
        private System.Windows.Forms.Label b2_botscale2;
        private System.Windows.Forms.Label b2_botscale3;
        private System.Windows.Forms.Label b2_botscale1;
        private System.Windows.Forms.Label b2_botscale;
        private System.Windows.Forms.Label b_sec2_36;
        private System.Windows.Forms.Label b_sec2_40;
        private System.Windows.Forms.Label b_sec2_39;
        private System.Windows.Forms.Label b_sec2_38;
        private System.Windows.Forms.Label b_sec2_37;
        private System.Windows.Forms.Label b_sec2_35;
        private System.Windows.Forms.Label b_sec2_34;
        private System.Windows.Forms.Label b_sec2_33;
        private System.Windows.Forms.Label b_sec2_32;
        private System.Windows.Forms.Label b_sec2_31;
        private System.Windows.Forms.Label b_sec2_30;
        private System.Windows.Forms.Label b2_unit;
        private System.Windows.Forms.Label b_sec2_29;
        private System.Windows.Forms.Label b_sec2_28;
        private System.Windows.Forms.Label b_sec2_27;
        private System.Windows.Forms.Label b_sec2_26;
        private System.Windows.Forms.Label b_sec2_25;
        private System.Windows.Forms.Label b_sec2_24;
        private System.Windows.Forms.Label b_sec2_23;
        private System.Windows.Forms.Label b_sec2_22;
        private System.Windows.Forms.Label b_sec2_21;
        private System.Windows.Forms.Label b_sec2_20;
        private System.Windows.Forms.Label b_sec2_19;
        private System.Windows.Forms.Label b_sec2_18;
        private System.Windows.Forms.Label b_sec2_17;
        private System.Windows.Forms.Label b_sec2_16;
        private System.Windows.Forms.Label b_sec2_15;
        private System.Windows.Forms.Label b_sec2_14;
        private System.Windows.Forms.Label b_sec2_13;
        private System.Windows.Forms.Label b_sec2_12;
        private System.Windows.Forms.Label b_sec2_11;
        private System.Windows.Forms.Label b_sec2_10;
        private System.Windows.Forms.Label b_sec2_9;
        private System.Windows.Forms.Label b_sec2_8;
        private System.Windows.Forms.Label b_sec2_7;
        private System.Windows.Forms.Label b_sec2_6;
        private System.Windows.Forms.Label b_sec2_5;
        private System.Windows.Forms.Label b_sec2_4;
        private System.Windows.Forms.Label b_sec2_3;
        private System.Windows.Forms.Label b_sec2_2;
        private System.Windows.Forms.Label b_sec2_1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
    }
}
