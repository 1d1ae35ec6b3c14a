using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the slots that summary reads and no form of any part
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
            // Slots 0..453 are written by colourmeter and 454..459 by textmeter. The scaling step
            // (volt, meter value, percentage for two points: 460..465 channel 1, 466..471 channel 2)
            // and the backlight/splash step (472 percent, 473 splash on, 474 time index) are not
            // in this part: they start as 0.00 V = 0%, 10.00 V = 100%, full backlight, no splash.
            if (PanelPilot.globalclass.globalvars.Count == 0)
            {
                for (int i = 0; i < 460; i++)
                    PanelPilot.globalclass.globalvars.Add(null);
                for (int ch = 0; ch < 2; ch++)
                    PanelPilot.globalclass.globalvars.AddRange(new object[] { "0.00", "0.00", "0%", "10.00", "100.00", "100%" });
                PanelPilot.globalclass.globalvars.AddRange(new object[] { 100, false, null });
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
