using System.Drawing;
using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the slots that summary reads, and that no form of any
    /// part writes for this meter, their defaults, then opens its only form, summary.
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
            // The colour, scaling, alarm, backlight/splash and bg-alarm steps are not in this part
            // (008's alarmsBG writes 008's slots 66..68, which are this meter's splash slots). The
            // bar, colours, labels and scaling (0..40 segments, 42..48 colours, 49..56) take the
            // same 41-segment layout's designer values (012's scaling, summary's preview); 57/58
            // are the display values at 0% and 100%; 59..64 a high and a low alarm (value, icon,
            // hold) as in 008; 65 backlight percent, 66 splash on, 67 time index; the alarm
            // background colours (68..70) and is420 (71) stay unset.
            if (PanelPilot.globalclass.globalvars.Count == 0)
            {
                for (int i = 0; i < 41; i++)
                    PanelPilot.globalclass.globalvars.Add(Color.White);
                PanelPilot.globalclass.globalvars.AddRange(new object[] { null, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.Black,
                    "TITLE", "000%", "050%", "100%", "0.00", "10.00", 1.0, 41.0, "0.0", "100.0", "90", 1, 0, "10", 3, 0, 100, false, 0, null, null, null, null });
            }
            host.ff = null;
            host.openChildForm(new Plugin.summary { MdiParent = host }, false);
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
