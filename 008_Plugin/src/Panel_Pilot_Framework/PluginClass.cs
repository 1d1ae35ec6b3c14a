using System.Drawing;
using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the slots that alarmsBG and summary read, and that no
    /// form of any part writes for this meter, their defaults, then opens its first form, alarmsBG.
    /// </summary>
    public class PluginClass : IPlugin
    {
        public string nextfilename { get; set; }
        public string previousfilename { get; set; }

        public void registerInitialRoutine(string name)
        {
        }

        public void executePlugin()
        {
            Outerwin host = (Outerwin)Application.OpenForms["Panel_Pilot"];
            // The colour, scaling, alarm and backlight/splash steps are not in this part. The bar,
            // colours, labels and set points (0..40 segments, 42..48 colours, 49..52 labels, 55/56)
            // take the same 41-segment layout's designer values (012's scaling, summary's preview),
            // 53/54 the 4 and 20 mA ends; 57..62 are a high and a low alarm (value in %, icon,
            // hold), so that alarmsBG's rows can be used (with neither set it skips itself); 63
            // backlight percent, 64 splash on, 65 time index. alarmsBG writes 66..68; is420 (69)
            // stays unset.
            if (PanelPilot.globalclass.globalvars.Count == 0)
            {
                for (int i = 0; i < 41; i++)
                    PanelPilot.globalclass.globalvars.Add(Color.White);
                PanelPilot.globalclass.globalvars.AddRange(new object[] { null, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.Black,
                    "TITLE", "000%", "050%", "100%", "4.00", "20.00", 1.0, 41.0, "90", 1, 0, "10", 3, 0, 100, false, 0, null, null, null, null });
            }
            host.ff = null;
            host.openChildForm(new Plugin.alarmsBG { MdiParent = host }, false);
        }

        public bool selectedPlugin()
        {
            return true;
        }

        public string disposePlugin()
        {
            return "";
        }
    }
}
