/*
 * A wizard page that configures a meter's start-up logo and default screen brightness. The page
 * loads its state from global slots 76–78 and writes it back through saveglobs before the MDI
 * parent moves back or forward. When the user picks an image, browse_on_Click uses GdPicture to
 * scale it and pad it with black to 320x240, then saves it as 24-bit BMPs in the temp folder.
 * convert565 then turns the flipped copy into a 16-bit splash_meter.agd, and makestring re-heads
 * that file as splash.bin. A one-shot timer started on load either advances straight to the next
 * page or unfreezes the parent's ff, depending on actionFlag.
 */
#region using_statements
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Reflection;
using System.Threading;
using GdPicture;
using Panel_Pilot_Framework;
#endregion

namespace SensorLinearisationPlugin
{
    public class splash : Form
    {
        /// <summary>
        /// Set in splash_Load from MdiParent; every navigation handler depends on it being set
        /// first.
        /// </summary>
        Outerwin		m_parent;
	    /// <summary>
	    /// Copied from global slot 77 in load_splash_screen; only used to restore the controls.
	    /// </summary>
	    bool g_usessplash;
	    /// <summary>
	    /// Copied from global slot 78, which holds a displayfor index (0 = "1 sec" … 4 = "5 secs");
	    /// -1 until loaded.
	    /// </summary>
	    int g_displayfor = -1;
        /// <summary>
        /// Brightness percent, slider value times 5, with 0 stored as 1, so it ranges over 1, 5, 10
        /// … 100.
        /// </summary>
        int _iBrightPower = 100;
        ToolTip _tTipBright = new ToolTip();
        /// <summary>
        /// Guard so load_splash_screen's body runs once per instance, which stops its event
        /// handlers being attached twice.
        /// </summary>
        int doneit = 0;
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox usesplash;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox displayfor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox browse_on;
        private System.Windows.Forms.PictureBox browse_off;
        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.GroupBox gbox_splash;
        private System.Windows.Forms.GroupBox gbox_bright;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar track_bright;
        private System.Windows.Forms.CheckBox check_bright;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_bright_value;


        public splash()
        {
            InitializeComponent();
            // Replaces the designer background with the plainbg resource once the controls exist.
            this.BackgroundImage = new Bitmap(SensorLinearisationPlugin.Properties.Resources.plainbg);
        }

        private void splash_Load(object sender, EventArgs e)
        {
            // The cast needs this form to be shown as an MDI child of an Outerwin.
            m_parent = (Outerwin)this.MdiParent;
            load_splash_screen();
        }

        private void check_bright_CheckStateChanged(object sender, EventArgs e)
        {
            track_bright.Enabled = check_bright.Checked;
        }

        /// <summary>
        /// Each "off" picture sits over its "on" twin at the same location and was added to
        /// Controls first, so it is in front. Hiding it on MouseEnter reveals the highlighted
        /// image, and the twin's MouseLeave shows it again.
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
            // Saves the current choices before leaving, so they are restored if the page is shown
            // again.
            saveglobs();
            m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        private void browseoff_MouseEnter(object sender, EventArgs e)
        {
            browse_off.Visible = false;
        }

        private void browseon_MouseLeave(object sender, EventArgs e)
        {
            browse_off.Visible = true;
        }

        /// <summary>
        /// Imports a logo and builds the preview and meter files in the temp folder. Click handlers
        /// on both browse pictures route here.
        /// </summary>
        private void browse_on_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
					
			fd.Title = "Locate Image File";
			fd.InitialDirectory = PanelPilot.globalclass.splashpath;
                
            fd.Filter = "All Image Types (*.jpg,*.jpeg,*.bmp,*.png,*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif|JPG Images (*.jpg)|*.jpg|JPEG Images (*.jpeg)|*.jpeg|Bitmap Images (*.bmp)|*.bmp|PNG Images (*.png)|*.png|GIF Images (*.gif)|*.gif";
	
