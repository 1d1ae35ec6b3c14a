using System.Drawing;
using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the colour and label slots that scalemeter reads, and
    /// that no form of any part writes for this meter, their defaults, then opens its only form,
    /// scalemeter.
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
            // The colour and text steps are not in this part (033's write another slot layout:
            // gradient colours at 7..9). Slots 0..5 and 7..9 take the designer's colours and
            // texts, the water colour (6) the one 033 gives that slot; scalemeter pads 10..15.
            if (PanelPilot.globalclass.globalvars.Count == 0)
                PanelPilot.globalclass.globalvars.AddRange(new object[] { Color.Black, Color.White, Color.White, Color.White, Color.White, Color.White, Color.Navy,
                    "Labl1", "Empty", "Full" });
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
