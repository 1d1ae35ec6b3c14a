using System.Drawing;
using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the slots that no form of any part writes for this
    /// meter their defaults, then opens its first form, textmeter.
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
            // The colour step (0 back, 1 header, 2 value, 3 unit: textmeter's designer colours) and
            // the backlight/alarm/splash steps (13 percent, 14..17 alarms off, 18 splash on, 19 time
            // index) are not in this part; textmeter writes 4..5, scalemeter 6..11, scalemeter2 12.
            if (PanelPilot.globalclass.globalvars.Count == 0)
            {
                PanelPilot.globalclass.globalvars.AddRange(new object[] { Color.Black, Color.White, Color.White, Color.White });
                for (int i = 4; i < 13; i++)
                    PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.AddRange(new object[] { 100, null, null, null, null, false, null });
            }
            host.ff = null;
            host.openChildForm(new Plugin.textmeter { MdiParent = host }, false);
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