			fd.FilterIndex = 1;
			fd.RestoreDirectory = true;

			fd.ShowDialog();

			// A cancelled dialog leaves FileName empty, so nothing below runs and the previous
			// preview stays.
			if(fd.FileName != null && fd.FileName != "") {
				// Remembers the chosen folder so the next browse opens there, and persists it
				// through the parent's config.
				PanelPilot.globalclass.splashpath = PanelPilot.BM_Functions.getFilepath(fd.FileName);
                m_parent.saveconfig();				

				GdPictureImaging gi = new GdPictureImaging(); 
				gi.SetLicenseNumber("YOUR-GDPICTURE-LICENSE-KEY");
				int imageId = gi.CreateGdPictureImageFromFile(fd.FileName);
				double OWidth = gi.GetWidth(imageId);
				double OHeight = gi.GetHeight(imageId);

				// resolution is the divisor that fits the image inside 320x240 without changing
				// its aspect ratio, and it stays 1 for smaller images, so they are never enlarged.
				// Example: 800x300 is landscape, 800/320 = 2.5, and 300/2.5 = 120 fits, giving
				// 320x120. For 300x600 (portrait), 600/240 = 2.5 and 300/2.5 = 120, giving
				// 120x240.
				double resolution = 1;
				if(OHeight > OWidth) {
					//the aspect ratio is portrait
					if(OHeight > 240) {
						resolution = OHeight/240;
						if (OWidth/resolution > 320) {
							resolution = OWidth/320;
						}
					} else if(OWidth > 320) {
						resolution = OWidth/320;
						if (OHeight/resolution > 240) {
							resolution = OHeight/240;
						}
					}
				} else {
					//the aspectratio is landscape
					if(OWidth > 320) {
						resolution = OWidth/320;
						if (OHeight/resolution > 240) {
							resolution = OHeight/240;
						}
					} else if(OHeight > 240) {
						resolution = OHeight/240;
						if (OWidth/resolution > 320) {
							resolution = OWidth/320;
						}
					}
				}
				// Convert.ToInt16 rounds to the nearest whole pixel, with ties going to the even
				// value.
				Int16 newwidth = Convert.ToInt16(OWidth/resolution);
				Int16 newheight = Convert.ToInt16(OHeight/resolution);
				gi.Resize(imageId, newwidth, newheight, InterpolationMode.Default);

				// Borders centre the scaled image on an exact 320x240 canvas, and an odd remainder
				// puts the extra pixel on the right or bottom. Example: a width of 107 needs 213,
				// so 106 goes on the left and 107 on the right.
				Int16 AddLeft = 0;
				Int16 AddRight = 0;
				Int16 AddTop = 0;
				Int16 AddBottom = 0;
				//now check it is the right size
				if(newwidth < 320) {
					int needtoadd = 320-newwidth;
					//can we do an equal add?
					if(needtoadd % 2 == 0) {
						AddLeft = Convert.ToInt16(needtoadd/2);
						AddRight = Convert.ToInt16(needtoadd/2);
					} else {
						AddLeft = Convert.ToInt16(needtoadd/2);
						AddRight = Convert.ToInt16(320-newwidth-AddLeft);
					}
				}

				if(newheight < 240) {
					int needtoadd = 240-newheight;
					//can we do an equal add?
					if(needtoadd % 2 == 0) {
						AddTop = Convert.ToInt16(needtoadd/2);
						AddBottom = Convert.ToInt16(needtoadd/2);
					} else {
						AddTop = Convert.ToInt16(needtoadd/2);
						AddBottom = Convert.ToInt16(240-newheight-AddTop);
					}
				}

				if(AddLeft > 0) {
					gi.AddBorderLeft(imageId, AddLeft, Color.Black);
				}
				if(AddRight > 0) {
					gi.AddBorderRight(imageId, AddRight, Color.Black);
				}
				if(AddTop > 0) {
					gi.AddBorderTop(imageId, AddTop, Color.Black);
				}
				if(AddBottom > 0) {
					gi.AddBorderBottom(imageId, AddBottom, Color.Black);
				}
				
				
				// Forces 3 bytes per pixel, which is the layout convert565 walks. A 320-pixel row
				// is then 960 bytes, a multiple of 4, so BMP rows carry no padding.
				gi.ConvertTo24BppRGB(imageId);

				// splash.bmp stays upright and is the preview shown in logo.
				String meterpath = PanelPilot.globalclass.temppath+"\\splash.bmp";
                gi.SaveAsBMP(imageId, meterpath);

				// Rotate180FlipX is equivalent to a vertical flip, so the meter copy is stored
				// mirrored top to bottom.
				gi.Rotate(imageId, RotateFlipType.Rotate180FlipX);
				
				meterpath = PanelPilot.globalclass.temppath+"\\splash_meter.bmp";
                gi.SaveAsBMP(imageId, meterpath);
                
				logo.ImageLocation = PanelPilot.globalclass.temppath+"\\splash.bmp";
				// The files are built in a chain: convert565 reads splash_meter.bmp and writes
				// splash_meter.agd, then makestring reads the .agd and writes splash.bin. Clearing
				// ImageLocation on either failure makes Next refuse to continue while the splash
				// is enabled.
				if(!convert565(PanelPilot.globalclass.temppath+"\\splash_meter.bmp")) {
					MessageBox.Show("Error creating file for meter, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					logo.ImageLocation = null;
				} else {
					if(!makestring(PanelPilot.globalclass.temppath+"\\splash_meter.agd")) {
						MessageBox.Show("Error creating file for meter, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        logo.ImageLocation = null;
                    }
                }
				// Checking this raises usesplash_CheckedChanged, which enables displayfor and
				// gives it a default.
				usesplash.Checked = true;
			}
            fd.Dispose();
        }

		/// <summary>
		/// Slot 77 gets the enable flag, slot 78 the duration index or null, and slot 76 the
		/// brightness percent or null. The designer starts check_bright checked and hidden.
		/// </summary>
		public void saveglobs() {
			PanelPilot.globalclass.globalvars[77] = usesplash.Checked;
			if(usesplash.Checked) {
				PanelPilot.globalclass.globalvars[78] = displayfor.SelectedIndex;
			} else {
				PanelPilot.globalclass.globalvars[78] = null;
			}
			if(check_bright.Checked) {
				PanelPilot.globalclass.globalvars[76] = _iBrightPower;
			} else {
				PanelPilot.globalclass.globalvars[76] = null;
			}
		}

		/// <summary>
		/// Copies the 54-byte BMP header, then packs each 3-byte pixel into 2 bytes via getcolour,
		/// high byte first. The output buffer holds 320*240*2+54 = 153,654 bytes. The result always
		/// goes to splash_meter.agd, whatever filepath is, and any exception gives false.
		/// </summary>
		public bool convert565(string filepath) {
			try {
				byte[] b = null;
				FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read);
				BinaryReader r = new BinaryReader(fs);

				long numBytes = new FileInfo(filepath).Length;
				
				long newlen = 320*240*2+54;
                
                // Starts one below 54 because each write pre-increments, so the first pixel lands
                // at offset 54.
                long currentpos = 53;

                byte[] newbytearray = new byte[newlen];
				b = r.ReadBytes((int)numBytes);

				for (int x = 54; x < b.Length-1; x += 3) {
                            // BMP pixels are stored blue, green, red, so byte x+2 is red.
                            string r1 = b[x+2].ToString("X");
                            string g = b[x+1].ToString("X");
                            string b1 = b[x].ToString("X");
                            string hexcol = getcolour(r1.ToString(), g.ToString(), b1.ToString()).ToUpper();
                            currentpos += 1;
                            newbytearray[currentpos] = Convert.ToByte(hexcol.Substring(0,2),16);
                            currentpos += 1;
                            newbytearray[currentpos] = Convert.ToByte(hexcol.Substring(2),16);
                }
				for(int x = 0; x < 54; x++) {
					newbytearray[x] = b[x];
				}
                string newfile = PanelPilot.globalclass.temppath+"\\splash_meter.agd";
				FileStream fs2 = new FileStream(newfile, FileMode.OpenOrCreate, FileAccess.ReadWrite);
				BinaryWriter w = new BinaryWriter(fs2);
				w.Write(newbytearray);
				w.Close();
				r.Close();

			} catch {
				return false;
			}
			return true;	
		}

