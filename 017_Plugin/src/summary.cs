/*
 * Serves as the last step of a meter setup wizard. It summarises the settings held in
 * globalclass.globalvars, both as labels and as a small mock display. It then lets the user save
 * them as a configuration file, or upload firmware and configuration through the MDI parent
 * Outerwin. Hidden text boxes carry state between handlers: savedfile holds the target .cfg path
 * and donesomething records whether anything was saved or sent. When globalclass.actionFlag is 2,
 * the static fields carry both across instances. summary_Load calls showmeter, and both the save
 * and upload paths go through makefile, which builds the text, pads it to 1024 bytes and writes
 * it.
 */
using System;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using System.IO.Ports;
using System.IO;
using System.Globalization;
using System.Drawing;
namespace Plugin{
public class summary : System.Windows.Forms.Form{
//parent form
private Outerwin m_parent;  

/// <summary>
/// Set by showmeter and read by program_off_Click, so showmeter must run before an upload.
/// </summary>
string firmwarefile="",fontfile="";
/// <summary>
/// Display names for the start screen time, indexed by globalvars[19], so that value must lie in 0
/// to 4 or showmeter throws.
/// </summary>
string[] times=new string[5];
//the saved file and its saved/sent state, shown again when the configuration is restarted (actionFlag 2)
static string keptfile="",keptstate="";

private  System.Windows.Forms.Label label1;
private  System.Windows.Forms.PictureBox pictureBox1;
private  System.Windows.Forms.Label label6;
private  System.Windows.Forms.Label label2;
private  System.Windows.Forms.Label label3;
private  System.Windows.Forms.Label label4;
private  System.Windows.Forms.Label label5;
private  System.Windows.Forms.PictureBox save_on;
private  System.Windows.Forms.PictureBox program_on;
private  System.Windows.Forms.Label label7;
private  System.Windows.Forms.PictureBox backbutoff;
private  System.Windows.Forms.PictureBox backbuton;
private  System.Windows.Forms.PictureBox nexton;
private  System.Windows.Forms.Label metertype;
private  System.Windows.Forms.Label splashon;
private  System.Windows.Forms.Label scalesumm;
private  System.Windows.Forms.Panel panel1;
private  System.ComponentModel.IContainer components = null;
private  System.Windows.Forms.Label dmm_meter1_1;
private  System.Windows.Forms.Label dmm_label1_1;
private  System.Windows.Forms.Timer timer1;
private  System.Windows.Forms.Panel preview;
private  System.Windows.Forms.PictureBox save_off;
private  System.Windows.Forms.PictureBox program_off;
/// <summary>
/// Hidden state holder. It is "False" after showmeter on a fresh start, "saved" after a successful
/// save, and "sent" after an upload of a config that was not saved by the user.
/// </summary>
private  System.Windows.Forms.TextBox donesomething;
/// <summary>
/// Full path of the .cfg to write; empty means no file has been chosen or made yet.
/// </summary>
private  System.Windows.Forms.TextBox savedfile;
/// <summary>
/// Set to "newone" when program_off_Click creates a config only for uploading, so the handler knows
/// it may delete it afterwards.
/// </summary>
private  System.Windows.Forms.TextBox splashpath;
private  System.Windows.Forms.Label dmm_meter3_1;
private  System.Windows.Forms.Label dmm_meter2_1;
private  System.Windows.Forms.Label dmm_label4_1;
private  System.Windows.Forms.Label dmm_label3_1;
private  System.Windows.Forms.Label dmm_label2_1;
private  System.Windows.Forms.PictureBox nextoff;

	//************************************************************
	public summary(){
		InitializeComponent();
		//back drops image
		this.BackgroundImage =new Bitmap(Plugin.Properties.Resources.plainbg);
		// Copies the path and state into the statics on close, so a later instance loaded with
		// actionFlag 2 can restore them in summary_Load.
		this.FormClosed+=delegate{keptfile=savedfile.Text;keptstate=donesomething.Text;};
	}

	//************************************************************
	private void summary_Load(object sender, EventArgs e){
		//set up parent form
		m_parent=(Outerwin)this.MdiParent;
		//************************
		times[0]="1 Second";
		times[1]="2 Seconds";
		times[2]="3 Seconds";
		times[3]="4 Seconds";
		times[4]="5 Seconds";

		//from a loaded config
		if (globalclass.actionFlag!=2){
			// Any other actionFlag value starts with no target file, so a save asks for one.
			savedfile.Text="";
		}else{
			savedfile.Text=keptfile;
			donesomething.Text=keptstate;
		}
		//************************
		showmeter();
	}

	//***********************************************************
	private void nextoff_MouseEnter(object sender, EventArgs e){
		// Each "off" image sits on top of its "on" image at the same spot. Entering hides the off
		// image to reveal the on one, and leaving the on image shows the off one again.
		nextoff.Visible=false;
	}

	//***********************************************************
	private void nexton_MouseLeave(object sender, EventArgs e){
		nextoff.Visible=true;
	}

	//***********************************************************
	private void backbutoff_MouseEnter(object sender, EventArgs e){
		backbutoff.Visible=false;
	}

	//***********************************************************
	private void backbuton_MouseLeave(object sender, EventArgs e){
		backbutoff.Visible=true;
	}

