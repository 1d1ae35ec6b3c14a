/*
 * Runs one page of a multi-form wizard hosted in an MDI parent: the user picks an image that is
 * shown in the lower 320x120 part of a 320x240 meter preview, under a numeric readout and a title.
 * A chosen file is scaled by ir_halfimage into temp-folder bitmaps and .bin files, and its name is
 * held in textbox_image; saveglobs copies that name into slot 13 of the shared
 * globalclass.globalvars list. Load runs load_image_screen once, which pads the list, wires the
 * browse button, starts a one-shot timer and calls setmeter to apply colours, title and image from
 * the shared slots. Next or the timer captures the preview from the screen into a panel bitmap,
 * then asks the parent for the next form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using PanelPilot;
using pic_resize;
using Panel_Pilot_Framework;


namespace DigitalImagePlugin
{
  public partial class imagemeter : Form
  {
    /// <summary>
    /// Each off/on pair of picture boxes sits at the same location with the same size; the off
    /// image covers the on image until the mouse enters it, which gives the hover effect.
    /// </summary>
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
    private System.Windows.Forms.GroupBox gbox_splash;
    private System.Windows.Forms.PictureBox browse_off;
    private System.Windows.Forms.PictureBox browse_on;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label4;
    /// <summary>
    /// The text box is hidden and only stores the current image name or path, which saveglobs
    /// copies into globalvars[13].
    /// </summary>
    private System.Windows.Forms.TextBox textbox_image;
    private System.Windows.Forms.Panel panel1;
    /// <summary>
    /// The preview surface whose screen area takescreen captures; its 320x240 client rectangle sets
    /// the size of the saved panel bitmap.
    /// </summary>
    private System.Windows.Forms.Panel meterback;
    private System.Windows.Forms.PictureBox pbox_image;
    private System.Windows.Forms.Label text_mainlab;
    private System.Windows.Forms.Label text_titlelab;


    /// <summary>
    /// Set in the Load handler from MdiParent; Shown fires after Load, so the Shown handler can use
    /// it.
    /// </summary>
    private Outerwin m_parent = null;
    /// <summary>
    /// Load sets this to 1 so that load_image_screen, and the event wiring inside showmeter, happen
    /// once only.
    /// </summary>
    int doneit = 0;
    Resize ir_halfimage = new Resize();
    /// <summary>
    /// Backing file for write_temp_value, read_temp_value and delete_temp_file.
    /// </summary>
    private string _sTempFile = PanelPilot.globalclass.temppath + @"\portraitdigit.tmp";

    /// <summary>
    /// Stops the Paint handler from calling setmeter more than once; nextoff_Click sets it back to
    /// 0 after a successful capture.
    /// </summary>
    int redoit = 0;
    
    //--------------------------------------------------
    public imagemeter()
    {
      InitializeComponent();

      // A new Bitmap is built from the resource, so the form gets its own image object as
      // background.
      this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);
      this.Shown += imagemeter_Shown;

      //initialize our image with the default
      Properties.Resources.defaultImage.Save(globalclass.temppath + "\\halfimage.bmp", ImageFormat.Png);
      // The default image is written PNG-encoded under halfimage.bmp and scaled to 320x120, giving
      // halfimage_temp.bmp and halfimage_temp.bin, so a preview and data file exist before the
      // user browses.
      ir_halfimage.resizePic(globalclass.temppath + "\\halfimage.bmp", 320, 120, globalclass.temppath + "\\halfimage_temp.bmp", globalclass.temppath + "\\halfimage_temp.bin", globalclass.temppath);

      // The full path of the default preview is kept here; it becomes globalvars[13] through
      // saveglobs unless a browsed file replaces it with a bare name.
      this.textbox_image.Text = globalclass.temppath + "\\halfimage_temp.bmp";

    }
    //--------------------------------------------------
    void imagemeter_Shown(object sender, EventArgs e)
    {
      // When actionFlag is 2 this handler changes nothing, so the parent's ff stays as it is and
      // takescreen can call hidePic and showPic on it during the automatic pass.
      if (globalclass.actionFlag != 2)
      {
        if (m_parent.ff != null)
        {
          m_parent.ff.Unfreeze(true);
          m_parent.ff = null;
        }
        Cursor = Cursors.Default;
        globalclass.actionFlag = 0;
      }
    }
    //--------------------------------------------------
    private void nextoff_MouseEnter(object sender, System.EventArgs e)
    {
      // Hiding the off image uncovers the on image beneath it; nexton's MouseLeave shows the off
      // image again, and both boxes share one Click handler.
      nextoff.Visible = false;
    }
    //--------------------------------------------------
    private void nexton_MouseLeave(object sender, System.EventArgs e)
    {
      nextoff.Visible = true;
    }
    //--------------------------------------------------
    private void backbutoff_MouseEnter(object sender, System.EventArgs e)
    {
      backbutoff.Visible = false;
    }
    //--------------------------------------------------
    private void backbuton_MouseLeave(object sender, System.EventArgs e)
    {
      backbutoff.Visible = true;
    }
    //--------------------------------------------------
    private void canceloff_MouseEnter(object sender, System.EventArgs e)
    {
      canceloff.Visible = false;
    }
    //--------------------------------------------------
    private void cancelon_MouseLeave(object sender, System.EventArgs e)
    {
      canceloff.Visible = true;
    }
    //--------------------------------------------------
    private void backbutoff_Click(object sender, System.EventArgs e)
    {
      //***** First save the data to the globalvars.globalvars array
      saveglobs();
      // Only the image name is saved when going back; no screenshot is taken, unlike
      // nextoff_Click.
      if (!m_parent.showPrevForm())
      {
        MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }
    //--------------------------------------------------
    private void canceloff_Click(object sender, System.EventArgs e)
    {
      m_parent.cancelprocess();
    }
    //--------------------------------------------------
    private void browseoff_MouseEnter(object sender, System.EventArgs e)
    {
      browse_off.Visible = false;
    }
    //--------------------------------------------------
    private void browseon_MouseLeave(object sender, System.EventArgs e)
    {
      browse_off.Visible = true;
 
    }
    //--------------------------------------------------
    private void show_image_on_screen(string i_sPath)
    {
      string sTemp = "halfimage_temp.bmp";

      // The image is scaled again from the source path into halfimage_temp.bmp and .bin; the
      // picture box is loaded only when the bitmap really exists, and nothing is shown when
      // resizePic returns false.
      if (ir_halfimage.resizePic(i_sPath, 320, 120, globalclass.temppath + @"\" + sTemp, globalclass.temppath + @"\halfimage_temp.bin", globalclass.temppath))
      {
        if (File.Exists(globalclass.temppath + @"\" + sTemp))
        {
          pbox_image.ImageLocation = (globalclass.temppath + @"\" + sTemp);
          pbox_image.Load(pbox_image.ImageLocation);
        }
        Refresh();
      }

    }
    //--------------------------------------------------
    private bool edit_bin_header(string bin_file, string hex_value, int[] byte_index)
    {
      try
      {
        if (!File.Exists(bin_file))
        {
          return false;
        }

        byte[] b = null;
        FileStream fs = new FileStream(bin_file, FileMode.Open, FileAccess.Read);
        BinaryReader br = new BinaryReader(fs);
        long length = new System.IO.FileInfo(bin_file).Length;
        // The whole file is read into memory so that single bytes can be patched before it is
        // written back.
        b = br.ReadBytes(Convert.ToInt32(length));
        br.Close();
        fs.Close();
        fs.Dispose();

        //make color
        int iCount;
        int iCur = 0;
        byte[] colors = HexEncoding.GetBytes(hex_value, out iCount);

        for (int i = 0; i < byte_index.Length; ++i)
        {
          // Indices at or beyond the file length are skipped, but iCur still advances, so the k-th
          // index always takes the k-th byte of colors. With colors {0xAB, 0xCD} and indices {2,
          // 900} on a 500-byte file, only b[2] becomes 0xAB.
          if (length > byte_index[i])
          {
            b[byte_index[i]] = colors[iCur];
          }
          ++iCur;
        }

        // The file is deleted and then recreated with the patched bytes, so its length stays the
        // same as before.
        File.Delete(bin_file);
        FileStream fsr = new FileStream(bin_file, FileMode.OpenOrCreate, FileAccess.ReadWrite);
        BinaryWriter bwr = new BinaryWriter(fsr);
        bwr.Write(b);
        bwr.Close();
        fsr.Close();
        fsr.Dispose();

      }
      catch
      {
        return false;
      }
      return true;
    }
    //--------------------------------------------------
    private void browse_on_Click(object sender, System.EventArgs e)
    {
      string sTemp;

      //***** Instantiate the OpenFileDialog component
      OpenFileDialog openFileDialog1 = new OpenFileDialog();

      //***** Filter the extensions
      openFileDialog1.Title = "Locate Image File";
      openFileDialog1.InitialDirectory = globalclass.splashpath;
      openFileDialog1.Filter = "All Image Types (*.jpg,*.jpeg,*.bmp,*.png,*.gif)|*.jpg;*.jpeg;*.bmp;*.png;*.gif|JPG Images (*.jpg)|*.jpg|JPEG Images (*.jpeg)|*.jpeg|Bitmap Images (*.bmp)|*.bmp|PNG Images (*.png)|*.png|GIF Images (*.gif)|*.gif";
      openFileDialog1.FilterIndex = 1;
      openFileDialog1.RestoreDirectory = true;

      //***** Open the file dialog
      openFileDialog1.ShowDialog();

      sTemp = null;
      // A cancelled dialog leaves FileName empty, so nothing is changed; the result of ShowDialog
      // is not checked.
      if ((openFileDialog1.FileName != null) && (openFileDialog1.FileName != ""))
      {
        sTemp = "halfimage.bmp";

        // The designer's default background image is released before the new picture is loaded
        // into the box.
        kill_image_background();

        if (File.Exists(globalclass.temppath + "\\halfimage.bin"))
        {
          File.Delete(globalclass.temppath + "\\halfimage.bin");
        }

        // The chosen file is first converted into halfimage.bmp and halfimage.bin, which setmeter
        // later copies from or rebuilds; show_image_on_screen then builds the separate
        // halfimage_temp preview from the same source.
        if (ir_halfimage.resizePic(openFileDialog1.FileName, 320, 120, globalclass.temppath + @"\" + sTemp, globalclass.temppath + @"\halfimage.bin", globalclass.temppath))
        {
          show_image_on_screen(openFileDialog1.FileName);
        }
        else
        {
          MessageBox.Show("Error converting image, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
      openFileDialog1.Dispose();

      // The bare name halfimage.bmp replaces the default full path whenever a file was picked,
      // whether or not conversion succeeded.
      if (sTemp != null)
      {
        textbox_image.Text = sTemp;
      }
    }
    //--------------------------------------------------
    private string getimagename(string i_sPath, string i_sFilePrefix)
    {
      int iCount = 0;
      bool bFound = true;
      string sTemp = i_sFilePrefix + "_" + iCount.ToString() + ".bmp";

      while (bFound)
      {
        bFound = false;
        sTemp = i_sFilePrefix + "_" + iCount.ToString() + ".bmp";
        if (System.IO.File.Exists(i_sPath + sTemp))
        {
          bFound = true;
        }
        ++iCount;
      }
      return sTemp;
    }
    //--------------------------------------------------


    public string getcolour(string hexred, string hexgreen, string hexblue)
    {
      string binred = System.Convert.ToString(System.Convert.ToInt32(hexred.ToString(), 16), 2);
      // Each channel is left-padded to 8 binary digits so that Substring takes its high bits; for
      // example hex 0A becomes 00001010.
      if (binred.Length < 8)
      {
        do
        {
          binred = "0" + binred;
        }
        while (binred.Length < 8);
      }

      string binblue = System.Convert.ToString(System.Convert.ToInt32(hexblue.ToString(), 16), 2);
      if (binblue.Length < 8)
      {
        do
        {
          binblue = "0" + binblue;
        }
        while (binblue.Length < 8);
      }

      string bingreen = System.Convert.ToString(System.Convert.ToInt32(hexgreen.ToString(), 16), 2);
      if (bingreen.Length < 8)
      {
        do
        {
          bingreen = "0" + bingreen;
        }
        while (bingreen.Length < 8);
      }

      binred = binred.Substring(0, 5);// rgb565 16bit color
      bingreen = bingreen.Substring(0, 6);
      binblue = binblue.Substring(0, 5);
      string binval = binred + bingreen + binblue;

      string hexval = System.Convert.ToString(System.Convert.ToInt32(binval, 2), 16);
      // Convert.ToString drops leading zeros, so short results are padded to 4 digits: blue F8
      // alone gives binary 11111 = 31, which is "1f" and becomes "001f".
      if (hexval.Length < 4)
      {
        if (hexval == "FFF")
        {
          hexval = "FFFF";
        }
        else if (hexval == "0")
        {
          hexval = "0000";
        }
        else
        {
          do
          {
            hexval = "0" + hexval;
          }
          while (hexval.Length < 4);
        }
      }

      return hexval;
    }
  
    //--------------------------------------------------

    private void nextoff_Click(object sender, System.EventArgs e)
    {
      //***** save the data to the globalvars.globalvars array
      saveglobs();

      // The screenshot must be saved before moving on; if it fails, the user stays on this page
      // and redoit keeps its value.
      if (takescreen())
      {
        redoit = 0;
        if (!m_parent.showNextForm())
        {
          MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }
    //--------------------------------------------------
    public void saveglobs()
    {
      // The slot is cleared first, so an empty text box leaves null in globalvars[13].
      PanelPilot.globalclass.globalvars[13] = null;

      if ((textbox_image.Text != null) && (textbox_image.Text != ""))
        PanelPilot.globalclass.globalvars[13] = textbox_image.Text;
    }
    //--------------------------------------------------
    public void showmeter()
    {
      meterback.Visible = true;

      // The browse handlers are attached here rather than in the designer, so calling showmeter a
      // second time would attach them twice.
      browse_off.MouseEnter += browseoff_MouseEnter;
      browse_on.MouseLeave += browseon_MouseLeave;
      browse_on.Click += browse_on_Click;

      // A one-shot 500 ms delay: timer1_Tick disables the timer before doing anything.
      timer1.Interval = 500;
      timer1.Enabled = true;
    }
    //--------------------------------------------------
    private void kill_image_background()
    {
      // If there is no background image, Dispose throws a NullReferenceException and the catch
      // still clears the property.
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
    //--------------------------------------------------
    public void setmeter()
    {

      // Slots 0, 1, 3 and 5 are applied only when set, so null slots keep the designer's colours
      // and title text.
      if (PanelPilot.globalclass.globalvars[0] != null)
      {
        text_mainlab.ForeColor = (Color)PanelPilot.globalclass.globalvars[0];
      }
      if (PanelPilot.globalclass.globalvars[1] != null)
      {
        text_titlelab.ForeColor = (Color)PanelPilot.globalclass.globalvars[1];
      }
      if (PanelPilot.globalclass.globalvars[3] != null)
      {
        meterback.BackColor = (Color)PanelPilot.globalclass.globalvars[3];
      }
      if (PanelPilot.globalclass.globalvars[5] != null)
      {
        text_titlelab.Text = (string)PanelPilot.globalclass.globalvars[5];
      }

      if (PanelPilot.globalclass.actionFlag == 2)
      {
        if (!string.IsNullOrEmpty((string)PanelPilot.globalclass.globalvars[13]))
        {

          // The saved image data sits beside the configuration, e.g. "meter.cfg" becomes
          // "meterhi.bin"; every ".cfg" in the path is replaced.
          // A restart over the settings in memory has no configuration from disk: the image is then
          // rebuilt from this run's meter image, halfimage.bin.
          string binfile = PanelPilot.globalclass.openfilepath == "" ? PanelPilot.globalclass.temppath + @"\halfimage.bin" : PanelPilot.globalclass.openfilepath.Replace(".cfg", "hi.bin");
          string sTemp = "halfimage.bmp";

          // The image slot and text box are cleared first, so if the .bin file is missing or
          // makebmp fails, no image is recorded.
          globalclass.globalvars[13] = null;
          textbox_image.Text = "";

          if (File.Exists(binfile))
          {

            // makebmp rebuilds a 320x120 halfimage.bmp from the saved .bin; it is then shown and
            // also set as the picture box background.
            if (ir_halfimage.makebmp(binfile, PanelPilot.globalclass.temppath + @"\" + sTemp, PanelPilot.globalclass.temppath, 320, 120))
            {
              if (File.Exists(PanelPilot.globalclass.temppath + @"\" + sTemp))
              {
                show_image_on_screen(PanelPilot.globalclass.temppath + @"\" + sTemp);
                textbox_image.Text = sTemp;
                pbox_image.BackgroundImage = new Bitmap(PanelPilot.globalclass.temppath + @"\" + textbox_image.Text);
                pbox_image.Refresh();
                
                //need to rewrite this file so that it can be used when saving
                if (binfile != PanelPilot.globalclass.temppath + @"\halfimage.bin")
                {
                  try
                  {
                    File.Delete(PanelPilot.globalclass.temppath + @"\halfimage.bin");
                  }
                  catch
                  { }
                  // The .bin loaded from beside the configuration is copied over the temp
                  // halfimage.bin, the same file that browse_on_Click writes for a new image.
                  File.Copy(binfile, PanelPilot.globalclass.temppath + @"\halfimage.bin");
                }

                PanelPilot.globalclass.globalvars[13] = textbox_image.Text;
              }
            }
          }
        }
      }
      else if (PanelPilot.globalclass.globalvars[13] != null)
      {
        // For any other actionFlag, the preview is reloaded from halfimage_temp.bmp and the stored
        // name is put back in the text box.
        string sTemp = (string)PanelPilot.globalclass.globalvars[13];

        string previewfile = PanelPilot.globalclass.temppath + "\\halfimage_temp.bmp";

        kill_image_background();

        if (File.Exists(previewfile))
        {
          pbox_image.ImageLocation = previewfile;
          pbox_image.Load(pbox_image.ImageLocation);
        }
        Refresh();
        textbox_image.Text = sTemp;
      }
    }
    //--------------------------------------------------
    private void load_image_screen()
    {
      // Pads the shared list to at least 14 slots so that indices 0 to 13 can be read. Starting
      // from 10 entries, four nulls are added and slot 11 is set to false when the count reaches
      // 12; a list that already has 12 or more keeps its slot 11.
      while (PanelPilot.globalclass.globalvars.Count < 14)
      {
        PanelPilot.globalclass.globalvars.Add(null);
        if (PanelPilot.globalclass.globalvars.Count == 12)
          PanelPilot.globalclass.globalvars[11] = false;
      }

      meterback.Visible = true;
      showmeter();
      setmeter();
    }
    //--------------------------------------------------
    private void blankform_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
      // When actionFlag is 3, setmeter is applied again on the first paint after redoit was last
      // reset.
      if (PanelPilot.globalclass.actionFlag == 3 && redoit == 0)
      {
        redoit = 1;
        setmeter();
      }
    }

    private void blankform_Load(object sender, EventArgs e)
    {
      m_parent = (Outerwin)MdiParent;
      if (doneit == 0)
      {
        doneit = 1;
        load_image_screen();
      }
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      timer1.Enabled = false;
      // For actionFlag 2 the page advances on its own: a screenshot is taken first only when
      // requirescreen is set. For other flags the tick does nothing more.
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

    //--------------------------------------------------
    // take a screen shot of the meter
    //--------------------------------------------------
    public bool takescreen()
    {
      // The capture reads actual screen pixels, so for actionFlag 2 the parent's ff gets hidePic
      // before it and showPic after it.
      if (PanelPilot.globalclass.actionFlag == 2)
      {
        if (m_parent.ff != null)
          m_parent.ff.hidePic();

        Refresh();
      }
      //****** Find out the screen resolution and create a Bitmap
      meterback.Refresh();
      // The bitmap is created at the meter's client size and gets its resolution from the meter's
      // Graphics.
      Graphics g = meterback.CreateGraphics();
      Rectangle s = meterback.ClientRectangle;
      PictureBox pb = new PictureBox();
      pb.Image = new Bitmap(s.Width, s.Height, g);
      // Create a graphics object from the bitmap
      Graphics gr = Graphics.FromImage(pb.Image);

      // Take the screenshot from the upper left corner to the right bottom corner (excluding the window borders and titlebar
      gr.CopyFromScreen(PointToScreen(new Point(panel1.Left + meterback.Left, panel1.Top + meterback.Top)), new Point(0, 0), new Size(s.Width, s.Height));

      //close the small bitmap
      gr.Dispose();

      //**** This is where we save the bitmap what we have captured
      try
      {
        Directory.CreateDirectory(PanelPilot.globalclass.temppath);
      }
      catch
      { }

      int iCount = 0;
      while (true)
      {
        //**** Create a name for this Image
        Random ir = new Random();
        // Random.Next excludes its upper bound, so names run from panel10.bmp to panel998.bmp;
        // meterimage keeps the name relative to temppath.
        int igetName = ir.Next(10, 999);

        try
        {
          pb.Image.Save(PanelPilot.globalclass.temppath + @"\panel" + igetName + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
          PanelPilot.globalclass.meterimage = "\\panel" + igetName + ".bmp";
        }
        catch
        {
          ++iCount;
          // A failed save is retried with a new name up to 20 times in total before the error is
          // shown and false is returned.
          if (iCount < 20)
          {
            continue;
          }
          MessageBox.Show("Error saving meter information, please restart Panel Pilot and try again", "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
        break;
      }
      meterback.Refresh();
      pb.Dispose();

      if (PanelPilot.globalclass.actionFlag == 2)
      {
        if (m_parent.ff != null)
          m_parent.ff.showPic();

        m_parent.Refresh();
      }
      return true;
    }

    //--------------------------------------------------
    private void delete_temp_file()
    {
      if (File.Exists(_sTempFile))
        File.Delete(_sTempFile);
    }
    //--------------------------------------------------
    private void write_temp_value()
    {
      if (File.Exists(_sTempFile))
        File.Delete(_sTempFile);

      TextWriter txtwriter = new StreamWriter(_sTempFile);

      txtwriter.WriteLine("half.image=" + textbox_image.Text);

      txtwriter.Flush();
      txtwriter.Close();
      txtwriter.Dispose();
      txtwriter = null;

    }
    //--------------------------------------------------
    private string read_temp_value(string i_sValueName)
    {
      string sReturn = string.Empty;
      if (File.Exists(_sTempFile))
      {
        TextReader txtreader = new StreamReader(_sTempFile);
        string sText = null;
        while ((sText = txtreader.ReadLine()) != null)
        {
          // The value is the text after the first match on the first line that contains the name,
          // so passing "half.image=" returns just the stored text. An empty string is returned
          // when the file or a matching line is missing.
          if (sText.IndexOf(i_sValueName) > -1)
          {
            sReturn = sText.Substring(sText.IndexOf(i_sValueName) + i_sValueName.Length);
            break;
          }
        }
        txtreader.Close();
        txtreader.Dispose();
        txtreader = null;
      }
      return sReturn;
    }
  }
}
