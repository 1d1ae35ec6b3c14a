using System.Drawing;
using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the slots that summary reads and no form of the part
    /// writes their defaults, then opens its first form, scalingplus.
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
            // The colour and text pages (0..20 sector colours, 21 pointer, 22..24 scale label
            // colours, 25 unit colour, 26 value colour, 27 background, 28 unit text, 29..31 scale
            // texts), the HP scale (40 minimum, 41 maximum) and backlight/splash steps (42 percent,
            // 43 splash on, 44 time index) are not in this part. Slots 32..39 stay null so that
            // scalingplus keeps its own defaults.
            if (PanelPilot.globalclass.globalvars.Count == 0)
            {
                for (int i = 0; i < 21; i++)
                    PanelPilot.globalclass.globalvars.Add(i < 7 ? Color.Red : i < 15 ? Color.Yellow : Color.Green);
                PanelPilot.globalclass.globalvars.AddRange(new object[] { Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.Black,
                    "HP", "000%", "050%", "100%", null, null, null, null, null, null, null, null, "0.0", "100.0", 100, false, 0 });
            }
            host.ff = null;
            host.openChildForm(new Plugin.scalingplus { MdiParent = host }, false);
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
