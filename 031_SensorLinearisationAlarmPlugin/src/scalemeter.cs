/*
 * Imports sensor calibration points, each a voltage with a display value, from a CSV file that may
 * also hold MIN and MAX cut-off lines, checks them, and shows them with their limits on a wizard
 * page. The import button leads through processFile to read_csv_file, which parses, sorts and
 * checks the points. processFile then solves a cubicspline system for one K value per point,
 * derives the missing half of each limit, checks the limits again and hands everything to
 * load_grid_data. saveglobs writes the page's state to numbered globalclass.globalvars slots and
 * vars properties before Back or Next, and loadmeter rebuilds the grid from those slots.
 * load_scale_screen must run first on load, since it sizes the slot list and captures the decimal
 * separator that parsing here depends on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using PanelPilot;
using Panel_Pilot_Framework;
using GraphPoint = SensorLinearisationPlugin.GraphPoint;
using Help = GraphicBarAlarmPlugin.Help;

namespace SensorLinearisationAlarmPlugin {
    /// <summary>
    /// Wizard page shown inside an Outerwin MDI parent. The code treats the grid's last row as not
    /// being a point: loops stop at Rows.Count - 1, and a count of one is read as no points.
    /// </summary>
    public class scalemeter:Form {
        /// <summary>
        /// Picks which row of the limits array setLimits writes: Min writes row 0 and Max writes
        /// row 1.
        /// </summary>
        private enum LimitType {
            Min,
            Max
        }

        /// <summary>
        /// Message box captions; the longer texts below are the bodies shown under them.
        /// </summary>
        private const string _titleFileImport = "Calibration Point Import";
        private const string _titleReqDecimalPlaces = "Decimal Places are Required";
        private const string _titleInvalidVolt = "Invalid Voltage";
        private const string _titleLoadMeter = "Error Loading Meter";

        /// <summary>
        /// Format templates: {0} takes the offending value, and where present {1} takes the file
        /// line number counted in read_csv_file, blank lines included.
        /// </summary>
        private const string _errorMinGTMaxVolt = "You have specified a minimum cut-off voltage of {0}V that is higher than the specified maximum cut-off voltage of {1}V.\r\nThe minimum cut-off voltage cannot be higher than the maximum cut-off voltage.";
        private const string _errorMinGTMaxValue = "You have specified a minimum cut-off display value of {0} that is higher than the specified maximum cut-off display value of {1}.\r\nThe minimum cut-off display value cannot be higher than the maximum cut-off display value.";
        private const string _errorMinVoltRange = "You have specified a minimum cut-off voltage of {0}V which lies outside the operating range.\r\nThe voltage must be between 0V and 40V.";
        private const string _errorMaxVoltRange = "You have specified a maximum cut-off voltage of {0}V which lies outside the operating range.\r\nThe voltage must be between 0V and 40V.";
        private const string _errorMaxVoltRange2 = "You have specified a voltage of {0}V in line '{1}' which lies outside the operating range.\r\nThe voltage must be between 0V and 40V.";
        private const string _errorMinVoltOutOfRange = "You have specified a minimum cut-off voltage of {0}V which lies below the lowest voltage of your specified calibration points.\r\nThe minimum cut-off voltage cannot be lower than the calibration point with the lowest voltage.";
        private const string _errorMaxVoltOutOfRange = "You have specified a maximum cut-off voltage of {0}V which lies above the highest voltage of your specified calibration points.\r\nThe maximum cut-off voltage cannot be highter than the calibration point with the highest voltage.";
        private const string _errorMinValOutOfRange = "You have specified a minimum cut-off display value of {0} which lies below the lowest display value of your specified calibration points.\r\nThe minimum cut-off display value cannot be lower than the calibration point with the lowest display value.";
        private const string _errorMaxValOutOfRange = "You have specified a maximum cut-off display value of {0} which lies above the highest display value of your specified calibration points.\r\nThe maximum cut-off display value cannot be highter than the calibration point with the highest display value.";
        private const string _errorMinBoth = "You have specified a minimum cut-off voltage and display value.\r\nEither the voltage OR the display value must be specified, not both.";
        private const string _errorMaxBoth = "You have specified a maximum cut-off voltage and display value.\r\nEither the voltage OR the display value must be specified, not both.";
        private const string _errorDelimiter = "You have specified the values in line '{0}' in the wrong format.\r\nThe values must be separated by a comma (,), e.g. 10.00,43.44 or min,0.00,";
        private const string _errorHasVolt = "You have specified a voltage of {0}V in line '{1}' which has already been specified in a previous line.\r\nA specific voltage can only be specified once for a calibration point.";
        private const string _errorNotNumeric = "You have specified one or more values in line '{0}' in the wrong format. The values must be numeric.";
        private const string _errorFileEmpty = "You have chosen a file which is either empty or does not contain a sufficient number of calibration points.\r\nAt least 2 calibration points must be specified.";
        private const string _errorPoints = "You have not imported calibration points. Please import calibration points from your CSV file.";
        private const string _errorReqDecimalPlaces = "You have not entered the number of decimal places for maximum/minimum cut-off points.";
        private const string _errorHiLoVolt = "Voltage 1 and voltage 2 are too close.";
        private const string _errorLoadMeter = "Error loading meter information, please restart Panel Pilot and try again.";

        /// <summary>
        /// Both {0} placeholders receive the point cap _iMaxPt.
        /// </summary>
        private const string _infoMaxPoints = "You have specified more than {0} points in your CSV file. Only the first {0} points are imported.";

        /// <summary>
        /// Sentence heads that the display_ helpers join directly to _errorOutOfRange or
        /// _errorMaxVoltRange3.
        /// </summary>
        private const string _errorMinMaxVolt = "Maximum / minimum voltage limits are";
        private const string _errorMinVolt = "Minimum voltage limit is";
        private const string _errorMaxVolt = "Maximum voltage limit is";
        private const string _errorOutOfRange = "outside the range specified in the data.";
        private const string _errorMaxVoltRange3 = "outside the operating range. The voltage must be between 0V and 40V.";

        /// <summary>
        /// Each button is a pair of images at the same spot. The "off" image sits in front; hiding
        /// it on MouseEnter reveals the "on" image, and the "on" image's MouseLeave shows the "off"
        /// one again. Clicks on either image run the same handler.
        /// </summary>
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private ToolTip toolTip1;
        private Button button_hint;
        private Label label2;
        private Label label3;
        private Label label4;
        private Panel panel_bottom;
        private Panel panel_box;
        private PictureBox pictureBox_hint;
        private Timer timer1;
        private Panel panel_graph_min;
        private Panel meterback_min;
        private Label label_top_min;
        private Label label_bottom_min;
        private TextBox textbox_min_digitmeter;
        private TextBox textbox_min_volt;
        private Label label11;
        private PictureBox min_volt_up;
        private PictureBox min_volt_down;
        private Panel panel_front;
        private Label label14;
        private Label label17;
        private DataGridView dgridv_point_front;
        private PictureBox import_off;
        private PictureBox import_on;
        private TextBox textbox_point_cnt;
        private Label label_min_value;
        private Label label_min_volt;
        private Label label_max_value;
        private Label label_max_volt;
        private Label label18;
        private Label label19;
        private Label label_mm_mode;
        private DataGridViewTextBoxColumn col_point_front;
        private DataGridViewTextBoxColumn col_volt_front;
        private DataGridViewTextBoxColumn col_value_front;
        private DataGridViewTextBoxColumn col_kvalue_front;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Label label15;
        private Label label_max_value_def;
        private Label label_min_value_def;
        private ComboBox DecimalPlaces;
        private PictureBox create_off;
        private PictureBox create_on;
        /// <summary>
        /// Set from MdiParent in blankform_Load. Navigation, popups and unfreezing all go through
        /// it, so the handlers rely on Load having run.
        /// </summary>
        private Outerwin m_parent;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Guard that makes load_scale_screen's setup, including its event subscriptions, run once
        /// per form instance.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Scratch file that write_temp_value replaces with a single cal.point line holding the
        /// point count.
        /// </summary>
        private string _sTempFile = globalclass.temppath + "\\sensorlinearisation.tmp";
        /// <summary>
        /// Point cap: read_csv_file stores at most this many, and saveglobs zeroes the slots from
        /// the point count up to it. Slots 7–26, 27–46 and 47–66 therefore hold volt, value and K
        /// for up to 20 points.
        /// </summary>
        private int _iMaxPt = 20;
        /// <summary>
        /// Column indexes into the n×2 point arrays and the first two columns of the limit array: 0
        /// is voltage and 1 is display value. In the two-element arrays from set_double_max_min
        /// they pick the first and second fetched cell.
        /// </summary>
        private int _iVolt = 0;
        private int _iValue = 1;
        /// <summary>
        /// Highest choice offered in the decimal-places list. load_grid_data recomputes it from the
        /// limit values before LoadDecimalPlaces uses it.
        /// </summary>
        private int _iMaxDecimal = 3;

        private string _sGlobalSeparator;

        /// <summary>
        /// Builds the controls, gives the form a copy of the plain background bitmap, and leaves
        /// the unfreezing of the parent to the Shown event.
        /// </summary>
        public scalemeter() {
            this.InitializeComponent();

            // avoid transparency flicker
            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);

            this.Shown += new EventHandler(scalemeter_Shown);
        }

        /// <summary>
        /// Returns the selected number of decimal places, or 2 when nothing is selected. A
        /// selection that does not parse yields 0, because TryParse resets its out value.
        /// </summary>
        private int _decimalPlaces {
            get {
                int decimalPlace = 2;
                if (DecimalPlaces.SelectedItem != null) {
                    int.TryParse(DecimalPlaces.SelectedItem.ToString(), out decimalPlace);
                }
                return decimalPlace;
            }
        }

        /// <summary>
        /// Unless actionFlag is 2, unfreezes m_parent.ff if it exists and resets the flag to 0.
        /// With 2, the flag is left for timer1_Tick to act on.
        /// </summary>
        void scalemeter_Shown(object sender,EventArgs e) {
            if(globalclass.actionFlag != 2)
                {
                    if (m_parent.ff != null)
                    {
                        m_parent.ff.Unfreeze(true);
                    }
                    globalclass.actionFlag = 0;
                }
            }

            /// <summary>
            /// Returns the first character of the current culture's decimal separator, e.g. ','
            /// under a comma culture.
            /// </summary>
            private static char DecimalSeparator()
            {
                return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }

            /// <summary>
            /// Disposes the designer container, which owns the tooltip and timer, before the base
            /// form.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Designer layout. panel_front holds the import and create buttons, the point grid and
            /// the limit boxes; panel_bottom, with its sample meter, starts hidden. The hidden
            /// labels label_mm_mode, label_min_value_def and label_max_value_def and the hidden
            /// textbox_point_cnt act as state stores for saveglobs and the decimal handler.
            /// DecimalPlaces stays disabled until LoadDecimalPlaces fills it.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scalemeter));
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
                this.label4 = new System.Windows.Forms.Label();
                this.panel_bottom = new System.Windows.Forms.Panel();
                this.min_volt_up = new System.Windows.Forms.PictureBox();
                this.min_volt_down = new System.Windows.Forms.PictureBox();
                this.label11 = new System.Windows.Forms.Label();
                this.textbox_min_volt = new System.Windows.Forms.TextBox();
                this.panel_graph_min = new System.Windows.Forms.Panel();
                this.meterback_min = new System.Windows.Forms.Panel();
                this.label_top_min = new System.Windows.Forms.Label();
                this.label_bottom_min = new System.Windows.Forms.Label();
                this.textbox_min_digitmeter = new System.Windows.Forms.TextBox();
                this.panel_front = new System.Windows.Forms.Panel();
                this.create_off = new System.Windows.Forms.PictureBox();
                this.groupBox3 = new System.Windows.Forms.GroupBox();
                this.label15 = new System.Windows.Forms.Label();
                this.DecimalPlaces = new System.Windows.Forms.ComboBox();
                this.groupBox2 = new System.Windows.Forms.GroupBox();
                this.label_max_value_def = new System.Windows.Forms.Label();
                this.label19 = new System.Windows.Forms.Label();
                this.label18 = new System.Windows.Forms.Label();
                this.label_max_volt = new System.Windows.Forms.Label();
                this.label_max_value = new System.Windows.Forms.Label();
                this.groupBox1 = new System.Windows.Forms.GroupBox();
                this.label_min_value_def = new System.Windows.Forms.Label();
                this.label17 = new System.Windows.Forms.Label();
                this.label14 = new System.Windows.Forms.Label();
                this.label_min_volt = new System.Windows.Forms.Label();
                this.label_min_value = new System.Windows.Forms.Label();
                this.label_mm_mode = new System.Windows.Forms.Label();
                this.dgridv_point_front = new System.Windows.Forms.DataGridView();
                this.col_point_front = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.col_volt_front = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.col_value_front = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.col_kvalue_front = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.import_off = new System.Windows.Forms.PictureBox();
                this.import_on = new System.Windows.Forms.PictureBox();
                this.textbox_point_cnt = new System.Windows.Forms.TextBox();
                this.create_on = new System.Windows.Forms.PictureBox();
                this.panel_box = new System.Windows.Forms.Panel();
                this.pictureBox_hint = new System.Windows.Forms.PictureBox();
                this.timer1 = new System.Windows.Forms.Timer(this.components);
                ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
                this.panel_bottom.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).BeginInit();
                this.panel_graph_min.SuspendLayout();
                this.meterback_min.SuspendLayout();
                this.panel_front.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.create_off)).BeginInit();
                this.groupBox3.SuspendLayout();
                this.groupBox2.SuspendLayout();
                this.groupBox1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgridv_point_front)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.import_off)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.import_on)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.create_on)).BeginInit();
                this.panel_box.SuspendLayout();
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
                this.label1.Size = new System.Drawing.Size(107, 24);
                this.label1.TabIndex = 18;
                this.label1.Text = "Import Data";
                // 
                // label6
                // 
                this.label6.BackColor = System.Drawing.Color.Transparent;
                this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label6.Location = new System.Drawing.Point(0, 0);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(494, 49);
                this.label6.TabIndex = 19;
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
                this.label2.Visible = false;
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
                this.label3.Visible = false;
                // 
                // label4
                // 
                this.label4.BackColor = System.Drawing.Color.Transparent;
                this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label4.Location = new System.Drawing.Point(0, 0);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(520, 49);
                this.label4.TabIndex = 19;
                this.label4.Text = resources.GetString("label4.Text");
                // 
                // panel_bottom
                // 
                this.panel_bottom.BackColor = System.Drawing.Color.Transparent;
                this.panel_bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_bottom.BackgroundImage")));
                this.panel_bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.panel_bottom.Controls.Add(this.min_volt_up);
                this.panel_bottom.Controls.Add(this.min_volt_down);
                this.panel_bottom.Controls.Add(this.label11);
                this.panel_bottom.Controls.Add(this.textbox_min_volt);
                this.panel_bottom.Controls.Add(this.panel_graph_min);
                this.panel_bottom.Location = new System.Drawing.Point(3, 44);
                this.panel_bottom.Name = "panel_bottom";
                this.panel_bottom.Size = new System.Drawing.Size(580, 253);
                this.panel_bottom.TabIndex = 24;
                this.panel_bottom.Visible = false;
                // 
                // min_volt_up
                // 
                this.min_volt_up.Cursor = System.Windows.Forms.Cursors.Hand;
                this.min_volt_up.Image = ((System.Drawing.Image)(resources.GetObject("min_volt_up.Image")));
                this.min_volt_up.Location = new System.Drawing.Point(357, 35);
                this.min_volt_up.Name = "min_volt_up";
                this.min_volt_up.Size = new System.Drawing.Size(15, 9);
                this.min_volt_up.TabIndex = 65;
                this.min_volt_up.TabStop = false;
                // 
                // min_volt_down
                // 
                this.min_volt_down.Cursor = System.Windows.Forms.Cursors.Hand;
                this.min_volt_down.Image = ((System.Drawing.Image)(resources.GetObject("min_volt_down.Image")));
                this.min_volt_down.Location = new System.Drawing.Point(357, 47);
                this.min_volt_down.Name = "min_volt_down";
                this.min_volt_down.Size = new System.Drawing.Size(15, 9);
                this.min_volt_down.TabIndex = 66;
                this.min_volt_down.TabStop = false;
                // 
                // label11
                // 
                this.label11.AutoSize = true;
                this.label11.BackColor = System.Drawing.Color.Transparent;
                this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label11.Location = new System.Drawing.Point(258, 59);
                this.label11.Name = "label11";
                this.label11.Size = new System.Drawing.Size(149, 16);
                this.label11.TabIndex = 58;
                this.label11.Text = "the meter will display:";
                // 
                // textbox_min_volt
                // 
                this.textbox_min_volt.Location = new System.Drawing.Point(285, 36);
                this.textbox_min_volt.MaxLength = 5;
                this.textbox_min_volt.Name = "textbox_min_volt";
                this.textbox_min_volt.Size = new System.Drawing.Size(70, 20);
                this.textbox_min_volt.TabIndex = 56;
                this.textbox_min_volt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // panel_graph_min
                // 
                this.panel_graph_min.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_graph_min.BackgroundImage")));
                this.panel_graph_min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.panel_graph_min.Controls.Add(this.meterback_min);
                this.panel_graph_min.Location = new System.Drawing.Point(425, 15);
                this.panel_graph_min.Name = "panel_graph_min";
                this.panel_graph_min.Size = new System.Drawing.Size(142, 106);
                this.panel_graph_min.TabIndex = 51;
                // 
                // meterback_min
                // 
                this.meterback_min.BackColor = System.Drawing.Color.Black;
                this.meterback_min.Controls.Add(this.label_top_min);
                this.meterback_min.Controls.Add(this.label_bottom_min);
                this.meterback_min.Controls.Add(this.textbox_min_digitmeter);
                this.meterback_min.Location = new System.Drawing.Point(6, 5);
                this.meterback_min.Name = "meterback_min";
                this.meterback_min.Size = new System.Drawing.Size(132, 95);
                this.meterback_min.TabIndex = 0;
                // 
                // label_top_min
                // 
                this.label_top_min.BackColor = System.Drawing.Color.Transparent;
                this.label_top_min.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label_top_min.Location = new System.Drawing.Point(0, 8);
                this.label_top_min.Name = "label_top_min";
                this.label_top_min.Size = new System.Drawing.Size(129, 21);
                this.label_top_min.TabIndex = 29;
                this.label_top_min.Text = "Label 1";
                this.label_top_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // label_bottom_min
                // 
                this.label_bottom_min.BackColor = System.Drawing.Color.Transparent;
                this.label_bottom_min.Font = new System.Drawing.Font("Franklin Gothic Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label_bottom_min.Location = new System.Drawing.Point(0, 68);
                this.label_bottom_min.Name = "label_bottom_min";
                this.label_bottom_min.Size = new System.Drawing.Size(129, 21);
                this.label_bottom_min.TabIndex = 28;
                this.label_bottom_min.Text = "Label 2";
                this.label_bottom_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // textbox_min_digitmeter
                // 
                this.textbox_min_digitmeter.BackColor = System.Drawing.Color.Black;
                this.textbox_min_digitmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.textbox_min_digitmeter.Font = new System.Drawing.Font("Franklin Gothic Medium", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textbox_min_digitmeter.ForeColor = System.Drawing.Color.White;
                this.textbox_min_digitmeter.Location = new System.Drawing.Point(0, 28);
                this.textbox_min_digitmeter.MaxLength = 6;
                this.textbox_min_digitmeter.Name = "textbox_min_digitmeter";
                this.textbox_min_digitmeter.Size = new System.Drawing.Size(125, 40);
                this.textbox_min_digitmeter.TabIndex = 26;
                this.textbox_min_digitmeter.TabStop = false;
                this.textbox_min_digitmeter.Text = "-39.99";
                this.textbox_min_digitmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // panel_front
                // 
                this.panel_front.BackColor = System.Drawing.Color.Transparent;
                this.panel_front.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_front.BackgroundImage")));
                this.panel_front.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.panel_front.Controls.Add(this.create_off);
                this.panel_front.Controls.Add(this.groupBox3);
                this.panel_front.Controls.Add(this.groupBox2);
                this.panel_front.Controls.Add(this.groupBox1);
                this.panel_front.Controls.Add(this.label_mm_mode);
                this.panel_front.Controls.Add(this.dgridv_point_front);
                this.panel_front.Controls.Add(this.import_off);
                this.panel_front.Controls.Add(this.import_on);
                this.panel_front.Controls.Add(this.textbox_point_cnt);
                this.panel_front.Controls.Add(this.create_on);
                this.panel_front.Location = new System.Drawing.Point(3, 44);
                this.panel_front.Name = "panel_front";
                this.panel_front.Size = new System.Drawing.Size(580, 253);
                this.panel_front.TabIndex = 25;
                // 
                // create_off
                // 
                this.create_off.BackColor = System.Drawing.Color.Transparent;
                this.create_off.Cursor = System.Windows.Forms.Cursors.Hand;
                this.create_off.Image = ((System.Drawing.Image)(resources.GetObject("create_off.Image")));
                this.create_off.Location = new System.Drawing.Point(16, 74);
                this.create_off.Name = "create_off";
                this.create_off.Size = new System.Drawing.Size(97, 47);
                this.create_off.TabIndex = 77;
                this.create_off.TabStop = false;
                this.create_off.MouseEnter += new System.EventHandler(this.create_off_MouseEnter);
                // 
                // groupBox3
                // 
                this.groupBox3.Controls.Add(this.label15);
                this.groupBox3.Controls.Add(this.DecimalPlaces);
                this.groupBox3.Location = new System.Drawing.Point(338, 174);
                this.groupBox3.Name = "groupBox3";
                this.groupBox3.Size = new System.Drawing.Size(220, 48);
                this.groupBox3.TabIndex = 74;
                this.groupBox3.TabStop = false;
                // 
                // label15
                // 
                this.label15.AutoSize = true;
                this.label15.BackColor = System.Drawing.Color.Transparent;
                this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label15.Location = new System.Drawing.Point(8, 18);
                this.label15.Name = "label15";
                this.label15.Size = new System.Drawing.Size(158, 15);
                this.label15.TabIndex = 72;
                this.label15.Text = "Number of decimal places:";
                // 
                // DecimalPlaces
                // 
                this.DecimalPlaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.DecimalPlaces.Enabled = false;
                this.DecimalPlaces.FormattingEnabled = true;
                this.DecimalPlaces.Location = new System.Drawing.Point(174, 16);
                this.DecimalPlaces.Name = "DecimalPlaces";
                this.DecimalPlaces.Size = new System.Drawing.Size(35, 21);
                this.DecimalPlaces.Sorted = true;
                this.DecimalPlaces.TabIndex = 75;
                // 
                // groupBox2
                // 
                this.groupBox2.Controls.Add(this.label_max_value_def);
                this.groupBox2.Controls.Add(this.label19);
                this.groupBox2.Controls.Add(this.label18);
                this.groupBox2.Controls.Add(this.label_max_volt);
                this.groupBox2.Controls.Add(this.label_max_value);
                this.groupBox2.Location = new System.Drawing.Point(338, 96);
                this.groupBox2.Name = "groupBox2";
                this.groupBox2.Size = new System.Drawing.Size(220, 70);
                this.groupBox2.TabIndex = 73;
                this.groupBox2.TabStop = false;
                // 
                // label_max_value_def
                // 
                this.label_max_value_def.AutoSize = true;
                this.label_max_value_def.BackColor = System.Drawing.Color.Transparent;
                this.label_max_value_def.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label_max_value_def.Location = new System.Drawing.Point(8, 18);
                this.label_max_value_def.Name = "label_max_value_def";
                this.label_max_value_def.Size = new System.Drawing.Size(38, 15);
                this.label_max_value_def.TabIndex = 75;
                this.label_max_value_def.Text = "10.00";
                this.label_max_value_def.Visible = false;
                // 
                // label19
                // 
                this.label19.AutoSize = true;
                this.label19.BackColor = System.Drawing.Color.Transparent;
                this.label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label19.Location = new System.Drawing.Point(56, 18);
                this.label19.Name = "label19";
                this.label19.Size = new System.Drawing.Size(110, 15);
                this.label19.TabIndex = 66;
                this.label19.Text = "Maximum voltage:";
                // 
                // label18
                // 
                this.label18.AutoSize = true;
                this.label18.BackColor = System.Drawing.Color.Transparent;
                this.label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label18.Location = new System.Drawing.Point(25, 44);
                this.label18.Name = "label18";
                this.label18.Size = new System.Drawing.Size(142, 15);
                this.label18.TabIndex = 67;
                this.label18.Text = "Maximum display value:";
                // 
                // label_max_volt
                // 
                this.label_max_volt.AutoSize = true;
                this.label_max_volt.BackColor = System.Drawing.Color.Transparent;
                this.label_max_volt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label_max_volt.Location = new System.Drawing.Point(171, 18);
                this.label_max_volt.Name = "label_max_volt";
                this.label_max_volt.Size = new System.Drawing.Size(38, 15);
                this.label_max_volt.TabIndex = 68;
                this.label_max_volt.Text = "10.00";
                // 
                // label_max_value
                // 
                this.label_max_value.AutoSize = true;
                this.label_max_value.BackColor = System.Drawing.Color.Transparent;
                this.label_max_value.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label_max_value.Location = new System.Drawing.Point(171, 44);
                this.label_max_value.Name = "label_max_value";
                this.label_max_value.Size = new System.Drawing.Size(38, 15);
                this.label_max_value.TabIndex = 69;
                this.label_max_value.Text = "10.00";
                // 
                // groupBox1
                // 
                this.groupBox1.Controls.Add(this.label_min_value_def);
                this.groupBox1.Controls.Add(this.label17);
                this.groupBox1.Controls.Add(this.label14);
                this.groupBox1.Controls.Add(this.label_min_volt);
                this.groupBox1.Controls.Add(this.label_min_value);
                this.groupBox1.Location = new System.Drawing.Point(338, 18);
                this.groupBox1.Name = "groupBox1";
                this.groupBox1.Size = new System.Drawing.Size(220, 70);
                this.groupBox1.TabIndex = 72;
                this.groupBox1.TabStop = false;
                // 
                // label_min_value_def
                // 
                this.label_min_value_def.AutoSize = true;
                this.label_min_value_def.BackColor = System.Drawing.Color.Transparent;
                this.label_min_value_def.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label_min_value_def.Location = new System.Drawing.Point(8, 14);
                this.label_min_value_def.Name = "label_min_value_def";
                this.label_min_value_def.Size = new System.Drawing.Size(31, 15);
                this.label_min_value_def.TabIndex = 66;
                this.label_min_value_def.Text = "0.00";
                this.label_min_value_def.Visible = false;
                // 
                // label17
                // 
                this.label17.AutoSize = true;
                this.label17.BackColor = System.Drawing.Color.Transparent;
                this.label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label17.Location = new System.Drawing.Point(62, 18);
                this.label17.Name = "label17";
                this.label17.Size = new System.Drawing.Size(106, 15);
                this.label17.TabIndex = 58;
                this.label17.Text = "Minimum voltage:";
                // 
                // label14
                // 
                this.label14.AutoSize = true;
                this.label14.BackColor = System.Drawing.Color.Transparent;
                this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label14.Location = new System.Drawing.Point(31, 44);
                this.label14.Name = "label14";
                this.label14.Size = new System.Drawing.Size(138, 15);
                this.label14.TabIndex = 63;
                this.label14.Text = "Minimum display value:";
                // 
                // label_min_volt
                // 
                this.label_min_volt.AutoSize = true;
                this.label_min_volt.BackColor = System.Drawing.Color.Transparent;
                this.label_min_volt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label_min_volt.Location = new System.Drawing.Point(174, 18);
                this.label_min_volt.Name = "label_min_volt";
                this.label_min_volt.Size = new System.Drawing.Size(31, 15);
                this.label_min_volt.TabIndex = 64;
                this.label_min_volt.Text = "0.00";
                // 
                // label_min_value
                // 
                this.label_min_value.AutoSize = true;
                this.label_min_value.BackColor = System.Drawing.Color.Transparent;
                this.label_min_value.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label_min_value.Location = new System.Drawing.Point(174, 44);
                this.label_min_value.Name = "label_min_value";
                this.label_min_value.Size = new System.Drawing.Size(31, 15);
                this.label_min_value.TabIndex = 65;
                this.label_min_value.Text = "0.00";
                // 
                // label_mm_mode
                // 
                this.label_mm_mode.AutoSize = true;
                this.label_mm_mode.BackColor = System.Drawing.Color.Transparent;
                this.label_mm_mode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label_mm_mode.Location = new System.Drawing.Point(99, 78);
                this.label_mm_mode.Name = "label_mm_mode";
                this.label_mm_mode.Size = new System.Drawing.Size(14, 15);
                this.label_mm_mode.TabIndex = 70;
                this.label_mm_mode.Text = "0";
                this.label_mm_mode.Visible = false;
                // 
                // dgridv_point_front
                // 
                this.dgridv_point_front.AllowUserToResizeRows = false;
                this.dgridv_point_front.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgridv_point_front.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_point_front,
            this.col_volt_front,
            this.col_value_front,
            this.col_kvalue_front});
                this.dgridv_point_front.Location = new System.Drawing.Point(128, 20);
                this.dgridv_point_front.Name = "dgridv_point_front";
                this.dgridv_point_front.ReadOnly = true;
                this.dgridv_point_front.RowHeadersWidth = 5;
                this.dgridv_point_front.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                this.dgridv_point_front.Size = new System.Drawing.Size(195, 208);
                this.dgridv_point_front.TabIndex = 52;
                // 
                // col_point_front
                // 
                dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
                dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
                this.col_point_front.DefaultCellStyle = dataGridViewCellStyle1;
                this.col_point_front.HeaderText = "Point";
                this.col_point_front.MaxInputLength = 3;
                this.col_point_front.Name = "col_point_front";
                this.col_point_front.ReadOnly = true;
                this.col_point_front.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.col_point_front.Visible = false;
                this.col_point_front.Width = 50;
                // 
                // col_volt_front
                // 
                dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
                dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
                this.col_volt_front.DefaultCellStyle = dataGridViewCellStyle3;
                this.col_volt_front.HeaderText = "Voltage";
                this.col_volt_front.MaxInputLength = 10;
                this.col_volt_front.Name = "col_volt_front";
                this.col_volt_front.ReadOnly = true;
                this.col_volt_front.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.col_volt_front.Width = 85;
                // 
                // col_value_front
                // 
                dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
                dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
                this.col_value_front.DefaultCellStyle = dataGridViewCellStyle4;
                this.col_value_front.HeaderText = "Display value";
                this.col_value_front.MaxInputLength = 10;
                this.col_value_front.Name = "col_value_front";
                this.col_value_front.ReadOnly = true;
                this.col_value_front.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.col_value_front.Width = 103;
                // 
                // col_kvalue_front
                // 
                this.col_kvalue_front.HeaderText = "K";
                this.col_kvalue_front.Name = "col_kvalue_front";
                this.col_kvalue_front.ReadOnly = true;
                // 
                // import_off
                // 
                this.import_off.BackColor = System.Drawing.Color.Transparent;
                this.import_off.Cursor = System.Windows.Forms.Cursors.Hand;
                this.import_off.Image = ((System.Drawing.Image)(resources.GetObject("import_off.Image")));
                this.import_off.Location = new System.Drawing.Point(16, 20);
                this.import_off.Name = "import_off";
                this.import_off.Size = new System.Drawing.Size(97, 47);
                this.import_off.TabIndex = 50;
                this.import_off.TabStop = false;
                // 
                // import_on
                // 
                this.import_on.BackColor = System.Drawing.Color.Transparent;
                this.import_on.Cursor = System.Windows.Forms.Cursors.Hand;
                this.import_on.Image = ((System.Drawing.Image)(resources.GetObject("import_on.Image")));
                this.import_on.Location = new System.Drawing.Point(16, 20);
                this.import_on.Name = "import_on";
                this.import_on.Size = new System.Drawing.Size(97, 47);
                this.import_on.TabIndex = 49;
                this.import_on.TabStop = false;
                // 
                // textbox_point_cnt
                // 
                this.textbox_point_cnt.Location = new System.Drawing.Point(26, 210);
                this.textbox_point_cnt.MaxLength = 2;
                this.textbox_point_cnt.Name = "textbox_point_cnt";
                this.textbox_point_cnt.Size = new System.Drawing.Size(40, 20);
                this.textbox_point_cnt.TabIndex = 25;
                this.textbox_point_cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.textbox_point_cnt.Visible = false;
                // 
                // create_on
                // 
                this.create_on.BackColor = System.Drawing.Color.Transparent;
                this.create_on.Cursor = System.Windows.Forms.Cursors.Hand;
                this.create_on.Image = ((System.Drawing.Image)(resources.GetObject("create_on.Image")));
                this.create_on.Location = new System.Drawing.Point(16, 74);
                this.create_on.Name = "create_on";
                this.create_on.Size = new System.Drawing.Size(97, 47);
                this.create_on.TabIndex = 78;
                this.create_on.TabStop = false;
                this.create_on.Click += new System.EventHandler(this.manualData_Click_1);
                this.create_on.MouseLeave += new System.EventHandler(this.create_on_MouseLeave);
                // 
                // panel_box
                // 
                this.panel_box.BackColor = System.Drawing.Color.Transparent;
                this.panel_box.Controls.Add(this.panel_front);
                this.panel_box.Controls.Add(this.panel_bottom);
                this.panel_box.Controls.Add(this.label4);
                this.panel_box.Controls.Add(this.label6);
                this.panel_box.Location = new System.Drawing.Point(33, 33);
                this.panel_box.Name = "panel_box";
                this.panel_box.Size = new System.Drawing.Size(591, 296);
                this.panel_box.TabIndex = 26;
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
                this.panel_bottom.ResumeLayout(false);
                this.panel_bottom.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.min_volt_up)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.min_volt_down)).EndInit();
                this.panel_graph_min.ResumeLayout(false);
                this.meterback_min.ResumeLayout(false);
                this.meterback_min.PerformLayout();
                this.panel_front.ResumeLayout(false);
                this.panel_front.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.create_off)).EndInit();
                this.groupBox3.ResumeLayout(false);
                this.groupBox3.PerformLayout();
                this.groupBox2.ResumeLayout(false);
                this.groupBox2.PerformLayout();
                this.groupBox1.ResumeLayout(false);
                this.groupBox1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgridv_point_front)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.import_off)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.import_on)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.create_on)).EndInit();
                this.panel_box.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }

            /// <summary>
            /// Wires handlers the designer does not set: the timer tick, and the hover and click of
            /// the import image pair. It is called only from load_scale_screen, behind the doneit
            /// guard.
            /// </summary>
            private void setcontrolfunc()
            {
                timer1.Tick += new EventHandler(timer1_Tick);
                import_off.MouseEnter += new EventHandler(importoff_MouseEnter);
                import_on.MouseLeave += new EventHandler(importon_MouseLeave);
                import_on.Click += new EventHandler(import_on_Click);
            }

            /// <summary>
            /// Refills the list with "0" to _iMaxDecimal and selects selectedValue when it is in
            /// that range, else the highest entry. E.g. _iMaxDecimal 1 with a saved value of 3
            /// gives items 0 and 1 and selects 1.
            /// </summary>
            private void LoadDecimalPlaces(int selectedValue)
            {
                DecimalPlaces.Items.Clear();
                bool bSelectionDefined = false;
                for (int i = 0; i < _iMaxDecimal + 1; i++)
                {
                    DecimalPlaces.Items.Add(i.ToString());
                    if (i == selectedValue) bSelectionDefined = true;
                }
                // Setting SelectedItem on the next line raises this handler, which reformats the
                // limit labels for the chosen number of places.
                DecimalPlaces.SelectedIndexChanged += new EventHandler(DecimalPlaces_SelectedIndexChanged);
                if (bSelectionDefined) DecimalPlaces.SelectedItem = selectedValue.ToString(); else DecimalPlaces.SelectedItem = _iMaxDecimal.ToString();
                DecimalPlaces.Enabled = true;
            }

            /// <summary>
            /// Reformats the shown minimum and maximum display values from the hidden unrounded
            /// copies, so a new choice of places never starts from an already rounded figure.
            /// </summary>
            private void DecimalPlaces_SelectedIndexChanged(object sender,EventArgs e)
            {
                int intDP = 0;
                if (int.TryParse(DecimalPlaces.SelectedItem.ToString(), out intDP))
                {
                    label_min_value.Text = PluginHelper.ToString(Convert.ToDouble(label_min_value_def.Text), intDP);
                    label_max_value.Text = PluginHelper.ToString(Convert.ToDouble(label_max_value_def.Text), intDP);
                }
            }

            /// <summary>
            /// Asks for a CSV file and passes its name to processFile. When the dialog is
            /// cancelled, the name stays empty and processFile leaves the page untouched.
            /// </summary>
            private void import_on_Click(Object sender,System.EventArgs e)
            {
                String fileName = string.Empty;
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Title = "Locate CSV File";
                    openFileDialog.Filter = "CSV File (*.csv)|*.csv";
                    openFileDialog.FilterIndex = 1;
                    openFileDialog.RestoreDirectory = true;
                    openFileDialog.ShowDialog();
                    fileName = openFileDialog.FileName;
                }
                processFile(fileName);
            }

            /// <summary>
            /// Runs the whole import. Returns -1 when parsing throws, after showing the exception
            /// message. Returns 1 both after a successful load and when a limit check has rejected
            /// the limits and already shown its own message.
            /// </summary>
            private int processFile(string fileName)
            {
                if (!string.IsNullOrEmpty(fileName))
                {
                    // The grid and count are cleared before parsing, so a rejected file leaves the
                    // page with no points rather than the previous ones.
                    dgridv_point_front.Rows.Clear();
                    textbox_point_cnt.Text = "0";
                    double[,] readPointBoundaries = new double[0, 2];
                    // Limit array: row 0 is the minimum and row 1 the maximum. Its columns hold
                    // the voltage, the display value, a flag that the voltage was given and a flag
                    // that the display value was given.
                    double[,] cal_boundaries = new double[2, 4];
                    // vbound and vind are the row numbers of the minimum and maximum limits.
                    int vbound = 0, vind = 1;
                    try
                    {
                        if (read_csv_file(fileName, ref readPointBoundaries, ref cal_boundaries))
                        {
                            //Prime read point array
                            int iReadPoint = readPointBoundaries.GetLength(0);
                            // Fetching columns 2 and 3 puts the "voltage given" flag at index
                            // _iVolt and the "value given" flag at index _iValue of resLo and
                            // resHi.
                            double[] resLo = set_double_max_min(cal_boundaries, vbound, 2, 3), resHi = set_double_max_min(cal_boundaries, vind, 2, 3);

                            // A limit with neither half given defaults to an end point: the
                            // lowest-voltage point for the minimum and the highest for the
                            // maximum. This works because read_csv_file returns the points sorted
                            // by voltage.
                            if ((resLo[_iVolt] == 0) && (resLo[_iValue] == 0))
                            {
                                cal_boundaries[vbound, _iVolt] = readPointBoundaries[0, _iVolt];
                                cal_boundaries[vbound, _iValue] = readPointBoundaries[0, _iValue];
                            }
                            if ((resHi[_iVolt] == 0) && (resHi[_iValue] == 0))
                            {
                                cal_boundaries[vind, _iVolt] = readPointBoundaries[iReadPoint - 1, _iVolt];
                                cal_boundaries[vind, _iValue] = readPointBoundaries[iReadPoint - 1, _iValue];
                            }

                            textbox_point_cnt.Text = iReadPoint.ToString();

                            // Augmented system with one row per point plus a right-hand column.
                            // After elimination, that last column is read as the K value of each
                            // point. kvalue has one more slot than there are points, and the extra
                            // slot stays 0.
                            double[,] arrxyres = new double[iReadPoint, iReadPoint + 1];
                            cubicspline spline = new cubicspline();
                            spline.setup_matrix(ref arrxyres, readPointBoundaries, iReadPoint);
                            spline.matrix_elimination(ref arrxyres, iReadPoint);

                            double[] kvalue = new double[arrxyres.GetLength(1)];
                            for (int j = 0; j < iReadPoint; j++)
                                kvalue[j] = arrxyres[j, iReadPoint];

                            //Set output boundary
                            double[] bLo = set_double_max_min(cal_boundaries, vbound, _iVolt, _iValue);
                            double[] bHi = set_double_max_min(cal_boundaries, vind, _iVolt, _iValue);

                            // Completes a half-given limit from the spline. A given voltage gets
                            // its display value from calculate_y_value, and a given display value
                            // gets its voltage from calculate_x_value. The last argument is false
                            // for the minimum and true for the maximum.
                            if (resLo[_iVolt] == 1) cal_boundaries[vbound, _iValue] = spline.calculate_y_value(readPointBoundaries, kvalue, bLo[_iVolt], false);
                            else if (resLo[_iValue] == 1) cal_boundaries[vbound, _iVolt] = spline.calculate_x_value(readPointBoundaries, kvalue, bLo[_iValue], false);

                            if (resHi[_iVolt] == 1) cal_boundaries[vind, _iValue] = spline.calculate_y_value(readPointBoundaries, kvalue, bHi[_iVolt], true);
                            else if (resHi[_iValue] == 1) cal_boundaries[vind, _iVolt] = spline.calculate_x_value(readPointBoundaries, kvalue, bHi[_iValue], true);

                            // Re-read after completion so the checks below see the derived halves.
                            bLo = set_double_max_min(cal_boundaries, vbound, _iVolt, _iValue);
                            bHi = set_double_max_min(cal_boundaries, vind, _iVolt, _iValue);

                            bool blnOverBoundary = false;

                            // A true result means a message has already been shown. If the problem
                            // was a voltage outside 0–40, the limit is pulled back to an end point
                            // and the import carries on. Any other failure (minimum above maximum,
                            // or outside the points' voltage span) ends the import. setLimits
                            // already holds given voltages to 0–40, so only spline-derived
                            // voltages reach the over-boundary case.
                            if (check_max_min_voltage(bLo[_iVolt], bHi[_iVolt], readPointBoundaries[0, _iVolt], readPointBoundaries[iReadPoint - 1, _iVolt], out blnOverBoundary))
                            {
                                if (!blnOverBoundary) return 1;
                                // Each limit is tested on its own voltage: below 0 it snaps to the
                                // lowest point, above 40 to the highest. E.g. a derived minimum of
                                // -0.7V takes the first point's voltage and value.
                                reset_overlimit_voltage(ref cal_boundaries, bLo[_iVolt], readPointBoundaries[0, _iVolt], readPointBoundaries[0, _iValue], readPointBoundaries[iReadPoint - 1, _iVolt], readPointBoundaries[iReadPoint - 1, _iValue], vbound);
                                reset_overlimit_voltage(ref cal_boundaries, bHi[_iVolt], readPointBoundaries[0, _iVolt], readPointBoundaries[0, _iValue], readPointBoundaries[iReadPoint - 1, _iVolt], readPointBoundaries[iReadPoint - 1, _iValue], vind);
                                bLo = set_double_max_min(cal_boundaries, vbound, _iVolt, _iValue);
                                bHi = set_double_max_min(cal_boundaries, vind, _iVolt, _iValue);

                            }
                            // Display-value limits must lie between the values at the lowest- and
                            // highest-voltage points. A failure shows a message and ends the
                            // import.
                            if (check_max_min_setvalue(bLo[_iValue], bHi[_iValue], readPointBoundaries[0, _iValue], readPointBoundaries[iReadPoint - 1, _iValue])) return 1;
                            // Records how each limit was given as a single code from
                            // set_max_min_mode, kept in a hidden label for saveglobs.
                            label_mm_mode.Text = set_max_min_mode(get_max_min_status(resLo), get_max_min_status(resHi));

                            // false: the decimal places come from the freshly computed limit span,
                            // not from saved settings.
                            load_grid_data(readPointBoundaries, cal_boundaries, kvalue, iReadPoint, false);
                        }
                        else
                        {
                            MessageBox.Show("CSV file with invalid format.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return -1;
                        }
                    }
                    catch (System.FormatException fex)
                    {
                        MessageBox.Show(string.Format("{0}\r\nPlease correct the file and try again.", fex.Message), _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return -1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(string.Format("CSV file cannot be loaded", ex.Message), _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return -1;
                    }
                }
                // Also reached with an empty file name, when nothing was done.
                return 1;
            }

            /// <summary>
            /// Moves a limit row onto an end point when its voltage is below 0 or above 40.
            /// Voltages inside that range are left alone.
            /// </summary>
            private void reset_overlimit_voltage(ref double[,] r_dBound,double i_dVoltLimit,double i_dMinVolt,double i_dMinValue,double i_dMaxVolt,double i_dMaxValue,int iBound)
            {
                if (i_dVoltLimit < 0)
                {
                    r_dBound[iBound, _iVolt] = i_dMinVolt;
                    r_dBound[iBound, _iValue] = i_dMinValue;
                }
                else if (i_dVoltLimit > 40)
                {
                    r_dBound[iBound, _iVolt] = i_dMaxVolt;
                    r_dBound[iBound, _iValue] = i_dMaxValue;
                }
            }

            /// <summary>
            /// Returns true when the limit voltages are unusable, after showing one message. Tests
            /// run in order: minimum above maximum; either voltage outside 0–40 (which sets
            /// o_bOverVolt); either outside the span i_dRngVolt1 to i_dRngVolt2. Only the first
            /// matching test reports, e.g. min 5 and max 3 is reported as reversed even if 5 is
            /// also outside the span.
            /// </summary>
            private bool check_max_min_voltage(double i_dMinVolt,double i_dMaxVolt,double i_dRngVolt1,double i_dRngVolt2,out bool o_bOverVolt)
            {
                o_bOverVolt = false;
                if (i_dMinVolt > i_dMaxVolt)
                {
                    MessageBox.Show(string.Format(_errorMinGTMaxVolt, i_dMinVolt.ToString(), i_dMaxVolt.ToString()), _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
                else if ((i_dMinVolt < 0 || i_dMinVolt > 40) && (i_dMaxVolt < 0 || i_dMaxVolt > 40))
                {
                    display_overboundary_max_min(_errorMinMaxVolt);
                    o_bOverVolt = true;
                    return true;
                }
                else if (i_dMinVolt < 0 || i_dMinVolt > 40)
                {
                    display_overboundary_max_min(_errorMinVolt);
                    o_bOverVolt = true;
                    return true;
                }
                else if (i_dMaxVolt < 0 || i_dMaxVolt > 40)
                {
                    display_overboundary_max_min(_errorMaxVolt);
                    o_bOverVolt = true;
                    return true;
                }
                else if ((i_dMinVolt < i_dRngVolt1 || i_dMinVolt > i_dRngVolt2) && (i_dMaxVolt < i_dRngVolt1 || i_dMaxVolt > i_dRngVolt2))
                {
                    display_overrange_max_min(_errorMinMaxVolt);
                    return true;
                }
                else if (i_dMinVolt < i_dRngVolt1 || i_dMinVolt > i_dRngVolt2)
                {
                    display_overrange_max_min(_errorMinVolt);
                    return true;
                }
                else if (i_dMaxVolt < i_dRngVolt1 || i_dMaxVolt > i_dRngVolt2)
                {
                    display_overrange_max_min(_errorMaxVolt);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Applies the same span test as check_max_min_voltage to display values, without the
            /// ordering or 0–40 steps. Returns true after showing a message.
            /// </summary>
            private bool check_max_min_setvalue(double i_dMinVal, double i_dMaxVal, double i_dRngVal1, double i_dRngVal2)
            {
                if ((i_dMinVal < i_dRngVal1 || i_dMinVal > i_dRngVal2) && (i_dMaxVal < i_dRngVal1 || i_dMaxVal > i_dRngVal2))
                {
                    display_overrange_max_min(_errorMinMaxVolt);
                    return true;
                }
                else if (i_dMinVal < i_dRngVal1 || i_dMinVal > i_dRngVal2)
                {
                    display_overrange_max_min(_errorMinVolt);
                    return true;
                }
                else if (i_dMaxVal < i_dRngVal1 || i_dMaxVal > i_dRngVal2)
                {
                    display_overrange_max_min(_errorMaxVolt);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Turns a flag pair from set_double_max_min into 1 for a given voltage, 2 for a given
            /// display value, or 0 for neither. The voltage flag is checked first.
            /// </summary>
            private int get_max_min_status(double[] i_dSet)
            {
                if (i_dSet[_iVolt] == 1) return 1;
                else if (i_dSet[_iValue] == 1) return 2;
                return 0;
            }

            /// <summary>
            /// Encodes the minimum's and maximum's codes as one digit. E.g. a minimum by voltage
            /// (1) with a defaulted maximum (0) gives "1". A minimum by value (2) with a maximum by
            /// voltage (1) gives "7". Both defaulted gives "0".
            /// </summary>
            private string set_max_min_mode(int i_iMin, int i_iMax)
            {
                if (i_iMin == 1 && i_iMax == 0) return "1";
                else if (i_iMin == 2 && i_iMax == 0) return "2";
                else if (i_iMin == 0 && i_iMax == 1) return "3";
                else if (i_iMin == 0 && i_iMax == 2) return "4";
                else if (i_iMin == 1 && i_iMax == 1) return "5";
                else if (i_iMin == 1 && i_iMax == 2) return "6";
                else if (i_iMin == 2 && i_iMax == 1) return "7";
                else if (i_iMin == 2 && i_iMax == 2) return "8";
                return "0";
            }

            /// <summary>
            /// Reads two cells of one limit row into a new array. An index outside the array is
            /// swallowed and leaves zeros.
            /// </summary>
            private double[] set_double_max_min(double[,] i_dBoundary,int i_iSet,int i_iVolt,int i_iValue)
            {
                double[] res = new double[2];
                try
                {
                    res[0] = i_dBoundary[i_iSet, i_iVolt];
                    res[1] = i_dBoundary[i_iSet, i_iValue];
                }
                catch
                { 
                }
                return res;
            }

            /// <summary>
            /// Shows the head joined to the out-of-range tail in an import warning.
            /// </summary>
            private void display_overrange_max_min(string i_sHeader)
            {
                MessageBox.Show(i_sHeader + _errorOutOfRange, _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            private void display_overboundary_max_min(string i_sHeader)
            {
                MessageBox.Show(i_sHeader + _errorMaxVoltRange3, _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            /// <summary>
            /// Bubble-sorts the first i_iPnt rows by voltage, carrying each display value with its
            /// voltage. Passes repeat until one makes no swap. Duplicate voltages are rejected
            /// earlier, so the result is strictly ascending.
            /// </summary>
            private void reorder_read_point(int i_iPnt,ref double[,] r_dPntAry)
            {
                bool bReorder = true;
                double[,] dTemp = new double[1, 2];

                while (bReorder)
                {
                    bReorder = false;
                    for (int i = 0; i < i_iPnt - 1; i++)
                    {
                        if (r_dPntAry[i, _iVolt] > r_dPntAry[i + 1, _iVolt])
                        {
                            dTemp[0, _iVolt] = r_dPntAry[i, _iVolt];
                            dTemp[0, _iValue] = r_dPntAry[i, _iValue];
                            r_dPntAry[i, _iVolt] = r_dPntAry[i + 1, _iVolt];
                            r_dPntAry[i, _iValue] = r_dPntAry[i + 1, _iValue];
                            r_dPntAry[i + 1, _iVolt] = dTemp[0, _iVolt];
                            r_dPntAry[i + 1, _iValue] = dTemp[0, _iValue];
                            bReorder = true;
                        }
                    }
                }
            }

            /// <summary>
            /// Fills the grid and limit labels from arrays shaped the way processFile and loadmeter
            /// build them. i_bReload chooses where the decimal places come from: the value span on
            /// import, or the saved high digit string on reload.
            /// </summary>
            private void load_grid_data(double[,] i_dPtAry, double[,] i_dBoundAry, double[] i_dKValue,int i_iPt,bool i_bReload)
            {
                // Load points
                for (int i = 0; i < i_iPt; i++)
                {
                    string volt = get_convert_value(i_dPtAry[i, _iVolt]), value = get_convert_value(i_dPtAry[i, _iValue]), kvalue = get_convert_value(i_dKValue[i]);
                    dgridv_point_front.Rows.Add((i + 1).ToString(), volt, value, kvalue);
                }

                col_value_front.Width = 103;
                // Narrows the value column by 17 pixels once the point rows reach the grid's
                // visible height, so the columns still fit when the rows overflow.
                if (i_iPt >= dgridv_point_front.Height / dgridv_point_front.Rows[0].Height) col_value_front.Width = col_value_front.Width - 17;

                int row_index = dgridv_point_front.Rows.Count - 1;
                // Caps the decimal choices by the size of the limit values; see
                // get_max_decimal_place.
                _iMaxDecimal = get_max_decimal_place(i_dBoundAry[0, _iValue], i_dBoundAry[1, _iValue]);

                int decplc = _iMaxDecimal;
                if (i_bReload)
                {
                    // On reload, the places are counted from vars.DigitHi, e.g. "10.000" gives 3.
                    string lowest_digit = vars.DigitHi.ToString();
                    decplc = get_decimal_place(lowest_digit);
                }

                // Voltages always show two places; display values use decplc.
                label_min_volt.Text = PluginHelper.ToString(i_dBoundAry[0, _iVolt], 2);
                label_min_value.Text = PluginHelper.ToString(i_dBoundAry[0, _iValue], decplc);

                label_max_volt.Text = PluginHelper.ToString(i_dBoundAry[1, _iVolt], 2);
                label_max_value.Text = PluginHelper.ToString(i_dBoundAry[1, _iValue], decplc);

                label_min_value_def.Text = i_dBoundAry[0, _iValue].ToString();
                label_max_value_def.Text = i_dBoundAry[1, _iValue].ToString();

                LoadDecimalPlaces(decplc);
            }

            /// <summary>
            /// Returns the decimal places that leave four digits around the larger limit: 0 when
            /// either magnitude reaches 1000, else 4 minus the longer integer part. E.g. with 0 and
            /// 250.5, "0" counts 1 and "250.5" counts 3, so the result is 1.
            /// </summary>
            private int get_max_decimal_place(double i_dMinVal,double i_dMaxVal)
            {
                if (Math.Abs(i_dMinVal) >= 1000 || Math.Abs(i_dMaxVal) >= 1000) return 0;
                else
                {
                    // Taking absolute values drops the minus sign before counting, and the
                    // separator swap lets IndexOf look for "." under any culture.
                    int min = get_exact_point(Math.Abs(i_dMinVal).ToString().Replace(_sGlobalSeparator, "."));
                    int max = get_exact_point(Math.Abs(i_dMaxVal).ToString().Replace(_sGlobalSeparator, "."));
                    return 4 - (min > max ? min : max);
                }
            }

            /// <summary>
            /// Returns the position of "." as a count of integer digits, capped at 4. With no "."
            /// the whole length is taken, e.g. "999" gives 3.
            /// </summary>
            private int get_exact_point(string i_sValue)
            {
                int iPoint = i_sValue.IndexOf(".");
                if (iPoint > 4) iPoint = 4;
                else if (iPoint < 0) iPoint = i_sValue.Length;
                return iPoint;
            }

            /// <summary>
            /// Formats a grid value with 4 decimals when its integer part has at most two digits,
            /// and fewer when it is longer. E.g. 5.1 gives "5.1000". For 123.456, "." is at index
            /// 3, so it gets 3 places and "123.456". Text with no "." counts as short and gets 4
            /// places.
            /// </summary>
            private string get_convert_value(double i_dValue)
            {
                string sReturn = string.Empty;
                string number = i_dValue.ToString().Replace(_sGlobalSeparator, ".");
                int iPoint = number.IndexOf(".");
                int iMax = 4;
                if (iPoint > 2)
                {
                    iMax = 4 - (iPoint - 2);
                    if (iMax > 4) iMax = 0;
                }
                sReturn = i_dValue.ToString("F" + iMax.ToString()).Replace(_sGlobalSeparator, ".");
                return sReturn;
            }

            /// <summary>
            /// Parses the file into a growing n×2 point array and the 2×4 limit array, then sorts
            /// the points and checks the limits against them. Returns true, or throws a
            /// FormatException whose message names the problem and, where relevant, the line;
            /// processFile shows that message.
            /// </summary>
            private bool read_csv_file(string fileName,ref double[,] voltValuePoints,ref double[,] voltValueRanges)
            {
                bool minExist = false;
                bool maxExist = false;

                string fileLine = string.Empty;
                string[] lineParams = new string[0];
                // Limits start at zero, so unset flags read 0 and an unset limit's values are 0.
                for (int i = 0; i < voltValueRanges.GetLength(0); i++)
                {
                    for (int j = 0; j < voltValueRanges.GetLength(1); j++)
                    {
                        voltValueRanges[i, j] = 0;
                    }
                }

                // pointIndex is the index of the last stored point, -1 before any.
                int rowCount = 0, pointIndex = -1;
                StreamReader csvFile = null;
                try
                {
                    csvFile = File.OpenText(fileName);
                    while ((fileLine = csvFile.ReadLine()) != null)
                    {
                        // Counted before blank lines are skipped, so line numbers in messages
                        // match the file.
                        rowCount++;
                        lineParams = new string[0];
                        if (string.IsNullOrEmpty(fileLine.Trim())) continue;
                        // Every non-blank line, including a header, needs a comma.
                        if (fileLine.IndexOf(",") < 0) throw new FormatException(string.Format(_errorDelimiter, rowCount.ToString()));
                        // The trailing comma guarantees a third field for limit lines. E.g.
                        // "min,,5" becomes "min,,5," and splits into "min", "", "5", "", which is
                        // an empty voltage with display value 5.
                        if (fileLine.Substring(fileLine.Length - 1, 1) != ",") fileLine = fileLine + ",";
                        lineParams = fileLine.Split(new char[] { ',' });
                        bool limitInitialised = false;
                        // The keyword match ignores case. A later MIN or MAX line overwrites an
                        // earlier one's numbers.
                        if (lineParams[0].ToUpper() == "MIN") //Minimum value
                        {
                            if (lineParams.Length >= 3)
                            {
                                minExist = setLimits(lineParams[1], lineParams[2], ref voltValueRanges, LimitType.Min);
                                limitInitialised = minExist;

                            }
                        }
                        else if (lineParams[0].ToUpper() == "MAX") //Maximum value
                        {
                            if (lineParams.Length >= 3)
                            {
                                maxExist = setLimits(lineParams[1], lineParams[2], ref voltValueRanges, LimitType.Max);
                                limitInitialised = maxExist;
                            }
                        }
                        else
                        {
                            // Indexes 0–19 already filled means 20 points are stored. Each further
                            // point line shows the notice again and is dropped, while MIN and MAX
                            // lines after it are still read.
                            if (pointIndex > (_iMaxPt - 2))
                            {
                                MessageBox.Show(string.Format(_infoMaxPoints, _iMaxPt.ToString()), _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                continue;
                            }

                            // The point is built from fields 0 and 1, and its IsValid decides
                            // whether the line counts as a point.
                            GraphPoint point = new GraphPoint(lineParams[_iVolt], lineParams[_iValue]);
                            limitInitialised = point.IsValid;
                            if (limitInitialised)
                            {
                                // A point outside 0–40V stops the import, naming the value and
                                // line.
                                if (point.Voltage < 0 || point.Voltage > 40)
                                {
                                    throw new FormatException(string.Format(_errorMaxVoltRange2, point.Voltage.ToString(), rowCount.ToString()));
                                }

                                // A voltage equal to any stored one stops the import, naming this
                                // line.
                                for (int i_P = 0; i_P < pointIndex + 1; i_P++)
                                {
                                    if (point.Voltage == voltValuePoints[i_P, _iVolt])
                                        throw new FormatException(string.Format(_errorHasVolt, point.Voltage.ToString(), rowCount.ToString()));
                                }
                                // Grows the array by one row, keeping the old rows, then writes
                                // the new point at the end.
                                pointIndex++;
                                add_point_array_item(ref voltValuePoints, pointIndex + 1);
                                voltValuePoints[pointIndex, _iVolt] = point.Voltage;
                                voltValuePoints[pointIndex, _iValue] = point.DisplayValue;
                            }
                        }

                        // A line that yielded no point or limit is an error, except the first line
                        // of the file, which lets a header row through.
                        if (!limitInitialised)
                        {
                            if (rowCount > 1)
                            {
                                throw new FormatException(string.Format(_errorNotNumeric, rowCount.ToString()));
                            }
                        }

                        // Stops early only once the point cap is reached and both a MIN and a MAX
                        // line have been read; otherwise reading continues to the end of the file.
                        if ((pointIndex == (_iMaxPt - 1)) && (minExist != false) && (maxExist != false)) break;
                    }
                    // Needs pointIndex 2 or more, i.e. at least three accepted points.
                    if (pointIndex < 2) throw new FormatException(_errorFileEmpty);
                    // Sorting here lets the checks below and processFile treat row 0 as the lowest
                    // voltage and the last row as the highest.
                    reorder_read_point(pointIndex + 1, ref voltValuePoints);
                    // Row 0 is the minimum and row 1 the maximum. Columns 2 and 3 flag whether the
                    // voltage or the display value of that limit was given, and only the given
                    // field is compared with the lowest and highest points (sorted just above).
                    if ((voltValueRanges[0, 0] < voltValuePoints[0, 0]) && (voltValueRanges[0, 2] == 1)) throw new FormatException(string.Format(_errorMinVoltOutOfRange, voltValueRanges[0, 0].ToString()));
                    if ((voltValueRanges[1, 0] > voltValuePoints[voltValuePoints.GetLength(0) - 1, 0]) && (voltValueRanges[1, 2] == 1)) throw new FormatException(string.Format(_errorMaxVoltOutOfRange, voltValueRanges[1, 0].ToString()));
                    if ((voltValueRanges[0, 1] < voltValuePoints[0, 1]) && (voltValueRanges[0, 3] == 1)) throw new FormatException(string.Format(_errorMinValOutOfRange, voltValueRanges[0, 1].ToString()));
                    if ((voltValueRanges[1, 1] > voltValuePoints[voltValuePoints.GetLength(0) - 1, 1]) && (voltValueRanges[1, 3] == 1)) throw new FormatException(string.Format(_errorMaxValOutOfRange, voltValueRanges[1, 1].ToString()));

                    // Effective cut-offs use the given half of a limit, or else the matching end
                    // point. Voltages are compared first, then display values.
                    double dblMinCutOff = 0, dblMaxCutOff = 0;
                    if (voltValueRanges[0, 2] == 1) dblMinCutOff = voltValueRanges[0, 0];
                    else dblMinCutOff = voltValuePoints[0, 0];

                    if (voltValueRanges[1, 2] == 1) dblMaxCutOff = voltValueRanges[1, 0];
                    else dblMaxCutOff = voltValuePoints[voltValuePoints.GetLength(0) - 1, 0];

                    // E.g. a MIN voltage of 12 with no MAX voltage and a highest point at 10V
                    // makes the effective maximum 10, so the import stops.
                    if (dblMinCutOff > dblMaxCutOff) throw new FormatException(string.Format(_errorMinGTMaxVolt, dblMinCutOff.ToString(), dblMaxCutOff.ToString()));

                    // The same two variables are reused for display values.
                    if (voltValueRanges[0, 3] == 1) dblMinCutOff = voltValueRanges[0, 1];
                    else dblMinCutOff = voltValuePoints[0, 1];

                    if (voltValueRanges[1, 3] == 1) dblMaxCutOff = voltValueRanges[1, 1];
                    else dblMaxCutOff = voltValuePoints[voltValuePoints.GetLength(0) - 1, 1];

                    if (dblMinCutOff > dblMaxCutOff) throw new FormatException(string.Format(_errorMinGTMaxValue, dblMinCutOff.ToString(), dblMaxCutOff.ToString()));
                }
                catch (Exception e)
                {
                    // Passes the exception on to processFile. The finally block closes the reader
                    // on every path.
                    throw e;
                }
                finally
                {
                    if (csvFile != null)
                    {
                        csvFile.Close();
                        csvFile.Dispose();
                        csvFile = null;
                    }
                }
                return true;
            }

            /// <summary>
            /// Replaces r_dAry with a new array of i_iLen rows and copies over the first i_iLen - 1
            /// rows. The last row starts at 0 for the caller to fill. It is called once per
            /// accepted point.
            /// </summary>
            private void add_point_array_item(ref double[,] r_dAry,int i_iLen)
            {
                double[,] temp = r_dAry;
                r_dAry = new double[i_iLen,2];
                for (int i = 0; i < i_iLen - 1; i++)
                {
                    r_dAry[i, _iVolt] = temp[i, _iVolt];
                    r_dAry[i, _iValue] = temp[i, _iValue];
                }
            }

            /// <summary>
            /// Stores one MIN or MAX line into its row of limits. Returns false when neither field
            /// parses, and the caller then reports the line. Throws when both fields are given or a
            /// voltage lies outside 0–40. Otherwise stores both numbers and flags the given one.
            /// </summary>
            private bool setLimits(string voltage, string displayValue, ref double[,] limits, LimitType type)
            {
                int n = 0;
                switch (type)
                {
                    case LimitType.Min:
                        n = 0;
                        break;
                    case LimitType.Max:
                        n = 1;
                        break;
                }

                bool hasVoltage = !string.IsNullOrEmpty(voltage);
                bool hasDisplay = !string.IsNullOrEmpty(displayValue);

                // Only one of voltage and display value may be given.
                if (hasVoltage && hasDisplay) {
                    if (n == 0) throw new FormatException(_errorMinBoth);
                    else throw new FormatException(_errorMaxBoth);
                }

                double newVoltage = 0, newDisplay = 0;

                // Only the given field is parsed; the other stays 0. With a display value alone,
                // newVoltage stays 0, so the range test below passes.
                bool valued = (hasVoltage && PluginHelper.ToDouble(voltage, out newVoltage, true))
                    || (hasDisplay && PluginHelper.ToDouble(displayValue, out newDisplay, true));

                if (!valued) {
                    return false;
                }

                // The message shows the raw text as it was typed in the file.
                if (newVoltage < 0 || newVoltage > 40) {
                    if (n == 0) {
                        throw new FormatException(string.Format(_errorMinVoltRange, voltage));
                    } else {
                        throw new FormatException(string.Format(_errorMaxVoltRange, voltage));
                    }
                }

                // Both halves are written, and the flags, not the numbers, tell which one was
                // given. A flag set by an earlier line of the same kind stays set.
                limits[n, 0] = newVoltage;
                limits[n, 1] = newDisplay;

                if (hasVoltage)
                    limits[n, 2] = 1;

                if (hasDisplay)
                    limits[n, 3] = 1;

                return true;
            }

            /// <summary>
            /// Hover swap for the create button, done the same way as for the other image pairs.
            /// </summary>
            private void create_off_MouseEnter(object sender, EventArgs e) {
                this.create_off.Visible = false;
            }

            private void create_on_MouseLeave(object sender, EventArgs e) {
                this.create_off.Visible = true;
            }

            private void importoff_MouseEnter(object sender, EventArgs e) {
                this.import_off.Visible = false;
            }

            private void importon_MouseLeave(object sender,EventArgs e)
            {
                this.import_off.Visible = true;
            }

            private void nextoff_MouseEnter(object sender, EventArgs e) {
                this.nextoff.Visible = false;
            }

            private void nexton_MouseLeave(object sender, EventArgs e) {
                this.nextoff.Visible = true;
            }

            private void backbutoff_MouseEnter(object sender, EventArgs e) {
                this.backbutoff.Visible = false;
            }

            private void backbuton_MouseLeave(object sender, EventArgs e) {
                this.backbutoff.Visible = true;
            }

            private void canceloff_MouseEnter(object sender, EventArgs e) {
                this.canceloff.Visible = false;
            }

            private void cancelon_MouseLeave(object sender, EventArgs e) {
                this.canceloff.Visible = true;
            }

            /// <summary>
            /// Saves zero for all four calibration strings, formatted to the chosen places, then
            /// returns to the previous page.
            /// </summary>
            private void backbutoff_Click(object sender,EventArgs e)
            {
                string sValue = PluginHelper.ToString(0.0, _decimalPlaces);
                saveglobs(sValue, sValue, sValue, sValue);
                m_parent.showPrevForm();
            }

            /// <summary>
            /// Cancel from either image is handed off to the parent.
            /// </summary>
            private void canceloff_Click(object sender, EventArgs e) {
                m_parent.cancelprocess();
            }

            /// <summary>
            /// Validates and saves before moving on. The low calibration pair is zero; the high
            /// pair is the last point's voltage formatted to two places and to the chosen places.
            /// </summary>
            private void nextoff_Click(object sender,EventArgs e)
            {
                // A row count of one means no points, only the grid's last row.
                if (dgridv_point_front.Rows.Count == 1)
                {
                    MessageBox.Show(_errorPoints, _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (DecimalPlaces.SelectedItem == null)
                {
                    MessageBox.Show(_errorReqDecimalPlaces, _titleReqDecimalPlaces, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    double dblLastVolt = ToDouble(dgridv_point_front[col_volt_front.Name, dgridv_point_front.Rows.Count - 2].Value.ToString());
                    string sNewVoltLo = PluginHelper.ToString(0, 2, RoundDirection.Down);
                    string sNewDigitLo = PluginHelper.ToString(0, _decimalPlaces, RoundDirection.Down);
                    string sNewVoltHi = PluginHelper.ToString(dblLastVolt, 2);
                    string sNewDigitHi = PluginHelper.ToString(dblLastVolt, _decimalPlaces);

                    // The two are equal when the last voltage formats to the same two-place text
                    // as zero.
                    if (sNewVoltLo == sNewVoltHi)
                    {
                        MessageBox.Show(_errorHiLoVolt, _titleInvalidVolt, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        saveglobs(sNewVoltLo, sNewDigitLo, sNewVoltHi, sNewDigitHi);
                        // A false result means the next page failed to show; the parent's ff is
                        // then unfrozen so the window is not left frozen.
                        if (!m_parent.showNextForm()) {
                            MessageBox.Show(_errorLoadMeter, _titleLoadMeter, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
                        }
                    }
                }
            }

            /// <summary>
            /// Counts the characters after the decimal point: "12.345" gives 3, "10" gives 0, and
            /// text starting with the point gives 4.
            /// </summary>
            private int get_decimal_place(string i_sVal)
            {
                int iPoint = i_sVal.Replace(_sGlobalSeparator,".").IndexOf(".");
                int iDecPlace = 0;
                if (iPoint > 0)
                {
                    iDecPlace = i_sVal.Substring(iPoint + 1).Length;
                }
                else if (iPoint == 0)
                {
                    iDecPlace = 4;
                }
                return iDecPlace;
            }

            /// <summary>
            /// Writes the page's state into shared slots, then refreshes the temp file. Slot 6
            /// holds the point count, 7+i the volt, 27+i the value and 47+i the K. Slot 70 holds
            /// the low digit, and 72 and 74 the minimum and maximum limit voltages; the rest goes
            /// to vars properties. Defaults of 0.00 and 10.00 apply when it is called without
            /// arguments.
            /// </summary>
            public void saveglobs(string sCalLo = "0.00", string sCalLoVa = "0.00", string sCalHi = "10.00", string sCalHiVa = "10.00")
            {
                string intlimit = textbox_point_cnt.Text.Trim();
                // The count comes from the hidden textbox that import or loadmeter sets. loadmeter
                // later casts this slot straight to int.
                globalclass.globalvars[6] = Convert.ToInt32(intlimit);

                int ipnt = Convert.ToInt32(intlimit);

                if (dgridv_point_front.Rows.Count > 0)
                {
                    vars.VoltLo = sCalLo;
                    globalclass.globalvars[70] = sCalLoVa;
                    vars.VoltHi = sCalHi;
                    vars.DigitHi = sCalHiVa;

                    vars.MinMaxMode = label_mm_mode.Text;
                    globalclass.globalvars[72] = label_min_volt.Text;
                    vars.DigitMin = label_min_value.Text;
                    globalclass.globalvars[74] = label_max_volt.Text;
                    vars.DigitMax = label_max_value.Text;
                }
                // Rows.Count - 1 leaves out the grid's last row.
                for (int i = 0; i < dgridv_point_front.Rows.Count - 1; i++)
                {
                    globalclass.globalvars[7 + i] = dgridv_point_front[col_volt_front.Name, i].Value.ToString();
                    globalclass.globalvars[27 + i] = dgridv_point_front[col_value_front.Name, i].Value.ToString();
                    globalclass.globalvars[47 + i] = dgridv_point_front[col_kvalue_front.Name, i].Value.ToString();
                }
                // Zeroes the unused point slots up to _iMaxPt, so importing fewer points than
                // before leaves no stale entries.
                for (int i = ipnt; i < _iMaxPt; i++)
                {
                    globalclass.globalvars[7 + i] = "0";
                    globalclass.globalvars[27 + i] = "0";
                    globalclass.globalvars[47 + i] = "0";
                }
                write_temp_value();
            }

            /// <summary>
            /// Loads the saved state and starts a 500 ms timer whose single tick may move past this
            /// page.
            /// </summary>
            public void showmeter()
            {
                loadmeter();
                timer1.Interval = 500;
                timer1.Enabled = true;
            }

            public void setmeter()
            {
                loadmeter();
            }

            /// <summary>
            /// One-time setup. It grows the slot list and captures the separator before any
            /// parsing, then loads saved state and wires handlers. It then resets the labels to
            /// defaults and loads the state again, so saved values replace the defaults.
            /// </summary>
            private void load_scale_screen()
            {
                if (doneit == 0)
                {
                    doneit = 1;
                    // Appends seventy null slots when fewer than 76 exist.
                    if (globalclass.globalvars.Count < 76) {
                        globalclass.globalvars.Add(null);
                        for (int i = 7; i < 76; i++)
                        {
                            globalclass.globalvars.Add(null);
                        }
                    }

                    _sGlobalSeparator = DecimalSeparator().ToString();  // prefer CURRENT as plugin may be serialized in from somewhere else!!!

                    showmeter();
                    setcontrolfunc();

                    textbox_point_cnt.Text = "0";
                    label_min_volt.Text = "0.00";
                    label_min_value.Text = "0.00";
                    label_max_volt.Text = "10.00";
                    label_max_value.Text = "10.00";

                    // When saved points exist, this overwrites the defaults just set.
                    setmeter();

                    // The image hint button replaces the plain one.
                    button_hint.Visible = false;
                    pictureBox_hint.Click += new EventHandler(pictureBox_hint_Click);
                }
            }

            private void blankform_Paint(object sender, PaintEventArgs e) {
            }

            /// <summary>
            /// The parent must be taken before load_scale_screen, whose timer and handlers use it.
            /// The point-number and K columns stay hidden.
            /// </summary>
            private void blankform_Load(object sender, EventArgs e) {
                m_parent = ((Outerwin)this.MdiParent);
                col_point_front.Visible = false;
                col_kvalue_front.Visible = false;
                dgridv_point_front.Rows.Clear();
                load_scale_screen();
            }

            /// <summary>
            /// Opens the Help popup using the Help type's name and namespace. A false result is
            /// reported with the generic load error.
            /// </summary>
            private void pictureBox_hint_Click(object sender,EventArgs e)
            {
                if (!m_parent.showpopup(typeof(Help).Name, typeof(Help).Namespace, 50, 100, false))
                    MessageBox.Show(_errorLoadMeter, _titleLoadMeter, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            /// <summary>
            /// Rebuilds the grid and labels from the shared slots that saveglobs writes. It does
            /// nothing when slot 6 is null, and clears the grid when the count is zero.
            /// </summary>
            public void loadmeter()
            {
                if (globalclass.globalvars[6] != null)
                {
                    int iPnt = (int)globalclass.globalvars[6];
                    textbox_point_cnt.Text = iPnt.ToString();
                    dgridv_point_front.Rows.Clear();
                    if (iPnt > 0)
                    {
                        double[,] readBoundaries = new double[iPnt, 2];
                        double[,] cal_boundaries = new double[2, 4];
                        // The K values go in the last column of a points × (points + 1) array, so
                        // kvalue is built the same way processFile builds it.
                        double[,] dTemp = new double[iPnt, iPnt + 1];

                        for (int i = 0; i < iPnt; i++)
                        {
                            // A point with any missing slot is left at 0,0 with a K of 0.
                            if ((globalclass.globalvars[7 + i] != null) && (globalclass.globalvars[27 + i] != null) && (globalclass.globalvars[47 + i] != null))
                            {
                                readBoundaries[i, _iVolt] = ToDouble((string)globalclass.globalvars[7 + i]);
                                readBoundaries[i, _iValue] = ToDouble((string)globalclass.globalvars[27 + i]);
                                dTemp[i, iPnt] = ToDouble((string)globalclass.globalvars[47 + i]);
                            }
                        }

                        double[] kvalue = new double[dTemp.GetLength(1)];
                        for (int i = 0; i < iPnt; i++) kvalue[i] = dTemp[i, iPnt];

                        if (vars.MinMaxMode != null) label_mm_mode.Text = vars.MinMaxMode;

                        if (globalclass.globalvars[72] != null) cal_boundaries[0, _iVolt] = ToDouble((string)globalclass.globalvars[72]);
                        if (vars.DigitMin != null) cal_boundaries[0, _iValue] = ToDouble(vars.DigitMin);

                        if (globalclass.globalvars[74] != null) cal_boundaries[1, _iVolt] = ToDouble((string)globalclass.globalvars[74]);
                        if (vars.DigitMax != null) cal_boundaries[1, _iValue] = ToDouble(vars.DigitMax);

                        // true: the decimal places come from vars.DigitHi rather than from the
                        // value span.
                        load_grid_data(readBoundaries, cal_boundaries, kvalue, iPnt, true);
                    }
                }
            }

            /// <summary>
            /// Swaps "." for the current separator, then parses; returns false when parsing fails.
            /// </summary>
            private bool ToDouble(string value, out double result) {
                return double.TryParse(value.Replace(".", _sGlobalSeparator), out result);
            }

            /// <summary>
            /// Applies the same swap and returns 0 for text that does not parse. E.g. under a comma
            /// culture "3.25" becomes "3,25" and parses to 3.25.
            /// </summary>
            private double ToDouble(string i_sValue)
            {
                double dblReturn = 0;
                double.TryParse(i_sValue.Replace(".", _sGlobalSeparator), out dblReturn);

                return dblReturn;
            }

            /// <summary>
            /// Opens the popup by literal name and namespace; button_hint is hidden on load.
            /// </summary>
            private void button_hint_Click(object sender,EventArgs e)
            {
                if (!m_parent.showpopup("Help", "Plugin", 50, 100, false)) MessageBox.Show(_errorLoadMeter, _titleLoadMeter, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            /// <summary>
            /// Runs once per showmeter call, because the timer disables itself first. With
            /// actionFlag 2, the page saves the count and moves straight on.
            /// </summary>
            private void timer1_Tick(object sender,EventArgs e)
            {
                timer1.Enabled = false;
                if (globalclass.actionFlag == 2)  // returning from meterdef backbutton 
                {
                    write_temp_value();
                    if (!m_parent.showNextForm()) MessageBox.Show(_errorLoadMeter, _titleLoadMeter, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.Cursor = Cursors.Default;
            }

            /// <summary>
            /// Deletes and recreates the temp file, so it holds only the current count.
            /// </summary>
            private void write_temp_value()
            {
                if (File.Exists(_sTempFile)) File.Delete(_sTempFile);
                TextWriter file = new StreamWriter(_sTempFile);
                file.WriteLine("cal.point=" + textbox_point_cnt.Text.Trim());
                file.Flush();
                file.Close();
                file.Dispose();
                file = null;

            }

            /// <summary>
            /// Returns the text after i_sValueName on the first line that contains it; e.g.
            /// "cal.point=" on the line "cal.point=5" gives "5". Returns empty when the file or the
            /// name is missing.
            /// </summary>
            private string read_temp_value(string i_sValueName)
            {
                string sValue = string.Empty;
                if (File.Exists(_sTempFile))
                {
                    TextReader file = new StreamReader(_sTempFile);
                    string line;
                    while ((line = file.ReadLine()) != null)
                    {
                        if (line.IndexOf(i_sValueName) > -1)
                        {
                            sValue = line.Substring(line.IndexOf(i_sValueName) + i_sValueName.Length);
                            break;
                        }
                    }
                    file.Close();
                    file.Dispose();
                    file = null;
                }
                return sValue;
            }

            /// <summary>
            /// Opens ManualDataEntry without blocking, owned by this form. With points present, it
            /// passes their voltages and values (grid columns 1 and 2), then the current maximum
            /// and minimum limit voltages, in that order.
            /// </summary>
            private void manualData_Click_1(object sender,EventArgs e)
            {
                if (dgridv_point_front.RowCount > 1)
                {
                    // RowCount - 1 skips the grid's last row.
                    double[,] dRefData = new double[dgridv_point_front.RowCount - 1, 2];
                    for (int i = 0; i < dgridv_point_front.RowCount - 1; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            dRefData[i, j] = ToDouble(dgridv_point_front[j + 1, i].Value.ToString());
                        }
                    }
                    ManualDataEntry man = new ManualDataEntry(dRefData, ToDouble(label_max_volt.Text), ToDouble(label_min_volt.Text));
                    man.Owner = this;
                    man.Show();
                }
                else
                {
                    ManualDataEntry man = new ManualDataEntry();
                    man.Owner = this;
                    man.Show();
                }
            }

            /// <summary>
            /// Public route into the same import path as the import button; it returns
            /// processFile's result.
            /// </summary>
            public int updateCSV(string filename) {
                return processFile(filename);
            }
        }
    }
