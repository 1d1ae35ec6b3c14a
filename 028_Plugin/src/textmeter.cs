/*
 * Lets the user set the two text labels of a digital meter preview. Settings are kept in the
 * shared globalclass.globalvars list: slots 0–3 hold colours, slots 4–5 hold the label texts, and
 * slot 6 holds an image file name. Load takes the MDI parent, pads the list, wires the timer and
 * combo handlers, then applies the stored settings. Back and Next store the label texts before
 * asking the parent to switch forms. When actionFlag is 2, the one-shot timer moves straight to
 * the next form, and takescreen copies the meter area off the screen into a bitmap in temppath.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PanelPilot;
using Panel_Pilot_Framework;
using PortraitDigitalPlugin.Properties;

namespace Plugin
{
   public partial class textmeter : Form
   {
      /// <summary>
      /// Guard that lets load_text_screen run its setup only once, so handlers are not wired a
      /// second time.
      /// </summary>
      private int doneit = 0;
      /// <summary>
      /// Set in blankform_Load from MdiParent; the Shown handler and the button handlers rely on
      /// it.
      /// </summary>
      private Outerwin m_parent;
      /// <summary>
      /// Text of the combo before the latest keystroke, restored by set_textvalue when the new text
      /// is too wide; it is cleared after every change.
      /// </summary>
      private string _sPrevValue = string.Empty;
      /// <summary>
      /// Read by read_temp_value, one setting per line.
      /// </summary>
      private string _sTempFile = globalclass.temppath + "\\portraitdigit.tmp";

      public textmeter()
      {
         InitializeComponent();
         this.BackgroundImage = new Bitmap(Resources.plainbg);
         Shown += new EventHandler(textmeter_Shown);
      }

      /// <summary>
      /// Unless background processing is running, unfreezes and drops the parent's ff and resets
      /// actionFlag to 0, so later paints and setmeter calls behave as interactive.
      /// </summary>
      private void textmeter_Shown(object sender, EventArgs e)
      {
         if (globalclass.actionFlag != 2)
         {
            if (m_parent.ff != null)
            {
               m_parent.ff.Unfreeze(true);
               m_parent.ff = null;
            }
            globalclass.actionFlag=0;
         }
      }

      // sets up the timer and the label input handlers
      private void setcontrolfunc()
      {
         // showmeter is public, and each call adds another Tick handler plus another set of combo
         // handlers.
         timer1.Tick += new EventHandler(timer1_Tick);

         createcombofunc(combo_label_top);
         createcombofunc(combo_label_bottom);
      }
      
      public void showmeter()
      {
         meterback.Visible = true;
         setcontrolfunc();
         // Fires once, because timer1_Tick disables the timer again.
         timer1.Interval = 500;
         timer1.Enabled = true;
      }

      public void setmeter()
      {
         // A null slot leaves the designer colour in place.
         if (globalclass.globalvars[0] != null) meterback.BackColor = (Color)globalclass.globalvars[0];
         if (globalclass.globalvars[1] != null) label_digit_value.ForeColor = (Color)globalclass.globalvars[1];
         if (globalclass.globalvars[2] != null) label_top.ForeColor = (Color)globalclass.globalvars[2];
         if (globalclass.globalvars[3] != null) label_bottom.ForeColor = (Color)globalclass.globalvars[3];

         setmeter_text(4,label_top,combo_label_top);
         setmeter_text(5,label_bottom,combo_label_bottom);
         if (globalclass.actionFlag!=2) 
            set_half_image(); // check to see if half image screen - if so display it
      }

      /// <summary>
      /// For a null slot with actionFlag 1, the designer text is kept; otherwise the slot becomes
      /// empty. For example, slot 4 null with actionFlag 0 blanks both label_top and
      /// combo_label_top. Setting the combo text fires set_textvalue, because showmeter has already
      /// wired it.
      /// </summary>
      private void setmeter_text(int i_iIdx,Label i_Label,Control i_Ctrl)
      {
         if (globalclass.globalvars[i_iIdx] == null)
         {
            if (globalclass.actionFlag==1) return;
            globalclass.globalvars[i_iIdx] = string.Empty;
         }
        
         i_Label.Text = (string)globalclass.globalvars[i_iIdx];
         i_Ctrl.Text  = (string)globalclass.globalvars[i_iIdx];
      }

      private void set_half_image()
      {
         // The list may hold only six entries, so Count is checked before index 6 is read.
         if (globalclass.globalvars.Count > 6) 
         if (globalclass.globalvars[6] != null) 
             display_half_screen_image();
      }
 
      //
      // Control Screen Mouse Events 
      //
      private void kill_image_background()
      {
         // The catch handles a background that is already null, where Dispose would throw.
         try
         {
            pbox_image.BackgroundImage.Dispose();
            pbox_image.BackgroundImage = null;
         }
         catch
         {
            pbox_image.BackgroundImage = null;
         }
      }

      private void display_half_screen_image()
      {
         // Prefers halfimage_temp.bmp in temppath and falls back to the file named by slot 6.
         // Either way, the designer background image is removed first.
         string hs_name = globalclass.temppath+"\\halfimage_temp.bmp";
         kill_image_background();

         //if temp image then display that
         if (File.Exists(hs_name)) 
            pbox_image.ImageLocation = hs_name;
         else //no temp image available display default image supplied in plugin
            pbox_image.ImageLocation = globalclass.temppath + "\\"+ (string)globalclass.globalvars[6];
      }


      /// <summary>
      /// Each "off" picture box lies over its "on" twin at the same spot; hiding it on hover
      /// reveals the "on" image, and leaving the "on" box restores it.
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
         // Saves first so the texts survive going back and returning.
         saveglobs();
         if (!m_parent.showPrevForm())
         {
            MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }

      private void canceloff_Click(object sender, EventArgs e)
      {
         // clicked cancel - close down current process
         m_parent.cancelprocess();
      }

      private void nextoff_Click(object sender, EventArgs e)
      {
         saveglobs();
		 if (! m_parent.showNextForm())
		 {
            MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again","Error Loading Meter",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            // Unlike Back, a failed Next also unfreezes the parent's ff.
            if (m_parent.ff != null) m_parent.ff.Unfreeze(true);
		 }
      }

      // used to hold values of the digital label inputs as user goes [back / forward]
      public void saveglobs()
      {
         // Label text, not combo text, is stored; the label only takes text that fitted, so
         // rejected input is never saved.
         globalclass.globalvars[4] = label_top.Text;
         globalclass.globalvars[5] = label_bottom.Text;
      }
      private void load_text_screen()
      {
         if (doneit == 0)
         {
            doneit=1;
            // Adds two null slots when fewer than six exist, so 4 entries become 6 and indices 4
            // and 5 are valid.
            if (globalclass.globalvars.Count < 6)
            {
               globalclass.globalvars.Add(null);
               globalclass.globalvars.Add(null);
            }
            meterback.Visible = true;
            // Must come before setmeter so that the combo text assignments pass through
            // set_textvalue.
            showmeter();
            setmeter();
         }
      }

      private void blankform_Paint(object sender, PaintEventArgs e)
      {
         //Force palette to be drawn it loading digit meter data
         if (globalclass.actionFlag == 3) //3 = meterload
         {
            // While a meter is loading, every repaint reloads the half-screen image.
            set_half_image(); // check to see if half image screen - if so display it
         }
      }

      private void blankform_Load(object sender, EventArgs e)
      {
         m_parent = (Outerwin)MdiParent;
         load_text_screen();
      }

      #region Allow input value to fit within Label

      private void createcombofunc(ComboBox i_Ctrl)
      {
         // Both events call set_textvalue; KeyPress records the text before the key is applied.
         i_Ctrl.SelectedIndexChanged += new EventHandler(set_textvalue);
         i_Ctrl.TextChanged          += new EventHandler(set_textvalue);
         i_Ctrl.KeyPress             += new KeyPressEventHandler(text_keypress);
      }

      private void set_textvalue(object sender, EventArgs e)
      {
         ComboBox l_Ctrl = (ComboBox)sender;
         // Unhooked while the handler may rewrite the text, which would otherwise re-enter this
         // handler; it is re-added at the end.
         l_Ctrl.TextChanged -= new System.EventHandler(set_textvalue);

         bool bReset = false;
         // The label is found by dropping the first six characters of the combo name:
         // "combo_label_top" becomes "label_top". Renaming either control breaks this lookup.
         Label Label = (Label)meterback.Controls[l_Ctrl.Name.ToString().Substring(6)];
         // The text is measured at 21pt bold, the label's font size, against the label width minus
         // 5; a 224-pixel label allows 219.
         bReset = (allowinput(l_Ctrl.Text.Trim(), Label.Width - 5, 21) == false);

         if (bReset)
         {
            // Puts the caret back one position, where it stood before the rejected character.
            int pos = l_Ctrl.SelectionStart - 1;
            l_Ctrl.Text = _sPrevValue;
            l_Ctrl.SelectionStart = pos;
         }
         else
            Label.Text = l_Ctrl.Text;

         _sPrevValue = string.Empty;
         l_Ctrl.TextChanged += new EventHandler(set_textvalue);
      }
      #endregion

      public bool takescreen()
      {
         // hide whole outer screen from view unless we are in background processing mode
         // outer screen will be hidden if user starts with Next and is forwarded on through all screens
         // if we didn't hide the screen we would end up with scrolling in and out as the process ended.
         if (globalclass.actionFlag == 2)  // actionflag = 2 means background processing will be happening.
         {
            // Hides the parent's ff picture so it is not caught in the screen copy.
            if (m_parent.ff != null) m_parent.ff.hidePic();
            this.Refresh();
         }

         meterback.Refresh();
         Graphics g = meterback.CreateGraphics();
         Rectangle rect = meterback.ClientRectangle;
         PictureBox tmpb = new PictureBox();
         // The bitmap matches meterback's client size, 224x291.
         tmpb.Image = new Bitmap(rect.Width, rect.Height,g);

         Graphics gDest = Graphics.FromImage(tmpb.Image);
         // Copies real screen pixels, so the meter must be visible and uncovered. The origin is
         // panel1 (40,72) plus meterback (6,6), giving client point (46,78).
         gDest.CopyFromScreen(PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(rect.Width, rect.Height));
         gDest.Dispose();

         // Save image to temp backup directory
         try { Directory.CreateDirectory(globalclass.temppath); }
         catch { }

         // Tries random names panel10 to panel998, allowing 20 failed saves before reporting an
         // error and returning false. meterimage receives the name with a leading backslash,
         // relative to temppath.
         int trycount = 0;
         Random rnd = new Random();
         while (true)
         {
            int number = rnd.Next(10, 999);
            try
            {
               tmpb.Image.Save(globalclass.temppath + "\\panel" + number + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
               globalclass.meterimage = "\\panel" + number + ".bmp";
            }
            catch
            {
               trycount++;
               if (trycount < 20) continue;
               else
               {
                  MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return false;
               }
            }
            break;
         }
         meterback.Refresh();
         tmpb.Dispose();

         // if background processing - make frame visible
         if (globalclass.actionFlag == 2)
         {
            if (m_parent.ff != null) m_parent.ff.showPic();
            m_parent.Refresh();
         }
         return true;
      }

      #region Timer1 processing
      private void timer1_Tick(object sender, EventArgs e)
      {
         // Disabled right away, so the tick acts only once.
         timer1.Enabled = false;

         // background processing - move straight on to the next screen
         if (globalclass.actionFlag == 2)
         {
            if (! m_parent.showNextForm())
            {
               MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again","Error Loading Meter",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
         }
      }
      #endregion
 
      #region Check for numeric only

      private void settextCtrl(TextBox i_txtCtrl)
      {
         i_txtCtrl.TextChanged += new System.EventHandler(set_textvalue);
         i_txtCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(text_keypress);
      }

      /// <summary>
      /// Holds the pre-keystroke text so an input that overflows can be undone.
      /// </summary>
      private void text_keypress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         _sPrevValue = ((Control)sender).Text;
      }

      private bool allowinput(string i_sValue, int i_iMaxWidth, int i_iFontWidth)
      {
         // i_iFontWidth is used as a point size, and the string is measured with the form's
         // Graphics.
         Font font = new Font("Franklin Gothic Medium", i_iFontWidth, FontStyle.Bold);
         Graphics objGraphics = this.CreateGraphics();
         SizeF computedSize = new SizeF();
         computedSize = objGraphics.MeasureString(i_sValue, font);

         if (computedSize.Width > i_iMaxWidth)  // Width of Textbox Fitting Value(By Ref)
         {
            return false;
         }
         return true;
      }

      #endregion

      #region read_temp_value
      /// <summary>
      /// Returns the text that follows the first occurrence of i_sValueName on the first line
      /// containing it. For example, with the name "top=", the line "top=Volts" gives "Volts". It
      /// returns empty if the file is missing or no line matches.
      /// </summary>
      private string read_temp_value(string i_sValueName)
      {
         string ret = string.Empty;
         if (File.Exists(_sTempFile))
         {
            TextReader tr = new StreamReader(_sTempFile);
            string line = null;
            while ((line = tr.ReadLine()) != null)
            {
               if (line.IndexOf(i_sValueName) > -1)
               {
                  ret = line.Substring(line.IndexOf(i_sValueName) + i_sValueName.Length);
                  break;
               }
            }
            tr.Close();
            tr.Dispose();
            tr = null;
         }
         return ret;
      }
      #endregion
   }
}
