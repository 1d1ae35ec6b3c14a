/*
 * Collects two settings for a wizard step: an optional power-up logo with its display time, and a
 * default screen brightness. An imported image is scaled and black-bordered to exactly 320×240,
 * then turned into 16-bit 5-6-5 pixel data. That data is chained through temp files: splash.bmp
 * for the preview, splash_meter.bmp flipped, then splash_meter.agd, then splash.bin. Choices live
 * in globalclass.globalvars slots 81–83, which load_splash_screen reads on the first Load and
 * saveglobs writes before Back or Next hands control to m_parent. A key=value temp file carries
 * screen and meter-image state back to the previous step, and a 500 ms timer polls
 * globalclass.actionFlag.
 */
namespace Plugin
{
    using GdPicture;
    using PanelPilot;
    using Panel_Pilot_Framework;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Windows.Forms;

    public class splash : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Copy of globalvars[82] taken in load_splash_screen.
        /// </summary>
        private bool g_usessplash;
        /// <summary>
        /// Index into displayfor (0 is "1 sec", 4 is "5 secs"). It stays -1 when slot 83 is null,
        /// and then assigning it clears the selection.
        /// </summary>
        private int g_displayfor;
        /// <summary>
        /// Guard so load_splash_screen runs its body only once, which keeps its event subscriptions
        /// from being added twice.
        /// </summary>
        private int doneit;
        /// <summary>
        /// Brightness as a percent, from 1 to 100. It is five times the slider value, with 0 lifted
        /// to 1.
        /// </summary>
        private int _iBrightPower;
        /// <summary>
        /// Holds lines such as current.screen=, num.screen=, goto.previous= and meter.imageN=.
        /// </summary>
        private readonly string _sTempFile;

        #region controls

        private Label label1;
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private Label label6;
        private CheckBox usesplash;
        private Label label2;
        private Label label3;
        private ComboBox displayfor;
        private Panel panel1;
        private PictureBox browse_on;
        private PictureBox browse_off;
        private PictureBox logo;
        private GroupBox gbox_splash;
        private GroupBox gbox_bright;
        private Label label4;
        private ToolTip _tTipBright;
        private TrackBar track_bright;
        private CheckBox check_bright;
        private Label label7;
        private Label label5;
        private Timer timer1;
        private Label label_bright_value;
        #endregion

        public splash()
        {
            this.g_usessplash = false;
            this.g_displayfor = -1;
            this.doneit = 0;
            this._iBrightPower = 100;
            this._sTempFile = globalclass.temppath + "\\multidigit.tmp";
            this._tTipBright = new ToolTip();
            this.InitializeComponent();
            // Wraps the resource image in a new Bitmap before using it as the form background.
            this.BackgroundImage = new Bitmap(MultiDigitalPlugin.Properties.Resources.plainbg);
        }
        private void splash_Load(object sender, EventArgs e)
        {
            // The MDI parent must be an Outerwin, or this cast throws. Every later navigation call
            // goes through m_parent.
            this.m_parent = (Outerwin)base.MdiParent;
            this.load_splash_screen();
        }

