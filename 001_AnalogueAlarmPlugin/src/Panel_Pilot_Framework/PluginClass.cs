using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: gives vars its slots and defaults (no colour, alarm or
    /// splash page of this part writes them; not on a restart, actionFlag 2), then opens its first
    /// form, scaling.</summary>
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
            if (PanelPilot.globalclass.actionFlag != 2)
                AnalogueAlarmPlugin.vars.Initialize();
            host.ff = null;
            host.openChildForm(new AnalogueAlarmPlugin.scaling { MdiParent = host }, false);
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
