/*
 * Drives an alarm setup form that shows two meter panels, each with 41 label segments, and works
 * on the top bar set when meteron reads "1" or the bottom bar set otherwise. On load it copies
 * segment colours from globalclass.globalvars into b_seccolors, fills the meter1back bar with
 * every segment and the meter2back bar with only the first, and turns percentage calibration
 * strings into segment positions. The up and down buttons lengthen or shorten a bar one segment at
 * a time by reading label colours, so backcolor serves as the marker for an empty segment. A
 * segment whose colour equals backcolor would be read as empty, and backcolorval returns a colour
 * that no b_sec label uses. _wizard is set on load and is then needed by the help button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PanelPilot;
using Panel_Pilot_Framework;
using GdPicture14;

namespace DualBarGraphAlarmPlugin
{
	public partial class alarms : System.Windows.Forms.Form
	{
	/// <summary>
	/// Sets KeyPress.Handled as a side effect and also returns the same value.
	/// </summary>
	private bool textBoxCheck(object sender, KeyPressEventArgs KeyPress)
		//================================================================
		{
			return(KeyPress.Handled=Textbox.normalKeyPressCheck(sender, KeyPress));
		}
		 
		private void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Suppresses the key whenever Textbox.normalKeyPressCheck reports it as handled.
			e.Handled = textBoxCheck(sender, e);
		}

		private void alarms_Load(object sender, System.EventArgs e)
		{
			 // The parent MDI window is kept for pictureBox2_Click, so help only works once Load
			 // has run.
			 _wizard = (Outerwin)this.MdiParent;
			// Once doneit is 1, showmeter is not called again.
			if (doneit == 0)
			{
				doneit = 1;
				showmeter();
			}
			if (globalclass.actionFlag == 1 || globalclass.actionFlag == 2)
			{
				int x;
				if (meteron.Text=="1")
				{
					// Segment x uses b_seccolors[x-1], which is copied from globalvars[x-1], so
					// the top colours come from indices 0 to 40.
					for (x=1; x<42;x++)
					{
						b_seccolors[x-1]=(Color)globalclass.globalvars[x-1];
						if (globalclass.globalvars.Count < 98 && globalclass.actionFlag!=2)
						{
							if (x >1)
							{
								meter1back.Controls["b_sec"+x].BackColor=b_seccolors[x-1];
								meter2back.Controls["b_sec2_"+x].BackColor=backcolor;

							}
							else
							{
								meter2back.Controls["b_sec2_"+x].BackColor=b_seccolors[x-1];
								meter1back.Controls["b_sec"+x].BackColor=b_seccolors[x-1];
							}
						}
						else
						{
							meter2back.Controls["b_sec2_"+x].BackColor=backcolor;
							meter1back.Controls["b_sec"+x].BackColor=b_seccolors[x-1];
						}
					}
					// Both branches leave meter1 with all 41 colours, and this line colours
					// meter2's segment 1, so meter2 starts with only its first segment lit.
					meter2back.Controls["b_sec2_"+1].BackColor=b_seccolors[0];
				}
				else
				{
					for (x=1; x<42;x++)
					{
						// Bottom-bar colours come from globalvars[x+44], which is indices 45 to
						// 85.
						b_seccolors[x-1]=(Color)globalclass.globalvars[x+44];
						if (globalclass.globalvars.Count <  102&& globalclass.actionFlag!=2)
						{
							if (x >1)
							{
								meter1back.Controls["b2_sec"+x].BackColor=b_seccolors[x-1];
								meter2back.Controls["b2_sec2_"+x].BackColor=backcolor;

							}
							else
							{
								meter2back.Controls["b2_sec2_"+x].BackColor=b_seccolors[x-1];
								meter1back.Controls["b2_sec"+x].BackColor=b_seccolors[x-1];
							}
						}
						else
						{
							meter2back.Controls["b2_sec2_"+x].BackColor=backcolor;
							meter1back.Controls["b2_sec"+x].BackColor=b_seccolors[x-1];
						}
						// This runs on every pass, so after the loop meter2's segment 1 always
						// shows its colour.
						meter2back.Controls["b2_sec2_"+1].BackColor=b_seccolors[0];
					}
				}
			}
			if (meteron.Text=="1")
			{
				if (vars.TopMinCalVal.IndexOf("%") > -1)
				{
					vars.TopMinCalVal=vars.TopMinCalVal.Replace("%","").Trim();
					vars.TopMinCalVal=((Convert.ToDouble(vars.TopMinCalVal) /2.5)+1).ToString();
				}
				if (vars.TopMaxCalVal.IndexOf("%") > -1)
				{
					vars.TopMaxCalVal=vars.TopMaxCalVal.Replace("%","").Trim();
					vars.TopMaxCalVal=((Convert.ToDouble(vars.TopMaxCalVal) /2.5)+1).ToString();
				}
			}
			else
			{
				if (vars.BotMinCalVal.IndexOf("%") >-1)
				{
					vars.BotMinCalVal=vars.BotMinCalVal.Replace("%","").Trim();
					vars.BotMinCalVal=((Convert.ToDouble(vars.BotMinCalVal) /2.5)+1).ToString();
				}
				if (vars.BotMaxCalVal.IndexOf("%") > -1)
				{
					vars.BotMaxCalVal=vars.BotMaxCalVal.Replace("%","").Trim();
					vars.BotMaxCalVal=((Convert.ToDouble(vars.BotMaxCalVal) /2.5)+1).ToString();
				}
			}
		}

		/// <summary>
		/// Raises the meter1 bar by one segment: it finds the lowest segment still at backcolor and
		/// gives it back its stored colour. If no segment is at backcolor, nothing changes.
		/// </summary>
		private void d_dup1_Click(object sender, System.EventArgs e)
		{
			int x;
			Label xtmp;
			if (meteron.Text=="1")
			{
				for (x = 1; x<42; x++)
				{
					xtmp=(Label)meter1back.Controls["b_sec"+x];
					if (xtmp.BackColor == backcolor)
					{
						xtmp.BackColor =b_seccolors[x-1];
						break;
					}
				}
			}
			else
			{
				for (x = 1; x<42; x++)
				{
					xtmp=(Label)meter1back.Controls["b2_sec"+x];
					if (xtmp.BackColor == backcolor)
					{
						xtmp.BackColor =b_seccolors[x-1];
						break;
					}
				}
			}
		}

		/// <summary>
		/// Lowers the meter1 bar by one segment: it finds the lowest blank segment from 3 upward
		/// and blanks the one below it. For example, with segments 1 to 10 lit, y=11 is found and
		/// segment 10 is cleared. Segment 1 is never blanked.
		/// </summary>
		private void d_ddown1_Click(object sender, System.EventArgs e)
		{
			int x=0,y;
			Label xtmp,ytmp;
			if (meteron.Text=="1")
			{
				for (y = 3; y<42; y++)
				{
					xtmp=(Label)meter1back.Controls["b_sec"+y];
					if (xtmp.BackColor == backcolor)
					{
						int z=y-1;
						ytmp=(Label)meter1back.Controls["b_sec"+z];
						ytmp.BackColor =backcolor;
						x=1;
						break;
					}
				}
				// No blank segment was found from 3 to 41, so the bar is full and its top segment
				// 41 is cleared.
				if (x ==0)
				{
					ytmp=(Label)meter1back.Controls["b_sec41"];
					ytmp.BackColor =backcolor;
				}
			}
			else
			{
				for (y = 3; y<42; y++)
				{
					xtmp=(Label)meter1back.Controls["b2_sec"+y];
					if (xtmp.BackColor == backcolor)
					{
						int z=y-1;
						ytmp=(Label)meter1back.Controls["b2_sec"+z];
						ytmp.BackColor =backcolor;
						x=1;
						break;
					}
				}
				if (x ==0)
				{
					ytmp=(Label)meter1back.Controls["b2_sec41"];
					ytmp.BackColor =backcolor;
				}
			}
		}

		/// <summary>
		/// Same raise step as d_dup1_Click, applied to the meter2back labels.
		/// </summary>
		private void d_dup2_Click(object sender, System.EventArgs e)
		{
			int x;
			Label xtmp;
			if (meteron.Text=="1")
			{
				for (x=1; x<42;x++)
				{
					xtmp=(Label)meter2back.Controls["b_sec2_"+x];
					if (xtmp.BackColor == backcolor)
					{
						xtmp.BackColor =b_seccolors[x-1];
						break;
					}
				}
			}
			else
			{
				for (x=1; x<42;x++)
				{
					xtmp=(Label)meter2back.Controls["b2_sec2_"+x];
					if (xtmp.BackColor == backcolor)
					{
						xtmp.BackColor =b_seccolors[x-1];
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same lower step as d_ddown1_Click, applied to meter2back. Segment 41 is cleared when the
		/// bar is full.
		/// </summary>
		private void d_ddown2_Click(object sender, System.EventArgs e)
		{
			int x=0,y;
			Label xtmp,ytmp;
			if (meteron.Text=="1")
			{
				for (y = 3; y<42; y++)
				{
					xtmp=(Label)meter2back.Controls["b_sec2_"+y];
					if (xtmp.BackColor == backcolor)
					{
						int z=y-1;
						ytmp=(Label)meter2back.Controls["b_sec2_"+z];
						ytmp.BackColor =backcolor;
						x=1;
						break;
					}
				}
				if (x ==0)
				{
					ytmp=(Label)meter2back.Controls["b_sec2_41"];
					ytmp.BackColor =backcolor;
				}
			}
			else
			{
				for (y = 3; y<42; y++)
				{
					xtmp=(Label)meter2back.Controls["b2_sec2_"+y];
					if (xtmp.BackColor == backcolor)
					{
						int z=y-1;
						ytmp=(Label)meter2back.Controls["b2_sec2_"+z];
						ytmp.BackColor =backcolor;
						x=1;
						break;
					}
				}
				if (x ==0)
				{
					ytmp=(Label)meter2back.Controls["b2_sec2_41"];
					ytmp.BackColor =backcolor;
				}
			}
		}

		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			// The popup is located by the Alarmhelp type's name and namespace. A false result from
			// showpopup shows the error box.
			Type helpwin=typeof(Alarmhelp);
			if (!_wizard.showpopup(helpwin.Name,helpwin.Namespace,50,100,false))			
				MessageBox.Show("Error loading help, please restart Panel Pilot and try again.","Error Loading Help",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
		}


		/// <summary>
		/// Steps the first channel that is strictly between 0 and 255 (red, then blue, then green)
		/// until the colour matches no b_sec label. If all three are 0 or 255, as for pure black,
		/// red is stepped instead, wrapping from 255 to 0. A channel reaching 255 stops changing,
		/// and the search moves to the next channel.
		/// </summary>
		public Color backcolorval(Color backcolorin)
		{
			int r = backcolorin.R;
			int g = backcolorin.G;
			int b = backcolorin.B;
			Color temp; 
			bool colorused = false;
			do
			{
				colorused =false;
				if (r > 0 && r <255)
					r++;
				else if (b >0 && b < 255)
					b++;
				else if (g> 0 && g <255)
					g++;
				else
					r = (r + 1) % 256;
				// For example, black (0,0,0) falls through to the red wrap and becomes (1,0,0). If
				// that colour is taken, red keeps stepping to 2, 3 and so on.
				temp=Color.FromArgb(r,g,b);
				// Only the top-bar b_sec labels on meter1back are compared, not the b2_sec labels.
				for (int x=1; x < 42  && !colorused; x++)
				{
					if (temp == meter1back.Controls["b_sec"+ x].BackColor)
					{
						colorused = true;
						break;
					}
				} 
			} while (colorused);	
			return Color.FromArgb(r,g,b);
		}

		private void meter1back_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			paintMeterBack();
		}

		 void paintMeterBack()
		{
			// Acts only when actionFlag is 3. This method runs on every paint of meter1back, so
			// the blanking below is applied again after each repaint.
			if (globalclass.actionFlag == 3)
			{
				Label xtmp;
				if (meteron.Text=="1")
				{
					if (globalclass.globalvars.Count > 99)
					{
						if (vars.TopMaxCalVal != null)
					{
						// Starts at 2, so segment 1 keeps its colour while segments 2 to 41 are
						// set to backcolor.
						for(int x=2; x < 42; x++ )
						{
							xtmp= (Label)meter2back.Controls["b_sec2_"+x];
							xtmp.BackColor=backcolor;
						}
					}

					}
				}
				else
				{
					// The bottom bar needs a larger globalvars count (more than 103) than the top
					// bar (more than 99) before it is cleared.
					if (globalclass.globalvars.Count>103)
					{
						if (vars.BotMaxCalVal !=null)
					{
						for(int x=2; x < 42; x++ )
						{
							xtmp=(Label)meter2back.Controls["b2_sec2_"+x];
							xtmp.BackColor=backcolor;
						}
					}

					}
				}


			}
		}

		private void textboxMaxAlarm_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
