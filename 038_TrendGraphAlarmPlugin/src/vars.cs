/*
 * Maps named plugin settings (colors, label text, calibration strings, axis, alarm, brightness and
 * splash options) onto fixed numbered slots of the shared globalclass.globalvars store. Each
 * property's getter reads its slot and returns a built-in default when the slot is null, without
 * storing it. Each setter boxes the value into that same slot. globsInitialize reads every
 * property and writes the result back, so afterwards each empty slot holds its default, except
 * slots whose default is null. ReferenceToVariable lets a setting be passed around as one object
 * backed by a getter and setter.
 */
using System;
using System.Drawing;
using PanelPilot;

namespace TrendGraphAlarmPlugin {
// Global variiables code here ===================================================
    public static class vars{public static void globsInitialize(){globalclass.globalvars[0] = DigOutCol;
// Each assignment stores a property's own getter result in the slot it reads: an existing value is
// written back and a null slot receives the default, so slot indices here must match those in the
// properties.
globalclass.globalvars[1] = Labl2Col;
globalclass.globalvars[2] = Label1Col;
globalclass.globalvars[3] = YAxisMaxCol;
globalclass.globalvars[4] = YAxisMinCol;
globalclass.globalvars[5] = XAxisLabCol;
globalclass.globalvars[6] = AxesCol;
// For example, if slot 7 was never set, the getter returns orange (255, 128, 0) and that color is
// now stored in slot 7.
globalclass.globalvars[7] = TrendLineCol;
globalclass.globalvars[8] = BackgroundCol;
// Text slots receive the ToString result, so a non-string object already in slots 9 to 14 is
// replaced by its text form.
globalclass.globalvars[9] = Lab1Txt;
globalclass.globalvars[10] = Lab2Txt;
globalclass.globalvars[11] = Cal1Lo;
globalclass.globalvars[12] = Cal1Hi;
globalclass.globalvars[13] = Cal1LoShow;
globalclass.globalvars[14] = Cal1HiShow;
// YAxisMax, YAxisMin, XAxisTime, AlmHiOn and AlmLoOn default to null, so their slots stay null
// after this call.
globalclass.globalvars[15] = YAxisMax;
globalclass.globalvars[16] = YAxisMin;
globalclass.globalvars[17] = XAxisTime;
globalclass.globalvars[18] = AlmHiOn;
globalclass.globalvars[19] = AlmHiIcon;
globalclass.globalvars[20] = AlmHiHold;
globalclass.globalvars[21] = AlmLoOn;
globalclass.globalvars[22] = AlmLoIcon;
globalclass.globalvars[23] = AlmLoHold;
globalclass.globalvars[24] = BrightPercentage;
globalclass.globalvars[25] = UseSplashScreen;
globalclass.globalvars[26] = SplashTime;
}
/// <summary>
/// Holds no value itself: every read of Value calls the getter and every write calls the setter, so
/// it reflects whatever the delegates currently reach.
/// </summary>
public class ReferenceToVariable<T>
    {
        private Func<T> getter;
        private Action<T> setter;

        /// <summary>
        /// The delegates are stored without checks; a null delegate raises NullReferenceException
        /// on the first use of Value.
        /// </summary>
        public ReferenceToVariable(Func<T> getter, Action<T> setter)
        {
            this.getter = getter;
            this.setter = setter;
        }

