/*
 * Lets the user recolour a meter preview across several screens: clicking a palette swatch picks a
 * colour, and clicking an element of the preview applies it. Each screen's settings live in ten
 * consecutive slots of PanelPilot.globalclass.globalvars from (screen - 1) * 10 + 1. setmeter
 * reads these slots, and saveglobs writes them before Back or Next moves to another screen. The
 * current screen, the screen count and a go-back flag travel through a temp file, written by
 * write_temp_value and read back on every screen change. Two DataSets of "R,G,B" rows back Reset
 * and single-step Undo, and when actionFlag is 2 a one-shot timer walks through every screen by
 * itself and then asks the parent for the next form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;


namespace Plugin
{
    /// <summary>
    /// Runs as an MDI child; Load casts MdiParent to Outerwin, and navigation past the first or
    /// last screen and Cancel go through that parent.
    /// </summary>
    public class colourmeter : System.Windows.Forms.Form
    {

        #region picturebox

        /// <summary>
        /// Buttons come in off/on pairs stacked at the same spot: the off image lies on top, hiding
        /// it on MouseEnter reveals the on image, and the on image's MouseLeave shows the off image
        /// again; both share one Click handler.
        /// </summary>
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Palette swatches; each one's BackColor is the colour it offers, and all of them send
        /// clicks to col_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox col_FFF0;
        private System.Windows.Forms.PictureBox col_FC10;
        private System.Windows.Forms.PictureBox col_FFE0;
        private System.Windows.Forms.PictureBox col_F800;
        private System.Windows.Forms.PictureBox col_FC1F;
        private System.Windows.Forms.PictureBox col_FC18;
        private System.Windows.Forms.PictureBox col_041F;
        private System.Windows.Forms.PictureBox col_87FF;
        private System.Windows.Forms.PictureBox col_07F0;
        private System.Windows.Forms.PictureBox col_87F0;
        private System.Windows.Forms.PictureBox col_8210;
        private System.Windows.Forms.PictureBox col_F81F;
        private System.Windows.Forms.PictureBox col_8418;
        private System.Windows.Forms.PictureBox col_0418;
        private System.Windows.Forms.PictureBox col_07FF;
        private System.Windows.Forms.PictureBox col_07E8;
        private System.Windows.Forms.PictureBox col_87E0;
        private System.Windows.Forms.PictureBox col_8008;
        private System.Windows.Forms.PictureBox col_841F;
        private System.Windows.Forms.PictureBox col_0210;
        private System.Windows.Forms.PictureBox col_0410;
        private System.Windows.Forms.PictureBox col_07E0;
        private System.Windows.Forms.PictureBox col_FC08;
        private System.Windows.Forms.PictureBox col_801F;
        private System.Windows.Forms.PictureBox col_8010;
        private System.Windows.Forms.PictureBox col_0414;
        private System.Windows.Forms.PictureBox col_001F;
        private System.Windows.Forms.PictureBox col_0408;
        private System.Windows.Forms.PictureBox col_0400;
        private System.Windows.Forms.PictureBox col_FC00;
        private System.Windows.Forms.PictureBox col_8000;
        private System.Windows.Forms.PictureBox col_F810;
        private System.Windows.Forms.PictureBox col_0000;
        private System.Windows.Forms.PictureBox col_4010;
        private System.Windows.Forms.PictureBox col_4008;
        private System.Windows.Forms.PictureBox col_0008;
        private System.Windows.Forms.PictureBox col_0010;
        private System.Windows.Forms.PictureBox col_0208;
        private System.Windows.Forms.PictureBox col_0200;
        private System.Windows.Forms.PictureBox col_8200;
        private System.Windows.Forms.PictureBox col_4000;
        private System.Windows.Forms.PictureBox col_FFFF;
        private System.Windows.Forms.PictureBox col_4200;
        private System.Windows.Forms.PictureBox col_C618;
        private System.Windows.Forms.PictureBox col_4410;
        private System.Windows.Forms.PictureBox col_8410;
        private System.Windows.Forms.PictureBox col_8408;
        private System.Windows.Forms.PictureBox col_8400;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Shows the colour last picked from the palette; every set_* handler copies its BackColor
        /// onto the clicked element.
        /// </summary>
        private System.Windows.Forms.Panel selcol;
        /// <summary>
        /// The meter preview; its children are the elements the user recolours, and takescreen
        /// captures its on-screen pixels.
        /// </summary>
        private System.Windows.Forms.Panel meterback;
        private System.Windows.Forms.PictureBox reset_on;
        private System.Windows.Forms.PictureBox undo_on;
        private System.Windows.Forms.PictureBox undo_off;
        private System.Windows.Forms.PictureBox reset_off;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Covers the Undo buttons when there is nothing to undo; savedefault hides it when a
        /// change is recorded, and Undo or Reset shows it again.
        /// </summary>
        private System.Windows.Forms.PictureBox undo_dis;
        private System.Windows.Forms.PictureBox grad_off;
        private System.Windows.Forms.PictureBox grad_on;
        private System.Windows.Forms.Label label_1;
        private System.Windows.Forms.Label label_digit_value;
        private System.Windows.Forms.Label label_2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_circle_left;
        private System.Windows.Forms.Panel panel_arrow_left;
        private System.Windows.Forms.Panel panel_circle_right;
        private System.Windows.Forms.Panel panel_arrow_right;
        private System.Windows.Forms.PictureBox copy_off;
        private System.Windows.Forms.PictureBox copy_on;
        #endregion

        private Panel_Pilot_Framework.Outerwin m_parent;
        /// <summary>
        /// Total number of screens as read from the temp file, or 0 if the value cannot be read.
        /// </summary>
        private int _iNumScreen;
        /// <summary>
        /// One-based screen being edited; it selects the globalvars slot block and tags every
        /// DataSet row.
        /// </summary>
        private int _iCurrScreen;
        
        /// <summary>
        /// Releases the designer container, which owns toolTip1 and timer1.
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
        /// Designer layout. meterback starts hidden until showmeter runs. The Click handlers for
        /// label_1, label_2, label_digit_value, the copy pair and the circle and arrow panels are
        /// not hooked here; setcontrolfunc and create_screen_arrow add them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(colourmeter));
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.panel_circle_right = new System.Windows.Forms.Panel();
            this.panel_arrow_right = new System.Windows.Forms.Panel();
            this.panel_circle_left = new System.Windows.Forms.Panel();
            this.panel_arrow_left = new System.Windows.Forms.Panel();
            this.label_1 = new System.Windows.Forms.Label();
            this.label_2 = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.col_FFFF = new System.Windows.Forms.PictureBox();
            this.col_4200 = new System.Windows.Forms.PictureBox();
            this.col_C618 = new System.Windows.Forms.PictureBox();
            this.col_4410 = new System.Windows.Forms.PictureBox();
            this.col_8410 = new System.Windows.Forms.PictureBox();
            this.col_8408 = new System.Windows.Forms.PictureBox();
            this.col_8400 = new System.Windows.Forms.PictureBox();
            this.col_0000 = new System.Windows.Forms.PictureBox();
            this.col_4010 = new System.Windows.Forms.PictureBox();
            this.col_4008 = new System.Windows.Forms.PictureBox();
            this.col_0008 = new System.Windows.Forms.PictureBox();
            this.col_0010 = new System.Windows.Forms.PictureBox();
            this.col_0208 = new System.Windows.Forms.PictureBox();
            this.col_0200 = new System.Windows.Forms.PictureBox();
            this.col_8200 = new System.Windows.Forms.PictureBox();
            this.col_4000 = new System.Windows.Forms.PictureBox();
            this.col_801F = new System.Windows.Forms.PictureBox();
            this.col_8010 = new System.Windows.Forms.PictureBox();
            this.col_0414 = new System.Windows.Forms.PictureBox();
            this.col_001F = new System.Windows.Forms.PictureBox();
            this.col_0408 = new System.Windows.Forms.PictureBox();
            this.col_0400 = new System.Windows.Forms.PictureBox();
            this.col_FC00 = new System.Windows.Forms.PictureBox();
            this.col_8000 = new System.Windows.Forms.PictureBox();
            this.col_F810 = new System.Windows.Forms.PictureBox();
            this.col_8008 = new System.Windows.Forms.PictureBox();
            this.col_841F = new System.Windows.Forms.PictureBox();
            this.col_0210 = new System.Windows.Forms.PictureBox();
            this.col_0410 = new System.Windows.Forms.PictureBox();
            this.col_07E0 = new System.Windows.Forms.PictureBox();
            this.col_FC08 = new System.Windows.Forms.PictureBox();
            this.col_8210 = new System.Windows.Forms.PictureBox();
            this.col_F81F = new System.Windows.Forms.PictureBox();
            this.col_8418 = new System.Windows.Forms.PictureBox();
            this.col_0418 = new System.Windows.Forms.PictureBox();
            this.col_07FF = new System.Windows.Forms.PictureBox();
            this.col_07E8 = new System.Windows.Forms.PictureBox();
            this.col_87E0 = new System.Windows.Forms.PictureBox();
            this.col_FFE0 = new System.Windows.Forms.PictureBox();
            this.col_F800 = new System.Windows.Forms.PictureBox();
            this.col_FC1F = new System.Windows.Forms.PictureBox();
            this.col_FC18 = new System.Windows.Forms.PictureBox();
            this.col_041F = new System.Windows.Forms.PictureBox();
            this.col_87FF = new System.Windows.Forms.PictureBox();
            this.col_07F0 = new System.Windows.Forms.PictureBox();
            this.col_87F0 = new System.Windows.Forms.PictureBox();
            this.col_FFF0 = new System.Windows.Forms.PictureBox();
            this.col_FC10 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.selcol = new System.Windows.Forms.Panel();
            this.reset_on = new System.Windows.Forms.PictureBox();
            this.undo_on = new System.Windows.Forms.PictureBox();
            this.undo_off = new System.Windows.Forms.PictureBox();
            this.reset_off = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.undo_dis = new System.Windows.Forms.PictureBox();
            this.grad_off = new System.Windows.Forms.PictureBox();
            this.grad_on = new System.Windows.Forms.PictureBox();
            this.copy_off = new System.Windows.Forms.PictureBox();
            this.copy_on = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            this.panel_circle_right.SuspendLayout();
            this.panel_circle_left.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.col_FFFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_C618)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4410)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8410)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8408)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8400)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4010)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0010)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0208)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_801F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8010)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0414)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_001F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0408)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0400)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F810)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_841F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0210)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0410)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07E0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8210)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F81F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8418)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0418)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07FF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87E0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FFE0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F800)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC1F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_041F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87FF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07F0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87F0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FFF0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_dis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copy_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copy_on)).BeginInit();
            this.SuspendLayout();
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 332);
            this.canceloff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.cancelon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.backbutoff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.backbuton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.nextoff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.nexton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.label1.Size = new System.Drawing.Size(182, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Colour && Appearance";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(591, 33);
            this.label6.TabIndex = 19;
            this.label6.Text = "Choose a colour from the palette and then click on the elements of the display th" +
                "at you wish to assign the chosen colour to.";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(30, 72);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 253);
            this.panel1.TabIndex = 22;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.panel_circle_right);
            this.meterback.Controls.Add(this.panel_circle_left);
            this.meterback.Controls.Add(this.label_1);
            this.meterback.Controls.Add(this.label_2);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meterback.Location = new System.Drawing.Point(6, 5);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(320, 240);
            this.meterback.TabIndex = 0;
            this.meterback.Visible = false;
            this.meterback.Click += new System.EventHandler(this.set_backcolour);
            // 
            // panel_circle_right
            // 
            this.panel_circle_right.BackColor = System.Drawing.Color.White;
            this.panel_circle_right.Controls.Add(this.panel_arrow_right);
            this.panel_circle_right.Location = new System.Drawing.Point(238, 160);
            this.panel_circle_right.Name = "panel_circle_right";
            this.panel_circle_right.Size = new System.Drawing.Size(76, 76);
            this.panel_circle_right.TabIndex = 5;
            // 
            // panel_arrow_right
            // 
            this.panel_arrow_right.BackColor = System.Drawing.Color.Blue;
            this.panel_arrow_right.Location = new System.Drawing.Point(20, 7);
            this.panel_arrow_right.Name = "panel_arrow_right";
            this.panel_arrow_right.Size = new System.Drawing.Size(42, 62);
            this.panel_arrow_right.TabIndex = 0;
            // 
            // panel_circle_left
            // 
            this.panel_circle_left.BackColor = System.Drawing.Color.White;
            this.panel_circle_left.Controls.Add(this.panel_arrow_left);
            this.panel_circle_left.Location = new System.Drawing.Point(5, 160);
            this.panel_circle_left.Name = "panel_circle_left";
            this.panel_circle_left.Size = new System.Drawing.Size(76, 76);
            this.panel_circle_left.TabIndex = 4;
            // 
            // panel_arrow_left
            // 
            this.panel_arrow_left.BackColor = System.Drawing.Color.Blue;
            this.panel_arrow_left.Location = new System.Drawing.Point(14, 7);
            this.panel_arrow_left.Name = "panel_arrow_left";
            this.panel_arrow_left.Size = new System.Drawing.Size(42, 62);
            this.panel_arrow_left.TabIndex = 0;
            // 
            // label_1
            // 
            this.label_1.Font = new System.Drawing.Font("Franklin Gothic Medium", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1.Location = new System.Drawing.Point(170, 18);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(146, 43);
            this.label_1.TabIndex = 0;
            this.label_1.Text = "Label 1";
            this.label_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_2
            // 
            this.label_2.Font = new System.Drawing.Font("Franklin Gothic Medium", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2.Location = new System.Drawing.Point(84, 178);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(155, 43);
            this.label_2.TabIndex = 2;
            this.label_2.Text = "Label 2";
            this.label_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_digit_value
            // 
            this.label_digit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 78F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit_value.Location = new System.Drawing.Point(-18, 55);
            this.label_digit_value.Margin = new System.Windows.Forms.Padding(0);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(362, 101);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "-99.99";
            this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Controls.Add(this.col_FFFF);
            this.panel2.Controls.Add(this.col_4200);
            this.panel2.Controls.Add(this.col_C618);
            this.panel2.Controls.Add(this.col_4410);
            this.panel2.Controls.Add(this.col_8410);
            this.panel2.Controls.Add(this.col_8408);
            this.panel2.Controls.Add(this.col_8400);
            this.panel2.Controls.Add(this.col_0000);
            this.panel2.Controls.Add(this.col_4010);
            this.panel2.Controls.Add(this.col_4008);
            this.panel2.Controls.Add(this.col_0008);
            this.panel2.Controls.Add(this.col_0010);
            this.panel2.Controls.Add(this.col_0208);
            this.panel2.Controls.Add(this.col_0200);
            this.panel2.Controls.Add(this.col_8200);
            this.panel2.Controls.Add(this.col_4000);
            this.panel2.Controls.Add(this.col_801F);
            this.panel2.Controls.Add(this.col_8010);
            this.panel2.Controls.Add(this.col_0414);
            this.panel2.Controls.Add(this.col_001F);
            this.panel2.Controls.Add(this.col_0408);
            this.panel2.Controls.Add(this.col_0400);
            this.panel2.Controls.Add(this.col_FC00);
            this.panel2.Controls.Add(this.col_8000);
            this.panel2.Controls.Add(this.col_F810);
            this.panel2.Controls.Add(this.col_8008);
            this.panel2.Controls.Add(this.col_841F);
            this.panel2.Controls.Add(this.col_0210);
            this.panel2.Controls.Add(this.col_0410);
            this.panel2.Controls.Add(this.col_07E0);
            this.panel2.Controls.Add(this.col_FC08);
            this.panel2.Controls.Add(this.col_8210);
            this.panel2.Controls.Add(this.col_F81F);
            this.panel2.Controls.Add(this.col_8418);
            this.panel2.Controls.Add(this.col_0418);
            this.panel2.Controls.Add(this.col_07FF);
            this.panel2.Controls.Add(this.col_07E8);
            this.panel2.Controls.Add(this.col_87E0);
            this.panel2.Controls.Add(this.col_FFE0);
            this.panel2.Controls.Add(this.col_F800);
            this.panel2.Controls.Add(this.col_FC1F);
            this.panel2.Controls.Add(this.col_FC18);
            this.panel2.Controls.Add(this.col_041F);
            this.panel2.Controls.Add(this.col_87FF);
            this.panel2.Controls.Add(this.col_07F0);
            this.panel2.Controls.Add(this.col_87F0);
            this.panel2.Controls.Add(this.col_FFF0);
            this.panel2.Controls.Add(this.col_FC10);
            this.panel2.Location = new System.Drawing.Point(393, 72);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(147, 95);
            this.panel2.TabIndex = 23;
            // 
            // col_FFFF
            // 
            this.col_FFFF.BackColor = System.Drawing.Color.White;
            this.col_FFFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FFFF.Image = ((System.Drawing.Image)(resources.GetObject("col_FFFF.Image")));
            this.col_FFFF.Location = new System.Drawing.Point(129, 78);
            this.col_FFFF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FFFF.Name = "col_FFFF";
            this.col_FFFF.Size = new System.Drawing.Size(16, 13);
            this.col_FFFF.TabIndex = 47;
            this.col_FFFF.TabStop = false;
            this.col_FFFF.Click += new System.EventHandler(this.col_Click);
            // 
            // col_4200
            // 
            this.col_4200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.col_4200.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_4200.Image = ((System.Drawing.Image)(resources.GetObject("col_4200.Image")));
            this.col_4200.Location = new System.Drawing.Point(111, 78);
            this.col_4200.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_4200.Name = "col_4200";
            this.col_4200.Size = new System.Drawing.Size(16, 13);
            this.col_4200.TabIndex = 46;
            this.col_4200.TabStop = false;
            this.col_4200.Click += new System.EventHandler(this.col_Click);
            // 
            // col_C618
            // 
            this.col_C618.BackColor = System.Drawing.Color.Silver;
            this.col_C618.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_C618.Image = ((System.Drawing.Image)(resources.GetObject("col_C618.Image")));
            this.col_C618.Location = new System.Drawing.Point(93, 78);
            this.col_C618.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_C618.Name = "col_C618";
            this.col_C618.Size = new System.Drawing.Size(16, 13);
            this.col_C618.TabIndex = 45;
            this.col_C618.TabStop = false;
            this.col_C618.Click += new System.EventHandler(this.col_Click);
            // 
            // col_4410
            // 
            this.col_4410.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.col_4410.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_4410.Image = ((System.Drawing.Image)(resources.GetObject("col_4410.Image")));
            this.col_4410.Location = new System.Drawing.Point(75, 78);
            this.col_4410.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_4410.Name = "col_4410";
            this.col_4410.Size = new System.Drawing.Size(16, 13);
            this.col_4410.TabIndex = 44;
            this.col_4410.TabStop = false;
            this.col_4410.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8410
            // 
            this.col_8410.BackColor = System.Drawing.Color.Gray;
            this.col_8410.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8410.Image = ((System.Drawing.Image)(resources.GetObject("col_8410.Image")));
            this.col_8410.Location = new System.Drawing.Point(57, 78);
            this.col_8410.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8410.Name = "col_8410";
            this.col_8410.Size = new System.Drawing.Size(16, 13);
            this.col_8410.TabIndex = 43;
            this.col_8410.TabStop = false;
            this.col_8410.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8408
            // 
            this.col_8408.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))));
            this.col_8408.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8408.Image = ((System.Drawing.Image)(resources.GetObject("col_8408.Image")));
            this.col_8408.Location = new System.Drawing.Point(38, 78);
            this.col_8408.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8408.Name = "col_8408";
            this.col_8408.Size = new System.Drawing.Size(16, 13);
            this.col_8408.TabIndex = 42;
            this.col_8408.TabStop = false;
            this.col_8408.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8400
            // 
            this.col_8400.BackColor = System.Drawing.Color.Olive;
            this.col_8400.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8400.Image = ((System.Drawing.Image)(resources.GetObject("col_8400.Image")));
            this.col_8400.Location = new System.Drawing.Point(21, 78);
            this.col_8400.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8400.Name = "col_8400";
            this.col_8400.Size = new System.Drawing.Size(16, 13);
            this.col_8400.TabIndex = 41;
            this.col_8400.TabStop = false;
            this.col_8400.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0000
            // 
            this.col_0000.BackColor = System.Drawing.Color.Black;
            this.col_0000.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0000.Image = ((System.Drawing.Image)(resources.GetObject("col_0000.Image")));
            this.col_0000.Location = new System.Drawing.Point(3, 78);
            this.col_0000.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0000.Name = "col_0000";
            this.col_0000.Size = new System.Drawing.Size(16, 13);
            this.col_0000.TabIndex = 40;
            this.col_0000.TabStop = false;
            this.col_0000.Click += new System.EventHandler(this.col_Click);
            // 
            // col_4010
            // 
            this.col_4010.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.col_4010.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_4010.Image = ((System.Drawing.Image)(resources.GetObject("col_4010.Image")));
            this.col_4010.Location = new System.Drawing.Point(129, 63);
            this.col_4010.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_4010.Name = "col_4010";
            this.col_4010.Size = new System.Drawing.Size(16, 13);
            this.col_4010.TabIndex = 39;
            this.col_4010.TabStop = false;
            this.col_4010.Click += new System.EventHandler(this.col_Click);
            // 
            // col_4008
            // 
            this.col_4008.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.col_4008.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_4008.Image = ((System.Drawing.Image)(resources.GetObject("col_4008.Image")));
            this.col_4008.Location = new System.Drawing.Point(111, 63);
            this.col_4008.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_4008.Name = "col_4008";
            this.col_4008.Size = new System.Drawing.Size(16, 13);
            this.col_4008.TabIndex = 38;
            this.col_4008.TabStop = false;
            this.col_4008.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0008
            // 
            this.col_0008.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.col_0008.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0008.Image = ((System.Drawing.Image)(resources.GetObject("col_0008.Image")));
            this.col_0008.Location = new System.Drawing.Point(93, 63);
            this.col_0008.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0008.Name = "col_0008";
            this.col_0008.Size = new System.Drawing.Size(16, 13);
            this.col_0008.TabIndex = 37;
            this.col_0008.TabStop = false;
            this.col_0008.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0010
            // 
            this.col_0010.BackColor = System.Drawing.Color.Navy;
            this.col_0010.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0010.Image = ((System.Drawing.Image)(resources.GetObject("col_0010.Image")));
            this.col_0010.Location = new System.Drawing.Point(75, 63);
            this.col_0010.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0010.Name = "col_0010";
            this.col_0010.Size = new System.Drawing.Size(16, 13);
            this.col_0010.TabIndex = 36;
            this.col_0010.TabStop = false;
            this.col_0010.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0208
            // 
            this.col_0208.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.col_0208.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0208.Image = ((System.Drawing.Image)(resources.GetObject("col_0208.Image")));
            this.col_0208.Location = new System.Drawing.Point(57, 63);
            this.col_0208.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0208.Name = "col_0208";
            this.col_0208.Size = new System.Drawing.Size(16, 13);
            this.col_0208.TabIndex = 35;
            this.col_0208.TabStop = false;
            this.col_0208.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0200
            // 
            this.col_0200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.col_0200.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0200.Image = ((System.Drawing.Image)(resources.GetObject("col_0200.Image")));
            this.col_0200.Location = new System.Drawing.Point(38, 63);
            this.col_0200.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0200.Name = "col_0200";
            this.col_0200.Size = new System.Drawing.Size(16, 13);
            this.col_0200.TabIndex = 34;
            this.col_0200.TabStop = false;
            this.col_0200.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8200
            // 
            this.col_8200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.col_8200.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8200.Image = ((System.Drawing.Image)(resources.GetObject("col_8200.Image")));
            this.col_8200.Location = new System.Drawing.Point(21, 63);
            this.col_8200.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8200.Name = "col_8200";
            this.col_8200.Size = new System.Drawing.Size(16, 13);
            this.col_8200.TabIndex = 33;
            this.col_8200.TabStop = false;
            this.col_8200.Click += new System.EventHandler(this.col_Click);
            // 
            // col_4000
            // 
            this.col_4000.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.col_4000.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_4000.Image = ((System.Drawing.Image)(resources.GetObject("col_4000.Image")));
            this.col_4000.Location = new System.Drawing.Point(3, 63);
            this.col_4000.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_4000.Name = "col_4000";
            this.col_4000.Size = new System.Drawing.Size(16, 13);
            this.col_4000.TabIndex = 32;
            this.col_4000.TabStop = false;
            this.col_4000.Click += new System.EventHandler(this.col_Click);
            // 
            // col_801F
            // 
            this.col_801F.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.col_801F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_801F.Image = ((System.Drawing.Image)(resources.GetObject("col_801F.Image")));
            this.col_801F.Location = new System.Drawing.Point(129, 48);
            this.col_801F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_801F.Name = "col_801F";
            this.col_801F.Size = new System.Drawing.Size(16, 13);
            this.col_801F.TabIndex = 31;
            this.col_801F.TabStop = false;
            this.col_801F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8010
            // 
            this.col_8010.BackColor = System.Drawing.Color.Purple;
            this.col_8010.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8010.Image = ((System.Drawing.Image)(resources.GetObject("col_8010.Image")));
            this.col_8010.Location = new System.Drawing.Point(111, 48);
            this.col_8010.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8010.Name = "col_8010";
            this.col_8010.Size = new System.Drawing.Size(16, 13);
            this.col_8010.TabIndex = 30;
            this.col_8010.TabStop = false;
            this.col_8010.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0414
            // 
            this.col_0414.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.col_0414.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0414.Image = ((System.Drawing.Image)(resources.GetObject("col_0414.Image")));
            this.col_0414.Location = new System.Drawing.Point(93, 48);
            this.col_0414.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0414.Name = "col_0414";
            this.col_0414.Size = new System.Drawing.Size(16, 13);
            this.col_0414.TabIndex = 29;
            this.col_0414.TabStop = false;
            this.col_0414.Click += new System.EventHandler(this.col_Click);
            // 
            // col_001F
            // 
            this.col_001F.BackColor = System.Drawing.Color.Blue;
            this.col_001F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_001F.Image = ((System.Drawing.Image)(resources.GetObject("col_001F.Image")));
            this.col_001F.Location = new System.Drawing.Point(75, 48);
            this.col_001F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_001F.Name = "col_001F";
            this.col_001F.Size = new System.Drawing.Size(16, 13);
            this.col_001F.TabIndex = 28;
            this.col_001F.TabStop = false;
            this.col_001F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0408
            // 
            this.col_0408.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))));
            this.col_0408.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0408.Image = ((System.Drawing.Image)(resources.GetObject("col_0408.Image")));
            this.col_0408.Location = new System.Drawing.Point(57, 48);
            this.col_0408.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0408.Name = "col_0408";
            this.col_0408.Size = new System.Drawing.Size(16, 13);
            this.col_0408.TabIndex = 27;
            this.col_0408.TabStop = false;
            this.col_0408.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0400
            // 
            this.col_0400.BackColor = System.Drawing.Color.Green;
            this.col_0400.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0400.Image = ((System.Drawing.Image)(resources.GetObject("col_0400.Image")));
            this.col_0400.Location = new System.Drawing.Point(38, 48);
            this.col_0400.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0400.Name = "col_0400";
            this.col_0400.Size = new System.Drawing.Size(16, 13);
            this.col_0400.TabIndex = 26;
            this.col_0400.TabStop = false;
            this.col_0400.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FC00
            // 
            this.col_FC00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.col_FC00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FC00.Image = ((System.Drawing.Image)(resources.GetObject("col_FC00.Image")));
            this.col_FC00.Location = new System.Drawing.Point(21, 48);
            this.col_FC00.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FC00.Name = "col_FC00";
            this.col_FC00.Size = new System.Drawing.Size(16, 13);
            this.col_FC00.TabIndex = 25;
            this.col_FC00.TabStop = false;
            this.col_FC00.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8000
            // 
            this.col_8000.BackColor = System.Drawing.Color.Maroon;
            this.col_8000.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8000.Image = ((System.Drawing.Image)(resources.GetObject("col_8000.Image")));
            this.col_8000.Location = new System.Drawing.Point(3, 48);
            this.col_8000.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8000.Name = "col_8000";
            this.col_8000.Size = new System.Drawing.Size(16, 13);
            this.col_8000.TabIndex = 24;
            this.col_8000.TabStop = false;
            this.col_8000.Click += new System.EventHandler(this.col_Click);
            // 
            // col_F810
            // 
            this.col_F810.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.col_F810.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_F810.Image = ((System.Drawing.Image)(resources.GetObject("col_F810.Image")));
            this.col_F810.Location = new System.Drawing.Point(129, 33);
            this.col_F810.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_F810.Name = "col_F810";
            this.col_F810.Size = new System.Drawing.Size(16, 13);
            this.col_F810.TabIndex = 23;
            this.col_F810.TabStop = false;
            this.col_F810.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8008
            // 
            this.col_8008.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.col_8008.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8008.Image = ((System.Drawing.Image)(resources.GetObject("col_8008.Image")));
            this.col_8008.Location = new System.Drawing.Point(111, 33);
            this.col_8008.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8008.Name = "col_8008";
            this.col_8008.Size = new System.Drawing.Size(16, 13);
            this.col_8008.TabIndex = 22;
            this.col_8008.TabStop = false;
            this.col_8008.Click += new System.EventHandler(this.col_Click);
            // 
            // col_841F
            // 
            this.col_841F.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.col_841F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_841F.Image = ((System.Drawing.Image)(resources.GetObject("col_841F.Image")));
            this.col_841F.Location = new System.Drawing.Point(93, 33);
            this.col_841F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_841F.Name = "col_841F";
            this.col_841F.Size = new System.Drawing.Size(16, 13);
            this.col_841F.TabIndex = 21;
            this.col_841F.TabStop = false;
            this.col_841F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0210
            // 
            this.col_0210.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.col_0210.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0210.Image = ((System.Drawing.Image)(resources.GetObject("col_0210.Image")));
            this.col_0210.Location = new System.Drawing.Point(75, 33);
            this.col_0210.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0210.Name = "col_0210";
            this.col_0210.Size = new System.Drawing.Size(16, 13);
            this.col_0210.TabIndex = 20;
            this.col_0210.TabStop = false;
            this.col_0210.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0410
            // 
            this.col_0410.BackColor = System.Drawing.Color.Teal;
            this.col_0410.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0410.Image = ((System.Drawing.Image)(resources.GetObject("col_0410.Image")));
            this.col_0410.Location = new System.Drawing.Point(57, 33);
            this.col_0410.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0410.Name = "col_0410";
            this.col_0410.Size = new System.Drawing.Size(16, 13);
            this.col_0410.TabIndex = 19;
            this.col_0410.TabStop = false;
            this.col_0410.Click += new System.EventHandler(this.col_Click);
            // 
            // col_07E0
            // 
            this.col_07E0.BackColor = System.Drawing.Color.LimeGreen;
            this.col_07E0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_07E0.Image = ((System.Drawing.Image)(resources.GetObject("col_07E0.Image")));
            this.col_07E0.Location = new System.Drawing.Point(38, 33);
            this.col_07E0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_07E0.Name = "col_07E0";
            this.col_07E0.Size = new System.Drawing.Size(16, 13);
            this.col_07E0.TabIndex = 18;
            this.col_07E0.TabStop = false;
            this.col_07E0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FC08
            // 
            this.col_FC08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))));
            this.col_FC08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FC08.Image = ((System.Drawing.Image)(resources.GetObject("col_FC08.Image")));
            this.col_FC08.Location = new System.Drawing.Point(21, 33);
            this.col_FC08.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FC08.Name = "col_FC08";
            this.col_FC08.Size = new System.Drawing.Size(16, 13);
            this.col_FC08.TabIndex = 17;
            this.col_FC08.TabStop = false;
            this.col_FC08.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8210
            // 
            this.col_8210.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.col_8210.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8210.Image = ((System.Drawing.Image)(resources.GetObject("col_8210.Image")));
            this.col_8210.Location = new System.Drawing.Point(3, 33);
            this.col_8210.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8210.Name = "col_8210";
            this.col_8210.Size = new System.Drawing.Size(16, 13);
            this.col_8210.TabIndex = 16;
            this.col_8210.TabStop = false;
            this.col_8210.Click += new System.EventHandler(this.col_Click);
            // 
            // col_F81F
            // 
            this.col_F81F.BackColor = System.Drawing.Color.Fuchsia;
            this.col_F81F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_F81F.Image = ((System.Drawing.Image)(resources.GetObject("col_F81F.Image")));
            this.col_F81F.Location = new System.Drawing.Point(129, 18);
            this.col_F81F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_F81F.Name = "col_F81F";
            this.col_F81F.Size = new System.Drawing.Size(16, 13);
            this.col_F81F.TabIndex = 15;
            this.col_F81F.TabStop = false;
            this.col_F81F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_8418
            // 
            this.col_8418.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.col_8418.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_8418.Image = ((System.Drawing.Image)(resources.GetObject("col_8418.Image")));
            this.col_8418.Location = new System.Drawing.Point(111, 18);
            this.col_8418.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_8418.Name = "col_8418";
            this.col_8418.Size = new System.Drawing.Size(16, 13);
            this.col_8418.TabIndex = 14;
            this.col_8418.TabStop = false;
            this.col_8418.Click += new System.EventHandler(this.col_Click);
            // 
            // col_0418
            // 
            this.col_0418.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.col_0418.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_0418.Image = ((System.Drawing.Image)(resources.GetObject("col_0418.Image")));
            this.col_0418.Location = new System.Drawing.Point(93, 18);
            this.col_0418.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_0418.Name = "col_0418";
            this.col_0418.Size = new System.Drawing.Size(16, 13);
            this.col_0418.TabIndex = 13;
            this.col_0418.TabStop = false;
            this.col_0418.Click += new System.EventHandler(this.col_Click);
            // 
            // col_07FF
            // 
            this.col_07FF.BackColor = System.Drawing.Color.Cyan;
            this.col_07FF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_07FF.Image = ((System.Drawing.Image)(resources.GetObject("col_07FF.Image")));
            this.col_07FF.Location = new System.Drawing.Point(75, 18);
            this.col_07FF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_07FF.Name = "col_07FF";
            this.col_07FF.Size = new System.Drawing.Size(16, 13);
            this.col_07FF.TabIndex = 12;
            this.col_07FF.TabStop = false;
            this.col_07FF.Click += new System.EventHandler(this.col_Click);
            // 
            // col_07E8
            // 
            this.col_07E8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(64)))));
            this.col_07E8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_07E8.Image = ((System.Drawing.Image)(resources.GetObject("col_07E8.Image")));
            this.col_07E8.Location = new System.Drawing.Point(57, 18);
            this.col_07E8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_07E8.Name = "col_07E8";
            this.col_07E8.Size = new System.Drawing.Size(16, 13);
            this.col_07E8.TabIndex = 11;
            this.col_07E8.TabStop = false;
            this.col_07E8.Click += new System.EventHandler(this.col_Click);
            // 
            // col_87E0
            // 
            this.col_87E0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.col_87E0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_87E0.Image = ((System.Drawing.Image)(resources.GetObject("col_87E0.Image")));
            this.col_87E0.Location = new System.Drawing.Point(38, 18);
            this.col_87E0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_87E0.Name = "col_87E0";
            this.col_87E0.Size = new System.Drawing.Size(16, 13);
            this.col_87E0.TabIndex = 10;
            this.col_87E0.TabStop = false;
            this.col_87E0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FFE0
            // 
            this.col_FFE0.BackColor = System.Drawing.Color.Yellow;
            this.col_FFE0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FFE0.Image = ((System.Drawing.Image)(resources.GetObject("col_FFE0.Image")));
            this.col_FFE0.Location = new System.Drawing.Point(21, 18);
            this.col_FFE0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FFE0.Name = "col_FFE0";
            this.col_FFE0.Size = new System.Drawing.Size(16, 13);
            this.col_FFE0.TabIndex = 9;
            this.col_FFE0.TabStop = false;
            this.col_FFE0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_F800
            // 
            this.col_F800.BackColor = System.Drawing.Color.Red;
            this.col_F800.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_F800.Image = ((System.Drawing.Image)(resources.GetObject("col_F800.Image")));
            this.col_F800.Location = new System.Drawing.Point(3, 18);
            this.col_F800.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_F800.Name = "col_F800";
            this.col_F800.Size = new System.Drawing.Size(16, 13);
            this.col_F800.TabIndex = 8;
            this.col_F800.TabStop = false;
            this.col_F800.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FC1F
            // 
            this.col_FC1F.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.col_FC1F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FC1F.Image = ((System.Drawing.Image)(resources.GetObject("col_FC1F.Image")));
            this.col_FC1F.Location = new System.Drawing.Point(129, 2);
            this.col_FC1F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FC1F.Name = "col_FC1F";
            this.col_FC1F.Size = new System.Drawing.Size(16, 13);
            this.col_FC1F.TabIndex = 7;
            this.col_FC1F.TabStop = false;
            this.col_FC1F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FC18
            // 
            this.col_FC18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.col_FC18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FC18.Image = ((System.Drawing.Image)(resources.GetObject("col_FC18.Image")));
            this.col_FC18.Location = new System.Drawing.Point(111, 2);
            this.col_FC18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FC18.Name = "col_FC18";
            this.col_FC18.Size = new System.Drawing.Size(16, 13);
            this.col_FC18.TabIndex = 6;
            this.col_FC18.TabStop = false;
            this.col_FC18.Click += new System.EventHandler(this.col_Click);
            // 
            // col_041F
            // 
            this.col_041F.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.col_041F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_041F.Image = ((System.Drawing.Image)(resources.GetObject("col_041F.Image")));
            this.col_041F.Location = new System.Drawing.Point(93, 2);
            this.col_041F.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_041F.Name = "col_041F";
            this.col_041F.Size = new System.Drawing.Size(16, 13);
            this.col_041F.TabIndex = 5;
            this.col_041F.TabStop = false;
            this.col_041F.Click += new System.EventHandler(this.col_Click);
            // 
            // col_87FF
            // 
            this.col_87FF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.col_87FF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_87FF.Image = ((System.Drawing.Image)(resources.GetObject("col_87FF.Image")));
            this.col_87FF.Location = new System.Drawing.Point(75, 2);
            this.col_87FF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_87FF.Name = "col_87FF";
            this.col_87FF.Size = new System.Drawing.Size(16, 13);
            this.col_87FF.TabIndex = 4;
            this.col_87FF.TabStop = false;
            this.col_87FF.Click += new System.EventHandler(this.col_Click);
            // 
            // col_07F0
            // 
            this.col_07F0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.col_07F0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_07F0.Image = ((System.Drawing.Image)(resources.GetObject("col_07F0.Image")));
            this.col_07F0.Location = new System.Drawing.Point(57, 2);
            this.col_07F0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_07F0.Name = "col_07F0";
            this.col_07F0.Size = new System.Drawing.Size(16, 13);
            this.col_07F0.TabIndex = 3;
            this.col_07F0.TabStop = false;
            this.col_07F0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_87F0
            // 
            this.col_87F0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.col_87F0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_87F0.Image = ((System.Drawing.Image)(resources.GetObject("col_87F0.Image")));
            this.col_87F0.Location = new System.Drawing.Point(38, 2);
            this.col_87F0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_87F0.Name = "col_87F0";
            this.col_87F0.Size = new System.Drawing.Size(16, 13);
            this.col_87F0.TabIndex = 2;
            this.col_87F0.TabStop = false;
            this.col_87F0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FFF0
            // 
            this.col_FFF0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.col_FFF0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FFF0.Image = ((System.Drawing.Image)(resources.GetObject("col_FFF0.Image")));
            this.col_FFF0.Location = new System.Drawing.Point(21, 2);
            this.col_FFF0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FFF0.Name = "col_FFF0";
            this.col_FFF0.Size = new System.Drawing.Size(16, 13);
            this.col_FFF0.TabIndex = 1;
            this.col_FFF0.TabStop = false;
            this.col_FFF0.Click += new System.EventHandler(this.col_Click);
            // 
            // col_FC10
            // 
            this.col_FC10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.col_FC10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.col_FC10.Image = ((System.Drawing.Image)(resources.GetObject("col_FC10.Image")));
            this.col_FC10.Location = new System.Drawing.Point(3, 2);
            this.col_FC10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.col_FC10.Name = "col_FC10";
            this.col_FC10.Size = new System.Drawing.Size(16, 13);
            this.col_FC10.TabIndex = 0;
            this.col_FC10.TabStop = false;
            this.col_FC10.Click += new System.EventHandler(this.col_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(391, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 14);
            this.label2.TabIndex = 24;
            this.label2.Text = "Selected Colour:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selcol
            // 
            this.selcol.BackColor = System.Drawing.Color.White;
            this.selcol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selcol.Location = new System.Drawing.Point(495, 173);
            this.selcol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selcol.Name = "selcol";
            this.selcol.Size = new System.Drawing.Size(45, 14);
            this.selcol.TabIndex = 25;
            // 
            // reset_on
            // 
            this.reset_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reset_on.Image = ((System.Drawing.Image)(resources.GetObject("reset_on.Image")));
            this.reset_on.Location = new System.Drawing.Point(35, 332);
            this.reset_on.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reset_on.Name = "reset_on";
            this.reset_on.Size = new System.Drawing.Size(55, 38);
            this.reset_on.TabIndex = 26;
            this.reset_on.TabStop = false;
            this.toolTip1.SetToolTip(this.reset_on, "Reset");
            this.reset_on.Click += new System.EventHandler(this.reset_on_Click);
            this.reset_on.MouseLeave += new System.EventHandler(this.reset_on_MouseLeave);
            // 
            // undo_on
            // 
            this.undo_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undo_on.Image = ((System.Drawing.Image)(resources.GetObject("undo_on.Image")));
            this.undo_on.Location = new System.Drawing.Point(106, 332);
            this.undo_on.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.undo_on.Name = "undo_on";
            this.undo_on.Size = new System.Drawing.Size(55, 38);
            this.undo_on.TabIndex = 27;
            this.undo_on.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_on, "Undo");
            this.undo_on.Click += new System.EventHandler(this.undo_off_Click);
            this.undo_on.MouseLeave += new System.EventHandler(this.undo_on_MouseLeave);
            // 
            // undo_off
            // 
            this.undo_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undo_off.Image = ((System.Drawing.Image)(resources.GetObject("undo_off.Image")));
            this.undo_off.Location = new System.Drawing.Point(106, 332);
            this.undo_off.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.undo_off.Name = "undo_off";
            this.undo_off.Size = new System.Drawing.Size(55, 38);
            this.undo_off.TabIndex = 30;
            this.undo_off.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_off, "Undo");
            this.undo_off.Click += new System.EventHandler(this.undo_off_Click);
            this.undo_off.MouseEnter += new System.EventHandler(this.undo_off_MouseEnter);
            // 
            // reset_off
            // 
            this.reset_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reset_off.Image = ((System.Drawing.Image)(resources.GetObject("reset_off.Image")));
            this.reset_off.Location = new System.Drawing.Point(35, 332);
            this.reset_off.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reset_off.Name = "reset_off";
            this.reset_off.Size = new System.Drawing.Size(55, 38);
            this.reset_off.TabIndex = 29;
            this.reset_off.TabStop = false;
            this.toolTip1.SetToolTip(this.reset_off, "Reset");
            this.reset_off.MouseEnter += new System.EventHandler(this.reset_off_MouseEnter);
            // 
            // undo_dis
            // 
            this.undo_dis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undo_dis.Image = ((System.Drawing.Image)(resources.GetObject("undo_dis.Image")));
            this.undo_dis.Location = new System.Drawing.Point(106, 332);
            this.undo_dis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.undo_dis.Name = "undo_dis";
            this.undo_dis.Size = new System.Drawing.Size(55, 38);
            this.undo_dis.TabIndex = 33;
            this.undo_dis.TabStop = false;
            this.toolTip1.SetToolTip(this.undo_dis, "Undo");
            // 
            // grad_off
            // 
            this.grad_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grad_off.Image = ((System.Drawing.Image)(resources.GetObject("grad_off.Image")));
            this.grad_off.Location = new System.Drawing.Point(178, 332);
            this.grad_off.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grad_off.Name = "grad_off";
            this.grad_off.Size = new System.Drawing.Size(55, 38);
            this.grad_off.TabIndex = 37;
            this.grad_off.TabStop = false;
            this.toolTip1.SetToolTip(this.grad_off, "Gradient effect between first and last segments");
            this.grad_off.Click += new System.EventHandler(this.grad_off_Click);
            // 
            // grad_on
            // 
            this.grad_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grad_on.Image = ((System.Drawing.Image)(resources.GetObject("grad_on.Image")));
            this.grad_on.Location = new System.Drawing.Point(178, 332);
            this.grad_on.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grad_on.Name = "grad_on";
            this.grad_on.Size = new System.Drawing.Size(55, 38);
            this.grad_on.TabIndex = 36;
            this.grad_on.TabStop = false;
            this.toolTip1.SetToolTip(this.grad_on, "Gradient effect between first and last segments");
            // 
            // copy_off
            // 
            this.copy_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.copy_off.Image = ((System.Drawing.Image)(resources.GetObject("copy_off.Image")));
            this.copy_off.Location = new System.Drawing.Point(393, 196);
            this.copy_off.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.copy_off.Name = "copy_off";
            this.copy_off.Size = new System.Drawing.Size(155, 42);
            this.copy_off.TabIndex = 39;
            this.copy_off.TabStop = false;
            this.toolTip1.SetToolTip(this.copy_off, "Reset");
            // 
            // copy_on
            // 
            this.copy_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.copy_on.Image = ((System.Drawing.Image)(resources.GetObject("copy_on.Image")));
            this.copy_on.Location = new System.Drawing.Point(393, 196);
            this.copy_on.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.copy_on.Name = "copy_on";
            this.copy_on.Size = new System.Drawing.Size(155, 42);
            this.copy_on.TabIndex = 38;
            this.copy_on.TabStop = false;
            this.toolTip1.SetToolTip(this.copy_on, "Reset");
            // 
            // colourmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.copy_off);
            this.Controls.Add(this.copy_on);
            this.Controls.Add(this.grad_off);
            this.Controls.Add(this.grad_on);
            this.Controls.Add(this.undo_dis);
            this.Controls.Add(this.undo_off);
            this.Controls.Add(this.reset_off);
            this.Controls.Add(this.undo_on);
            this.Controls.Add(this.reset_on);
            this.Controls.Add(this.selcol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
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
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "colourmeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.colourmeter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.colourmeter_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel1.ResumeLayout(false);
            this.meterback.ResumeLayout(false);
            this.panel_circle_right.ResumeLayout(false);
            this.panel_circle_left.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.col_FFFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_C618)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4410)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8410)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8408)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8400)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4010)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0010)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0208)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_4000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_801F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8010)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0414)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_001F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0408)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0400)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F810)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_841F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0210)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0410)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07E0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8210)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F81F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_8418)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_0418)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07FF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87E0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FFE0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_F800)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC1F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_041F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87FF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_07F0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_87F0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FFF0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_FC10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reset_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undo_dis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copy_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copy_on)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Guards load_colour_screen so that its setup runs only on the first Load.
        /// </summary>
        int doneit = 0;
        /// <summary>
        /// Rows of element name, "R,G,B" colour and screen number, captured by reset_screen and
        /// setmeter and replayed by Reset. Rows are only appended, never removed, so replay applies
        /// them in insertion order and a later row for the same element wins.
        /// </summary>
        DataSet origcolours = new DataSet();
        /// <summary>
        /// Holds just the latest change, because savedefault clears it before adding a row unless
        /// told to keep it; Undo replays it.
        /// </summary>
        DataSet undocolours = new DataSet();
        /// <summary>
        /// Key=value text file that carries the screen position between steps; write_temp_value
        /// shows its layout.
        /// </summary>
        string _sTempFile = PanelPilot.globalclass.temppath + "\\multidigit.tmp";

        public colourmeter()
        {
            InitializeComponent();

            // Both tables get the same three columns, and their order matters: resetcolours reads
            // them by position as r[0] name, r[1] colour, r[2] screen.
            origcolours.Tables.Add();
            origcolours.Tables[0].Columns.Add("controlname", typeof(string));
            origcolours.Tables[0].Columns.Add("colour", typeof(string));
            origcolours.Tables[0].Columns.Add("screen", typeof(int));

            undocolours.Tables.Add();
            undocolours.Tables[0].Columns.Add("controlname", typeof(string));
            undocolours.Tables[0].Columns.Add("colour", typeof(string));
            undocolours.Tables[0].Columns.Add("screen", typeof(int));

            this.BackgroundImage = new Bitmap(MultiDigitalPlugin.Properties.Resources.plainbg);
            panel1.BackgroundImage = new Bitmap(MultiDigitalPlugin.Properties.Resources.realmeterback);

            this.Shown += new EventHandler(colourmeter_Shown);

            // Fixes the thread's formatting and UI culture to en-GB for everything that runs on it
            // after construction.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
        }

        /// <summary>
        /// Runs when the form is first shown. Outside auto mode it releases the parent's frozen
        /// view if there is one, drops the reference and resets actionFlag to 0, which later tests
        /// of the flag then see.
        /// </summary>
        private void colourmeter_Shown(Object sender, EventArgs e)
        {

            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                PanelPilot.globalclass.actionFlag = 0;
            }

        }

        /// <summary>
        /// Adds handlers the designer does not set; load_colour_screen is its only caller and runs
        /// once, so no handler is attached twice.
        /// </summary>
        private void setcontrolfunc()
        {
            label_1.Click += new System.EventHandler(set_textcolour);
            label_2.Click += new System.EventHandler(set_textcolour);
            label_digit_value.Click += new System.EventHandler(set_textcolour);
            copy_off.MouseEnter += new System.EventHandler(copy_off_MouseEnter);
            copy_on.MouseLeave += new System.EventHandler(copy_on_MouseLeave);
            copy_on.Click += new System.EventHandler(copy_on_Click);
            timer1.Tick += new System.EventHandler(timer1_Tick);
        }

        private void copy_on_Click(System.Object sender, System.EventArgs e)
        {
            // (_iCurrScreen - 2) * 10 is the slot base of the previous screen; for example, screen
            // 3 gives base 10 and reads slots 11 to 18. The label texts in slots 9 and 10 are not
            // copied. The button is hidden on screen 1, where the base would be negative.
            Int32 iScrn = (_iCurrScreen - 2) * 10;

            // Set colours
            meterback.BackColor = (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 1];
            label_digit_value.ForeColor = (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 2];
            label_1.ForeColor = (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 3];
            label_2.ForeColor = (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 4];
            panel_circle_right.BackColor = (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 5];
            panel_arrow_right.BackColor = (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 6];
            panel_circle_left.BackColor = (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 7];
            panel_arrow_left.BackColor = (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 8];
        }

        private void copy_on_MouseLeave(System.Object sender, System.EventArgs e)
        {
            copy_off.Visible = true;
        }

        private void copy_off_MouseEnter(System.Object sender, System.EventArgs e)
        {
            copy_off.Visible = false;
        }

        /// <summary>
        /// Shows or hides both images of the copy pair together.
        /// </summary>
        private void set_copy_button(Boolean i_bVisible)
        {
            copy_off.Visible = i_bVisible;
            copy_on.Visible = i_bVisible;
        }

        private void reset_screen()
        {
            // Reloads the screen number from the temp file rather than trusting the field, so
            // callers must write the file first.
            _iCurrScreen = get_current_screen();
            _iNumScreen = get_number_screen();

            label1.Text = "Colour && Appearance for screen " + _iCurrScreen;

            // Reset all settings
            meterback.BackColor = Color.Black;
            label_digit_value.ForeColor = Color.White;
            label_1.ForeColor = Color.White;
            label_2.ForeColor = Color.White;
            label_1.Text = "Label 1";
            label_2.Text = "Label 2";

            // Show copy button unless it's the first screen
            set_copy_button(true);
            // Screen 1 has no earlier screen to copy from.
            if (_iCurrScreen == 1) set_copy_button(false);

            panel_circle_right.BackColor = Color.White;
            panel_arrow_right.BackColor = Color.Blue;
            panel_circle_left.BackColor = Color.White;
            panel_arrow_left.BackColor = Color.Blue;

            // Reset other stuff
            if (PanelPilot.globalclass.actionFlag == 2) { setmeter(); }

            // Only direct children of meterback are visited; the arrow panels sit inside the
            // circle panels and are therefore saved separately below.
            foreach (Control ctrl in meterback.Controls)
            {
                // Labels are recorded by ForeColor and panels by BackColor, which matches how
                // resetcolours applies each name.
                bool backcolor = true;

                // Don't save colour for ctrl labels
                if (ctrl.Name.IndexOf("label") > -1) backcolor = false;

                // Save initial colour values to dataset
                savedefault(origcolours, ctrl.Name, backcolor, ctrl);
            }

            // Save arrow colours
            this.savedefault(origcolours, panel_arrow_right.Name, true, panel_arrow_right);
            this.savedefault(origcolours, panel_arrow_left.Name, true, panel_arrow_left);

            // Local display settings
            setmeter();

            // Resize ctrl labels
            label_new_width(label_1, 28);
            label_new_width(label_2, 28);

            // Writes goto.previous=0, so the Paint handler does not trigger another reset for this
            // screen.
            write_temp_value(_iCurrScreen, _iNumScreen, 0);
        }

        /// <summary>
        /// Widens a label towards the left when its trimmed text, measured at the given size in the
        /// bold preview font, is wider than the label. The right edge stays fixed and 10 pixels of
        /// slack are added. Example: with a width of 146 and text 180 wide, Left moves by 44 and
        /// Width becomes 190, so Left + Width is unchanged. Narrower text leaves the label alone.
        /// </summary>
        private void label_new_width(Label lbCtrl, int i_iFontWidth)
        {
            Font newFont = new Font("Franklin Gothic Medium", i_iFontWidth, FontStyle.Bold);
            Graphics g;
            SizeF StringSize = new SizeF();
            
            int iLabelWidth;
            int iStringWidth;

            // Get the minimum width for the text
            g = this.CreateGraphics();
            StringSize = g.MeasureString(lbCtrl.Text.Trim(), newFont);
            iStringWidth = Convert.ToInt32(StringSize.Width);

            // Reset label width
            iLabelWidth = lbCtrl.Width;
            if (iStringWidth > iLabelWidth)
            {
                lbCtrl.Left = lbCtrl.Left - (iStringWidth - iLabelWidth) - 10;
                lbCtrl.Width = iStringWidth + 10;
            }
        }

        private void reset_off_MouseEnter(System.Object sender, System.EventArgs e)
        {
            reset_off.Visible = false;
        }

        private void reset_on_MouseLeave(System.Object sender, System.EventArgs e)
        {
            reset_off.Visible = true;
        }

        private void undo_off_MouseEnter(System.Object sender, System.EventArgs e)
        {
            undo_off.Visible = false;
        }

        private void undo_on_MouseLeave(System.Object sender, System.EventArgs e)
        {
            undo_off.Visible = true;
        }

        private void nextoff_MouseEnter(System.Object sender, System.EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(System.Object sender, System.EventArgs e)
        {
            nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(System.Object sender, System.EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(System.Object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(System.Object sender, System.EventArgs e)
        {	
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, System.EventArgs e)
        {
            canceloff.Visible = true;
        }

        /// <summary>
        /// Stores the current screen's colours before moving, because reset_screen on the next
        /// screen overwrites the preview.
        /// </summary>
        private void backbutoff_Click(System.Object sender, System.EventArgs e)
        {
            saveglobs();
            goto_prev_form();
        }

        /// <summary>
        /// Tempory veiw previous screen
        /// </summary>
        private void goto_prev_form()
        {
            // Stepping back from screen 1 wraps to the last screen, writes goto.previous=1 (which
            // the Paint handler checks together with actionFlag 3) and asks the parent for its
            // previous form, warning if that fails.
            _iCurrScreen--;
            if (_iCurrScreen == 0)
            {
                _iCurrScreen = _iNumScreen;
                write_temp_value(_iCurrScreen, _iNumScreen, 1);

                // show previous form
                if (m_parent.showPrevForm() == false)
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                        "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // The file must be written before reset_screen, which takes the screen number from
                // it.
                write_temp_value(_iCurrScreen, _iNumScreen, 0);
                reset_screen();
            }
        }

        private void canceloff_Click(object sender, System.EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Makes the preview visible and starts the one-shot timer: 2000 ms in auto mode and 500 ms
        /// otherwise. timer1_Tick turns the timer off and acts only in auto mode.
        /// </summary>
        public void showmeter()
        {
            meterback.Visible = true;

            if (PanelPilot.globalclass.actionFlag == 2)
                timer1.Interval = 2000;
            else
                timer1.Interval = 500;

            timer1.Enabled = true;
        }

        /// <summary>
        /// Applies the current screen's stored slots: 1 is the back colour, 2 to 4 the text
        /// colours, 5 to 8 the circle and arrow colours, and 9 and 10 the label texts. Null slots
        /// leave the control unchanged. For example, screen 2 reads slots 11 to 20. It ends by
        /// recording meterback's resulting colour in origcolours.
        /// </summary>
        public void setmeter()
        {
            if ((PanelPilot.globalclass.actionFlag == 2) || (PanelPilot.globalclass.globalvars.Count > 0))
            {
                // Set current screen point
                Int32 iScrn;
                iScrn = (_iCurrScreen - 1) * 10;

                // Set back colour
                setPrevColor(iScrn + 1, meterback, false);

                // Set fore colours
                setPrevColor(iScrn + 2, label_digit_value, true);
                setPrevColor(iScrn + 3, label_1, true);
                setPrevColor(iScrn + 4, label_2, true);
                if (PanelPilot.globalclass.globalvars[iScrn + 5] != null) panel_circle_right.BackColor =
                    (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 5];
                if (PanelPilot.globalclass.globalvars[iScrn + 6] != null) panel_arrow_right.BackColor =
                    (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 6];
                if (PanelPilot.globalclass.globalvars[iScrn + 7] != null) panel_circle_left.BackColor =
                    (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 7];
                if (PanelPilot.globalclass.globalvars[iScrn + 8] != null) panel_arrow_left.BackColor =
                    (System.Drawing.Color)PanelPilot.globalclass.globalvars[iScrn + 8];

                // Set labels
                if (PanelPilot.globalclass.globalvars[iScrn + 9] != null) label_1.Text = (string)PanelPilot.globalclass.globalvars[iScrn + 9];
                if (PanelPilot.globalclass.globalvars[iScrn + 10] != null) label_2.Text = (string)PanelPilot.globalclass.globalvars[iScrn + 10];
            }
            // Reset everything so it's possible to return to the original settings
            savedefault(origcolours, "meterback", true, meterback);
        }

        /// <summary>
        /// Sets ForeColor when i_bFore is true and BackColor otherwise; a null slot changes
        /// nothing.
        /// </summary>
        private void setPrevColor (int i_iIndex, Control i_cSet, Boolean i_bFore)
        {
            if (PanelPilot.globalclass.globalvars[i_iIndex] != null)
            {
                if (i_bFore) i_cSet.ForeColor = (Color)PanelPilot.globalclass.globalvars[i_iIndex];
                else i_cSet.BackColor = (Color)PanelPilot.globalclass.globalvars[i_iIndex];
            }
        }

        private void col_Click(System.Object sender, System.EventArgs e)
        {
            string ctrlname;

            // Looks the clicked swatch up by name among panel2's children, which holds every
            // swatch, and copies its BackColor into selcol.
            ctrlname = Convert.ToString(((PictureBox)sender).Name);
            selcol.BackColor = (Color)panel2.Controls[ctrlname].BackColor;
        }

        public void set_textcolour(System.Object sender, System.EventArgs e)
        {
            string name;

            // If it's for single control, the user may want to go back to the character's original colour
            this.savedefault(undocolours, ((Control)sender).Name, false, (Control)sender);

            name = Convert.ToString(((Label)sender).Name);
            meterback.Controls[name].ForeColor = selcol.BackColor;
        }

        public void set_backcolour(System.Object sender, System.EventArgs e)
        {
            string name;

            // If it's for single control, the user may want to go back to the character's original colour
            this.savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);

            name = Convert.ToString(((Panel)sender).Name);
            panel1.Controls[name].BackColor = selcol.BackColor;
        }

        public void set_control_backcolour(System.Object sender, System.EventArgs e)
        {
            // If it's for single control, the user may want to go back to the character's original colour
            this.savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);

            Control ctrl = (Control)sender;
            ctrl.BackColor = selcol.BackColor;
        }

        private void nextoff_Click(System.Object sender, System.EventArgs e)
        {
            // Stores the current screen's colours before moving forward.
            saveglobs();
            goto_next_form();
        }

        /// <summary>
        /// Temporary veiw next screen
        /// </summary>
        private void goto_next_form()
        {
            // Moving past the last screen wraps to 1 and asks the parent for its next form; on
            // failure it warns and unfreezes the parent's view. Otherwise it loads the next screen
            // and, in auto mode, calls itself again, so one call walks every remaining screen.
            // Example with 3 screens from screen 1: screens 2 and 3 are loaded, then the position
            // wraps to 1 and showNextForm runs.
            _iCurrScreen++;
            if (_iCurrScreen > _iNumScreen)
            {
                _iCurrScreen = 1;
                write_temp_value(_iCurrScreen, _iNumScreen, 0);

                // Show next form
                if (m_parent.showNextForm() == false)
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again",
                        "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (m_parent.ff != null)
                    {
                        m_parent.ff.Unfreeze(true);
                    }
                }

            }
            else
            {
                write_temp_value(_iCurrScreen, _iNumScreen, 0);
                reset_screen();

                // Only auto show next on first display
                if (PanelPilot.globalclass.actionFlag == 2) goto_next_form();
            }
        }

        /// <summary>
        /// Captures the preview as it appears on screen into a bitmap and saves it in the temp
        /// folder as panel&lt;n&gt;.bmp, with n from 10 to 998. The file name is then published
        /// through globalclass.meterimage. In auto mode the parent's picture is hidden during the
        /// capture and shown again afterwards.
        /// </summary>
        public bool takescreen()
        {
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.hidePic();
                this.Refresh();
            }

            meterback.Refresh();
            Graphics g = meterback.CreateGraphics();
            Rectangle r;
            r = meterback.ClientRectangle;
            PictureBox pb = new PictureBox();
            pb.Image = new Bitmap(r.Width, r.Height, g);
            Graphics i;
            i = Graphics.FromImage(pb.Image);
            // CopyFromScreen reads real screen pixels, so the source is meterback's offset inside
            // panel1 converted to screen coordinates, and whatever covers the form there at that
            // moment is captured too.
            i.CopyFromScreen(this.PointToScreen(new Point(panel1.Left  + meterback.Left  , panel1.Top  + meterback.Top)), new Point(0, 0), new Size(r.Width, r.Height));
            i.Dispose();

            try
            {
                // A failure to create the folder is ignored here, because the save loop below
                // reports errors.
                System.IO.Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            } 
            catch { }

            int errorcount = 0;
            Random x = new Random();
            while (true)
            {
                // The upper bound of Next is exclusive; each failed save retries with a new random
                // name, and after 20 failures the method warns and returns false.
                int y = x.Next(10, 999);
                try
                {
                    pb.Image.Save(PanelPilot.globalclass.temppath + "\\panel" + y + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    PanelPilot.globalclass.meterimage = "panel" + y + ".bmp";
                    break;
                }
                catch
                {
                    errorcount++;
                    if (errorcount >= 20)
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again",
                            "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }

            meterback.Refresh();
            pb.Dispose();

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null) 
                    m_parent.ff.showPic();
                m_parent.Refresh();
            }
            return true;
        }

        /// <summary>
        /// Writes the eight colours into slots base + 1 to base + 8, where base = (_iCurrScreen -
        /// 1) * 10; label texts are not written here. The indexing relies on the padding that
        /// load_colour_screen adds.
        /// </summary>
        public void saveglobs()
        {
            // Save current screen point
            Int32 iScrn;
            iScrn = (_iCurrScreen - 1) * 10;

            PanelPilot.globalclass.globalvars[iScrn + 1] = meterback.BackColor;
            PanelPilot.globalclass.globalvars[iScrn + 2] = label_digit_value.ForeColor;
            PanelPilot.globalclass.globalvars[iScrn + 3] = label_1.ForeColor;
            PanelPilot.globalclass.globalvars[iScrn + 4] = label_2.ForeColor;
            PanelPilot.globalclass.globalvars[iScrn + 5] = panel_circle_right.BackColor;
            PanelPilot.globalclass.globalvars[iScrn + 6] = panel_arrow_right.BackColor;
            PanelPilot.globalclass.globalvars[iScrn + 7] = panel_circle_left.BackColor;
            PanelPilot.globalclass.globalvars[iScrn + 8] = panel_arrow_left.BackColor;
        }

        #region single screen routiones

        /// <summary>
        /// With one screen the circle and arrow panels are hidden, and label_2 takes label_1's left
        /// edge and right alignment.
        /// </summary>
        private void single_screen_config()
        {
            panel_circle_right.Visible = false;
            panel_arrow_right.Visible = false;
            panel_circle_left.Visible = false;
            panel_arrow_left.Visible = false;

            label_2.Left = label_1.Left;
            label_2.TextAlign = ContentAlignment.MiddleRight;
        }

        #endregion

        #region screen routines

        private void load_colour_screen()
        {
            // Setup order matters: screen numbers come first because single_screen_config,
            // setmeter and reset_screen use them, and globalvars is padded before any indexed
            // access.
            if (doneit == 0)
            {
                doneit = 1;
                _iCurrScreen = get_current_screen();
                _iNumScreen = get_number_screen();
                if (_iNumScreen == 1) single_screen_config();

                // Pads with null slots up to index 80 so the indexed reads and writes in setmeter and saveglobs
                // land on existing entries. A null slot means "not set yet", and setmeter skips
                // it.
                if (PanelPilot.globalclass.globalvars.Count < 81)
                {
                    // Index 0 stays unused, so 81 entries cover eight screens of ten slots; screen
                    // 8, for example, uses slots 71 to 80.
                    for (int x = PanelPilot.globalclass.globalvars.Count; x < 81; x++)
                    {
                        PanelPilot.globalclass.globalvars.Add(null);
                    }
                }

                // Starts the timer that drives auto mode.
                showmeter();

                grad_off.Visible = false;
                grad_on.Visible = false;

                setcontrolfunc();

                create_screen_arrow();

                setmeter();
                reset_screen();
            }
        }

        private void colourmeter_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            int i_iPrev;

            // Outside auto mode every repaint rereads goto.previous; with actionFlag 3 and the
            // flag at 1 it calls reset_screen, which rewrites the flag to 0, so the reset happens
            // once.
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                i_iPrev = Convert.ToInt16(read_temp_value("goto.previous="));
                if (PanelPilot.globalclass.actionFlag == 3 && i_iPrev == 1)
                {
                    reset_screen();
                }
            }
        }

        private void meterback_Paint(System.Object sender, PaintEventArgs e)
        {
        }

        private void reset_on_Click(object sender, EventArgs e)
        {
            // Replays the captured rows for the current screen, then shows undo_dis to mark Undo
            // as unavailable.
            resetcolours(origcolours);
            undo_dis.Visible = true;
        }

        // Resets to saved colour values
        private void resetcolours(DataSet ds)
        {
            // Applies only the rows tagged with the current screen and dispatches on the name:
            // "meterback", names containing "label" (text colour, looked up in meterback), and
            // "arrow" or "circle" (left unless the name contains "right"). Colours are parsed from
            // "R,G,B", so they come back fully opaque. Example: the row ("panel_arrow_right",
            // "0,0,255", 2) on screen 2 turns the right arrow blue.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                if (r[2].ToString() == _iCurrScreen.ToString())
                {

                    if (r[0].ToString() == "meterback")
                    {
                        string[] s = r[1].ToString().Split(',');
                        meterback.BackColor = Color.FromArgb(Convert.ToInt32(s[0]), Convert.ToInt32(s[1]), Convert.ToInt32(s[2]));
                    }
                    else if (r[0].ToString().IndexOf("label") > -1)
                    {
                        string[] s = r[1].ToString().Split(',');
                        Control ctrl = meterback.Controls[r[0].ToString()];
                        ctrl.ForeColor = Color.FromArgb(Convert.ToInt32(s[0]), Convert.ToInt32(s[1]), Convert.ToInt32(s[2]));
                    }
                    else if (r[0].ToString().IndexOf("arrow") > -1)
                    {
                        string[] s = r[1].ToString().Split(',');
                        Control ctrl = panel_arrow_left;
                        if (r[0].ToString().IndexOf("right") > -1) ctrl = panel_arrow_right;
                        ctrl.BackColor = Color.FromArgb(Convert.ToInt32(s[0]), Convert.ToInt32(s[1]), Convert.ToInt32(s[2]));
                    }
                    else if (r[0].ToString().IndexOf("circle") > -1)
                    {
                        string[] s = r[1].ToString().Split(',');
                        Control ctrl = panel_circle_left;
                        if (r[0].ToString().IndexOf("right") > -1) ctrl = panel_circle_right;
                        ctrl.BackColor = Color.FromArgb(Convert.ToInt32(s[0]), Convert.ToInt32(s[1]), Convert.ToInt32(s[2]));
                    }
                }
            }
        }

        private void savedefault(DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl)
        {
            // Passes i_bKeepUndo as false, so a row added to undocolours replaces whatever was
            // there.
            savedefault(ds, i_sItem, i_bBackColor, i_cCtrl, false);
        }

        private void savedefault(DataSet ds, string i_sItem, bool i_bBackColor, Control i_cCtrl, bool i_bKeepUndo)
        {
            // For undocolours, recording a change makes Undo available and clears earlier rows
            // unless i_bKeepUndo is set, so Undo reverts only the latest change.
            if (ds == undocolours)
            {
                undo_dis.Visible = false;
                if (!i_bKeepUndo)  ds.Tables[0].Rows.Clear();
            }
            // Commits pending table changes, including a clear just made, before the new row is
            // added.
            ds.AcceptChanges();
            // The row holds the name, the back or fore colour as "R,G,B" (for example "255,128,0")
            // and the current screen.
            if (i_bBackColor)
            {
                (ds.Tables[0].Rows).Add(new object[] { i_sItem,
                    (i_cCtrl.BackColor.R.ToString() + "," +
                    i_cCtrl.BackColor.G.ToString() + "," +
                    i_cCtrl.BackColor.B.ToString()), _iCurrScreen});
            }
            else
            {
                (ds.Tables[0].Rows).Add(new object[] { i_sItem,
                    (i_cCtrl.ForeColor.R.ToString() + "," +
                    i_cCtrl.ForeColor.G.ToString() + "," +
                    i_cCtrl.ForeColor.B.ToString()), _iCurrScreen }); 
            }
        }

        /// <summary>
        /// Same as savedefault, but records the given colour instead of reading one from a control.
        /// </summary>
        private void savedefaultspecial(DataSet ds, string i_sItem, Color i_sColor, bool i_bKeepUndo)
        {
            if (ds == undocolours)
            {
                undo_dis.Visible = false;
                if (!i_bKeepUndo) ds.Tables[0].Rows.Clear();
            }
            ds.AcceptChanges();
            (ds.Tables[0].Rows).Add(new object[] { i_sItem,
                    (i_sColor.R.ToString() + "," +
                    i_sColor.G.ToString() + "," +
                    i_sColor.B.ToString()), _iCurrScreen}); 
        }

        // Undo last onscreen colour settings
        private void undo_off_Click(object sender, EventArgs e)
        {
            // Replays undocolours for the current screen, then covers the Undo buttons; the rows
            // stay in the table.
            this.resetcolours(undocolours);
            undo_dis.Visible = true;
        }

        private void colourmeter_Load(System.Object sender, System.EventArgs e)
        {
            // The cast needs MdiParent to be an Outerwin; m_parent must be set before any
            // navigation or Cancel reaches it.
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;

            load_colour_screen();
        }

        #endregion


        #region other routines

        // Shape the round buttons and the arrows inside them
        private void create_screen_arrow()
        {
            // Each Region clips its panel to the shape, so painting and clicks only cover the
            // shape; the circles are ellipses over their full 76x76 bounds.
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(0, 0, panel_circle_left.Width, panel_circle_left.Height);
            panel_circle_left.Region = new Region(path);
            panel_circle_left.Click += new System.EventHandler(set_control_backcolour);

            path = new GraphicsPath();
            // Left-pointing arrow in the 42x62 panel: the tip is at (0, 31), the head reaches x
            // 26, and the shaft runs from y 13 to 49 out to the right edge.
            path.AddPolygon(new Point[] {
                new Point(0, 31),
                new Point(22, 0),
                new Point(26, 0),
                new Point(26, 13),
                new Point(panel_arrow_left.Width, 13),
                new Point(panel_arrow_left.Width, 49),
                new Point(26, 49),
                new Point(26, panel_arrow_left.Height),
                new Point(22, panel_arrow_left.Height) });
            panel_arrow_left.Region = new Region(path);
            panel_arrow_left.Click += new System.EventHandler(set_control_backcolour);

            path = new GraphicsPath();
            path.AddEllipse(0, 0, panel_circle_right.Width, panel_circle_right.Height);
            panel_circle_right.Region = new Region(path);
            panel_circle_right.Click += new System.EventHandler(set_control_backcolour);

            path = new GraphicsPath();
            // Mirror image of the left arrow: the tip is at (width, 31) and the shaft runs back to
            // x 0.
            path.AddPolygon(new Point[] {
                new Point(panel_arrow_right.Width, 31),
                new Point(20, 0),
                new Point(16, 0),
                new Point(16, 13),
                new Point(0, 13),
                new Point(0, 49),
                new Point(16, 49),
                new Point(16, panel_arrow_right.Height),
                new Point(20, panel_arrow_right.Height) });
            panel_arrow_right.Region = new Region(path);
            panel_arrow_right.Click += new System.EventHandler(set_control_backcolour);
        }

        private void grad_off_MouseEnter(System.Object sender, System.EventArgs e)
        {
            grad_off.Visible = false;
        }

        private void grad_on_MouseLeave(System.Object sender, System.EventArgs e)
        {
            grad_off.Visible = true;
        }

        private void grad_off_Click(System.Object sender, System.EventArgs e)
        {
            // Records an undo row for the sender only; no colour is changed.
            this.savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
        }

        private void sec_Click(System.Object sender, System.EventArgs e)
        {
            this.savedefault(undocolours, ((Control)sender).Name, true, (Control)sender);
        }

        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {
            // The timer is switched off first, so each start gives a single tick; in auto mode the
            // tick loads the current screen and walks through the rest via goto_next_form.
            timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                reset_screen();
                goto_next_form();
            }
        }

        private void delete_temp_file()
        {
            if (File.Exists(_sTempFile)) File.Delete(_sTempFile);
        }

        /// <summary>
        /// Rewrites the whole file. For screen 2 of 3 going forward it holds current.screen=2,
        /// num.screen=3 and goto.previous=0, then empty meter.image1= to meter.image3= lines.
        /// </summary>
        private void write_temp_value(int i_iCurrScreen, int i_iNumScreen, int i_iGotoPrev)
        {
            if (File.Exists(_sTempFile)) File.Delete(_sTempFile);

            using (TextWriter tw = new StreamWriter(_sTempFile))
            {
                tw.WriteLine("current.screen=" + i_iCurrScreen.ToString());
                tw.WriteLine("num.screen=" + i_iNumScreen);
                tw.WriteLine("goto.previous=" + i_iGotoPrev.ToString());
                for (int i = 1; i <= i_iNumScreen; i++)
                {
                    tw.WriteLine("meter.image" + i.ToString() + "=");
                }
                tw.Flush();
            }
        }

        /// <summary>
        /// Returns the text after the first line that contains i_sValueName anywhere in it; if the
        /// file or the key is absent it returns an empty string.
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            string sValue = string.Empty;

            if (File.Exists(_sTempFile))
            {
                using (TextReader tr = new StreamReader(_sTempFile))
                {
                    string sLine;
                    while ((sLine = tr.ReadLine()) != null)
                    {
                        int iPos = sLine.IndexOf(i_sValueName);
                        if (iPos > -1)
                        {
                            sValue = sLine.Substring(iPos + i_sValueName.Length);
                            break;
                        }
                    }
                }
            }
            return sValue;
        }

        private int get_current_screen()
        {
            try
            {
                // An empty or non-numeric value makes the conversion throw, and the catch turns
                // that into 0.
                return Convert.ToInt16(read_temp_value("current.screen="));
            }
            catch
            {
                return 0;
            }
        }

        private int get_number_screen()
        {
            try
            {
                // Same rule as get_current_screen: a value that cannot be parsed becomes 0.
                return Convert.ToInt16(read_temp_value("num.screen="));
            }
            catch
            {
                return 0;
            }
        }

        #endregion

    }
}
