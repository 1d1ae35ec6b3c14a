/*
 * Shows the meter configuration collected by earlier steps in the numbered slots of
 * PanelPilot.globalclass.globalvars, then saves it to disk and/or sends it to the meter through
 * the MDI parent Outerwin. On Load the form fills the times table and the decimal separator, then
 * showmeter fills the labels and starts a one-shot timer that unfreezes the parent's ff form.
 * makefile builds CR LF lines from the slots, writes them to a temporary .agd file in the target
 * folder and rewrites that as exactly 1024 bytes. The hidden text boxes savedfile and
 * donesomething carry the chosen path and the saved/sent state between handlers, and across a
 * restart through static fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using Panel_Pilot_Framework; 

namespace SensorLinearisationPlugin
{
    /// <summary>
    /// Summary description for summary.
    /// </summary>
    public class summary : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox save_on;
        private System.Windows.Forms.PictureBox program_on;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Label metertype;
        private System.Windows.Forms.Label splashon;
        private System.Windows.Forms.Label scalesumm;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel preview;
        private System.Windows.Forms.PictureBox save_off;
        private System.Windows.Forms.PictureBox program_off;
        private System.Windows.Forms.TextBox donesomething;
        private System.Windows.Forms.TextBox savedfile;
        private System.Windows.Forms.TextBox splashpath;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// firmwarefile and fontfile are filled from resources in showmeter and passed to
        /// sendfirmware on upload; they stay empty until showmeter has run.
        /// </summary>
        private string firmwarefile = "";
        private string fontfile = "";
        /// <summary>
        /// Splash-duration labels indexed by globalvars[78] (0..4), filled in summary_Load.
        /// </summary>
        private string[] times = new string[5];
        /// <summary>
        /// Text file of name=value lines searched by read_temp_value; only the "cal.point=" entry
        /// is read here.
        /// </summary>
        private string _sTempFile = PanelPilot.globalclass.temppath + @"\sensorlinearisation.tmp";
        private Panel_Pilot_Framework.Outerwin m_parent; 

        /// <summary>
        /// Number of consecutive slots each set_point call writes, so one row covers 20 values.
        /// </summary>
        private int _iMaxPt = 20; 
        /// <summary>
        /// Set in summary_Load and used by makefile to parse the text in slots 68 and 70 under the
        /// current culture.
        /// </summary>
        private string _sGlobalSeparator;
        // The saved file and its saved/sent state, shown again when the configuration is restarted (actionFlag 2).
        private static string keptfile = "", keptstate = "";

        public summary()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            Bitmap bmp = new Bitmap(Properties.Resources.plainbg);
            BackgroundImage = bmp;
            // Copies the hidden state boxes into the static fields on close so summary_Load can
            // restore them when actionFlag is 2.
            FormClosed += delegate { keptfile = savedfile.Text; keptstate = donesomething.Text; };
        }

        /// <summary>
        /// Clean up any resources being used.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summary));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.save_on = new System.Windows.Forms.PictureBox();
            this.program_on = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.metertype = new System.Windows.Forms.Label();
            this.splashon = new System.Windows.Forms.Label();
            this.scalesumm = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.preview = new System.Windows.Forms.Panel();
            this.save_off = new System.Windows.Forms.PictureBox();
            this.program_off = new System.Windows.Forms.PictureBox();
            this.donesomething = new System.Windows.Forms.TextBox();
            this.savedfile = new System.Windows.Forms.TextBox();
            this.splashpath = new System.Windows.Forms.TextBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(348, 24);
            this.label1.TabIndex = 26;
            this.label1.Text = "Configuration Summary, Upload and Save";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(36, 75);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 138);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(591, 34);
            this.label6.TabIndex = 34;
            this.label6.Text = "Details of display settings as well as units/scaling are shown below. Use this screen to check your configuration, save your configuration file and program your displays.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(42, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 35;
            this.label2.Text = "Meter type";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(42, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 15);
            this.label3.TabIndex = 36;
            this.label3.Text = "Splash on?";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(42, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 15);
            this.label4.TabIndex = 37;
            this.label4.Text = "Scaling";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(350, 241);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 21);
            this.label5.TabIndex = 38;
            this.label5.Text = "Save configuration";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            this.label5.MouseEnter += new System.EventHandler(this.save_off_MouseEnter);
            this.label5.MouseLeave += new System.EventHandler(this.save_on_MouseLeave);
            // 
            // save_on
            // 
            this.save_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_on.Image = ((System.Drawing.Image)(resources.GetObject("save_on.Image")));
            this.save_on.Location = new System.Drawing.Point(504, 206);
            this.save_on.Name = "save_on";
            this.save_on.Size = new System.Drawing.Size(85, 85);
            this.save_on.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.save_on.TabIndex = 39;
            this.save_on.TabStop = false;
            this.save_on.Click += new System.EventHandler(this.label5_Click);
            this.save_on.MouseLeave += new System.EventHandler(this.save_on_MouseLeave);
            // 
            // program_on
            // 
            this.program_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.program_on.Image = ((System.Drawing.Image)(resources.GetObject("program_on.Image")));
            this.program_on.Location = new System.Drawing.Point(504, 299);
            this.program_on.Name = "program_on";
            this.program_on.Size = new System.Drawing.Size(85, 85);
            this.program_on.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.program_on.TabIndex = 40;
            this.program_on.TabStop = false;
            this.program_on.Click += new System.EventHandler(this.program_off_Click);
            this.program_on.MouseLeave += new System.EventHandler(this.program_on_MouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(274, 332);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(224, 21);
            this.label7.TabIndex = 41;
            this.label7.Text = "Upload configuration to meter";
            this.label7.Click += new System.EventHandler(this.program_off_Click);
            this.label7.MouseEnter += new System.EventHandler(this.program_off_MouseEnter);
            this.label7.MouseLeave += new System.EventHandler(this.program_on_MouseLeave);
            // 
            // backbutoff
            // 
            this.backbutoff.BackColor = System.Drawing.Color.Transparent;
            this.backbutoff.Image = ((System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
            this.backbutoff.Location = new System.Drawing.Point(121, 332);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new System.Drawing.Size(99, 49);
            this.backbutoff.TabIndex = 45;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new System.EventHandler(this.backbutoff_MouseEnter);
            // 
            // backbuton
            // 
            this.backbuton.BackColor = System.Drawing.Color.Transparent;
            this.backbuton.Image = ((System.Drawing.Image)(resources.GetObject("backbuton.Image")));
            this.backbuton.Location = new System.Drawing.Point(121, 332);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new System.Drawing.Size(99, 49);
            this.backbuton.TabIndex = 44;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new System.EventHandler(this.backbuton_MouseLeave);
            // 
            // nexton
            // 
            this.nexton.BackColor = System.Drawing.Color.Transparent;
            this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new System.Drawing.Point(13, 332);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 42;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // metertype
            // 
            this.metertype.BackColor = System.Drawing.Color.Transparent;
            this.metertype.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metertype.Location = new System.Drawing.Point(118, 82);
            this.metertype.Name = "metertype";
            this.metertype.Size = new System.Drawing.Size(310, 15);
            this.metertype.TabIndex = 46;
            this.metertype.Text = "Text For Meter";
            this.metertype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splashon
            // 
            this.splashon.BackColor = System.Drawing.Color.Transparent;
            this.splashon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splashon.Location = new System.Drawing.Point(118, 111);
            this.splashon.Name = "splashon";
            this.splashon.Size = new System.Drawing.Size(310, 15);
            this.splashon.TabIndex = 47;
            this.splashon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scalesumm
            // 
            this.scalesumm.BackColor = System.Drawing.Color.Transparent;
            this.scalesumm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scalesumm.Location = new System.Drawing.Point(118, 141);
            this.scalesumm.Name = "scalesumm";
            this.scalesumm.Size = new System.Drawing.Size(310, 62);
            this.scalesumm.TabIndex = 48;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.preview);
            this.panel1.Location = new System.Drawing.Point(447, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 119);
            this.panel1.TabIndex = 49;
            // 
            // preview
            // 
            this.preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.preview.Location = new System.Drawing.Point(6, 5);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(132, 107);
            this.preview.TabIndex = 51;
            // 
            // save_off
            // 
            this.save_off.BackColor = System.Drawing.Color.Transparent;
            this.save_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_off.Image = ((System.Drawing.Image)(resources.GetObject("save_off.Image")));
            this.save_off.Location = new System.Drawing.Point(504, 206);
            this.save_off.Name = "save_off";
            this.save_off.Size = new System.Drawing.Size(85, 85);
            this.save_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.save_off.TabIndex = 51;
            this.save_off.TabStop = false;
            this.save_off.Click += new System.EventHandler(this.label5_Click);
            this.save_off.MouseEnter += new System.EventHandler(this.save_off_MouseEnter);
            // 
            // program_off
            // 
            this.program_off.BackColor = System.Drawing.Color.Transparent;
            this.program_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.program_off.Image = ((System.Drawing.Image)(resources.GetObject("program_off.Image")));
            this.program_off.Location = new System.Drawing.Point(504, 299);
            this.program_off.Name = "program_off";
            this.program_off.Size = new System.Drawing.Size(85, 85);
            this.program_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.program_off.TabIndex = 52;
            this.program_off.TabStop = false;
            this.program_off.Click += new System.EventHandler(this.program_off_Click);
            this.program_off.MouseEnter += new System.EventHandler(this.program_off_MouseEnter);
            // 
            // donesomething
            // 
            this.donesomething.Location = new System.Drawing.Point(604, 107);
            this.donesomething.Name = "donesomething";
            this.donesomething.Size = new System.Drawing.Size(20, 20);
            this.donesomething.TabIndex = 53;
            this.donesomething.Visible = false;
            // 
            // savedfile
            // 
            this.savedfile.Location = new System.Drawing.Point(604, 135);
            this.savedfile.Name = "savedfile";
            this.savedfile.Size = new System.Drawing.Size(20, 20);
            this.savedfile.TabIndex = 57;
            this.savedfile.Visible = false;
            // 
            // splashpath
            // 
            this.splashpath.Location = new System.Drawing.Point(614, 75);
            this.splashpath.Name = "splashpath";
            this.splashpath.Size = new System.Drawing.Size(10, 20);
            this.splashpath.TabIndex = 58;
            this.splashpath.Visible = false;
            // 
            // nextoff
            // 
            this.nextoff.BackColor = System.Drawing.Color.Transparent;
            this.nextoff.Image = ((System.Drawing.Image)(resources.GetObject("nextoff.Image")));
            this.nextoff.Location = new System.Drawing.Point(13, 332);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new System.Drawing.Size(99, 49);
            this.nextoff.TabIndex = 43;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
            // 
            // summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.program_off);
            this.Controls.Add(this.save_off);
            this.Controls.Add(this.program_on);
            this.Controls.Add(this.save_on);
            this.Controls.Add(this.splashpath);
            this.Controls.Add(this.savedfile);
            this.Controls.Add(this.donesomething);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.scalesumm);
            this.Controls.Add(this.splashon);
            this.Controls.Add(this.metertype);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "summary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "summary";
            this.Load += new System.EventHandler(this.summary_Load);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.program_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        // System dependent decimal separator character
        private static char DecimalSeparator()
         {
             // Takes only the first character of the separator, e.g. "." under en-US and "," under
             // de-DE.
             return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
         }

        private void summary_Load(object sender, System.EventArgs e)
        {  
            // The form must be opened as an MDI child of Outerwin: the timer and the back, finish
            // and upload handlers all call m_parent.
            m_parent = (Outerwin)MdiParent;

            // Filled before showmeter runs, because showmeter indexes this table.
            times[0] = "1 Second";
            times[1] = "2 Seconds";
            times[2] = "3 Seconds";
            times[3] = "4 Seconds";
            times[4] = "5 Seconds";

            // Any other flag value starts with no saved file; flag 2 restores the path and state
            // kept at the last close.
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                savedfile.Text = "";
            }
            else
            {
                savedfile.Text = keptfile;
                donesomething.Text = keptstate;
            }

            _sGlobalSeparator = DecimalSeparator().ToString();
            showmeter();
        }

        /// <summary>
        /// The off and on pictures share a location, and the off one lies on top because it was
        /// added to Controls earlier; hiding it reveals the on picture, whose MouseLeave shows it
        /// again.
        /// </summary>
        private void nextoff_MouseEnter(object sender, System.EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, System.EventArgs e)
        {
            nextoff.Visible = true;
        }

        /// <summary>
        /// Same hover swap as the next button: hide the top picture to reveal the one beneath.
        /// </summary>
        private void backbutoff_MouseEnter(object sender, System.EventArgs e)
        {
            backbutoff.Visible = false;

        }

        private void backbuton_MouseLeave(object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }

        /// <summary>
        /// Parses with the current culture (0.0 when parsing fails) and formats with exactly
        /// i_iDecimal decimals, e.g. ("3.14159", 2) under en-US builds "{0:0.00}" and gives "3.14".
        /// </summary>
        private string reformat_double_value(string i_sValue, int i_iDecimal)
        {
            string sZero = string.Empty;

            double dValue = 0.0;
            try
            {
                dValue = Convert.ToDouble(i_sValue);
            }
            catch
            {
                dValue = 0.0;
            }

            for (int i = 0; i < i_iDecimal; i++)
            {
                sZero += "0";
            }
            return string.Format("{0:0."+sZero+"}", dValue);

        }
        //display all of the different selections made on previous windows for confirmation

        public void showmeter()
        {
            metertype.Text = Properties.Resources.MeterName;

                // Slot 77 is the splash flag and slot 78 the index into times; an index outside
                // 0..4 throws IndexOutOfRangeException.
                if ((bool)PanelPilot.globalclass.globalvars[77])
                {
                    splashon.Text = "Yes - " + times[(int)PanelPilot.globalclass.globalvars[78]];
                }
                else
                {
                    splashon.Text = "No";
                }

                firmwarefile = Properties.Resources.FirmWareFileName;
                fontfile = Properties.Resources.FontFileName;

                // Loads the preview from the temp folder; Image.FromFile keeps that file open
                // while the image is in use.
                preview.BackgroundImage = Image.FromFile(PanelPilot.globalclass.temppath + "\\"+PanelPilot.globalclass.meterimage);
                preview.BackgroundImageLayout = ImageLayout.Stretch;

                scalesumm.Text = "";
                    string sOutput = string.Empty;
                    // Rows are cal.point from the temp file, then the maximum as slot 75 at slot
                    // 74 volts, and the minimum as slot 73 at slot 72 volts.
                    sOutput = "Calibration Points = " + read_temp_value("cal.point=") + "\n";
                    sOutput += "Maximum = " + PanelPilot.globalclass.globalvars[75] + " @ " + PanelPilot.globalclass.globalvars[74] + "V d.c.\n";
                    sOutput += "Minimum = " + PanelPilot.globalclass.globalvars[73] + " @ " + PanelPilot.globalclass.globalvars[72] + "V d.c.";
                    scalesumm.Text = sOutput;
                    // Only a fresh entry sets the state to "False", the exact text nextoff_Click
                    // treats as unsaved.
                    if (PanelPilot.globalclass.actionFlag != 2)
                {
                    donesomething.Text = false.ToString();
                    //only display that it's been saved if we've come here from going forward, rather than going back
                }
                // The flag is cleared here and again in timer1_Tick, so flag 2 affects only this
                // one load.
                PanelPilot.globalclass.actionFlag = 0;
            // Works as a one-shot 500 ms timer, because timer1_Tick disables it on its first tick.
            timer1.Interval = 500;
            timer1.Enabled = true; 
        }


        /// <summary>
        /// Returns the rest of the first line that contains the name anywhere, e.g. name
        /// "cal.point=" and line "cal.point=5" give "5". Returns an empty string if the file is
        /// missing or no line matches.
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            string sValue = string.Empty;
            if (File.Exists(_sTempFile))
            {
                TextReader tr = new StreamReader(_sTempFile);
                string sLine;
                while ((sLine = tr.ReadLine()) != null)
                {
                    if (sLine.IndexOf(i_sValueName) > -1)
                    {
                        sValue = sLine.Substring(sLine.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                tr.Close();
                tr.Dispose();
                tr = null;
            }
            return sValue;
        }

        /// <summary>
        /// Same lookup, reformatted to i_iPlus decimals; a missing value becomes 0 with that many
        /// decimals.
        /// </summary>
        private string read_temp_value(string i_sValueName, int i_iPlus)
        {
            string sValue = string.Empty;
            sValue = reformat_double_value(read_temp_value(i_sValueName), i_iPlus);
            return sValue;
        }
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            // Unfreezes the parent's ff form only when one is set; PluginClass clears ff before
            // opening its child.
            if (m_parent.ff != null)
            {
                m_parent.ff.Unfreeze(true);
            }
            Cursor = Cursors.Default;
            PanelPilot.globalclass.actionFlag = 0;
        }

       
        private void backbutoff_Click(object sender, System.EventArgs e)
        {
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Returns header, then slot i_iVolt, a space and slot i_iDigit; makefile passes the pairs
        /// 67/68 and 69/70.
        /// </summary>
        private string return_scale_append(string sHeader, int i_iVolt, int i_iDigit)
        {
            string sOutput = string.Empty; 
            sOutput = sHeader + PanelPilot.globalclass.globalvars[i_iVolt] + " " + PanelPilot.globalclass.globalvars[i_iDigit];
            return sOutput;
        }

        public bool makefile()
        {
            string cfgText = "";

            // Every line ends in CR LF, written as (char)13 and (char)10.
            cfgText = string.Format("#Plugin {0}{1}{2}", Properties.Resources.XmlFileName, (char)13, (char)10);

            //version
            cfgText = cfgText + "Vers_usr " + PanelPilot.globalclass.versionNo + (char)13 + (char)10;

            //date
            DateTime thedate = System.DateTime.Now;

            // The "/" in a custom date format is the culture's date separator, so this text can
            // differ by locale.
            string shortdate = thedate.ToString("dd/MM/yy");
            cfgText = cfgText + "Date_usr " + shortdate + (char)13 + (char)10;

            //filename
            if (savedfile.Text == "")
            {
                // With no path chosen yet, a timestamped name in a subfolder of the startup folder
                // is used.
                savedfile.Text = Application.StartupPath + @"\Panel Pilot\" + getfilename();
            }
            cfgText = cfgText + "File_usr " + PanelPilot.BM_Functions.getFilename(savedfile.Text) + (char)13 + (char)10;

            cfgText = cfgText + Properties.Resources.MeterType + (char)13 + (char)10;

            string d1 = (string)PanelPilot.globalclass.globalvars[68];
            string d2 = (string)PanelPilot.globalclass.globalvars[70];

                double d1i = Convert.ToDouble(d1.Replace(@".", _sGlobalSeparator));
                double d2i = Convert.ToDouble(d2.Replace(@".", _sGlobalSeparator));

                // Cal1Hi takes whichever pair has the larger value. For example, slot 68 "4.5" and
                // slot 70 "1.2" give Cal1Hi from 67/68 and Cal1Lo from 69/70; on a tie, 69/70
                // become Cal1Hi.
                if (d1i > d2i)
                {
                    cfgText += this.return_scale_append("Cal1Hi ", 67, 68) + (char)13 + (char)10;
                    cfgText += this.return_scale_append("Cal1Lo ", 69, 70) + (char)13 + (char)10;
                }
                else
                {
                    cfgText += this.return_scale_append("Cal1Hi ", 69, 70) + (char)13 + (char)10;
                    cfgText += this.return_scale_append("Cal1Lo ", 67, 68) + (char)13 + (char)10;
                }

            //mode
            cfgText = cfgText + "NOP " + PanelPilot.globalclass.globalvars[6] + (char)13 + (char)10;

            // Three rows of 20 values: xD from slots 7..26, yD from 27..46 and kD from 47..66.
            cfgText = cfgText + "xD" + set_point(7) + (char)13 + (char)10;
            cfgText = cfgText + "yD" + set_point(27) + (char)13 + (char)10;
            cfgText = cfgText + "kD" + set_point(47) + (char)13 + (char)10;
            
            cfgText = cfgText + "mmm " + PanelPilot.globalclass.globalvars[71] + (char)13 + (char)10;
            cfgText = cfgText + "min " + PanelPilot.globalclass.globalvars[72] + " " + PanelPilot.globalclass.globalvars[73] + (char)13 + (char)10;
            cfgText = cfgText + "max " + PanelPilot.globalclass.globalvars[74] + " " + PanelPilot.globalclass.globalvars[75] + (char)13 + (char)10;

            cfgText = cfgText + "Label1 " + PanelPilot.globalclass.globalvars[4] + (char)13 + (char)10;
            cfgText = cfgText + "Label2 " + PanelPilot.globalclass.globalvars[5] + (char)13 + (char)10;
            // Colours are written as RGB565 hex: slot 1 as D1col, 2 as L1col, 3 as L2col and 0 as
            // K1col. Each slot must hold a Color, or the cast throws.
            cfgText = cfgText + "D1col " + getcolour((System.Drawing.Color)PanelPilot.globalclass.globalvars[1]) + (char)13 + (char)10;
            cfgText = cfgText + "L1col " + getcolour((System.Drawing.Color)PanelPilot.globalclass.globalvars[2]) + (char)13 + (char)10;
            cfgText = cfgText + "L2col " + getcolour((System.Drawing.Color)PanelPilot.globalclass.globalvars[3]) + (char)13 + (char)10;
            cfgText = cfgText + "K1col " + getcolour((System.Drawing.Color)PanelPilot.globalclass.globalvars[0]) + (char)13 + (char)10;
            cfgText = cfgText + "BLper " + PanelPilot.globalclass.globalvars[76] + (char)13 + (char)10;
            
                if ((bool)PanelPilot.globalclass.globalvars[77])
                {
                    // Writes (index + 1) * 10, e.g. index 2, shown as "3 Seconds", gives "Flash
                    // 30".
                    cfgText = cfgText + "Flash " + (((int)PanelPilot.globalclass.globalvars[78] + 1) * 10).ToString() + (char)13 + (char)10;
                    //copy over the splash bitmap to the target folder
                    string sfilename = PanelPilot.BM_Functions.getFilename(savedfile.Text);
                    // The splash image is copied beside the config under the config's lowercased
                    // name with .cfg replaced by .bin, overwriting any file there. Nothing is
                    // copied when splash.bin is absent.
                    sfilename = sfilename.ToLower().Replace(@".cfg", @".bin");
                    string sfpath = getfpath2(savedfile.Text);
                    if(File.Exists(PanelPilot.globalclass.temppath+ @"\splash.bin"))
                    File.Copy(PanelPilot.globalclass.temppath + @"\splash.bin", sfpath + "\\" + sfilename, true);
                }

           // Pads with spaces to 1024 characters; longer text is left as it is and later cut to
           // its first 1024 bytes.
           if (cfgText.Length < 1024)
           {
               do
               {
                   cfgText = cfgText + " ";
               } while (cfgText.Length < 1024);
           }

            string sTempFilename = PanelPilot.BM_Functions.getFilename(savedfile.Text);
            sTempFilename = sTempFilename.ToLower().Replace(@".cfg", @".agd");

            string sTempFpath = getfpath2(savedfile.Text);

            TextWriter sw;
            // StreamWriter's default encoding is UTF-8 without a byte order mark, so any non-ASCII
            // character takes more than one byte in this file.
            sw = new StreamWriter(sTempFpath + "\\" + sTempFilename);
            sw.Write(cfgText);
            sw.Close();
            sw.Dispose();

            Byte[] readarray = null;
            FileStream f = new FileStream(sTempFpath + "\\" + sTempFilename,
                                                FileMode.Open,
                                                FileAccess.Read);

            BinaryReader br = new BinaryReader(f);

            // Reads at most 1024 bytes of the temporary file.
            readarray = br.ReadBytes(1024);

            Byte[] writearray = new Byte[1024];
            int counter = -1;
            // Copies every byte except those equal to 194, closing the gaps. The loop stops one
            // short of the end, so the last byte read is never copied.
            for (int i = 0; i < readarray.Length-1; i++)
            {
                if (readarray[i] != 194)
                {
                    counter++;
                    writearray[counter] = readarray[i];
                }
            }
            // Fills the rest with spaces (32) up to index 1023. At most 1023 bytes were copied, so
            // at least one pad is written and the result is always 1024 bytes; e.g. with nothing
            // dropped, counter is 1022 and one pad goes at 1023.
            do
            {
                counter++;
                writearray[counter] = 32;
            } while (counter<1023);
            
            // FileMode.Create overwrites any existing file at the chosen path.
            FileStream f2 = new FileStream(savedfile.Text, FileMode.Create, FileAccess.ReadWrite);
            BinaryWriter bw = new BinaryWriter(f2);
            bw.Write(writearray);

            //close everything off
            bw.Close();
            br.Close();
            f2.Dispose();
            f.Dispose();
            //delete the temp file
            try
            {
                // Only a failure to delete the temporary file returns false; earlier I/O or parse
                // errors leave this method as exceptions.
                File.Delete(sTempFpath + "\\" + sTempFilename);
            }
            catch
            {
                return (false);
            }
           
            return true;

        }

        /// <summary>
        /// Each value is preceded by a space, e.g. start 7 gives " v7 v8 ... v26" for slots 7 to
        /// 26.
        /// </summary>
        private string set_point(int i_iStart)
        {
            string sOutput = string.Empty;
            for (int i = 0; i < _iMaxPt; i++)
            {
                sOutput = sOutput + " " + PanelPilot.globalclass.globalvars[(i_iStart+i)];
            }
            return sOutput;
        }

        /// <summary>
        /// Returns everything before the last backslash or slash, without it. "C:\cfg\a.cfg"
        /// gives "C:\cfg"; a path with no separator after its first character gives an empty
        /// string.
        /// </summary>
        public string getfpath2(string strin)
        {
            if (strin == "" || strin == null)
            {
                return "";
            }

            string temp = "";
            string nstr = "";

            // Each separator found overwrites temp, so the last one decides the result.
            for (short i = 1; i < strin.Length; i++)
            {
                nstr = strin.Substring(i, 1);

                if (nstr == @"\" || nstr == "/") //back slash, or the slash of the file dialog's path under Mono
                {
                    temp = strin.Substring(0, i);
                }
            }

            return temp;

        }

        /// <summary>
        /// Save handler shared by the label and both save pictures: it asks for a target, writes
        /// the file there and records the path for the session.
        /// </summary>
        private void label5_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog o = new SaveFileDialog();
            if (savedfile.Text == "")
            {
                // The first save opens in the session's save folder; later saves open where the
                // last file went.
                o.InitialDirectory = PanelPilot.globalclass.savepath;
            }
            else
            {
                o.InitialDirectory = PanelPilot.BM_Functions.getFilepath(savedfile.Text);
            }

            o.Filter = "CFG Files (*.CFG)|*.cfg";
            o.FilterIndex = 1;
            if (savedfile.Text == "")
            {
                o.FileName = getfilename();
            }
            else //this avoids doing a save under different name if we've just opened a file from the open wins
            {
                o.FileName = PanelPilot.BM_Functions.getFilename(savedfile.Text);
            }
            o.RestoreDirectory = true;

            if (o.ShowDialog() == DialogResult.OK)
            {
                savedfile.Text = o.FileName;
                //set these fields for use elsewhere in the session
                PanelPilot.globalclass.savepath = getfpath2(savedfile.Text);
                // Any exception from makefile counts as a failed save.
                bool bSaved;
                try
                {
                    bSaved = this.makefile();
                }
                catch
                {
                    bSaved = false;
                }
                if (bSaved)
                {
                    MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // "saved" stops program_off_Click from deleting the file after an upload.
                    donesomething.Text = "saved";
                }
                else
                {
                    MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            o.Dispose();
  
        }

        /// <summary>
        /// The name is "config", then day, month, two-digit year, an underscore, 24-hour hour and
        /// minute, then ".cfg"; two calls in the same minute give the same name.
        /// </summary>
        public string getfilename()
        {
            DateTime thedate = System.DateTime.Now;
            string shortdate = thedate.ToString("ddMMyy_HHmm");
            return "config" + shortdate + ".cfg";
        }

        private void nextoff_Click(object sender, System.EventArgs e)
        {
            // Only the exact text "False" from showmeter triggers the prompt; "saved", "sent" or
            // an empty restored state pass straight through.
            if (donesomething.Text == false.ToString())
            {
                if (MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }
            m_parent.finishprocess();
        }

        /// <summary>
        /// The same off/on swap is used for the save and program pictures.
        /// </summary>
        private void save_off_MouseEnter(object sender, System.EventArgs e)
        {
            save_off.Visible = false;
        }

        private void save_on_MouseLeave(object sender, System.EventArgs e)
        {
            save_off.Visible = true;
        }

        private void program_off_MouseEnter(object sender, System.EventArgs e)
        {
            program_off.Visible = false;
        }

        private void program_on_MouseLeave(object sender, System.EventArgs e)
        {
            program_off.Visible = true;
        }

        private void program_off_Click(object sender, System.EventArgs e)
        {
            // With no saved file, a generated config is written to the session save folder before
            // sending; if writing fails, the path is cleared again.
            if (savedfile.Text == "")
            {
                splashpath.Text = "newone";
                savedfile.Text = PanelPilot.globalclass.savepath + @"\" + getfilename();
                // Unlike label5_Click, this handler does not catch exceptions from makefile.
                if (!this.makefile())
                {
                    savedfile.Text = "";
                    MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Firmware and font are sent first, and the files only when that call returns true.
            // Both calls get a point built from the form's and label7's positions.
            if (m_parent.sendfirmware(firmwarefile, fontfile, Properties.Resources.MeterName, Left + label7.Left, Top + label7.Top))
                {
                    string i = m_parent.sendfiles(savedfile.Text, (bool)PanelPilot.globalclass.globalvars[77], Properties.Resources.MeterName, Left + label7.Left, Top + label7.Top);

                    if (i != "" && i != null)
                    {
                        MessageBox.Show(i, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    //if program was done after saving, don't reset it so you still get an informative message re-saving the config
                    if (donesomething.Text != "saved")
                    {
                        // After an upload with no earlier save, the config and its .bin are
                        // deleted and the path is cleared, so the next upload writes a fresh file.
                        // If deleting the config fails, the path is kept.
                        donesomething.Text = "sent";
                        //delete the saved file if it's been written
                        try
                        {
                            File.Delete(savedfile.Text);
                            try
                            {
                                // This Replace is case-sensitive and applies to the whole path.
                                File.Delete(savedfile.Text.Replace(".cfg", ".bin"));
                            }
                            catch
                            {
                                
                            }
                            savedfile.Text = "";
                        }
                        catch
                        {
                        }
                    }
                }
        }

        /// <summary>
        /// Packs 8-bit R, G and B into 16-bit RGB565 by keeping their top 5, 6 and 5 bits, returned
        /// as four lowercase hex digits. White gives "ffff", pure red (255,0,0) gives "f800", pure
        /// blue gives "1f" padded to "001f", and black gives "0000".
        /// </summary>
        public string getcolour(Color sec1)
        {
            int i1 = sec1.R;
            int i2 = sec1.G;
            int i3 = sec1.B;

            // These two-digit hex strings are only parsed back below into the same integers.
            string s1 = i1.ToString("X");
            if (s1.Length < 2)
            {
                s1 = "0" + s1;
            }
            string s2 = i2.ToString("X");
            if (s2.Length < 2)
            {
                s2 = "0" + s2;
            }
            string s3 = i3.ToString("X");
            if (s3.Length < 2)
            {
                s3 = "0" + s3;
            }

            // Binary strings are left-padded to 8 digits so that Substring(0, n) takes the most
            // significant bits.
            string redBits = Convert.ToString(Convert.ToInt32(s1.ToString(), 16), 2);
            if (redBits.Length < 8)
            {
                do
                {
                    redBits = "0" + redBits;
                } while (redBits.Length < 8);

            }

            string blueBits = Convert.ToString(Convert.ToInt32(s3.ToString(), 16), 2);
            if (blueBits.Length < 8)
            {
                do
                {
                    blueBits = "0" + blueBits;
                } while (blueBits.Length < 8);

            }

            string greenBits = Convert.ToString(Convert.ToInt32(s2.ToString(), 16), 2);
            if (greenBits.Length < 8)
            {
                do
                {
                    greenBits = "0" + greenBits;
                } while (greenBits.Length < 8);

            }
            redBits = redBits.Substring(0, 5);
            greenBits = greenBits.Substring(0, 6);
            blueBits = blueBits.Substring(0, 5);

            String rgb565Bits = redBits + greenBits + blueBits;

            // Convert.ToString with base 16 gives lowercase digits without leading zeros, hence
            // the padding to four digits.
            String rgb565Hex = Convert.ToString(Convert.ToInt32(rgb565Bits, 2), 16);
            if (rgb565Hex.Length < 4)
            {
                if (rgb565Hex == "FFF")
                {
                    rgb565Hex = "FFFF";
                }
                else if (rgb565Hex == "0")
                {
                    rgb565Hex = "0000";
                }
                else
                {
                    do
                    {
                        rgb565Hex = "0" + rgb565Hex;
                    } while (rgb565Hex.Length < 4);
                }
            }
            return (rgb565Hex);
        }


    }
}
