/*
 * Shows one step of a multi-form setup sequence, where the user sets an optional high alarm and an
 * optional low alarm. Each alarm has a display value and one of five coloured icons. The scaling
 * values come from slots 7 and 9 of `globalclass.globalvars`, and the decimal-place count comes
 * from slot 9 during Load. On the first Paint, settings already held in slots 10–13 are restored
 * and the keystroke filters are attached. Next checks each enabled value against the scaling range
 * and requires high > low, then writes slots 10–13 through `saveglobs` and asks the MDI parent for
 * the next form. Values are kept with '.' as the separator and are converted to the current
 * culture's separator only for parsing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using PanelPilot;
using Panel_Pilot_Framework;

namespace Plugin
{
    public class alarms : Form
    {
        #region definitions
        /// <summary>
        /// Stays 0 until the first Paint has restored settings; it is then set to 1 so the restore
        /// and the text-box handler hookup happen only once.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Icon code for the high alarm. It is -1 while the alarm is off; otherwise 1 to 5 as
        /// chosen in `red1_Click` (red, green, blue, grey, then any other icon). It is stored in
        /// slot 11.
        /// </summary>
        private int selectedval1 = -1;
        private int selectedval2 = -1;
        /// <summary>
        /// Digits after '.' in the slot 9 text, set in Load. It controls the "#0.00…" format
        /// strings, the truncation in `clear_alarm_value`, and whether '.' may be typed at all.
        /// </summary>
        private int nodps = 0;
        /// <summary>
        /// Text of the box captured in `check_decimal_point` before a key's change is applied.
        /// `textbox_changed` restores it when the change is rejected and then empties it.
        /// </summary>
        private string _sPrevVolt = string.Empty;

        #endregion
        #region globalclass.globalvars.Items
        /// <summary>
        /// Each button is two pictures at the same spot. The "off" picture is added to Controls
        /// before its "on" twin, so it lies on top. Hiding it on MouseEnter reveals the "on"
        /// picture, and leaving the "on" picture shows "off" again.
        /// </summary>
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private Label label1;
        private Label label6;
        private ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Panel panel1;
        private Label highlab1;
        private TextBox alarmvalue1;
        private CheckBox alarm1;
        private Label displaylab1;
        private PictureBox black1;
        private PictureBox grey1;
        private PictureBox blue1;
        private PictureBox green1;
        private PictureBox red1;
        private PictureBox selected1;
        private Panel panel2;
        private PictureBox black2;
        private PictureBox grey2;
        private PictureBox blue2;
        private PictureBox green2;
        private PictureBox red2;
        private PictureBox selected2;
        private Label lowlab2;
        private TextBox alarmvalue2;
        private CheckBox alarm2;
        private Label displaylab2;
        private PictureBox pictureBox2;
        private Label noicon1;
        private Label noicon2;

        #endregion
        #region generated code
        /// <summary>
        /// Set in Load from `MdiParent`. Every navigation call goes through it, so the form must be
        /// opened as an MDI child of an `Outerwin`.
        /// </summary>
        private Outerwin m_parent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Both value boxes share `alarmvalue1_Leave`. All five icons in panel1
        /// share `red1_Click`, and all five in panel2 share `red2_Click`. Each on/off picture pair
        /// shares a single Click handler.
        /// </summary>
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.noicon1 = new System.Windows.Forms.Label();
            this.black1 = new System.Windows.Forms.PictureBox();
            this.grey1 = new System.Windows.Forms.PictureBox();
            this.blue1 = new System.Windows.Forms.PictureBox();
            this.green1 = new System.Windows.Forms.PictureBox();
            this.red1 = new System.Windows.Forms.PictureBox();
            this.selected1 = new System.Windows.Forms.PictureBox();
            this.highlab1 = new System.Windows.Forms.Label();
            this.alarmvalue1 = new System.Windows.Forms.TextBox();
            this.alarm1 = new System.Windows.Forms.CheckBox();
            this.displaylab1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.noicon2 = new System.Windows.Forms.Label();
            this.black2 = new System.Windows.Forms.PictureBox();
            this.grey2 = new System.Windows.Forms.PictureBox();
            this.blue2 = new System.Windows.Forms.PictureBox();
            this.green2 = new System.Windows.Forms.PictureBox();
            this.red2 = new System.Windows.Forms.PictureBox();
            this.selected2 = new System.Windows.Forms.PictureBox();
            this.lowlab2 = new System.Windows.Forms.Label();
            this.alarmvalue2 = new System.Windows.Forms.TextBox();
            this.alarm2 = new System.Windows.Forms.CheckBox();
            this.displaylab2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.black1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.green1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.red1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.black2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.green2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.red2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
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
            // panel1
            //
            this.panel1.Controls.Add(this.noicon1);
            this.panel1.Controls.Add(this.black1);
            this.panel1.Controls.Add(this.grey1);
            this.panel1.Controls.Add(this.blue1);
            this.panel1.Controls.Add(this.green1);
            this.panel1.Controls.Add(this.red1);
            this.panel1.Controls.Add(this.selected1);
            this.panel1.Controls.Add(this.highlab1);
            this.panel1.Controls.Add(this.alarmvalue1);
            this.panel1.Controls.Add(this.alarm1);
            this.panel1.Controls.Add(this.displaylab1);
            this.panel1.Location = new System.Drawing.Point(150, 87);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(474, 115);
            this.panel1.TabIndex = 47;
            //
            // noicon1
            //
            this.noicon1.AutoSize = true;
            this.noicon1.BackColor = System.Drawing.Color.Transparent;
            this.noicon1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noicon1.ForeColor = System.Drawing.Color.Silver;
            this.noicon1.Location = new System.Drawing.Point(362, 78);
            this.noicon1.Name = "noicon1";
            this.noicon1.Size = new System.Drawing.Size(57, 15);
            this.noicon1.TabIndex = 11;
            this.noicon1.Text = "(No icon)";
            //
            // black1
            //
            this.black1.BackColor = System.Drawing.Color.Transparent;
            this.black1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.black1.Image = ((System.Drawing.Image)(resources.GetObject("black1.Image")));
            this.black1.Location = new System.Drawing.Point(326, 70);
            this.black1.Name = "black1";
            this.black1.Size = new System.Drawing.Size(30, 30);
            this.black1.TabIndex = 10;
            this.black1.TabStop = false;
            this.black1.Click += new System.EventHandler(this.red1_Click);
            //
            // grey1
            //
            this.grey1.BackColor = System.Drawing.Color.Transparent;
            this.grey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grey1.Image = ((System.Drawing.Image)(resources.GetObject("grey1.Image")));
            this.grey1.Location = new System.Drawing.Point(275, 70);
            this.grey1.Name = "grey1";
            this.grey1.Size = new System.Drawing.Size(30, 30);
            this.grey1.TabIndex = 9;
            this.grey1.TabStop = false;
            this.grey1.Click += new System.EventHandler(this.red1_Click);
            //
            // blue1
            //
            this.blue1.BackColor = System.Drawing.Color.Transparent;
            this.blue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blue1.Image = ((System.Drawing.Image)(resources.GetObject("blue1.Image")));
            this.blue1.Location = new System.Drawing.Point(224, 70);
            this.blue1.Name = "blue1";
            this.blue1.Size = new System.Drawing.Size(30, 30);
            this.blue1.TabIndex = 8;
            this.blue1.TabStop = false;
            this.blue1.Click += new System.EventHandler(this.red1_Click);
            //
            // green1
            //
            this.green1.BackColor = System.Drawing.Color.Transparent;
            this.green1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.green1.Image = ((System.Drawing.Image)(resources.GetObject("green1.Image")));
            this.green1.Location = new System.Drawing.Point(173, 70);
            this.green1.Name = "green1";
            this.green1.Size = new System.Drawing.Size(30, 30);
            this.green1.TabIndex = 7;
            this.green1.TabStop = false;
            this.green1.Click += new System.EventHandler(this.red1_Click);
            //
            // red1
            //
            this.red1.BackColor = System.Drawing.Color.Transparent;
            this.red1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.red1.Image = ((System.Drawing.Image)(resources.GetObject("red1.Image")));
            this.red1.Location = new System.Drawing.Point(122, 70);
            this.red1.Name = "red1";
            this.red1.Size = new System.Drawing.Size(30, 30);
            this.red1.TabIndex = 6;
            this.red1.TabStop = false;
            this.red1.Click += new System.EventHandler(this.red1_Click);
            //
            // selected1
            //
            this.selected1.BackColor = System.Drawing.Color.Transparent;
            this.selected1.Image = ((System.Drawing.Image)(resources.GetObject("selected1.Image")));
            this.selected1.Location = new System.Drawing.Point(120, 68);
            this.selected1.Name = "selected1";
            this.selected1.Size = new System.Drawing.Size(33, 33);
            this.selected1.TabIndex = 5;
            this.selected1.TabStop = false;
            this.selected1.Visible = false;
            //
            // highlab1
            //
            this.highlab1.AutoSize = true;
            this.highlab1.BackColor = System.Drawing.Color.Transparent;
            this.highlab1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.highlab1.ForeColor = System.Drawing.Color.Silver;
            this.highlab1.Location = new System.Drawing.Point(9, 78);
            this.highlab1.Name = "highlab1";
            this.highlab1.Size = new System.Drawing.Size(98, 15);
            this.highlab1.TabIndex = 4;
            this.highlab1.Text = "High alarm icon:";
            //
            // alarmvalue1
            //
            this.alarmvalue1.Enabled = false;
            this.alarmvalue1.Location = new System.Drawing.Point(295, 41);
            this.alarmvalue1.Name = "alarmvalue1";
            this.alarmvalue1.Size = new System.Drawing.Size(60, 20);
            this.alarmvalue1.TabIndex = 3;
            this.alarmvalue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.alarmvalue1.Leave += new System.EventHandler(this.alarmvalue1_Leave);
            //
            // alarm1
            //
            this.alarm1.AutoSize = true;
            this.alarm1.BackColor = System.Drawing.Color.Transparent;
            this.alarm1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alarm1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.alarm1.Location = new System.Drawing.Point(8, 15);
            this.alarm1.Name = "alarm1";
            this.alarm1.Size = new System.Drawing.Size(144, 20);
            this.alarm1.TabIndex = 2;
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
            this.displaylab1.Location = new System.Drawing.Point(9, 43);
            this.displaylab1.Name = "displaylab1";
            this.displaylab1.Size = new System.Drawing.Size(280, 15);
            this.displaylab1.TabIndex = 1;
            this.displaylab1.Text = "The display value at which the alarm will turn on:";
            //
            // panel2
            //
            this.panel2.Controls.Add(this.noicon2);
            this.panel2.Controls.Add(this.black2);
            this.panel2.Controls.Add(this.grey2);
            this.panel2.Controls.Add(this.blue2);
            this.panel2.Controls.Add(this.green2);
            this.panel2.Controls.Add(this.red2);
            this.panel2.Controls.Add(this.selected2);
            this.panel2.Controls.Add(this.lowlab2);
            this.panel2.Controls.Add(this.alarmvalue2);
            this.panel2.Controls.Add(this.alarm2);
            this.panel2.Controls.Add(this.displaylab2);
            this.panel2.Location = new System.Drawing.Point(150, 210);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(474, 115);
            this.panel2.TabIndex = 48;
            //
            // noicon2
            //
            this.noicon2.AutoSize = true;
            this.noicon2.BackColor = System.Drawing.Color.Transparent;
            this.noicon2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noicon2.ForeColor = System.Drawing.Color.Silver;
            this.noicon2.Location = new System.Drawing.Point(362, 78);
            this.noicon2.Name = "noicon2";
            this.noicon2.Size = new System.Drawing.Size(57, 15);
            this.noicon2.TabIndex = 12;
            this.noicon2.Text = "(No icon)";
            //
            // black2
            //
            this.black2.BackColor = System.Drawing.Color.Transparent;
            this.black2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.black2.Image = ((System.Drawing.Image)(resources.GetObject("black2.Image")));
            this.black2.Location = new System.Drawing.Point(326, 70);
            this.black2.Name = "black2";
            this.black2.Size = new System.Drawing.Size(30, 30);
            this.black2.TabIndex = 10;
            this.black2.TabStop = false;
            this.black2.Click += new System.EventHandler(this.red2_Click);
            //
            // grey2
            //
            this.grey2.BackColor = System.Drawing.Color.Transparent;
            this.grey2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grey2.Image = ((System.Drawing.Image)(resources.GetObject("grey2.Image")));
            this.grey2.Location = new System.Drawing.Point(275, 70);
            this.grey2.Name = "grey2";
            this.grey2.Size = new System.Drawing.Size(30, 30);
            this.grey2.TabIndex = 9;
            this.grey2.TabStop = false;
            this.grey2.Click += new System.EventHandler(this.red2_Click);
            //
            // blue2
            //
            this.blue2.BackColor = System.Drawing.Color.Transparent;
            this.blue2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blue2.Image = ((System.Drawing.Image)(resources.GetObject("blue2.Image")));
            this.blue2.Location = new System.Drawing.Point(224, 70);
            this.blue2.Name = "blue2";
            this.blue2.Size = new System.Drawing.Size(30, 30);
            this.blue2.TabIndex = 8;
            this.blue2.TabStop = false;
            this.blue2.Click += new System.EventHandler(this.red2_Click);
            //
            // green2
            //
            this.green2.BackColor = System.Drawing.Color.Transparent;
            this.green2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.green2.Image = ((System.Drawing.Image)(resources.GetObject("green2.Image")));
            this.green2.Location = new System.Drawing.Point(173, 70);
            this.green2.Name = "green2";
            this.green2.Size = new System.Drawing.Size(30, 30);
            this.green2.TabIndex = 7;
            this.green2.TabStop = false;
            this.green2.Click += new System.EventHandler(this.red2_Click);
            //
            // red2
            //
            this.red2.BackColor = System.Drawing.Color.Transparent;
            this.red2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.red2.Image = ((System.Drawing.Image)(resources.GetObject("red2.Image")));
            this.red2.Location = new System.Drawing.Point(122, 70);
            this.red2.Name = "red2";
            this.red2.Size = new System.Drawing.Size(30, 30);
            this.red2.TabIndex = 6;
            this.red2.TabStop = false;
            this.red2.Click += new System.EventHandler(this.red2_Click);
            //
            // selected2
            //
            this.selected2.BackColor = System.Drawing.Color.Transparent;
            this.selected2.Image = ((System.Drawing.Image)(resources.GetObject("selected2.Image")));
            this.selected2.Location = new System.Drawing.Point(120, 68);
            this.selected2.Name = "selected2";
            this.selected2.Size = new System.Drawing.Size(33, 33);
            this.selected2.TabIndex = 5;
            this.selected2.TabStop = false;
            this.selected2.Visible = false;
            //
            // lowlab2
            //
            this.lowlab2.AutoSize = true;
            this.lowlab2.BackColor = System.Drawing.Color.Transparent;
            this.lowlab2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lowlab2.ForeColor = System.Drawing.Color.Silver;
            this.lowlab2.Location = new System.Drawing.Point(9, 78);
            this.lowlab2.Name = "lowlab2";
            this.lowlab2.Size = new System.Drawing.Size(97, 15);
            this.lowlab2.TabIndex = 4;
            this.lowlab2.Text = "Low alarm icon:";
            //
            // alarmvalue2
            //
            this.alarmvalue2.Enabled = false;
            this.alarmvalue2.Location = new System.Drawing.Point(295, 41);
            this.alarmvalue2.Name = "alarmvalue2";
            this.alarmvalue2.Size = new System.Drawing.Size(60, 20);
            this.alarmvalue2.TabIndex = 3;
            this.alarmvalue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.alarmvalue2.Leave += new System.EventHandler(this.alarmvalue1_Leave);
            //
            // alarm2
            //
            this.alarm2.AutoSize = true;
            this.alarm2.BackColor = System.Drawing.Color.Transparent;
            this.alarm2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alarm2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.alarm2.Location = new System.Drawing.Point(8, 15);
            this.alarm2.Name = "alarm2";
            this.alarm2.Size = new System.Drawing.Size(139, 20);
            this.alarm2.TabIndex = 2;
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
            this.displaylab2.Location = new System.Drawing.Point(9, 43);
            this.displaylab2.Name = "displaylab2";
            this.displaylab2.Size = new System.Drawing.Size(280, 15);
            this.displaylab2.TabIndex = 1;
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
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.black1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.green1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.red1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.black2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.green2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.red2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region myioeverything

        /// <summary>
        /// Owns `toolTip1` and `timer1`, which are disposed through it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public alarms()
        {
            InitializeComponent();
            // Each background is a new Bitmap built from the resource image, and is assigned after
            // InitializeComponent so the designer layout exists first.
            this.BackgroundImage =
                new Bitmap(global::DigitalUSBPlugin.Properties.Resources.plainbg);
            this.panel1.BackgroundImage =
                new Bitmap(global::DigitalUSBPlugin.Properties.Resources.alarmback);
            this.panel2.BackgroundImage =
                new Bitmap(global::DigitalUSBPlugin.Properties.Resources.alarmback);

        }
        #region mouseover
        /// <summary>
        /// Hides the top "off" picture so the "on" picture beneath shows while the pointer is over
        /// it.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        /// <summary>
        /// Raised by the "on" picture, which is the one under the pointer once "off" is hidden;
        /// restoring "off" ends the hover look.
        /// </summary>
        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }
        #endregion mouseover

        /// <summary>
        /// Saves the current choices without any validation, so Back keeps unfinished or
        /// out-of-range values in slots 10–13 for the previous form.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            m_parent.showPrevForm();

        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            // Leaves all handling of cancellation to the parent; nothing is saved here.
            m_parent.cancelprocess();
        }

        public static char DecimalSeparator()
        {
            // First character of the culture's decimal separator, for example ',' in many European
            // cultures. It is used to swap the stored '.' before parsing.
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Validates the enabled alarms, stopping at the first failure with a message and focus on
        /// the offending box. If all checks pass, it saves and advances.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            string decsepstring = DecimalSeparator().ToString();
            double upperscal =
                Convert.ToDouble(globalclass.globalvars[9].ToString().Replace(".", decsepstring));
            double lowerscal =
                Convert.ToDouble(globalclass.globalvars[7].ToString().Replace(".", decsepstring));



            if (alarm1.Checked)
            {
                double val;
                // A disabled box is not checked at all. Text that does not parse, such as "abc" or
                // "-", counts as missing here.
                if (alarmvalue1.Text == null || alarmvalue1.Text == "" || !double.TryParse(alarmvalue1.Text.Replace(".", decsepstring), out val))
                {
                    MessageBox.Show("You have not entered the display value for the high alarm",
                                    "Missing Value",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    alarmvalue1.Focus();
                    return;
                }
                //code to ensure correction decimal points
                string frmt = "#0";
                if (nodps > 0)
                {
                    frmt += ".";
                    for (int j = 0; j < nodps; j++)
                    {
                        frmt += "0";
                    }
                }
                alarmvalue1.Text = val.ToString(frmt);
                // Under a ',' culture, `ToString` yields "3,14"; this swaps it back to "3.14" so
                // the stored text always uses '.'.
                alarmvalue1.Text = alarmvalue1.Text.Replace(decsepstring, ".");
                // Normal case, where slot 9 > slot 7: the high value must lie within [slot 7, slot
                // 9].
                if (upperscal > lowerscal)
                {
                    if (Convert.ToDouble(alarmvalue1.Text.Replace(".", decsepstring)) > upperscal)
                    {
                        MessageBox.Show("The high alarm value cannot be greater than the high scaling value");
                        alarmvalue1.Focus();
                        return;
                    }
                    else if (Convert.ToDouble(alarmvalue1.Text.Replace(".", decsepstring)) < lowerscal)
                    {
                        MessageBox.Show("The high alarm value cannot be less than the low scaling value");
                        alarmvalue1.Focus();
                        return;
                    }

                }
                else
                {
                    // Reversed or equal scaling: the range becomes [slot 9, slot 7]. For example,
                    // slot 7 = 100 and slot 9 = 0 allows 0..100; equal slots allow only that one
                    // value.
                    if (Convert.ToDouble(alarmvalue1.Text.Replace(".", decsepstring)) > lowerscal)
                    {
                        MessageBox.Show("The high alarm value cannot be greater than the high scaling value");
                        alarmvalue1.Focus();
                        return;
                    }
                    else if (Convert.ToDouble(alarmvalue1.Text.Replace(".", decsepstring)) < upperscal)
                    {
                        MessageBox.Show("The high alarm value cannot be less than the low scaling value");
                        alarmvalue1.Focus();
                        return;
                    }
                }
            }
            if (alarm2.Checked)
            {
                double val;
                if (alarmvalue2.Text == null || alarmvalue2.Text == "" || !double.TryParse(alarmvalue2.Text.Replace(".", decsepstring), out val))
                {
                    MessageBox.Show("You have not entered the display value for the low alarm",
                                    "Missing Value",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    alarmvalue2.Focus();
                    return;
                }
                //code to ensure correction decimal points
                string frmt = "#0";
                if (nodps > 0)
                {
                    frmt += ".";
                    for (int j = 0; j < nodps; j++)
                    {
                        frmt += "0";
                    }
                }
                alarmvalue2.Text = val.ToString(frmt);
                alarmvalue2.Text = alarmvalue2.Text.Replace(decsepstring, ".");
                // Same range test for the low alarm, with the branches in the opposite order.
                // Equal scaling falls to the else branch and again allows only the single value.
                if (upperscal < lowerscal)
                {
                    if (Convert.ToDouble(alarmvalue2.Text.Replace(".", decsepstring)) < upperscal)
                    {
                        MessageBox.Show("The low alarm value cannot be less than the low scaling value");
                        alarmvalue2.Focus();
                        return;
                    }
                    else if (Convert.ToDouble(alarmvalue2.Text.Replace(".", decsepstring)) > lowerscal)
                    {
                        MessageBox.Show("The low alarm value cannot be higher than the high scaling value");
                        alarmvalue2.Focus();
                        return;
                    }
                }
                else
                {
                    if (Convert.ToDouble(alarmvalue2.Text.Replace(".", decsepstring)) < lowerscal)
                    {
                        MessageBox.Show("The low alarm value cannot be less than the low scaling value");
                        alarmvalue2.Focus();
                        return;
                    }
                    else if (Convert.ToDouble(alarmvalue2.Text.Replace(".", decsepstring)) > upperscal)
                    {
                        MessageBox.Show("The low alarm value cannot be higher than the high scaling value");
                        alarmvalue2.Focus();
                        return;
                    }
                }
            }
            // Compares the already reformatted texts, so rounding counts. For example, with
            // `nodps` 0, a high of "10.4" becomes "10" and is rejected against a low of "10",
            // because high must be strictly greater.
            if (alarm1.Checked && alarm2.Checked)
            {
                if (Convert.ToDouble(alarmvalue1.Text.Replace(".", decsepstring)) <=
                    Convert.ToDouble(alarmvalue2.Text.Replace(".", decsepstring)))
                {
                    MessageBox.Show("The high alarm value cannot be less than or the same as the low alarm",
                                            "Invalid Value",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                    return;
                    
                }
            }


            // Saving must happen before `showNextForm` so the next form can read slots 10–13.
            saveglobs();

            // On failure the form stays open. The parent's `ff`, if set, is unfrozen with
            // `Unfreeze(true)` after the message.
            if (!(m_parent.showNextForm()))
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                "Error Loading Meter",
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                }
            }
        }

        /// <summary>
        /// Writes slots 10–13: value text and icon code for high, then the same for low. A disabled
        /// alarm stores null in both of its slots.
        /// </summary>
        public void saveglobs()
        {
            // Adds four null entries when there are fewer than 14, so a list holding exactly 10
            // entries reaches 14 and indexes 10–13 can be assigned.
            if (globalclass.globalvars.Count < 14)
            {
                globalclass.globalvars.Add(null);
                globalclass.globalvars.Add(null);
                globalclass.globalvars.Add(null);
                globalclass.globalvars.Add(null);
            }
            if (alarm1.Checked)
            {
                globalclass.globalvars[10] = alarmvalue1.Text;
                globalclass.globalvars[11] = selectedval1;
            }
            else
            {
                globalclass.globalvars[10] = null;
                globalclass.globalvars[11] = null;
            }
            if (alarm2.Checked)
            {
                globalclass.globalvars[12] = alarmvalue2.Text;
                globalclass.globalvars[13] = selectedval2;
            }
            else
            {
                globalclass.globalvars[12] = null;
                globalclass.globalvars[13] = null;
            }

        }

        /// <summary>
        /// Restores saved settings once, on the first Paint. A non-null value slot marks that alarm
        /// as enabled.
        /// </summary>
        private void blankform_Paint(object sender, PaintEventArgs e)
        {
            if (doneit == 0)
            {
                doneit = 1;
                if (globalclass.globalvars.Count > 10)
                {
                    if (globalclass.globalvars[10] != null)
                    {
                        // Setting Checked runs `alarm1_CheckedChanged`, which enables the box,
                        // shows the marker and may set `selectedval1` to 1. The code from slot 11
                        // then overwrites it below.
                        alarm1.Checked = true;
                        alarmvalue1.Text = globalclass.globalvars[10].ToString();
                        // Slot 11 is unboxed as an int. Codes 1–4 move the marker to red, green,
                        // blue or grey, and any other code places it on black.
                        if ((int)globalclass.globalvars[11] == 1)
                        {
                            selected1.Left = red1.Left - 2;
                            selected1.Top = red1.Top - 2;
                        }
                        else if ((int)globalclass.globalvars[11] == 2)
                        {
                            selected1.Left = green1.Left - 2;
                            selected1.Top = green1.Top - 2;
                        }
                        else if ((int)globalclass.globalvars[11] == 3)
                        {
                            selected1.Left = blue1.Left - 2;
                            selected1.Top = blue1.Top - 2;
                        }
                        else if ((int)globalclass.globalvars[11] == 4)
                        {
                            selected1.Left = grey1.Left - 2;
                            selected1.Top = grey1.Top - 2;
                        }
                        else
                        {
                            selected1.Left = black1.Left - 2;
                            selected1.Top = black1.Top - 2;
                        }
                        selectedval1 = (int)globalclass.globalvars[11];
                    }
                    if (globalclass.globalvars[12] != null)
                    {
                        alarm2.Checked = true;
                        alarmvalue2.Text = globalclass.globalvars[12].ToString();
                        if ((int)globalclass.globalvars[13] == 1)
                        {
                            selected2.Left = red2.Left - 2;
                            selected2.Top = red2.Top - 2;
                        }
                        else if ((int)globalclass.globalvars[13] == 2)
                        {
                            selected2.Left = green2.Left - 2;
                            selected2.Top = green2.Top - 2;
                        }
                        else if ((int)globalclass.globalvars[13] == 3)
                        {
                            selected2.Left = blue2.Left - 2;
                            selected2.Top = blue2.Top - 2;
                        }
                        else if ((int)globalclass.globalvars[13] == 4)
                        {
                            selected2.Left = grey2.Left - 2;
                            selected2.Top = grey2.Top - 2;
                        }
                        else
                        {
                            selected2.Left = black2.Left - 2;
                            selected2.Top = black2.Top - 2;
                        }
                        selectedval2 = (int)globalclass.globalvars[13];
                    }
                }
                // Trims restored text to `nodps` decimals before the filters are attached. Because
                // this sits inside the `doneit` guard, each box gets its handlers exactly once.
                manage_alarm_textbox(alarmvalue1);
                manage_alarm_textbox(alarmvalue2);

            }
        }

        #region "Decimal place controllers"

        /// <summary>
        /// Trims the box's current text, then attaches the keystroke filter and the post-change
        /// check that work together through `_sPrevVolt`.
        /// </summary>
        private void manage_alarm_textbox(TextBox i_Textbox)
        {
            clear_alarm_value(i_Textbox);

            i_Textbox.KeyPress += new KeyPressEventHandler(check_decimal_point);
            i_Textbox.TextChanged += new EventHandler(textbox_changed);
        }

        /// <summary>
        /// Truncates rather than rounds. With `nodps` 1, "2.345" becomes "2.3"; with `nodps` 0,
        /// "2.9" becomes "2". Empty text splits to one empty part and stays empty.
        /// </summary>
        private void clear_alarm_value(TextBox i_Textbox)
        {
            string strVal = i_Textbox.Text;
            string[] arrText = strVal.Split('.');

            int decimal_places = 0;

            if (arrText.Length > 1)
                decimal_places = arrText[1].ToString().Length;

            if (nodps == 0)
            {
                i_Textbox.Text = arrText[0].ToString();
            }
            else
            {
                // Text that already has `nodps` or fewer decimals is left untouched, so "2.3"
                // stays "2.3" when `nodps` is 2.
                if (decimal_places > nodps)
                {
                    i_Textbox.Text = arrText[0].ToString() + "." + arrText[1].Substring(0, nodps);
                }
            }
        }


        /// <summary>
        /// Lets through digits, a single '.', backspace, and '-' when none is present yet; every
        /// other key, including other control characters, is rejected. '.' is always refused when
        /// `nodps` is 0.
        /// </summary>
        private void check_decimal_point(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            try
            {
                int intCheck = 0;

                // Starts by rejecting everything that is not a single digit; the later lines
                // re-admit specific keys.
                e.Handled = !int.TryParse(e.KeyChar.ToString(), out intCheck);

                // only allow one '.' in textbox
                if (e.Handled && e.KeyChar == '.')
                    e.Handled = (txt.Text.IndexOf(".") > -1) ? true : false;

                // Backspace (char 8) is re-admitted here, after the '.' test, so it is never
                // blocked.
                if (e.Handled)
                    e.Handled = (e.KeyChar == (char)8) ? false : true;

                // Runs after the backspace check, so it overrides the earlier rejection of '-'. A
                // '-' typed at any caret position passes here; `textbox_changed` then rejects it
                // if it is not first.
                if (e.KeyChar.ToString() == "-")
                    e.Handled = (txt.Text.IndexOf("-") > -1) ? true : false; // if we have one or more '-' already the cancel event!

                // Captured before the key changes the text, so it holds the last accepted contents
                // for `textbox_changed` to restore.
                _sPrevVolt = txt.Text.Trim(); // set the previous text box contents


                if (nodps == 0)
                {
                    if (e.KeyChar.ToString() == ".")
                        e.Handled = true;
                }
            }
            catch
            {
                e.Handled = true; // if a non number is entered cancel this event
            }
        }


        /// <summary>
        /// Runs after any text change and reverts it when there are more than `nodps` decimals or a
        /// '-' appears anywhere but first. For example, with `nodps` 2, typing '4' after "1.23" is
        /// reverted to "1.23".
        /// </summary>
        private void textbox_changed(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;

            // Detaches itself so the revert assignment below does not re-enter this handler; it is
            // reattached at the end.
            txt.TextChanged -= new EventHandler(textbox_changed);


            // only allow the number of decimal places of the scaling value
            bool blnDP_cancel = false;
            string strText = txt.Text.Trim();
            if (nodps > 0)
            {
                string[] arrText = strText.Split('.');

                int no_decimal_places = 0;

                if (arrText.Length > 1)
                    no_decimal_places = arrText[1].ToString().Length;

                // allow only nodps decimal places
                if (no_decimal_places > nodps)
                    blnDP_cancel = true;

                if (no_decimal_places == 0 && nodps == 0)
                    blnDP_cancel = false;
            }


            // check only allow one '-' sign
            int iSignPos = strText.IndexOf("-");

            if (iSignPos > -1) // if we have one or more '-' 
            {
                // For example, "5-" gives index 1 and is reverted, while "-5" gives index 0 and is
                // kept.
                if (iSignPos > 0)  // '-' entered elsewhere than as first char
                    blnDP_cancel = true;
            }


            if (blnDP_cancel)
            {
                // Puts the caret one place back, where it was before the rejected character went
                // in.
                int iSelStart = txt.SelectionStart - 1;
                // For changes that did not come through a keypress, `_sPrevVolt` is empty, so a
                // rejected change clears the box.
                txt.Text = _sPrevVolt;
                if (iSelStart > -1)
                    txt.SelectionStart = iSelStart;
            }

            // Emptied after each change, so a revert can only reuse text captured by the keypress
            // that caused it.
            _sPrevVolt = string.Empty;

            txt.TextChanged += new EventHandler(textbox_changed);
        }


        #endregion









        #region normal stuff


        private void blankform_Load(object sender, EventArgs e)
        {
            // Works only when the form is an MDI child of an `Outerwin`.
            m_parent = (Outerwin)MdiParent;
            // Starts the one-shot timer, so `timer1_Tick` runs once after the form's message loop
            // begins.
            timer1.Enabled = true;
            string val1 = globalclass.globalvars[9].ToString();
            // Counts the digits after '.' in the slot 9 text, trailing zeros included. For
            // example, "100.50" gives 2 and "100" gives 0.
            string[] array = val1.Split('.');
            if (array.Length > 1)
            {
                nodps = array[1].ToString().Length;
            }
            else
            {
                nodps = 0;
            }

        }

        /// <summary>
        /// Fires once because it disables itself. When `actionFlag` is 2, it moves straight to the
        /// next form without user input.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;


            if (globalclass.actionFlag == 2)
            {
                if (!(m_parent.showNextForm()))
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                    "Error Loading Meter",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                }

            }
        }
        #endregion normal stuff
        #region alarms

        /// <summary>
        /// Turning the high alarm on brightens its labels, enables the value box, shows the marker
        /// and defaults the icon to red (1) if none was chosen.
        /// </summary>
        private void alarm1_CheckedChanged(object sender, EventArgs e)
        {
            if (alarm1.Checked)
            {
                displaylab1.ForeColor = Color.White;
                highlab1.ForeColor = Color.White;
                noicon1.ForeColor = Color.White;
                alarmvalue1.Enabled = true;
                selected1.Visible = true;
                if (selectedval1 == -1)
                {
                    selectedval1 = 1;
                }
            }
            else
            {
                displaylab1.ForeColor = Color.Silver;
                highlab1.ForeColor = Color.Silver;
                noicon1.ForeColor = Color.Silver;
                alarmvalue1.Enabled = false;
                // Turning it off discards the value and resets the marker to red with code -1, so
                // slots 10 and 11 are saved as null.
                alarmvalue1.Text = null;
                selected1.Left = red1.Left - 2;
                selected1.Top = red1.Top - 2;
                selected1.Visible = false;
                selected1.SendToBack();
                selectedval1 = -1;
            }
        }

        /// <summary>
        /// Same behaviour as `alarm1_CheckedChanged`, applied to the low alarm's controls and
        /// `selectedval2`.
        /// </summary>
        private void alarm2_CheckedChanged(object sender, EventArgs e)
        {
            if (alarm2.Checked)
            {
                displaylab2.ForeColor = Color.White;
                lowlab2.ForeColor = Color.White;
                noicon2.ForeColor = Color.White;
                alarmvalue2.Enabled = true;
                selected2.Visible = true;
                if (selectedval2 == -1)
                {
                    selectedval2 = 1;
                }
            }
            else
            {
                displaylab2.ForeColor = Color.Silver;
                lowlab2.ForeColor = Color.Silver;
                noicon2.ForeColor = Color.Silver;
                alarmvalue2.Enabled = false;
                alarmvalue2.Text = null;
                // Uses `red1`'s coordinates; `red1` and `red2` sit at the same spot within their
                // own panels, so the marker lands on `red2`.
                selected2.Left = red1.Left - 2;
                selected2.Top = red1.Top - 2;
                selected2.Visible = false;
                selected2.SendToBack();
                selectedval2 = -1;

            }
        }

        /// <summary>
        /// Shared by all five panel1 icons. It moves the marker 2 pixels up and left of the clicked
        /// icon and maps the control's Name to codes 1–4; anything else, such as "black1", becomes
        /// 5.
        /// </summary>
        private void red1_Click(object sender, EventArgs e)
        {
            PictureBox sentpict = (PictureBox)sender;
            selected1.Left = sentpict.Left - 2;
            selected1.Top = sentpict.Top - 2;
            selected1.SendToBack();
            if (sentpict.Name == "red1")
            {
                selectedval1 = 1;
            }
            else if (sentpict.Name == "green1")
            {
                selectedval1 = 2;

            }
            else if (sentpict.Name == "blue1")
            {
                selectedval1 = 3;

            }
            else if (sentpict.Name == "grey1")
            {
                selectedval1 = 4;

            }
            else
            {
                selectedval1 = 5;
            }
            // Ticking the box after the code is set keeps that code, because
            // `alarm1_CheckedChanged` only replaces -1. Clicking an icon while the alarm is off
            // therefore enables it with the clicked colour.
            alarm1.Checked = true;
        }
        /// <summary>
        /// Same as `red1_Click`, applied to the panel2 icons, `selected2` and `selectedval2`.
        /// </summary>
        private void red2_Click(object sender, EventArgs e)
        {
            PictureBox sentpict = (PictureBox)sender;
            selected2.Left = sentpict.Left - 2;
            selected2.Top = sentpict.Top - 2;
            selected2.SendToBack();
            if (sentpict.Name == "red2")
            {
                selectedval2 = 1;
            }
            else if (sentpict.Name == "green2")
            {
                selectedval2 = 2;

            }
            else if (sentpict.Name == "blue2")
            {
                selectedval2 = 3;

            }
            else if (sentpict.Name == "grey2")
            {
                selectedval2 = 4;

            }
            else
            {
                selectedval2 = 5;
            }
            alarm2.Checked = true;
        }

        #endregion

        /// <summary>
        /// Asks the parent to show the "Alarmhelp" popup; a false result shows an error message and
        /// nothing else happens.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (!(m_parent.showpopup("Alarmhelp", "Plugin", 50, 100, false)))
            {
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again",
                "Error Loading Help",
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Shared by both value boxes. When focus leaves, parseable text is reformatted to `nodps`
        /// decimals with '.' kept; for example, "7" becomes "7.00" when `nodps` is 2. Unparseable
        /// or empty text is left as it is.
        /// </summary>
        private void alarmvalue1_Leave(object sender, EventArgs e)
        {
            string decsepstring = DecimalSeparator().ToString();
            TextBox sentval = (TextBox)sender;
            if (sentval.Text != null && sentval.Text != "")
            {
                string frmt = "#0";
                if (nodps > 0)
                {
                    frmt += ".";
                    for (int j = 0; j < nodps; j++)
                    {
                        frmt += "0";
                    }
                }
                double val;
                if (double.TryParse(sentval.Text.Replace(".", decsepstring), out val))
                {
                    sentval.Text = val.ToString(frmt).Replace(decsepstring, ".");
                }

            }
        }

        /// <summary>
        /// Unless `actionFlag` is 2 (the case where the timer advances the form automatically), it
        /// unfreezes and releases the parent's `ff` and resets `actionFlag` to 0.
        /// </summary>
        private void alarms_Shown(object sender, EventArgs e)
        {
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;

                }

                globalclass.actionFlag = 0;
            }

        }
        #endregion

    }
}