		/// <summary>
		/// Builds splash_meter.bmp by skipping the input's first 40 bytes and copying the next
		/// 153,599 bytes into the buffer from offset 65. The fixed header bytes are then written
		/// over the front. It reloads that file, flips it vertically and saves it as splash.bmp.
		/// There is no try here, so I/O errors reach the caller; otherwise it returns true.
		/// </summary>
		public bool makebmp(string binin) {
			byte[] b = null;
			FileStream fs = new FileStream(binin, FileMode.Open, FileAccess.Read);
			BinaryReader r = new BinaryReader(fs);

			long numBytes = new FileInfo(binin).Length;

			long newlen = 154241;

			long added = 64;

            byte[] newbytearray = new byte[newlen];
			b = r.ReadBytes((int)numBytes);
			//take out the first 40 bytes, as we will replace them
			for (int x = 40; x < 153639; x++) {
				added += 1;
				newbytearray[added] = b[x];
			}
			
			string str_reheader = "42:4d:42:58:02:00:00:00:00:00:42:00:00:00:28:00:00:00:40:01:00:00:f0:00:00:00:01:00:10:00:03:00:00:00:00:00:00:00:db:0d:00:00:d7:0d:00:00:00:00:00:00:00:00:00:00:00:f8:00:00:e0:07:00:00:1f:00:00";
			int len;
			byte[] reheader = PanelPilot.HexEncoding.GetBytes(str_reheader, out len);
			for (int x = 0; x < reheader.Length; x++) {
				newbytearray[x] = reheader[x];
			}

            string newfile = PanelPilot.globalclass.temppath+"\\splash_meter.bmp";
			FileStream fs2 = new FileStream(newfile, FileMode.OpenOrCreate, FileAccess.ReadWrite);
			BinaryWriter w = new BinaryWriter(fs2);
			w.Write(newbytearray);
			w.Close();
            r.Close();
			GdPictureImaging gi = new GdPictureImaging(); 
			gi.SetLicenseNumber("YOUR-GDPICTURE-LICENSE-KEY");
			int imageId = gi.CreateGdPictureImageFromFile(PanelPilot.globalclass.temppath+"\\splash_meter.bmp");
			gi.Rotate(imageId, RotateFlipType.Rotate180FlipX);
			gi.SaveAsBMP(imageId, PanelPilot.globalclass.temppath+"\\splash.bmp");
			return true;
		}

