/*
 * Handles the events of a form for editing the colours of a two-bar meter. Hover handlers toggle
 * paired controls, section clicks paint one bar section or a shift-clicked range with selcol's
 * colour, and the gradient buttons recompute sections 2 to 40 of a bar between its ends. Before
 * every colour edit, savedefault writes a one-step snapshot into undocolours, which undo_off_Click
 * passes to resetcolours. Load, Shown and the timer coordinate with the MDI parent window through
 * globalclass.actionFlag.
 */
using System;
using System.Windows.Forms;
using PanelPilot;
using System.Data;
using System.Drawing;

namespace Plugin
{
	public partial class colourmeter : System.Windows.Forms.Form
	{
		//~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
		//Event handlers
		//~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
		private void grad_off_MouseEnter(object sender, System.EventArgs e)
		{        
			// grad_off is hidden on entering it and shown again only when the pointer leaves
			// grad_on, so the two controls work as a hover pair.
			grad_off.Visible=false;
		}

		private void grad_on_MouseLeave(object sender, System.EventArgs e)
		{
			grad_off.Visible=true;
		}

		private void grad2_off_MouseEnter(object sender, System.EventArgs e)
		{
			grad2_off.Visible=false;
		}

		private void grad2_on_MouseLeave(object sender, System.EventArgs e)
		{
			grad2_off.Visible=true;
		}

		/// <summary>
		/// Writes the meter's colours to table 0 of ds as two-value rows (a control name and an
		/// "R,G,B" string with alpha dropped, such as "255,128,0"), so the table needs at least two
		/// columns; tbsz stays 0 whatever ds is.
		/// </summary>
		private void savedefault(System.Data.DataSet ds)
		{
			int i;
			int tbsz = 0;
			if (ds==undocolours)
			{
				tbsz=0;
				undo_dis.Visible=false;
			
			}

		// Clearing first means each save replaces the previous snapshot, so undo only goes back
		// one edit; if meterback is hidden, the table is left empty.
		ds.Tables[tbsz].Rows.Clear();
		ds.AcceptChanges();

			if (meterback.Visible)
			{
				//save background colour
				ds.Tables[tbsz].Rows.Add(new object[] {"meterback",
														  meterback.BackColor.R + "," + 
														  meterback.BackColor.G + "," +  
														  meterback.BackColor.B});

				//save single bar colours
				for (i=1;i<=41;i++)
				{
					// A name missing from meterback.Controls gives null here and a
					// NullReferenceException; each pass writes one section from each bar, giving
					// 82 section rows.
					ds.Tables[tbsz].Rows.Add(new object[] {"b_sec" + i,
															   meterback.Controls["b_sec" + (i)].BackColor.R + "," + 
															   meterback.Controls["b_sec" + (i)].BackColor.G + "," +  
															   meterback.Controls["b_sec" + (i)].BackColor.B});
					ds.Tables[tbsz].Rows.Add(new object[] {"b2_sec" + i,
															   meterback.Controls["b2_sec" + (i)].BackColor.R + "," + 
															   meterback.Controls["b2_sec" + (i)].BackColor.G + "," +  
															   meterback.Controls["b2_sec" + (i)].BackColor.B});
				}

				//save ticklabel colours
				ds.Tables[tbsz].Rows.Add(new object[] {"b_minscale",
														  b_minscale.ForeColor.R + "," + 
														  b_minscale.ForeColor.G + "," +  
														  b_minscale.ForeColor.B});
				ds.Tables[tbsz].Rows.Add(new object[] {"b_midscale",
														  b_midscale.ForeColor.R + "," + 
														  b_midscale.ForeColor.G + "," +  
														  b_midscale.ForeColor.B});
				ds.Tables[tbsz].Rows.Add(new object[] {"b_maxscale",
														  b_maxscale.ForeColor.R + "," + 
														  b_maxscale.ForeColor.G + "," +  
														  b_maxscale.ForeColor.B});

				//save surround colours
				ds.Tables[tbsz].Rows.Add(new object[] {"b_botscale",
														  b_botscale.BackColor.R + "," + 
														  b_botscale.BackColor.G + "," +  
														  b_botscale.BackColor.B});
				ds.Tables[tbsz].Rows.Add(new object[] {"b_topscale",
														  b_topscale.BackColor.R + "," + 
														  b_topscale.BackColor.G + "," +  
														  b_topscale.BackColor.B});

				ds.Tables[tbsz].Rows.Add(new object[] {"b2_minscale",
														  b2_minscale.ForeColor.R + "," + 
														  b2_minscale.ForeColor.G + "," +  
														  b2_minscale.ForeColor.B});
				ds.Tables[tbsz].Rows.Add(new object[] {"b2_midscale",
														  b2_midscale.ForeColor.R + "," + 
														  b2_midscale.ForeColor.G + "," +  
														  b2_midscale.ForeColor.B});
				ds.Tables[tbsz].Rows.Add(new object[] {"b2_maxscale",
														  b2_maxscale.ForeColor.R + "," + 
														  b2_maxscale.ForeColor.G + "," +  
														  b2_maxscale.ForeColor.B});
			}
		}

