using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the slots that summary reads and no form of the part
    /// writes their defaults, then opens its first form, colourmeter.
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
            // Slots 0..10 are written by colourmeter; 11 and 12 keep units' designer texts. The
            // scaling (13 volt 1, 14 volt 2, 15 display 1, 16 display 2) and backlight/splash
            // steps (17 percent, null = 100; 18 splash on; 19 time index) are not in this part.
            if (PanelPilot.globalclass.globalvars.Count == 0)
            {
                for (int i = 0; i < 11; i++)
                    PanelPilot.globalclass.globalvars.Add(null);
                PanelPilot.globalclass.globalvars.AddRange(new object[] { "Label 1", "Labl2", "0.00", "10.00", "0.00", "10.00", null, false, null });
            }
            host.ff = null;
            host.openChildForm(new Plugin.colourmeter { MdiParent = host }, false);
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
