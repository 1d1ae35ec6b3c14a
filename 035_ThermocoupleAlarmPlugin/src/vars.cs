using System;
using System.Reflection;
using System.Drawing;
using PanelPilot;
using System.Windows.Forms;


namespace ThermocoupleAlarmPlugin {
	/// <summary>
	/// This class is used to define the variables in the Global Vars window and
	/// access them through the program. Using the atrributes about each variable
	/// will be loaded the controllers and updated in here. 
	/// </summary>
	public static class vars {
		/// <summary>
		/// Used by the system for global variable usage. The system calls this function when
		/// a new program occurs.
		/// </summary>
		public static void Initialize() {
			// Runs only when the shared list is empty, so a second call keeps any values already
			// stored. Every accessor below indexes up to 45, so the list must already hold at
			// least 46 entries whenever it is not empty.
			if (globalclass.globalvars.Count==0) {
				// Adds one null slot per public property of this class, which is 46 slots at
				// indices 0 to 45. Only the count matters here, not the order GetProperties
				// returns. A new property gets its slot automatically, but it still needs a
				// matching line in globsInitialize and a getter and setter that use the next
				// unused index.
				foreach (PropertyInfo p in typeof(vars).GetProperties()) {
					globalclass.globalvars.Add(null);
				}
				// Must come after the slots exist, because it writes to indices 0 to 45 directly.
				globsInitialize();
			}
		}
		/// <summary>
		/// Used by the system for global variable usage. The system calls this function to reinitialize
		/// global variables when transitioning from design mode to run mode.
		/// </summary>
		public static void globsInitialize() {
			// Each getter returns its stored value, or its default when the slot is null. Writing
			// that back fills empty slots with defaults and leaves set values as they were. The
			// string settings that default to null stay null. Each index here must match the index
			// used by that property's own getter and setter, or settings will read each other's
			// values.
			globalclass.globalvars[0]=sec1Col;
			globalclass.globalvars[1]=sec2Col;
			globalclass.globalvars[2]=sec3Col;
			globalclass.globalvars[3]=sec4Col;
			globalclass.globalvars[4]=sec5Col;
			globalclass.globalvars[5]=sec6Col;
			globalclass.globalvars[6]=sec7Col;
			globalclass.globalvars[7]=sec8Col;
			globalclass.globalvars[8]=sec9Col;
			globalclass.globalvars[9]=sec10Col;
			globalclass.globalvars[10]=sec11Col;
			globalclass.globalvars[11]=sec12Col;
			globalclass.globalvars[12]=sec13Col;
			globalclass.globalvars[13]=sec14Col;
			globalclass.globalvars[14]=sec15Col;
			globalclass.globalvars[15]=sec16Col;
			globalclass.globalvars[16]=sec17Col;
			globalclass.globalvars[17]=sec18Col;
			globalclass.globalvars[18]=sec19Col;
			globalclass.globalvars[19]=sec20Col;
			globalclass.globalvars[20]=sec21Col;
			globalclass.globalvars[21]=PointCol;
			globalclass.globalvars[22]=MinValCol;
			globalclass.globalvars[23]=MidValCol;
			globalclass.globalvars[24]=MaxValCol;
			globalclass.globalvars[25]=Lab1Col;
			globalclass.globalvars[26]=DigOutCol;
			globalclass.globalvars[27]=BackgroundCol;
			globalclass.globalvars[28]=Lab1Txt;
			globalclass.globalvars[29]=MinLabTxt;
			globalclass.globalvars[30]=MidLabTxt;
			globalclass.globalvars[31]=MaxLabTxt;
			globalclass.globalvars[32]=MinCalVal;
			globalclass.globalvars[33]=MaxCalVal;
			globalclass.globalvars[34]=AlmHiOn;
			globalclass.globalvars[35]=AlmHiIcon;
			globalclass.globalvars[36]=AlmHiHold;
			globalclass.globalvars[37]=AlmLoOn;
			globalclass.globalvars[38]=AlmLoIcon;
			globalclass.globalvars[39]=AlmLoHold;
			globalclass.globalvars[40]=BrightPercentage;
			globalclass.globalvars[41]=UseSplashScreen;
			globalclass.globalvars[42]=SplashTime;
			globalclass.globalvars[43]=TCType;
			globalclass.globalvars[44]=TempUnits;
			globalclass.globalvars[45]=Label2On;
		  }
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec1Col {
			// The cast unboxes, so a non-null slot must hold a Color. A value of any other type
			// throws InvalidCastException instead of falling back to the default.
			get { return globalclass.globalvars[0]!=null?(Color)globalclass.globalvars[0]:Color.Red;}
			set {globalclass.globalvars[0]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec2Col {
			get { return globalclass.globalvars[1]!=null?(Color)globalclass.globalvars[1]:Color.Red;}
			set {globalclass.globalvars[1]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec3Col {
			get { return globalclass.globalvars[2]!=null?(Color)globalclass.globalvars[2]:Color.Red;}
			set {globalclass.globalvars[2]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec4Col {
			get { return globalclass.globalvars[3]!=null?(Color)globalclass.globalvars[3]:Color.Red;}
			set {globalclass.globalvars[3]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec5Col {
			get { return globalclass.globalvars[4]!=null?(Color)globalclass.globalvars[4]:Color.Red;}
			set {globalclass.globalvars[4]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec6Col {
			get { return globalclass.globalvars[5]!=null?(Color)globalclass.globalvars[5]:Color.Red;}
			set {globalclass.globalvars[5]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec7Col {
			get { return globalclass.globalvars[6]!=null?(Color)globalclass.globalvars[6]:Color.Red;}
			set {globalclass.globalvars[6]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec8Col {
			// Sections 8 to 14 default to yellow, after 1 to 7 in red. Sections 15 to 21 default
			// to green.
			get { return globalclass.globalvars[7]!=null?(Color)globalclass.globalvars[7]:Color.Yellow;}
			set {globalclass.globalvars[7]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec9Col {
			get { return globalclass.globalvars[8]!=null?(Color)globalclass.globalvars[8]:Color.Yellow;}
			set {globalclass.globalvars[8]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec10Col {
			get { return globalclass.globalvars[9]!=null?(Color)globalclass.globalvars[9]:Color.Yellow;}
			set {globalclass.globalvars[9]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec11Col {
			get { return globalclass.globalvars[10]!=null?(Color)globalclass.globalvars[10]:Color.Yellow;}
			set {globalclass.globalvars[10]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec12Col {
			get { return globalclass.globalvars[11]!=null?(Color)globalclass.globalvars[11]:Color.Yellow;}
			set {globalclass.globalvars[11]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec13Col {
			get { return globalclass.globalvars[12]!=null?(Color)globalclass.globalvars[12]:Color.Yellow;}
			set {globalclass.globalvars[12]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec14Col {
			get { return globalclass.globalvars[13]!=null?(Color)globalclass.globalvars[13]:Color.Yellow;}
			set {globalclass.globalvars[13]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec15Col {
			get { return globalclass.globalvars[14]!=null?(Color)globalclass.globalvars[14]:Color.Green;}
			set {globalclass.globalvars[14]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec16Col {
			get { return globalclass.globalvars[15]!=null?(Color)globalclass.globalvars[15]:Color.Green;}
			set {globalclass.globalvars[15]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec17Col {
			get { return globalclass.globalvars[16]!=null?(Color)globalclass.globalvars[16]:Color.Green;}
			set {globalclass.globalvars[16]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec18Col {
			get { return globalclass.globalvars[17]!=null?(Color)globalclass.globalvars[17]:Color.Green;}
			set {globalclass.globalvars[17]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec19Col {
			get { return globalclass.globalvars[18]!=null?(Color)globalclass.globalvars[18]:Color.Green;}
			set {globalclass.globalvars[18]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec20Col {
			get { return globalclass.globalvars[19]!=null?(Color)globalclass.globalvars[19]:Color.Green;}
			set {globalclass.globalvars[19]=value;}
		}
		/// <summary>
		/// Holds 1 of the 21 section colorings
		/// </summary>
		public static Color sec21Col {
			get { return globalclass.globalvars[20]!=null?(Color)globalclass.globalvars[20]:Color.Green;}
			set {globalclass.globalvars[20]=value;}
		}
		public static Color PointCol {
			get { return globalclass.globalvars[21]!=null?(Color)globalclass.globalvars[21]:Color.White;}
			set {globalclass.globalvars[21]=value;}
		}
		public static Color MinValCol {
			get { return globalclass.globalvars[22]!=null?(Color)globalclass.globalvars[22]:Color.White;}
			set {globalclass.globalvars[22]=value;}
		}
		public static Color MidValCol {
			get { return globalclass.globalvars[23]!=null?(Color)globalclass.globalvars[23]:Color.White;}
			set {globalclass.globalvars[23]=value;}
		}
		public static Color MaxValCol {
			get { return globalclass.globalvars[24]!=null?(Color)globalclass.globalvars[24]:Color.White;}
			set {globalclass.globalvars[24]=value;}
		}
		public static Color Lab1Col {
			get { return globalclass.globalvars[25]!=null?(Color)globalclass.globalvars[25]:Color.White;}
			set {globalclass.globalvars[25]=value;}
		}
		public static Color DigOutCol {
			get { return globalclass.globalvars[26]!=null?(Color)globalclass.globalvars[26]:Color.White;}
			set {globalclass.globalvars[26]=value;}
		}
		public static Color BackgroundCol {
			get { return globalclass.globalvars[27]!=null?(Color)globalclass.globalvars[27]:Color.Black;}
			set {globalclass.globalvars[27]=value;}
		}
		public static string Lab1Txt {
			// Any stored object is returned through ToString. This has no default, so callers get
			// null until a value is set.
			get { return globalclass.globalvars[28]!=null?globalclass.globalvars[28].ToString():null;}
			set {globalclass.globalvars[28]=value;}
		}
		public static string MinLabTxt {
			get { return globalclass.globalvars[29]!=null?globalclass.globalvars[29].ToString():null;}
			set {globalclass.globalvars[29]=value;}
		}
		public static string MidLabTxt {
			get { return globalclass.globalvars[30]!=null?globalclass.globalvars[30].ToString():null;}
			set {globalclass.globalvars[30]=value;}
		}
		public static string MaxLabTxt {
			get { return globalclass.globalvars[31]!=null?globalclass.globalvars[31].ToString():null;}
			set {globalclass.globalvars[31]=value;}
		}
		public static string MinCalVal {
			// The calibration range is kept as text. By default it runs from "0.0" to "40.0", and
			// whoever reads it must parse it.
			get { return globalclass.globalvars[32]!=null?globalclass.globalvars[32].ToString():"0.0";}
			set {globalclass.globalvars[32]=value;}
		}
		public static string MaxCalVal {
			get { return globalclass.globalvars[33]!=null?globalclass.globalvars[33].ToString():"40.0";}
			set {globalclass.globalvars[33]=value;}
		}
		public static string AlmHiOn {
			get { return globalclass.globalvars[34]!=null?globalclass.globalvars[34].ToString():null;}
			set {globalclass.globalvars[34]=value;}
		}
		public static int AlmHiIcon {
			// Convert.ToInt32 accepts boxed numbers and numeric strings. A non-numeric string
			// throws FormatException, and a fractional value is rounded, for example 2.5 gives 2
			// and 3.5 gives 4.
			get { return globalclass.globalvars[35]!=null?Convert.ToInt32(globalclass.globalvars[35]):-1;}
			set {globalclass.globalvars[35]=value;}
		}
		public static int AlmHiHold {
			get { return globalclass.globalvars[36]!=null?Convert.ToInt32(globalclass.globalvars[36]):-1;}
			set {globalclass.globalvars[36]=value;}
		}
		public static string AlmLoOn {
			get { return globalclass.globalvars[37]!=null?globalclass.globalvars[37].ToString():null;}
			set {globalclass.globalvars[37]=value;}
		}
		public static int AlmLoIcon {
			get { return globalclass.globalvars[38]!=null?Convert.ToInt32(globalclass.globalvars[38]):-1;}
			set {globalclass.globalvars[38]=value;}
		}
		public static int AlmLoHold {
			get { return globalclass.globalvars[39]!=null?Convert.ToInt32(globalclass.globalvars[39]):-1;}
			set {globalclass.globalvars[39]=value;}
		}
		public static int BrightPercentage {
			// Defaults to 100. Nothing here limits the stored value to 0 to 100.
			get { return globalclass.globalvars[40]!=null?Convert.ToInt32(globalclass.globalvars[40]):100;}
			set {globalclass.globalvars[40]=value;}
		}
		public static bool UseSplashScreen {
			// Unlike the int settings, this is a direct unbox. A stored "true" string throws
			// instead of converting.
			get { return globalclass.globalvars[41]!=null?(bool)globalclass.globalvars[41]:false;}
			set {globalclass.globalvars[41]=value;}
		}
		public static int SplashTime {
			get { return globalclass.globalvars[42]!=null?Convert.ToInt32(globalclass.globalvars[42]):-1;}
			set {globalclass.globalvars[42]=value;}
		}
		public static string TCType {
			get { return globalclass.globalvars[43]!=null?globalclass.globalvars[43].ToString():null;}
			set {globalclass.globalvars[43]=value;}
		}
		public static string TempUnits {
			// Defaults to "C" when no unit has been stored.
			get { return globalclass.globalvars[44]!=null?globalclass.globalvars[44].ToString():"C";}
			set {globalclass.globalvars[44]=value;}
		}
		public static int Label2On {
			// Defaults to 1, unlike the alarm and splash integers, which default to -1. This is
			// the last slot, index 45.
			get { return globalclass.globalvars[45]!=null?Convert.ToInt32(globalclass.globalvars[45]):1;}
			set {globalclass.globalvars[45]=value;}
		}
	}
}
