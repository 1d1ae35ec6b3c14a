/*
 * Displays a fixed dialog of help text on alarm pin output modes, with longer texts loaded from
 * embedded resources. On load it keeps its Outerwin owner; two stacked close images swap on hover,
 * and clicking asks that owner to hide the popup.
 */
using System.Windows.Forms;
using System.Drawing;
using DualThermoDigitalPlugin.Properties;
using Panel_Pilot_Framework;

namespace DualThermoDigitalPlugin
{
    /// <summary>
    /// Help screen details.
    /// </summary>
    public class Alarmpinshelp : Form
    {
        private PictureBox closeoff;
        private PictureBox closeon;
        private Label label1;
        private Label help1;
        private Label help2;
        private Label help3;
        private Label help4;
        private Label help5;
        private Label label2;
        private Label label3;
        private Label label5;
        /// <summary>
        /// Set from Owner in Help_Load, so the form must be shown with an Outerwin owner before
        /// closeon_Click can run.
        /// </summary>
        private Outerwin m_parent;
        private System.ComponentModel.IContainer components = null;

        public Alarmpinshelp()
        {
            InitializeComponent();
            BackgroundImage = new Bitmap(Resources.plainbg);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Help_Load(object sender, System.EventArgs e)
        {
            // Store the parent form that called us. 
            m_parent = (Outerwin)Owner;
        }

        /// <summary>
        /// closeoff sits above closeon at the same spot because it is added to Controls first, so
        /// hiding it reveals closeon.
        /// </summary>
        private void closeoff_MouseEnter(object sender, System.EventArgs e)
        {
            closeoff.Visible = false;
        }

        /// <summary>
        /// Restores the unhighlighted image once the pointer leaves closeon.
        /// </summary>
        private void closeon_MouseLeave(object sender, System.EventArgs e)
        {
            closeoff.Visible = true;
        }

        /// <summary>
        /// The parent's hidepopup handles hiding, not Close on this form.
        /// </summary>
        private void closeon_Click(object sender, System.EventArgs e)
        {
            // Hide this screen.
            m_parent.hidepopup();
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Alarmpinshelp));
            closeoff = new PictureBox();
            closeon = new PictureBox();
            label1 = new Label();
            help1 = new Label();
            help2 = new Label();
            help3 = new Label();
            help4 = new Label();
            help5 = new Label();
            label2 = new Label();
            label3 = new Label();
            label5 = new Label();
            ((System.ComponentModel.ISupportInitialize)closeoff).BeginInit();
            ((System.ComponentModel.ISupportInitialize)closeon).BeginInit();
            SuspendLayout();
            // 
            // closeoff
            // 
            closeoff.BackColor = Color.Transparent;
            closeoff.Cursor = Cursors.Hand;
            closeoff.Image = (Image)resources.GetObject("closeoff.Image");
            closeoff.Location = new Point(620, 385);
            closeoff.Name = "closeoff";
            closeoff.Size = new Size(97, 47);
            closeoff.TabIndex = 13;
            closeoff.TabStop = false;
            closeoff.MouseEnter += closeoff_MouseEnter;
            // 
            // closeon
            // 
            closeon.BackColor = Color.Transparent;
            closeon.Cursor = Cursors.Hand;
            closeon.Image = (Image)resources.GetObject("closeon.Image");
            closeon.Location = new Point(620, 385);
            closeon.Name = "closeon";
            closeon.Size = new Size(97, 47);
            closeon.TabIndex = 12;
            closeon.TabStop = false;
            closeon.Click += closeon_Click;
            closeon.MouseLeave += closeon_MouseLeave;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Regular, GraphicsUnit.Point,
                (byte)0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(99, 24);
            label1.TabIndex = 26;
            label1.Text = "Alarm Pins";
            // 
            // help1
            // 
            help1.BackColor = Color.Transparent;
            help1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            help1.ForeColor = Color.White;
            help1.Location = new Point(13, 37);
            help1.Name = "help1";
            help1.Size = new Size(687, 31);
            help1.TabIndex = 27;
            help1.Text = resources.GetString("help1.Text");
            // 
            // help2
            // 
            help2.BackColor = Color.Transparent;
            help2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            help2.ForeColor = Color.White;
            help2.Location = new Point(57, 75);
            help2.Name = "help2";
            help2.Size = new Size(450, 21);
            help2.TabIndex = 28;
            help2.Text = "There are 3 different operations you can perform on your on screen alarms when choosing:";
            // 
            // help3
            // 
            help3.BackColor = Color.Transparent;
            help3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            help3.ForeColor = Color.White;
            help3.Location = new Point(60, 177);
            help3.Name = "help3";
            help3.Size = new Size(599, 23);
            help3.TabIndex = 34;
            help3.Text =
                "N.B. You must have at least 2 alarms enabled in order to select logical AND or logical OR operations.";
            help3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // help4
            // 
            help4.BackColor = Color.Transparent;
            help4.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            help4.ForeColor = Color.White;
            help4.Location = new Point(12, 283);
            help4.Name = "help4";
            help4.Size = new Size(683, 141);
            help4.TabIndex = 36;
            help4.Text = resources.GetString("help4.Text");
            // 
            // help5
            // 
            help5.BackColor = Color.Transparent;
            help5.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            help5.ForeColor = Color.White;
            help5.Location = new Point(60, 101);
            help5.Name = "help5";
            help5.Size = new Size(180, 76);
            help5.TabIndex = 36;
            help5.Text = "Single Output\r\nIf the alarm you have selected is high then the output pin will also be driven.";
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label2.ForeColor = Color.White;
            label2.Location = new Point(265, 101);
            label2.Name = "label2";
            label2.Size = new Size(180, 76);
            label2.TabIndex = 46;
            label2.Text =
                "Logical AND\r\nIf both of the alarms you have selected are high then the ouput pin will be driven.";
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(476, 101);
            label3.Name = "label3";
            label3.Size = new Size(180, 76);
            label3.TabIndex = 47;
            label3.Text =
                "Logical OR\r\nIf either (or both) of the pins you have selected are high then the ouput pin will be driven.";
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label5.ForeColor = Color.White;
            label5.Location = new Point(13, 210);
            label5.Name = "label5";
            label5.Size = new Size(683, 63);
            label5.TabIndex = 48;
            label5.Text = resources.GetString("label5.Text");
            // 
            // Alarmpinshelp
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            BackColor = Color.Black;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(724, 439);
            ControlBox = false;
            Controls.Add(label5);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(help2);
            Controls.Add(help1);
            Controls.Add(label1);
            Controls.Add(closeoff);
            Controls.Add(closeon);
            Controls.Add(help3);
            Controls.Add(help4);
            Controls.Add(help5);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Alarmpinshelp";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Panel Pilot - Alarms Help";
            Load += Help_Load;
            ((System.ComponentModel.ISupportInitialize)closeoff).EndInit();
            ((System.ComponentModel.ISupportInitialize)closeon).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
