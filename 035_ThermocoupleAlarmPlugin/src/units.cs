/*
 * Previews a digital temperature meter as one wizard step and lets the user edit its min, mid and
 * max scale labels, a caption, and whether units follow the sample reading. Settings come from the
 * shared vars fields: the constructor restores saved label text or derives it from the calibration
 * values, and saveglobs writes the boxes back before Back or Next moves on through the Outerwin
 * parent. Each text box copies its value onto a preview label through its TextChanged handler.
 * After Load, showmeter colours the preview and starts a one-shot timer. When
 * globalclass.actionFlag is 2 the tick moves straight to the next form; otherwise Shown unfreezes
 * m_parent.ff and resets the flag to 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PanelPilot;
using Panel_Pilot_Framework;

namespace ThermocoupleAlarmPlugin
{
    public partial class units : Form
    {

        /// <summary>
        /// Owns timer1, which InitializeComponent creates with this container, so disposing the
        /// container also releases the timer.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(units));
            this.label1 = new System.Windows.Forms.Label();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.type_d = new System.Windows.Forms.Panel();
            this.checkBoxUnits = new System.Windows.Forms.CheckBox();
            this.c_label1 = new System.Windows.Forms.TextBox();
            this.c_maxscale = new System.Windows.Forms.TextBox();
            this.c_midscale = new System.Windows.Forms.TextBox();
            this.c_minscale = new System.Windows.Forms.TextBox();
            this.d_back = new System.Windows.Forms.Panel();
            this.c_label1text = new System.Windows.Forms.Label();
            this.c_maintext = new System.Windows.Forms.Label();
            this.c_pointer = new System.Windows.Forms.Label();
            this.c_maxlabel = new System.Windows.Forms.Label();
            this.c_midlabel = new System.Windows.Forms.Label();
            this.c_minlabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.type_d.SuspendLayout();
            this.d_back.SuspendLayout();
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
            this.label1.Size = new System.Drawing.Size(135, 24);
            this.label1.TabIndex = 26;
            this.label1.Text = "Customise Text";
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 331);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new System.Drawing.Size(99, 49);
            this.canceloff.TabIndex = 32;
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
            this.cancelon.TabIndex = 31;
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
            this.backbutoff.TabIndex = 30;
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
            this.backbuton.TabIndex = 29;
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
            this.nextoff.TabIndex = 28;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nexton_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
            // 
            // nexton
            // 
            this.nexton.BackColor = System.Drawing.Color.Transparent;
            this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new System.Drawing.Point(525, 331);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 27;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nexton_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // type_d
            // 
            this.type_d.BackColor = System.Drawing.Color.Transparent;
            this.type_d.Controls.Add(this.checkBoxUnits);

            this.type_d.Controls.Add(this.c_label1);
            this.type_d.Controls.Add(this.c_maxscale);
            this.type_d.Controls.Add(this.c_midscale);
            this.type_d.Controls.Add(this.c_minscale);
            this.type_d.Controls.Add(this.d_back);
            this.type_d.Controls.Add(this.pictureBox2);
            this.type_d.Controls.Add(this.label6);
            this.type_d.Location = new System.Drawing.Point(33, 33);
            this.type_d.Name = "type_d";
            this.type_d.Size = new System.Drawing.Size(591, 294);
            this.type_d.TabIndex = 1;
            this.type_d.Visible = false;
            // 
            // checkBoxUnits
            // 
            this.checkBoxUnits.AutoSize = true;
            this.checkBoxUnits.Checked = false;
            this.checkBoxUnits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnits.Location = new System.Drawing.Point(465, 250);
            this.checkBoxUnits.Name = "checkBoxUnits";
            this.checkBoxUnits.Size = new System.Drawing.Size(78, 17);
            this.checkBoxUnits.TabIndex = 49;
            this.checkBoxUnits.Text = "Show units";
            this.checkBoxUnits.UseVisualStyleBackColor = true;
            this.checkBoxUnits.CheckedChanged += new System.EventHandler(this.checkBoxUnits_CheckedChanged);
            //
            //c_label1
            // 
            this.c_label1.Location = new System.Drawing.Point(462, 196);
            this.c_label1.Name = "c_label1";
            this.c_label1.ShortcutsEnabled = false;
            this.c_label1.Size = new System.Drawing.Size(115, 20);
            this.c_label1.TabIndex = 48;
            this.c_label1.Text = "Label1";
            this.c_label1.TextChanged += new System.EventHandler(this.c_label1_TextChanged);
            this.c_label1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c_label1_KeyPress);
            // 
            // c_maxscale
            // 
            this.c_maxscale.Location = new System.Drawing.Point(462, 172);
            this.c_maxscale.MaxLength = 5;
            this.c_maxscale.Name = "c_maxscale";
            this.c_maxscale.ShortcutsEnabled = false;
            this.c_maxscale.Size = new System.Drawing.Size(66, 20);
            this.c_maxscale.TabIndex = 47;
            this.c_maxscale.Text = "40";
            this.c_maxscale.TextChanged += new System.EventHandler(this.a_maxscale_TextChanged);
            this.c_maxscale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_scale_KeyPress);
            // 
            // c_midscale
            // 
            this.c_midscale.Location = new System.Drawing.Point(240, 5);
            this.c_midscale.MaxLength = 10;
            this.c_midscale.Name = "c_midscale";
            this.c_midscale.ShortcutsEnabled = false;
            this.c_midscale.Size = new System.Drawing.Size(110, 20);
            this.c_midscale.TabIndex = 46;
            this.c_midscale.Text = "20";
            this.c_midscale.TextChanged += new System.EventHandler(this.a_midscale_TextChanged);
            // 
            // c_minscale
            // 
            this.c_minscale.Location = new System.Drawing.Point(57, 172);
            this.c_minscale.MaxLength = 5;
            this.c_minscale.Name = "c_minscale";
            this.c_minscale.ShortcutsEnabled = false;
            this.c_minscale.Size = new System.Drawing.Size(66, 20);
            this.c_minscale.TabIndex = 45;
            this.c_minscale.Text = "0";
            this.c_minscale.TextChanged += new System.EventHandler(this.a_minscale_TextChanged);
            this.c_minscale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_scale_KeyPress);
            // 
            // d_back
            // 
            this.d_back.BackColor = System.Drawing.Color.Black;
            this.d_back.Controls.Add(this.c_label1text);
            this.d_back.Controls.Add(this.c_maintext);
            this.d_back.Controls.Add(this.c_pointer);
            this.d_back.Controls.Add(this.c_maxlabel);
            this.d_back.Controls.Add(this.c_midlabel);
            this.d_back.Controls.Add(this.c_minlabel);
            this.d_back.Location = new System.Drawing.Point(133, 36);
            this.d_back.Name = "d_back";
            this.d_back.Size = new System.Drawing.Size(320, 240);
            this.d_back.TabIndex = 44;
            // 
            // c_label1text
            // 
            this.c_label1text.Font = new System.Drawing.Font("Franklin Gothic Medium", 20.25F);
            this.c_label1text.Location = new System.Drawing.Point(15, 155);
            this.c_label1text.Name = "c_label1text";
            this.c_label1text.Size = new System.Drawing.Size(290, 28);
            this.c_label1text.TabIndex = 47;
            this.c_label1text.Text = "Label1";
            this.c_label1text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c_maintext
            // 
            this.c_maintext.Font = new System.Drawing.Font("Franklin Gothic Medium", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_maintext.Location = new System.Drawing.Point(3, 173);
            this.c_maintext.Name = "c_maintext";
            this.c_maintext.Size = new System.Drawing.Size(317, 65);
            this.c_maintext.TabIndex = 49;
            this.c_maintext.Text = "399.9";
            this.c_maintext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c_pointer
            // 
            this.c_pointer.BackColor = System.Drawing.Color.White;
            this.c_pointer.Location = new System.Drawing.Point(157, 81);
            this.c_pointer.Name = "c_pointer";
            this.c_pointer.Size = new System.Drawing.Size(7, 31);
            this.c_pointer.TabIndex = 48;
            this.c_pointer.Text = "label2";
            // 
            // c_maxlabel
            // 
            this.c_maxlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_maxlabel.Location = new System.Drawing.Point(237, 134);
            this.c_maxlabel.Name = "c_maxlabel";
            this.c_maxlabel.Size = new System.Drawing.Size(80, 21);
            this.c_maxlabel.TabIndex = 45;
            this.c_maxlabel.Text = "40";
            this.c_maxlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c_midlabel
            // 
            this.c_midlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_midlabel.Location = new System.Drawing.Point(82, 1);
            this.c_midlabel.Name = "c_midlabel";
            this.c_midlabel.Size = new System.Drawing.Size(160, 21);
            this.c_midlabel.TabIndex = 46;
            this.c_midlabel.Text = "20";
            this.c_midlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c_minlabel
            // 
            this.c_minlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_minlabel.Location = new System.Drawing.Point(3, 135);
            this.c_minlabel.Name = "c_minlabel";
            this.c_minlabel.Size = new System.Drawing.Size(80, 21);
            this.c_minlabel.TabIndex = 44;
            this.c_minlabel.Text = "0";
            this.c_minlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(127, 31);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(332, 253);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 43;
            this.pictureBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(588, 18);
            this.label6.TabIndex = 2;
            this.label6.Text = "Enter labels";
            this.label6.Visible = false;
            // 
            // units
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.type_d);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "units";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "units";
            this.Load += new System.EventHandler(this.units_Load);
            this.Shown += new System.EventHandler(this.units_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.units_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.type_d.ResumeLayout(false);
            this.type_d.PerformLayout();
            this.d_back.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
         
        }

        #endregion

        /// <summary>
        /// Set to 1 the first time Load runs, so showmeter runs at most once per instance.
        /// </summary>
        private short doneit = 0;
        /// <summary>
        /// Assigned from MdiParent in units_Load; the navigation handlers and units_Shown all call
        /// through it.
        /// </summary>
        private Outerwin m_parent;
        private Label label1;
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private Timer timer1;
        private Panel type_d;
        private PictureBox pictureBox2;
        private Panel d_back;
        private Label label6;
        private TextBox c_maxscale;
        private TextBox c_midscale;
        private TextBox c_minscale;
        private Label c_pointer;
        private Label c_maxlabel;
        private Label c_midlabel;
        private Label c_minlabel;
        private Label c_label1text;
        private CheckBox checkBoxUnits;
        private Label c_maintext;
        private TextBox c_label1;

        //Initialise the digital meter
        public units()
        {
            // InitializeComponent must run first, because LoadValues writes into the boxes and
            // checkbox it creates, and their TextChanged handlers copy the values onto the preview
            // labels.
            InitializeComponent();
            LoadValues();
            this.BackgroundImage = new Bitmap(ThermocoupleAlarmPlugin.Properties.Resources.plainbg);

        }

        private void LoadValues()
        {
            ShowLabelTempUnits();
            // A non-null MinLabTxt means saveglobs ran on an earlier visit, so the saved label
            // texts take priority over values derived from calibration.
            if (vars.MinLabTxt != null)
            {
                c_minscale.Text = vars.MinLabTxt;
                c_midscale.Text = vars.MidLabTxt;
                c_maxscale.Text = vars.MaxLabTxt;
                c_maxlabel.Text = c_maxscale.Text;
            }
            else
            {
                CalculateLabels();
            }

        }

        private void CalculateLabels()
        {
            // Both calibration strings must be numeric with "." as the separator; otherwise the
            // conversions below throw FormatException.
            c_minscale.Text = vars.MinCalVal;
            c_maxscale.Text = vars.MaxCalVal;

            // Example: min "0" and max "40.5" give 0 and 2, so maxDP is 2, then 3 after the
            // increment. The midpoint 20.25 is rounded to 3 places and shows as "20.25".
            // The stored values use "."; it becomes the culture's decimal separator before parsing.
            string d = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            int maxDP = CheckDP(Convert.ToDouble(c_minscale.Text.Replace(".", d)));

            if (CheckDP(Convert.ToDouble(c_maxscale.Text.Replace(".", d))) > maxDP)
            {
                maxDP = CheckDP(Convert.ToDouble(c_maxscale.Text.Replace(".", d)));
            }
            // Adds one decimal place for the midpoint, because halving can add a digit: min 1 and
            // max 2 give 0 and 0, so maxDP becomes 1 and the midpoint shows as "1.5".
            maxDP++;

            // Uses decimal so the midpoint is exact. It is turned into a string and parsed back
            // under the same culture before rounding.
            string tempresult = ((Convert.ToDecimal(vars.MinCalVal.Replace(".", d)) +
                                    Convert.ToDecimal(vars.MaxCalVal.Replace(".", d))) / 2).ToString();

            c_midscale.Text = ShortenToDP(Convert.ToDecimal(tempresult), maxDP);
    
        }

        private void ShowLabelTempUnits()
        {

            // Any Label2On value other than 1 is stored back as 0, so vars holds only 0 or 1 after
            // this.
            if (vars.Label2On == 1)
            {
                checkBoxUnits.Checked = true;
            }
            else
            {
                vars.Label2On = 0;
                checkBoxUnits.Checked = false;
            }

            // Called explicitly because the designer leaves the box checked. Setting Checked to
            // true then raises no CheckedChanged, and without this call the sample text would not
            // get its units.
            CheckAddLabelUnits();          
        }

        private string ShortenToDP(decimal textBoxVal, int DPno)
        {
            // Math.Round on a decimal rounds halves to even by default, so 2.5 at 0 places gives
            // 2. DPno reaches at most 4 here, since CheckDP caps at 3.
            textBoxVal = Math.Round(textBoxVal, DPno);

            return textBoxVal.ToString();
        }

        /// <summary>
        /// Returns 0 for a whole number, otherwise the digit count after the culture's decimal
        /// separator plus one, capped at 3. Examples: 7 gives 0, 2.5 gives 2, 1.25 gives 3.
        /// </summary>
        private int CheckDP(double Val)
        {
            string txtval = Convert.ToString(Val); ;
            // Convert.ToString and this split both use the current culture, so the separator
            // searched for is the one the number was formatted with.
            string[] txtsplit = txtval.Split(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0]);
            int count = txtsplit.Count();
            int DP;

            if (count > 1)
            {
                DP = txtsplit[1].Length + 1;
            }
            else
            {
                DP = 0;
            }

            if (DP > 2)
            {
                DP = 3;
            }
            return DP;
        }

        //Mouse over for next button
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // Each "off" picture sits on top of its "on" twin at the same location. Hiding it on
            // MouseEnter reveals the highlighted image, and MouseLeave on the "on" picture brings
            // the plain one back.
            nextoff.Visible = false;
        }

        //Mouse off for next button
        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        //Mouse over for back button
        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        //Mouse off for back button
        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        //Mouse over for cancel button
        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        //Mouse off for cancel button
        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        //Loading form
        private void units_Load(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if the MDI parent is not an Outerwin. With no
            // MDI parent, m_parent stays null.
            m_parent = (Outerwin)MdiParent;
            if (doneit == 0)
            {
                doneit = 1;
                showmeter();

            }
        }

        //Painting form - not used
        private void units_Paint(object sender, PaintEventArgs e)
        {
        }


        // Show the meter
        public void showmeter()
        {
            type_d.Visible = true;
            // Reads the preview background from disk, from the file named by
            // globalclass.meterimage in globalclass.temppath. Image.FromFile throws if that file
            // is missing.
            d_back.BackgroundImage = Image.FromFile(globalclass.temppath + "\\" + globalclass.meterimage);
            c_minlabel.BackColor = vars.BackgroundCol;
            c_midlabel.BackColor = vars.BackgroundCol;
            c_maxlabel.BackColor = vars.BackgroundCol;
            c_label1text.BackColor = vars.BackgroundCol;
            c_maintext.BackColor = vars.BackgroundCol;
            c_pointer.BackColor = vars.PointCol;

            c_minlabel.ForeColor = vars.MinValCol;
            c_midlabel.ForeColor = vars.MidValCol;
            c_maxlabel.ForeColor = vars.MaxValCol;
            c_label1text.ForeColor = vars.Lab1Col;
            c_maintext.ForeColor = vars.DigOutCol;

            // Setting c_label1 also refreshes c_label1text through c_label1_TextChanged. In the
            // null case the default is stored back, so saveglobs and later visits find a value.
            if (vars.Lab1Txt != null){
                c_label1text.Text = vars.Lab1Txt;
                c_label1.Text = c_label1text.Text;
            }
            else
            {
                c_label1text.Text = "Label1";
                c_label1.Text = "Label1";
                vars.Lab1Txt = "Label1";
            }

            // Overrides the designer's 3000 ms interval, so the tick comes about half a second
            // after the meter is shown.
            timer1.Interval = 500;
            timer1.Enabled = true; 
          
        }

        //Process keys pressed for min, mid and max scale fields
        private void a_scale_KeyPress(object sender, KeyPressEventArgs e)
        {

            string oldString = Convert.ToString(((TextBox)sender).Text);
            TextBox txtbox = (TextBox)sender;
            string tempval = "";
            int appos = txtbox.SelectionStart;
            int selectlength = txtbox.SelectionLength;

            // Backspace (8) and Tab always pass, so the user can still delete or leave a field
            // that is at the width limit.
            if (e.KeyChar == 8 || e.KeyChar == '\t')
            {
                e.Handled = false;
            }
            else
            {
                //this bit adds the key pressed to the existing string if you have a selected range it replaces the values under the selected part     
                //generate a string of what would be in the field after inserting the key value pressed          
                if (selectlength > 0)
                {
                    // Keeps every character outside the selected run. Example: "1234" with
                    // SelectionStart 1 and SelectionLength 2 leaves "14", which the pressed key
                    // then replaces into.
                    for (int l = 0; l < txtbox.Text.Length; l++)
                    {
                        if (l < appos || l > appos + selectlength - 1)
                        {
                            if (tempval == "")
                            {
                                tempval = txtbox.Text.Substring(l, 1);
                            }
                            else
                            {
                                tempval = tempval + txtbox.Text.Substring(l, 1);
                            }
                        }
                    }
                }
                else
                {
                    tempval = txtbox.Text;
                }

                // Appends the pressed key at the end, not at the caret, and measures the result.
                // The key is rejected if that text is wider than 70 in 13-point bold Franklin
                // Gothic; only the min and max boxes use this handler.
                if (checkwidth(tempval + e.KeyChar.ToString(), 70, 13))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        //check the value against a set limit for function above
        public bool checkwidth(string strin, int maxwidth, int fontwidth)
        {
            // fontwidth is used as the font's point size. The method returns true when the
            // measured width is at most maxwidth, so text exactly maxwidth wide is accepted.
            Font tryFont = new Font("Franklin Gothic Medium", fontwidth, FontStyle.Bold);
            Graphics g = this.CreateGraphics();
            SizeF stringsize = new SizeF();
            stringsize = g.MeasureString(strin, tryFont);
            if (stringsize.Width > maxwidth)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        //Tick for first display
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the timer fires only once and showNextForm is not called again on
            // later ticks.
            timer1.Enabled = false;
            // A flag of 2 makes this step advance without user input. units_Shown leaves the flag
            // untouched in that case, so it is still 2 here.
            if (globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                            "Error Loading Meter",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //save the meter setting to local globals for this plugin
        public void saveglobs()
        {

            // Back and Next call this before leaving, so edits survive a return to this step:
            // LoadValues then finds MinLabTxt non-null and restores them.
            vars.Lab1Txt = c_label1.Text;
            vars.MinLabTxt = c_minscale.Text;
            vars.MidLabTxt = c_midscale.Text;
            vars.MaxLabTxt = c_maxscale.Text;
            if (checkBoxUnits.Checked)
            {
                vars.Label2On = 1;
            }
            else
            {
                vars.Label2On = 0;
            }
        }

        //next
        private void nexton_Click(object sender, EventArgs e)
        {
            saveglobs();
            // The plain and highlighted Next images both route here. A false return from
            // showNextForm only shows a warning.
            if (!m_parent.showNextForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilyot and try again",
                        "Error Loading Meter",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        //cancel
        private void canceloff_Click(object sender, EventArgs e)
        {
            // Leaves without calling saveglobs, so edits made on this step are not written to
            // vars.
            m_parent.cancelprocess();
        }

        //back
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            if (!m_parent.showPrevForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                        "Error Loading Meter",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        //update the meter display with the entered minimum value
        private void a_minscale_TextChanged(object sender, EventArgs e)
        {
            // Copies the text as typed, with no parsing, onto the preview label.
            c_minlabel.Text = c_minscale.Text;
        }

        //update the meter display with the entered mid value
        private void a_midscale_TextChanged(object sender, EventArgs e)
        {
            c_midlabel.Text = c_midscale.Text;
        }

        //update the meter display with the entered maximum value
        private void a_maxscale_TextChanged(object sender, EventArgs e)
        {
            c_maxlabel.Text = c_maxscale.Text;
        }

        private void units_Shown(object sender, EventArgs e)
        {
            // In auto-advance mode (flag 2) nothing is reset here and the timer tick moves on
            // instead. Otherwise m_parent.ff is unfrozen and cleared, the cursor is restored and
            // the flag drops to 0.
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff!= null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }

                this.Cursor = Cursors.Default;
                globalclass.actionFlag = 0;
            }
        }

        private void checkBoxUnits_CheckedChanged(object sender, EventArgs e)
        {
            CheckAddLabelUnits();
        }

        private void CheckAddLabelUnits()
        {
            // Resets to the fixed sample reading first, so toggling the box never appends units
            // twice. "C" gives "399.9°C", another unit such as "K" gives "399.9K", and unchecked
            // gives "399.9".
            c_maintext.Text = "399.9";
            if (checkBoxUnits.Checked)
            {
                if (vars.TempUnits == "C" || vars.TempUnits == "F")
                {
                    c_maintext.Text += "°";
                }
                c_maintext.Text += vars.TempUnits;
            }
        }

        private void c_label1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing is allowed only while the caption is under 10 characters. At 10, Backspace
            // and keys that replace a selection still pass, so typed input never grows the caption
            // past 10.
            if (c_label1.Text.Length < 10 || e.KeyChar == 8 || c_label1.SelectionLength > 0)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void c_label1_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the box onto the preview caption. saveglobs reads the box, not this label.
            c_label1text.Text = c_label1.Text;
        }
    }
}
