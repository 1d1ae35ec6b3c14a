using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: gives PluginConfig its 47 slots and their defaults (not
    /// on a restart, actionFlag 2), then opens the twin part's (004) scaling page, which writes the
    /// inputs, needle steps and display values that summary reads in the same slots.</summary>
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
                AnalogueDigitalAlarmPlugin.PluginConfig.Initialize();
            host.ff = null;
            host.openChildForm(new AnalogueDigitalAlarm420mAPlugin.scaling { MdiParent = host }, false);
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
