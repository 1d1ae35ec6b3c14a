using System.Drawing;
using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the slots that no form of any part writes for this
    /// meter their designer defaults, then opens its first form, scalemeter.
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
            // The colour/label step (0 background, 1 digits, 2 and 3 label colours, 4 and 5 label
            // texts) and the backlight/splash step (14 percent, 15 splash on, 16 time index) are not
            // in this part; scalemeter writes 6..9 and alarms 10..13.
            if (PanelPilot.globalclass.globalvars.Count == 0)
            {
                PanelPilot.globalclass.globalvars.AddRange(new object[] { Color.Black, Color.White, Color.White, Color.White, "Label 1", "Label 2" });
                for (int i = 6; i < 14; i++)
                    PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.AddRange(new object[] { 100, false, null });
            }
            host.ff = null;
            host.openChildForm(new Plugin.scalemeter { MdiParent = host }, false);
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
