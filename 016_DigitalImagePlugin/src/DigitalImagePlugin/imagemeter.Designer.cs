namespace DigitalImagePlugin
{
  partial class imagemeter
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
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
      this.text_mainlab = new System.Windows.Forms.Label();
      this.text_titlelab = new System.Windows.Forms.Label();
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
      this.gbox_splash.Location = new System.Drawing.Point(349, 74);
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
      this.label2.Text = "You can choose to display your image below the meter. Click the browse button to" +
          " import your image.";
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
      this.panel1.Location = new System.Drawing.Point(12, 74);
      this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(332, 253);
      this.panel1.TabIndex = 44;
      // 
      // meterback
      // 
      this.meterback.BackColor = System.Drawing.Color.Black;
      this.meterback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.meterback.Controls.Add(this.text_titlelab);
      this.meterback.Controls.Add(this.pbox_image);
      this.meterback.Controls.Add(this.text_mainlab);
      this.meterback.Cursor = System.Windows.Forms.Cursors.Default;
      this.meterback.Location = new System.Drawing.Point(6, 6);
      this.meterback.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.meterback.Name = "meterback";
      this.meterback.Size = new System.Drawing.Size(320, 240);
      this.meterback.TabIndex = 0;
      this.meterback.Visible = false;
      // 
      // pbox_image
      // 
      this.pbox_image.BackColor = System.Drawing.Color.Black;
      this.pbox_image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbox_image.BackgroundImage")));
      this.pbox_image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pbox_image.Cursor = System.Windows.Forms.Cursors.Default;
      this.pbox_image.Location = new System.Drawing.Point(0, 120);
      this.pbox_image.Name = "pbox_image";
      this.pbox_image.Size = new System.Drawing.Size(320, 120);
      this.pbox_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbox_image.TabIndex = 27;
      this.pbox_image.TabStop = false;
      // 
      // text_mainlab
      // 
      this.text_mainlab.BackColor = System.Drawing.Color.Transparent;
      this.text_mainlab.Cursor = System.Windows.Forms.Cursors.Hand;
      this.text_mainlab.Font = new System.Drawing.Font("Franklin Gothic Medium", 68.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.text_mainlab.Location = new System.Drawing.Point(0, 25);
      this.text_mainlab.Margin = new System.Windows.Forms.Padding(0);
      this.text_mainlab.MinimumSize = new System.Drawing.Size(240, 50);
      this.text_mainlab.Name = "text_mainlab";
      this.text_mainlab.Size = new System.Drawing.Size(320, 106);
      this.text_mainlab.TabIndex = 25;
      this.text_mainlab.Text = "-399.9";
      this.text_mainlab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // text_titlelab
      // 
      this.text_titlelab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.text_titlelab.BackColor = System.Drawing.Color.Transparent;
      this.text_titlelab.Cursor = System.Windows.Forms.Cursors.Hand;
      this.text_titlelab.Font = new System.Drawing.Font("Franklin Gothic Medium", 24.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.text_titlelab.ImageAlign = System.Drawing.ContentAlignment.TopRight;
      this.text_titlelab.Location = new System.Drawing.Point(103, 2);
      this.text_titlelab.Name = "text_titlelab";
      this.text_titlelab.Size = new System.Drawing.Size(214, 38);
      this.text_titlelab.TabIndex = 28;
      this.text_titlelab.Text = "Label 1";
      this.text_titlelab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
      ((System.ComponentModel.ISupportInitialize)(this.pbox_image)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
