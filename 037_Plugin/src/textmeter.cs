/*
 * Implements a wizard step form, shown as an MDI child of an Outerwin, where the user edits the
 * maximum, minimum and digit caption texts of a thermometer-style meter preview. On Load it fills
 * defaults and then applies saved colours and texts from the shared
 * PanelPilot.globalclass.globalvars list. It also builds the red liquid shapes with gradient
 * fills. Text typed or picked in a combo is copied into the matching label only if its measured
 * width fits. Back and Next write the label texts into globalvars slots 207 to 209, and Next first
 * saves a screenshot of the meter panel to a temp bitmap. When actionFlag is 2, a one-shot 500 ms
 * timer moves to the next form without user input.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using Panel_Pilot_Framework;
using System.Drawing.Drawing2D;


namespace Plugin
{
    public class textmeter : Form
    {
        /// <summary>
        /// Set in blankform_Load from MdiParent and used by the Back, Cancel and Next handlers and
        /// by the auto-advance timer.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;
        /// <summary>
        /// Guard so load_text_screen builds the meter only once, even if Load fires again.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Combo text captured on each key press, used to roll back an edit that would be too wide
        /// for its label.
        /// </summary>
        private string _sPrevValue;
        private string _sTempFile = (PanelPilot.globalclass.temppath + "\\" + "thermodigit.tmp");
        /// <summary>
        /// Base index into globalvars: the three text slots are 202 + 5 to 202 + 7, that is 207,
        /// 208 and 209.
        /// </summary>
        private int _iMeterLevel = 202;
        /// <summary>
        /// Together with _iMeterLevel it sets where the liquid colour indices start: (202 - 182) /
        /// 2 + 5 = 15.
        /// </summary>
        private int _iNumLevel = 182;
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private ToolTip toolTip1;
        private ComboBox combo_max;
        private Label label1;
        private ComboBox combo_min;
        private Timer timer1;
        private Panel panel1;
        private Panel meterback;
        private Panel panel_liquid_mid1;
        private Panel panel_liquid_mid2;
        private Label label_min;
        private Label label_max;
        private Label label_digit;
        private System.Windows.Forms.Label label_digit_value;
        private System.Windows.Forms.PictureBox pic_thermo;
        private ComboBox combo_digit;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public textmeter()
        {
            InitializeComponent();
            
            // Draws from a new Bitmap copied from the resource image.
            BackgroundImage = new Bitmap(global::ThermoDigitPlugin.Properties.Resources.plainbg);
            this.Shown += new System.EventHandler(this.textmeter_Shown);
        }

        /// <summary>
        /// In actionFlag 2 the parent's ff object, the cursor and the flag are left as they are, so
        /// timer1_Tick can still act on that mode.
        /// </summary>
        private void textmeter_Shown(object sender, System.EventArgs e){
        	if(PanelPilot.globalclass.actionFlag != 2){
        		if(m_parent.ff != null){
	        		m_parent.ff.Unfreeze(true);
	        		m_parent.ff = null;
	        	}
        		this.Cursor = Cursors.Default;
				PanelPilot.globalclass.actionFlag = 0;
        	}
        }
        

        /// <summary>
        /// Attaches the tick handler and fills all three combos with the same item list. Because
        /// createcombofunc hooks TextChanged first, setting combo_digit to "°C" immediately copies
        /// "°C" into label_digit and right-aligns it.
        /// </summary>
        private void setcontrolfunc()
        {
            timer1.Tick += new System.EventHandler(this.timer1_Tick);

            // load the list inside comb_max and combo_min control
            string[] sItemList = { "°F", "°C", "K", "Max", "Min"};
            createcombofunc(combo_max, sItemList);
            createcombofunc(combo_min, sItemList);
            createcombofunc(combo_digit, sItemList);
            combo_digit.Text = "°C";
        }

        /// <summary>
        /// Must run before setmeter so that the combos already have their change handlers when
        /// setmeter writes their text.
        /// </summary>
        public void showmeter(){
        	meterback.Visible = true;
      
        	setcontrolfunc();
        	
        	// The timer is stopped again on its first tick, so it fires only once, about 500 ms
        	// after showmeter.
        	timer1.Interval = 500;
        	timer1.Enabled = true;
        }
        
        /// <summary>
        /// Slots 0 to 4 hold Color values that are applied only when they are not null, so null
        /// slots keep the designer colours.
        /// </summary>
        public void setmeter()
        {
            if(PanelPilot.globalclass.globalvars[0] != null) meterback.BackColor = (Color) PanelPilot.globalclass.globalvars[0];
            if(PanelPilot.globalclass.globalvars[1] != null) label_max.ForeColor = (Color) PanelPilot.globalclass.globalvars[1];
            if(PanelPilot.globalclass.globalvars[2] != null) label_min.ForeColor = (Color) PanelPilot.globalclass.globalvars[2];
            if(PanelPilot.globalclass.globalvars[3] != null) label_digit_value.ForeColor = (Color) PanelPilot.globalclass.globalvars[3];
            if(PanelPilot.globalclass.globalvars[4] != null) label_digit.ForeColor = (Color) PanelPilot.globalclass.globalvars[4];
            int idx = _iMeterLevel + 5;
            setmeter_text(idx, label_max, combo_max);
            setmeter_text(idx+1, label_min, combo_min);
            setmeter_text(idx+2, label_digit, combo_digit);
        }

        /// <summary>
        /// A null slot leaves the controls untouched when actionFlag is 1; otherwise it is first
        /// stored as an empty string. Setting the combo Text triggers set_textvalue_combo, which
        /// may reject a text that is too wide.
        /// </summary>
        private void setmeter_text(int i_iIdx, Label i_Label, Control i_Ctrl) {
            int iSetValue = (PanelPilot.globalclass.globalvars[i_iIdx] == null) ? 1 : 0;
            if (iSetValue == 1 && PanelPilot.globalclass.actionFlag == 1) return;
            if (iSetValue == 1) PanelPilot.globalclass.globalvars[i_iIdx] = String.Empty;
            i_Label.Text = (string)PanelPilot.globalclass.globalvars[i_iIdx];
            i_Ctrl.Text = (string)PanelPilot.globalclass.globalvars[i_iIdx];
        }


        /// <summary>
        /// Each off picture lies over its on twin at the same location, so hiding it on mouse enter
        /// shows the highlighted image.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        /// <summary>
        /// Leaving the uncovered on picture puts the off picture back on top.
        /// </summary>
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
        /// Texts are saved before leaving, so setmeter_text can restore them when this form is
        /// shown again.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            if (!m_parent.showPrevForm())
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// The screenshot must succeed before the next form is requested. If that request fails,
        /// the parent's ff object is unfrozen so the window does not stay frozen.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            saveglobs();

            if (takescreen())
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (m_parent.ff != null)
                        m_parent.ff.Unfreeze(true);
                }
            }
        }

		/// <summary>
		/// Stores the label texts, not the combo texts, because set_textvalue_combo only copies
		/// combo text into a label when it fits.
		/// </summary>
		public void saveglobs(){
			int idx = _iMeterLevel + 5;
			PanelPilot.globalclass.globalvars[idx] = label_max.Text;
			PanelPilot.globalclass.globalvars[idx+1] = label_min.Text;
			PanelPilot.globalclass.globalvars[idx+2] = label_digit.Text;
			
		}

        private void load_text_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;

                // If globalvars has fewer than 210 entries, three null slots are appended. For
                // example, a list of 207 entries grows to 210, which makes indices 207 to 209
                // usable.
                int idx = _iMeterLevel + 8;
                if (PanelPilot.globalclass.globalvars.Count < idx) {
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                }

                string combo_type = "\u00B0C";
                int c_low = -100, c_high = 100;

                meterback.Visible = true;

                showmeter();

                // Setting these combo texts fires set_textvalue_combo, which width-checks them and
                // copies them into the labels. setmeter then replaces them with any saved values.
                combo_max.Text = c_high + combo_type;
                combo_min.Text = c_low + combo_type;
                label_max.Text = c_high + combo_type;
                label_min.Text = c_low + combo_type;

                setmeter();
                
                createliquid();
                
            }
        }

        private void blankform_Paint(object sender, PaintEventArgs e)
		{
		}

        /// <summary>
        /// With pic_thermo at top 8, left 36 and height 220, the bulb is placed at top 8 + 220 - 77
        /// = 151, left 56, size 59 by 58. The top cap is placed at top 27, left 78, size 15 by 14.
        /// </summary>
        private void createliquid()
        {
            int offset_befcir = 77;
            create_liquid_circle_shape("bottom_circle", pic_thermo.Top + pic_thermo.Height - offset_befcir, pic_thermo.Left + 20, 59, 58);
            create_liquid_circle_shape("top_circle", pic_thermo.Top + 19, pic_thermo.Left + 42, 15, 14);
            create_liquid_middle_shape(panel_liquid_mid1 , false);
            create_liquid_middle_shape(panel_liquid_mid2, true);
          
            set_liquid_colour();
        }

        /// <summary>
        /// Adds a red panel named i_sName to meterback and clips it to an ellipse with a Region.
        /// set_liquid_colour later finds the panel by that name.
        /// </summary>
        private void create_liquid_circle_shape(string i_sName, int i_iTop, int i_iLeft, int i_iWidth, int i_iHeight)
        {
            Panel pan = new Panel();
            pan.Name = i_sName;
            pan.Top = i_iTop - 0;
            pan.Left = i_iLeft ;
            pan.Width = i_iWidth;
            pan.Height = i_iHeight;
            pan.BackColor = Color.Red;
            meterback.Controls.Add(pan);
            pan.BringToFront();
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(0, 0, i_iWidth, i_iHeight);
            pan.Region = new Region(path);
            path.Dispose();
            path = null;

            
        }

        private void create_liquid_middle_shape(Panel i_pLiquid, bool i_bTopCol) {
            i_pLiquid.BackColor = Color.Red;
        }

        /// <summary>
        /// Walks up the liquid and fills each part with a vertical gradient between two globalvars
        /// colours. With the default sizes, the bulb uses indices 15 to 72, panel_liquid_mid1 73 to
        /// 106 and panel_liquid_mid2 107 to 190. The top cap uses 182 + 15 - 14 = 183 up to 196.
        /// </summary>
        private void set_liquid_colour()
        {
            Control ctrl;
            Bitmap bitmap;
            LinearGradientBrush bkGroundBrush;
            Graphics bkGroundGraph;
            int start_y = 0;
            Color top_col, bot_col;
            double fMiddle = (double)(_iMeterLevel - _iNumLevel) / 2;
            int iMiddle = (int)Math.Floor(fMiddle) + 5;
            start_y = iMiddle;

            ctrl = meterback.Controls["bottom_circle"];
                top_col = get_colour_set(start_y);
            bot_col = get_colour_set(ctrl.Height + start_y - 1);

            // The brush runs from the control's bottom edge to its top, so the lower index colour
            // (top_col) is painted at the bottom.
            bkGroundBrush = new LinearGradientBrush(
                new Point(ctrl.Width / 2, ctrl.Height),
                new Point(ctrl.Width / 2, 0),
                top_col,
                bot_col);

            bitmap = new Bitmap(ctrl.Width, ctrl.Height);
            bkGroundGraph = Graphics.FromImage(bitmap);

            bkGroundGraph.FillRectangle(bkGroundBrush, new Rectangle(0, 0, ctrl.Width, ctrl.Height));
            ctrl.BackgroundImage = bitmap;
            ctrl.BackgroundImageLayout = ImageLayout.Stretch;

            // Moves the index to just past the bulb, so the next part continues from 73.
            start_y = ctrl.Height + start_y;

            ctrl = panel_liquid_mid1;
         
                top_col = get_colour_set(start_y);
            bot_col = get_colour_set(ctrl.Height + start_y - 1);

            bkGroundBrush = new LinearGradientBrush(
                new Point(ctrl.Width / 2, ctrl.Height),
                new Point(ctrl.Width / 2, 0),
                top_col,
                bot_col);

            bitmap = new Bitmap(ctrl.Width, ctrl.Height);
            bkGroundGraph = Graphics.FromImage(bitmap);

            bkGroundGraph.FillRectangle(bkGroundBrush, new Rectangle(0, 0, ctrl.Width, ctrl.Height));
            ctrl.BackgroundImage = bitmap;
            ctrl.BackgroundImageLayout = ImageLayout.Stretch;
            start_y = start_y + ctrl.Height;

            ctrl = panel_liquid_mid2;
          
                top_col = get_colour_set(start_y);
            bot_col = get_colour_set(ctrl.Height + start_y - 1);

            bkGroundBrush = new LinearGradientBrush(
                new Point(ctrl.Width / 2, ctrl.Height),
                new Point(ctrl.Width / 2, 0),
                top_col,
                bot_col);

            bitmap = new Bitmap(ctrl.Width, ctrl.Height);
            bkGroundGraph = Graphics.FromImage(bitmap);

            bkGroundGraph.FillRectangle(bkGroundBrush, new Rectangle(0, 0, ctrl.Width, ctrl.Height));
            ctrl.BackgroundImage = bitmap;
            ctrl.BackgroundImageLayout = ImageLayout.Stretch;

            ctrl = meterback.Controls["top_circle"];
          
                // The top cap is indexed down from _iNumLevel + iMiddle rather than from the
                // running start_y.
                top_col = get_colour_set(_iNumLevel + iMiddle - ctrl.Height);
            bot_col = get_colour_set(_iNumLevel + iMiddle - 1);

            bkGroundBrush = new LinearGradientBrush(
                new Point(ctrl.Width / 2, ctrl.Height),
                new Point(ctrl.Width / 2, 0),
                top_col,
                bot_col);

            bitmap = new Bitmap(ctrl.Width, ctrl.Height);
            bkGroundGraph = Graphics.FromImage(bitmap);

            bkGroundGraph.FillRectangle(bkGroundBrush, new Rectangle(0, 0, ctrl.Width, ctrl.Height));
            ctrl.BackgroundImage = bitmap;
            ctrl.BackgroundImageLayout = ImageLayout.Stretch;
       }

        /// <summary>
        /// Unset slots fall back to red, which matches the panels' initial BackColor. A non-Color
        /// value in a slot would make the cast throw.
        /// </summary>
        private Color get_colour_set(int i_idx) {
            if (PanelPilot.globalclass.globalvars[i_idx] == null)
                return Color.Red;
            return (Color)PanelPilot.globalclass.globalvars[i_idx];
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            // The cast throws if the MDI parent is not an Outerwin.
            m_parent = (Outerwin)MdiParent;
            
            load_text_screen();
            
        }

        private void createcombofunc(ComboBox i_Ctrl, string[] i_sItem)
        {
            for (int i = 0; i < i_sItem.Length; i++)
                i_Ctrl.Items.Add(i_sItem[i]);

            // Index 0 is selected before the handlers are attached, so this selection is not
            // copied into any label.
            i_Ctrl.SelectedIndex = 0;
            i_Ctrl.SelectedIndexChanged += new System.EventHandler(this.set_textvalue_combo);
            i_Ctrl.TextChanged += new System.EventHandler(this.set_textvalue_combo);
            i_Ctrl.KeyPress += new KeyPressEventHandler(this.text_keypress);
        }

  
        /// <summary>
        /// TextChanged is detached while running, so resetting cb.Text here does not re-enter this
        /// method. The label is found by renaming, for example combo_min to label_min. The width
        /// limit is 55 px for the digit label, and label width minus 5 for the others (86 px for
        /// label_max).
        /// </summary>
        private void set_textvalue_combo(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.TextChanged -= new System.EventHandler(this.set_textvalue_combo);
            Boolean bTooWide = false;
            string sLblName = cb.Name.Replace("combo", "label");
            Label lb = (Label)meterback.Controls[sLblName];
            bool b_isDigit = (lb.Name == "label_digit") ? true : false;
            int iPos;

            if (b_isDigit) bTooWide = !allowinput(cb.Text.Trim(), 55, 12);
            else bTooWide = !allowinput(cb.Text.Trim(), lb.Width - 5, 12);

            if (bTooWide)
            {
                iPos = cb.SelectionStart - 1;
                // _sPrevValue is emptied at the end of every call, so if no key was pressed since
                // then, the combo text is restored to empty.
                cb.Text = _sPrevValue;
                cb.SelectionStart = iPos;
            }
            else lb.Text = cb.Text;

            // label_digit auto-sizes, so its right edge is pinned at x 218 and the value label is
            // kept 163 px to its left. For example, a width of 55 gives left 163, and the value
            // label gets left 0.
            if (b_isDigit) {
                lb.Left = 218 - lb.Width;
                label_digit_value.Left = lb.Left - (231 - 68);
            }

            _sPrevValue = string.Empty;
            cb.TextChanged += new System.EventHandler(this.set_textvalue_combo);
        }



        /// <summary>
        /// Copies the meter's on-screen pixels, so the form must be visible and uncovered. In
        /// actionFlag 2 the parent's picture is hidden and the form repainted first. The source
        /// point is the form's client point (200 + 6, 18 + 6) converted to screen coordinates, and
        /// the captured size is 224 by 291.
        /// </summary>
        public bool takescreen()
        {
        	if(PanelPilot.globalclass.actionFlag == 2){
                if (m_parent.ff != null)
                    m_parent.ff.hidePic();
                this.Refresh();
        	}
            meterback.Refresh();
            Graphics graph = panel1.CreateGraphics();
            Rectangle bounds = meterback.ClientRectangle;

            PictureBox pic = new PictureBox();
            pic.Image = new Bitmap(bounds.Width, bounds.Height, graph);
            Graphics graph1 = Graphics.FromImage(pic.Image);

            graph1.CopyFromScreen(this.PointToScreen(new Point(panel1.Left + meterback.Left,
                                 panel1.Top + meterback.Top)), new Point(0, 0), new Size(bounds.Width, bounds.Height));
            graph1.Dispose();

            try{
            	// Failures here are ignored; a missing folder then shows up as failing saves in
            	// the loop below.
            	Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            }catch{}
            int iErrorCount = 0;
            Random rnd = new Random();
            while(true){
	            // Random.Next excludes its upper bound, so file names run from panel10.bmp to
	            // panel998.bmp.
	            int rnd_num = rnd.Next(10, 999);
	            
	            try{
					pic.Image.Save(PanelPilot.globalclass.temppath + @"\panel" + rnd_num + ".bmp", ImageFormat.Bmp);
					// Only the part after temppath, starting with a backslash, is stored.
					PanelPilot.globalclass.meterimage = @"\panel" + rnd_num + ".bmp";
					break;
	            }catch{
	            	iErrorCount++;
	            	// Failures 1 to 19 retry with a new number; the 20th failed attempt shows the
	            	// message and returns false.
	            	if(iErrorCount < 20) continue;
	            	MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
	            	return false;
	            }
            }
            
            

            meterback.Refresh();
            pic.Dispose();
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.showPic();
                m_parent.Refresh();
            }
            return true;
        }

        /// <summary>
        /// Disables itself first, so it runs only once. In actionFlag 2 it advances, taking a
        /// screenshot first only when requirescreen is set.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (PanelPilot.globalclass.requirescreen)
                {
					if (takescreen()){
						if (!m_parent.showNextForm()){
							MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
				}
                else
                {
                    if (!m_parent.showNextForm())
                    {
                        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the typed character changes the text, so it records the value as it was
        /// before the key.
        /// </summary>
        private void text_keypress(object sender, KeyPressEventArgs e)
        {
            _sPrevValue = ((Control)sender).Text;
        }

        /// <summary>
        /// Returns true when the text, measured in 12 pt bold Franklin Gothic Medium on this form's
        /// Graphics, is no wider than i_iMaxWidth pixels.
        /// </summary>
        private bool allowinput(string i_sValue, int i_iMaxWidth, int i_iFontWidth) {
       
            Font font = new Font("Franklin Gothic Medium", (float)i_iFontWidth, FontStyle.Bold);
            Graphics g = this.CreateGraphics();
            
            SizeF size;
            size = new SizeF();
            size = g.MeasureString(i_sValue, font);

            if (size.Width > i_iMaxWidth) return false;
            else return true;
        }
        
        /// <summary>
        /// Returns the rest of the first line in _sTempFile that contains i_sValueName, taken after
        /// the first occurrence of the name. For example, the name "abc=" and the line "abc=5" give
        /// "5". It returns an empty string if the file does not exist or no line matches.
        /// </summary>
        private string read_temp_value(string i_sValueName){
        	string sReturnValue = string.Empty;
        	if(File.Exists(_sTempFile))
        	{
        		TextReader tr = new StreamReader(_sTempFile);
	        	string sValue;
	        	while ((sValue = tr.ReadLine()) != null)
	        	    {
	        	    if(sValue.IndexOf(i_sValueName)> -1){
	        	    	sReturnValue = sValue.Substring(sValue.IndexOf(i_sValueName)+i_sValueName.Length);
	        	    	break;
	        	    }
	        	}
	        	tr.Close();
	        
				tr.Dispose();
				tr = null;
        	}
        	return sReturnValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(textmeter));
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.combo_max = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_min = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.panel_liquid_mid1 = new System.Windows.Forms.Panel();
            this.panel_liquid_mid2 = new System.Windows.Forms.Panel();
            this.label_min = new System.Windows.Forms.Label();
            this.label_max = new System.Windows.Forms.Label();
            this.label_digit = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
            this.pic_thermo = new System.Windows.Forms.PictureBox();
            this.combo_digit = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_thermo)).BeginInit();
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
            // combo_max
            // 
            this.combo_max.FormattingEnabled = true;
            this.combo_max.Location = new System.Drawing.Point(450, 46);
            this.combo_max.MaxLength = 7;
            this.combo_max.Name = "combo_max";
            this.combo_max.Size = new System.Drawing.Size(100, 21);
            this.combo_max.TabIndex = 3;
            this.combo_max.Text = "100C";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 24);
            this.label1.TabIndex = 25;
            this.label1.Text = "Customise Text";
            // 
            // combo_min
            // 
            this.combo_min.FormattingEnabled = true;
            this.combo_min.Location = new System.Drawing.Point(450, 226);
            this.combo_min.MaxLength = 7;
            this.combo_min.Name = "combo_min";
            this.combo_min.Size = new System.Drawing.Size(100, 21);
            this.combo_min.TabIndex = 4;
            this.combo_min.Text = "-100C";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(200, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 309);
            this.panel1.TabIndex = 29;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.panel_liquid_mid1);
            this.meterback.Controls.Add(this.panel_liquid_mid2);
            this.meterback.Controls.Add(this.label_min);
            this.meterback.Controls.Add(this.label_max);
            this.meterback.Controls.Add(this.label_digit);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Controls.Add(this.pic_thermo);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.meterback.Location = new System.Drawing.Point(6, 6);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(224, 291);
            this.meterback.TabIndex = 1;
            this.meterback.Visible = false;
            // 
            // panel_liquid_mid1
            // 
            this.panel_liquid_mid1.BackColor = System.Drawing.Color.White;
            this.panel_liquid_mid1.Location = new System.Drawing.Point(79, 118);
            this.panel_liquid_mid1.Name = "panel_liquid_mid1";
            this.panel_liquid_mid1.Size = new System.Drawing.Size(14, 34);
            this.panel_liquid_mid1.TabIndex = 8;
            // 
            // panel_liquid_mid2
            // 
            this.panel_liquid_mid2.BackColor = System.Drawing.Color.White;
            this.panel_liquid_mid2.Location = new System.Drawing.Point(79, 34);
            this.panel_liquid_mid2.Name = "panel_liquid_mid2";
            this.panel_liquid_mid2.Size = new System.Drawing.Size(14, 84);
            this.panel_liquid_mid2.TabIndex = 7;
            // 
            // label_min
            // 
            this.label_min.BackColor = System.Drawing.Color.Transparent;
            this.label_min.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min.Location = new System.Drawing.Point(132, 202);
            this.label_min.MinimumSize = new System.Drawing.Size(53, 21);
            this.label_min.Name = "label_min";
            this.label_min.Size = new System.Drawing.Size(90, 21);
            this.label_min.TabIndex = 6;
            this.label_min.Text = "-100\"C";
            this.label_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_max
            // 
            this.label_max.BackColor = System.Drawing.Color.Transparent;
            this.label_max.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max.Location = new System.Drawing.Point(115, 22);
            this.label_max.MinimumSize = new System.Drawing.Size(53, 21);
            this.label_max.Name = "label_max";
            this.label_max.Size = new System.Drawing.Size(91, 21);
            this.label_max.TabIndex = 3;
            this.label_max.Text = "100\"C";
            this.label_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_digit
            // 
            this.label_digit.AutoSize = true;
            this.label_digit.BackColor = System.Drawing.Color.Transparent;
            this.label_digit.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit.Location = new System.Drawing.Point(163, 262);
            this.label_digit.Name = "label_digit";
            this.label_digit.Size = new System.Drawing.Size(55, 21);
            this.label_digit.TabIndex = 4;
            this.label_digit.Text = "Labl1";
            this.label_digit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_digit_value
            // 
            this.label_digit_value.AutoSize = true;
            this.label_digit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 39F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit_value.Location = new System.Drawing.Point(0, 228);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(180, 65);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "-39.99";
            this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_thermo
            // 
            this.pic_thermo.BackColor = System.Drawing.Color.Transparent;
            this.pic_thermo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_thermo.BackgroundImage")));
            this.pic_thermo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_thermo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_thermo.Location = new System.Drawing.Point(36, 8);
            this.pic_thermo.Name = "pic_thermo";
            this.pic_thermo.Size = new System.Drawing.Size(100, 220);
            this.pic_thermo.TabIndex = 5;
            this.pic_thermo.TabStop = false;
            // 
            // combo_digit
            // 
            this.combo_digit.FormattingEnabled = true;
            this.combo_digit.Location = new System.Drawing.Point(450, 286);
            this.combo_digit.MaxLength = 5;
            this.combo_digit.Name = "combo_digit";
            this.combo_digit.Size = new System.Drawing.Size(100, 21);
            this.combo_digit.TabIndex = 30;
            this.combo_digit.Text = "Labl1";
            // 
            // textmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.combo_digit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.combo_min);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_max);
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
            this.Name = "textmeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.blankform_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.blankform_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel1.ResumeLayout(false);
            this.meterback.ResumeLayout(false);
            this.meterback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_thermo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
