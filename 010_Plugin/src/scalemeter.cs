/*
 * Lets the user set two calibration points for a battery-style meter: for each of two voltages,
 * the bar level (as a percentage) and the number the digital readout should show. Load runs a
 * one-time setup that fills in defaults, builds 34 one-pixel level labels in each preview meter
 * and wires the input handlers. It then pulls colours and any saved values from
 * globalclass.globalvars, whose slots 86–91 this form also writes back. The percentage box, the
 * bar count and the preview stay in step through TextChanged, click and drag handlers that all end
 * in colorbatterylevel. Next validates the pair before saving and asking the parent Outerwin for
 * the next step; Back saves without checking.
 */
using Panel_Pilot_Framework;
using PanelPilot;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Plugin
{
    /// <summary>
    /// Both calibration rows share one set of handlers, and each handler tells min from max (or up
    /// from down) by looking for "min", "max" or "up" in the sender's Name, so renaming a control
    /// changes which side it drives.
    /// </summary>
    public class scalemeter : Form
    {
        #region Components
        /// <summary>
        /// Each navigation button is a pair of images at the same spot: the off image sits above
        /// the on image, and the enter/leave handlers hide and show only the off image to swap
        /// them.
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
        private Button button_hint;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textbox_min_volt;
        private Label label5;
        private TextBox textbox_min_digit;
        private TextBox textbox_min_batt;
        /// <summary>
        /// Framed preview of point 1; meterback_min inside it holds the frame pictures, the battery
        /// panel whose bounds place the level labels, and the readout.
        /// </summary>
        private Panel panel_graph_min;
        private Panel meterback_min;
        /// <summary>
        /// Readout inside the preview; its text and textbox_min_digit's are copied into each other
        /// on every change.
        /// </summary>
        private TextBox textbox_min_digitmeter;
        private PictureBox min_volt_down_test;
        private PictureBox min_volt_up_test;
        private PictureBox min_digit_down_test;
        private PictureBox min_digit_up_test;
        private PictureBox min_tank_down_test;
        private PictureBox min_tank_up_test;
        private PictureBox max_digit_down_test;
        private PictureBox max_digit_up_test;
        private PictureBox max_tank_down_test;
        private PictureBox max_tank_up_test;
        private PictureBox max_volt_down_test;
        private PictureBox max_volt_up_test;
        private Panel panel_graph_max;
        private Label label_max_digital;
        private TextBox textbox_max_digitmeter;
        private TextBox textbox_max_digit;
        private TextBox textbox_max_batt;
        private Label label13;
        private TextBox textbox_max_volt;
        private Label label14;
        private Panel meterback_max;
        private Label label7;
        private Label label8;
        private Panel panel_box;
        private PictureBox pictureBox_hint;
        private PictureBox min_volt_up;
        private PictureBox min_volt_down;
        private PictureBox min_tank_up;
        private PictureBox min_tank_down;
        private PictureBox min_digit_down;
        private PictureBox min_digit_up;
        private PictureBox max_digit_down;
        private PictureBox max_digit_up;
        private PictureBox max_tank_down;
        private PictureBox max_tank_up;
        private PictureBox max_volt_down;
        private PictureBox max_volt_up;
        private Timer timer1;
        /// <summary>
        /// Row for point 1 (the "1" label); panel_max below it holds point 2.
        /// </summary>
        private Panel panel_min;
        private Panel panel_max;
        private Label label_min_digital;
        private PictureBox pic_min_batt_top;
        private PictureBox pic_min_batt_left;
        private PictureBox pic_min_batt_right;
        private PictureBox pic_min_batt_bottom;
        /// <summary>
        /// Hidden at load; only its position and size are used, as the area the level labels fill.
        /// </summary>
        private Panel panel_min_battery;
        private Panel panel_max_battery;
        private PictureBox pic_max_batt_bottom;
        private PictureBox pic_max_batt_right;
        private PictureBox pic_max_batt_left;
        private PictureBox pic_max_batt_top;
        #endregion

        #region Properties
        /// <summary>
        /// Set to 1 by load_scale_screen so the setup, which creates labels and attaches handlers,
        /// runs once even if Load fires again.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Set from MdiParent in the Load handler; the Shown, button and timer handlers all call
        /// into it.
        /// </summary>
        private Outerwin m_parent = null;

        /// <summary>
        /// Filled bar count for point 1, from 0 to _iNumLevel; set from the percentage box or by
        /// dragging, and compared with _iNumLevelMax by Next.
        /// </summary>
        private int _iNumLevelMin = 0;                                          // value of min-level-battery
        private int _iNumLevelMax = 0;                                          // value of max-level-battery
        /// <summary>
        /// Also sets the length of _colLevelColor, which loadmeter fills as 5 + (_iNumLevel − 10) +
        /// 5 entries.
        /// </summary>
        private int _iNumLevel = 34;                                            // Number of battery level
        private Color[] _colLevelColor = null;                                  // Color of each level battery
        private Color _colMeterColor;                                           // Color of digital meter
        /// <summary>
        /// True from a bar's MouseDown until the drop; level_DragDrop clears it together with
        /// _lbDragCtrl.
        /// </summary>
        private bool _bLevelChange = false;                                     // Determine event DragEnter whether changing color
        /// <summary>
        /// The bar where the drag began; level_DragEnter reads its Name to pick the side, not the
        /// name of the bar being entered.
        /// </summary>
        private Label _lbDragCtrl = null;                                       // Dragged-to Label
        /// <summary>
        /// Filled by the KeyPress handler with the text before the key takes effect, and cleared by
        /// textbox_changed after each check.
        /// </summary>
        private string _sPrevVolt = string.Empty;                               // For Restore when error
        /// <summary>
        /// Set once at load; the boxes always show '.', which is swapped for this before parsing
        /// and swapped back after formatting.
        /// </summary>
        private string _sGlobalSeparator;                                       // Culture decimal values
        #endregion

        #region Overrides
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the timer and tooltip, both created with components.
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
            this.panel_min_battery = new System.Windows.Forms.Panel();
            this.pic_min_batt_bottom = new System.Windows.Forms.PictureBox();
            this.pic_min_batt_right = new System.Windows.Forms.PictureBox();
            this.pic_min_batt_left = new System.Windows.Forms.PictureBox();
            this.pic_min_batt_top = new System.Windows.Forms.PictureBox();
            this.label_min_digital = new System.Windows.Forms.Label();
            this.textbox_min_digitmeter = new System.Windows.Forms.TextBox();
            this.textbox_min_digit = new System.Windows.Forms.TextBox();
            this.textbox_min_batt = new System.Windows.Forms.TextBox();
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
            this.panel_max_battery = new System.Windows.Forms.Panel();
            this.pic_max_batt_bottom = new System.Windows.Forms.PictureBox();
            this.pic_max_batt_right = new System.Windows.Forms.PictureBox();
            this.pic_max_batt_left = new System.Windows.Forms.PictureBox();
            this.pic_max_batt_top = new System.Windows.Forms.PictureBox();
            this.label_max_digital = new System.Windows.Forms.Label();
            this.textbox_max_digitmeter = new System.Windows.Forms.TextBox();
            this.textbox_max_digit = new System.Windows.Forms.TextBox();
            this.textbox_max_batt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textbox_max_volt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel_box = new System.Windows.Forms.Panel();
            this.panel_max = new System.Windows.Forms.Panel();
            this.panel_min = new System.Windows.Forms.Panel();
            this.pictureBox_hint = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_top)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_top)).BeginInit();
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
            this.label7.Size = new System.Drawing.Size(57, 12);
            this.label7.TabIndex = 34;
            this.label7.Text = "batt level:";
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
            this.meterback_min.Controls.Add(this.panel_min_battery);
            this.meterback_min.Controls.Add(this.pic_min_batt_bottom);
            this.meterback_min.Controls.Add(this.pic_min_batt_right);
            this.meterback_min.Controls.Add(this.pic_min_batt_left);
            this.meterback_min.Controls.Add(this.pic_min_batt_top);
            this.meterback_min.Controls.Add(this.label_min_digital);
            this.meterback_min.Controls.Add(this.textbox_min_digitmeter);
            this.meterback_min.Location = new System.Drawing.Point(6, 5);
            this.meterback_min.Name = "meterback_min";
            this.meterback_min.Size = new System.Drawing.Size(132, 95);
            this.meterback_min.TabIndex = 0;
            // 
            // panel_min_battery
            // 
            this.panel_min_battery.BackColor = System.Drawing.Color.White;
            this.panel_min_battery.Location = new System.Drawing.Point(30, 25);
            this.panel_min_battery.Name = "panel_min_battery";
            this.panel_min_battery.Size = new System.Drawing.Size(69, 34);
            this.panel_min_battery.TabIndex = 32;
            // 
            // pic_min_batt_bottom
            // 
            this.pic_min_batt_bottom.BackColor = System.Drawing.Color.Black;
            this.pic_min_batt_bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_min_batt_bottom.BackgroundImage")));
            this.pic_min_batt_bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_min_batt_bottom.Location = new System.Drawing.Point(28, 59);
            this.pic_min_batt_bottom.Name = "pic_min_batt_bottom";
            this.pic_min_batt_bottom.Size = new System.Drawing.Size(74, 3);
            this.pic_min_batt_bottom.TabIndex = 31;
            this.pic_min_batt_bottom.TabStop = false;
            // 
            // pic_min_batt_right
            // 
            this.pic_min_batt_right.BackColor = System.Drawing.Color.Black;
            this.pic_min_batt_right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_min_batt_right.BackgroundImage")));
            this.pic_min_batt_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_min_batt_right.Location = new System.Drawing.Point(99, 25);
            this.pic_min_batt_right.Name = "pic_min_batt_right";
            this.pic_min_batt_right.Size = new System.Drawing.Size(3, 34);
            this.pic_min_batt_right.TabIndex = 30;
            this.pic_min_batt_right.TabStop = false;
            // 
            // pic_min_batt_left
            // 
            this.pic_min_batt_left.BackColor = System.Drawing.Color.Black;
            this.pic_min_batt_left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_min_batt_left.BackgroundImage")));
            this.pic_min_batt_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_min_batt_left.Location = new System.Drawing.Point(27, 25);
            this.pic_min_batt_left.Name = "pic_min_batt_left";
            this.pic_min_batt_left.Size = new System.Drawing.Size(3, 34);
            this.pic_min_batt_left.TabIndex = 29;
            this.pic_min_batt_left.TabStop = false;
            // 
            // pic_min_batt_top
            // 
            this.pic_min_batt_top.BackColor = System.Drawing.Color.Black;
            this.pic_min_batt_top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_min_batt_top.BackgroundImage")));
            this.pic_min_batt_top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_min_batt_top.Location = new System.Drawing.Point(25, 9);
            this.pic_min_batt_top.Name = "pic_min_batt_top";
            this.pic_min_batt_top.Size = new System.Drawing.Size(79, 16);
            this.pic_min_batt_top.TabIndex = 28;
            this.pic_min_batt_top.TabStop = false;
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
            // textbox_min_digit
            // 
            this.textbox_min_digit.Location = new System.Drawing.Point(310, 80);
            this.textbox_min_digit.MaxLength = 6;
            this.textbox_min_digit.Name = "textbox_min_digit";
            this.textbox_min_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_digit.TabIndex = 25;
            this.textbox_min_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_min_batt
            // 
            this.textbox_min_batt.Location = new System.Drawing.Point(310, 30);
            this.textbox_min_batt.MaxLength = 4;
            this.textbox_min_batt.Name = "textbox_min_batt";
            this.textbox_min_batt.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_batt.TabIndex = 23;
            this.textbox_min_batt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.label8.Size = new System.Drawing.Size(58, 12);
            this.label8.TabIndex = 35;
            this.label8.Text = "Batt level:";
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
            this.meterback_max.Controls.Add(this.panel_max_battery);
            this.meterback_max.Controls.Add(this.pic_max_batt_bottom);
            this.meterback_max.Controls.Add(this.pic_max_batt_right);
            this.meterback_max.Controls.Add(this.pic_max_batt_left);
            this.meterback_max.Controls.Add(this.pic_max_batt_top);
            this.meterback_max.Controls.Add(this.label_max_digital);
            this.meterback_max.Controls.Add(this.textbox_max_digitmeter);
            this.meterback_max.Location = new System.Drawing.Point(6, 5);
            this.meterback_max.Name = "meterback_max";
            this.meterback_max.Size = new System.Drawing.Size(132, 95);
            this.meterback_max.TabIndex = 0;
            // 
            // panel_max_battery
            // 
            this.panel_max_battery.BackColor = System.Drawing.Color.White;
            this.panel_max_battery.Location = new System.Drawing.Point(30, 25);
            this.panel_max_battery.Name = "panel_max_battery";
            this.panel_max_battery.Size = new System.Drawing.Size(69, 34);
            this.panel_max_battery.TabIndex = 37;
            // 
            // pic_max_batt_bottom
            // 
            this.pic_max_batt_bottom.BackColor = System.Drawing.Color.Black;
            this.pic_max_batt_bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_max_batt_bottom.BackgroundImage")));
            this.pic_max_batt_bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_max_batt_bottom.Location = new System.Drawing.Point(28, 59);
            this.pic_max_batt_bottom.Name = "pic_max_batt_bottom";
            this.pic_max_batt_bottom.Size = new System.Drawing.Size(74, 3);
            this.pic_max_batt_bottom.TabIndex = 36;
            this.pic_max_batt_bottom.TabStop = false;
            // 
            // pic_max_batt_right
            // 
            this.pic_max_batt_right.BackColor = System.Drawing.Color.Black;
            this.pic_max_batt_right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_max_batt_right.BackgroundImage")));
            this.pic_max_batt_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_max_batt_right.Location = new System.Drawing.Point(99, 25);
            this.pic_max_batt_right.Name = "pic_max_batt_right";
            this.pic_max_batt_right.Size = new System.Drawing.Size(3, 34);
            this.pic_max_batt_right.TabIndex = 35;
            this.pic_max_batt_right.TabStop = false;
            // 
            // pic_max_batt_left
            // 
            this.pic_max_batt_left.BackColor = System.Drawing.Color.Black;
            this.pic_max_batt_left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_max_batt_left.BackgroundImage")));
            this.pic_max_batt_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_max_batt_left.Location = new System.Drawing.Point(27, 25);
            this.pic_max_batt_left.Name = "pic_max_batt_left";
            this.pic_max_batt_left.Size = new System.Drawing.Size(3, 34);
            this.pic_max_batt_left.TabIndex = 34;
            this.pic_max_batt_left.TabStop = false;
            // 
            // pic_max_batt_top
            // 
            this.pic_max_batt_top.BackColor = System.Drawing.Color.Black;
            this.pic_max_batt_top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_max_batt_top.BackgroundImage")));
            this.pic_max_batt_top.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_max_batt_top.Location = new System.Drawing.Point(25, 9);
            this.pic_max_batt_top.Name = "pic_max_batt_top";
            this.pic_max_batt_top.Size = new System.Drawing.Size(79, 16);
            this.pic_max_batt_top.TabIndex = 33;
            this.pic_max_batt_top.TabStop = false;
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
            // textbox_max_digit
            // 
            this.textbox_max_digit.Location = new System.Drawing.Point(310, 80);
            this.textbox_max_digit.MaxLength = 6;
            this.textbox_max_digit.Name = "textbox_max_digit";
            this.textbox_max_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_digit.TabIndex = 25;
            this.textbox_max_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textbox_max_batt
            // 
            this.textbox_max_batt.Location = new System.Drawing.Point(310, 30);
            this.textbox_max_batt.MaxLength = 4;
            this.textbox_max_batt.Name = "textbox_max_batt";
            this.textbox_max_batt.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_batt.TabIndex = 23;
            this.textbox_max_batt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.panel_max.Controls.Add(this.textbox_max_batt);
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
            this.panel_min.Controls.Add(this.textbox_min_batt);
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min_batt_top)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max_batt_top)).EndInit();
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

        /// <summary>
        /// Owns timer1 and toolTip1, so they are freed with the form.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Actions
        /// <summary>
        /// Construct this dialog
        /// </summary>
        public scalemeter()
        {
            // Must run first, because the following lines and every handler use the controls it
            // creates.
            InitializeComponent();
            // Each background is a new Bitmap built from the plugin's resource image.
            this.BackgroundImage = new Bitmap(BatteryPlugin.Properties.Resources.plainbg);
            this.panel_min.BackgroundImage = new Bitmap(BatteryPlugin.Properties.Resources.scaling);
            this.panel_max.BackgroundImage = new Bitmap(BatteryPlugin.Properties.Resources.scaling);

            // Shown fires after Load, by which time m_parent has been set.
            this.Shown += new EventHandler(scalemeter_Shown);
        }

        /// <summary>
        /// Unless actionFlag is 2, releases the parent's freeze and clears the flag; when it is 2,
        /// the flag stays set so timer1_Tick moves straight on to the next step.
        /// </summary>
        private void scalemeter_Shown(object sender, EventArgs e)
        {
            if ( globalclass.actionFlag != 2 )
            {
                // ff may be null, and the unfreeze is then skipped.
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                }
                globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Takes the first character of the current culture's decimal separator, for example '.' in
        /// en-US or ',' in de-DE.
        /// </summary>
        private static char DecimalSeparator()
        {
            return NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Called by load_scale_screen after the defaults are filled in, so those defaults fire
        /// none of these handlers, while the saved values that loadmeter writes later do.
        /// </summary>
        private void setcontrolfunc()
        {
            // Only attached here; showmeter has already enabled the timer, and its tick arrives
            // through the message loop after Load returns.
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            /* min voltage */
            this.textbox_min_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            // Volt boxes: KeyPress filters keys and records the prior text, TextChanged checks
            // digits and decimals, and Leave reformats to two decimals.
            this.textbox_min_volt.TextChanged += new EventHandler(textbox_changed);
            this.textbox_min_volt.Leave += new EventHandler(textbox_Leave);
            // Both arrows share one handler, which tells up from down by the sender's Name.
            this.min_volt_up.Click += new EventHandler(minvolt_Click);
            this.min_volt_down.Click += new EventHandler(minvolt_Click);
            /* batt level */
            this.textbox_min_batt.TextChanged += new EventHandler(textbox_tank_TextChanged);
            // Percentage boxes get no textbox_changed; textbox_tank_TextChanged keeps the '%' and
            // recolours the bars instead, and their "batt" name makes the key filter refuse '.'.
            this.textbox_min_batt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            this.min_tank_up.Click += new EventHandler(minbatt_Click);
            this.min_tank_down.Click += new EventHandler(minbatt_Click);
            /* digital label */
            this.textbox_min_digit.TextChanged += new EventHandler(textbox_change);
            // Changes to a display box are mirrored into the preview readout and back, through
            // textbox_change and panel_textbox_change.
            this.textbox_min_digit.KeyPress += new KeyPressEventHandler(textbox_number_only);
            /* digital min textbox */
            this.textbox_min_digitmeter.TextChanged += new EventHandler(panel_textbox_change);
            // The readout can be typed into too, with the same key filter.
            this.textbox_min_digitmeter.KeyPress += new KeyPressEventHandler(textbox_number_only);
            /* digital up down */
            this.min_digit_up.Click += new EventHandler(mindigit_Click);
            this.min_digit_down.Click += new EventHandler(mindigit_Click);

            /* max voltage */
            this.textbox_max_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            this.textbox_max_volt.TextChanged += new EventHandler(textbox_changed);
            this.textbox_max_volt.Leave += new EventHandler(textbox_Leave);
            this.max_volt_up.Click += new EventHandler(maxvolt_Click);
            this.max_volt_down.Click += new EventHandler(maxvolt_Click);
            /* batt level */
            this.textbox_max_batt.TextChanged += new EventHandler(textbox_tank_TextChanged);
            this.textbox_max_batt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            this.max_tank_up.Click += new EventHandler(maxbatt_Click);
            this.max_tank_down.Click += new EventHandler(maxbatt_Click);
            /* digital label */
            this.textbox_max_digit.TextChanged += new EventHandler(textbox_change);
            this.textbox_max_digit.KeyPress += new KeyPressEventHandler(textbox_number_only);
            /* digital max textbox */
            this.textbox_max_digitmeter.TextChanged += new EventHandler(panel_textbox_change);
            this.textbox_max_digitmeter.KeyPress += new KeyPressEventHandler(textbox_number_only);
            /* digital up down */
            this.max_digit_up.Click += new EventHandler(maxdigit_Click);
            this.max_digit_down.Click += new EventHandler(maxdigit_Click);
        }

        /// <summary>
        /// Hiding the off image uncovers nexton underneath; nexton's MouseLeave brings the off
        /// image back.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            this.nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            this.nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            this.backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            this.backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            this.canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            this.canceloff.Visible = true;
        }

        /// <summary>
        /// Saves without any of Next's checks, so going back keeps whatever is typed, then asks the
        /// parent for the previous step.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Cancelling saves nothing.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // Checks run in order: any voltage over 40, then equal voltages or equal bar levels,
            // then unequal decimal counts. Values are saved and the next step shown only when all
            // of them pass. An empty voltage box is reported first, as the Battery2 scaling does.
            if (textbox_min_volt.Text == "")
            {
                MessageBox.Show("You have not entered a value for voltage 1", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_min_volt.Focus(); return;
            }
            if (textbox_max_volt.Text == "")
            {
                MessageBox.Show("You have not entered a value for voltage 2", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textbox_max_volt.Focus(); return;
            }
            string sMin = textbox_min_volt.Text.Trim(),
                sMax = textbox_max_volt.Text.Trim();
            double dbMin, dbMax;

            // The '.' is swapped for the culture separator so "12.50" parses in any culture; text
            // that fails to parse gets the same out-of-range message, and only values above 40 are
            // caught here.
            if (!double.TryParse(sMin.Replace(".", _sGlobalSeparator), out dbMin) || !double.TryParse(sMax.Replace(".", _sGlobalSeparator), out dbMax)
                || dbMin > 40 || dbMax > 40)
            {
                MessageBox.Show("One or move voltage(s) are outside the operating range of 0 to 40V",
                    "Invalid Voltage",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else if (dbMin == dbMax || _iNumLevelMin == _iNumLevelMax)
            {
                // Also reached when both points have the same bar count, for example 0% and 2%,
                // which both give 0 bars (2 × 34 / 100 = 0).
                MessageBox.Show("Voltage 1 and voltage 2 cannot be the same",
                    "Invalid Voltage",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // check if digital values are using the same decimal count.
                int iMinDecCount = get_decimal_point(textbox_min_digit),
                    iMaxDecCount = get_decimal_point(textbox_max_digit);
                // Compares the digits after the first '.' in each display box: "0.00" and "10.5"
                // give 2 and 1 and are refused.
                if (iMinDecCount != iMaxDecCount)
                {
                    MessageBox.Show("Display values must have the same number of decimal places",
                        "Invalid Values",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Values go to globalvars before the parent builds the next step.
                saveglobs();
                // If the parent cannot show the next step, the form stays open and the parent's
                // freeze is released.
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                    "Error Loading Meter",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    // unfreeze fix
                    if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
                }
            }
        }
        #endregion

        #region Private Methods
        /// <returns>Decimal point count</returns>
        private int get_decimal_point(TextBox i_Textbox)
        {
            // Counts the characters after the first '.' and up to any second one: "1.25" gives 2,
            // "7" gives 0 and "1.2.3" gives 1.
            string sValue = i_Textbox.Text;
            string[] sTemp = sValue.Split('.');
            if (sTemp.Length > 1) return sTemp[1].ToString().Length;
            return 0;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Writes slots 86–88 for point 1 and 89–91 for point 2: the volts text, the percentage
        /// without its last character, and the display text; loadmeter reads these slots back into
        /// the same boxes.
        /// </summary>
        public void saveglobs()
        {

            string temp_batt_percent = textbox_max_batt.Text;
            globalclass.globalvars[89] = textbox_max_volt.Text;
            // Substring drops the final character, the '%' that textbox_tank_TextChanged keeps at
            // the end, so "35%" is stored as "35".
            globalclass.globalvars[90] = modify_percentage(temp_batt_percent.Substring(0, temp_batt_percent.Length - 1));
            globalclass.globalvars[91] = textbox_max_digit.Text;

            temp_batt_percent = textbox_min_batt.Text;
            globalclass.globalvars[86] = textbox_min_volt.Text;
            globalclass.globalvars[87] = modify_percentage(temp_batt_percent.Substring(0, temp_batt_percent.Length - 1));
            globalclass.globalvars[88] = textbox_min_digit.Text;
        }

        private string modify_percentage(string sValue)
        {
            // Round-trips through an int, so "007" becomes "7". Text that does not parse counts as 0.
            int iValue;
            Int32.TryParse(sValue, out iValue);
            return iValue.ToString();
        }

        /// <summary>
        /// Starts with point 1 empty and point 2 full, builds the bar labels in both previews, and
        /// arms timer1 to tick once 500 ms later.
        /// </summary>
        public void showmeter()
        {
            // set custom colomn
            _iNumLevelMin = 0;
            _iNumLevelMax = _iNumLevel;
            loadbatterylevel("min", meterback_min, panel_min_battery);
            loadbatterylevel("max", meterback_max, panel_max_battery);
            this.timer1.Interval = 500;
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Order matters: loadmeter fills _colLevelColor and _colMeterColor, which
        /// colorbatterylevel then paints.
        /// </summary>
        public void setmeter()
        {
            loadmeter();
            colorbatterylevel();
        }
        #endregion

        private void load_scale_screen()
        {
            // check if screen already loaded
            if (doneit == 0)
            {
                doneit = 1;
                // Pads the list with six null slots when it has fewer than 92 entries; loadmeter
                // unboxes slot 0 and the bar-colour slots without null tests, so those slots must
                // already hold Colors.
                if (globalclass.globalvars.Count < 92)
                {
                    globalclass.globalvars.Add(null);   // volts
                    globalclass.globalvars.Add(null);   // percent
                    globalclass.globalvars.Add(null);   // digital
                    globalclass.globalvars.Add(null);   // front battery color
                    globalclass.globalvars.Add(null);   // back batter color
                    globalclass.globalvars.Add(null);   // label color
                }

                // Read once here; all parsing and formatting in this form uses it.
                _sGlobalSeparator = DecimalSeparator().ToString();

                // hide battery
                panel_min_battery.Visible = false;
                panel_max_battery.Visible = false;

                // initialize textbox value (regular number)
                textbox_min_volt.Text = "0.00";
                // Set before setcontrolfunc attaches handlers, so no checks run on these defaults;
                // loadmeter replaces any that have saved values.
                textbox_min_batt.Text = "0%";
                textbox_min_digit.Text = "0.00";
                textbox_min_digitmeter.Text = "0.00";

                textbox_max_volt.Text = "10.00";
                textbox_max_batt.Text = "100%";
                textbox_max_digit.Text = "10.00";
                textbox_max_digitmeter.Text = "10.00";

                // Order: the labels come first, since colorbatterylevel looks them up by name,
                // then the handlers, then the saved values and colours.
                showmeter();
                setcontrolfunc();
                setmeter();

                // disable hints
                button_hint.Visible = false;
                // The picture, at the same spot as the hidden button, takes over the help click.
                pictureBox_hint.Click += new EventHandler(pictureBox_hint_Click);
            }
        }

        #region Event

        /// <summary>
        /// Form Paint Event
        /// </summary>
        private void blankform_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Form OnLoad Event
        /// </summary>
        private void blankform_Load(object sender, EventArgs e)
        {
            // Every later call on m_parent depends on this cast having found an Outerwin parent.
            m_parent = (Outerwin)MdiParent;
            load_scale_screen();
        }

        private void textbox_Leave(object sender, EventArgs e)
        {
            TextBox txtbox = (TextBox)sender;
            // An empty box, or text that does not parse such as a lone '.', is left as it is, for
            // Next to report.
            double dbvalue;
            if (txtbox.Text == "" || !double.TryParse(txtbox.Text.Replace(".", _sGlobalSeparator), out dbvalue)) return;
            // Rewrites a valid value to two decimals with '.', for example "5" becomes "5.00" and
            // "3.1" becomes "3.10"; the assignment raises TextChanged, so textbox_changed checks
            // the new text.
            txtbox.Text = dbvalue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
        }

        private void pictureBox_hint_Click(object sender, EventArgs e)
        {
            // Opens help through the parent; a false return shows an error box.
            if ( !m_parent.showpopup("Help", "Plugin", 50, 100, false) ) MessageBox.Show("Error loading help, please restart Panel Pilot and try again",
                    "Error Loading Help",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Steps the point 1 display value by 0.01 per click, with a floor of -39.99; text that
        /// does not parse counts as 0.
        /// </summary>
        private void mindigit_Click(object sender, EventArgs e)
        {
            string sControlName = ((Control)sender).Name;
            double dbValue;
            try
            {
                dbValue = Convert.ToDouble(textbox_min_digit.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dbValue = 0;
            }
            // The limit is checked before stepping, so 40.00 plus up gives 40.01, and the next
            // click, seeing more than 40, sets "40.00".
            if (dbValue <= 40)
            {
                if (sControlName.IndexOf("up") > -1) dbValue += .01;
                else dbValue -= .01;
                if (dbValue < -39.99) dbValue = -39.99;


                // Formats in the current culture, then puts '.' back: where the separator is ',',
                // 1.5 becomes "1,50" and then "1.50".
                textbox_min_digit.Text = dbValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_min_digit.Text = "40.00";
        }

        /// <summary>
        /// Drops the last character (the '%') before parsing; the new text has no '%', and
        /// textbox_tank_TextChanged adds it back and recomputes the bars.
        /// </summary>
        private void minbatt_Click(object sender, EventArgs e)
        {
            string sControlName = ((Control)sender).Name;
            int iValue;
            try
            {
                iValue = int.Parse(textbox_min_batt.Text.Substring(0, textbox_min_batt.Text.Length - 1));
            }
            catch
            {
                iValue = 0;
            }
            // There is no upper cap in this branch: "100%" plus up writes "101", which the
            // TextChanged handler turns into "100%".
            if (iValue <= 100)
            {
                if (sControlName.IndexOf("up") > -1) iValue += 1;
                else iValue -= 1;
                // A step below 0 stays at 0.
                if (iValue < 0) iValue = 0;

                textbox_min_batt.Text = iValue.ToString("#0");
            }
            else textbox_min_batt.Text = "100";
        }

        /// <summary>
        /// Same stepping as mindigit_Click, but with a floor of 0 V.
        /// </summary>
        private void minvolt_Click(object sender, EventArgs e)
        {
            string sControlName = ((Control)sender).Name;
            double dbValue;
            try
            {
                dbValue = Convert.ToDouble(textbox_min_volt.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dbValue = 0;
            }
            if (dbValue <= 40)
            {
                if (sControlName.IndexOf("up") > -1) dbValue += .01;
                else dbValue -= .01;
                if (dbValue < 0) dbValue = 0;

                textbox_min_volt.Text = dbValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_min_volt.Text = "40.00";
        }

        /// <summary>
        /// Same as mindigit_Click, for the point 2 display box.
        /// </summary>
        private void maxdigit_Click(object sender, EventArgs e)
        {
            string sControlName = ((Control)sender).Name;
            double dbValue;
            try
            {
                dbValue = Convert.ToDouble(textbox_max_digit.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dbValue = 0;
            }
            if (dbValue <= 40)
            {
                if (sControlName.IndexOf("up") > -1) dbValue += .01;
                else dbValue -= .01;

                if (dbValue < -39.99) dbValue = -39.99;


                textbox_max_digit.Text = dbValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_max_digit.Text = "40.00";
        }

        /// <summary>
        /// Same as minbatt_Click, for point 2.
        /// </summary>
        private void maxbatt_Click(object sender, EventArgs e)
        {
            string sControlName = ((Control)sender).Name;
            int iValue;
            try
            {
                iValue = int.Parse(textbox_max_batt.Text.Substring(0, textbox_max_batt.Text.Length - 1));
            }
            catch
            {
                iValue = 0;
            }
            if (iValue <= 100)
            {
                if (sControlName.IndexOf("up") > -1) iValue += 1;
                else iValue -= 1;

                if (iValue < 0) iValue = 0;
                textbox_max_batt.Text = iValue.ToString("#0");
            }
            else textbox_max_batt.Text = "100";
        }

        /// <summary>
        /// Same as minvolt_Click, for point 2.
        /// </summary>
        private void maxvolt_Click(object sender, EventArgs e)
        {
            string sControlName = ((Control)sender).Name;
            double dbValue;
            try
            {
                dbValue = Convert.ToDouble(textbox_max_volt.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dbValue = 0;
            }
            if (dbValue <= 40)
            {
                if (sControlName.IndexOf("up") > -1) dbValue += .01;
                else dbValue -= .01;
                if (dbValue < 0) dbValue = 0;

                textbox_max_volt.Text = dbValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else textbox_max_volt.Text = "40.00";
        }

        /// <summary>
        /// Copies the readout's text into the matching display box; that box's TextChanged then
        /// copies it back and runs the checks.
        /// </summary>
        private void panel_textbox_change(object sender, EventArgs e)
        {
            TextBox txtbox = (TextBox)sender;
            TextBox digit_textbox = textbox_min_digit;
            if (txtbox.Name.IndexOf("max") > -1) digit_textbox = textbox_max_digit;
            digit_textbox.Text = txtbox.Text;
        }

        /// <summary>
        /// Name + "meter" finds the readout, so "textbox_min_digit" gives "textbox_min_digitmeter";
        /// the lookup needs that naming to hold.
        /// </summary>
        private void textbox_change(object sender, EventArgs e)
        {
            TextBox digit_textbox = (TextBox)sender;
            Panel panel_meter = meterback_min;

            if (digit_textbox.Name.IndexOf("max") > -1) panel_meter = meterback_max;

            panel_meter.Controls[digit_textbox.Name + "meter"].Text = digit_textbox.Text;
            // The checks run after mirroring, so the readout shows the new text before any
            // restore.
            textbox_changed(sender, e);
        }

        /// <summary>
        /// Reads slot 0 (meter background), 1 (readout text colour), 2 (unit label colour), 3–84
        /// (bar colours), 85 (unit label text) and 86–91 (saved point values).
        /// </summary>
        public void loadmeter()
        {
            // get meter color
            if (globalclass.globalvars[1] != null) textbox_min_digitmeter.ForeColor = (Color)globalclass.globalvars[1];
            if (globalclass.globalvars[0] != null)
            {
                this.meterback_min.BackColor = (Color)globalclass.globalvars[0];
                textbox_min_digitmeter.BackColor = (Color)globalclass.globalvars[0];
            }
            if (globalclass.globalvars[2] != null) label_min_digital.ForeColor = (Color)globalclass.globalvars[2];

            if (globalclass.globalvars[1] != null) textbox_max_digitmeter.ForeColor = (Color)globalclass.globalvars[1];
            if (globalclass.globalvars[0] != null)
            {
                this.meterback_max.BackColor = (Color)globalclass.globalvars[0];
                textbox_max_digitmeter.BackColor = (Color)globalclass.globalvars[0];
            }
            if (globalclass.globalvars[2] != null) label_max_digital.ForeColor = (Color)globalclass.globalvars[2];

            // From here on, slot 0 and the bar slots are unboxed with no null test, so they must
            // hold Colors.
            _colMeterColor = (Color)globalclass.globalvars[0];
            _colLevelColor = new Color[_iNumLevel];

            // Bars 1–5 take slots 3–7.
            for (int i = 0; i < 5; i++) // each battery color
            {
                _colLevelColor[i] = (Color)globalclass.globalvars[i + 3];
            }
            int j = 5, idx2 = 5;
            // The middle bars take every third slot: i starts at 5, but the first hit is i = 6, so
            // bars 6–29 read slots 9, 12, …, 78 (i = 6 to 75).
            for (int i = idx2; j < _iNumLevel - 5; i++)
            {
                if (i % 3 == 0)
                {
                    _colLevelColor[j] = (Color)globalclass.globalvars[i + 3];
                    j++;
                }
            }
            // After the loop j is 29, so bars 30–34 take slots 80–84.
            for (int i = 0; i < 5; i++)
            {
                _colLevelColor[j + i] = (Color)globalclass.globalvars[80 + i];
            }

            if (globalclass.globalvars[85] != null)
            {
                label_min_digital.Text = (string)globalclass.globalvars[85];
                label_max_digital.Text = (string)globalclass.globalvars[85];
            }

            // Right-aligns the unit label at x = 127 and puts the 96-wide readout just to its
            // left; the point 2 controls take the same positions.
            label_min_digital.Left = 127 - label_min_digital.Width;
            label_max_digital.Left = label_min_digital.Left;
            textbox_min_digitmeter.Left = label_min_digital.Left - 96;
            textbox_max_digitmeter.Left = textbox_min_digitmeter.Left;

            // Writing the saved texts fires the handlers attached by setcontrolfunc, so the
            // percentage boxes get their '%' back and the bar counts follow.
            if (globalclass.globalvars[89] != null) textbox_max_volt.Text = (string)globalclass.globalvars[89];
            if (globalclass.globalvars[90] != null) textbox_max_batt.Text = (string)globalclass.globalvars[90];
            if (globalclass.globalvars[91] != null)
            {
                textbox_max_digit.Text = (string)globalclass.globalvars[91];
                textbox_max_digitmeter.Text = (string)globalclass.globalvars[91];
            }
            if (globalclass.globalvars[86] != null) textbox_min_volt.Text = (string)globalclass.globalvars[86];
            if (globalclass.globalvars[87] != null) textbox_min_batt.Text = (string)globalclass.globalvars[87];
            if (globalclass.globalvars[88] != null)
            {
                textbox_min_digit.Text = (string)globalclass.globalvars[88];
                textbox_min_digitmeter.Text = (string)globalclass.globalvars[88];
            }
            // Clears any drag state left over.
            _bLevelChange = false;
            _lbDragCtrl = null;
        }

        /// <summary>
        /// Sets the back or fore colour of every control from three strings holding red, green and
        /// blue, for example {"255","0","0"} gives red; each must convert to 0–255 or FromArgb
        /// throws.
        /// </summary>
        private void setmetercolor(Control[] i_cSet, string[] i_col, bool i_bBack)
        {
            foreach (Control c in i_cSet)
            {
                if (i_bBack) c.BackColor = Color.FromArgb(Convert.ToInt32(i_col[0]), Convert.ToInt32(i_col[1]), Convert.ToInt32(i_col[2]));
                else c.ForeColor = Color.FromArgb(Convert.ToInt32(i_col[0]), Convert.ToInt32(i_col[1]), Convert.ToInt32(i_col[2]));
            }
        }

        /// <summary>
        /// Stacks _iNumLevel one-pixel labels in the level panel's bounds, bar 1 at the bottom:
        /// with top 25 and height 34, bar 1 sits at y 58 and bar 34 at y 25. Names run "minlevel1"
        /// to "minlevel34", which colorbatterylevel and level_DragEnter rely on.
        /// </summary>
        private void loadbatterylevel(string i_sPrefix, Panel i_pMeter, Panel i_pLevel)
        {
            int top = i_pLevel.Top + i_pLevel.Height;

            for (int k = 1; k <= _iNumLevel; k++)
            {
                top -= 1;

                Label lv = new Label();
                // size and position adjsut
                lv.Top = top;
                lv.Left = i_pLevel.Left;
                lv.Width = i_pLevel.Width;
                lv.Height = 1;
                // _colMeterColor is not loaded yet when showmeter runs this; colorbatterylevel
                // later resets every bar to it.
                lv.BackColor = _colMeterColor;
                lv.Name = i_sPrefix + "level" + k.ToString();

                // Each bar accepts drops so that DragEnter fires as the pointer passes over it.
                lv.AllowDrop = true;
                lv.AutoSize = false;
                lv.DragEnter += new DragEventHandler(level_DragEnter);
                lv.DragDrop += new DragEventHandler(level_DragDrop);

                i_pMeter.Controls.Add(lv);
            }

            // sent image to back
            i_pMeter.Controls["pic_" + i_sPrefix + "_batt_left"].SendToBack();
            // Pushing the frame pictures and both readouts to the back keeps the bars, which were
            // added last, drawn in front of them.
            i_pMeter.Controls["pic_" + i_sPrefix + "_batt_bottom"].SendToBack();
            i_pMeter.Controls["pic_" + i_sPrefix + "_batt_right"].SendToBack();
            i_pMeter.Controls["pic_" + i_sPrefix + "_batt_top"].SendToBack();
            textbox_min_digitmeter.SendToBack();
            textbox_max_digitmeter.SendToBack();
        }

        /// <summary>
        /// Ends the drag; the level chosen in DragEnter stays.
        /// </summary>
        private void level_DragDrop(object sender, DragEventArgs e)
        {
            if (_bLevelChange)
            {
                _bLevelChange = false;
                _lbDragCtrl = null;
            }
        }

        /// <summary>
        /// Runs as the drag pointer enters each bar, so the fill tracks the pointer.
        /// </summary>
        private void level_DragEnter(object sender, DragEventArgs e)
        {
            string sName = ((Label)sender).Name;
            int iLevel = 1;
            try
            {
                // "minlevel" and "maxlevel" are both 8 characters, so Substring(8) gives the bar
                // number, for example 27 from "maxlevel27"; the catch falls back to the last digit
                // alone.
                iLevel = int.Parse(sName.Substring(8));
            }
            catch { iLevel = int.Parse(sName.Substring(sName.Length - 1)); }

            Panel pMeter = meterback_min;
            TextBox tbLevel = textbox_min_batt;

            string sPrefix = "minlevel";
            bool bMinCtrl = true;

            // The side comes from the bar where the drag started, not from the bar entered.
            if (_lbDragCtrl.Name.IndexOf("min") > -1) _iNumLevelMin = iLevel;
            else
            {
                pMeter = meterback_max;
                tbLevel = textbox_max_batt;

                sPrefix = "maxlevel";
                bMinCtrl = false;

                _iNumLevelMax = iLevel;
            }
            // Passing true rewrites the percentage box from the bar count.
            colorbatterylevel(pMeter, tbLevel, sPrefix, iLevel, bMinCtrl, true);

            // Allowing every effect keeps the pointer showing the drop as accepted.
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Attached only to the bars that colorbatterylevel makes draggable; starts a drag carrying
        /// the bar's name, and DoDragDrop does not return until the drop or cancel.
        /// </summary>
        private void minlevel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string sName = ((Label)sender).Name;

                _bLevelChange = true;
                // Set flag for mouse-move event
                _lbDragCtrl = (Label)sender;

                this.meterback_min.Controls[sName].DoDragDrop(sName, DragDropEffects.All);
            }
        }

        /// <summary>
        /// Same as minlevel_MouseDown, for point 2.
        /// </summary>
        private void maxlevel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string sName = ((Label)sender).Name;

                _bLevelChange = true;
                // Set flag for mouse-move event
                _lbDragCtrl = (Label)sender;

                this.meterback_max.Controls[sName].DoDragDrop(sName, DragDropEffects.All);
            }
        }

        /// <summary>
        /// Repaints both previews from the current bar counts without touching the percentage
        /// boxes.
        /// </summary>
        public void colorbatterylevel()
        {
            colorbatterylevel(meterback_min, textbox_min_batt, "minlevel", _iNumLevelMin, true, false);
            colorbatterylevel(meterback_max, textbox_max_batt, "maxlevel", _iNumLevelMax, false, false);
        }

        /// <summary>
        /// First resets every bar to the meter colour and removes its MouseDown handler, then for
        /// bars 1 to max(2, i_iNumLevel) sets the hand cursor and re-attaches MouseDown, colouring
        /// only those up to i_iNumLevel.
        /// </summary>
        private void colorbatterylevel(Panel i_pMeter, TextBox i_tbLevel, string i_sPrefix, int i_iNumLevel, bool i_bMinCtrl, bool i_bUpdateText)
        {
            for (int i = 1; i <= _iNumLevel; i++)
            {
                // Set Default Color and clear mouse_down event
                i_pMeter.Controls[i_sPrefix + i.ToString()].BackColor = _colMeterColor;
                if (i_bMinCtrl)
                {
                    // Removing first leaves each bar with the handler at most once after a
                    // repaint; removing one that is not attached does nothing.
                    i_pMeter.Controls[i_sPrefix + i.ToString()].MouseDown -= new MouseEventHandler(minlevel_MouseDown);
                }
                else
                {
                    i_pMeter.Controls[i_sPrefix + i.ToString()].MouseDown -= new MouseEventHandler(maxlevel_MouseDown);
                }
            }

            for (int i = 1; i <= _iNumLevel; i++)
            {
                // Bars 1 and 2 always get the handler, so with 0 bars a level can still be dragged
                // up from empty.
                if (i <= 2 || i <= i_iNumLevel)
                {
                    if (i <= i_iNumLevel)
                    {
                        i_pMeter.Controls[i_sPrefix + i.ToString()].BackColor = _colLevelColor[i - 1];
                    }
                    i_pMeter.Controls[i_sPrefix + i.ToString()].Cursor = System.Windows.Forms.Cursors.Hand;
                    if (i_bMinCtrl)
                    {
                        i_pMeter.Controls[i_sPrefix + i.ToString()].MouseDown += new MouseEventHandler(minlevel_MouseDown);
                    }
                    else
                    {
                        i_pMeter.Controls[i_sPrefix + i.ToString()].MouseDown += new MouseEventHandler(maxlevel_MouseDown);
                    }
                }
            }
            if (i_bUpdateText)
            {
                // Once Set the battery is displayed, the textbox value should change accordingly
                i_tbLevel.TextChanged -= new EventHandler(textbox_tank_TextChanged);
                // The TextChanged handler is detached around this so the percentage is not turned
                // back into bars: bar 12 gives 12 × 100 / 34 = 35%, and 35% would give 35 × 34 /
                // 100 = 11 bars.
                i_tbLevel.Text = convert_barlevel_to_percentage(i_iNumLevel, _iNumLevel);
                i_tbLevel.TextChanged += new EventHandler(textbox_tank_TextChanged);
            }
        }

        /// <summary>
        /// Keeps a '%' at the end, caps the value at 100 and turns it into a bar count for its
        /// side; setting Text here re-enters this handler, which then finds the '%' present.
        /// </summary>
        private void textbox_tank_TextChanged(object sender, EventArgs e)
        {
            TextBox tnk_textbox = (TextBox)sender;
            bool bPercentChar = false;

            // add percentage character to the text.
            if (tnk_textbox.Text.IndexOf("%") < 0)
            {
                tnk_textbox.Text = tnk_textbox.Text + "%";
                bPercentChar = true;
            }

            int iValue = 0;
            try
            {
                // The text without its last character is parsed, and any failure leaves 0, so an
                // emptied box becomes "%" with 0 bars.
                iValue = int.Parse(tnk_textbox.Text.Substring(0, tnk_textbox.Text.Length - 1));
            }
            catch { }

            if (iValue > 100)
            {
                tnk_textbox.Text = "100%";
                iValue = 100;
            }
            if (tnk_textbox.Name.IndexOf("min") > -1)
            {
                // For example, 50% gives 50 × 34 / 100 = 17 bars.
                _iNumLevelMin = convert_percentage_to_barlevel(iValue, _iNumLevel);
                // re-color the bar level
                colorbatterylevel(meterback_min, textbox_min_batt, "minlevel", _iNumLevelMin, true, false);
            }
            else
            {
                _iNumLevelMax = convert_percentage_to_barlevel(iValue, _iNumLevel);
                // re-color the bar level
                colorbatterylevel(meterback_max, textbox_max_batt, "maxlevel", _iNumLevelMax, false, false);
            }

            // Puts the caret before the added '%', so typing continues in front of it.
            if (tnk_textbox.Text.Length > 0 && bPercentChar) tnk_textbox.SelectionStart = tnk_textbox.Text.Length - 1;
        }

        private int convert_percentage_to_barlevel(int i_iPercent, int i_iMaxLv)
        {
            // Integer division rounds down: 100% gives 34, 99% gives 33 and 2% gives 0.
            return ((i_iPercent * i_iMaxLv) / 100);
        }

        private string convert_barlevel_to_percentage(int i_iLv, int i_iMaxLv)
        {
            // For example, bar 17 gives 50% and bar 34 gives 100%.
            int iPercent = (i_iLv * 100) / i_iMaxLv; // %
            // A single filled bar reports 0%.
            if (i_iLv == 1) iPercent = 0;
            return iPercent + "%";
        }

        /// <summary>
        /// Lets through digits and backspace, a '.' in any non-percentage box that has none yet,
        /// and a '-' in display boxes that have none yet; every other key is dropped.
        /// </summary>
        private void textbox_number_only(object sender, KeyPressEventArgs e)
        {
            TextBox tbString = (TextBox)sender;
            int iValue = 0;
            e.Handled = !int.TryParse(e.KeyChar.ToString(), out iValue);

            // Backspace (8) is let through too.
            if (e.Handled) e.Handled = (e.KeyChar == 8 ? false : true);

            if (e.Handled && e.KeyChar == '.' && tbString.Name.IndexOf("batt") < 0) e.Handled = (tbString.Text.IndexOf(".") > -1 ? true : false);


            // For digital textbox
            if (e.Handled && tbString.Name.IndexOf("digit") > -1)
            {
                if (e.KeyChar.ToString() == "-") e.Handled = (tbString.Text.IndexOf("-") > -1 ? true : false);

            }

            // KeyPress comes before the text changes, so this holds the text as it was, for
            // textbox_changed to restore.
            _sPrevVolt = tbString.Text;
        }

        private void textbox_changed(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            // Detached while it runs, so restoring the old text does not re-enter it.
            txtBox.TextChanged -= new EventHandler(textbox_changed);

            bool bInValid = false;
            string sText = txtBox.Text.Trim();
            int iValue = 0, iNumCount = 0;

            // check whether over max digit
            if (sText.Length > 4)
            {
                bInValid = true;

                // This loop only counts digits; more than four digits marks the text invalid
                // below, so "100.00" (five digits) is refused and "-39.99" (four) passes.
                for (int i = 0; i < sText.Length; i++)
                {
                    if (int.TryParse(sText.Substring(i, 1), out iValue)) iNumCount += 1;
                    else bInValid = false;
                }
            }
            if (iNumCount > 4) bInValid = true;


            // Volt boxes allow two decimals and display boxes three: "1.234" gives Length − dotPos
            // = 5 − 1 = 4, over 3 for volts but within 4 for display.
            int iMaxDec = (txtBox.Name.IndexOf("volt") > -1 ? 3 : 4); // max decimal
            if (!bInValid)
            {

                // check how many numbers after "."
                int dotPos = sText.IndexOf(".");
                if (dotPos > -1)
                {
                    if (sText.Length - dotPos > iMaxDec) bInValid = true;
                }

                // check whether "-" limited to 1st char
                int negPos = sText.IndexOf("-");
                if (negPos > -1)
                {
                    if (negPos > 0) bInValid = true; // Only accept 1st char
                }

            }

            // restore previous text
            if (bInValid)
            {
                // The caret goes back one place, to where it stood before the refused key.
                int t_Cursor = txtBox.SelectionStart - 1;
                // _sPrevVolt is empty unless a key press came just before, so a refused change
                // made without typing empties the box.
                txtBox.Text = _sPrevVolt;
                if (t_Cursor > -1) txtBox.SelectionStart = t_Cursor;
            }
            // clear
            _sPrevVolt = string.Empty;

            txtBox.TextChanged += new EventHandler(textbox_changed);
        }

        /// <summary>
        /// Hidden at load; makes the same help call as pictureBox_hint_Click.
        /// </summary>
        private void button_hint_Click(object sender, EventArgs e)
        {
            if ( !m_parent.showpopup("Help", "Plugin", 50, 100, false) ) MessageBox.Show("Error loading help, please restart Panel Pilot and try again",
                    "Error Loading Help",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Ticks once, 500 ms after showmeter enables it; with actionFlag 2 it moves to the next
        /// step without Next's checks or saveglobs, and either way the cursor returns to default.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2) // Prevent Control Showing
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                    "Error Loading Meter",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                }
            }
            this.Cursor = Cursors.Default;
		}
        #endregion
    }
}
