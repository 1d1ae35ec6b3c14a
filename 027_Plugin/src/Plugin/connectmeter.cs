/*
 * Collects one wizard step's settings: how many digital meter screens to use (1 to 8), and whether
 * they are fed over SPI or over I2C at a two-digit hex address. On Load the form binds to its
 * Outerwin MDI parent, fills in defaults, then restores earlier values from
 * globalclass.globalvars. Next stores the address in globalvars[0], clears the per-meter globals
 * if the screen count changed, and rewrites a key=value temp file before asking the parent for the
 * next form. A one-shot timer skips the step on its own while buttons are being assigned.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using PanelPilot;
using Panel_Pilot_Framework;

namespace Plugin
{
    public class connectmeter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each button is a pair of picture boxes at the same spot: the "off" box is added first,
        /// so it sits on top, and is hidden on hover to show the "on" box below it.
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

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Timer timer1;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.TextBox textbox_num_screen;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.RadioButton radio_spi;

        private System.Windows.Forms.RadioButton radio_i2c;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.TextBox textbox_i2c_value;

        private Label label7;

        private Label label8;

		private Label label9;

        private Label label10;

        /// <summary>
        /// Set in blankform_Load from MdiParent, so handlers that use it only work once the form is
        /// loaded as an MDI child.
        /// </summary>
        private Outerwin m_parent;

        /// <summary>
        /// Guards load_connect_screen so the defaults and event hookups happen once even if Load
        /// fires again.
        /// </summary>
        private int doneit = 0;

		/// <summary>
		/// Holds lines such as "num.screen=3"; write_temp_value rewrites it and read_temp_value
		/// looks up keys in it.
		/// </summary>
		private string _sTempFile = PanelPilot.globalclass.temppath + @"\multidigit.tmp";

		/// <summary>
		/// Address text as it was before the last key press, so textbox_check_i2c can put it back.
		/// </summary>
		private string _sPrevI2C;

        public connectmeter()
        {
            InitializeComponent();
            BackgroundImage = new Bitmap(MultiDigitalPlugin.Properties.Resources.plainbg);
			Shown += new EventHandler(connectmeter_Shown);
        }

		private void connectmeter_Shown(object sender, EventArgs e)
		{
			// When not assigning buttons, the parent's ff is unfrozen and dropped and the action
			// flag is reset to 0 once this form is on screen.
			if (globalclass.actionFlag != (int)Outerwin.actiontype.AT_ButtonAssigning)
			{
				if (m_parent.ff != null)
				{
					m_parent.ff.Unfreeze(true);
					m_parent.ff = null;
				}
				globalclass.actionFlag = 0;
			}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(connectmeter));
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
            this.textbox_num_screen = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.radio_spi = new System.Windows.Forms.RadioButton();
            this.radio_i2c = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.textbox_i2c_value = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(108, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Connectivity";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(591, 65);
            this.label6.TabIndex = 19;
            this.label6.Text = "How many digital meter screens will be used? Choose the transmission from the Pan" +
                "el Device to the Digital Meter Screens.";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(33, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(252, 18);
            this.label2.TabIndex = 20;
            this.label2.Text = "Select the number of digital meter screens:";
            // 
            // textbox_num_screen
            // 
            this.textbox_num_screen.Location = new System.Drawing.Point(291, 118);
            this.textbox_num_screen.MaxLength = 1;
            this.textbox_num_screen.Name = "textbox_num_screen";
            this.textbox_num_screen.Size = new System.Drawing.Size(40, 20);
            this.textbox_num_screen.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(335, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 18);
            this.label3.TabIndex = 22;
            this.label3.Text = "(Maximum to 8)";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(33, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(240, 18);
            this.label4.TabIndex = 23;
            this.label4.Text = "Choose how the information will be sent:";
            // 
            // radio_spi
            // 
            this.radio_spi.AutoSize = true;
            this.radio_spi.BackColor = System.Drawing.Color.Transparent;
            this.radio_spi.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_spi.Location = new System.Drawing.Point(270, 149);
            this.radio_spi.Name = "radio_spi";
            this.radio_spi.Size = new System.Drawing.Size(44, 19);
            this.radio_spi.TabIndex = 24;
            this.radio_spi.TabStop = true;
            this.radio_spi.Text = "SPI";
            this.radio_spi.UseVisualStyleBackColor = false;
            // 
            // radio_i2c
            // 
            this.radio_i2c.AutoSize = true;
            this.radio_i2c.BackColor = System.Drawing.Color.Transparent;
            this.radio_i2c.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_i2c.Location = new System.Drawing.Point(270, 168);
            this.radio_i2c.Name = "radio_i2c";
            this.radio_i2c.Size = new System.Drawing.Size(42, 19);
            this.radio_i2c.TabIndex = 25;
            this.radio_i2c.TabStop = true;
            this.radio_i2c.Text = "I  C";
            this.radio_i2c.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(33, 200);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(290, 18);
            this.label5.TabIndex = 26;
            this.label5.Text = "Enter the I  C address in hex (between 10 and EF):";
            // 
            // textbox_i2c_value
            // 
            this.textbox_i2c_value.Location = new System.Drawing.Point(325, 198);
            this.textbox_i2c_value.MaxLength = 2;
            this.textbox_i2c_value.Name = "textbox_i2c_value";
            this.textbox_i2c_value.Size = new System.Drawing.Size(40, 20);
            this.textbox_i2c_value.TabIndex = 27;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(291, 168);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(6, 10);
            this.label7.TabIndex = 28;
            this.label7.Text = "2";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(92, 198);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(6, 10);
            this.label8.TabIndex = 29;
            this.label8.Text = "2";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(147, 69);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(6, 10);
            this.label9.TabIndex = 30;
            this.label9.Text = "2";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(242, 84);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(6, 10);
            this.label10.TabIndex = 31;
            this.label10.Text = "2";
            // 
            // connectmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textbox_i2c_value);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.radio_i2c);
            this.Controls.Add(this.radio_spi);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textbox_num_screen);
            this.Controls.Add(this.label2);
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "connectmeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "connectmeter";
            this.Load += new System.EventHandler(this.blankform_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.blankform_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The hover handlers hide the top "off" image on enter and show it again when the mouse
        /// leaves the "on" image, so both images share one click handler.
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

        private void backbutoff_Click(object sender, EventArgs e)
        {
            m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // A blank count would make Convert.ToInt16 throw in saveglobs, so focus goes back to
            // the box and nothing is saved.
            if (textbox_num_screen.Text.Trim() == "")
            {
                textbox_num_screen.Select();
                return;
            }
            //store the globs
            saveglobs();
            if (!m_parent.showNextForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Unlike connectmeter_Shown, ff is unfrozen here but not set to null.
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                }
            }
        }

        public void saveglobs()
        {
			// The previous count comes from the temp file, so it is 0 on a first visit and the
			// globals are cleared then too.
			int iOrigCount = get_number_screen();
			int iNewCount = Convert.ToInt16(textbox_num_screen.Text.Trim());
			if (iOrigCount != iNewCount) clearglobs();
            // Order matters: clearglobs also nulls index 0, so the address must be written after
            // it.
            write_temp_value(1);
            globalclass.globalvars[0] = textbox_i2c_value.Text.Trim();
        }

		private void clearglobs()
		{
			// Clears up to the 8 meters' slots in globalvars plus index 0, capped at Count so a
			// short list can't go out of range.
			int iMax = 82;  // (8 * 10) + 2
			if (globalclass.globalvars.Count < iMax) iMax = globalclass.globalvars.Count;
			for (int i = 0; i < iMax; i++)
			{
				globalclass.globalvars[i] = null;
			}
		}
        
         
        void load_connect_screen()
        {
            int iCurPos;
            if (doneit == 0)
            {
				doneit = 1;
				// Index 0 must exist before saveglobs or setcontrol reads or writes it.
				if (globalclass.globalvars.Count < 1) globalclass.globalvars.Add(null);  // save spi/i2c address
                // Handlers are hooked before the defaults are set, so radio_spi.Checked = true
                // runs radio_changed and disables the address box.
                create_control();
                textbox_num_screen.Text = "1";
                radio_spi.Checked = true;
                textbox_i2c_value.Text = "";
                // A 500 ms one-shot; timer1_Tick only acts when buttons are being assigned.
                timer1.Interval = 500;
                timer1.Enabled = true;
                // Runs after the defaults so that any stored values overwrite them.
                setcontrol();
                textbox_num_screen.Select();
                iCurPos = textbox_num_screen.Text.Length;
				if (iCurPos > -1) textbox_num_screen.SelectionStart = iCurPos;
            }
        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {

        }

        private void setcontrol()
        {
            // these values are stored as globals.  Do not want to store in temp file since this callback writes these.
			if (globalclass.globalvars.Count > (8 * 10))
			{
				int imaxmeters = 0;
				for (int i = 0; i < 8; i++)
				{
					int iplace = (i * 10) + 1;
					if (globalclass.globalvars[iplace] != null) imaxmeters++;
				}
				textbox_num_screen.Text = imaxmeters.ToString();
				string i2c = (string)globalclass.globalvars[0];
				// An empty or missing address means SPI; any text means I2C at that address.
				if ((i2c == null) || (i2c == "")) radio_spi.Checked = true;
				else
				{
					radio_i2c.Checked = true;
					textbox_i2c_value.Text = i2c;
				}
			}
        }

        private void create_control()
        {
            // create the events
            textbox_num_screen.KeyPress += new KeyPressEventHandler(textbox_number_only);
            radio_spi.CheckedChanged += new EventHandler(radio_changed);
            radio_i2c.CheckedChanged += new EventHandler(radio_changed);
            textbox_i2c_value.KeyPress += new KeyPressEventHandler(textbox_hex_only);
            textbox_i2c_value.TextChanged += new EventHandler(textbox_check_i2c);
        }

		private void textbox_check_i2c(object sender, EventArgs e)
		{
			TextBox tb = (TextBox)sender;
			// Unhooked while it runs so that setting tb.Text below does not call this handler
			// again.
			tb.TextChanged -= new EventHandler(textbox_check_i2c);
			string sValue = tb.Text.Trim();
			if (sValue.Length == 2)
			{
				string sValueFirst = sValue.Substring(0, 1);
				// Blocks a first hex digit of 0 or F, keeping the address in 10..EF. For example,
				// typing "3" after "F" gives "F3", which is rolled back to "F" with the caret
				// moved back one place.
				if ((sValueFirst == "0") || (sValueFirst == "F"))
				{
					int iSelStart = tb.SelectionStart - 1;
					tb.Text = _sPrevI2C;
					if (iSelStart > -1) tb.SelectionStart = iSelStart;
				}
			}
			_sPrevI2C = string.Empty;
			tb.TextChanged += new EventHandler(textbox_check_i2c);
		}

        private void textbox_hex_only(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int result = 0;
            // A single char parses as an int only if it is a digit 0-9. Uppercase A-F and
            // backspace (8) are then let through too, so lowercase hex is rejected.
            e.Handled = !(int.TryParse(e.KeyChar.ToString(), out result));
			if (e.Handled)
			{
				if ((e.KeyChar >= 'A') && (e.KeyChar <= 'F')) e.Handled = !e.Handled;
			}
			if (e.Handled) e.Handled = (e.KeyChar == (char)8 ? false : true);  // allow backspace
            // KeyPress comes before the text changes, so this is the value textbox_check_i2c will
            // restore.
            _sPrevI2C = tb.Text.Trim();  // Save the previous value
        }

        private void radio_changed(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // The branch depends on the sender's Name, not on its Checked state: a name containing
            // I2C enables the address box, and any other name clears and disables it.
            if (rb.Name.ToUpper().IndexOf("I2C") > -1) textbox_i2c_value.Enabled = true;
            else
            {
                textbox_i2c_value.Text = "";
                textbox_i2c_value.Enabled = false;
            }
        }

        private void textbox_number_only(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int result = 0;
            e.Handled = !(int.TryParse(e.KeyChar.ToString(), out result));
			if (e.Handled) e.Handled = (e.KeyChar == (char)8 ? false : true);  // allow backspace
			if (!e.Handled)
			{
				// Together with MaxLength 1, this leaves only the digits 1 to 8.
				if ((e.KeyChar.ToString() == "0") || (e.KeyChar.ToString() == "9")) e.Handled = !e.Handled;  // can't be 0 or more than 8 screens
			}
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)MdiParent;
            load_connect_screen();
        }

        /// <summary>
        /// Stops itself on the first tick. In button-assigning mode it writes the temp file from
        /// the current count and moves on without calling saveglobs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (globalclass.actionFlag == (int)Outerwin.actiontype.AT_ButtonAssigning)
            {
                write_temp_value(1);
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void delete_temp_file()
        {
            if (System.IO.File.Exists(_sTempFile)) System.IO.File.Delete(_sTempFile);  // Start off clean
        }

        private void write_temp_value(int i_iCurrScreen)
        {
            TextWriter tw;
            if (System.IO.File.Exists(_sTempFile)) System.IO.File.Delete(_sTempFile);  // Start off clean
            // The file holds current.screen, num.screen and goto.previous, then one empty
            // meter.imageN= line per screen. With 3 screens that is meter.image1= to
            // meter.image3=.
            tw = new StreamWriter(_sTempFile);
            int iMaxScreens = Convert.ToInt16(textbox_num_screen.Text.Trim());
            tw.WriteLine("current.screen=" + i_iCurrScreen.ToString());  // Always start on the first screen
            tw.WriteLine("num.screen=" + iMaxScreens.ToString());  // Number of screens
            tw.WriteLine("goto.previous=0");  // Setup the "previous" flag to 0
            for (int i = 1; i <= iMaxScreens; i++)
            {
                tw.WriteLine("meter.image" + i.ToString() + "=");
            }
            tw.Flush();
            tw.Close();
            tw.Dispose();
            tw = null;
        }
        
        private string read_temp_value(string i_sValueName)
        {
            string sRetVal = string.Empty;
            TextReader tr;
            string sFileInfo;
            if (System.IO.File.Exists(_sTempFile))
            {
                tr = new StreamReader(_sTempFile);
                while ((sFileInfo = tr.ReadLine()) != null)
                {
                    // Matches the first line containing the key anywhere, and returns the text
                    // after it. For example, "num.screen=" on "num.screen=3" gives "3". If the
                    // file is missing, the result is empty.
                    if (sFileInfo.IndexOf(i_sValueName) > -1)
                    {
                        sRetVal = sFileInfo.Substring(sFileInfo.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                tr.Close();
                tr.Dispose();
                tr = null;
            }
            return sRetVal;
        }

        private int get_number_screen()
        {
            try
            {
                // An empty or non-numeric value makes Convert.ToInt16 throw, which is caught and
                // reported as 0.
                return Convert.ToInt16(read_temp_value("num.screen="));
            }
            catch
            {
                return 0;
            }
        }
    }
}
