/*
 * Keeps the plugin's 23 settings in the shared PanelPilot.globalclass.globalvars list, one fixed
 * slot each, and exports them as a 1024-byte label file. Initialize must run first: it appends one
 * null slot per public property, then globsInitialize stores each getter's fallback into its slot.
 * Each property reads its own slot and returns a fallback while the slot is null, so that list is
 * the only state the getters and setters share. makefile drives the export: populateLabels builds
 * the label array, DictionaryInitialize maps each label to a formatted value, and makefile
 * filters, pads and rewrites those lines into savedfile.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace GraphicBarAlarmPlugin
{
    public static class vars
    {
        #region Global Variables
        /// <summary>
        /// Appends one null slot per public property (23 here), then fills the slots; the fixed
        /// indices 0 to 22 used by every property match these slots only when globalvars was empty
        /// before this call, and a second call appends a second set of slots.
        /// </summary>
        public static void Initialize()
        {
            foreach (System.Reflection.PropertyInfo p in typeof(vars).GetProperties())
            {
                PanelPilot.globalclass.globalvars.Add(null);            //initialise the general array
            }
            // Must follow the loop: globsInitialize writes by index, and setting a List index at
            // or beyond its Count throws ArgumentOutOfRangeException.
            globsInitialize();          //and any default values
        }

        /// <summary>
        /// Each line reads a property while its slot is still null, so the getter returns its
        /// fallback and that fallback becomes the stored value; for example slot 10 gets "0.00"
        /// from Min_Input, while slot 14 stays null because AlmHiOn's fallback is null. Run after a
        /// setter, it writes the slot's own value back in the getter's format, e.g. a stored "2.5"
        /// becomes "2.50".
        /// </summary>
        public static void globsInitialize()
        {
            PanelPilot.globalclass.globalvars[0] = RGB;
            PanelPilot.globalclass.globalvars[1] = MinLabCol;
            PanelPilot.globalclass.globalvars[2] = MidLabCol;
            PanelPilot.globalclass.globalvars[3] = MaxLabCol;
            PanelPilot.globalclass.globalvars[4] = Lab1Col;
            PanelPilot.globalclass.globalvars[5] = BackgroundCol;
            PanelPilot.globalclass.globalvars[6] = MinLabTxt;
            PanelPilot.globalclass.globalvars[7] = MidLabTxt;
            PanelPilot.globalclass.globalvars[8] = MaxLabTxt;
            PanelPilot.globalclass.globalvars[9] = Lab1Txt;
            PanelPilot.globalclass.globalvars[10] = Min_Input;
            PanelPilot.globalclass.globalvars[11] = Max_Input;
            PanelPilot.globalclass.globalvars[12] = MinCalVal;
            PanelPilot.globalclass.globalvars[13] = MaxCalVal;
            PanelPilot.globalclass.globalvars[14] = AlmHiOn;
            PanelPilot.globalclass.globalvars[15] = AlmHiIcon;
            PanelPilot.globalclass.globalvars[16] = AlmHiHold;
            PanelPilot.globalclass.globalvars[17] = AlmLoOn;
            PanelPilot.globalclass.globalvars[18] = AlmLoIcon;
            PanelPilot.globalclass.globalvars[19] = AlmLoHold;
            PanelPilot.globalclass.globalvars[20] = BrightPercentage;
            PanelPilot.globalclass.globalvars[21] = UseSplashScreen;
            PanelPilot.globalclass.globalvars[22] = SplashTime;
        }

        /// <summary>
        /// Falls back to "F" while the slot is null; DictionaryInitialize exports this value under
        /// the "Type1 " key, ahead of the per-label entries.
        /// </summary>
        public static String RGB
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[0] != null)
                    return PanelPilot.globalclass.globalvars[0].ToString();
                else
                    return "F";
            }
            set { PanelPilot.globalclass.globalvars[0] = value;  }
        }

        /// <summary>
        /// The colour getters cast the slot straight to Color, so a slot holding anything other
        /// than a boxed Color throws InvalidCastException; the fallback for this label colour is
        /// White.
        /// </summary>
        public static Color MinLabCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[1] != null)
                    return (Color)PanelPilot.globalclass.globalvars[1];
                else
                    return System.Drawing.Color.White;
            }
            set { PanelPilot.globalclass.globalvars[1] = value; }
        }

        public static Color MidLabCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[2] != null)
                    return (Color)PanelPilot.globalclass.globalvars[2];
                else
                    return System.Drawing.Color.White;
            }
            set { PanelPilot.globalclass.globalvars[2] = value; }
        }

        public static Color MaxLabCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[3] != null)
                    return (Color)PanelPilot.globalclass.globalvars[3];
                else
                    return System.Drawing.Color.White;
            }
            set { PanelPilot.globalclass.globalvars[3] = value; }
        }

        public static Color Lab1Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[4] != null)
                    return (Color)PanelPilot.globalclass.globalvars[4];
                else
                    return System.Drawing.Color.White;
            }
            set { PanelPilot.globalclass.globalvars[4] = value; }
        }

        /// <summary>
        /// Black is the fallback here, unlike the White of the label colours; it is exported under
        /// "K1col " through summary.getcolour.
        /// </summary>
        public static Color BackgroundCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[5] != null)
                    return (Color)PanelPilot.globalclass.globalvars[5];
                else
                    return System.Drawing.Color.Black;
            }
            set { PanelPilot.globalclass.globalvars[5] = value; }
        }

        /// <summary>
        /// Text getters return the slot's ToString, so any stored object becomes text; the three
        /// scale labels fall back to "0%", "50%" and "100%".
        /// </summary>
        public static String MinLabTxt
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[6] != null)
                    return PanelPilot.globalclass.globalvars[6].ToString();
                else
                    return "0%";
            }
            set { PanelPilot.globalclass.globalvars[6] = value; }
        }

        public static String MidLabTxt
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[7] != null)
                    return PanelPilot.globalclass.globalvars[7].ToString();
                else
                    return "50%";
            }
            set { PanelPilot.globalclass.globalvars[7] = value; }
        }

        public static String MaxLabTxt
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[8] != null)
                    return PanelPilot.globalclass.globalvars[8].ToString();
                else
                    return "100%";
            }
            set { PanelPilot.globalclass.globalvars[8] = value; }
        }

        public static String Lab1Txt
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[9] != null)
                    return PanelPilot.globalclass.globalvars[9].ToString();
                else
                    return "Label1";
            }
            set { PanelPilot.globalclass.globalvars[9] = value; }
        }

        public static String Min_Input
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[10] != null)
                    return Convert.ToDouble(PanelPilot.globalclass.globalvars[10].ToString().Replace(".", summary.DecimalSeparator().ToString())).ToString("0.00");
                else
                    return "0.00";
            }
            set { PanelPilot.globalclass.globalvars[10] = value; }
        }

        /// <summary>
        /// Same parsing and two-decimal format as Min_Input; a null slot gives "10.00".
        /// </summary>
        public static String Max_Input
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[11] != null)
                    return Convert.ToDouble(PanelPilot.globalclass.globalvars[11].ToString().Replace(".", summary.DecimalSeparator().ToString())).ToString("0.00");
                else
                    return "10.00";
            }
            set { PanelPilot.globalclass.globalvars[11] = value; }
        }

        /// <summary>
        /// Returned unparsed; DictionaryInitialize converts it with Convert.ToInt16 for analogue
        /// meters, so text that is not a whole number throws there.
        /// </summary>
        public static String MinCalVal
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[12] != null)
                    return PanelPilot.globalclass.globalvars[12].ToString();
                else
                    return "1";
            }
            set { PanelPilot.globalclass.globalvars[12] = value; }
        }

        public static String MaxCalVal
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[13] != null)
                    return PanelPilot.globalclass.globalvars[13].ToString();
                else
                    return "9";
            }
            set { PanelPilot.globalclass.globalvars[13] = value; }
        }

        public static String AlmHiOn
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[14] != null)
                    return Convert.ToDouble(PanelPilot.globalclass.globalvars[14]).ToString("0.00");
                else
                    return null;
            }
            set { PanelPilot.globalclass.globalvars[14] = value; }
        }

        /// <summary>
        /// Returns -1 while unset; makefile drops any "Alm" line whose value parses as a negative
        /// integer, so -1 keeps this icon out of the file.
        /// </summary>
        public static Int32 AlmHiIcon
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[15] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[15]);
                else
                    return -1;
            }
            set { PanelPilot.globalclass.globalvars[15] = value; }
        }

        public static Int32 AlmHiHold
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[16] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[16]);
                else
                    return -1;
            }
            set { PanelPilot.globalclass.globalvars[16] = value; }
        }

        public static String AlmLoOn
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[17] != null)
                    return Convert.ToDouble(PanelPilot.globalclass.globalvars[17]).ToString("0.00");
                else
                    return null;
            }
            set { PanelPilot.globalclass.globalvars[17] = value; }
        }

        public static Int32 AlmLoIcon
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[18] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[18]);
                else
                    return -1;
            }
            set { PanelPilot.globalclass.globalvars[18] = value; }
        }

        public static Int32 AlmLoHold
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[19] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[19]);
                else
                    return -1;
            }
            set { PanelPilot.globalclass.globalvars[19] = value; }
        }

        /// <summary>
        /// Falls back to 100 and is exported as plain text under "BLper ".
        /// </summary>
        public static Int32 BrightPercentage
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[20] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[20]);
                else
                    return 100;
            }
            set { PanelPilot.globalclass.globalvars[20] = value; }
        }

        /// <summary>
        /// Direct cast, so the slot must hold a boxed bool; false while unset, and makefile then
        /// leaves out the "Flash " line and copies no image.
        /// </summary>
        public static Boolean UseSplashScreen
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[21] != null)
                    return (Boolean)PanelPilot.globalclass.globalvars[21];
                else
                    return false;
            }
            set { PanelPilot.globalclass.globalvars[21] = value; }
        }

        /// <summary>
        /// Returns -1 while unset; the "Flash " entry is (SplashTime + 1) * 10, so -1 gives 0 and 2
        /// gives 30.
        /// </summary>
        public static Int32 SplashTime
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[22] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[22]);
                else
                    return -1;
            }
            set { PanelPilot.globalclass.globalvars[22] = value; }
        }
        #endregion

        #region Other
        /// <summary>
        /// Filled by populateLabels and copied into labels; DictionaryInitialize loops over labels,
        /// so populateLabels has to run first or the foreach meets a null array.
        /// </summary>
        public static List<String> labelslist;
        public static String[] labels;
        //labels to export - same as global variable names with a space to make it 8 characters
        private static Dictionary<String, String> dictionary;

        /// <summary>
        /// Rebuilds the label-to-value map from scratch on each call: header keys first, then one
        /// entry per label that has a case below; labels without a case, such as "D1col ", "L2col "
        /// and "Label2 ", add nothing. Keys end in a space so makefile can join key and value
        /// directly, e.g. "BLper " plus "100" gives "BLper 100". Dictionary.Add throws on a
        /// repeated key, so labels must stay distinct from each other and from the header keys.
        /// </summary>
        public static void DictionaryInitialize(String savedfile)
        {
            dictionary = new Dictionary<String, String>();

            dictionary.Add("#Plugin ", Properties.Resources.PluginNo + " " + Properties.Resources.FileName_XML + ".xml");
            dictionary.Add("Vers_usr ", PanelPilot.globalclass.versionNo);
            // In a .NET custom format "/" becomes the current culture's date separator, so the
            // text is not fixed to slashes.
            dictionary.Add("Date_usr ", DateTime.Now.ToString("dd/MM/yy"));
            // An empty savedfile is replaced by a default path under the startup folder for the
            // "File_usr " value only; makefile's savedfile is unchanged because the parameter is a
            // local copy.
            savedfile = savedfile == "" ? Application.StartupPath + "\\Panel Pilot\\" + summary.getfilename() : savedfile;
            dictionary.Add("File_usr ", PanelPilot.BM_Functions.getFilename(savedfile));

            dictionary.Add("Type1 ", RGB);

            Double _Temp;
            Int16 _TempC;
            foreach (String label in labels)      //each label should be good for a entire label - 8 chrs
            {
                switch (label)
                {
                    #region Specific
                    case "Cal1Hi ":
                        _Temp = Convert.ToDouble(Max_Input);
                        // A MeterType other than "Analogue" or "Digital" adds no calibration
                        // entry, here and for Cal1Lo.
                        switch (Properties.Resources.MeterType)
                        {
                            case "Analogue":
                                // Maps the calibration value onto a percentage in 12.5 steps: the
                                // default 9 gives (9 - 1) * 12.5 = 100, so the entry reads "10
                                // 100%". Convert.ToInt16 rounds half to even, so a value of 6
                                // gives 62.5 and then 62.
                                _TempC = Convert.ToInt16((Convert.ToInt16(MaxCalVal) - 1) * 12.5);    //calibration point at 50%
                                switch (Properties.Resources.InputType)
                                {
                                    case "current":          //50%
                                        break;
                                    case "voltage":
                                        break;
                                }
                                dictionary.Add(label, _Temp + " " + _TempC + "%");
                                break;
                            case "Digital":
                                switch (Properties.Resources.InputType)
                                {
                                    case "current":
                                        break;          //shouldn't happen
                                    case "voltage":
                                        break;
                                }
                                // Digital meters write MaxCalVal as stored, e.g. "10 9" with the
                                // defaults.
                                dictionary.Add(label, _Temp + " " + MaxCalVal);
                                break;
                        }
                        break;
                    case "Cal1Lo ":
                        _Temp = Convert.ToDouble(Min_Input);
                        switch (Properties.Resources.MeterType)
                        {
                            case "Analogue":
                                // Same scaling as Cal1Hi: the default 1 gives (1 - 1) * 12.5 = 0,
                                // so the entry reads "0 0%".
                                _TempC = Convert.ToInt16((Convert.ToInt16(MinCalVal) - 1) * 12.5);    //calibration point at 50%
                                switch (Properties.Resources.InputType)
                                {
                                    case "current":          //50%
                                        break;
                                    case "voltage":
                                        break;
                                }
                                dictionary.Add(label, _Temp + " " + _TempC + "%");
                                break;
                            case "Digital":
                                switch (Properties.Resources.InputType)
                                {
                                    case "current":
                                        break;          //shouldn't happen
                                    case "voltage":
                                        break;
                                }
                                dictionary.Add(label, _Temp + " " + MinCalVal);
                                break;
                        }
                        break;
                    case "L1col ":
                        // getcolour turns each Color into the text stored in the file; every
                        // colour label goes through the same call.
                        dictionary.Add(label, summary.getcolour(Lab1Col, true));
                        break;
                    case "Label1 ":
                        dictionary.Add(label, Lab1Txt);
                        break;
                    case "S1_0col ":
                        dictionary.Add(label, summary.getcolour(MinLabCol, true));
                        break;
                    case "S1_50col ":
                        dictionary.Add(label, summary.getcolour(MidLabCol, true));
                        break;
                    case "S1_100col ":
                        dictionary.Add(label, summary.getcolour(MaxLabCol, true));
                        break;
                    case "Scale1_0 ":
                        dictionary.Add(label, MinLabTxt);
                        break;
                    case "Scale1_50 ":
                        dictionary.Add(label, MidLabTxt);
                        break;
                    case "Scale1_100 ":
                        dictionary.Add(label, MaxLabTxt);
                        break;
                    case "K1col ":
                        dictionary.Add(label, summary.getcolour(BackgroundCol, true));
                        break;
                    case "BLper ":
                        dictionary.Add(label, BrightPercentage.ToString());
                        break;
                    case "AlmHiOn ":
                        // Skipped while the high-alarm threshold is null, so no empty "AlmHiOn "
                        // line is produced.
                        if (AlmHiOn != null) dictionary.Add(label, AlmHiOn.ToString());
                        break;
                    case "AlmHi_Icon ":
                        dictionary.Add(label, AlmHiIcon.ToString());
                        break;
                    case "AlmHi_Hold ":
                        dictionary.Add(label, AlmHiHold.ToString());
                        break;
                    case "AlmLoOn ":
                        if (AlmLoOn != null) dictionary.Add(label, AlmLoOn.ToString());
                        break;
                    case "AlmLo_Icon ":
                        dictionary.Add(label, AlmLoIcon.ToString());
                        break;
                    case "AlmLo_Hold ":
                        dictionary.Add(label, AlmLoHold.ToString());
                        break;
                    case "Flash ":
                        // Only the number is stored here; whether the line is written is decided
                        // in makefile from UseSplashScreen.
                        dictionary.Add(label, ((SplashTime + 1) * 10).ToString());
                        break;
                        #endregion
                }
            }
        }


        /// <summary>
        /// Resets labelslist and labels on each call; the order added here is the order in which
        /// DictionaryInitialize visits the labels.
        /// </summary>
        public static void populateLabels()
        {
            labelslist = new List<string>();
            //proper globals - can't fill in until DictionaryInitialize
            labelslist.Add("Cal1Hi ");
            labelslist.Add("Cal1Lo ");

            //Additional labels
            labelslist.Add("D1col ");
            labelslist.Add("L1col ");
            labelslist.Add("L2col ");
            labelslist.Add("Label1 ");
            labelslist.Add("Label2 ");
            labelslist.Add("S1_0col ");
            labelslist.Add("S1_50col ");
            labelslist.Add("S1_100col ");
            labelslist.Add("Scale1_0 ");
            labelslist.Add("Scale1_50 ");
            labelslist.Add("Scale1_100 ");
            labelslist.Add("K1col ");
            labelslist.Add("BLper ");
            labelslist.Add("AlmHiOn ");
            labelslist.Add("AlmHi_Icon ");          //should use 'any' as icon 0
            labelslist.Add("AlmHi_Hold ");
            labelslist.Add("AlmLoOn ");
            labelslist.Add("AlmLo_Icon ");          //should use 'any' as icon 0
            labelslist.Add("AlmLo_Hold ");
            labelslist.Add("Flash ");
            labels = labelslist.ToArray();
        }

        /// <summary>
        /// Builds the label and value lines, turns them into exactly 1024 bytes and writes them to
        /// savedfile; a temporary file that can't be deleted does not fail the save.
        /// </summary>
        public static Boolean makefile(String savedfile)                             //returns successful making of files
        {
            // Accumulates the output as CR LF terminated "key value" lines.
            String _SaveTxt = "";
            populateLabels();           //setup labels / variables list
            DictionaryInitialize(savedfile);     //setup dictionary
            foreach (KeyValuePair<String, String> kvp in dictionary)
            {
                Boolean _SaveField = true;
                #region Value Checks
                #region Null or -1 values
                // Only whole-number values are tested: "-1" from an unset icon or hold is dropped,
                // while a threshold such as "-5.00" fails Int32.TryParse and is kept.
                if (kvp.Key.Contains("Alm"))
                {
                    int result;
                    if (Int32.TryParse(kvp.Value, out result))
                    {
                        if (Convert.ToDouble(kvp.Value) < 0)
                        { _SaveField = false; }
                    }
                }
                #endregion
                #region Splash screen
                if (kvp.Key == "Flash ")
                {
                    // With the splash screen off, the line is dropped and no image is copied.
                    if (UseSplashScreen == false)
                    {
                        _SaveField = false;
                    }
                    else
                    {
                        //with new paradigm the splash screen needs to be placed into the instruments folder with a corresponding BIN file.
                        String _Filename = PanelPilot.BM_Functions.getFilename(savedfile);
                        // ToLower runs before Replace, so "Meter.CFG" also maps to "meter.bin".
                        _Filename = _Filename.ToLower().Replace(".cfg", ".bin");
                        String _FP = summary.getfpath2(savedfile);
                        // The image goes beside the saved file under its lower-cased name with
                        // .cfg replaced by .bin, replacing any earlier copy. If splash.bin is
                        // absent, File.Copy throws out of makefile.
                        File.Copy(PanelPilot.globalclass.temppath + "\\splash.bin", _FP + "\\" + _Filename, true);
                    }
                }
                #endregion

                #endregion
                if (_SaveField == true)
                {
                    // The key's trailing space separates it from the value, giving lines such as
                    // "Label1 Label1" with the defaults.
                    _SaveTxt += kvp.Key + kvp.Value + '\r' + '\n';
                }
            }

            // Pads to at least 1024 characters with spaces; text already that long is left as is,
            // and only its first 1024 bytes survive the read below.
            if (_SaveTxt.Length < 1024)
            {
                do
                {
                    _SaveTxt += " ";
                } while (_SaveTxt.Length < 1024);
            }
            String _Filename2 = PanelPilot.BM_Functions.getFilename(savedfile);
            // The text goes first to a temporary .agd file beside savedfile, named the same way as
            // the splash copy.
            _Filename2 = _Filename2.ToLower().Replace(".cfg", ".agd");
            string _FP2 = summary.getfpath2(savedfile);

            // StreamWriter with only a path writes UTF-8 without a byte order mark, so characters
            // above 127 take two or more bytes and the file can exceed 1024 bytes.
            TextWriter writer = new StreamWriter(_FP2 + "\\" + _Filename2);
            // write a line of text to the file
            writer.Write(_SaveTxt);

            // close the stream
            writer.Close();
            writer.Dispose();

            Byte[] _Content_1024 = null;
            // The .agd file is reopened as raw bytes so the UTF-8 output can be reworked byte by
            // byte.
            System.IO.FileStream originalFile = new System.IO.FileStream(_FP2 + "\\" + _Filename2, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            System.IO.BinaryReader originalFileReader = new System.IO.BinaryReader(originalFile);

            // Reads at most 1024 bytes; anything that multi-byte characters push past byte 1024,
            // normally trailing padding, is dropped here.
            _Content_1024 = originalFileReader.ReadBytes(1024);

            // Removing each 0xC2 byte turns the two-byte UTF-8 form of U+0080 to U+00BF back into
            // one byte equal to its Latin-1 code; for example "°" is written as C2 B0 and leaves
            // only B0. _Strlen is the index of the last byte kept, starting at -1 for none.
            Byte[] _Content_no194 = new Byte[1024];
            int _Strlen = -1;
            // Scans bytes 0 to 1022, so at most 1023 are copied and _Strlen ends at 1022 or lower,
            // leaving room for the padding loop's first increment.
            for (int _Charr = 0; _Charr < _Content_1024.Length - 1; _Charr++)                       //just to make sure.
            {
                if (_Content_1024[_Charr] != '\xC2')
                {
                    _Strlen += 1;
                    _Content_no194[_Strlen] = _Content_1024[_Charr];
                }
            }

            // Fills every remaining slot up to index 1023 with spaces (0x20); as a do-while it
            // always writes at least one byte.
            do
            {
                _Strlen += 1;
                _Content_no194[_Strlen] = (Byte)32;
            } while (_Strlen < 1023);

            // FileMode.Create creates or truncates savedfile, and the array written is 1024 bytes,
            // so the result is always exactly 1024 bytes.
            System.IO.FileStream newFile = new System.IO.FileStream(savedfile, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
            System.IO.BinaryWriter newFileWriter = new System.IO.BinaryWriter(newFile);

            newFileWriter.Write(_Content_no194);
            newFileWriter.Close();

            // The reader must be closed before the delete below, which would otherwise fail on the
            // still-open file.
            originalFileReader.Close();
            newFile.Dispose();
            originalFile.Dispose();

            // A failed delete of the temporary file does not fail the save; other failures throw
            // out of makefile.
            try
            {
                File.Delete(_FP2 + "\\" + _Filename2);
            }
            catch
            {
            }

            // No path returns false, so callers can treat reaching this return as success.
            return true;
        }
        #endregion
    }
}
