using System.Windows.Forms;
using AnalogueDigitalAlarm420mAPlugin;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: gives PluginSettings its 47 slots and their defaults (not on a restart, actionFlag 2), then opens scaling.</summary>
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
                PluginSettings.Initialize();
            host.ff = null;
            host.openChildForm(new scaling { MdiParent = host }, false);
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
