/*
 * Keeps the meter plugin's settings in fixed slots of the shared globalclass.globalvars list and
 * turns them into a 1024-byte configuration file. Initialize must run first: it adds one slot per
 * public property, and globsInitialize then stores each property's default in its slot. Every
 * property reads and writes its own slot and falls back to a default while the slot is null.
 * makefile calls populateLabels and then DictionaryInitialize to map each key to its formatted
 * value. It writes the kept pairs to a temporary .agd text file, re-reads it as bytes, strips byte
 * 194, pads with spaces and writes the result to the target path. When the splash screen is
 * enabled, it also copies a splash .bin file next to the target.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Linq.Expressions;
using AnalogueAlarmPlugin.Properties;
using PanelPilot;
using AnalogueDigitalAlarmPlugin; // summary.getfilename/getcolour/getfpath2

namespace AnalogueAlarmPlugin {
    /// <summary>
    /// Slot numbers are fixed by hand: 0–20 are section colours, 21–26 other colours, 27–30 label
    /// texts, 31–34 calibration, 35–40 alarms, 41–43 brightness and splash. Any code that indexes
    /// globalvars directly, such as the A1col loop, depends on this layout.
    /// </summary>
    public static class vars {
        /// <summary>
        /// Built by populateLabels; labels is the array copy that DictionaryInitialize walks.
        /// </summary>
        public static List<string> labelslist;
        public static string[] labels;
        /// <summary>
        /// Replaced with a new instance on each DictionaryInitialize call, so keys never carry over
        /// between makefile runs.
        /// </summary>
        static Dictionary<string, string> dictionary;
        /// <summary>
        /// Appends slots rather than resetting the list, so the fixed indices 0–43 only line up if
        /// globalvars is empty when this runs.
        /// </summary>
        public static void Initialize() {
            // GetProperties returns the 44 public static properties, so 44 null slots are added. A
            // new public property adds a slot here, but its index still has to be assigned by hand
            // in the getter, the setter and globsInitialize.
            foreach (System.Reflection.PropertyInfo pi in typeof(vars).GetProperties()) { globalclass.globalvars.Add(null); }
            globsInitialize();
        }
        /// <summary>
        /// Each right-hand getter sees a null slot after Initialize and returns its default, so
        /// this writes the defaults into the slots. For example, slot 0 gets Color.Red and slot 41
        /// gets 100. If a slot is already filled, the getter returns the stored value instead.
        /// </summary>
        public static void globsInitialize() {
            globalclass.globalvars[0] = sec1Col;//0
            globalclass.globalvars[1] = sec2Col;//1
            globalclass.globalvars[2] = sec3Col;//2
            globalclass.globalvars[3] = sec4Col;//3
            globalclass.globalvars[4] = sec5Col;//4
            globalclass.globalvars[5] = sec6Col;//5
            globalclass.globalvars[6] = sec7Col;//6
            globalclass.globalvars[7] = sec8Col;//7
            globalclass.globalvars[8] = sec9Col;//8
            globalclass.globalvars[9] = sec10Col;//9
            globalclass.globalvars[10] = sec11Col;//10
            globalclass.globalvars[11] = sec12Col;//11
            globalclass.globalvars[12] = sec13Col;//12
            globalclass.globalvars[13] = sec14Col;//13
            globalclass.globalvars[14] = sec15Col;//14
            globalclass.globalvars[15] = sec16Col;//15
            globalclass.globalvars[16] = sec17Col;//16
            globalclass.globalvars[17] = sec18Col;//17
            globalclass.globalvars[18] = sec19Col;//18
            globalclass.globalvars[19] = sec20Col;//19
            globalclass.globalvars[20] = sec21Col;//20
            globalclass.globalvars[21] = PointerCol;//21
            globalclass.globalvars[22] = MinLabCol;//22
            globalclass.globalvars[23] = MidLabCol;//23
            globalclass.globalvars[24] = MaxLabCol;//24
            globalclass.globalvars[25] = Lab1Col;//25
            globalclass.globalvars[26] = BackgroundCol;//26
            globalclass.globalvars[27] = Lab1Txt;//27
            globalclass.globalvars[28] = MinLabTxt;//28
            globalclass.globalvars[29] = MidLabTxt;//29
            globalclass.globalvars[30] = MaxLabTxt;//30
            // For current inputs the stored value is ten times the getter's value. The default
            // "0.00" becomes "0", and slot 32's default "10.00" becomes "100".
            // DictionaryInitialize divides by 10 again. Because the getter reads the slot it
            // overwrites, calling this again multiplies the stored value by 10 once more.
            globalclass.globalvars[31] = Resources.InputType == "current" ? (Convert.ToDouble(Min_Input) * 10).ToString() : Min_Input;//31
            globalclass.globalvars[32] = Resources.InputType == "current" ? (Convert.ToDouble(Max_Input) * 10).ToString() : Max_Input;//32
            globalclass.globalvars[33] = MinCalVal;//33
            globalclass.globalvars[34] = MaxCalVal;//34
            globalclass.globalvars[35] = AlmHiOn;//35
            globalclass.globalvars[36] = AlmHiIcon;//36
            globalclass.globalvars[37] = AlmHiHold;//37
            globalclass.globalvars[38] = AlmLoOn;//38
            globalclass.globalvars[39] = AlmLoIcon;//39
            globalclass.globalvars[40] = AlmLoHold;//40
            globalclass.globalvars[41] = BrightPercentage;//41
            globalclass.globalvars[42] = UseSplashScreen;//42
            globalclass.globalvars[43] = SplashTime;//43
        }
        #region colours
        /// <summary>
        /// Each colour getter unboxes the slot, so a slot holding anything other than a Color
        /// throws InvalidCastException. The defaults are red for sections 1–7, yellow for 8–14 and
        /// green for 15–21.
        /// </summary>
        public static Color sec1Col {
            get { return globalclass.globalvars[0] != null ? (Color)globalclass.globalvars[0] : Color.Red; }
            set { globalclass.globalvars[0] = value; }
        }
        public static Color sec2Col {
            get { return globalclass.globalvars[1] != null ? (Color)globalclass.globalvars[1] : Color.Red; }
            set { globalclass.globalvars[1] = value; }
        }
        public static Color sec3Col {
            get { return globalclass.globalvars[2] != null ? (Color)globalclass.globalvars[2] : Color.Red; }
            set { globalclass.globalvars[2] = value; }
        }
        public static Color sec4Col {
            get { return globalclass.globalvars[3] != null ? (Color)globalclass.globalvars[3] : Color.Red; }
            set { globalclass.globalvars[3] = value; }
        }
        public static Color sec5Col {
            get { return globalclass.globalvars[4] != null ? (Color)globalclass.globalvars[4] : Color.Red; }
            set { globalclass.globalvars[4] = value; }
        }
        public static Color sec6Col {
            get { return globalclass.globalvars[5] != null ? (Color)globalclass.globalvars[5] : Color.Red; }
            set { globalclass.globalvars[5] = value; }
        }
        public static Color sec7Col {
            get { return globalclass.globalvars[6] != null ? (Color)globalclass.globalvars[6] : Color.Red; }
            set { globalclass.globalvars[6] = value; }
        }
        public static Color sec8Col {
            get { return globalclass.globalvars[7] != null ? (Color)globalclass.globalvars[7] : Color.Yellow; }
            set { globalclass.globalvars[7] = value; }
        }
        public static Color sec9Col {
            get { return globalclass.globalvars[8] != null ? (Color)globalclass.globalvars[8] : Color.Yellow; }
            set { globalclass.globalvars[8] = value; }
        }
        public static Color sec10Col {
            get { return globalclass.globalvars[9] != null ? (Color)globalclass.globalvars[9] : Color.Yellow; }
            set { globalclass.globalvars[9] = value; }
        }
        public static Color sec11Col {
            get { return globalclass.globalvars[10] != null ? (Color)globalclass.globalvars[10] : Color.Yellow; }
            set { globalclass.globalvars[10] = value; }
        }
        public static Color sec12Col {
            get { return globalclass.globalvars[11] != null ? (Color)globalclass.globalvars[11] : Color.Yellow; }
            set { globalclass.globalvars[11] = value; }
        }
        public static Color sec13Col {
            get { return globalclass.globalvars[12] != null ? (Color)globalclass.globalvars[12] : Color.Yellow; }
            set { globalclass.globalvars[12] = value; }
        }
        public static Color sec14Col {
            get { return globalclass.globalvars[13] != null ? (Color)globalclass.globalvars[13] : Color.Yellow; }
            set { globalclass.globalvars[13] = value; }
        }
        public static Color sec15Col {
            get { return globalclass.globalvars[14] != null ? (Color)globalclass.globalvars[14] : Color.Green; }
            set { globalclass.globalvars[14] = value; }
        }
        public static Color sec16Col {
            get { return globalclass.globalvars[15] != null ? (Color)globalclass.globalvars[15] : Color.Green; }
            set { globalclass.globalvars[15] = value; }
        }
        public static Color sec17Col {
            get { return globalclass.globalvars[16] != null ? (Color)globalclass.globalvars[16] : Color.Green; }
            set { globalclass.globalvars[16] = value; }
        }
        public static Color sec18Col {
            get { return globalclass.globalvars[17] != null ? (Color)globalclass.globalvars[17] : Color.Green; }
            set { globalclass.globalvars[17] = value; }
        }
        public static Color sec19Col {
            get { return globalclass.globalvars[18] != null ? (Color)globalclass.globalvars[18] : Color.Green; }
            set { globalclass.globalvars[18] = value; }
        }
        public static Color sec20Col {
            get { return globalclass.globalvars[19] != null ? (Color)globalclass.globalvars[19] : Color.Green; }
            set { globalclass.globalvars[19] = value; }
        }
        public static Color sec21Col {
            get { return globalclass.globalvars[20] != null ? (Color)globalclass.globalvars[20] : Color.Green; }
            set { globalclass.globalvars[20] = value; }
        }
        /// <summary>
        /// The pointer and the label colours default to white; the background (slot 26) defaults to
        /// black.
        /// </summary>
        public static Color PointerCol {
            get { return globalclass.globalvars[21] != null ? (Color)globalclass.globalvars[21] : Color.White; }
            set { globalclass.globalvars[21] = value; }
        }
        public static Color MinLabCol {
            get { return globalclass.globalvars[22] != null ? (Color)globalclass.globalvars[22] : Color.White; }
            set { globalclass.globalvars[22] = value; }
        }
        public static Color MidLabCol {
            get { return globalclass.globalvars[23] != null ? (Color)globalclass.globalvars[23] : Color.White; }
            set { globalclass.globalvars[23] = value; }
        }
        public static Color MaxLabCol {
            get { return globalclass.globalvars[24] != null ? (Color)globalclass.globalvars[24] : Color.White; }
            set { globalclass.globalvars[24] = value; }
        }
        public static Color Lab1Col {
            get { return globalclass.globalvars[25] != null ? (Color)globalclass.globalvars[25] : Color.White; }
            set { globalclass.globalvars[25] = value; }
        }
        public static Color BackgroundCol {
            get { return globalclass.globalvars[26] != null ? (Color)globalclass.globalvars[26] : Color.Black; }
            set { globalclass.globalvars[26] = value; }
        }
        #endregion
        #region settings
        /// <summary>
        /// Text getters return the slot's ToString(), so any object stored through another path
        /// still reads back as a string.
        /// </summary>
        public static string Lab1Txt {
            get { return globalclass.globalvars[27] != null ? globalclass.globalvars[27].ToString() : "Label1"; }
            set { globalclass.globalvars[27] = value; }
        }
        public static string MinLabTxt {
            get { return globalclass.globalvars[28] != null ? globalclass.globalvars[28].ToString() : "0%"; }
            set { globalclass.globalvars[28] = value; }
        }
        public static string MidLabTxt {
            get { return globalclass.globalvars[29] != null ? globalclass.globalvars[29].ToString() : "50%"; }
            set { globalclass.globalvars[29] = value; }
        }
        public static string MaxLabTxt {
            get { return globalclass.globalvars[30] != null ? globalclass.globalvars[30].ToString() : "100%"; }
            set { globalclass.globalvars[30] = value; }
        }
        //Setbox Settings
        public static string Min_Input {
            // The stored text has "." replaced by the scaling decimal separator before parsing,
            // then is reformatted to two decimals. For example, a stored "4" reads back as "4.00"
            // with the current culture's separator.
            get { return globalclass.globalvars[31] != null ? Convert.ToDouble(globalclass.globalvars[31].ToString().Replace(".", scaling.DecimalSeparator().ToString())).ToString("0.00") : "0.00"; }
            set { globalclass.globalvars[31] = value; }
        }
        public static string Max_Input {
            get { return globalclass.globalvars[32] != null ? Convert.ToDouble(globalclass.globalvars[32].ToString().Replace(".", scaling.DecimalSeparator().ToString())).ToString("0.00") : "10.00"; }
            set { globalclass.globalvars[32] = value; }
        }
        /// <summary>
        /// Holds either a percentage such as "0%" or a plain number; DictionaryInitialize handles
        /// both forms for analogue meters.
        /// </summary>
        public static string MinCalVal {
            get { return globalclass.globalvars[33] != null ? globalclass.globalvars[33].ToString() : "0%"; }
            set { globalclass.globalvars[33] = value; }
        }
        public static string MaxCalVal {
            get { return globalclass.globalvars[34] != null ? globalclass.globalvars[34].ToString() : "100%"; }
            set { globalclass.globalvars[34] = value; }
        }
        public static string AlmHiOn {
            // Null while unset. DictionaryInitialize then leaves out the AlmHiOn key altogether; a
            // set value reads back to two decimals, for example 7 becomes "7.00".
            get { return globalclass.globalvars[35] != null ? Convert.ToDouble(globalclass.globalvars[35]).ToString("0.00") : null; }
            set { globalclass.globalvars[35] = value; }
        }
        public static int AlmHiIcon {
            // The default -1 is written to the dictionary as "-1", and makefile then drops any Alm
            // entry whose value parses as a negative integer.
            get { return globalclass.globalvars[36] != null ? Convert.ToInt32(globalclass.globalvars[36]) : -1; }
            set { globalclass.globalvars[36] = value; }
        }
        public static int AlmHiHold {
            get { return globalclass.globalvars[37] != null ? Convert.ToInt32(globalclass.globalvars[37]) : -1; }
            set { globalclass.globalvars[37] = value; }
        }
        public static string AlmLoOn {
            get { return globalclass.globalvars[38] != null ? Convert.ToDouble(globalclass.globalvars[38]).ToString("0.00") : null; }
            set { globalclass.globalvars[38] = value; }
        }
        public static int AlmLoIcon {
            get { return globalclass.globalvars[39] != null ? Convert.ToInt32(globalclass.globalvars[39]) : -1; }
            set { globalclass.globalvars[39] = value; }
        }
        public static int AlmLoHold {
            get { return globalclass.globalvars[40] != null ? Convert.ToInt32(globalclass.globalvars[40]) : -1; }
            set { globalclass.globalvars[40] = value; }
        }
        public static int BrightPercentage {
            // Written unchanged as the BLper value, defaulting to 100.
            get { return globalclass.globalvars[41] != null ? Convert.ToInt32(globalclass.globalvars[41]) : 100; }
            set { globalclass.globalvars[41] = value; }
        }
        public static bool UseSplashScreen {
            // Unboxed with a direct cast, so the slot must hold a bool; any other stored type
            // throws.
            get { return globalclass.globalvars[42] != null ? (bool)globalclass.globalvars[42] : false; }
            set { globalclass.globalvars[42] = value; }
        }
        public static int SplashTime {
            // The default -1 makes the Flash value (-1 + 1) * 10 = 0.
            get { return globalclass.globalvars[43] != null ? Convert.ToInt32(globalclass.globalvars[43]) : -1; }
            set { globalclass.globalvars[43] = value; }
        }
        #endregion
        #region file creation
        /// <summary>
        /// labels must be filled before this runs (makefile calls populateLabels first), or the
        /// foreach throws on null. Dictionary.Add throws on a repeated key, so each label may
        /// appear once.
        /// </summary>
        public static void DictionaryInitialize(string savedfile) {
            dictionary = new System.Collections.Generic.Dictionary<string, string>();
            //setup summary stuff
            dictionary.Add("#Plugin ", Resources.PluginNo + " " + Resources.FileName_XML + ".xml");
            // Every key ends in a space, so makefile can join key and value directly into "Key
            // Value" lines.
            dictionary.Add("Vers_usr ", globalclass.versionNo);
            // Written as two-digit day, month and year, for example "05/03/24", with "/" as the
            // separator.
            dictionary.Add("Date_usr ", DateTime.Now.ToString("dd/MM/yy"));
            // The reassignment only changes the local copy. An empty path names a default file
            // under the startup folder for File_usr, but makefile still writes to the path it was
            // given.
            savedfile = savedfile == "" ? Application.StartupPath + @"\Panel Pilot\" + summary.getfilename() : savedfile;
            dictionary.Add("File_usr ", BM_Functions.getFilename(savedfile));

            dictionary.Add("Type1 ", Resources.Type);
            //single settings
            foreach (string str in labels) {
                switch (str) {
                    case "Cal1Hi "://0
                        // Max_Input already carries the ×10 applied for current inputs in
                        // globsInitialize, so the division below brings it back to the entered
                        // value.
                        double HiVal0 = Convert.ToDouble(Max_Input);
                        switch (Resources.MeterType) {
                            case "Analogue":
                                // A value ending in "%" is taken as is; a plain step number n
                                // becomes (n − 1) × 5. For example "100%" gives 100, "21" gives
                                // (21 − 1) × 5 = 100, and "1" gives 0.
                                double PerCal1 = MaxCalVal.EndsWith("%") ? Convert.ToInt16(MaxCalVal.TrimEnd('%')) : Convert.ToInt16((Convert.ToInt16(MaxCalVal) - 1) * 5);
                                switch (Resources.InputType) {
                                    case "current":
                                        // For a current input with a stored value of 100 this
                                        // yields 10, so the entry is "10 100%". The double is
                                        // written with its default formatting, not to two
                                        // decimals.
                                        HiVal0 /= 10;
                                        break;
                                    case "voltage":
                                        break;
                                    default:
                                        break;
                                }
                                dictionary.Add(str, HiVal0 + " " + PerCal1 + "%");//Setbox stuff
                                break;
                            case "Digital":
                                switch (Resources.InputType) {
                                    case "current":
                                        HiVal0 /= 10;
                                        break;
                                    case "voltage":
                                        break;
                                    default:
                                        break;
                                }
                                // Digital meters write MaxCalVal unchanged, without the
                                // step-to-percent conversion.
                                dictionary.Add(str, HiVal0 + " " + MaxCalVal);//Setbox stuff
                                break;
                            // With a meter type other than Analogue or Digital, no Cal1Hi entry is
                            // added and the file has no such line.
                            default:
                                break;
                        }
                        break;
                    case "Cal1Lo "://1
                        double LoVal1 = Convert.ToDouble(Min_Input);
                        switch (Resources.MeterType) {
                            case "Analogue":
                                // Mirrors the Cal1Hi case, using Min_Input and MinCalVal; for
                                // example "1" gives 0 and "50%" gives 50.
                                double PerCal = MinCalVal.EndsWith("%") ? Convert.ToInt16(MinCalVal.TrimEnd('%')) : Convert.ToInt16((Convert.ToInt16(MinCalVal) - 1) * 5);
                                switch (Resources.InputType) {
                                    case "current":
                                        LoVal1 /= 10;
                                        break;
                                    case "voltage":
                                        break;
                                    default:
                                        break;
                                }
                                dictionary.Add(str, LoVal1 + " " + PerCal + "%");//Setbox stuff
                                break;
                            case "Digital":
                                switch (Resources.InputType) {
                                    case "current":
                                        LoVal1 /= 10;
                                        break;
                                    case "voltage":
                                        break;
                                    default:
                                        break;
                                }
                                dictionary.Add(str, LoVal1 + " " + MinCalVal);//Setbox stuff
                                break;
                            default:
                                break;
                        }
                        break;
                    case "L1col "://2
                        // These label and background colours pass true to getcolour, while the
                        // section and pointer colours pass false.
                        dictionary.Add(str, summary.getcolour(Lab1Col, true));
                        break;
                    case "Label1 "://3
                        dictionary.Add(str, Lab1Txt);
                        break;
                    case "Scale1_0 "://4
                        dictionary.Add(str, MinLabTxt);
                        break;
                    case "Scale1_50 "://5
                        dictionary.Add(str, MidLabTxt);
                        break;
                    case "Scale1_100 "://6
                        dictionary.Add(str, MaxLabTxt);
                        break;
                    case "S1_0col "://7
                        dictionary.Add(str, summary.getcolour(MinLabCol, true));
                        break;
                    case "S1_50col "://8
                        dictionary.Add(str, summary.getcolour(MidLabCol, true));
                        break;
                    case "S1_100col "://9
                        dictionary.Add(str, summary.getcolour(MaxLabCol, true));
                        break;
                    case "A1col "://10
                        string tmpstr10 = "";
                        // Reads slots 0–20 directly instead of through the properties. Every one
                        // must already hold a Color, because unboxing a null slot throws. The 21
                        // colours are joined with spaces and the line ends with "#".
                        for (short i = 0; i < 21; ++i) {
                            tmpstr10 += summary.getcolour((Color)globalclass.globalvars[i], false) + " ";
                        }
                        dictionary.Add(str, tmpstr10 + "#");
                        break;
                    case "K1col "://11
                        dictionary.Add(str, summary.getcolour(BackgroundCol, true));
                        break;
                    case "P1col "://12
                        dictionary.Add(str, summary.getcolour(PointerCol, false));
                        break;
                    case "BLper "://13
                        dictionary.Add(str, BrightPercentage.ToString());
                        break;
                    case "AlmHiOn "://14
                        // Both alarm levels are skipped while null, so an unset threshold produces
                        // no line at all.
                        if (AlmHiOn != null) dictionary.Add(str, AlmHiOn.ToString());
                        break;
                    case "AlmHi_Icon "://15
                        dictionary.Add(str, AlmHiIcon.ToString());
                        break;
                    case "AlmHi_Hold "://16
                        dictionary.Add(str, AlmHiHold.ToString());
                        break;
                    case "AlmLoOn "://17
                        if (AlmLoOn != null) dictionary.Add(str, AlmLoOn.ToString());
                        break;
                    case "AlmLo_Icon "://18
                        dictionary.Add(str, AlmLoIcon.ToString());
                        break;
                    case "AlmLo_Hold "://19
                        dictionary.Add(str, AlmLoHold.ToString());
                        break;
                    case "Flash "://20
                        // SplashTime s becomes (s + 1) × 10; for example 2 gives 30.
                        dictionary.Add(str, ((SplashTime + 1) * 10).ToString());
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Builds the 21 keys in a fixed order, and DictionaryInitialize adds entries in that
        /// order. Each key keeps its trailing space to match the switch cases.
        /// </summary>
        public static void populateLabels() {
            labelslist = new System.Collections.Generic.List<string>();
            labelslist.Add("Cal1Hi ");//0
            labelslist.Add("Cal1Lo ");//1
            labelslist.Add("L1col ");//2
            labelslist.Add("Label1 ");//3
            labelslist.Add("Scale1_0 ");//4
            labelslist.Add("Scale1_50 ");//5
            labelslist.Add("Scale1_100 ");//6
            labelslist.Add("S1_0col ");//7
            labelslist.Add("S1_50col ");//8
            labelslist.Add("S1_100col ");//9
            labelslist.Add("A1col ");//10
            labelslist.Add("K1col ");//11
            labelslist.Add("P1col ");//12
            labelslist.Add("BLper ");//13
            labelslist.Add("AlmHiOn ");//14
            labelslist.Add("AlmHi_Icon ");//15
            labelslist.Add("AlmHi_Hold ");//16
            labelslist.Add("AlmLoOn ");//17
            labelslist.Add("AlmLo_Icon ");//18
            labelslist.Add("AlmLo_Hold ");//19
            labelslist.Add("Flash ");//20
            labels = labelslist.ToArray();
        }
        /// <summary>
        /// Builds the configuration file at the given path.
        /// </summary>
        /// <param name="savedfile">Path of the file to write.</param>
        /// <returns>False if the temporary file could not be deleted.</returns>
        public static bool makefile(string savedfile) {
            // Order matters: DictionaryInitialize reads labels, which populateLabels sets.
            populateLabels();
            DictionaryInitialize(savedfile);
            string writeStr = "";
            foreach (KeyValuePair<string, string> pair in dictionary) {
                //special case
                bool Write = true;
                // Alarm values that parse as an integer and are negative, such as the default "-1"
                // for Icon and Hold, are left out. The levels are formatted with two decimals, for
                // example "-1.00", which int.TryParse rejects, so a present level is always
                // written.
                if (pair.Key.Contains("Alm")) {
                    int daint;
                    bool success = int.TryParse(pair.Value, out daint);
                    if (success) {
                        if (Convert.ToDouble(pair.Value) < 0) {
                            Write = false;
                        }
                    }
                }
                //special case done..
                if (pair.Key == "Flash ") {
                    //manage flash function and write file to destination
                    #region flash Function
                    if (!UseSplashScreen) {
                        // The Flash line is kept only when the splash screen is enabled.
                        Write = false;
                    } else {
                        // The splash file's name is the target name lowercased with ".cfg"
                        // replaced by ".bin". For example, "Meter.CFG" gives "meter.bin" in the
                        // same folder. An existing file is overwritten.
                        string filename = BM_Functions.getFilename(savedfile);
                        filename = filename.ToLower().Replace(".cfg", ".bin");
                        string fpath = summary.getfpath2(savedfile);
                        System.IO.File.Copy(globalclass.temppath + @"\splash.bin", fpath + @"\" + filename, true);
                    }
                    #endregion
                }
                if (Write) {
                    // Each kept pair becomes one line ending in carriage return and line feed.
                    writeStr = writeStr + pair.Key + pair.Value + '\r' + '\n';
                }
            }

            //pad to 1024 bytes
            if (writeStr.Length < 1024) {
                // Pads with spaces to at least 1024 characters. Longer text is not trimmed here,
                // but only the first 1024 bytes are read back below.
                do {
                    writeStr = writeStr + " ";
                } while (writeStr.Length < 1024);
            }

            //create the file
            //write file
            string filename2 = BM_Functions.getFilename(savedfile);
            // The temporary file sits beside the target under the lowercased name with ".cfg"
            // replaced by ".agd", for example "meter.agd".
            filename2 = filename2.ToLower().Replace(".cfg", ".agd");
            string fpath2 = summary.getfpath2(savedfile);
            // StreamWriter encodes as UTF-8 by default, so a character in the range U+0080–U+00BF
            // is written as 194 followed by one more byte.
            StreamWriter outfile = new StreamWriter(fpath2 + @"\" + filename2);
            outfile.Write(writeStr);
            outfile.Close();

            //read .agd to create .cfg
            //Read
            byte[] agdBytes = null;
            // Reads up to 1024 bytes. The padding above makes the file at least that long.
            FileStream agdStream = new FileStream(fpath2 + @"\" + filename2, FileMode.Open, FileAccess.Read);
            BinaryReader agdReader = new BinaryReader(agdStream);
            agdBytes = agdReader.ReadBytes(1024);
            //remove invalid filechars Â
            byte[] cfgBytes = new byte[1024];
            int num = -1;
            // The last byte read is never copied. At most 1023 bytes reach cfgBytes, so num is at
            // most 1022 when this loop ends.
            for (int i = 0; i < agdBytes.Length - 1; i++) {
                // Dropping the 194 lead byte leaves the second byte, which equals the Latin-1 code
                // of these characters. For example "°" is written as 194 176 and ends up as 176.
                // Each dropped byte shifts later bytes one place left.
                if (agdBytes[i] != 194) {
                    num += 1;
                    cfgBytes[num] = agdBytes[i];
                }
            }
            //anything not yet filled with align/remove whitespace
            do {
                // Fills the remaining positions up to index 1023 with spaces. For example, if
                // three 194 bytes were removed, 1020 bytes were copied (num = 1019) and positions
                // 1020–1023 become spaces.
                num += 1;
                cfgBytes[num] = 32;
            } while (num < 1024 - 1);
            //write binary file
            FileStream cfgStream = new FileStream(savedfile, FileMode.Create, FileAccess.ReadWrite);
            // The stream above opened the target with FileMode.Create, so an existing target is
            // truncated, and the output is always exactly 1024 bytes.
            BinaryWriter cfgWriter = new BinaryWriter(cfgStream);
            cfgWriter.Write(cfgBytes);
            cfgWriter.Close();
            // The .agd reader stays open until after the target is written and must be closed
            // before the delete below.
            agdReader.Close();
            cfgStream.Dispose();
            agdStream.Dispose();

            //try to delete file
            try { System.IO.File.Delete(fpath2 + @"\" + filename2); } catch { return false; }
            // Only the delete is guarded. A failure in the copy, write or read steps above throws
            // out of makefile instead of returning false.
            return true;
        }
        #endregion
    }
}