        /// <summary>
        /// Takes each channel as a hex string, pads it to 8 binary digits and keeps the top 5, 6
        /// and 5 bits. It joins them into a 16-bit RGB565 value and returns it as hex padded to 4
        /// digits. Example: FF, 80, 00 gives 11111 100000 00000, which is FC00. Blue 10 alone gives
        /// binary 10, which pads to "0002". The caller upper-cases the lower-case hex that
        /// Convert.ToString produces.
        /// </summary>
        public string getcolour(string hexred, string hexgreen, string hexblue) {
			string red = Convert.ToString(Convert.ToInt32(hexred.ToString(), 16),2);
			if (red.Length < 8) {
				do {
					red = "0"+red;
				} while (red.Length < 8) ;
            }
            string blue = Convert.ToString(Convert.ToInt32(hexblue.ToString(), 16),2);
			if (blue.Length < 8) {
				do {
					blue = "0"+blue;
				} while (blue.Length < 8) ;
            }
            string green = Convert.ToString(Convert.ToInt32(hexgreen.ToString(), 16),2);
			if (green.Length < 8) {
				do {
					green = "0"+green;
				} while (green.Length < 8) ;
            }
			red = red.Substring(0,5);
			green = green.Substring(0,6);
			blue = blue.Substring(0,5);

			string new565 = red + green + blue;
			string RGBHex = Convert.ToString(Convert.ToInt32((new565.ToString()), 2), 16);
			if(RGBHex.Length < 4) {
				if(RGBHex == "FFF") {
					RGBHex = "FFFF";
				} else if(RGBHex == "0") {
					RGBHex = "0000";
				} else {
					do {
						RGBHex = "0"+RGBHex;
					} while (RGBHex.Length < 4);
				}
			}
			return RGBHex;
        }

