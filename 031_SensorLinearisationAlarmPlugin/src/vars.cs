/*
 * Keeps the plugin's settings in the shared PanelPilot.globalclass.globalvars list, one slot per
 * property of the static class vars, and exposes each slot as a typed static property. Initialize
 * appends one null slot for each property and then calls globsInitialize, which reads every
 * property and writes the result back, so each empty slot ends up holding that property's default.
 * Each getter returns a fixed default when its slot is null and otherwise converts the stored
 * object to the property's type; each setter stores the given value unchanged. The slot indices
 * are hard-coded, so Initialize has to run before any property is read or written.
 */
using PanelPilot;
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using SensorLinearisationAlarmPlugin.Properties;

namespace SensorLinearisationAlarmPlugin
{
    /// <summary>
    /// Every public property here owns one fixed slot index. Initialize sizes the list by counting
    /// these properties through reflection, so a new property needs a new unused index, its own
    /// getter and setter on that index, and a matching line in globsInitialize.
    /// </summary>
    public static class vars
    {
        
        /// <summary>
        /// Must run once before any property is touched. Slots are appended, so the hard-coded
        /// indices 0 to 84 line up with the slots created here only when globalvars was empty
        /// beforehand; a second call appends another 85 nulls after the ones in use, while the
        /// properties keep reading the first 85.
        /// </summary>
        public static void Initialize()
        {
            // The parameterless GetProperties returns public static properties as well as instance
            // ones, so each property below is counted. Only the count matters, not the order
            // reflection returns them in: the 85 properties from BackgroundCol to AlmLoHold give
            // 85 slots, indices 0 to 84.
            foreach (var v in typeof(vars).GetProperties())
            {
                // Null marks a slot as unset; each getter falls back to its default on it, most
                // through an explicit null test and AlmHiHold and AlmLoHold through
                // Convert.ToInt32.
                PanelPilot.globalclass.globalvars.Add(null);
            }

            // Has to come after the loop, since globsInitialize indexes slots that only exist once
            // they have been appended.
            globsInitialize();
        }

