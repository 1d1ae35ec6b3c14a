/*
 * A fixed-size dialog that explains how to scale the meter, with text built from resource strings.
 * The constructor builds every control and then sets a stretched background image. When the form
 * loads, it takes its Owner as an Outerwin and rewrites the labels from resource values. The
 * wording changes depending on whether MeterType is "Analogue". The close button is two picture
 * boxes stacked in the same spot, swapped on hover, and a click asks the owner to hide the popup.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using GraphicBarAlarmPlugin.Properties;




#endregion


namespace GraphicBarAlarmPlugin
{
    public class Help : Form
    {
        #region Class variables

        private PictureBox closeoff;
        private PictureBox closeon;
        private Label label1;
        private Label help1;
        private Label help2;
        private Label label2;
        private Label help3;
        private Label help4;
        private Label help5;
        private PictureBox help_a;
        private Label help6;
        private Label label3;
        /// <summary>
        /// Set from Owner in Help_Load, and read only by the close click, so the form has to be
        /// shown with an Outerwin owner before the click is used.
        /// </summary>
        private Outerwin m_parent;

        private IContainer components = null;

        #endregion


        #region Initialisation

        /// <summary>
        /// Constructor
        /// </summary>
        public Help()
        {
            // The controls have to exist before the background is set and before Help_Load writes
            // to the labels.
            InitializeComponent();

            // A new Bitmap copy of the resource, which BackgroundImageLayout.Stretch spreads
            // across the 724x439 client area.
            this.BackgroundImage = new Bitmap(Resources.plainbg);
        }

        /// <summary>
        /// Creates and lays out the form's controls
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Help));
            this.closeoff = new PictureBox();
            this.closeon = new PictureBox();
            this.label1 = new Label();
            this.help1 = new Label();
            this.help2 = new Label();
            this.label2 = new Label();
            this.help3 = new Label();
            this.help4 = new Label();
            this.help5 = new Label();
            this.help_a = new PictureBox();
            this.help6 = new Label();
            this.label3 = new Label();
            ((ISupportInitialize)this.closeoff).BeginInit();
            ((ISupportInitialize)this.closeon).BeginInit();
            ((ISupportInitialize)this.help_a).BeginInit();
            this.SuspendLayout();
            //
            // closeoff
            //
            this.closeoff.BackColor = Color.Transparent;
            this.closeoff.Cursor = Cursors.Hand;
            this.closeoff.Image = (Image)resources.GetObject("closeoff.Image");
            this.closeoff.Location = new Point(620, 385);
            this.closeoff.Name = "closeoff";
            this.closeoff.Size = new Size(97, 47);
            this.closeoff.TabIndex = 13;
            this.closeoff.TabStop = false;
            this.closeoff.MouseEnter += new EventHandler(this.closeoff_MouseEnter);
            //
            // closeon
            //
            this.closeon.BackColor = Color.Transparent;
            this.closeon.Cursor = Cursors.Hand;
            this.closeon.Image = (Image)resources.GetObject("closeon.Image");
            this.closeon.Location = new Point(620, 385);
            this.closeon.Name = "closeon";
            this.closeon.Size = new Size(97, 47);
            this.closeon.TabIndex = 12;
            this.closeon.TabStop = false;
            this.closeon.Click += new EventHandler(this.closeon_Click);
            this.closeon.MouseLeave += new EventHandler(this.closeon_MouseLeave);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Franklin Gothic Medium", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 24);
            this.label1.TabIndex = 26;
            this.label1.Text = "Scaling";
            //
            // help1
            //
            this.help1.BackColor = Color.Transparent;
            this.help1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.help1.ForeColor = Color.White;
            this.help1.Location = new Point(13, 37);
            this.help1.Name = "help1";
            this.help1.Size = new Size(687, 31);
            this.help1.TabIndex = 27;
            this.help1.Text = "Scaling the meter allows the user to convert the input voltage to represent different display values.";
            //
            // help2
            //
            this.help2.BackColor = Color.Transparent;
            this.help2.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.help2.ForeColor = Color.White;
            this.help2.Location = new Point(12, 68);
            this.help2.Name = "help2";
            this.help2.Size = new Size(687, 51);
            this.help2.TabIndex = 28;
            this.help2.Text = resources.GetString("help2.Text");
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(13, 123);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 15);
            this.label2.TabIndex = 29;
            this.label2.Text = "For example:";
            //
            // help3
            //
            this.help3.BackColor = Color.Transparent;
            this.help3.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.help3.ForeColor = Color.White;
            this.help3.Location = new Point(12, 147);
            this.help3.Name = "help3";
            this.help3.Size = new Size(687, 34);
            this.help3.TabIndex = 30;
            this.help3.Text = "You wish to measure pressure between 0 and 100psi, using a pressure transmitter that outputs 0V for 0psi and 10V for 100psi (where 100psi is the maximum pressure).";
            //
            // help4
            //
            this.help4.AutoSize = true;
            this.help4.BackColor = Color.Transparent;
            this.help4.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.help4.ForeColor = Color.White;
            this.help4.Location = new Point(13, 188);
            this.help4.Name = "help4";
            this.help4.Size = new Size(504, 15);
            this.help4.TabIndex = 31;
            this.help4.Text = "In section 1, enter 0.00 in the text box and move the needle to the position furthest to the left.";
            //
            // help5
            //
            this.help5.AutoSize = true;
            this.help5.BackColor = Color.Transparent;
            this.help5.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.help5.ForeColor = Color.White;
            this.help5.Location = new Point(13, 206);
            this.help5.Name = "help5";
            this.help5.Size = new Size(519, 15);
            this.help5.TabIndex = 32;
            this.help5.Text = "In section 2, enter 10.00 in the text box and move the needle to the position furthest to the right.";
            //
            // help_a
            //
            this.help_a.BackColor = Color.Transparent;
            this.help_a.Image = (Image)resources.GetObject("help_a.Image");
            this.help_a.Location = new Point(15, 224);
            this.help_a.Name = "help_a";
            this.help_a.Size = new Size(306, 123);
            this.help_a.TabIndex = 33;
            this.help_a.TabStop = false;
            this.help_a.Visible = false;
            //
            // help6
            //
            this.help6.BackColor = Color.Transparent;
            this.help6.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.help6.ForeColor = Color.White;
            this.help6.Location = new Point(12, 352);
            this.help6.Name = "help6";
            this.help6.Size = new Size(687, 61);
            this.help6.TabIndex = 34;
            this.help6.Text = resources.GetString("help6.Text");
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.ForeColor = Color.FromArgb(125, 167, 217);
            this.label3.Location = new Point(326, 331);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 16);
            this.label3.TabIndex = 35;
            this.label3.Text = "Example";
            //
            // Help
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.Black;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(724, 439);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.help_a);
            this.Controls.Add(this.help5);
            this.Controls.Add(this.help4);
            this.Controls.Add(this.help3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.help2);
            this.Controls.Add(this.help1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.closeoff);
            this.Controls.Add(this.closeon);
            this.Controls.Add(this.help6);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Help";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Panel Pilot - Scaling Help";
            this.Load += new EventHandler(this.Help_Load);
            ((ISupportInitialize)this.closeoff).EndInit();
            ((ISupportInitialize)this.closeon).EndInit();
            ((ISupportInitialize)this.help_a).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        #region Dispose

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            // Only managed disposal releases the container; the finalizer path passes false and
            // skips this.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Load and Close

        /// <summary>
        /// Performed on form load
        /// </summary>
        private void Help_Load(object sender, EventArgs e)
        {

            //set the parent form
            m_parent = (Outerwin)Owner;


            //set the various labels based on settings
            label1.Text = "Scaling the '" + Resources.MeterName + "' meter";
            // This replaces the designer text so that the input kind, such as voltage, comes from
            // the resources.
            help1.Text = "Scaling the meter allows the user to convert the input " + Resources.InputType + " to represent different display values.";
            help2.Text = "Two different set points are needed to perform scaling.  Each set point consists of a known input " + Resources.InputType + " and the ";
            // "Analogue" meters describe a needle position; any other MeterType gets the
            // displayed-value wording.
            help2.Text += (Resources.MeterType == "Analogue") ? "required needle position.  The meter calculates the needle position for all other " + Resources.InputType + "s in the measurement range." : "displayed value at this input level.";
            // Each value is joined directly to InputUnits with no space between them, matching the
            // designer's "0V" form.
            help3.Text = "You wish to measure pressure between 0 and 100psi, using a pressure transmitter that outputs " + Resources.DefaultInput_Low + Resources.InputUnits + " for 0psi and " + Resources.DefaultInput_High + Resources.InputUnits + " for 100psi (where 100psi is the maximum pressure).";
            help4.Text = "In section 1, enter " + Resources.DefaultInput_Low + " in the text box and ";
            help4.Text += (Resources.MeterType == "Analogue") ? "move the needle to the position furthest to the left." : "select the value for the meter to display.";
            help5.Text = "In section 2, enter " + Resources.DefaultInput_High + " in the text box and ";
            help5.Text += (Resources.MeterType == "Analogue") ? "move the needle to the position furthest to the right." : "select the value for the meter to display.";
            // The range limits and full unit name all come from resources, so this note matches
            // whatever limits those resources hold.
            help6.Text = "NOTE:  The " + Resources.InputType + " input range of the meter is limited to " + Resources.InputValue_Min + " – " + Resources.InputValue_Max + " " + Resources.InputUnitsFull + ", and going beyond this range risks permanent damage.  The left text boxes will only accept inputs within this range.";
            // For meters that are not analogue, an empty string is added, leaving the note
            // unchanged.
            help6.Text += (Resources.MeterType == "Analogue") ? "  The needles can be moved to any of the 21 positions between maximum and minimum." : "";

            //make the example image visible
            help_a.Visible = true;

        }

        /// <summary>
        /// Performed on mouse over of close button
        /// </summary>
        private void closeoff_MouseEnter(object sender, EventArgs e)
        {
            // Hiding the front image shows closeon underneath at the same 620,385 spot and size.
            // closeoff sits in front because it was added to Controls before closeon.
            closeoff.Visible = false;
        }

        /// <summary>
        /// Performed on mouse leave
        /// </summary>
        private void closeon_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the lit button restores the unlit cover, so the two images keep alternating.
            closeoff.Visible = true;
        }

        /// <summary>
        /// Performed on click of close button
        /// </summary>
        private void closeon_Click(object sender, EventArgs e)
        {
            // Closing goes through the owner rather than this form. m_parent is null unless
            // Help_Load has run.
            m_parent.hidepopup();
        }

        #endregion

    }
}