	/***********************************************************
	 * show meter c***********************************************/
	public void showmeter(){
		//show startscreen
		if((bool)globalclass.globalvars[18]==true){
			// globalvars[19] is the zero-based index into times, so 0 shows "Yes - 1 Second".
			splashon.Text="Yes - "+times[(int)globalclass.globalvars[19]];
		}else{
			splashon.Text="No";
		}

		preview.BackgroundImage=Image.FromFile(globalclass.temppath+"\\"+globalclass.meterimage);

		//colors*************
		 dmm_meter1_1.BackColor=(Color)globalclass.globalvars[0];
		 // All seven preview labels share the background colour from globalvars[0], the same value
		 // written as K1col by makefile.
		 dmm_label1_1.BackColor=(Color)globalclass.globalvars[0];
		 dmm_label2_1.BackColor=(Color)globalclass.globalvars[0];
		 dmm_label3_1.BackColor=(Color)globalclass.globalvars[0];
		 dmm_label4_1.BackColor=(Color)globalclass.globalvars[0];
		 dmm_meter2_1.BackColor=(Color)globalclass.globalvars[0];
		 dmm_meter3_1.BackColor=(Color)globalclass.globalvars[0];

		//forecolor**********
		 dmm_meter1_1.ForeColor=(Color)globalclass.globalvars[1];
		 dmm_label2_1.ForeColor=(Color)globalclass.globalvars[2];
		 dmm_label1_1.ForeColor=(Color)globalclass.globalvars[3];
		 dmm_label3_1.ForeColor=(Color)globalclass.globalvars[6];
		 dmm_label4_1.ForeColor=(Color)globalclass.globalvars[7];
		 dmm_meter2_1.ForeColor=(Color)globalclass.globalvars[4];
		 dmm_meter3_1.ForeColor=(Color)globalclass.globalvars[5];

		//labels***
		 dmm_label1_1.Text=globalclass.globalvars[11].ToString();
		 // Centres label 1 in the preview, e.g. (132/2)-(52/2) gives 40 for a 132-wide panel and a
		 // 52-wide label.
		 dmm_label1_1.Left=(preview.Width/2)-(dmm_label1_1.Width/2);

		 dmm_label2_1.Text=globalclass.globalvars[12].ToString();
		 // The two lower unit labels always show the same text as the main unit label.
		 dmm_label3_1.Text=dmm_label2_1.Text;
		 dmm_label4_1.Text=dmm_label2_1.Text;
		
		 // The unit label is right-aligned 6 pixels in from the preview edge, and the main reading
		 // sits just to its left, overlapping by 4 pixels. With width 132, a 26-wide label lands
		 // at 100 and a 65-wide reading at 39.
		 dmm_label2_1.Left=preview.Width-dmm_label2_1.Width-6;
		 dmm_meter1_1.Left=dmm_label2_1.Left-dmm_meter1_1.Width+4;
		 dmm_label3_1.Left=preview.Width-14-dmm_label3_1.Width;
		 dmm_label4_1.Left=dmm_label3_1.Left;
		 dmm_meter2_1.Left=dmm_label3_1.Left-dmm_meter2_1.Width+4;
		 dmm_meter3_1.Left=dmm_meter2_1.Left;

		//************************************
		//       Scaling
		scalesumm.Text=globalclass.globalvars[15].ToString()+" @ "+globalclass.globalvars[13]+"V d.c."+Environment.NewLine+globalclass.globalvars[16].ToString()+" @ "+globalclass.globalvars[14]+"V d.c.";
		
		firmwarefile="maxmin.hex";
		fontfile="maxmin.bin";
		
		if(globalclass.actionFlag!=2){
			// bool.ToString gives "False", the exact text nextoff_Click tests for its unsaved
			// warning.
			donesomething.Text=false.ToString();
		}
		
		// Both actionFlag checks of the load path have run by here, so the flag can be cleared.
		globalclass.actionFlag=0;

		timer1.Interval=500;
		timer1.Enabled=true;
	}

	//************************************************************
	private void timer1_Tick(object sender, EventArgs e){
		// The tick only turns the timer off, so it fires once, half a second after showmeter
		// enables it.
		timer1.Enabled=false;
	}

	//******************************************
	private void backbutoff_Click(object sender, System.EventArgs e){
		m_parent.showPrevForm();
	}

	//******************************************
	public static char DecimalSeparator(){
	  // Takes the first character of the culture's decimal separator, e.g. ',' under cultures that
	  // write decimals with a comma.
	  return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
	}

