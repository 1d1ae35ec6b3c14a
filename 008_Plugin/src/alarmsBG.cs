/*
 * Runs one page of a step-by-step setup flow inside an Outerwin MDI parent, where the user picks
 * the background colour for the high, low and both-alarms states. On Load the page reads its
 * colours from globalclass.globalvars slots 66 to 68 and its panel availability from slots 57 and
 * 60. Each section keeps a colour swatch and a hex text box in step with each other, using
 * #AARRGGBB text. Back and Next write the choices back through saveglobs and then ask the parent
 * to change page. A one-shot timer and the Shown handler let the page advance by itself when
 * actionFlag is 2 or when slots 57 and 60 are both null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using System.Data.OleDb;

namespace Plugin
{
    public class alarmsBG : Form
    {
        /// <summary>
        /// Taken from MdiParent in Load, so no click, timer tick or Shown handler may run before
        /// Load.
        /// </summary>
        private Outerwin m_parent;
        /// <summary>
        /// Each off/on image pair sits at the same location, and the off image is drawn above the
        /// on image; hiding the off image is what shows the hover state.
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
        /// <summary>
        /// Enabled in Load; its Tick handler turns it off again, so it fires once per Load.
        /// </summary>
        private Timer timer1;

        /// <summary>
        /// doneit makes Load restore the saved values only the first time, so returning to this
        /// page keeps whatever the controls already hold.
        /// </summary>
        private int doneit = 0, selectedval1 = -1, selectedval2 = -1, nodps = 0;
        private Panel panelHi;
        private Label lb_hiAlm;
        private TextBox tbValueHi;
        private PictureBox colourPickerHi;
        private ColorDialog colourDialog;
        private Label lbValueHi;
        private Panel panelLo;
        private Label lbValueLo;
        private PictureBox colourPickerLo;
        private Label lb_loAlm;
        private Panel panelBoth;
        private Label lbValueBoth;
        private PictureBox colourPickerBoth;
        private Label lb_bothAlm;
        private TextBox tbValueLo;
        private TextBox tbValueBoth;
        private CheckBox cb_enableHigh;
        private CheckBox cb_enableLow;
        private CheckBox cb_enableBoth;
        private System.ComponentModel.IContainer components;


        public alarmsBG()
        {

            InitializeComponent();

            BackgroundImage = new Bitmap(Plugin.Properties.Resources.plainbg);
        }

        /// <summary>
        /// Both images of a pair share one Click handler, so a click works whichever image is on
        /// top.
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
        /// Saving before going back keeps the current choices when this page is reached again.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Nothing is saved here, so the slots keep their earlier values.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Also called from alarms_Shown with null arguments. Each section is checked in turn, even
        /// one that is disabled or hidden. Answering No focuses the bad text box and returns before
        /// anything is saved.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            //check the colours attributed to numbers. If they're invalid, have them select the invalid ones

            DialogResult dr;
            if (getColour(tbValueHi.Text) == null && tbValueHi.Text != "None")
            {
                dr = MessageBox.Show("Warning - the text value entered in the \"High alarms\" is not a valid value.\r\nAs such the colour value will equal the last selected value.\r\n\r\nAre you sure you want to continue?", "Warning", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    tbValueHi.Select();
                    return;
                }
                else
                {
                    // The swatch holds the last colour that parsed, because tbValue_TextChanged
                    // updates it only on success; the text reverts to that colour.
                    tbValueHi.Text = getColour(colourPickerHi.BackColor);
                }
            }
            if (getColour(tbValueLo.Text) == null && tbValueLo.Text != "None")
            {
                dr = MessageBox.Show("Warning - the text value entered in the \"Low alarms\" is not a valid value.\r\nAs such the colour value will equal the last selected value.\r\n\r\nAre you sure you want to continue?", "Warning", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    tbValueLo.Select();
                    return;
                }
                else
                {
                    tbValueLo.Text = getColour(colourPickerLo.BackColor);
                }
            }
            if (getColour(tbValueBoth.Text) == null && tbValueBoth.Text != "None")
            {
                dr = MessageBox.Show("Warning - the text value entered in the \"Both alarms\" is not a valid value.\r\nAs such the colour value will equal the last selected value.\r\n\r\nAre you sure you want to continue?", "Warning", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    tbValueBoth.Select();
                    return;
                }
                else
                {
                    tbValueBoth.Text = getColour(colourPickerBoth.BackColor);
                }
            }
            // saveglobs reads the checkboxes and swatches, not the text, so typing "None" in an
            // enabled section still stores the swatch colour.
            saveglobs();
            if (m_parent.showNextForm() == false)
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                                "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On failure the parent's ff is released so the user is not left with a frozen
                // window.
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                }
            }
        }

        /// <summary>
        /// Each slot gets the boxed swatch Color, or null when its section is unchecked; Load
        /// treats null as disabled.
        /// </summary>
        public void saveglobs()
        {
            if (cb_enableHigh.Checked)
            {
                globalclass.globalvars[66] = colourPickerHi.BackColor;
            }
            else
            {
                globalclass.globalvars[66] = null; ;
            }
            if (cb_enableLow.Checked)
            {
                globalclass.globalvars[67] = colourPickerLo.BackColor;
            }
            else
            {
                globalclass.globalvars[67] = null;
            }

            if (cb_enableBoth.Checked)
            {
                globalclass.globalvars[68] = colourPickerBoth.BackColor;
            }
            else
            {
                globalclass.globalvars[68] = null;
            }

        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {
            if (globalclass.actionFlag == 3)
            {
            }
        }

        /// <summary>
        /// The cast needs an Outerwin MDI parent, and every later use of m_parent depends on it.
        /// </summary>
        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)MdiParent;
            timer1.Enabled = true;

            if (doneit == 0)
            {
                doneit = 1;
                if (globalclass.globalvars[66] != null)
                {
                    // The swatch is set before Checked, because turning the checkbox on runs
                    // cb_enableHigh_CheckedChanged, which rewrites the text from the swatch
                    // colour; with this order the text keeps the restored value.
                    colourPickerHi.BackColor = (Color)globalclass.globalvars[66];
                    tbValueHi.Text = getColour((Color)globalclass.globalvars[66]);
                    cb_enableHigh.Checked = true;
                    tbValueHi.Visible = true;
                    colourPickerHi.Visible = true;
                    lbValueHi.Visible = true;
                }
                else
                {
                    // A new checkbox is already unchecked, so setting Checked to false raises no
                    // event; the visibility must be set here directly.
                    lbValueHi.Visible = false;
                    cb_enableHigh.Checked = false;
                    colourPickerHi.Visible = false;
                    tbValueHi.Visible = false;
                }
                if (globalclass.globalvars[67] != null)
                {
                    colourPickerLo.BackColor = (Color)globalclass.globalvars[67];
                    tbValueLo.Text = getColour((Color)globalclass.globalvars[67]);
                    cb_enableLow.Checked = true;
                    tbValueLo.Visible = true;
                    colourPickerLo.Visible = true;
                    lbValueLo.Visible = true;
                }
                else
                {
                    lbValueLo.Visible = false;
                    cb_enableLow.Checked = false;
                    colourPickerLo.Visible = false;
                    tbValueLo.Visible = false;
                }
                if (globalclass.globalvars[68] != null)
                {
                    colourPickerBoth.BackColor = (Color)globalclass.globalvars[68];
                    tbValueBoth.Text = getColour((Color)globalclass.globalvars[68]);
                    cb_enableBoth.Checked = true;
                    tbValueBoth.Visible = true;
                    colourPickerBoth.Visible = true;
                    lbValueBoth.Visible = true;
                }
                else
                {
                    lbValueBoth.Visible = false;
                    cb_enableBoth.Checked = false;
                    colourPickerBoth.Visible = false;
                    tbValueBoth.Visible = false;
                }

                // The high section can be used only when slot 57 is non-null, and the low section
                // only when slot 60 is non-null.
                if (globalclass.globalvars[57] != null)
                {
                    panelHi.Enabled = true;
                }
                else
                {
                    panelHi.Enabled = false;
                }
                if (globalclass.globalvars[60] != null)
                {
                    panelLo.Enabled = true;
                }
                else
                {
                    panelLo.Enabled = false;
                }
                // The both-alarms section needs both the high and the low sections to be enabled.
                if (panelHi.Enabled && panelLo.Enabled)
                {
                    panelBoth.Enabled = true;
                }
                else
                {
                    panelBoth.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Turned off first so the tick cannot repeat. While actionFlag is 2, the page moves on
        /// without user input.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (globalclass.actionFlag == 2)
            {
                if (m_parent.showNextForm() == false)
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                                    "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Outside the automatic mode, the parent's ff is released and cleared, and actionFlag is
        /// reset to 0 so later pages wait for the user.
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
            // With both source slots null, both alarm panels are disabled, so the page runs the
            // Next logic at once and skips itself.
            if (globalclass.globalvars[57] == null && globalclass.globalvars[60] == null)
            {
                nextoff_Click(null, null);
            }
        }

        /// <summary>
        /// The sender's name picks the matching text box, checked in the order Hi, Lo, Both. The
        /// dialog opens on the current swatch colour, and Cancel leaves everything as it was.
        /// </summary>
        private void colourPicker_Click(object sender, EventArgs e)
        {
            PictureBox selPicker = (PictureBox)sender;
            TextBox textbox;

            if (selPicker.Name.Contains("Hi"))
            {
                textbox = tbValueHi;
            }
            else if (selPicker.Name.Contains("Lo"))
            {
                textbox = tbValueLo;
            }
            else if (selPicker.Name.Contains("Both"))
            {
                textbox = tbValueBoth;
            }
            else return;

            colourDialog.Color = selPicker.BackColor;
            DialogResult dr = colourDialog.ShowDialog();
            if (dr != DialogResult.OK)
                return;
            selPicker.BackColor = colourDialog.Color;
            // Setting the text raises tbValue_TextChanged, which parses the same colour back onto
            // the swatch.
            textbox.Text = getColour(colourDialog.Color);
            textbox.Select();
        }

        /// <summary>
        /// Sets the matching text box to "None". That text does not parse, so the swatch keeps its
        /// colour.
        /// </summary>
        private void nonePicker_Click(object sender, EventArgs e)
        {
            PictureBox selPicker = (PictureBox)sender;
            TextBox textbox;

            if (selPicker.Name.Contains("Hi"))
            {
                textbox = tbValueHi;
            }
            else if (selPicker.Name.Contains("Lo"))
            {
                textbox = tbValueLo;
            }
            else if (selPicker.Name.Contains("Both"))
            {
                textbox = tbValueBoth;
            }
            else return;

            textbox.Text = "None";
            textbox.Select();
        }

        /// <summary>
        /// Used by all three text boxes. The swatch changes only when the text parses fully, so
        /// partly typed text such as "#FF00" leaves the last valid colour.
        /// </summary>
        private void tbValue_TextChanged(object sender, EventArgs e)
        {
            TextBox selTextbox = (TextBox)sender;
            PictureBox picker;

            Color? colour = null;

            if (selTextbox.Name.Contains("Hi"))
            {
                picker = colourPickerHi;
            }
            else if (selTextbox.Name.Contains("Lo"))
            {
                picker = colourPickerLo;
            }
            else if (selTextbox.Name.Contains("Both"))
            {
                picker = colourPickerBoth;
            }
            else return;

            colour = getColour(selTextbox.Text);
            if (colour != null)
                picker.BackColor = (Color)colour;
        }

        /// <summary>
        /// Writes each channel as two uppercase hex digits, alpha first; for example, Color.Red
        /// (A255 R255 G0 B0) gives "#FFFF0000".
        /// </summary>
        private string getColour(Color colour)
        {
            string hex = "";
            hex += "#";
            hex += colour.A.ToString("X2");
            hex += colour.R.ToString("X2");
            hex += colour.G.ToString("X2");
            hex += colour.B.ToString("X2");
            return hex;
        }

        /// <summary>
        /// Any exception gives null, and callers treat null as invalid text.
        /// </summary>
        private Color? getColour(string colour)
        {
            try
            {
                // Every '#' is removed. A null string throws here and is caught, giving null.
                colour = colour.Replace("#", "");
                string A, R, G, B;
                // Splits the text into alpha (characters 1 and 2), red (3 and 4), green (5 and 6)
                // and blue (the rest). Text shorter than 8 characters throws in Remove, giving
                // null; for example, "FF00" fails when the green part is taken.
                A = colour.Remove(2);
                R = colour.Remove(0, 2).Remove(2);
                G = colour.Remove(0, 4).Remove(2);
                B = colour.Remove(0, 6);

                // Base-16 parsing rejects non-hex text such as "No" from "None", and FromArgb
                // rejects any value above 255.
                int a = Convert.ToInt32(A, 16);
                int r = Convert.ToInt32(R, 16);
                int g = Convert.ToInt32(G, 16);
                int b = Convert.ToInt32(B, 16);
                Color c = Color.FromArgb(a, r, g, b);
                return c;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void panelHi_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared by all three checkboxes: a name containing "High" or "Low" picks that section,
        /// and any other name picks Both. Each toggle rewrites the text from the swatch, which
        /// replaces "None" or bad text with the last valid colour.
        /// </summary>
        private void cb_enableHigh_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox check = (CheckBox)sender;
            PictureBox colourPicker;
            TextBox tb;
            Label lb = null;

            if (check.Name.Contains("High"))
            {
                tb = tbValueHi;
                colourPicker = colourPickerHi;
                lb = lbValueHi;
            }
            else if (check.Name.Contains("Low"))
            {
                tb = tbValueLo;
                colourPicker = colourPickerLo;
                lb = lbValueLo;
            }
            else
            {
                tb = tbValueBoth;
                colourPicker = colourPickerBoth;
                lb = lbValueBoth;
            }
            colourPicker.Visible = check.Checked;
            tb.Visible = check.Checked;
            tb.Text = getColour(colourPicker.BackColor);
            lb.Visible = check.Checked;
        }


        protected override void Dispose(bool disposing)
        {
            // Frees the tooltip and the timer, which were created on components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the three sections with red swatches and "None" text, then wires the shared
        /// handlers that match controls by name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(alarmsBG));
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tbValueHi = new System.Windows.Forms.TextBox();
            this.colourPickerHi = new System.Windows.Forms.PictureBox();
            this.colourPickerLo = new System.Windows.Forms.PictureBox();
            this.colourPickerBoth = new System.Windows.Forms.PictureBox();
            this.tbValueLo = new System.Windows.Forms.TextBox();
            this.tbValueBoth = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelHi = new System.Windows.Forms.Panel();
            this.cb_enableHigh = new System.Windows.Forms.CheckBox();
            this.lbValueHi = new System.Windows.Forms.Label();
            this.lb_hiAlm = new System.Windows.Forms.Label();
            this.colourDialog = new System.Windows.Forms.ColorDialog();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.panelLo = new System.Windows.Forms.Panel();
            this.cb_enableLow = new System.Windows.Forms.CheckBox();
            this.lbValueLo = new System.Windows.Forms.Label();
            this.lb_loAlm = new System.Windows.Forms.Label();
            this.panelBoth = new System.Windows.Forms.Panel();
            this.cb_enableBoth = new System.Windows.Forms.CheckBox();
            this.lbValueBoth = new System.Windows.Forms.Label();
            this.lb_bothAlm = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.colourPickerHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colourPickerLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colourPickerBoth)).BeginInit();
            this.panelHi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panelLo.SuspendLayout();
            this.panelBoth.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Alarm – Change Background Colour";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(580, 39);
            this.label6.TabIndex = 19;
            this.label6.Text = "You can set the background colour to change at your alarm level(s). Enable this fe" +
    "ature using the check button and choose the colour you wish to switch to when an" +
    " alarm is triggered.";
            // 
            // tbValueHi
            // 
            this.tbValueHi.Location = new System.Drawing.Point(401, 16);
            this.tbValueHi.Name = "tbValueHi";
            this.tbValueHi.Size = new System.Drawing.Size(105, 20);
            this.tbValueHi.TabIndex = 2;
            this.tbValueHi.Text = "None";
            this.toolTip1.SetToolTip(this.tbValueHi, resources.GetString("tbValueHi.ToolTip"));
            this.tbValueHi.TextChanged += new System.EventHandler(this.tbValue_TextChanged);
            // 
            // colourPickerHi
            // 
            this.colourPickerHi.BackColor = System.Drawing.Color.Red;
            this.colourPickerHi.Location = new System.Drawing.Point(261, 9);
            this.colourPickerHi.Name = "colourPickerHi";
            this.colourPickerHi.Size = new System.Drawing.Size(30, 30);
            this.colourPickerHi.TabIndex = 1;
            this.colourPickerHi.TabStop = false;
            this.toolTip1.SetToolTip(this.colourPickerHi, "Click this to select from a pallete the background colour that will be displayed" +
        " \r\nwhen the high alarm is activated.");
            this.colourPickerHi.Click += new System.EventHandler(this.colourPicker_Click);
            // 
            // colourPickerLo
            // 
            this.colourPickerLo.BackColor = System.Drawing.Color.Red;
            this.colourPickerLo.Location = new System.Drawing.Point(261, 9);
            this.colourPickerLo.Name = "colourPickerLo";
            this.colourPickerLo.Size = new System.Drawing.Size(30, 30);
            this.colourPickerLo.TabIndex = 1;
            this.colourPickerLo.TabStop = false;
            this.toolTip1.SetToolTip(this.colourPickerLo, "Click this to select from a pallete the background colour that will be displayed" +
        " \r\nwhen the low alarm is activated.\r\n");
            this.colourPickerLo.Click += new System.EventHandler(this.colourPicker_Click);
            // 
            // colourPickerBoth
            // 
            this.colourPickerBoth.BackColor = System.Drawing.Color.Red;
            this.colourPickerBoth.Location = new System.Drawing.Point(261, 9);
            this.colourPickerBoth.Name = "colourPickerBoth";
            this.colourPickerBoth.Size = new System.Drawing.Size(30, 30);
            this.colourPickerBoth.TabIndex = 1;
            this.colourPickerBoth.TabStop = false;
            this.toolTip1.SetToolTip(this.colourPickerBoth, "Click this to select from a pallete the background colour that will be displayed" +
        " \r\nwhen both alarms are activated.\r\n");
            this.colourPickerBoth.Click += new System.EventHandler(this.colourPicker_Click);
            // 
            // tbValueLo
            // 
            this.tbValueLo.Location = new System.Drawing.Point(401, 16);
            this.tbValueLo.Name = "tbValueLo";
            this.tbValueLo.Size = new System.Drawing.Size(105, 20);
            this.tbValueLo.TabIndex = 7;
            this.tbValueLo.Text = "None";
            this.toolTip1.SetToolTip(this.tbValueLo, resources.GetString("tbValueLo.ToolTip"));
            this.tbValueLo.TextChanged += new System.EventHandler(this.tbValue_TextChanged);
            // 
            // tbValueBoth
            // 
            this.tbValueBoth.Location = new System.Drawing.Point(401, 16);
            this.tbValueBoth.Name = "tbValueBoth";
            this.tbValueBoth.Size = new System.Drawing.Size(105, 20);
            this.tbValueBoth.TabIndex = 8;
            this.tbValueBoth.Text = "None";
            this.toolTip1.SetToolTip(this.tbValueBoth, resources.GetString("tbValueBoth.ToolTip"));
            this.tbValueBoth.TextChanged += new System.EventHandler(this.tbValue_TextChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelHi
            // 
            this.panelHi.Controls.Add(this.cb_enableHigh);
            this.panelHi.Controls.Add(this.lbValueHi);
            this.panelHi.Controls.Add(this.tbValueHi);
            this.panelHi.Controls.Add(this.colourPickerHi);
            this.panelHi.Controls.Add(this.lb_hiAlm);
            this.panelHi.Location = new System.Drawing.Point(36, 77);
            this.panelHi.Name = "panelHi";
            this.panelHi.Size = new System.Drawing.Size(520, 60);
            this.panelHi.TabIndex = 20;
            this.panelHi.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHi_Paint);
            // 
            // cb_enableHigh
            // 
            this.cb_enableHigh.AutoSize = true;
            this.cb_enableHigh.Location = new System.Drawing.Point(169, 18);
            this.cb_enableHigh.Name = "cb_enableHigh";
            this.cb_enableHigh.Size = new System.Drawing.Size(65, 17);
            this.cb_enableHigh.TabIndex = 7;
            this.cb_enableHigh.Text = "Enabled";
            this.cb_enableHigh.UseVisualStyleBackColor = true;
            this.cb_enableHigh.CheckedChanged += new System.EventHandler(this.cb_enableHigh_CheckedChanged);
            // 
            // lbValueHi
            // 
            this.lbValueHi.AutoSize = true;
            this.lbValueHi.Location = new System.Drawing.Point(358, 19);
            this.lbValueHi.Name = "lbValueHi";
            this.lbValueHi.Size = new System.Drawing.Size(37, 13);
            this.lbValueHi.TabIndex = 5;
            this.lbValueHi.Text = "Value:";
            // 
            // lb_hiAlm
            // 
            this.lb_hiAlm.AutoSize = true;
            this.lb_hiAlm.Location = new System.Drawing.Point(24, 19);
            this.lb_hiAlm.Name = "lb_hiAlm";
            this.lb_hiAlm.Size = new System.Drawing.Size(87, 13);
            this.lb_hiAlm.TabIndex = 0;
            this.lb_hiAlm.Text = "If High Alarm On:";
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 331);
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
            this.cancelon.Location = new System.Drawing.Point(312, 331);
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
            this.backbutoff.Location = new System.Drawing.Point(420, 331);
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
            this.backbuton.Location = new System.Drawing.Point(420, 331);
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
            this.nextoff.Location = new System.Drawing.Point(525, 331);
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
            this.nexton.Location = new System.Drawing.Point(525, 331);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 12;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // panelLo
            // 
            this.panelLo.Controls.Add(this.cb_enableLow);
            this.panelLo.Controls.Add(this.tbValueLo);
            this.panelLo.Controls.Add(this.lbValueLo);
            this.panelLo.Controls.Add(this.colourPickerLo);
            this.panelLo.Controls.Add(this.lb_loAlm);
            this.panelLo.Location = new System.Drawing.Point(36, 153);
            this.panelLo.Name = "panelLo";
            this.panelLo.Size = new System.Drawing.Size(520, 60);
            this.panelLo.TabIndex = 21;
            // 
            // cb_enableLow
            // 
            this.cb_enableLow.AutoSize = true;
            this.cb_enableLow.Location = new System.Drawing.Point(169, 15);
            this.cb_enableLow.Name = "cb_enableLow";
            this.cb_enableLow.Size = new System.Drawing.Size(65, 17);
            this.cb_enableLow.TabIndex = 8;
            this.cb_enableLow.Text = "Enabled";
            this.cb_enableLow.UseVisualStyleBackColor = true;
            this.cb_enableLow.CheckedChanged += new System.EventHandler(this.cb_enableHigh_CheckedChanged);
            // 
            // lbValueLo
            // 
            this.lbValueLo.AutoSize = true;
            this.lbValueLo.Location = new System.Drawing.Point(358, 19);
            this.lbValueLo.Name = "lbValueLo";
            this.lbValueLo.Size = new System.Drawing.Size(37, 13);
            this.lbValueLo.TabIndex = 5;
            this.lbValueLo.Text = "Value:";
            // 
            // lb_loAlm
            // 
            this.lb_loAlm.AutoSize = true;
            this.lb_loAlm.Location = new System.Drawing.Point(24, 19);
            this.lb_loAlm.Name = "lb_loAlm";
            this.lb_loAlm.Size = new System.Drawing.Size(85, 13);
            this.lb_loAlm.TabIndex = 0;
            this.lb_loAlm.Text = "If Low Alarm On:";
            // 
            // panelBoth
            // 
            this.panelBoth.Controls.Add(this.cb_enableBoth);
            this.panelBoth.Controls.Add(this.tbValueBoth);
            this.panelBoth.Controls.Add(this.lbValueBoth);
            this.panelBoth.Controls.Add(this.colourPickerBoth);
            this.panelBoth.Controls.Add(this.lb_bothAlm);
            this.panelBoth.Location = new System.Drawing.Point(36, 229);
            this.panelBoth.Name = "panelBoth";
            this.panelBoth.Size = new System.Drawing.Size(520, 60);
            this.panelBoth.TabIndex = 21;
            // 
            // cb_enableBoth
            // 
            this.cb_enableBoth.AutoSize = true;
            this.cb_enableBoth.Location = new System.Drawing.Point(169, 15);
            this.cb_enableBoth.Name = "cb_enableBoth";
            this.cb_enableBoth.Size = new System.Drawing.Size(65, 17);
            this.cb_enableBoth.TabIndex = 9;
            this.cb_enableBoth.Text = "Enabled";
            this.cb_enableBoth.UseVisualStyleBackColor = true;
            this.cb_enableBoth.CheckedChanged += new System.EventHandler(this.cb_enableHigh_CheckedChanged);
            // 
            // lbValueBoth
            // 
            this.lbValueBoth.AutoSize = true;
            this.lbValueBoth.Location = new System.Drawing.Point(358, 19);
            this.lbValueBoth.Name = "lbValueBoth";
            this.lbValueBoth.Size = new System.Drawing.Size(37, 13);
            this.lbValueBoth.TabIndex = 5;
            this.lbValueBoth.Text = "Value:";
            // 
            // lb_bothAlm
            // 
            this.lb_bothAlm.AutoSize = true;
            this.lb_bothAlm.Location = new System.Drawing.Point(24, 19);
            this.lb_bothAlm.Name = "lb_bothAlm";
            this.lb_bothAlm.Size = new System.Drawing.Size(92, 13);
            this.lb_bothAlm.TabIndex = 0;
            this.lb_bothAlm.Text = "If Both Alarms On:";
            // 
            // alarmsBG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.panelBoth);
            this.Controls.Add(this.panelLo);
            this.Controls.Add(this.panelHi);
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
            this.Name = "alarmsBG";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.blankform_Load);
            this.Shown += new System.EventHandler(this.alarms_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.blankform_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.colourPickerHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colourPickerLo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colourPickerBoth)).EndInit();
            this.panelHi.ResumeLayout(false);
            this.panelHi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panelLo.ResumeLayout(false);
            this.panelLo.PerformLayout();
            this.panelBoth.ResumeLayout(false);
            this.panelBoth.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