		/// <summary>
		/// Drops the 54-byte header and places the pixel data from offset 40, behind the 40 fixed
		/// header bytes below. The length shrinks by 54-40 = 14; for example, a 153,654-byte .agd
		/// becomes a 153,640-byte splash.bin. Any exception gives false.
		/// </summary>
		public bool makestring(string filepath) {
			try {
				byte[] b = null;
				FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read);
				BinaryReader r = new BinaryReader(fs);

				long numBytes = new FileInfo(filepath).Length;

				long newlen = numBytes-14;

				long added = 39;

				byte[] newbytearray = new byte[newlen];
				b = r.ReadBytes((int)numBytes);

				for (int x = 54; x < b.Length; x++) {
					added += 1;
					newbytearray[added] = b[x];
				}
				
				string str_reheader = "28:58:02:00:03:00:01:10:00:00:40:01:f0:00:00:00:01:00:00:58:02:00:00:00:00:00:00:00:00:00:26:00:00:00:00:00:00:00:40:01";
				int len;
				byte[] reheader = PanelPilot.HexEncoding.GetBytes(str_reheader, out len);
				for (int x = 0; x < reheader.Length; x++) {
					newbytearray[x] = reheader[x];
				}

                string newfile = PanelPilot.globalclass.temppath+"\\splash.bin";
				FileStream fs2 = new FileStream(newfile, FileMode.OpenOrCreate, FileAccess.ReadWrite);
				BinaryWriter w = new BinaryWriter(fs2);
				w.Write(newbytearray);
				w.Close();
				r.Close();

			} catch {
				return false;
			}
			return true;	
		}