        public T Value
        {
            get { return getter(); }
            set { setter(value); }
        }
    }
//===============================================================================
 public static Color DigOutCol {get { if (globalclass.globalvars[0] != null) return (Color)globalclass.globalvars[0]; else return Color.White; } set { globalclass.globalvars[0] = value; }} //White
 public static Color Labl2Col {get { if (globalclass.globalvars[1] != null) return (Color)globalclass.globalvars[1]; else return Color.White; } set { globalclass.globalvars[1] = value; }} //White
 public static Color Label1Col {get { if (globalclass.globalvars[2] != null) return (Color)globalclass.globalvars[2]; else return Color.White; } set { globalclass.globalvars[2] = value; }} //White
 /// <summary>
 /// Color getters cast the slot directly, so it must hold a boxed Color; any other non-null object
 /// throws InvalidCastException on read.
 /// </summary>
 public static Color YAxisMaxCol {get { if (globalclass.globalvars[3] != null) return (Color)globalclass.globalvars[3]; else return Color.Red; } set { globalclass.globalvars[3] = value; }} //Red
 public static Color YAxisMinCol {get { if (globalclass.globalvars[4] != null) return (Color)globalclass.globalvars[4]; else return Color.Green; } set { globalclass.globalvars[4] = value; }} //Green
 public static Color XAxisLabCol {get { if (globalclass.globalvars[5] != null) return (Color)globalclass.globalvars[5]; else return Color.White; } set { globalclass.globalvars[5] = value; }} //White
 public static Color AxesCol {get { if (globalclass.globalvars[6] != null) return (Color)globalclass.globalvars[6]; else return Color.White; } set { globalclass.globalvars[6] = value; }} //White
 public static Color TrendLineCol {get { if (globalclass.globalvars[7] != null) return (Color)globalclass.globalvars[7]; else return Color.FromArgb(255, 128, 0); } set { globalclass.globalvars[7] = value; }} //Orange
 public static Color BackgroundCol {get { if (globalclass.globalvars[8] != null) return (Color)globalclass.globalvars[8]; else return Color.Black; } set { globalclass.globalvars[8] = value; }} //Black
 /// <summary>
 /// The default is used only when the slot is null; any other stored object is returned through
 /// ToString.
 /// </summary>
 public static string Lab1Txt { get { if (globalclass.globalvars[9] != null) return globalclass.globalvars[9].ToString(); else return "Label 1"; } set { globalclass.globalvars[9] = value; } }
 public static string Lab2Txt { get { if (globalclass.globalvars[10] != null) return globalclass.globalvars[10].ToString(); else return "Labl2"; } set { globalclass.globalvars[10] = value; } }
 public static string Cal1Lo { get { if (globalclass.globalvars[11] != null) return globalclass.globalvars[11].ToString(); else return "0.00"; } set { globalclass.globalvars[11] = value; } }
 public static string Cal1Hi { get { if (globalclass.globalvars[12] != null) return globalclass.globalvars[12].ToString(); else return "10.00"; } set { globalclass.globalvars[12] = value; } }
 public static string Cal1LoShow { get { if (globalclass.globalvars[13] != null) return globalclass.globalvars[13].ToString(); else return "0.00"; } set { globalclass.globalvars[13] = value; } }
 public static string Cal1HiShow { get { if (globalclass.globalvars[14] != null) return globalclass.globalvars[14].ToString(); else return "10.00"; } set { globalclass.globalvars[14] = value; } }
 /// <summary>
 /// A null result means the setting was never set, so callers of these five string settings must
 /// handle null.
 /// </summary>
 public static string YAxisMax { get { if (globalclass.globalvars[15] != null) return globalclass.globalvars[15].ToString(); else return null; } set { globalclass.globalvars[15] = value; } }
 public static string YAxisMin { get { if (globalclass.globalvars[16] != null) return globalclass.globalvars[16].ToString(); else return null; } set { globalclass.globalvars[16] = value; } }
 public static string XAxisTime { get { if (globalclass.globalvars[17] != null) return globalclass.globalvars[17].ToString(); else return null; } set { globalclass.globalvars[17] = value; } }
 public static string AlmHiOn { get { if (globalclass.globalvars[18] != null) return globalclass.globalvars[18].ToString(); else return null; } set { globalclass.globalvars[18] = value; } }
 /// <summary>
 /// Convert.ToInt32 accepts a numeric string, so a slot holding "3" reads as 3, while non-numeric
 /// text throws FormatException; an empty slot gives -1.
 /// </summary>
 public static int AlmHiIcon { get { if (globalclass.globalvars[19] != null) return Convert.ToInt32(globalclass.globalvars[19]); else return -1; } set { globalclass.globalvars[19] = value; } }
 public static int AlmHiHold { get { if (globalclass.globalvars[20] != null) return Convert.ToInt32(globalclass.globalvars[20]); else return -1; } set { globalclass.globalvars[20] = value; } }
 public static string AlmLoOn { get { if (globalclass.globalvars[21] != null) return globalclass.globalvars[21].ToString(); else return null; } set { globalclass.globalvars[21] = value; } }
 public static int AlmLoIcon { get { if (globalclass.globalvars[22] != null) return Convert.ToInt32(globalclass.globalvars[22]); else return -1; } set { globalclass.globalvars[22] = value; } }
 public static int AlmLoHold { get { if (globalclass.globalvars[23] != null) return Convert.ToInt32(globalclass.globalvars[23]); else return -1; } set { globalclass.globalvars[23] = value; } }
 public static int BrightPercentage { get { if (globalclass.globalvars[24] != null) return Convert.ToInt32(globalclass.globalvars[24]); else return 100; } set { globalclass.globalvars[24] = value; } }
 /// <summary>
 /// Unlike the int settings, the bool cast needs a boxed bool, so a stored string such as "true"
 /// throws InvalidCastException.
 /// </summary>
 public static bool UseSplashScreen { get { if (globalclass.globalvars[25] != null) return (bool)globalclass.globalvars[25]; else return false; } set { globalclass.globalvars[25] = value; } }
 public static int SplashTime { get { if (globalclass.globalvars[26] != null) return Convert.ToInt32(globalclass.globalvars[26]); else return -1; } set { globalclass.globalvars[26] = value; } }
}
}
