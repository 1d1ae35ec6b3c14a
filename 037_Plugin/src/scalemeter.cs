/*
 * Lets the user set two scaling points, low and then high. Each point pairs an input voltage with
 * a bar fill percentage and a displayed number, and a thermometer-style preview shows the fill and
 * the number as they are edited. All settings live in globalclass.globalvars by index: colours in
 * slots 0 to 4, per-level colours from slot 5, then label texts, then three slots per step for
 * voltage, percentage and display text. On Load, load_scale_screen runs once: it builds the liquid
 * panels, wires the input handlers and calls reload_scale_form, which fills the boxes for the
 * current step and redraws the preview through setmeter, loadmeter and colorliquidlevel. Arrow
 * pictures, typed text and dragging on the liquid all change one shared bar level. Next checks and
 * saves the step, then moves from low to high or on to the parent's next form, and Back saves and
 * moves the other way.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using PanelPilot;
using Panel_Pilot_Framework;

namespace Plugin
{
    /// <summary>
    /// The form must be shown as an MDI child of an Outerwin: Load casts MdiParent to that type,
    /// and Shown, Back, Next, Cancel and the help clicks all call through the cast parent.
    /// </summary>
    public class scalemeter : Form
    {
        private IContainer components = null;
        int doneit = 0;//have you run once
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private Label label_scale_header;
        private Label label_scale_msg;
        private ToolTip toolTip1;
        private Button button_hint;
        private Label label_scale_num;
        private Label label4;
        private TextBox textbox_tune_volt;
        private Label label5;
        private TextBox textbox_tune_digit;
        private TextBox textbox_tune_bar;
        private PictureBox min_volt_down_test;
        private PictureBox min_volt_up_test;
        private PictureBox min_digit_down_test;
        private PictureBox min_digit_up_test;
        private PictureBox min_tank_down_test;
        private PictureBox min_tank_up_test;
        private Label label7;
        private Panel panel_box;
        private PictureBox pictureBox_hint;
        private PictureBox tune_volt_up;
        private PictureBox tune_volt_down;
        private PictureBox tune_bar_up;
        private PictureBox tune_bar_down;
        private PictureBox tune_digit_down;
        private PictureBox tune_digit_up;
        private Timer timer1;
        private Panel panel_min;
        /// <summary>
        /// Set to 1 after the Paint handler has switched to the high step, or when leaving through
        /// Back, so that later repaints do not switch steps again.
        /// </summary>
        int loadit = 0;
        private Label label_scale_info;
        private Panel panel1;
        private Panel meterback;
        
        private Panel panel_liquid_mid;
        private Label label_min;
        private Label label_max;
        private Label label_digit;
        private PictureBox pic_thermo;
        private TextBox textbox_tune_digitmeter;

        /// <summary>
        /// False selects the low step, whose slots start at _iNumActualLv + 8; true selects the
        /// high step, three slots further on.
        /// </summary>
        private bool _bSetHighTemp = false;
        /// <summary>
        /// Current bar level, from 0 to _iNumLvScale, shared by the arrows, the bar text box and
        /// the drag handlers.
        /// </summary>
        private int _iNumLvOn;
        /// <summary>
        /// Number of stored level colours (slots 5 to 206), and also the base for the label and
        /// scale slots that follow them.
        /// </summary>
        private int _iNumActualLv = 202;
        /// <summary>
        /// Number of levels the preview can draw; 100% maps to this value.
        /// </summary>
        private int _iNumLvScale = 110;
        private Color _colMeterColor;
        /// <summary>
        /// One colour per drawable level, indexed by level minus one; built by loadmeter_colour.
        /// </summary>
        private Color[] _colLvColor;
        /// <summary>
        /// True only between a left MouseDown on the liquid and the next MouseUp; MouseMove ignores
        /// moves while it is false.
        /// </summary>
        private bool _bLevelChange;
        /// <summary>
        /// Panel the drag started on; check_mouse_position reads mouse coordinates relative to it.
        /// </summary>
        private Panel _pDragCtrl;
        /// <summary>
        /// Text of the box before the last keystroke; textbox_changed puts it back when the new
        /// text breaks its rules, then clears it.
        /// </summary>
        private string _sPrevValue;
        /// <summary>
        /// Current culture's decimal separator; typed and stored text always uses '.', so parsing
        /// replaces '.' with this and formatting swaps it back.
        /// </summary>
        private string _sGlobalSeparator;
        
        /// <summary>
        /// Assigned in Load, so it is null in the constructor.
        /// </summary>
        private Outerwin m_parent;
        


        /// <summary>
        /// Disposes the designer container, which owns the tooltip and the timer, then the form
        /// itself.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scalemeter));
            this.label_scale_header = new System.Windows.Forms.Label();
            this.label_scale_msg = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_hint = new System.Windows.Forms.Button();
            this.label_scale_num = new System.Windows.Forms.Label();
            this.panel_box = new System.Windows.Forms.Panel();
            this.label_scale_info = new System.Windows.Forms.Label();
            this.panel_min = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.label_digit = new System.Windows.Forms.Label();
            this.textbox_tune_digitmeter = new System.Windows.Forms.TextBox();
            this.panel_liquid_mid = new System.Windows.Forms.Panel();
            this.label_min = new System.Windows.Forms.Label();
            this.label_max = new System.Windows.Forms.Label();
            this.pic_thermo = new System.Windows.Forms.PictureBox();
            this.tune_digit_down = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tune_digit_up = new System.Windows.Forms.PictureBox();
            this.min_digit_up_test = new System.Windows.Forms.PictureBox();
            this.textbox_tune_volt = new System.Windows.Forms.TextBox();
            this.tune_bar_down = new System.Windows.Forms.PictureBox();
            this.tune_volt_up = new System.Windows.Forms.PictureBox();
            this.textbox_tune_digit = new System.Windows.Forms.TextBox();
            this.min_tank_down_test = new System.Windows.Forms.PictureBox();
            this.tune_bar_up = new System.Windows.Forms.PictureBox();
            this.min_volt_up_test = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.min_tank_up_test = new System.Windows.Forms.PictureBox();
            this.tune_volt_down = new System.Windows.Forms.PictureBox();
            this.min_volt_down_test = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textbox_tune_bar = new System.Windows.Forms.TextBox();
            this.min_digit_down_test = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox_hint = new System.Windows.Forms.PictureBox();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.panel_box.SuspendLayout();
            this.panel_min.SuspendLayout();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_thermo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_bar_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_bar_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.SuspendLayout();
            // 
            // label_scale_header
            // 
            this.label_scale_header.AutoSize = true;
            this.label_scale_header.BackColor = System.Drawing.Color.Transparent;
            this.label_scale_header.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F);
            this.label_scale_header.Location = new System.Drawing.Point(12, 9);
            this.label_scale_header.Name = "label_scale_header";
            this.label_scale_header.Size = new System.Drawing.Size(70, 24);
            this.label_scale_header.TabIndex = 18;
            this.label_scale_header.Text = "Scaling";
            // 
            // label_scale_msg
            // 
            this.label_scale_msg.BackColor = System.Drawing.Color.Transparent;
            this.label_scale_msg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_scale_msg.Location = new System.Drawing.Point(0, 0);
            this.label_scale_msg.Name = "label_scale_msg";
            this.label_scale_msg.Size = new System.Drawing.Size(543, 49);
            this.label_scale_msg.TabIndex = 19;
            this.label_scale_msg.Text = resources.GetString("label_scale_msg.Text");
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
            // label_scale_num
            // 
            this.label_scale_num.AutoSize = true;
            this.label_scale_num.BackColor = System.Drawing.Color.Transparent;
            this.label_scale_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F);
            this.label_scale_num.Location = new System.Drawing.Point(3, 162);
            this.label_scale_num.Name = "label_scale_num";
            this.label_scale_num.Size = new System.Drawing.Size(36, 39);
            this.label_scale_num.TabIndex = 21;
            this.label_scale_num.Text = "1";
            // 
            // panel_box
            // 
            this.panel_box.BackColor = System.Drawing.Color.Transparent;
            this.panel_box.Controls.Add(this.label_scale_info);
            this.panel_box.Controls.Add(this.panel_min);
            this.panel_box.Controls.Add(this.label_scale_msg);
            this.panel_box.Location = new System.Drawing.Point(33, 33);
            this.panel_box.Name = "panel_box";
            this.panel_box.Size = new System.Drawing.Size(591, 296);
            this.panel_box.TabIndex = 26;
            // 
            // label_scale_info
            // 
            this.label_scale_info.BackColor = System.Drawing.Color.Transparent;
            this.label_scale_info.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_scale_info.Location = new System.Drawing.Point(34, 256);
            this.label_scale_info.Name = "label_scale_info";
            this.label_scale_info.Size = new System.Drawing.Size(472, 21);
            this.label_scale_info.TabIndex = 49;
            this.label_scale_info.Text = "At 0.00 Volts the display will show 0\"C and 30%";
            // 
            // panel_min
            // 
            this.panel_min.Controls.Add(this.panel1);
            this.panel_min.Controls.Add(this.tune_digit_down);
            this.panel_min.Controls.Add(this.label4);
            this.panel_min.Controls.Add(this.tune_digit_up);
            this.panel_min.Controls.Add(this.min_digit_up_test);
            this.panel_min.Controls.Add(this.textbox_tune_volt);
            this.panel_min.Controls.Add(this.tune_bar_down);
            this.panel_min.Controls.Add(this.tune_volt_up);
            this.panel_min.Controls.Add(this.textbox_tune_digit);
            this.panel_min.Controls.Add(this.min_tank_down_test);
            this.panel_min.Controls.Add(this.tune_bar_up);
            this.panel_min.Controls.Add(this.min_volt_up_test);
            this.panel_min.Controls.Add(this.label7);
            this.panel_min.Controls.Add(this.min_tank_up_test);
            this.panel_min.Controls.Add(this.tune_volt_down);
            this.panel_min.Controls.Add(this.min_volt_down_test);
            this.panel_min.Controls.Add(this.label5);
            this.panel_min.Controls.Add(this.textbox_tune_bar);
            this.panel_min.Controls.Add(this.min_digit_down_test);
            this.panel_min.Location = new System.Drawing.Point(20, 49);
            this.panel_min.Name = "panel_min";
            this.panel_min.Size = new System.Drawing.Size(550, 200);
            this.panel_min.TabIndex = 48;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(404, 12);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(136, 179);
            this.panel1.TabIndex = 41;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.label_digit);
            this.meterback.Controls.Add(this.textbox_tune_digitmeter);
            this.meterback.Controls.Add(this.panel_liquid_mid);
            this.meterback.Controls.Add(this.label_min);
            this.meterback.Controls.Add(this.label_max);
            this.meterback.Controls.Add(this.pic_thermo);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meterback.Location = new System.Drawing.Point(3, 4);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(130, 168);
            this.meterback.TabIndex = 1;
            this.meterback.Visible = false;
            // 
            // label_digit
            // 
            this.label_digit.AutoSize = true;
            this.label_digit.BackColor = System.Drawing.Color.Transparent;
            this.label_digit.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_digit.Location = new System.Drawing.Point(92, 150);
            this.label_digit.Name = "label_digit";
            this.label_digit.Size = new System.Drawing.Size(31, 12);
            this.label_digit.TabIndex = 4;
            this.label_digit.Text = "Labl1";
            this.label_digit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textbox_tune_digitmeter
            // 
            this.textbox_tune_digitmeter.BackColor = System.Drawing.Color.Black;
            this.textbox_tune_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textbox_tune_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 18.75F);
            this.textbox_tune_digitmeter.ForeColor = System.Drawing.Color.White;
            this.textbox_tune_digitmeter.Location = new System.Drawing.Point(3, 136);
            this.textbox_tune_digitmeter.MaxLength = 6;
            this.textbox_tune_digitmeter.Name = "textbox_tune_digitmeter";
            this.textbox_tune_digitmeter.Size = new System.Drawing.Size(88, 29);
            this.textbox_tune_digitmeter.TabIndex = 8;
            this.textbox_tune_digitmeter.TabStop = false;
            this.textbox_tune_digitmeter.Text = "-39.99";
            this.textbox_tune_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel_liquid_mid
            // 
            this.panel_liquid_mid.BackColor = System.Drawing.Color.White;
            this.panel_liquid_mid.Location = new System.Drawing.Point(46, 19);
            this.panel_liquid_mid.Name = "panel_liquid_mid";
            this.panel_liquid_mid.Size = new System.Drawing.Size(9, 74);
            this.panel_liquid_mid.TabIndex = 7;
            // 
            // label_min
            // 
            this.label_min.AutoSize = true;
            this.label_min.BackColor = System.Drawing.Color.Transparent;
            this.label_min.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_min.Location = new System.Drawing.Point(80, 118);
            this.label_min.Name = "label_min";
            this.label_min.Size = new System.Drawing.Size(36, 12);
            this.label_min.TabIndex = 6;
            this.label_min.Text = "-100\"C";
            this.label_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_max
            // 
            this.label_max.AutoSize = true;
            this.label_max.BackColor = System.Drawing.Color.Transparent;
            this.label_max.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_max.Location = new System.Drawing.Point(69, 14);
            this.label_max.Name = "label_max";
            this.label_max.Size = new System.Drawing.Size(33, 12);
            this.label_max.TabIndex = 3;
            this.label_max.Text = "100\"C";
            this.label_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_thermo
            // 
            this.pic_thermo.BackColor = System.Drawing.Color.Transparent;
            this.pic_thermo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_thermo.BackgroundImage")));
            this.pic_thermo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_thermo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_thermo.Location = new System.Drawing.Point(20, 7);
            this.pic_thermo.Name = "pic_thermo";
            this.pic_thermo.Size = new System.Drawing.Size(60, 128);
            this.pic_thermo.TabIndex = 5;
            this.pic_thermo.TabStop = false;
            // 
            // tune_digit_down
            // 
            this.tune_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tune_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("tune_digit_down.Image")));
            this.tune_digit_down.Location = new System.Drawing.Point(382, 168);
            this.tune_digit_down.Name = "tune_digit_down";
            this.tune_digit_down.Size = new System.Drawing.Size(15, 9);
            this.tune_digit_down.TabIndex = 40;
            this.tune_digit_down.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(5, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 16);
            this.label4.TabIndex = 19;
            this.label4.Text = "At";
            // 
            // tune_digit_up
            // 
            this.tune_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tune_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("tune_digit_up.Image")));
            this.tune_digit_up.Location = new System.Drawing.Point(382, 156);
            this.tune_digit_up.Name = "tune_digit_up";
            this.tune_digit_up.Size = new System.Drawing.Size(15, 9);
            this.tune_digit_up.TabIndex = 39;
            this.tune_digit_up.TabStop = false;
            // 
            // min_digit_up_test
            // 
            this.min_digit_up_test.BackColor = System.Drawing.Color.Black;
            this.min_digit_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_up_test.Location = new System.Drawing.Point(382, 155);
            this.min_digit_up_test.Name = "min_digit_up_test";
            this.min_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_up_test.TabIndex = 32;
            this.min_digit_up_test.TabStop = false;
            this.min_digit_up_test.Visible = false;
            // 
            // textbox_tune_volt
            // 
            this.textbox_tune_volt.Location = new System.Drawing.Point(30, 89);
            this.textbox_tune_volt.MaxLength = 5;
            this.textbox_tune_volt.Name = "textbox_tune_volt";
            this.textbox_tune_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_tune_volt.TabIndex = 20;
            this.textbox_tune_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tune_bar_down
            // 
            this.tune_bar_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tune_bar_down.Image = ((System.Drawing.Image)(resources.GetObject("tune_bar_down.Image")));
            this.tune_bar_down.Location = new System.Drawing.Point(382, 78);
            this.tune_bar_down.Name = "tune_bar_down";
            this.tune_bar_down.Size = new System.Drawing.Size(15, 9);
            this.tune_bar_down.TabIndex = 38;
            this.tune_bar_down.TabStop = false;
            // 
            // tune_volt_up
            // 
            this.tune_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tune_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("tune_volt_up.Image")));
            this.tune_volt_up.Location = new System.Drawing.Point(102, 89);
            this.tune_volt_up.Name = "tune_volt_up";
            this.tune_volt_up.Size = new System.Drawing.Size(15, 9);
            this.tune_volt_up.TabIndex = 35;
            this.tune_volt_up.TabStop = false;
            // 
            // textbox_tune_digit
            // 
            this.textbox_tune_digit.Location = new System.Drawing.Point(310, 156);
            this.textbox_tune_digit.MaxLength = 6;
            this.textbox_tune_digit.Name = "textbox_tune_digit";
            this.textbox_tune_digit.Size = new System.Drawing.Size(70, 20);
            this.textbox_tune_digit.TabIndex = 22;
            this.textbox_tune_digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // min_tank_down_test
            // 
            this.min_tank_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_tank_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_tank_down_test.Location = new System.Drawing.Point(382, 77);
            this.min_tank_down_test.Name = "min_tank_down_test";
            this.min_tank_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_tank_down_test.TabIndex = 31;
            this.min_tank_down_test.TabStop = false;
            this.min_tank_down_test.Visible = false;
            // 
            // tune_bar_up
            // 
            this.tune_bar_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tune_bar_up.Image = ((System.Drawing.Image)(resources.GetObject("tune_bar_up.Image")));
            this.tune_bar_up.Location = new System.Drawing.Point(382, 66);
            this.tune_bar_up.Name = "tune_bar_up";
            this.tune_bar_up.Size = new System.Drawing.Size(15, 9);
            this.tune_bar_up.TabIndex = 37;
            this.tune_bar_up.TabStop = false;
            // 
            // min_volt_up_test
            // 
            this.min_volt_up_test.BackColor = System.Drawing.Color.Black;
            this.min_volt_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_up_test.Location = new System.Drawing.Point(102, 92);
            this.min_volt_up_test.Name = "min_volt_up_test";
            this.min_volt_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_volt_up_test.TabIndex = 28;
            this.min_volt_up_test.TabStop = false;
            this.min_volt_up_test.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(311, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 12);
            this.label7.TabIndex = 34;
            this.label7.Text = "Bar position:";
            this.label7.Visible = false;
            // 
            // min_tank_up_test
            // 
            this.min_tank_up_test.BackColor = System.Drawing.Color.Black;
            this.min_tank_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_tank_up_test.Location = new System.Drawing.Point(382, 68);
            this.min_tank_up_test.Name = "min_tank_up_test";
            this.min_tank_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_tank_up_test.TabIndex = 30;
            this.min_tank_up_test.TabStop = false;
            this.min_tank_up_test.Visible = false;
            // 
            // tune_volt_down
            // 
            this.tune_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tune_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("tune_volt_down.Image")));
            this.tune_volt_down.Location = new System.Drawing.Point(102, 101);
            this.tune_volt_down.Name = "tune_volt_down";
            this.tune_volt_down.Size = new System.Drawing.Size(15, 9);
            this.tune_volt_down.TabIndex = 36;
            this.tune_volt_down.TabStop = false;
            // 
            // min_volt_down_test
            // 
            this.min_volt_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_volt_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_down_test.Location = new System.Drawing.Point(102, 102);
            this.min_volt_down_test.Name = "min_volt_down_test";
            this.min_volt_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_volt_down_test.TabIndex = 29;
            this.min_volt_down_test.TabStop = false;
            this.min_volt_down_test.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(122, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(182, 16);
            this.label5.TabIndex = 21;
            this.label5.Text = "volts the meter will display:";
            // 
            // textbox_tune_bar
            // 
            this.textbox_tune_bar.Location = new System.Drawing.Point(310, 65);
            this.textbox_tune_bar.MaxLength = 4;
            this.textbox_tune_bar.Name = "textbox_tune_bar";
            this.textbox_tune_bar.Size = new System.Drawing.Size(70, 20);
            this.textbox_tune_bar.TabIndex = 21;
            this.textbox_tune_bar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // min_digit_down_test
            // 
            this.min_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_down_test.Location = new System.Drawing.Point(382, 165);
            this.min_digit_down_test.Name = "min_digit_down_test";
            this.min_digit_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_down_test.TabIndex = 33;
            this.min_digit_down_test.TabStop = false;
            this.min_digit_down_test.Visible = false;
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
            this.Controls.Add(this.label_scale_num);
            this.Controls.Add(this.button_hint);
            this.Controls.Add(this.label_scale_header);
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
            this.panel_box.ResumeLayout(false);
            this.panel_min.ResumeLayout(false);
            this.panel_min.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.meterback.ResumeLayout(false);
            this.meterback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_thermo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_bar_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_bar_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_tank_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tune_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).EndInit();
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
        /// <summary>
        /// Replaces the form and panel_min backgrounds after the designer runs; Shown is hooked
        /// here because Load, which sets m_parent, always runs before Shown.
        /// </summary>
        public scalemeter()
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(global::ThermoDigitPlugin.Properties.Resources.plainbg);
            panel_min.BackgroundImage = new Bitmap(global::ThermoDigitPlugin.Properties.Resources.scaling2);
            Shown += scalemeter_Shown;
            
        }

        /// <summary>
        /// When the global action flag is 2, timer1_Tick advances the wizard instead. In any other
        /// case this unfreezes the parent's ff, if there is one, and resets the flag to 0.
        /// </summary>
        private void scalemeter_Shown(object sender, EventArgs e)
        {
            if(globalclass.actionFlag != 2)
            {
                if(m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                }
                globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Takes only the first character of the culture separator; for a culture using ',',
        /// "12.50" becomes "12,50" before parsing.
        /// </summary>
        private static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0]; //gets decimal separator
        }
        /// <summary>
        /// Called once from load_scale_screen. Calling it again would attach each handler a second
        /// time, so every event would run twice.
        /// </summary>
        private void setcontrolfunc()
        {
            timer1.Tick += new System.EventHandler(this.timer1_Tick);

            //Low Temp control
            textbox_tune_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            // Voltage box: keystrokes are filtered, each change is checked by textbox_changed, and
            // the text is reformatted to two decimals when focus leaves.
            textbox_tune_volt.TextChanged += new EventHandler(textbox_changed);
            textbox_tune_volt.Leave += new EventHandler(textbox_Leave);
            tune_volt_up.Click += new System.EventHandler(this.tunevolt_Click);
            tune_volt_down.Click += new System.EventHandler(this.tunevolt_Click);

            // The bar box has no textbox_changed check; its own handler keeps a trailing '%', caps
            // the value at 100 and redraws the liquid.
            textbox_tune_bar.TextChanged += new EventHandler(textbox_Bar_TextChanged);
            textbox_tune_bar.KeyPress += new KeyPressEventHandler(textbox_number_only);
            tune_bar_up.Click += new System.EventHandler(this.tunebar_Click);
            tune_bar_down.Click += new System.EventHandler(this.tunebar_Click);

            // The display box goes through textbox_change, which copies the text to the preview's
            // number box and then runs the same checks as the voltage box; edits in the preview
            // box are copied back.
            textbox_tune_digit.TextChanged += new EventHandler(textbox_change);
            textbox_tune_digit.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_tune_digitmeter.TextChanged += new EventHandler(panel_textbox_change);
            textbox_tune_digitmeter.KeyPress += new KeyPressEventHandler(textbox_number_only);
            tune_digit_up.Click += new System.EventHandler(this.tunedigit_Click);
            tune_digit_down.Click += new System.EventHandler(this.tunedigit_Click);
        }
        /// <summary>
        /// Each "off" picture lies over its "on" twin at the same spot. Hiding it on hover shows
        /// the highlighted image, and the twin's MouseLeave brings it back; both pictures share one
        /// Click handler.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }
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
        /// <summary>
        /// Saves the current step first, because saveglobs picks its slots from _bSetHighTemp. From
        /// the high step it returns to the low step; from the low step it leaves for the parent's
        /// previous form.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            if (_bSetHighTemp)
            {
                _bSetHighTemp = false;
                reload_scale_form();
            }
            else
            {
                loadit = 1;
                m_parent.showPrevForm();
            }
        }
        /// <summary>
        /// Hands cancelling of the whole wizard to the parent.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }
        /// <summary>
        /// Reads the other step's saved voltage, percentage and display text. Missing slots leave
        /// -1, -1 and "10000", and an unparsable voltage also gives -1. A stored percentage is
        /// converted with Convert.ToInt32, so it must already be a plain integer string.
        /// </summary>
        private void get_check_other_param(int i_iVoltID, int i_iLvID, int i_iDigitID,
            out double r_dVolt, out int r_iLv, out string r_sDigit)
        {
            r_dVolt = -1;
            r_iLv = -1;
            r_sDigit = "10000";
            string value = "-1";
            if (globalclass.globalvars[i_iVoltID] != null)
            {
                value = (string)globalclass.globalvars[i_iVoltID];
                if (!double.TryParse(value.Replace(".", _sGlobalSeparator), out r_dVolt)) r_dVolt = -1;
            }
            if (globalclass.globalvars[i_iLvID] != null)
            {
                value = (string)globalclass.globalvars[i_iLvID];
                r_iLv = Convert.ToInt32(value);
            }
            if (globalclass.globalvars[i_iDigitID] != null)
                r_sDigit = (string)globalclass.globalvars[i_iDigitID];
        }
        
        /// <summary>
        /// Runs the checks in order and stops at the first failure, so a failed check leaves
        /// nothing saved. Only when every check passes does it save, then either switch to the high
        /// step or ask the parent for the next form.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            double dVoltage;
            if ((textbox_tune_volt.Text == null) || (textbox_tune_volt.Text == "") || !double.TryParse(textbox_tune_volt.Text.Trim().Replace(".", _sGlobalSeparator), out dVoltage))
            {
                MessageBox.Show("You have not entered a value for voltage",
                    "Missing Voltage",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                textbox_tune_volt.Focus();
                return;
            }
            if ((textbox_tune_digit.Text == null) || (textbox_tune_digit.Text == ""))
            {
                MessageBox.Show("You have not entered the meter value for voltage",
                    "Missing Voltage",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                textbox_tune_digit.Focus();
                return;
            }
            string value_holder = textbox_tune_bar.Text;
            int iLv = convert_string2integer(value_holder);

            double dVoltApi = -1;
            string sDigitApi = "10000", sDigitApiOther;
            int iLvApi = -1;
            // Points at the opposite step's slots: on the low step these are the high step's slots
            // (base + 11), on the high step the low step's (base + 8).
            int iOtherOffset = _iNumActualLv + 8;
            if (!_bSetHighTemp)
                iOtherOffset += 3;
            get_check_other_param(iOtherOffset, iOtherOffset + 1, iOtherOffset + 2,
                out dVoltApi, out iLvApi, out sDigitApi);
            
            // Only the upper voltage limit is tested here; this warning, like the next one, ends
            // the chain without saving.
            if (dVoltage > 40)
            {
                MessageBox.Show("Voltage(s) are outside the operating range of 0 to 40V",
                    "Invalid Voltage",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if ((dVoltage == dVoltApi) || (iLv == iLvApi))
            {
                // The percentages are compared as integers, so "50%" here clashes with a stored
                // "50" for the other step.
                MessageBox.Show("Low voltage and high voltage cannot be the same",
                    "Invalid Voltage",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {            
                value_holder = textbox_tune_digit.Text.Trim();
                // The comparison is on the exact text, so "10" and "10.00" count as different
                // values.
                if (value_holder == sDigitApi)
                {
                    MessageBox.Show("Low display value and high display value cannot be the same",
                        "Invalid Display Value",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    textbox_tune_digit.Focus();
                    return;
                }

                // Only enforced on the high step, against the low step's stored text; for example
                // "0.00" against "10.0" gives 2 and 1 decimal places and is refused.
                if (_bSetHighTemp)
                {                    
                    int iDecimalPoint = get_decimal_point(textbox_tune_digit.Text);
                    int iDecimalPointOther = get_decimal_point(sDigitApi);
                    if (iDecimalPoint != iDecimalPointOther)
                    {
                        MessageBox.Show("Display values must have the same number of decimal places",
                            "Invalid Values",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Must run before _bSetHighTemp flips, or the values would be written into the
                // other step's slots.
                saveglobs();
                if (!_bSetHighTemp)
                {
                    _bSetHighTemp = true;
                    reload_scale_form();
                }
                else
                {
                    // A false return means the next form could not be shown; the parent's ff is
                    // then unfrozen so the wizard stays usable.
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                            "Error Loading Meter",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                        if (m_parent.ff != null)
                            m_parent.ff.Unfreeze(true);
                    }
                }
            }
        }
        /// <summary>
        /// Counts the characters after the first '.'; "12.345" gives 3, while "12" and "" give 0.
        /// </summary>
        private int get_decimal_point(string i_sValue)
        {
            string[] sValueAry = i_sValue.Split('.');
            if (sValueAry.Length > 1)
                return sValueAry[1].ToString().Length;
            return 0;
        }
        /// <summary>
        /// Writes the current step's three values into the slots selected by _bSetHighTemp.
        /// </summary>
        public void saveglobs()
        {
            string value_holder = textbox_tune_bar.Text;
            int iOffset = _iNumActualLv + 8;
            if (_bSetHighTemp)
                iOffset += 3;
            saveglobs_details(iOffset, iOffset + 1, iOffset + 2);
            
        }
        private void saveglobs_details(int i_iVolt, int i_iLv, int i_iDigit)
        {
            string value_holder = textbox_tune_bar.Text;
            globalclass.globalvars[i_iVolt] = textbox_tune_volt.Text;
            // Drops the last character, the '%' kept by the bar handler, and stores the integer
            // text, so "45%" is saved as "45".
            globalclass.globalvars[i_iLv] = modify_percentage(value_holder.Substring(0, value_holder.Length - 1));
            globalclass.globalvars[i_iDigit] = textbox_tune_digit.Text;
        }
        /// <summary>
        /// Turns a percentage string into normalised integer text; text that does not parse becomes
        /// "0".
        /// </summary>
        private string modify_percentage(string sValue)
        {
            return convert_string2integer(sValue).ToString();
        }
        /// <summary>
        /// Arms timer1 for a single tick 500 ms later, because the tick handler disables the timer
        /// at once.
        /// </summary>
        public void showmeter()
        {
            timer1.Interval = 500;
            timer1.Enabled = true;
        }
        /// <summary>
        /// Starts from an empty bar on the low step and a full bar on the high step. loadmeter can
        /// then replace this with the stored percentage before the liquid is drawn.
        /// </summary>
        public void setmeter()
        {
            if (!_bSetHighTemp)
                _iNumLvOn = 0;
            else 
                _iNumLvOn = _iNumLvScale;
            loadmeter();

            colorliquidlevel(_iNumLvOn, false);

        }
        /// <summary>
        /// Builds the summary line shown under the inputs. The unit text comes from slot base + 7;
        /// for example "At 10.00 Volts the display will show 40.00" + unit + " and 100%". A null
        /// slot adds nothing to the text.
        /// </summary>
        private string load_more_scale_info(int i_iVolt, int i_iLv, int i_iDigit)
        {
            int iTankIdx = _iNumActualLv + 7;
            return "At " +
                globalclass.globalvars[i_iVolt] + " Volts the display will show " +
                globalclass.globalvars[i_iDigit] + globalclass.globalvars[iTankIdx] + " and " +
                globalclass.globalvars[i_iLv] + "%";
        }
        /// <summary>
        /// Refreshes headings, the other step's summary and the inputs for the current step.
        /// Defaults are written first; setmeter runs last, so any stored values replace them.
        /// </summary>
        private void reload_scale_form()
        {
            _sGlobalSeparator = DecimalSeparator().ToString();
            int iOffset = _iNumActualLv + 8;
            if (!_bSetHighTemp)
            {
                label_scale_header.Text = "Scaling (Low temperature)";
                // Swaps the word between "high" and "low" in the instruction text, which comes
                // from the form's resources; the high branch swaps it back.
                label_scale_msg.Text = label_scale_msg.Text.Replace("high", "low");
                label_scale_num.Text = "1";

                // The low step shows the high step's saved values as a reference, and the high
                // step shows the low step's; the line is hidden when nothing is saved yet.
                if (globalclass.globalvars[iOffset + 3] != null)
                {
                    label_scale_info.Text = load_more_scale_info(iOffset + 3, iOffset + 4, iOffset + 5);
                    label_scale_info.Visible = true;
                }
                else label_scale_info.Visible = false;
            }
            else
            {
                label_scale_header.Text = "Scaling (High temperature)";
                label_scale_msg.Text = label_scale_msg.Text.Replace("low", "high");
                label_scale_num.Text = "2";

                if (globalclass.globalvars[iOffset] != null)
                {
                    label_scale_info.Text = load_more_scale_info(iOffset, iOffset + 1, iOffset + 2);
                    label_scale_info.Visible = true;
                }
                else label_scale_info.Visible = false;
            }

            if (!_bSetHighTemp)
            {
                // The voltage default is always written; loadmeter_scale_value later overwrites it
                // when a voltage is stored.
                textbox_tune_volt.Text = "0.00";
                if (!load_default_value_text(iOffset + 1))
                    textbox_tune_bar.Text = "0%";
                if (!load_default_value_text(iOffset + 2))
                    textbox_tune_digit.Text = "0.00";
            }
            else
            {
                textbox_tune_volt.Text = "10.00";
                if (!load_default_value_text(iOffset + 4))
                    textbox_tune_bar.Text = "100%";
                if (!load_default_value_text(iOffset + 5))
                    textbox_tune_digit.Text = "10.00";
            }
            setmeter();
            textbox_tune_volt.Focus();
        }
        /// <summary>
        /// Reports only whether the slot holds a value; the value itself is loaded later by
        /// loadmeter_scale_value.
        /// </summary>
        private bool load_default_value_text(int i_iIdx)
        {
            if (globalclass.globalvars[i_iIdx] != null)
                return true;
            return false;
        }
        /// <summary>
        /// Guarded by doneit so the liquid panels and event handlers are created only once, however
        /// often Load fires.
        /// </summary>
        private void load_scale_screen()
        {
            int iIndex;
            if (doneit == 0)
            {
                doneit = 1;

                iIndex = _iNumActualLv + 14;
                // When the list holds fewer than _iNumActualLv + 14 entries, six null slots are
                // appended so that the scale slots can be indexed.
                if (globalclass.globalvars.Count < iIndex)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        globalclass.globalvars.Add(null);
                    }
                }
                _sGlobalSeparator = DecimalSeparator().ToString();
                meterback.Visible = true; //Make visible first before creating liquid
                // bottom_circle must exist before anything calls colorliquidlevel, which looks the
                // panel up by name.
                createliquid();
                showmeter();
                // Handlers are wired before reload_scale_form so that its writes to the bar box
                // run the bar handler and redraw the liquid.
                setcontrolfunc();
                reload_scale_form();

                // Sets the middle panel's back colour to black again; the bitmap drawn by
                // colorliquidlevel stays as its background image.
                create_liquid_middle_shape(panel_liquid_mid, true);

                button_hint.Visible = false;
                pictureBox_hint.Click += new EventHandler(pictureBox_hint_Click);
            }
        }
        /// <summary>
        /// When the action flag is 3 on a paint before loadit is set, the form switches once to the
        /// high step.
        /// </summary>
        private void blankform_Paint(object sender, PaintEventArgs e)
        {
            if ((globalclass.actionFlag == 3) && (loadit == 0))
            {
                loadit = 1;
                _bSetHighTemp = true;
                reload_scale_form();
            }
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)this.MdiParent;
            load_scale_screen();
        }

        /// <summary>
        /// Reformats a parsable value to two decimals with '.', so "5" becomes "5.00" even under a
        /// ',' culture; text that does not parse is left as it is.
        /// </summary>
        private void textbox_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            double dTemp;
            if (!double.TryParse(txt.Text.Replace(".", _sGlobalSeparator), out dTemp))
                return;
            txt.Text = dTemp.ToString("#0.00").Replace(_sGlobalSeparator, ".");
        }

        /// <summary>
        /// Asks the parent to open the help popup by type name and namespace, and warns when it
        /// reports failure.
        /// </summary>
        private void pictureBox_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup(typeof(GraphicBarAlarmPlugin.Help).Name, typeof(GraphicBarAlarmPlugin.Help).Namespace, 50, 100, false))
            {
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again",
                    "Error Loading Help",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Steps the display value by 0.01 in the direction given by the sender's name ("up" or
        /// not). Unparsable text counts as 0 and results stop at -39.99; a value already above 40
        /// is reset to "40.00" instead of being stepped.
        /// </summary>
        private void tunedigit_Click(object sender, EventArgs e)
        {
            string strctrl = ((Control)sender).Name;
            double dTunedigit;
            try
            {
                dTunedigit = Convert.ToDouble(textbox_tune_digit.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dTunedigit = 0;
            }
            if (dTunedigit <= 40)
            {
                if (strctrl.IndexOf("up") > -1)
                    dTunedigit = dTunedigit + 0.01;
                else
                    dTunedigit = dTunedigit - 0.01;
                if (dTunedigit < -39.99)
                    dTunedigit = -39.99;
                textbox_tune_digit.Text = dTunedigit.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else
            {
                textbox_tune_digit.Text = "40.00";
            }
        }
        /// <summary>
        /// Steps the bar percentage by one; "45%" becomes "46" and the bar handler adds the '%'. At
        /// "100%" the step up gives 101, which the bar handler caps back to "100%". Unparsable text
        /// counts as 0 and results do not go below 0.
        /// </summary>
        private void tunebar_Click(object sender, EventArgs e)
        {
            string strctrl = ((Control)sender).Name;

            int iLevel = _iNumLvOn;
            try
            {
                iLevel = int.Parse(textbox_tune_bar.Text.Substring(0, textbox_tune_bar.Text.Length - 1));
            }
            catch
            {
                iLevel = 0;
            }
            if (iLevel < _iNumLvScale)
            {
                if (strctrl.IndexOf("up") > -1)
                    iLevel = iLevel + 1;
                else
                    iLevel = iLevel - 1;
                if (iLevel < 0)
                    iLevel = 0;
                textbox_tune_bar.Text = iLevel.ToString("#0");
            }
            else
            {
                textbox_tune_bar.Text = "100";
            }
        }
        /// <summary>
        /// Steps the voltage by 0.01 in the direction given by the sender's name. Unparsable text
        /// counts as 0, results do not go below 0, and a value above 40 is reset to "40.00".
        /// </summary>
        private void tunevolt_Click(object sender, EventArgs e)
        {
            string strctrl = ((Control)sender).Name;
            double dholder;
            try
            {
                dholder = Convert.ToDouble(textbox_tune_volt.Text.Replace(".", _sGlobalSeparator));
            }
            catch
            {
                dholder = 0;
            }
            if (dholder <= 40)
            {
                if (strctrl.IndexOf("up") > -1)
                    dholder = dholder + 0.01;
                else
                    dholder = dholder - 0.01;
                if (dholder < 0)
                    dholder = 0;
                textbox_tune_volt.Text = dholder.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else
            {
                textbox_tune_volt.Text = "40.00";
            }
        }
        /// <summary>
        /// Copies the preview's number box back into the display input, so the two boxes mirror
        /// each other.
        /// </summary>
        private void panel_textbox_change(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            TextBox mintemp = textbox_tune_digit;
            mintemp.Text = txt.Text;
        }
        /// <summary>
        /// Finds the preview box by appending "meter" to the sender's name, so this handler works
        /// only for boxes that have a control named that way inside meterback.
        /// </summary>
        private void textbox_change(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            Panel me = meterback;
            Control ctl = me.Controls[txt.Name + "meter"];

            //Change control
            ctl.Text = txt.Text;

            //Call textbox command
            textbox_changed(sender, e);
        }

        /// <summary>
        /// Applies the stored colours and label texts to the preview, rebuilds the level colour
        /// table and loads the current step's values; it also clears any drag in progress.
        /// </summary>
        public void loadmeter()
        {
            int iOffset;

            //Recolor meter
            if (globalclass.globalvars[0] != null)
            {
                meterback.BackColor = (Color)globalclass.globalvars[0];
                textbox_tune_digitmeter.BackColor = (Color)globalclass.globalvars[0];
            }
            if (globalclass.globalvars[1] != null)
                label_max.ForeColor = (Color)globalclass.globalvars[1];
            if (globalclass.globalvars[2] != null)
                label_min.ForeColor = (Color)globalclass.globalvars[2];
            if (globalclass.globalvars[3] != null)
                textbox_tune_digitmeter.ForeColor = (Color)globalclass.globalvars[3];
            if (globalclass.globalvars[4] != null)
                label_digit.ForeColor = (Color)globalclass.globalvars[4];
            // Unlike the guarded reads above, this cast has no null check, so slot 0 must hold a
            // Color here.
            _colMeterColor = (Color)globalclass.globalvars[0];
            loadmeter_colour(out _colLvColor, 5);

            // Slots base + 5, + 6 and + 7 hold the top label, the bottom label and the unit text.
            iOffset = _iNumActualLv + 5;
            if (globalclass.globalvars[iOffset] != null)
                label_max.Text = (string)globalclass.globalvars[iOffset];
            if (globalclass.globalvars[iOffset + 1] != null)
                label_min.Text = (string)globalclass.globalvars[iOffset + 1];

            if (globalclass.globalvars[iOffset + 2] != null)
                label_digit.Text = (string)globalclass.globalvars[iOffset + 2];

            iOffset = _iNumActualLv + 8;
            if (_bSetHighTemp)
                iOffset += 3;
            loadmeter_scale_value(iOffset, iOffset + 1, iOffset + 2);
            _bLevelChange = false;
            _pDragCtrl = null;
        }
        /// <summary>
        /// Fills only the inputs whose slots are set. A stored percentage also sets _iNumLvOn; for
        /// example "50" gives level 55.
        /// </summary>
        private void loadmeter_scale_value(int i_iVolt, int i_iLv, int i_iDigit)
        {
            if (globalclass.globalvars[i_iVolt] != null)
                textbox_tune_volt.Text = (string)globalclass.globalvars[i_iVolt];
            if (globalclass.globalvars[i_iLv] != null)
            {
                textbox_tune_bar.Text = (string)globalclass.globalvars[i_iLv];
                _iNumLvOn = convert_percentage_to_barlevel((string)globalclass.globalvars[i_iLv]);
            }
            if (globalclass.globalvars[i_iDigit] != null)
                textbox_tune_digit.Text = (string)globalclass.globalvars[i_iDigit];
        }
        /// <summary>
        /// Squeezes the 202 stored colours into 110 levels. With step 2 and bottom 4, the first
        /// stored colour fills entries 0 to 3, every second stored colour fills entries 4 to 104,
        /// and the last stored colour fills 105 to 109. Null stored colours are skipped, and the
        /// tail is then padded with the last colour.
        /// </summary>
        private void loadmeter_colour(out Color[] r_colAry, int i_iStartIdx)
        {
            r_colAry = new Color[_iNumLvScale];
            int arrIndex = 0, index;
            int step;
            int bottom;
            get_colour_step(out step, out bottom);    
            int data_index = 0;
            for (int loop_index = 0; loop_index < bottom; loop_index++)
            {
                r_colAry[arrIndex] = (Color)globalclass.globalvars[i_iStartIdx];
                arrIndex++;
            }
            for (index = 0; index < _iNumActualLv; index++)
            {
                if (index % step == 0)
                {
                    data_index = i_iStartIdx + index;
                    if (globalclass.globalvars[data_index] != null)
                    {
                        r_colAry[arrIndex] = (Color)globalclass.globalvars[data_index];
                        arrIndex++;
                    }
                }
            }
            for (index = arrIndex; index < _iNumLvScale; index++)
            {
                r_colAry[arrIndex] = (Color)globalclass.globalvars[i_iStartIdx + _iNumActualLv - 1];
                arrIndex++;
            }
        }
        /// <summary>
        /// Step is the ceiling of 202 / 110 = 2. Sampling every second colour yields 101 entries,
        /// leaving 110 - 101 = 9 unused, and half of that, rounded down, gives bottom = 4. Any
        /// exception makes both results 0.
        /// </summary>
        private void get_colour_step(out int o_iStep, out int o_iBottom)
        {
            try
            {
                o_iStep = (int)Math.Ceiling((double)_iNumActualLv / (double)_iNumLvScale);
                int offset = _iNumLvScale - (int)Math.Floor((double)_iNumActualLv / (double)o_iStep);
                double dBottom = offset / 2d;
                o_iBottom = (int)Math.Floor(dBottom);
            }
            catch
            {
                o_iStep = 0;
                o_iBottom = 0;
            }
        }
        /// <summary>
        /// Integer scaling with truncation: 50 gives 55, 99 gives 108 and 100 gives 110; unparsable
        /// text counts as 0.
        /// </summary>
        private int convert_percentage_to_barlevel(string sValue)
        {
            int iTemp = 0, iValue = 0;
            try
            {
                iValue = Convert.ToInt32(sValue);
            }
            catch
            {
            }
            iTemp = iValue * _iNumLvScale / 100;
            return iTemp;
        }
        /// <summary>
        /// Same mapping but rounded up: 51% gives 56.1, returned as 57.
        /// </summary>
        private int convert_2power_ceiling(int i_iPercent)
        {
            double dValue = i_iPercent * _iNumLvScale / 100.0;
            return Convert.ToInt32(Math.Ceiling(dValue));
        }
        /// <summary>
        /// Strips one trailing '%' before parsing; "", null and non-numeric text all end in the
        /// catch and return 0.
        /// </summary>
        private int convert_string2integer(string i_sValue)
        {
            int iTemp = 0;
            try
            {
                if (i_sValue.Substring(i_sValue.Length - 1) == "%")
                    i_sValue = i_sValue.Substring(0, i_sValue.Length - 1);
                iTemp = Convert.ToInt32(i_sValue);
            }
            catch
            {
            }
            return iTemp;
        }
        /// <summary>
        /// Applies one RGB colour, given as three numeric strings, to the back or fore colour of
        /// every control in the set.
        /// </summary>
        private void setmetercolor(Control[] i_cSet, string[] i_col, bool i_bBack)
        {
            foreach (Control setvalue in i_cSet)
            {
                if (i_bBack)
                    setvalue.BackColor = System.Drawing.Color.FromArgb(
                        Convert.ToInt32(i_col[0]),
                        Convert.ToInt32(i_col[1]),
                        Convert.ToInt32(i_col[2]));
                else
                    setvalue.ForeColor = System.Drawing.Color.FromArgb(
                        Convert.ToInt32(i_col[0]),
                        Convert.ToInt32(i_col[1]),
                        Convert.ToInt32(i_col[2]));
            }
        }

        /// <summary>
        /// The liquid is two black panels inside meterback: a circle 36 by 34 at (32, 90), and the
        /// designer's middle column above it. Both are made draggable.
        /// </summary>
        private void createliquid()
        {
            
            create_liquid_circle_shape("bottom_circle", 90, 32, 36, 34);
            create_liquid_middle_shape(panel_liquid_mid, false);

            set_mouse_down_control(meterback.Controls["bottom_circle"]);
            set_mouse_down_control(panel_liquid_mid);            
        }
        /// <summary>
        /// The elliptical region clips the square panel to a circle; BringToFront keeps it above
        /// the thermometer picture.
        /// </summary>
        private void create_liquid_circle_shape(string i_sName, int i_iTop, int i_iLeft, int i_iWidth, int i_iHeight)
        {
            Panel circle = new Panel();
            circle.Name = i_sName;
            circle.Top = i_iTop;
            circle.Left = i_iLeft;
            circle.Width = i_iWidth;
            circle.Height = i_iHeight;
            circle.BackColor = Color.Black;
            this.meterback.Controls.Add(circle);

            circle.BringToFront();
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddEllipse(0, 0, i_iWidth, i_iHeight);
            circle.Region = new Region(path);
            path.Dispose();
            path = null;
        }
        /// <summary>
        /// Only sets the back colour to black; the flag does not change what it does.
        /// </summary>
        private void create_liquid_middle_shape(Control i_pLiquid, bool i_bBackground)
        {
            i_pLiquid.BackColor = Color.Black;
        }
        private void set_mouse_down_control(Control i_cPanel)
        {
            i_cPanel.Cursor = Cursors.Hand;
            i_cPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(tunelevel_MouseDown);
            i_cPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(tunelevel_MouseUp);
            i_cPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(tunelevel_MouseMove);
        }
        /// <summary>
        /// Clears both panels to black, then fills the circle first and the column with the rest.
        /// At level 55 the 34-high circle gets colours 0 to 33 over 34 rows, and the column gets
        /// colours 34 to 54 over 21 rows. At level 20 only 20 rows of the circle are filled.
        /// </summary>
        private void colorliquidlevel(int i_iNumLevel, bool i_bUpdateText)
        {            
            Panel liquid_mid = panel_liquid_mid;
            Panel liquid_btm = (Panel)meterback.Controls["bottom_circle"];
            Color colBlack = Color.Black;
            set_liquid_colour(liquid_btm, colBlack, colBlack, liquid_btm.Height);
            set_liquid_colour(liquid_mid, colBlack, colBlack, liquid_mid.Height);

            int btm_idx = 0, end_idx;
            if (i_iNumLevel > 0)
            {
                end_idx = (i_iNumLevel > liquid_btm.Height ? liquid_btm.Height : i_iNumLevel) - 1;
                set_liquid_colour(liquid_btm, _colLvColor[btm_idx], _colLvColor[end_idx], (end_idx + 1));

                if (i_iNumLevel > (end_idx + 1))
                {                    
                    btm_idx = liquid_btm.Height;
                    end_idx = (i_iNumLevel - 1);
                    set_liquid_colour(liquid_mid, _colLvColor[btm_idx], _colLvColor[end_idx], (end_idx + 1) - btm_idx);
                }
            }

            if (i_bUpdateText)
            {
                // The handler is detached while the percentage is written, so the write does not
                // turn the text back into a level and redraw a second time.
                textbox_tune_bar.TextChanged -= new EventHandler(textbox_Bar_TextChanged);
                textbox_tune_bar.Text = convert_barlevel_to_percentage(i_iNumLevel, _iNumLvScale);
                textbox_tune_bar.TextChanged += new EventHandler(textbox_Bar_TextChanged);
            }
        }
        /// <summary>
        /// Draws a bottom-up gradient into a new bitmap covering the lowest iPntY rows and leaves
        /// the rest transparent. For a panel 34 high and iPntY 20, filling starts at row 14;
        /// passing the full height with two equal colours fills the whole panel.
        /// </summary>
        private void set_liquid_colour(Panel i_cPanel, Color i_colBeg, Color i_colEnd, int iPntY)
        {
            Bitmap bmp;
            System.Drawing.Drawing2D.LinearGradientBrush brush;
            Graphics gph;

            int PntY = (i_cPanel.Height - iPntY);
            brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(i_cPanel.Width / 2, i_cPanel.Height),
                new Point(i_cPanel.Width / 2, PntY - 1),
                i_colBeg, i_colEnd);
            bmp = new Bitmap(i_cPanel.Width, i_cPanel.Height);
            gph = Graphics.FromImage(bmp);
            gph.FillRectangle(brush, new Rectangle(0, PntY, i_cPanel.Width, i_cPanel.Height));
            i_cPanel.BackgroundImage = bmp;            
            i_cPanel.BackgroundImageLayout = ImageLayout.Stretch;
            i_cPanel.Refresh();

            brush = null;
            gph = null;
        }
        /// <summary>
        /// Shows the vertical-drag cursor on both liquid panels while a drag is active, and the
        /// hand cursor otherwise.
        /// </summary>
        private void set_mouse_point(bool i_bActive)
        {
            meterback.Controls["bottom_circle"].Cursor = i_bActive ? Cursors.NoMoveVert : Cursors.Hand;
            panel_liquid_mid.Cursor = i_bActive ? Cursors.NoMoveVert : Cursors.Hand;
        }
        /// <summary>
        /// Redraws the image with its alpha multiplied by the opacity (0.5 halves it) and returns a
        /// GDI icon handle made from the result.
        /// </summary>
        private static IntPtr drag_cursor_create(Image i_Image, float i_fOpacity)
        {
            Bitmap bmpSrc = new Bitmap(i_Image.Width, i_Image.Height);

            Graphics objGraphics = Graphics.FromImage(bmpSrc);
            System.Drawing.Imaging.ColorMatrix objColorMatrix = new System.Drawing.Imaging.ColorMatrix();
            objColorMatrix.Matrix33 = i_fOpacity;
            System.Drawing.Imaging.ImageAttributes objImageAttributes = new System.Drawing.Imaging.ImageAttributes();
            objImageAttributes.SetColorMatrix(objColorMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
            objGraphics.DrawImage(i_Image, new Rectangle(0, 0, bmpSrc.Width, bmpSrc.Height), 0, 0, i_Image.Width, i_Image.Height, GraphicsUnit.Pixel, objImageAttributes);
            return bmpSrc.GetHicon();
        }
        //This handles my mouse-click
        private void tunelevel_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; the pressed panel is recorded because later
            // coordinates are relative to it.
            if (e.Button == MouseButtons.Left)
            {                
                string strctrl = ((System.Windows.Forms.Panel)sender).Name;
                _bLevelChange = true;
                _pDragCtrl = (Panel)sender;
                set_mouse_point(_bLevelChange);
            }
        }
        //this is when I let go of the mouse
        private void tunelevel_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag and restores the hand cursor.
            if (_bLevelChange)
            {                
                _bLevelChange = false;
                set_mouse_point(_bLevelChange);
                _pDragCtrl = null;
            }
        }
        private void tunelevel_MouseMove(object sender, MouseEventArgs e)
        {
            if(_bLevelChange)
            {
                int iValue = 0;
                if (!check_mouse_position(e, out iValue)) //Mousedown on liquid circle - drag down - be out of panel
                    return;
                
                // Passes true so that the bar text follows the dragged level while its handler
                // stays detached.
                colorliquidlevel(iValue, true);
                _iNumLvOn = iValue;
            }
        }
        /// <summary>
        /// Turns a mouse position, relative to the pressed panel, into a bar level. It returns
        /// false, leaving the liquid unchanged, when the pointer is more than the panel's left
        /// offset to the left, or more than six panel widths to the right.
        /// </summary>
        private bool check_mouse_position(MouseEventArgs e, out int r_iValue)
        {
            Panel liquid_mid = panel_liquid_mid;
            Panel liquid_btm = (Panel)meterback.Controls["bottom_circle"];
            int iPanelLeft = 0 - _pDragCtrl.Left;
            int iPanelWidth = _pDragCtrl.Width * 6;
            int iX = e.X;
            r_iValue = 0;
            
            if (iX < 0 && iX < iPanelLeft || iX > iPanelWidth)
                return false;
            
            int iY = e.Y;
            if (_pDragCtrl.Name.IndexOf("circle") > -1)
            {
                if (iY < 0 && Math.Abs(iY) > liquid_mid.Height + liquid_mid.Top || iY > liquid_btm.Height * 2)
                    return false;
                
                // On the circle the level is its height minus y: with a height of 34, y = 10 gives
                // 24 and y = -20 gives 54.
                if(iY <= 0)
                    r_iValue = liquid_btm.Height + Math.Abs(iY);
                else
                    r_iValue = liquid_btm.Height - iY;
            }
            else
            {
                // Moves further than the column's top offset above it, or below it by more than
                // its height plus twice the circle's height, are ignored.
                if (iY < 0 && iY < -liquid_mid.Top || iY > (liquid_mid.Height + liquid_btm.Height * 2))
                    return false;
                
                // Measured up from the circle's bottom: with a column 74 high and a circle 34
                // high, y = 50 gives 74 + 34 - 50 = 58.
                r_iValue = liquid_mid.Height + liquid_btm.Height - iY;
            }
            
            // Clamps to 0.._iNumLvScale so the result always indexes _colLvColor.
            if (r_iValue < 0) r_iValue = 0;
            else if (r_iValue > _iNumLvScale) r_iValue = _iNumLvScale;

            return true;
        }
        /// <summary>
        /// Keeps the bar text in the form "N%", caps it at 100, and redraws the liquid at the
        /// matching level.
        /// </summary>
        private void textbox_Bar_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;

            //Add percent sign if it's not included
            bool bTextSelect = false;
            if (txt.Text.IndexOf("%") < 0)
            {
                // Setting Text here fires this handler again; the nested call finds the '%' and
                // does the remaining work.
                txt.Text = txt.Text + "%";
                bTextSelect = true;
            }

            int iPercent = 0;
            try
            {
                iPercent = int.Parse(txt.Text.Substring(0, txt.Text.Length - 1));
            }
            catch
            {
            }
            if (iPercent > 100)
            {
                txt.Text = "100%";
                iPercent = 100;
            }
            
            // Goes through text so the same truncating conversion is used: 50% gives level 55.
            int iValue = convert_percentage_to_barlevel(iPercent.ToString());
            colorliquidlevel(iValue, false);
            _iNumLvOn = iValue;
            // Puts the caret before the appended '%' so that further typing lands in front of it.
            if((txt.Text.Length > 0) && bTextSelect)
                txt.SelectionStart = txt.Text.Length - 1;
        }
        /// <summary>
        /// Inverse of convert_percentage_to_barlevel with truncation: level 110 gives "100%" and 56
        /// gives "50%".
        /// </summary>
        private string convert_barlevel_to_percentage(int i_iLv, int i_iMaxLv)
        {
            int iTemp = (i_iLv * 100) / i_iMaxLv;
            if (i_iLv == 1)
                iTemp = 0;
            return iTemp + "%";
        }
        /// <summary>
        /// KeyPress runs before the text changes, so the old text is kept for textbox_changed.
        /// Digits and backspace (8) are accepted. '.' is accepted once in any box except the bar
        /// box, and '-' is accepted once in display boxes only; textbox_changed later checks where
        /// the '-' sits.
        /// </summary>
        private void textbox_number_only(Object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            int iTemp = 0;
            e.Handled = !int.TryParse(e.KeyChar.ToString(), out iTemp);
            if (e.Handled)
                e.Handled = e.KeyChar == 8 ? false : true;
            if (e.Handled && e.KeyChar == '.' && txt.Name.IndexOf("bar") < 0)
                e.Handled = txt.Text.IndexOf(".") > -1 ? true : false;
            if (e.Handled && txt.Name.IndexOf("digit") > -1)
            {
                if (e.KeyChar.ToString() == "-")
                    e.Handled = txt.Text.IndexOf("-") > -1 ? true : false;
            }
            _sPrevValue = txt.Text;
        }
        /// <summary>
        /// Checks the text after each change and, when it breaks a rule, restores _sPrevValue with
        /// the caret one place back. The rules are at most four digits, at most two decimals for
        /// voltage and three for other boxes, and '-' only in first place. "10.00" passes; "1.234"
        /// fails in the voltage box (5 - 1 = 4 &gt; 3); "12345" and "5-" fail.
        /// </summary>
        private void textbox_changed(Object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Detached so that restoring the text does not run this check again.
            txt.TextChanged -= new EventHandler(textbox_changed);

            bool bInvalidChar = false;
            string sValue = txt.Text.Trim();
            int iValue = 0, iNumCount = 0, iMaxLen;
            // Longer text starts as invalid, and any non-digit character clears that. A
            // five-character text made only of digits therefore stays invalid, while mixed text is
            // judged by its digit count below.
            if (sValue.Length > 4)
            {
                bInvalidChar = true;

                #region Determine if Valid and Count the number
                for (int i = 0; i < sValue.Length; i++)
                {
                    if (!int.TryParse(sValue.Substring(i, 1), out iValue))
                        bInvalidChar = false;
                    else
                        iNumCount++;
                }
                #endregion
            }
            if(iNumCount > 4)
                bInvalidChar = true;
            // The limit counts the '.' itself, so 3 allows two decimals and 4 allows three.
            iMaxLen = txt.Name.IndexOf("volt") > -1 ? 3 : 4;

            if (!bInvalidChar)
            {
                int iDotPos;
                #region Check Negative/Decimal Place
                iDotPos = sValue.IndexOf(".");
                if (iDotPos > -1)
                {
                    if ((sValue.Length - iDotPos) > iMaxLen)
                        bInvalidChar = true;
                }
                iDotPos = sValue.IndexOf("-");
                if (iDotPos > -1)
                {
                    if (iDotPos > 0)
                        bInvalidChar = true;
                }
                #endregion
            }

            if (bInvalidChar) //Remove the last added char
            {
                int selStart = txt.SelectionStart - 1;
                txt.Text = _sPrevValue;
                if (selStart > -1)
                    txt.SelectionStart = selStart;
            }
            _sPrevValue = string.Empty;
            txt.TextChanged += new EventHandler(textbox_changed);
        }

        /// <summary>
        /// Same help popup as pictureBox_hint_Click; load_scale_screen hides this button and the
        /// picture at the same spot takes its place.
        /// </summary>
        private void button_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup(typeof(GraphicBarAlarmPlugin.Help).Name, typeof(GraphicBarAlarmPlugin.Help).Namespace, 50, 100, false))
            {
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again",
                    "Error Loading Help",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Runs once after showmeter. When the action flag is 2 the page moves on to the parent's
        /// next form by itself, and a failure is reported to the user.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (globalclass.actionFlag == 2)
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
    }
}
