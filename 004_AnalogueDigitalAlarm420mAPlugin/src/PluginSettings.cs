/*
 * Keeps a meter plugin's settings in fixed slots of the shared globalclass.globalvars list and
 * writes them out as one 1024-byte text block. Initialize appends one null slot per public
 * property, and globsInitialize then stores each getter's result back, so it has to run before
 * properties are read. makefile calls populateLabels to set the ordered key list, then
 * DictionaryInitialize to turn the properties into key-value pairs. It joins those pairs as "key
 * value" lines, pads them with spaces and writes them through a temporary .agd file. Finally it
 * drops 0xC2 bytes and saves exactly 1024 bytes to the given path, copying splash.bin beside it
 * when the splash screen is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using AnalogueDigitalAlarm420mAPlugin.Properties;
using System.Windows.Forms;

using PanelPilot;

using System.Drawing;

namespace AnalogueDigitalAlarm420mAPlugin
{
	/// <summary>
	/// Every setting is a static property over one slot of globalclass.globalvars. A getter returns
	/// a default when its slot is null. A setter stores the value as given, so reading it back can
	/// convert or format it.
	/// </summary>
	public static class PluginSettings
	{
       
        /// <summary>
        /// Ordered key names filled by populateLabels. Each name ends in a space, so key plus value
        /// reads as a line such as "BLper 100".
        /// </summary>
        public static List<string> labelslist;
        /// <summary>
        /// Array copy of labelslist that DictionaryInitialize walks in order, so it must be set
        /// before that call or the foreach meets null.
        /// </summary>
        public static string[] labels;

        /// <summary>
        /// Key-value pairs for the output block. The dictionary is replaced on each
        /// DictionaryInitialize call and read by makefile.
        /// </summary>
        private static Dictionary<string, string> dictionary;

       

        /// <summary>
        /// Builds the dictionary from five header keys and then one entry per label that has a case
        /// below. Dictionary.Add throws ArgumentException on a repeated key, so labels must not
        /// repeat each other or a header key.
        /// </summary>
        public static void DictionaryInitialize(string savedfile)
        {
            dictionary = new System.Collections.Generic.Dictionary<string, string>();


            // Header keys also end in a space, like the label keys, so makefile can join key and
            // value with no separator.
            dictionary.Add("#Plugin ", Resources.PluginNo + " " + Resources.FileName_XML + ".xml");
            dictionary.Add("Vers_usr " ,globalclass.versionNo);
            // The date is taken at build time in day/month/two-digit-year form.
            dictionary.Add("Date_usr ", DateTime.Now.ToString("dd/MM/yy"));
            // An empty path is replaced only in this local copy, which feeds the File_usr value;
            // makefile keeps using the path it was given.
            savedfile = savedfile == "" ? Application.StartupPath + "\\Panel Pilot\\" + summary.getfilename() : savedfile;
            dictionary.Add("File_usr ", BM_Functions.getFilename(savedfile));

            dictionary.Add("Type1 ", Resources.Type);


                // Header entries are added first, so label entries follow them in the order of
                // labels.
                foreach (string s in labels)
                {
                    switch (s)
                    {
                        case ("Cal1Hi "):
                            // Max_Input is a two-decimal string in the current culture and is
                            // parsed back the same way, so "20.00" becomes 20 and prints as "20".
                            double calhi = Convert.ToDouble(Max_Input);
                            short calhiper;

                            // A MeterType other than "Analogue" or "Digital" adds no Cal1Hi entry.
                            switch (Resources.MeterType)
                            {
                                case ("Analogue"):

                                    // Maps a needle position (1 to 21) to a percentage in 5% steps,
                                    // as summary does, so 1 gives 0% and 21 gives 100%.
                                    calhiper = MaxCalVal.EndsWith("%") ? Convert.ToInt16(MaxCalVal.TrimEnd('%')) : Convert.ToInt16((Convert.ToInt16(MaxCalVal) - 1) * 5);

                                    // A current input is written as stored: scaling already keeps
                                    // it at a tenth, so 20.00 mA is stored and written as 2.
                                    switch (Resources.InputType)
                                    {
                                        case ("current"):
                                            break;
                                        case ("voltage"):
                                            break;
                                    }

                                    // For Max_Input "20.00" and MaxCalVal "21" this adds "20
                                    // 100%". A percent with decimals, such as "12.5%", makes
                                    // Convert.ToInt16 throw FormatException.
                                    dictionary.Add(s, calhi.ToString() + " " + calhiper.ToString() + "%");

                                    break;
                                case ("Digital"):

                                    switch (Resources.InputType)
                                    {
                                        case ("current"):
                                            break;
                                        case ("voltage"):
                                            break;
                                    }

                                    // Digital meters append MaxCalVal as stored, with no
                                    // step-to-percent mapping, so Max_Input "20.00" and MaxCalVal
                                    // "100%" give "20 100%".
                                    dictionary.Add(s, calhi.ToString() + " " + MaxCalVal);

                                    break;
                            }

                            break;
                        case ("Cal1Lo "):
                            // Min_Input is parsed in the current culture, as Max_Input is, so
                            // "4.00" gives callo 4.
                            double callo = Convert.ToDouble(Min_Input);
                            short callopper;

                            switch (Resources.MeterType)
                            {
                                case ("Analogue"):
                                    // This uses the same mapping as Cal1Hi, so step 1 gives 0% and
                                    // step 11 gives 50%.
                                    callopper = MinCalVal.EndsWith("%") ? Convert.ToInt16(MinCalVal.TrimEnd('%')) : Convert.ToInt16((Convert.ToInt16(MinCalVal) - 1) * 5);
                                    switch (Resources.InputType)
                                    {
                                        case ("current"):
                                            break;
                                        case ("voltage"):
                                            break;
                                    }
                                    // With Min_Input "4.00" and MinCalVal "1", this adds "4 0%".
                                    dictionary.Add(s, callo.ToString() + " " + callopper.ToString() + "%");

                                    break;
                                case ("Digital"):
                                    switch (Resources.InputType)
                                    {
                                        case ("current"):
                                            break;
                                        case ("voltage"):
                                            break;
                                    }
                                    // Digital meters append MinCalVal unchanged, giving "4 0%"
                                    // with its default "0%".
                                    dictionary.Add(s, callo.ToString() + " " + MinCalVal);
                                    break;
                            }
                            break;
                        case ("D1col "):
                            // summary.getcolour turns the colour into the text written; the L1col
                            // and K1col cases use the same call.
                            dictionary.Add(s, summary.getcolour(DigOutCol, true));
                            break;
                        case ("L1col "):
                            dictionary.Add(s, summary.getcolour(Lab1Col, true));
                        	break;
                        case ("Label1 "):
                            dictionary.Add(s, Lab1Txt);
                            break;

                        case ("K1col "):
                            dictionary.Add(s, summary.getcolour(BackgroundCol, true));
                            break;

                        case ("BLper "):
                            // BrightPercentage reads 100 when unset, so an unset brightness still
                            // writes "BLper 100".
                            dictionary.Add(s, BrightPercentage.ToString());
                            break;

                        case ("AlmHiOn "):
                            // AlmHiOn is null when unset, and an unset alarm adds no line.
                            if (AlmHiOn != null) dictionary.Add(s, AlmHiOn);
                            break;

                         case ("AlmHi_Icon "):
                            // An unset icon writes "-1", and makefile then leaves that line out.
                            // The hold entries and the low-alarm icon work the same way.
                            dictionary.Add(s, AlmHiIcon.ToString());
                            break;

                        case ("AlmHi_Hold "):
                            dictionary.Add(s, AlmHiHold.ToString());
                            break;

                        case ("AlmLoOn "):
                            if (AlmLoOn != null) dictionary.Add(s, AlmLoOn);
                            break;

                         case ("AlmLo_Icon "):
                            dictionary.Add(s, AlmLoIcon.ToString());
                            break;

                         case ("AlmLo_Hold "):
                            dictionary.Add(s, AlmLoHold.ToString());
                            break;

                         case ("Flash "):
                                // SplashTime maps in steps of ten: the unset -1 gives 0, 0 gives
                                // 10 and 2 gives 30. Whether the line is written depends on
                                // UseSplashScreen in makefile.
                                dictionary.Add(s, ((SplashTime + 1) * 10).ToString());
                                break;
                          // Labels with no case, such as "L2col " and "Label2 ", fall here and add
                          // no entry.
                          default: break;
                    }
                }




        }


        /// <summary>
        /// Sets the keys and their order for DictionaryInitialize. A new list replaces the old one
        /// on each call, so calling it again adds no duplicates.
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

            // DictionaryInitialize reads this array, so later changes to labelslist don't reach it
            // until this method runs again.
            labels = labelslist.ToArray();

        }

      

        /// <summary>
        /// Writes the settings to savedfile as one 1024-byte block and returns true. It returns
        /// false only when the temporary .agd file can't be deleted; errors in copying, writing or
        /// converting values throw instead. The .agd and .bin names are made by replacing ".cfg" in
        /// the lowercased file name, so savedfile is expected to end in .cfg.
        /// </summary>
        public static bool makefile(string savedfile)
        {

            // populateLabels must run before DictionaryInitialize, because DictionaryInitialize
            // iterates labels.
            populateLabels();

            DictionaryInitialize(savedfile);
            string buffer = "";

            foreach (KeyValuePair<string, string> kvp in dictionary)
            {
                // Each entry is written unless a check below clears this flag.
                bool writevalue = true;

                // Keys containing "Alm" cover the alarm threshold, icon and hold entries.
                if (kvp.Key.Contains("Alm"))
                {
                    int checknum;
                    // Only whole numbers pass TryParse. The icon and hold values do, so their
                    // unset -1 is left out. The thresholds carry two decimals, such as "5.00", so
                    // they fail TryParse and are written whenever present.
                    bool checkint = Int32.TryParse(kvp.Value, out checknum);
                    if (checkint)
                    {
                        if (Convert.ToDouble(kvp.Value) < 0)
                        {
                            writevalue = false;
                        }
                    }

                }

                // The Flash line is kept only when the splash screen is on, and keeping it also
                // copies the splash image next to the output.
                if (kvp.Key == "Flash ")
                {
                    if (UseSplashScreen == false)
                    {
                        writevalue = false;
                    }
                    else
                    {
                        string fname = BM_Functions.getFilename(savedfile);
                        // Lowercasing first lets ".CFG" match too, so "Meter.CFG" gives
                        // "meter.bin".
                        fname = fname.ToLower().Replace(".cfg", ".bin");

                        string path = summary.getfpath2(savedfile);

                       

                        // Copies from the folder in globalclass.temppath and overwrites any
                        // existing .bin. A missing splash.bin throws FileNotFoundException out of
                        // makefile.
                        File.Copy(globalclass.temppath + "\\splash.bin", path + "\\" + fname, true);

                    }
                }



                if (writevalue == true)
                    {
                        // Each pair becomes one CRLF-ended line such as "BLper 100".
                        buffer = buffer + kvp.Key + kvp.Value + "\r\n";
                     }

            }

            // Pads the text with spaces to at least 1024 characters. Longer text is left whole
            // here and cut to 1024 bytes when read back.
            if (buffer.Length < 1024)
            {
                do
                {
                    buffer = buffer + " ";
                }
                while (buffer.Length < 1024);
            }


            string filenameclean = BM_Functions.getFilename(savedfile);
            // The temporary file sits in the output's folder and uses the output's lowercased name
            // with ".agd" in place of ".cfg".
            filenameclean = filenameclean.ToLower().Replace(".cfg", ".agd");
            string fpath = summary.getfpath2(savedfile);

            // StreamWriter writes UTF-8 by default, so a character from U+0080 to U+00BF, such as
            // the degree sign, is written as 0xC2 followed by one more byte.
            TextWriter agdWriter = new StreamWriter(fpath + "\\" + filenameclean);
            agdWriter.Write(buffer);
            agdWriter.Close();
            agdWriter.Dispose();

            // read txt file, drop 0xC2 bytes and pad with spaces to end of block, then save file.

            byte[] txtfile = null;
            FileStream fs = new FileStream(fpath + "\\" + filenameclean, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);

            // The padding above gives at least 1024 characters, and so at least 1024 bytes, so
            // this reads a full block.
            txtfile = br.ReadBytes(1024);


            // The output block is always exactly 1024 bytes, whatever is dropped or cut.
            byte[] newtxtfile = new byte[1024];


            // chkno holds the index of the last byte copied, so -1 means none has been copied yet.
            int chkno = -1;

            // The loop stops before the last byte, index 1023, so at most 1023 bytes are copied
            // and at least one space is always added below.
            for (int n = 0; n < txtfile.Length - 1; n++)
            {

                // Dropping the 0xC2 lead byte keeps the byte after it, so the degree sign's C2 B0
                // becomes the single byte B0.
                if (txtfile[n] != 194)
                {
                    chkno = chkno + 1;
                    newtxtfile[chkno] = txtfile[n];

                }
            }

            // Fills every index after the last copied byte, up to 1023, with spaces (32). If three
            // 0xC2 bytes were dropped, copying ends at index 1019 and spaces fill 1020 to 1023.
            do
            {

                chkno = chkno + 1;
                newtxtfile[chkno] = 32;


            } while (chkno < 1023);

            // FileMode.Create replaces any existing file, so the block is written over savedfile
            // itself, not under the .agd name.
            FileStream stream = new FileStream(savedfile, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
            BinaryWriter writer = new BinaryWriter(stream);

            writer.Write(newtxtfile);

            // Both streams are closed before the delete, so the .agd file is no longer open when
            // it is removed.
            writer.Close();
            br.Close();

            stream.Dispose();
            fs.Dispose();

            // A failed delete returns false even though savedfile has already been written.
            try
            { File.Delete(fpath + "\\" + filenameclean); }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Appends one null slot per public property of this class (47) and then fills the slots
        /// with defaults. The properties use fixed indices 0 to 46, so the new slots line up with
        /// them only when globalvars is empty before the call. Reading a property while globalvars
        /// has fewer entries than its index needs throws ArgumentOutOfRangeException.
        /// </summary>
        public static void Initialize()
        {
            // A new public property adds a slot here automatically, but it still needs its own
            // index and a line in globsInitialize.
            foreach (PropertyInfo propertyInfo in typeof(PluginSettings).GetProperties())
            {
                globalclass.globalvars.Add(null);
            }
            globsInitialize();
        }

        /// <summary>
        /// Reads each property and stores the result back in its slot. A null slot takes its
        /// getter's default, so slot 0 becomes Color.Red, and a set slot is stored in the getter's
        /// form, such as an int in place of a numeric string. AlmHiOn and AlmLoOn return null when
        /// unset, so their slots stay null. Each line reads and writes the same slot, so the order
        /// of the lines doesn't matter.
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
            globalclass.globalvars[26] = DigOutCol;
            globalclass.globalvars[27] = BackgroundCol;
            globalclass.globalvars[28] = Lab1Txt;
            globalclass.globalvars[29] = MinLabTxt;
            globalclass.globalvars[30] = MidLabTxt;
            globalclass.globalvars[31] = MaxLabTxt;
            // Min_Input and Max_Input are stored as two-decimal strings when set, or as the
            // resource defaults unchanged when not.
            globalclass.globalvars[32] = Min_Input;
            globalclass.globalvars[33] = Max_Input;
            globalclass.globalvars[34] = MinCalVal;
            globalclass.globalvars[35] = MaxCalVal;
            globalclass.globalvars[36] = MinDigVal;
            globalclass.globalvars[37] = MaxDigVal;
            globalclass.globalvars[38] = AlmHiOn;
            globalclass.globalvars[39] = AlmHiIcon;
            globalclass.globalvars[40] = AlmHiHold;
            globalclass.globalvars[41] = AlmLoOn;
            globalclass.globalvars[42] = AlmLoIcon;
            globalclass.globalvars[43] = AlmLoHold;
            globalclass.globalvars[44] = BrightPercentage;
            globalclass.globalvars[45] = UseSplashScreen;
            globalclass.globalvars[46] = SplashTime;
            
        }


        /// <summary>
        /// Sections 1 to 7 default to red, 8 to 15 to yellow and 16 to 21 to green. The cast needs
        /// the slot to hold a Color; any other type throws InvalidCastException.
        /// </summary>
        public static System.Drawing.Color sec1Col
        {
            get
            {
                return ((globalclass.globalvars[0] != null) ? (System.Drawing.Color)globalclass.globalvars[0] : System.Drawing.Color.Red);
            }
            set
            {
                globalclass.globalvars[0] = value;
            }
        }

        public static System.Drawing.Color sec2Col
        {
            get
            {
                return ((globalclass.globalvars[1] != null) ? (System.Drawing.Color)globalclass.globalvars[1] : System.Drawing.Color.Red);
            }
            set
            {
                globalclass.globalvars[1] = value;
            }
        }

        public static System.Drawing.Color sec3Col
        {
            get
            {
                return ((globalclass.globalvars[2] != null) ? (System.Drawing.Color)globalclass.globalvars[2] : System.Drawing.Color.Red);
            }
            set
            {
                globalclass.globalvars[2] = value;
            }
        }

        public static System.Drawing.Color sec4Col
        {
            get
            {
                return ((globalclass.globalvars[3] != null) ? (System.Drawing.Color)globalclass.globalvars[3] : System.Drawing.Color.Red);
            }
            set
            {
                globalclass.globalvars[3] = value;
            }
        }

        public static System.Drawing.Color sec5Col
        {
            get
            {
                return ((globalclass.globalvars[4] != null) ? (System.Drawing.Color)globalclass.globalvars[4] : System.Drawing.Color.Red);
            }
            set
            {
                globalclass.globalvars[4] = value;
            }
        }

        public static System.Drawing.Color sec6Col
        {
            get
            {
                return ((globalclass.globalvars[5] != null) ? (System.Drawing.Color)globalclass.globalvars[5] : System.Drawing.Color.Red);
            }
            set
            {
                globalclass.globalvars[5] = value;
            }
        }

        public static System.Drawing.Color sec7Col
        {
            get
            {
                return ((globalclass.globalvars[6] != null) ? (System.Drawing.Color)globalclass.globalvars[6] : System.Drawing.Color.Red);
            }
            set
            {
                globalclass.globalvars[6] = value;
            }
        }

        public static System.Drawing.Color sec8Col
        {
            get
            {
                return ((globalclass.globalvars[7] != null) ? (System.Drawing.Color)globalclass.globalvars[7] : System.Drawing.Color.Yellow);
            }
            set
            {
                globalclass.globalvars[7] = value;
            }
        }

        public static System.Drawing.Color sec9Col
        {
            get
            {
                return ((globalclass.globalvars[8] != null) ? (System.Drawing.Color)globalclass.globalvars[8] : System.Drawing.Color.Yellow);
            }
            set
            {
                globalclass.globalvars[8] = value;
            }
        }

        public static System.Drawing.Color sec10Col
        {
            get
            {
                return ((globalclass.globalvars[9] != null) ? (System.Drawing.Color)globalclass.globalvars[9] : System.Drawing.Color.Yellow);
            }
            set
            {
                globalclass.globalvars[9] = value;
            }
        }

        public static System.Drawing.Color sec11Col
        {
            get
            {
                return ((globalclass.globalvars[10] != null) ? (System.Drawing.Color)globalclass.globalvars[10] : System.Drawing.Color.Yellow);
            }
            set
            {
                globalclass.globalvars[10] = value;
            }
        }

        public static System.Drawing.Color sec12Col
        {
            get
            {
                return ((globalclass.globalvars[11] != null) ? (System.Drawing.Color)globalclass.globalvars[11] : System.Drawing.Color.Yellow);
            }
            set
            {
                globalclass.globalvars[11] = value;
            }
        }

        public static System.Drawing.Color sec13Col
        {
            get
            {
                return ((globalclass.globalvars[12] != null) ? (System.Drawing.Color)globalclass.globalvars[12] : System.Drawing.Color.Yellow);
            }
            set
            {
                globalclass.globalvars[12] = value;
            }
        }

        public static System.Drawing.Color sec14Col
        {
            get
            {
                return ((globalclass.globalvars[13] != null) ? (System.Drawing.Color)globalclass.globalvars[13] : System.Drawing.Color.Yellow);
            }
            set
            {
                globalclass.globalvars[13] = value;
            }
        }

        public static System.Drawing.Color sec15Col
        {
            get
            {
                return ((globalclass.globalvars[14] != null) ? (System.Drawing.Color)globalclass.globalvars[14] : System.Drawing.Color.Yellow);
            }
            set
            {
                globalclass.globalvars[14] = value;
            }
        }

        public static System.Drawing.Color sec16Col
        {
            get
            {
                return ((globalclass.globalvars[15] != null) ? (System.Drawing.Color)globalclass.globalvars[15] : System.Drawing.Color.Green);
            }
            set
            {
                globalclass.globalvars[15] = value;
            }
        }

        public static System.Drawing.Color sec17Col
        {
            get
            {
                return ((globalclass.globalvars[16] != null) ? (System.Drawing.Color)globalclass.globalvars[16] : System.Drawing.Color.Green);
            }
            set
            {
                globalclass.globalvars[16] = value;
            }
        }

        public static System.Drawing.Color sec18Col
        {
            get
            {
                return ((globalclass.globalvars[17] != null) ? (System.Drawing.Color)globalclass.globalvars[17] : System.Drawing.Color.Green);
            }
            set
            {
                globalclass.globalvars[17] = value;
            }
        }

        public static System.Drawing.Color sec19Col
        {
            get
            {
                return ((globalclass.globalvars[18] != null) ? (System.Drawing.Color)globalclass.globalvars[18] : System.Drawing.Color.Green);
            }
            set
            {
                globalclass.globalvars[18] = value;
            }
        }

        public static System.Drawing.Color sec20Col
        {
            get
            {
                return ((globalclass.globalvars[19] != null) ? (System.Drawing.Color)globalclass.globalvars[19] : System.Drawing.Color.Green);
            }
            set
            {
                globalclass.globalvars[19] = value;
            }
        }

        public static System.Drawing.Color sec21Col
        {
            get
            {
                return ((globalclass.globalvars[20] != null) ? (System.Drawing.Color)globalclass.globalvars[20] : System.Drawing.Color.Green);
            }
            set
            {
                globalclass.globalvars[20] = value;
            }
        }

        /// <summary>
        /// Pointer, label and digital-output colours default to white, and BackgroundCol defaults
        /// to black.
        /// </summary>
        public static System.Drawing.Color PointerCol
        {
            get
            {
                return ((globalclass.globalvars[21] != null) ? (System.Drawing.Color)globalclass.globalvars[21] : System.Drawing.Color.White);
            }
            set
            {
                globalclass.globalvars[21] = value;
            }
        }

        public static System.Drawing.Color MinLabCol
        {
            get
            {
                return ((globalclass.globalvars[22] != null) ? (System.Drawing.Color)globalclass.globalvars[22] : System.Drawing.Color.White);
            }
            set
            {
                globalclass.globalvars[22] = value;
            }
        }

        public static System.Drawing.Color MidLabCol
        {
            get
            {
                return ((globalclass.globalvars[23] != null) ? (System.Drawing.Color)globalclass.globalvars[23] : System.Drawing.Color.White);
            }
            set
            {
                globalclass.globalvars[23] = value;
            }
        }

        public static System.Drawing.Color MaxLabCol
        {
            get
            {
                return ((globalclass.globalvars[24] != null) ? (System.Drawing.Color)globalclass.globalvars[24] : System.Drawing.Color.White);
            }
            set
            {
                globalclass.globalvars[24] = value;
            }
        }

        public static System.Drawing.Color Lab1Col
        {
            get
            {
                return ((globalclass.globalvars[25] != null) ? (System.Drawing.Color)globalclass.globalvars[25] : System.Drawing.Color.White);
            }
            set
            {
                globalclass.globalvars[25] = value;
            }
        }

        public static System.Drawing.Color DigOutCol
        {
            get
            {
                return ((globalclass.globalvars[26] != null) ? (System.Drawing.Color)globalclass.globalvars[26] : System.Drawing.Color.White);
            }
            set
            {
                globalclass.globalvars[26] = value;
            }
        }

        public static System.Drawing.Color BackgroundCol
        {
            get
            {
                return ((globalclass.globalvars[27] != null) ? (System.Drawing.Color)globalclass.globalvars[27] : System.Drawing.Color.Black);
            }
            set
            {
                globalclass.globalvars[27] = value;
            }
        }

        /// <summary>
        /// Text getters return the slot's ToString, so a value of any type reads back as a string.
        /// </summary>
        public static string Lab1Txt
        {
            get
            {
                return ((globalclass.globalvars[28] != null) ? globalclass.globalvars[28].ToString() : "Label1");
            }
            set
            {
                globalclass.globalvars[28] = value;
            }
        }

        public static string MinLabTxt
        {
            get
            {
                return ((globalclass.globalvars[29] != null) ? globalclass.globalvars[29].ToString() : "0%");
            }
            set
            {
                globalclass.globalvars[29] = value;
            }
        }

        public static string MidLabTxt
        {
            get
            {
                return ((globalclass.globalvars[30] != null) ? globalclass.globalvars[30].ToString() : "50%");
            }
            set
            {
                globalclass.globalvars[30] = value;
            }
        }

        public static string MaxLabTxt
        {
            get
            {
                return ((globalclass.globalvars[31] != null) ? globalclass.globalvars[31].ToString() : "100%");
            }
            set
            {
                globalclass.globalvars[31] = value;
            }
        }

        public static string Min_Input
        {
            get
            {
                // A stored value, its point read as the culture's separator (the resource default
                // "0.4" keeps a point), is converted and returned with two decimals, so "7.5"
                // becomes "7.50". An empty slot returns the resource default unformatted.
                return ((globalclass.globalvars[32] != null) ? Convert.ToDouble(globalclass.globalvars[32].ToString().Replace(".", scaling.DecimalSeparator().ToString())).ToString("0.00") : Resources.DefaultInput_Low);
            }
            set
            {
                globalclass.globalvars[32] = value;
            }
        }

        public static string Max_Input
        {
            
            get
            {
                return ((globalclass.globalvars[33] != null) ? Convert.ToDouble(globalclass.globalvars[33]).ToString("0.00") : Resources.DefaultInput_High);
            }
            set
            {
                globalclass.globalvars[33] = value;
            }
        }

        public static string MinCalVal
        {
            get
            {
                // MinCalVal and MaxCalVal hold either a percent such as "50%" or a plain step
                // number; DictionaryInitialize accepts both forms for analogue meters.
                return ((globalclass.globalvars[34] != null) ? globalclass.globalvars[34].ToString() : "0%");
            }
            set
            {
                globalclass.globalvars[34] = value;
            }
        }

        public static string MaxCalVal
        {
            get
            {
                return ((globalclass.globalvars[35] != null) ? globalclass.globalvars[35].ToString() : "100%");
            }
            set
            {
                globalclass.globalvars[35] = value;
            }
        }

        public static string MinDigVal
        {
            get
            {
                return ((globalclass.globalvars[36] != null) ? globalclass.globalvars[36].ToString() : "0");
            }
            set
            {
                globalclass.globalvars[36] = value;
            }
        }

        public static string MaxDigVal
        {
            get
            {
                return ((globalclass.globalvars[37] != null) ? globalclass.globalvars[37].ToString() : "100");
            }
            set
            {
                globalclass.globalvars[37] = value;
            }
        }

        public static string AlmHiOn
        {
            get
            {
                // Returns null when unset, which tells DictionaryInitialize to leave the threshold
                // out. A set value comes back with two decimals, so 5 gives "5.00".
                return ((globalclass.globalvars[38] != null) ? Convert.ToDouble(globalclass.globalvars[38]).ToString("0.00") : null);
            }
            set
            {
                globalclass.globalvars[38] = value;
            }
        }

        public static int AlmHiIcon
        {
            get
            {
                // -1 marks an unset icon. makefile drops any Alm entry whose value parses as a
                // negative whole number.
                return ((globalclass.globalvars[39] != null) ? Convert.ToInt32(globalclass.globalvars[39]) : -1);
            }
            set
            {
                globalclass.globalvars[39] = value;
            }
        }

        public static int AlmHiHold
        {
            get
            {
                return ((globalclass.globalvars[40] != null) ? Convert.ToInt32(globalclass.globalvars[40]) : -1);
            }
            set
            {
                globalclass.globalvars[40] = value;
            }
        }

        public static string AlmLoOn
        {
            get
            {
                return ((globalclass.globalvars[41] != null) ? Convert.ToDouble(globalclass.globalvars[41]).ToString("0.00") : null);
            }
            set
            {
                globalclass.globalvars[41] = value;
            }
        }

        public static int AlmLoIcon
        {
            get
            {
                return ((globalclass.globalvars[42] != null) ? Convert.ToInt32(globalclass.globalvars[42]) : -1);
            }
            set
            {
                globalclass.globalvars[42] = value;
            }
        }

        public static int AlmLoHold
        {
            get
            {
                return ((globalclass.globalvars[43] != null) ? Convert.ToInt32(globalclass.globalvars[43]) : -1);
            }
            set
            {
                globalclass.globalvars[43] = value;
            }
        }

        public static int BrightPercentage
        {
            get
            {
                return ((globalclass.globalvars[44] != null) ? Convert.ToInt32(globalclass.globalvars[44]) : 100);
            }
            set
            {
                globalclass.globalvars[44] = value;
            }
        }

        public static bool UseSplashScreen
        {
            get
            {
                // The cast needs the slot to hold a bool; a stored string such as "true" throws
                // InvalidCastException.
                return ((globalclass.globalvars[45] != null) ? (bool)globalclass.globalvars[45] : false);
            }
            set
            {
                globalclass.globalvars[45] = value;
            }
        }

        public static int SplashTime
        {
            get
            {
                // Returns -1 when unset, which DictionaryInitialize turns into a Flash value of 0.
                return ((globalclass.globalvars[46] != null) ? Convert.ToInt32(globalclass.globalvars[46]) : -1);
            }
            set
            {
                globalclass.globalvars[46] = value;
            }
        }
		
	}
}
