#pragma warning disable 108 // new keyword hiding
namespace AnalogueAlarmPlugin {
	partial class scaling: global::System.Windows.Forms.Form {
		private global::System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(scaling));
			this.label1 = new global::System.Windows.Forms.Label();
			this.canceloff = new global::System.Windows.Forms.PictureBox();
			this.cancelon = new global::System.Windows.Forms.PictureBox();
			this.backbutoff = new global::System.Windows.Forms.PictureBox();
			this.backbuton = new global::System.Windows.Forms.PictureBox();
			this.nextoff = new global::System.Windows.Forms.PictureBox();
			this.nexton = new global::System.Windows.Forms.PictureBox();
			this.type_a = new global::System.Windows.Forms.Panel();
			this.a_idown2 = new global::System.Windows.Forms.PictureBox();
			this.a_iup2 = new global::System.Windows.Forms.PictureBox();
			this.a_idown1 = new global::System.Windows.Forms.PictureBox();
			this.a_iup1 = new global::System.Windows.Forms.PictureBox();
			this.a_input2 = new global::System.Windows.Forms.TextBox();
			this.a_input1 = new global::System.Windows.Forms.TextBox();
			this.panel4 = new global::System.Windows.Forms.Panel();
			this.point2_21 = new global::System.Windows.Forms.Panel();
			this.point2_20 = new global::System.Windows.Forms.Panel();
			this.point2_19 = new global::System.Windows.Forms.Panel();
			this.point2_18 = new global::System.Windows.Forms.Panel();
			this.point2_17 = new global::System.Windows.Forms.Panel();
			this.point2_16 = new global::System.Windows.Forms.Panel();
			this.point2_15 = new global::System.Windows.Forms.Panel();
			this.point2_14 = new global::System.Windows.Forms.Panel();
			this.point2_13 = new global::System.Windows.Forms.Panel();
			this.point2_12 = new global::System.Windows.Forms.Panel();
			this.point2_11 = new global::System.Windows.Forms.Panel();
			this.point2_10 = new global::System.Windows.Forms.Panel();
			this.point2_9 = new global::System.Windows.Forms.Panel();
			this.point2_8 = new global::System.Windows.Forms.Panel();
			this.point2_7 = new global::System.Windows.Forms.Panel();
			this.point2_6 = new global::System.Windows.Forms.Panel();
			this.point2_5 = new global::System.Windows.Forms.Panel();
			this.point2_4 = new global::System.Windows.Forms.Panel();
			this.point2_3 = new global::System.Windows.Forms.Panel();
			this.point2_2 = new global::System.Windows.Forms.Panel();
			this.point2_1 = new global::System.Windows.Forms.Panel();
			this.a2_midlabel = new global::System.Windows.Forms.Label();
			this.a2_minlabel = new global::System.Windows.Forms.Label();
			this.a2_maxlabel = new global::System.Windows.Forms.Label();
			this.a_innermeter2 = new global::System.Windows.Forms.Panel();
			this.a_unit2 = new global::System.Windows.Forms.Label();
			this.a_meter2 = new global::System.Windows.Forms.PictureBox();
			this.panel3 = new global::System.Windows.Forms.Panel();
			this.point21 = new global::System.Windows.Forms.Panel();
			this.point20 = new global::System.Windows.Forms.Panel();
			this.point19 = new global::System.Windows.Forms.Panel();
			this.point18 = new global::System.Windows.Forms.Panel();
			this.point17 = new global::System.Windows.Forms.Panel();
			this.point16 = new global::System.Windows.Forms.Panel();
			this.point15 = new global::System.Windows.Forms.Panel();
			this.point14 = new global::System.Windows.Forms.Panel();
			this.point13 = new global::System.Windows.Forms.Panel();
			this.point12 = new global::System.Windows.Forms.Panel();
			this.point11 = new global::System.Windows.Forms.Panel();
			this.point10 = new global::System.Windows.Forms.Panel();
			this.point9 = new global::System.Windows.Forms.Panel();
			this.point8 = new global::System.Windows.Forms.Panel();
			this.point7 = new global::System.Windows.Forms.Panel();
			this.point6 = new global::System.Windows.Forms.Panel();
			this.point5 = new global::System.Windows.Forms.Panel();
			this.point4 = new global::System.Windows.Forms.Panel();
			this.point3 = new global::System.Windows.Forms.Panel();
			this.point2 = new global::System.Windows.Forms.Panel();
			this.a1_maxlabel = new global::System.Windows.Forms.Label();
			this.point1 = new global::System.Windows.Forms.Panel();
			this.a1_minlabel = new global::System.Windows.Forms.Label();
			this.a1_midlabel = new global::System.Windows.Forms.Label();
			this.a_innermeter1 = new global::System.Windows.Forms.Panel();
			this.a_unit1 = new global::System.Windows.Forms.Label();
			this.a_meter1 = new global::System.Windows.Forms.PictureBox();
			this.panel1 = new global::System.Windows.Forms.Panel();
			this.label17 = new global::System.Windows.Forms.Label();
			this.a_mdown1 = new global::System.Windows.Forms.PictureBox();
			this.label10 = new global::System.Windows.Forms.Label();
			this.a_mup1 = new global::System.Windows.Forms.PictureBox();
			this.label9 = new global::System.Windows.Forms.Label();
			this.panel2 = new global::System.Windows.Forms.Panel();
			this.label18 = new global::System.Windows.Forms.Label();
			this.a_mdown2 = new global::System.Windows.Forms.PictureBox();
			this.label11 = new global::System.Windows.Forms.Label();
			this.a_mup2 = new global::System.Windows.Forms.PictureBox();
			this.label12 = new global::System.Windows.Forms.Label();
			this.label8 = new global::System.Windows.Forms.Label();
			this.timer1 = new global::System.Windows.Forms.Timer(this.components);
			this.label7 = new global::System.Windows.Forms.Label();
			this.label6 = new global::System.Windows.Forms.Label();
			this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
			this.meteron = new global::System.Windows.Forms.TextBox();
			((global::System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
			this.type_a.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.a_idown2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.a_iup2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.a_idown1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.a_iup1)).BeginInit();
			this.panel4.SuspendLayout();
			this.a_innermeter2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.a_meter2)).BeginInit();
			this.panel3.SuspendLayout();
			this.a_innermeter1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.a_meter1)).BeginInit();
			this.panel1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.a_mdown1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.a_mup1)).BeginInit();
			this.panel2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.a_mdown2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.a_mup2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = global::System.Drawing.Color.Transparent;
			this.label1.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 14.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new global::System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(70, 24);
			this.label1.TabIndex = 25;
			this.label1.Text = "Scaling";
			// 
			// canceloff
			// 
			this.canceloff.Image = ((global::System.Drawing.Image)(resources.GetObject("canceloff.Image")));
			this.canceloff.Location = new global::System.Drawing.Point(312, 331);
			this.canceloff.Name = "canceloff";
			this.canceloff.Size = new global::System.Drawing.Size(99, 49);
			this.canceloff.TabIndex = 24;
			this.canceloff.TabStop = false;
			this.canceloff.Click += new global::System.EventHandler(this.canceloff_Click);
			this.canceloff.MouseEnter += new global::System.EventHandler(this.canceloff_MouseEnter);
			// 
			// cancelon
			// 
			this.cancelon.Image = ((global::System.Drawing.Image)(resources.GetObject("cancelon.Image")));
			this.cancelon.Location = new global::System.Drawing.Point(312, 331);
			this.cancelon.Name = "cancelon";
			this.cancelon.Size = new global::System.Drawing.Size(99, 49);
			this.cancelon.TabIndex = 23;
			this.cancelon.TabStop = false;
			this.cancelon.Click += new global::System.EventHandler(this.canceloff_Click);
			this.cancelon.MouseLeave += new global::System.EventHandler(this.cancelon_MouseLeave);
			// 
			// backbutoff
			// 
			this.backbutoff.BackColor = global::System.Drawing.Color.Transparent;
			this.backbutoff.Image = ((global::System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
			this.backbutoff.Location = new global::System.Drawing.Point(420, 331);
			this.backbutoff.Name = "backbutoff";
			this.backbutoff.Size = new global::System.Drawing.Size(99, 49);
			this.backbutoff.TabIndex = 22;
			this.backbutoff.TabStop = false;
			this.backbutoff.Click += new global::System.EventHandler(this.backbutoff_Click);
			this.backbutoff.MouseEnter += new global::System.EventHandler(this.backbutoff_MouseEnter);
			// 
			// backbuton
			// 
			this.backbuton.BackColor = global::System.Drawing.Color.Transparent;
			this.backbuton.Image = ((global::System.Drawing.Image)(resources.GetObject("backbuton.Image")));
			this.backbuton.Location = new global::System.Drawing.Point(420, 331);
			this.backbuton.Name = "backbuton";
			this.backbuton.Size = new global::System.Drawing.Size(99, 49);
			this.backbuton.TabIndex = 21;
			this.backbuton.TabStop = false;
			this.backbuton.Click += new global::System.EventHandler(this.backbutoff_Click);
			this.backbuton.MouseLeave += new global::System.EventHandler(this.backbuton_MouseLeave);
			// 
			// nextoff
			// 
			this.nextoff.BackColor = global::System.Drawing.Color.Transparent;
			this.nextoff.Image = ((global::System.Drawing.Image)(resources.GetObject("nextoff.Image")));
			this.nextoff.Location = new global::System.Drawing.Point(525, 331);
			this.nextoff.Name = "nextoff";
			this.nextoff.Size = new global::System.Drawing.Size(99, 49);
			this.nextoff.TabIndex = 20;
			this.nextoff.TabStop = false;
			this.nextoff.Click += new global::System.EventHandler(this.nextoff_Click);
			this.nextoff.MouseEnter += new global::System.EventHandler(this.nextoff_MouseEnter);
			// 
			// nexton
			// 
			this.nexton.BackColor = global::System.Drawing.Color.Transparent;
			this.nexton.Image = ((global::System.Drawing.Image)(resources.GetObject("nexton.Image")));
			this.nexton.Location = new global::System.Drawing.Point(525, 331);
			this.nexton.Name = "nexton";
			this.nexton.Size = new global::System.Drawing.Size(99, 49);
			this.nexton.TabIndex = 19;
			this.nexton.TabStop = false;
			this.nexton.Click += new global::System.EventHandler(this.nextoff_Click);
			this.nexton.MouseLeave += new global::System.EventHandler(this.nexton_MouseLeave);
			// 
			// type_a
			// 
			this.type_a.BackColor = global::System.Drawing.Color.Transparent;
			this.type_a.Controls.Add(this.a_idown2);
			this.type_a.Controls.Add(this.a_iup2);
			this.type_a.Controls.Add(this.a_idown1);
			this.type_a.Controls.Add(this.a_iup1);
			this.type_a.Controls.Add(this.a_input2);
			this.type_a.Controls.Add(this.a_input1);
			this.type_a.Controls.Add(this.panel4);
			this.type_a.Controls.Add(this.panel3);
			this.type_a.Controls.Add(this.panel1);
			this.type_a.Controls.Add(this.panel2);
			this.type_a.Controls.Add(this.label8);
			this.type_a.Location = new global::System.Drawing.Point(33, 33);
			this.type_a.Name = "type_a";
			this.type_a.Size = new global::System.Drawing.Size(591, 294);
			this.type_a.TabIndex = 0;
			this.type_a.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			// 
			// a_idown2
			// 
			this.a_idown2.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.a_idown2.Image = ((global::System.Drawing.Image)(resources.GetObject("a_idown2.Image")));
			this.a_idown2.Location = new global::System.Drawing.Point(121, 229);
			this.a_idown2.Name = "a_idown2";
			this.a_idown2.Size = new global::System.Drawing.Size(15, 9);
			this.a_idown2.TabIndex = 32;
			this.a_idown2.TabStop = false;
			this.a_idown2.Click += new global::System.EventHandler(this.a_inputButton_Click);
			// 
			// a_iup2
			// 
			this.a_iup2.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.a_iup2.Image = ((global::System.Drawing.Image)(resources.GetObject("a_iup2.Image")));
			this.a_iup2.Location = new global::System.Drawing.Point(121, 218);
			this.a_iup2.Name = "a_iup2";
			this.a_iup2.Size = new global::System.Drawing.Size(15, 9);
			this.a_iup2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.a_iup2.TabIndex = 31;
			this.a_iup2.TabStop = false;
			this.a_iup2.Click += new global::System.EventHandler(this.a_inputButton_Click);
			// 
			// a_idown1
			// 
			this.a_idown1.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.a_idown1.Image = ((global::System.Drawing.Image)(resources.GetObject("a_idown1.Image")));
			this.a_idown1.Location = new global::System.Drawing.Point(121, 104);
			this.a_idown1.Name = "a_idown1";
			this.a_idown1.Size = new global::System.Drawing.Size(15, 9);
			this.a_idown1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.a_idown1.TabIndex = 30;
			this.a_idown1.TabStop = false;
			this.a_idown1.Click += new global::System.EventHandler(this.a_inputButton_Click);
			// 
			// a_iup1
			// 
			this.a_iup1.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.a_iup1.Image = ((global::System.Drawing.Image)(resources.GetObject("a_iup1.Image")));
			this.a_iup1.Location = new global::System.Drawing.Point(121, 93);
			this.a_iup1.Name = "a_iup1";
			this.a_iup1.Size = new global::System.Drawing.Size(15, 9);
			this.a_iup1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.a_iup1.TabIndex = 29;
			this.a_iup1.TabStop = false;
			this.a_iup1.Click += new global::System.EventHandler(this.a_inputButton_Click);
			// 
			// a_input2
			// 
			this.a_input2.Location = new global::System.Drawing.Point(49, 218);
			this.a_input2.Name = "a_input2";
			this.a_input2.Size = new global::System.Drawing.Size(70, 20);
			this.a_input2.TabIndex = 2;
			this.a_input2.Text = "10.00";
			this.a_input2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.a_input2.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.a_input2.Leave += new global::System.EventHandler(this.textBoxVal_Leave);
			// 
			// a_input1
			// 
			this.a_input1.AcceptsReturn = true;
			this.a_input1.Location = new global::System.Drawing.Point(49, 93);
			this.a_input1.Name = "a_input1";
			this.a_input1.Size = new global::System.Drawing.Size(70, 20);
			this.a_input1.TabIndex = 1;
			this.a_input1.Text = "0.00";
			this.a_input1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.a_input1.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.a_input1.Leave += new global::System.EventHandler(this.textBoxVal_Leave);
			// 
			// panel4
			// 
			this.panel4.AllowDrop = true;
			this.panel4.BackColor = global::System.Drawing.Color.Black;
			this.panel4.Controls.Add(this.point2_21);
			this.panel4.Controls.Add(this.point2_20);
			this.panel4.Controls.Add(this.point2_19);
			this.panel4.Controls.Add(this.point2_18);
			this.panel4.Controls.Add(this.point2_17);
			this.panel4.Controls.Add(this.point2_16);
			this.panel4.Controls.Add(this.point2_15);
			this.panel4.Controls.Add(this.point2_14);
			this.panel4.Controls.Add(this.point2_13);
			this.panel4.Controls.Add(this.point2_12);
			this.panel4.Controls.Add(this.point2_11);
			this.panel4.Controls.Add(this.point2_10);
			this.panel4.Controls.Add(this.point2_9);
			this.panel4.Controls.Add(this.point2_8);
			this.panel4.Controls.Add(this.point2_7);
			this.panel4.Controls.Add(this.point2_6);
			this.panel4.Controls.Add(this.point2_5);
			this.panel4.Controls.Add(this.point2_4);
			this.panel4.Controls.Add(this.point2_3);
			this.panel4.Controls.Add(this.point2_2);
			this.panel4.Controls.Add(this.point2_1);
			this.panel4.Controls.Add(this.a2_midlabel);
			this.panel4.Controls.Add(this.a2_minlabel);
			this.panel4.Controls.Add(this.a2_maxlabel);
			this.panel4.Controls.Add(this.a_innermeter2);
			this.panel4.Controls.Add(this.a_meter2);
			this.panel4.Location = new global::System.Drawing.Point(423, 180);
			this.panel4.Name = "panel4";
			this.panel4.Size = new global::System.Drawing.Size(133, 100);
			this.panel4.TabIndex = 18;
			this.panel4.Visible = false;
			// 
			// point2_21
			// 
			this.point2_21.AllowDrop = true;
			this.point2_21.BackColor = global::System.Drawing.Color.White;
			this.point2_21.Location = new global::System.Drawing.Point(46, 46);
			this.point2_21.Name = "point2_21";
			this.point2_21.Size = new global::System.Drawing.Size(35, 35);
			this.point2_21.TabIndex = 57;
			this.point2_21.Visible = false;
			this.point2_21.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_21.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_21.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_21.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_20
			// 
			this.point2_20.AllowDrop = true;
			this.point2_20.BackColor = global::System.Drawing.Color.White;
			this.point2_20.Location = new global::System.Drawing.Point(44, 44);
			this.point2_20.Name = "point2_20";
			this.point2_20.Size = new global::System.Drawing.Size(35, 35);
			this.point2_20.TabIndex = 56;
			this.point2_20.Visible = false;
			this.point2_20.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_20.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_20.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_20.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_19
			// 
			this.point2_19.AllowDrop = true;
			this.point2_19.BackColor = global::System.Drawing.Color.White;
			this.point2_19.Location = new global::System.Drawing.Point(42, 42);
			this.point2_19.Name = "point2_19";
			this.point2_19.Size = new global::System.Drawing.Size(35, 35);
			this.point2_19.TabIndex = 55;
			this.point2_19.Visible = false;
			this.point2_19.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_19.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_19.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_19.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_18
			// 
			this.point2_18.AllowDrop = true;
			this.point2_18.BackColor = global::System.Drawing.Color.White;
			this.point2_18.Location = new global::System.Drawing.Point(40, 40);
			this.point2_18.Name = "point2_18";
			this.point2_18.Size = new global::System.Drawing.Size(35, 35);
			this.point2_18.TabIndex = 54;
			this.point2_18.Visible = false;
			this.point2_18.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_18.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_18.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_18.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_17
			// 
			this.point2_17.AllowDrop = true;
			this.point2_17.BackColor = global::System.Drawing.Color.White;
			this.point2_17.Location = new global::System.Drawing.Point(38, 38);
			this.point2_17.Name = "point2_17";
			this.point2_17.Size = new global::System.Drawing.Size(35, 35);
			this.point2_17.TabIndex = 53;
			this.point2_17.Visible = false;
			this.point2_17.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_17.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_17.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_17.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_16
			// 
			this.point2_16.AllowDrop = true;
			this.point2_16.BackColor = global::System.Drawing.Color.White;
			this.point2_16.Location = new global::System.Drawing.Point(36, 36);
			this.point2_16.Name = "point2_16";
			this.point2_16.Size = new global::System.Drawing.Size(35, 35);
			this.point2_16.TabIndex = 52;
			this.point2_16.Visible = false;
			this.point2_16.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_16.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_16.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_16.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_15
			// 
			this.point2_15.AllowDrop = true;
			this.point2_15.BackColor = global::System.Drawing.Color.White;
			this.point2_15.Location = new global::System.Drawing.Point(34, 34);
			this.point2_15.Name = "point2_15";
			this.point2_15.Size = new global::System.Drawing.Size(35, 35);
			this.point2_15.TabIndex = 51;
			this.point2_15.Visible = false;
			this.point2_15.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_15.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_15.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_15.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_14
			// 
			this.point2_14.AllowDrop = true;
			this.point2_14.BackColor = global::System.Drawing.Color.White;
			this.point2_14.Location = new global::System.Drawing.Point(32, 32);
			this.point2_14.Name = "point2_14";
			this.point2_14.Size = new global::System.Drawing.Size(35, 35);
			this.point2_14.TabIndex = 50;
			this.point2_14.Visible = false;
			this.point2_14.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_14.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_14.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_14.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_13
			// 
			this.point2_13.AllowDrop = true;
			this.point2_13.BackColor = global::System.Drawing.Color.White;
			this.point2_13.Location = new global::System.Drawing.Point(30, 30);
			this.point2_13.Name = "point2_13";
			this.point2_13.Size = new global::System.Drawing.Size(35, 35);
			this.point2_13.TabIndex = 49;
			this.point2_13.Visible = false;
			this.point2_13.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_13.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_13.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_13.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_12
			// 
			this.point2_12.AllowDrop = true;
			this.point2_12.BackColor = global::System.Drawing.Color.White;
			this.point2_12.Location = new global::System.Drawing.Point(28, 28);
			this.point2_12.Name = "point2_12";
			this.point2_12.Size = new global::System.Drawing.Size(35, 35);
			this.point2_12.TabIndex = 48;
			this.point2_12.Visible = false;
			this.point2_12.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_12.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_12.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_12.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_11
			// 
			this.point2_11.AllowDrop = true;
			this.point2_11.BackColor = global::System.Drawing.Color.White;
			this.point2_11.Location = new global::System.Drawing.Point(26, 26);
			this.point2_11.Name = "point2_11";
			this.point2_11.Size = new global::System.Drawing.Size(35, 35);
			this.point2_11.TabIndex = 47;
			this.point2_11.Visible = false;
			this.point2_11.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_11.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_11.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_11.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_10
			// 
			this.point2_10.AllowDrop = true;
			this.point2_10.BackColor = global::System.Drawing.Color.White;
			this.point2_10.Location = new global::System.Drawing.Point(24, 24);
			this.point2_10.Name = "point2_10";
			this.point2_10.Size = new global::System.Drawing.Size(35, 35);
			this.point2_10.TabIndex = 46;
			this.point2_10.Visible = false;
			this.point2_10.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_10.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_10.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_10.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_9
			// 
			this.point2_9.AllowDrop = true;
			this.point2_9.BackColor = global::System.Drawing.Color.White;
			this.point2_9.Location = new global::System.Drawing.Point(22, 22);
			this.point2_9.Name = "point2_9";
			this.point2_9.Size = new global::System.Drawing.Size(35, 35);
			this.point2_9.TabIndex = 45;
			this.point2_9.Visible = false;
			this.point2_9.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_9.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_9.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_9.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_8
			// 
			this.point2_8.AllowDrop = true;
			this.point2_8.BackColor = global::System.Drawing.Color.White;
			this.point2_8.Location = new global::System.Drawing.Point(20, 20);
			this.point2_8.Name = "point2_8";
			this.point2_8.Size = new global::System.Drawing.Size(35, 35);
			this.point2_8.TabIndex = 44;
			this.point2_8.Visible = false;
			this.point2_8.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_8.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_8.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_8.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_7
			// 
			this.point2_7.AllowDrop = true;
			this.point2_7.BackColor = global::System.Drawing.Color.White;
			this.point2_7.Location = new global::System.Drawing.Point(18, 18);
			this.point2_7.Name = "point2_7";
			this.point2_7.Size = new global::System.Drawing.Size(35, 35);
			this.point2_7.TabIndex = 43;
			this.point2_7.Visible = false;
			this.point2_7.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_7.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_7.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_7.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_6
			// 
			this.point2_6.AllowDrop = true;
			this.point2_6.BackColor = global::System.Drawing.Color.White;
			this.point2_6.Location = new global::System.Drawing.Point(16, 16);
			this.point2_6.Name = "point2_6";
			this.point2_6.Size = new global::System.Drawing.Size(35, 35);
			this.point2_6.TabIndex = 42;
			this.point2_6.Visible = false;
			this.point2_6.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_6.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_6.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_6.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_5
			// 
			this.point2_5.AllowDrop = true;
			this.point2_5.BackColor = global::System.Drawing.Color.White;
			this.point2_5.Location = new global::System.Drawing.Point(14, 14);
			this.point2_5.Name = "point2_5";
			this.point2_5.Size = new global::System.Drawing.Size(35, 35);
			this.point2_5.TabIndex = 41;
			this.point2_5.Visible = false;
			this.point2_5.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_5.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_5.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_5.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_4
			// 
			this.point2_4.AllowDrop = true;
			this.point2_4.BackColor = global::System.Drawing.Color.White;
			this.point2_4.Location = new global::System.Drawing.Point(12, 12);
			this.point2_4.Name = "point2_4";
			this.point2_4.Size = new global::System.Drawing.Size(35, 35);
			this.point2_4.TabIndex = 40;
			this.point2_4.Visible = false;
			this.point2_4.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_4.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_4.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_4.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_3
			// 
			this.point2_3.AllowDrop = true;
			this.point2_3.BackColor = global::System.Drawing.Color.White;
			this.point2_3.Location = new global::System.Drawing.Point(10, 10);
			this.point2_3.Name = "point2_3";
			this.point2_3.Size = new global::System.Drawing.Size(35, 35);
			this.point2_3.TabIndex = 39;
			this.point2_3.Visible = false;
			this.point2_3.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_3.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_3.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_3.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_2
			// 
			this.point2_2.AllowDrop = true;
			this.point2_2.BackColor = global::System.Drawing.Color.White;
			this.point2_2.Location = new global::System.Drawing.Point(8, 8);
			this.point2_2.Name = "point2_2";
			this.point2_2.Size = new global::System.Drawing.Size(35, 35);
			this.point2_2.TabIndex = 38;
			this.point2_2.Visible = false;
			this.point2_2.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_2.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_2.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_2.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// point2_1
			// 
			this.point2_1.AllowDrop = true;
			this.point2_1.BackColor = global::System.Drawing.Color.White;
			this.point2_1.Location = new global::System.Drawing.Point(6, 6);
			this.point2_1.Name = "point2_1";
			this.point2_1.Size = new global::System.Drawing.Size(35, 35);
			this.point2_1.TabIndex = 37;
			this.point2_1.Visible = false;
			this.point2_1.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2_1.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point2_DragEnter);
			this.point2_1.DragLeave += new global::System.EventHandler(this.point2_DragLeave);
			this.point2_1.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point2_MouseDown);
			// 
			// a2_midlabel
			// 
			this.a2_midlabel.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.a2_midlabel.Location = new global::System.Drawing.Point(7, 6);
			this.a2_midlabel.Name = "a2_midlabel";
			this.a2_midlabel.Size = new global::System.Drawing.Size(119, 12);
			this.a2_midlabel.TabIndex = 15;
			this.a2_midlabel.Text = "050%";
			this.a2_midlabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.a2_midlabel.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			// 
			// a2_minlabel
			// 
			this.a2_minlabel.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.a2_minlabel.Location = new global::System.Drawing.Point(5, 66);
			this.a2_minlabel.Name = "a2_minlabel";
			this.a2_minlabel.Size = new global::System.Drawing.Size(77, 12);
			this.a2_minlabel.TabIndex = 13;
			this.a2_minlabel.Text = "000%";
			this.a2_minlabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.a2_minlabel.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			// 
			// a2_maxlabel
			// 
			this.a2_maxlabel.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.a2_maxlabel.Location = new global::System.Drawing.Point(48, 67);
			this.a2_maxlabel.Name = "a2_maxlabel";
			this.a2_maxlabel.Size = new global::System.Drawing.Size(80, 12);
			this.a2_maxlabel.TabIndex = 14;
			this.a2_maxlabel.Text = "100%";
			this.a2_maxlabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.a2_maxlabel.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			// 
			// a_innermeter2
			// 
			this.a_innermeter2.AllowDrop = true;
			this.a_innermeter2.BackColor = global::System.Drawing.Color.Transparent;
			this.a_innermeter2.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
			this.a_innermeter2.Controls.Add(this.a_unit2);
			this.a_innermeter2.Location = new global::System.Drawing.Point(4, 4);
			this.a_innermeter2.Name = "a_innermeter2";
			this.a_innermeter2.Size = new global::System.Drawing.Size(125, 92);
			this.a_innermeter2.TabIndex = 58;
			this.a_innermeter2.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.a_innermeter2.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.a_innermeter_DragEnter);
			// 
			// a_unit2
			// 
			this.a_unit2.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.a_unit2.Location = new global::System.Drawing.Point(6, 70);
			this.a_unit2.Name = "a_unit2";
			this.a_unit2.Size = new global::System.Drawing.Size(113, 17);
			this.a_unit2.TabIndex = 39;
			this.a_unit2.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// a_meter2
			// 
			this.a_meter2.Image = ((global::System.Drawing.Image)(resources.GetObject("a_meter2.Image")));
			this.a_meter2.Location = new global::System.Drawing.Point(0, 0);
			this.a_meter2.Name = "a_meter2";
			this.a_meter2.Size = new global::System.Drawing.Size(133, 100);
			this.a_meter2.TabIndex = 7;
			this.a_meter2.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.AllowDrop = true;
			this.panel3.Controls.Add(this.point21);
			this.panel3.Controls.Add(this.point20);
			this.panel3.Controls.Add(this.point19);
			this.panel3.Controls.Add(this.point18);
			this.panel3.Controls.Add(this.point17);
			this.panel3.Controls.Add(this.point16);
			this.panel3.Controls.Add(this.point15);
			this.panel3.Controls.Add(this.point14);
			this.panel3.Controls.Add(this.point13);
			this.panel3.Controls.Add(this.point12);
			this.panel3.Controls.Add(this.point11);
			this.panel3.Controls.Add(this.point10);
			this.panel3.Controls.Add(this.point9);
			this.panel3.Controls.Add(this.point8);
			this.panel3.Controls.Add(this.point7);
			this.panel3.Controls.Add(this.point6);
			this.panel3.Controls.Add(this.point5);
			this.panel3.Controls.Add(this.point4);
			this.panel3.Controls.Add(this.point3);
			this.panel3.Controls.Add(this.point2);
			this.panel3.Controls.Add(this.a1_maxlabel);
			this.panel3.Controls.Add(this.point1);
			this.panel3.Controls.Add(this.a1_minlabel);
			this.panel3.Controls.Add(this.a1_midlabel);
			this.panel3.Controls.Add(this.a_innermeter1);
			this.panel3.Controls.Add(this.a_meter1);
			this.panel3.Location = new global::System.Drawing.Point(423, 53);
			this.panel3.Name = "panel3";
			this.panel3.Size = new global::System.Drawing.Size(133, 100);
			this.panel3.TabIndex = 17;
			this.panel3.Visible = false;
			this.panel3.Paint += new global::System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
			// 
			// point21
			// 
			this.point21.AllowDrop = true;
			this.point21.BackColor = global::System.Drawing.Color.White;
			this.point21.Location = new global::System.Drawing.Point(45, 45);
			this.point21.Name = "point21";
			this.point21.Size = new global::System.Drawing.Size(35, 35);
			this.point21.TabIndex = 36;
			this.point21.Visible = false;
			this.point21.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point21.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point21.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point21.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point20
			// 
			this.point20.AllowDrop = true;
			this.point20.BackColor = global::System.Drawing.Color.White;
			this.point20.Location = new global::System.Drawing.Point(43, 43);
			this.point20.Name = "point20";
			this.point20.Size = new global::System.Drawing.Size(35, 35);
			this.point20.TabIndex = 35;
			this.point20.Visible = false;
			this.point20.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point20.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point20.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point20.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point19
			// 
			this.point19.AllowDrop = true;
			this.point19.BackColor = global::System.Drawing.Color.White;
			this.point19.Location = new global::System.Drawing.Point(41, 41);
			this.point19.Name = "point19";
			this.point19.Size = new global::System.Drawing.Size(35, 35);
			this.point19.TabIndex = 34;
			this.point19.Visible = false;
			this.point19.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point19.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point19.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point19.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point18
			// 
			this.point18.AllowDrop = true;
			this.point18.BackColor = global::System.Drawing.Color.White;
			this.point18.Location = new global::System.Drawing.Point(39, 39);
			this.point18.Name = "point18";
			this.point18.Size = new global::System.Drawing.Size(35, 35);
			this.point18.TabIndex = 33;
			this.point18.Visible = false;
			this.point18.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point18.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point18.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point18.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point17
			// 
			this.point17.AllowDrop = true;
			this.point17.BackColor = global::System.Drawing.Color.White;
			this.point17.Location = new global::System.Drawing.Point(37, 37);
			this.point17.Name = "point17";
			this.point17.Size = new global::System.Drawing.Size(35, 35);
			this.point17.TabIndex = 32;
			this.point17.Visible = false;
			this.point17.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point17.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point17.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point17.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point16
			// 
			this.point16.AllowDrop = true;
			this.point16.BackColor = global::System.Drawing.Color.White;
			this.point16.Location = new global::System.Drawing.Point(35, 35);
			this.point16.Name = "point16";
			this.point16.Size = new global::System.Drawing.Size(35, 35);
			this.point16.TabIndex = 31;
			this.point16.Visible = false;
			this.point16.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point16.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point16.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point16.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point15
			// 
			this.point15.AllowDrop = true;
			this.point15.BackColor = global::System.Drawing.Color.White;
			this.point15.Location = new global::System.Drawing.Point(33, 33);
			this.point15.Name = "point15";
			this.point15.Size = new global::System.Drawing.Size(35, 35);
			this.point15.TabIndex = 30;
			this.point15.Visible = false;
			this.point15.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point15.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point15.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point15.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point14
			// 
			this.point14.AllowDrop = true;
			this.point14.BackColor = global::System.Drawing.Color.White;
			this.point14.Location = new global::System.Drawing.Point(31, 31);
			this.point14.Name = "point14";
			this.point14.Size = new global::System.Drawing.Size(35, 35);
			this.point14.TabIndex = 29;
			this.point14.Visible = false;
			this.point14.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point14.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point14.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point14.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point13
			// 
			this.point13.AllowDrop = true;
			this.point13.BackColor = global::System.Drawing.Color.White;
			this.point13.Location = new global::System.Drawing.Point(29, 29);
			this.point13.Name = "point13";
			this.point13.Size = new global::System.Drawing.Size(35, 35);
			this.point13.TabIndex = 28;
			this.point13.Visible = false;
			this.point13.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point13.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point13.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point13.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point12
			// 
			this.point12.AllowDrop = true;
			this.point12.BackColor = global::System.Drawing.Color.White;
			this.point12.Location = new global::System.Drawing.Point(27, 27);
			this.point12.Name = "point12";
			this.point12.Size = new global::System.Drawing.Size(35, 35);
			this.point12.TabIndex = 27;
			this.point12.Visible = false;
			this.point12.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point12.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point12.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point12.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point11
			// 
			this.point11.AllowDrop = true;
			this.point11.BackColor = global::System.Drawing.Color.White;
			this.point11.Location = new global::System.Drawing.Point(25, 25);
			this.point11.Name = "point11";
			this.point11.Size = new global::System.Drawing.Size(35, 35);
			this.point11.TabIndex = 26;
			this.point11.Visible = false;
			this.point11.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point11.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point11.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point11.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point10
			// 
			this.point10.AllowDrop = true;
			this.point10.BackColor = global::System.Drawing.Color.White;
			this.point10.Location = new global::System.Drawing.Point(23, 23);
			this.point10.Name = "point10";
			this.point10.Size = new global::System.Drawing.Size(35, 35);
			this.point10.TabIndex = 25;
			this.point10.Visible = false;
			this.point10.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point10.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point10.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point10.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point9
			// 
			this.point9.AllowDrop = true;
			this.point9.BackColor = global::System.Drawing.Color.White;
			this.point9.Location = new global::System.Drawing.Point(21, 21);
			this.point9.Name = "point9";
			this.point9.Size = new global::System.Drawing.Size(35, 35);
			this.point9.TabIndex = 24;
			this.point9.Visible = false;
			this.point9.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point9.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point9.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point9.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point8
			// 
			this.point8.AllowDrop = true;
			this.point8.BackColor = global::System.Drawing.Color.White;
			this.point8.Location = new global::System.Drawing.Point(19, 19);
			this.point8.Name = "point8";
			this.point8.Size = new global::System.Drawing.Size(35, 35);
			this.point8.TabIndex = 23;
			this.point8.Visible = false;
			this.point8.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point8.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point8.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point8.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point7
			// 
			this.point7.AllowDrop = true;
			this.point7.BackColor = global::System.Drawing.Color.White;
			this.point7.Location = new global::System.Drawing.Point(17, 17);
			this.point7.Name = "point7";
			this.point7.Size = new global::System.Drawing.Size(35, 35);
			this.point7.TabIndex = 22;
			this.point7.Visible = false;
			this.point7.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point7.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point7.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point7.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point6
			// 
			this.point6.AllowDrop = true;
			this.point6.BackColor = global::System.Drawing.Color.White;
			this.point6.Location = new global::System.Drawing.Point(15, 15);
			this.point6.Name = "point6";
			this.point6.Size = new global::System.Drawing.Size(35, 35);
			this.point6.TabIndex = 21;
			this.point6.Visible = false;
			this.point6.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point6.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point6.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point6.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point5
			// 
			this.point5.AllowDrop = true;
			this.point5.BackColor = global::System.Drawing.Color.White;
			this.point5.Location = new global::System.Drawing.Point(13, 13);
			this.point5.Name = "point5";
			this.point5.Size = new global::System.Drawing.Size(35, 35);
			this.point5.TabIndex = 20;
			this.point5.Visible = false;
			this.point5.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point5.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point5.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point5.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point4
			// 
			this.point4.AllowDrop = true;
			this.point4.BackColor = global::System.Drawing.Color.White;
			this.point4.Location = new global::System.Drawing.Point(11, 11);
			this.point4.Name = "point4";
			this.point4.Size = new global::System.Drawing.Size(35, 35);
			this.point4.TabIndex = 19;
			this.point4.Visible = false;
			this.point4.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point4.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point4.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point4.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point3
			// 
			this.point3.AllowDrop = true;
			this.point3.BackColor = global::System.Drawing.Color.White;
			this.point3.Location = new global::System.Drawing.Point(9, 9);
			this.point3.Name = "point3";
			this.point3.Size = new global::System.Drawing.Size(35, 35);
			this.point3.TabIndex = 18;
			this.point3.Visible = false;
			this.point3.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point3.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point3.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point3.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// point2
			// 
			this.point2.AllowDrop = true;
			this.point2.BackColor = global::System.Drawing.Color.White;
			this.point2.Location = new global::System.Drawing.Point(7, 7);
			this.point2.Name = "point2";
			this.point2.Size = new global::System.Drawing.Size(35, 35);
			this.point2.TabIndex = 17;
			this.point2.Visible = false;
			this.point2.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point2.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point2.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point2.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// a1_maxlabel
			// 
			this.a1_maxlabel.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.a1_maxlabel.Location = new global::System.Drawing.Point(48, 66);
			this.a1_maxlabel.Name = "a1_maxlabel";
			this.a1_maxlabel.Size = new global::System.Drawing.Size(80, 12);
			this.a1_maxlabel.TabIndex = 11;
			this.a1_maxlabel.Text = "100%";
			this.a1_maxlabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.a1_maxlabel.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			// 
			// point1
			// 
			this.point1.AllowDrop = true;
			this.point1.BackColor = global::System.Drawing.Color.White;
			this.point1.Location = new global::System.Drawing.Point(5, 5);
			this.point1.Name = "point1";
			this.point1.Size = new global::System.Drawing.Size(35, 35);
			this.point1.TabIndex = 16;
			this.point1.Visible = false;
			this.point1.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.point1.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.point_DragEnter);
			this.point1.DragLeave += new global::System.EventHandler(this.point_DragLeave);
			this.point1.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.point_MouseDown);
			// 
			// a1_minlabel
			// 
			this.a1_minlabel.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.a1_minlabel.Location = new global::System.Drawing.Point(6, 65);
			this.a1_minlabel.Name = "a1_minlabel";
			this.a1_minlabel.Size = new global::System.Drawing.Size(77, 12);
			this.a1_minlabel.TabIndex = 10;
			this.a1_minlabel.Text = "000%";
			this.a1_minlabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.a1_minlabel.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			// 
			// a1_midlabel
			// 
			this.a1_midlabel.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.a1_midlabel.Location = new global::System.Drawing.Point(7, 6);
			this.a1_midlabel.Name = "a1_midlabel";
			this.a1_midlabel.Size = new global::System.Drawing.Size(119, 12);
			this.a1_midlabel.TabIndex = 12;
			this.a1_midlabel.Text = "050%";
			this.a1_midlabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.a1_midlabel.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			// 
			// a_innermeter1
			// 
			this.a_innermeter1.AllowDrop = true;
			this.a_innermeter1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
			this.a_innermeter1.Controls.Add(this.a_unit1);
			this.a_innermeter1.Location = new global::System.Drawing.Point(4, 4);
			this.a_innermeter1.Name = "a_innermeter1";
			this.a_innermeter1.Size = new global::System.Drawing.Size(125, 92);
			this.a_innermeter1.TabIndex = 37;
			this.a_innermeter1.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.a_innermeter1.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.a_innermeter_DragEnter);
			// 
			// a_unit1
			// 
			this.a_unit1.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.a_unit1.Location = new global::System.Drawing.Point(4, 70);
			this.a_unit1.Name = "a_unit1";
			this.a_unit1.Size = new global::System.Drawing.Size(117, 17);
			this.a_unit1.TabIndex = 38;
			this.a_unit1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// a_meter1
			// 
			this.a_meter1.Image = ((global::System.Drawing.Image)(resources.GetObject("a_meter1.Image")));
			this.a_meter1.Location = new global::System.Drawing.Point(0, 0);
			this.a_meter1.Name = "a_meter1";
			this.a_meter1.Size = new global::System.Drawing.Size(133, 100);
			this.a_meter1.TabIndex = 8;
			this.a_meter1.TabStop = false;
			this.a_meter1.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label17);
			this.panel1.Controls.Add(this.a_mdown1);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.a_mup1);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Location = new global::System.Drawing.Point(20, 44);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(550, 120);
			this.panel1.TabIndex = 35;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new global::System.Drawing.Point(299, 39);
			this.label17.Name = "label17";
			this.label17.Size = new global::System.Drawing.Size(87, 12);
			this.label17.TabIndex = 39;
			this.label17.Text = "Needle position:";
			// 
			// a_mdown1
			// 
			this.a_mdown1.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.a_mdown1.Image = ((global::System.Drawing.Image)(resources.GetObject("a_mdown1.Image")));
			this.a_mdown1.Location = new global::System.Drawing.Point(385, 47);
			this.a_mdown1.Name = "a_mdown1";
			this.a_mdown1.Size = new global::System.Drawing.Size(15, 9);
			this.a_mdown1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.a_mdown1.TabIndex = 38;
			this.a_mdown1.TabStop = false;
			this.a_mdown1.Click += new global::System.EventHandler(this.a_mdown1_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new global::System.Drawing.Point(5, 50);
			this.label10.Name = "label10";
			this.label10.Size = new global::System.Drawing.Size(21, 16);
			this.label10.TabIndex = 1;
			this.label10.Text = "At";
			// 
			// a_mup1
			// 
			this.a_mup1.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.a_mup1.Image = ((global::System.Drawing.Image)(resources.GetObject("a_mup1.Image")));
			this.a_mup1.Location = new global::System.Drawing.Point(385, 36);
			this.a_mup1.Name = "a_mup1";
			this.a_mup1.Size = new global::System.Drawing.Size(15, 9);
			this.a_mup1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.a_mup1.TabIndex = 37;
			this.a_mup1.TabStop = false;
			this.a_mup1.Click += new global::System.EventHandler(this.a_mup1_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new global::System.Drawing.Point(122, 50);
			this.label9.Name = "label9";
			this.label9.Size = new global::System.Drawing.Size(182, 16);
			this.label9.TabIndex = 0;
			this.label9.Text = "volts the meter will display:";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label18);
			this.panel2.Controls.Add(this.a_mdown2);
			this.panel2.Controls.Add(this.label11);
			this.panel2.Controls.Add(this.a_mup2);
			this.panel2.Controls.Add(this.label12);
			this.panel2.Location = new global::System.Drawing.Point(20, 170);
			this.panel2.Name = "panel2";
			this.panel2.Size = new global::System.Drawing.Size(550, 120);
			this.panel2.TabIndex = 36;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new global::System.Drawing.Point(299, 39);
			this.label18.Name = "label18";
			this.label18.Size = new global::System.Drawing.Size(87, 12);
			this.label18.TabIndex = 41;
			this.label18.Text = "Needle position:";
			// 
			// a_mdown2
			// 
			this.a_mdown2.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.a_mdown2.Image = ((global::System.Drawing.Image)(resources.GetObject("a_mdown2.Image")));
			this.a_mdown2.Location = new global::System.Drawing.Point(385, 47);
			this.a_mdown2.Name = "a_mdown2";
			this.a_mdown2.Size = new global::System.Drawing.Size(15, 9);
			this.a_mdown2.TabIndex = 40;
			this.a_mdown2.TabStop = false;
			this.a_mdown2.Click += new global::System.EventHandler(this.a_mdown2_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new global::System.Drawing.Point(5, 50);
			this.label11.Name = "label11";
			this.label11.Size = new global::System.Drawing.Size(21, 16);
			this.label11.TabIndex = 3;
			this.label11.Text = "At";
			// 
			// a_mup2
			// 
			this.a_mup2.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.a_mup2.Image = ((global::System.Drawing.Image)(resources.GetObject("a_mup2.Image")));
			this.a_mup2.Location = new global::System.Drawing.Point(385, 36);
			this.a_mup2.Name = "a_mup2";
			this.a_mup2.Size = new global::System.Drawing.Size(15, 9);
			this.a_mup2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.a_mup2.TabIndex = 39;
			this.a_mup2.TabStop = false;
			this.a_mup2.Click += new global::System.EventHandler(this.a_mup2_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new global::System.Drawing.Point(122, 50);
			this.label12.Name = "label12";
			this.label12.Size = new global::System.Drawing.Size(182, 16);
			this.label12.TabIndex = 2;
			this.label12.Text = "volts the meter will display:";
			// 
			// label8
			// 
			this.label8.BackColor = global::System.Drawing.Color.Transparent;
			this.label8.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new global::System.Drawing.Point(0, 0);
			this.label8.Name = "label8";
			this.label8.Size = new global::System.Drawing.Size(508, 34);
			this.label8.TabIndex = 23;
			this.label8.Text = "Calibrating the meter requires two set points. To adjust the needle positions, us" +
				"e the arrow buttons or drag using the mouse pointer.";
			// 
			// timer1
			// 
			this.timer1.Interval = 3000;
			this.timer1.Tick += new global::System.EventHandler(this.timer1_Tick);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = global::System.Drawing.Color.Transparent;
			this.label7.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 26.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new global::System.Drawing.Point(2, 239);
			this.label7.Name = "label7";
			this.label7.Size = new global::System.Drawing.Size(40, 41);
			this.label7.TabIndex = 43;
			this.label7.Text = "2";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = global::System.Drawing.Color.Transparent;
			this.label6.Font = new global::System.Drawing.Font("Franklin Gothic Medium", 26.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new global::System.Drawing.Point(3, 113);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(40, 41);
			this.label6.TabIndex = 42;
			this.label6.Text = "1";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.pictureBox2.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new global::System.Drawing.Point(537, 3);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new global::System.Drawing.Size(98, 30);
			this.pictureBox2.TabIndex = 44;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Click += new global::System.EventHandler(this.pictureBox2_Click);
			// 
			// meteron
			// 
			this.meteron.Location = new global::System.Drawing.Point(9, 360);
			this.meteron.Name = "meteron";
			this.meteron.Size = new global::System.Drawing.Size(11, 20);
			this.meteron.TabIndex = 45;
			this.meteron.Visible = false;
			// 
			// scaling
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
			this.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new global::System.Drawing.Size(639, 392);
			this.ControlBox = false;
			this.Controls.Add(this.meteron);
			this.Controls.Add(this.type_a);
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
			this.ForeColor = global::System.Drawing.Color.White;
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			this.Name = "scaling";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "scaling";
			this.Load += new global::System.EventHandler(this.scaling_Load);
			this.Shown += new global::System.EventHandler(this.scaling_Shown);
			this.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.point_DragDrop);
			this.Paint += new global::System.Windows.Forms.PaintEventHandler(this.scaling_Paint);
			((global::System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
			this.type_a.ResumeLayout(false);
			this.type_a.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.a_idown2)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.a_iup2)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.a_idown1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.a_iup1)).EndInit();
			this.panel4.ResumeLayout(false);
			this.a_innermeter2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.a_meter2)).EndInit();
			this.panel3.ResumeLayout(false);
			this.a_innermeter1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.a_meter1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.a_mdown1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.a_mup1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.a_mdown2)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.a_mup2)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		private global::System.Windows.Forms.Label label1;
		private global::System.Windows.Forms.PictureBox canceloff;
		private global::System.Windows.Forms.PictureBox cancelon;
		private global::System.Windows.Forms.PictureBox backbutoff;
		private global::System.Windows.Forms.PictureBox backbuton;
		private global::System.Windows.Forms.PictureBox nextoff;
		private global::System.Windows.Forms.PictureBox nexton;
		private global::System.Windows.Forms.Panel type_a;
		private global::System.Windows.Forms.Panel point1;
		private global::System.Windows.Forms.Panel panel3;
		private global::System.Windows.Forms.Label a1_maxlabel;
		private global::System.Windows.Forms.Label a1_minlabel;
		private global::System.Windows.Forms.Label a1_midlabel;
		private global::System.Windows.Forms.PictureBox a_meter1;
		private global::System.Windows.Forms.Panel point3;
		private global::System.Windows.Forms.Panel point2;
		private global::System.Windows.Forms.Panel point8;
		private global::System.Windows.Forms.Panel point7;
		private global::System.Windows.Forms.Panel point6;
		private global::System.Windows.Forms.Panel point5;
		private global::System.Windows.Forms.Panel point4;
		private global::System.Windows.Forms.Panel point21;
		private global::System.Windows.Forms.Panel point20;
		private global::System.Windows.Forms.Panel point19;
		private global::System.Windows.Forms.Panel point18;
		private global::System.Windows.Forms.Panel point17;
		private global::System.Windows.Forms.Panel point16;
		private global::System.Windows.Forms.Panel point15;
		private global::System.Windows.Forms.Panel point14;
		private global::System.Windows.Forms.Panel point13;
		private global::System.Windows.Forms.Panel point12;
		private global::System.Windows.Forms.Panel point11;
		private global::System.Windows.Forms.Panel point10;
		private global::System.Windows.Forms.Panel point9;
		private global::System.Windows.Forms.Label a2_midlabel;
		private global::System.Windows.Forms.Label a2_maxlabel;
		private global::System.Windows.Forms.Label a2_minlabel;
		private global::System.Windows.Forms.PictureBox a_meter2;
		private global::System.Windows.Forms.Panel panel4;
		private global::System.Windows.Forms.Panel point2_21;
		private global::System.Windows.Forms.Panel point2_20;
		private global::System.Windows.Forms.Panel point2_19;
		private global::System.Windows.Forms.Panel point2_18;
		private global::System.Windows.Forms.Panel point2_17;
		private global::System.Windows.Forms.Panel point2_16;
		private global::System.Windows.Forms.Panel point2_15;
		private global::System.Windows.Forms.Panel point2_14;
		private global::System.Windows.Forms.Panel point2_13;
		private global::System.Windows.Forms.Panel point2_12;
		private global::System.Windows.Forms.Panel point2_11;
		private global::System.Windows.Forms.Panel point2_10;
		private global::System.Windows.Forms.Panel point2_9;
		private global::System.Windows.Forms.Panel point2_8;
		private global::System.Windows.Forms.Panel point2_7;
		private global::System.Windows.Forms.Panel point2_6;
		private global::System.Windows.Forms.Panel point2_5;
		private global::System.Windows.Forms.Panel point2_4;
		private global::System.Windows.Forms.Panel point2_3;
		private global::System.Windows.Forms.Panel point2_2;
		private global::System.Windows.Forms.Panel point2_1;
		private global::System.Windows.Forms.TextBox a_input2;
		private global::System.Windows.Forms.TextBox a_input1;
		private global::System.Windows.Forms.Panel a_innermeter1;
		private global::System.Windows.Forms.Panel a_innermeter2;
		private global::System.Windows.Forms.Label a_unit1;
		private global::System.Windows.Forms.Label a_unit2;
		private global::System.Windows.Forms.Timer timer1;
		private global::System.Windows.Forms.Label label8;
		private global::System.Windows.Forms.PictureBox a_idown2;
		private global::System.Windows.Forms.PictureBox a_iup2;
		private global::System.Windows.Forms.PictureBox a_idown1;
		private global::System.Windows.Forms.PictureBox a_iup1;
		private global::System.Windows.Forms.Panel panel1;
		private global::System.Windows.Forms.Label label10;
		private global::System.Windows.Forms.Label label9;
		private global::System.Windows.Forms.Panel panel2;
		private global::System.Windows.Forms.Label label11;
		private global::System.Windows.Forms.Label label12;
		private global::System.Windows.Forms.PictureBox a_mdown1;
		private global::System.Windows.Forms.PictureBox a_mup1;
		private global::System.Windows.Forms.PictureBox a_mdown2;
		private global::System.Windows.Forms.PictureBox a_mup2;
		private global::System.Windows.Forms.Label label7;
		private global::System.Windows.Forms.Label label6;
		private global::System.Windows.Forms.Label label17;
		private global::System.Windows.Forms.Label label18;
		private global::System.Windows.Forms.PictureBox pictureBox2;
		private global::System.Windows.Forms.TextBox meteron;
	}
}