		/// <summary>
		/// Validation runs only when the splash is enabled. A cleared preview or a missing duration
		/// keeps the user on this page.
		/// </summary>
		private void nextoff_Click(object sender, EventArgs e)
        {
			if(usesplash.Checked) {
				if(logo.ImageLocation == null) {
					MessageBox.Show("You have not selected an image file", "Missing Image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				if(displayfor.SelectedIndex < 0) {
					MessageBox.Show("You have not selected the number of seconds to display the image for", "Missing Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					displayfor.Focus();
					return;
				}
			}
			saveglobs();
            m_parent.showNextForm();
        }

		private void usesplash_CheckedChanged(object sender, EventArgs e)
		{
			if(usesplash.Checked) {
				displayfor.Enabled = true;
				if(displayfor.SelectedIndex < 0) {
					// Index 2 is "3 secs".
					displayfor.SelectedIndex = 2;
				}
            } else {
				displayfor.Enabled = false;
			}
        }

		/// <summary>
		/// Reports whether a file exists at that path.
		/// </summary>
		public bool checkfile(string filein) {
            if (File.Exists(filein)) { 
				return true;
			}
			return false;
		}

        private void load_splash_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                // Pads the shared list so that slots 76, 77 and 78 exist: 76 gets null, 77 gets
                // false and 78 gets null. Example: a count of 76 grows to 77 and then to 79. The
                // cast below needs slot 77 to hold a bool.
                if (PanelPilot.globalclass.globalvars.Count < 77) PanelPilot.globalclass.globalvars.Add(null);
                if (PanelPilot.globalclass.globalvars.Count < 79) { PanelPilot.globalclass.globalvars.Add(false); PanelPilot.globalclass.globalvars.Add(null); }
                g_usessplash = (bool)PanelPilot.globalclass.globalvars[77];

                if (PanelPilot.globalclass.globalvars[78] != null)
                {
                    g_displayfor = (int)PanelPilot.globalclass.globalvars[78];
                }

                if (g_usessplash)
                {
                    usesplash.Checked = true;
                    // Points the preview at the splash.bmp already in the temp folder instead of
                    // rebuilding it.
                    logo.ImageLocation = PanelPilot.globalclass.temppath + "\\splash.bmp";

                    displayfor.SelectedIndex = g_displayfor;
                }

                // These handlers are attached here rather than in the designer, which is why the
                // doneit guard matters.
                timer1.Tick += new EventHandler(timer1_Tick);
                check_bright.CheckStateChanged += new EventHandler(check_bright_CheckStateChanged);
                track_bright.Enabled = check_bright.Checked;
                track_bright.Scroll += new EventHandler(track_bright_Scroll);
                track_bright.MouseEnter += new EventHandler(track_bright_MouseEnter);
                track_bright.MouseLeave += new EventHandler(track_bright_MouseLeave);
                track_bright.Value = 10;
                int thevalue = _iBrightPower;

                //  load bright power value from global vars
                if (PanelPilot.globalclass.globalvars[76] != null)
                {
                    thevalue = (int)PanelPilot.globalclass.globalvars[76];
                    _iBrightPower = thevalue;
                }

                //  set slider value from bright power value
                if (thevalue == 1) thevalue = 0;
                else thevalue /= 5;
                track_bright.Value = thevalue;
                _tTipBright.UseFading = true;
                _tTipBright.ShowAlways = false;
                // Half a second after loading, timer1_Tick runs once and then disables itself.
                timer1.Interval = 500;
                timer1.Enabled = true;
            }
        }

		private void splash_Paint(object sender, PaintEventArgs e)
		{
		}

        private void track_bright_MouseEnter(object sender, EventArgs e)
        {
            // Shows the stored percent, not the raw slider position.
            _tTipBright.SetToolTip(track_bright, _iBrightPower.ToString() + "%");
        }

        private void track_bright_MouseLeave(object sender, EventArgs e)
        {
            _tTipBright.RemoveAll();
        }

        private void track_bright_Scroll(object sender, EventArgs e)
        {
            // Slider positions 0–20 map to 0–100% in steps of 5, and 0 is raised to 1%. Example:
            // position 7 gives 35%, and position 0 gives 1%.
            _iBrightPower = track_bright.Value * 5;
            if (_iBrightPower == 0) _iBrightPower = 1;
            _tTipBright.SetToolTip(track_bright, _iBrightPower.ToString() + "%");
        }