        private void check_bright_CheckStateChanged(object sender, EventArgs e)
        {
            this.track_bright.Enabled = this.check_bright.Checked;
        }

        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            // Each on/off button pair shares one location, with the "off" image in front. Hiding
            // it shows the "on" image, and the MouseLeave of the "on" image brings "off" back.
            this.nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            this.nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            this.backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            this.backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            this.canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            this.canceloff.Visible = true;
        }

        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Saves the settings first, then rewrites the temp file so the previous step sees
            // goto.previous=1. Current screen and screen count are both set to the stored count,
            // and the meter images are kept as they were.
            this.saveglobs();
            // If the temp file or key is missing, read_temp_value returns an empty string, which
            // Convert.ToInt16 cannot parse, so this throws.
            int intCScreen = this.get_number_screen();
            string[] sarryMeterImg = this.get_all_meter_image(intCScreen);
            this.write_temp_value(intCScreen, intCScreen, 1, sarryMeterImg);
            this.m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, EventArgs e)
        {
            this.m_parent.cancelprocess();
        }

        private void browseoff_MouseEnter(object sender, EventArgs e)
        {
            this.browse_off.Visible = false;
        }

        private void browseon_MouseLeave(object sender, EventArgs e)
        {
            this.browse_off.Visible = true;
        }
        private void browse_on_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Locate Image File";
            openFileDialog1.InitialDirectory = globalclass.splashpath;
            openFileDialog1.Filter = "All Image Types (*.jpg,*.jpeg,*.bmp,*.png,*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif|JPG Images (*.jpg)|*.jpg|JPEG Images (*.jpeg)|*.jpeg|Bitmap Images (*.bmp)|*.bmp|PNG Images (*.png)|*.png|GIF Images (*.gif)|*.gif";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            // The dialog result is not checked. On cancel FileName stays empty, so the test below
            // skips all the work.
            openFileDialog1.ShowDialog();
            if ((openFileDialog1.FileName != null) && (openFileDialog1.FileName != ""))
            {
                // Remembers the chosen folder as the next starting directory and persists it
                // through the parent's config.
                globalclass.splashpath = BM_Functions.getFilepath(openFileDialog1.FileName);
                m_parent.saveconfig();
                GdPictureImaging gdPictureImaging = new GdPictureImaging();
                gdPictureImaging.SetLicenseNumber("YOUR-GDPICTURE-LICENSE-KEY");
                int imgId = gdPictureImaging.CreateGdPictureImageFromFile(openFileDialog1.FileName);
                double nWidth = gdPictureImaging.GetWidth(imgId), nHeight = gdPictureImaging.GetHeight(imgId);
                // div is the shrink factor that fits the image inside 320×240 without distortion,
                // and images already inside stay at 1. Example: 640×480 takes the width branch,
                // giving div 2 and 320×240. 300×600 gives div 600/240 = 2.5, a width of 120 that
                // fits, and so 120×240.
                double div = 1.0;
                if (nHeight > nWidth)
                {
                    if (nHeight > 240)
                    {
                        div = nHeight / 240.0;
                        // The first guess scales by height, but if the width would still exceed
                        // 320, width becomes the limiting side instead.
                        if (nWidth / div > 320) div = nWidth / 320.0;
                    }
                    else if (nWidth > 320)
                    {
                        div = nWidth / 320.0;
                        if (nHeight / div > 240) div = nHeight / 240.0;
                    }
                }
                else
                {
                    if (nWidth > 320)
                    {
                        div = nWidth / 320.0;
                        if (nHeight / div > 240) div = nHeight / 240.0;
                    }
                    else if (nHeight > 240)
                    {
                        div = nHeight / 240.0;
                        if (nWidth / div > 320) div = nWidth / 320.0;
                    }
                }
                // Convert.ToInt16 on a double rounds to the nearest whole number, with ties going
                // to even.
                int newWidth = Convert.ToInt16(nWidth / div);
                int newHeight = Convert.ToInt16(nHeight / div);
                gdPictureImaging.Resize(imgId, newWidth, newHeight, InterpolationMode.Default);
                int l = 0;
                int r = 0;
                int t = 0;
                int b = 0;
                if (newWidth < 320)
                {
                    // Centres the image in black bars. An odd gap puts the extra pixel on the
                    // right or bottom. Example: newWidth 315 gives total 5, l 2, r 3.
                    int total = 320 - newWidth;
                    if ((total % 2) == 0) { l = total / 2; r = total / 2; }
                    else { l = Convert.ToInt16(total / 2); r = 320 - newWidth - l; }
                }
                // Same centring as the horizontal case. Example: newHeight 235 gives total 5, t 2,
                // b 3.
                if (newHeight < 240)
                {
                    int total = 240 - newHeight;
                    if ((total % 2) == 0) { t = total / 2; b = total / 2; }
                    else { t = Convert.ToInt16(total / 2); b = 240 - newHeight - t; }
                }
                // After these borders the image is exactly 320×240. The 120×240 example gets l 100
                // and r 100.
                if (l > 0)
                { gdPictureImaging.AddBorderLeft(imgId, l, Color.Black); }
                if (r > 0)
                { gdPictureImaging.AddBorderRight(imgId, r, Color.Black); }
                if (t > 0)
                { gdPictureImaging.AddBorderTop(imgId, t, Color.Black); }
                if (b > 0)
                { gdPictureImaging.AddBorderBottom(imgId, b, Color.Black); }
                // convert565 reads 3 bytes per pixel after a 54-byte header, so the image must be
                // saved as 24-bit RGB.
                gdPictureImaging.ConvertTo24BppRGB(imgId);
                gdPictureImaging.SaveAsBMP(imgId, globalclass.temppath + "\\splash.bmp");
                // Rotate180FlipX equals a vertical flip. Only this flipped copy feeds the meter
                // conversion, while the unflipped splash.bmp is shown in the preview.
                gdPictureImaging.Rotate(imgId, RotateFlipType.Rotate180FlipX);
                gdPictureImaging.SaveAsBMP(imgId, globalclass.temppath + "\\splash_meter.bmp");
                logo.ImageLocation = globalclass.temppath + "\\splash.bmp";

                // convert565 writes splash_meter.agd, and makestring reads that file and writes
                // splash.bin. A failure at either stage clears the preview, and nextoff_Click
                // treats a cleared preview as a missing image.
                if (convert565(globalclass.temppath + "\\splash_meter.bmp"))
                {
                    if (!makestring(globalclass.temppath + "\\splash_meter.agd"))
                    {
                        MessageBox.Show("Error creating file for meter, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        logo.ImageLocation = null;
                    }
                }
                else
                {
                    MessageBox.Show("Error creating file for meter, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    logo.ImageLocation = null;
                }
                // Runs even when conversion failed.
                usesplash.Checked = true;
            }
            openFileDialog1.Dispose();
        }
        public void saveglobs()
        {
            // Slot 82 always holds a bool. Slots 83 and 81 are null when their option is off.
            globalclass.globalvars[82] = usesplash.Checked;
            if (usesplash.Checked) globalclass.globalvars[83] = displayfor.SelectedIndex;
            else globalclass.globalvars[83] = null;
            if (check_bright.Checked) globalclass.globalvars[81] = _iBrightPower;
            else globalclass.globalvars[81] = null;
        }

        /// <summary>
        /// Reads a 24-bit BMP from filepath and writes its header plus one 16-bit 5-6-5 value per
        /// pixel to the fixed path splash_meter.agd. The filepath argument chooses only the input.
        /// </summary>
        public bool convert565(string filepath)
        {
            try
            {
                byte[] ba = null;
                FileStream fstreamimage = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                BinaryReader readerimage = new BinaryReader(fstreamimage);
                long FileSize = new FileInfo(filepath).Length;
                // 153654 is 54 header bytes plus 2 bytes for each of 320×240 = 76800 pixels,
                // matching the size browse_on_Click produces.
                long newlength = 153654;
                // nli is incremented before each write, so the first pixel lands at index 54,
                // right after the header.
                long nli = 53;
                byte[] ba3 = new byte[newlength];

                ba = readerimage.ReadBytes((int)FileSize);
                // BMP pixels are stored blue, green, red, so ba[i + 2] is red. Each 3-byte pixel
                // becomes 2 bytes, high byte first.
                for (int i = 54; i < ba.Length - 1; i += 3)
                {
                    string a1 = ba[i + 2].ToString("X");
                    string a2 = ba[i + 1].ToString("X");
                    string a3 = ba[i + 0].ToString("X");
                    String big = getcolour(a1.ToString(), a2.ToString(), a3.ToString()).ToUpper();
                    nli++; ba3[nli] = Convert.ToByte(big.Substring(0, 2), 16);
                    nli++; ba3[nli] = Convert.ToByte(big.Substring(2), 16);
                }
                // The 54 header bytes are copied unchanged.
                for (int xc = 0; xc < 54; xc++)
                {
                    ba3[xc] = ba[xc];
                }

                #region write the output file
                string filename = globalclass.temppath + "\\splash_meter.agd";
                System.IO.FileStream outputStream = new System.IO.FileStream(filename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(outputStream);
                binaryWriter.Write(ba3);
                binaryWriter.Close();
                #endregion

                readerimage.Close();
                return true;
            }
            catch
            {
                // Any exception lands here, including a missing file and an input with more pixels
                // than ba3 can hold.
                return false;
            }
        }

        /// <summary>
        /// Reverses the meter format: it copies the bytes from offset 40 of binin into position 65
        /// onward, puts a 65-byte header in front, and saves splash_meter.bmp. It then flips that
        /// image vertically into splash.bmp. It has no try block, so an input shorter than 153639
        /// bytes throws.
        /// </summary>
        public bool makebmp(string binin)
        {
            byte[] ba = null;
            System.IO.FileStream fstream = new System.IO.FileStream(binin, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            System.IO.BinaryReader reader = new System.IO.BinaryReader(fstream);
            long FileSize = new System.IO.FileInfo(binin).Length;
            long newlength = 154241;
            long nli = 64;
            byte[] ba3 = new byte[newlength];
            ba = reader.ReadBytes((int)FileSize);
            for (int i = 40; i < 153639; i++)
            {
                nli++;
                ba3[nli] = ba[i];
            }
            string hex = "42:4d:42:58:02:00:00:00:00:00:42:00:00:00:28:00:00:00:40:01:00:00:f0:00:00:00:01:00:10:00:03:00:00:00:00:00:00:00:db:0d:00:00:d7:0d:00:00:00:00:00:00:00:00:00:00:00:f8:00:00:e0:07:00:00:1f:00:00";
            int len;
            byte[] b = PanelPilot.HexEncoding.GetBytes(hex, out len);
            // The header string holds exactly 65 bytes, filling indices 0 to 64, just before the
            // copied data starting at 65.
            for (int i = 0; i < b.Length; i++) ba3[i] = b[i];

            #region write the output file
            string filename = globalclass.temppath + "\\splash_meter.bmp";
            System.IO.FileStream outputStream = new System.IO.FileStream(filename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(outputStream);
            binaryWriter.Write(ba3);
            binaryWriter.Close();
            #endregion

            reader.Close();

            GdPicture.GdPictureImaging gdPictureImaging = new GdPictureImaging();
            gdPictureImaging.SetLicenseNumber("YOUR-GDPICTURE-LICENSE-KEY");
            int imgId = gdPictureImaging.CreateGdPictureImageFromFile(globalclass.temppath + "\\splash_meter.bmp");
            gdPictureImaging.Rotate(imgId, RotateFlipType.Rotate180FlipX);
            gdPictureImaging.SaveAsBMP(imgId, globalclass.temppath + "\\splash.bmp");

            return true;
        }

        /// <summary>
        /// Packs an 8-bit RGB colour into a 16-bit 5-6-5 value returned as hex. It pads each
        /// channel to 8 binary digits and keeps the top 5 red, 6 green and 5 blue bits. Example:
        /// red FF, green 80, blue 00 gives 11111 + 100000 + 00000 = 0xFC00, which is "fc00".
        /// Convert.ToString gives lowercase, and convert565 uppercases it.
        /// </summary>
        public string getcolour(string hexred, string hexgreen, string hexblue)
        {

            string bred = Convert.ToString(Convert.ToInt32(hexred.ToString(), 16), 2);
            if (bred.Length < 8) do { bred = "0" + bred; } while (bred.Length < 8);
            string bblue = Convert.ToString(Convert.ToInt32(hexblue.ToString(), 16), 2);
            if (bblue.Length < 8) do { bblue = "0" + bblue; } while (bblue.Length < 8);
            string bgreen = Convert.ToString(Convert.ToInt32(hexgreen.ToString(), 16), 2);
            if (bgreen.Length < 8) do { bgreen = "0" + bgreen; } while (bgreen.Length < 8);

            string redcol = bred.Substring(0, 5);
            string greencol = bgreen.Substring(0, 6);
            string bluecol = bblue.Substring(0, 5);
            string newrgb1 = redcol + greencol + bluecol;
            string hexed = Convert.ToString(Convert.ToInt32(newrgb1, 2), 16);

            // Short results are zero-padded to 4 digits so the caller can split them into two
            // bytes. Example: pure blue 0x1f becomes "001f".
            if (hexed.Length < 4)
            {
                if (hexed == "FFF") hexed = "FFFF";
                else if (hexed == "0") hexed = "0000";
                else do { hexed = "0" + hexed; } while (hexed.Length < 4);
            }
            return hexed;
        }
        /// <summary>
        /// Replaces the 54-byte header of the file at filepath with the 40-byte header below and
        /// writes the result to splash.bin.
        /// </summary>
        public bool makestring(string filepath)
        {
            try
            {
                byte[] ba = null;
                FileStream fstreamimage = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                BinaryReader readerimage = new BinaryReader(fstreamimage);
                long FileSize = new FileInfo(filepath).Length;
                // 54 - 14 = 40, so the output is the 40-byte header plus all pixel bytes. Example:
                // a 153654-byte input gives 153640 bytes.
                long newlength = FileSize - 14;
                long nli = 39;
                byte[] ba3 = new byte[newlength];
                ba = readerimage.ReadBytes((int)FileSize);
                for (int k = 54; k < ba.Length; k++)
                {
                    nli++;
                    ba3[nli] = ba[k];
                }
                //information string for the output format here....
                string hex = "28:58:02:00:03:00:01:10:00:00:40:01:f0:00:00:00:01:00:00:58:02:00:00:00:00:00:00:00:00:00:26:00:00:00:00:00:00:00:40:01";
                int len;
                byte[] b = PanelPilot.HexEncoding.GetBytes(hex, out len);
                // The header string holds 40 bytes, filling exactly the indices before the pixel
                // data.
                for (int i = 0; i < b.Length; i++) ba3[i] = b[i];

                #region write the output file
                string filename = globalclass.temppath + "\\splash.bin";
                System.IO.FileStream outputStream = new System.IO.FileStream(filename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(outputStream);
                binaryWriter.Write(ba3);
                binaryWriter.Close();
                #endregion
                readerimage.Close();
            }
            catch
            {
                return false;
            }
            return true;

        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // The checks apply only when the splash screen is enabled, so a disabled splash can
            // move on with no image.
            if (usesplash.Checked)
            {
                // logo.ImageLocation is null when nothing was imported or when conversion failed
                // in browse_on_Click.
                if (logo.ImageLocation == null) { MessageBox.Show("You have not selected an image file", "Missing Image", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
                if (displayfor.SelectedIndex < 0) { MessageBox.Show("You have not selected the number of seconds to display the image for", "Missing Time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); displayfor.Focus(); return; }
            }
            this.saveglobs();
            this.m_parent.showNextForm();
        }
        private void usesplash_CheckedChanged(object sender, EventArgs e)
        {
            if (!usesplash.Checked)
            {
                displayfor.Enabled = false;
            }
            else { displayfor.Enabled = true; if (displayfor.SelectedIndex < 0) { displayfor.SelectedIndex = 2; } }
        }
        public bool checkfile(string filein)
        {
            if (File.Exists(filein))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private void load_splash_screen()
        {
            if (this.doneit == 0)
            {
                this.doneit = 1;
                // These padding steps assume the list already holds at least 81 entries. From 81
                // it grows to 84, with slot 81 null, 82 false and 83 null.
                if (globalclass.globalvars.Count < 82) globalclass.globalvars.Add(null);
                if (globalclass.globalvars.Count < 84)
                {
                    globalclass.globalvars.Add(false);
                    globalclass.globalvars.Add(null);
                }
                // Slot 82 must hold a bool here, or the unboxing cast throws.
                this.g_usessplash = (bool)globalclass.globalvars[82];
                if (globalclass.globalvars[83] != null)
                {
                    this.g_displayfor = (int)globalclass.globalvars[83];
                }
                if (this.g_usessplash)
                {
                    // Setting Checked fires usesplash_CheckedChanged, which may choose index 2.
                    // The next lines then replace that with the stored choice. Example: a stored 4
                    // selects "5 secs".
                    usesplash.Checked = true;
                    logo.ImageLocation = globalclass.temppath + "\\splash.bmp";
                    displayfor.SelectedIndex = this.g_displayfor;
                }

                // Brightness and timer handlers are subscribed here, not in InitializeComponent,
                // and the doneit guard keeps them from doubling.
                this.timer1.Tick += new EventHandler(this.timer1_Tick);

                #region brightness setup
                this.check_bright.CheckStateChanged += new EventHandler(this.check_bright_CheckStateChanged);
                this.track_bright.Enabled = this.check_bright.Checked;
                this.track_bright.Scroll += new EventHandler(this.track_bright_Scroll);
                this.track_bright.MouseEnter += new EventHandler(this.track_bright_MouseEnter);
                this.track_bright.MouseLeave += new EventHandler(this.track_bright_MouseLeave);
                this.track_bright.Value = 10;
                int tempPwr = this._iBrightPower;
                if (globalclass.globalvars[81] != null) { tempPwr = (int)globalclass.globalvars[81]; _iBrightPower = tempPwr; }
                // Reverses track_bright_Scroll: 1% maps back to position 0, and other values
                // divide by 5. Example: 65% gives 13, and the default 100% gives 20, the slider
                // maximum.
                if (tempPwr == 1) tempPwr = 0;
                else tempPwr /= 5;
                this.track_bright.Value = tempPwr;
                this._tTipBright.UseFading = true;
                this._tTipBright.ShowAlways = false;

                // The timer keeps firing every 500 ms after this, for as long as the form lives.
                this.timer1.Interval = 500;
                this.timer1.Enabled = true;
                #endregion
            }
        }

        private void splash_Paint(object sender, PaintEventArgs e)
        {
        }

        private void track_bright_MouseEnter(object sender, EventArgs e)
        {
            this._tTipBright.SetToolTip(track_bright, this._iBrightPower.ToString() + "%");
        }

        private void track_bright_MouseLeave(object sender, EventArgs e)
        {
            this._tTipBright.RemoveAll();
        }
        private void track_bright_Scroll(object sender, EventArgs e)
        {
            // Slider positions 0 to 20 map to 0 to 100 in steps of 5. Position 0 is stored as 1%,
            // matching the "1%" label, so brightness is never zero.
            this._iBrightPower = (int)track_bright.Value * 5;
            if (_iBrightPower == 0) _iBrightPower = 1;
            this._tTipBright.SetToolTip(track_bright, this._iBrightPower.ToString() + "%");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // When actionFlag is 2, the tick advances the wizard. On any other value it unfreezes
            // and clears the parent's ff, if set, and resets the flag to 0.
            if (globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                globalclass.actionFlag = 0;
            }
        }

        #region temporary meter file
        private void delete_temp_file()
        {
            if (File.Exists(this._sTempFile))
                File.Delete(this._sTempFile);
        }
        /// <summary>
        /// Replaces any existing temp file. i_sMeterImage must hold at least i_iNumScreen entries,
        /// one meter.imageN line per screen numbered from 1.
        /// </summary>
        private void write_temp_value(int i_iCurrScreen, int i_iNumScreen, int i_iGotoPrev, string[] i_sMeterImage)
        {
            if (File.Exists(this._sTempFile))
                File.Delete(this._sTempFile);

            TextWriter tw = new StreamWriter(this._sTempFile);
            tw.WriteLine("current.screen=" + i_iCurrScreen.ToString());
            tw.WriteLine("num.screen=" + i_iNumScreen);
            tw.WriteLine("goto.previous=" + i_iGotoPrev.ToString());
            for (int i = 0; i < i_iNumScreen; i++)
            {
                tw.WriteLine("meter.image" + (i + 1).ToString() + "=" + i_sMeterImage[i]);
            }
            tw.Flush();
            tw.Close();
            tw.Dispose();
            tw = null;
        }
        /// <summary>
        /// Returns the text after the first occurrence of i_sValueName in the first line that
        /// contains it, or an empty string when the file or key is missing. Callers include the
        /// trailing "=" in the key, so "meter.image1=" does not match the line "meter.image11=".
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            string ret = string.Empty;

            if (File.Exists(this._sTempFile))
            {
                TextReader tr = new StreamReader(this._sTempFile);
                string line;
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
        private int get_current_screen()
        {
            return (Convert.ToInt16(this.read_temp_value("current.screen=")));
        }
        private int get_number_screen()
        {
            return (Convert.ToInt16(this.read_temp_value("num.screen=")));
        }
        /// <summary>
        /// Reads one value per screen. Keys missing from the file come back as empty strings rather
        /// than failing.
        /// </summary>
        private string[] get_all_meter_image(int i_iNumScreen)
        {
            string[] ret = new string[i_iNumScreen];
            for (int i = 0; i < i_iNumScreen; i++)
                ret[i] = this.read_temp_value("meter.image" + (i + 1).ToString() + "=");
            return ret;
        }
        #endregion temporary meter file
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places the controls and wires the button and checkbox events. check_bright
        /// starts checked but hidden, so the brightness slider stays enabled.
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
            this.label6.Text = "You can choose to display your logo for the first few seconds after power up. Cli" +
                "ck the browse button to import your images.";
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
            this.label4.Text = "Set default screen brightness using the slider. Lower brightness equates to lower" +
                " power consumption:";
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

        /// <summary>
        /// Set in splash_Load from the MDI parent and used for config saving, navigation, cancel,
        /// and the parent's ff object.
        /// </summary>
        Outerwin m_parent;
    }
}
