/*
 * Keeps the plugin's display, calibration and alarm settings in slots of the shared globalvars
 * list, and turns them into a 1024-byte configuration file. Initialize appends one slot per public
 * property, and globsInitialize writes each property's default into its slot. makefile runs the
 * export in order: populateLabels fills the key list, DictionaryInitialize maps each key to
 * formatted text, and makefile joins "key value" lines, pads them, drops byte 194 and writes the
 * block to savedfile. Along the way a temporary .agd file is written next to the target, read back
 * and deleted. When the splash screen is on, splash.bin is also copied there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using DigitalbgAlarm420mAPlugin.Properties;
using GdPicture14;
using PanelPilot;
using System.Reflection;
using static PanelPilot.globalclass;
using PanelPilot.validation_classes;
// 013's summary has these static helpers too, but 013 references this part for vars, so they come from 024's summary.
using summary = GraphicBarAlarmPlugin.summary;

namespace DigitalbgAlarm420mAPlugin
{
    /// <summary>
    /// Each property is a typed view over one globalvars index, so any other code that reads or
    /// writes the same index sees the same value.
    /// </summary>
    public static class vars
    {
        /// <summary>
        /// Output keys in the order they are added to the dictionary. Each key ends in a space, so
        /// key plus value reads as one line.
        /// </summary>
        public static List<string> labelslist;
        /// <summary>
        /// Array copy of labelslist that DictionaryInitialize walks. It stays null until
        /// populateLabels runs, and iterating it before then throws.
        /// </summary>
        public static string[] labels;
        /// <summary>
        /// Rebuilt on every DictionaryInitialize call. Add throws on a repeated key, so a label
        /// must never repeat a header key such as "File_usr ".
        /// </summary>
        static Dictionary<string, string> dictionary;

        /// <summary>
        /// GetProperties without binding flags also returns public static properties, so this
        /// appends one null slot for each of the 23 properties. A new property needs the next
        /// index, or the slots no longer line up.
        /// </summary>
        public static void Initialize()
        {
            //initialise all global variables
            foreach (PropertyInfo i in typeof(vars).GetProperties())
            {
                globalvars.Add(null);
            }
            // A getter on a null slot returns its default, so this call replaces each null with
            // that default. The alarm-on strings and alarm colours stay null, because null is
            // their default.
            globsInitialize();
        }

        public static void globsInitialize()
        {
            // Each getter indexes globalvars directly, so the list must already hold at least 23
            // entries or this throws.
            globalvars[0] = DigOutCol;
            globalvars[1] = Lab1Col;
            globalvars[2] = Lab2Col;
            globalvars[3] = BackgroundCol;
            globalvars[4] = Lab1Txt;
            globalvars[5] = Lab2Txt;
            globalvars[6] = Min_Input;
            globalvars[7] = Max_Input;
            globalvars[8] = MinCalVal;
            globalvars[9] = MaxCalVal;
            globalvars[10] = AlmHiOn;
            globalvars[11] = AlmHiIcon;
            globalvars[12] = AlmHiHold;
            globalvars[13] = AlmLoOn;
            globalvars[14] = AlmLoIcon;
            globalvars[15] = AlmLoHold;
            globalvars[16] = BrightPercentage;
            globalvars[17] = UseSplashScreen;
            globalvars[18] = SplashTime;
            globalvars[19] = AlmHiCol;
            globalvars[20] = AlmLoCol;
            globalvars[21] = AlmBothCol;
            globalvars[22] = is_420;
        }

        /// <summary>
        /// While its slot is null, a getter returns a fixed default; otherwise it casts or converts
        /// the stored object. The Color getters unbox directly, so anything but a Color in slots
        /// 0–3 or 19–21 makes them throw.
        /// </summary>
        public static Color DigOutCol     { get { return (globalvars[0] == null ) ? Color.White : (Color)globalvars[0]; } set { globalvars[0] = value; } }
        public static Color Lab1Col       { get { return (globalvars[1] == null)  ? Color.White : (Color)globalvars[1]; } set { globalvars[1] = value; } }
        public static Color Lab2Col       { get { return (globalvars[2] == null)  ? Color.White : (Color)globalvars[2]; } set { globalvars[2] = value; } }
        public static Color BackgroundCol { get { return (globalvars[3] == null)  ? Color.Black : (Color)globalvars[3]; } set { globalvars[3] = value; } }
        public static string Lab1Txt      { get { return (globalvars[4] == null)  ? "Label1" : globalvars[4].ToString(); } set { globalvars[4] = value; } }
        public static string Lab2Txt      { get { return (globalvars[5] == null)  ? "Label2" : globalvars[5].ToString(); } set { globalvars[5] = value; } }
        public static string Min_Input    { get { return (globalvars[6] == null)  ? Resources.DefaultInput_Low : globalvars[6].ToString(); } set { globalvars[6] = value; } }
        public static string Max_Input    { get { return (globalvars[7] == null)  ? Resources.DefaultInput_High : globalvars[7].ToString(); } set { globalvars[7] = value; } }
        public static string MinCalVal    { get { return (globalvars[8] == null)  ? "0.00" : globalvars[8].ToString(); } set { globalvars[8] = value; } }
        public static string MaxCalVal    { get { return (globalvars[9] == null)  ? "10.00" : globalvars[9].ToString(); } set { globalvars[9] = value; } }
        public static string AlmHiOn      { get { return (globalvars[10] == null) ? null : globalvars[10].ToString(); } set { globalvars[10] = value; } }
        /// <summary>
        /// -1 marks an unset value. makefile drops any alarm line whose value parses as a negative
        /// integer, so this default never reaches the file.
        /// </summary>
        public static int AlmHiIcon       { get { return (globalvars[11] == null) ? -1 : Convert.ToInt32(globalvars[11]); } set { globalvars[11] = value; } }
        public static int AlmHiHold       { get { return (globalvars[12] == null) ? -1 : Convert.ToInt32(globalvars[12]);     } set { globalvars[12] = value; } }
        public static string AlmLoOn      { get { return (globalvars[13] == null) ? null : globalvars[13].ToString();          } set { globalvars[13] = value; } }
        public static int AlmLoIcon       { get { return (globalvars[14] == null) ? -1 : Convert.ToInt32(globalvars[14]);  } set { globalvars[14] = value; } }
        public static int AlmLoHold       { get { return (globalvars[15] == null) ? -1 : Convert.ToInt32(globalvars[15]);       } set { globalvars[15] = value; } }
        public static int BrightPercentage{ get { return (globalvars[16] == null) ? 100 : Convert.ToInt32(globalvars[16]);       } set { globalvars[16] = value; } }
        /// <summary>
        /// A direct unbox, so this slot must hold a bool, not text such as "true".
        /// </summary>
        public static bool UseSplashScreen{ get { return (globalvars[17] == null) ? false : (bool)globalvars[17]; } set { globalvars[17] = value; } }
        /// <summary>
        /// The Flash entry is (SplashTime+1)*10, so the default -1 gives 0 and 2 gives 30.
        /// </summary>
        public static int SplashTime      { get { return (globalvars[18] == null) ? -1 : Convert.ToInt32(globalvars[18]);      } set { globalvars[18] = value; } }
        /// <summary>
        /// Nullable, so an unset alarm colour can be left out of the file completely.
        /// </summary>
        public static Color? AlmHiCol     { get { return (globalvars[19] == null) ? null : new Color?((Color)globalvars[19]);  } set { globalvars[19] = value; } }
        public static Color? AlmLoCol     { get { return (globalvars[20] == null) ? null : new Color?((Color)globalvars[20]);  } set { globalvars[20] = value; } }
        public static Color? AlmBothCol   { get { return (globalvars[21] == null) ? null : new Color?((Color)globalvars[21]);  } set { globalvars[21] = value; } }
        public static int is_420          { get { return (globalvars[22] == null) ? 0 : Convert.ToInt32(globalvars[22]); } set { globalvars[22] = value; } }

        /// <summary>
        /// Needs populateLabels to have run first. Five header entries are added before the
        /// per-label entries.
        /// </summary>
        public static void DictionaryInitialize(ref string savedfile)
        {
            dictionary = new Dictionary<string, string>();

            dictionary.Add("#Plugin ", Resources.PluginNo + " " + Resources.FileName_XML + ".xml");
            dictionary.Add("Vers_usr ", globalclass.versionNo);
            // The slash in a custom pattern is the culture's date separator, so this text can
            // differ between machines.
            dictionary.Add("Date_usr ", DateTime.Now.ToString("dd/MM/yy"));
            // The fallback name goes back to the caller too, so makefile writes to it.
            savedfile = (savedfile == "") ? Application.StartupPath + "\\Panel Pilot\\" + summary.getfilename() : savedfile;
            // Only the file-name part of the path is stored.
            dictionary.Add("File_usr ", BM_Functions.getFilename(savedfile));
            dictionary.Add("Type1 ", Resources.Type);
            
            // A label with no case here adds nothing. Some cases also add nothing when their value
            // is null or the meter type matches neither case.
            foreach (string s in labels)
            {
                switch (s)
                {
                    case "Cal1Hi ":
                        // The parsed double is printed back in its shortest form, so a Max_Input
                        // of "20.0" is written as "20".
                        double n1 = Convert.ToDouble(Max_Input);
                        switch (Resources.MeterType)
                        {
                            case "Analogue":
                                // Maps the calibration value to a percentage: 41 gives (41-1)*2.5
                                // = 100%, and 1 gives 0%. Convert.ToInt16 rounds halves to even,
                                // so 2 gives 2 (from 2.5) and 4 gives 8 (from 7.5). A decimal
                                // MaxCalVal such as the default "10.00" is read as a double first.
                                short n2 = Convert.ToInt16((Convert.ToDouble(MaxCalVal) - 1) * 2.5);
                                switch (Resources.InputType)
                                {
                                    case "current": break;
                                    case "voltage": break;
                                }
                                // For example, Max_Input "20" and MaxCalVal "41" give "Cal1Hi 20
                                // 100%".
                                dictionary.Add(s, n1 + " " + n2 + "%");
                                break;
                            case "Digital":
                                switch (Resources.InputType)
                                {
                                    case "current": break;
                                    case "voltage": break;
                                }
                                // The calibration text passes through unchanged, so the default
                                // gives e.g. "Cal1Hi 20 10.00".
                                dictionary.Add(s, n1 + " " + MaxCalVal); //input and output values effectively the same, after filtering
                                break;
                        }
                        break;

                    case "Cal1Lo ":
                        n1 = Convert.ToDouble(Min_Input);
                        switch (Resources.MeterType)
                        {
                            case "Analogue":
                                // Same mapping as Cal1Hi. The default MinCalVal "0.00" gives
                                // (0-1)*2.5 = -2.5, which rounds to even as -2, so a Min_Input of
                                // 4 writes "Cal1Lo 4 -2%".
                                short n2 = Convert.ToInt16((Convert.ToDouble(MinCalVal) - 1) * 2.5);
                                switch (Resources.InputType)
                                {
                                    case "current": break;
                                    case "voltage": break;
                                }
                                dictionary.Add(s, n1 + " " + n2 + "%");
                                break;
                            case "Digital":
                                switch (Resources.InputType)
                                {
                                    case "current": break;
                                    case "voltage": break;
                                }
                                dictionary.Add(s, n1 + " " + MinCalVal); //input and output values effectively the same, after filtering
                                break;
                        }
                        break;

                    case "D1col ": dictionary.Add(s, summary.getcolour(DigOutCol, true)); break;

                    case "L1col ": dictionary.Add(s, summary.getcolour(Lab1Col, true)); break;

                    case "L2col ": dictionary.Add(s, summary.getcolour(Lab2Col, true)); break;

                    case "Label1 ": dictionary.Add(s, Lab1Txt); break;

                    case "Label2 ": dictionary.Add(s, Lab2Txt); break;

                    case "K1col ": dictionary.Add(s, summary.getcolour(BackgroundCol, true)); break;

                    case "BLper ": dictionary.Add(s, BrightPercentage.ToString()); break;

                    // Left out when unset. If it holds the text of a negative integer, makefile
                    // drops it as well.
                    case "AlmHiOn ": if (AlmHiOn != null) dictionary.Add(s, AlmHiOn.ToString()); break;

                    case "AlmHi_Icon ": dictionary.Add(s, AlmHiIcon.ToString()); break;

                    case "AlmHi_Hold ": dictionary.Add(s, AlmHiHold.ToString()); break;

                    case "AlmLoOn ": if (AlmLoOn != null)  dictionary.Add(s, AlmLoOn.ToString()); break;

                    case "AlmLo_Icon ": dictionary.Add(s, AlmLoIcon.ToString()); break;

                    case "AlmLo_Hold ": dictionary.Add(s, AlmLoHold.ToString()); break;

                    // Always added here. makefile decides from UseSplashScreen whether the line is
                    // written.
                    case "Flash ": dictionary.Add(s, ((SplashTime+1)*10).ToString()); break;

                    // Because the key contains Alm, these values also pass through makefile's
                    // negative-number check.
                    case "AlmHiCol ": if (AlmHiCol != null) dictionary.Add(s, summary.getcolour((Color)AlmHiCol, false).ToString()); break;

                    case "AlmLoCol ": if (AlmLoCol != null) dictionary.Add(s, summary.getcolour((Color)AlmLoCol, false).ToString()); break;

                    case "AlmBothCol ": if (AlmBothCol != null) dictionary.Add(s, summary.getcolour((Color)AlmBothCol, false).ToString()); break;

                    case "is420 ": dictionary.Add(s, is_420.ToString()); break;

                    // Here continue and break both go on to the next label.
                    default: continue;
                }
            }
        }

        public static void populateLabels()
        {
            labelslist = new List<string> { "Cal1Hi ", "Cal1Lo ", "D1col ", "L1col ", "L2col ", "Label1 ", "Label2 ",
                "K1col ", "BLper ", "AlmHiOn ", "AlmHi_Icon ", "AlmHi_Hold ", "AlmLoOn ", "AlmLo_Icon ", "AlmLo_Hold ",
                "Flash ", "AlmHiCol ", "AlmLoCol ", "AlmBothCol ", "is420 " };
            labels = labelslist.ToArray();
        }

        /// <summary>
        /// Returns false only if deleting the temporary .agd fails. Exceptions from the copy, write
        /// or read steps are not caught and reach the caller.
        /// </summary>
        public static bool makefile(string savedfile)
        {
            vars.populateLabels();
            // savedfile may come back replaced, and every later path is derived from the returned
            // value.
            vars.DictionaryInitialize(ref savedfile);

            string agdcontent = "";
            foreach (KeyValuePair<string, string> element in dictionary)
            {
                Boolean skip = false;
                // Alarm values that parse as a negative Int32 are dropped, so defaults of -1
                // vanish. Text that does not parse as an integer is kept.
                if (element.Key.Contains("Alm"))
                {
                    bool success = Int32.TryParse(element.Value, out int test);
                    if (success)
                    {
                        if (Convert.ToDouble(element.Value) < 0)
                        {
                            skip = true;
                        }
                    }
                }
                // With the splash screen on, the temp folder's splash.bin is copied next to the
                // output, overwriting any existing file of that name.
                if (element.Key == "Flash ")
                {
                    if(!UseSplashScreen)
                    {
                        skip = true;
                    }
                    else
                    {
                        string splashbinfile = BM_Functions.getFilename(savedfile);
                        // ToLower runs first, so "Meter.CFG" becomes "meter.bin".
                        splashbinfile = splashbinfile.ToLower().Replace(".cfg", ".bin");
                        string agdpath = summary.getfpath2(savedfile);
                        File.Copy(globalclass.temppath + @"\splash.bin", agdpath + @"\" + splashbinfile, true);
                    }
                }
                // A line looks like "BLper 100" followed by CR LF.
                if (skip == false) agdcontent += element.Key + element.Value + '\r' + '\n';
            }
            // Padding guarantees at least 1024 characters. Longer text is not cut here, but only
            // its first 1024 bytes are read back.
            if (agdcontent.Length < 1024) { do { agdcontent += " "; } while (agdcontent.Length < 1024); }

            string agdfile = BM_Functions.getFilename(savedfile);
            agdfile = agdfile.ToLower().Replace(".cfg", ".agd");
            string agdfilepath = summary.getfpath2(savedfile);
            // A StreamWriter without an encoding writes UTF-8, so a non-ASCII character takes more
            // than one byte.
            TextWriter tw = new StreamWriter(agdfilepath + @"\" + agdfile);
            tw.Write(agdcontent);
            tw.Close();
            tw.Dispose();

            byte[] agdfilebytes = null;
            // The text has at least 1024 characters, so ReadBytes returns a full 1024 bytes.
            FileStream agdfilestream = new FileStream(agdfilepath + @"\" + agdfile, FileMode.Open, FileAccess.Read);
            BinaryReader agdReader = new BinaryReader(agdfilestream);
            agdfilebytes = agdReader.ReadBytes(1024);
            byte[] ascii = new byte[1024];  //convert to ascii
            int count = -1;
            // Bytes equal to 194 are skipped and later bytes shift down. The loop stops one short,
            // so byte 1024 is never copied. For example, two 194s leave count at 1020.
            for (int i = 0; i < agdfilebytes.Length - 1; i++)
            {
                if (agdfilebytes[i] != 194)
                {
                    count++;
                    ascii[count] = agdfilebytes[i];
                }
            }
            // The earlier loop leaves count at 1022 or less, so this fills up to index 1023 with
            // spaces. The output is always exactly 1024 bytes and ends in a space.
            do
            {
                count++;
                ascii[count] = 32;
            } while (count < 1023);


            //save to bin file
            FileStream fs = new FileStream(savedfile, FileMode.Create, FileAccess.ReadWrite);
            // FileMode.Create truncates any existing savedfile, so it holds only this block.
            BinaryWriter bm = new BinaryWriter(fs);
            bm.Write(ascii);

            // Closing the writer and the reader also closes their streams. The .agd read stream
            // has to be closed before it can be deleted below.
            bm.Close();
            agdReader.Close();
            fs.Dispose();
            agdfilestream.Dispose();

            // The output is already written when this runs, so a false result still leaves a
            // complete savedfile.
            try { File.Delete(agdfilepath + @"\" + agdfile); }
            catch 
            {
                return false;
            }
            return true;
        }
    }
}
