/*
 * Handles the scaling step for two segmented meters, each a row of 41 labels. A segment counts as
 * lit when its BackColor differs from backcolor, and a meter's position is the number of lit
 * segments before the first unlit one, or 41 when none is unlit. meteron.Text picks the label set:
 * names starting b_ when it is "1", otherwise b2_. Users set positions with up/down buttons or by
 * dragging across segments, and enter two voltages of 0 to 40 V that the handlers write back with
 * '.' as separator. scaling_Load restores colours and saved positions from
 * PanelPilot.globalclass.globalvars, saveglobs writes voltages and positions back to fixed indices
 * there, and nextoff_Click saves, validates and asks the MDI parent for the next form.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Plugin
{
    public partial class scaling : Form
    {
		/// <summary>
		/// Stores both voltage texts and both meter positions in globalvars for the active label
		/// set, voltages first: indices 97–100 for the b_ set and 101–104 for the b2_ set.
		/// nextoff_Click calls it before validating, so the values are stored even when validation
		/// then rejects them.
		/// </summary>
		public void saveglobs()
		{
			try{
			}
			catch{}
			if(meteron.Text == "1")
			{
                // Four nulls are added once when the list is short, so indices 97–100 exist only
                // if the list already held at least 97 entries, which covers the colours read by
                // scaling_Load at 0–40 and 45–85.
                if (PanelPilot.globalclass.globalvars.Count < 101)
                {
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                }
				PanelPilot.globalclass.globalvars[97] = b_voltage1.Text;
				PanelPilot.globalclass.globalvars[98] = b_voltage2.Text;
				
				double firstsec = 0;
				double secondsec = 0;
				
				// Both meters are scanned in one pass. Each position is that meter's first unlit
				// segment number minus one, and the loop stops once both are known. Example: meter
				// 1 lit through segment 12 and meter 2 through 30 gives 12 and 30.
				for(short secstep = 1; secstep < 42;secstep++)
				{
					Control thempspec = this.meter1back.Controls["b_sec"+secstep.ToString()];
					if(thempspec.BackColor == backcolor)
					{
						if(firstsec == 0)
						{
							firstsec = Convert.ToDouble(secstep - 1);
						}
						if(secondsec > 0)
						{
							break;
						}
					}					
					Control themspec = this.meter2back.Controls["b_sec2_"+secstep.ToString()];
					if(themspec.BackColor == backcolor)
					{
						if(secondsec == 0)
						{
							secondsec = Convert.ToDouble(secstep - 1);
						}
						if(firstsec > 0)
						{
							break;
						}				
					}
				}
				// Zero means no unlit segment was seen, so the meter counts as fully lit at 41.
				if(firstsec == 0)
				{
					firstsec = 41;
				}
				if(secondsec == 0)
				{
					secondsec = 41;
				}
				
				PanelPilot.globalclass.globalvars[99] = firstsec;
				PanelPilot.globalclass.globalvars[100] = secondsec;
			}
			else
			{
                // Same layout shifted to indices 101–104 for the b2_ set. The list must already
                // hold at least 101 entries for the four added nulls to cover index 104.
                if (PanelPilot.globalclass.globalvars.Count < 105)
                {
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                    PanelPilot.globalclass.globalvars.Add(null);
                }

                PanelPilot.globalclass.globalvars[101] = b_voltage1.Text;
				PanelPilot.globalclass.globalvars[102] = b_voltage2.Text;
				
				double firstsec = 0;
				double secondsec = 0;
				
				for(short secstep = 1; secstep < 42;secstep++)
				{
					Control thempspec = this.meter1back.Controls["b2_sec"+secstep.ToString()];
					if(thempspec.BackColor == backcolor)
					{
						if(firstsec == 0)
						{
							firstsec = Convert.ToDouble(secstep - 1);
						}
						if(secondsec > 0)
						{
							break;
						}
					}					
					Control themspec = this.meter2back.Controls["b2_sec2_"+secstep.ToString()];
					if(themspec.BackColor == backcolor)
					{
						if(secondsec == 0)
						{
							secondsec = Convert.ToDouble(secstep - 1);
						}
						if(firstsec > 0)
						{
							break;
						}				
					}
				}
				if(firstsec == 0)
				{
					firstsec = 41;
				}
				if(secondsec == 0)
				{
					secondsec = 41;
				}
				
				PanelPilot.globalclass.globalvars[103] = firstsec;
				PanelPilot.globalclass.globalvars[104] = secondsec;
			}
		}
		
	    /// <summary>
	    /// Returns the first character of the current culture's decimal separator. The voltage
	    /// handlers swap '.' for it before parsing and swap it back to '.' after formatting, so the
	    /// boxes show '.' while parsing follows the culture.
	    /// </summary>
	    public static char DecimalSeparator()
	     {
	         return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
	     }
		
		/// <summary>
		/// Saves first, then checks in order: each voltage present and numeric, each within 0–40 V
		/// inclusive, the two different, and the two meter positions different. The first failure
		/// shows a warning, focuses the offending box where there is one, and returns without
		/// moving on.
		/// </summary>
		private void nextoff_Click(object sender, EventArgs e)
		{
			saveglobs();
			string decsep = DecimalSeparator().ToString();
			string tempvolt1;
			string tempvolt2;
			double testval;
			// TryParse runs on the text with '.' replaced by the culture separator, so '12.5' also
			// parses under a comma culture.
			if (b_voltage1.Text == null || b_voltage1.Text == "" || !double.TryParse(b_voltage1.Text.Replace(".", decsep), out testval))
			{
				MessageBox.Show("You have not entered a value for voltage 1","Missing Voltage",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				b_voltage1.Focus();
				return ;
			}					
			tempvolt1 =  (b_voltage1.Text).Replace(".", decsep);
			if (Convert.ToDouble(tempvolt1) > 40 || Convert.ToDouble(tempvolt1) < 0)
			{
				MessageBox.Show("One or more voltage(s) are outside the operating range of 0 to 40V","Invalid Voltage",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				b_voltage1.Focus();
				return ;
			}					
			if (b_voltage2.Text == null || b_voltage2.Text == "" || !double.TryParse(b_voltage2.Text.Replace(".", decsep), out testval))
			{
				MessageBox.Show("You have not entered a value for voltage 2","Missing Voltage",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				b_voltage2.Focus();
				return ;
			}					
			tempvolt2 =  (b_voltage2.Text).Replace(".", decsep);
			if (Convert.ToDouble(tempvolt2) > 40 || Convert.ToDouble(tempvolt2) < 0)
			{
				MessageBox.Show("One or more voltage(s) are outside the operating range of 0 to 40V","Invalid Voltage",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				b_voltage2.Focus();
				return ;
			}
			// Equality is tested on the parsed numbers, so '5' and '5.00' count as the same
			// voltage.
			if (Convert.ToDouble(tempvolt2) == Convert.ToDouble(tempvolt1))
			{
				MessageBox.Show("Voltage 1 and voltage 2 cannot be the same","Invalid Voltages",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				b_voltage2.Focus();
				return ;
			}
			// Positions are recomputed here with a separate scan per meter, using the same rule as
			// saveglobs: first unlit segment minus one, or 41 when all are lit.
			int firstsec = 0;
			int secondsec = 0;
			if(meteron.Text == "1")
			{
				for(int secstep = 1; secstep < 42;secstep++)
				{
					if(this.meter1back.Controls["b_sec"+secstep.ToString()].BackColor == backcolor)
					{
						firstsec = secstep - 1;
						break;
					}
				}
				if(firstsec == 0)
				{
					firstsec = 41;
				}
				for(int secstep = 1; secstep < 42;secstep++)
				{
					if(this.meter2back.Controls["b_sec2_"+secstep.ToString()].BackColor == backcolor)
					{
						secondsec = secstep - 1;
						break;
					}
				}
				if(secondsec == 0)
				{
					secondsec = 41;
				}
			}
			else
			{
				for(int secstep = 1; secstep < 42;secstep++)
				{
					if(this.meter1back.Controls["b2_sec"+secstep.ToString()].BackColor == backcolor)
					{
						firstsec = secstep - 1;
						break;
					}
				}
				if(firstsec == 0)
				{
					firstsec = 41;
				}
				for(int secstep = 1; secstep < 42;secstep++)
				{
					if(this.meter2back.Controls["b2_sec2_"+secstep.ToString()].BackColor == backcolor)
					{
						secondsec = secstep - 1;
						break;
					}
				}
				if(secondsec == 0)
				{
					secondsec = 41;
				}				
			}
			if(firstsec == secondsec)
			{
				MessageBox.Show("You have not set valid meter positions, they cannot be the same","Invalid Position",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return ;
			}
			// showNextForm on the MDI parent decides what follows. A false result only shows an
			// error here.
			if(m_parent.showNextForm() == false)
			{
				MessageBox.Show("Error loading form, please restart Panel Pilot and try again","Error Loading",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}		

		/// <summary>
		/// One-shot: the timer switches itself off before acting. When actionFlag is 2, it advances
		/// to the next form without a click.
		/// </summary>
		void timer1_Tick(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			if(PanelPilot.globalclass.actionFlag == 2)
			{
				if(m_parent.showNextForm() == false)
				{
					MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again","Error Loading Meter",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				}			
			}
		}
					
		/// <summary>
		/// Binds m_parent to the MDI parent, which nextoff_Click, timer1_Tick and pictureBox2_Click
		/// rely on. It builds the meter once through showmeter, guarded by doneit so a repeated
		/// Load does not rebuild it.
		/// </summary>
		void scaling_Load(object sender, EventArgs e)
		{		
			m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
			if(doneit == 0)
			{
				doneit = 1;
				showmeter();
			}
			// For actionFlag 1 or 2, segment colours come from globalvars, each entry cast to
			// Color: indices 0–40 for the b_ set, and 45–85 for the b2_ set (seccy + 44 for seccy
			// 1–41).
			if(PanelPilot.globalclass.actionFlag == 1 || PanelPilot.globalclass.actionFlag == 2)
			{
				if(meteron.Text == "1")
				{
					for(int seccy = 1;seccy < 42;seccy++)
					{	
						b_seccolors[seccy - 1] = (Color)PanelPilot.globalclass.globalvars[seccy - 1];
						// Fewer than 98 entries means no position is saved for the b_ set. Unless
						// actionFlag is 2, meter 1 then shows only segment 1 lit and meter 2 shows
						// all 41 lit. Otherwise both meters start fully lit and the actionFlag 2
						// block below trims them.
						if(PanelPilot.globalclass.globalvars.Count < 98 && PanelPilot.globalclass.actionFlag != 2)
						{
							if(seccy > 1)
							{
								meter1back.Controls["b_sec"+seccy].BackColor = backcolor;
								meter2back.Controls["b_sec2_"+seccy].BackColor = b_seccolors[seccy -1];
							}
							else
							{
								meter2back.Controls["b_sec2_"+seccy].BackColor = b_seccolors[seccy -1];					
								meter1back.Controls["b_sec"+seccy].BackColor = b_seccolors[seccy -1];
							}
						}
						else
						{
							meter2back.Controls["b_sec2_"+seccy].BackColor = b_seccolors[seccy -1];					
							meter1back.Controls["b_sec"+seccy].BackColor = b_seccolors[seccy -1];
						}
					}				
				}
				else
				{
					for(int seccy = 1;seccy < 42;seccy++)
					{	
						b_seccolors[seccy - 1] = (Color)PanelPilot.globalclass.globalvars[seccy + 44];
						// Same rule for the b2_ set, with 102 as the count that marks saved data.
						if(PanelPilot.globalclass.globalvars.Count < 102 && PanelPilot.globalclass.actionFlag != 2)
						{
							if(seccy > 1)
							{
								meter1back.Controls["b2_sec"+seccy].BackColor = backcolor;
								meter2back.Controls["b2_sec2_"+seccy].BackColor = b_seccolors[seccy -1];
							}
							else
							{
								meter2back.Controls["b2_sec2_"+seccy].BackColor = b_seccolors[seccy -1];					
								meter1back.Controls["b2_sec"+seccy].BackColor = b_seccolors[seccy -1];
							}
						}
						else
						{
							meter2back.Controls["b2_sec2_"+seccy].BackColor = b_seccolors[seccy -1];					
							meter1back.Controls["b2_sec"+seccy].BackColor = b_seccolors[seccy -1];
						}
					}				
				}
			}
			// With actionFlag 2, the saved positions are applied by unlighting every segment above
			// them.
			if(PanelPilot.globalclass.actionFlag == 2)
			{
				if(meteron.Text == "1")
				{
                    // A position saved as a percentage string is converted to a segment count by
                    // pct / 2.5 + 1 and stored back as a double. So 0% maps to 1, 50% to 21 and
                    // 100% to 41.
                    if (PanelPilot.globalclass.globalvars[99].ToString().IndexOf("%") > -1)
                    {
                        PanelPilot.globalclass.globalvars[99] = PanelPilot.globalclass.globalvars[99].ToString().Replace("%", "").Trim();
                        PanelPilot.globalclass.globalvars[99] = Convert.ToDouble(PanelPilot.globalclass.globalvars[99]) / 2.5 + 1;
                    }
                    if (PanelPilot.globalclass.globalvars[100].ToString().IndexOf("%") > -1)
                    {
                        PanelPilot.globalclass.globalvars[100] = PanelPilot.globalclass.globalvars[100].ToString().Replace("%", "").Trim();
                        PanelPilot.globalclass.globalvars[100] = Convert.ToDouble(PanelPilot.globalclass.globalvars[100]) / 2.5 + 1;
                    }
					// Convert.ToInt32 rounds the double to the nearest integer, so a stored 15.8
					// (from 37%) leaves segments 1–16 lit.
					for(int seccy = Convert.ToInt32(PanelPilot.globalclass.globalvars[99]) + 1;seccy < 42;seccy++)
					{
						Label sec = (Label)this.meter1back.Controls["b_sec"+seccy];
						sec.BackColor = backcolor;
					}
					for(int seccy = Convert.ToInt32(PanelPilot.globalclass.globalvars[100]) + 1;seccy < 42;seccy++)
					{
						Label sec = (Label)this.meter2back.Controls["b_sec2_"+seccy];
						sec.BackColor = backcolor;
					}			
				}
				else
				{
                    // Same percentage conversion for the b2_ set's positions at 103 and 104.
                    if (PanelPilot.globalclass.globalvars[103].ToString().IndexOf("%") > -1)
                    {
                        PanelPilot.globalclass.globalvars[103] = PanelPilot.globalclass.globalvars[103].ToString().Replace("%", "").Trim();
                        PanelPilot.globalclass.globalvars[103] = Convert.ToDouble(PanelPilot.globalclass.globalvars[103]) / 2.5 + 1;
                    }
                    if (PanelPilot.globalclass.globalvars[104].ToString().IndexOf("%") > -1)
                    {
                        PanelPilot.globalclass.globalvars[104] = PanelPilot.globalclass.globalvars[104].ToString().Replace("%", "").Trim();
                        PanelPilot.globalclass.globalvars[104] = Convert.ToDouble(PanelPilot.globalclass.globalvars[104]) / 2.5 + 1;
                    }
					for(int seccy = Convert.ToInt32(PanelPilot.globalclass.globalvars[103]) + 1;seccy < 42;seccy++)
					{
						Label sec = (Label)this.meter1back.Controls["b2_sec"+seccy];
						sec.BackColor = backcolor;
					}
					for(int seccy = Convert.ToInt32(PanelPilot.globalclass.globalvars[104]) + 1;seccy < 42;seccy++)
					{
						Label sec = (Label)this.meter2back.Controls["b2_sec2_"+seccy];
						sec.BackColor = backcolor;
					}			
				}
			}
		}
		/// <summary>
		/// Raises voltage 1 by 0.01 while below 40 and rewrites it with two decimals and '.', so
		/// '12.34' becomes '12.35'. A result above 40 is clamped to '40.00', and text that does not
		/// parse is left untouched.
		/// </summary>
		void d_vup1_Click(object sender, EventArgs e)
		{
			string decsep = DecimalSeparator().ToString();
			double v;
			if(!double.TryParse(b_voltage1.Text.Replace(".",decsep), out v))
			{
				return ;
			}
			if(Convert.ToDouble(b_voltage1.Text.Replace(".",decsep)) < 40)
			{
				double testval = Convert.ToDouble(b_voltage1.Text.Replace(".",decsep));
				testval += 0.01;
				b_voltage1.Text = testval.ToString("#0.00").Replace(decsep,".");
			}
			if(Convert.ToDouble(b_voltage1.Text.Replace(".",decsep)) > 40)
			{
				b_voltage1.Text = "40.00";
			}
		}
		/// <summary>
		/// Mirror of d_vup1_Click: lowers the value by 0.01 while above 0 and clamps anything below
		/// 0 to '0.00'.
		/// </summary>
		void d_vdown1_Click(object sender, EventArgs e)
		{
			string decsep = DecimalSeparator().ToString();
			double v;
			if(!double.TryParse(b_voltage1.Text.Replace(".",decsep), out v))
			{
				return ;
			}
			if(Convert.ToDouble(b_voltage1.Text.Replace(".",decsep)) > 0)
			{
				double testval = Convert.ToDouble(b_voltage1.Text.Replace(".",decsep));
				testval -= 0.01;
				b_voltage1.Text = testval.ToString("#0.00").Replace(decsep,".");
			}
			if(Convert.ToDouble(b_voltage1.Text.Replace(".",decsep)) < 0)
			{
				b_voltage1.Text = "0.00";
			}
		}
		/// <summary>
		/// Same step-up and clamp for voltage 2.
		/// </summary>
		void d_vup2_Click(object sender, EventArgs e)
		{
			string decsep = DecimalSeparator().ToString();
			double v;
			if(!double.TryParse(b_voltage2.Text.Replace(".",decsep), out v))
			{
				return ;
			}
			if(Convert.ToDouble(b_voltage2.Text.Replace(".",decsep)) < 40)
			{
				double testval = Convert.ToDouble(b_voltage2.Text.Replace(".",decsep));
				testval += 0.01;
				b_voltage2.Text = testval.ToString("#0.00").Replace(decsep,".");
			}
			if(Convert.ToDouble(b_voltage2.Text.Replace(".",decsep)) > 40)
			{
				b_voltage2.Text = "40.00";
			}
		}
		/// <summary>
		/// Same step-down and clamp for voltage 2.
		/// </summary>
		void d_vdown2_Click(object sender, EventArgs e)
		{
			string decsep = DecimalSeparator().ToString();
			double v;
			if(!double.TryParse(b_voltage2.Text.Replace(".",decsep), out v))
			{
				return ;
			}
			if(Convert.ToDouble(b_voltage2.Text.Replace(".",decsep)) > 0)
			{
				double testval = Convert.ToDouble(b_voltage2.Text.Replace(".",decsep));
				testval -= 0.01;
				b_voltage2.Text = testval.ToString("#0.00").Replace(decsep,".");
			}
			if(Convert.ToDouble(b_voltage2.Text.Replace(".",decsep)) < 0)
			{
				b_voltage2.Text = "0.00";
			}
		}
		/// <summary>
		/// Raises meter 1 by one segment by giving the first unlit label in the active set its
		/// colour from b_seccolors, so a meter lit through 9 becomes lit through 10. A fully lit
		/// meter finds nothing and stays at 41.
		/// </summary>
		void d_dup1_Click(object sender, EventArgs e)
		{
			if(meteron.Text == "1")
			{
				for(int secstep = 1; secstep < 42;secstep++)
				{
					Label thempspec = (Label)this.meter1back.Controls["b_sec" + secstep.ToString()];
					if(thempspec.BackColor == backcolor)
					{
						thempspec.BackColor = b_seccolors[secstep-1];
						break;
					}
				}
			}
			else
			{
				for(int secstep = 1; secstep < 42;secstep++)
				{
					Label thempspec = (Label)this.meter1back.Controls["b2_sec" + secstep.ToString()];
					if(thempspec.BackColor == backcolor)
					{
						thempspec.BackColor = b_seccolors[secstep-1];
						break;
					}
				}
			}						
		}
		/// <summary>
		/// Lowers meter 1 by one: finds the first unlit segment from 3 upward and unlights the one
		/// before it, so lit through 10 becomes lit through 9. If none from 3 up is unlit, the
		/// meter is full and segment 41 is unlit. Starting at 3 keeps segment 1 lit, so this never
		/// takes the position below 1.
		/// </summary>
		void d_ddown1_Click(object sender, EventArgs e)
		{
			if(meteron.Text == "1")
			{
				int findone = 0;
				for(int secstep = 3; secstep < 42;secstep++)
				{
					Label thempspec = (Label)this.meter1back.Controls["b_sec" + secstep.ToString()];
					if(thempspec.BackColor == backcolor)
					{
						int themstep = secstep - 1;
						Label thumbspec = (Label)this.meter1back.Controls["b_sec" + themstep.ToString()];
						thumbspec.BackColor = backcolor;
						findone = 1;
						break;
					}
				}
				if(findone == 0)
				{
					Label thumbspec = (Label)this.meter1back.Controls["b_sec41"];
					thumbspec.BackColor = backcolor;
				}
				
			}
			else
			{
				int findone = 0;
				for(int secstep = 3; secstep < 42;secstep++)
				{
					Label thempspec = (Label)this.meter1back.Controls["b2_sec" + secstep.ToString()];
					if(thempspec.BackColor == backcolor)
					{
						int themstep = secstep - 1;
						Label thumbspec = (Label)this.meter1back.Controls["b2_sec" + themstep.ToString()];
						thumbspec.BackColor = backcolor;
						findone = 1;
						break;
					}
				}
				if(findone == 0)
				{
					Label thumbspec = (Label)this.meter1back.Controls["b2_sec41"];
					thumbspec.BackColor = backcolor;
				}
			}
		}
		/// <summary>
		/// Same as d_dup1_Click, applied to meter 2.
		/// </summary>
		void d_dup2_Click(object sender, EventArgs e)
		{
			if(meteron.Text == "1")
			{
				for(int secstep = 1; secstep < 42;secstep++)
				{
					Label thempspec = (Label)this.meter2back.Controls["b_sec2_" + secstep.ToString()];
					if(thempspec.BackColor == backcolor)
					{
						thempspec.BackColor = b_seccolors[secstep-1];
						break;
					}
				}
			}
			else
			{
				for(int secstep = 1; secstep < 42;secstep++)
				{
					Label thempspec = (Label)this.meter2back.Controls["b2_sec2_" + secstep.ToString()];
					if(thempspec.BackColor == backcolor)
					{
						thempspec.BackColor = b_seccolors[secstep-1];
						break;
					}
				}
			}		
		}
		/// <summary>
		/// Same as d_ddown1_Click, applied to meter 2, including the floor of one lit segment.
		/// </summary>
		void d_ddown2_Click(object sender, EventArgs e)
		{
			if(meteron.Text == "1")
			{
				int findone = 0;

				for(int secstep = 3; secstep < 42;secstep++)
				{
					Label thempspec = (Label)this.meter2back.Controls["b_sec2_" + secstep.ToString()];
					if(thempspec.BackColor == backcolor)
					{
						int themstep = secstep - 1;
						Label thumbspec = (Label)this.meter2back.Controls["b_sec2_" + themstep.ToString()];
						thumbspec.BackColor = backcolor;
						findone = 1;
						break;
					}
				}
				if(findone == 0)
				{
					Label thumbspec = (Label)this.meter2back.Controls["b_sec2_41"];
					thumbspec.BackColor = backcolor;
				}
			}
			else
			{
				int findone = 0;
				for(int secstep = 3; secstep < 42;secstep++)
				{
					Label thempspec = (Label)this.meter2back.Controls["b2_sec2_" + secstep.ToString()];
					if(thempspec.BackColor == backcolor)
					{
						int themstep = secstep - 1;
						Label thumbspec = (Label)this.meter2back.Controls["b2_sec2_" + themstep.ToString()];
						thumbspec.BackColor = backcolor;
						findone = 1;
						break;
					}
				}
				if(findone == 0)
				{
					Label thumbspec = (Label)this.meter2back.Controls["b2_sec2_41"];
					thumbspec.BackColor = backcolor;
				}
			}
		}						
		/// <summary>
		/// Starts a drag only from a lit segment of meter 1, with the label name as drag data. It
		/// records that label in b_labover, which b_sec_DragEnter measures each move against.
		/// </summary>
		void b_sec_MouseDown(object sender, MouseEventArgs e)
		{
			string sender_id = Convert.ToString(((Label)sender).Name);
			int secnum = 0;
			try
			{
				// Names from the b2_ set do not contain 'b_sec', so this conversion throws and the
				// b2_sec prefix is tried instead.
				secnum = Convert.ToInt32(sender_id.Replace("b_sec",""));
			}
			catch
			{
				secnum = Convert.ToInt32(sender_id.Replace("b2_sec",""));
			}
			if(meter1back.Controls[sender_id].BackColor != backcolor)
			{
				b_labover = (Label)this.meter1back.Controls[sender_id];
				meter1back.Controls[sender_id].DoDragDrop(sender_id, DragDropEffects.Copy);			
			}
		}		
		void b_sec_DragLeave(object sender, EventArgs e)
		{
			string sender_id = Convert.ToString(((Label)sender).Name);
		}
		/// <summary>
		/// Applies a drag over meter 1. Moving to a higher segment lights 1 through the target;
		/// moving lower unlights everything above the target. Dragging from 10 to 14 gives 14, and
		/// then back to 12 gives 12. The target becomes the new b_labover, so each enter is
		/// measured from the previous one.
		/// </summary>
		void b_sec_DragEnter(object sender, DragEventArgs e)
		{
	        	// Meter 2 names have an underscore after their first three characters ('b_sec2_5'
	        	// leaves 'ec2_5', 'b2_sec2_5' leaves 'sec2_5'), while meter 1 names do not. So a
	        	// drag begun on meter 2 is ignored here.
	        	if(b_labover.Name.ToString().Substring(3).IndexOf("_") > 0)
	        	{
					return ;
	        	}
			string sender_id = Convert.ToString(((Label)sender).Name);
			Label target=((Label)sender);
			if(b_labover.Name.ToString() != sender_id)
			{
				int targnum = 0;
				string header ="";
				try
				{
					targnum = Convert.ToInt32(sender_id.Replace("b_sec",""));
					header = "b_sec";
				}
				catch
				{
					targnum = Convert.ToInt32(sender_id.Replace("b2_sec",""));
					header = "b2_sec";
				}
				int overnum = Convert.ToInt32(b_labover.Name.ToString().Replace(header,""));
				if(targnum > overnum)
				{
					for(int seccy = 1;seccy < targnum + 1;seccy++)
					{
						meter1back.Controls[header+seccy].BackColor = b_seccolors[seccy -1];
					}
				}
				else
				{
					if(targnum < overnum)
					{
						for(int seccy = targnum + 1; seccy < 42;seccy++)
						{
							meter1back.Controls[header+seccy].BackColor = backcolor;
						}
					}
					else
					{
						target.BackColor = b_seccolors[targnum];
					}
				}									
			}
			b_labover = target;
			e.Effect=DragDropEffects.All;
		}		
		/// <summary>
		/// Setting an effect lets the meter background accept the drag.
		/// </summary>
		void b_innermeter_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect=DragDropEffects.All;
		}		
		void b_sec_DragDrop(object sender, DragEventArgs e)
		{		
	        e.Effect =DragDropEffects.All;
		}
		/// <summary>
		/// Meter 2 counterpart of b_sec_MouseDown, parsing the b_sec2_ or b2_sec2_ prefix.
		/// </summary>
		void b_sec2_MouseDown(object sender, MouseEventArgs e)
		{
			string sender_id = Convert.ToString(((Label)sender).Name);
			int secnum = 0;
			try
			{
				secnum = Convert.ToInt32(sender_id.Replace("b_sec2_",""));
			}
			catch
			{
				secnum = Convert.ToInt32(sender_id.Replace("b2_sec2_",""));
			}
			if(meter2back.Controls[sender_id].BackColor != backcolor)
			{
			    b_labover = (Label)this.meter2back.Controls[sender_id];
				meter2back.Controls[sender_id].DoDragDrop(sender_id, DragDropEffects.Copy);
			}
		}		
		void b_sec2_DragLeave(object sender, EventArgs e)
		{
			string sender_id = Convert.ToString(((Label)sender).Name);
		}
		/// <summary>
		/// Meter 2 counterpart of b_sec_DragEnter. It acts only when b_labover is a meter 2
		/// segment, by the same underscore test, and otherwise leaves the effect unset.
		/// </summary>
		void b_sec2_DragEnter(object sender, DragEventArgs e)
		{
	        	if(b_labover.Name.ToString().Substring(3).IndexOf("_") > 0)
	        	{
					string sender_id = Convert.ToString(((Label)sender).Name);
					Label target=((Label)sender);
					
					if(b_labover.Name.ToString() != sender_id)
					{
						int targnum = 0;
						string header ="";
						try
						{
							targnum = Convert.ToInt32(sender_id.Replace("b_sec2_",""));
							header = "b_sec2_";
						}
						catch
						{
							targnum = Convert.ToInt32(sender_id.Replace("b2_sec2_",""));
							header = "b2_sec2_";
						}
						int overnum = Convert.ToInt32(b_labover.Name.ToString().Replace(header,""));
						if(targnum > overnum)
						{
							for(int seccy = 1;seccy < targnum + 1;seccy++)
							{
								meter2back.Controls[header+seccy].BackColor = b_seccolors[seccy -1];
							}
						}
						else
						{
							if(targnum < overnum)
							{
								for(int seccy = targnum + 1; seccy < 42;seccy++)
								{
									meter2back.Controls[header+seccy].BackColor = backcolor;
								}
							}
							else
							{
								target.BackColor = b_seccolors[targnum];
							}
						}									
					}
					b_labover = (Label)this.meter2back.Controls[sender_id];
					e.Effect=DragDropEffects.All;
				}
		}		
		void b_sec2_DragDrop(object sender, DragEventArgs e)
		{		
	        e.Effect =DragDropEffects.All;
		}
		void b_innermeter1_DragDrop(object sender, DragEventArgs e)
		{		
	        e.Effect =DragDropEffects.All;
		}
		/// <summary>
		/// When the box loses focus, reformats voltage 1 to two decimals with '.', so '7' becomes
		/// '7.00'. Unparseable text stays as typed and is rejected later by nextoff_Click.
		/// </summary>
		void d_voltage1_Leave(object sender, EventArgs e)
		{
			string decsep = DecimalSeparator().ToString();
			double testval;
			if(!double.TryParse(b_voltage1.Text.Replace(".",decsep), out testval))
			{
				return ;
			}
			b_voltage1.Text = testval.ToString("#0.00").Replace(decsep,".");
		}
		/// <summary>
		/// Same reformatting for voltage 2.
		/// </summary>
		void d_voltage2_Leave(object sender, EventArgs e)
		{
			string decsep = DecimalSeparator().ToString();
			double testval;
			if(!double.TryParse(b_voltage2.Text.Replace(".",decsep), out testval))
			{
				return ;
			}
			b_voltage2.Text = testval.ToString("#0.00").Replace(decsep,".");
		}		
		/// <summary>
		/// Enter in a voltage box applies it as leaving the box does (the layout, 019's, wires
		/// this to both boxes).
		/// </summary>
		void textBox_KeyDown(object sender, KeyEventArgs e)
		{
			// The Leave handlers read only their own text box, so the key event arguments are
			// passed straight through.
			if(e.KeyCode == Keys.Enter)
			{
				if(sender == b_voltage1)
				{
					d_voltage1_Leave(sender, e);
				}
				else if(sender == b_voltage2)
				{
					d_voltage2_Leave(sender, e);
				}
			}
		}
		/// <summary>
		/// Asks the MDI parent for the help popup; a false return shows an error.
		/// </summary>
		void pictureBox2_Click(object sender, EventArgs e)
		{
			if(m_parent.showpopup("Help","Plugin",50,100,false) == false)
			{
				MessageBox.Show("Error loading help, please restart Panel Pilot and try again","Error Loading Help",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
		}
		
		/// <summary>
		/// Returns a colour near backcolorin that no b_sec label on meter 1 currently uses. Each
		/// pass first steps one channel by 1, preferring R, then B, then G; only a channel strictly
		/// between 0 and 255 is stepped. The candidate is compared with all 41 labels, and the loop
		/// repeats while it matches one. Example: (100, 0, 0) yields (101, 0, 0) unless a segment
		/// already has that colour.
		/// </summary>
		public Color backcolorval(Color backcolorin)
		{			
			int currentR = backcolorin.R;
			int currentG = backcolorin.G;
			int currentB = backcolorin.B;
			while(true)
			{
				if(currentR > 0 && currentR < 255)
				{
					currentR += 1;
				}
				else
				{
					if(currentB > 0 && currentB < 255)
					{
						currentB += 1;
					}
					else
					{
						if(currentG > 0 && currentG < 255)
						{
							currentG += 1;
						}
					}
				}
				Color returnvar = Color.FromArgb(currentR,currentG,currentB);
				bool inuse = false;
				// Only the b_ labels on meter 1 are compared; b2_ labels and meter 2 are not
				// checked.
				for(int seccy =1; seccy < 42; seccy++)
				{
					if(returnvar == meter1back.Controls["b_sec"+seccy].BackColor)
					{
						inuse = true;
						break;
					}
				}
				if(inuse)
				{
					continue;
				}
				break;
			}
			return Color.FromArgb(currentR,currentG,currentB);
		}
	}
}
