/*
 * Holds the meter plugin's settings as typed static properties over the shared
 * globalclass.globalvars list, and writes them out as a settings file of exactly 1024 bytes.
 * Initialize must run first: it adds one null slot per public property, then globsInitialize fills
 * each slot from its own getter, so each slot takes that getter's default (the two alarm levels
 * stay null). Each property reads one fixed slot index and returns a default while the slot is
 * null. makefile calls populateLabels and then DictionaryInitialize to turn the settings into
 * key/value lines. It then filters and joins the lines, pads them, writes a temporary .agd file,
 * strips byte 194 from it and writes the final 1024 bytes to savedfile.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using GdPicture14;
using System.Collections.Generic;
using System.Linq;
using PanelPilot;
using System.Data.OleDb;
using System.Reflection;

namespace AnalogueDigitalAlarmPlugin
{
    /// <summary>
    /// Static, so all state lives in globalclass.globalvars and the three fields below, and only
    /// one configuration exists per process.
    /// </summary>
    public static class PluginConfig
    {
        /// <summary>
        /// Built by populateLabels. labels is its array copy, and the array is what
        /// DictionaryInitialize walks.
        /// </summary>
        public static List<string> labelslist;
        /// <summary>
        /// Must be set by populateLabels before DictionaryInitialize iterates it, or the foreach
        /// throws on null. Each entry ends in a space, so key plus value forms a line such as
        /// "BLper 100".
        /// </summary>
        public static string[] labels;
        
        /// <summary>
        /// Replaced with a new instance on each DictionaryInitialize call, so repeated makefile
        /// calls never hit a duplicate-key exception from Add. makefile enumerates it to build the
        /// file text.
        /// </summary>
        private static Dictionary<string, string> dictionary;

        /// <summary>
        /// Fills dictionary with five header entries and then one entry for each label that has a
        /// case below, reading every value through the properties. savedfile is the target path,
        /// and an empty string is replaced with a default path for the File_usr entry.
        /// </summary>
        public static void DictionaryInitialize(string savedfile)
        {
            dictionary = new Dictionary<string, string>();
            dictionary.Add("#Plugin ", Properties.Resources.PluginNo + " " + Properties.Resources.FileName_XML + ".xml");
            dictionary.Add("Vers_usr ", globalclass.versionNo);
            // The "/" in this custom format is replaced by the current culture's date separator,
            // so the written text depends on culture settings.
            dictionary.Add("Date_usr ", DateTime.Now.ToString("dd/MM/yy"));
            // Reassigns only the local copy: makefile keeps its own savedfile, so this fallback
            // changes just the File_usr value.
            savedfile = savedfile == "" ? Application.StartupPath + "\\Panel Pilot\\" + summary.getfilename(): savedfile;
            dictionary.Add("File_usr ", BM_Functions.getFilename(savedfile));
            dictionary.Add("Type1 ", Properties.Resources.Type);

            // Labels with no case below, such as "L2col " and "Label2 ", fall to default and add
            // nothing. A label added to populateLabels needs a case here before it can appear in
            // the file.
            foreach (var label in labels)
            {
                switch (label)
                {
                    case "Cal1Hi ":
                        double Max_IO = Convert.ToDouble(Max_Input);
                        // A MeterType other than Analogue or Digital adds no Cal1Hi entry at all.
                        switch (Properties.Resources.MeterType)
                        {
                            case "Analogue":
                                // Turns the calibration step (1 to 21) into a percentage in steps
                                // of 5, as summary does: 1 gives 0, and 21 gives (21 - 1) * 5 = 100.
                                Int16 Max_display = MaxCalVal.EndsWith("%") ? Convert.ToInt16(MaxCalVal.TrimEnd('%')) : Convert.ToInt16((((Convert.ToInt16(MaxCalVal)) - 1) * 5));

                                // Current inputs are divided by 10, so a Max_Input of "20.00"
                                // becomes 2. Any InputType other than current leaves the value
                                // unchanged.
                                switch (Properties.Resources.InputType)
                                {
                                    case "current":
                                        Max_IO /= 10;
                                        break;
                                    case "voltage":
                                        break;
                                }

                                // The value is the input followed by the display percentage:
                                // Max_IO 10 on a voltage input with MaxCalVal "21" gives "10
                                // 100%".
                                dictionary.Add(label, Max_IO +" "+Max_display+"%");
                                break;
                            // Digital meters write MaxCalVal unchanged after the scaled input: a
                            // current input of "20.00" with MaxCalVal "9999" gives "2 9999".
                            case "Digital":
                                switch (Properties.Resources.InputType)
                                {
                                    case "current":
                                        Max_IO /= 10;
                                        break;
                                    case "voltage":
                                        break;
                                }

                                dictionary.Add(label, Max_IO + " " + MaxCalVal);
                                break;
                        }
                        break;
                    case "Cal1Lo ":
                        // Mirrors the Cal1Hi case, using Min_Input and MinCalVal in place of the
                        // maximum values.
                        double Min_IO = Convert.ToDouble(Min_Input);
                        switch (Properties.Resources.MeterType)
                        {
                            case "Analogue":
                                // Uses the same step-to-percentage mapping as Cal1Hi: MinCalVal
                                // "1" gives (1 - 1) * 5 = 0, and "0%" gives 0 through the %
                                // branch.
                                Int16 Min_display = MinCalVal.EndsWith("%") ? Convert.ToInt16(MinCalVal.TrimEnd('%')) : Convert.ToInt16((((Convert.ToInt16(MinCalVal)) - 1) * 5));

                                switch (Properties.Resources.InputType)
                                {
                                    case "current":
                                        Min_IO /= 10;
                                        break;
                                    case "voltage":
                                        break;
                                }

                                // A Min_Input of "4.00" on a current input gives Min_IO 0.4, so
                                // with MinCalVal "0%" the entry reads "0.4 0%".
                                dictionary.Add(label, Min_IO + " " + Min_display + "%");
                                break;
                            case "Digital":
                                switch (Properties.Resources.InputType)
                                {
                                    case "current":
                                        Min_IO /= 10;
                                        break;
                                    case "voltage":
                                        break;
                                }

                                dictionary.Add(label, Min_IO + " " + MinCalVal);
                                break;
                        }
                        break;
                    case "D1col ":
                        // The colour text comes from summary.getcolour, and every colour entry
                        // here passes true as its second argument.
                        dictionary.Add(label, summary.getcolour(DigOutCol, true));
                        break;
                    case "L1col ":
                        dictionary.Add(label, summary.getcolour(Lab1Col, true));
                        break;
                    case "Label1 ":
                        dictionary.Add(label, Lab1Txt);
                        break;
                    case "K1col ":
                        dictionary.Add(label, summary.getcolour(BackgroundCol, true));
                        break;
                    case "BLper ":
                        // Written as a plain integer, so the default of 100 gives the line "BLper
                        // 100".
                        dictionary.Add(label, BrightPercentage.ToString());
                        break;
                    case "AlmHiOn ":
                        // An unset alarm level is null, and its key is left out of the file.
                        if (HighAlarmOn != null) dictionary.Add(label, HighAlarmOn);
                        break;
                    case "AlmHi_Icon ":
                        // -1 is the unset default, and makefile drops this line whenever the value
                        // is a negative whole number.
                        dictionary.Add(label, AlmHiIcon.ToString());
                        break;
                    case "AlmHi_Hold ":
                        dictionary.Add(label, AlmHiHold.ToString());
                        break;
                    case "AlmLoOn ":
                        // Follows the same rule as AlmHiOn: a null low alarm level adds no key.
                        if (LowAlarmOn != null) dictionary.Add(label, LowAlarmOn);
                        break;
                    case "AlmLo_Icon ":
                        dictionary.Add(label, AlmLoIcon.ToString());
                        break;
                    case "AlmLo_Hold ":
                        dictionary.Add(label, AlmLoHold.ToString());
                        break;
                    case "Flash ":
                        // SplashTime is offset by one and scaled by ten, so the default -1 gives 0
                        // and 4 gives 50. makefile keeps this line only when UseSplashScreen is
                        // true.
                        dictionary.Add(label, ((SplashTime + 1) * 10).ToString());
                        break;
                    default:
                        break;
                }
            }
        }

        #region Labels
        /// <summary>
        /// Sets the fixed, ordered list of keys that DictionaryInitialize handles, and must run
        /// before it, as makefile does. Each key keeps its trailing space, which separates key from
        /// value in the output line.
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
            labelslist.Add("K1col ");
            labelslist.Add("BLper ");
            labelslist.Add("AlmHiOn ");
            labelslist.Add("AlmHi_Icon ");
            labelslist.Add("AlmHi_Hold ");
            labelslist.Add("AlmLoOn ");
            labelslist.Add("AlmLo_Icon ");
            labelslist.Add("AlmLo_Hold ");
            labelslist.Add("Flash ");
            // ToArray makes a separate array, so later changes to labelslist do not reach labels
            // until populateLabels runs again.
            labels = labelslist.ToArray();
        }
        #endregion

        #region AGD File Creation
            /// <summary>
            /// Builds the settings text, writes exactly 1024 bytes to savedfile and, when the
            /// splash screen is on, copies splash.bin beside it. Returns false only when the
            /// temporary .agd cannot be deleted. Other I/O or conversion errors propagate as
            /// exceptions.
            /// </summary>
            public static bool makefile(string savedfile)
            {
                // Order matters here: labels must exist before DictionaryInitialize reads them.
                populateLabels();
                DictionaryInitialize(savedfile);
                string result = "";

                // Each entry becomes one "key value" line ending in CR LF, unless one of the rules
                // below sets print to false.
                foreach (var item in dictionary)
                {
                    bool print = true;

                    // Only keys containing "Alm" are filtered. A value that parses as a whole
                    // number and is negative is left out, so the -1 defaults of the icon and hold
                    // settings never reach the file. Alarm levels are formatted like "-5.00",
                    // which Int32.TryParse rejects, so a negative level is still written.
                    if (item.Key.Contains("Alm"))
                    {
                        int num;
                        bool isNum = Int32.TryParse(item.Value, out num);
                        if (isNum)
                        {
                            if (Convert.ToDouble(item.Value) < 0)
                            {
                                print = false;
                            }
                        }
                    }

                    // The Flash line is dropped when the splash screen is off. When it is on,
                    // splash.bin is copied first so it sits next to the settings file.
                    if (item.Key == "Flash ")
                    {
                        if (!UseSplashScreen)
                        {
                            print = false;
                        }
                        else
                        {
                            #region Construct file name
                            string file_name = BM_Functions.getFilename(savedfile);

                            // The whole name returned by getFilename is lowercased before the
                            // extension swap, so "Meter.CFG" becomes "meter.bin".
                            file_name = file_name.ToLower().Replace(".cfg", ".bin");

                            string FilePath = summary.getfpath2(savedfile);
                            #endregion

                            // Overwrites any existing .bin, copying from splash.bin in
                            // globalclass.temppath. If the copy throws, makefile stops before any
                            // settings file is written.
                            File.Copy(globalclass.temppath + "\\splash.bin", FilePath + "\\" + file_name, true);
                        }                        
                    }
                    if (print)
                    {
                        // The key already ends in a space, so "BLper " plus "100" gives "BLper
                        // 100" followed by CR LF.
                        result += (item.Key + item.Value + '\r' + '\n');
                    }
                }
                // Pads with spaces to at least 1024 characters. Longer text is left as is here and
                // is cut to 1024 bytes later. The if guard stops the do-while from adding a space
                // to text that is already 1024 long.
                if (result.Length < 1024)
                {
                    do
                    {
                        result += " ";
                    }
                    while (result.Length < 1024);
                }


                #region Construct file name
                string fileName = BM_Functions.getFilename(savedfile);

                // Uses the same naming rule as the .bin file: the name is lowercased, ".cfg"
                // becomes ".agd", and the folder comes from summary.getfpath2.
                fileName = fileName.ToLower().Replace(".cfg", ".agd");

                string filePath = summary.getfpath2(savedfile);

                // This StreamWriter constructor uses UTF-8 by default, and the byte pass below
                // works on that encoding.
                StreamWriter file = new StreamWriter(filePath + "\\" + fileName);
                #endregion

                file.Write(result);
                file.Close();
                file.Dispose();

                #region Remove Char(194)
                // UTF-8 writes each character from U+0080 to U+00BF as byte 194 followed by its
                // Latin-1 code; the degree sign, for example, becomes 194 176. Dropping every 194
                // leaves one byte for each such character.
                byte[] contentbytes = null;

                using (FileStream fs = new FileStream(filePath + "\\" + fileName, FileMode.Open, FileAccess.Read))
                using (BinaryReader br = new BinaryReader(fs))
                {
                    // Reads at most 1024 bytes, so the output never holds more than the start of
                    // the .agd.
                    contentbytes = br.ReadBytes(1024);

                    // The output buffer is always exactly 1024 bytes. iter is the index of the
                    // last byte written, starting at -1 before any copy.
                    byte[] destarry = new byte[1024];
                    int iter = -1;

                    for (int i = 0; i < contentbytes.Length - 1; i++)
                    {
                        // Each removed 194 shifts the later bytes down by one place and leaves a
                        // gap at the end, which the padding below fills.
                        if (contentbytes[i] != 194)
                        {
                            iter += 1;
                            destarry[iter] = contentbytes[i];
                        }

                    }

                    // Pads with spaces (byte 32) until iter reaches 1023, so the buffer is full.
                    // If 1020 bytes were kept, iter is 1019 and the loop writes indexes 1020 to
                    // 1023. The scan leaves iter at 1022 at most, so this loop always runs at
                    // least once and stays in bounds.
                    do
                    {
                        iter += 1;
                        destarry[iter] = 32;
                    }

                    while (iter < 1023);

                    // FileMode.Create replaces savedfile itself with the 1024-byte result while
                    // the .agd is still open for reading.
                    using (FileStream fs_out = new FileStream(savedfile, FileMode.Create, FileAccess.ReadWrite))
                    using (BinaryWriter bw = new BinaryWriter(fs_out))
                    {
                        bw.Write(destarry);
                        bw.Close();
                    }
                    br.Close();
                    fs.Dispose();
                }
                #endregion

                #region Delete .agd file
                // The .agd is only an intermediate file. A failed delete is the one error turned
                // into a false result, and it happens after savedfile has already been written.
                try
                {
                    File.Delete(filePath + "\\" + fileName);
                }
                catch
                {
                    return false;
                }
                #endregion

                return true;
            }
        #endregion

        #region Variables

        /// <summary>
        /// Must run before any property is read, because the getters index into globalvars, which
        /// needs one slot per public property of this class (47 here). Each call appends more
        /// slots, while the properties keep using indexes 0 to 46.
        /// </summary>
        public static void Initialize()
        {
            // GetProperties counts public properties, static ones included, so the fields
            // labelslist, labels and dictionary add no slot.
            foreach (var v in typeof(PluginConfig).GetProperties())
            {
                globalclass.globalvars.Add(null);
            }

            // Runs after the slots exist so that each getter sees null and returns its default.
            globsInitialize();
        }

        /// <summary>
        /// Writes each property's current getter value back into its fixed slot. Right after
        /// Initialize this stores defaults: slot 0 gets Color.Red and slot 44 gets 100. Each index
        /// here must match the one its property uses, so a new property needs both a line here and
        /// a matching index.
        /// </summary>
        public static void globsInitialize()
        {
            // Slots 0 to 20 hold the 21 section colours, and slots 21 to 27 hold the pointer,
            // label, digital output and background colours.
            globalclass.globalvars[0] = sec1Col;
            globalclass.globalvars[1] = sec2Col;
            globalclass.globalvars[2] = sec3Col;
            globalclass.globalvars[3] = sec4Col;
            globalclass.globalvars[4] = sec5Col;
            globalclass.globalvars[5] = sec6Col;
            globalclass.globalvars[6] = sec7Col;
            globalclass.globalvars[7] = sec8Col;
            globalclass.globalvars[8] = sec9Col;
            globalclass.globalvars[9] = sec10Col;
            globalclass.globalvars[10] = sec11Col;
            globalclass.globalvars[11] = sec12Col;
            globalclass.globalvars[12] = sec13Col;
            globalclass.globalvars[13] = sec14Col;
            globalclass.globalvars[14] = sec15Col;
            globalclass.globalvars[15] = sec16Col;
            globalclass.globalvars[16] = sec17Col;
            globalclass.globalvars[17] = sec18Col;
            globalclass.globalvars[18] = sec19Col;
            globalclass.globalvars[19] = sec20Col;
            globalclass.globalvars[20] = sec21Col;
            globalclass.globalvars[21] = PointerCol;
            globalclass.globalvars[22] = MinLabCol;
            globalclass.globalvars[23] = MidLabCol;
            globalclass.globalvars[24] = MaxLabCol;
            globalclass.globalvars[25] = Lab1Col;
            globalclass.globalvars[26] = DigOutCol;
            globalclass.globalvars[27] = BackgroundCol;
            // Slots 28 to 31 hold label text, and slots 32 to 37 hold the input, calibration and
            // digital range values as strings.
            globalclass.globalvars[28] = Lab1Txt;
            globalclass.globalvars[29] = MinLabTxt;
            globalclass.globalvars[30] = MidLabTxt;
            globalclass.globalvars[31] = MaxLabTxt;
            // Min_Input's getter returns a two-decimal string or the resource default, so from
            // here on the slot holds a string.
            globalclass.globalvars[32] = Min_Input;
            globalclass.globalvars[33] = Max_Input;
            globalclass.globalvars[34] = MinCalVal;
            globalclass.globalvars[35] = MaxCalVal;
            globalclass.globalvars[36] = MinDigVal;
            globalclass.globalvars[37] = MaxDigVal;
            // The alarm slots interleave: 38 to 40 are the high level, icon and hold, and 41 to 43
            // are the low ones. Both levels default to null and stay null here.
            globalclass.globalvars[38] = HighAlarmOn;
            globalclass.globalvars[39] = AlmHiIcon;
            globalclass.globalvars[40] = AlmHiHold;
            globalclass.globalvars[41] = LowAlarmOn;
            globalclass.globalvars[42] = AlmLoIcon;
            globalclass.globalvars[43] = AlmLoHold;
            globalclass.globalvars[44] = BrightPercentage;
            // Stores a bool, which the UseSplashScreen getter later unboxes with a direct cast.
            globalclass.globalvars[45] = UseSplashScreen;
            globalclass.globalvars[46] = SplashTime;
        }

        #region Section 1 Colour
        /// <summary>
        /// Each colour getter unboxes its slot with a direct cast, so the slot must hold a Color or
        /// the read throws. Sections 1 to 7 default to red when unset.
        /// </summary>
        public static Color sec1Col
        {
            get
            {
                if (globalclass.globalvars[0] != null)
                {
                    return (Color)globalclass.globalvars[0];
                }
                return Color.Red;
            }
            set
            {
                globalclass.globalvars[0] = value;
            }
        }
        #endregion

        #region Section 2 Colour
        /// <summary>
        /// Slot 1, red when unset.
        /// </summary>
        public static Color sec2Col
        {
            get
            {
                if (globalclass.globalvars[1] != null)
                {
                    return (Color)globalclass.globalvars[1];
                }
                return Color.Red;
            }
            set
            {
                globalclass.globalvars[1] = value;
            }
        }
        #endregion

        #region Section 3 Colour
        
        public static Color sec3Col
        {
            get
            {
                if (globalclass.globalvars[2] != null)
                {
                    return (Color)globalclass.globalvars[2];
                }
                return Color.Red;
            }
            set
            {
                globalclass.globalvars[2] = value;
            }
        }
        #endregion

        #region Section 4 Colour
        
        public static Color sec4Col
        {
            get
            {
                if (globalclass.globalvars[3] != null)
                {
                    return (Color)globalclass.globalvars[3];
                }
                return Color.Red;
            }
            set
            {
                globalclass.globalvars[3] = value;
            }
        }
        #endregion

        #region Section 5 Colour
        
        public static Color sec5Col
        {
            get
            {
                if (globalclass.globalvars[4] != null)
                {
                    return (Color)globalclass.globalvars[4];
                }
                return Color.Red;
            }
            set
            {
                globalclass.globalvars[4] = value;
            }
        }
        #endregion

        #region Section 6 Colour
        
        public static Color sec6Col
        {
            get
            {
                if (globalclass.globalvars[5] != null)
                {
                    return (Color)globalclass.globalvars[5];
                }
                return Color.Red;
            }
            set
            {
                globalclass.globalvars[5] = value;
            }
        }
        #endregion

        #region Section 7 Colour
        
        public static Color sec7Col
        {
            get
            {
                if (globalclass.globalvars[6] != null)
                {
                    return (Color)globalclass.globalvars[6];
                }
                return Color.Red;
            }
            set
            {
                globalclass.globalvars[6] = value;
            }
        }
        #endregion

        #region Section 8 Colour
        
        /// <summary>
        /// Slot 7. Sections 8 to 15 default to yellow.
        /// </summary>
        public static Color sec8Col
        {
            get
            {
                if (globalclass.globalvars[7] != null)
                {
                    return (Color)globalclass.globalvars[7];
                }
                return Color.Yellow;
            }
            set
            {
                globalclass.globalvars[7] = value;
            }
        }
        #endregion

        #region Section 9 Colour
        
        public static Color sec9Col
        {
            get
            {
                if (globalclass.globalvars[8] != null)
                {
                    return (Color)globalclass.globalvars[8];
                }
                return Color.Yellow;
            }
            set
            {
                globalclass.globalvars[8] = value;
            }
        }
        #endregion

        #region Section 10 Colour
        
        public static Color sec10Col
        {
            get
            {
                if (globalclass.globalvars[9] != null)
                {
                    return (Color)globalclass.globalvars[9];
                }
                return Color.Yellow;
            }
            set
            {
                globalclass.globalvars[9] = value;
            }
        }
        #endregion

        #region Section 11 Colour
        
        public static Color sec11Col
        {
            get
            {
                if (globalclass.globalvars[10] != null)
                {
                    return (Color)globalclass.globalvars[10];
                }
                return Color.Yellow;
            }
            set
            {
                globalclass.globalvars[10] = value;
            }
        }
        #endregion

        #region Section 12 Colour
        
        public static Color sec12Col
        {
            get
            {
                if (globalclass.globalvars[11] != null)
                {
                    return (Color)globalclass.globalvars[11];
                }
                return Color.Yellow;
            }
            set
            {
                globalclass.globalvars[11] = value;
            }
        }
        #endregion

        #region Section 13 Colour
        
        public static Color sec13Col
        {
            get
            {
                if (globalclass.globalvars[12] != null)
                {
                    return (Color)globalclass.globalvars[12];
                }
                return Color.Yellow;
            }
            set
            {
                globalclass.globalvars[12] = value;
            }
        }
        #endregion

        #region Section 14 Colour
        
        public static Color sec14Col
        {
            get
            {
                if (globalclass.globalvars[13] != null)
                {
                    return (Color)globalclass.globalvars[13];
                }
                return Color.Yellow;
            }
            set
            {
                globalclass.globalvars[13] = value;
            }
        }
        #endregion

        #region Section 15 Colour
        
        public static Color sec15Col
        {
            get
            {
                if (globalclass.globalvars[14] != null)
                {
                    return (Color)globalclass.globalvars[14];
                }
                return Color.Yellow;
            }
            set
            {
                globalclass.globalvars[14] = value;
            }
        }
        #endregion

        #region Section 16 Colour
        
        /// <summary>
        /// Slot 15. Sections 16 to 21 default to green.
        /// </summary>
        public static Color sec16Col
        {
            get
            {
                if (globalclass.globalvars[15] != null)
                {
                    return (Color)globalclass.globalvars[15];
                }
                return Color.Green;
            }
            set
            {
                globalclass.globalvars[15] = value;
            }
        }
        #endregion

        #region Section 17 Colour
        
        public static Color sec17Col
        {
            get
            {
                if (globalclass.globalvars[16] != null)
                {
                    return (Color)globalclass.globalvars[16];
                }
                return Color.Green;
            }
            set
            {
                globalclass.globalvars[16] = value;
            }
        }
        #endregion

        #region Section 18 Colour
        
        public static Color sec18Col
        {
            get
            {
                if (globalclass.globalvars[17] != null)
                {
                    return (Color)globalclass.globalvars[17];
                }
                return Color.Green;
            }
            set
            {
                globalclass.globalvars[17] = value;
            }
        }
        #endregion

        #region Section 19 Colour
        
        public static Color sec19Col
        {
            get
            {
                if (globalclass.globalvars[18] != null)
                {
                    return (Color)globalclass.globalvars[18];
                }
                return Color.Green;
            }
            set
            {
                globalclass.globalvars[18] = value;
            }
        }
        #endregion

        #region Section 20 Colour
        
        public static Color sec20Col
        {
            get
            {
                if (globalclass.globalvars[19] != null)
                {
                    return (Color)globalclass.globalvars[19];
                }
                return Color.Green;
            }
            set
            {
                globalclass.globalvars[19] = value;
            }
        }
        #endregion

        #region Section 21 Colour
        
        /// <summary>
        /// Slot 20, the last section colour. PointerCol's slot 21 follows it.
        /// </summary>
        public static Color sec21Col
        {
            get
            {
                if (globalclass.globalvars[20] != null)
                {
                    return (Color)globalclass.globalvars[20];
                }
                return Color.Green;
            }
            set
            {
                globalclass.globalvars[20] = value;
            }
        }
        #endregion

        #region Pointer Colour
        
        /// <summary>
        /// Slot 21. White when unset, as are the label and digital output colours up to slot 26.
        /// </summary>
        public static Color PointerCol
        {
            get
            {
                if (globalclass.globalvars[21] != null)
                {
                    return (Color)globalclass.globalvars[21];
                }
                return Color.White;
            }
            set
            {
                globalclass.globalvars[21] = value;
            }
        }
        #endregion

        #region Min Label Colour
        
        public static Color MinLabCol
        {
            get
            {
                if (globalclass.globalvars[22] != null)
                {
                    return (Color)globalclass.globalvars[22];
                }
                return Color.White;
            }
            set
            {
                globalclass.globalvars[22] = value;
            }
        }
        #endregion

        #region Mid Label Colour

        public static Color MidLabCol
        {
            get
            {
                if (globalclass.globalvars[23] != null)
                {
                    return (Color)globalclass.globalvars[23];
                }
                return Color.White;
            }
            set
            {
                globalclass.globalvars[23] = value;
            }
        }
        #endregion

        #region Max Label Colour
        
        public static Color MaxLabCol
        {
            get
            {
                if (globalclass.globalvars[24] != null)
                {
                    return (Color)globalclass.globalvars[24];
                }
                return Color.White;
            }
            set
            {
                globalclass.globalvars[24] = value;
            }
        }
        #endregion

        #region Label 1 Colour
        
        /// <summary>
        /// Slot 25, written by DictionaryInitialize as the L1col entry.
        /// </summary>
        public static Color Lab1Col
        {
            get
            {
                if (globalclass.globalvars[25] != null)
                {
                    return (Color)globalclass.globalvars[25];
                }
                return Color.White;
            }
            set
            {
                globalclass.globalvars[25] = value;
            }
        }
        #endregion

        #region Digital Output Colour
        
        /// <summary>
        /// Slot 26, written as the D1col entry.
        /// </summary>
        public static Color DigOutCol
        {
            get
            {
                if (globalclass.globalvars[26] != null)
                {
                    return (Color)globalclass.globalvars[26];
                }
                return Color.White;
            }
            set
            {
                globalclass.globalvars[26] = value;
            }
        }
        #endregion

        #region Background Colour
        
        /// <summary>
        /// Slot 27, black when unset, and written as the K1col entry.
        /// </summary>
        public static Color BackgroundCol
        {
            get
            {
                if (globalclass.globalvars[27] != null)
                {
                    return (Color)globalclass.globalvars[27];
                }
                return Color.Black;
            }
            set
            {
                globalclass.globalvars[27] = value;
            }
        }
        #endregion

        #region Label 1 Text
        
        /// <summary>
        /// Any stored object is returned through ToString and written verbatim as the Label1 entry.
        /// Defaults to "Label1".
        /// </summary>
        public static string Lab1Txt
        {
            get
            {
                if (globalclass.globalvars[28] != null)
                {
                    return globalclass.globalvars[28].ToString();
                }
                return "Label1";
            }
            set
            {
                globalclass.globalvars[28] = value;
            }
        }
        #endregion

        #region Min Label Text
        
        public static string MinLabTxt
        {
            get
            {
                if (globalclass.globalvars[29] != null)
                {
                    return globalclass.globalvars[29].ToString();
                }
                return "0%";
            }
            set
            {
                globalclass.globalvars[29] = value;
            }
        }
        #endregion

        #region Mid Label Text
        
        public static string MidLabTxt
        {
            get
            {
                if (globalclass.globalvars[30] != null)
                {
                    return globalclass.globalvars[30].ToString();
                }
                return "50%";
            }
            set
            {
                globalclass.globalvars[30] = value;
            }
        }
        #endregion

        #region Max Label Text
        
        public static string MaxLabTxt
        {
            get
            {
                if (globalclass.globalvars[31] != null)
                {
                    return globalclass.globalvars[31].ToString();
                }
                return "100%";
            }
            set
            {
                globalclass.globalvars[31] = value;
            }
        }
        #endregion
        
        #region Min Input
        
        /// <summary>
        /// A stored value is reformatted to two decimals with the current culture, so a stored 4 or
        /// "4" reads back as "4.00". When unset, the resource default is returned without that
        /// formatting.
        /// </summary>
        public static string Min_Input
        {
            get
            {
                if (globalclass.globalvars[32] != null)
                {
                    return Convert.ToDouble(globalclass.globalvars[32]).ToString("0.00");
                }
                return Properties.Resources.DefaultInput_Low;
            }
            set
            {
                globalclass.globalvars[32] = value;
            }
        }
        #endregion

        #region Max Input
        
        /// <summary>
        /// Works like Min_Input over slot 33. DictionaryInitialize parses this text back into a
        /// double for the Cal1Hi entry.
        /// </summary>
        public static string Max_Input
        {
            get
            {
                if (globalclass.globalvars[33] != null)
                {
                    return Convert.ToDouble(globalclass.globalvars[33]).ToString("0.00");
                }
                return Properties.Resources.DefaultInput_High;
            }
            set
            {
                globalclass.globalvars[33] = value;
            }
        }
        #endregion

        #region Min Cal Value
        
        /// <summary>
        /// Holds either a percentage string ending in % or a calibration step, and the analogue
        /// Cal1Lo case accepts both forms. Defaults to "0%".
        /// </summary>
        public static string MinCalVal
        {
            get
            {
                if (globalclass.globalvars[34] != null)
                {
                    return globalclass.globalvars[34].ToString();
                }
                return "0%";
            }
            set
            {
                globalclass.globalvars[34] = value;
            }
        }
        #endregion

        #region Max Cal Value
        
        /// <summary>
        /// Defaults to "100%", which the Cal1Hi case turns into 100 through its % branch.
        /// </summary>
        public static string MaxCalVal
        {
            get
            {
                if (globalclass.globalvars[35] != null)
                {
                    return globalclass.globalvars[35].ToString();
                }
                return "100%";
            }
            set
            {
                globalclass.globalvars[35] = value;
            }
        }
        #endregion

        #region Min Dig Value
        
        /// <summary>
        /// Slot 36. Unlike Min_Input, it is returned through ToString without numeric formatting.
        /// </summary>
        public static string MinDigVal
        {
            get
            {
                if (globalclass.globalvars[36] != null)
                {
                    return globalclass.globalvars[36].ToString();
                }
                return Properties.Resources.DefaultInput_Low;
            }
            set
            {
                globalclass.globalvars[36] = value;
            }
        }
        #endregion

        #region Max Dig Value
        
        /// <summary>
        /// Slot 37, read the same way as MinDigVal, with the resource high input as its default.
        /// </summary>
        public static string MaxDigVal
        {
            get
            {
                if (globalclass.globalvars[37] != null)
                {
                    return globalclass.globalvars[37].ToString();
                }
                return Properties.Resources.DefaultInput_High;
            }
            set
            {
                globalclass.globalvars[37] = value;
            }
        }
        #endregion

        #region Alarm On Values
        //Alarm High On Value
        public static string HighAlarmOn
        {
            // Returns null while unset, which makes DictionaryInitialize leave out AlmHiOn. A set
            // value is normalised to two decimals, so 75 reads as "75.00".
            get
            {
                if (globalclass.globalvars[38] != null)
                {
                    return Convert.ToDouble(globalclass.globalvars[38]).ToString("0.00");
                }
                return null;
            }
            set
            {
                globalclass.globalvars[38] = value;
            }
        }

        //Alarm Low ON Value
        public static string LowAlarmOn
        {
            // Works like HighAlarmOn over slot 41 and feeds the AlmLoOn entry.
            get
            {
                if (globalclass.globalvars[41] != null)
                {
                    return Convert.ToDouble(globalclass.globalvars[41]).ToString("0.00");
                }
                return null;
            }
            set
            {
                globalclass.globalvars[41] = value;
            }
        }
        #endregion

        #region Alarm Colours
        
        //Alarm High Output Colour
        public static int AlmHiIcon
        {
            // Slot 39. The unset default -1 is filtered out by makefile, so no AlmHi_Icon line is
            // written until a non-negative value is set.
            get
            {
                if (globalclass.globalvars[39] != null)
                {
                    return Convert.ToInt32(globalclass.globalvars[39]);
                }
                return -1;
            }
            set
            {
                globalclass.globalvars[39] = value;
            }
        }

        // Alarm Low Output Colour
        public static int AlmLoIcon
        {
            // Slot 42, with the same -1 default and filtering as AlmHiIcon.
            get
            {
                if (globalclass.globalvars[42] != null)
                {
                    return Convert.ToInt32(globalclass.globalvars[42]);
                }
                return -1;
            }
            set
            {
                globalclass.globalvars[42] = value;
            }
        }
        #endregion

        #region Alarm Hold
        //Alarm High Hold Time
        public static int AlmHiHold
        {
            // Slot 40. -1 when unset, which makefile drops from the file.
            get
            {
                if (globalclass.globalvars[40] != null)
                {
                    return Convert.ToInt32(globalclass.globalvars[40]);
                }
                return -1;
            }
            set
            {
                globalclass.globalvars[40] = value;
            }
        }

        //Alarm Low Hold Time
        public static int AlmLoHold
        {
            // Slot 43, following the same rule as AlmHiHold.
            get
            {
                if (globalclass.globalvars[43] != null)
                {
                    return Convert.ToInt32(globalclass.globalvars[43]);
                }
                return -1;
            }
            set
            {
                globalclass.globalvars[43] = value;
            }
        }
        #endregion

        #region Display On
        #region Brightness
        //Brightness %
        public static int BrightPercentage
        {
            // Slot 44, 100 when unset. No range is checked here, and the value goes straight into
            // BLper.
            get
            {
                if (globalclass.globalvars[44] != null)
                {
                    return Convert.ToInt32(globalclass.globalvars[44]);
                }
                return 100;
            }
            set
            {
                globalclass.globalvars[44] = value;
            }
        }
        #endregion

        #region Splash Screen

        //Use a Splash Screen Yes/No
        public static bool UseSplashScreen
        {
            // The direct cast means the slot must hold a bool. False when unset, which suppresses
            // both the Flash line and the splash.bin copy.
            get
            {
                if (globalclass.globalvars[45] != null)
                {
                    return (bool)globalclass.globalvars[45];
                }
                return false;
            }
            set
            {
                globalclass.globalvars[45] = value;
            }
        }

        //Tick Time
        public static int SplashTime
        {
            // Slot 46. -1 when unset, which the Flash formula turns into 0.
            get
            {
                if (globalclass.globalvars[46] != null)
                {
                    return Convert.ToInt32(globalclass.globalvars[46]);
                }
                return -1;
            }
            set
            {
                globalclass.globalvars[46] = value;
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
