/*
 * Exposes the gauge settings as typed static properties over slots 0 to 45 of the shared
 * PanelPilot.globalclass.globalvars store. Each getter returns a fixed fallback while its slot is
 * null, and each setter writes straight into its slot. globsInitialize reads every property and
 * writes the result back, so afterwards each of those 46 slots holds either its earlier value,
 * converted, or the getter's fallback. ReferenceToVariable wraps a getter and setter pair.
 * secList1Initialize uses it to build secList1, so callers can read and write the 21 section
 * colours by array index instead of by property name. The class keeps no settings of its own; all
 * state lives in the shared store.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AnalogueDigTarePlugin
{
    /// <summary>
    /// Every property indexes PanelPilot.globalclass.globalvars directly, so that store must exist
    /// and have at least 46 elements before any member here is used. Otherwise the first access
    /// throws instead of falling back.
    /// </summary>
    public static class vars
    {
        /// <summary>
        /// Stays null until secList1Initialize runs. After that, index n refers to the property
        /// backed by slot n, for n from 0 to 20.
        /// </summary>
        public static ReferenceToVariable<Color>[] secList1;

        /// <summary>
        /// Each line calls a getter and then the setter of the same slot, so a null slot is filled
        /// with its fallback. For example, a null slot 0 becomes a boxed Color.Red and a null slot
        /// 28 becomes the int 1. A slot that already holds a value is converted and stored again: a
        /// string "2" in slot 28 becomes the int 2. A value the getter cannot convert throws, and
        /// the lines after it do not run.
        /// </summary>
        public static void globsInitialize()
        {
            // Each line reads its slot before writing that same slot, and no line reads another
            // line's slot, so the order of these lines does not change the result.
            PanelPilot.globalclass.globalvars[0] = sec1Col;
            PanelPilot.globalclass.globalvars[1] = sec2Col;
            PanelPilot.globalclass.globalvars[2] = sec3Col;
            PanelPilot.globalclass.globalvars[3] = sec4Col;
            PanelPilot.globalclass.globalvars[4] = sec5Col;
            PanelPilot.globalclass.globalvars[5] = sec6Col;
            PanelPilot.globalclass.globalvars[6] = sec7Col;
            PanelPilot.globalclass.globalvars[7] = sec8Col;
            PanelPilot.globalclass.globalvars[8] = sec9Col;
            PanelPilot.globalclass.globalvars[9] = sec10Col;
            PanelPilot.globalclass.globalvars[10] = sec11Col;
            PanelPilot.globalclass.globalvars[11] = sec12Col;
            PanelPilot.globalclass.globalvars[12] = sec13Col;
            PanelPilot.globalclass.globalvars[13] = sec14Col;
            PanelPilot.globalclass.globalvars[14] = sec15Col;
            PanelPilot.globalclass.globalvars[15] = sec16Col;
            PanelPilot.globalclass.globalvars[16] = sec17Col;
            PanelPilot.globalclass.globalvars[17] = sec18Col;
            PanelPilot.globalclass.globalvars[18] = sec19Col;
            PanelPilot.globalclass.globalvars[19] = sec20Col;
            PanelPilot.globalclass.globalvars[20] = sec21Col;
            // The index on each line must equal the slot the named property reads. A mismatched
            // pair would copy one setting's value, or fallback, into another setting's slot.
            PanelPilot.globalclass.globalvars[21] = PointerCol;
            PanelPilot.globalclass.globalvars[22] = MinScaleCol;
            PanelPilot.globalclass.globalvars[23] = MidScaleCol;
            PanelPilot.globalclass.globalvars[24] = MaxScaleCol;
            PanelPilot.globalclass.globalvars[25] = LabCol;
            PanelPilot.globalclass.globalvars[26] = ValueCol;
            PanelPilot.globalclass.globalvars[27] = BackgroundCol;
            // BType and TareValueVisible pass through Convert.ToInt16 in their getters, so these
            // two slots end up holding boxed ints even if they held strings or other numeric types
            // before.
            PanelPilot.globalclass.globalvars[28] = BType;
            PanelPilot.globalclass.globalvars[29] = TareValueVisible;
            PanelPilot.globalclass.globalvars[30] = TareValueCol;
            PanelPilot.globalclass.globalvars[31] = LabTxt;
            PanelPilot.globalclass.globalvars[32] = MinScaleTxt;
            PanelPilot.globalclass.globalvars[33] = MidScaleTxt;
            PanelPilot.globalclass.globalvars[34] = MaxScaleTxt;
            PanelPilot.globalclass.globalvars[35] = MaxVolt;
            PanelPilot.globalclass.globalvars[36] = MinVolt;
            PanelPilot.globalclass.globalvars[37] = MaxPercen;
            PanelPilot.globalclass.globalvars[38] = MinPercen;
            PanelPilot.globalclass.globalvars[39] = MaxVal;
            PanelPilot.globalclass.globalvars[40] = MinVal;
            PanelPilot.globalclass.globalvars[41] = MinZeroScale;
            PanelPilot.globalclass.globalvars[42] = MaxZeroScale;
            PanelPilot.globalclass.globalvars[43] = BrightPercentage;
            // UseSplashScreen unboxes directly to bool, so a non-bool value in slot 44 makes this
            // line throw InvalidCastException and slot 45 is left untouched.
            PanelPilot.globalclass.globalvars[44] = UseSplashScreen;
            PanelPilot.globalclass.globalvars[45] = SplashTime;
        }
        /// <summary>
        /// Holds no value of its own: every read of Value calls the captured getter and every write
        /// calls the captured setter. The wrapped variable therefore always sees current data with
        /// no caching.
        /// </summary>
        public class ReferenceToVariable<T>
        {
            private Func<T> getter;
            private Action<T> setter;

            /// <summary>
            /// No null check is made on either delegate; a null one only fails later, when Value is
            /// read or assigned.
            /// </summary>
            public ReferenceToVariable(Func<T> getter, Action<T> setter)
            {
                this.getter = getter;
                this.setter = setter;
            }

            /// <summary>
            /// For the entries built below, reading Value goes through the matching static
            /// property, so a null slot still yields that property's fallback colour.
            /// </summary>
            public T Value
            {
                get
                {
                    return getter.Invoke();
                }
                set
                {
                    setter.Invoke(value);
                }
            }
        }
        /// <summary>
        /// Builds a new array on every call and replaces secList1. Older arrays keep working,
        /// because their lambdas target the static properties, not captured values. Example: after
        /// this runs, secList1[7].Value reads sec8Col, that is slot 7 or Color.Yellow, and
        /// secList1[0].Value = Color.Blue stores Blue into slot 0.
        /// </summary>
        public static void secList1Initialize()
        {
            // The position of each entry defines its index, so entries must stay in sec1Col to
            // sec21Col order for index n to match slot n.
            vars.secList1 = new vars.ReferenceToVariable<Color>[] {
                    new vars.ReferenceToVariable<Color>(() => vars.sec1Col, (Color x) => { vars.sec1Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec2Col, (Color x) => { vars.sec2Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec3Col, (Color x) => { vars.sec3Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec4Col, (Color x) => { vars.sec4Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec5Col, (Color x) => { vars.sec5Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec6Col, (Color x) => { vars.sec6Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec7Col, (Color x) => { vars.sec7Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec8Col, (Color x) => { vars.sec8Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec9Col, (Color x) => { vars.sec9Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec10Col, (Color x) => { vars.sec10Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec11Col, (Color x) => { vars.sec11Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec12Col, (Color x) => { vars.sec12Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec13Col, (Color x) => { vars.sec13Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec14Col, (Color x) => { vars.sec14Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec15Col, (Color x) => { vars.sec15Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec16Col, (Color x) => { vars.sec16Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec17Col, (Color x) => { vars.sec17Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec18Col, (Color x) => { vars.sec18Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec19Col, (Color x) => { vars.sec19Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec20Col, (Color x) => { vars.sec20Col = x; }),
                    new vars.ReferenceToVariable<Color>(() => vars.sec21Col, (Color x) => { vars.sec21Col = x; })

            };
        }
        public static ReferenceToVariable<Color>[] secList2;
        /// <summary>
        /// Backed by slot 0 with a Color.Red fallback. The getter never writes the fallback into
        /// the slot; only this setter or globsInitialize does.
        /// </summary>
        public static Color sec1Col
        {
            get
            {
                // The null test must come before the unboxing cast, because unboxing null to the
                // Color struct would throw. A slot holding any type other than a boxed Color
                // throws InvalidCastException.
                if (PanelPilot.globalclass.globalvars[0] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[0]));
                else
                    return Color.Red;
            }
            // Color is a struct, so the store receives a boxed copy, and later changes to the
            // caller's variable do not reach the slot.
            set
            {
                PanelPilot.globalclass.globalvars[0] = value;
            }
        }
        /// <summary>
        /// sec1Col to sec7Col, slots 0 to 6, all fall back to Color.Red. With every slot null,
        /// secList1 indexes 0 to 6 therefore read red.
        /// </summary>
        public static Color sec2Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[1] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[1]));
                else
                    return Color.Red;
            }
            set
            {
                PanelPilot.globalclass.globalvars[1] = value;
            }
        }
        public static Color sec3Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[2] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[2]));
                else
                    return Color.Red;
            }
            set
            {
                PanelPilot.globalclass.globalvars[2] = value;
            }
        }
        public static Color sec4Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[3] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[3]));
                else
                    return Color.Red;
            }
            set
            {
                PanelPilot.globalclass.globalvars[3] = value;
            }
        }
        public static Color sec5Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[4] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[4]));
                else
                    return Color.Red;
            }
            set
            {
                PanelPilot.globalclass.globalvars[4] = value;
            }
        }
        public static Color sec6Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[5] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[5]));
                else
                    return Color.Red;
            }
            set
            {
                PanelPilot.globalclass.globalvars[5] = value;
            }
        }
        public static Color sec7Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[6] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[6]));
                else
                    return Color.Red;
            }
            set
            {
                PanelPilot.globalclass.globalvars[6] = value;
            }
        }
        /// <summary>
        /// sec8Col to sec14Col, slots 7 to 13, fall back to Color.Yellow, which is indexes 7 to 13
        /// of secList1.
        /// </summary>
        public static Color sec8Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[7] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[7]));
                else
                    return Color.Yellow;
            }
            set
            {
                PanelPilot.globalclass.globalvars[7] = value;
            }
        }
        public static Color sec9Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[8] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[8]));
                else
                    return Color.Yellow;
            }
            set
            {
                PanelPilot.globalclass.globalvars[8] = value;
            }
        }
        public static Color sec10Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[9] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[9]));
                else
                    return Color.Yellow;
            }
            set
            {
                PanelPilot.globalclass.globalvars[9] = value;
            }
        }
        public static Color sec11Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[10] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[10]));
                else
                    return Color.Yellow;
            }
            set
            {
                PanelPilot.globalclass.globalvars[10] = value;
            }
        }
        public static Color sec12Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[11] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[11]));
                else
                    return Color.Yellow;
            }
            set
            {
                PanelPilot.globalclass.globalvars[11] = value;
            }
        }
        public static Color sec13Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[12] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[12]));
                else
                    return Color.Yellow;
            }
            set
            {
                PanelPilot.globalclass.globalvars[12] = value;
            }
        }
        public static Color sec14Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[13] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[13]));
                else
                    return Color.Yellow;
            }
            set
            {
                PanelPilot.globalclass.globalvars[13] = value;
            }
        }
        /// <summary>
        /// sec15Col to sec21Col, slots 14 to 20, fall back to Color.Green, which is indexes 14 to
        /// 20 of secList1.
        /// </summary>
        public static Color sec15Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[14] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[14]));
                else
                    return Color.Green;
            }
            set
            {
                PanelPilot.globalclass.globalvars[14] = value;
            }
        }
        public static Color sec16Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[15] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[15]));
                else
                    return Color.Green;
            }
            set
            {
                PanelPilot.globalclass.globalvars[15] = value;
            }
        }
        public static Color sec17Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[16] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[16]));
                else
                    return Color.Green;
            }
            set
            {
                PanelPilot.globalclass.globalvars[16] = value;
            }
        }
        public static Color sec18Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[17] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[17]));
                else
                    return Color.Green;
            }
            set
            {
                PanelPilot.globalclass.globalvars[17] = value;
            }
        }
        public static Color sec19Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[18] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[18]));
                else
                    return Color.Green;
            }
            set
            {
                PanelPilot.globalclass.globalvars[18] = value;
            }
        }
        public static Color sec20Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[19] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[19]));
                else
                    return Color.Green;
            }
            set
            {
                PanelPilot.globalclass.globalvars[19] = value;
            }
        }
        /// <summary>
        /// Slot 20 is the last section colour and the last entry, index 20, of secList1; the slots
        /// after it hold non-section settings.
        /// </summary>
        public static Color sec21Col
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[20] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[20]));
                else
                    return Color.Green;
            }
            set
            {
                PanelPilot.globalclass.globalvars[20] = value;
            }
        }
        /// <summary>
        /// Backed by slot 21, with white as the fallback like most of the non-section colours
        /// below.
        /// </summary>
        public static Color PointerCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[21] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[21]));
                else
                    return Color.White;
            }
            set
            {
                PanelPilot.globalclass.globalvars[21] = value;
            }
        }
        /// <summary>
        /// MinScaleCol, MidScaleCol and MaxScaleCol use consecutive slots 22, 23 and 24, each
        /// falling back to white.
        /// </summary>
        public static Color MinScaleCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[22] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[22]));
                else
                    return Color.White;
            }
            set
            {
                PanelPilot.globalclass.globalvars[22] = value;
            }
        }
        public static Color MidScaleCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[23] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[23]));
                else
                    return Color.White;
            }
            set
            {
                PanelPilot.globalclass.globalvars[23] = value;
            }
        }
        public static Color MaxScaleCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[24] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[24]));
                else
                    return Color.White;
            }
            set
            {
                PanelPilot.globalclass.globalvars[24] = value;
            }
        }
        /// <summary>
        /// Slot 25, white fallback; its text lives separately in LabTxt at slot 31.
        /// </summary>
        public static Color LabCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[25] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[25]));
                else
                    return Color.White;
            }
            set
            {
                PanelPilot.globalclass.globalvars[25] = value;
            }
        }
        /// <summary>
        /// Slot 26, white fallback; the same unboxing rule applies, so only a boxed Color or null
        /// may be stored there.
        /// </summary>
        public static Color ValueCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[26] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[26]));
                else
                    return Color.White;
            }
            set
            {
                PanelPilot.globalclass.globalvars[26] = value;
            }
        }
        /// <summary>
        /// Slot 27, and the only Color setting here whose fallback is Color.Black rather than white
        /// or a section colour.
        /// </summary>
        public static Color BackgroundCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[27] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[27]));
                else
                    return Color.Black;
            }
            set
            {
                PanelPilot.globalclass.globalvars[27] = value;
            }
        }
        /// <summary>
        /// Slot 28, fallback 1. The setter stores a full int, but the getter converts with
        /// Convert.ToInt16. A stored 40000 is accepted by the setter, and the next read throws
        /// OverflowException because it is outside -32768 to 32767.
        /// </summary>
        public static int BType
        {
            get
            {
                // Convert.ToInt16 also accepts numeric strings and other numeric types, so a
                // stored "3" reads back as 3. A non-numeric string throws FormatException.
                if (PanelPilot.globalclass.globalvars[28] != null)
                    return (Convert.ToInt16(PanelPilot.globalclass.globalvars[28]));
                else
                    return 1;

            }
            set
            {
                PanelPilot.globalclass.globalvars[28] = value;
            }
        }
        /// <summary>
        /// Slot 29, fallback 1, read through the same Int16 conversion as BType, so the same range
        /// limit applies.
        /// </summary>
        public static int TareValueVisible
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[29] != null)
                    return (Convert.ToInt16(PanelPilot.globalclass.globalvars[29]));
                else
                    return 1;
            }
            set
            {
                PanelPilot.globalclass.globalvars[29] = value;
            }
        }
        /// <summary>
        /// Slot 30, white fallback, unboxed like the other colour settings.
        /// </summary>
        public static Color TareValueCol
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[30] != null)
                    return ((Color)(PanelPilot.globalclass.globalvars[30]));
                else
                    return Color.White;
            }
            set
            {
                PanelPilot.globalclass.globalvars[30] = value;
            }
        }
        /// <summary>
        /// Slot 31, returned through ToString. Setting null clears the slot, so the next read
        /// yields the fallback "Label 1", while an empty string is non-null and is returned as is.
        /// </summary>
        public static string LabTxt
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[31] != null)
                    return (PanelPilot.globalclass.globalvars[31].ToString());
                else
                    return "Label 1";
            }
            set
            {
                PanelPilot.globalclass.globalvars[31] = value;
            }
        }
        /// <summary>
        /// Slot 32, fallback "0 %" with a space. The mid and max fallbacks below have no space.
        /// </summary>
        public static string MinScaleTxt
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[32] != null)
                    return (PanelPilot.globalclass.globalvars[32].ToString());
                else
                    return "0 %";
            }
            set
            {
                PanelPilot.globalclass.globalvars[32] = value;
            }
        }
        /// <summary>
        /// Slot 33, fallback "50%".
        /// </summary>
        public static string MidScaleTxt
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[33] != null)
                    return (PanelPilot.globalclass.globalvars[33].ToString());
                else
                    return "50%";
            }
            set
            {
                PanelPilot.globalclass.globalvars[33] = value;
            }
        }
        /// <summary>
        /// Slot 34, fallback "100%".
        /// </summary>
        public static string MaxScaleTxt
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[34] != null)
                    return (PanelPilot.globalclass.globalvars[34].ToString());
                else
                    return "100%";
            }
            set
            {
                PanelPilot.globalclass.globalvars[34] = value;
            }
        }
        /// <summary>
        /// Slot 35 is kept as text, not a number, fallback "10.00". Any object stored here comes
        /// back as its ToString form, so a stored double 10 reads as "10", not "10.00".
        /// </summary>
        public static string MaxVolt
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[35] != null)
                    return (PanelPilot.globalclass.globalvars[35].ToString());
                else
                    return "10.00";
            }
            set
            {
                PanelPilot.globalclass.globalvars[35] = value;
            }
        }
        /// <summary>
        /// Slot 36, fallback "0.00", giving a default span of 0.00 to 10.00 together with MaxVolt.
        /// </summary>
        public static string MinVolt
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[36] != null)
                    return (PanelPilot.globalclass.globalvars[36].ToString());
                else
                    return "0.00";
            }
            set
            {
                PanelPilot.globalclass.globalvars[36] = value;
            }
        }
        /// <summary>
        /// Slot 37, fallback "100", written without decimals unlike the voltage fallbacks.
        /// </summary>
        public static string MaxPercen
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[37] != null)
                    return (PanelPilot.globalclass.globalvars[37].ToString());
                else
                    return "100";
            }
            set
            {
                PanelPilot.globalclass.globalvars[37] = value;
            }
        }
        /// <summary>
        /// Slot 38, fallback "0", pairing with MaxPercen for a default span of 0 to 100.
        /// </summary>
        public static string MinPercen
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[38] != null)
                    return (PanelPilot.globalclass.globalvars[38].ToString());
                else
                    return "0";
            }
            set
            {
                PanelPilot.globalclass.globalvars[38] = value;
            }
        }
        /// <summary>
        /// Slot 39, fallback "10.00", held as text like the other range settings.
        /// </summary>
        public static string MaxVal
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[39] != null)
                    return (PanelPilot.globalclass.globalvars[39].ToString());
                else
                    return "10.00";
            }
            set
            {
                PanelPilot.globalclass.globalvars[39] = value;
            }
        }
        /// <summary>
        /// Slot 40, fallback "0.00", so MinVal and MaxVal default to the same span as MinVolt and
        /// MaxVolt.
        /// </summary>
        public static string MinVal
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[40] != null)
                    return (PanelPilot.globalclass.globalvars[40].ToString());
                else
                    return "0.00";
            }
            set
            {
                PanelPilot.globalclass.globalvars[40] = value;
            }
        }
        /// <summary>
        /// Slot 41, fallback "0.00"; assigning null clears it so the fallback returns.
        /// </summary>
        public static string MinZeroScale
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[41] != null)
                    return (PanelPilot.globalclass.globalvars[41].ToString());
                else
                    return "0.00";
            }
            set
            {
                PanelPilot.globalclass.globalvars[41] = value;
            }
        }
        /// <summary>
        /// Slot 42, fallback "10.00", the same default as MaxVolt and MaxVal.
        /// </summary>
        public static string MaxZeroScale
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[42] != null)
                    return (PanelPilot.globalclass.globalvars[42].ToString());
                else
                    return "10.00";
            }
            set
            {
                PanelPilot.globalclass.globalvars[42] = value;
            }
        }
        /// <summary>
        /// Slot 43, fallback 100, read with Convert.ToInt32, so it covers the full int range. No
        /// clamping happens here: a stored 150 or -5 is returned unchanged.
        /// </summary>
        public static int BrightPercentage
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[43] != null)
                    return (Convert.ToInt32(PanelPilot.globalclass.globalvars[43]));
                else
                    return 100;
            }
            set
            {
                PanelPilot.globalclass.globalvars[43] = value;
            }
        }
        /// <summary>
        /// Slot 44, fallback false. Unlike the Convert-based getters this is a direct unboxing
        /// cast, so the stored object must be a boxed bool; a string "true" throws
        /// InvalidCastException.
        /// </summary>
        public static bool UseSplashScreen
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[44] != null)
                    return ((bool)(PanelPilot.globalclass.globalvars[44]));
                else
                    return false;
            }
            set
            {
                PanelPilot.globalclass.globalvars[44] = value;
            }
        }
        /// <summary>
        /// Slot 45, fallback -1, read through Convert.ToInt32, so a numeric string such as "3000"
        /// reads back as 3000.
        /// </summary>
        public static int SplashTime
        {
            get
            {
                if (PanelPilot.globalclass.globalvars[45] != null)
                    return (Convert.ToInt32(PanelPilot.globalclass.globalvars[45]));
                else
                    return -1;
            }
            // Stores the int boxed. globsInitialize writes this slot last, after every other slot
            // has been filled.
            set
            {
                PanelPilot.globalclass.globalvars[45] = value;
            }
        }
    }

}
