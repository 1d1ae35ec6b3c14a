using System.Windows.Forms;
using PanelPilot;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: gives vars its 122 slots and their defaults (no page of
    /// this part writes the colour slots 0-90), then opens its first form, scaling (top bar).</summary>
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
            while (globalclass.globalvars.Count < 122)
                globalclass.globalvars.Add(null);
            if (globalclass.actionFlag != 2)
                DualBarGraphAlarmPlugin.vars.globsInitialize();
            host.ff = null;
            host.openChildForm(new DualBarGraphAlarmPlugin.scaling { MdiParent = host }, false);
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
