/*
 * Lets the user set the four caption texts shown on two stacked meter panels and keeps them in
 * globalclass.globalvars slots 9 to 12, while colours stored in slots 0 to 8 are applied to the
 * panels. On load, load_text_screen pads the list, shows the panels, wires the combo boxes and a
 * one-shot 500 ms timer, then copies the stored values onto the labels. Each edit is accepted only
 * if its rendered width fits the label; otherwise it reverts to the text captured at the last key
 * press. Back and Next save the captions, and Next also saves a bitmap of the panels to the temp
 * path, naming it in globalclass.meterimage. When actionFlag is 2, the timer tick advances to the
 * next form without user input.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using PanelPilot;
using Panel_Pilot_Framework;

namespace Plugin
{

	#region Class Member Declarations

	public partial class textmeter : System.Windows.Forms.Form
	{
		/// <summary>
		/// Used only by read_temp_value; the path is fixed when the form is constructed, so a later
		/// change to globalclass.temppath does not affect it.
		/// </summary>
		private string _sTempFile = globalclass.temppath + "\\dualportraitdigit.tmp";

		public textmeter()
		{
			//
			// Windows Form Designer support
			//
			InitializeComponent();
			this.BackgroundImage = new System.Drawing.Bitmap(DualPortraitDigitalPlugin.Properties.Resources.plainbg);
			this.Shown += textmeter_Shown;
		}
		private void textmeter_Shown(object sender, System.EventArgs e)
		{
			// When actionFlag is 2, ff stays frozen and the cursor is left unchanged, because
			// timer1_Tick will take the screenshot and advance; in every other case the frozen
			// view is released and the flag reset to 0.
			if (!(globalclass.actionFlag == 2)) {
				if (m_parent.ff != null) {
					m_parent.ff.Unfreeze(true);
					m_parent.ff = null;
				}
				this.Cursor = Cursors.Default;
				globalclass.actionFlag = 0;
			}
		}

		/// <summary>
		/// Reached through showmeter, which load_text_screen runs at most once per form while
		/// doneit is 0.
		/// </summary>
		private void setcontrolfunc()
		{
			timer1.Tick += timer1_Tick;

			createcombofunc(combo_label_ttop);
			createcombofunc(combo_label_tbottom);
			createcombofunc(combo_label_btop);
			createcombofunc(combo_label_bbottom);
		}
		public void showmeter()
		{
			meterback1.Visible = true;
			meterback2.Visible = true;
			//
			setcontrolfunc();
			// timer1_Tick disables the timer on its first tick, so this yields one callback about
			// 500 ms after loading.
			timer1.Interval = 500;
			timer1.Enabled = true;
		}

		public void setmeter()
		{
			// A null slot keeps the designer colour; slots 3 and 4 colour the top captions, 5 and
			// 6 the bottom ones, and 7 and 8 the two digit labels.
			if (globalclass.globalvars [0] != null)
				meterback1.BackColor = (Color)globalclass.globalvars [0];
			if (globalclass.globalvars [1] != null)
				meterback2.BackColor = (Color)globalclass.globalvars [1];
			if (globalclass.globalvars [2] != null)
				meterback_line.BackColor = (Color)globalclass.globalvars [2];
			if (globalclass.globalvars [3] != null)
				label_ttop.ForeColor = (Color)globalclass.globalvars [3];
			if (globalclass.globalvars [4] != null)
				label_tbottom.ForeColor = (Color)globalclass.globalvars [4];
			if (globalclass.globalvars [7] != null)
				label_tdigit_value.ForeColor = (Color)globalclass.globalvars [7];
			if (globalclass.globalvars [5] != null)
				label_btop.ForeColor = (Color)globalclass.globalvars [5];
			if (globalclass.globalvars [6] != null)
				label_bbottom.ForeColor = (Color)globalclass.globalvars [6];
			if (globalclass.globalvars [8] != null)
				label_bdigit_value.ForeColor = (Color)globalclass.globalvars [8];
			setmeter_text( 9, label_ttop, combo_label_ttop );
			setmeter_text( 10, label_tbottom, combo_label_tbottom );
			setmeter_text( 11, label_btop, combo_label_btop );
			setmeter_text( 12, label_bbottom, combo_label_bbottom );
		}

		/// <summary>
		/// If the slot is null while actionFlag is 1, the designer text such as "Label 1" is kept;
		/// otherwise a null slot is stored as an empty string and blanks both the label and its
		/// combo box.
		/// </summary>
		private void setmeter_text( int i_iIdx, Label i_Label, Control i_Ctrl)
		{
			bool bEmpty = ( globalclass.globalvars[i_iIdx] == null ); 
			if ( bEmpty && globalclass.actionFlag == 1 ) return;
			if ( bEmpty ) globalclass.globalvars[i_iIdx] = String.Empty;
			i_Label.Text =  (string)globalclass.globalvars[i_iIdx];
			// Assigning the combo text raises TextChanged, so set_textvalue checks the width again
			// and copies the text to the label.
			i_Ctrl.Text = (string)globalclass.globalvars[i_iIdx];
		}

		/// <summary>
		/// Each on and off image pair sits at the same location; hiding the off image uncovers the
		/// on image beneath, and both images route Click to the same handler.
		/// </summary>
		private void nextoff_MouseEnter(object sender, System.EventArgs e)
		{
			nextoff.Visible = false;
		}
		private void nexton_MouseLeave(object sender, System.EventArgs e)
		{
			nextoff.Visible = true;
		}
		private void backbutoff_MouseEnter(object sender, System.EventArgs e)
		{
			backbutoff.Visible = false;
		}
		private void backbuton_MouseLeave(object sender, System.EventArgs e)
		{
			backbutoff.Visible = true;
		}
		private void canceloff_MouseEnter(object sender, System.EventArgs e)
		{
			canceloff.Visible = false;
		}
		private void cancelon_MouseLeave(object sender, System.EventArgs e)
		{
			canceloff.Visible = true;
		}
		private void backbutoff_Click(object sender, System.EventArgs e)
		{
			saveglobs ();
			
			if (!m_parent.showPrevForm ()) {
				MessageBox.Show ("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			
		}
		private void canceloff_Click(object sender, System.EventArgs e)
		{
			m_parent.cancelprocess ();
			
		}
		private void nextoff_Click(object sender, System.EventArgs e)
		{
			// Only when the screenshot is saved does the next form load; if that fails, ff is
			// unfrozen but left assigned.
			saveglobs ();
			
			if (takescreen ()) {
				if (!m_parent.showNextForm ()) {
					MessageBox.Show ("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					
					if (m_parent.ff != null) {
						m_parent.ff.Unfreeze(true);
					}
					
				}
			}
			
		}

		/// <summary>
		/// Reads the labels rather than the combo boxes, because a label changes only when an edit
		/// passes the width check.
		/// </summary>
		public void saveglobs()
		{
			globalclass.globalvars[ 9 ] = label_ttop.Text;
			globalclass.globalvars[ 10 ] = label_tbottom.Text;
			globalclass.globalvars[ 11 ] = label_btop.Text;
			globalclass.globalvars[ 12 ] = label_bbottom.Text;
			}

		private void load_text_screen()
		{
			//
	        // Load is called when the form is shown
	        // Ensure this function is not called more than once
	        // on each form load.
	        //
			if ( doneit == 0 ) {
				doneit = 1;
				// Adds four null slots for the caption texts when the list has fewer than 13
				// entries, since setmeter reads indexes up to 12.
				if ( globalclass.globalvars.Count < 13 ) {
					globalclass.globalvars.Add(null);
					globalclass.globalvars.Add(null);
					globalclass.globalvars.Add(null);
					globalclass.globalvars.Add(null);
				}
				meterback1.Visible = true;
				meterback2.Visible = true;
				
				// showmeter runs first so the combo handlers are attached before setmeter assigns
				// the combo texts.
				showmeter();
				setmeter();
			}
		}

		private void blankform_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void blankform_Load(object sender, System.EventArgs e)
		{
	        //
	        // Load the information in the class
	        // instansiate the pip framework
	        //
	
			m_parent = (Panel_Pilot_Framework.Outerwin)this.MdiParent;
			
			// m_parent is taken from MdiParent just above; the cast throws if the MDI parent is
			// not an Outerwin, and every navigation handler depends on it.
			load_text_screen();
			
		}

		private void createcombofunc (ComboBox i_Ctrl)
		{
			i_Ctrl.SelectedIndexChanged += set_textvalue;
			i_Ctrl.TextChanged += set_textvalue;
			i_Ctrl.KeyPress += text_keypress;
		}
	
		private void set_textvalue (object sender, EventArgs e)
		{
			// TextChanged is detached while this runs so that reverting the text below does not
			// re-enter the handler.
			ComboBox comboBox = (ComboBox)sender;
			comboBox.TextChanged -= set_textvalue;
			bool bErr = false;
			// Dropping the first six characters turns a combo name into its label name; for
			// example combo_label_btop becomes label_btop, which is then looked up in meterback2
			// because the name contains "label_b".
			Label label = (Label) meterback1.Controls[comboBox.Name.ToString().Substring(6)];
	        if ( comboBox.Name.IndexOf("label_b") > -1 ) label = (Label)meterback2.Controls[comboBox.Name.ToString().Substring(6)];
			
			// On a 224-pixel label the limit is 219 pixels, measured at size 21, which matches the
			// labels' bold 21-point font.
			bErr = ! allowinput(comboBox.Text.Trim(), label.Width - 5, 21);
				
			if (bErr) {
				// The rejected keystroke moved the caret one place forward, so the caret is set
				// one place back after the old text is restored.
				int selectionStart = comboBox.SelectionStart - 1;
				comboBox.Text=this._sPrevValue;
				comboBox.SelectionStart = selectionStart;
			} else {
				label.Text = comboBox.Text;
			}
	        _sPrevValue = string.Empty;
			comboBox.TextChanged += set_textvalue;
		}

		#region dorky dork screenshots
		public bool takescreen()
		{

			//
	        // Hide the processind image during the takescreen function
	        //
			if (globalclass.actionFlag == 2) {
				if (m_parent.ff != null) m_parent.ff.hidePic();
				this.Refresh();
			}
			//
			panel1.Refresh();
			Graphics g = panel1.CreateGraphics();
			// With both panels 224 by 145, the capture area is 224 by 291, covering the top panel,
			// the bottom panel and one extra row.
			Rectangle size = new Rectangle(0,0,meterback1.Width,meterback1.Height + meterback2.Height + 1);

			PictureBox bb = new PictureBox();
			bb.Image = new Bitmap(size.Width, size.Height, g);
			Graphics graph = Graphics.FromImage(bb.Image);
			// The capture starts at meterback1's position inside panel1, which is (206, 24) in
			// client coordinates with the designer layout. CopyFromScreen copies whatever is on
			// screen there, so the panels must be visible and uncovered.
			graph.CopyFromScreen(this.PointToScreen( new Point(panel1.Left + meterback1.Left, panel1.Top + meterback1.Top)), new Point(0, 0), new Size(size.Width, size.Height));
			//
			graph.Dispose();
			
			try {
				Directory.CreateDirectory(globalclass.temppath);
			} catch (Exception ex) {
			}
			
			int i = 0;
			Random rnd = new Random();
			//
		    while (true) {
		        //
		        // Save a bitmap of the screenshot in the temp directory
		        //
		        int panelno = rnd.Next(10, 999);
		        try
        {
            bb.Image.Save((globalclass.temppath + "\\panel" + panelno + ".bmp"), System.Drawing.Imaging.ImageFormat.Bmp);
		            // Stored relative to temppath, without a separator: readers add it.
		            globalclass.meterimage = "panel" + panelno + ".bmp";
		        }
        catch (Exception ex)
        {
            i++;
            if (i < 20)
            {
                continue;
            }
            else
            {
                MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
		        // Reached only after a successful save.
		        break;
			}
			
			panel1.Refresh();
			bb.Dispose();
			if (globalclass.actionFlag == 2)
			{
			    //
			    // Show the processing image
			    //
			    if ( m_parent.ff != null ) m_parent.ff.showPic();
			    ((Control)m_parent).Refresh();
			}
			return true;
		}
		#endregion

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			timer1.Enabled = false;
			// In automatic mode the screenshot is taken only if requirescreen is set; a failed
			// screenshot stops the flow without advancing.
			if (globalclass.actionFlag == 2) {
				if (globalclass.requirescreen) {
					if (takescreen()) {
						if (!m_parent.showNextForm()) {
							MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				} else {
					if (!m_parent.showNextForm()) {
						MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			}
		}

		private void settextCtrl (TextBox i_txtCtrl)
		{
			i_txtCtrl.TextChanged += set_textvalue;
			i_txtCtrl.KeyPress += text_keypress;
		}
		
		string _sPrevValue;
		/// <summary>
		/// KeyPress fires before the key changes the text, so this holds the value that
		/// set_textvalue restores.
		/// </summary>
		private void text_keypress (Object sender, KeyPressEventArgs e)
		{
			_sPrevValue = ((Control)sender).Text;
		}
		
		private bool allowinput (string i_sValue, int i_iMaxWidth, int i_iFontWidth)
		{            
			Font stringFont = new Font("Franklin Gothic Medium", i_iFontWidth, FontStyle.Bold);
			Graphics g = this.CreateGraphics();
			
			SizeF size;
			
			// The font size is in points and the result is in pixels; an empty string fits because
			// the method returns true whenever the width is within the limit.
			size =  g.MeasureString(i_sValue,stringFont);
			
			if ( size.Width > i_iMaxWidth ) {
				return false;
			} else {
				return true;
			}
		}
		private string read_temp_value ( string i_sValueName ){
			string sRetVal = string.Empty;
			if ( File.Exists ( _sTempFile ) ){
				TextReader rd = new StreamReader ( this._sTempFile );
				string sRead = null;
				while ( ( sRead = rd.ReadLine() ) != null ) {
					// Finds a substring match, not a key match: the first line containing the name
					// anywhere returns everything after it, for example "colour=" on the line
					// "colour=red" gives "red". A missing file or no match gives an empty string.
					if ( sRead.IndexOf( i_sValueName ) > -1 ){
						sRetVal = sRead.Substring( sRead.IndexOf( i_sValueName ) + i_sValueName.Length );
						break;
					}
				}
				rd.Close();
				rd.Dispose();
				rd = null;
			}
			return sRetVal;
		}
	}
	#endregion

}
