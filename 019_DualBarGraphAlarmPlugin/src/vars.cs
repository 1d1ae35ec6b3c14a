/*
 * Stores the settings of a top bar and a bottom bar in fixed, numbered slots of the shared
 * globalclass.globalvars store. Each slot is exposed as a typed static property that returns a
 * built-in default while the slot is null. Each bar has 41 section colors, plus label colors,
 * label texts, voltage and calibration strings, alarm entries, pins, brightness and splash
 * settings, 122 slots in all. Two arrays of getter/setter wrappers let callers reach a bar's
 * section colors by index. globsInitialize copies every property's current value back into its
 * slot, so empty slots take their defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using PanelPilot;
using PPSplashScreen;
using ELAN;
using PanelPilotConversions;
using alarmLib;

namespace DualBarGraphAlarmPlugin
{
    /// <summary>
    /// Keeps no values of its own for the settings. Every property reads and writes
    /// globalclass.globalvars directly, so the setting lives in that store, and any code using the
    /// same index sees the same value. Each property has its own fixed slot, and no two properties
    /// share one. Changing a property's slot means changing both its getter and setter and its line
    /// in globsInitialize. Otherwise the property and the initializer would disagree about where
    /// the setting lives.
    /// </summary>
    public static class vars
    {   ///<summary>SECTION 1</summary>
        /// <summary>
        /// Every property below has the same shape. A non-null slot is converted to the property
        /// type, a null slot yields the default without writing it, and the setter stores the value
        /// boxed as object. Color getters unbox with a direct cast, so a slot holding anything but
        /// a Color throws InvalidCastException. Top-bar section defaults come in runs by index:
        /// sec1Col to sec7Col are Red, sec8Col to sec14Col Yellow and sec15Col to sec21Col Green.
        /// The pattern then repeats, and sec36Col to sec41Col are Green.
        /// </summary>
        public static Color sec1Col { get { if (globalclass.globalvars[0] != null) { return (Color)globalclass.globalvars[0]; } else { return Color.Red; } } set { globalclass.globalvars[0] = value; } }
        ///<summary>SECTION 2</summary>
        public static Color sec2Col { get { if (globalclass.globalvars[1] != null) { return (Color)globalclass.globalvars[1]; } else { return Color.Red; } } set { globalclass.globalvars[1] = value; } }
        ///<summary>SECTION 3</summary>
        public static Color sec3Col { get { if (globalclass.globalvars[2] != null) { return (Color)globalclass.globalvars[2]; } else { return Color.Red; } } set { globalclass.globalvars[2] = value; } }
        ///<summary>SECTION 4</summary>
        public static Color sec4Col { get { if (globalclass.globalvars[3] != null) { return (Color)globalclass.globalvars[3]; } else { return Color.Red; } } set { globalclass.globalvars[3] = value; } }
        ///<summary>SECTION 5</summary>
        public static Color sec5Col { get { if (globalclass.globalvars[4] != null) { return (Color)globalclass.globalvars[4]; } else { return Color.Red; } } set { globalclass.globalvars[4] = value; } }
        ///<summary>SECTION 6</summary>
        public static Color sec6Col { get { if (globalclass.globalvars[5] != null) { return (Color)globalclass.globalvars[5]; } else { return Color.Red; } } set { globalclass.globalvars[5] = value; } }
        ///<summary>SECTION 7</summary>
        public static Color sec7Col { get { if (globalclass.globalvars[6] != null) { return (Color)globalclass.globalvars[6]; } else { return Color.Red; } } set { globalclass.globalvars[6] = value; } }
        ///<summary>SECTION 8</summary>
        public static Color sec8Col { get { if (globalclass.globalvars[7] != null) { return (Color)globalclass.globalvars[7]; } else { return Color.Yellow; } } set { globalclass.globalvars[7] = value; } }
        ///<summary>SECTION 9</summary>
        public static Color sec9Col { get { if (globalclass.globalvars[8] != null) { return (Color)globalclass.globalvars[8]; } else { return Color.Yellow; } } set { globalclass.globalvars[8] = value; } }
        ///<summary>SECTION 10</summary>
        public static Color sec10Col { get { if (globalclass.globalvars[9] != null) { return (Color)globalclass.globalvars[9]; } else { return Color.Yellow; } } set { globalclass.globalvars[9] = value; } }
        ///<summary>SECTION 11</summary>
        public static Color sec11Col { get { if (globalclass.globalvars[10] != null) { return (Color)globalclass.globalvars[10]; } else { return Color.Yellow; } } set { globalclass.globalvars[10] = value; } }
        ///<summary>SECTION 12</summary>
        public static Color sec12Col { get { if (globalclass.globalvars[11] != null) { return (Color)globalclass.globalvars[11]; } else { return Color.Yellow; } } set { globalclass.globalvars[11] = value; } }
        ///<summary>SECTION 13</summary>
        public static Color sec13Col { get { if (globalclass.globalvars[12] != null) { return (Color)globalclass.globalvars[12]; } else { return Color.Yellow; } } set { globalclass.globalvars[12] = value; } }
        ///<summary>SECTION 14</summary>
        public static Color sec14Col { get { if (globalclass.globalvars[13] != null) { return (Color)globalclass.globalvars[13]; } else { return Color.Yellow; } } set { globalclass.globalvars[13] = value; } }
        ///<summary>SECTION 15</summary>
        public static Color sec15Col { get { if (globalclass.globalvars[14] != null) { return (Color)globalclass.globalvars[14]; } else { return Color.Green; } } set { globalclass.globalvars[14] = value; } }
        ///<summary>SECTION 16</summary>
        public static Color sec16Col { get { if (globalclass.globalvars[15] != null) { return (Color)globalclass.globalvars[15]; } else { return Color.Green; } } set { globalclass.globalvars[15] = value; } }
        ///<summary>SECTION 17</summary>
        public static Color sec17Col { get { if (globalclass.globalvars[16] != null) { return (Color)globalclass.globalvars[16]; } else { return Color.Green; } } set { globalclass.globalvars[16] = value; } }
        ///<summary>SECTION 18</summary>
        public static Color sec18Col { get { if (globalclass.globalvars[17] != null) { return (Color)globalclass.globalvars[17]; } else { return Color.Green; } } set { globalclass.globalvars[17] = value; } }
        ///<summary>SECTION 19</summary>
        public static Color sec19Col { get { if (globalclass.globalvars[18] != null) { return (Color)globalclass.globalvars[18]; } else { return Color.Green; } } set { globalclass.globalvars[18] = value; } }
        ///<summary>SECTION 20</summary>
        public static Color sec20Col { get { if (globalclass.globalvars[19] != null) { return (Color)globalclass.globalvars[19]; } else { return Color.Green; } } set { globalclass.globalvars[19] = value; } }
        ///<summary>SECTION 21</summary>
        public static Color sec21Col { get { if (globalclass.globalvars[20] != null) { return (Color)globalclass.globalvars[20]; } else { return Color.Green; } } set { globalclass.globalvars[20] = value; } }
        ///<summary>SECTION 22</summary>
        public static Color sec22Col { get { if (globalclass.globalvars[21] != null) { return (Color)globalclass.globalvars[21]; } else { return Color.Red; } } set { globalclass.globalvars[21] = value; } }
        ///<summary>SECTION 23</summary>
        public static Color sec23Col { get { if (globalclass.globalvars[22] != null) { return (Color)globalclass.globalvars[22]; } else { return Color.Red; } } set { globalclass.globalvars[22] = value; } }
        ///<summary>SECTION 24</summary>
        public static Color sec24Col { get { if (globalclass.globalvars[23] != null) { return (Color)globalclass.globalvars[23]; } else { return Color.Red; } } set { globalclass.globalvars[23] = value; } }
        ///<summary>SECTION 25</summary>
        public static Color sec25Col { get { if (globalclass.globalvars[24] != null) { return (Color)globalclass.globalvars[24]; } else { return Color.Red; } } set { globalclass.globalvars[24] = value; } }
        ///<summary>SECTION 26</summary>
        public static Color sec26Col { get { if (globalclass.globalvars[25] != null) { return (Color)globalclass.globalvars[25]; } else { return Color.Red; } } set { globalclass.globalvars[25] = value; } }
        ///<summary>SECTION 27</summary>
        public static Color sec27Col { get { if (globalclass.globalvars[26] != null) { return (Color)globalclass.globalvars[26]; } else { return Color.Red; } } set { globalclass.globalvars[26] = value; } }
        ///<summary>SECTION 28</summary>
        public static Color sec28Col { get { if (globalclass.globalvars[27] != null) { return (Color)globalclass.globalvars[27]; } else { return Color.Red; } } set { globalclass.globalvars[27] = value; } }
        ///<summary>SECTION 29</summary>
        public static Color sec29Col { get { if (globalclass.globalvars[28] != null) { return (Color)globalclass.globalvars[28]; } else { return Color.Yellow; } } set { globalclass.globalvars[28] = value; } }
        ///<summary>SECTION 30</summary>
        public static Color sec30Col { get { if (globalclass.globalvars[29] != null) { return (Color)globalclass.globalvars[29]; } else { return Color.Yellow; } } set { globalclass.globalvars[29] = value; } }
        ///<summary>SECTION 31</summary>
        public static Color sec31Col { get { if (globalclass.globalvars[30] != null) { return (Color)globalclass.globalvars[30]; } else { return Color.Yellow; } } set { globalclass.globalvars[30] = value; } }
        ///<summary>SECTION 32</summary>
        public static Color sec32Col { get { if (globalclass.globalvars[31] != null) { return (Color)globalclass.globalvars[31]; } else { return Color.Yellow; } } set { globalclass.globalvars[31] = value; } }
        ///<summary>SECTION 33</summary>
        public static Color sec33Col { get { if (globalclass.globalvars[32] != null) { return (Color)globalclass.globalvars[32]; } else { return Color.Yellow; } } set { globalclass.globalvars[32] = value; } }
        ///<summary>SECTION 34</summary>
        public static Color sec34Col { get { if (globalclass.globalvars[33] != null) { return (Color)globalclass.globalvars[33]; } else { return Color.Yellow; } } set { globalclass.globalvars[33] = value; } }
        ///<summary>SECTION 35</summary>
        public static Color sec35Col { get { if (globalclass.globalvars[34] != null) { return (Color)globalclass.globalvars[34]; } else { return Color.Yellow; } } set { globalclass.globalvars[34] = value; } }
        ///<summary>SECTION 36</summary>
        public static Color sec36Col { get { if (globalclass.globalvars[35] != null) { return (Color)globalclass.globalvars[35]; } else { return Color.Green; } } set { globalclass.globalvars[35] = value; } }
        ///<summary>SECTION 37</summary>
        public static Color sec37Col { get { if (globalclass.globalvars[36] != null) { return (Color)globalclass.globalvars[36]; } else { return Color.Green; } } set { globalclass.globalvars[36] = value; } }
        ///<summary>SECTION 38</summary>
        public static Color sec38Col { get { if (globalclass.globalvars[37] != null) { return (Color)globalclass.globalvars[37]; } else { return Color.Green; } } set { globalclass.globalvars[37] = value; } }
        ///<summary>SECTION 39</summary>
        public static Color sec39Col { get { if (globalclass.globalvars[38] != null) { return (Color)globalclass.globalvars[38]; } else { return Color.Green; } } set { globalclass.globalvars[38] = value; } }
        ///<summary>SECTION 40</summary>
        public static Color sec40Col { get { if (globalclass.globalvars[39] != null) { return (Color)globalclass.globalvars[39]; } else { return Color.Green; } } set { globalclass.globalvars[39] = value; } }
        ///<summary>SECTION 41</summary>
        public static Color sec41Col { get { if (globalclass.globalvars[40] != null) { return (Color)globalclass.globalvars[40]; } else { return Color.Green; } } set { globalclass.globalvars[40] = value; } }
        ///<summary>Top bar min text color</summary>
        public static Color TopMinLabCol { get { if (globalclass.globalvars[41] != null) { return (Color)globalclass.globalvars[41]; } else { return Color.White; } } set { globalclass.globalvars[41] = value; } }
        ///<summary>Top bar mid text color</summary>
        public static Color TopMidLabCol { get { if (globalclass.globalvars[42] != null) { return (Color)globalclass.globalvars[42]; } else { return Color.White; } } set { globalclass.globalvars[42] = value; } }
        ///<summary>Top bar max text color</summary>
        public static Color TopMaxLabCol { get { if (globalclass.globalvars[43] != null) { return (Color)globalclass.globalvars[43]; } else { return Color.White; } } set { globalclass.globalvars[43] = value; } }
        ///<summary>Top bar scale color</summary>
        public static Color TopScaleCol { get { if (globalclass.globalvars[44] != null) { return (Color)globalclass.globalvars[44]; } else { return Color.White; } } set { globalclass.globalvars[44] = value; } }
        ///<summary>SECTION 42</summary>
        public static Color sec42Col { get { if (globalclass.globalvars[45] != null) { return (Color)globalclass.globalvars[45]; } else { return Color.Red; } } set { globalclass.globalvars[45] = value; } }
        ///<summary>SECTION 43</summary>
        public static Color sec43Col { get { if (globalclass.globalvars[46] != null) { return (Color)globalclass.globalvars[46]; } else { return Color.Red; } } set { globalclass.globalvars[46] = value; } }
        ///<summary>SECTION 44</summary>
        public static Color sec44Col { get { if (globalclass.globalvars[47] != null) { return (Color)globalclass.globalvars[47]; } else { return Color.Red; } } set { globalclass.globalvars[47] = value; } }
        ///<summary>SECTION 45</summary>
        public static Color sec45Col { get { if (globalclass.globalvars[48] != null) { return (Color)globalclass.globalvars[48]; } else { return Color.Red; } } set { globalclass.globalvars[48] = value; } }
        ///<summary>SECTION 46</summary>
        public static Color sec46Col { get { if (globalclass.globalvars[49] != null) { return (Color)globalclass.globalvars[49]; } else { return Color.Red; } } set { globalclass.globalvars[49] = value; } }
        ///<summary>SECTION 47</summary>
        public static Color sec47Col { get { if (globalclass.globalvars[50] != null) { return (Color)globalclass.globalvars[50]; } else { return Color.Red; } } set { globalclass.globalvars[50] = value; } }
        ///<summary>SECTION 48</summary>
        public static Color sec48Col { get { if (globalclass.globalvars[51] != null) { return (Color)globalclass.globalvars[51]; } else { return Color.Red; } } set { globalclass.globalvars[51] = value; } }
        ///<summary>SECTION 49</summary>
        public static Color sec49Col { get { if (globalclass.globalvars[52] != null) { return (Color)globalclass.globalvars[52]; } else { return Color.Yellow; } } set { globalclass.globalvars[52] = value; } }
        ///<summary>SECTION 50</summary>
        public static Color sec50Col { get { if (globalclass.globalvars[53] != null) { return (Color)globalclass.globalvars[53]; } else { return Color.Yellow; } } set { globalclass.globalvars[53] = value; } }
        ///<summary>SECTION 51</summary>
        public static Color sec51Col { get { if (globalclass.globalvars[54] != null) { return (Color)globalclass.globalvars[54]; } else { return Color.Yellow; } } set { globalclass.globalvars[54] = value; } }
        ///<summary>SECTION 52</summary>
        public static Color sec52Col { get { if (globalclass.globalvars[55] != null) { return (Color)globalclass.globalvars[55]; } else { return Color.Yellow; } } set { globalclass.globalvars[55] = value; } }
        ///<summary>SECTION 53</summary>
        public static Color sec53Col { get { if (globalclass.globalvars[56] != null) { return (Color)globalclass.globalvars[56]; } else { return Color.Yellow; } } set { globalclass.globalvars[56] = value; } }
        ///<summary>SECTION 54</summary>
        public static Color sec54Col { get { if (globalclass.globalvars[57] != null) { return (Color)globalclass.globalvars[57]; } else { return Color.Yellow; } } set { globalclass.globalvars[57] = value; } }
        ///<summary>SECTION 55</summary>
        public static Color sec55Col { get { if (globalclass.globalvars[58] != null) { return (Color)globalclass.globalvars[58]; } else { return Color.Green; } } set { globalclass.globalvars[58] = value; } }
        ///<summary>SECTION 56</summary>
        public static Color sec56Col { get { if (globalclass.globalvars[59] != null) { return (Color)globalclass.globalvars[59]; } else { return Color.Green; } } set { globalclass.globalvars[59] = value; } }
        ///<summary>SECTION 57</summary>
        public static Color sec57Col { get { if (globalclass.globalvars[60] != null) { return (Color)globalclass.globalvars[60]; } else { return Color.Green; } } set { globalclass.globalvars[60] = value; } }
        ///<summary>SECTION 58</summary>
        public static Color sec58Col { get { if (globalclass.globalvars[61] != null) { return (Color)globalclass.globalvars[61]; } else { return Color.Green; } } set { globalclass.globalvars[61] = value; } }
        ///<summary>SECTION 59</summary>
        public static Color sec59Col { get { if (globalclass.globalvars[62] != null) { return (Color)globalclass.globalvars[62]; } else { return Color.Green; } } set { globalclass.globalvars[62] = value; } }
        ///<summary>SECTION 60</summary>
        public static Color sec60Col { get { if (globalclass.globalvars[63] != null) { return (Color)globalclass.globalvars[63]; } else { return Color.Green; } } set { globalclass.globalvars[63] = value; } }
        ///<summary>SECTION 61</summary>
        public static Color sec61Col { get { if (globalclass.globalvars[64] != null) { return (Color)globalclass.globalvars[64]; } else { return Color.Green; } } set { globalclass.globalvars[64] = value; } }
        ///<summary>SECTION 62</summary>
        public static Color sec62Col { get { if (globalclass.globalvars[65] != null) { return (Color)globalclass.globalvars[65]; } else { return Color.Red; } } set { globalclass.globalvars[65] = value; } }
        ///<summary>SECTION 63</summary>
        public static Color sec63Col { get { if (globalclass.globalvars[66] != null) { return (Color)globalclass.globalvars[66]; } else { return Color.Red; } } set { globalclass.globalvars[66] = value; } }
        ///<summary>SECTION 64</summary>
        public static Color sec64Col { get { if (globalclass.globalvars[67] != null) { return (Color)globalclass.globalvars[67]; } else { return Color.Red; } } set { globalclass.globalvars[67] = value; } }
        ///<summary>SECTION 65</summary>
        public static Color sec65Col { get { if (globalclass.globalvars[68] != null) { return (Color)globalclass.globalvars[68]; } else { return Color.Red; } } set { globalclass.globalvars[68] = value; } }
        ///<summary>SECTION 66</summary>
        public static Color sec66Col { get { if (globalclass.globalvars[69] != null) { return (Color)globalclass.globalvars[69]; } else { return Color.Red; } } set { globalclass.globalvars[69] = value; } }
        ///<summary>SECTION 67</summary>
        public static Color sec67Col { get { if (globalclass.globalvars[70] != null) { return (Color)globalclass.globalvars[70]; } else { return Color.Red; } } set { globalclass.globalvars[70] = value; } }
        ///<summary>SECTION 68</summary>
        public static Color sec68Col { get { if (globalclass.globalvars[71] != null) { return (Color)globalclass.globalvars[71]; } else { return Color.Red; } } set { globalclass.globalvars[71] = value; } }
        ///<summary>SECTION 69</summary>
        public static Color sec69Col { get { if (globalclass.globalvars[72] != null) { return (Color)globalclass.globalvars[72]; } else { return Color.Yellow; } } set { globalclass.globalvars[72] = value; } }
        ///<summary>SECTION 70</summary>
        public static Color sec70Col { get { if (globalclass.globalvars[73] != null) { return (Color)globalclass.globalvars[73]; } else { return Color.Yellow; } } set { globalclass.globalvars[73] = value; } }
        ///<summary>SECTION 71</summary>
        public static Color sec71Col { get { if (globalclass.globalvars[74] != null) { return (Color)globalclass.globalvars[74]; } else { return Color.Yellow; } } set { globalclass.globalvars[74] = value; } }
        ///<summary>SECTION 72</summary>
        public static Color sec72Col { get { if (globalclass.globalvars[75] != null) { return (Color)globalclass.globalvars[75]; } else { return Color.Yellow; } } set { globalclass.globalvars[75] = value; } }
        ///<summary>SECTION 73</summary>
        public static Color sec73Col { get { if (globalclass.globalvars[76] != null) { return (Color)globalclass.globalvars[76]; } else { return Color.Yellow; } } set { globalclass.globalvars[76] = value; } }
        ///<summary>SECTION 74</summary>
        public static Color sec74Col { get { if (globalclass.globalvars[77] != null) { return (Color)globalclass.globalvars[77]; } else { return Color.Yellow; } } set { globalclass.globalvars[77] = value; } }
        ///<summary>SECTION 75</summary>
        public static Color sec75Col { get { if (globalclass.globalvars[78] != null) { return (Color)globalclass.globalvars[78]; } else { return Color.Yellow; } } set { globalclass.globalvars[78] = value; } }
        ///<summary>SECTION 76</summary>
        public static Color sec76Col { get { if (globalclass.globalvars[79] != null) { return (Color)globalclass.globalvars[79]; } else { return Color.Green; } } set { globalclass.globalvars[79] = value; } }
        ///<summary>SECTION 77</summary>
        public static Color sec77Col { get { if (globalclass.globalvars[80] != null) { return (Color)globalclass.globalvars[80]; } else { return Color.Green; } } set { globalclass.globalvars[80] = value; } }
        ///<summary>SECTION 78</summary>
        public static Color sec78Col { get { if (globalclass.globalvars[81] != null) { return (Color)globalclass.globalvars[81]; } else { return Color.Green; } } set { globalclass.globalvars[81] = value; } }
        ///<summary>SECTION 79</summary>
        public static Color sec79Col { get { if (globalclass.globalvars[82] != null) { return (Color)globalclass.globalvars[82]; } else { return Color.Green; } } set { globalclass.globalvars[82] = value; } }
        ///<summary>SECTION 80</summary>
        public static Color sec80Col { get { if (globalclass.globalvars[83] != null) { return (Color)globalclass.globalvars[83]; } else { return Color.Green; } } set { globalclass.globalvars[83] = value; } }
        ///<summary>SECTION 81</summary>
        public static Color sec81Col { get { if (globalclass.globalvars[84] != null) { return (Color)globalclass.globalvars[84]; } else { return Color.Green; } } set { globalclass.globalvars[84] = value; } }
        ///<summary>SECTION 82</summary>
        public static Color sec82Col { get { if (globalclass.globalvars[85] != null) { return (Color)globalclass.globalvars[85]; } else { return Color.Green; } } set { globalclass.globalvars[85] = value; } }
        ///<summary>Bot bar min text color</summary>
        public static Color BotMinLabCol { get { if (globalclass.globalvars[86] != null) { return (Color)globalclass.globalvars[86]; } else { return Color.White; } } set { globalclass.globalvars[86] = value; } }
        ///<summary>Bot bar mid text color</summary>
        public static Color BotMidLabCol { get { if (globalclass.globalvars[87] != null) { return (Color)globalclass.globalvars[87]; } else { return Color.White; } } set { globalclass.globalvars[87] = value; } }
        ///<summary>Bot bar max text color</summary>
        public static Color BotMaxLabCol { get { if (globalclass.globalvars[88] != null) { return (Color)globalclass.globalvars[88]; } else { return Color.White; } } set { globalclass.globalvars[88] = value; } }
        ///<summary>Bot bar scale color</summary>
        public static Color BotScaleCol { get { if (globalclass.globalvars[89] != null) { return (Color)globalclass.globalvars[89]; } else { return Color.White; } } set { globalclass.globalvars[89] = value; } }
        ///<summary>Background Color</summary>
        public static Color BackgroundCol { get { if (globalclass.globalvars[90] != null) { return (Color)globalclass.globalvars[90]; } else { return Color.Black; } } set { globalclass.globalvars[90] = value; } }
        ///<summary>Top bar min text</summary>
        public static string TopMinLabTxt { get { if (globalclass.globalvars[91] != null) { return globalclass.globalvars[91].ToString(); } else { return "0%"; } } set { globalclass.globalvars[91] = value; } }
        ///<summary>Top bar mid text</summary>
        public static string TopMidLabTxt { get { if (globalclass.globalvars[92] != null) { return globalclass.globalvars[92].ToString(); } else { return "Label 1"; } } set { globalclass.globalvars[92] = value; } }
        ///<summary>Top bar max text</summary>
        public static string TopMaxLabTxt { get { if (globalclass.globalvars[93] != null) { return globalclass.globalvars[93].ToString(); } else { return "100%"; } } set { globalclass.globalvars[93] = value; } }
        ///<summary>Bot bar min text</summary>
        public static string BotMinLabTxt { get { if (globalclass.globalvars[94] != null) { return globalclass.globalvars[94].ToString(); } else { return "0%"; } } set { globalclass.globalvars[94] = value; } }
        ///<summary>Bot bar mid text</summary>
        public static string BotMidLabTxt { get { if (globalclass.globalvars[95] != null) { return globalclass.globalvars[95].ToString(); } else { return "Label 2"; } } set { globalclass.globalvars[95] = value; } }
        ///<summary>Bot bar max text</summary>
        public static string BotMaxLabTxt { get { if (globalclass.globalvars[96] != null) { return globalclass.globalvars[96].ToString(); } else { return "100%"; } } set { globalclass.globalvars[96] = value; } }
        ///<summary>Top bar min volt</summary>
        public static string TopMinVolt { get { if (globalclass.globalvars[97] != null) { return globalclass.globalvars[97].ToString(); } else { return "0.00"; } } set { globalclass.globalvars[97] = value; } }
        ///<summary>Top bar max volt</summary>
        public static string TopMaxVolt { get { if (globalclass.globalvars[98] != null) { return globalclass.globalvars[98].ToString(); } else { return "10.00"; } } set { globalclass.globalvars[98] = value; } }
        ///<summary>Top bar min cal</summary>
        public static string TopMinCalVal { get { if (globalclass.globalvars[99] != null) { return globalclass.globalvars[99].ToString(); } else { return "0%"; } } set { globalclass.globalvars[99] = value; } }
        ///<summary>Top bar max cal</summary>
        public static string TopMaxCalVal { get { if (globalclass.globalvars[100] != null) { return globalclass.globalvars[100].ToString(); } else { return "100%"; } } set { globalclass.globalvars[100] = value; } }
        ///<summary>Bot bar min volt</summary>
        public static string BotMinVolt { get { if (globalclass.globalvars[101] != null) { return globalclass.globalvars[101].ToString(); } else { return "0.00"; } } set { globalclass.globalvars[101] = value; } }
        ///<summary>Bot bar max volt</summary>
        public static string BotMaxVolt { get { if (globalclass.globalvars[102] != null) { return globalclass.globalvars[102].ToString(); } else { return "10.00"; } } set { globalclass.globalvars[102] = value; } }
        ///<summary>Bot bar min cal</summary>
        public static string BotMinCalVal { get { if (globalclass.globalvars[103] != null) { return globalclass.globalvars[103].ToString(); } else { return "0%"; } } set { globalclass.globalvars[103] = value; } }
        ///<summary>Bot bar max cal</summary>
        public static string BotMaxCalVal { get { if (globalclass.globalvars[104] != null) { return globalclass.globalvars[104].ToString(); } else { return "100%"; } } set { globalclass.globalvars[104] = value; } }
        ///<summary>The name of the alarm to go to when the top high alarm strikes</summary>
        public static string AlmTopHiOn { get { if (globalclass.globalvars[105] != null) { return globalclass.globalvars[105].ToString(); } else { return null; } } set { globalclass.globalvars[105] = value; } }
        ///<summary>The icon for the top high alarm</summary>
        public static int AlmTopHiIcon { get { if (globalclass.globalvars[106] != null) { return Convert.ToInt32(globalclass.globalvars[106]); } else { return (-1); } } set { globalclass.globalvars[106] = value; } }
        ///<summary>The hold state for the top high alarm</summary>
        public static int AlmTopHiHold { get { if (globalclass.globalvars[107] != null) { return Convert.ToInt32(globalclass.globalvars[107]); } else { return (-1); } } set { globalclass.globalvars[107] = value; } }
        ///<summary>The name of the alarm to go to when the top low alarm strikes</summary>
        public static string AlmTopLoOn { get { if (globalclass.globalvars[108] != null) { return globalclass.globalvars[108].ToString(); } else { return null; } } set { globalclass.globalvars[108] = value; } }
        ///<summary>The icon for the top low alarm</summary>
        public static int AlmTopLoIcon { get { if (globalclass.globalvars[109] != null) { return Convert.ToInt32(globalclass.globalvars[109]); } else { return (-1); } } set { globalclass.globalvars[109] = value; } }
        ///<summary>The hold state for the top low alarm</summary>
        public static int AlmTopLoHold { get { if (globalclass.globalvars[110] != null) { return Convert.ToInt32(globalclass.globalvars[110]); } else { return (-1); } } set { globalclass.globalvars[110] = value; } }
        ///<summary>The name of the alarm to go to when the bot high alarm strikes</summary>
        public static string AlmBotHiOn { get { if (globalclass.globalvars[111] != null) { return globalclass.globalvars[111].ToString(); } else { return null; } } set { globalclass.globalvars[111] = value; } }
        ///<summary>The icon for the bot high alarm</summary>
        public static int AlmBotHiIcon { get { if (globalclass.globalvars[112] != null) { return Convert.ToInt32(globalclass.globalvars[112]); } else { return (-1); } } set { globalclass.globalvars[112] = value; } }
        ///<summary>The hold state for the bot high alarm</summary>
        public static int AlmBotHiHold { get { if (globalclass.globalvars[113] != null) { return Convert.ToInt32(globalclass.globalvars[113]); } else { return (-1); } } set { globalclass.globalvars[113] = value; } }
        ///<summary>The name of the alarm to go to when the bot low alarm strikes</summary>
        public static string AlmBotLoOn { get { if (globalclass.globalvars[114] != null) { return globalclass.globalvars[114].ToString(); } else { return null; } } set { globalclass.globalvars[114] = value; } }
        ///<summary>The icon for the bot low alarm</summary>
        public static int AlmBotLoIcon { get { if (globalclass.globalvars[115] != null) { return Convert.ToInt32(globalclass.globalvars[115]); } else { return (-1); } } set { globalclass.globalvars[115] = value; } }
        ///<summary>The hold state for the bot low alarm</summary>
        public static int AlmBotLoHold { get { if (globalclass.globalvars[116] != null) { return Convert.ToInt32(globalclass.globalvars[116]); } else { return (-1); } } set { globalclass.globalvars[116] = value; } }
        ///<summary>The pin to activate for the top alarm high and low</summary>
        public static string Alm1Pin { get { if (globalclass.globalvars[117] != null) { return Convert.ToString(globalclass.globalvars[117]); } else { return ""; } } set { globalclass.globalvars[117] = value; } }
        ///<summary>The pin to activate for the bot alarm high and low</summary>
        public static string Alm2Pin { get { if (globalclass.globalvars[118] != null) { return Convert.ToString(globalclass.globalvars[118]); } else { return ""; } } set { globalclass.globalvars[118] = value; } }
        ///<summary>Brightness of pp adjusted as a percentage</summary>
        public static int BrightPercentage { get { if (globalclass.globalvars[119] != null) { return Convert.ToInt32(globalclass.globalvars[119]); } else { return (100); } } set { globalclass.globalvars[119] = value; } }
        ///<summary>The boolean tha determines if splash screen should be used</summary>
        public static bool UseSplashScreen { get { if (globalclass.globalvars[120] != null) { return (bool)globalclass.globalvars[120]; } else { return (false); } } set { globalclass.globalvars[120] = value; } }
        ///<summary>Time in splash screen</summary>
        public static int SplashTime { get { if (globalclass.globalvars[121] != null) { return Convert.ToInt32(globalclass.globalvars[121]); } else { return (-1); } } set { globalclass.globalvars[121] = value; } }
        /// <summary>
        /// Wraps a getter delegate and a setter delegate so that a static property, which C# cannot
        /// pass by ref, can be kept in an array and read or assigned by index. The wrapper holds no
        /// value itself. Each access runs a delegate, so it reflects whatever the underlying
        /// property returns at that moment.
        /// </summary>
        public class ReferenceToVariable<T>
        {
            /// <summary>
            /// Runs on every read of Value. For the section arrays it is a lambda that evaluates a
            /// vars property, which reads globalvars, so a changed slot shows up on the next read
            /// without rebuilding the wrapper.
            /// </summary>
            Func<T> getter;
            /// <summary>
            /// Runs on every write of Value with the assigned value. For the section arrays it
            /// invokes the property setter, which stores the value into that property's slot.
            /// </summary>
            Action<T> setter;
            /// <summary>
            /// Stores both delegates as given and checks neither. A null getter or setter only
            /// surfaces when Value is read or written, and invoking it then throws
            /// NullReferenceException.
            /// </summary>
            public ReferenceToVariable(Func<T> getter, Action<T> setter)
            { this.getter = getter; this.setter = setter; }
            /// <summary>
            /// Gives callers one member to read and assign, so a loop over a bar's sections can
            /// write list[i].Value = color instead of naming each of the 41 properties.
            /// </summary>
            public T Value
            {
                // Returns what the getter yields right now and caches nothing, so two reads can
                // differ if the slot was set in between.
                get { return getter(); }
                // Hands the value straight to the setter with no comparison or validation.
                // Assigning the same color twice writes the slot twice.
                set { setter(value); }
            }
        }
        ///<summary>List of colors for top bar sections</summary>
        public static ReferenceToVariable<Color>[] secList1;
        /// <summary>
        /// Builds secList1 from scratch. Until this runs, secList1 is null, and indexing it throws
        /// NullReferenceException. Calling it again swaps in fresh wrappers and leaves the stored
        /// colors untouched, because the wrappers carry only delegates. It does not need
        /// globsInitialize to run first, since a wrapper over a null slot reads the property's
        /// default.
        /// </summary>
        public static void secList1Initialize()
        {
            // Array index i wraps sec(i+1)Col, so indices 0 to 40 cover sections 1 to 41. Those
            // properties use slots 0 to 40, so here the array index also equals the globalvars
            // slot. For example, secList1[7].Value reads sec8Col from slot 7, which defaults to
            // Yellow when empty.
            secList1 = new ReferenceToVariable<Color>[]
            {
                new ReferenceToVariable<Color>(() => sec1Col, x => sec1Col = x),
                new ReferenceToVariable<Color>(() => sec2Col, x => sec2Col = x),
                new ReferenceToVariable<Color>(() => sec3Col, x => sec3Col = x),
                new ReferenceToVariable<Color>(() => sec4Col, x => sec4Col = x),
                new ReferenceToVariable<Color>(() => sec5Col, x => sec5Col = x),
                new ReferenceToVariable<Color>(() => sec6Col, x => sec6Col = x),
                new ReferenceToVariable<Color>(() => sec7Col, x => sec7Col = x),
                new ReferenceToVariable<Color>(() => sec8Col, x => sec8Col = x),
                new ReferenceToVariable<Color>(() => sec9Col, x => sec9Col = x),
                new ReferenceToVariable<Color>(() => sec10Col, x => sec10Col = x),
                new ReferenceToVariable<Color>(() => sec11Col, x => sec11Col = x),
                new ReferenceToVariable<Color>(() => sec12Col, x => sec12Col = x),
                new ReferenceToVariable<Color>(() => sec13Col, x => sec13Col = x),
                new ReferenceToVariable<Color>(() => sec14Col, x => sec14Col = x),
                new ReferenceToVariable<Color>(() => sec15Col, x => sec15Col = x),
                new ReferenceToVariable<Color>(() => sec16Col, x => sec16Col = x),
                new ReferenceToVariable<Color>(() => sec17Col, x => sec17Col = x),
                new ReferenceToVariable<Color>(() => sec18Col, x => sec18Col = x),
                new ReferenceToVariable<Color>(() => sec19Col, x => sec19Col = x),
                new ReferenceToVariable<Color>(() => sec20Col, x => sec20Col = x),
                new ReferenceToVariable<Color>(() => sec21Col, x => sec21Col = x),
                new ReferenceToVariable<Color>(() => sec22Col, x => sec22Col = x),
                new ReferenceToVariable<Color>(() => sec23Col, x => sec23Col = x),
                new ReferenceToVariable<Color>(() => sec24Col, x => sec24Col = x),
                new ReferenceToVariable<Color>(() => sec25Col, x => sec25Col = x),
                new ReferenceToVariable<Color>(() => sec26Col, x => sec26Col = x),
                new ReferenceToVariable<Color>(() => sec27Col, x => sec27Col = x),
                new ReferenceToVariable<Color>(() => sec28Col, x => sec28Col = x),
                new ReferenceToVariable<Color>(() => sec29Col, x => sec29Col = x),
                new ReferenceToVariable<Color>(() => sec30Col, x => sec30Col = x),
                new ReferenceToVariable<Color>(() => sec31Col, x => sec31Col = x),
                new ReferenceToVariable<Color>(() => sec32Col, x => sec32Col = x),
                new ReferenceToVariable<Color>(() => sec33Col, x => sec33Col = x),
                new ReferenceToVariable<Color>(() => sec34Col, x => sec34Col = x),
                new ReferenceToVariable<Color>(() => sec35Col, x => sec35Col = x),
                new ReferenceToVariable<Color>(() => sec36Col, x => sec36Col = x),
                new ReferenceToVariable<Color>(() => sec37Col, x => sec37Col = x),
                new ReferenceToVariable<Color>(() => sec38Col, x => sec38Col = x),
                new ReferenceToVariable<Color>(() => sec39Col, x => sec39Col = x),
                new ReferenceToVariable<Color>(() => sec40Col, x => sec40Col = x),
                new ReferenceToVariable<Color>(() => sec41Col, x => sec41Col = x)
            };
        }
        ///<summary>List of colors for bot bar sections</summary>
        public static ReferenceToVariable<Color>[] secList2;
        /// <summary>
        /// Builds secList2 under the same rules as secList1Initialize: it is null until called,
        /// rebuilt on each call and independent of the stored colors. It also holds 41 entries, so
        /// code treating both bars alike can use the index range 0 to 40 for either list.
        /// </summary>
        public static void secList2Initialize()
        {
            // Index i wraps sec(i+42)Col, whose slot is i+45, because slots 41 to 44 hold the top
            // bar's label and scale colors. For example, secList2[0] writes slot 45 and
            // secList2[40] reads slot 85. Using a secList2 index directly as a globalvars slot
            // would therefore hit a top-bar section color instead.
            secList2 = new ReferenceToVariable<Color>[]
            {
                new ReferenceToVariable<Color>(() => sec42Col, x => sec42Col = x),
                new ReferenceToVariable<Color>(() => sec43Col, x => sec43Col = x),
                new ReferenceToVariable<Color>(() => sec44Col, x => sec44Col = x),
                new ReferenceToVariable<Color>(() => sec45Col, x => sec45Col = x),
                new ReferenceToVariable<Color>(() => sec46Col, x => sec46Col = x),
                new ReferenceToVariable<Color>(() => sec47Col, x => sec47Col = x),
                new ReferenceToVariable<Color>(() => sec48Col, x => sec48Col = x),
                new ReferenceToVariable<Color>(() => sec49Col, x => sec49Col = x),
                new ReferenceToVariable<Color>(() => sec50Col, x => sec50Col = x),
                new ReferenceToVariable<Color>(() => sec51Col, x => sec51Col = x),
                new ReferenceToVariable<Color>(() => sec52Col, x => sec52Col = x),
                new ReferenceToVariable<Color>(() => sec53Col, x => sec53Col = x),
                new ReferenceToVariable<Color>(() => sec54Col, x => sec54Col = x),
                new ReferenceToVariable<Color>(() => sec55Col, x => sec55Col = x),
                new ReferenceToVariable<Color>(() => sec56Col, x => sec56Col = x),
                new ReferenceToVariable<Color>(() => sec57Col, x => sec57Col = x),
                new ReferenceToVariable<Color>(() => sec58Col, x => sec58Col = x),
                new ReferenceToVariable<Color>(() => sec59Col, x => sec59Col = x),
                new ReferenceToVariable<Color>(() => sec60Col, x => sec60Col = x),
                new ReferenceToVariable<Color>(() => sec61Col, x => sec61Col = x),
                new ReferenceToVariable<Color>(() => sec62Col, x => sec62Col = x),
                new ReferenceToVariable<Color>(() => sec63Col, x => sec63Col = x),
                new ReferenceToVariable<Color>(() => sec64Col, x => sec64Col = x),
                new ReferenceToVariable<Color>(() => sec65Col, x => sec65Col = x),
                new ReferenceToVariable<Color>(() => sec66Col, x => sec66Col = x),
                new ReferenceToVariable<Color>(() => sec67Col, x => sec67Col = x),
                new ReferenceToVariable<Color>(() => sec68Col, x => sec68Col = x),
                new ReferenceToVariable<Color>(() => sec69Col, x => sec69Col = x),
                new ReferenceToVariable<Color>(() => sec70Col, x => sec70Col = x),
                new ReferenceToVariable<Color>(() => sec71Col, x => sec71Col = x),
                new ReferenceToVariable<Color>(() => sec72Col, x => sec72Col = x),
                new ReferenceToVariable<Color>(() => sec73Col, x => sec73Col = x),
                new ReferenceToVariable<Color>(() => sec74Col, x => sec74Col = x),
                new ReferenceToVariable<Color>(() => sec75Col, x => sec75Col = x),
                new ReferenceToVariable<Color>(() => sec76Col, x => sec76Col = x),
                new ReferenceToVariable<Color>(() => sec77Col, x => sec77Col = x),
                new ReferenceToVariable<Color>(() => sec78Col, x => sec78Col = x),
                new ReferenceToVariable<Color>(() => sec79Col, x => sec79Col = x),
                new ReferenceToVariable<Color>(() => sec80Col, x => sec80Col = x),
                new ReferenceToVariable<Color>(() => sec81Col, x => sec81Col = x),
                new ReferenceToVariable<Color>(() => sec82Col, x => sec82Col = x)
            };
        }
        ///<summary>Initializes variable in the vars file</summary>
        public static void globsInitialize()
        {
            // Each line reads a property and stores the result back into the same slot. A null
            // slot thereby receives the property's default, and a filled slot is rewritten in its
            // converted form. Every line touches a different slot, so the order of the lines does
            // not matter. This first block, slots 0 to 40, is the top bar's sections sec1Col to
            // sec41Col.
            globalclass.globalvars[0] = sec1Col;
            globalclass.globalvars[1] = sec2Col;
            globalclass.globalvars[2] = sec3Col;
            globalclass.globalvars[3] = sec4Col;
            globalclass.globalvars[4] = sec5Col;
            globalclass.globalvars[5] = sec6Col;
            globalclass.globalvars[6] = sec7Col;
            // sec8Col is the first top-bar section defaulting to Yellow, so with slot 7 empty this
            // line writes Color.Yellow there.
            globalclass.globalvars[7] = sec8Col;
            globalclass.globalvars[8] = sec9Col;
            globalclass.globalvars[9] = sec10Col;
            globalclass.globalvars[10] = sec11Col;
            globalclass.globalvars[11] = sec12Col;
            globalclass.globalvars[12] = sec13Col;
            globalclass.globalvars[13] = sec14Col;
            // sec15Col opens the top bar's first Green run of defaults, covering slots 14 to 20.
            globalclass.globalvars[14] = sec15Col;
            globalclass.globalvars[15] = sec16Col;
            globalclass.globalvars[16] = sec17Col;
            globalclass.globalvars[17] = sec18Col;
            globalclass.globalvars[18] = sec19Col;
            globalclass.globalvars[19] = sec20Col;
            globalclass.globalvars[20] = sec21Col;
            // sec22Col restarts at Red. The top bar's defaults go Red, Yellow, Green twice with
            // seven sections per run, except the final Green run of six, sec36Col to sec41Col.
            globalclass.globalvars[21] = sec22Col;
            globalclass.globalvars[22] = sec23Col;
            globalclass.globalvars[23] = sec24Col;
            globalclass.globalvars[24] = sec25Col;
            globalclass.globalvars[25] = sec26Col;
            globalclass.globalvars[26] = sec27Col;
            globalclass.globalvars[27] = sec28Col;
            globalclass.globalvars[28] = sec29Col;
            globalclass.globalvars[29] = sec30Col;
            globalclass.globalvars[30] = sec31Col;
            globalclass.globalvars[31] = sec32Col;
            globalclass.globalvars[32] = sec33Col;
            globalclass.globalvars[33] = sec34Col;
            globalclass.globalvars[34] = sec35Col;
            globalclass.globalvars[35] = sec36Col;
            globalclass.globalvars[36] = sec37Col;
            globalclass.globalvars[37] = sec38Col;
            globalclass.globalvars[38] = sec39Col;
            globalclass.globalvars[39] = sec40Col;
            globalclass.globalvars[40] = sec41Col;
            // Slots 41 to 44 sit between the two section blocks and hold the top bar's min, mid
            // and max label colors and its scale color, all White by default. This gap is why each
            // bottom section secN, for N from 42 to 82, lives at slot N+3.
            globalclass.globalvars[41] = TopMinLabCol;
            globalclass.globalvars[42] = TopMidLabCol;
            globalclass.globalvars[43] = TopMaxLabCol;
            globalclass.globalvars[44] = TopScaleCol;
            // sec42Col starts the bottom bar at slot 45. Its defaults keep the Red, Yellow, Green
            // order, but the run lengths differ from the top bar: Red for sec42Col to sec48Col,
            // and Yellow for only six sections, sec49Col to sec54Col. Green, Red, Yellow and Green
            // then follow with seven sections each, ending at sec82Col.
            globalclass.globalvars[45] = sec42Col;
            globalclass.globalvars[46] = sec43Col;
            globalclass.globalvars[47] = sec44Col;
            globalclass.globalvars[48] = sec45Col;
            globalclass.globalvars[49] = sec46Col;
            globalclass.globalvars[50] = sec47Col;
            globalclass.globalvars[51] = sec48Col;
            globalclass.globalvars[52] = sec49Col;
            globalclass.globalvars[53] = sec50Col;
            globalclass.globalvars[54] = sec51Col;
            globalclass.globalvars[55] = sec52Col;
            globalclass.globalvars[56] = sec53Col;
            globalclass.globalvars[57] = sec54Col;
            // sec55Col at slot 58 begins the bottom bar's first Green run at index 13 of secList2.
            // The top bar's first Green, sec15Col, is at index 14 of secList1, so the two bars'
            // default colors are not aligned section for section.
            globalclass.globalvars[58] = sec55Col;
            globalclass.globalvars[59] = sec56Col;
            globalclass.globalvars[60] = sec57Col;
            globalclass.globalvars[61] = sec58Col;
            globalclass.globalvars[62] = sec59Col;
            globalclass.globalvars[63] = sec60Col;
            globalclass.globalvars[64] = sec61Col;
            globalclass.globalvars[65] = sec62Col;
            globalclass.globalvars[66] = sec63Col;
            globalclass.globalvars[67] = sec64Col;
            globalclass.globalvars[68] = sec65Col;
            globalclass.globalvars[69] = sec66Col;
            globalclass.globalvars[70] = sec67Col;
            globalclass.globalvars[71] = sec68Col;
            globalclass.globalvars[72] = sec69Col;
            globalclass.globalvars[73] = sec70Col;
            globalclass.globalvars[74] = sec71Col;
            globalclass.globalvars[75] = sec72Col;
            globalclass.globalvars[76] = sec73Col;
            globalclass.globalvars[77] = sec74Col;
            globalclass.globalvars[78] = sec75Col;
            globalclass.globalvars[79] = sec76Col;
            globalclass.globalvars[80] = sec77Col;
            globalclass.globalvars[81] = sec78Col;
            globalclass.globalvars[82] = sec79Col;
            globalclass.globalvars[83] = sec80Col;
            globalclass.globalvars[84] = sec81Col;
            globalclass.globalvars[85] = sec82Col;
            // Slots 86 to 89 mirror slots 41 to 44 for the bottom bar: min, mid and max label
            // colors, then the scale color, each White by default.
            globalclass.globalvars[86] = BotMinLabCol;
            globalclass.globalvars[87] = BotMidLabCol;
            globalclass.globalvars[88] = BotMaxLabCol;
            globalclass.globalvars[89] = BotScaleCol;
            // Slot 90 is the only background color setting, Black by default. It is the last Color
            // slot; from slot 91 on, the values are strings, ints and one bool.
            globalclass.globalvars[90] = BackgroundCol;
            // String getters call ToString on whatever the slot holds, so a non-string value comes
            // back as text, and this write replaces it with that text. The top label defaults are
            // 0% for min, Label 1 for mid and 100% for max.
            globalclass.globalvars[91] = TopMinLabTxt;
            globalclass.globalvars[92] = TopMidLabTxt;
            globalclass.globalvars[93] = TopMaxLabTxt;
            // Bottom label texts use slots 94 to 96. Only the mid label's default differs from the
            // top bar's: Label 2 instead of Label 1.
            globalclass.globalvars[94] = BotMinLabTxt;
            globalclass.globalvars[95] = BotMidLabTxt;
            globalclass.globalvars[96] = BotMaxLabTxt;
            // Voltage and calibration limits are kept as strings, not numbers. TopMinVolt and
            // TopMaxVolt default to 0.00 and 10.00, and TopMinCalVal and TopMaxCalVal default to
            // 0% and 100%. Nothing in these properties parses the text, so any string assigned is
            // stored as given.
            globalclass.globalvars[97] = TopMinVolt;
            globalclass.globalvars[98] = TopMaxVolt;
            globalclass.globalvars[99] = TopMinCalVal;
            globalclass.globalvars[100] = TopMaxCalVal;
            // Slots 101 to 104 hold the bottom bar's limits in the same order as the top bar's 97
            // to 100: min volt, max volt, min cal, max cal, with the same defaults.
            globalclass.globalvars[101] = BotMinVolt;
            globalclass.globalvars[102] = BotMaxVolt;
            globalclass.globalvars[103] = BotMinCalVal;
            globalclass.globalvars[104] = BotMaxCalVal;
            // The four alarm-name properties default to null, so when slot 105, 108, 111 or 114 is
            // empty this line stores null again. These four are the only slots globsInitialize can
            // leave null; every other property has a non-null default.
            globalclass.globalvars[105] = AlmTopHiOn;
            // Icon and hold settings go through Convert.ToInt32, so a slot holding a numeric
            // string such as 3 is accepted and comes back from this line as a boxed int. Text that
            // is not a number throws FormatException here, and an empty slot receives -1.
            globalclass.globalvars[106] = AlmTopHiIcon;
            // AlmTopHiHold uses the same conversion and the same -1 default as the icon, so after
            // this line slots 106 and 107 both hold ints.
            globalclass.globalvars[107] = AlmTopHiHold;
            // The top low alarm uses slots 108 to 110 in the same name, icon, hold order as the
            // top high alarm at 105 to 107.
            globalclass.globalvars[108] = AlmTopLoOn;
            globalclass.globalvars[109] = AlmTopLoIcon;
            globalclass.globalvars[110] = AlmTopLoHold;
            // The bottom bar's high alarm repeats that layout at slots 111 to 113, and its low
            // alarm follows at 114 to 116.
            globalclass.globalvars[111] = AlmBotHiOn;
            globalclass.globalvars[112] = AlmBotHiIcon;
            globalclass.globalvars[113] = AlmBotHiHold;
            globalclass.globalvars[114] = AlmBotLoOn;
            globalclass.globalvars[115] = AlmBotLoIcon;
            globalclass.globalvars[116] = AlmBotLoHold;
            // Alm1Pin and Alm2Pin read through Convert.ToString and fall back to an empty string
            // when their slot is null, so slots 117 and 118 are never null after these two lines.
            globalclass.globalvars[117] = Alm1Pin;
            globalclass.globalvars[118] = Alm2Pin;
            // BrightPercentage defaults to 100 and is converted like the alarm ints. No range is
            // enforced, so this line keeps whatever number the slot already held.
            globalclass.globalvars[119] = BrightPercentage;
            // UseSplashScreen unboxes with a direct bool cast rather than a conversion. Unlike the
            // int slots, a stored string such as True makes this line throw InvalidCastException.
            // An empty slot becomes false.
            globalclass.globalvars[120] = UseSplashScreen;
            // SplashTime defaults to -1 and occupies slot 121, the highest index used. The
            // properties here cover slots 0 through 121 with none skipped, 122 in all.
            globalclass.globalvars[121] = SplashTime;
        }
    }
}
