using System.Drawing;
using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the colour slots that no form of any part writes for
    /// this meter their defaults, then opens its first form, textmeter.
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
            // The colour step is not in this part: 0 back, 1 value and 2 unit colour take
            // textmeter's designer colours, the 82 level colours 3..84 the one textmeter shows for
            // an unset level. textmeter writes 85, scalemeter 86..91.
            if (PanelPilot.globalclass.globalvars.Count == 0)
            {
                PanelPilot.globalclass.globalvars.AddRange(new object[] { Color.Black, Color.White, Color.White });
                for (int i = 3; i < 85; i++)
                    PanelPilot.globalclass.globalvars.Add(Color.FromArgb(2, 126, 255));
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
