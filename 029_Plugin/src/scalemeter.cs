/*
 * Runs one wizard page that calibrates a two-channel bar meter by two set points. Each set point
 * pairs a voltage (0 to 40, two decimals, always shown with '.') with a bar height in percent. On
 * Load the form builds one-pixel level labels over hidden template bars in two preview meters and
 * wires its handlers. It then calls reload_scale_form, which fills the boxes and meter colours
 * from globalclass.globalvars and greys out the channel not being edited. A bar height can be
 * typed, stepped with arrows or dragged over the level labels, and each path ends in
 * colorbarlevel, which repaints the lit levels. Next validates and stores the values through
 * saveglobs, moving from channel 1 to channel 2 and then to the parent's next form; Back walks the
 * same path in reverse.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot     ;
namespace Plugin
{
    /// <summary>
    /// Expects to be shown as an MDI child of an Outerwin, since Load casts MdiParent to that type
    /// and every navigation, help and cancel call goes through it.
    /// </summary>
    public class scalemeter : Form
    {
        #region User developed
        /// <summary>
        /// Replaces the designer background images with Bitmap copies of the plugin's resources and
        /// hooks Shown; the rest of the setup waits for Load, when the MDI parent is known.
        /// </summary>
        public scalemeter()
        {
            InitializeComponent();

            BackgroundImage = new Bitmap(PortraitDualBarPlugin.Properties.Resources.plainbg);
            panel_min.BackgroundImage = new Bitmap(PortraitDualBarPlugin.Properties.Resources.scaling);
            panel_max.BackgroundImage = new Bitmap(PortraitDualBarPlugin.Properties.Resources.scaling);
            this.Shown += new EventHandler(scalemeter_Shown);
        }
        /// <summary>
        /// Unless actionFlag is 2, the parent's ff is unfrozen and the flag reset; with 2 the flag
        /// is left set so timer1_Tick can still see it and skip ahead.
        /// </summary>
        private void scalemeter_Shown(object sender, EventArgs e)
        {
          if (globalclass.actionFlag != 2)
          {
            if (m_parent.ff != null)
                m_parent.ff.Unfreeze(true);
              // clear actionflag so flow is back to normal
              globalclass.actionFlag = 0;
          }
        }
        /// <summary>
        /// Returns the first character of the current culture's decimal separator, e.g. ',' under
        /// many European cultures; the form swaps '.' for it before parsing and back after
        /// formatting.
        /// </summary>
        private static char DecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }
        # region Initialization
        /// <summary>
        /// Disposes the designer container, which owns toolTip1 and timer1, before the base Form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
                components.Dispose();
            base.Dispose( disposing );
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Lays out two identical set-point panels, panel_min for point 1 and panel_max for point
        /// 2. Each has a voltage box (MaxLength 5, room for "40.00"), a bar box (MaxLength 4, room
        /// for "100%"), arrow pictures and a meter preview whose 30 by 72 template bars carry tick
        /// marks at 0, 25, 50, 75 and 100 percent (y 77, 59, 41, 23 and 6). Each wizard button is
        /// an off/on picture pair at one spot, both bound to the same Click.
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
            this.min_volt_down = new System.Windows.Forms.PictureBox();
            this.min_volt_up = new System.Windows.Forms.PictureBox();
            this.min_digit_down_test = new System.Windows.Forms.PictureBox();
            this.min_digit_up_test = new System.Windows.Forms.PictureBox();
            this.min_volt_down_test = new System.Windows.Forms.PictureBox();
            this.min_volt_up_test = new System.Windows.Forms.PictureBox();
            this.panel_graph_min = new System.Windows.Forms.Panel();
            this.meterback_min = new System.Windows.Forms.Panel();
            this.label_min_scale0 = new System.Windows.Forms.Label();
            this.label_min_scale100 = new System.Windows.Forms.Label();
            this.bar_min_mark75_c2 = new System.Windows.Forms.Label();
            this.bar_min_mark25_c2 = new System.Windows.Forms.Label();
            this.bar_min_mark50_c2 = new System.Windows.Forms.Label();
            this.bar_min_mark0_c2 = new System.Windows.Forms.Label();
            this.bar_min_mark_c2 = new System.Windows.Forms.Label();
            this.bar_min_mark100_c2 = new System.Windows.Forms.Label();
            this.bar_min_mark75_c1 = new System.Windows.Forms.Label();
            this.bar_min_mark25_c1 = new System.Windows.Forms.Label();
            this.bar_min_mark50_c1 = new System.Windows.Forms.Label();
            this.bar_min_mark0_c1 = new System.Windows.Forms.Label();
            this.bar_min_mark_c1 = new System.Windows.Forms.Label();
            this.bar_min_mark100_c1 = new System.Windows.Forms.Label();
            this.label_min_input_c1 = new System.Windows.Forms.Label();
            this.panel_min_bar_left = new System.Windows.Forms.Panel();
            this.label_min_input_c2 = new System.Windows.Forms.Label();
            this.panel_min_bar_right = new System.Windows.Forms.Panel();
            this.textbox_min_bar = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textbox_min_volt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.max_digit_down = new System.Windows.Forms.PictureBox();
            this.max_digit_up = new System.Windows.Forms.PictureBox();
            this.max_volt_down = new System.Windows.Forms.PictureBox();
            this.max_volt_up = new System.Windows.Forms.PictureBox();
            this.max_digit_down_test = new System.Windows.Forms.PictureBox();
            this.max_digit_up_test = new System.Windows.Forms.PictureBox();
            this.max_volt_down_test = new System.Windows.Forms.PictureBox();
            this.max_volt_up_test = new System.Windows.Forms.PictureBox();
            this.panel_graph_max = new System.Windows.Forms.Panel();
            this.meterback_max = new System.Windows.Forms.Panel();
            this.bar_max_mark100_c2 = new System.Windows.Forms.Label();
            this.bar_max_mark100_c1 = new System.Windows.Forms.Label();
            this.label_max_scale0 = new System.Windows.Forms.Label();
            this.label_max_scale100 = new System.Windows.Forms.Label();
            this.bar_max_mark75_c2 = new System.Windows.Forms.Label();
            this.bar_max_mark25_c2 = new System.Windows.Forms.Label();
            this.bar_max_mark50_c2 = new System.Windows.Forms.Label();
            this.bar_max_mark0_c2 = new System.Windows.Forms.Label();
            this.bar_max_mark_c2 = new System.Windows.Forms.Label();
            this.bar_max_mark75_c1 = new System.Windows.Forms.Label();
            this.bar_max_mark25_c1 = new System.Windows.Forms.Label();
            this.bar_max_mark50_c1 = new System.Windows.Forms.Label();
            this.bar_max_mark0_c1 = new System.Windows.Forms.Label();
            this.bar_max_mark_c1 = new System.Windows.Forms.Label();
            this.label_max_input_c1 = new System.Windows.Forms.Label();
            this.panel_max_bar_left = new System.Windows.Forms.Panel();
            this.label_max_input_c2 = new System.Windows.Forms.Label();
            this.panel_max_bar_right = new System.Windows.Forms.Panel();
            this.textbox_max_bar = new System.Windows.Forms.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).BeginInit();
            this.panel_graph_min.SuspendLayout();
            this.meterback_min.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up_test)).BeginInit();
            this.panel_graph_max.SuspendLayout();
            this.meterback_max.SuspendLayout();
            this.panel_box.SuspendLayout();
            this.panel_max.SuspendLayout();
            this.panel_min.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).BeginInit();
            this.SuspendLayout();
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 332);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new System.Drawing.Size(99, 49);
            this.canceloff.TabIndex = 17;
            this.canceloff.TabStop = false;
            this.canceloff.Click += new System.EventHandler(this.canceloff_Click);
            this.canceloff.MouseEnter += new System.EventHandler(this.canceloff_MouseEnter);

            this.cancelon.Image = ((System.Drawing.Image)(resources.GetObject("cancelon.Image")));
            this.cancelon.Location = new System.Drawing.Point(312, 332);
            this.cancelon.Name = "cancelon";
            this.cancelon.Size = new System.Drawing.Size(99, 49);
            this.cancelon.TabIndex = 16;
            this.cancelon.TabStop = false;
            this.cancelon.Click += new System.EventHandler(this.canceloff_Click);
            this.cancelon.MouseLeave += new System.EventHandler(this.cancelon_MouseLeave);

            this.backbutoff.BackColor = System.Drawing.Color.Transparent;
            this.backbutoff.Image = ((System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
            this.backbutoff.Location = new System.Drawing.Point(420, 332);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new System.Drawing.Size(99, 49);
            this.backbutoff.TabIndex = 15;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new System.EventHandler(this.backbutoff_MouseEnter);

            this.backbuton.BackColor = System.Drawing.Color.Transparent;
            this.backbuton.Image = ((System.Drawing.Image)(resources.GetObject("backbuton.Image")));
            this.backbuton.Location = new System.Drawing.Point(420, 332);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new System.Drawing.Size(99, 49);
            this.backbuton.TabIndex = 14;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new System.EventHandler(this.backbuton_MouseLeave);

            this.nextoff.BackColor = System.Drawing.Color.Transparent;
            this.nextoff.Image = ((System.Drawing.Image)(resources.GetObject("nextoff.Image")));
            this.nextoff.Location = new System.Drawing.Point(525, 332);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new System.Drawing.Size(99, 49);
            this.nextoff.TabIndex = 13;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);

            this.nexton.BackColor = System.Drawing.Color.Transparent;
            this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new System.Drawing.Point(525, 332);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 12;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);

            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Scaling";
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(494, 49);
            this.label6.TabIndex = 19;
            this.label6.Text = "Calibrating the meter requires two set points. To adjust the numerical values, use the arrow buttons or type directly into the text boxes.";

            this.button_hint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_hint.ForeColor = System.Drawing.Color.Black;
            this.button_hint.Location = new System.Drawing.Point(537, 4);
            this.button_hint.Name = "button_hint";
            this.button_hint.Size = new System.Drawing.Size(98, 30);
            this.button_hint.TabIndex = 20;
            this.button_hint.Text = "Hints && Tips";
            this.button_hint.UseVisualStyleBackColor = true;
            this.button_hint.Click += new System.EventHandler(this.button_hint_Click);

            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 39);
            this.label2.TabIndex = 21;
            this.label2.Text = "1";

            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 39);
            this.label3.TabIndex = 22;
            this.label3.Text = "2";
            this.min_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("min_digit_down.Image")));
            this.min_digit_down.Location = new System.Drawing.Point(382, 36);
            this.min_digit_down.Name = "min_digit_down";
            this.min_digit_down.Size = new System.Drawing.Size(15, 9);
            this.min_digit_down.TabIndex = 40;
            this.min_digit_down.TabStop = false;
            this.min_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("min_digit_up.Image")));
            this.min_digit_up.Location = new System.Drawing.Point(382, 24);
            this.min_digit_up.Name = "min_digit_up";
            this.min_digit_up.Size = new System.Drawing.Size(15, 9);
            this.min_digit_up.TabIndex = 39;
            this.min_digit_up.TabStop = false;
            this.min_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("min_volt_down.Image")));
            this.min_volt_down.Location = new System.Drawing.Point(102, 61);
            this.min_volt_down.Name = "min_volt_down";
            this.min_volt_down.Size = new System.Drawing.Size(15, 9);
            this.min_volt_down.TabIndex = 36;
            this.min_volt_down.TabStop = false;
            this.min_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("min_volt_up.Image")));
            this.min_volt_up.Location = new System.Drawing.Point(102, 49);
            this.min_volt_up.Name = "min_volt_up";
            this.min_volt_up.Size = new System.Drawing.Size(15, 9);
            this.min_volt_up.TabIndex = 35;
            this.min_volt_up.TabStop = false;
            this.min_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_down_test.Location = new System.Drawing.Point(382, 37);
            this.min_digit_down_test.Name = "min_digit_down_test";
            this.min_digit_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_down_test.TabIndex = 33;
            this.min_digit_down_test.TabStop = false;
            this.min_digit_down_test.Visible = false;
            this.min_digit_up_test.BackColor = System.Drawing.Color.Black;
            this.min_digit_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_digit_up_test.Location = new System.Drawing.Point(382, 27);
            this.min_digit_up_test.Name = "min_digit_up_test";
            this.min_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_digit_up_test.TabIndex = 32;
            this.min_digit_up_test.TabStop = false;
            this.min_digit_up_test.Visible = false;
            this.min_volt_down_test.BackColor = System.Drawing.Color.Gray;
            this.min_volt_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_down_test.Location = new System.Drawing.Point(102, 62);
            this.min_volt_down_test.Name = "min_volt_down_test";
            this.min_volt_down_test.Size = new System.Drawing.Size(15, 9);
            this.min_volt_down_test.TabIndex = 29;
            this.min_volt_down_test.TabStop = false;
            this.min_volt_down_test.Visible = false;
            this.min_volt_up_test.BackColor = System.Drawing.Color.Black;
            this.min_volt_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_volt_up_test.Location = new System.Drawing.Point(102, 52);
            this.min_volt_up_test.Name = "min_volt_up_test";
            this.min_volt_up_test.Size = new System.Drawing.Size(15, 9);
            this.min_volt_up_test.TabIndex = 28;
            this.min_volt_up_test.TabStop = false;
            this.min_volt_up_test.Visible = false;
            this.panel_graph_min.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_graph_min.BackgroundImage")));
            this.panel_graph_min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_graph_min.Controls.Add(this.meterback_min);
            this.panel_graph_min.Location = new System.Drawing.Point(400, 9);
            this.panel_graph_min.Name = "panel_graph_min";
            this.panel_graph_min.Size = new System.Drawing.Size(142, 106);
            this.panel_graph_min.TabIndex = 27;
            this.meterback_min.BackColor = System.Drawing.Color.Black;
            this.meterback_min.Controls.Add(this.label_min_scale0);
            this.meterback_min.Controls.Add(this.label_min_scale100);
            this.meterback_min.Controls.Add(this.bar_min_mark75_c2);
            this.meterback_min.Controls.Add(this.bar_min_mark25_c2);
            this.meterback_min.Controls.Add(this.bar_min_mark50_c2);
            this.meterback_min.Controls.Add(this.bar_min_mark0_c2);
            this.meterback_min.Controls.Add(this.bar_min_mark_c2);
            this.meterback_min.Controls.Add(this.bar_min_mark100_c2);
            this.meterback_min.Controls.Add(this.bar_min_mark75_c1);
            this.meterback_min.Controls.Add(this.bar_min_mark25_c1);
            this.meterback_min.Controls.Add(this.bar_min_mark50_c1);
            this.meterback_min.Controls.Add(this.bar_min_mark0_c1);
            this.meterback_min.Controls.Add(this.bar_min_mark_c1);
            this.meterback_min.Controls.Add(this.bar_min_mark100_c1);
            this.meterback_min.Controls.Add(this.label_min_input_c1);
            this.meterback_min.Controls.Add(this.panel_min_bar_left);
            this.meterback_min.Controls.Add(this.label_min_input_c2);
            this.meterback_min.Controls.Add(this.panel_min_bar_right);
            this.meterback_min.Location = new System.Drawing.Point(6, 5);
            this.meterback_min.Name = "meterback_min";
            this.meterback_min.Size = new System.Drawing.Size(132, 95);
            this.meterback_min.TabIndex = 0;
            this.label_min_scale0.BackColor = System.Drawing.Color.Transparent;
            this.label_min_scale0.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_scale0.Location = new System.Drawing.Point(48, 72);
            this.label_min_scale0.Name = "label_min_scale0";
            this.label_min_scale0.Size = new System.Drawing.Size(36, 12);
            this.label_min_scale0.TabIndex = 30;
            this.label_min_scale0.Text = "000%";
            this.label_min_scale0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_min_scale100.BackColor = System.Drawing.Color.Transparent;
            this.label_min_scale100.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_scale100.Location = new System.Drawing.Point(48, 2);
            this.label_min_scale100.Name = "label_min_scale100";
            this.label_min_scale100.Size = new System.Drawing.Size(36, 12);
            this.label_min_scale100.TabIndex = 29;
            this.label_min_scale100.Text = "100%";
            this.label_min_scale100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bar_min_mark75_c2.BackColor = System.Drawing.Color.White;
            this.bar_min_mark75_c2.Location = new System.Drawing.Point(89, 23);
            this.bar_min_mark75_c2.Name = "bar_min_mark75_c2";
            this.bar_min_mark75_c2.Size = new System.Drawing.Size(4, 1);
            this.bar_min_mark75_c2.TabIndex = 28;
            this.bar_min_mark25_c2.BackColor = System.Drawing.Color.White;
            this.bar_min_mark25_c2.Location = new System.Drawing.Point(89, 59);
            this.bar_min_mark25_c2.Name = "bar_min_mark25_c2";
            this.bar_min_mark25_c2.Size = new System.Drawing.Size(4, 1);
            this.bar_min_mark25_c2.TabIndex = 27;
            this.bar_min_mark50_c2.BackColor = System.Drawing.Color.White;
            this.bar_min_mark50_c2.Location = new System.Drawing.Point(87, 41);
            this.bar_min_mark50_c2.Name = "bar_min_mark50_c2";
            this.bar_min_mark50_c2.Size = new System.Drawing.Size(6, 1);
            this.bar_min_mark50_c2.TabIndex = 26;
            this.bar_min_mark0_c2.BackColor = System.Drawing.Color.White;
            this.bar_min_mark0_c2.Location = new System.Drawing.Point(87, 77);
            this.bar_min_mark0_c2.Name = "bar_min_mark0_c2";
            this.bar_min_mark0_c2.Size = new System.Drawing.Size(6, 1);
            this.bar_min_mark0_c2.TabIndex = 25;
            this.bar_min_mark_c2.BackColor = System.Drawing.Color.White;
            this.bar_min_mark_c2.Location = new System.Drawing.Point(93, 6);
            this.bar_min_mark_c2.Name = "bar_min_mark_c2";
            this.bar_min_mark_c2.Size = new System.Drawing.Size(1, 72);
            this.bar_min_mark_c2.TabIndex = 24;
            this.bar_min_mark100_c2.BackColor = System.Drawing.Color.White;
            this.bar_min_mark100_c2.Location = new System.Drawing.Point(87, 6);
            this.bar_min_mark100_c2.Name = "bar_min_mark100_c2";
            this.bar_min_mark100_c2.Size = new System.Drawing.Size(6, 1);
            this.bar_min_mark100_c2.TabIndex = 23;
            this.bar_min_mark75_c1.BackColor = System.Drawing.Color.White;
            this.bar_min_mark75_c1.Location = new System.Drawing.Point(38, 23);
            this.bar_min_mark75_c1.Name = "bar_min_mark75_c1";
            this.bar_min_mark75_c1.Size = new System.Drawing.Size(4, 1);
            this.bar_min_mark75_c1.TabIndex = 22;
            this.bar_min_mark25_c1.BackColor = System.Drawing.Color.White;
            this.bar_min_mark25_c1.Location = new System.Drawing.Point(38, 59);
            this.bar_min_mark25_c1.Name = "bar_min_mark25_c1";
            this.bar_min_mark25_c1.Size = new System.Drawing.Size(4, 1);
            this.bar_min_mark25_c1.TabIndex = 21;
            this.bar_min_mark50_c1.BackColor = System.Drawing.Color.White;
            this.bar_min_mark50_c1.Location = new System.Drawing.Point(38, 41);
            this.bar_min_mark50_c1.Name = "bar_min_mark50_c1";
            this.bar_min_mark50_c1.Size = new System.Drawing.Size(6, 1);
            this.bar_min_mark50_c1.TabIndex = 20;
            this.bar_min_mark0_c1.BackColor = System.Drawing.Color.White;
            this.bar_min_mark0_c1.Location = new System.Drawing.Point(38, 77);
            this.bar_min_mark0_c1.Name = "bar_min_mark0_c1";
            this.bar_min_mark0_c1.Size = new System.Drawing.Size(6, 1);
            this.bar_min_mark0_c1.TabIndex = 19;
            this.bar_min_mark_c1.BackColor = System.Drawing.Color.White;
            this.bar_min_mark_c1.Location = new System.Drawing.Point(38, 6);
            this.bar_min_mark_c1.Name = "bar_min_mark_c1";
            this.bar_min_mark_c1.Size = new System.Drawing.Size(1, 72);
            this.bar_min_mark_c1.TabIndex = 18;
            this.bar_min_mark100_c1.BackColor = System.Drawing.Color.White;
            this.bar_min_mark100_c1.Location = new System.Drawing.Point(38, 6);
            this.bar_min_mark100_c1.Name = "bar_min_mark100_c1";
            this.bar_min_mark100_c1.Size = new System.Drawing.Size(6, 1);
            this.bar_min_mark100_c1.TabIndex = 17;
            this.label_min_input_c1.BackColor = System.Drawing.Color.Transparent;
            this.label_min_input_c1.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_input_c1.Location = new System.Drawing.Point(4, 81);
            this.label_min_input_c1.Name = "label_min_input_c1";
            this.label_min_input_c1.Size = new System.Drawing.Size(55, 12);
            this.label_min_input_c1.TabIndex = 16;
            this.label_min_input_c1.Text = "INPUT1";
            this.label_min_input_c1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.panel_min_bar_left.BackColor = System.Drawing.Color.White;
            this.panel_min_bar_left.Location = new System.Drawing.Point(6, 6);
            this.panel_min_bar_left.Name = "panel_min_bar_left";
            this.panel_min_bar_left.Size = new System.Drawing.Size(30, 72);
            this.panel_min_bar_left.TabIndex = 15;
            this.label_min_input_c2.BackColor = System.Drawing.Color.Transparent;
            this.label_min_input_c2.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_input_c2.Location = new System.Drawing.Point(73, 81);
            this.label_min_input_c2.Name = "label_min_input_c2";
            this.label_min_input_c2.Size = new System.Drawing.Size(55, 12);
            this.label_min_input_c2.TabIndex = 14;
            this.label_min_input_c2.Text = "INPUT2";
            this.label_min_input_c2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel_min_bar_right.BackColor = System.Drawing.Color.White;
            this.panel_min_bar_right.Location = new System.Drawing.Point(96, 6);
            this.panel_min_bar_right.Name = "panel_min_bar_right";
            this.panel_min_bar_right.Size = new System.Drawing.Size(30, 72);
            this.panel_min_bar_right.TabIndex = 13;
            this.textbox_min_bar.Location = new System.Drawing.Point(310, 24);
            this.textbox_min_bar.MaxLength = 4;
            this.textbox_min_bar.Name = "textbox_min_bar";
            this.textbox_min_bar.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_bar.TabIndex = 25;
            this.textbox_min_bar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(122, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(182, 16);
            this.label5.TabIndex = 21;
            this.label5.Text = "volts the meter will display:";
            this.textbox_min_volt.Location = new System.Drawing.Point(30, 49);
            this.textbox_min_volt.MaxLength = 5;
            this.textbox_min_volt.Name = "textbox_min_volt";
            this.textbox_min_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_min_volt.TabIndex = 20;
            this.textbox_min_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 16);
            this.label4.TabIndex = 19;
            this.label4.Text = "At";
            this.max_digit_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_down.Image = ((System.Drawing.Image)(resources.GetObject("max_digit_down.Image")));
            this.max_digit_down.Location = new System.Drawing.Point(382, 36);
            this.max_digit_down.Name = "max_digit_down";
            this.max_digit_down.Size = new System.Drawing.Size(15, 9);
            this.max_digit_down.TabIndex = 42;
            this.max_digit_down.TabStop = false;
            this.max_digit_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_up.Image = ((System.Drawing.Image)(resources.GetObject("max_digit_up.Image")));
            this.max_digit_up.Location = new System.Drawing.Point(382, 24);
            this.max_digit_up.Name = "max_digit_up";
            this.max_digit_up.Size = new System.Drawing.Size(15, 9);
            this.max_digit_up.TabIndex = 41;
            this.max_digit_up.TabStop = false;
            this.max_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("max_volt_down.Image")));
            this.max_volt_down.Location = new System.Drawing.Point(102, 61);
            this.max_volt_down.Name = "max_volt_down";
            this.max_volt_down.Size = new System.Drawing.Size(15, 9);
            this.max_volt_down.TabIndex = 38;
            this.max_volt_down.TabStop = false;
            this.max_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("max_volt_up.Image")));
            this.max_volt_up.Location = new System.Drawing.Point(102, 49);
            this.max_volt_up.Name = "max_volt_up";
            this.max_volt_up.Size = new System.Drawing.Size(15, 9);
            this.max_volt_up.TabIndex = 37;
            this.max_volt_up.TabStop = false;
            this.max_digit_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_digit_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_down_test.Location = new System.Drawing.Point(382, 37);
            this.max_digit_down_test.Name = "max_digit_down_test";
            this.max_digit_down_test.Size = new System.Drawing.Size(15, 9);
            this.max_digit_down_test.TabIndex = 33;
            this.max_digit_down_test.TabStop = false;
            this.max_digit_down_test.Visible = false;
            this.max_digit_up_test.BackColor = System.Drawing.Color.Black;
            this.max_digit_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_digit_up_test.Location = new System.Drawing.Point(382, 27);
            this.max_digit_up_test.Name = "max_digit_up_test";
            this.max_digit_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_digit_up_test.TabIndex = 32;
            this.max_digit_up_test.TabStop = false;
            this.max_digit_up_test.Visible = false;
            this.max_volt_down_test.BackColor = System.Drawing.Color.Gray;
            this.max_volt_down_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_down_test.Location = new System.Drawing.Point(102, 62);
            this.max_volt_down_test.Name = "max_volt_down_test";
            this.max_volt_down_test.Size = new System.Drawing.Size(15, 9);
            this.max_volt_down_test.TabIndex = 29;
            this.max_volt_down_test.TabStop = false;
            this.max_volt_down_test.Visible = false;
            this.max_volt_up_test.BackColor = System.Drawing.Color.Black;
            this.max_volt_up_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.max_volt_up_test.Location = new System.Drawing.Point(102, 52);
            this.max_volt_up_test.Name = "max_volt_up_test";
            this.max_volt_up_test.Size = new System.Drawing.Size(15, 9);
            this.max_volt_up_test.TabIndex = 28;
            this.max_volt_up_test.TabStop = false;
            this.max_volt_up_test.Visible = false;
            this.panel_graph_max.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_graph_max.BackgroundImage")));
            this.panel_graph_max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_graph_max.Controls.Add(this.meterback_max);
            this.panel_graph_max.Location = new System.Drawing.Point(400, 9);
            this.panel_graph_max.Name = "panel_graph_max";
            this.panel_graph_max.Size = new System.Drawing.Size(142, 106);
            this.panel_graph_max.TabIndex = 27;
            this.meterback_max.BackColor = System.Drawing.Color.Black;
            this.meterback_max.Controls.Add(this.bar_max_mark100_c2);
            this.meterback_max.Controls.Add(this.bar_max_mark100_c1);
            this.meterback_max.Controls.Add(this.label_max_scale0);
            this.meterback_max.Controls.Add(this.label_max_scale100);
            this.meterback_max.Controls.Add(this.bar_max_mark75_c2);
            this.meterback_max.Controls.Add(this.bar_max_mark25_c2);
            this.meterback_max.Controls.Add(this.bar_max_mark50_c2);
            this.meterback_max.Controls.Add(this.bar_max_mark0_c2);
            this.meterback_max.Controls.Add(this.bar_max_mark_c2);
            this.meterback_max.Controls.Add(this.bar_max_mark75_c1);
            this.meterback_max.Controls.Add(this.bar_max_mark25_c1);
            this.meterback_max.Controls.Add(this.bar_max_mark50_c1);
            this.meterback_max.Controls.Add(this.bar_max_mark0_c1);
            this.meterback_max.Controls.Add(this.bar_max_mark_c1);
            this.meterback_max.Controls.Add(this.label_max_input_c1);
            this.meterback_max.Controls.Add(this.panel_max_bar_left);
            this.meterback_max.Controls.Add(this.label_max_input_c2);
            this.meterback_max.Controls.Add(this.panel_max_bar_right);
            this.meterback_max.Location = new System.Drawing.Point(6, 5);
            this.meterback_max.Name = "meterback_max";
            this.meterback_max.Size = new System.Drawing.Size(132, 95);
            this.meterback_max.TabIndex = 0;
            this.bar_max_mark100_c2.BackColor = System.Drawing.Color.White;
            this.bar_max_mark100_c2.Location = new System.Drawing.Point(87, 6);
            this.bar_max_mark100_c2.Name = "bar_max_mark100_c2";
            this.bar_max_mark100_c2.Size = new System.Drawing.Size(6, 1);
            this.bar_max_mark100_c2.TabIndex = 48;
            this.bar_max_mark100_c1.BackColor = System.Drawing.Color.White;
            this.bar_max_mark100_c1.Location = new System.Drawing.Point(38, 6);
            this.bar_max_mark100_c1.Name = "bar_max_mark100_c1";
            this.bar_max_mark100_c1.Size = new System.Drawing.Size(6, 1);
            this.bar_max_mark100_c1.TabIndex = 47;
            this.label_max_scale0.BackColor = System.Drawing.Color.Transparent;
            this.label_max_scale0.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_scale0.Location = new System.Drawing.Point(48, 72);
            this.label_max_scale0.Name = "label_max_scale0";
            this.label_max_scale0.Size = new System.Drawing.Size(36, 12);
            this.label_max_scale0.TabIndex = 46;
            this.label_max_scale0.Text = "000%";
            this.label_max_scale0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_max_scale100.BackColor = System.Drawing.Color.Transparent;
            this.label_max_scale100.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_scale100.Location = new System.Drawing.Point(48, 2);
            this.label_max_scale100.Name = "label_max_scale100";
            this.label_max_scale100.Size = new System.Drawing.Size(36, 12);
            this.label_max_scale100.TabIndex = 45;
            this.label_max_scale100.Text = "100%";
            this.label_max_scale100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bar_max_mark75_c2.BackColor = System.Drawing.Color.White;
            this.bar_max_mark75_c2.Location = new System.Drawing.Point(89, 23);
            this.bar_max_mark75_c2.Name = "bar_max_mark75_c2";
            this.bar_max_mark75_c2.Size = new System.Drawing.Size(4, 1);
            this.bar_max_mark75_c2.TabIndex = 44;
            this.bar_max_mark25_c2.BackColor = System.Drawing.Color.White;
            this.bar_max_mark25_c2.Location = new System.Drawing.Point(89, 59);
            this.bar_max_mark25_c2.Name = "bar_max_mark25_c2";
            this.bar_max_mark25_c2.Size = new System.Drawing.Size(4, 1);
            this.bar_max_mark25_c2.TabIndex = 43;
            this.bar_max_mark50_c2.BackColor = System.Drawing.Color.White;
            this.bar_max_mark50_c2.Location = new System.Drawing.Point(87, 41);
            this.bar_max_mark50_c2.Name = "bar_max_mark50_c2";
            this.bar_max_mark50_c2.Size = new System.Drawing.Size(6, 1);
            this.bar_max_mark50_c2.TabIndex = 42;
            this.bar_max_mark0_c2.BackColor = System.Drawing.Color.White;
            this.bar_max_mark0_c2.Location = new System.Drawing.Point(87, 77);
            this.bar_max_mark0_c2.Name = "bar_max_mark0_c2";
            this.bar_max_mark0_c2.Size = new System.Drawing.Size(6, 1);
            this.bar_max_mark0_c2.TabIndex = 41;
            this.bar_max_mark_c2.BackColor = System.Drawing.Color.White;
            this.bar_max_mark_c2.Location = new System.Drawing.Point(93, 6);
            this.bar_max_mark_c2.Name = "bar_max_mark_c2";
            this.bar_max_mark_c2.Size = new System.Drawing.Size(1, 72);
            this.bar_max_mark_c2.TabIndex = 40;
            this.bar_max_mark75_c1.BackColor = System.Drawing.Color.White;
            this.bar_max_mark75_c1.Location = new System.Drawing.Point(38, 23);
            this.bar_max_mark75_c1.Name = "bar_max_mark75_c1";
            this.bar_max_mark75_c1.Size = new System.Drawing.Size(4, 1);
            this.bar_max_mark75_c1.TabIndex = 39;
            this.bar_max_mark25_c1.BackColor = System.Drawing.Color.White;
            this.bar_max_mark25_c1.Location = new System.Drawing.Point(38, 59);
            this.bar_max_mark25_c1.Name = "bar_max_mark25_c1";
            this.bar_max_mark25_c1.Size = new System.Drawing.Size(4, 1);
            this.bar_max_mark25_c1.TabIndex = 38;
            this.bar_max_mark50_c1.BackColor = System.Drawing.Color.White;
            this.bar_max_mark50_c1.Location = new System.Drawing.Point(38, 41);
            this.bar_max_mark50_c1.Name = "bar_max_mark50_c1";
            this.bar_max_mark50_c1.Size = new System.Drawing.Size(6, 1);
            this.bar_max_mark50_c1.TabIndex = 37;
            this.bar_max_mark0_c1.BackColor = System.Drawing.Color.White;
            this.bar_max_mark0_c1.Location = new System.Drawing.Point(38, 77);
            this.bar_max_mark0_c1.Name = "bar_max_mark0_c1";
            this.bar_max_mark0_c1.Size = new System.Drawing.Size(6, 1);
            this.bar_max_mark0_c1.TabIndex = 36;
            this.bar_max_mark_c1.BackColor = System.Drawing.Color.White;
            this.bar_max_mark_c1.Location = new System.Drawing.Point(38, 6);
            this.bar_max_mark_c1.Name = "bar_max_mark_c1";
            this.bar_max_mark_c1.Size = new System.Drawing.Size(1, 72);
            this.bar_max_mark_c1.TabIndex = 35;
            this.label_max_input_c1.BackColor = System.Drawing.Color.Transparent;
            this.label_max_input_c1.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_input_c1.Location = new System.Drawing.Point(4, 81);
            this.label_max_input_c1.Name = "label_max_input_c1";
            this.label_max_input_c1.Size = new System.Drawing.Size(55, 12);
            this.label_max_input_c1.TabIndex = 34;
            this.label_max_input_c1.Text = "INPUT1";
            this.label_max_input_c1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.panel_max_bar_left.BackColor = System.Drawing.Color.White;
            this.panel_max_bar_left.Location = new System.Drawing.Point(6, 6);
            this.panel_max_bar_left.Name = "panel_max_bar_left";
            this.panel_max_bar_left.Size = new System.Drawing.Size(30, 72);
            this.panel_max_bar_left.TabIndex = 33;
            this.label_max_input_c2.BackColor = System.Drawing.Color.Transparent;
            this.label_max_input_c2.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_input_c2.Location = new System.Drawing.Point(73, 81);
            this.label_max_input_c2.Name = "label_max_input_c2";
            this.label_max_input_c2.Size = new System.Drawing.Size(55, 12);
            this.label_max_input_c2.TabIndex = 32;
            this.label_max_input_c2.Text = "INPUT2";
            this.label_max_input_c2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel_max_bar_right.BackColor = System.Drawing.Color.White;
            this.panel_max_bar_right.Location = new System.Drawing.Point(96, 6);
            this.panel_max_bar_right.Name = "panel_max_bar_right";
            this.panel_max_bar_right.Size = new System.Drawing.Size(30, 72);
            this.panel_max_bar_right.TabIndex = 31;
            this.textbox_max_bar.Location = new System.Drawing.Point(310, 24);
            this.textbox_max_bar.MaxLength = 4;
            this.textbox_max_bar.Name = "textbox_max_bar";
            this.textbox_max_bar.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_bar.TabIndex = 25;
            this.textbox_max_bar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(122, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(182, 16);
            this.label13.TabIndex = 21;
            this.label13.Text = "volts the meter will display:";
            this.textbox_max_volt.Location = new System.Drawing.Point(30, 49);
            this.textbox_max_volt.MaxLength = 5;
            this.textbox_max_volt.Name = "textbox_max_volt";
            this.textbox_max_volt.Size = new System.Drawing.Size(70, 20);
            this.textbox_max_volt.TabIndex = 20;
            this.textbox_max_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(5, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 16);

            this.label14.TabIndex = 19;
            this.label14.Text = "At";
            this.panel_box.BackColor = System.Drawing.Color.Transparent;
            this.panel_box.Controls.Add(this.panel_max);
            this.panel_box.Controls.Add(this.panel_min);
            this.panel_box.Controls.Add(this.label6);
            this.panel_box.Location = new System.Drawing.Point(33, 33);
            this.panel_box.Name = "panel_box";
            this.panel_box.Size = new System.Drawing.Size(591, 296);
            this.panel_box.TabIndex = 26;
            this.panel_max.Controls.Add(this.panel_graph_max);
            this.panel_max.Controls.Add(this.max_digit_down);
            this.panel_max.Controls.Add(this.label14);
            this.panel_max.Controls.Add(this.max_digit_up);
            this.panel_max.Controls.Add(this.max_digit_up_test);
            this.panel_max.Controls.Add(this.textbox_max_volt);
            this.panel_max.Controls.Add(this.max_volt_down);
            this.panel_max.Controls.Add(this.max_volt_up);
            this.panel_max.Controls.Add(this.max_volt_down_test);
            this.panel_max.Controls.Add(this.textbox_max_bar);
            this.panel_max.Controls.Add(this.max_volt_up_test);
            this.panel_max.Controls.Add(this.label13);
            this.panel_max.Controls.Add(this.max_digit_down_test);
            this.panel_max.Location = new System.Drawing.Point(20, 170);
            this.panel_max.Name = "panel_max";
            this.panel_max.Size = new System.Drawing.Size(550, 120);
            this.panel_max.TabIndex = 48;
            this.panel_min.Controls.Add(this.panel_graph_min);
            this.panel_min.Controls.Add(this.min_digit_down);
            this.panel_min.Controls.Add(this.label4);
            this.panel_min.Controls.Add(this.min_digit_up);
            this.panel_min.Controls.Add(this.min_digit_up_test);
            this.panel_min.Controls.Add(this.textbox_min_volt);
            this.panel_min.Controls.Add(this.min_volt_down);
            this.panel_min.Controls.Add(this.min_volt_up);
            this.panel_min.Controls.Add(this.min_volt_down_test);
            this.panel_min.Controls.Add(this.textbox_min_bar);
            this.panel_min.Controls.Add(this.min_volt_up_test);
            this.panel_min.Controls.Add(this.label5);
            this.panel_min.Controls.Add(this.min_digit_down_test);
            this.panel_min.Location = new System.Drawing.Point(20, 44);
            this.panel_min.Name = "panel_min";
            this.panel_min.Size = new System.Drawing.Size(550, 120);
            this.panel_min.TabIndex = 47;
            this.pictureBox_hint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_hint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_hint.Image")));
            this.pictureBox_hint.Location = new System.Drawing.Point(537, 4);
            this.pictureBox_hint.Name = "pictureBox_hint";
            this.pictureBox_hint.Size = new System.Drawing.Size(98, 30);
            this.pictureBox_hint.TabIndex = 46;
            this.pictureBox_hint.TabStop = false;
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
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_volt_up_test)).EndInit();
            this.panel_graph_min.ResumeLayout(false);
            this.meterback_min.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_digit_up_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_down_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_volt_up_test)).EndInit();
            this.panel_graph_max.ResumeLayout(false);
            this.meterback_max.ResumeLayout(false);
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
        /// Set once load_scale_screen has run, so a second Load does not build the level labels and
        /// wire the handlers twice.
        /// </summary>
        int doneit = 0;
        /// <summary>
        /// Set once the Paint handler has switched to channel 2, so later repaints leave the
        /// channel and typed values alone.
        /// </summary>
        int loadit = 0;
        #endregion
        #region event handler
        /// <summary>
        /// Voltage boxes get key filtering, the text check and two-decimal reformatting on Leave;
        /// bar boxes get digit-only keys and the percent handler. Each arrow pair shares one
        /// handler that reads up or down from the sender's name. Must run only once, since each
        /// call adds another copy of every handler.
        /// </summary>
        private void setcontrolfunc()
        {
            timer1.Tick += new EventHandler(timer1_Tick);
            textbox_min_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_min_volt.TextChanged += new EventHandler(textbox_changed);
            textbox_min_volt.Leave += new EventHandler(textbox_Leave);
            min_volt_up.Click += new EventHandler(minvolt_Click);
            min_volt_down.Click += new EventHandler(minvolt_Click);
            textbox_min_bar.TextChanged += new EventHandler(textbox_barlevel_TextChanged);
            textbox_min_bar.KeyPress += new KeyPressEventHandler(textbox_number_only);
            min_digit_up.Click += new EventHandler(minbar_Click);
            min_digit_down.Click += new EventHandler(minbar_Click);
            textbox_max_volt.KeyPress += new KeyPressEventHandler(textbox_number_only);
            textbox_max_volt.TextChanged += new EventHandler(textbox_changed);
            textbox_max_volt.Leave += new EventHandler(textbox_Leave);
            max_volt_up.Click += new EventHandler(maxvolt_Click);
            max_volt_down.Click += new EventHandler(maxvolt_Click);
            textbox_max_bar.TextChanged += new EventHandler(textbox_barlevel_TextChanged);
            textbox_max_bar.KeyPress += new KeyPressEventHandler(textbox_number_only);
            max_digit_up.Click += new EventHandler(maxbar_Click);
            max_digit_down.Click += new EventHandler(maxbar_Click);
        }
        /// <summary>
        /// The off picture sits over the on picture at the same spot; hiding it on enter shows the
        /// on picture, and leaving the on picture shows the off one again.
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
        /// Stores the current channel first so its values survive. From channel 2 it returns to
        /// channel 1 on this form; from channel 1 it leaves to the parent's previous form.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            if (_iOnChannel == 1)
                m_parent.showPrevForm();
            else if (_iOnChannel == 2)
            {
                _iOnChannel = 1;
                reload_scale_form();
            }
        }
        /// <summary>
        /// Hands cancellation to the parent without storing the boxes.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }
        /// <summary>
        /// Rejects an empty or lone '.' voltage, a bar box holding no number, a voltage above 40,
        /// equal voltages and equal bar levels, focusing a box each time; only then stores and
        /// moves on.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textbox_min_volt.Text) || textbox_min_volt.Text == ".")
            {
                MessageBox.Show("You have not entered a value for voltage 1", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_min_volt.Focus();
                return;
            }
            if (string.IsNullOrEmpty(textbox_max_volt.Text) || textbox_max_volt.Text == ".")
            {
                MessageBox.Show("You have not entered a value for voltage 2", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_max_volt.Focus();
                return;
            }
            // A cleared bar box still holds the "%" that textbox_barlevel_TextChanged appends.
            if (string.IsNullOrEmpty(textbox_min_bar.Text) || textbox_min_bar.Text == "%")
            {
                MessageBox.Show("You have not entered the bar value for voltage 1", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_min_bar.Focus();
                return;
            }
            if (string.IsNullOrEmpty(textbox_max_bar.Text) || textbox_max_bar.Text == "%")
            {
                MessageBox.Show("You have not entered the bar value for voltage 2", "Missing Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_max_bar.Focus();
                return;
            }

            string sMinVolt = textbox_min_volt.Text.Trim();
            string sMaxVolt = textbox_max_volt.Text.Trim();
            double dMinVolt = Convert.ToDouble(sMinVolt.Replace(".", _sGlobalSeparator));
            double dMaxVolt = Convert.ToDouble(sMaxVolt.Replace(".", _sGlobalSeparator));

            if (dMinVolt > 40.00 || dMaxVolt > 40.00)
            {
                MessageBox.Show("One or move voltage(s) are outside the operating range of 0 to 40V", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_min_volt.Focus();
                return;
            }
            if (dMinVolt == dMaxVolt)
            {
                MessageBox.Show("Voltage 1 and voltage 2 cannot be the same", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_min_volt.Focus();
                return;
            }
            // Compares levels, not percentages, so 0% and 1% count as equal: 1 * 72 / 100
            // truncates to level 0.
            if (_iNumLevelMin == _iNumLevelMax)
            {
                MessageBox.Show("Bar level 1 and bar level 2 cannot be the same", "Invalid Voltage", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textbox_min_bar.Focus();
                return;
            }

            // Must run before _iOnChannel changes, since saveglobs picks its slots from the
            // current channel.
            saveglobs();
            if (_iOnChannel == 1)
            {
                _iOnChannel = 2;
                reload_scale_form();
            }
            else if (_iOnChannel == 2)
            {
                // If showNextForm returns false, this form stays open and the parent's ff is
                // unfrozen.
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (m_parent.ff != null)
                        m_parent.ff.Unfreeze(true);
                }
            }
        }
        # region Initialize
        /// <summary>
        /// 1 or 2; selects which globalvars slots are read and written, which level labels are
        /// live, and the title text.
        /// </summary>
        private int _iOnChannel = 1;
        /// <summary>
        /// Channel 1 uses slots 539 min volt, 540 min bar, 541 max volt and 542 max bar; channel 2
        /// uses 543 to 546 in the same order. Bar text has its trailing '%' cut off and is stored
        /// as a plain integer string, e.g. "50%" as "50".
        /// </summary>
        public void saveglobs()
        {
            string sMaxBarValue = textbox_max_bar.Text;
            string sMinBarValue = textbox_min_bar.Text;
            if (_iOnChannel == 1)
            {
                globalclass.globalvars[541] = textbox_max_volt.Text;
                globalclass.globalvars[542] = modify_percentage(sMaxBarValue.Substring(0, sMaxBarValue.Length-1));
                globalclass.globalvars[539] = textbox_min_volt.Text;
                globalclass.globalvars[540] = modify_percentage(sMinBarValue.Substring(0, sMinBarValue.Length - 1));
            }
            else if (_iOnChannel == 2)
            {
                globalclass.globalvars[545] = textbox_max_volt.Text;
                globalclass.globalvars[546] = modify_percentage(sMaxBarValue.Substring(0, sMaxBarValue.Length - 1));
                globalclass.globalvars[543] = textbox_min_volt.Text;
                globalclass.globalvars[544] = modify_percentage(sMinBarValue.Substring(0, sMinBarValue.Length - 1));
            }
        }
        private string modify_percentage(string sValue)
        {
            // Parsing drops leading zeros, so "050" is stored as "50". A cleared box ("%" leaves
            // "") counts as 0, the level textbox_barlevel_TextChanged draws for it.
            int iValue;
            int.TryParse(sValue, out iValue);
            return iValue.ToString();
        }
        /// <summary>
        /// Starts a one-shot 500 ms timer; timer1_Tick disables it on its first tick.
        /// </summary>
        public void showmeter()
        {
            timer1.Interval = 500;
            timer1.Enabled = true;
        }
        /// <summary>
        /// Sets the defaults of an empty and a full bar, lets loadmeter override them with stored
        /// levels for the current channel, then repaints. loadmeter must come first, since
        /// colorbarlevel reads the colour arrays it fills.
        /// </summary>
        public void setmeter()
        {
            _iNumLevelMin = 0;
            _iNumLevelMax = _iNumLevelTotal;
            loadmeter();
            colorbarlevel();
        }
        /// <summary>
        /// Rebuilds the page for _iOnChannel. Voltage defaults 0.00 and 10.00 are written before
        /// setmeter, so stored values loaded by loadmeter replace them. Bar defaults are written
        /// only when the channel's slot is still null; otherwise the box would keep the other
        /// channel's text. Greying the other channel comes last, after loadmeter has restored both
        /// channels' mark colours.
        /// </summary>
        public void reload_scale_form()
        {
            // Set before any voltage is parsed; every voltage parse and format in the form swaps
            // '.' with this value.
            _sGlobalSeparator = DecimalSeparator().ToString();
            label1.Text = "Scaling (Channel " + _iOnChannel + ")";
            textbox_min_volt.Text = "0.00";
            textbox_max_volt.Text = "10.00";

            setmeter();
            shift_digit_textbox();

            // Setting the text fires textbox_barlevel_TextChanged, which turns the default into a
            // bar level and repaints.
            if (load_default_bar_text(_iOnChannel == 1 ? 540 : 544) == false)
                textbox_min_bar.Text = "0%";
            if (load_default_bar_text(_iOnChannel == 1 ? 542 : 546) == false)
                textbox_max_bar.Text = "100%";

            if (_iOnChannel == 1)
            {
                disable_channel_item(2, meterback_min, "min");
                disable_channel_item(2, meterback_max, "max");
            }
            else if (_iOnChannel == 2)
            {
                disable_channel_item(1, meterback_min, "min");
                disable_channel_item(1, meterback_max, "max");
            }
            textbox_min_volt.Focus();
        }
        /// <summary>
        /// True when the slot already holds a stored value, which loadmeter has then put in the
        /// box.
        /// </summary>
        private bool load_default_bar_text(int i_iIdx)
        {
            if (globalclass.globalvars[i_iIdx] != null)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Moves both bar boxes and their arrows to y 24 on channel 1 or y 70 on channel 2, with
        /// each down arrow 12 px below its up arrow.
        /// </summary>
        private void shift_digit_textbox()
        {
            int iShiftPos = 24;
            if (_iOnChannel == 2)
                iShiftPos += 46;
            textbox_min_bar.Top = iShiftPos;
            textbox_max_bar.Top = iShiftPos;
            min_digit_up.Top = iShiftPos;
            min_digit_down.Top = iShiftPos + 12;
            max_digit_up.Top = iShiftPos;
            max_digit_down.Top = iShiftPos + 12;
        }
        /// <summary>
        /// Greys the given channel's input label and tick marks in one meter, turns its lit level
        /// labels grey, and detaches MouseDown so that bar cannot start a drag. Control names
        /// follow the designer and loadbarlevel patterns, e.g. "bar_min_mark50_c2" and
        /// "c2_minlevel7".
        /// </summary>
        private void disable_channel_item(int i_iChannel, Panel i_pMeter, string i_sMinMax)
        {
            string sChannel = i_iChannel.ToString();
            Color colDisableColor = Color.Gray;
            i_pMeter.Controls["label_" + i_sMinMax + "_input_c" + sChannel].ForeColor = colDisableColor;
            i_pMeter.Controls["bar_" + i_sMinMax + "_mark_c" + sChannel].BackColor = colDisableColor;
            i_pMeter.Controls["bar_" + i_sMinMax + "_mark0_c" + sChannel].BackColor = colDisableColor;
            i_pMeter.Controls["bar_" + i_sMinMax + "_mark25_c" + sChannel].BackColor = colDisableColor;
            i_pMeter.Controls["bar_" + i_sMinMax + "_mark50_c" + sChannel].BackColor = colDisableColor;
            i_pMeter.Controls["bar_" + i_sMinMax + "_mark75_c" + sChannel].BackColor = colDisableColor;
            i_pMeter.Controls["bar_" + i_sMinMax + "_mark100_c" + sChannel].BackColor = colDisableColor;

            Label ctrl_level;
            for (int i = 1; i <= _iNumLevelTotal; i++)
            {
                ctrl_level = (Label)i_pMeter.Controls["c" + sChannel + "_" + i_sMinMax + "level" + i.ToString()];
                // Lit levels carry a colour other than the meter colour, so only they turn grey
                // and unlit ones keep the meter colour.
                if (ctrl_level.BackColor != _colMeterColor)
                    ctrl_level.BackColor = colDisableColor;
                ctrl_level.Cursor = Cursors.Default;
                // Removing a handler that is not attached has no effect, so every level can be
                // treated alike.
                if (i_sMinMax.IndexOf("min") > -1)
                    ctrl_level.MouseDown -= new MouseEventHandler(minlevel_MouseDown);
                else
                    ctrl_level.MouseDown -= new MouseEventHandler(maxlevel_MouseDown);
            }
        }
        #endregion

        /// <summary>
        /// Runs the one-time setup in order: pad globalvars, hide the template bars, build the
        /// level labels, start the timer, wire handlers, then reload_scale_form, which needs the
        /// labels and the bar-box handler to exist. The hint button is hidden and the hint picture
        /// at the same spot takes its clicks.
        /// </summary>
        private void load_scale_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                // Adds eight null slots, so a list of 539 entries grows to 547 and indexes 539 to
                // 546, the set-point slots, exist before they are read.
                if (globalclass.globalvars.Count < 547)
                {
                    for (int i = 0; i < 8; i++)
                        globalclass.globalvars.Add(null);
                }

                // The template panels only give position and size; the level labels built next
                // take their place.
                panel_min_bar_left.Visible = false;
                panel_min_bar_right.Visible = false;
                panel_max_bar_left.Visible = false;
                panel_max_bar_right.Visible = false;

                // The last argument picks which MouseDown handler the new labels get: min for the
                // point-1 meter, max for the point-2 meter.
                loadbarlevel("c1_min", meterback_min, panel_min_bar_left, true);
                loadbarlevel("c2_min", meterback_min, panel_min_bar_right, true);
                loadbarlevel("c1_max", meterback_max, panel_max_bar_left, false);
                loadbarlevel("c2_max", meterback_max, panel_max_bar_right, false);
                showmeter();
                setcontrolfunc();
                reload_scale_form();
                button_hint.Visible = false;
                pictureBox_hint.Click += new System.EventHandler(pictureBox_hint_Click);
            }
        }
        private void blankform_Paint(object sender, PaintEventArgs e)
        {
            // only switch to the second channel once, when launched with action flag 3
            if ((globalclass.actionFlag == 3) && (loadit == 0))
            {
                loadit = 1;
                _iOnChannel = 2;
                reload_scale_form();
            }
        }
        /// <summary>
        /// m_parent is set before anything else runs. _iNumLevelTotal is read from the template bar
        /// height, 72 in the designer, before loadbarlevel uses it as the label count.
        /// </summary>
        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;

            _iNumLevelTotal = panel_min_bar_left.Height;

            load_scale_screen();
        }
        private void textbox_Leave(object sender, EventArgs e)
        {
            TextBox thisTxt = (TextBox)sender;
            double dValue;
            // '.' is swapped for the culture separator before parsing and back after formatting,
            // so the box always shows '.' whatever the culture.
            if (!double.TryParse(thisTxt.Text.Replace(".", _sGlobalSeparator), out dValue))
                return;
            // Reformats to two decimals with '.', e.g. "5" becomes "5.00". Unparsable text (an
            // empty box, a lone ".") is left as typed.
            thisTxt.Text = dValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
        }
        /// <summary>
        /// Asks the parent for the help popup and warns if it cannot be shown.
        /// </summary>
        private void pictureBox_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help", "Plugin", 50, 100, false))
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Steps the point-1 voltage by 0.01, up or down by whether the sender's name holds "up",
        /// and floors it at 0.00; unparsable text counts as 0. The 40 limit is tested before the
        /// step, and a value already above 40 is replaced by 40.00 instead of stepped.
        /// </summary>
        private void minvolt_Click(object sender, EventArgs e)
        {
            string sType = ((Control)sender).Name;
            double dValue;
            try { dValue = double.Parse(textbox_min_volt.Text.Replace(".", _sGlobalSeparator)); }
            catch { dValue = 0.00; }
            if (dValue <= 40.00)
            {
                if (sType.IndexOf("up") > -1)
                    dValue += 0.01;
                else
                    dValue -= 0.01;
                if (dValue <0.00)
                    dValue = 0.00;
                // "#0.00" keeps two decimals, so binary drift from adding 0.01 does not show, e.g.
                // 0.1 + 0.01 displays as 0.11.
                textbox_min_volt.Text = dValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else
                textbox_min_volt.Text = "40.00";
        }
        /// <summary>
        /// Same stepping as minvolt_Click, applied to the point-2 voltage box.
        /// </summary>
        private void maxvolt_Click(object sender, EventArgs e)
        {
            string sType = ((Control)sender).Name;
            double dValue;
            try { dValue = double.Parse(textbox_max_volt.Text.Replace(".", _sGlobalSeparator)); }
            catch { dValue = 0.00; }
            if (dValue <= 40.00)
            {
                if (sType.IndexOf("up") > -1)
                    dValue += 0.01;
                else
                    dValue -= 0.01;
                if (dValue < 0.00)
                    dValue = 0.00;
                textbox_max_volt.Text = dValue.ToString("#0.00").Replace(_sGlobalSeparator, ".");
            }
            else
                textbox_max_volt.Text = "40.00";
        }
        /// <summary>
        /// Steps the point-1 bar percentage by 1, reading the number before the trailing '%' and
        /// flooring at 0; unparsable text counts as 0, and a value above 100 becomes 100.
        /// </summary>
        private void minbar_Click(object sender, EventArgs e)
        {
            string sType = ((Control)sender).Name;
            int iValue;
            try { iValue = int.Parse(textbox_min_bar.Text.Substring(0, textbox_min_bar.Text.Length - 1)); }
            catch { iValue = 0; }
            if (iValue <= 100)
            {
                if (sType.IndexOf("up") > -1)
                    iValue += 1;
                else
                    iValue -= 1;
                if (iValue < 0)
                    iValue = 0;
                // Written without '%': textbox_barlevel_TextChanged appends it and redraws, e.g.
                // "50%" stepped up gives "51", then "51%", level 51 * 72 / 100 = 36.
                textbox_min_bar.Text = iValue.ToString("#0");
            }
            else
                textbox_min_bar.Text = "100";
        }
        /// <summary>
        /// Same stepping as minbar_Click, applied to the point-2 bar box.
        /// </summary>
        private void maxbar_Click(object sender, EventArgs e)
        {
            string sType = ((Control)sender).Name;
            int iValue;
            try { iValue = int.Parse(textbox_max_bar.Text.Substring(0, textbox_max_bar.Text.Length - 1)); }
            catch { iValue = 0; }
            if (iValue <= 100)
            {
                if (sType.IndexOf("up") > -1)
                    iValue += 1;
                else
                    iValue -= 1;
                if (iValue < 0)
                    iValue = 0;
                textbox_max_bar.Text = iValue.ToString("#0");
            }
            else
                textbox_max_bar.Text = "100";
        }
        /// <summary>
        /// Copies the sender's text into the point-1 bar box, or the point-2 one when the sender's
        /// name contains "max".
        /// </summary>
        private void panel_textbox_change(object sender, EventArgs e)
        {
            TextBox tbThis = (TextBox)sender;
            TextBox tbUse = textbox_min_bar;
            if (tbThis.Name.IndexOf("max") > -1)
                tbUse = textbox_max_bar;
            tbUse.Text = tbThis.Text;
        }
        /// <summary>
        /// Copies the sender's text into the meter control named after the sender plus "meter_c"
        /// and the channel number, then runs the voltage text check.
        /// </summary>
        private void textbox_change(object sender, EventArgs e)
        {
            TextBox tbThis = (TextBox)sender;
            Panel pMeter = meterback_min;
            if (tbThis.Name.IndexOf("max") > -1)
                pMeter = meterback_max;
            pMeter.Controls[tbThis.Name + "meter_c" + _iOnChannel.ToString()].Text = tbThis.Text;
            textbox_changed(sender, e);
        }
        # region Custom function
        #region load info
        /// <summary>
        /// The point-1 meter call also loads the text boxes, levels and colour arrays; the point-2
        /// call only sets that meter's colours and texts and reuses the arrays.
        /// </summary>
        public void loadmeter()
        {
            loadmeter_detail(meterback_min, "min", true);
            loadmeter_detail(meterback_max, "max", false);
        }
        /// <summary>
        /// Slot use: 0 meter background and unlit level colour; 1 and 2 the 100% and 0% scale label
        /// colours; 3 and 4 the channel input label colours; 5 and 6 their mark colours; 7 to 534
        /// per-level colours; 535 to 538 scale and input texts; 539 to 546 the set points. A null
        /// slot leaves its item as it is.
        /// </summary>
        public void loadmeter_detail(Panel i_pMeter, string i_sPanel, bool i_bLoadItem)
        {
            if (globalclass.globalvars[0] != null)
            {
                i_pMeter.BackColor = (Color)globalclass.globalvars[0];
                _colMeterColor = (Color)globalclass.globalvars[0];
            }
            if (globalclass.globalvars[1] != null)
                i_pMeter.Controls["label_" + i_sPanel + "_scale100"].ForeColor = (Color)globalclass.globalvars[1];
            if (globalclass.globalvars[2] != null)
                i_pMeter.Controls["label_" + i_sPanel + "_scale0"].ForeColor = (Color)globalclass.globalvars[2];

            // Channel 1's level colours come from slots 7 to 270 and channel 2's from 271 to 534,
            // the end index being exclusive.
            loadmeter_more(i_pMeter, i_sPanel, 1, ref _colCh1BarColor, 3, 5, 7, 271, i_bLoadItem);
            loadmeter_more(i_pMeter, i_sPanel, 2, ref _colCh2BarColor, 4, 6, 271, 535, i_bLoadItem);

            //text
            if (globalclass.globalvars[535] != null)
                i_pMeter.Controls["label_" + i_sPanel + "_scale100"].Text = (string)globalclass.globalvars[535];
            if (globalclass.globalvars[536] != null)
                i_pMeter.Controls["label_" + i_sPanel + "_scale0"].Text = (string)globalclass.globalvars[536];
            if (globalclass.globalvars[537] != null)
                i_pMeter.Controls["label_" + i_sPanel + "_input_c1"].Text = (string)globalclass.globalvars[537];
            if (globalclass.globalvars[538] != null)
                i_pMeter.Controls["label_" + i_sPanel + "_input_c2"].Text = (string)globalclass.globalvars[538];
            if (i_bLoadItem)
            {
                if (_iOnChannel == 1)
                {
                    if (globalclass.globalvars[541] != null)
                        textbox_max_volt.Text = (string)globalclass.globalvars[541];
                    if (globalclass.globalvars[542] != null)
                        textbox_max_bar.Text = (string)globalclass.globalvars[542];
                    if (globalclass.globalvars[539] != null)
                        textbox_min_volt.Text = (string)globalclass.globalvars[539];
                    if (globalclass.globalvars[540] != null)
                        textbox_min_bar.Text = (string)globalclass.globalvars[540];
                }
                else if (_iOnChannel == 2)
                {
                    if (globalclass.globalvars[545] != null)
                        textbox_max_volt.Text = (string)globalclass.globalvars[545];
                    if (globalclass.globalvars[546] != null)
                        textbox_max_bar.Text = (string)globalclass.globalvars[546];
                    if (globalclass.globalvars[543] != null)
                        textbox_min_volt.Text = (string)globalclass.globalvars[543];
                    if (globalclass.globalvars[544] != null)
                        textbox_min_bar.Text = (string)globalclass.globalvars[544];
                }

                // Levels are converted for both channels' slots, but only the current channel's
                // become _iNumLevelMin and _iNumLevelMax, e.g. "50" gives 50 * 72 / 100 = 36.
                int iLevelValue = 0;
                if (globalclass.globalvars[540] != null)
                {
                    iLevelValue = convert_percentage_to_barlevel((string)globalclass.globalvars[540]);
                    if (_iOnChannel == 1)
                        _iNumLevelMin = iLevelValue;
                }
                if (globalclass.globalvars[544] != null)
                {
                    iLevelValue = convert_percentage_to_barlevel((string)globalclass.globalvars[544]);
                    if (_iOnChannel == 2)
                        _iNumLevelMin = iLevelValue;
                }
                if (globalclass.globalvars[542] != null)
                {
                    iLevelValue = convert_percentage_to_barlevel((string)globalclass.globalvars[542]);
                    if (_iOnChannel == 1)
                        _iNumLevelMax = iLevelValue;
                }
                if (globalclass.globalvars[546] != null)
                {
                    iLevelValue = convert_percentage_to_barlevel((string)globalclass.globalvars[546]);
                    if (_iOnChannel == 2)
                        _iNumLevelMax = iLevelValue;
                }
            }
        }
        /// <summary>
        /// Text that Convert.ToInt32 cannot parse counts as 0%; the result truncates, e.g. "99"
        /// gives 99 * 72 / 100 = 71.
        /// </summary>
        private int convert_percentage_to_barlevel(string sValue)
        {
            int iBarLevel = 0;
            int iValue = 0;

            try { iValue = Convert.ToInt32(sValue); }
            catch { }

            iBarLevel = (iValue * _iNumLevelTotal) / 100;
            return iBarLevel;
        }
        /// <summary>
        /// Sets one channel's input label and tick mark colours. When i_bColor is set, it rebuilds
        /// that channel's level colour array from a 264-slot range, keeping the first four slots,
        /// the last four and every slot divisible by 4 between them.
        /// </summary>
        private void loadmeter_more(Panel i_pMeter, string i_sPanel, int i_iChannel, ref Color[] r_colAry, int i_iLabelIdx, int i_iMarkIdx, int i_iStartIdx, int i_iEndIdx, bool i_bColor)
        {
            string s_iChannel = i_iChannel.ToString();
            int iArrayIdx, iGlobalIdx;

            if (globalclass.globalvars[i_iLabelIdx] != null)
                i_pMeter.Controls["label_" + i_sPanel + "_input_c" + s_iChannel].ForeColor = (Color)globalclass.globalvars[i_iLabelIdx];
            if (globalclass.globalvars[i_iMarkIdx] != null)
            {
                i_pMeter.Controls["bar_" + i_sPanel + "_mark_c" + s_iChannel].BackColor = (Color)globalclass.globalvars[i_iMarkIdx];
                i_pMeter.Controls["bar_" + i_sPanel + "_mark100_c" + s_iChannel].BackColor = (Color)globalclass.globalvars[i_iMarkIdx];
                i_pMeter.Controls["bar_" + i_sPanel + "_mark75_c" + s_iChannel].BackColor = (Color)globalclass.globalvars[i_iMarkIdx];
                i_pMeter.Controls["bar_" + i_sPanel + "_mark50_c" + s_iChannel].BackColor = (Color)globalclass.globalvars[i_iMarkIdx];
                i_pMeter.Controls["bar_" + i_sPanel + "_mark25_c" + s_iChannel].BackColor = (Color)globalclass.globalvars[i_iMarkIdx];
                i_pMeter.Controls["bar_" + i_sPanel + "_mark0_c" + s_iChannel].BackColor = (Color)globalclass.globalvars[i_iMarkIdx];
            }

            if (i_bColor)
            {
                r_colAry = new Color[_iNumLevelTotal];
                iArrayIdx = 0;
                for (iGlobalIdx = i_iStartIdx; iGlobalIdx < i_iEndIdx; iGlobalIdx++)
                {
                    // For 7 to 270 this keeps 7 to 10, then 12, 16 and so on up to 264, then 267
                    // to 270: 4 + 64 + 4 = 72 entries, one per level when _iNumLevelTotal is 72.
                    // The range 271 to 534 also gives 72. A null slot leaves its entry as
                    // default(Color).
                    if (iGlobalIdx < i_iStartIdx + 4 || iGlobalIdx >= i_iEndIdx - 4 || iGlobalIdx % 4 == 0)
                    {
                        if (globalclass.globalvars[iGlobalIdx] != null)
                            r_colAry[iArrayIdx] = (Color)globalclass.globalvars[iGlobalIdx];
                        iArrayIdx++;
                    }
                }
            }
        }
        /// <summary>
        /// Sets the back or fore colour of each control from three strings read as red, green and
        /// blue, each parsed with Convert.ToInt32.
        /// </summary>
        private void setmetercolor(Control[] i_cSet, string[] i_col, bool i_bBack)
        {
            //back color
            foreach (Control i_cDo in i_cSet)
            {
                if (i_bBack)
                    i_cDo.BackColor = Color.FromArgb(Convert.ToInt32(i_col[0]), Convert.ToInt32(i_col[1]), Convert.ToInt32(i_col[2]));
                else
                    i_cDo.ForeColor = Color.FromArgb(Convert.ToInt32(i_col[0]), Convert.ToInt32(i_col[1]), Convert.ToInt32(i_col[2]));
            }
        }
        /// <summary>
        /// Builds _iNumLevelTotal one-pixel labels over the template panel, level 1 on the bottom
        /// row and each next level one row up, e.g. with Top 6 and Height 72 level 1 sits at y 77
        /// and level 72 at y 6. Names follow prefix + "level" + number, e.g. "c1_minlevel1", which
        /// the repaint, greying and drag code look up.
        /// </summary>
        private void loadbarlevel(string i_sPrefix, Panel i_pMeter, Panel i_pBarTemp, bool i_bMinCtrl)
        {
            for (int i = 1; i <= _iNumLevelTotal; i++)
            {
                Label _temp = new Label();
                _temp.Top = i_pBarTemp.Top + (i_pBarTemp.Height - i);
                _temp.Left = i_pBarTemp.Left;
                _temp.Width = i_pBarTemp.Width;
                _temp.Height = 1;
                _temp.BackColor = _colMeterColor;
                _temp.Name = i_sPrefix + "level" + i.ToString();
                // Every label accepts drops, so dragging over any level moves the bar there.
                _temp.AllowDrop = true;
                _temp.AutoSize = false;
                _temp.DragEnter += new DragEventHandler(level_DragEnter);
                _temp.DragDrop += new DragEventHandler(level_DragDrop);
                if (i_bMinCtrl)
                    _temp.MouseDown += new MouseEventHandler(minlevel_MouseDown);
                else
                    _temp.MouseDown += new MouseEventHandler(maxlevel_MouseDown);
                i_pMeter.Controls.Add(_temp);
            }
        }
        #endregion
        #region user interaction
        /// <summary>
        /// Ends a bar drag; the level was already set by the last DragEnter.
        /// </summary>
        private void level_DragDrop(object sender, DragEventArgs e)
        {
            if (_bBarChange)
            {
                _bBarChange = false;
                _lbDragCtrl = null;
            }
        }
        /// <summary>
        /// Reads the level number after "level" in the label's name, makes it the new point-1 or
        /// point-2 level, and repaints with the percentage written back to the box, e.g. entering
        /// "c1_maxlevel36" sets _iNumLevelMax to 36 and the box to 36 * 100 / 72 = 50%.
        /// </summary>
        private void level_DragEnter(object sender, DragEventArgs e)
        {
            string sCtrlName = ((Label)sender).Name;
            int iNumLevelAry = 1;
            int iLevelMarkIdx = sCtrlName.IndexOf("level");
            try
            {
                iNumLevelAry = int.Parse(sCtrlName.Substring(iLevelMarkIdx + 5));
            }
            catch
            {
                // Falls back to the last character of the name as the number.
                iNumLevelAry = int.Parse(sCtrlName.Substring(sCtrlName.Length - 1));
            }
            bool bMin = sCtrlName.IndexOf("min") > -1 ? true : false;
            Panel pMeter = bMin ? meterback_min : meterback_max;
            TextBox tbLevel = bMin ? textbox_min_bar : textbox_max_bar;
            // Keeps the name up to and including "level", e.g. "c1_minlevel", the prefix
            // colorbarlevel appends numbers to.
            string sPrefix = sCtrlName.Substring(0, iLevelMarkIdx + 5);

            if (bMin)
                _iNumLevelMin = iNumLevelAry;
            else
                _iNumLevelMax = iNumLevelAry;

            colorbarlevel(pMeter, tbLevel, sPrefix, iNumLevelAry, bMin, true);
            e.Effect = DragDropEffects.All;
        }
        /// <summary>
        /// Repaints both meters for the current channel from the stored levels without touching the
        /// boxes.
        /// </summary>
        public void colorbarlevel()
        {
            if (_iOnChannel == 1)
                colorbarlevel(meterback_min, textbox_min_bar, "c1_minlevel", _iNumLevelMin, true, false);
            else if (_iOnChannel == 2)
                colorbarlevel(meterback_min, textbox_min_bar, "c2_minlevel", _iNumLevelMin, true, false);
            if (_iOnChannel == 1)
                colorbarlevel(meterback_max, textbox_max_bar, "c1_maxlevel", _iNumLevelMax, false, false);
            else if (_iOnChannel == 2)
                colorbarlevel(meterback_max, textbox_max_bar, "c2_maxlevel", _iNumLevelMax, false, false);
        }
        /// <summary>
        /// Resets every level label of one bar to the meter colour with no drag handler, then
        /// lights levels 1 to i_iNumLevel with their own colours and makes levels up to the higher
        /// of i_iNumLevel and 2 draggable. Detaching before attaching keeps one MouseDown handler
        /// per label across repeated calls.
        /// </summary>
        private void colorbarlevel(Panel i_pMeter, TextBox i_tbLevel, string i_sPrefix, int i_iNumLevel, bool i_bMinCtrl, bool i_bUpdateText)
        {
            Color[] colAry = new Color[0];
            int iNum;

            // A prefix without "c1" selects channel 2's array; colAry[iNum - 1] holds level iNum's
            // colour.
            if (i_sPrefix.IndexOf("c1") > -1)
                colAry = _colCh1BarColor;
            else
                colAry = _colCh2BarColor;

            for (iNum = 1; iNum <= _iNumLevelTotal; iNum++)
            {
                i_pMeter.Controls[i_sPrefix + iNum.ToString()].BackColor = _colMeterColor;
                i_pMeter.Controls[i_sPrefix + iNum.ToString()].Cursor = Cursors.Default;
                if (i_bMinCtrl)
                    i_pMeter.Controls[i_sPrefix + iNum.ToString()].MouseDown -= new MouseEventHandler(minlevel_MouseDown);
                else
                    i_pMeter.Controls[i_sPrefix + iNum.ToString()].MouseDown -= new MouseEventHandler(maxlevel_MouseDown);
            }
            for (iNum = 1; iNum <= _iNumLevelTotal; iNum++)
            {
                // Levels 1 and 2 stay draggable even at level 0, so an empty bar can still be
                // grabbed; at level 36, levels 1 to 36 are lit and draggable.
                if (!(iNum > 2 && iNum > i_iNumLevel))
                {
                    if (iNum <= i_iNumLevel)
                        i_pMeter.Controls[i_sPrefix + iNum.ToString()].BackColor = colAry[iNum - 1];
                    i_pMeter.Controls[i_sPrefix + iNum.ToString()].Cursor = Cursors.Hand;
                    if (i_bMinCtrl)
                        i_pMeter.Controls[i_sPrefix + iNum.ToString()].MouseDown += new MouseEventHandler(minlevel_MouseDown);
                    else
                        i_pMeter.Controls[i_sPrefix + iNum.ToString()].MouseDown += new MouseEventHandler(maxlevel_MouseDown);
                }
            }

            if (i_bUpdateText)
            {
                // The text handler is detached while writing, so the rounded percentage is not
                // read back as a level: level 10 writes 13%, which would read back as 13 * 72 /
                // 100 = 9.
                i_tbLevel.TextChanged -= new EventHandler(textbox_barlevel_TextChanged);
                i_tbLevel.Text = convert_barlevel_to_percentage(i_iNumLevel, _iNumLevelTotal);
                i_tbLevel.TextChanged += new EventHandler(textbox_barlevel_TextChanged);
            }
        }
        /// <summary>
        /// A left press on a live point-1 level starts a drag carrying the label's name; DragEnter
        /// on the labels it passes over then sets the level.
        /// </summary>
        private void minlevel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string sCtrlName = ((Label)sender).Name;
                _bBarChange = true;
                _lbDragCtrl = (Label)sender;
                meterback_min.Controls[sCtrlName].DoDragDrop(sCtrlName, DragDropEffects.All);
            }
        }
        /// <summary>
        /// Same as minlevel_MouseDown for the point-2 meter.
        /// </summary>
        private void maxlevel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string sCtrlName = ((Label)sender).Name;
                _bBarChange = true;
                _lbDragCtrl = (Label)sender;
                meterback_max.Controls[sCtrlName].DoDragDrop(sCtrlName, DragDropEffects.All);
            }
        }
        /// <summary>
        /// Keeps a trailing '%' in the box, caps the number at 100, and turns it into a level for
        /// the current channel, which is then repainted. Each Text assignment here fires this
        /// handler again, and the nested run finds the '%' and does the same work.
        /// </summary>
        private void textbox_barlevel_TextChanged(object sender, EventArgs e)
        {
            TextBox tbThis = (TextBox)sender;
            bool bAddMark = false;
            if (tbThis.Text.IndexOf("%") < 0)
            {
                tbThis.Text += "%";
                bAddMark = true;
            }

            int iTypeVal = 0;
            try
            {
                // A parse failure, as for a box holding only "%", leaves 0, an empty bar.
                iTypeVal = int.Parse(tbThis.Text.Substring(0, tbThis.Text.Length - 1));
            }
            catch { }
            if (iTypeVal > 100)
            {
                tbThis.Text = "100%";
                iTypeVal = 100;
            }
            string sCh = _iOnChannel.ToString();
            if (tbThis.Name.IndexOf("min") > -1)
            {
                _iNumLevelMin = convert_percentage_to_barlevel(iTypeVal, _iNumLevelTotal);
                colorbarlevel(meterback_min, textbox_min_bar, "c" + sCh + "_minlevel", _iNumLevelMin, true, false);
            }
            else
            {
                _iNumLevelMax = convert_percentage_to_barlevel(iTypeVal, _iNumLevelTotal);
                colorbarlevel(meterback_max, textbox_max_bar, "c" + sCh + "_maxlevel", _iNumLevelMax, false, false);
            }
            
            // After appending, the caret goes before the '%', so typing "5" into an empty box
            // gives "5%" with the caret after the 5.
            if (tbThis.Text.Length > 0 && bAddMark)
                tbThis.SelectionStart = tbThis.Text.Length - 1;
        }
        /// <summary>
        /// Truncates, e.g. 50% of 72 is 36 and 1% is 0.
        /// </summary>
        private int convert_percentage_to_barlevel(int i_iPercent, int i_iMaxLv)
        {
            return (i_iPercent * i_iMaxLv) / 100;
        }
        /// <summary>
        /// Truncates too, e.g. level 36 of 72 gives "50%"; level 1 would give 1% but is shown as
        /// 0%.
        /// </summary>
        private string convert_barlevel_to_percentage(int i_iLv, int i_iMaxLv)
        {
            int iPercentage = (i_iLv * 100) / i_iMaxLv;
            if (i_iLv == 1)
                iPercentage = 0;
            return iPercentage.ToString() + "%";
        }
        /// <summary>
        /// Allows digits and backspace (key code 8); the voltage boxes, whose names lack "bar",
        /// also allow one '.', refused when the text already has one. The text before the key is
        /// kept in _sPrevVolt for textbox_changed to restore.
        /// </summary>
        private void textbox_number_only(object sender, KeyPressEventArgs e)
        {
            TextBox tbThis = (TextBox)sender;
            int iNumAllow = 0;
            e.Handled = (!int.TryParse(e.KeyChar.ToString(), out iNumAllow));
            if (e.Handled)
                e.Handled = e.KeyChar == 8 ? false : true;
            if (e.Handled && e.KeyChar == '.' && tbThis.Name.IndexOf("bar") < 0)
                e.Handled = tbThis.Text.IndexOf(".") > -1 ? true : false;
            _sPrevVolt = tbThis.Text;
        }
        /// <summary>
        /// Text of the box before the last key press; emptied after each check, so a rejected
        /// change made without a key press restores an empty box.
        /// </summary>
        private string _sPrevVolt;
        /// <summary>
        /// Undoes an edit that leaves the voltage text longer than four characters with five or
        /// more digits, with more than two digits after '.', or with a '-' anywhere but first.
        /// bValid true marks rejection; the text goes back to _sPrevVolt and the caret one place
        /// left of where it stood. E.g. "12.34" passes, while "1.234" and "123.45" are undone.
        /// </summary>
        private void textbox_changed(object sender, EventArgs e)
        {
            TextBox tbThis = (TextBox)sender;
            // Detached during the check, so restoring the old text does not run it again.
            tbThis.TextChanged -= new EventHandler(textbox_changed);

            bool bValid = false;
            string sTypeVal = tbThis.Text.Trim();
            int iNumAllow = 0;
            int iOnNumber = 0;
            if (sTypeVal.Length > 4)
            {
                bValid = true;
                for (int i = 0; i < sTypeVal.Length; i++)
                {
                    if (!int.TryParse(sTypeVal.Substring(i, 1), out iNumAllow))
                        bValid = false;
                    else
                        iOnNumber++;
                }
            }
            if (iOnNumber > 4)
                bValid = true;

            if (!bValid)
            {
                int iDecimalIdx = sTypeVal.IndexOf(".");
                if (iDecimalIdx > -1)
                {
                    if (sTypeVal.Length - iDecimalIdx > 3)
                        bValid = true;
                }
                int iHyphonIdx = sTypeVal.IndexOf("-");
                if (iHyphonIdx > -1)
                {
                    if (iHyphonIdx > 0)
                        bValid = true;
                }
            }

            if (bValid)
            {
                int iCursorIdx = tbThis.SelectionStart - 1;
                tbThis.Text = _sPrevVolt;
                if (iCursorIdx > -1)
                    tbThis.SelectionStart = iCursorIdx;
            }

            _sPrevVolt = string.Empty;
            tbThis.TextChanged += new EventHandler(textbox_changed);
        }
        #endregion
        #endregion
        /// <summary>
        /// Same as pictureBox_hint_Click; the button is hidden in load_scale_screen and the picture
        /// at the same spot takes its place.
        /// </summary>
        private void button_hint_Click(object sender, EventArgs e)
        {
            if (!m_parent.showpopup("Help", "Plugin", 50, 100, false))
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Fires once, 500 ms after setup; with actionFlag 2 the page advances to the parent's next
        /// form on its own.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Default;
        }
        #region EVENTS
        /// <summary>
        /// Set in Load from MdiParent; used for navigation, help and cancel.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;
        // bar metering
        private int _iNumLevelMin, _iNumLevelMax;
        /// <summary>
        /// Number of one-pixel levels per bar, replaced in Load by the template height;
        /// _iNumLevelMin and _iNumLevelMax hold levels from 0 to this.
        /// </summary>
        private int _iNumLevelTotal = 72;
        /// <summary>
        /// Per-level colours for channels 1 and 2, index level - 1, filled during the point-1 meter
        /// load.
        /// </summary>
        private Color[] _colCh1BarColor, _colCh2BarColor;
        /// <summary>
        /// Unlit level colour and meter background from slot 0; it stays default(Color) while that
        /// slot is null.
        /// </summary>
        private Color _colMeterColor;
        /// <summary>
        /// Set by the MouseDown handlers when a drag starts and cleared, with _lbDragCtrl, on drop.
        /// </summary>
        private bool _bBarChange = false;
        private System.Windows.Forms.Label _lbDragCtrl;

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
        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Holds a voltage with '.' as separator whatever the culture.
        /// </summary>
        private System.Windows.Forms.TextBox textbox_min_volt;

        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Holds a whole percentage with a trailing '%', e.g. "50%".
        /// </summary>
        private System.Windows.Forms.TextBox textbox_min_bar;
        private System.Windows.Forms.Panel panel_graph_min;
        private System.Windows.Forms.Panel meterback_min;
        private System.Windows.Forms.PictureBox min_volt_down_test;
        private System.Windows.Forms.PictureBox min_volt_up_test;
        private System.Windows.Forms.PictureBox min_digit_down_test;
        private System.Windows.Forms.PictureBox min_digit_up_test;
        private System.Windows.Forms.PictureBox max_digit_down_test;
        private System.Windows.Forms.PictureBox max_digit_up_test;
        private System.Windows.Forms.PictureBox max_volt_down_test;
        private System.Windows.Forms.PictureBox max_volt_up_test;
        private System.Windows.Forms.Panel panel_graph_max;
        private System.Windows.Forms.TextBox textbox_max_bar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textbox_max_volt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel meterback_max;
        private System.Windows.Forms.Panel panel_box;
        private System.Windows.Forms.PictureBox pictureBox_hint;
        private System.Windows.Forms.PictureBox min_volt_up;
        private System.Windows.Forms.PictureBox min_volt_down;
        private System.Windows.Forms.PictureBox min_digit_down;
        private System.Windows.Forms.PictureBox min_digit_up;
        private System.Windows.Forms.PictureBox max_digit_down;
        private System.Windows.Forms.PictureBox max_digit_up;
        private System.Windows.Forms.PictureBox max_volt_down;
        private System.Windows.Forms.PictureBox max_volt_up;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_min;
        private System.Windows.Forms.Panel panel_max;
        private System.Windows.Forms.Panel panel_min_bar_right;
        private System.Windows.Forms.Label label_min_input_c2;
        private System.Windows.Forms.Panel panel_min_bar_left;
        private System.Windows.Forms.Label label_min_input_c1;
        private System.Windows.Forms.Label bar_min_mark100_c1;
        private System.Windows.Forms.Label bar_min_mark0_c1;
        private System.Windows.Forms.Label bar_min_mark_c1;
        private System.Windows.Forms.Label bar_min_mark50_c1;
        private System.Windows.Forms.Label bar_min_mark75_c1;
        private System.Windows.Forms.Label bar_min_mark25_c1;
        private System.Windows.Forms.Label bar_min_mark75_c2;
        private System.Windows.Forms.Label bar_min_mark25_c2;
        private System.Windows.Forms.Label bar_min_mark50_c2;
        private System.Windows.Forms.Label bar_min_mark0_c2;
        private System.Windows.Forms.Label bar_min_mark_c2;
        private System.Windows.Forms.Label bar_min_mark100_c2;
        private System.Windows.Forms.Label label_min_scale0;
        private System.Windows.Forms.Label label_min_scale100;
        private System.Windows.Forms.Label label_max_scale0;
        private System.Windows.Forms.Label label_max_scale100;
        private System.Windows.Forms.Label bar_max_mark75_c2;
        private System.Windows.Forms.Label bar_max_mark25_c2;
        private System.Windows.Forms.Label bar_max_mark50_c2;
        private System.Windows.Forms.Label bar_max_mark0_c2;
        private System.Windows.Forms.Label bar_max_mark_c2;
        private System.Windows.Forms.Label bar_max_mark75_c1;
        private System.Windows.Forms.Label bar_max_mark25_c1;
        private System.Windows.Forms.Label bar_max_mark50_c1;
        private System.Windows.Forms.Label bar_max_mark0_c1;
        private System.Windows.Forms.Label bar_max_mark_c1;
        private System.Windows.Forms.Label label_max_input_c1;
        private System.Windows.Forms.Panel panel_max_bar_left;
        private System.Windows.Forms.Label label_max_input_c2;
        private System.Windows.Forms.Panel panel_max_bar_right;
        private System.Windows.Forms.Label bar_max_mark100_c2;
        private System.Windows.Forms.Label bar_max_mark100_c1;

        /// <summary>
        /// The current culture's decimal separator as a string, set in reload_scale_form.
        /// </summary>
        private string _sGlobalSeparator;
        #endregion

    }
}