		private void undo_off_Click(object sender, System.EventArgs e)
		{
			// Restores the snapshot, then shows undo_dis again, which savedefault hid on the last
			// edit.
			resetcolours(undocolours);
			undo_dis.Visible=true;
		}


		private void type_d_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			//abort requested
			if (globalclass.actionFlag==OPERATION.ABORT)
			{
				// A paint after an abort request only resets the flag to NONE.
				globalclass.actionFlag=OPERATION.NONE;
			}
		}

		private void colourmeter_Load(object sender, System.EventArgs e)
		{
			// Throws if the MDI parent is not an Outerwin; doneit makes showmeter run only on the
			// first load.
			m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
			if (doneit==0)
			{
				doneit=1;
				showmeter();
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Disabled before anything else so each tick acts once and does not repeat while a
			// dialog or screen capture runs.
			timer1.Enabled=false;
			if (globalclass.actionFlag==OPERATION.NEXTDLG)
			{
				//if take screen requested now must wait but no cancel as in other forms
				if (globalclass.requirescreen)
				{
					//take screen requested - wait...
					if (takescreen())
					{
                        // If takescreen returns false, no next form is shown and no message
                        // appears.
                        if (!m_parent.showNextForm())
						{
							MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again"
								,"Error Loading Meter",
								MessageBoxButtons.OK,
								MessageBoxIcon.Exclamation);
						}
					}
				}
				else
				{
                    if (!m_parent.showNextForm())
					{
						MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again"
							,"Error Loading Meter",
							MessageBoxButtons.OK,
							MessageBoxIcon.Exclamation);
					}
				}
			}
		}

		private void grad_off_Click(object sender, System.EventArgs e)
		{
			savedefault(undocolours);
			//gradient section 1 bar is the first section (lowest)
			int r1 = b_sec1.BackColor.R;
			int g1 = b_sec1.BackColor.G;
			int b1 = b_sec1.BackColor.B;
			//gradient section 41 bar is the 41st section (highest)
			int r41 = b_sec41.BackColor.R;
			int g41 = b_sec41.BackColor.G;
			int b41 = b_sec41.BackColor.B;
			//divide difference between colours by 41
			int rdiff = (r41-r1)/41;
			int gdiff = (g41-g1)/41;
			int bdiff = (b41-b1)/41;

			//for bars 2 to 40 of meter set new shades between first and last section
			int i;
			for (i=2;i<41;i++)
			{
				int newr = r1 + ( (i - 1) * rdiff);
				int newb = b1 + ( (i - 1) * bdiff);
				int newg = g1 + ( (i - 1) * gdiff);
				// The three-value overload gives a fully opaque colour.
				Color editcolor = Color.FromArgb(newr,newg,newb);
                meterback.Controls["b_sec" + (i)].BackColor = editcolor;
			}
		}

		private void grad2_off_Click(object sender, System.EventArgs e)
		{
			// Same interpolation as grad_off_Click, applied to the second bar's b2_sec sections.
			savedefault(undocolours);
			//gradient section 1 bar is the first section (lowest)
			int r1 = b2_sec1.BackColor.R;
			int g1 = b2_sec1.BackColor.G;
			int b1 = b2_sec1.BackColor.B;
			//gradient section 41 bar is the 41st section (highest)
			int r41 = b2_sec41.BackColor.R;
			int g41 = b2_sec41.BackColor.G;
			int b41 = b2_sec41.BackColor.B;
			//divide difference between colours by 41
			int rdiff = (r41-r1)/41;
			int gdiff = (g41-g1)/41;
			int bdiff = (b41-b1)/41;

			//for bars 2 to 40 of meter set new shades between first and last section
			int i;
			for (i=2;i<41;i++)
			{
				int newr = r1 + ( (i - 1) * rdiff);
				int newb = b1 + ( (i - 1) * bdiff);
				int newg = g1 + ( (i - 1) * gdiff);
				Color editcolor = Color.FromArgb(newr,newg,newb);
				meterback.Controls["b2_sec" + (i)].BackColor = editcolor;
			}
		}

		private void b_sec_Click(object sender, System.EventArgs e)
		{
			savedefault(undocolours);
			string n = Convert.ToString(((Label)sender).Name);

			meterback.Controls[n].BackColor = selcol.BackColor;
			// A name such as "b_sec12" gives sno 12.
			int sno=Convert.ToInt16(n.Replace("b_sec",""));

			// lastclicked 0 means no anchor. A shift-click colours every section between the
			// anchor and sno inclusive, in either direction; clicking the anchor again colours
			// just that section.
			if (shiftkeydown && lastclicked>0)
			{
				if (sno>lastclicked)
				{
					for (int j=lastclicked;j<=sno;j++)
					{
						Label lbl = (Label)meterback.Controls["b_sec" + j.ToString()];
						lbl.BackColor = selcol.BackColor;
					}
				}
				else
					if (sno<lastclicked)
				{
					for (int j=sno;j<=lastclicked;j++)
					{
						Label lbl = (Label)meterback.Controls["b_sec" + j.ToString()];
						lbl.BackColor = selcol.BackColor;
					}
				}
			}
			// Clearing the other bar's anchor stops a shift-click range from starting at a section
			// clicked on the other bar.
			lastclicked2=0;
			lastclicked=sno;
		
		}

		private void b2_sec_Click(object sender, System.EventArgs e)
		{
			savedefault(undocolours);
			string n = Convert.ToString(((Label)sender).Name);

			meterback.Controls[n].BackColor = selcol.BackColor;
			// Mirror of b_sec_Click for the second bar, with the two anchors swapped.
			int sno=Convert.ToInt16(n.Replace("b2_sec",""));

			if (shiftkeydown && lastclicked2>0)
			{
				if (sno>lastclicked2)
				{
					for (int j=lastclicked2;j<=sno;j++)
					{
						Label lbl = (Label)meterback.Controls["b2_sec" + j.ToString()];
						lbl.BackColor = selcol.BackColor;
					}
				}
				else
					if (sno<lastclicked2)
				{
					for (int j=sno;j<=lastclicked2;j++)
					{
						Label lbl = (Label)meterback.Controls["b2_sec" + j.ToString()];
						lbl.BackColor = selcol.BackColor;
					}
				}
			}
			// Resets the first bar's anchor for the same reason as in b_sec_Click.
			lastclicked=0;
			lastclicked2=sno;
		
		}


		private void colourmeter_Shown(object sender, System.EventArgs e)
		{
			//unfreeze the frame window, unless a replay moves on by itself (the timer)
			if (globalclass.actionFlag!=OPERATION.NEXTDLG)
			{
                // The parent's ff is unfrozen at most once and then dropped; when the flag is
                // NEXTDLG, timer1_Tick moves on instead.
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
				// Returns the flag to idle only on this path, so a pending NEXTDLG survives for
				// the timer.
				globalclass.actionFlag=OPERATION.NONE;
			}
		}

		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on explicit disposal, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