	/*************************************************
	 *          make the config file        **********
	 ************************************************/
	public bool makefile(){
		string filestring="";

		// Every line of the file ends in carriage return and line feed, written as chars 13 and
		// 10.
		filestring="#Plugin 08 digmaxmin.xml"+(char)13+(char)10;
		filestring+="Vers_usr "+globalclass.versionNo+(char)13+(char)10;

		//get datestring
		DateTime time = DateTime.Now;
		// In a custom format "/" is replaced by the culture's date separator, so the separator in
		// this line depends on the PC's settings.
		string datestring=time.ToString("dd/MM/yy");

		filestring+="Date_usr "+datestring+(char)13+(char)10;
		
		//filename
		if (savedfile.Text==""){
			// With no file chosen, makefile defaults to a timestamped name in a "Panel Pilot"
			// folder under the application's startup path.
			savedfile.Text=Application.StartupPath+"\\Panel Pilot\\"+getfilename();
		}
		// Only the file name, not its folder, goes into the header.
		filestring+="File_usr "+BM_Functions.getFilename(savedfile.Text)+(char)13+(char)10;
		//get decimal seperator
		string dc=DecimalSeparator().ToString();


		/*************************************************
		 *          make the main global bit     *********
		 ************************************************/
		//type
		filestring+="Type1 DMM"+(char)13+(char)10;
		//scaling
		if (Convert.ToDouble(globalclass.globalvars[13].ToString().Replace(".",dc))>Convert.ToDouble(globalclass.globalvars[14].ToString().Replace(".",dc))){

			filestring+="Cal1Hi "+globalclass.globalvars[13]+" "+globalclass.globalvars[15]+(char)13+(char)10;
			filestring+="Cal1Lo "+globalclass.globalvars[14]+" "+globalclass.globalvars[16]+(char)13+(char)10;
		}else{
			filestring+="Cal1Hi "+globalclass.globalvars[14]+" "+globalclass.globalvars[16]+(char)13+(char)10;
			filestring+="Cal1Lo "+globalclass.globalvars[13]+" "+globalclass.globalvars[15]+(char)13+(char)10;
		}
		//labels
		filestring+="Label1 "+globalclass.globalvars[11].ToString()+(char)13+(char)10;
		filestring+="Label2 "+globalclass.globalvars[12].ToString()+(char)13+(char)10;

		// Colour indices here differ from their line names, e.g. L1col takes globalvars[3] and
		// L2col globalvars[2], matching the preview's label colours in showmeter.
		filestring+="D1col "+getcolour((Color)(globalclass.globalvars[1]))+(char)13+(char)10;
		filestring+="D2col "+getcolour((Color)(globalclass.globalvars[4]))+(char)13+(char)10;
		filestring+="D3col "+getcolour((Color)(globalclass.globalvars[5]))+(char)13+(char)10;
		filestring+="L1col "+getcolour((Color)(globalclass.globalvars[3]))+(char)13+(char)10;
		filestring+="L2col "+getcolour((Color)(globalclass.globalvars[2]))+(char)13+(char)10;
		filestring+="L3col "+getcolour((Color)(globalclass.globalvars[6]))+(char)13+(char)10;
		filestring+="L4col "+getcolour((Color)(globalclass.globalvars[7]))+(char)13+(char)10;

		filestring+="Btype "+globalclass.globalvars[10].ToString()+(char)13+(char)10;

		//bkground
		filestring+="K1col "+getcolour((Color)(globalclass.globalvars[0]))+(char)13+(char)10;
		filestring+="R1col "+getcolour((Color)(globalclass.globalvars[8]))+(char)13+(char)10;
		filestring+="R2col "+getcolour((Color)(globalclass.globalvars[9]))+(char)13+(char)10;

		//backlight
		if (globalclass.globalvars[17]!=null){
			// With no backlight value set, 100 is written.
			filestring+="BLper "+globalclass.globalvars[17].ToString()+(char)13+(char)10;
		}else{
			filestring+="BLper 100"+(char)13+(char)10;
		}

		if((bool)globalclass.globalvars[18]==true){
			//startscreen off/on
			filestring+="Flash "+(((int)globalclass.globalvars[19]+1)*10)+(char)13+(char)10;

			//startscreen
			string savfilename2,fpath2;
			savfilename2=BM_Functions.getFilename(savedfile.Text);
			savfilename2=savfilename2.ToLower().Replace(".cfg",".bin");
			fpath2=getfpath2(savedfile.Text);
			// The splash image is copied beside the config under the same lower-case name with
			// .bin in place of .cfg, overwriting any existing file.
			System.IO.File.Copy(globalclass.temppath+"\\splash.bin",fpath2+"\\"+savfilename2,true);
		}
		//***********************************
		if(filestring.Length<1024){
			// Pads the text with spaces to 1024 characters. Longer text is left as is, and only
			// its first 1024 bytes survive the read below.
			do{
				filestring+=" ";
			}while(filestring.Length<1024);

		}
		string savfilename,fpath;

		savfilename=BM_Functions.getFilename(savedfile.Text);
		savfilename=savfilename.ToLower().Replace(".cfg",".agd");
		fpath=getfpath2(savedfile.Text);

		//write the file to the pc
		TextWriter tw = new StreamWriter(fpath+"\\"+savfilename);
		tw.Write(filestring);
		tw.Close();
		/*get the saved file*/
		tw.Dispose();
		byte[] filebytes = null;
		FileStream fs = new FileStream(fpath+"\\"+savfilename, FileMode.Open, FileAccess.Read);
        BinaryReader br = new BinaryReader(fs);
		// StreamWriter writes UTF-8, where characters U+0080 to U+00BF become 0xC2 followed by one
		// byte, so the byte count may exceed the character count.
		filebytes=br.ReadBytes(1024);
		
		byte[] newfilebytes = new byte[1024]; 
		int mm,counter;
		counter=-1;
		// Drops every 0xC2 byte, leaving the following byte, which equals the character's
		// single-byte Latin-1 code.
		for(mm=0;mm<filebytes.Length-1;mm++){
			if(filebytes[mm]!=0xc2)	{
				counter+=1;
 				newfilebytes[counter]=filebytes[mm];
			}
		}
		// Runs at least once and fills to index 1023, so newfilebytes always holds exactly 1024
		// bytes whatever was dropped.
		do{
			counter+=1;
			newfilebytes[counter]=0x20;
		}while(counter<1023);

		/*put to memory*/
        using (var stream = new FileStream(savedfile.Text,
                                           FileMode.Create,
                                           FileAccess.ReadWrite))
        {
            // FileMode.Create replaces any existing file at the chosen path with the 1024-byte
            // result.
            using (BinaryWriter binaryWriter = new BinaryWriter(stream))
            {
                binaryWriter.Write(newfilebytes);
                // Close off the file after writing.
                binaryWriter.Close();
            }
        }
	/*close files etc*/	
		br.Close();
		fs.Dispose();
		try{
			// Removes the temporary .agd. Only a failure of this delete returns false, while
			// earlier failures throw to the caller.
			System.IO.File.Delete(fpath+"\\"+savfilename);
		}catch{
			return false;
		}

		return true;
	}

