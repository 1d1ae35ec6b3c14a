using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: pads the shared list up to the scaling slots (15, 16, 24, 25 and the unit in 10), then opens its first form.</summary>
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
            // No page of this part writes these slots before thermoScaling reads them: null slots
            // keep its designer defaults (K-Type, °C, 40.0 and 0.0).
            while (PanelPilot.globalclass.globalvars.Count < 26)
                PanelPilot.globalclass.globalvars.Add(null);
            host.ff = null;
            host.openChildForm(new DualThermoDigitalPlugin.thermoScaling { MdiParent = host }, false);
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
