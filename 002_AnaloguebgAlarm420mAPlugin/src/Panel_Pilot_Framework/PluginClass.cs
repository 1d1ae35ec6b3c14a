using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: its settings slots first (not on a restart, actionFlag 2),
    /// then 001's scaling form, which writes the same slot layout (0..43).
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
            if (PanelPilot.globalclass.actionFlag != 2)
                AnaloguebgAlarm420mAPlugin.PluginSettings.Initialize();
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
