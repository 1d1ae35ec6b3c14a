/*
 * Shows one page of a Windows Forms wizard that previews two bar meters, and lets the user leave
 * it through a parent window. Each button is a pair of picture boxes, and hover swaps which of the
 * two is visible. showmeter reads colours, scale texts and voltage strings from the shared
 * PanelPilot.globalclass.globalvars list. It scans the parent's forms for one already named
 * "scaling" to choose between two layouts, writes "1" or "2" into meteron, and then starts timer1.
 * Two KeyPress filters limit what can be typed into text boxes: one allows an unsigned decimal
 * with at most two places, the other a signed number with a capped digit count.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using Panel_Pilot_Framework;


namespace Plugin
{
    public partial class scaling : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each button is an "off" and "on" picture box pair; the off image is hidden on mouse
        /// enter to reveal the on image, and shown again when the pointer leaves the on image.
        /// </summary>
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        /// <summary>
        /// Host window used for navigation and for its allforms array; every use dereferences it
        /// without a null check, so it must be set before showmeter runs or any button is clicked.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        /// <summary>
        /// Hidden until showmeter makes it visible.
        /// </summary>
        private System.Windows.Forms.Panel type_d;
        /// <summary>
        /// Designer component container for non-visual components such as timer1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sized to 41 entries, the same count as the segment labels in each bar.
        /// </summary>
        private System.Drawing.Color[] b_seccolors = new System.Drawing.Color[41];
        /// <summary>
        /// Segment labels are found by control Name in showmeter ("b_sec" + i and similar), so
        /// renaming a control's Name breaks the lookup even if the field keeps its name.
        /// </summary>
        private System.Windows.Forms.Label b_sec41;
        private System.Windows.Forms.Label b_sec40;
        private System.Windows.Forms.Label b_sec39;
        private System.Windows.Forms.Label b_sec38;
        private System.Windows.Forms.Label b_sec37;
        private System.Windows.Forms.Label b_sec36;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label b_sec35;
        private System.Windows.Forms.Label b_sec34;
        private System.Windows.Forms.Label b_sec33;
        private System.Windows.Forms.Label b_sec32;
        private System.Windows.Forms.Label b_sec31;
        private System.Windows.Forms.Label b_sec30;
        private System.Windows.Forms.Label b_sec29;
        private System.Windows.Forms.Label b_sec28;
        private System.Windows.Forms.Label b_sec27;
        private System.Windows.Forms.Label b_sec26;
        private System.Windows.Forms.Label b_sec25;
        private System.Windows.Forms.Label b_sec24;
        private System.Windows.Forms.Label b_sec23;
        private System.Windows.Forms.Label b_sec22;
        private System.Windows.Forms.Label b_sec21;
        private System.Windows.Forms.Label b_sec20;
        private System.Windows.Forms.Label b_sec19;
        private System.Windows.Forms.Label b_sec18;
        private System.Windows.Forms.Label b_sec17;
        private System.Windows.Forms.Label b_sec16;
        private System.Windows.Forms.Label b_sec15;
        private System.Windows.Forms.Label b_sec14;
        private System.Windows.Forms.Label b_sec13;
        private System.Windows.Forms.Label b_sec12;
        private System.Windows.Forms.Label b_sec11;
        private System.Windows.Forms.Label b_sec10;
        private System.Windows.Forms.Label b_sec9;
        private System.Windows.Forms.Label b_sec8;
        private System.Windows.Forms.Label b_sec7;
        private System.Windows.Forms.Label b_sec6;
        private System.Windows.Forms.Label b_sec5;
        private System.Windows.Forms.Label b_sec4;
        private System.Windows.Forms.Label b_sec3;
        private System.Windows.Forms.Label b_sec2;
        private System.Windows.Forms.Label b_sec1;
        private System.Windows.Forms.Label b1_minlabel2;
        private System.Windows.Forms.Label b1_midlabel2;
        private System.Windows.Forms.Label b1_maxlabel2;
        private System.Windows.Forms.Label b1_topscale4;
        private System.Windows.Forms.Label b1_topscale2;
        private System.Windows.Forms.Label b1_topscale3;
        private System.Windows.Forms.Label b1_topscale;
        private System.Windows.Forms.Label b1_botscale4;
        private System.Windows.Forms.Label b1_botscale2;
        private System.Windows.Forms.Label b1_botscale3;
        private System.Windows.Forms.Label b1_botscale;
        /// <summary>
        /// Both meter panels take their background from globalvars entry 90 in showmeter, and their
        /// segment labels must be direct children of these panels for the name lookup to find them.
        /// </summary>
        private System.Windows.Forms.Panel meter2back;
        private System.Windows.Forms.Panel meter1back;
        /// <summary>
        /// Started by showmeter with a 500 ms interval.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Filled by showmeter from globalvars entries 97 and 98 in layout "1", or from entries 101
        /// and 102 in layout "2".
        /// </summary>
        private TextBox b_voltage2;
        private TextBox b_voltage1;
        private System.Windows.Forms.PictureBox d_vdown1;
        private System.Windows.Forms.PictureBox d_vup1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox d_dup1;
        private System.Windows.Forms.PictureBox d_ddown1;
        private System.Windows.Forms.PictureBox d_dup2;
        private System.Windows.Forms.PictureBox d_ddown2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;      
        private System.Windows.Forms.Label b_sec2_41;
        private System.Windows.Forms.Label b_sec2_36;
        private System.Windows.Forms.Label b_sec2_40;
        private System.Windows.Forms.Label b_sec2_39;
        private System.Windows.Forms.Label b_sec2_38;
        private System.Windows.Forms.Label b_sec2_37;
        private System.Windows.Forms.Label b1_topscale5;
        private System.Windows.Forms.Label b1_topscale1;
        private System.Windows.Forms.Label b_sec2_35;
        private System.Windows.Forms.Label b_sec2_34;
        private System.Windows.Forms.Label b_sec2_33;
        private System.Windows.Forms.Label b_sec2_32;
        private System.Windows.Forms.Label b_sec2_31;
        private System.Windows.Forms.Label b_sec2_30;
        private System.Windows.Forms.Label b_sec2_29;
        private System.Windows.Forms.Label b_sec2_28;
        private System.Windows.Forms.Label b_sec2_27;
        private System.Windows.Forms.Label b_sec2_26;
        private System.Windows.Forms.Label b_sec2_25;
        private System.Windows.Forms.Label b_sec2_24;
        private System.Windows.Forms.Label b_sec2_23;
        private System.Windows.Forms.Label b_sec2_22;
        private System.Windows.Forms.Label b_sec2_21;
        private System.Windows.Forms.Label b_sec2_20;
        private System.Windows.Forms.Label b_sec2_19;
        private System.Windows.Forms.Label b_sec2_18;
        private System.Windows.Forms.Label b_sec2_17;
        private System.Windows.Forms.Label b_sec2_16;
        private System.Windows.Forms.Label b_sec2_15;
        private System.Windows.Forms.Label b_sec2_14;
        private System.Windows.Forms.Label b_sec2_13;
        private System.Windows.Forms.Label b_sec2_12;
        private System.Windows.Forms.Label b_sec2_11;
        private System.Windows.Forms.Label b_sec2_10;
        private System.Windows.Forms.Label b_sec2_9;
        private System.Windows.Forms.Label b_sec2_8;
        private System.Windows.Forms.Label b_sec2_7;
        private System.Windows.Forms.Label b_sec2_6;
        private System.Windows.Forms.Label b_sec2_5;
        private System.Windows.Forms.Label b_sec2_4;
        private System.Windows.Forms.Label b_sec2_3;
        private System.Windows.Forms.Label b_sec2_2;
        private System.Windows.Forms.Label b_sec2_1;
        private System.Windows.Forms.Label b1_botscale5;
        private System.Windows.Forms.Label b1_botscale1;
        private System.Windows.Forms.Label b2_botscale5;
        private System.Windows.Forms.Label b2_topscale5;
        private System.Windows.Forms.PictureBox d_vup2;
        private System.Windows.Forms.PictureBox d_vdown2;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Used as a flag holding "1" or "2"; showmeter sets it and then branches on its text.
        /// </summary>
        private System.Windows.Forms.TextBox meteron;
        private System.Windows.Forms.Label b2_sec2_41;
        private System.Windows.Forms.Label barlab;
        private System.Windows.Forms.Label labsomething;
        private System.Windows.Forms.Label b1_minlabel;
        private System.Windows.Forms.Label b1_midlabel;
        private System.Windows.Forms.Label b1_maxlabel;
        private System.Windows.Forms.Label b2_sec41;
        private System.Windows.Forms.Label b2_sec40;
        private System.Windows.Forms.Label b2_sec39;
        private System.Windows.Forms.Label b2_sec38;
        private System.Windows.Forms.Label b2_sec37;
        private System.Windows.Forms.Label b2_sec36;
        private System.Windows.Forms.Label b2_sec35;
        private System.Windows.Forms.Label b2_sec34;
        private System.Windows.Forms.Label b2_sec33;
        private System.Windows.Forms.Label b2_sec32;
        private System.Windows.Forms.Label b2_sec31;
        private System.Windows.Forms.Label b2_sec30;
        private System.Windows.Forms.Label b2_sec29;
        private System.Windows.Forms.Label b2_sec28;
        private System.Windows.Forms.Label b2_sec27;
        private System.Windows.Forms.Label b2_sec26;
        private System.Windows.Forms.Label b2_sec25;
        private System.Windows.Forms.Label b2_sec24;
        private System.Windows.Forms.Label b2_sec23;
        private System.Windows.Forms.Label b2_sec22;
        private System.Windows.Forms.Label b2_sec21;
        private System.Windows.Forms.Label b2_sec20;
        private System.Windows.Forms.Label b2_sec19;
        private System.Windows.Forms.Label b2_sec18;
        private System.Windows.Forms.Label b2_sec17;
        private System.Windows.Forms.Label b2_sec16;
        private System.Windows.Forms.Label b2_sec15;
        private System.Windows.Forms.Label b2_sec14;
        private System.Windows.Forms.Label b2_sec13;
        private System.Windows.Forms.Label b2_sec12;
        private System.Windows.Forms.Label b2_sec11;
        private System.Windows.Forms.Label b2_sec10;
        private System.Windows.Forms.Label b2_sec9;
        private System.Windows.Forms.Label b2_sec8;
        private System.Windows.Forms.Label b2_sec7;
        private System.Windows.Forms.Label b2_sec6;
        private System.Windows.Forms.Label b2_sec5;
        private System.Windows.Forms.Label b2_sec4;
        private System.Windows.Forms.Label b2_sec3;
        private System.Windows.Forms.Label b2_sec2;
        private System.Windows.Forms.Label b2_sec1;
        private System.Windows.Forms.Label b2_minlabel;
        private System.Windows.Forms.Label b2_midlabel;
        private System.Windows.Forms.Label b2_maxlabel;
        private System.Windows.Forms.Label b2_minlabel2;
        private System.Windows.Forms.Label b2_midlabel2;
        private System.Windows.Forms.Label b2_maxlabel2;
        private System.Windows.Forms.Label b2_topscale4;
        private System.Windows.Forms.Label b2_topscale2;
        private System.Windows.Forms.Label b2_topscale3;
        private System.Windows.Forms.Label b2_topscale1;
        private System.Windows.Forms.Label b2_topscale;
        private System.Windows.Forms.Label b2_botscale4;
        private System.Windows.Forms.Label b2_botscale2;
        private System.Windows.Forms.Label b2_botscale3;
        private System.Windows.Forms.Label b2_botscale1;
        private System.Windows.Forms.Label b2_botscale;
        private System.Windows.Forms.Label b2_sec2_36;
        private System.Windows.Forms.Label b2_sec2_40;
        private System.Windows.Forms.Label b2_sec2_39;
        private System.Windows.Forms.Label b2_sec2_38;
        private System.Windows.Forms.Label b2_sec2_37;
        private System.Windows.Forms.Label b2_sec2_35;
        private System.Windows.Forms.Label b2_sec2_34;
        private System.Windows.Forms.Label b2_sec2_33;
        private System.Windows.Forms.Label b2_sec2_32;
        private System.Windows.Forms.Label b2_sec2_31;
        private System.Windows.Forms.Label b2_sec2_30;
        private System.Windows.Forms.Label b2_sec2_29;
        private System.Windows.Forms.Label b2_sec2_28;
        private System.Windows.Forms.Label b2_sec2_27;
        private System.Windows.Forms.Label b2_sec2_26;
        private System.Windows.Forms.Label b2_sec2_25;
        private System.Windows.Forms.Label b2_sec2_24;
        private System.Windows.Forms.Label b2_sec2_23;
        private System.Windows.Forms.Label b2_sec2_22;
        private System.Windows.Forms.Label b2_sec2_21;
        private System.Windows.Forms.Label b2_sec2_20;
        private System.Windows.Forms.Label b2_sec2_19;
        private System.Windows.Forms.Label b2_sec2_18;
        private System.Windows.Forms.Label b2_sec2_17;
        private System.Windows.Forms.Label b2_sec2_16;
        private System.Windows.Forms.Label b2_sec2_15;
        private System.Windows.Forms.Label b2_sec2_14;
        private System.Windows.Forms.Label b2_sec2_13;
        private System.Windows.Forms.Label b2_sec2_12;
        private System.Windows.Forms.Label b2_sec2_11;
        private System.Windows.Forms.Label b2_sec2_10;
        private System.Windows.Forms.Label b2_sec2_9;
        private System.Windows.Forms.Label b2_sec2_8;
        private System.Windows.Forms.Label b2_sec2_7;
        private System.Windows.Forms.Label b2_sec2_6;
        private System.Windows.Forms.Label b2_sec2_5;
        private System.Windows.Forms.Label b2_sec2_4;
        private System.Windows.Forms.Label b2_sec2_3;
        private System.Windows.Forms.Label b2_sec2_2;
        private System.Windows.Forms.Label b2_sec2_1;
        /// <summary>
        /// Read by the segment loops in showmeter before that method reassigns it at its end, so
        /// each call paints segments with the value stored by the previous call; before any call it
        /// is the default empty Color.
        /// </summary>
        private System.Drawing.Color backcolor;
        private System.Windows.Forms.Label b_labover;
        private int doneit = 0;
        /// <summary>
        /// InitializeComponent must run first, since it creates panel5 and panel6 before their
        /// backgrounds are set; each background is a new Bitmap built from an embedded resource
        /// image.
        /// </summary>
        public scaling()
        {
            InitializeComponent();
            this.BackgroundImage = new System.Drawing.Bitmap(Plugin.Properties.Resources.plainbg);
            panel5.BackgroundImage = new System.Drawing.Bitmap(Plugin.Properties.Resources.scaling);
            panel6.BackgroundImage = new System.Drawing.Bitmap(Plugin.Properties.Resources.scaling);
        }
        /// <summary>
        /// Hiding the off image exposes the on image beneath it; the matching leave handler sits on
        /// the on image because that is the box under the pointer once the off image is hidden.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        /// <summary>
        /// Restores the off image when the pointer leaves the on image, ending the hover state of
        /// the next button.
        /// </summary>
        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        /// <summary>
        /// Same hover swap as the next button, applied to the back button pair.
        /// </summary>
        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        /// <summary>
        /// Brings the back button's off image back when the pointer leaves.
        /// </summary>
        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        /// <summary>
        /// Same hover swap, applied to the cancel button pair.
        /// </summary>
        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        /// <summary>
        /// Brings the cancel button's off image back when the pointer leaves.
        /// </summary>
        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        /// <summary>
        /// saveglobs runs before showPrevForm, so this page's values are stored before the parent
        /// switches to the previous form.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Hands cancellation to the parent without calling saveglobs first, unlike the back
        /// button.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }
        /// <summary>
        /// Paints both meter previews and picks one of two layouts. Every (Color) cast unboxes a
        /// globalvars entry, so an entry that is null or not a Color throws instead of falling
        /// back.
        /// </summary>
        public void showmeter()
        {
            type_d.Visible = true;

            meter1back.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
            meter2back.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
            // Defaults to layout "1"; the loop below switches to "2" only if an earlier form in
            // the parent is named "scaling".
            meteron.Text = "1";
            // Checks the first formOn entries of allforms, which must be an object[] of Form with
            // at least formOn items. Example: allforms holds [intro, scaling, X] with formOn = 3;
            // index 1 matches and meteron becomes "2". With formOn = 0 the loop never runs and the
            // flag stays "1".
            for (int i = 0; i < PanelPilot.globalclass.formOn; i++)
            {
                Form tempform = (Form)((object[])m_parent.allforms)[i];
                if (tempform.Name == "scaling")
                {
                    meteron.Text = "2";
                    break;
                }
            }
            // Layout "1" colours the min/mid/max labels from entries 41–43 and the top scale from
            // entry 44, then greys out the second label row and the bottom scale.
            if (meteron.Text == "1")
            {
                b1_minlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b1_midlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b1_maxlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b1_minlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[41];
                b1_midlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[42];
                b1_maxlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[43];

                b2_minlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b2_midlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b2_maxlabel.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b2_minlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[41];
                b2_midlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[42];
                b2_maxlabel.ForeColor = (Color)PanelPilot.globalclass.globalvars[43];

                b1_topscale.BackColor = (Color)PanelPilot.globalclass.globalvars[44];
                b1_topscale1.BackColor = (Color)PanelPilot.globalclass.globalvars[44];
                b1_topscale2.BackColor = (Color)PanelPilot.globalclass.globalvars[44];
                b1_topscale3.BackColor = (Color)PanelPilot.globalclass.globalvars[44];
                b1_topscale4.BackColor = (Color)PanelPilot.globalclass.globalvars[44];

                b2_topscale.BackColor = (Color)PanelPilot.globalclass.globalvars[44];
                b2_topscale1.BackColor = (Color)PanelPilot.globalclass.globalvars[44];
                b2_topscale2.BackColor = (Color)PanelPilot.globalclass.globalvars[44];
                b2_topscale3.BackColor = (Color)PanelPilot.globalclass.globalvars[44];
                b2_topscale4.BackColor = (Color)PanelPilot.globalclass.globalvars[44];
                // The Count test skips this block when the list has 97 or fewer entries; inside
                // it, a null entry leaves the box's current text unchanged, and a non-string entry
                // throws on the cast.
                if (PanelPilot.globalclass.globalvars.Count > 97)
                {
                    if (PanelPilot.globalclass.globalvars[97] != null)
                    {
                        b_voltage1.Text = (string)PanelPilot.globalclass.globalvars[97];
                    }
                    if (PanelPilot.globalclass.globalvars[98] != null)
                    {
                        b_voltage2.Text = (string)PanelPilot.globalclass.globalvars[98];
                    }
                }
             
                // Runs i = 1 to 41, one pass per segment. The string indexer searches only the
                // panel's direct children, and when no child has that name it returns null, so
                // BackColor then throws.
                for (int i = 1; i < 42; i++)
                {


                    meter1back.Controls["b2_sec" + i].BackColor = backcolor;
                    meter2back.Controls["b2_sec2_" + i].BackColor = backcolor;

                }         
                // Dims the rows this layout does not use, so only the active scale stands out.
                b1_minlabel2.ForeColor = System.Drawing.Color.DarkGray ;
                b1_midlabel2.ForeColor = System.Drawing.Color.DarkGray ;
                b1_maxlabel2.ForeColor = System.Drawing.Color.DarkGray ;
                b2_minlabel2.ForeColor = System.Drawing.Color.DarkGray ;
                b2_midlabel2.ForeColor = System.Drawing.Color.DarkGray ;
                b2_maxlabel2.ForeColor = System.Drawing.Color.DarkGray ;
                b1_botscale.ForeColor = System.Drawing.Color.DimGray;
                b1_botscale1.ForeColor = System.Drawing.Color.DimGray ;
                b1_botscale2.ForeColor = System.Drawing.Color.DimGray ;
                b1_botscale3.ForeColor = System.Drawing.Color.DimGray ;
                b1_botscale4.ForeColor = System.Drawing.Color.DimGray   ;

                b2_botscale.ForeColor = System.Drawing.Color.DimGray  ;
                b2_botscale1.ForeColor = System.Drawing.Color.DimGray ;
                b2_botscale2.ForeColor = System.Drawing.Color.DimGray ;
                b2_botscale3.ForeColor = System.Drawing.Color.DimGray ;
                b2_botscale4.ForeColor = System.Drawing.Color.DimGray;
            }
            else
            {
                // Layout "2" is the mirror of layout "1": the second label row takes entries
                // 86–88, the bottom scale takes entry 89, and the first row and top scale are
                // greyed.
                b1_minlabel2.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b1_midlabel2.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b1_maxlabel2.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b1_minlabel2.ForeColor = (Color)PanelPilot.globalclass.globalvars[86];
                b1_midlabel2.ForeColor = (Color)PanelPilot.globalclass.globalvars[87];
                b1_maxlabel2.ForeColor = (Color)PanelPilot.globalclass.globalvars[88];

                b2_minlabel2.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b2_midlabel2.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b2_maxlabel2.BackColor = (Color)PanelPilot.globalclass.globalvars[90];
                b2_minlabel2.ForeColor = (Color)PanelPilot.globalclass.globalvars[86];
                b2_midlabel2.ForeColor = (Color)PanelPilot.globalclass.globalvars[87];
                b2_maxlabel2.ForeColor = (Color)PanelPilot.globalclass.globalvars[88];
                b1_botscale.BackColor = (Color)PanelPilot.globalclass.globalvars[89];
                b1_botscale1.BackColor = (Color)PanelPilot.globalclass.globalvars[89];
                b1_botscale2.BackColor = (Color)PanelPilot.globalclass.globalvars[89];
                b1_botscale3.BackColor = (Color)PanelPilot.globalclass.globalvars[89];
                b1_botscale4.BackColor = (Color)PanelPilot.globalclass.globalvars[89];

                b2_botscale.BackColor = (Color)PanelPilot.globalclass.globalvars[89];
                b2_botscale1.BackColor = (Color)PanelPilot.globalclass.globalvars[89];
                b2_botscale2.BackColor = (Color)PanelPilot.globalclass.globalvars[89];
                b2_botscale3.BackColor = (Color)PanelPilot.globalclass.globalvars[89];
                b2_botscale4.BackColor = (Color)PanelPilot.globalclass.globalvars[89];
                // The Count test skips this block when the list has 101 or fewer entries; a null
                // entry leaves the box text as it is.
                if (PanelPilot.globalclass.globalvars.Count > 101)
                {
                    if (PanelPilot.globalclass.globalvars[101] != null)
                    {
                        b_voltage1.Text = (string)PanelPilot.globalclass.globalvars[101];
                    }
                    if (PanelPilot.globalclass.globalvars[102] != null)
                    {
                        b_voltage2.Text = (string)PanelPilot.globalclass.globalvars[102];
                    }
                }

                // Same 41-pass reset as in layout "1", but over the b_sec and b_sec2_ label sets
                // instead of the b2_ ones.
                for (int i = 1; i < 42; i++)
                {


                    meter1back.Controls["b_sec" + i].BackColor = backcolor;
                    meter2back.Controls["b_sec2_" + i].BackColor = backcolor;

                }
                b1_minlabel.ForeColor = System.Drawing.Color.DarkGray;
                b1_midlabel.ForeColor = System.Drawing.Color.DarkGray;
                b1_maxlabel.ForeColor = System.Drawing.Color.DarkGray;
                b2_minlabel.ForeColor = System.Drawing.Color.DarkGray;
                b2_midlabel.ForeColor = System.Drawing.Color.DarkGray;
                b2_maxlabel.ForeColor = System.Drawing.Color.DarkGray;
                b1_topscale.ForeColor = System.Drawing.Color.DimGray;
                b1_topscale1.ForeColor = System.Drawing.Color.DimGray;
                b1_topscale2.ForeColor = System.Drawing.Color.DimGray;
                b1_topscale3.ForeColor = System.Drawing.Color.DimGray;
                b1_topscale4.ForeColor = System.Drawing.Color.DimGray;

                b2_topscale.ForeColor = System.Drawing.Color.DimGray;
                b2_topscale1.ForeColor = System.Drawing.Color.DimGray;
                b2_topscale2.ForeColor = System.Drawing.Color.DimGray;
                b2_topscale3.ForeColor = System.Drawing.Color.DimGray;
                b2_topscale4.ForeColor = System.Drawing.Color.DimGray;
                // These Top values are set only in layout "2"; layout "1" never restores them, so
                // on a reused instance they keep whichever positions were set last.
                d_ddown1.Top = 75;
                d_dup1.Top = 64;
                barlab.Top = 66;
                d_ddown2.Top = 75;
                d_dup2.Top = 64;
                labsomething.Top = 66;
            }
 
    

            // Scale texts from entries 91–96 go to both meters in either layout; ToString throws
            // if an entry is null.
            b1_minlabel.Text = PanelPilot.globalclass.globalvars[91].ToString();
            b1_midlabel.Text = PanelPilot.globalclass.globalvars[92].ToString();
            b1_maxlabel.Text = PanelPilot.globalclass.globalvars[93].ToString();
            b1_minlabel2.Text = PanelPilot.globalclass.globalvars[94].ToString();
            b1_midlabel2.Text = PanelPilot.globalclass.globalvars[95].ToString();
            b1_maxlabel2.Text = PanelPilot.globalclass.globalvars[96].ToString();

            b2_minlabel.Text = PanelPilot.globalclass.globalvars[91].ToString();
            b2_midlabel.Text = PanelPilot.globalclass.globalvars[92].ToString();
            b2_maxlabel.Text = PanelPilot.globalclass.globalvars[93].ToString();
            b2_minlabel2.Text = PanelPilot.globalclass.globalvars[94].ToString();
            b2_midlabel2.Text = PanelPilot.globalclass.globalvars[95].ToString();
            b2_maxlabel2.Text = PanelPilot.globalclass.globalvars[96].ToString();

                // Stores the colour that the segment loops will read on the next showmeter call,
                // derived from the same entry 90 used for the panel backgrounds.
                backcolor = backcolorval((Color)PanelPilot.globalclass.globalvars[90]);


            // The timer is enabled only after all labels are filled, so its first tick, about 500
            // ms later, sees a fully painted page.
            timer1.Interval = 500;
            timer1.Enabled = true;

        }
        /// <summary>
        /// Filters keystrokes for an unsigned decimal with at most two places after the point;
        /// setting Handled to true drops the key. Digits, backspace and one point are the only
        /// accepted characters, so every other key, including Enter and control characters other
        /// than backspace, is dropped.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            String tempstring = System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Text);
            System.Windows.Forms.TextBox tempbox = (System.Windows.Forms.TextBox)sender;
            // Caret position and selection length decide whether a new digit would land after the
            // point.
            int tempselectpoint = tempbox.SelectionStart;
            int templength = tempbox.SelectionLength;
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {

                // A point found past the first character means the text is already decimal, so the
                // two-place cap applies.
                if (tempstring.IndexOf('.') > 0)
                {

                    String[] points = tempstring.Split('.');

                    // With a selection, the typed digit replaces the selected text rather than
                    // being added to it.
                    if (templength > 0)
                    {
                        // If the selection reaches the point or goes past it, the replacement may
                        // remove the point or shorten the fraction, so the digit is accepted
                        // without counting places.
                        if (tempselectpoint + templength >= tempstring.IndexOf('.'))
                        {
                            e.Handled = false;
                        }
                        else if (points[1].Length >= 2 && tempselectpoint > tempstring.IndexOf('.'))
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        // Example: text "12.34" with the caret at 5; the fraction "34" already has
                        // two places and the caret is past the point at index 2, so the digit is
                        // dropped. With the caret at 1 the same digit is accepted.
                        if (points[1].Length >= 2 && tempselectpoint > tempstring.IndexOf('.'))
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }

                }
                else
                {
                    // No point yet, so the integer part has no length limit.
                    e.Handled = false;
                }

            }
            else if (e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {

                // A second point is refused once one exists; otherwise the point is accepted
                // anywhere.
                if (tempstring.IndexOf('.') > 0)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else
            {
                e.Handled = true;

            }
        }
        /// <summary>
        /// Filters keystrokes for a signed number whose digit count is capped. The cap is 6 digits,
        /// or 4 for controls named d_value1, d_value2, maintext1 or maintext2, and the check is by
        /// control Name rather than by field.
        /// </summary>
        private void textBox_KeyPress2(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            String tempstring = System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Text);
            String tempname = System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Name);
            System.Windows.Forms.TextBox tempbox = (System.Windows.Forms.TextBox)sender;

            int templen = 6;

            if (tempname == "d_value1" || tempname == "d_value2" || tempname == "maintext1" || tempname == "maintext2")
            {
                templen = 4;
            }

            // Adding the selection length lets a digit replace selected text when the box is
            // already at the cap. Example: cap 6 with two characters selected gives 8.
            templen += tempbox.SelectionLength;

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                // The point and minus are stripped so only digits count toward the cap. Example:
                // "-12345.6" becomes "123456", which is 6 digits, so another digit is dropped at
                // cap 6 when nothing is selected.
                tempstring = tempstring.Replace(".", "");
                tempstring = tempstring.Replace("-", "");

                // An empty or sign-only text always accepts a digit.
                if (tempstring == "" || tempstring == null || tempstring == "-")
                {
                    e.Handled = false;
                }
                else if (tempbox.Text.IndexOf('-') >= 0)
                {
                    // A digit at position 0 would land in front of the minus sign, so it is
                    // refused.
                    if (tempbox.SelectionStart == 0)
                    {
                        e.Handled = true;
                    }
                    else if (tempstring.Length >= templen)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                else if (tempstring.Length >= templen)
                {
                    e.Handled = true;

                }
                else
                {
                    e.Handled = false;

                }
            }
            else if (e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }

            else if (e.KeyChar == '-')
            {
                // A minus is accepted only when none exists yet and the caret is at the start.
                // Elsewhere it is refused whenever text would remain after the selection is
                // replaced; in the remaining case Handled keeps its default of false, so the key
                // is accepted.
                if (((System.Windows.Forms.TextBox)sender).Text.IndexOf('-') < 0)
                {
                    if (tempbox.SelectionStart == 0)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        if (tempstring.Length - tempbox.SelectionLength > 0)
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    e.Handled = true;
                }


            }
            else if (e.KeyChar == '.')
            {
                // Here tempstring still holds the full text. A point is refused if one already
                // sits past the first character; otherwise it is accepted, whether or not any
                // digits are present.
                if (tempstring.IndexOf('.') > 0)
                {
                    e.Handled = true;
                }
                else
                {
                    tempstring = tempstring.Replace(".", "");
                    tempstring = tempstring.Replace("-", "");

                    if (tempstring == "" || tempstring == null || tempstring == "-")
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
            }
            else
            {
                e.Handled = true;

            }


        }
    }
}
