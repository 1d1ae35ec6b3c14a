/*
 * Lets the user edit the six text labels of a two-bar meter preview, three above the bars and
 * three below, as one page of a step-by-step sequence run by the MDI parent. On Load, showmeter
 * fills the preview labels and the matching input boxes from the shared vars values and colours,
 * then starts a one-shot timer. Each edit is mirrored into its preview label by a TextChanged
 * handler, and KeyPress handlers reject any keystroke that would make the text too wide. Next and
 * Back copy the inputs back into vars through saveglobs before asking the parent to change page.
 * When globalclass.actionFlag is 2, the timer moves to the next page without user input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PanelPilot;
using Panel_Pilot_Framework;

namespace DualBarGraphAlarmPlugin
{
    public partial class units : System.Windows.Forms.Form
    {

        #region "Form Metrics / Colours / Globals"
        /// <summary>
        /// Taken from MdiParent on Load, so the form must be shown as an MDI child of an Outerwin
        /// before any button, timer or Shown handler runs.
        /// </summary>
        private Outerwin m_parent;

        /// <summary>
        /// Set to 1 on the first Load so showmeter runs only once for this instance.
        /// </summary>
        private short doneit = 0;

        #endregion


        public units()
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(DualBarGraphAlarmPlugin.Properties.Resources.plainbg);
        }

        #region "Control Mouse Events - Load / Unload"

    
        /// <summary>
        /// Each button is an off and an on picture box at the same location, so hiding the off
        /// image on enter shows the on image, and leaving the on image brings the off image back.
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

        #endregion
        #region "Show / Paint / Load"

        private void units_Load(object sender, EventArgs e)
        {
            // The explicit cast throws if the parent is some other form type.
            m_parent = (Outerwin)this.MdiParent;
            if (doneit == 0)
            {
                doneit = 1;
                showmeter();
            }

        }


        private void units_Paint(object sender, PaintEventArgs e)
        {

        }
        public void showmeter()
        {
            // The panel is hidden by the designer and first shown here.
            type_d.Visible = true;

            // The preview background is read from the meter image in the shared temp folder, and
            // Image.FromFile throws if that file is missing.
            d_back.BackgroundImage = System.Drawing.Image.FromFile(PanelPilot.globalclass.temppath + "\\" + PanelPilot.globalclass.meterimage);
          

            b2_minlabel.BackColor = vars.BackgroundCol;
            b2_midlabel.BackColor = vars.BackgroundCol;
            b2_maxlabel.BackColor = vars.BackgroundCol;

            b_minlabel.BackColor = vars.BackgroundCol;
            b_midlabel.BackColor = vars.BackgroundCol;
            b_maxlabel.BackColor = vars.BackgroundCol;

            b_minlabel.ForeColor = vars.TopMinLabCol;
            b_midlabel.ForeColor = vars.TopMidLabCol;
            b_maxlabel.ForeColor = vars.TopMaxLabCol;


            b2_minlabel.ForeColor = vars.BotMinLabCol ;
            b2_midlabel.ForeColor = vars.BotMidLabCol;
            b2_maxlabel.ForeColor = vars.BotMaxLabCol ;



            // Each text goes into both the preview label and its input box, and setting the input
            // also fires its TextChanged handler, which copies the same text into the label again.
            b_minlabel.Text = vars.TopMinLabTxt ;
            b_minscale.Text = vars.TopMinLabTxt ;
            b_midlabel.Text = vars.TopMidLabTxt ;
            b_midscale.Text = vars.TopMidLabTxt ;
            b_maxlabel.Text = vars.TopMaxLabTxt ;
            b_maxscale.Text = vars.TopMaxLabTxt ;

            b2_minlabel.Text = vars.BotMinLabTxt ;
            b2_minscale.Text = vars.BotMinLabTxt ;
            b2_midlabel.Text = vars.BotMidLabTxt ;
            b2_midscale.Text = vars.BotMidLabTxt ;
            b2_maxlabel.Text = vars.BotMaxLabTxt ;
            b2_maxscale.Text = vars.BotMaxLabTxt ;

            // This replaces the designer's 3000 ms interval, so the first tick comes half a second
            // after the page is filled.
            timer1.Interval = 500;
            timer1.Enabled = true;


        }

        #endregion
        #region "Text Events"
        /// <summary>
        /// Width limit for the two unit combo boxes, measured at 25 pt bold and capped at 108
        /// pixels.
        /// </summary>
        private void a_unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            string strin;
            int comboselstart;
            int comboSellength;
            Control tran;
            try
            {

                // The sender is read as a ComboBox first, and if that cast throws, the catch reads
                // it as a TextBox instead.
                strin = System.Convert.ToString(((System.Windows.Forms.ComboBox)sender).Text);
                tran = (System.Windows.Forms.Control)sender;

                System.Windows.Forms.ComboBox transender = (ComboBox)sender;
                comboselstart = transender.SelectionStart;
                comboSellength = transender.SelectionLength; 

            }
            catch 
            {


                strin = System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Text);
                tran = (System.Windows.Forms.Control)sender;

                System.Windows.Forms.TextBox transender = (TextBox)sender;
                comboselstart = transender.SelectionStart;
                comboSellength = transender.SelectionLength; 
                

            }
            
            string testme = "";

            // Backspace and Tab are always allowed so the user can still delete text or leave the
            // field.
            if (e.KeyChar == (char)8 || e.KeyChar == (char)9)
            {
                e.Handled = false;
                return;
            }

          
            // Characters inside the selection are dropped because the keystroke will replace them.
            // For example, "Volts" with start 1 and length 2 keeps indexes 0, 3 and 4, giving
            // "Vts".
            if (comboSellength > 0)//there's a selection
            {
                // process the text for length
                for (int x = 0; x < tran.Text.Length; x++)
                {

                    if ((x < comboselstart) || (x > comboselstart + comboSellength - 1))// not part of selection
                    {
                        if (testme == "")
                        { testme = tran.Text.Substring(x, 1); }
                        else
                        { testme = testme + tran.Text.Substring(x, 1); }
                    }
                }

            }
            else
            {
                testme = tran.Text;

            }

            // The typed character is added to the end of the kept text, and the key is allowed
            // only if the result still fits.
            bool exittest = checkwidth(testme + (e.KeyChar), 108, 25);
            if (exittest == true)
            { e.Handled = false; return; }
            else 
            { e.Handled = true; }


           







        }
        /// <summary>
        /// Same test as a_unit_KeyPress but for the four min/max text boxes, using a 13 pt font and
        /// a 56-pixel limit.
        /// </summary>
        private void a_minscale_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tran;
            string strin;
            int comboselstart;
            int comboSellength;

            strin = System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Text);
            tran = (System.Windows.Forms.TextBox)sender;

            TextBox transender = (TextBox)sender;
            comboselstart = transender.SelectionStart;
            comboSellength = transender.SelectionLength; 


            string testme = "";



            if (e.KeyChar == (char)8 || e.KeyChar == (char)9)
            {
                e.Handled = false;
                return;
            }




            if (comboSellength > 0)//there's a selection
            {


                // process the text for length
                for (int x = 0; x < tran.Text.Length; x++)
                {

                    if ((x < comboselstart) || (x > comboselstart + comboSellength - 1))// not part of selection
                    {
                        if (testme == "")
                        { testme = tran.Text.Substring(x, 1); }
                        else
                        { testme = testme + tran.Text.Substring(x, 1); }
                    }
                }

            }
            else
            {
                testme = tran.Text;

            }

            bool exittest = checkwidth(testme + e.KeyChar, 56, 13);
            if (exittest == true)
            { e.Handled = false; return; }
            else { e.Handled = true; }


          

        }

        /// <summary>
        /// Measures strin in bold Franklin Gothic Medium, with fontwidth used as the font size. It
        /// returns true when the measured width is at most maxwidth, so a width exactly equal to
        /// the limit passes.
        /// </summary>
        public bool checkwidth(string strin, int maxwidth, int fontwidth)
        {

            Font usefont;

            usefont = new Font("Franklin Gothic Medium", fontwidth, FontStyle.Bold);

            Graphics g = this.CreateGraphics();
            SizeF tester;
            tester = new SizeF();

            tester = g.MeasureString(strin, usefont);
            if (tester.Width > maxwidth)
            { return false; }
            else { return true; }

        }


        #endregion
        #region "Timer / Globals"

        /// <summary>
        /// The timer is disabled first, so it acts as a single delayed call. Only when actionFlag
        /// is 2 does it move on, and it shows an error box if the parent cannot load the next page.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    System.Windows.Forms.MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

      


        }

        public void saveglobs()
        {



            // Six nulls are added only when the shared list holds fewer than 96 entries, and only
            // once per call, so 90 entries become 96 but 80 become only 86.
            if (globalclass.globalvars.Count < 96)
            {
                globalclass.globalvars.Add(null);
                globalclass.globalvars.Add(null);
                globalclass.globalvars.Add(null);
                globalclass.globalvars.Add(null);
                globalclass.globalvars.Add(null);
                globalclass.globalvars.Add(null);
            }
            // The input boxes, not the preview labels, are the source of the saved texts.
            vars.TopMinLabTxt = b_minscale.Text;
            vars.TopMidLabTxt = b_midscale.Text;
            vars.TopMaxLabTxt = b_maxscale.Text;
            vars.BotMinLabTxt = b2_minscale.Text;
            vars.BotMidLabTxt = b2_midscale.Text;
            vars.BotMaxLabTxt = b2_maxscale.Text;
        }
        #endregion
        #region "Buttons"

        /// <summary>
        /// Inputs are saved before the page changes so the next page sees the edited texts.
        /// </summary>
        private void nexton_Click(object sender, EventArgs e)
        {
                saveglobs();
                m_parent.showNextForm();
        }

     

        /// <summary>
        /// Both cancel picture boxes are wired to this handler, so a click works whichever image is
        /// showing.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
                m_parent.cancelprocess();
        }
  
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            //We're changing to a previous page BEFORE it is unloaded so we need any calcs etc
            //available from the next page
            if (!m_parent.showPrevForm())
            {
                System.Windows.Forms.MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion
        #region "Text Changers"
        /// <summary>
        /// Each of these six handlers copies its input box into the matching preview label as the
        /// text changes.
        /// </summary>
        private void a_minscale_TextChanged(object sender, EventArgs e)
        {
            b_minlabel.Text  = b_minscale.Text;
        }

        private void a_midscale_TextChanged(object sender, EventArgs e)
        {
            b_midlabel.Text  = b_midscale.Text;
        }

        private void a_maxscale_TextChanged(object sender, EventArgs e)
        {
            b_maxlabel.Text  = b_maxscale.Text;
        }

        private void b2_minscale_TextChanged(object sender, EventArgs e)
        {
            b2_minlabel.Text  = b2_minscale.Text;
        }

        private void b2_midscale_TextChanged(object sender, EventArgs e)
        {
            b2_midlabel.Text  = b2_midscale.Text;
        }

        private void b2_maxscale_TextChanged(object sender, EventArgs e)
        {
            b2_maxlabel.Text = b2_maxscale.Text;
        }

        #endregion

        /// <summary>
        /// Unless actionFlag is 2, this calls Unfreeze(true) on the parent's ff and then clears it
        /// so the call runs at most once, restores the normal cursor and resets actionFlag to 0.
        /// </summary>
        private void units_Shown(object sender, EventArgs e)
        {
            if (!(globalclass.actionFlag == 2))
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                this.Cursor = Cursors.Default;
                globalclass.actionFlag = 0;
            }

        }
     

    
    }
}
