/*
 * Configures minimum and maximum voltages for one scale of a two-bar graph, on two bar meters of
 * 41 segment labels each, and stores the results in the shared vars settings. showmeter checks the
 * host's form list to decide whether this instance edits the top scale ("1") or the bottom scale
 * ("2"). It then paints that scale in the configured colours, greys the other and starts timer1.
 * The key and leave handlers route typing through the Textbox helper, and Return runs
 * textBoxValCheck, which checks the voltage boxes for empty, unparsable or out-of-range values and
 * for a minimum that is not below the maximum. saveglobs runs when the back picture is clicked and
 * writes the voltages and segment positions into the Top or Bot settings, chosen by the same
 * meteron mode.
 */
namespace DualBarGraphAlarmPlugin 
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Globalization;

	public partial class scaling : System.Windows.Forms.Form
	{
		/// <summary>
		/// Host window; showmeter reads its allforms array for the mode check, and the back and
		/// cancel handlers call it to change forms.
		/// </summary>
		private Panel_Pilot_Framework.Outerwin m_parent;
		/// <summary>
		/// Marker colour: showmeter paints one set of segments with it, and saveglobs treats a
		/// segment whose BackColor equals it as the stored position.
		/// </summary>
		private Color backcolor;
		private Color[] b_seccolors = new Color[41]; 
		private int doneit = 0;
		/// <summary>
		/// Upper bound that textBoxValCheck enforces on the sender's value; an entered maximum
		/// above it is replaced by this value.
		/// </summary>
		private double ValMax = 40;
		/// <summary>
		/// Lower bound that textBoxValCheck enforces on the sender's value; an entered minimum
		/// below it is replaced by this value.
		/// </summary>
		private double ValMin = 0;
		private System.Windows.Forms.Label b_labover;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox canceloff;
		private System.Windows.Forms.PictureBox cancelon;
		private System.Windows.Forms.PictureBox backbutoff;
		private System.Windows.Forms.PictureBox backbuton;
		private System.Windows.Forms.PictureBox nextoff;
		private System.Windows.Forms.PictureBox nexton;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.PictureBox pictureBox2;
		/// <summary>
		/// Holds "1" or "2" as set by showmeter; showmeter and saveglobs compare its Text with "1"
		/// to choose top or bottom mode, so any other text means bottom mode.
		/// </summary>
		private System.Windows.Forms.TextBox meteron;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label labsomething;
		private System.Windows.Forms.PictureBox d_dup2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.PictureBox d_ddown2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label barlab;
		private System.Windows.Forms.PictureBox d_dup1;
		private System.Windows.Forms.PictureBox d_ddown1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Minimum voltage entry; textBoxValCheck treats every sender other than b_voltage2 as the
		/// minimum.
		/// </summary>
		private System.Windows.Forms.TextBox b_voltage1;
		private System.Windows.Forms.PictureBox d_vup1;
		private System.Windows.Forms.PictureBox d_vdown1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Panel meter1back;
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
		private System.Windows.Forms.Label b1_minlabel;
		private System.Windows.Forms.Label b1_midlabel;
		private System.Windows.Forms.Label b1_maxlabel;
		private System.Windows.Forms.Label b_sec41;
		private System.Windows.Forms.Label b1_topscale5;
		private System.Windows.Forms.Label b1_topscale1;
		private System.Windows.Forms.Label b1_botscale5;
		private System.Windows.Forms.Label b1_botscale1;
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
		private System.Windows.Forms.Label b_sec40;
		private System.Windows.Forms.Label b_sec39;
		private System.Windows.Forms.Label b_sec38;
		private System.Windows.Forms.Label b_sec37;
		private System.Windows.Forms.Label b_sec36;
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
		/// <summary>
		/// Maximum voltage entry; textBoxValCheck recognises the maximum by comparing the sender
		/// with this box by reference.
		/// </summary>
		private System.Windows.Forms.TextBox b_voltage2;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.Panel meter2back;
		private System.Windows.Forms.Label b2_minlabel;
		private System.Windows.Forms.Label b2_midlabel;
		private System.Windows.Forms.Label b2_maxlabel;
		private System.Windows.Forms.Label b2_sec2_41;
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
		private System.Windows.Forms.Label b2_botscale5;
		private System.Windows.Forms.Label b2_botscale4;
		private System.Windows.Forms.Label b2_botscale2;
		private System.Windows.Forms.Label b2_botscale3;
		private System.Windows.Forms.Label b2_botscale1;
		private System.Windows.Forms.Label b2_botscale;
		private System.Windows.Forms.Label b2_topscale5;
		private System.Windows.Forms.Label b_sec2_41;
		private System.Windows.Forms.Label b2_minlabel2;
		private System.Windows.Forms.Label b2_midlabel2;
		private System.Windows.Forms.Label b2_maxlabel2;
		private System.Windows.Forms.Label b2_topscale4;
		private System.Windows.Forms.Label b2_topscale2;
		private System.Windows.Forms.Label b2_topscale3;
		private System.Windows.Forms.Label b2_topscale1;
		private System.Windows.Forms.Label b2_topscale;
		private System.Windows.Forms.Label b_sec2_36;
		private System.Windows.Forms.Label b_sec2_40;
		private System.Windows.Forms.Label b_sec2_39;
		private System.Windows.Forms.Label b_sec2_38;
		private System.Windows.Forms.Label b_sec2_37;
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
		private System.Windows.Forms.PictureBox d_vdown2;
		private System.Windows.Forms.PictureBox d_vup2;
		private System.Windows.Forms.Panel type_d;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public scaling()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent because panel5 and panel6 are created there; each
			// background is a new Bitmap built from the resource image.
			this.BackgroundImage = new System.Drawing.Bitmap(DualBarGraphAlarmPlugin.Properties.Resources.plainbg);
			panel5.BackgroundImage = new System.Drawing.Bitmap(DualBarGraphAlarmPlugin.Properties.Resources.scaling);
			panel6.BackgroundImage = new System.Drawing.Bitmap(DualBarGraphAlarmPlugin.Properties.Resources.scaling);
		}

		/// <summary>
		/// Enter/leave pair: entering the "off" picture hides it, and the MouseLeave handler on the
		/// "on" picture shows it again, so the two images alternate as the pointer moves in and
		/// out.
		/// </summary>
		private void nextoff_MouseEnter(object sender, System.EventArgs e)
		{
			nextoff.Visible=false;
		}

		private void nexton_MouseLeave(object sender, System.EventArgs e)
		{
			nextoff.Visible=true;
		}

		/// <summary>
		/// Same enter/leave swap as the next pictures, for the back pair.
		/// </summary>
		private void backbutoff_MouseEnter(object sender, System.EventArgs e)
		{
			backbutoff.Visible=false;
		}

		private void backbuton_MouseLeave(object sender, System.EventArgs e)
		{
			backbutoff.Visible=true;
		}

		/// <summary>
		/// Same enter/leave swap for the cancel pair.
		/// </summary>
		private void canceloff_MouseEnter(object sender, System.EventArgs e)
		{
			canceloff.Visible=false;
		}

		private void cancelon_MouseLeave(object sender, System.EventArgs e)
		{
			canceloff.Visible=true;
		}

		private void backbutoff_Click(object sender, System.EventArgs e)
		{
			// saveglobs runs before showPrevForm so the voltages and segment positions are already
			// in vars when the host switches forms.
			saveglobs();
			m_parent.showPrevForm();
		}

		private void canceloff_Click(object sender, System.EventArgs e)
		{
             // Hands control to the host without calling saveglobs, so nothing entered on this
             // form is written to vars.
             m_parent.cancelprocess();
		}

		public void showmeter()
		{
			// Prepares the form each time it is shown: sets the mode, colours the active scale
			// from vars and the other in DarkGray and DimGray, fills the voltage boxes from the
			// saved Top or Bot values, resets one set of segments, copies all label texts and
			// starts timer1.
			type_d.Visible=true;
			meter1back.BackColor=vars.BackgroundCol;
			meter2back.BackColor=vars.BackgroundCol;
			meteron.Text="1";
			// Scans the first formOn entries of the host's allforms; if any is a Form named
			// "scaling", this instance is the later one and edits the bottom scale. Example:
			// formOn = 3 and a form named "scaling" at index 1 gives "2".
			for(int i=0; i<PanelPilot.globalclass.formOn; i++)
			{
				// allforms must be an object[] whose first formOn items are Forms; otherwise these
				// casts throw.
				Form temp = (Form)((object[])m_parent.allforms)[i];
				if(temp.Name=="scaling")
				{
					meteron.Text="2";
					break;
				}
			}
			// Top mode: the top labels and top scale bars take the vars colours and the top
			// voltages, and the bottom labels and bars are shown in DarkGray and DimGray.
			if(meteron.Text=="1")
			{
				b1_minlabel.BackColor=vars.BackgroundCol;
				b1_midlabel.BackColor=vars.BackgroundCol;
				b1_maxlabel.BackColor=vars.BackgroundCol;
				b1_minlabel.ForeColor=vars.TopMinLabCol;
				b1_midlabel.ForeColor=vars.TopMidLabCol;
				b1_maxlabel.ForeColor=vars.TopMaxLabCol; 
				b2_minlabel.BackColor=vars.BackgroundCol;
				b2_midlabel.BackColor=vars.BackgroundCol;
				b2_maxlabel.BackColor=vars.BackgroundCol;
				b2_minlabel.ForeColor=vars.TopMinLabCol;
				b2_midlabel.ForeColor=vars.TopMidLabCol;
				b2_maxlabel.ForeColor=vars.TopMaxLabCol; 
				b1_topscale.BackColor=vars.TopScaleCol;
				b1_topscale1.BackColor=vars.TopScaleCol;
				b1_topscale2.BackColor=vars.TopScaleCol;
				b1_topscale3.BackColor=vars.TopScaleCol;
				b1_topscale4.BackColor=vars.TopScaleCol;
				b1_topscale5.BackColor=vars.TopScaleCol;
				b2_topscale.BackColor=vars.TopScaleCol;
				b2_topscale1.BackColor=vars.TopScaleCol;
				b2_topscale2.BackColor=vars.TopScaleCol;
				b2_topscale3.BackColor=vars.TopScaleCol;
				b2_topscale4.BackColor=vars.TopScaleCol;
				b2_topscale5.BackColor=vars.TopScaleCol;
				b_voltage1.Text=vars.TopMinVolt;
				b_voltage2.Text=vars.TopMaxVolt;
				// Segments are found by name, so meter1back must contain b2_sec1 to b2_sec41 and
				// meter2back b2_sec2_1 to b2_sec2_41; a missing name returns null and the
				// BackColor assignment throws.
				for(int i=1; i<42; i++)
				{
					((Label)meter1back.Controls["b2_sec"+i]).BackColor=backcolor;
					((Label)meter2back.Controls["b2_sec2_"+i]).BackColor=backcolor;
				}
				b1_minlabel2.ForeColor=System.Drawing.Color.DarkGray;
				b1_midlabel2.ForeColor=System.Drawing.Color.DarkGray;
				b1_maxlabel2.ForeColor=System.Drawing.Color.DarkGray; 
				b2_minlabel2.ForeColor=System.Drawing.Color.DarkGray;
				b2_midlabel2.ForeColor=System.Drawing.Color.DarkGray;
				b2_maxlabel2.ForeColor=System.Drawing.Color.DarkGray; 
				b1_botscale.BackColor=System.Drawing.Color.DimGray;
				b1_botscale1.BackColor=System.Drawing.Color.DimGray;
				b1_botscale2.BackColor=System.Drawing.Color.DimGray;
				b1_botscale3.BackColor=System.Drawing.Color.DimGray;
				b1_botscale4.BackColor=System.Drawing.Color.DimGray;
				b1_botscale5.BackColor=System.Drawing.Color.DimGray;
				b2_botscale.BackColor=System.Drawing.Color.DimGray;
				b2_botscale1.BackColor=System.Drawing.Color.DimGray;
				b2_botscale2.BackColor=System.Drawing.Color.DimGray;
				b2_botscale3.BackColor=System.Drawing.Color.DimGray;
				b2_botscale4.BackColor=System.Drawing.Color.DimGray;
				b2_botscale5.BackColor=System.Drawing.Color.DimGray;
			}
			else
			{
				// Bottom mode mirrors the top branch with the Bot colours and voltages and greys
				// the top labels and bars instead.
				b1_minlabel2.BackColor=vars.BackgroundCol;
				b1_midlabel2.BackColor=vars.BackgroundCol;
				b1_maxlabel2.BackColor=vars.BackgroundCol;
 				b1_minlabel2.ForeColor=vars.BotMinLabCol;
				b1_midlabel2.ForeColor=vars.BotMidLabCol;
				b1_maxlabel2.ForeColor=vars.BotMaxLabCol; 
				b2_minlabel2.BackColor=vars.BackgroundCol;
				b2_midlabel2.BackColor=vars.BackgroundCol;
				b2_maxlabel2.BackColor=vars.BackgroundCol;
 				b2_minlabel2.ForeColor=vars.BotMinLabCol;
				b2_midlabel2.ForeColor=vars.BotMidLabCol;
				b2_maxlabel2.ForeColor=vars.BotMaxLabCol; 
				b1_botscale.BackColor=vars.BotScaleCol;
				b1_botscale1.BackColor=vars.BotScaleCol;
				b1_botscale2.BackColor=vars.BotScaleCol;
				b1_botscale3.BackColor=vars.BotScaleCol;
				b1_botscale4.BackColor=vars.BotScaleCol;
				b1_botscale5.BackColor=vars.BotScaleCol;
				b2_botscale.BackColor=vars.BotScaleCol;
				b2_botscale1.BackColor=vars.BotScaleCol;
				b2_botscale2.BackColor=vars.BotScaleCol;
				b2_botscale3.BackColor=vars.BotScaleCol;
				b2_botscale4.BackColor=vars.BotScaleCol;
				b2_botscale5.BackColor=vars.BotScaleCol;
				b_voltage1.Text=vars.BotMinVolt;
				b_voltage2.Text=vars.BotMaxVolt;
				// Same name lookup as in top mode, here over b_sec and b_sec2_ in the two meter
				// panels.
				for(int i=1; i<42; i++)
				{
					((Label)meter1back.Controls["b_sec"+i]).BackColor=backcolor;
					((Label)meter2back.Controls["b_sec2_"+i]).BackColor=backcolor;
				}
				b1_minlabel.ForeColor=System.Drawing.Color.DarkGray;
				b1_midlabel.ForeColor=System.Drawing.Color.DarkGray;
				b1_maxlabel.ForeColor=System.Drawing.Color.DarkGray; 
				b2_minlabel.ForeColor=System.Drawing.Color.DarkGray;
				b2_midlabel.ForeColor=System.Drawing.Color.DarkGray;
				b2_maxlabel.ForeColor=System.Drawing.Color.DarkGray; 
				b1_topscale.BackColor=System.Drawing.Color.DimGray;
				b1_topscale1.BackColor=System.Drawing.Color.DimGray;
				b1_topscale2.BackColor=System.Drawing.Color.DimGray;
				b1_topscale3.BackColor=System.Drawing.Color.DimGray;
				b1_topscale4.BackColor=System.Drawing.Color.DimGray;
				b1_topscale5.BackColor=System.Drawing.Color.DimGray;
				b2_topscale.BackColor=System.Drawing.Color.DimGray;
				b2_topscale1.BackColor=System.Drawing.Color.DimGray;
				b2_topscale2.BackColor=System.Drawing.Color.DimGray;
				b2_topscale3.BackColor=System.Drawing.Color.DimGray;
				b2_topscale4.BackColor=System.Drawing.Color.DimGray;
				b2_topscale5.BackColor=System.Drawing.Color.DimGray;
				// Only bottom mode moves d_dup1, d_ddown1, barlab and their second-meter
				// counterparts, to fixed Top positions 64, 75 and 66.
				d_ddown1.Top=75;
				d_dup1.Top=64;
				barlab.Top=66;
				d_ddown2.Top=75;
				d_dup2.Top=64;
				labsomething.Top=66;
			}
			// Label texts are copied in both modes, so both meters always show the top and bottom
			// captions whichever scale is active.
			b1_minlabel.Text=vars.TopMinLabTxt;
			b1_midlabel.Text=vars.TopMidLabTxt;
			b1_maxlabel.Text=vars.TopMaxLabTxt;
			b1_minlabel2.Text=vars.BotMinLabTxt;
			b1_midlabel2.Text=vars.BotMidLabTxt;
			b1_maxlabel2.Text=vars.BotMaxLabTxt;
			b2_minlabel.Text=vars.TopMinLabTxt;
			b2_midlabel.Text=vars.TopMidLabTxt;
			b2_maxlabel.Text=vars.TopMaxLabTxt;
			b2_minlabel2.Text=vars.BotMinLabTxt;
			b2_midlabel2.Text=vars.BotMidLabTxt;
			b2_maxlabel2.Text=vars.BotMaxLabTxt;
			// Enabled on every call, so timer1 ticks every 500 ms once the form has been shown.
			timer1.Interval=500;
			timer1.Enabled=true;
		}

		private void textBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Delete goes to the Textbox delete check, which also sets e.Handled. Return runs the
			// full validation, whose result is ignored here, so its only effects are message
			// boxes, focus changes and automatic corrections.
			if(e.KeyCode == Keys.Delete)
			{
				textBoxCheck (sender, e);	
			}
				else if(e.KeyCode == Keys.Return)
				{
					textBoxValCheck (sender);
				}
		}

		private bool textBoxCheck (object sender, System.Windows.Forms.KeyEventArgs DelKeyPress)
		{
			// Writes the helper's verdict into Handled and returns it, so a true result marks the
			// key as handled.
			return (DelKeyPress.Handled = Textbox.delKeyPressCheck (sender, DelKeyPress));
		}

		private void textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Each typed character goes through Textbox.normalKeyPressCheck; a true result sets
			// Handled, which keeps the character out of the box.
			e.Handled = textBoxCheck (sender, e);
		}

		private bool textBoxCheck (object sender, System.Windows.Forms.KeyPressEventArgs KeyPress)
		{
			return (KeyPress.Handled = Textbox.normalKeyPressCheck (sender, KeyPress));
		}

		private void textBoxVal_Leave(object sender, System.EventArgs e)
		{
			// An empty box is left alone; otherwise Textbox.textBoxValCorrect gets the sender,
			// then the maximum text, then the minimum text.
			if (((TextBox)sender).Text != "")
			{
				Textbox.textBoxValCorrect (sender, b_voltage2.Text, b_voltage1.Text);
			}
		}

		/// <summary>
		/// Runs checks in a fixed order and returns true only if all pass: both boxes filled, all
		/// three texts parse as double, the sender's value lies within ValMin..ValMax, and the
		/// minimum is below the maximum. Each failure shows a message, moves focus and returns
		/// false, even when a value was corrected.
		/// </summary>
		private bool textBoxValCheck (object sender)
		{
			// True only when the sender is b_voltage2 itself.
			bool valisMax;
			// Determine whether val is max or min
			if ((TextBox)sender == b_voltage2)
			{
				valisMax = true;
			}
			else 
			{
				valisMax = false;
			}

			// Proceed with checking val	
			string val = System.Convert.ToString (((TextBox)sender).Text);
			// Empty checks come first and test the maximum before the minimum; if both are empty,
			// one combined message is shown and focus goes to the maximum box.
			if ((b_voltage2.Text == null) || (b_voltage2.Text == ""))
			{
				if ((b_voltage1.Text == null) || (b_voltage1.Text == ""))
				{
					MessageBox.Show ("You have not entered values for Maximum or Minimum Values.","Missing Values",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					b_voltage2.Focus();
				}
				else
				{
					MessageBox.Show ("You have not entered a value for Maximum Value.","Missing Value",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					b_voltage2.Focus();
				}
				return false;
			}
			else if ( (b_voltage1.Text == null) || (b_voltage1.Text == ""))
			{
				MessageBox.Show ("You have not entered a value for Minimum Value.","Missing Value",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				b_voltage1.Focus();
				return false;
			}

			double calVal;
			double minVal;
			double maxVal;
			// TryParse without a format provider uses the current culture, the same culture whose
			// separator DecimalSeparator returns.
			if (!double.TryParse (val, out calVal) || !double.TryParse (b_voltage1.Text, out minVal) || !double.TryParse (b_voltage2.Text, out maxVal))
			{
				MessageBox.Show ("One or more voltage(s) are outside the operating range of 0 to 40V","Invalid Voltage",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				((TextBox)sender).Focus();
				return false;
			}
			// Only the sender's value is compared with ValMin and ValMax; the other box is
			// range-checked only when it is the sender. Example: minimum "5", maximum "45", Return
			// in the maximum box: 45 > 40, so the maximum becomes "40" and false is returned, and
			// a second Return passes.
			if (calVal < ValMin)
			{
				if (valisMax)
				{
					MessageBox.Show ("Maximum calibration value is below the thermocouple range.","Invalid Values",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					b_voltage2.Focus();
				}
				else
				{
					MessageBox.Show ("Minimum calibration value is below the thermocouple range. Adjusting automatically.","Invalid Value",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					// A minimum below range is raised to ValMin, while a maximum below range is
					// only reported.
					b_voltage1.Text = ValMin.ToString();
					b_voltage1.Focus();
				}
				return false;
			}
			else if (calVal > ValMax)
			{
				if (valisMax)
				{
					MessageBox.Show ("Maximum calibration value is above the thermocouple range. Adjusting automatically.","Invalid Values",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					// A maximum above range is lowered to ValMax, while a minimum above range is
					// only reported.
					b_voltage2.Text = ValMax.ToString();
					b_voltage2.Focus();
				}
				else
				{
					MessageBox.Show ("Minimum calibration value is above of the thermocouple range.","Invalid Value",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					b_voltage1.Focus();
				}
				((TextBox)sender).Focus();
				return false;
			}
			else if (System.Convert.ToDouble (b_voltage1.Text) > System.Convert.ToDouble (b_voltage2.Text))
			{
				MessageBox.Show ("Minimum calibration value is larger than maximum calibration value.","Invalid Value",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				((TextBox)sender).Focus();
				return false;
			}
			else if (System.Convert.ToDouble (b_voltage1.Text) == System.Convert.ToDouble (b_voltage2.Text))
			{
				// Equality is numeric, so "10" and "10.0" count as equal and are rejected.
				MessageBox.Show ("Maximum calibration value cannot be the same as minimum calibration value.","Invalid Value",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				((TextBox)sender).Focus();
				return false;
			}

			return true;
		}

		/// <summary>
		/// Stores the voltage texts and the segment positions for the active scale. In each meter
		/// it finds the first segment, counting from 1, whose BackColor equals backcolor and stores
		/// that index minus one. The minimum comes from meter1back and the maximum from meter2back.
		/// </summary>
		public void saveglobs()
		{
			if(meteron.Text=="1")
			{
				vars.TopMinVolt=b_voltage1.Text;
				vars.TopMaxVolt=b_voltage2.Text;

				double min = 0;
				double max = 0;

				// Walks both meters in step and stops at the first match in either meter once both
				// values are set, or after segment 41. Example: meter1 first matches at segment 11
				// and meter2 at 31, giving min 10 and max 30.
				for (short i=1; i<42; i++)
				{
					// Found by name, so b_sec1 to b_sec41 must be in meter1back and b_sec2_1 to
					// b_sec2_41 in meter2back, or reading BackColor throws.
					Control meter1sec = meter1back.Controls["b_sec"+i];
					if (meter1sec.BackColor == backcolor)
					{
						// 0 also means "not found yet", so a match at segment 1, giving 0, is
						// replaced by the next match in that meter.
						if (min == 0)
						{
							min = System.Convert.ToDouble (i-1);
						}
						if (max > 0)
						{
							break;
						}
					}
					Control meter2sec = meter2back.Controls["b_sec2_"+i];
					if (meter2sec.BackColor == backcolor)
					{
						if (max == 0)
						{
							max = System.Convert.ToDouble (i-1);
						}
						if (min > 0)
						{
							break;
						}
					}
				}

				// A meter with no match, or whose only match gave 0, gets 41, one above the
				// highest index of 40.
				if (min == 0)
				{
					min = 41;
				}
				if (max == 0)
				{
					max = 41;
				}
				// Saved as text through double.ToString, for example "10" or "41".
				vars.TopMinCalVal = min.ToString();
				vars.TopMaxCalVal = max.ToString();

			}
			else
			{
				// Bottom mode repeats the scan over the b2_sec and b2_sec2_ segments and writes
				// the Bot settings.
				vars.BotMinVolt=b_voltage1.Text;
				vars.BotMaxVolt=b_voltage2.Text;

				double min = 0;
				double max = 0;

				for (short i=1; i<42; i++)
				{
					Control meter1sec = meter1back.Controls["b2_sec"+i];
					if (meter1sec.BackColor == backcolor)
					{
						if (min == 0)
							{
								min = System.Convert.ToDouble (i-1);
							}
							if (max > 0)
							{
								break;
							}
					}
					Control meter2sec = meter2back.Controls["b2_sec2_"+i];
					if (meter2sec.BackColor == backcolor)
					{
						if (max == 0)
						{
							max = System.Convert.ToDouble (i-1);
						}
						if (min > 0)
						{
							break;
						}
					}
				}

				// Same default of 41 as in top mode when no usable segment was found.
				if (min == 0)
				{
					min = 41;
				}
				if (max == 0)
				{
					max = 41;
				}
				vars.BotMinCalVal = min.ToString();
				vars.BotMaxCalVal = max.ToString();
			}
		}

		public static char DecimalSeparator()
		{
			// Returns the first character of the current culture's decimal separator, for example
			// '.' under en-US or ',' under de-DE.
			return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
		}
	}
}
