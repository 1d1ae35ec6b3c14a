/*
 * Lets the user edit the two set point values (b1voltage1, b2voltage2) and segment positions
 * (b1pos, b2pos) held on a ControlD whose tag type is D1 or D2, one bar at a time. The constructor
 * stores the bar number and the control. outtype then sets the button state, runs loadtypedmeters1
 * or loadtypedmeters2 to show the segment labels for subtype 0 or 10, and calls load_type_d to
 * fill the two text boxes. Arrow buttons, drag and drop on segment labels, text box validation and
 * timer1 all write straight into the ControlD fields, and SetMeter recomputes min, mid and max
 * from them and recolours segment labels found by name. The Next button validates the text and
 * runs loaddeterminer1_d or loaddeterminer2_d; for the second bar it also saves, hands the control
 * back to its HostForm and closes. Nearly every method casts the stored control to ControlD, so
 * any other ControlBase throws InvalidCastException there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PanelPilot;
using PluginHelper;
using System.Runtime.InteropServices;


namespace DualBarGraphAlarmPlugin
{
    public partial class scaling : Form
    {
        //This defines the scaling screen. It requires as arguments the control being edited, and if it's type D, which bar (1 or 2)
        //is being edited.
        
        /// <summary>
        /// Determines which bar is being edited, 
        /// </summary>
        private int bar;
        /// <summary>
        /// If a control is being edited, store it in this variable.
        /// </summary>
        private ControlBase control;


        /// <summary>
        /// Initializes a new instance of the Scaling class.
        /// </summary>
        /// <param name="b">The bar number (1 or 2)</param>
        /// <param name="c">The control to edit</param>
        public scaling(int b, ControlBase c)
        {
            // InitializeComponent must run first, because outtype configures the controls it
            // creates.
            InitializeComponent();

            // The if/else tests in this form treat any value other than 1 as the second bar, while
            // outtype's first chain sets the timer and back button only for exactly 1 or 2.
            bar = b;
            // The reference is kept, not a copy. Every field this form changes (voltages,
            // positions, min, mid, max, messages) is written onto this same control instance,
            // which the Next, Back and Cancel handlers later re-add to its HostForm.
            control = (ControlBase)c;
            // For D1 and D2, outtype's load_type_d writes the stored set points into the text
            // boxes.
            // Any type other than D1 or D2 leaves the form as laid out, since outtype has no other
            // case.
            outtype(c.tag.type);
        }


        /// <summary>
        /// Constructs the scaling form, depending on the subtype of the barGraph being scaled. Elements are placed, depending
        /// on the initializing inputs.
        /// </summary>
        /// <param name="x"></param>
        private void outtype(string x)
        {
               switch (x)
                {
                    case "D1":
                    case "D2":
                        // The four combinations give two outcomes. Bar 1 of D1 and bar 2 of D2
                        // stop timer1 and show the inactive back image. Bar 2 of D1 and bar 1 of
                        // D2 start timer1 and show the active back image.
                        if (bar == 1 && x == "D1")
                        {
                            timer1.Enabled = false;
                            backbuton.Visible = false;
                            backbutoff.Visible = true;
                        }
                        else if (bar == 2 && x == "D1")
                        {
                            timer1.Enabled = true;
                            backbuton.Visible = true;
                            backbutoff.Visible = false;
                        }
                        else if (bar == 2 && x == "D2")
                        {
                            timer1.Enabled = false;
                            backbuton.Visible = false;
                            backbutoff.Visible = true;
                        }
                        else if (bar == 1 && x == "D2")
                        {
                            timer1.Enabled = true;
                            backbuton.Visible = true;
                            backbutoff.Visible = false;
                        }
                        // Show and Visible both make the type D panel visible before its contents
                        // are set up below.
                        type_d.Show();
                        type_d.Visible = true;
                        // Bar 1 enables its own label and the bar 1 step and voltage arrows. Every
                        // other bar value disables them and enables label2 instead. Segment label
                        // visibility comes from the loadtypedmeters call made first in each
                        // branch.
                        if (bar == 1)
                        {
                            loadtypedmeters1();
                            label4.Enabled = true;
                            label2.Enabled = false;
                            d_ddown1.Enabled = true;
                            d_dup1.Enabled = true;
                            barlab.Enabled = true;
                            d_vup1.Visible = true;
                            d_vdown1.Visible = true;
                        }
                        else
                        {
                            // For a given subtype, loadtypedmeters2 shows the same label groups as
                            // loadtypedmeters1, apart from the three labels noted at its header.
                            loadtypedmeters2();
                            label4.Enabled = false;
                            label2.Enabled = true;
                            d_ddown1.Enabled = false;
                            d_dup1.Enabled = false;
                            barlab.Enabled = false;
                            d_vup1.Visible = false;
                            d_vdown1.Visible = false;

                        }
                        // Runs after the layout above and casts to ControlD, so the text boxes
                        // show the stored set points with two decimals when the form appears.
                        load_type_d();
                        break;
                }
        }


        /// <summary>
        /// On loading the scaling screen, depending on user input from constructing the form, certain elements will be 
        /// set, or localised so the user can view or edit them.
        /// </summary>
        /// <remarks>Placing the panels containing the scaling controls within a new panel is the only way to allow transparency in the main panel, which has a picture background.</remarks>
        private void scaling_Load(object sender, EventArgs e)
        {
            // Set the size of the static image panels
            panel5.Size = new Size(550, 120);
            // These fixed pixel sizes and positions replace the designer layout each time the form
            // loads. The constructor has already run outtype by then, and outtype changes only
            // visibility, enabled state and text, not position.
            panel6.Size = new Size(550, 120);

            // Set the locations of the static image panels 
            panel5.Location = new Point(20, 44);
            // panel6 starts at y 170, which is panel5's top (44) plus its height (120) plus 6, so
            // the two 120 pixel panels stack with a 6 pixel gap.
            panel6.Location = new Point(20, 170);

            // Move the scaling and range panels within the main panel
            d_vup1.Location = new Point(121, 93);
            // The down arrow sits 12 pixels under the up arrow at the same x of 121, with the bar
            // 1 text box to their left at x 49.
            d_vdown1.Location = new Point(121, 105);
            b_voltage1.Location = new Point(49, 93);

            // Move the 2nd panel direction arrows to the correct location
            d_vup2.Location = new Point(121, 218);
            // The bar 2 arrows keep the same x and sit 125 pixels lower than the bar 1 arrows (218
            // - 93 and 230 - 105).
            d_vdown2.Location = new Point(121, 230);
            
            // Move the main panel containing the scaling panels 
            type_d.Location = new Point(33, 33);

            // Both meter backgrounds are painted black. The arrow button handlers read their
            // screen positions with PointToScreen.
            meter1back.BackColor = Color.Black;
            meter2back.BackColor = Color.Black;

        }
 
        
        /// <summary>
        /// Called from the host control on resize, because the scaling form has fixed size.
        /// </summary>
        /// <param name="hostRect"></param>
        public void Resize(System.Drawing.Rectangle hostRect)
        {
        }


        /// <summary>
        /// The form always needs to be on top, so the tags can be moved about within the page, and return to the host options.
        /// </summary>
        /// <remarks>This method allows the control to be able to move on the settings page, without requiring the settings
        /// page to be open.</remarks>
        protected override bool ShowWithoutActivation
        {
            // Returning true lets Windows Forms show the window without activating it, so the
            // window that had focus keeps it when this form appears.
            get { return true; }
        }
        /// <summary>
        /// Win32 extended window style bit that places a window above all non-topmost windows.
        /// </summary>
        private const int WS_EX_TOPMOST = 0x00000008;
        protected override CreateParams CreateParams
        {
            get
            {
                // base.CreateParams carries the styles Windows Forms has already chosen. OR-ing
                // keeps them and adds only the topmost bit. CreateParams is read when the window
                // handle is created, so the style applies from the first show.
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= WS_EX_TOPMOST;
                return createParams;
            }
        }


        /// <summary>
        /// In order to move the scaling page with the parent control, each time it's shown, it is placed on the sheet.
        /// </summary>
        private void scaling_Shown(object sender, EventArgs e)
        {
                // Sized consistently with the sheet, using superscale.
                Rectangle hostRect = control.HostRectangle;
                Rectangle selected = control.Rectangle;
                // Only the Width of the sheet's super-scale size is used, as a single factor for
                // both the horizontal and vertical offsets below.
                Size addsized = control.HostSheet.CurView.SuperScaleSize;

                Size size = Size;
                // Example: with a scale width of 2, the form goes 940 pixels right of the host
                // rectangle and 260 pixels below its top. With a width of 1, the offsets are 470
                // and 130.
                int x = hostRect.X + 470 * addsized.Width;

                int y = hostRect.Y + 130 * addsized.Width;
                // y2 estimates the form's bottom edge as 350 scaled pixels below y rather than
                // using the form's actual Height. The screen tests below use this estimate.
                int y2 = y + 350 * addsized.Width;
                Location = new System.Drawing.Point(x, y);
                Show();

                // Both button images are made transparent after the first Show call.
                nextoff.BackColor = Color.Transparent;
                backbutoff.BackColor = Color.Transparent;

                // If the estimated bottom lies lower than 65 pixels above the primary screen's
                // bottom, the form moves. With its top in the upper half, it jumps up by the
                // control's height plus 160 scaled pixels; otherwise its top goes to y2 - Height -
                // 65. A top exactly at half the screen height matches neither test and stays put.
                // Example on a 1080 pixel screen, scale 1, host Y 600: y is 730 and y2 is 1080;
                // 1080 > 1015 and 730 > 540, so the new top is 1015 - Height.
                if ((y2) > (Screen.PrimaryScreen.Bounds.Height - 65) && (y < Screen.PrimaryScreen.Bounds.Height / 2))
                {
                    Location = new System.Drawing.Point(x, y - (control.Rectangle.Height + 160 * addsized.Width));
                    Show();
                }
                else if ((y2 > Screen.PrimaryScreen.Bounds.Height - 65) && (y > Screen.PrimaryScreen.Bounds.Height / 2))
                {
                    Location = new System.Drawing.Point(x, y2 - Height - 65);
                    Show();
                }
        }


        #region These methods load the correct meters into the output for the user to choose from.

        private void loadtypedmeters1()
        {
            // Subtype 0 shows the b_sec segment labels with the b1 scale and value labels and
            // hides every b2 label; subtype 10 does the reverse. Any other subtype matches no case
            // and leaves all these labels as they were.
            switch (control.tag.subtype)
            {
                case 0:
                    // Each bar has 41 segment labels, b_sec1 to b_sec41, which set_pos1 and
                    // SetMeter find later by building the name "b_sec" plus a number. A computed
                    // number outside 1 to 41 matches no label.
                    b_sec41.Show();
                    b_sec40.Show();
                    b_sec39.Show();
                    b_sec38.Show();
                    b_sec37.Show();
                    b_sec36.Show();
                    b_sec35.Show();
                    b_sec34.Show();
                    b_sec33.Show();
                    b_sec32.Show();
                    b_sec31.Show();
                    b_sec30.Show();
                    b_sec29.Show();
                    b_sec28.Show();
                    b_sec27.Show();
                    b_sec26.Show();
                    b_sec25.Show();
                    b_sec24.Show();
                    b_sec23.Show();
                    b_sec22.Show();
                    b_sec21.Show();
                    b_sec20.Show();
                    b_sec19.Show();
                    b_sec18.Show();
                    b_sec17.Show();
                    b_sec16.Show();
                    b_sec15.Show();
                    b_sec14.Show();
                    b_sec13.Show();
                    b_sec12.Show();
                    b_sec11.Show();
                    b_sec10.Show();
                    b_sec9.Show();
                    b_sec8.Show();
                    b_sec7.Show();
                    b_sec6.Show();
                    b_sec5.Show();
                    b_sec4.Show();
                    b_sec3.Show();
                    b_sec2.Show();
                    b_sec1.Show();
                    b1_botscale.Show();
                    b1_botscale3.Show();
                    b1_botscale2.Show();
                    b1_botscale4.Show();
                    b1_botscale1.Show();
                    b1_botscale5.Show();
                    b1_topscale.Show();
                    b1_topscale3.Show();
                    b1_topscale2.Show();
                    b1_topscale4.Show();
                    b1_topscale1.Show();
                    b1_topscale5.Show();
                    b1_minlabel.Show();
                    b1_midlabel.Show();
                    b1_maxlabel.Show();
                    b1_maxlabel2.Show();
                    b1_midlabel2.Show();
                    b1_minlabel2.Show();

                    //Hide 2nd scale
                    b2_sec1.Hide();
                    b2_sec2.Hide();
                    b2_sec3.Hide();
                    b2_sec4.Hide();
                    b2_sec5.Hide();
                    b2_sec6.Hide();
                    b2_sec7.Hide();
                    b2_sec8.Hide();
                    b2_sec9.Hide();
                    b2_sec10.Hide();
                    b2_sec11.Hide();
                    b2_sec12.Hide();
                    b2_sec13.Hide();
                    b2_sec14.Hide();
                    b2_sec15.Hide();
                    b2_sec16.Hide();
                    b2_sec17.Hide();
                    b2_sec18.Hide();
                    b2_sec19.Hide();
                    b2_sec20.Hide();
                    b2_sec21.Hide();
                    b2_sec22.Hide();
                    b2_sec23.Hide();
                    b2_sec24.Hide();
                    b2_sec25.Hide();
                    b2_sec26.Hide();
                    b2_sec27.Hide();
                    b2_sec28.Hide();
                    b2_sec29.Hide();
                    b2_sec30.Hide();
                    b2_sec31.Hide();
                    b2_sec32.Hide();
                    b2_sec33.Hide();
                    b2_sec34.Hide();
                    b2_sec35.Hide();
                    b2_sec36.Hide();
                    b2_sec37.Hide();
                    b2_sec38.Hide();
                    b2_sec39.Hide();
                    b2_sec40.Hide();
                    b2_sec41.Hide();
                    b2_botscale.Hide();
                    b2_botscale1.Hide();
                    b2_botscale3.Hide();
                    b2_botscale2.Hide();
                    b2_botscale4.Hide();
                    b2_botscale5.Hide();
                    b2_topscale.Hide();
                    b2_topscale1.Hide();
                    b2_topscale3.Hide();
                    b2_topscale2.Hide();
                    b2_topscale4.Hide();
                    b2_topscale5.Hide();
                    b2_minlabel.Hide();
                    b2_midlabel.Hide();
                    b2_maxlabel.Hide();
                    b2_minlabel2.Hide();
                    b2_midlabel2.Hide();
                    b2_maxlabel2.Hide();
                    break;
                // Reverse of case 0: the b_sec and b1 labels are hidden and all b2 labels are
                // shown.
                case 10:
                    b_sec41.Hide();
                    b_sec40.Hide();
                    b_sec39.Hide();
                    b_sec38.Hide();
                    b_sec37.Hide();
                    b_sec36.Hide();
                    b_sec35.Hide();
                    b_sec34.Hide();
                    b_sec33.Hide();
                    b_sec32.Hide();
                    b_sec31.Hide();
                    b_sec30.Hide();
                    b_sec29.Hide();
                    b_sec28.Hide();
                    b_sec27.Hide();
                    b_sec26.Hide();
                    b_sec25.Hide();
                    b_sec24.Hide();
                    b_sec23.Hide();
                    b_sec22.Hide();
                    b_sec21.Hide();
                    b_sec20.Hide();
                    b_sec19.Hide();
                    b_sec18.Hide();
                    b_sec17.Hide();
                    b_sec16.Hide();
                    b_sec15.Hide();
                    b_sec14.Hide();
                    b_sec13.Hide();
                    b_sec12.Hide();
                    b_sec11.Hide();
                    b_sec10.Hide();
                    b_sec9.Hide();
                    b_sec8.Hide();
                    b_sec7.Hide();
                    b_sec6.Hide();
                    b_sec5.Hide();
                    b_sec4.Hide();
                    b_sec3.Hide();
                    b_sec2.Hide();
                    b_sec1.Hide();
                    b1_botscale.Hide();
                    b1_botscale3.Hide();
                    b1_botscale2.Hide();
                    b1_botscale4.Hide();
                    b1_botscale1.Hide();
                    b1_botscale5.Hide();
                    b1_topscale.Hide();
                    b1_topscale3.Hide();
                    b1_topscale2.Hide();
                    b1_topscale4.Hide();
                    b1_topscale1.Hide();
                    b1_topscale5.Hide();
                    b1_minlabel.Hide();
                    b1_midlabel.Hide();
                    b1_maxlabel.Hide();
                    b1_maxlabel2.Hide();
                    b1_midlabel2.Hide();
                    b1_minlabel2.Hide();

                    //Show 2nd scale
                    b2_sec1.Show();
                    b2_sec2.Show();
                    b2_sec3.Show();
                    b2_sec4.Show();
                    b2_sec5.Show();
                    b2_sec6.Show();
                    b2_sec7.Show();
                    b2_sec8.Show();
                    b2_sec9.Show();
                    b2_sec10.Show();
                    b2_sec11.Show();
                    b2_sec12.Show();
                    b2_sec13.Show();
                    b2_sec14.Show();
                    b2_sec15.Show();
                    b2_sec16.Show();
                    b2_sec17.Show();
                    b2_sec18.Show();
                    b2_sec19.Show();
                    b2_sec20.Show();
                    b2_sec21.Show();
                    b2_sec22.Show();
                    b2_sec23.Show();
                    b2_sec24.Show();
                    b2_sec25.Show();
                    b2_sec26.Show();
                    b2_sec27.Show();
                    b2_sec28.Show();
                    b2_sec29.Show();
                    b2_sec30.Show();
                    b2_sec31.Show();
                    b2_sec32.Show();
                    b2_sec33.Show();
                    b2_sec34.Show();
                    b2_sec35.Show();
                    b2_sec36.Show();
                    b2_sec37.Show();
                    b2_sec38.Show();
                    b2_sec39.Show();
                    b2_sec40.Show();
                    b2_sec41.Show();
                    b2_botscale.Show();
                    b2_botscale1.Show();
                    b2_botscale3.Show();
                    b2_botscale2.Show();
                    b2_botscale4.Show();
                    b2_botscale5.Show();
                    b2_topscale.Show();
                    b2_topscale1.Show();
                    b2_topscale3.Show();
                    b2_topscale2.Show();
                    b2_topscale4.Show();
                    b2_topscale5.Show();
                    b2_minlabel.Show();
                    b2_midlabel.Show();
                    b2_maxlabel.Show();
                    b2_minlabel2.Show();
                    b2_midlabel2.Show();
                    b2_maxlabel2.Show();
                    break;
            }
        }

        /// <summary>
        /// Same as loadtypedmeters1, except that b1_maxlabel2, b1_midlabel2 and b1_minlabel2 are
        /// neither shown nor hidden, so they keep whatever visibility they already had.
        /// </summary>
        private void loadtypedmeters2()                                                                     //Populate meters with needed features for 2nd scale
        {
            switch (control.tag.subtype)
            {
                case 0:
                    b_sec41.Show();
                    b_sec40.Show();
                    b_sec39.Show();
                    b_sec38.Show();
                    b_sec37.Show();
                    b_sec36.Show();
                    b_sec35.Show();
                    b_sec34.Show();
                    b_sec33.Show();
                    b_sec32.Show();
                    b_sec31.Show();
                    b_sec30.Show();
                    b_sec29.Show();
                    b_sec28.Show();
                    b_sec27.Show();
                    b_sec26.Show();
                    b_sec25.Show();
                    b_sec24.Show();
                    b_sec23.Show();
                    b_sec22.Show();
                    b_sec21.Show();
                    b_sec20.Show();
                    b_sec19.Show();
                    b_sec18.Show();
                    b_sec17.Show();
                    b_sec16.Show();
                    b_sec15.Show();
                    b_sec14.Show();
                    b_sec13.Show();
                    b_sec12.Show();
                    b_sec11.Show();
                    b_sec10.Show();
                    b_sec9.Show();
                    b_sec8.Show();
                    b_sec7.Show();
                    b_sec6.Show();
                    b_sec5.Show();
                    b_sec4.Show();
                    b_sec3.Show();
                    b_sec2.Show();
                    b_sec1.Show();
                    b1_botscale.Show();
                    b1_botscale3.Show();
                    b1_botscale2.Show();
                    b1_botscale4.Show();
                    b1_botscale1.Show();
                    b1_botscale5.Show();
                    b1_topscale.Show();
                    b1_topscale3.Show();
                    b1_topscale2.Show();
                    b1_topscale4.Show();
                    b1_topscale1.Show();
                    b1_topscale5.Show();
                    b1_minlabel.Show();
                    b1_midlabel.Show();
                    b1_maxlabel.Show();

                    b2_sec1.Hide();
                    b2_sec2.Hide();
                    b2_sec3.Hide();
                    b2_sec4.Hide();
                    b2_sec5.Hide();
                    b2_sec6.Hide();
                    b2_sec7.Hide();
                    b2_sec8.Hide();
                    b2_sec9.Hide();
                    b2_sec10.Hide();
                    b2_sec11.Hide();
                    b2_sec12.Hide();
                    b2_sec13.Hide();
                    b2_sec14.Hide();
                    b2_sec15.Hide();
                    b2_sec16.Hide();
                    b2_sec17.Hide();
                    b2_sec18.Hide();
                    b2_sec19.Hide();
                    b2_sec20.Hide();
                    b2_sec21.Hide();
                    b2_sec22.Hide();
                    b2_sec23.Hide();
                    b2_sec24.Hide();
                    b2_sec25.Hide();
                    b2_sec26.Hide();
                    b2_sec27.Hide();
                    b2_sec28.Hide();
                    b2_sec29.Hide();
                    b2_sec30.Hide();
                    b2_sec31.Hide();
                    b2_sec32.Hide();
                    b2_sec33.Hide();
                    b2_sec34.Hide();
                    b2_sec35.Hide();
                    b2_sec36.Hide();
                    b2_sec37.Hide();
                    b2_sec38.Hide();
                    b2_sec39.Hide();
                    b2_sec40.Hide();
                    b2_sec41.Hide();
                    b2_botscale.Hide();
                    b2_botscale1.Hide();
                    b2_botscale3.Hide();
                    b2_botscale2.Hide();
                    b2_botscale4.Hide();
                    b2_botscale5.Hide();
                    b2_topscale.Hide();
                    b2_topscale1.Hide();
                    b2_topscale3.Hide();
                    b2_topscale2.Hide();
                    b2_topscale4.Hide();
                    b2_topscale5.Hide();
                    b2_minlabel.Hide();
                    b2_midlabel.Hide();
                    b2_maxlabel.Hide();
                    b2_minlabel2.Hide();
                    b2_midlabel2.Hide();
                    b2_maxlabel2.Hide();
                    break;
                case 10:
                    b_sec41.Hide();
                    b_sec40.Hide();
                    b_sec39.Hide();
                    b_sec38.Hide();
                    b_sec37.Hide();
                    b_sec36.Hide();
                    b_sec35.Hide();
                    b_sec34.Hide();
                    b_sec33.Hide();
                    b_sec32.Hide();
                    b_sec31.Hide();
                    b_sec30.Hide();
                    b_sec29.Hide();
                    b_sec28.Hide();
                    b_sec27.Hide();
                    b_sec26.Hide();
                    b_sec25.Hide();
                    b_sec24.Hide();
                    b_sec23.Hide();
                    b_sec22.Hide();
                    b_sec21.Hide();
                    b_sec20.Hide();
                    b_sec19.Hide();
                    b_sec18.Hide();
                    b_sec17.Hide();
                    b_sec16.Hide();
                    b_sec15.Hide();
                    b_sec14.Hide();
                    b_sec13.Hide();
                    b_sec12.Hide();
                    b_sec11.Hide();
                    b_sec10.Hide();
                    b_sec9.Hide();
                    b_sec8.Hide();
                    b_sec7.Hide();
                    b_sec6.Hide();
                    b_sec5.Hide();
                    b_sec4.Hide();
                    b_sec3.Hide();
                    b_sec2.Hide();
                    b_sec1.Hide();
                    b1_botscale.Hide();
                    b1_botscale3.Hide();
                    b1_botscale2.Hide();
                    b1_botscale4.Hide();
                    b1_botscale1.Hide();
                    b1_botscale5.Hide();
                    b1_topscale.Hide();
                    b1_topscale3.Hide();
                    b1_topscale2.Hide();
                    b1_topscale4.Hide();
                    b1_topscale1.Hide();
                    b1_topscale5.Hide();
                    b1_minlabel.Hide();
                    b1_midlabel.Hide();
                    b1_maxlabel.Hide();

                    b2_sec1.Show();
                    b2_sec2.Show();
                    b2_sec3.Show();
                    b2_sec4.Show();
                    b2_sec5.Show();
                    b2_sec6.Show();
                    b2_sec7.Show();
                    b2_sec8.Show();
                    b2_sec9.Show();
                    b2_sec10.Show();
                    b2_sec11.Show();
                    b2_sec12.Show();
                    b2_sec13.Show();
                    b2_sec14.Show();
                    b2_sec15.Show();
                    b2_sec16.Show();
                    b2_sec17.Show();
                    b2_sec18.Show();
                    b2_sec19.Show();
                    b2_sec20.Show();
                    b2_sec21.Show();
                    b2_sec22.Show();
                    b2_sec23.Show();
                    b2_sec24.Show();
                    b2_sec25.Show();
                    b2_sec26.Show();
                    b2_sec27.Show();
                    b2_sec28.Show();
                    b2_sec29.Show();
                    b2_sec30.Show();
                    b2_sec31.Show();
                    b2_sec32.Show();
                    b2_sec33.Show();
                    b2_sec34.Show();
                    b2_sec35.Show();
                    b2_sec36.Show();
                    b2_sec37.Show();
                    b2_sec38.Show();
                    b2_sec39.Show();
                    b2_sec40.Show();
                    b2_sec41.Show();
                    b2_botscale.Show();
                    b2_botscale1.Show();
                    b2_botscale3.Show();
                    b2_botscale2.Show();
                    b2_botscale4.Show();
                    b2_botscale5.Show();
                    b2_topscale.Show();
                    b2_topscale1.Show();
                    b2_topscale3.Show();
                    b2_topscale2.Show();
                    b2_topscale4.Show();
                    b2_topscale5.Show();
                    b2_minlabel.Show();
                    b2_midlabel.Show();
                    b2_maxlabel.Show();
                    b2_minlabel2.Show();
                    b2_midlabel2.Show();
                    b2_maxlabel2.Show();
                    break;
            }
        }
        #endregion


        #region Getset for variables updated on the scaling page.

        /// <summary>
        /// The setter writes the position both to the control's b1pos and to d_m1. The matching
        /// getter below reads only the control's b1pos, so d_m1 is never read back in this form.
        /// </summary>
        public void gsd_m1(int x)                                                   //Sets or gets variable that depends on controls type
        {
            // The local named control hides the field, which is why the field is reached through
            // this.control. The cast throws InvalidCastException if the stored control is not a
            // ControlD.
            ControlD control = (ControlD)(this.control);
            control.b1pos = x;
            d_m1 = x;
        }
        public int gsd_m1()
        {
            ControlD control = (ControlD)(this.control);
            return control.b1pos;
        }

        /// <summary>
        /// Bar 2 counterpart: writes b2pos and mirrors it into d_m2.
        /// </summary>
        public void gsd_m2(int x)
        {
            ControlD control = (ControlD)(this.control);
            control.b2pos = x;
            d_m2 = x;
        }

        public int gsd_m2()
        {
            ControlD control = (ControlD)this.control;
            return control.b2pos;
        }

        #endregion


        #region load_d and set changes in textboxes and update variables.
        private void load_type_d()
        {
            ControlD control = (ControlD)(this.control);
            // Put previously stored values into the text boxes 
            b_voltage1.Text = control.b1voltage1.ToString("F2");
            b_voltage2.Text = control.b2voltage2.ToString("F2");
        }

        /// <summary>
        /// Validates both text boxes against the control using the same rule for each. Text that
        /// parses and exceeds the bar's max is clamped to max and rewritten in "F2" form. Text that
        /// parses at or below max is stored as typed, including values under the bar's min. Text
        /// that fails to parse is replaced by the stored value. Example with b1max 10: "12.5"
        /// stores 10 and shows "10.00", "7" stores 7, and "abc" shows the old value again.
        /// </summary>
        private void getset_type_d()
        {
            ControlD control = (ControlD)(this.control);

            // Get the value for the first set of segments 
            string b1_sp1_s = b_voltage1.Text;
            double b1_sp1_d;

            // Double.TryParse uses the current culture. An empty box fails the parse and is
            // restored.
            if (Double.TryParse(b1_sp1_s, out b1_sp1_d))
            {
                // Parse was successful - ensure the storedvalue is within the range, limit if needed
                if (b1_sp1_d > control.b1max)
                {
                   control.b1voltage1 = control.b1max;
                   b_voltage1.Text = control.b1max.ToString("F2");
                }
                else
                {
                    control.b1voltage1 = b1_sp1_d;
                }   
            }
            else
            {
                // Parse failed - return to previous value
                b_voltage1.Text = control.b1voltage1.ToString("F2");
            }

            // Parse a new setpoint from the textbox
            string b2_sp2_s = b_voltage2.Text;

            // Get the 2nd sets of segments 
            double b2_sp2_d;
            // The second box follows the same rule against b2max.
            if (Double.TryParse(b2_sp2_s, out b2_sp2_d))
            {
                // Parse was successful - ensure the stored value is within the range, limit if needed
                if (b2_sp2_d > control.b2max)
                {
                    control.b2voltage2 = control.b2max;
                    b_voltage2.Text = control.b2max.ToString("F2");
                }
                else
                {
                    control.b2voltage2 = b2_sp2_d;
                }
            }
            else
            {
                // Parse failed - return to previous value
                b_voltage2.Text = control.b2voltage2.ToString("F2");
            }
        }
        #endregion


        #region These methods allow the type D bars and bargraphs to be clicked on and moved  
                                                                                                   
        /// <summary>
        /// Starts a move drag carrying the label's Tag. DoDragDrop does not return until the drag
        /// ends, so set_pos1 runs only after any DragDrop handler has already moved the labels.
        /// </summary>
        private void b_sec_MouseDown(object sender, MouseEventArgs e)
        {
            Label lab = (Label)sender;
            lab.DoDragDrop(lab.Tag, DragDropEffects.Move);

            // Only bar 1 recalculates its position after the drag; with any other bar, nothing
            // further happens here.
            if (bar == 1)
            {
                set_pos1();
            }
        }

        /// <summary>
        /// Accepts the drag only when the data is a string equal to the target label's Tag text.
        /// Otherwise Effect stays at its default and the drop is refused.
        /// </summary>
        private void b_sec_DragEnter(object sender, DragEventArgs e)
        {
            Label lab = (Label)sender;
            if (e.Data.GetDataPresent(typeof(string)))
                if ((string)e.Data.GetData(typeof(string)) == lab.Tag.ToString())
                    e.Effect = DragDropEffects.Move;
        }

        private void b_sec_DragDrop(object sender, DragEventArgs e)
        {
            Label lab = (Label)sender;
            // Whitening the label first matters because SetLabelPos moves every white label, so
            // this marks the drop target as one of the labels to move.
            lab.BackColor = Color.White;
            string data = (string)e.Data.GetData(typeof(string));

            if (bar == 1)
            {
                // For bar 1, the move is allowed only if the label is not at the other bar's
                // position (left edge equal to b2pos, or right edge equal to b2pos + 1) and lies
                // wholly within 0 to 121.
                ControlD control = (ControlD)(this.control);
                // Don't allow bar segment to move to somewhere that the other bar is, or past the overall range of the bars
                if ((lab.Left != control.b2pos) && (lab.Right != control.b2pos + 1) && (lab.Left >=0) && (lab.Right <= 121))
                {
                    // e.X is a screen coordinate while lab.Left is relative to the label's parent,
                    // and SetLabelPos shifts each white label by their difference; for example,
                    // e.X 300 and Left 50 give a shift of 250. In the refused branch both
                    // arguments are lab.Left, so the shift is zero.
                    SetLabelPos(this.Controls, e.X, lab.Left);
                    lab.Cursor = Cursors.SizeWE;
                }
                else
                {
                    // Leave at the rest position
                    SetLabelPos(this.Controls, lab.Left, lab.Left);
                    lab.Cursor = Cursors.SizeWE;
                }

                // After the move, set_pos1 reads b_sec1.Left back into b1pos and recolours the
                // marker label.
                set_pos1();
            }
            else
            {
                // For the second bar the range test is looser: the label only needs to overlap 0
                // to 121 (left under 121, right above 0), and set_pos1 is not called afterwards.
                ControlD control = (ControlD)(this.control);
                // Don't allow bar segment to move to somewhere that the other bar is, or past the overall range of the bars
                if ((lab.Left != control.b1pos) && (lab.Right != control.b1pos + 1) && (lab.Left < 121) && (lab.Right > 0))
                {
                    SetLabelPos(this.Controls, e.X, lab.Left);
                    lab.Cursor = Cursors.SizeWE;
                }
                else
                {
                    // Leave at the rest position
                    SetLabelPos(this.Controls, lab.Left, lab.Left);
                    lab.Cursor = Cursors.SizeWE;
                }
            }

        }

        /// <summary>
        /// Only direct children of the given collection are visited, not controls nested in panels
        /// such as type_d. Selection is by colour alone, so every white label there shifts by x -
        /// prevx, not just the dragged one.
        /// </summary>
        private void SetLabelPos(Control.ControlCollection controls, int x, int prevx)
        {
            // Move the bar to align with the current cursor position
            foreach (Control ctrl in controls)
            {
                if (ctrl is Label && ((Label)ctrl).BackColor == Color.White)
                    ctrl.Left = ctrl.Left + (x - prevx);
            }
        }
        /// <summary>
        /// Leaving also whitens the label, so any label the drag passed over stays marked for the
        /// next SetLabelPos.
        /// </summary>
        private void b_sec_DragLeave(object sender, EventArgs e)
        {
            Label lab = (Label)sender;
            lab.BackColor = Color.White;
        }
        /// <summary>
        /// Same as b_sec_MouseDown but without the set_pos1 call, so nothing is recalculated when
        /// the drag ends.
        /// </summary>
        private void b_sec2_MouseDown(object sender, MouseEventArgs e)
        {
            Label lab = (Label)sender;
            lab.DoDragDrop(lab.Tag, DragDropEffects.Move);
        }
        /// <summary>
        /// Same tag match as b_sec_DragEnter.
        /// </summary>
        private void b_sec2_DragEnter(object sender, DragEventArgs e)
        {
            Label lab = (Label)sender;
            if (e.Data.GetDataPresent(typeof(string)))
                if ((string)e.Data.GetData(typeof(string)) == lab.Tag.ToString())
                    e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// Same checks and moves as b_sec_DragDrop, including set_pos1 for bar 1, applied to the
        /// second set of segment labels.
        /// </summary>
        private void b_sec2_DragDrop(object sender, DragEventArgs e)
        {
            Label lab = (Label)sender;
            lab.BackColor = Color.White;
            string data = (string)e.Data.GetData(typeof(string));

            if (bar == 1)
            {
                ControlD control = (ControlD)(this.control);
                if ((lab.Left != control.b2pos) && (lab.Right != control.b2pos + 1) && (lab.Left >= 0) && (lab.Right <= 121))
                {
                    SetLabelPos(this.Controls, e.X, lab.Left);
                    lab.Cursor = Cursors.SizeWE;
                }
                else
                {
                    // Leave at the rest position
                    SetLabelPos(this.Controls, lab.Left, lab.Left);
                    lab.Cursor = Cursors.SizeWE;
                }

                set_pos1();
            }
            else
            {
                ControlD control = (ControlD)(this.control);
                if ((lab.Left != control.b1pos) && (lab.Right != control.b1pos + 1) && (lab.Left < 121) && (lab.Right > 0))
                {
                    SetLabelPos(this.Controls, e.X, lab.Left);
                    lab.Cursor = Cursors.SizeWE;
                }
                else
                {
                    // Leave at the rest position
                    SetLabelPos(this.Controls, lab.Left, lab.Left);
                    lab.Cursor = Cursors.SizeWE;
                }
            }
        }
        private void b_sec2_DragLeave(object sender, EventArgs e)
        {
            Label lab = (Label)sender;
            lab.BackColor = Color.White;
        }
        #endregion


        #region These methods allow the bargraps and meters to be selected by dragging.

        /// <summary>
        /// A drop on the inner meter only repaints the form; no position or value changes.
        /// </summary>
        private void b_innermeter1_DragDrop(object sender, DragEventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Picture box version of the tag test: the move effect is granted only when the dragged
        /// string equals this picture box's Tag text.
        /// </summary>
        private void b_innermeter_DragEnter(object sender, DragEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            if (e.Data.GetDataPresent(typeof(string)))
                if ((string)e.Data.GetData(typeof(string)) == pictureBox.Tag.ToString())
                    e.Effect = DragDropEffects.Move;
        }
        #endregion


        #region To alter the numerical inputs when next buttons are pressed (on type D)

        /// <summary>
        /// Raises the bar 1 set point by 0.1, recomputes the meter, and shows the new value
        /// unformatted.
        /// </summary>
        private void d_vup1_Click(object sender, EventArgs e)
        {
            Point p = meter1back.PointToScreen(new Point(0, 0));
            ControlD control = (ControlD)(this.control);
            // The two tests are OR-ed. While the form's left edge plus 591 stays left of
            // screen.Width - 25, the step is always taken; the limit applies only near the right
            // edge. Even then, a value up to b1max + 0.1 may still step, so with b1max 10 a value
            // of 10.05 becomes 10.15.
            if (this.Left + 591 < screen.Width - 25 || control.b1voltage1 <= control.b1max + 0.1)
            {
                control.b1voltage1 += 0.1;
                SetMeter(p);
                // Uses plain ToString, not the "F2" used by load_type_d, so after repeated 0.1
                // steps the box shows whatever digits the default double formatting produces.
                b_voltage1.Text = control.b1voltage1.ToString();
            }
        }

        /// <summary>
        /// Lowers the bar 1 set point by 0.1 under the same OR test. Near the right edge, a value
        /// of b1min + 0.1 or more may still step, so with b1min 0 the value 0.1 becomes 0 but 0.05
        /// is refused.
        /// </summary>
        private void d_vdown1_Click(object sender, EventArgs e)
        {
            Point p = meter1back.PointToScreen(new Point(0, 0));
            ControlD control = (ControlD)(this.control);
            if (this.Left + 591 < screen.Width - 25 || control.b1voltage1 >= control.b1min + 0.1)
            {
                control.b1voltage1 -= 0.1;

                SetMeter(p);
                b_voltage1.Text = control.b1voltage1.ToString();
            }
        }

        /// <summary>
        /// Bar 2 version of d_vup1_Click, reading meter2back and limited by b2max.
        /// </summary>
        private void d_vup2_Click(object sender, EventArgs e)
        {
            Point p = meter2back.PointToScreen(new Point(0, 0));
            ControlD control = (ControlD)(this.control);
            if (this.Left + 591 < screen.Width - 25 || control.b2voltage2 <= control.b2max + 0.1)
            {
                control.b2voltage2 += 0.1;
                SetMeter(p);
                b_voltage2.Text = control.b2voltage2.ToString();
            }
        }

        /// <summary>
        /// Bar 2 version of d_vdown1_Click, limited by b2min.
        /// </summary>
        private void d_vdown2_Click(object sender, EventArgs e)
        {
            Point p = meter2back.PointToScreen(new Point(0, 0));
            ControlD control = (ControlD)(this.control);
            if (this.Left + 591 < screen.Width - 25 || control.b2voltage2 >= control.b2min + 0.1)
            {
                control.b2voltage2 -= 0.1;
                SetMeter(p);
                b_voltage2.Text = control.b2voltage2.ToString();
            }
        }

        // SUBTYPE 1

        private void d_dup1_Click(object sender, EventArgs e)
        {
            Point p = meter1back.PointToScreen(new Point(0, 0));
            ControlD control = (ControlD)(this.control);
            // Steps b1pos by one pixel. Near the right edge, the test still lets 120 step to 121.
            if (this.Left + 591 < screen.Width - 25 ||control.b1pos <=120)
            {
                control.b1pos++;

                SetMeter(p);
                // d_m1 is assigned after SetMeter, and SetMeter's subtype 10 path recomputes b1pos
                // from the set point. In that case d_m1 receives the recomputed position rather
                // than the incremented one.
                d_m1 = control.b1pos;
            }
        }

        private void d_ddown1_Click(object sender, EventArgs e)
        {
            Point p = meter1back.PointToScreen(new Point(0, 0));
            ControlD control = (ControlD)(this.control);
            // Near the right edge, the lower test lets 1 step to 0.
            if (this.Left + 591 < screen.Width - 25 || control.b1pos >= 1)
            {
                control.b1pos--;
                SetMeter(p);

                d_m1 = control.b1pos;
            }
        }

        /// <summary>
        /// Bar 2 step up, limited the same way on b2pos and mirrored into d_m2.
        /// </summary>
        private void d_dup2_Click(object sender, EventArgs e)
        {
            Point p = meter2back.PointToScreen(new Point(0, 0));
            ControlD control = (ControlD)(this.control);
            if (this.Left + 591 < screen.Width - 25 || control.b2pos <=120)
            {
                control.b2pos++;

                SetMeter(p);
                d_m2 = control.b2pos;
            }
        }

        /// <summary>
        /// Bar 2 step down, letting 1 step to 0 near the right edge and mirroring the result into
        /// d_m2.
        /// </summary>
        private void d_ddown2_Click(object sender, EventArgs e)
        {
            Point p = meter2back.PointToScreen(new Point(0, 0));
            ControlD control = (ControlD)(this.control);
            if (this.Left + 591 < screen.Width - 25 || control.b2pos >= 1)
            {
                control.b2pos--;
                SetMeter(p);
                d_m2 = control.b2pos;
            }
        }
        #endregion


        /// <summary>
        /// f the individual direction buttons haven't been used (no changing bar positions corrently). This appears to only update graphics
        /// for the scaling page.
        /// </summary>
        #region Scaling page updates using timer.
        private void set_pos1()
        {

            // Takes the position from the first segment label's pixel Left, then marks the label
            // named "b_sec" or "b2_sec" plus position + 1. Example for bar 1, subtype 0:
            // b_sec1.Left 14 gives b1pos 14, so b_sec15 turns red and the red label named for
            // b2pos + 1 turns white. Positions of 41 or more match no label.
            if (bar == 1)
            {
                ControlD control = (ControlD)(this.control);

                // b1pos follows b_sec1's pixel Left, so after a drag it takes wherever SetLabelPos
                // moved that label.
                control.b1pos = b_sec1.Left;
                if (control.tag.subtype == 0)
                {
                    foreach (Label l in type_d.Controls.OfType<Label>())
                    {
                        // The whitening test comes first, so when b1pos equals b2pos, a red label
                        // with that name turns white instead of staying red.
                        if (l.Name.ToString() == "b_sec" + (control.b2pos + 1).ToString() && l.BackColor == System.Drawing.Color.Red)
                        {
                            l.BackColor = Color.White;
                        }
                        else if (l.Name.ToString() == "b_sec" + (control.b1pos + 1).ToString())
                        {
                            l.BackColor = Color.Red;
                        }
                    }
                }
                else if (control.tag.subtype == 10)
                {
                    // Subtype 10 uses the b2_sec labels and DarkRed in place of b_sec and Red.
                    foreach (Label l in type_d.Controls.OfType<Label>())
                    {
                        if (l.Name.ToString() == "b2_sec" + (control.b2pos + 1).ToString() && l.BackColor == System.Drawing.Color.DarkRed)
                        {
                            l.BackColor = Color.White;
                        }
                        else if (l.Name.ToString() == "b2_sec" + (control.b1pos + 1).ToString())
                        {
                            l.BackColor = Color.DarkRed;
                        }
                    }
                }

            }
            else
            {
                ControlD control = (ControlD)(this.control);
                // For the second bar, b2pos is read from b2_sec1.Left. The subtype 0 branch below
                // matches bar 1's, whitening the b2pos label and reddening the b1pos label.
                control.b2pos = b2_sec1.Left;
                //Pretty sure this sets the bar if it has been clicked/dragged
                if (control.tag.subtype == 0)
                {
                    foreach (Label l in type_d.Controls.OfType<Label>())
                    {
                        if (l.Name.ToString() == "b_sec" + (control.b2pos + 1).ToString() && l.BackColor == System.Drawing.Color.Red)
                        {

                            l.BackColor = Color.White;
                        }
                        else if (l.Name.ToString() == "b_sec" + (control.b1pos + 1).ToString())
                        {

                            l.BackColor = Color.Red;
                        }
                    }
                }
                else if (control.tag.subtype == 10)
                {
                    // In subtype 10 the roles are swapped relative to bar 1: the DarkRed label
                    // named for b1pos + 1 is whitened, and the one named for b2pos + 1 turns
                    // DarkRed.
                    foreach (Label l in type_d.Controls.OfType<Label>())
                    {
                        if (l.Name.ToString() == "b2_sec" + (control.b1pos + 1).ToString() && l.BackColor == System.Drawing.Color.DarkRed)
                        {

                            l.BackColor = Color.White;
                        }
                        else if (l.Name.ToString() == "b2_sec" + (control.b2pos + 1).ToString())
                        {
                            l.BackColor = Color.DarkRed;
                        }
                    }
                }


            }
        }
        #endregion


        #region Setting the meter scales in response to the arrow buttons being pressed on the scaling page

        public void SetMeter(Point p)
        {
            // The branch is chosen by control.b1subtype, not by the tag.subtype that selects label
            // groups elsewhere. With b1subtype 10, each bar's marker position is recomputed from
            // its set point. Otherwise, the set points rescale min, mid and max and rebuild the
            // info message.
            ControlD control = (ControlD)(this.control);

            // Number display meter only 
            if (control.b1subtype == 10)
            {
                // first dial only

                    //reset the bar locations 
                for (int n = b_sec41.Left; n < 125; n++)
                {
                    // Before the new marker is drawn, these two sweeps whiten any red b_sec label
                    // whose index, n / b_range2 + 1, comes from an offset n between b_sec41.Left
                    // and 124, or from an offset left of b_sec40.Left.
                    foreach (Label l in type_d.Controls.OfType<Label>())
                    {
                        if (l.Name.ToString() == "b_sec" + ((n / control.b_range2) + 1).ToString() && l.BackColor == System.Drawing.Color.Red)
                        {
                            l.BackColor = Color.White;
                        }
                    }
                }

                for (int n = 0; n < b_sec40.Left; n++)
                {
                    foreach (Label l in type_d.Controls.OfType<Label>())
                    {
                        if (l.Name.ToString() == "b_sec" + ((n / control.b_range2) + 1).ToString() && l.BackColor == System.Drawing.Color.Red)
                        {

                            l.BackColor = Color.White;
                        }
                    }
                }

                // Reposition the bars based on the control functions 
                int sectpos = (int)(Math.Round(txt2var(control.b1voltage1) * 4 * control.b_range2 / 100));
                // sectpos is the rounded section number, forced to at least 1. Example with b1max
                // 10 (so txt2var returns x / 10) and b_range2 3: set point 5 gives 0.5 * 4 * 3 /
                // 100 = 0.06, which rounds to 0 and becomes 1.
                if (sectpos == 0) sectpos = 1;
                // Continuing the example: (0.06 - 1) * 3 = -2.82, which the int cast truncates
                // toward zero to -2. Then -2 - 1 + 14 = 11, so b1pos becomes 1 + 11 = 12, and the
                // marker is label b_sec5 (12 / 3 + 1).
                int varpos = (int)((txt2var(control.b1voltage1) * 4 * control.b_range2 / 100 - sectpos) * control.b_range2) - sectpos + 14;

                control.b1pos = sectpos + varpos;

                // The marker label toggles: a label that is still red, because neither sweep
                // reached it, turns white; otherwise it turns red.
                foreach (Label l in type_d.Controls.OfType<Label>())
                {
                    if (l.Name.ToString() == "b_sec" + ((control.b1pos / control.b_range2) + 1).ToString() && l.BackColor == System.Drawing.Color.Red)
                    {

                        l.BackColor = Color.White;
                    }
                    else if (l.Name.ToString() == "b_sec" + ((control.b1pos / control.b_range2) + 1).ToString())
                    {

                        l.BackColor = Color.Red;
                    }
                }

                // Second dial only
                // Draw the peg locations on screen
                for (int n = b2_sec41.Left; n < 125; n++)
                {
                    // Same sweeps for the b2_sec labels with DarkRed, except that here the left
                    // sweep is bounded by b2_sec1.Left.
                    foreach (Label l in type_d.Controls.OfType<Label>())
                    {
                        if (l.Name.ToString() == "b2_sec" + ((n / control.b_range2) + 1).ToString() && l.BackColor == System.Drawing.Color.DarkRed)
                        {

                            l.BackColor = Color.White;
                        }
                    }
                }

                for (int n = 0; n < b2_sec1.Left; n++)
                {
                    foreach (Label l in type_d.Controls.OfType<Label>())
                    {
                        if (l.Name.ToString() == "b2_sec" + ((n / control.b_range2) + 1).ToString() && l.BackColor == System.Drawing.Color.DarkRed)
                        {

                            l.BackColor = Color.White;
                        }
                    }
                }

                // Reset the pegs
                sectpos = (int)(Math.Round(txt2var(control.b2voltage2) * 4 * control.b_range2 / 100));
                // Bar 2 uses the same formula on b2voltage2. txt2var always reads b1max, so the
                // second bar's position also depends on the first bar's maximum.
                if (sectpos == 0) sectpos = 1;
                varpos = (int)((txt2var(control.b2voltage2) * 4 * control.b_range2 / 100 - sectpos) * control.b_range2) - sectpos + 14;

                control.b2pos = sectpos + varpos;

                // Same toggle, with DarkRed, on the b2_sec marker label.
                foreach (Label l in type_d.Controls.OfType<Label>())
                {
                    if (l.Name.ToString() == "b2_sec" + ((control.b2pos / control.b_range2) + 1).ToString() && l.BackColor == System.Drawing.Color.DarkRed)
                    {

                        l.BackColor = Color.White;
                    }
                    else if (l.Name.ToString() == "b2_sec" + ((control.b2pos / control.b_range2) + 1).ToString())
                    {

                        l.BackColor = System.Drawing.Color.DarkRed;
                    }
                }


            }
            // Standard bargraph meter
            else
            {
                // Both set points pass through txt2var, so the scaling below works on txt2var
                // results, not the raw voltages.
                double val1 = txt2var(control.b1voltage1);
                double val2 = txt2var(control.b2voltage2);

                // First bar


                // Only need to move the peg if the scaling has changed, not if only the setpoint has
                // Find the displayed bar position in the deg
                int left = 0;
                // left stays 0 when no label is named "b_sec" plus b1pos + 1, for example when
                // b1pos is 41 or more.
                foreach (Label l in type_d.Controls.OfType<Label>())
                {
                    if (l.Name.ToString() == "b_sec" + (control.b1pos + 1).ToString())
                    {
                        left = l.Left;
                    }
                }

                // We need to map this for three digits - between -50 and 150%
                // Convert from the position to the equivalent percentage value
                
                double perc1 = ((((double)left + 1) / 120) * 200) - 50;

                // Calculate the equivalent value based on the range
                double val3 = val1 - ((perc1 / 100) * (val1 - control.b1min));


                // Example: val1 5, b1min 0, marker left 59. Then perc1 = 60 / 120 * 200 - 50 = 50,
                // val3 = 5 - 0.5 * 5 = 2.5, and perc2 = 2.5 / 5 * 50 = 25, giving mid 2.5, max 30
                // and min -20. A left of 0 gives perc1 of about -48.33, and 119 gives 150. If val1
                // equals b1min, the double divisions throw no exception but make the bounds
                // infinite or NaN.
                double perc2 = (val3 / (val1 - control.b1min)) * 50;

                // b1min is read above and overwritten below, so each call scales from the min left
                // by the previous call.
                control.b1mid = val3;
                control.b1max = val1 + perc2;
                control.b1min = val1 - perc2;
                // Max and min lie perc2 on either side of val1. The max labels show the maximum,
                // for example "30%" in the case above, while the mid labels show val3.
                b1_maxlabel2.Text = (Math.Round(control.b1max, 2)).ToString() + "%";
                b1_midlabel2.Text = (Math.Round(control.b1mid, 2)).ToString() + "%";
                b1_minlabel2.Text = (Math.Round(control.b1min, 2)).ToString() + "%";
                control.b1mid = val3;

                // The plain labels copy the text of the "2" labels, so both sets show the same
                // values.
                b1_maxlabel.Text = b1_maxlabel2.Text;
                b1_minlabel.Text = b1_minlabel2.Text;
                b1_midlabel.Text = b1_midlabel2.Text;

                // This defines the segments case by case
                //range of 100 is defined, but slight differences occur due to roundoff, hence the if statements.

                if (control.b1min < control.b1max + 4 && control.b1min > control.b1max - 4)
                {
                    // The first test matches any min within 4 of max, for example min 9 and max
                    // 10. The range numbers come from the constants in each branch: about 63.33 to
                    // 266.67 here, and exactly 80 to 250 in the last branch. The -20 to 30 example
                    // above takes that last branch.
                    control.msg1 = "Input " + val1.ToString() + " V at " + control.b1mid.ToString() + "%. (Range: " + 38.0 / 120 * 200 + " to " + 160.0 / 120 * 200 + ").";
                    control.infolabel.Text = control.msg1;

                }
                else if (control.b1min < control.b1max + 3 && control.b1min > control.b1max - 3)
                {
                    control.msg1 = "Input " + val1.ToString() + " V at " + control.b1mid.ToString() + "%. (Range: " + 42.0 / 120 * 200 + " to " + 156.0 / 120 * 200 + ").";
                    control.infolabel.Text = control.msg1;
                }
                else if (control.b1min < control.b1max + 2 && control.b1min > control.b1max - 2)
                {
                    control.msg1 = "Input " + val1.ToString() + " V at " + control.b1mid.ToString() + "%. (Range: " + 44.0 / 120 * 200 + " to " + 154.0 / 120 * 200 + ").";
                    control.infolabel.Text = control.msg1;
                }
                else if (control.b1min < control.b1max + 1 && control.b1min > control.b1max - 1)
                {
                    control.msg1 = "Input " + val1.ToString() + " V at " + control.b1mid.ToString() + "%. (Range: " + 46.0 / 120 * 200 + " to " + 152.0 / 120 * 200 + ").";
                    control.infolabel.Text = control.msg1;
                }
                else
                {
                    control.msg1 = "Input " + val1.ToString() + " V at " + control.b1mid.ToString() + "%.(Range: " + 48.0 / 120 * 200 + " to " + 150.0 / 120 * 200 + ").";
                    control.infolabel.Text = control.msg1;
                }



                // Second bar


                // Only need to move the peg if the scaling has changed, not if only the setpoint has
                // Find the displayed bar position in the deg
                int left2 = 0;
                // Second bar: the same steps applied to val2, b2min and the b2_sec labels.
                foreach (Label l in type_d.Controls.OfType<Label>())
                {
                    if (l.Name.ToString() == "b2_sec" + (control.b2pos + 1).ToString())
                    {
                        left2 = l.Left;
                    }
                }

                // We need to map this for three digits - between -50 and 150%
                // Convert from the position to the equivalent percentage value
                double perc3 = ((((double)left2 + 1) / 120) * 200) - 50;

                // Calculate the equivalent value based on the range
                double val4 = val2 - ((perc3 / 100) * (val2 - control.b2min));
                

                // Same scaling as the first bar: with val2 5, b2min 0 and marker left 59, the
                // result is mid 2.5, max 30 and min -20.
                double perc4 = (val4 / (val2 - control.b2min)) * 50;
                control.b2mid = val4;
                control.b2max = val2 + perc4;
                control.b2min = val2 - perc4;
                b2_maxlabel2.Text = (Math.Round(control.b2max, 2)).ToString() + "%";
                b2_midlabel2.Text = (Math.Round(control.b2mid, 2)).ToString() +"%";
                b2_minlabel2.Text = (Math.Round(control.b2min, 2)).ToString() + "%";
                control.b2mid = val4;

                b2_maxlabel.Text = b2_maxlabel2.Text;
                b2_minlabel.Text = b2_minlabel2.Text;
                b2_midlabel.Text = b2_midlabel2.Text;


                // This defines the segments case by case
                //range of 100 is defined, but slight differences occur due to roundoff, hence the if statements.

                if (control.b2min < control.b2max + 4 && control.b2min > control.b2max - 4)
                {
                    control.msg2 = "Input " + val2.ToString() + " V at " + control.b2mid.ToString() + "%.(Range: " + 38.0 / 120 * 200 + " to " + 160.0 / 120 * 200 + ")";
                    // infolabel is shared, so the bar 2 message written here replaces the bar 1
                    // message written above. After SetMeter returns, the label shows msg2, and
                    // msg1 remains only in its field.
                    control.infolabel.Text = control.msg2;

                }
                else if (control.b2min < control.b2max + 3 && control.b2min > control.b2max - 3)
                {
                    control.msg2 = "Input " + val2.ToString() + " V at " + control.b2mid.ToString() + "%. (Range: " + 42.0 / 120 * 200 + " to " + 156.0 / 120 * 200 + ")";
                    control.infolabel.Text = control.msg2;
                }
                else if (control.b2min < control.b2max + 2 && control.b2min > control.b2max - 2)
                {
                    control.msg2 = "Input " + val2.ToString() + " V at " + control.b2mid.ToString() + "%. (Range: " + 44.0 / 120 * 200 + " to " + 154.0 / 120 * 200 + ")";
                    control.infolabel.Text = control.msg2;
                }
                else if (control.b2min < control.b2max + 1 && control.b2min > control.b2max - 1)
                {
                    control.msg2 = "Input " + val2.ToString() + " V at " + control.b2mid.ToString() + "%. (Range: " + 46.0 / 120 * 200 + " to " + 152.0 / 120 * 200 + ")";
                    control.infolabel.Text = control.msg2;
                }
                else
                {
                    control.msg2 = "Input " + val2.ToString() + " V at " + control.b2mid.ToString() + "%. (Range: " + 48.0 / 120 * 200 + " to " + 150.0 / 120 * 200 + ")";
                    control.infolabel.Text = control.msg2;
                }
            }
        }

        /// <summary>
        /// Finds b1max's decade. y is i when b1max lies strictly between 10i and 10(i + 1) for i
        /// from 0 to 9, and 0 when b1max is an exact multiple of ten, 100 or more, or 0 or below; z
        /// is then 10 * y. Example with b1max 25: y is 2 and z is 20, so x 25 gives (25 - 20) / 10
        /// + 40 * 20 / 120 = 0.5 + 6.67 = 7.17. With b1max 10, y is 0 and the result is simply x /
        /// 10.
        /// </summary>
        public double txt2var(double x)                                                                 //Takes a value from text, and makes it addressable for sections.
        {
            ControlD control = (ControlD)(this.control);

            double y = 0;
            for (int i = 0; i < 10; i++)
            {
                if (control.b1max == 10 * i)
                {
                    y = 0;
                    break;
                }
                else if (control.b1max > 10 * i && control.b1max < 10 * (i + 1))
                {
                    y = i;
                    break;
                }
                else
                {
                    y = 0;
                }
            }

            double z = 0;
            for (int i = 0; i < y; i++)
            {
                z = z + 10;
            }

            return (((x - z) / (10)) + (40 * (y * 10) / (120)));
        }
        /// <summary>
        /// Uses d = b1max - b1min; when d is 0 or less, y and z are 0. a is 14 plus a tenth of x's
        /// offset from b1min less d / 10 - 1. An a strictly between -3 and 2 returns y + a; below
        /// -3, the result is y - 1 + a + 14; any other a, including exactly -3, returns y + 1 + a +
        /// 14. Example with b1min 0, b1max 10, b_range2 3 and x 5: y = 0 + (0.075 - 1) = -0.925 and
        /// a = 14.5, so the last branch returns 28.575.
        /// </summary>
        public double txt2varupd(double x)                                                              //Appears to do the same as txt2var, but using min/max.
        {
            ControlD control = (ControlD)(this.control);
            double y;
            if ((control.b1max - control.b1min) > 0)
            {
                y = ((control.b1max - control.b1min) / 10 - 1) + (((control.b1max - control.b1min) / 4 * control.b_range2 / 100) - 1);
            }

            else
            {
                y = 0;
            }

            double z;
            if ((control.b1max - control.b1min) > 0)
            {
                z = ((control.b1max - control.b1min) / 10 - 1);
            }

            else
            {
                z = 0;
            }
            double a;
            a = 14 + (((x - control.b1min) - ((control.b1max - control.b1min) / 10 - 1)) / 10);

            double temp = y + a;

            if (a < 2 && a > -3)
            {
                return temp;
            }
            else if (a < -3)
            {
                y = y - 1;
                z = z - 1;
                return y + a + 14;

            }
            else
            {
                y = y + 1;
                z = z + 1;

                return y + a + 14;
            }

        }
        #endregion


        #region Saving the chosen options

        /// <summary>
        /// Called in this form only from the second-bar branch of nextoff_Click. When min1 is 0 and
        /// max1 is 10, bar 1 is forced to set point 0.00 and position 14 whatever the text box
        /// holds. Otherwise the text goes through double.Parse, which throws FormatException for
        /// text that is not a number. Bar 2 works the same way with min2 and max2, forcing 10.00
        /// and position 119. min1 and max1 are separate fields from the b1min and b1max scale
        /// bounds.
        /// </summary>
        private void saveOptions()
        {
            ControlD control = (ControlD)this.control;

            if (control.min1 == 0 && control.max1 == 10)
            {
                control.b1voltage1 = 0.00;

                control.b1pos = 14;
            }
            else
            {
                // Convert.ToString of a string returns the same text, so this parses the box
                // contents as they stand after validation.
                control.b1voltage1 = double.Parse(Convert.ToString(b_voltage1.Text));
            }

            if (control.min2 == 0 && control.max2 == 10)
            {
                control.b2voltage2 = 10.00;
                control.b2pos =119;
            }
            else
            {
                control.b2voltage2 = double.Parse(Convert.ToString(b_voltage2.Text));
            }
        }

        #endregion


        #region Mouse entries and exits, to activate and deactivate the scaling page controls.

        /// <summary>
        /// Each hover pair swaps two images: entering the "off" image hides it and shows the "on"
        /// image, and leaving the "on" image swaps them back. Hover state exists only in the two
        /// Visible flags.
        /// </summary>
        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
            cancelon.Visible = true;
        }
        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            cancelon.Visible = false;
            canceloff.Visible = true;
        }
        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
            backbuton.Visible = true;
        }
        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbuton.Visible = false;
            backbutoff.Visible = true;
        }
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
            nexton.Visible = true;
        }
        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nexton.Visible = false;
            nextoff.Visible = true;
        }

        #endregion


        #region Validation functions


        private void loaddeterminer1_d()
        {
            //change inner picturebox immediately based on text, set timer to this.
            ControlD control = (ControlD)(this.control);
            Point p = meter1back.PointToScreen(new Point(0, 0));

            if (b_voltage1.Text == "-100" || b_voltage1.Text == "-0.25999999046325684" || b_voltage1.Text == "-0.23000000417232513" || b_voltage1.Text == "-0.17000000178813934")
            {
                control.b1min = 0;
                control.b1mid = 50;
                control.b1max = 100;
                control.b1voltage1 = 0.00;

                // b_range1 and b_range2 use integer arithmetic on truncated bounds. For 0 to 100
                // they are 120 / 100 = 1 and 30 / 100 = 0; for 0 to 10 they are 12 and 3. Equal
                // truncated bounds divide by zero and throw DivideByZeroException.
                control.b_range1 = 120 / (((int)control.b1max - (int)control.b1min));
                control.b_range2 = (120 / 4) / (((int)control.b1max - (int)control.b1min));
                SetMeter(p);           
            }
            else if (b_voltage1.Text == "100" || b_voltage1.Text == "0.26000000536441803")
            {
                control.b1min = -100;
                control.b1mid = 50;
                control.b1max = 0;
                control.b1voltage1 = 10.00;
                control.b_range1 = 120 / (((int)control.b1max - (int)control.b1min));
                control.b_range2 = (120 / 4) / (((int)control.b1max - (int)control.b1min));
                SetMeter(p); 
            }
            else
            {
                control.b1min = control.b1min;
                control.b1mid = control.b1mid;
                control.b1max = control.b1max;
                // The bounds are kept as they are; only the set point comes from the box, and
                // SetMeter then recomputes from it.
                control.b1voltage1 = Convert.ToDouble(b_voltage1.Text);
                control.b_range1 = 120 / (((int)control.b1max - (int)control.b1min));
                control.b_range2 = (120 / 4) / (((int)control.b1max - (int)control.b1min));
                SetMeter(p);
            }
        }


        /// <summary>
        /// Bar 2 counterpart, with the same strings and outcomes on the b2 fields. It writes the
        /// same shared b_range1 and b_range2, so whichever determiner runs last sets the ranges
        /// SetMeter uses for both bars.
        /// </summary>
        private void loaddeterminer2_d()
        {
            ControlD control = (ControlD)(this.control);
            Point p = meter2back.PointToScreen(new Point(0, 0));

            if (b_voltage2.Text == "-100" || b_voltage2.Text == "-0.25999999046325684" || b_voltage2.Text == "-0.23000000417232513" || b_voltage2.Text == "-0.17000000178813934")
            {
                control.b2min = 0;
                control.b2mid = 50;
                control.b2max = 100;
                control.b2voltage2 = 0.00;
                control.b_range1 = 120 / (((int)control.b2max - (int)control.b2min));
                control.b_range2 = (120 / 4) / (((int)control.b2max - (int)control.b2min));
                SetMeter(p);
            }
            else if (b_voltage2.Text == "100" || b_voltage2.Text == "0.26000000536441803")
            {
                control.b2min = -100;
                control.b2mid = 50;
                control.b2max = 0;
                control.b2voltage2 = 10;
                control.b_range1 = 120 / (((int)control.b2max - (int)control.b2min));
                control.b_range2 = (120 / 4) / (((int)control.b2max - (int)control.b2min));
                SetMeter(p);
            }
            else
            {
                control.b2min = control.b2min;
                control.b2mid = control.b2mid;
                control.b2max = control.b2max;  
                control.b2voltage2 = Convert.ToDouble(b_voltage2.Text);
                control.b_range1 = 120 / (((int)control.b2max - (int)control.b2min));
                control.b_range2 = (120 / 4) / (((int)control.b2max - (int)control.b2min));
                SetMeter(p);
            }
        }

        /// <summary>
        /// Same clamp-or-restore rule as the first half of getset_type_d. It runs when the bar 1
        /// box loses focus or when Enter is pressed in it.
        /// </summary>
        private void d_voltage1_Leave(object sender, System.EventArgs e)
        {
            // Get previously stored setpoint and parse a new one from the textbox
            ControlD control = (ControlD)(this.control);

            string v1_s = control.b1voltage1.ToString("F2");

            // Get the value for the first set of segments 
            string b1_sp1_s = b_voltage1.Text;
            double b1_sp1_d;

            if (Double.TryParse(b1_sp1_s, out b1_sp1_d))
            {
                // Parse was successful - ensure the storedvalue is within the range, limit if needed
                if (b1_sp1_d > control.b1max)
                {
                    control.b1voltage1 = control.b1max;
                    b_voltage1.Text = control.b1max.ToString("F2");
                }
                else
                {
                    control.b1voltage1 = b1_sp1_d;
                }
            }
            else
            {
                // Parse failed - return to previous value
                b_voltage1.Text = control.b1voltage1.ToString("F2");
            }
        }

        /// <summary>
        /// Bar 2 counterpart, checked against b2max.
        /// </summary>
        private void d_voltage2_Leave(object sender, System.EventArgs e)
        {
            // Get previously stored setpoint and parse a new one from the textbox
            ControlD control = (ControlD)(this.control);

            string v2_s = control.b2voltage2.ToString("F2");

            // Get the 2nd sets of segments 
            string b2_sp2_s = b_voltage2.Text;
            double b2_sp2_d;

            if (Double.TryParse(b2_sp2_s, out b2_sp2_d))
            {
                // Parse was successful - ensure the stored value is within the range, limit if needed
                if (b2_sp2_d > control.b2max)
                {
                    control.b2voltage2 = control.b2max;
                    b_voltage2.Text = control.b2max.ToString("F2");
                }
                else
                {
                    control.b2voltage2 = b2_sp2_d;
                }
            }
            else
            {
                // Parse failed - return to previous value
                b_voltage2.Text = control.b2voltage2.ToString("F2");
            }
        }


        /// <summary>
        /// Enter runs the leave validation for whichever voltage box has focus, so the clamp or
        /// restore happens without leaving the box. Other keys are ignored here.
        /// </summary>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                
                // Focused is tested instead of sender, so one handler serves both boxes without a
                // cast.
                if (b_voltage1.Focused)
                {
                    d_voltage1_Leave(sender, e);
                }
                else if (b_voltage2.Focused)
                {
                    d_voltage2_Leave(sender, e);
                }
            }
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            TextBox t = (TextBox)sender;
            // Refuses any character below '0' other than backspace (8), '-' (45) and '.' (46), and
            // any character above '9'. Backspace and '.' pass every later test, so dots are not
            // counted here; text with two dots fails the later TryParse and is restored.
            if ((c < (char)48 && c != 8 && c != 46 && c != 45) || (c > (char)57))
            {
                e.Handled = true;
            }
            else if (t.SelectionStart > 0 && c == '-')
            {
                // '-' is refused anywhere but the start, when one is already present, and
                // when the text has 4 or more characters with nothing selected.
                e.Handled = true;
            }
            else if ((c == '-') && t.Text.Contains('-'))
            {
                // A second '-' is refused.
                e.Handled = true;
            }
            else if ((c == '-') && t.Text.Length > 3 && t.SelectionLength == 0)
            {
                e.Handled = true;
            }
            else if (char.IsDigit(c) && t.Text.Length > 4 && t.SelectionLength == 0)
            {
                // Digits are refused once the text has 5 characters with nothing selected, while
                // selecting the text first lifts that limit.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        #endregion

        #region These methods handle the code, when the user presses the cancel, next, and back buttons in the scaling screen.
        
        /// <summary>
        /// Back and Cancel hand the control back in the same way: it is added to its HostForm, made
        /// visible and raised, message 2001 is sent with empty strings, and this form closes.
        /// Neither saves the text boxes, but values already written into the control by arrows,
        /// drops or validation remain.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            backbuton.Visible = false;
            backbutoff.Visible = true;

            Form form = ((ControlD)control).HostForm;
            // ControlCollection.Add re-parents the control, removing it from any previous parent's
            // collection, which is how it leaves the scaling screen.
            form.Controls.Add(control);
            control.Visible = true;
            control.BringToFront();
            control.HostSendMessage(2001, "", "");
            Close();
        }

        /// <summary>
        /// Same hand-back as backbutoff_Click, without resetting the back button images first.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            Form form = ((ControlD)control).HostForm;
            form.Controls.Add(control);
            control.Visible = true;
            control.BringToFront();
            control.HostSendMessage(2001, "", "");
            Close();
        }

        /// <summary>
        /// getset_type_d runs first, so each box holds either a value at or under max or the
        /// restored stored value before a determiner reads it. Only D1 and D2 do anything further.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            ControlD control = (ControlD)(this.control);
            // Update the control settings
            getset_type_d();

            switch (control.tag.type)
            {
                case "D1":
                    // For bar 1 the form stays open. The scale is applied, the Next images are
                    // hidden, the inactive back image is shown, timer1 is started, and the tag is
                    // passed to plugin1.SelectTag. The form does not change its own bar number
                    // here.
                    if (bar == 1)
                    {
                        loaddeterminer1_d();

                        nextoff.Visible = false;
                        nexton.Visible = false;
                        backbutoff.BringToFront();
                        backbutoff.Visible = true;
                        backbuton.Visible = false;
                        backbutoff.Visible = true;
                        timer1.Enabled = true;
                        nextoff.BackColor = Color.Transparent;
                        backbutoff.BackColor = Color.Transparent;

                        plugin1.SelectTag(control.tag);

                    }
                    else
                    {
                        // For the second bar, the scale is applied, saveOptions writes both set
                        // points, and the control is handed back to its HostForm before the form
                        // closes.
                        loaddeterminer2_d();

                        saveOptions();
                        Form form = ((ControlD)control).HostForm;
                        control.Visible = true;
                        form.Controls.Add(control);
                        control.BringToFront();
                        control.HostSendMessage(2001, "", "");

                        Close();
                    }
                    break;
                case "D2":

                    if (bar == 1)
                    {
                        loaddeterminer1_d();
                        nextoff.Visible = false;
                        nexton.Visible = false;
                        backbutoff.BringToFront();
                        backbutoff.Visible = true;
                        backbuton.Visible = false;
                        backbutoff.Visible = true;
                        // Same as the D1 bar 1 branch, except that timer1 is stopped here instead
                        // of started.
                        timer1.Enabled = false;
                        nextoff.BackColor = Color.Transparent;
                        backbutoff.BackColor = Color.Transparent;

                        plugin1.SelectTag(control.tag);

                    }
                    else
                    {
                        loaddeterminer2_d();
                        saveOptions();
                        Form form = ((ControlD)control).HostForm;
                        control.Visible = true;
                        form = ((ControlD)control).HostForm;
                        form.Controls.Add(control);
                        control.BringToFront();
                        // Unlike the D1 branch, D2 also raises the host form itself before message
                        // 2001 is sent.
                        form.BringToFront();
                        control.HostSendMessage(2001, "", "");
                        Close();
                    }

                    break;
            }
        }
        #endregion


        #region Yet unknown timer functions.

        /// <summary>
        /// Each tick turns both set points into pixel offsets; for example, txt2var 0.5 with
        /// b_range2 3 gives (int)(0.06 - 1) = 0, which places the marker at Left 14. The bar not
        /// being edited then overrides that: for bar 2, b_sec1 takes b1pos and the control's
        /// SetMeter runs; otherwise, b2_sec1 takes b2pos and setmeter2 runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ControlD control = (ControlD)(this.control);

            int textvalue1 = (int)(txt2var(control.b1voltage1) * 4 * control.b_range2 / 100 - 1);
            fowardtext(textvalue1);
            int textvalue2 = (int)(txt2var(control.b2voltage2) * 4 * control.b_range2 / 100 - 1);
            fowardtext2(textvalue2);

            if (bar == 2)
            {
                b_sec1.Left = control.b1pos;
                control.SetMeter();
            }
            else
            {
                b2_sec1.Left = control.b2pos;
                control.setmeter2();
            }
        }

        /// <summary>
        /// Adds the same 14 offset that SetMeter adds in varpos and that saveOptions uses as bar
        /// 1's default position.
        /// </summary>
        private void fowardtext(int x)
        {
            b_sec1.Left = x + 14;
        }
        private void fowardtext2(int y)
        {
            b2_sec1.Left = y + 14;

        }
        #endregion


        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Do nothing at present
        }

    }
}
