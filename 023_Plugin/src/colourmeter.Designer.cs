using System;
using System.Windows.Forms;
using System.Drawing;

namespace Plugin
{
    public partial class colourmeter : System.Windows.Forms.Form
    {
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
        	this.b2_sec41 = new System.Windows.Forms.Label();
        	this.b2_sec40 = new System.Windows.Forms.Label();
        	this.b2_sec39 = new System.Windows.Forms.Label();
        	this.b2_sec38 = new System.Windows.Forms.Label();
        	this.b2_sec37 = new System.Windows.Forms.Label();
        	this.b2_sec36 = new System.Windows.Forms.Label();
        	this.b2_sec35 = new System.Windows.Forms.Label();
        	this.b2_sec34 = new System.Windows.Forms.Label();
        	this.b2_sec33 = new System.Windows.Forms.Label();
        	this.b2_sec32 = new System.Windows.Forms.Label();
        	this.b2_sec31 = new System.Windows.Forms.Label();
        	this.b2_sec30 = new System.Windows.Forms.Label();
        	this.b2_sec29 = new System.Windows.Forms.Label();
        	this.b2_sec28 = new System.Windows.Forms.Label();
        	this.b2_sec27 = new System.Windows.Forms.Label();
        	this.b2_sec26 = new System.Windows.Forms.Label();
        	this.b2_sec25 = new System.Windows.Forms.Label();
        	this.b2_sec24 = new System.Windows.Forms.Label();
        	this.b2_sec23 = new System.Windows.Forms.Label();
        	this.b2_sec22 = new System.Windows.Forms.Label();
        	this.b2_sec21 = new System.Windows.Forms.Label();
        	this.b2_sec20 = new System.Windows.Forms.Label();
        	this.b2_sec19 = new System.Windows.Forms.Label();
        	this.b2_sec18 = new System.Windows.Forms.Label();
        	this.b2_sec17 = new System.Windows.Forms.Label();
        	this.b2_sec16 = new System.Windows.Forms.Label();
        	this.b2_sec15 = new System.Windows.Forms.Label();
        	this.b2_sec14 = new System.Windows.Forms.Label();
        	this.b2_sec13 = new System.Windows.Forms.Label();
        	this.b2_sec12 = new System.Windows.Forms.Label();
        	this.b2_sec11 = new System.Windows.Forms.Label();
        	this.b2_sec10 = new System.Windows.Forms.Label();
        	this.b2_sec9 = new System.Windows.Forms.Label();
        	this.b2_sec8 = new System.Windows.Forms.Label();
        	this.b2_sec7 = new System.Windows.Forms.Label();
        	this.b2_sec6 = new System.Windows.Forms.Label();
        	this.b2_sec5 = new System.Windows.Forms.Label();
        	this.b2_sec4 = new System.Windows.Forms.Label();
        	this.b2_sec3 = new System.Windows.Forms.Label();
        	this.b2_sec2 = new System.Windows.Forms.Label();
        	this.b2_sec1 = new System.Windows.Forms.Label();
        	this.b2_mask = new System.Windows.Forms.Panel();
        	this.b_midscale = new System.Windows.Forms.Label();
        	this.b_maxscale = new System.Windows.Forms.Label();
        	this.b_minscale = new System.Windows.Forms.Label();
        	this.b_topscale2 = new System.Windows.Forms.Label();
        	this.b_topscale4 = new System.Windows.Forms.Label();
        	this.b_topscale3 = new System.Windows.Forms.Label();
        	this.b_topscale1 = new System.Windows.Forms.Label();
        	this.b_topscale5 = new System.Windows.Forms.Label();
        	this.b_topscale = new System.Windows.Forms.Label();
        	this.b_botscale2 = new System.Windows.Forms.Label();
        	this.b_botscale4 = new System.Windows.Forms.Label();
        	this.b_botscale3 = new System.Windows.Forms.Label();
        	this.b_botscale1 = new System.Windows.Forms.Label();
        	this.b_botscale5 = new System.Windows.Forms.Label();
        	this.b_botscale = new System.Windows.Forms.Label();
        	this.b_sec41 = new System.Windows.Forms.Label();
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
        	this.b2_midscale = new System.Windows.Forms.Label();
        	this.b2_maxscale = new System.Windows.Forms.Label();
        	this.b2_minscale = new System.Windows.Forms.Label();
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
        	this.b_mask = new System.Windows.Forms.Panel();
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
        	this.grad2_off = new System.Windows.Forms.PictureBox();
        	this.grad2_on = new System.Windows.Forms.PictureBox();
        	this.timer1 = new System.Windows.Forms.Timer(this.components);
        	((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
        	this.panel1.SuspendLayout();
        	this.meterback.SuspendLayout();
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
        	((System.ComponentModel.ISupportInitialize)(this.grad2_off)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.grad2_on)).BeginInit();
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
        	this.label6.Text = "Choose a colour from the palette and then click on the elements of the display th" +
	"at you wish to assign the chosen colour to.";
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
        	this.meterback.Controls.Add(this.b2_sec41);
        	this.meterback.Controls.Add(this.b2_sec40);
        	this.meterback.Controls.Add(this.b2_sec39);
        	this.meterback.Controls.Add(this.b2_sec38);
        	this.meterback.Controls.Add(this.b2_sec37);
        	this.meterback.Controls.Add(this.b2_sec36);
        	this.meterback.Controls.Add(this.b2_sec35);
        	this.meterback.Controls.Add(this.b2_sec34);
        	this.meterback.Controls.Add(this.b2_sec33);
        	this.meterback.Controls.Add(this.b2_sec32);
        	this.meterback.Controls.Add(this.b2_sec31);
        	this.meterback.Controls.Add(this.b2_sec30);
        	this.meterback.Controls.Add(this.b2_sec29);
        	this.meterback.Controls.Add(this.b2_sec28);
        	this.meterback.Controls.Add(this.b2_sec27);
        	this.meterback.Controls.Add(this.b2_sec26);
        	this.meterback.Controls.Add(this.b2_sec25);
        	this.meterback.Controls.Add(this.b2_sec24);
        	this.meterback.Controls.Add(this.b2_sec23);
        	this.meterback.Controls.Add(this.b2_sec22);
        	this.meterback.Controls.Add(this.b2_sec21);
        	this.meterback.Controls.Add(this.b2_sec20);
        	this.meterback.Controls.Add(this.b2_sec19);
        	this.meterback.Controls.Add(this.b2_sec18);
        	this.meterback.Controls.Add(this.b2_sec17);
        	this.meterback.Controls.Add(this.b2_sec16);
        	this.meterback.Controls.Add(this.b2_sec15);
        	this.meterback.Controls.Add(this.b2_sec14);
        	this.meterback.Controls.Add(this.b2_sec13);
        	this.meterback.Controls.Add(this.b2_sec12);
        	this.meterback.Controls.Add(this.b2_sec11);
        	this.meterback.Controls.Add(this.b2_sec10);
        	this.meterback.Controls.Add(this.b2_sec9);
        	this.meterback.Controls.Add(this.b2_sec8);
        	this.meterback.Controls.Add(this.b2_sec7);
        	this.meterback.Controls.Add(this.b2_sec6);
        	this.meterback.Controls.Add(this.b2_sec5);
        	this.meterback.Controls.Add(this.b2_sec4);
        	this.meterback.Controls.Add(this.b2_sec3);
        	this.meterback.Controls.Add(this.b2_sec2);
        	this.meterback.Controls.Add(this.b2_sec1);
        	this.meterback.Controls.Add(this.b2_mask);
        	this.meterback.Controls.Add(this.b_midscale);
        	this.meterback.Controls.Add(this.b_maxscale);
        	this.meterback.Controls.Add(this.b_minscale);
        	this.meterback.Controls.Add(this.b_topscale2);
        	this.meterback.Controls.Add(this.b_topscale4);
        	this.meterback.Controls.Add(this.b_topscale3);
        	this.meterback.Controls.Add(this.b_topscale1);
        	this.meterback.Controls.Add(this.b_topscale5);
        	this.meterback.Controls.Add(this.b_topscale);
        	this.meterback.Controls.Add(this.b_botscale2);
        	this.meterback.Controls.Add(this.b_botscale4);
        	this.meterback.Controls.Add(this.b_botscale3);
        	this.meterback.Controls.Add(this.b_botscale1);
        	this.meterback.Controls.Add(this.b_botscale5);
        	this.meterback.Controls.Add(this.b_botscale);
        	this.meterback.Controls.Add(this.b_sec41);
        	this.meterback.Controls.Add(this.b_sec40);
        	this.meterback.Controls.Add(this.b_sec39);
        	this.meterback.Controls.Add(this.b_sec38);
        	this.meterback.Controls.Add(this.b_sec37);
        	this.meterback.Controls.Add(this.b_sec36);
        	this.meterback.Controls.Add(this.b_sec35);
        	this.meterback.Controls.Add(this.b_sec34);
        	this.meterback.Controls.Add(this.b_sec33);
        	this.meterback.Controls.Add(this.b_sec32);
        	this.meterback.Controls.Add(this.b_sec31);
        	this.meterback.Controls.Add(this.b_sec30);
        	this.meterback.Controls.Add(this.b2_midscale);
        	this.meterback.Controls.Add(this.b2_maxscale);
        	this.meterback.Controls.Add(this.b2_minscale);
        	this.meterback.Controls.Add(this.b_sec29);
        	this.meterback.Controls.Add(this.b_sec28);
        	this.meterback.Controls.Add(this.b_sec27);
        	this.meterback.Controls.Add(this.b_sec26);
        	this.meterback.Controls.Add(this.b_sec25);
        	this.meterback.Controls.Add(this.b_sec24);
        	this.meterback.Controls.Add(this.b_sec23);
        	this.meterback.Controls.Add(this.b_sec22);
        	this.meterback.Controls.Add(this.b_sec21);
        	this.meterback.Controls.Add(this.b_sec20);
        	this.meterback.Controls.Add(this.b_sec19);
        	this.meterback.Controls.Add(this.b_sec18);
        	this.meterback.Controls.Add(this.b_sec17);
        	this.meterback.Controls.Add(this.b_sec16);
        	this.meterback.Controls.Add(this.b_sec15);
        	this.meterback.Controls.Add(this.b_sec14);
        	this.meterback.Controls.Add(this.b_sec13);
        	this.meterback.Controls.Add(this.b_sec12);
        	this.meterback.Controls.Add(this.b_sec11);
        	this.meterback.Controls.Add(this.b_sec10);
        	this.meterback.Controls.Add(this.b_sec9);
        	this.meterback.Controls.Add(this.b_sec8);
        	this.meterback.Controls.Add(this.b_sec7);
        	this.meterback.Controls.Add(this.b_sec6);
        	this.meterback.Controls.Add(this.b_sec5);
        	this.meterback.Controls.Add(this.b_sec4);
        	this.meterback.Controls.Add(this.b_sec3);
        	this.meterback.Controls.Add(this.b_sec2);
        	this.meterback.Controls.Add(this.b_sec1);
        	this.meterback.Controls.Add(this.b_mask);
        	this.meterback.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.meterback.Location = new System.Drawing.Point(6, 5);
        	this.meterback.Name = "meterback";
        	this.meterback.Size = new System.Drawing.Size(320, 240);
        	this.meterback.TabIndex = 0;
        	this.meterback.Visible = false;
        	this.meterback.Click += new System.EventHandler(this.set_backcolour);
        	this.meterback.Paint += new System.Windows.Forms.PaintEventHandler(this.type_d_Paint);
        	// 
        	// b2_sec41
        	// 
        	this.b2_sec41.BackColor = System.Drawing.Color.Red;
        	this.b2_sec41.Location = new System.Drawing.Point(297, 126);
        	this.b2_sec41.Name = "b2_sec41";
        	this.b2_sec41.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec41.TabIndex = 161;
        	this.b2_sec41.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec40
        	// 
        	this.b2_sec40.BackColor = System.Drawing.Color.Red;
        	this.b2_sec40.Location = new System.Drawing.Point(290, 126);
        	this.b2_sec40.Name = "b2_sec40";
        	this.b2_sec40.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec40.TabIndex = 160;
        	this.b2_sec40.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec39
        	// 
        	this.b2_sec39.BackColor = System.Drawing.Color.Red;
        	this.b2_sec39.Location = new System.Drawing.Point(283, 126);
        	this.b2_sec39.Name = "b2_sec39";
        	this.b2_sec39.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec39.TabIndex = 159;
        	this.b2_sec39.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec38
        	// 
        	this.b2_sec38.BackColor = System.Drawing.Color.Red;
        	this.b2_sec38.Location = new System.Drawing.Point(276, 126);
        	this.b2_sec38.Name = "b2_sec38";
        	this.b2_sec38.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec38.TabIndex = 158;
        	this.b2_sec38.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec37
        	// 
        	this.b2_sec37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b2_sec37.Location = new System.Drawing.Point(269, 126);
        	this.b2_sec37.Name = "b2_sec37";
        	this.b2_sec37.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec37.TabIndex = 157;
        	this.b2_sec37.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec36
        	// 
        	this.b2_sec36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b2_sec36.Location = new System.Drawing.Point(262, 126);
        	this.b2_sec36.Name = "b2_sec36";
        	this.b2_sec36.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec36.TabIndex = 156;
        	this.b2_sec36.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec35
        	// 
        	this.b2_sec35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b2_sec35.Location = new System.Drawing.Point(255, 126);
        	this.b2_sec35.Name = "b2_sec35";
        	this.b2_sec35.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec35.TabIndex = 155;
        	this.b2_sec35.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec34
        	// 
        	this.b2_sec34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b2_sec34.Location = new System.Drawing.Point(248, 126);
        	this.b2_sec34.Name = "b2_sec34";
        	this.b2_sec34.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec34.TabIndex = 154;
        	this.b2_sec34.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec33
        	// 
        	this.b2_sec33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b2_sec33.Location = new System.Drawing.Point(241, 126);
        	this.b2_sec33.Name = "b2_sec33";
        	this.b2_sec33.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec33.TabIndex = 153;
        	this.b2_sec33.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec32
        	// 
        	this.b2_sec32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b2_sec32.Location = new System.Drawing.Point(234, 126);
        	this.b2_sec32.Name = "b2_sec32";
        	this.b2_sec32.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec32.TabIndex = 152;
        	this.b2_sec32.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec31
        	// 
        	this.b2_sec31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b2_sec31.Location = new System.Drawing.Point(227, 126);
        	this.b2_sec31.Name = "b2_sec31";
        	this.b2_sec31.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec31.TabIndex = 151;
        	this.b2_sec31.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec30
        	// 
        	this.b2_sec30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b2_sec30.Location = new System.Drawing.Point(220, 126);
        	this.b2_sec30.Name = "b2_sec30";
        	this.b2_sec30.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec30.TabIndex = 150;
        	this.b2_sec30.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec29
        	// 
        	this.b2_sec29.BackColor = System.Drawing.Color.Green;
        	this.b2_sec29.Location = new System.Drawing.Point(213, 126);
        	this.b2_sec29.Name = "b2_sec29";
        	this.b2_sec29.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec29.TabIndex = 149;
        	this.b2_sec29.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec28
        	// 
        	this.b2_sec28.BackColor = System.Drawing.Color.Green;
        	this.b2_sec28.Location = new System.Drawing.Point(206, 126);
        	this.b2_sec28.Name = "b2_sec28";
        	this.b2_sec28.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec28.TabIndex = 148;
        	this.b2_sec28.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec27
        	// 
        	this.b2_sec27.BackColor = System.Drawing.Color.Green;
        	this.b2_sec27.Location = new System.Drawing.Point(199, 126);
        	this.b2_sec27.Name = "b2_sec27";
        	this.b2_sec27.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec27.TabIndex = 147;
        	this.b2_sec27.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec26
        	// 
        	this.b2_sec26.BackColor = System.Drawing.Color.Green;
        	this.b2_sec26.Location = new System.Drawing.Point(192, 126);
        	this.b2_sec26.Name = "b2_sec26";
        	this.b2_sec26.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec26.TabIndex = 146;
        	this.b2_sec26.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec25
        	// 
        	this.b2_sec25.BackColor = System.Drawing.Color.Green;
        	this.b2_sec25.Location = new System.Drawing.Point(185, 126);
        	this.b2_sec25.Name = "b2_sec25";
        	this.b2_sec25.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec25.TabIndex = 145;
        	this.b2_sec25.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec24
        	// 
        	this.b2_sec24.BackColor = System.Drawing.Color.Green;
        	this.b2_sec24.Location = new System.Drawing.Point(178, 126);
        	this.b2_sec24.Name = "b2_sec24";
        	this.b2_sec24.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec24.TabIndex = 144;
        	this.b2_sec24.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec23
        	// 
        	this.b2_sec23.BackColor = System.Drawing.Color.Green;
        	this.b2_sec23.Location = new System.Drawing.Point(171, 126);
        	this.b2_sec23.Name = "b2_sec23";
        	this.b2_sec23.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec23.TabIndex = 143;
        	this.b2_sec23.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec22
        	// 
        	this.b2_sec22.BackColor = System.Drawing.Color.Green;
        	this.b2_sec22.Location = new System.Drawing.Point(164, 126);
        	this.b2_sec22.Name = "b2_sec22";
        	this.b2_sec22.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec22.TabIndex = 142;
        	this.b2_sec22.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec21
        	// 
        	this.b2_sec21.BackColor = System.Drawing.Color.Green;
        	this.b2_sec21.Location = new System.Drawing.Point(157, 126);
        	this.b2_sec21.Name = "b2_sec21";
        	this.b2_sec21.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec21.TabIndex = 141;
        	this.b2_sec21.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec20
        	// 
        	this.b2_sec20.BackColor = System.Drawing.Color.Green;
        	this.b2_sec20.Location = new System.Drawing.Point(150, 126);
        	this.b2_sec20.Name = "b2_sec20";
        	this.b2_sec20.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec20.TabIndex = 140;
        	this.b2_sec20.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec19
        	// 
        	this.b2_sec19.BackColor = System.Drawing.Color.Green;
        	this.b2_sec19.Location = new System.Drawing.Point(143, 126);
        	this.b2_sec19.Name = "b2_sec19";
        	this.b2_sec19.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec19.TabIndex = 139;
        	this.b2_sec19.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec18
        	// 
        	this.b2_sec18.BackColor = System.Drawing.Color.Green;
        	this.b2_sec18.Location = new System.Drawing.Point(136, 126);
        	this.b2_sec18.Name = "b2_sec18";
        	this.b2_sec18.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec18.TabIndex = 138;
        	this.b2_sec18.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec17
        	// 
        	this.b2_sec17.BackColor = System.Drawing.Color.Green;
        	this.b2_sec17.Location = new System.Drawing.Point(129, 126);
        	this.b2_sec17.Name = "b2_sec17";
        	this.b2_sec17.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec17.TabIndex = 137;
        	this.b2_sec17.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec16
        	// 
        	this.b2_sec16.BackColor = System.Drawing.Color.Green;
        	this.b2_sec16.Location = new System.Drawing.Point(122, 126);
        	this.b2_sec16.Name = "b2_sec16";
        	this.b2_sec16.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec16.TabIndex = 136;
        	this.b2_sec16.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec15
        	// 
        	this.b2_sec15.BackColor = System.Drawing.Color.Green;
        	this.b2_sec15.Location = new System.Drawing.Point(115, 126);
        	this.b2_sec15.Name = "b2_sec15";
        	this.b2_sec15.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec15.TabIndex = 135;
        	this.b2_sec15.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec14
        	// 
        	this.b2_sec14.BackColor = System.Drawing.Color.Green;
        	this.b2_sec14.Location = new System.Drawing.Point(108, 126);
        	this.b2_sec14.Name = "b2_sec14";
        	this.b2_sec14.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec14.TabIndex = 134;
        	this.b2_sec14.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec13
        	// 
        	this.b2_sec13.BackColor = System.Drawing.Color.Green;
        	this.b2_sec13.Location = new System.Drawing.Point(101, 126);
        	this.b2_sec13.Name = "b2_sec13";
        	this.b2_sec13.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec13.TabIndex = 133;
        	this.b2_sec13.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec12
        	// 
        	this.b2_sec12.BackColor = System.Drawing.Color.Green;
        	this.b2_sec12.Location = new System.Drawing.Point(94, 126);
        	this.b2_sec12.Name = "b2_sec12";
        	this.b2_sec12.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec12.TabIndex = 132;
        	this.b2_sec12.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec11
        	// 
        	this.b2_sec11.BackColor = System.Drawing.Color.Green;
        	this.b2_sec11.Location = new System.Drawing.Point(87, 126);
        	this.b2_sec11.Name = "b2_sec11";
        	this.b2_sec11.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec11.TabIndex = 131;
        	this.b2_sec11.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec10
        	// 
        	this.b2_sec10.BackColor = System.Drawing.Color.Green;
        	this.b2_sec10.Location = new System.Drawing.Point(80, 126);
        	this.b2_sec10.Name = "b2_sec10";
        	this.b2_sec10.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec10.TabIndex = 130;
        	this.b2_sec10.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec9
        	// 
        	this.b2_sec9.BackColor = System.Drawing.Color.Green;
        	this.b2_sec9.Location = new System.Drawing.Point(73, 126);
        	this.b2_sec9.Name = "b2_sec9";
        	this.b2_sec9.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec9.TabIndex = 129;
        	this.b2_sec9.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec8
        	// 
        	this.b2_sec8.BackColor = System.Drawing.Color.Green;
        	this.b2_sec8.Location = new System.Drawing.Point(66, 126);
        	this.b2_sec8.Name = "b2_sec8";
        	this.b2_sec8.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec8.TabIndex = 128;
        	this.b2_sec8.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec7
        	// 
        	this.b2_sec7.BackColor = System.Drawing.Color.Green;
        	this.b2_sec7.Location = new System.Drawing.Point(59, 126);
        	this.b2_sec7.Name = "b2_sec7";
        	this.b2_sec7.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec7.TabIndex = 127;
        	this.b2_sec7.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec6
        	// 
        	this.b2_sec6.BackColor = System.Drawing.Color.Green;
        	this.b2_sec6.Location = new System.Drawing.Point(52, 126);
        	this.b2_sec6.Name = "b2_sec6";
        	this.b2_sec6.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec6.TabIndex = 126;
        	this.b2_sec6.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec5
        	// 
        	this.b2_sec5.BackColor = System.Drawing.Color.Green;
        	this.b2_sec5.Location = new System.Drawing.Point(45, 126);
        	this.b2_sec5.Name = "b2_sec5";
        	this.b2_sec5.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec5.TabIndex = 125;
        	this.b2_sec5.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec4
        	// 
        	this.b2_sec4.BackColor = System.Drawing.Color.Green;
        	this.b2_sec4.Location = new System.Drawing.Point(38, 126);
        	this.b2_sec4.Name = "b2_sec4";
        	this.b2_sec4.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec4.TabIndex = 124;
        	this.b2_sec4.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec3
        	// 
        	this.b2_sec3.BackColor = System.Drawing.Color.Green;
        	this.b2_sec3.Location = new System.Drawing.Point(31, 126);
        	this.b2_sec3.Name = "b2_sec3";
        	this.b2_sec3.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec3.TabIndex = 123;
        	this.b2_sec3.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec2
        	// 
        	this.b2_sec2.BackColor = System.Drawing.Color.Green;
        	this.b2_sec2.Location = new System.Drawing.Point(24, 126);
        	this.b2_sec2.Name = "b2_sec2";
        	this.b2_sec2.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec2.TabIndex = 122;
        	this.b2_sec2.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_sec1
        	// 
        	this.b2_sec1.BackColor = System.Drawing.Color.Green;
        	this.b2_sec1.Location = new System.Drawing.Point(17, 126);
        	this.b2_sec1.Name = "b2_sec1";
        	this.b2_sec1.Size = new System.Drawing.Size(5, 70);
        	this.b2_sec1.TabIndex = 121;
        	this.b2_sec1.Click += new System.EventHandler(this.b2_sec_Click);
        	// 
        	// b2_mask
        	// 
        	this.b2_mask.Location = new System.Drawing.Point(17, 126);
        	this.b2_mask.Name = "b2_mask";
        	this.b2_mask.Size = new System.Drawing.Size(285, 70);
        	this.b2_mask.TabIndex = 162;
        	// 
        	// b_midscale
        	// 
        	this.b_midscale.AutoSize = true;
        	this.b_midscale.BackColor = System.Drawing.Color.Transparent;
        	this.b_midscale.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.b_midscale.Location = new System.Drawing.Point(126, 3);
        	this.b_midscale.Name = "b_midscale";
        	this.b_midscale.Size = new System.Drawing.Size(68, 21);
        	this.b_midscale.TabIndex = 120;
        	this.b_midscale.Text = "Label 1";
        	this.b_midscale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	this.b_midscale.Click += new System.EventHandler(this.set_textcolour);
        	// 
        	// b_maxscale
        	// 
        	this.b_maxscale.AutoSize = true;
        	this.b_maxscale.BackColor = System.Drawing.Color.Transparent;
        	this.b_maxscale.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.b_maxscale.Location = new System.Drawing.Point(269, 3);
        	this.b_maxscale.Name = "b_maxscale";
        	this.b_maxscale.Size = new System.Drawing.Size(53, 21);
        	this.b_maxscale.TabIndex = 119;
        	this.b_maxscale.Text = "100%";
        	this.b_maxscale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.b_maxscale.Click += new System.EventHandler(this.set_textcolour);
        	// 
        	// b_minscale
        	// 
        	this.b_minscale.AutoSize = true;
        	this.b_minscale.BackColor = System.Drawing.Color.Transparent;
        	this.b_minscale.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.b_minscale.Location = new System.Drawing.Point(-1, 3);
        	this.b_minscale.Name = "b_minscale";
        	this.b_minscale.Size = new System.Drawing.Size(33, 21);
        	this.b_minscale.TabIndex = 118;
        	this.b_minscale.Text = "0%";
        	this.b_minscale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.b_minscale.Click += new System.EventHandler(this.set_textcolour);
        	// 
        	// b_topscale2
        	// 
        	this.b_topscale2.BackColor = System.Drawing.Color.White;
        	this.b_topscale2.Location = new System.Drawing.Point(86, 26);
        	this.b_topscale2.Name = "b_topscale2";
        	this.b_topscale2.Size = new System.Drawing.Size(3, 10);
        	this.b_topscale2.TabIndex = 116;
        	this.b_topscale2.Click += new System.EventHandler(this.b_topscale_Click);
        	// 
        	// b_topscale4
        	// 
        	this.b_topscale4.BackColor = System.Drawing.Color.White;
        	this.b_topscale4.Location = new System.Drawing.Point(232, 26);
        	this.b_topscale4.Name = "b_topscale4";
        	this.b_topscale4.Size = new System.Drawing.Size(3, 10);
        	this.b_topscale4.TabIndex = 115;
        	this.b_topscale4.Click += new System.EventHandler(this.b_topscale_Click);
        	// 
        	// b_topscale3
        	// 
        	this.b_topscale3.BackColor = System.Drawing.Color.White;
        	this.b_topscale3.Location = new System.Drawing.Point(159, 23);
        	this.b_topscale3.Name = "b_topscale3";
        	this.b_topscale3.Size = new System.Drawing.Size(3, 13);
        	this.b_topscale3.TabIndex = 114;
        	this.b_topscale3.Click += new System.EventHandler(this.b_topscale_Click);
        	// 
        	// b_topscale1
        	// 
        	this.b_topscale1.BackColor = System.Drawing.Color.White;
        	this.b_topscale1.Location = new System.Drawing.Point(15, 23);
        	this.b_topscale1.Name = "b_topscale1";
        	this.b_topscale1.Size = new System.Drawing.Size(3, 13);
        	this.b_topscale1.TabIndex = 113;
        	this.b_topscale1.Click += new System.EventHandler(this.b_topscale_Click);
        	// 
        	// b_topscale5
        	// 
        	this.b_topscale5.BackColor = System.Drawing.Color.White;
        	this.b_topscale5.Location = new System.Drawing.Point(302, 23);
        	this.b_topscale5.Name = "b_topscale5";
        	this.b_topscale5.Size = new System.Drawing.Size(3, 13);
        	this.b_topscale5.TabIndex = 112;
        	this.b_topscale5.Click += new System.EventHandler(this.b_topscale_Click);
        	// 
        	// b_topscale
        	// 
        	this.b_topscale.BackColor = System.Drawing.Color.White;
        	this.b_topscale.Location = new System.Drawing.Point(15, 33);
        	this.b_topscale.Name = "b_topscale";
        	this.b_topscale.Size = new System.Drawing.Size(290, 3);
        	this.b_topscale.TabIndex = 111;
        	this.b_topscale.Click += new System.EventHandler(this.b_topscale_Click);
        	// 
        	// b_botscale2
        	// 
        	this.b_botscale2.BackColor = System.Drawing.Color.White;
        	this.b_botscale2.Location = new System.Drawing.Point(85, 200);
        	this.b_botscale2.Name = "b_botscale2";
        	this.b_botscale2.Size = new System.Drawing.Size(3, 10);
        	this.b_botscale2.TabIndex = 110;
        	this.b_botscale2.Click += new System.EventHandler(this.b_botscale_Click);
        	// 
        	// b_botscale4
        	// 
        	this.b_botscale4.BackColor = System.Drawing.Color.White;
        	this.b_botscale4.Location = new System.Drawing.Point(231, 200);
        	this.b_botscale4.Name = "b_botscale4";
        	this.b_botscale4.Size = new System.Drawing.Size(3, 10);
        	this.b_botscale4.TabIndex = 109;
        	this.b_botscale4.Click += new System.EventHandler(this.b_botscale_Click);
        	// 
        	// b_botscale3
        	// 
        	this.b_botscale3.BackColor = System.Drawing.Color.White;
        	this.b_botscale3.Location = new System.Drawing.Point(158, 200);
        	this.b_botscale3.Name = "b_botscale3";
        	this.b_botscale3.Size = new System.Drawing.Size(3, 13);
        	this.b_botscale3.TabIndex = 108;
        	this.b_botscale3.Click += new System.EventHandler(this.b_botscale_Click);
        	// 
        	// b_botscale1
        	// 
        	this.b_botscale1.BackColor = System.Drawing.Color.White;
        	this.b_botscale1.Location = new System.Drawing.Point(14, 200);
        	this.b_botscale1.Name = "b_botscale1";
        	this.b_botscale1.Size = new System.Drawing.Size(3, 13);
        	this.b_botscale1.TabIndex = 107;
        	this.b_botscale1.Click += new System.EventHandler(this.b_botscale_Click);
        	// 
        	// b_botscale5
        	// 
        	this.b_botscale5.BackColor = System.Drawing.Color.White;
        	this.b_botscale5.Location = new System.Drawing.Point(301, 200);
        	this.b_botscale5.Name = "b_botscale5";
        	this.b_botscale5.Size = new System.Drawing.Size(3, 13);
        	this.b_botscale5.TabIndex = 106;
        	this.b_botscale5.Click += new System.EventHandler(this.b_botscale_Click);
        	// 
        	// b_botscale
        	// 
        	this.b_botscale.BackColor = System.Drawing.Color.White;
        	this.b_botscale.Location = new System.Drawing.Point(14, 200);
        	this.b_botscale.Name = "b_botscale";
        	this.b_botscale.Size = new System.Drawing.Size(290, 3);
        	this.b_botscale.TabIndex = 105;
        	this.b_botscale.Click += new System.EventHandler(this.b_botscale_Click);
        	// 
        	// b_sec41
        	// 
        	this.b_sec41.BackColor = System.Drawing.Color.Red;
        	this.b_sec41.Location = new System.Drawing.Point(297, 40);
        	this.b_sec41.Name = "b_sec41";
        	this.b_sec41.Size = new System.Drawing.Size(5, 70);
        	this.b_sec41.TabIndex = 104;
        	this.b_sec41.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec40
        	// 
        	this.b_sec40.BackColor = System.Drawing.Color.Red;
        	this.b_sec40.Location = new System.Drawing.Point(290, 40);
        	this.b_sec40.Name = "b_sec40";
        	this.b_sec40.Size = new System.Drawing.Size(5, 70);
        	this.b_sec40.TabIndex = 103;
        	this.b_sec40.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec39
        	// 
        	this.b_sec39.BackColor = System.Drawing.Color.Red;
        	this.b_sec39.Location = new System.Drawing.Point(283, 40);
        	this.b_sec39.Name = "b_sec39";
        	this.b_sec39.Size = new System.Drawing.Size(5, 70);
        	this.b_sec39.TabIndex = 102;
        	this.b_sec39.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec38
        	// 
        	this.b_sec38.BackColor = System.Drawing.Color.Red;
        	this.b_sec38.Location = new System.Drawing.Point(276, 40);
        	this.b_sec38.Name = "b_sec38";
        	this.b_sec38.Size = new System.Drawing.Size(5, 70);
        	this.b_sec38.TabIndex = 101;
        	this.b_sec38.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec37
        	// 
        	this.b_sec37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b_sec37.Location = new System.Drawing.Point(269, 40);
        	this.b_sec37.Name = "b_sec37";
        	this.b_sec37.Size = new System.Drawing.Size(5, 70);
        	this.b_sec37.TabIndex = 100;
        	this.b_sec37.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec36
        	// 
        	this.b_sec36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b_sec36.Location = new System.Drawing.Point(262, 40);
        	this.b_sec36.Name = "b_sec36";
        	this.b_sec36.Size = new System.Drawing.Size(5, 70);
        	this.b_sec36.TabIndex = 99;
        	this.b_sec36.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec35
        	// 
        	this.b_sec35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b_sec35.Location = new System.Drawing.Point(255, 40);
        	this.b_sec35.Name = "b_sec35";
        	this.b_sec35.Size = new System.Drawing.Size(5, 70);
        	this.b_sec35.TabIndex = 98;
        	this.b_sec35.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec34
        	// 
        	this.b_sec34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b_sec34.Location = new System.Drawing.Point(248, 40);
        	this.b_sec34.Name = "b_sec34";
        	this.b_sec34.Size = new System.Drawing.Size(5, 70);
        	this.b_sec34.TabIndex = 97;
        	this.b_sec34.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec33
        	// 
        	this.b_sec33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b_sec33.Location = new System.Drawing.Point(241, 40);
        	this.b_sec33.Name = "b_sec33";
        	this.b_sec33.Size = new System.Drawing.Size(5, 70);
        	this.b_sec33.TabIndex = 96;
        	this.b_sec33.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec32
        	// 
        	this.b_sec32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b_sec32.Location = new System.Drawing.Point(234, 40);
        	this.b_sec32.Name = "b_sec32";
        	this.b_sec32.Size = new System.Drawing.Size(5, 70);
        	this.b_sec32.TabIndex = 95;
        	this.b_sec32.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec31
        	// 
        	this.b_sec31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b_sec31.Location = new System.Drawing.Point(227, 40);
        	this.b_sec31.Name = "b_sec31";
        	this.b_sec31.Size = new System.Drawing.Size(5, 70);
        	this.b_sec31.TabIndex = 94;
        	this.b_sec31.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec30
        	// 
        	this.b_sec30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        	this.b_sec30.Location = new System.Drawing.Point(220, 40);
        	this.b_sec30.Name = "b_sec30";
        	this.b_sec30.Size = new System.Drawing.Size(5, 70);
        	this.b_sec30.TabIndex = 93;
        	this.b_sec30.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b2_midscale
        	// 
        	this.b2_midscale.AutoSize = true;
        	this.b2_midscale.BackColor = System.Drawing.Color.Transparent;
        	this.b2_midscale.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.b2_midscale.Location = new System.Drawing.Point(126, 216);
        	this.b2_midscale.Name = "b2_midscale";
        	this.b2_midscale.Size = new System.Drawing.Size(68, 21);
        	this.b2_midscale.TabIndex = 91;
        	this.b2_midscale.Text = "Label 2";
        	this.b2_midscale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	this.b2_midscale.Click += new System.EventHandler(this.set_textcolour);
        	// 
        	// b2_maxscale
        	// 
        	this.b2_maxscale.AutoSize = true;
        	this.b2_maxscale.BackColor = System.Drawing.Color.Transparent;
        	this.b2_maxscale.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.b2_maxscale.Location = new System.Drawing.Point(269, 216);
        	this.b2_maxscale.Name = "b2_maxscale";
        	this.b2_maxscale.Size = new System.Drawing.Size(53, 21);
        	this.b2_maxscale.TabIndex = 90;
        	this.b2_maxscale.Text = "100%";
        	this.b2_maxscale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.b2_maxscale.Click += new System.EventHandler(this.set_textcolour);
        	// 
        	// b2_minscale
        	// 
        	this.b2_minscale.AutoSize = true;
        	this.b2_minscale.BackColor = System.Drawing.Color.Transparent;
        	this.b2_minscale.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.b2_minscale.Location = new System.Drawing.Point(-1, 216);
        	this.b2_minscale.Name = "b2_minscale";
        	this.b2_minscale.Size = new System.Drawing.Size(33, 21);
        	this.b2_minscale.TabIndex = 89;
        	this.b2_minscale.Text = "0%";
        	this.b2_minscale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	this.b2_minscale.Click += new System.EventHandler(this.set_textcolour);
        	// 
        	// b_sec29
        	// 
        	this.b_sec29.BackColor = System.Drawing.Color.Green;
        	this.b_sec29.Location = new System.Drawing.Point(213, 40);
        	this.b_sec29.Name = "b_sec29";
        	this.b_sec29.Size = new System.Drawing.Size(5, 70);
        	this.b_sec29.TabIndex = 88;
        	this.b_sec29.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec28
        	// 
        	this.b_sec28.BackColor = System.Drawing.Color.Green;
        	this.b_sec28.Location = new System.Drawing.Point(206, 40);
        	this.b_sec28.Name = "b_sec28";
        	this.b_sec28.Size = new System.Drawing.Size(5, 70);
        	this.b_sec28.TabIndex = 87;
        	this.b_sec28.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec27
        	// 
        	this.b_sec27.BackColor = System.Drawing.Color.Green;
        	this.b_sec27.Location = new System.Drawing.Point(199, 40);
        	this.b_sec27.Name = "b_sec27";
        	this.b_sec27.Size = new System.Drawing.Size(5, 70);
        	this.b_sec27.TabIndex = 86;
        	this.b_sec27.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec26
        	// 
        	this.b_sec26.BackColor = System.Drawing.Color.Green;
        	this.b_sec26.Location = new System.Drawing.Point(192, 40);
        	this.b_sec26.Name = "b_sec26";
        	this.b_sec26.Size = new System.Drawing.Size(5, 70);
        	this.b_sec26.TabIndex = 85;
        	this.b_sec26.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec25
        	// 
        	this.b_sec25.BackColor = System.Drawing.Color.Green;
        	this.b_sec25.Location = new System.Drawing.Point(185, 40);
        	this.b_sec25.Name = "b_sec25";
        	this.b_sec25.Size = new System.Drawing.Size(5, 70);
        	this.b_sec25.TabIndex = 84;
        	this.b_sec25.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec24
        	// 
        	this.b_sec24.BackColor = System.Drawing.Color.Green;
        	this.b_sec24.Location = new System.Drawing.Point(178, 40);
        	this.b_sec24.Name = "b_sec24";
        	this.b_sec24.Size = new System.Drawing.Size(5, 70);
        	this.b_sec24.TabIndex = 83;
        	this.b_sec24.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec23
        	// 
        	this.b_sec23.BackColor = System.Drawing.Color.Green;
        	this.b_sec23.Location = new System.Drawing.Point(171, 40);
        	this.b_sec23.Name = "b_sec23";
        	this.b_sec23.Size = new System.Drawing.Size(5, 70);
        	this.b_sec23.TabIndex = 82;
        	this.b_sec23.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec22
        	// 
        	this.b_sec22.BackColor = System.Drawing.Color.Green;
        	this.b_sec22.Location = new System.Drawing.Point(164, 40);
        	this.b_sec22.Name = "b_sec22";
        	this.b_sec22.Size = new System.Drawing.Size(5, 70);
        	this.b_sec22.TabIndex = 81;
        	this.b_sec22.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec21
        	// 
        	this.b_sec21.BackColor = System.Drawing.Color.Green;
        	this.b_sec21.Location = new System.Drawing.Point(157, 40);
        	this.b_sec21.Name = "b_sec21";
        	this.b_sec21.Size = new System.Drawing.Size(5, 70);
        	this.b_sec21.TabIndex = 80;
        	this.b_sec21.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec20
        	// 
        	this.b_sec20.BackColor = System.Drawing.Color.Green;
        	this.b_sec20.Location = new System.Drawing.Point(150, 40);
        	this.b_sec20.Name = "b_sec20";
        	this.b_sec20.Size = new System.Drawing.Size(5, 70);
        	this.b_sec20.TabIndex = 79;
        	this.b_sec20.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec19
        	// 
        	this.b_sec19.BackColor = System.Drawing.Color.Green;
        	this.b_sec19.Location = new System.Drawing.Point(143, 40);
        	this.b_sec19.Name = "b_sec19";
        	this.b_sec19.Size = new System.Drawing.Size(5, 70);
        	this.b_sec19.TabIndex = 78;
        	this.b_sec19.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec18
        	// 
        	this.b_sec18.BackColor = System.Drawing.Color.Green;
        	this.b_sec18.Location = new System.Drawing.Point(136, 40);
        	this.b_sec18.Name = "b_sec18";
        	this.b_sec18.Size = new System.Drawing.Size(5, 70);
        	this.b_sec18.TabIndex = 77;
        	this.b_sec18.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec17
        	// 
        	this.b_sec17.BackColor = System.Drawing.Color.Green;
        	this.b_sec17.Location = new System.Drawing.Point(129, 40);
        	this.b_sec17.Name = "b_sec17";
        	this.b_sec17.Size = new System.Drawing.Size(5, 70);
        	this.b_sec17.TabIndex = 76;
        	this.b_sec17.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec16
        	// 
        	this.b_sec16.BackColor = System.Drawing.Color.Green;
        	this.b_sec16.Location = new System.Drawing.Point(122, 40);
        	this.b_sec16.Name = "b_sec16";
        	this.b_sec16.Size = new System.Drawing.Size(5, 70);
        	this.b_sec16.TabIndex = 75;
        	this.b_sec16.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec15
        	// 
        	this.b_sec15.BackColor = System.Drawing.Color.Green;
        	this.b_sec15.Location = new System.Drawing.Point(115, 40);
        	this.b_sec15.Name = "b_sec15";
        	this.b_sec15.Size = new System.Drawing.Size(5, 70);
        	this.b_sec15.TabIndex = 74;
        	this.b_sec15.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec14
        	// 
        	this.b_sec14.BackColor = System.Drawing.Color.Green;
        	this.b_sec14.Location = new System.Drawing.Point(108, 40);
        	this.b_sec14.Name = "b_sec14";
        	this.b_sec14.Size = new System.Drawing.Size(5, 70);
        	this.b_sec14.TabIndex = 73;
        	this.b_sec14.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec13
        	// 
        	this.b_sec13.BackColor = System.Drawing.Color.Green;
        	this.b_sec13.Location = new System.Drawing.Point(101, 40);
        	this.b_sec13.Name = "b_sec13";
        	this.b_sec13.Size = new System.Drawing.Size(5, 70);
        	this.b_sec13.TabIndex = 72;
        	this.b_sec13.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec12
        	// 
        	this.b_sec12.BackColor = System.Drawing.Color.Green;
        	this.b_sec12.Location = new System.Drawing.Point(94, 40);
        	this.b_sec12.Name = "b_sec12";
        	this.b_sec12.Size = new System.Drawing.Size(5, 70);
        	this.b_sec12.TabIndex = 71;
        	this.b_sec12.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec11
        	// 
        	this.b_sec11.BackColor = System.Drawing.Color.Green;
        	this.b_sec11.Location = new System.Drawing.Point(87, 40);
        	this.b_sec11.Name = "b_sec11";
        	this.b_sec11.Size = new System.Drawing.Size(5, 70);
        	this.b_sec11.TabIndex = 70;
        	this.b_sec11.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec10
        	// 
        	this.b_sec10.BackColor = System.Drawing.Color.Green;
        	this.b_sec10.Location = new System.Drawing.Point(80, 40);
        	this.b_sec10.Name = "b_sec10";
        	this.b_sec10.Size = new System.Drawing.Size(5, 70);
        	this.b_sec10.TabIndex = 69;
        	this.b_sec10.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec9
        	// 
        	this.b_sec9.BackColor = System.Drawing.Color.Green;
        	this.b_sec9.Location = new System.Drawing.Point(73, 40);
        	this.b_sec9.Name = "b_sec9";
        	this.b_sec9.Size = new System.Drawing.Size(5, 70);
        	this.b_sec9.TabIndex = 68;
        	this.b_sec9.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec8
        	// 
        	this.b_sec8.BackColor = System.Drawing.Color.Green;
        	this.b_sec8.Location = new System.Drawing.Point(66, 40);
        	this.b_sec8.Name = "b_sec8";
        	this.b_sec8.Size = new System.Drawing.Size(5, 70);
        	this.b_sec8.TabIndex = 67;
        	this.b_sec8.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec7
        	// 
        	this.b_sec7.BackColor = System.Drawing.Color.Green;
        	this.b_sec7.Location = new System.Drawing.Point(59, 40);
        	this.b_sec7.Name = "b_sec7";
        	this.b_sec7.Size = new System.Drawing.Size(5, 70);
        	this.b_sec7.TabIndex = 66;
        	this.b_sec7.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec6
        	// 
        	this.b_sec6.BackColor = System.Drawing.Color.Green;
        	this.b_sec6.Location = new System.Drawing.Point(52, 40);
        	this.b_sec6.Name = "b_sec6";
        	this.b_sec6.Size = new System.Drawing.Size(5, 70);
        	this.b_sec6.TabIndex = 65;
        	this.b_sec6.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec5
        	// 
        	this.b_sec5.BackColor = System.Drawing.Color.Green;
        	this.b_sec5.Location = new System.Drawing.Point(45, 40);
        	this.b_sec5.Name = "b_sec5";
        	this.b_sec5.Size = new System.Drawing.Size(5, 70);
        	this.b_sec5.TabIndex = 64;
        	this.b_sec5.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec4
        	// 
        	this.b_sec4.BackColor = System.Drawing.Color.Green;
        	this.b_sec4.Location = new System.Drawing.Point(38, 40);
        	this.b_sec4.Name = "b_sec4";
        	this.b_sec4.Size = new System.Drawing.Size(5, 70);
        	this.b_sec4.TabIndex = 63;
        	this.b_sec4.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec3
        	// 
        	this.b_sec3.BackColor = System.Drawing.Color.Green;
        	this.b_sec3.Location = new System.Drawing.Point(31, 40);
        	this.b_sec3.Name = "b_sec3";
        	this.b_sec3.Size = new System.Drawing.Size(5, 70);
        	this.b_sec3.TabIndex = 62;
        	this.b_sec3.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec2
        	// 
        	this.b_sec2.BackColor = System.Drawing.Color.Green;
        	this.b_sec2.Location = new System.Drawing.Point(24, 40);
        	this.b_sec2.Name = "b_sec2";
        	this.b_sec2.Size = new System.Drawing.Size(5, 70);
        	this.b_sec2.TabIndex = 61;
        	this.b_sec2.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_sec1
        	// 
        	this.b_sec1.BackColor = System.Drawing.Color.Green;
        	this.b_sec1.Location = new System.Drawing.Point(17, 40);
        	this.b_sec1.Name = "b_sec1";
        	this.b_sec1.Size = new System.Drawing.Size(5, 70);
        	this.b_sec1.TabIndex = 60;
        	this.b_sec1.Click += new System.EventHandler(this.b_sec_Click);
        	// 
        	// b_mask
        	// 
        	this.b_mask.Location = new System.Drawing.Point(17, 40);
        	this.b_mask.Name = "b_mask";
        	this.b_mask.Size = new System.Drawing.Size(285, 70);
        	this.b_mask.TabIndex = 117;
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
        	this.panel2.Location = new System.Drawing.Point(460, 73);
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
        	// label2
        	// 
        	this.label2.AutoSize = true;
        	this.label2.BackColor = System.Drawing.Color.Transparent;
        	this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label2.Location = new System.Drawing.Point(458, 173);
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
        	this.selcol.Location = new System.Drawing.Point(562, 173);
        	this.selcol.Name = "selcol";
        	this.selcol.Size = new System.Drawing.Size(45, 14);
        	this.selcol.TabIndex = 25;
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
        	// grad_off
        	// 
        	this.grad_off.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.grad_off.Image = ((System.Drawing.Image)(resources.GetObject("grad_off.Image")));
        	this.grad_off.Location = new System.Drawing.Point(368, 134);
        	this.grad_off.Name = "grad_off";
        	this.grad_off.Size = new System.Drawing.Size(53, 38);
        	this.grad_off.TabIndex = 37;
        	this.grad_off.TabStop = false;
        	this.toolTip1.SetToolTip(this.grad_off, "Gradient effect between first and last segments");
        	this.grad_off.Click += new System.EventHandler(this.grad_off_Click);
        	this.grad_off.MouseEnter += new System.EventHandler(this.grad_off_MouseEnter);
        	// 
        	// grad_on
        	// 
        	this.grad_on.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.grad_on.Image = ((System.Drawing.Image)(resources.GetObject("grad_on.Image")));
        	this.grad_on.Location = new System.Drawing.Point(368, 134);
        	this.grad_on.Name = "grad_on";
        	this.grad_on.Size = new System.Drawing.Size(53, 38);
        	this.grad_on.TabIndex = 36;
        	this.grad_on.TabStop = false;
        	this.toolTip1.SetToolTip(this.grad_on, "Gradient effect between first and last segments");
        	this.grad_on.Click += new System.EventHandler(this.grad_off_Click);
        	this.grad_on.MouseLeave += new System.EventHandler(this.grad_on_MouseLeave);
        	// 
        	// grad2_off
        	// 
        	this.grad2_off.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.grad2_off.Image = ((System.Drawing.Image)(resources.GetObject("grad2_off.Image")));
        	this.grad2_off.Location = new System.Drawing.Point(368, 221);
        	this.grad2_off.Name = "grad2_off";
        	this.grad2_off.Size = new System.Drawing.Size(53, 38);
        	this.grad2_off.TabIndex = 39;
        	this.grad2_off.TabStop = false;
        	this.toolTip1.SetToolTip(this.grad2_off, "Gradient effect between first and last segments");
        	this.grad2_off.Click += new System.EventHandler(this.grad2_off_Click);
        	this.grad2_off.MouseEnter += new System.EventHandler(this.grad2_off_MouseEnter);
        	// 
        	// grad2_on
        	// 
        	this.grad2_on.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.grad2_on.Image = ((System.Drawing.Image)(resources.GetObject("grad2_on.Image")));
        	this.grad2_on.Location = new System.Drawing.Point(368, 221);
        	this.grad2_on.Name = "grad2_on";
        	this.grad2_on.Size = new System.Drawing.Size(53, 38);
        	this.grad2_on.TabIndex = 38;
        	this.grad2_on.TabStop = false;
        	this.toolTip1.SetToolTip(this.grad2_on, "Gradient effect between first and last segments");
        	this.grad2_on.Click += new System.EventHandler(this.grad2_off_Click);
        	this.grad2_on.MouseLeave += new System.EventHandler(this.grad2_on_MouseLeave);
        	// 
        	// timer1
        	// 
        	this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        	// 
        	// colourmeter
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
        	this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        	this.ClientSize = new System.Drawing.Size(639, 392);
        	this.ControlBox = false;
        	this.Controls.Add(this.grad2_off);
        	this.Controls.Add(this.grad2_on);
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
        	this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.colourmeter_KeyDown);
        	this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.colourmeter_KeyUp);
        	((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
        	this.panel1.ResumeLayout(false);
        	this.meterback.ResumeLayout(false);
        	this.meterback.PerformLayout();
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
        	((System.ComponentModel.ISupportInitialize)(this.grad2_off)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.grad2_on)).EndInit();
        	this.ResumeLayout(false);
        	this.PerformLayout();

        }
    }
}