	//***************************************************************
	//extracts folders, ie the filepath up to the file name
	//***************************************************************
	public string getfpath2(string strin){
		// Returns everything before the last backslash or slash, so "C:\cfg\a.cfg" gives "C:\cfg". With
		// no separator, or one only at index 0, the result is "".
		if (strin=="" || strin==null)
			return "";
		string lastchar="";
		string tempfolder;
		tempfolder="";


		// Each separator found overwrites tempfolder, so the last one wins; Substring(0,i) leaves
		// the separator itself out.
		for(short i=1;i<strin.Length;i++)	{
			lastchar=strin.Substring(i,1);

			if (lastchar == @"\" || lastchar == "/"){ //back slash, or the slash of the file dialog's path under Mono
				tempfolder=strin.Substring(0,i);
			}          
		}        
		return tempfolder;
	}

	//**************************************************
	private void label5_Click(object sender, EventArgs e){
		SaveFileDialog savefile1 = new SaveFileDialog();
		
		if (savedfile.Text==""){
			// With no file yet, the dialog opens in the last folder saved to, otherwise in the
			// current file's folder.
			savefile1.InitialDirectory=globalclass.savepath;
		}else{
			savefile1.InitialDirectory =BM_Functions.getFilepath(savedfile.Text);
		}

		savefile1.Filter = "CFG Files (*.CFG)|*.cfg";
		savefile1.FilterIndex = 1;
		if (savedfile.Text==""){
			savefile1.FileName =getfilename();
		}else{
			savefile1.FileName =BM_Functions.getFilename(savedfile.Text);
		}

		savefile1.RestoreDirectory = true ;
		
		if(savefile1.ShowDialog() == DialogResult.OK){
		
			savedfile.Text=savefile1.FileName;
			// Remembers the chosen folder for the next save and for upload-only configs.
			globalclass.savepath=getfpath2(savedfile.Text);
			m_parent.saveconfig();

			bool saved;
			try{
				// Exceptions from makefile are treated as a failed save, so the user sees the
				// warning instead of a crash.
				saved=makefile();
			}catch{
				saved=false;
			}
			if (saved==true){
				MessageBox.Show("Configuration file successfully saved", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				donesomething.Text="saved";
			}else{
				MessageBox.Show("Configuration file failed to save, please check you have permission to create files in the selected folder", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		savefile1.Dispose();
	}

	//returns a default filename to save the config as
	public string getfilename(){
		DateTime time = DateTime.Now;
		// Gives six date digits, an underscore and four time digits, so names differ per minute.
		string datestring=time.ToString("ddMMyy_HHmm");        
		return "config"+datestring+".cfg";
	}

	/**************************************************
	 *          move on to the last page  **************
	 *************************************************/
	private void nextoff_Click(object sender, System.EventArgs e){
		//check to see it they want to quit without saving
		if (donesomething.Text == false.ToString()){
			// Only a state still equal to "False" prompts, so after a save or an upload the wizard
			// finishes without asking.
			if(MessageBox.Show("You have not saved this configuration to either your hard-disk or the device, are you sure you want to finish?", "Are you sure?", MessageBoxButtons.OKCancel ,MessageBoxIcon.Warning)==DialogResult.Cancel){
				return;
			}
		}
		m_parent.finishprocess();
	}

	private void save_off_MouseEnter(object sender, EventArgs e){
		save_off.Visible=false;
	}

	private void save_on_MouseLeave(object sender, EventArgs e){
		save_off.Visible=true;
	}

	private void program_off_MouseEnter(object sender, EventArgs e){
		program_off.Visible=false;
	}

	private void program_on_MouseLeave(object sender, EventArgs e){
		program_off.Visible=true;
	}

	private void program_off_Click(object sender, EventArgs e){
		string result;
		
		if (savedfile.Text==""){
			// Marks the config as made only for uploading, so it can be deleted after a successful
			// send.
			splashpath.Text="newone";
			savedfile.Text=globalclass.savepath+"\\"+getfilename();
			if (this.makefile()==false){
				savedfile.Text="";
				MessageBox.Show("Error creating configuration file, please restart and try again", "Error creating file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}	
		}
		//send the firmware, then the configuration files
		if ((m_parent.sendfirmware(firmwarefile,fontfile,"max/min meter",this.Left+label7.Left,this.Top+label7.Top))==true){
			result=m_parent.sendfiles(savedfile.Text,(bool) globalclass.globalvars[18],"max/min meter",this.Left+label7.Left,this.Top+label7.Top);
			//report result - so it can be displayed
			if (result != "" && result!=null){
				MessageBox.Show(result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}

			//set to sent - to go on and quit nicely then
			if (donesomething.Text != "saved"){

				// A user-saved file keeps its "saved" state and is never deleted here.
				donesomething.Text="sent";

				//blow files to clean up
				if (splashpath.Text=="newone"){
					try{
						// Deletes the upload-only .cfg and its .bin splash companion, then clears
						// the path so a later action builds a fresh file.
						System.IO.File.Delete(savedfile.Text);
						try{
							System.IO.File.Delete(savedfile.Text.Replace(".cfg",".bin"));
						}catch{
						}
						savedfile.Text="";
					}catch{
					}
				}
			}
		}
	}

	/********************************************************
	 *                Asks the configuration *****************
	 *            colours and converts to hex ****************
	 ********************************************************/
	public string getcolour(Color sec1){
		// Packs the colour into 16-bit RGB565: the top 5 bits of red, 6 of green and 5 of blue.
		int r1=sec1.R;
		int g1=sec1.G;
		int b1=sec1.B;
		
		string r11=r1.ToString("X");
		if (r11.Length<2){
			r11="0"+r11;
		}

		string g11=g1.ToString("X");
		if (g11.Length<2){
			g11="0"+g11;
		}

		string b11=b1.ToString("X");
		if (b11.Length<2){
			b11="0"+b11;
		}

		// Each channel is turned into an 8-digit binary string, e.g. 128 gives "10000000".
		string red = Convert.ToString(Convert.ToInt32( r11.ToString(),16),2);
		if(red.Length<8){
			do{
				red="0"+red;
			}while(red.Length<8);
		}

		string blue = Convert.ToString(Convert.ToInt32( b11.ToString(),16),2);
		if(blue.Length<8){
			do{
				blue="0"+blue;
			}while(blue.Length<8);
		}	

		string green = Convert.ToString(Convert.ToInt32( g11.ToString(),16),2);
		if(green.Length<8){
			do{
				green="0"+green;
			}while(green.Length<8);
		}
		
		// Keeps the high bits. For (255,128,0), "11111", "100000" and "00000" join to 0xFC00.
		red=red.Substring(0,5);
		green=green.Substring(0,6);
		blue=blue.Substring(0,5);

		string tempstring=red+green+blue;

		// Convert.ToString with base 16 yields lower-case digits without leading zeros, so the
		// result is left-padded to four, e.g. black gives "0000" and white "ffff".
		string temphex = Convert.ToString(Convert.ToInt32(tempstring,2),16);
		if(temphex.Length<4){
			if(temphex=="FFF"){
				temphex="FFFF";
			}else{
				if (temphex=="0"){
					temphex="0000";
				}else{
					do{
						temphex="0"+temphex;
					}while(temphex.Length<4);
				}
			}
		}
		return temphex;
		
	}

	private void summary_Shown(object sender, EventArgs e){
		if (globalclass.actionFlag!=2){
			//unfreeze the normal form
			if(m_parent.ff!=null){
				// Load has already reset actionFlag to 0 through showmeter, so this branch runs
				// unless the flag is set again in between; it re-enables the parent's ff form and
				// restores the cursor.
				m_parent.ff.Unfreeze(true);
			}
			this.Cursor=Cursors.Default;
			globalclass.actionFlag=0;
		}
	}
	
	//*****************************************************************         
	protected override void Dispose( bool disposing){
		// Disposes the designer container, which owns timer1.
		if( disposing && (components != null) ){
			components.Dispose();
		}
		base.Dispose( disposing );
	}

	//*********************************************************************
	private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summary));
        this.label1 = new System.Windows.Forms.Label();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.label6 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.save_on = new System.Windows.Forms.PictureBox();
        this.program_on = new System.Windows.Forms.PictureBox();
        this.label7 = new System.Windows.Forms.Label();
        this.backbutoff = new System.Windows.Forms.PictureBox();
        this.backbuton = new System.Windows.Forms.PictureBox();
        this.nexton = new System.Windows.Forms.PictureBox();
        this.metertype = new System.Windows.Forms.Label();
        this.splashon = new System.Windows.Forms.Label();
        this.scalesumm = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.preview = new System.Windows.Forms.Panel();
        this.dmm_label4_1 = new System.Windows.Forms.Label();
        this.dmm_label3_1 = new System.Windows.Forms.Label();
        this.dmm_label2_1 = new System.Windows.Forms.Label();
        this.dmm_meter3_1 = new System.Windows.Forms.Label();
        this.dmm_meter2_1 = new System.Windows.Forms.Label();
        this.dmm_meter1_1 = new System.Windows.Forms.Label();
        this.dmm_label1_1 = new System.Windows.Forms.Label();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.save_off = new System.Windows.Forms.PictureBox();
        this.program_off = new System.Windows.Forms.PictureBox();
        this.donesomething = new System.Windows.Forms.TextBox();
        this.savedfile = new System.Windows.Forms.TextBox();
        this.splashpath = new System.Windows.Forms.TextBox();
        this.nextoff = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.save_on)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.program_on)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
        this.panel1.SuspendLayout();
        this.preview.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.save_off)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.program_off)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(12, 9);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(348, 24);
        this.label1.TabIndex = 26;
        this.label1.Text = "Configuration Summary, Upload and Save";
        // 
        // pictureBox1
        // 
        this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.pictureBox1.Location = new System.Drawing.Point(36, 75);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(400, 111);
        this.pictureBox1.TabIndex = 27;
        this.pictureBox1.TabStop = false;
        // 
        // label6
        // 
        this.label6.BackColor = System.Drawing.Color.Transparent;
        this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label6.Location = new System.Drawing.Point(33, 41);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(591, 34);
        this.label6.TabIndex = 34;
        this.label6.Text = "Details of display settings as well as units/scaling are shown below. Use this sc" +
    "reen to check your configuration, save your configuration file and program your" +
    " displays.";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.Location = new System.Drawing.Point(42, 82);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(67, 15);
        this.label2.TabIndex = 35;
        this.label2.Text = "Meter type";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.Location = new System.Drawing.Point(42, 111);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(70, 15);
        this.label3.TabIndex = 36;
        this.label3.Text = "Splash on?";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label4.Location = new System.Drawing.Point(42, 140);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(49, 15);
        this.label4.TabIndex = 37;
        this.label4.Text = "Scaling";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.BackColor = System.Drawing.Color.Transparent;
        this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
        this.label5.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label5.ForeColor = System.Drawing.Color.White;
        this.label5.Location = new System.Drawing.Point(350, 240);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(145, 21);
        this.label5.TabIndex = 38;
        this.label5.Text = "Save configuration";
        this.label5.Click += new System.EventHandler(this.label5_Click);
        this.label5.MouseEnter += new System.EventHandler(this.save_off_MouseEnter);
        this.label5.MouseLeave += new System.EventHandler(this.save_on_MouseLeave);
        // 
        // save_on
        // 
        this.save_on.Cursor = System.Windows.Forms.Cursors.Hand;
        this.save_on.Image = ((System.Drawing.Image)(resources.GetObject("save_on.Image")));
        this.save_on.Location = new System.Drawing.Point(504, 206);
        this.save_on.Name = "save_on";
        this.save_on.Size = new System.Drawing.Size(85, 85);
        this.save_on.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.save_on.TabIndex = 39;
        this.save_on.TabStop = false;
        this.save_on.Click += new System.EventHandler(this.label5_Click);
        this.save_on.MouseLeave += new System.EventHandler(this.save_on_MouseLeave);
        // 
        // program_on
        // 
        this.program_on.Cursor = System.Windows.Forms.Cursors.Hand;
        this.program_on.Image = ((System.Drawing.Image)(resources.GetObject("program_on.Image")));
        this.program_on.Location = new System.Drawing.Point(504, 299);
        this.program_on.Name = "program_on";
        this.program_on.Size = new System.Drawing.Size(85, 85);
        this.program_on.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.program_on.TabIndex = 40;
        this.program_on.TabStop = false;
        this.program_on.Click += new System.EventHandler(this.program_off_Click);
        this.program_on.MouseLeave += new System.EventHandler(this.program_on_MouseLeave);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.BackColor = System.Drawing.Color.Transparent;
        this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
        this.label7.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label7.ForeColor = System.Drawing.Color.White;
        this.label7.Location = new System.Drawing.Point(274, 331);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(224, 21);
        this.label7.TabIndex = 41;
        this.label7.Text = "Upload configuration to meter";
        this.label7.Click += new System.EventHandler(this.program_off_Click);
        this.label7.MouseEnter += new System.EventHandler(this.program_off_MouseEnter);
        this.label7.MouseLeave += new System.EventHandler(this.program_on_MouseLeave);
        // 
        // backbutoff
        // 
        this.backbutoff.BackColor = System.Drawing.Color.Transparent;
        this.backbutoff.Image = ((System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
        this.backbutoff.Location = new System.Drawing.Point(121, 331);
        this.backbutoff.Name = "backbutoff";
        this.backbutoff.Size = new System.Drawing.Size(99, 49);
        this.backbutoff.TabIndex = 45;
        this.backbutoff.TabStop = false;
        this.backbutoff.Click += new System.EventHandler(this.backbutoff_Click);
        this.backbutoff.MouseEnter += new System.EventHandler(this.backbutoff_MouseEnter);
        // 
        // backbuton
        // 
        this.backbuton.BackColor = System.Drawing.Color.Transparent;
        this.backbuton.Image = ((System.Drawing.Image)(resources.GetObject("backbuton.Image")));
        this.backbuton.Location = new System.Drawing.Point(121, 331);
        this.backbuton.Name = "backbuton";
        this.backbuton.Size = new System.Drawing.Size(99, 49);
        this.backbuton.TabIndex = 44;
        this.backbuton.TabStop = false;
        this.backbuton.Click += new System.EventHandler(this.backbutoff_Click);
        this.backbuton.MouseLeave += new System.EventHandler(this.backbuton_MouseLeave);
        // 
        // nexton
        // 
        this.nexton.BackColor = System.Drawing.Color.Transparent;
        this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
        this.nexton.Location = new System.Drawing.Point(13, 331);
        this.nexton.Name = "nexton";
        this.nexton.Size = new System.Drawing.Size(99, 49);
        this.nexton.TabIndex = 42;
        this.nexton.TabStop = false;
        this.nexton.Click += new System.EventHandler(this.nextoff_Click);
        this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
        // 
        // metertype
        // 
        this.metertype.BackColor = System.Drawing.Color.Transparent;
        this.metertype.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.metertype.Location = new System.Drawing.Point(118, 82);
        this.metertype.Name = "metertype";
        this.metertype.Size = new System.Drawing.Size(310, 15);
        this.metertype.TabIndex = 46;
        this.metertype.Text = "Digital with Max And Min Values";
        this.metertype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // splashon
        // 
        this.splashon.BackColor = System.Drawing.Color.Transparent;
        this.splashon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.splashon.Location = new System.Drawing.Point(118, 111);
        this.splashon.Name = "splashon";
        this.splashon.Size = new System.Drawing.Size(310, 15);
        this.splashon.TabIndex = 47;
        this.splashon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // scalesumm
        // 
        this.scalesumm.BackColor = System.Drawing.Color.Transparent;
        this.scalesumm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.scalesumm.Location = new System.Drawing.Point(118, 136);
        this.scalesumm.Name = "scalesumm";
        this.scalesumm.Size = new System.Drawing.Size(310, 45);
        this.scalesumm.TabIndex = 48;
        // 
        // panel1
        // 
        this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
        this.panel1.Controls.Add(this.preview);
        this.panel1.Location = new System.Drawing.Point(447, 75);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(144, 110);
        this.panel1.TabIndex = 49;
        // 
        // preview
        // 
        this.preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.preview.Controls.Add(this.dmm_label4_1);
        this.preview.Controls.Add(this.dmm_label3_1);
        this.preview.Controls.Add(this.dmm_label2_1);
        this.preview.Controls.Add(this.dmm_meter3_1);
        this.preview.Controls.Add(this.dmm_meter2_1);
        this.preview.Controls.Add(this.dmm_meter1_1);
        this.preview.Controls.Add(this.dmm_label1_1);
        this.preview.Location = new System.Drawing.Point(6, 5);
        this.preview.Name = "preview";
        this.preview.Size = new System.Drawing.Size(132, 98);
        this.preview.TabIndex = 51;
        // 
        // dmm_label4_1
        // 
        this.dmm_label4_1.AutoSize = true;
        this.dmm_label4_1.BackColor = System.Drawing.Color.Transparent;
        this.dmm_label4_1.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dmm_label4_1.Location = new System.Drawing.Point(87, 80);
        this.dmm_label4_1.Name = "dmm_label4_1";
        this.dmm_label4_1.Size = new System.Drawing.Size(26, 12);
        this.dmm_label4_1.TabIndex = 23;
        this.dmm_label4_1.Text = "Labl2";
        // 
        // dmm_label3_1
        // 
        this.dmm_label3_1.AutoSize = true;
        this.dmm_label3_1.BackColor = System.Drawing.Color.Transparent;
        this.dmm_label3_1.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dmm_label3_1.Location = new System.Drawing.Point(87, 64);
        this.dmm_label3_1.Name = "dmm_label3_1";
        this.dmm_label3_1.Size = new System.Drawing.Size(26, 12);
        this.dmm_label3_1.TabIndex = 22;
        this.dmm_label3_1.Text = "Labl2";
        // 
        // dmm_label2_1
        // 
        this.dmm_label2_1.AutoSize = true;
        this.dmm_label2_1.BackColor = System.Drawing.Color.Transparent;
        this.dmm_label2_1.Font = new System.Drawing.Font("Franklin Gothic Medium", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dmm_label2_1.Location = new System.Drawing.Point(93, 20);
        this.dmm_label2_1.Name = "dmm_label2_1";
        this.dmm_label2_1.Size = new System.Drawing.Size(26, 12);
        this.dmm_label2_1.TabIndex = 21;
        this.dmm_label2_1.Text = "Labl2";
        // 
        // dmm_meter3_1
        // 
        this.dmm_meter3_1.AutoSize = true;
        this.dmm_meter3_1.BackColor = System.Drawing.Color.Transparent;
        this.dmm_meter3_1.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dmm_meter3_1.Location = new System.Drawing.Point(37, 76);
        this.dmm_meter3_1.Name = "dmm_meter3_1";
        this.dmm_meter3_1.Size = new System.Drawing.Size(52, 17);
        this.dmm_meter3_1.TabIndex = 27;
        this.dmm_meter3_1.Text = "-39.99";
        // 
        // dmm_meter2_1
        // 
        this.dmm_meter2_1.AutoSize = true;
        this.dmm_meter2_1.BackColor = System.Drawing.Color.Transparent;
        this.dmm_meter2_1.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dmm_meter2_1.Location = new System.Drawing.Point(37, 59);
        this.dmm_meter2_1.Name = "dmm_meter2_1";
        this.dmm_meter2_1.Size = new System.Drawing.Size(52, 17);
        this.dmm_meter2_1.TabIndex = 26;
        this.dmm_meter2_1.Text = "-39.99";
        // 
        // dmm_meter1_1
        // 
        this.dmm_meter1_1.AutoSize = true;
        this.dmm_meter1_1.BackColor = System.Drawing.Color.Transparent;
        this.dmm_meter1_1.Font = new System.Drawing.Font("Franklin Gothic Medium", 18F, System.Drawing.FontStyle.Bold);
        this.dmm_meter1_1.Location = new System.Drawing.Point(34, 6);
        this.dmm_meter1_1.Name = "dmm_meter1_1";
        this.dmm_meter1_1.Size = new System.Drawing.Size(65, 30);
        this.dmm_meter1_1.TabIndex = 25;
        this.dmm_meter1_1.Text = "0.00";
        this.dmm_meter1_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // dmm_label1_1
        // 
        this.dmm_label1_1.AutoSize = true;
        this.dmm_label1_1.BackColor = System.Drawing.Color.Transparent;
        this.dmm_label1_1.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dmm_label1_1.Location = new System.Drawing.Point(40, 33);
        this.dmm_label1_1.Name = "dmm_label1_1";
        this.dmm_label1_1.Size = new System.Drawing.Size(52, 16);
        this.dmm_label1_1.TabIndex = 20;
        this.dmm_label1_1.Text = "Label 1";
        // 
        // timer1
        // 
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // save_off
        // 
        this.save_off.BackColor = System.Drawing.Color.Transparent;
        this.save_off.Cursor = System.Windows.Forms.Cursors.Hand;
        this.save_off.Image = ((System.Drawing.Image)(resources.GetObject("save_off.Image")));
        this.save_off.Location = new System.Drawing.Point(504, 206);
        this.save_off.Name = "save_off";
        this.save_off.Size = new System.Drawing.Size(85, 85);
        this.save_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.save_off.TabIndex = 51;
        this.save_off.TabStop = false;
        this.save_off.Click += new System.EventHandler(this.label5_Click);
        this.save_off.MouseEnter += new System.EventHandler(this.save_off_MouseEnter);
        // 
        // program_off
        // 
        this.program_off.BackColor = System.Drawing.Color.Transparent;
        this.program_off.Cursor = System.Windows.Forms.Cursors.Hand;
        this.program_off.Image = ((System.Drawing.Image)(resources.GetObject("program_off.Image")));
        this.program_off.Location = new System.Drawing.Point(504, 299);
        this.program_off.Name = "program_off";
        this.program_off.Size = new System.Drawing.Size(85, 85);
        this.program_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.program_off.TabIndex = 52;
        this.program_off.TabStop = false;
        this.program_off.Click += new System.EventHandler(this.program_off_Click);
        this.program_off.MouseEnter += new System.EventHandler(this.program_off_MouseEnter);
        // 
        // donesomething
        // 
        this.donesomething.Location = new System.Drawing.Point(604, 107);
        this.donesomething.Name = "donesomething";
        this.donesomething.Size = new System.Drawing.Size(20, 20);
        this.donesomething.TabIndex = 53;
        this.donesomething.Visible = false;
        // 
        // savedfile
        // 
        this.savedfile.Location = new System.Drawing.Point(604, 135);
        this.savedfile.Name = "savedfile";
        this.savedfile.Size = new System.Drawing.Size(20, 20);
        this.savedfile.TabIndex = 57;
        this.savedfile.Visible = false;
        // 
        // splashpath
        // 
        this.splashpath.Location = new System.Drawing.Point(614, 75);
        this.splashpath.Name = "splashpath";
        this.splashpath.Size = new System.Drawing.Size(10, 20);
        this.splashpath.TabIndex = 58;
        this.splashpath.Visible = false;
        // 
        // nextoff
        // 
        this.nextoff.BackColor = System.Drawing.Color.Transparent;
        this.nextoff.Image = ((System.Drawing.Image)(resources.GetObject("nextoff.Image")));
        this.nextoff.Location = new System.Drawing.Point(13, 331);
        this.nextoff.Name = "nextoff";
        this.nextoff.Size = new System.Drawing.Size(99, 49);
        this.nextoff.TabIndex = 43;
        this.nextoff.TabStop = false;
        this.nextoff.Click += new System.EventHandler(this.nextoff_Click);
        this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
        // 
        // summary
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.ClientSize = new System.Drawing.Size(639, 392);
        this.ControlBox = false;
        this.Controls.Add(this.program_off);
        this.Controls.Add(this.save_off);
        this.Controls.Add(this.program_on);
        this.Controls.Add(this.save_on);
        this.Controls.Add(this.splashpath);
        this.Controls.Add(this.savedfile);
        this.Controls.Add(this.donesomething);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.scalesumm);
        this.Controls.Add(this.splashon);
        this.Controls.Add(this.metertype);
        this.Controls.Add(this.backbutoff);
        this.Controls.Add(this.backbuton);
        this.Controls.Add(this.nextoff);
        this.Controls.Add(this.nexton);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.label1);
        this.DoubleBuffered = true;
        this.ForeColor = System.Drawing.Color.White;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "summary";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "summary";
        this.Load += new System.EventHandler(this.summary_Load);
        this.Shown += new System.EventHandler(this.summary_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.save_on)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.program_on)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
        this.panel1.ResumeLayout(false);
        this.preview.ResumeLayout(false);
        this.preview.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.save_off)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.program_off)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

	}
}
}