        /// <summary>
        /// One-shot, 500 ms after loading. A value of 2 moves to the next page; any other value
        /// unfreezes m_parent.ff and resets the flag to 0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                // A false result from showNextForm is reported to the user and leaves this page
                // showing.
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                // Clearing the flag stops later ticks from treating it as a pending advance.
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so disposing it also stops and releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets displayfor disabled, track_bright's range to 0–20 starting at
        /// 10, and check_bright checked but hidden, and it overlaps the on/off button pairs that
        /// the hover handlers toggle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(splash));
            this.label1 = new System.Windows.Forms.Label();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.usesplash = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.displayfor = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.logo = new System.Windows.Forms.PictureBox();
            this.browse_on = new System.Windows.Forms.PictureBox();
            this.browse_off = new System.Windows.Forms.PictureBox();
            this.gbox_splash = new System.Windows.Forms.GroupBox();
            this.gbox_bright = new System.Windows.Forms.GroupBox();
            this.label_bright_value = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.check_bright = new System.Windows.Forms.CheckBox();
            this.track_bright = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browse_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browse_off)).BeginInit();
            this.gbox_splash.SuspendLayout();
            this.gbox_bright.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_bright)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 24);
            this.label1.TabIndex = 32;
            this.label1.Text = "Screen setup";
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 332);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new System.Drawing.Size(99, 49);
            this.canceloff.TabIndex = 31;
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
            this.cancelon.TabIndex = 30;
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
            this.backbutoff.TabIndex = 29;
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
            this.backbuton.TabIndex = 28;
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
            this.nextoff.TabIndex = 27;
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
            this.nexton.TabIndex = 26;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(265, 54);
            this.label6.TabIndex = 33;
            this.label6.Text = "You can choose to display your logo for the first few seconds after power up. Click the browse button to import your images.";
            // 
            // usesplash
            // 
            this.usesplash.AutoSize = true;
            this.usesplash.BackColor = System.Drawing.Color.Transparent;
            this.usesplash.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.usesplash.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usesplash.Location = new System.Drawing.Point(40, 74);
            this.usesplash.Name = "usesplash";
            this.usesplash.Size = new System.Drawing.Size(147, 18);
            this.usesplash.TabIndex = 34;
            this.usesplash.Text = "Enable splash screen ";
            this.usesplash.UseVisualStyleBackColor = false;
            this.usesplash.CheckedChanged += new System.EventHandler(this.usesplash_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(65, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 14);
            this.label2.TabIndex = 35;
            this.label2.Text = "Import your logo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(98, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 14);
            this.label3.TabIndex = 36;
            this.label3.Text = "Display for";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // displayfor
            // 
            this.displayfor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.displayfor.Enabled = false;
            this.displayfor.FormattingEnabled = true;
            this.displayfor.Items.AddRange(new object[] {
            "1 sec",
            "2 secs",
            "3 secs",
            "4 secs",
            "5 secs"});
            this.displayfor.Location = new System.Drawing.Point(174, 146);
            this.displayfor.Name = "displayfor";
            this.displayfor.Size = new System.Drawing.Size(74, 21);
            this.displayfor.TabIndex = 37;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.logo);
            this.panel1.Location = new System.Drawing.Point(65, 179);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 143);
            this.panel1.TabIndex = 38;
            // 
            // logo
            // 
            this.logo.Location = new System.Drawing.Point(6, 6);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(189, 132);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logo.TabIndex = 0;
            this.logo.TabStop = false;
            // 
            // browse_on
            // 
            this.browse_on.BackColor = System.Drawing.Color.Transparent;
            this.browse_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.browse_on.Image = ((System.Drawing.Image)(resources.GetObject("browse_on.Image")));
            this.browse_on.Location = new System.Drawing.Point(170, 92);
            this.browse_on.Name = "browse_on";
            this.browse_on.Size = new System.Drawing.Size(97, 47);
            this.browse_on.TabIndex = 39;
            this.browse_on.TabStop = false;
            this.browse_on.Click += new System.EventHandler(this.browse_on_Click);
            this.browse_on.MouseLeave += new System.EventHandler(this.browseon_MouseLeave);
            // 
            // browse_off
            // 
            this.browse_off.BackColor = System.Drawing.Color.Transparent;
            this.browse_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.browse_off.Image = ((System.Drawing.Image)(resources.GetObject("browse_off.Image")));
            this.browse_off.Location = new System.Drawing.Point(170, 92);
            this.browse_off.Name = "browse_off";
            this.browse_off.Size = new System.Drawing.Size(97, 47);
            this.browse_off.TabIndex = 40;
            this.browse_off.TabStop = false;
            this.browse_off.Click += new System.EventHandler(this.browse_on_Click);
            this.browse_off.MouseEnter += new System.EventHandler(this.browseoff_MouseEnter);
            // 
            // gbox_splash
            // 
            this.gbox_splash.BackColor = System.Drawing.Color.Transparent;
            this.gbox_splash.Controls.Add(this.panel1);
            this.gbox_splash.Controls.Add(this.browse_off);
            this.gbox_splash.Controls.Add(this.browse_on);
            this.gbox_splash.Controls.Add(this.label6);
            this.gbox_splash.Controls.Add(this.displayfor);
            this.gbox_splash.Controls.Add(this.label3);
            this.gbox_splash.Controls.Add(this.label2);
            this.gbox_splash.Controls.Add(this.usesplash);
            this.gbox_splash.Location = new System.Drawing.Point(25, 33);
            this.gbox_splash.Name = "gbox_splash";
            this.gbox_splash.Size = new System.Drawing.Size(275, 330);
            this.gbox_splash.TabIndex = 41;
            this.gbox_splash.TabStop = false;
            // 
            // gbox_bright
            // 
            this.gbox_bright.BackColor = System.Drawing.Color.Transparent;
            this.gbox_bright.Controls.Add(this.label_bright_value);
            this.gbox_bright.Controls.Add(this.label7);
            this.gbox_bright.Controls.Add(this.label5);
            this.gbox_bright.Controls.Add(this.check_bright);
            this.gbox_bright.Controls.Add(this.track_bright);
            this.gbox_bright.Controls.Add(this.label4);
            this.gbox_bright.Location = new System.Drawing.Point(312, 33);
            this.gbox_bright.Name = "gbox_bright";
            this.gbox_bright.Size = new System.Drawing.Size(290, 150);
            this.gbox_bright.TabIndex = 42;
            this.gbox_bright.TabStop = false;
            // 
            // label_bright_value
            // 
            this.label_bright_value.BackColor = System.Drawing.Color.Transparent;
            this.label_bright_value.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_bright_value.Location = new System.Drawing.Point(235, 50);
            this.label_bright_value.Name = "label_bright_value";
            this.label_bright_value.Size = new System.Drawing.Size(40, 16);
            this.label_bright_value.TabIndex = 40;
            this.label_bright_value.Text = "50%";
            this.label_bright_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_bright_value.Visible = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(238, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 38;
            this.label7.Text = "100%";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(25, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 37;
            this.label5.Text = "1%";
            // 
            // check_bright
            // 
            this.check_bright.AutoSize = true;
            this.check_bright.BackColor = System.Drawing.Color.Transparent;
            this.check_bright.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.check_bright.Checked = true;
            this.check_bright.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_bright.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_bright.Location = new System.Drawing.Point(8, 173);
            this.check_bright.Name = "check_bright";
            this.check_bright.Size = new System.Drawing.Size(257, 18);
            this.check_bright.TabIndex = 36;
            this.check_bright.Text = "Enable/disable user controlled brightness";
            this.check_bright.UseVisualStyleBackColor = false;
            this.check_bright.Visible = false;
            // 
            // track_bright
            // 
            this.track_bright.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.track_bright.Location = new System.Drawing.Point(25, 73);
            this.track_bright.Maximum = 20;
            this.track_bright.Name = "track_bright";
            this.track_bright.Size = new System.Drawing.Size(240, 45);
            this.track_bright.TabIndex = 35;
            this.track_bright.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.track_bright.Value = 10;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(280, 51);
            this.label4.TabIndex = 34;
            this.label4.Text = "Set default screen brightness using the slider. Lower brightness equates to lower power consumption:";
            // 
            // splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.gbox_bright);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.Controls.Add(this.gbox_splash);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "splash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "splash";
            this.Load += new System.EventHandler(this.splash_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.splash_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browse_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browse_off)).EndInit();
            this.gbox_splash.ResumeLayout(false);
            this.gbox_splash.PerformLayout();
            this.gbox_bright.ResumeLayout(false);
            this.gbox_bright.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track_bright)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
