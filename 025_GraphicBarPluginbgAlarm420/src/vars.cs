/*
 * Keeps the plugin's settings in fixed slots of the shared PanelPilot.globalclass.globalvars list
 * and writes them out as a 1024-byte text configuration file. Each property reads and writes one
 * slot by a hard-coded index, and returns a default while that slot is null. Initialize must run
 * before any property is used: it appends one null slot per public property and then
 * globsInitialize stores each property's default back into its slot. makefile calls populateLabels
 * and then DictionaryInitialize to turn the current settings into key/value lines. It filters
 * those lines, copies a splash image when one is enabled, and writes the padded text over the
 * given file by way of a temporary .agd file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace GraphicBarPluginbgAlarm420
{
    public static class vars
    {
        public static List<string> labelslist;
        /// <summary>
        /// Array copy of labelslist made by populateLabels; DictionaryInitialize loops over it, so
        /// populateLabels has to run first or that loop meets a null array.
        /// </summary>
        public static string[] labels;

        /// <summary>
        /// Rebuilt from scratch on each DictionaryInitialize call. Keys end in a space so that key
        /// + value forms a line such as "BLper 100". Dictionary.Add throws on a repeated key, so
        /// each label may appear just once in labels.
        /// </summary>
        private static Dictionary<string, string> dictionary;

        /// <summary>
        /// Adds the header entries (#Plugin, Vers_usr, Date_usr, File_usr) and Type1, then one
        /// entry per label that has a case below. Labels without a case (D1col, L2col, Label2) add
        /// nothing, and neither do alarm values that are unset.
        /// </summary>
        public static void DictionaryInitialize(string savedfile)
        {
            dictionary = new Dictionary<string, string>();

            dictionary.Add("#Plugin ", Properties.Resources.PluginNo + " " + Properties.Resources.FileName_XML + ".xml");
            dictionary.Add("Vers_usr ", PanelPilot.globalclass.versionNo);
            // In a .NET custom format the '/' is replaced by the current culture's date separator,
            // so the text can differ between machines.
            dictionary.Add("Date_usr ", DateTime.Now.ToString("dd/MM/yy"));
            // An empty savedfile is replaced by a path in the "Panel Pilot" folder under the
            // application's startup folder, built with summary.getfilename(). The replacement
            // changes only this method's parameter and feeds just the File_usr entry.
            savedfile = savedfile == "" ? Application.StartupPath + "\\Panel Pilot\\" + GraphicBarAlarmPlugin.summary.getfilename() : savedfile;
            dictionary.Add("File_usr ", PanelPilot.BM_Functions.getFilename(savedfile));
            // RGB gives "F" while its slot is null.
            dictionary.Add("Type1 ", RGB);
            //creates variables to system
            foreach (string s in labels)
            {
                switch (s)
                {
                    case "Cal1Hi ":
                        // Max_Input is a two-decimal string that is parsed back with the current
                        // culture, so "10.00" becomes 10 and is written as "10".
                        double CalVoltMax = Convert.ToDouble(Max_Input);
                        switch (Properties.Resources.MeterType)
                        {
                            case "Analogue":
                                // Turns the calibration step into a percentage at 12.5 per step
                                // above 1. The default "9" gives (9-1)*12.5 = 100, so the entry
                                // reads "10 100%". Convert.ToInt16 rounds halves to even, so "4"
                                // gives 37.5, which becomes 38. A value that is not an integer
                                // string throws here.
                                short MaxCalVoltOut = Convert.ToInt16((Convert.ToInt16(MaxCalVal) - 1) * 12.5);
                                // Both input types build the same text. Any InputType other than
                                // these two adds no Cal1Hi entry, and neither does a MeterType
                                // other than Analogue or Digital.
                                switch (Properties.Resources.InputType)
                                {
                                    case "current":
                                        dictionary.Add(s, CalVoltMax + " " + MaxCalVoltOut + "%");
                                        break;
                                    case "voltage":
                                        dictionary.Add(s, CalVoltMax + " " + MaxCalVoltOut + "%");
                                        break;
                                }
                                break;
                            // Digital meters get the raw step value with no percent sign, e.g. "10
                            // 9" with the defaults.
                            case "Digital":

                                switch (Properties.Resources.InputType)
                                {
                                    case "current":
                                        dictionary.Add(s, CalVoltMax + " " + MaxCalVal);
                                        break;
                                    case "voltage":
                                        dictionary.Add(s, CalVoltMax + " " + MaxCalVal);
                                        break;
                                }
                                break;
                        }
                        break;
                    case "Cal1Lo ":
                        double CalVoltMin = Convert.ToDouble(Min_Input);
                        switch (Properties.Resources.MeterType)
                        {
                            case "Analogue":
                                // Same scaling for the low point. The default MinCalVal "1" gives
                                // (1-1)*12.5 = 0, and with Min_Input's default "0.0" the entry
                                // reads "0 0%".
                                short MinCalVoltOut = Convert.ToInt16((Convert.ToInt16(MinCalVal) - 1) * 12.5);
                                switch (Properties.Resources.InputType)
                                {
                                    case "current":
                                        dictionary.Add(s, CalVoltMin + " " + MinCalVoltOut + "%");
                                        break;
                                    case "voltage":
                                        dictionary.Add(s, CalVoltMin + " " + MinCalVoltOut + "%");
                                        break;
                                }
                                break;
                            case "Digital":

                                switch (Properties.Resources.InputType)
                                {
                                    case "current":
                                        dictionary.Add(s, CalVoltMin + " " + MinCalVal);
                                        break;
                                    case "voltage":
                                        dictionary.Add(s, CalVoltMin + " " + MinCalVal);
                                        break;
                                }
                                break;
                        }
                        break;
                    case "L1col ":
                        // Stores whatever text summary.getcolour returns for the label colour,
                        // called with true as its second argument.
                        dictionary.Add(s, GraphicBarAlarmPlugin.summary.getcolour(Lab1Col, true));
                        break;
                    case "Label1 ":
                        dictionary.Add(s, Lab1Txt);
                        break;
                    case "S1_0col ":
                        dictionary.Add(s, GraphicBarAlarmPlugin.summary.getcolour(MinLabCol, true));
                        break;
                    case "S1_50col ":
                        dictionary.Add(s, GraphicBarAlarmPlugin.summary.getcolour(MidLabCol, true));
                        break;
                    case "S1_100col ":
                        dictionary.Add(s, GraphicBarAlarmPlugin.summary.getcolour(MaxLabCol, true));
                        break;
                    case "Scale1_0 ":
                        dictionary.Add(s, MinLabTxt);
                        break;
                    case "Scale1_50 ":
                        dictionary.Add(s, MidLabTxt);
                        break;
                    case "Scale1_100 ":
                        dictionary.Add(s, MaxLabTxt);
                        break;
                    case "K1col ":
                        dictionary.Add(s, GraphicBarAlarmPlugin.summary.getcolour(BackgroundCol, true));
                        break;
                    // Defaults to 100 while the brightness slot is null.
                    case "BLper ":
                        dictionary.Add(s, BrightPercentage.ToString());
                        break;
                    case "AlmHiOn ":
                        // Parsed as (AlmHiOn is null) == false. AlmHiOn returns null while its
                        // slot is empty, and then no AlmHiOn line is produced.
                        if (AlmHiOn is null == false)
                            dictionary.Add(s, AlmHiOn.ToString());
                        break;
                    case "AlmHi_Icon ":
                        // Always added here. The default -1 is dropped later by makefile's
                        // negative-value filter.
                        dictionary.Add(s, AlmHiIcon.ToString());
                        break;
                    case "AlmHi_Hold ":
                        dictionary.Add(s, AlmHiHold.ToString());
                        break;
                    case "AlmLoOn ":
                        if (AlmLoOn is null == false)
                            dictionary.Add(s, AlmLoOn.ToString());
                        break;
                    case "AlmLo_Icon ":
                        dictionary.Add(s, AlmLoIcon.ToString());
                        break;
                    case "AlmLo_Hold ":
                        dictionary.Add(s, AlmLoHold.ToString());
                        break;
                    case "Flash ":
                        // (SplashTime + 1) * 10: a SplashTime of 2 gives "30", and the default -1
                        // gives "0". makefile writes this line only when UseSplashScreen is true.
                        dictionary.Add(s, ((SplashTime + 1) * 10).ToString());
                        break;
                    case "AlmHiCol ":
                        // Alarm colours add a line only after they have been set. The colour is
                        // passed to getcolour with false, and the result is turned into text.
                        if (AlmHiCol.HasValue)
                            dictionary.Add(s, GraphicBarAlarmPlugin.summary.getcolour(AlmHiCol.Value, false).ToString());
                        break;
                    case "AlmLoCol ":
                        if (AlmLoCol.HasValue)
                            dictionary.Add(s, GraphicBarAlarmPlugin.summary.getcolour(AlmLoCol.Value, false).ToString());
                        break;
                    case "AlmBothCol ":
                        if (AlmBothCol.HasValue)
                            dictionary.Add(s, GraphicBarAlarmPlugin.summary.getcolour(AlmBothCol.Value, false).ToString());
                        break;
                    case "is420 ":
                        // Defaults to 0 while its slot is null.
                        dictionary.Add(s, is_420.ToString());
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Rebuilds the label list in a fixed order, which is the order in which
        /// DictionaryInitialize tries them. Each string, trailing space included, must match a case
        /// there exactly to produce an entry.
        /// </summary>
        public static void populateLabels()
        {
            labelslist = new List<string>();
            labelslist.Add("Cal1Hi ");
            labelslist.Add("Cal1Lo ");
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
            labelslist.Add("AlmHi_Icon ");
            labelslist.Add("AlmHi_Hold ");
            labelslist.Add("AlmLoOn ");
            labelslist.Add("AlmLo_Icon ");
            labelslist.Add("AlmLo_Hold ");
            labelslist.Add("Flash ");
            labelslist.Add("AlmHiCol ");
            labelslist.Add("AlmLoCol ");
            labelslist.Add("AlmBothCol ");
            labelslist.Add("is420 ");

            labels = labelslist.ToArray();
        }

        /// <summary>
        /// Writes the settings over savedfile and returns true once it finishes; exceptions from
        /// the file operations reach the caller. When the splash screen is enabled it also places a
        /// .bin copy of the splash image in the folder given by summary.getfpath2.
        /// </summary>
        public static bool makefile(string savedfile)
        {
            populateLabels();
            DictionaryInitialize(savedfile);
            string strtText = "";
            bool savethis;
            foreach (KeyValuePair<string, string> element in dictionary)
            {
                savethis = true;
                // Any key containing "Alm" whose value parses as an integer below zero is dropped,
                // so the -1 defaults for the icon and hold settings are left out. Values with
                // decimals, such as "-5.00" from AlmHiOn, fail int.TryParse and are kept.
                if (element.Key.Contains("Alm"))
                {
                    int a;
                    bool convertresult = int.TryParse(element.Value, out a);
                    if (convertresult == true)
                    {
                        if (Convert.ToDouble(element.Value) < 0)
                            savethis = false;
                    }
                }
                if (element.Key == "Flash ")
                {
                    // With the splash screen off, the Flash line is dropped and no image is
                    // copied.
                    if (!UseSplashScreen)
                        savethis = false;
                    else
                    {
                        string splashbinfile = PanelPilot.BM_Functions.getFilename(savedfile);
                        // The saved file's name is lowercased and ".cfg" is replaced with ".bin",
                        // e.g. "Meter.CFG" becomes "meter.bin".
                        splashbinfile = splashbinfile.ToLower().Replace(".cfg", ".bin");
                        string binfpath = GraphicBarAlarmPlugin.summary.getfpath2(savedfile);
                        // The true argument overwrites an existing .bin of that name.
                        File.Copy(PanelPilot.globalclass.temppath + "\\splash.bin", binfpath + "\\" + splashbinfile, true);
                    }
                }

                // Each kept entry becomes key, value and CRLF. The lines appear in the
                // dictionary's enumeration order.
                if (savethis)
                    strtText = strtText + element.Key + element.Value + "\r\n";
            }
            // Pads the text to at least 1024 characters with spaces; longer text is left as it is,
            // but only its first 1024 bytes are read back below.
            if (strtText.Length < 1024)
            {
                do
                {
                    strtText += " ";
                } while (strtText.Length < 1024);
            }
            //save file as 
            string pilotfilename = PanelPilot.BM_Functions.getFilename(savedfile);
            // The intermediate file has the same name with ".agd" in place of ".cfg".
            pilotfilename = pilotfilename.ToLower().Replace(".cfg", ".agd");
            string finalfpath = GraphicBarAlarmPlugin.summary.getfpath2(savedfile);
            //using StreamWriter.
            TextWriter writer = new StreamWriter(finalfpath + "\\" + pilotfilename);
            // StreamWriter(path) creates or overwrites the file and encodes in UTF-8 without a
            // byte-order mark, so ASCII characters take one byte each and other characters take
            // two or more.
            writer.Write(strtText);
            writer.Close();
            writer.Dispose();
            //remove the AGD header info
            byte[] fileData = null;
            using (var reader = new FileStream(finalfpath + "\\" + pilotfilename, FileMode.Open, FileAccess.Read))
            using (var binary = new BinaryReader(reader))
            {
                // Reads at most 1024 bytes; the space padding above makes sure the file holds at
                // least that many.
                fileData = binary.ReadBytes(1024);
                byte[] tempdata = new byte[1024];
                int i = -1;
                // Stops one short of the end, so the last byte read is never copied. At most 1023
                // bytes are copied, which leaves room for the padding loop.
                for (int n = 0; n < fileData.Length - 1; n++)
                {
                    // In UTF-8, 194 (0xC2) is the first byte of characters U+0080 to U+00BF.
                    // Skipping it keeps only their second byte, so each such character takes a
                    // single byte in the output.
                    if (fileData[n] != 194) //crude method not read bytes that are not returned as ' '?
                    {
                        i++;
                        tempdata[i] = fileData[n];
                    }
                }
                //pad out the empty content
                do
                {
                    // Fills from the slot after the last copied byte through index 1023 with
                    // spaces (32). For example, 20 copied bytes (i = 19) leave slots 20 to 1023 as
                    // spaces. The do-while runs at least once.
                    i++;
                    tempdata[i] = 32;
                } while (i < 1023);

                // FileMode.Create replaces savedfile with exactly 1024 bytes.
                using (var writer1 = new FileStream(savedfile, FileMode.Create, FileAccess.ReadWrite))
                using (var binWriter = new BinaryWriter(writer1))
                {
                    binWriter.Write(tempdata);
                    binWriter.Close();
                    binary.Close();
                    writer1.Dispose();
                    reader.Dispose();

                }
            }
            //delete agd file


            try
            {
                // A failure to delete the intermediate file does not fail the save; errors from
                // writing, reading or copying above are not caught and reach the caller.
                File.Delete(finalfpath + "\\" + pilotfilename);
            }
            catch
            {
            }
            // Reached only if nothing above threw, so the caller never sees false.
            return true;
        }

        /// <summary>
        /// Type.GetProperties() with no flags returns public static and instance properties, here
        /// 27, and one null is appended for each. The properties use indices 0 to 26, so this
        /// assumes globalvars was empty beforehand. A second call appends 27 more slots that the
        /// properties never touch.
        /// </summary>
        public static void Initialize()
        {
            foreach (var prop in typeof(vars).GetProperties())
            {
                PanelPilot.globalclass.globalvars.Add(null);
            }
            globsInitialize();
        }
        /// <summary>
        /// Reads each getter and stores the result in its own slot. On null slots this writes the
        /// defaults, e.g. slot 0 becomes "F", slot 5 Color.Black and slot 20 100. Slots whose
        /// default is null (AlmHiOn, AlmLoOn and the alarm colours) stay null. On slots that
        /// already hold values, formatting getters rewrite them, e.g. Min_Input stores 2.5 as
        /// "2.50".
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
            PanelPilot.globalclass.globalvars[23] = AlmHiCol;
            PanelPilot.globalclass.globalvars[24] = AlmLoCol;
            PanelPilot.globalclass.globalvars[25] = AlmBothCol;
            PanelPilot.globalclass.globalvars[26] = is_420;
        }

        #region globalvars
        /// <summary>
        /// Slot 0. Any stored object is returned as its ToString text.
        /// </summary>
        public static string RGB
        {
            set
            {
                PanelPilot.globalclass.globalvars[0] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[0] != null)
                    return PanelPilot.globalclass.globalvars[0].ToString();
                else return "F";
            }
        }

        /// <summary>
        /// Slot 1. The stored object is unboxed, so anything other than a System.Drawing.Color in
        /// the slot throws InvalidCastException.
        /// </summary>
        public static System.Drawing.Color MinLabCol
        {
            set
            {
                PanelPilot.globalclass.globalvars[1] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[1] != null)
                    return (System.Drawing.Color)PanelPilot.globalclass.globalvars[1];
                else return System.Drawing.Color.White;
            }
        }

        public static System.Drawing.Color MidLabCol
        {
            set
            {
                PanelPilot.globalclass.globalvars[2] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[2] != null)
                    return (System.Drawing.Color)PanelPilot.globalclass.globalvars[2];
                else return System.Drawing.Color.White;
            }
        }

        public static System.Drawing.Color MaxLabCol
        {
            set
            {
                PanelPilot.globalclass.globalvars[3] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[3] != null)
                    return (System.Drawing.Color)PanelPilot.globalclass.globalvars[3];
                else return System.Drawing.Color.White;
            }
        }

        public static System.Drawing.Color Lab1Col
        {
            set
            {
                PanelPilot.globalclass.globalvars[4] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[4] != null)
                    return (System.Drawing.Color)PanelPilot.globalclass.globalvars[4];
                else return System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Slot 5. Unlike the label colours, it defaults to black.
        /// </summary>
        public static System.Drawing.Color BackgroundCol
        {
            set
            {
                PanelPilot.globalclass.globalvars[5] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[5] != null)
                    return (System.Drawing.Color)PanelPilot.globalclass.globalvars[5];
                else return System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Slots 6 to 9 hold the scale and label texts; a null slot gives "0%", "50%", "100%" or
        /// "Label1".
        /// </summary>
        public static string MinLabTxt
        {
            set
            {
                PanelPilot.globalclass.globalvars[6] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[6] != null)
                    return PanelPilot.globalclass.globalvars[6].ToString();
                else return "0%";
            }
        }

        public static string MidLabTxt
        {
            set
            {
                PanelPilot.globalclass.globalvars[7] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[7] != null)
                    return PanelPilot.globalclass.globalvars[7].ToString();
                else return "50%";
            }
        }

        public static string MaxLabTxt
        {
            set
            {
                PanelPilot.globalclass.globalvars[8] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[8] != null)
                    return PanelPilot.globalclass.globalvars[8].ToString();
                else return "100%";
            }
        }

        public static string Lab1Txt
        {
            set
            {
                PanelPilot.globalclass.globalvars[9] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[9] != null)
                    return PanelPilot.globalclass.globalvars[9].ToString();
                else return "Label1";
            }
        }
        public static string Min_Input
        {
            set
            {
                PanelPilot.globalclass.globalvars[10] = value;
            }
            get
            {
                // Replaces '.' in the stored text with summary.DecimalSeparator(), parses the
                // result with the current culture and reformats it to two decimals, e.g. "2.5"
                // becomes "2.50" where the separator is '.'. The "0.0" default is returned without
                // that step.
                if (PanelPilot.globalclass.globalvars[10] != null)
                    return Convert.ToDouble(PanelPilot.globalclass.globalvars[10].ToString().Replace(".", GraphicBarAlarmPlugin.summary.DecimalSeparator().ToString())).ToString("0.00");
                else return "0.0";
            }
        }
        public static string Max_Input
        {
            set
            {
                PanelPilot.globalclass.globalvars[11] = value;
            }
            get
            {
                // Same conversion as Min_Input for slot 11, with "10.0" as the default.
                if (PanelPilot.globalclass.globalvars[11] != null)
                    return Convert.ToDouble(PanelPilot.globalclass.globalvars[11].ToString().Replace(".", GraphicBarAlarmPlugin.summary.DecimalSeparator().ToString())).ToString("0.00");
                else return "10.0";
            }
        }

        /// <summary>
        /// Stored as text and later passed to Convert.ToInt16 by DictionaryInitialize; defaults to
        /// "1".
        /// </summary>
        public static string MinCalVal
        {
            set
            {
                PanelPilot.globalclass.globalvars[12] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[12] != null)
                    return PanelPilot.globalclass.globalvars[12].ToString();
                else return "1";
            }
        }
        /// <summary>
        /// Defaults to "9", which maps to 100% for analogue meters.
        /// </summary>
        public static string MaxCalVal
        {
            set
            {
                PanelPilot.globalclass.globalvars[13] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[13] != null)
                    return PanelPilot.globalclass.globalvars[13].ToString();
                else return "9";
            }
        }


        public static string AlmHiOn
        {
            set
            {
                PanelPilot.globalclass.globalvars[14] = value;
            }
            get
            {
                // Converts the stored object to a double and formats it with two decimals, e.g. 75
                // becomes "75.00". An empty slot gives null, so no AlmHiOn line is written.
                if (PanelPilot.globalclass.globalvars[14] != null)
                    return Convert.ToDouble(PanelPilot.globalclass.globalvars[14]).ToString("0.00");
                else return null;
            }
        }

        /// <summary>
        /// Defaults to -1; makefile leaves negative alarm integers out of the file.
        /// </summary>
        public static int AlmHiIcon
        {
            set
            {
                PanelPilot.globalclass.globalvars[15] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[15] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[15]);
                else return -1;
            }
        }
        public static int AlmHiHold
        {
            set
            {
                PanelPilot.globalclass.globalvars[16] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[16] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[16]);
                else return -1;
            }
        }

        public static string AlmLoOn
        {
            set
            {
                PanelPilot.globalclass.globalvars[17] = value;
            }
            get
            {
                // Same conversion as AlmHiOn, for slot 17.
                if (PanelPilot.globalclass.globalvars[17] != null)
                    return Convert.ToDouble(PanelPilot.globalclass.globalvars[17]).ToString("0.00");
                else return null;
            }
        }

        public static int AlmLoIcon
        {
            set
            {
                PanelPilot.globalclass.globalvars[18] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[18] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[18]);
                else return -1;
            }
        }
        public static int AlmLoHold
        {
            set
            {
                PanelPilot.globalclass.globalvars[19] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[19] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[19]);
                else return -1;
            }
        }

        /// <summary>
        /// Slot 20. Defaults to 100 and is written as the BLper line.
        /// </summary>
        public static int BrightPercentage
        {
            set
            {
                PanelPilot.globalclass.globalvars[20] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[20] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[20]);
                else return 100;
            }
        }

        /// <summary>
        /// Slot 21. The stored object is unboxed to bool. It decides whether the Flash line is
        /// written and whether splash.bin is copied.
        /// </summary>
        public static bool UseSplashScreen
        {
            set
            {
                PanelPilot.globalclass.globalvars[21] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[21] != null)
                    return (bool)PanelPilot.globalclass.globalvars[21];
                else return false;
            }
        }

        /// <summary>
        /// Slot 22. Defaults to -1, which the Flash formula turns into 0.
        /// </summary>
        public static int SplashTime
        {
            set
            {
                PanelPilot.globalclass.globalvars[22] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[22] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[22]);
                else return -1;
            }
        }

        /// <summary>
        /// Slot 23. A boxed Color unboxes to Color?, and a null slot stays null, so
        /// DictionaryInitialize can test HasValue.
        /// </summary>
        public static System.Drawing.Color? AlmHiCol
        {
            set
            {
                PanelPilot.globalclass.globalvars[23] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[23] != null)
                    return (System.Drawing.Color?)PanelPilot.globalclass.globalvars[23];
                else return null;
            }
        }

        public static System.Drawing.Color? AlmLoCol
        {
            set
            {
                PanelPilot.globalclass.globalvars[24] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[24] != null)
                    return (System.Drawing.Color?)PanelPilot.globalclass.globalvars[24];
                else return null;
            }
        }

        public static System.Drawing.Color? AlmBothCol
        {
            set
            {
                PanelPilot.globalclass.globalvars[25] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[25] != null)
                    return (System.Drawing.Color?)PanelPilot.globalclass.globalvars[25];
                else return null;
            }
        }

        /// <summary>
        /// Slot 26. Defaults to 0 and is written as the is420 line.
        /// </summary>
        public static int is_420
        {
            set
            {
                PanelPilot.globalclass.globalvars[26] = value;
            }
            get
            {
                if (PanelPilot.globalclass.globalvars[26] != null)
                    return Convert.ToInt32(PanelPilot.globalclass.globalvars[26]);
                else return 0;
            }
        }
        #endregion
    }
}