        /// <summary>
        /// Writes each property's getter result back into that property's own slot. Right after
        /// Initialize every slot is null, so this fills each with its default, for example slot 76
        /// becomes 100 and slot 4 becomes "Label 1". A slot already holding a value gets its
        /// converted form back instead, so a later call normalises stored objects to the getter's
        /// type, and a value the getter cannot convert, such as a non-Color in slot 0, makes this
        /// throw.
        /// </summary>
        public static void globsInitialize()
        {
            // Each left-hand index must equal the index used inside that property's getter and
            // setter; the mapping is purely positional and nothing checks it.
            PanelPilot.globalclass.globalvars[0] = vars.BackgroundCol;
            PanelPilot.globalclass.globalvars[1] = vars.DigOutCol;
            PanelPilot.globalclass.globalvars[2] = vars.Lab1Col;
            PanelPilot.globalclass.globalvars[3] = vars.Lab2Col;
            PanelPilot.globalclass.globalvars[4] = vars.Lab1Txt;
            PanelPilot.globalclass.globalvars[5] = vars.Lab2Txt;
            // NoOp reads as -1 while unset, so slot 6 is stored as a boxed -1 here.
            PanelPilot.globalclass.globalvars[6] = vars.NoOp;
            // The three runs xD1 to xD20, yD1 to yD20 and kD1 to kD20 take consecutive blocks 7 to
            // 26, 27 to 46 and 47 to 66, so entry n of each run sits at index 6 + n, 26 + n and 46
            // + n; for example xD5 is slot 11 and kD20 is slot 66.
            PanelPilot.globalclass.globalvars[7] = vars.xD1;
            PanelPilot.globalclass.globalvars[8] = vars.xD2;
            PanelPilot.globalclass.globalvars[9] = vars.xD3;
            PanelPilot.globalclass.globalvars[10] = vars.xD4;
            PanelPilot.globalclass.globalvars[11] = vars.xD5;
            PanelPilot.globalclass.globalvars[12] = vars.xD6;
            PanelPilot.globalclass.globalvars[13] = vars.xD7;
            PanelPilot.globalclass.globalvars[14] = vars.xD8;
            PanelPilot.globalclass.globalvars[15] = vars.xD9;
            PanelPilot.globalclass.globalvars[16] = vars.xD10;
            PanelPilot.globalclass.globalvars[17] = vars.xD11;
            PanelPilot.globalclass.globalvars[18] = vars.xD12;
            PanelPilot.globalclass.globalvars[19] = vars.xD13;
            PanelPilot.globalclass.globalvars[20] = vars.xD14;
            PanelPilot.globalclass.globalvars[21] = vars.xD15;
            PanelPilot.globalclass.globalvars[22] = vars.xD16;
            PanelPilot.globalclass.globalvars[23] = vars.xD17;
            PanelPilot.globalclass.globalvars[24] = vars.xD18;
            PanelPilot.globalclass.globalvars[25] = vars.xD19;
            PanelPilot.globalclass.globalvars[26] = vars.xD20;
            // Unset yD slots become the string "0", like the xD slots before them.
            PanelPilot.globalclass.globalvars[27] = vars.yD1;
            PanelPilot.globalclass.globalvars[28] = vars.yD2;
            PanelPilot.globalclass.globalvars[29] = vars.yD3;
            PanelPilot.globalclass.globalvars[30] = vars.yD4;
            PanelPilot.globalclass.globalvars[31] = vars.yD5;
            PanelPilot.globalclass.globalvars[32] = vars.yD6;
            PanelPilot.globalclass.globalvars[33] = vars.yD7;
            PanelPilot.globalclass.globalvars[34] = vars.yD8;
            PanelPilot.globalclass.globalvars[35] = vars.yD9;
            PanelPilot.globalclass.globalvars[36] = vars.yD10;
            PanelPilot.globalclass.globalvars[37] = vars.yD11;
            PanelPilot.globalclass.globalvars[38] = vars.yD12;
            PanelPilot.globalclass.globalvars[39] = vars.yD13;
            PanelPilot.globalclass.globalvars[40] = vars.yD14;
            PanelPilot.globalclass.globalvars[41] = vars.yD15;
            PanelPilot.globalclass.globalvars[42] = vars.yD16;
            PanelPilot.globalclass.globalvars[43] = vars.yD17;
            PanelPilot.globalclass.globalvars[44] = vars.yD18;
            PanelPilot.globalclass.globalvars[45] = vars.yD19;
            PanelPilot.globalclass.globalvars[46] = vars.yD20;
            // Unset kD slots also become the string "0".
            PanelPilot.globalclass.globalvars[47] = vars.kD1;
            PanelPilot.globalclass.globalvars[48] = vars.kD2;
            PanelPilot.globalclass.globalvars[49] = vars.kD3;
            PanelPilot.globalclass.globalvars[50] = vars.kD4;
            PanelPilot.globalclass.globalvars[51] = vars.kD5;
            PanelPilot.globalclass.globalvars[52] = vars.kD6;
            PanelPilot.globalclass.globalvars[53] = vars.kD7;
            PanelPilot.globalclass.globalvars[54] = vars.kD8;
            PanelPilot.globalclass.globalvars[55] = vars.kD9;
            PanelPilot.globalclass.globalvars[56] = vars.kD10;
            PanelPilot.globalclass.globalvars[57] = vars.kD11;
            PanelPilot.globalclass.globalvars[58] = vars.kD12;
            PanelPilot.globalclass.globalvars[59] = vars.kD13;
            PanelPilot.globalclass.globalvars[60] = vars.kD14;
            PanelPilot.globalclass.globalvars[61] = vars.kD15;
            PanelPilot.globalclass.globalvars[62] = vars.kD16;
            PanelPilot.globalclass.globalvars[63] = vars.kD17;
            PanelPilot.globalclass.globalvars[64] = vars.kD18;
            PanelPilot.globalclass.globalvars[65] = vars.kD19;
            PanelPilot.globalclass.globalvars[66] = vars.kD20;
            // Slots 67 to 75 receive text defaults here, "10.00" or "0.00" for the value slots and
            // "0" for MinMaxMode, not numbers.
            PanelPilot.globalclass.globalvars[67] = vars.VoltHi;
            PanelPilot.globalclass.globalvars[68] = vars.DigitHi;
            PanelPilot.globalclass.globalvars[69] = vars.VoltLo;
            PanelPilot.globalclass.globalvars[70] = vars.DigitLo;
            PanelPilot.globalclass.globalvars[71] = vars.MinMaxMode;
            PanelPilot.globalclass.globalvars[72] = vars.VoltMin;
            PanelPilot.globalclass.globalvars[73] = vars.DigitMin;
            PanelPilot.globalclass.globalvars[74] = vars.VoltMax;
            PanelPilot.globalclass.globalvars[75] = vars.DigitMax;
            // Int and bool results are boxed when stored, so after this call slots 76, 77 and 78
            // hold an int 100, a bool false and an int -1 unless they were already set.
            PanelPilot.globalclass.globalvars[76] = vars.BrightPercentage;
            PanelPilot.globalclass.globalvars[77] = vars.UseSplashScreen;
            PanelPilot.globalclass.globalvars[78] = vars.SplashTime;
            // Slots 79 and 82 stay null when unset, because AlmHiOn and AlmLoOn return null rather
            // than a default; a stored number is written back as a one-decimal string, so 12.345
            // becomes "12.3".
            PanelPilot.globalclass.globalvars[79] = vars.AlmHiOn;
            PanelPilot.globalclass.globalvars[80] = vars.AlmHiIcon;
            // Unlike the icon slots, an unset hold slot becomes 0, not -1: Convert.ToInt32 turns
            // null into 0 without throwing, so the catch in AlmHiHold and AlmLoHold is not reached
            // for null.
            PanelPilot.globalclass.globalvars[81] = vars.AlmHiHold;
            PanelPilot.globalclass.globalvars[82] = vars.AlmLoOn;
            PanelPilot.globalclass.globalvars[83] = vars.AlmLoIcon;
            PanelPilot.globalclass.globalvars[84] = vars.AlmLoHold;
        }
        /// <summary>
        /// The colour getters unbox the slot directly, so the slot must hold a boxed
        /// System.Drawing.Color; any other type throws InvalidCastException, and Black is returned
        /// only when the slot is null. The setter stores the Color boxed.
        /// </summary>
        public static System.Drawing.Color BackgroundCol { get { return (PanelPilot.globalclass.globalvars[0] == null) ? System.Drawing.Color.Black : (System.Drawing.Color)PanelPilot.globalclass.globalvars[0]; } set { PanelPilot.globalclass.globalvars[0] = value; } }
        public static System.Drawing.Color DigOutCol { get { return (PanelPilot.globalclass.globalvars[1] == null) ? System.Drawing.Color.Black : (System.Drawing.Color)PanelPilot.globalclass.globalvars[1]; } set { PanelPilot.globalclass.globalvars[1] = value; } }
        public static System.Drawing.Color Lab1Col { get { return (PanelPilot.globalclass.globalvars[2] == null) ? System.Drawing.Color.Black : (System.Drawing.Color)PanelPilot.globalclass.globalvars[2]; } set { PanelPilot.globalclass.globalvars[2] = value; } }
        public static System.Drawing.Color Lab2Col { get { return (PanelPilot.globalclass.globalvars[3] == null) ? System.Drawing.Color.Black : (System.Drawing.Color)PanelPilot.globalclass.globalvars[3]; } set { PanelPilot.globalclass.globalvars[3] = value; } }
        /// <summary>
        /// The text getters accept any stored object and return its ToString, so a number stored
        /// here reads back as its digits; the default "Label 1" is returned only for null, not for
        /// an empty string.
        /// </summary>
        public static String Lab1Txt { get { return (PanelPilot.globalclass.globalvars[4] == null) ? "Label 1" : PanelPilot.globalclass.globalvars[4].ToString(); } set { PanelPilot.globalclass.globalvars[4] = value; } }
        public static String Lab2Txt { get { return (PanelPilot.globalclass.globalvars[5] == null) ? "Label 2" : PanelPilot.globalclass.globalvars[5].ToString(); } set { PanelPilot.globalclass.globalvars[5] = value; } }
        /// <summary>
        /// Convert.ToInt32 accepts a boxed int, other numeric types or a numeric string, so the
        /// slot may hold any of these; text that does not parse throws FormatException, and a
        /// stored 3.7 reads as 4. While the slot is null the result is -1.
        /// </summary>
        public static int NoOp { get { return (PanelPilot.globalclass.globalvars[6] == null) ? -1 : System.Convert.ToInt32(PanelPilot.globalclass.globalvars[6]); } set { PanelPilot.globalclass.globalvars[6] = value; } }
        /// <summary>
        /// The xD, yD and kD entries are kept and returned as strings with a default of "0";
        /// nothing is parsed here, so whatever text is stored, including text that is not a number,
        /// reads back unchanged.
        /// </summary>
        public static String xD1 { get { return (PanelPilot.globalclass.globalvars[7] == null) ? "0" : PanelPilot.globalclass.globalvars[7].ToString(); } set { PanelPilot.globalclass.globalvars[7] = value; } }
        public static String xD2 { get { return (PanelPilot.globalclass.globalvars[8] == null) ? "0" : PanelPilot.globalclass.globalvars[8].ToString(); } set { PanelPilot.globalclass.globalvars[8] = value; } }
        public static String xD3 { get { return (PanelPilot.globalclass.globalvars[9] == null) ? "0" : PanelPilot.globalclass.globalvars[9].ToString(); } set { PanelPilot.globalclass.globalvars[9] = value; } }
        public static String xD4 { get { return (PanelPilot.globalclass.globalvars[10] == null) ? "0" : PanelPilot.globalclass.globalvars[10].ToString(); } set { PanelPilot.globalclass.globalvars[10] = value; } }
        public static String xD5 { get { return (PanelPilot.globalclass.globalvars[11] == null) ? "0" : PanelPilot.globalclass.globalvars[11].ToString(); } set { PanelPilot.globalclass.globalvars[11] = value; } }
        public static String xD6 { get { return (PanelPilot.globalclass.globalvars[12] == null) ? "0" : PanelPilot.globalclass.globalvars[12].ToString(); } set { PanelPilot.globalclass.globalvars[12] = value; } }
        public static String xD7 { get { return (PanelPilot.globalclass.globalvars[13] == null) ? "0" : PanelPilot.globalclass.globalvars[13].ToString(); } set { PanelPilot.globalclass.globalvars[13] = value; } }
        public static String xD8 { get { return (PanelPilot.globalclass.globalvars[14] == null) ? "0" : PanelPilot.globalclass.globalvars[14].ToString(); } set { PanelPilot.globalclass.globalvars[14] = value; } }
        public static String xD9 { get { return (PanelPilot.globalclass.globalvars[15] == null) ? "0" : PanelPilot.globalclass.globalvars[15].ToString(); } set { PanelPilot.globalclass.globalvars[15] = value; } }
        public static String xD10 { get { return (PanelPilot.globalclass.globalvars[16] == null) ? "0" : PanelPilot.globalclass.globalvars[16].ToString(); } set { PanelPilot.globalclass.globalvars[16] = value; } }
        public static String xD11 { get { return (PanelPilot.globalclass.globalvars[17] == null) ? "0" : PanelPilot.globalclass.globalvars[17].ToString(); } set { PanelPilot.globalclass.globalvars[17] = value; } }
        public static String xD12 { get { return (PanelPilot.globalclass.globalvars[18] == null) ? "0" : PanelPilot.globalclass.globalvars[18].ToString(); } set { PanelPilot.globalclass.globalvars[18] = value; } }
        public static String xD13 { get { return (PanelPilot.globalclass.globalvars[19] == null) ? "0" : PanelPilot.globalclass.globalvars[19].ToString(); } set { PanelPilot.globalclass.globalvars[19] = value; } }
        public static String xD14 { get { return (PanelPilot.globalclass.globalvars[20] == null) ? "0" : PanelPilot.globalclass.globalvars[20].ToString(); } set { PanelPilot.globalclass.globalvars[20] = value; } }
        public static String xD15 { get { return (PanelPilot.globalclass.globalvars[21] == null) ? "0" : PanelPilot.globalclass.globalvars[21].ToString(); } set { PanelPilot.globalclass.globalvars[21] = value; } }
        public static String xD16 { get { return (PanelPilot.globalclass.globalvars[22] == null) ? "0" : PanelPilot.globalclass.globalvars[22].ToString(); } set { PanelPilot.globalclass.globalvars[22] = value; } }
        public static String xD17 { get { return (PanelPilot.globalclass.globalvars[23] == null) ? "0" : PanelPilot.globalclass.globalvars[23].ToString(); } set { PanelPilot.globalclass.globalvars[23] = value; } }
        public static String xD18 { get { return (PanelPilot.globalclass.globalvars[24] == null) ? "0" : PanelPilot.globalclass.globalvars[24].ToString(); } set { PanelPilot.globalclass.globalvars[24] = value; } }
        public static String xD19 { get { return (PanelPilot.globalclass.globalvars[25] == null) ? "0" : PanelPilot.globalclass.globalvars[25].ToString(); } set { PanelPilot.globalclass.globalvars[25] = value; } }
        public static String xD20 { get { return (PanelPilot.globalclass.globalvars[26] == null) ? "0" : PanelPilot.globalclass.globalvars[26].ToString(); } set { PanelPilot.globalclass.globalvars[26] = value; } }
        /// <summary>
        /// yD1 to yD20 follow the same text-with-"0"-default pattern in slots 27 to 46.
        /// </summary>
        public static String yD1 { get { return (PanelPilot.globalclass.globalvars[27] == null) ? "0" : PanelPilot.globalclass.globalvars[27].ToString(); } set { PanelPilot.globalclass.globalvars[27] = value; } }
        public static String yD2 { get { return (PanelPilot.globalclass.globalvars[28] == null) ? "0" : PanelPilot.globalclass.globalvars[28].ToString(); } set { PanelPilot.globalclass.globalvars[28] = value; } }
        public static String yD3 { get { return (PanelPilot.globalclass.globalvars[29] == null) ? "0" : PanelPilot.globalclass.globalvars[29].ToString(); } set { PanelPilot.globalclass.globalvars[29] = value; } }
        public static String yD4 { get { return (PanelPilot.globalclass.globalvars[30] == null) ? "0" : PanelPilot.globalclass.globalvars[30].ToString(); } set { PanelPilot.globalclass.globalvars[30] = value; } }
        public static String yD5 { get { return (PanelPilot.globalclass.globalvars[31] == null) ? "0" : PanelPilot.globalclass.globalvars[31].ToString(); } set { PanelPilot.globalclass.globalvars[31] = value; } }
        public static String yD6 { get { return (PanelPilot.globalclass.globalvars[32] == null) ? "0" : PanelPilot.globalclass.globalvars[32].ToString(); } set { PanelPilot.globalclass.globalvars[32] = value; } }
        public static String yD7 { get { return (PanelPilot.globalclass.globalvars[33] == null) ? "0" : PanelPilot.globalclass.globalvars[33].ToString(); } set { PanelPilot.globalclass.globalvars[33] = value; } }
        public static String yD8 { get { return (PanelPilot.globalclass.globalvars[34] == null) ? "0" : PanelPilot.globalclass.globalvars[34].ToString(); } set { PanelPilot.globalclass.globalvars[34] = value; } }
        public static String yD9 { get { return (PanelPilot.globalclass.globalvars[35] == null) ? "0" : PanelPilot.globalclass.globalvars[35].ToString(); } set { PanelPilot.globalclass.globalvars[35] = value; } }
        public static String yD10 { get { return (PanelPilot.globalclass.globalvars[36] == null) ? "0" : PanelPilot.globalclass.globalvars[36].ToString(); } set { PanelPilot.globalclass.globalvars[36] = value; } }
        public static String yD11 { get { return (PanelPilot.globalclass.globalvars[37] == null) ? "0" : PanelPilot.globalclass.globalvars[37].ToString(); } set { PanelPilot.globalclass.globalvars[37] = value; } }
        public static String yD12 { get { return (PanelPilot.globalclass.globalvars[38] == null) ? "0" : PanelPilot.globalclass.globalvars[38].ToString(); } set { PanelPilot.globalclass.globalvars[38] = value; } }
        public static String yD13 { get { return (PanelPilot.globalclass.globalvars[39] == null) ? "0" : PanelPilot.globalclass.globalvars[39].ToString(); } set { PanelPilot.globalclass.globalvars[39] = value; } }
        public static String yD14 { get { return (PanelPilot.globalclass.globalvars[40] == null) ? "0" : PanelPilot.globalclass.globalvars[40].ToString(); } set { PanelPilot.globalclass.globalvars[40] = value; } }
        public static String yD15 { get { return (PanelPilot.globalclass.globalvars[41] == null) ? "0" : PanelPilot.globalclass.globalvars[41].ToString(); } set { PanelPilot.globalclass.globalvars[41] = value; } }
        public static String yD16 { get { return (PanelPilot.globalclass.globalvars[42] == null) ? "0" : PanelPilot.globalclass.globalvars[42].ToString(); } set { PanelPilot.globalclass.globalvars[42] = value; } }
        public static String yD17 { get { return (PanelPilot.globalclass.globalvars[43] == null) ? "0" : PanelPilot.globalclass.globalvars[43].ToString(); } set { PanelPilot.globalclass.globalvars[43] = value; } }
        public static String yD18 { get { return (PanelPilot.globalclass.globalvars[44] == null) ? "0" : PanelPilot.globalclass.globalvars[44].ToString(); } set { PanelPilot.globalclass.globalvars[44] = value; } }
        public static String yD19 { get { return (PanelPilot.globalclass.globalvars[45] == null) ? "0" : PanelPilot.globalclass.globalvars[45].ToString(); } set { PanelPilot.globalclass.globalvars[45] = value; } }
        public static String yD20 { get { return (PanelPilot.globalclass.globalvars[46] == null) ? "0" : PanelPilot.globalclass.globalvars[46].ToString(); } set { PanelPilot.globalclass.globalvars[46] = value; } }
        /// <summary>
        /// kD1 to kD20 repeat that pattern in slots 47 to 66.
        /// </summary>
        public static String kD1 { get { return (PanelPilot.globalclass.globalvars[47] == null) ? "0" : PanelPilot.globalclass.globalvars[47].ToString(); } set { PanelPilot.globalclass.globalvars[47] = value; } }
        public static String kD2 { get { return (PanelPilot.globalclass.globalvars[48] == null) ? "0" : PanelPilot.globalclass.globalvars[48].ToString(); } set { PanelPilot.globalclass.globalvars[48] = value; } }
        public static String kD3 { get { return (PanelPilot.globalclass.globalvars[49] == null) ? "0" : PanelPilot.globalclass.globalvars[49].ToString(); } set { PanelPilot.globalclass.globalvars[49] = value; } }
        public static String kD4 { get { return (PanelPilot.globalclass.globalvars[50] == null) ? "0" : PanelPilot.globalclass.globalvars[50].ToString(); } set { PanelPilot.globalclass.globalvars[50] = value; } }
        public static String kD5 { get { return (PanelPilot.globalclass.globalvars[51] == null) ? "0" : PanelPilot.globalclass.globalvars[51].ToString(); } set { PanelPilot.globalclass.globalvars[51] = value; } }
        public static String kD6 { get { return (PanelPilot.globalclass.globalvars[52] == null) ? "0" : PanelPilot.globalclass.globalvars[52].ToString(); } set { PanelPilot.globalclass.globalvars[52] = value; } }
        public static String kD7 { get { return (PanelPilot.globalclass.globalvars[53] == null) ? "0" : PanelPilot.globalclass.globalvars[53].ToString(); } set { PanelPilot.globalclass.globalvars[53] = value; } }
        public static String kD8 { get { return (PanelPilot.globalclass.globalvars[54] == null) ? "0" : PanelPilot.globalclass.globalvars[54].ToString(); } set { PanelPilot.globalclass.globalvars[54] = value; } }
        public static String kD9 { get { return (PanelPilot.globalclass.globalvars[55] == null) ? "0" : PanelPilot.globalclass.globalvars[55].ToString(); } set { PanelPilot.globalclass.globalvars[55] = value; } }
        public static String kD10 { get { return (PanelPilot.globalclass.globalvars[56] == null) ? "0" : PanelPilot.globalclass.globalvars[56].ToString(); } set { PanelPilot.globalclass.globalvars[56] = value; } }
        public static String kD11 { get { return (PanelPilot.globalclass.globalvars[57] == null) ? "0" : PanelPilot.globalclass.globalvars[57].ToString(); } set { PanelPilot.globalclass.globalvars[57] = value; } }
        public static String kD12 { get { return (PanelPilot.globalclass.globalvars[58] == null) ? "0" : PanelPilot.globalclass.globalvars[58].ToString(); } set { PanelPilot.globalclass.globalvars[58] = value; } }
        public static String kD13 { get { return (PanelPilot.globalclass.globalvars[59] == null) ? "0" : PanelPilot.globalclass.globalvars[59].ToString(); } set { PanelPilot.globalclass.globalvars[59] = value; } }
        public static String kD14 { get { return (PanelPilot.globalclass.globalvars[60] == null) ? "0" : PanelPilot.globalclass.globalvars[60].ToString(); } set { PanelPilot.globalclass.globalvars[60] = value; } }
        public static String kD15 { get { return (PanelPilot.globalclass.globalvars[61] == null) ? "0" : PanelPilot.globalclass.globalvars[61].ToString(); } set { PanelPilot.globalclass.globalvars[61] = value; } }
        public static String kD16 { get { return (PanelPilot.globalclass.globalvars[62] == null) ? "0" : PanelPilot.globalclass.globalvars[62].ToString(); } set { PanelPilot.globalclass.globalvars[62] = value; } }
        public static String kD17 { get { return (PanelPilot.globalclass.globalvars[63] == null) ? "0" : PanelPilot.globalclass.globalvars[63].ToString(); } set { PanelPilot.globalclass.globalvars[63] = value; } }
        public static String kD18 { get { return (PanelPilot.globalclass.globalvars[64] == null) ? "0" : PanelPilot.globalclass.globalvars[64].ToString(); } set { PanelPilot.globalclass.globalvars[64] = value; } }
        public static String kD19 { get { return (PanelPilot.globalclass.globalvars[65] == null) ? "0" : PanelPilot.globalclass.globalvars[65].ToString(); } set { PanelPilot.globalclass.globalvars[65] = value; } }
        public static String kD20 { get { return (PanelPilot.globalclass.globalvars[66] == null) ? "0" : PanelPilot.globalclass.globalvars[66].ToString(); } set { PanelPilot.globalclass.globalvars[66] = value; } }
        /// <summary>
        /// VoltHi, DigitHi, VoltMax and DigitMax default to "10.00", and VoltLo, DigitLo, VoltMin
        /// and DigitMin to "0.00"; all are stored and returned as strings without parsing or range
        /// checks, so callers convert them at the point of use.
        /// </summary>
        public static String VoltHi { get { return (PanelPilot.globalclass.globalvars[67] == null) ? "10.00" : PanelPilot.globalclass.globalvars[67].ToString(); } set { PanelPilot.globalclass.globalvars[67] = value; } }
        public static String DigitHi { get { return (PanelPilot.globalclass.globalvars[68] == null) ? "10.00" : PanelPilot.globalclass.globalvars[68].ToString(); } set { PanelPilot.globalclass.globalvars[68] = value; } }
        public static String VoltLo { get { return (PanelPilot.globalclass.globalvars[69] == null) ? "0.00" : PanelPilot.globalclass.globalvars[69].ToString(); } set { PanelPilot.globalclass.globalvars[69] = value; } }
        public static String DigitLo { get { return (PanelPilot.globalclass.globalvars[70] == null) ? "0.00" : PanelPilot.globalclass.globalvars[70].ToString(); } set { PanelPilot.globalclass.globalvars[70] = value; } }
        /// <summary>
        /// MinMaxMode is text as well, with default "0", so it is stored and returned as a string,
        /// not as a number.
        /// </summary>
        public static String MinMaxMode { get { return (PanelPilot.globalclass.globalvars[71] == null) ? "0" : PanelPilot.globalclass.globalvars[71].ToString(); } set { PanelPilot.globalclass.globalvars[71] = value; } }
        public static String VoltMin { get { return (PanelPilot.globalclass.globalvars[72] == null) ? "0.00" : PanelPilot.globalclass.globalvars[72].ToString(); } set { PanelPilot.globalclass.globalvars[72] = value; } }
        public static String DigitMin { get { return (PanelPilot.globalclass.globalvars[73] == null) ? "0.00" : PanelPilot.globalclass.globalvars[73].ToString(); } set { PanelPilot.globalclass.globalvars[73] = value; } }
        public static String VoltMax { get { return (PanelPilot.globalclass.globalvars[74] == null) ? "10.00" : PanelPilot.globalclass.globalvars[74].ToString(); } set { PanelPilot.globalclass.globalvars[74] = value; } }
        public static String DigitMax { get { return (PanelPilot.globalclass.globalvars[75] == null) ? "10.00" : PanelPilot.globalclass.globalvars[75].ToString(); } set { PanelPilot.globalclass.globalvars[75] = value; } }
        /// <summary>
        /// Reads as 100 when unset. The value is not clamped, so a stored 150 or -5 reads back as
        /// 150 or -5.
        /// </summary>
        public static int BrightPercentage { get { return (PanelPilot.globalclass.globalvars[76] == null) ? 100 : System.Convert.ToInt32(PanelPilot.globalclass.globalvars[76]); } set { PanelPilot.globalclass.globalvars[76] = value; } }
        /// <summary>
        /// The slot must hold a boxed bool; a string such as "true" throws InvalidCastException
        /// because this is a cast, not a Convert call. An unset slot reads as false.
        /// </summary>
        public static bool UseSplashScreen { get { return (PanelPilot.globalclass.globalvars[77] == null) ? false : (bool)PanelPilot.globalclass.globalvars[77]; } set { PanelPilot.globalclass.globalvars[77] = value; } }
        /// <summary>
        /// Reads as -1 when unset, like NoOp; a stored 2.5 reads as 2 because Convert.ToInt32
        /// rounds halves to the even neighbour.
        /// </summary>
        public static int SplashTime { get { return (PanelPilot.globalclass.globalvars[78] == null) ? -1 : System.Convert.ToInt32(PanelPilot.globalclass.globalvars[78]); } set { PanelPilot.globalclass.globalvars[78] = value; } }
        public static String AlmHiOn { get { return (PanelPilot.globalclass.globalvars[79] == null) ? null : System.Convert.ToDouble(PanelPilot.globalclass.globalvars[79]).ToString("0.0"); } set { PanelPilot.globalclass.globalvars[79] = value; } }
        /// <summary>
        /// The null test is written the other way round from the other getters but gives the same
        /// rule: -1 when unset, otherwise the value converted to int.
        /// </summary>
        public static int AlmHiIcon { get { return (PanelPilot.globalclass.globalvars[80] != null) ? System.Convert.ToInt32(PanelPilot.globalclass.globalvars[80]) : -1; } set { PanelPilot.globalclass.globalvars[80] = value; } }
        /// <summary>
        /// Has no null test: Convert.ToInt32(null) returns 0, so an unset slot reads as 0. The
        /// catch returns -1 only when reading fails, such as a non-numeric string (FormatException)
        /// or a value beyond the int range (OverflowException); since the catch also covers the
        /// list access, a failure while indexing the slot yields -1 as well.
        /// </summary>
        public static int AlmHiHold { get { try { return System.Convert.ToInt32(PanelPilot.globalclass.globalvars[81]); } catch { return -1; } } set { PanelPilot.globalclass.globalvars[81] = value; } }
        /// <summary>
        /// AlmLoOn, AlmLoIcon and AlmLoHold mirror the three AlmHi properties in slots 82 to 84,
        /// with the same null result, one-decimal formatting and -1 rules.
        /// </summary>
        public static String AlmLoOn { get { return (PanelPilot.globalclass.globalvars[82] == null) ? null : System.Convert.ToDouble(PanelPilot.globalclass.globalvars[82]).ToString("0.0"); } set { PanelPilot.globalclass.globalvars[82] = value; } }
        public static int AlmLoIcon { get { return (PanelPilot.globalclass.globalvars[83] != null) ? System.Convert.ToInt32(PanelPilot.globalclass.globalvars[83]) : -1; } set { PanelPilot.globalclass.globalvars[83] = value; } }
        /// <summary>
        /// As with AlmHiHold, an unset slot reads as 0 here and -1 comes only from a failed
        /// conversion or access.
        /// </summary>
        public static int AlmLoHold { get { try { return System.Convert.ToInt32(PanelPilot.globalclass.globalvars[84]); } catch { return -1; } } set { PanelPilot.globalclass.globalvars[84] = value; } }

    }
}
