/*
 * A borderless 100x100 wait form probes serial ports for connected hardware and, if needed,
 * downloads an image file over XModem. The result goes into globalclass.resultbool and the form
 * then closes. The timer tick drives the work: getcommport finds a port through combits,
 * getfileval sends an "L" request and checks the reply, and RetrieveViaXmodem saves the received
 * bytes. check_download_file looks at globalvars index 6 and the "hi.bin" path derived from
 * openfilepath, both to skip the download and to judge it afterwards. The form expects to be shown
 * as an MDI child.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using Panel_Pilot_Framework;
using PanelPilot;
using Biomedical;



namespace Plugin
{
    public class extradownload : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Timer timer1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Port names from combits.getpossibles, refreshed on every getcommport call; when it is
        /// null, getcommport probes indexes 0 to 19 instead.
        /// </summary>
        private string[] possibles;
        /// <summary>
        /// Set in Load by casting MdiParent, so showing the form under a parent of another type
        /// throws there.
        /// </summary>
        private Outerwin m_parent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is enabled here with a 500 ms interval, so the download starts about half a
        /// second after the form begins running.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(extradownload));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please wait...";
            // 
            // extradownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(100, 100);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(100, 100);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "extradownload";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "extradownload";
            this.Load += new System.EventHandler(this.extradownload_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Set on the first tick and never cleared, so the port search and download run at most
        /// once per form.
        /// </summary>
        bool doingit = false;
        public extradownload()
        {
            InitializeComponent();
        }

        private void extradownload_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)MdiParent;
            this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// A port is probed with the hardware check, and the download is skipped when
        /// check_download_file already reports true. Example: with no port found, resultbool is
        /// just whether the file already exists (or index 6 is null).
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!doingit)
            {
                doingit = true;
                SerialPort sp = getcommport(true);
                if (sp != null)
                {
                    // A download is attempted only when index 6 holds a value and the hi.bin file
                    // is not yet on disk.
                    if (!check_download_file())
                    {
                        if (getfileval(sp))
                        {
                            PanelPilot.globalclass.resultbool = true;
                        }
                        else
                        {
                            // After a failed request the disk is checked again, so a file that is
                            // present still counts as success.
                            PanelPilot.globalclass.resultbool = check_download_file();
                        }
                    }
                    else
                    {
                        PanelPilot.globalclass.resultbool = check_download_file();
                    }


                        // The port found by getcommport belongs to this handler, which closes and
                        // disposes it whatever the outcome.
                        if (sp.IsOpen)
                    {
                        sp.Close();
                    }
                    sp.Dispose();
                }
                else
                {
                    PanelPilot.globalclass.resultbool = check_download_file();
                }
            }
            // Outside the doingit guard, so the form closes at the end of the first tick.
            Close();
        }

        /// <summary>
        /// True when globalvars has an entry at index 6 that is null, or when the hi.bin file
        /// exists; false when there are fewer than seven entries. Example: openfilepath
        /// "C:\p\panel.cfg" gives "C:\p\panelhi.bin"; Replace changes every ".cfg" in the path.
        /// </summary>
        private bool check_download_file()
        {
            if (PanelPilot.globalclass.globalvars.Count > 6)
            {
                if (PanelPilot.globalclass.globalvars[6] == null)

                    return true;
                if (System.IO.File.Exists(PanelPilot.globalclass.openfilepath.Replace(".cfg", "hi.bin")))
                    return true;
            }
     
            return false;
        }

        /// <summary>
        /// Writes the message, sleeps timeout milliseconds, then reads up to 4 bytes. Bytes the
        /// read does not fill stay zero. Any exception is written to the console and the zero or
        /// partly filled buffer is still returned, so callers cannot tell a failure from a short
        /// reply.
        /// </summary>
        public byte[] SendMessage(SerialPort sp, byte[] message, int timeout)
        {
            byte[] response = new byte[4];
            try
            {
                sp.Write(message, 0, message.Length);
                System.Threading.Thread.Sleep(timeout);
                sp.Read(response, 0, 4);
            }
            catch (Exception e)
            {
                Console.WriteLine("Failed to send message: " + e.Message);
            }
            return response;
        }

        /// <summary>
        /// One SerialPort instance is handed to initialiseComm for each candidate name in turn. It
        /// is returned only if a candidate set found to 1; otherwise null is returned.
        /// </summary>
        public SerialPort getcommport(bool checkhardware)
        {
            SerialPort sp = new SerialPort();

            int found = 0;
            possibles = combits.getpossibles();

            if ((possibles) != null)
            {
                for (int i = 0; i < possibles.Length; i++)
                {
                    string s = possibles[i];
                    if (s != null)
                    {
                        if (s != "")
                        {
                            // With checkhardware, a result of 1 means incompatible hardware and
                            // stops the search, 0 means not found on this port, so the next one is
                            // tried, and any other value means found.
                            if (checkhardware)
                            {

                                int result = combits.initialiseComm(s, sp, 1, true, "");
                                if (result == 1)
                                {
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("The connected Panel Pilot Hardware is not compatible with this version of software. Please visit www.hardware-updates.example to download the latest version");
                                    found = 0;
                                    break;
                                }
                                else
                                {
                                    if (result == 0)
                                    {
                                        found = 0;
                                        continue;
                                    }
                                    else
                                    {
                                        found = 1;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Without the hardware check, only a result of 2 counts as found;
                                // any other value moves on to the next port.
                                int result = combits.initialiseComm(s, sp, 1, false, "");
                                if (result == 2)
                                {
                                    found = 1;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (found == 0)
                {
                    return null;
                }
                else
                {
                    return sp;
                }
            }
            else
            {
                // Same search as above, but over names from combits.getcommport for indexes 0 to
                // 19.
                for (int i = 0; i < 20; i++)
                {
                    string s = combits.getcommport(i);
                    if (s != null)
                    {
                        if (s != "")
                        {
                            if (checkhardware)
                            {
                                int result = combits.initialiseComm(s, sp, 1, true, "");
                                if (result == 1)
                                {
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("The connected Panel Pilot Hardware is not compatible with this version of software. Please visit www.hardware-updates.example to download the latest version", "Hardware Not Compatible");
                                    found = 0;
                                    break;
                                }
                                else
                                {
                                    if (result == 0)
                                    {
                                        found = 0;
                                        continue;
                                    }
                                    else
                                    {
                                        found = 1;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                int result = combits.initialiseComm(s, sp, 1, false, "");
                                if (result == 2)
                                {
                                    found = 1;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (found == 0)
                {
                    return null;
                }
                else
                {
                    return sp;
                }
            }
        }

        /// <summary>
        /// Returns true when there is nothing to fetch (no index 6, or a null entry there).
        /// Otherwise it sends "L", waits 1000 ms and downloads only if the 4-byte reply contains
        /// "U" in either case; a reply without it leaves the result false.
        /// </summary>
        public bool getfileval(SerialPort sp)
        {
            bool result = false;

            if (PanelPilot.globalclass.globalvars.Count > 6)
            {
                if (PanelPilot.globalclass.globalvars[6] != null)
                {
                    byte[] sendbuf = Encoding.ASCII.GetBytes("L");
                    byte[] replybuf = SendMessage(sp, sendbuf, 1000);
                    ASCIIEncoding obj = new ASCIIEncoding();
                    string s = obj.GetString(replybuf);
                    if (s.ToUpper().IndexOf("U") > -1)
                    {
                        // Clears both buffers so bytes left over from the "L" exchange are not
                        // taken as part of the XModem transfer.
                        sp.DiscardInBuffer();
                        sp.DiscardOutBuffer();
                        result = RetrieveViaXmodem(sp);
                    }
                }
                else
                    result = true;
            }
            else
                result = true;
            return result;
        }

        /// <summary>
        /// Returns null if the text lacks "HImg" (case-sensitive check). Otherwise it takes the
        /// first line containing "himg" in any case, removes "HImg" and trims it. Example: a line
        /// "HImg  logo.bmp" gives "logo.bmp".
        /// </summary>
        public string getfilename(string filein)
        {
            string filename = null;
            TextReader reader = new StreamReader(filein);
            string s = reader.ReadToEnd();
            if (s.IndexOf("HImg") < 0)
                filename = null;
            else
            {
                string[] strarray = s.Split('\r', '\n');
                foreach (string ss in strarray)
                {
                    if (ss.ToLower().Contains("himg"))
                    {
                        string newstr = ss.Replace("HImg", "").Trim();
                        newstr = newstr.Replace("HImg", "").Trim();
                        filename = newstr;
                        break;
                    }
                }
            }
            reader.Dispose();
            return filename;
        }

        /// <summary>
        /// True only when Receive returns data and newbits.writefile reports success. Exceptions
        /// are written to the console and give false.
        /// </summary>
        private bool RetrieveViaXmodem(SerialPort p)
        {
            bool result = false;
            try
            {
                XModemReceive m = new XModemReceive(p);
                byte[] data = m.Receive(true);
                if (data != null)
                {
                    // Written where check_download_file and the image step look for it: beside the .cfg.
                    string path = PanelPilot.globalclass.openfilepath.Replace(".cfg", "hi.bin");
                    if (newbits.writefile(path, data))
                    {
                        result = true;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Retrieve Xmodem data failed: " + e.Message);
            }

            return result;
        }
    }
}
