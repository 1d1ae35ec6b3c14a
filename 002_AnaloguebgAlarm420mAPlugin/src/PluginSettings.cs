/*
 * Turns the plugin's settings into a fixed 1024-byte configuration file. Every setting lives in
 * one slot of the shared globalclass.globalvars list. Each static property reads its slot,
 * returning a default when the slot is null, and writes raw values back into it. Initialize must
 * run first: it adds a slot per public property, then stores each property's default through
 * globsInitialize. makefile then builds the ordered key list and fills a dictionary of key/value
 * text from the properties. It joins the kept entries into CR LF lines, pads and trims them to
 * 1024 bytes through a temporary .agd file, and writes the result to the given path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PanelPilot; //required for access to MainInterface class and BM_UTILITIES
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
// The static summary helpers (getfilename, getcolour, getfpath2) of the analogue 4-20 mA twin, part 004.
using summary = AnalogueDigitalAlarm420mAPlugin.summary;

namespace AnaloguebgAlarm420mAPlugin
{
    public static class PluginSettings
    {
        /// <summary>
        /// Setting keys built by populateLabels; each ends with a space, so key plus value forms a
        /// file line such as "BLper 100".
        /// </summary>
        public static List<string> labelslist;
        /// <summary>
        /// Array copy of labelslist that DictionaryInitialize loops over; it is null until
        /// populateLabels runs, and that loop then throws.
        /// </summary>
        public static string[] labels;


        /// <summary>
        /// Key to value text for one output file, rebuilt from scratch by each DictionaryInitialize
        /// call and read by makefile straight after.
        /// </summary>
        private static Dictionary<string, string> dictionary;

        #region NOT PLUGIN SPECIFIC
        /// <summary>
        /// Adds five header entries, then one entry per key in labels whose setting applies. Keys
        /// with no matching case, and optional alarm settings that are null, get no entry. Needs
        /// populateLabels first, and A1col needs slots 0 to 20 filled, as Initialize does.
        /// </summary>
        public static void DictionaryInitialize(string savedfile)
        {
            dictionary = new Dictionary<string, string>();

            dictionary.Add("#Plugin ", Properties.Resources.PluginNo + " " + Properties.Resources.FileName_XML + ".xml");
            dictionary.Add("Vers_usr ", globalclass.versionNo);
            dictionary.Add("Date_usr ", DateTime.Now.ToString("dd/MM/yy"));
            // An empty path is replaced by a default under the application's startup folder; the
            // parameter is a local copy, so only the File_usr entry sees this substitution.
            savedfile = savedfile == "" ? Application.StartupPath + "\\Panel Pilot\\" + summary.getfilename() : savedfile
            ;
            dictionary.Add("File_usr ", BM_Functions.getFilename(savedfile));
            dictionary.Add("Type1 ", Properties.Resources.Type);

            foreach (string s in labels)
            {
                switch (s)
                {
                    case "Cal1Hi ":
                        // Max_Input is parsed as a number here, so non-numeric text throws
                        // FormatException.
                        double cal1hi = System.Convert.ToDouble(Max_Input);
                        switch (Properties.Resources.MeterType)
                        {
                            case "Analogue":
                                // A value ending in % is used as the percentage itself; otherwise
                                // it is read as a step number and mapped by (n - 1) * 5. So "100%"
                                // gives 100, "21" gives 100 and "1" gives 0, and the entry reads
                                // e.g. "10 100%".
                                Int16 maxcalval = PluginSettings.MaxCalVal.EndsWith("%") ? System.Convert.ToInt16(PluginSettings.MaxCalVal.TrimEnd('%')) : System.Convert.ToInt16((System.Convert.ToInt16(PluginSettings.MaxCalVal) - 1) * 5);
                                dictionary.Add(s, cal1hi + " " + maxcalval + "%");
                                break;
                            // Digital meters keep the calibration text as entered, e.g. "10 100%"
                            // with the defaults; any other meter type adds no entry.
                            case "Digital":
                                dictionary.Add(s, cal1hi + " " + PluginSettings.MaxCalVal);
                                break;
                        }
                        break;
                    // Mirrors Cal1Hi with Min_Input and MinCalVal; with the defaults the analogue
                    // entry is "0 0%".
                    case "Cal1Lo ":
                        double cal1lo = System.Convert.ToDouble(Min_Input);
                        switch (Properties.Resources.MeterType)
                        {
                            case "Analogue":
                                Int16 mincalval = PluginSettings.MinCalVal.EndsWith("%") ? System.Convert.ToInt16(PluginSettings.MinCalVal.TrimEnd('%')) : System.Convert.ToInt16((System.Convert.ToInt16(PluginSettings.MinCalVal) - 1) * 5);
                                dictionary.Add(s, cal1lo + " " + mincalval + "%");
                                break;
                            case "Digital":
                                dictionary.Add(s, cal1lo + " " + PluginSettings.MinCalVal);
                                break;
                        }
                        break;
                    case "L1col ":
                        dictionary.Add(s, summary.getcolour(PluginSettings.Lab1Col, true));
                        break;
                    case "Label1 ":
                        dictionary.Add(s, PluginSettings.Lab1Txt);
                        break;
                    case "Scale1_0 ":
                        dictionary.Add(s, PluginSettings.MinLabTxt);
                        break;
                    case "Scale1_50 ":
                        dictionary.Add(s, PluginSettings.MidLabTxt);
                        break;
                    case "Scale1_100 ":
                        dictionary.Add(s, PluginSettings.MaxLabTxt);
                        break;
                    case "S1_0col ":
                        dictionary.Add(s, summary.getcolour(PluginSettings.MinLabCol, true));
                        break;
                    case "S1_50col ":
                        dictionary.Add(s, summary.getcolour(PluginSettings.MidLabCol, true));
                        break;
                    case "S1_100col ":
                        dictionary.Add(s, summary.getcolour(PluginSettings.MaxLabCol, true));
                        break;
                    case "A1col ":
                        // Lists the 21 section colours from slots 0 to 20 in order, each followed
                        // by a space, and closes with "#". The slots are unboxed directly,
                        // bypassing the property defaults, so a null slot throws
                        // NullReferenceException; globsInitialize fills them beforehand.
                        string txt3 = "";
                        for (short i = 0; i < 21; i++)
                        {
                            txt3 += (summary.getcolour((Color)globalclass.globalvars[i], false) + " ");
                        }
                        dictionary.Add(s, txt3 + "#");
                        break;
                    case "K1col ":
                        dictionary.Add(s, summary.getcolour(PluginSettings.BackgroundCol, true));
                        break;
                    case "P1col ":
                        dictionary.Add(s, summary.getcolour(PluginSettings.PointerCol, false));
                        break;
                    case "BLper ":
                        // Brightness percent, 100 when unset.
                        dictionary.Add(s, PluginSettings.BrightPercentage.ToString());
                        break;
                    // The threshold is left out entirely when unset; when set it carries two
                    // decimals, e.g. 12.5 is written as "12.50".
                    case "AlmHiOn ":
                        if (PluginSettings.AlmHiOn != null) dictionary.Add(s, PluginSettings.AlmHiOn);
                        break;
                    case "AlmHi_Icon ":
                        // Icon and hold entries are always added, -1 when unset; makefile later
                        // drops negative whole-number values of alarm keys.
                        dictionary.Add(s, PluginSettings.AlmHiIcon.ToString());
                        break;
                    case "AlmHi_Hold ":
                        dictionary.Add(s, PluginSettings.AlmHiHold.ToString());
                        break;
                    case "AlmLoOn ":
                        if (PluginSettings.AlmLoOn != null) dictionary.Add(s, PluginSettings.AlmLoOn);
                        break;
                    case "AlmLo_Icon ":
                        dictionary.Add(s, PluginSettings.AlmLoIcon.ToString());
                        break;
                    case "AlmLo_Hold ":
                        dictionary.Add(s, PluginSettings.AlmLoHold.ToString());
                        break;
                    case "Flash ":
                        // Stored as (SplashTime + 1) * 10: the default -1 gives 0 and 2 gives 30.
                        // makefile drops this line when UseSplashScreen is false.
                        dictionary.Add(s, ((PluginSettings.SplashTime + 1) * 10).ToString());
                        break;
                    case "AlmHiCol ":
                        // Alarm colours are optional Color? values and are added only when set.
                        if (PluginSettings.AlmHiCol.HasValue) dictionary.Add(s, summary.getcolour(PluginSettings.AlmHiCol.Value, false));
                        break;
                    case "AlmLoCol ":
                        if (PluginSettings.AlmLoCol.HasValue) dictionary.Add(s, summary.getcolour(PluginSettings.AlmLoCol.Value, false));
                        break;
                    case "AlmBothCol ":
                        if (PluginSettings.AlmBothCol.HasValue) dictionary.Add(s, summary.getcolour(PluginSettings.AlmBothCol.Value, false));
                        break;
                    case "is420 ":
                        // is_420 as an integer, 0 when unset.
                        dictionary.Add(s, PluginSettings.is_420.ToString());
                        break;
                }
            }
        }


        /// <summary>
        /// Rebuilds the 25 setting keys in file order and copies them into labels. Each must match
        /// a case in DictionaryInitialize to produce an entry, and must be unique because
        /// Dictionary.Add throws on a duplicate key.
        /// </summary>
        public static void populateLabels()
        {
            labelslist = new List<string>();
            labelslist.Add("Cal1Hi ");
            labelslist.Add("Cal1Lo ");
            labelslist.Add("L1col ");
            labelslist.Add("Label1 ");
            labelslist.Add("Scale1_0 ");
            labelslist.Add("Scale1_50 ");
            labelslist.Add("Scale1_100 ");
            labelslist.Add("S1_0col ");
            labelslist.Add("S1_50col ");
            labelslist.Add("S1_100col ");
            labelslist.Add("A1col ");
            labelslist.Add("K1col ");
            labelslist.Add("P1col ");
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
        /// Writes the settings file to savedfile and returns true. It returns false only when the
        /// temporary .agd file cannot be deleted; exceptions from parsing, copying or writing reach
        /// the caller.
        /// </summary>
        public static bool makefile(string savedfile)
        {
            populateLabels();
            DictionaryInitialize(savedfile);
            string txt = "";
            foreach (KeyValuePair<string, string> kvp in dictionary)
            {
                bool include = true;
                // Alarm entries whose value is a whole number below zero are dropped, which
                // removes the -1 icon and hold defaults. "-2.50" is not an integer string, so a
                // negative threshold stays.
                if (kvp.Key.Contains("Alm"))
                {
                    int parsed;
                    if (int.TryParse(kvp.Value, out parsed))
                    {
                        if (System.Convert.ToDouble(kvp.Value) < 0)
                        {
                            include = false;
                        }
                    }
                }
                if (kvp.Key == "Flash ")
                {
                    // Without a splash screen the Flash line is dropped. With one, splash.bin from
                    // the temp folder is copied into the folder returned by summary.getfpath2. It
                    // takes the output's name lowercased with .cfg swapped for .bin, e.g.
                    // Meter.CFG becomes meter.bin, and overwrites any file already there.
                    if (!UseSplashScreen)
                    {
                        include = false;
                    }
                    else
                    {
                        string binname = BM_Functions.getFilename(savedfile);
                        binname = binname.ToLower().Replace(".cfg", ".bin");
                        string binfolder = summary.getfpath2(savedfile);
                        File.Copy(globalclass.temppath + "\\splash.bin", binfolder + "\\" + binname, true);
                    }
                }
                if (include)
                {
                    // Each kept entry becomes one line of key, value and CR LF.
                    txt = txt + kvp.Key + kvp.Value + (char)13 + (char)10;
                }
            }
            // Short text is padded with spaces to 1024 characters; longer text is left as is and
            // cut to its first 1024 bytes when read back below.
            if (txt.Length < 1024)
            {
                do
                {
                    txt = txt + " ";
                } while (txt.Length < 1024);
            }

            // The text goes through a temporary file named like the output with .cfg replaced by
            // .agd, in the same folder as the splash copy.
            string fileload = BM_Functions.getFilename(savedfile);
            fileload = fileload.ToLower().Replace(".cfg", ".agd");
            string foldername = summary.getfpath2(savedfile);
            // StreamWriter writes UTF-8 by default, where every character takes at least one byte.
            // Since the text has at least 1024 characters, the file holds at least 1024 bytes and
            // ReadBytes below gets a full 1024.
            StreamWriter writer = new StreamWriter(foldername + "\\" + fileload);
            writer.Write(txt);
            writer.Close();
            writer.Dispose();


            byte[] agdBytes = null;
            FileStream source2 = new FileStream(foldername + "\\" + fileload, FileMode.Open, FileAccess.Read);
            BinaryReader read2 = new BinaryReader(source2);
            agdBytes = read2.ReadBytes(1024);
            byte[] bytes = new byte[(1024)];
            int i2 = -1;
            // Bytes equal to 194 are skipped and the rest are packed to the front. The loop stops
            // one short of the end, so at most 1023 bytes are kept. With three such bytes among
            // the first 1023, 1020 are kept and i2 ends at 1019.
            for (int i = 0; i < agdBytes.Length - 1; i++)
            {
                if (agdBytes[i] != 194)
                {
                    i2++;
                    bytes[i2] = agdBytes[i];
                }
            }
            // Fills from i2 + 1 up to index 1023 with spaces, 1020 to 1023 in the example above.
            // The do-while always writes at least one byte, which fits because the copy loop keeps
            // at most 1023.
            do
            {
                i2++;
                bytes[i2] = 32;
            } while (i2 < 1023);
            // Create replaces an existing file, so nothing of a longer one remains.
            FileStream stream = new FileStream(savedfile, FileMode.Create, FileAccess.ReadWrite);
            BinaryWriter writer2 = new BinaryWriter(stream);
            writer2.Write(bytes);
            writer2.Close();
            // The reader is closed before the delete below, since a still-open .agd file can block
            // its removal.
            read2.Close();
            stream.Dispose();
            source2.Dispose();
            // Only a failed delete is reported as false; the output file has already been written
            // by then.
            try
            {
                File.Delete(foldername + "\\" + fileload);
            }
            catch
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Appends one null slot per public property, 48 here, then stores each property's default
        /// in its slot. The properties address slots 0 to 47, so they line up only when globalvars
        /// starts empty. This must run before any getter is read, or indexing the list throws.
        /// </summary>
        public static void Initialize()
        {
            foreach (PropertyInfo prop in typeof(PluginSettings).GetProperties())
            {
                globalclass.globalvars.Add(null);
            }
            globsInitialize();
        }


        /// <summary>
        /// Writes each property's current value back into its own slot, turning null slots into
        /// concrete defaults such as Red for sec1Col and "10" for Max_Input. AlmHiOn, AlmLoOn and
        /// the three alarm colours stay null. Because getters convert, a set AlmHiOn of 12.5 is
        /// stored back as the string "12.50".
        /// </summary>
        public static void globsInitialize()
        {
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
            globalclass.globalvars[26] = BackgroundCol;
            globalclass.globalvars[27] = Lab1Txt;
            globalclass.globalvars[28] = MinLabTxt;
            globalclass.globalvars[29] = MidLabTxt;
            globalclass.globalvars[30] = MaxLabTxt;
            // For current input the bounds are round-tripped through double, so "4.0" is stored as
            // "4"; other input types keep the text.
            globalclass.globalvars[31] = Properties.Resources.InputType == "current" ? System.Convert.ToDouble(Min_Input).ToString() : Min_Input;
            globalclass.globalvars[32] = Properties.Resources.InputType == "current" ? System.Convert.ToDouble(Max_Input).ToString() : Max_Input;
            globalclass.globalvars[33] = MinCalVal;
            globalclass.globalvars[34] = MaxCalVal;
            globalclass.globalvars[35] = AlmHiOn;
            globalclass.globalvars[36] = AlmHiIcon;
            globalclass.globalvars[37] = AlmHiHold;
            globalclass.globalvars[38] = AlmLoOn;
            globalclass.globalvars[39] = AlmLoIcon;
            globalclass.globalvars[40] = AlmLoHold;
            globalclass.globalvars[41] = BrightPercentage;
            globalclass.globalvars[42] = UseSplashScreen;
            globalclass.globalvars[43] = SplashTime;
            globalclass.globalvars[44] = AlmHiCol;
            globalclass.globalvars[45] = AlmLoCol;
            globalclass.globalvars[46] = AlmBothCol;
            globalclass.globalvars[47] = is_420;
        }
        #endregion

        #region CUTTABLE VARIABLES
        /// <summary>
        /// Section colours default by slot: 0 to 6 red, 7 to 13 yellow, 14 to 20 green. Setters
        /// store values unconverted and getters unbox them, so a slot holding anything but a Color
        /// throws InvalidCastException on read.
        /// </summary>
        public static Color sec1Col { get { if (globalclass.globalvars[0] == null) { return Color.Red; } else { return (Color)globalclass.globalvars[0]; } } set { globalclass.globalvars[0] = value; } }
        public static Color sec2Col { get { if (globalclass.globalvars[1] == null) { return Color.Red; } else { return (Color)globalclass.globalvars[1]; } } set { globalclass.globalvars[1] = value; } }
        public static Color sec3Col { get { if (globalclass.globalvars[2] == null) { return Color.Red; } else { return (Color)globalclass.globalvars[2]; } } set { globalclass.globalvars[2] = value; } }
        public static Color sec4Col { get { if (globalclass.globalvars[3] == null) { return Color.Red; } else { return (Color)globalclass.globalvars[3]; } } set { globalclass.globalvars[3] = value; } }
        public static Color sec5Col { get { if (globalclass.globalvars[4] == null) { return Color.Red; } else { return (Color)globalclass.globalvars[4]; } } set { globalclass.globalvars[4] = value; } }
        public static Color sec6Col { get { if (globalclass.globalvars[5] == null) { return Color.Red; } else { return (Color)globalclass.globalvars[5]; } } set { globalclass.globalvars[5] = value; } }
        public static Color sec7Col { get { if (globalclass.globalvars[6] == null) { return Color.Red; } else { return (Color)globalclass.globalvars[6]; } } set { globalclass.globalvars[6] = value; } }
        public static Color sec8Col { get { if (globalclass.globalvars[7] == null) { return Color.Yellow; } else { return (Color)globalclass.globalvars[7]; } } set { globalclass.globalvars[7] = value; } }
        public static Color sec9Col { get { if (globalclass.globalvars[8] == null) { return Color.Yellow; } else { return (Color)globalclass.globalvars[8]; } } set { globalclass.globalvars[8] = value; } }
        public static Color sec10Col { get { if (globalclass.globalvars[9] == null) { return Color.Yellow; } else { return (Color)globalclass.globalvars[9]; } } set { globalclass.globalvars[9] = value; } }
        public static Color sec11Col { get { if (globalclass.globalvars[10] == null) { return Color.Yellow; } else { return (Color)globalclass.globalvars[10]; } } set { globalclass.globalvars[10] = value; } }
        public static Color sec12Col { get { if (globalclass.globalvars[11] == null) { return Color.Yellow; } else { return (Color)globalclass.globalvars[11]; } } set { globalclass.globalvars[11] = value; } }
        public static Color sec13Col { get { if (globalclass.globalvars[12] == null) { return Color.Yellow; } else { return (Color)globalclass.globalvars[12]; } } set { globalclass.globalvars[12] = value; } }
        public static Color sec14Col { get { if (globalclass.globalvars[13] == null) { return Color.Yellow; } else { return (Color)globalclass.globalvars[13]; } } set { globalclass.globalvars[13] = value; } }
        public static Color sec15Col { get { if (globalclass.globalvars[14] == null) { return Color.Green; } else { return (Color)globalclass.globalvars[14]; } } set { globalclass.globalvars[14] = value; } }
        public static Color sec16Col { get { if (globalclass.globalvars[15] == null) { return Color.Green; } else { return (Color)globalclass.globalvars[15]; } } set { globalclass.globalvars[15] = value; } }
        public static Color sec17Col { get { if (globalclass.globalvars[16] == null) { return Color.Green; } else { return (Color)globalclass.globalvars[16]; } } set { globalclass.globalvars[16] = value; } }
        public static Color sec18Col { get { if (globalclass.globalvars[17] == null) { return Color.Green; } else { return (Color)globalclass.globalvars[17]; } } set { globalclass.globalvars[17] = value; } }
        public static Color sec19Col { get { if (globalclass.globalvars[18] == null) { return Color.Green; } else { return (Color)globalclass.globalvars[18]; } } set { globalclass.globalvars[18] = value; } }
        public static Color sec20Col { get { if (globalclass.globalvars[19] == null) { return Color.Green; } else { return (Color)globalclass.globalvars[19]; } } set { globalclass.globalvars[19] = value; } }
        public static Color sec21Col { get { if (globalclass.globalvars[20] == null) { return Color.Green; } else { return (Color)globalclass.globalvars[20]; } } set { globalclass.globalvars[20] = value; } }

        /// <summary>
        /// Pointer and label colours default to white, the background to black.
        /// </summary>
        public static Color PointerCol { get { if (globalclass.globalvars[21] == null) { return Color.White; } else { return (Color)globalclass.globalvars[21]; } } set { globalclass.globalvars[21] = value; } }
        public static Color MinLabCol { get { if (globalclass.globalvars[22] == null) { return Color.White; } else { return (Color)globalclass.globalvars[22]; } } set { globalclass.globalvars[22] = value; } }
        public static Color MidLabCol { get { if (globalclass.globalvars[23] == null) { return Color.White; } else { return (Color)globalclass.globalvars[23]; } } set { globalclass.globalvars[23] = value; } }
        public static Color MaxLabCol { get { if (globalclass.globalvars[24] == null) { return Color.White; } else { return (Color)globalclass.globalvars[24]; } } set { globalclass.globalvars[24] = value; } }
        public static Color Lab1Col { get { if (globalclass.globalvars[25] == null) { return Color.White; } else { return (Color)globalclass.globalvars[25]; } } set { globalclass.globalvars[25] = value; } }
        public static Color BackgroundCol { get { if (globalclass.globalvars[26] == null) { return Color.Black; } else { return (Color)globalclass.globalvars[26]; } } set { globalclass.globalvars[26] = value; } }
        /// <summary>
        /// Text getters return the slot's ToString(), so any stored object reads back as text.
        /// </summary>
        public static string Lab1Txt { get { if (globalclass.globalvars[27] == null) { return "Label1"; } else { return globalclass.globalvars[27].ToString(); } } set { globalclass.globalvars[27] = value; } }
        public static string MinLabTxt { get { if (globalclass.globalvars[28] == null) { return "0%"; } else { return globalclass.globalvars[28].ToString(); } } set { globalclass.globalvars[28] = value; } }
        public static string MidLabTxt { get { if (globalclass.globalvars[29] == null) { return "50%"; } else { return globalclass.globalvars[29].ToString(); } } set { globalclass.globalvars[29] = value; } }
        public static string MaxLabTxt { get { if (globalclass.globalvars[30] == null) { return "100%"; } else { return globalclass.globalvars[30].ToString(); } } set { globalclass.globalvars[30] = value; } }

        /// <summary>
        /// The input range defaults to 0 to 10 and calibration to 0% and 100%. DictionaryInitialize
        /// parses the inputs as numbers and reads a calibration value either as a percentage ending
        /// in % or as a step number.
        /// </summary>
        public static string Min_Input { get { if (globalclass.globalvars[31] == null) { return "0"; } else { return globalclass.globalvars[31].ToString(); } } set { globalclass.globalvars[31] = value; } }
        public static string Max_Input { get { if (globalclass.globalvars[32] == null) { return "10"; } else { return globalclass.globalvars[32].ToString(); } } set { globalclass.globalvars[32] = value; } }
        public static string MinCalVal { get { if (globalclass.globalvars[33] == null) { return "0%"; } else { return globalclass.globalvars[33].ToString(); } } set { globalclass.globalvars[33] = value; } }
        public static string MaxCalVal { get { if (globalclass.globalvars[34] == null) { return "100%"; } else { return globalclass.globalvars[34].ToString(); } } set { globalclass.globalvars[34] = value; } }

        /// <summary>
        /// Alarm thresholds are null when unset; otherwise the slot is converted to double and
        /// formatted with two decimals, so a stored "7" reads back as "7.00".
        /// </summary>
        public static string AlmHiOn { get { if (globalclass.globalvars[35] == null) { return null; } else { return System.Convert.ToDouble(globalclass.globalvars[35]).ToString("0.00"); } } set { globalclass.globalvars[35] = value; } }
        /// <summary>
        /// Integer settings default to -1, which makefile treats as unset for alarm keys;
        /// Convert.ToInt32 also accepts numeric strings stored by a setter.
        /// </summary>
        public static int AlmHiIcon { get { if (globalclass.globalvars[36] == null) { return -1; } else { return System.Convert.ToInt32(globalclass.globalvars[36]); } } set { globalclass.globalvars[36] = value; } }
        public static int AlmHiHold { get { if (globalclass.globalvars[37] == null) { return -1; } else { return System.Convert.ToInt32(globalclass.globalvars[37]); } } set { globalclass.globalvars[37] = value; } }
        public static string AlmLoOn { get { if (globalclass.globalvars[38] == null) { return null; } else { return System.Convert.ToDouble(globalclass.globalvars[38]).ToString("0.00"); } } set { globalclass.globalvars[38] = value; } }
        public static int AlmLoIcon { get { if (globalclass.globalvars[39] == null) { return -1; } else { return System.Convert.ToInt32(globalclass.globalvars[39]); } } set { globalclass.globalvars[39] = value; } }
        public static int AlmLoHold { get { if (globalclass.globalvars[40] == null) { return -1; } else { return System.Convert.ToInt32(globalclass.globalvars[40]); } } set { globalclass.globalvars[40] = value; } }
        public static int BrightPercentage { get { if (globalclass.globalvars[41] == null) { return 100; } else { return System.Convert.ToInt32(globalclass.globalvars[41]); } } set { globalclass.globalvars[41] = value; } }
        /// <summary>
        /// Unboxed directly, so the slot must hold a bool; a stored string throws
        /// InvalidCastException.
        /// </summary>
        public static bool UseSplashScreen { get { if (globalclass.globalvars[42] == null) { return false; } else { return (bool)globalclass.globalvars[42]; } } set { globalclass.globalvars[42] = value; } }
        public static int SplashTime { get { if (globalclass.globalvars[43] == null) { return -1; } else { return System.Convert.ToInt32(globalclass.globalvars[43]); } } set { globalclass.globalvars[43] = value; } }
        /// <summary>
        /// A null slot means this alarm colour is not written to the file.
        /// </summary>
        public static Color? AlmHiCol { get { if (globalclass.globalvars[44] == null) { return null; } else { return (Color)globalclass.globalvars[44]; } } set { globalclass.globalvars[44] = value; } }
        public static Color? AlmLoCol { get { if (globalclass.globalvars[45] == null) { return null; } else { return (Color)globalclass.globalvars[45]; } } set { globalclass.globalvars[45] = value; } }
        public static Color? AlmBothCol { get { if (globalclass.globalvars[46] == null) { return null; } else { return (Color)globalclass.globalvars[46]; } } set { globalclass.globalvars[46] = value; } }
        /// <summary>
        /// 0 when unset; written as the is420 line.
        /// </summary>
        public static int is_420 { get { if (globalclass.globalvars[47] == null) { return 0; } else { return System.Convert.ToInt32(globalclass.globalvars[47]); } } set { globalclass.globalvars[47] = value; } }
        #endregion
    }
}
