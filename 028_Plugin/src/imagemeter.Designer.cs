using System;
using System.Drawing;
using PortraitDigitalPlugin.Properties;
using System.Windows.Forms;
using System.IO;
using pic_resize;

namespace Plugin
{
    public class imagemeter : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox canceloff;
        private System.Windows.Forms.PictureBox cancelon;
        private System.Windows.Forms.PictureBox backbutoff;
        private System.Windows.Forms.PictureBox backbuton;
        private System.Windows.Forms.PictureBox nextoff;
        private System.Windows.Forms.PictureBox nexton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;

        private int doneit = 0;
        private Resize ir_halfimage = new Resize();

        private System.Windows.Forms.GroupBox gbox_splash;
        private System.Windows.Forms.PictureBox browse_off;
        private System.Windows.Forms.PictureBox browse_on;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textbox_image;
        private string _sTempFile = PanelPilot.globalclass.temppath + @"\" + "portraitdigit.tmp";
        private Panel panel1;
        private Panel meterback;
        private PictureBox pbox_image;
        private Label label_top;
        private Label label_bottom;
        private Label label_digit_value;
        private Panel_Pilot_Framework.Outerwin m_parent;

        private int redoit = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(imagemeter));
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gbox_splash = new System.Windows.Forms.GroupBox();
            this.browse_off = new System.Windows.Forms.PictureBox();
            this.browse_on = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textbox_image = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.meterback = new System.Windows.Forms.Panel();
            this.pbox_image = new System.Windows.Forms.PictureBox();
            this.label_top = new System.Windows.Forms.Label();
            this.label_bottom = new System.Windows.Forms.Label();
            this.label_digit_value = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.gbox_splash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browse_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browse_on)).BeginInit();
            this.panel1.SuspendLayout();
            this.meterback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_image)).BeginInit();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Bottom Image";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(591, 34);
            this.label6.TabIndex = 19;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // gbox_splash
            // 
            this.gbox_splash.BackColor = System.Drawing.Color.Transparent;
            this.gbox_splash.Controls.Add(this.browse_off);
            this.gbox_splash.Controls.Add(this.browse_on);
            this.gbox_splash.Controls.Add(this.label2);
            this.gbox_splash.Controls.Add(this.label4);
            this.gbox_splash.Location = new System.Drawing.Point(312, 72);
            this.gbox_splash.Name = "gbox_splash";
            this.gbox_splash.Size = new System.Drawing.Size(275, 130);
            this.gbox_splash.TabIndex = 42;
            this.gbox_splash.TabStop = false;
            // 
            // browse_off
            // 
            this.browse_off.BackColor = System.Drawing.Color.Transparent;
            this.browse_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.browse_off.Image = ((System.Drawing.Image)(resources.GetObject("browse_off.Image")));
            this.browse_off.Location = new System.Drawing.Point(170, 70);
            this.browse_off.Name = "browse_off";
            this.browse_off.Size = new System.Drawing.Size(97, 47);
            this.browse_off.TabIndex = 40;
            this.browse_off.TabStop = false;
            // 
            // browse_on
            // 
            this.browse_on.BackColor = System.Drawing.Color.Transparent;
            this.browse_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.browse_on.Image = ((System.Drawing.Image)(resources.GetObject("browse_on.Image")));
            this.browse_on.Location = new System.Drawing.Point(170, 70);
            this.browse_on.Name = "browse_on";
            this.browse_on.Size = new System.Drawing.Size(97, 47);
            this.browse_on.TabIndex = 39;
            this.browse_on.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(265, 54);
            this.label2.TabIndex = 33;
            this.label2.Text = "You can choose to display your image below the meter. Click the browse button to " +
                "import your image.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(60, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 14);
            this.label4.TabIndex = 35;
            this.label4.Text = "Import your Image";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // textbox_image
            // 
            this.textbox_image.Location = new System.Drawing.Point(40, 41);
            this.textbox_image.Name = "textbox_image";
            this.textbox_image.Size = new System.Drawing.Size(262, 20);
            this.textbox_image.TabIndex = 43;
            this.textbox_image.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.meterback);
            this.panel1.Location = new System.Drawing.Point(40, 72);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 309);
            this.panel1.TabIndex = 44;
            // 
            // meterback
            // 
            this.meterback.BackColor = System.Drawing.Color.Black;
            this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.meterback.Controls.Add(this.pbox_image);
            this.meterback.Controls.Add(this.label_top);
            this.meterback.Controls.Add(this.label_bottom);
            this.meterback.Controls.Add(this.label_digit_value);
            this.meterback.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterback.Location = new System.Drawing.Point(6, 6);
            this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.meterback.Name = "meterback";
            this.meterback.Size = new System.Drawing.Size(224, 291);
            this.meterback.TabIndex = 0;
            this.meterback.Visible = false;
            // 
            // pbox_image
            // 
            this.pbox_image.BackColor = System.Drawing.Color.Black;
            this.pbox_image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbox_image.BackgroundImage")));
            this.pbox_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbox_image.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbox_image.Location = new System.Drawing.Point(0, 147);
            this.pbox_image.Name = "pbox_image";
            this.pbox_image.Size = new System.Drawing.Size(224, 145);
            this.pbox_image.TabIndex = 4;
            this.pbox_image.TabStop = false;
            // 
            // label_top
            // 
            this.label_top.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_top.Font = new System.Drawing.Font("Franklin Gothic Medium", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_top.Location = new System.Drawing.Point(-1, 8);
            this.label_top.Name = "label_top";
            this.label_top.Size = new System.Drawing.Size(224, 35);
            this.label_top.TabIndex = 3;
            this.label_top.Text = "Label 1";
            this.label_top.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_bottom
            // 
            this.label_bottom.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_bottom.Font = new System.Drawing.Font("Franklin Gothic Medium", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_bottom.Location = new System.Drawing.Point(-1, 105);
            this.label_bottom.Name = "label_bottom";
            this.label_bottom.Size = new System.Drawing.Size(224, 35);
            this.label_bottom.TabIndex = 0;
            this.label_bottom.Text = "Label 2";
            this.label_bottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_digit_value
            // 
            this.label_digit_value.AutoSize = true;
            this.label_digit_value.BackColor = System.Drawing.Color.Transparent;
            this.label_digit_value.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_digit_value.Font = new System.Drawing.Font("Franklin Gothic Medium", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_digit_value.Location = new System.Drawing.Point(15, 32);
            this.label_digit_value.Name = "label_digit_value";
            this.label_digit_value.Size = new System.Drawing.Size(223, 81);
            this.label_digit_value.TabIndex = 1;
            this.label_digit_value.Text = "-39.99";
            this.label_digit_value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imagemeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textbox_image);
            this.Controls.Add(this.gbox_splash);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "imagemeter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "colourmeter";
            this.Load += new System.EventHandler(this.blankform_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.blankform_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.gbox_splash.ResumeLayout(false);
            this.gbox_splash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browse_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browse_on)).EndInit();
            this.panel1.ResumeLayout(false);
            this.meterback.ResumeLayout(false);
            this.meterback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_image)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        public imagemeter()
        {
            this.InitializeComponent();
            this.BackgroundImage = new Bitmap(Resources.plainbg);
            this.Shown += imagemeter_Shown;
        }

        void imagemeter_Shown(object sender, EventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                } 
                this.Cursor = Cursors.Default;
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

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
            saveglobs();
            if (!m_parent.showPrevForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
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

        private void show_image_on_screen(string i_sPath)
        {
            string s_half_image_name = "halfimage_temp.bmp";

            if (ir_halfimage.resizePic(i_sPath, pbox_image.Width + 1, pbox_image.Height, PanelPilot.globalclass.temppath + @"\" + s_half_image_name, PanelPilot.globalclass.temppath + @"\" + @"halfimage_temp.bin", PanelPilot.globalclass.temppath))
            {
                if (File.Exists(PanelPilot.globalclass.temppath + @"\" + s_half_image_name))
                {
                    pbox_image.ImageLocation = PanelPilot.globalclass.temppath + @"\" + s_half_image_name;
                    pbox_image.Load(pbox_image.ImageLocation);
                }
            
                this.Refresh();
            }
        }

        private bool edit_bin_header(string bin_file, string hex_value, int[] byte_index)
        {
            try
            {
                if (!File.Exists(bin_file))
                    return false;
                byte[] buffer = null;
                FileStream fs = new FileStream(bin_file, FileMode.Open, FileAccess.Read);
                BinaryReader r = new BinaryReader(fs);
                long length = new FileInfo(bin_file).Length;
                buffer = r.ReadBytes(((int)length));
                r.Close();
                fs.Close();
                fs.Dispose();
                int d;
                int i = 0;
                byte[] newvalue = PanelPilot.HexEncoding.GetBytes(hex_value, out d);
                for (int j = 0; j < byte_index.Length; j++)
                {
                    if (length > byte_index[j])
                        buffer[byte_index[j]] = newvalue[i];
                    i++;
                }

                File.Delete(bin_file);
                FileStream f = new FileStream(bin_file, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                BinaryWriter w = new BinaryWriter(f);
                w.Write(buffer);
                w.Close();
                f.Close();
                f.Dispose();
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void browse_on_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Locate Image File";
            openFileDialog.InitialDirectory = PanelPilot.globalclass.splashpath;
            openFileDialog.Filter = "All Image Types (*.jpg,*.jpeg,*.bmp,*.png,*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif|JPG Images (*.jpg)|*.jpg|JPEG Images (*.jpeg)|*.jpeg|Bitmap Images (*.bmp)|*.bmp|PNG Images (*.png)|*.png|GIF Images (*.gif)|*.gif";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.ShowDialog();
            string _half_image_name=null;
            if (openFileDialog.FileName != null && openFileDialog.FileName !="")
            {
                _half_image_name = "halfimage.bmp";
                kill_image_background();
                if (File.Exists(PanelPilot.globalclass.temppath + @"\halfimage.bin")) File.Delete(PanelPilot.globalclass.temppath + @"\halfimage.bin");
                if (!ir_halfimage.resizePic(openFileDialog.FileName, 240, 160, PanelPilot.globalclass.temppath + @"\" + _half_image_name, PanelPilot.globalclass.temppath + @"\" + @"halfimage.bin", PanelPilot.globalclass.temppath))
                {
                    MessageBox.Show("Error converting image, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    show_image_on_screen(openFileDialog.FileName);
                }
            }
            openFileDialog.Dispose();
            if (_half_image_name != null)
            textbox_image.Text = _half_image_name;
        }

        private string getimagename(string i_sPath,string i_sFilePrefix)
        {
            int i = 0;
            bool b_found_name=true;
            string s_image_name = i_sFilePrefix + "_" + i.ToString() + ".bmp";

            while (b_found_name)
            {
                b_found_name = false;
                s_image_name = i_sFilePrefix + "_" + i.ToString() + ".bmp";
                if (File.Exists(i_sPath + s_image_name)) b_found_name=true;
                i++;
            }
            return s_image_name;
        }

        public string getcolour(string hexred, string hexgreen, string hexblue)
        {
            string valuer = Convert.ToString((Convert.ToInt32(hexred.ToString(), 16)), 2);
            if (valuer.Length < 8)
            {
                do
                {
                    valuer = "0" + valuer;
                } while (valuer.Length < 8);
            }
            string valueb = Convert.ToString((Convert.ToInt32(hexblue.ToString(), 16)), 2);
            if (valueb.Length < 8)
            {
                do
                {
                    valueb = "0" + valueb;
                } while (valueb.Length < 8);
            }
            string valueg = Convert.ToString((Convert.ToInt32(hexgreen.ToString(), 16)), 2);
            if (valueg.Length < 8)
            {
                do
                {
                    valueg = "0" + valueg;
                } while (valueg.Length < 8);
            }
            //cut first 5 off red and blue   and 6 off green
            valuer = valuer.Substring(0, 5);
            valueg = valueg.Substring(0, 6);
            valueb = valueb.Substring(0, 5);
            string valuesetn = valuer + valueg + valueb;
            string valueresultant = Convert.ToString((Convert.ToInt32(valuesetn, 2)), 16);
            if (valueresultant.Length < 4)
            {
                if (valueresultant == "FFF")
                {
                    valueresultant = "FFFF";
                }
                else
                {
                    if (valueresultant == "0")
                    {
                        valueresultant = "0000";
                    }
                    else
                    {
                        do
                        {
                            valueresultant = "0" + valueresultant;
                        } while (valueresultant.Length < 4);
                    }
                }
            }
            return valueresultant;
        }

        private void nextoff_Click(object sender, EventArgs e)
        {
            saveglobs();
            if (takescreen())
            {
                redoit = 0;
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        public void saveglobs()
        {
            PanelPilot.globalclass.globalvars[6] = null;
            if (textbox_image.Text != null && textbox_image.Text != "")
                PanelPilot.globalclass.globalvars[6] = textbox_image.Text;
        }

        public void showmeter()
        {
            meterback.Visible = true;

            browse_off.MouseEnter += new EventHandler(browseoff_MouseEnter);
            browse_on.MouseLeave += new EventHandler(browseon_MouseLeave);
            browse_on.Click += new EventHandler(browse_on_Click);

            timer1.Interval = 500;
            timer1.Enabled = true;

        }

        private void kill_image_background()
        {
            try
            {
                pbox_image.BackgroundImage.Dispose();
                pbox_image.BackgroundImage = null;
            }
            catch
            {
                pbox_image.BackgroundImage = null;
            }
        }

        public void setmeter()
        {
            if (PanelPilot.globalclass.globalvars[0] != null)
                meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[0];
            if (PanelPilot.globalclass.globalvars[1] != null)
                label_digit_value.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
            if (PanelPilot.globalclass.globalvars[2] != null)
                label_top.ForeColor = (Color)PanelPilot.globalclass.globalvars[2];
            if (PanelPilot.globalclass.globalvars[3] != null)
                label_bottom.ForeColor = (Color)PanelPilot.globalclass.globalvars[3];
            if (PanelPilot.globalclass.globalvars[4] != null)
                label_top.Text = (string)PanelPilot.globalclass.globalvars[4];
            if (PanelPilot.globalclass.globalvars[5] != null)
                label_bottom.Text = (string)PanelPilot.globalclass.globalvars[5];

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (!string.IsNullOrEmpty((string)PanelPilot.globalclass.globalvars[6]))
                {
                    // A restart over the settings in memory has no configuration from disk: the image
                    // is then rebuilt from this run's meter image, halfimage.bin.
                    string _bin_file = PanelPilot.globalclass.openfilepath == "" ? PanelPilot.globalclass.temppath + @"\halfimage.bin" : PanelPilot.globalclass.openfilepath.Replace(".cfg", "hi" + ".bin");
                    string s_image_name = "halfimage.bmp";
                    PanelPilot.globalclass.globalvars[6] = null;
                    textbox_image.Text = "";
                    if (File.Exists(_bin_file) && ir_halfimage.makebmp(_bin_file, PanelPilot.globalclass.temppath + @"\" + s_image_name, PanelPilot.globalclass.temppath, 240, 160))
                    {
                        if (File.Exists(PanelPilot.globalclass.temppath + @"\" + s_image_name))
                        {
                            show_image_on_screen(PanelPilot.globalclass.temppath + @"\" + s_image_name);
                            textbox_image.Text = s_image_name;
                            pbox_image.BackgroundImage = new Bitmap(PanelPilot.globalclass.temppath + @"\" + textbox_image.Text);
                            pbox_image.Refresh();
                            if (_bin_file != PanelPilot.globalclass.temppath + @"\halfimage.bin")
                            {
                                try
                                {
                                    File.Delete(PanelPilot.globalclass.temppath + @"\" + "halfimage.bin");
                                }
                                catch {
                                }
                                File.Copy(_bin_file, PanelPilot.globalclass.temppath + @"\" + @"halfimage.bin");
                            }
                            PanelPilot.globalclass.globalvars[6] = textbox_image.Text;
                        }
                    }
                }
            }
            else //import is the user importing from pkg or previously imported
            {
                if (PanelPilot.globalclass.globalvars[6] != null)
                {
                    string _bin_file = (string)PanelPilot.globalclass.globalvars[6];
                    string _openFileName = PanelPilot.globalclass.temppath + @"\" + "halfimage_temp.bmp";
                    kill_image_background();
                    if (File.Exists(_openFileName))
                    {
                        pbox_image.ImageLocation = _openFileName;
                        pbox_image.Load(pbox_image.ImageLocation);
                    }
                    this.Refresh();
                    textbox_image.Text = _bin_file;
                }
            }
        }

       

        private void load_image_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                if (PanelPilot.globalclass.globalvars.Count < 7) PanelPilot.globalclass.globalvars.Add(null);
                meterback.Visible = true;
                showmeter();
                setmeter();
            }
        }


        private void blankform_Paint(object sender, PaintEventArgs e)
        {
            if (PanelPilot.globalclass.actionFlag == 3 && redoit == 0)
            {
                redoit = 1;
                setmeter();
            }
        }

        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Panel_Pilot_Framework.Outerwin)this.MdiParent;
            load_image_screen();
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (PanelPilot.globalclass.requirescreen)
                {
                    if (takescreen())
                    {
                        if (!m_parent.showNextForm())
                        {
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

        public bool takescreen()
        {
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null) m_parent.ff.hidePic();
                this.Refresh();
            }
            meterback.Refresh();
            System.Drawing.Graphics graphics = meterback.CreateGraphics();
            System.Drawing.Rectangle clippy = meterback.ClientRectangle;
            PictureBox bitmapClip = new System.Windows.Forms.PictureBox();
            bitmapClip.Image = new System.Drawing.Bitmap(clippy.Width,
               clippy.Height, graphics);
            Graphics g = Graphics.FromImage(bitmapClip.Image);

            g.CopyFromScreen(this.PointToScreen(new
               Point(this.panel1.Left + this.meterback.Left, this.panel1.Top + this.meterback.Top)),
               new Point(0, 0), new Size(clippy.Width, clippy.Height));

            g.Dispose();
            try
            {
                Directory.CreateDirectory(PanelPilot.globalclass.temppath);
            }
            catch
            {
            }
            int attempts = 0;
            while (true)
            {
                Random rando = new Random();
                int _rando = rando.Next(10, 999);
                try
                {
                    bitmapClip.Image.Save(PanelPilot.globalclass.temppath + @"\" + "panel" + _rando + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    PanelPilot.globalclass.meterimage = @"\" + "panel" + _rando + ".bmp";
                    break;
                }
                catch
                {
                    attempts++;
                    if (attempts < 20)
                    {
                        continue;
                    }
                    else
                    {
                        MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            meterback.Refresh();
            bitmapClip.Dispose();
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (m_parent.ff != null) m_parent.ff.showPic();
                m_parent.Refresh();
            }
            return true;
        }

        private void delete_temp_file()
        {
            if (File.Exists(_sTempFile))
                File.Delete(_sTempFile);
        }

        private void write_temp_value()
        {
            if (File.Exists(_sTempFile))
                File.Delete(_sTempFile);
            TextWriter tw = new StreamWriter(_sTempFile);
              tw.WriteLine("half.image=" + textbox_image.Text);
            tw.Flush();
            tw.Close();
            tw.Dispose();
            tw = null;
        }

        private string read_temp_value(string i_sValueName)
        {
            string return_value = string.Empty;

            if (File.Exists(_sTempFile))
            {
                TextReader tw = new StreamReader(_sTempFile);
                string line = null;
                while ((line = tw.ReadLine()) != null)
                {
                    if (line.IndexOf(i_sValueName) > -1)
                    {
                        return_value = line.Substring(line.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }
                tw.Close();
                tw.Dispose();
                tw = null;

            }
            return return_value;
        }

   }
}
