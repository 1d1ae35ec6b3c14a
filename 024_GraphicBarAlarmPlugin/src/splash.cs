/*
 * Runs one page of a step-by-step setup flow, shown inside the Outerwin MDI parent, where the user
 * turns on a startup logo, picks how long it shows, and sets a default brightness. Load copies the
 * stored choices from vars into the controls, and saveglobs writes them back when the user goes
 * Next or Back; Cancel hands off to the parent without saving. Importing a logo fits it into a
 * 320×240 frame with black borders and saves a preview BMP and a vertically flipped copy.
 * convert565 then packs that copy into 16-bit colour, and makestring puts a new header on it as
 * splash.bin. A 500 ms timer watches a global action flag and moves the flow forward when the flag
 * is 2.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace GraphicBarAlarmPlugin
{
    public partial class splash : Form
    {
        /// <summary>
        /// Set in splash_Load from MdiParent, so every navigation handler depends on this form
        /// being opened as a child of an Outerwin.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;
        private bool g_usessplash = false;
        /// <summary>
        /// Index into displayfor (0 to 4 for 1 to 5 seconds), the same value saveglobs stores in
        /// vars.SplashTime; -1 means no time chosen.
        /// </summary>
        private int g_displayfor = -1;
        /// <summary>
        /// Set to 1 on the first Load, so the setup below runs once per instance and its event
        /// handlers are never attached twice.
        /// </summary>
        int doneit = 0;

        /// <summary>
        /// Brightness the user has picked, in percent. The slider changes it in steps of 5, and 0
        /// on the slider is stored as 1, so a value of 0 never occurs.
        /// </summary>
        private int _iBrightPower = 100; // Percentage brightness 1 - 100
        ToolTip _tTipBright = new ToolTip();

        public splash()
        {
            InitializeComponent();
            // Copies the resource into a new Bitmap for the form background after the designer
            // controls are built.
            this.BackgroundImage = new Bitmap(GraphicBarAlarmPlugin.Properties.Resources.plainbg);
        }

        private void splash_Load(object sender, EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)MdiParent;
            if (doneit == 0)
            {
                doneit = 1;
                g_usessplash = vars.UseSplashScreen;
                // SplashTime is -1 when the splash was turned off last time, which leaves
                // g_displayfor at its -1 default.
                if (!(vars.SplashTime == -1))
                {
                    g_displayfor = vars.SplashTime;
                }
                if (g_usessplash == true)
                {
                    usesplash.Checked = true;
                    // Shows the preview file that an earlier import left in the temp folder.
                    logo.ImageLocation = PanelPilot.globalclass.temppath + "\\splash.bmp";
                    displayfor.SelectedIndex = g_displayfor;
                }

                timer1.Tick += new EventHandler(timer1_Tick);

                check_bright.CheckStateChanged += new EventHandler(check_bright_CheckStateChanged);
                // check_bright is checked and hidden by the designer, so the slider starts enabled
                // and the user cannot turn it off.
                track_bright.Enabled = check_bright.Checked;
                track_bright.Scroll += new EventHandler(track_bright_Scroll);
                track_bright.MouseEnter += new EventHandler(track_bright_MouseEnter);
                track_bright.MouseLeave += new EventHandler(track_bright_MouseLeave);

                track_bright.Value = 10;

                // Maps the stored percentage onto the 0–20 slider. For example 55 gives 11, and 1
                // gives 0. A value that is not a multiple of 5, such as 53, sets the slider to 10
                // but stays 53 in _iBrightPower until the slider is moved.
                int percentPower = vars.BrightPercentage;
                _iBrightPower = percentPower;
                if (percentPower == 1)
                    percentPower = 0;
                else
                    percentPower /= 5;

                track_bright.Value = percentPower;

                _tTipBright.UseFading = true;
                _tTipBright.ShowAlways = false;

                // From here on the timer checks actionFlag every half second.
                timer1.Interval = 500;
                timer1.Enabled = true;
            }
        }

        private void check_bright_CheckStateChanged(object sender, EventArgs e)
        {
            track_bright.Enabled = check_bright.Checked;
        }


        /// <summary>
        /// Each button is a pair of picture boxes at the same spot. Hiding the "off" image on mouse
        /// enter shows the "on" image below it, and the "on" image's MouseLeave brings the "off"
        /// one back. Both images share the same Click handler.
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

        /// <summary>
        /// Saves the current choices before going back, so they are still there when this page is
        /// shown again.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            m_parent.showPrevForm();
        }

        /// <summary>
        /// Cancel leaves without calling saveglobs, so changes on this page are not written to
        /// vars.
        /// </summary>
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
        /// Lets the user choose an image, fits it into 320×240, and writes the preview and meter
        /// files. Either file step failing clears logo.ImageLocation, which makes nextoff_Click
        /// refuse to continue while the splash is enabled.
        /// </summary>
        private void browse_on_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "Locate Image File";
            fd.InitialDirectory = PanelPilot.globalclass.splashpath;
            fd.Filter = "All Image Types (*.jpg,*.jpeg,*.bmp,*.png,*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif" + "|JPG Images (*.jpg)|*.jpg" + "|JPEG Images (*.jpeg)|*.jpeg" + "|Bitmap Images (*.bmp)|*.bmp" + "|PNG Images (*.png)|*.png" + "|GIF Images (*.gif)|*.gif";
            fd.FilterIndex = 1;
            fd.RestoreDirectory = true;
            // The dialog result is not read; a cancelled dialog leaves FileName empty, so the
            // block below is skipped.
            fd.ShowDialog();

            if (!(fd.FileName == null) && fd.FileName != "")
            {
                // Remembers the chosen folder as the next starting directory and has the parent
                // save its config.
                PanelPilot.globalclass.splashpath = PanelPilot.BM_Functions.getFilepath(fd.FileName);
                m_parent.saveconfig();
                GdPicture.GdPictureImaging image = new GdPicture.GdPictureImaging();
                image.SetLicenseNumber("YOUR-GDPICTURE-LICENSE-KEY");
                int loadedImageId;
                loadedImageId = image.CreateGdPictureImageFromFile(fd.FileName);
                double gwidth = image.GetWidth(loadedImageId);
                double gheight = image.GetHeight(loadedImageId);
                // Divisor that shrinks the image to fit inside 320×240 with its aspect ratio kept;
                // it stays 1 when the image already fits. For example, 640×960 gives 960/240 = 4,
                // so 160×240; 1000×700 gives 1000/320 = 3.125, so 320×224. The second test in each
                // branch switches to the other side when the first choice still overflows.
                double tochange = 1;
                if ((gheight > gwidth))
                {
                    if ((gheight > 240))
                    {
                        tochange = gheight / 240;
                        if (gwidth / tochange > 320)
                        {
                            tochange = gwidth / 320;
                        }
                    }
                    else
                    {
                        if (gwidth > 320)
                        {
                            tochange = gwidth / 320;
                            if (gheight / tochange > 240)
                            {
                                tochange = gheight / 240;
                            }
                        }
                    }
                }
                else
                {
                    if (gwidth > 320)
                    {
                        tochange = gwidth / 320;
                        if (gheight / tochange > 240)
                        {
                            tochange = gheight / 240;
                        }
                    }
                    else
                    {
                        if (gheight > 240)
                        {
                            tochange = gheight / 240;
                            if (gwidth / tochange > 320)
                            {
                                tochange = gwidth / 320;
                            }
                        }
                    }
                }
                // Convert.ToInt16 rounds to the nearest whole number, so the scaled size can be a
                // pixel over or under the exact quotient.
                short neww = System.Convert.ToInt16(gwidth / tochange);
                short newh = System.Convert.ToInt16(gheight / tochange);
                image.Resize(loadedImageId, neww, newh, System.Drawing.Drawing2D.InterpolationMode.Default);
                System.Int32 borderLeft = 0;
                System.Int32 borderRight = 0;
                System.Int32 borderTop = 0;
                System.Int32 borderBottom = 0;
                System.Int32 calcbord = 0;
                // Centres the scaled image with black borders so the final canvas is exactly
                // 320×240. For an odd gap such as 15, integer division puts 7 on the left or top
                // and the remaining 8 on the right or bottom; an even gap of 16 gives 8 on each
                // side.
                if (neww < 320)
                {
                    calcbord = 320 - neww;
                    if (calcbord % 2 == 0)
                    {
                        borderLeft = calcbord / 2;
                        borderRight = calcbord / 2;
                    }
                    else
                    {
                        borderLeft = System.Convert.ToInt16(calcbord / 2);
                        borderRight = 320 - neww - borderLeft;
                    }
                }
                if (newh < 240)
                {
                    calcbord = 240 - newh;
                    if (calcbord % 2 == 0)
                    {
                        borderTop = calcbord / 2;
                        borderBottom = calcbord / 2;
                    }
                    else
                    {
                        borderTop = System.Convert.ToInt16(calcbord / 2);
                        //  Height of the logo
                        borderBottom = 240 - newh - borderTop;
                    }
                }

                if (borderLeft > 0)
                {
                    image.AddBorderLeft(loadedImageId, borderLeft, Color.Black);
                }
                if (borderRight > 0)
                {
                    image.AddBorderRight(loadedImageId, borderRight, Color.Black);
                }
                if (borderTop > 0)
                {
                    image.AddBorderTop(loadedImageId, borderTop, Color.Black);
                }
                if (borderBottom > 0)
                {
                    image.AddBorderBottom(loadedImageId, borderBottom, Color.Black);
                }
                // Forces 24-bit pixels before saving, because convert565 reads three bytes per
                // pixel.
                image.ConvertTo24BppRGB(loadedImageId);
                image.SaveAsBMP(loadedImageId, PanelPilot.globalclass.temppath + "\\splash.bmp");
                // Rotate180FlipX has the same effect as a vertical flip, so splash_meter.bmp holds
                // the image upside down, while splash.bmp stays upright for the preview.
                image.Rotate(loadedImageId, RotateFlipType.Rotate180FlipX);
                image.SaveAsBMP(loadedImageId, PanelPilot.globalclass.temppath + "\\splash_meter.bmp");
                logo.ImageLocation = PanelPilot.globalclass.temppath + "\\splash.bmp";
                // Both steps must succeed: convert565 writes splash_meter.agd, and makestring
                // reads it to produce splash.bin.
                if (convert565(PanelPilot.globalclass.temppath + "\\splash_meter.bmp") == true)
                {
                    if (!(makestring(PanelPilot.globalclass.temppath + "\\splash_meter.agd") == true))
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
                usesplash.Checked = true;
            }
            fd.Dispose();
        }

        /// <summary>
        /// Copies the page state into vars. SplashTime is the combo index while the splash is
        /// enabled and -1 when it is not, and brightness falls back to 100 when user control is
        /// off.
        /// </summary>
        public void saveglobs()
        {
            vars.UseSplashScreen = usesplash.Checked;
            if (usesplash.Checked == true)
            {
                vars.SplashTime = displayfor.SelectedIndex;
            }
            else
            {
                vars.SplashTime = -1;
            }
            if (check_bright.Checked)
                vars.BrightPercentage = _iBrightPower;
            else
                vars.BrightPercentage = 100;
        }

        /// <summary>
        /// Turns the 24-bit BMP at filepath into 16-bit 5-6-5 colour and always writes the result
        /// to splash_meter.agd in the temp folder. It returns false on any exception.
        /// </summary>
        public bool convert565(string filepath)
        {
            try
            {
                byte[] buffer = null;
                FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                System.Int64 numBytes = new FileInfo(filepath).Length;
                // newlen equals 54 + 320×240×2, one 54-byte header plus two output bytes for each
                // pixel of the 320×240 canvas that the import step produces.
                System.Int64 newlen = 153654;
                System.Int64 loadcounter = 53;
                byte[] newdata = new byte[newlen];
                buffer = br.ReadBytes((int) numBytes);
                try
                {
                    int i = 0;
                    string crgb;
                    string cgrn;
                    string cblu;
                    string hexout;
                    // Reads pixel data from offset 54 as blue, green, red triples. Each triple
                    // becomes two bytes, high byte first, starting at index 54 because loadcounter
                    // is incremented before each write.
                    for (i = 54; i < buffer.Length - 1; i += 3)
                    {
                        crgb = buffer[i + 2].ToString("X");
                        cgrn = buffer[i + 1].ToString("X");
                        cblu = buffer[i].ToString("X");
                        hexout = getcolour(crgb.ToString(), cgrn.ToString(), cblu.ToString()).ToUpper();
                        loadcounter += 1;
                        newdata[loadcounter] = System.Convert.ToByte(hexout.Substring(0, 2), 16);
                        loadcounter += 1;
                        newdata[loadcounter] = System.Convert.ToByte(hexout.Substring(2), 16);
                    }
                    // The first 54 bytes of the source, its header, are copied unchanged in front
                    // of the packed pixels.
                    for (i = 0; i <= 53; i++)
                    {
                        newdata[i] = buffer[i];
                    }
                    string fileloc = PanelPilot.globalclass.temppath + "\\splash_meter.agd";
                    FileStream fc = new FileStream(fileloc, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    BinaryWriter bw = new BinaryWriter(fc);
                    bw.Write(newdata);
                    bw.Close();
                    br.Close();
                }
                catch
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Does the reverse of makestring. It copies the pixel bytes of a binary file after a fixed
        /// hex header to rebuild splash_meter.bmp, then flips that file back upright into
        /// splash.bmp. Unlike convert565 it has no try/catch, so I/O errors reach the caller.
        /// </summary>
        public bool makebmp(string binin)
        {
            byte[] buffer = null;
            FileStream fs = new FileStream(binin, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            System.Int64 numBytes = new FileInfo(binin).Length;
            System.Int64 newlen = 154241;
            System.Int64 loadcounter = 64;
            byte[] newdata = new byte[newlen];
            buffer = br.ReadBytes((int) numBytes);
            int i = 0;
            for (i = 40; i < 153639; i++)
            {
                loadcounter += 1;
                newdata[loadcounter] = buffer[i];
            }
            string bmphead = "42:4d:42:58:02:00:00:00:00:00:42:00:00:00:28:00:00:00:40:01:00:00:f0:00:00:00:01:00:10:00:03:00:00:00:00:00:00:00:db:0d:00:00:d7:0d:00:00:00:00:00:00:00:00:00:00:00:f8:00:00:e0:07:00:00:1f:00:00";
            int hleng;
            // The header string is parsed by PanelPilot.HexEncoding and written over the first
            // bytes of newdata, which the copy loop above left empty because it starts at index
            // 65.
            byte[] hinthex = PanelPilot.HexEncoding.GetBytes(bmphead, out hleng);
            for (i = 0; i < hinthex.Length; i++)
            {
                newdata[i] = hinthex[i];
            }
            string fileloc = PanelPilot.globalclass.temppath + "\\splash_meter.bmp";
            FileStream fc = new FileStream(fileloc, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            BinaryWriter bw = new BinaryWriter(fc);
            bw.Write(newdata);
            bw.Close();
            br.Close();

            GdPicture.GdPictureImaging image = new GdPicture.GdPictureImaging();
            image.SetLicenseNumber("YOUR-GDPICTURE-LICENSE-KEY");
            int loadedImageId;
            loadedImageId = image.CreateGdPictureImageFromFile(PanelPilot.globalclass.temppath + "\\splash_meter.bmp");
            image.Rotate(loadedImageId, RotateFlipType.Rotate180FlipX);
            image.SaveAsBMP(loadedImageId, PanelPilot.globalclass.temppath + "\\splash.bmp");
            return true;
        }

        /// <summary>
        /// Packs one pixel into four hex digits. Each channel becomes an 8-digit binary string, its
        /// top 5, 6 or 5 bits are joined into a 16-bit value, and that value goes back to hex. For
        /// example, red FF, green 80, blue 00 gives 11111 100000 00000, which is FC00. Red 00,
        /// green 00, blue FF gives 1F, which is padded to 001F.
        /// </summary>
        public string getcolour(string hexred, string hexgreen, string hexblue)
        {
            // we first need to convert to 5/6/5. 
            // red = 5 bits = 0 - 31
            // green = 6 bits = 0 - 63
            // blue = 5 bits = 0 - 31

            string redhex = System.Convert.ToString(System.Convert.ToInt32(hexred.ToString(), 16), 2);
            // Left-padding to 8 binary digits makes Substring take the most significant bits;
            // without it, a value like 0x1F would keep its low bits.
            if (redhex.Length < 8)
            {
                do
                {
                    redhex = "0" + redhex;
                }
                while (redhex.Length < 8);
            }
            string bluhex = System.Convert.ToString(System.Convert.ToInt32(hexblue.ToString(), 16), 2);
            if (bluhex.Length < 8)
            {
                do
                {
                    bluhex = "0" + bluhex;
                }
                while (bluhex.Length < 8);
            }
            string grnhex = System.Convert.ToString(System.Convert.ToInt32(hexgreen.ToString(), 16), 2);
            if (grnhex.Length < 8)
            {
                do
                {
                    grnhex = "0" + grnhex;
                }
                while (grnhex.Length < 8);
            }
            redhex = redhex.Substring(0, 5);
            grnhex = grnhex.Substring(0, 6);
            bluhex = bluhex.Substring(0, 5);
            string tot = redhex + grnhex + bluhex;
            string tohex = System.Convert.ToString(System.Convert.ToInt32(tot, 2), 16);
            // Shorter results are left-padded with zeros so the caller can always split off two
            // bytes.
            if (tohex.Length < 4)
            {
                if (tohex == "FFF")
                {
                    tohex = "FFFF";
                }
                else if (tohex == "0")
                {
                    tohex = "0000";
                }
                else
                {
                    do
                    {
                        tohex = "0" + tohex;
                    }
                    while (tohex.Length < 4);
                }
            }
            return tohex;
        }

        /// <summary>
        /// Drops the 54-byte header of splash_meter.agd and copies the rest after a 40-byte header,
        /// so the output is 14 bytes shorter than the input and is written to splash.bin. It
        /// returns false on any exception.
        /// </summary>
        public bool makestring(string filepath)
        {
            try
            {
                byte[] buffer = null;
                FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                System.Int64 numBytes = new FileInfo(filepath).Length;
                System.Int64 newlen = numBytes - 14;
                System.Int64 loadcounter = 39;
                byte[] newdata = new byte[newlen];
                buffer = br.ReadBytes((int) numBytes);
                try
                {
                    int i = 0;
                    // Writing starts at index 40 because loadcounter begins at 39 and is
                    // incremented before each copy.
                    for (i = 54; i < buffer.Length; i++)
                    {
                        loadcounter += 1;
                        newdata[loadcounter] = buffer[i];
                    }
                    // add the size of x and the size of y (320 * 240) and turn the other way around to make it fit
                    string expnewhead = "28:58:02:00:03:00:01:10:00:00:40:01:f0:00:00:00:01:00:00:58:02:00:00:00:00:00:00:00:00:00:26:00:00:00:00:00:00:00:40:01";
                    int hleng;
                    byte[] hinthex = PanelPilot.HexEncoding.GetBytes(expnewhead, out hleng);
                    // The parsed header overwrites the first bytes of newdata, which the copy loop
                    // left empty.
                    for (i = 0; i < hinthex.Length; i++)
                    {
                        newdata[i] = hinthex[i];
                    }
                    string fileloc = PanelPilot.globalclass.temppath + "\\splash.bin";
                    FileStream fc = new FileStream(fileloc, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    BinaryWriter bw = new BinaryWriter(fc);
                    bw.Write(newdata);
                    bw.Close();
                    br.Close();
                }
                catch
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            // While the splash is enabled, the user may not continue without a successfully
            // imported image and a chosen time.
            if (usesplash.Checked == true)
            {
                if (logo.ImageLocation == null)
                {
                    MessageBox.Show("You have not selected an image file", "Missing Image", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (displayfor.SelectedIndex < 0)
                {
                    MessageBox.Show("You have not selected the number of seconds to display the image for", "Missing Time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    displayfor.Focus();
                    return;
                }
            }
            saveglobs();
            m_parent.showNextForm();
        }

        /// <summary>
        /// Turning the splash on enables the time list and picks index 2 ("3 secs") if nothing is
        /// chosen yet.
        /// </summary>
        private void usesplash_CheckedChanged(object sender, EventArgs e)
        {
            if (usesplash.Checked == false)
            {
                displayfor.Enabled = false;
            }
            else
            {
                displayfor.Enabled = true;
                if (displayfor.SelectedIndex < 0)
                {
                    displayfor.SelectedIndex = 2;
                }
            }
        }

        public bool checkfile(string filein)
        {
            if (File.Exists(filein) == true)
            {
                return true;
            }
            return false;
        }

        #region Track Power

        private void track_bright_MouseEnter(object sender, EventArgs e)
        {
            _tTipBright.SetToolTip(track_bright, (_iBrightPower.ToString() + "%"));
        }

        private void track_bright_MouseLeave(object sender, EventArgs e)
        {
            _tTipBright.RemoveAll();
        }


        /// <summary>
        /// Slider steps are 5% each: value 7 gives 35%, and value 0 is raised to 1%, matching the
        /// "1%" label at the left end.
        /// </summary>
        private void track_bright_Scroll(object sender, EventArgs e)
        {
            _iBrightPower = track_bright.Value * 5;
            if (_iBrightPower == 0)
                _iBrightPower = 1;
            _tTipBright.SetToolTip(track_bright, (_iBrightPower.ToString() + "%"));
        }
        #endregion

        private void splash_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// When actionFlag is 2 on a tick, asks the parent to show the next page and reports an
        /// error if that returns false. The flag is not reset here.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// When the flag is anything other than 2, calls Unfreeze(true) on m_parent.ff if it is
        /// set, clears that reference, and sets actionFlag back to 0.
        /// </summary>
        private void splash_Shown(object sender, EventArgs e)
        {
            if (!(PanelPilot.globalclass.actionFlag == 2))
            {
                if (!(m_parent.ff == null))
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }
                PanelPilot.globalclass.actionFlag = 0;
            }
        }
    }
}
