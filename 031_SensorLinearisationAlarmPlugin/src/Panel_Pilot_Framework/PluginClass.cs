using System.Windows.Forms;
using SensorLinearisationAlarmPlugin;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: gives vars its 85 slots and their defaults (not on a restart, actionFlag 2), then opens scalemeter.</summary>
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
                vars.Initialize();
            host.ff = null;
            host.openChildForm(new scalemeter { MdiParent = host }, false);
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
