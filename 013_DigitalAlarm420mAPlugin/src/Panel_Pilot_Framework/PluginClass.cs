/*
 * The host calls executePlugin to run this part: it finds the open Panel_Pilot window, prepares
 * shared settings through another part's vars class and shows alarms as that window's MDI child.
 */
using System.Windows.Forms;
using DigitalbgAlarm420mAPlugin;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: gives 015's vars its 23 slots and their defaults, then opens alarms.</summary>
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
            // With actionFlag 2, a restart, Initialize is skipped and this method leaves the slots
            // as they are.
            if (PanelPilot.globalclass.actionFlag != 2)
                vars.Initialize();
            host.ff = null;
            host.openChildForm(new DigitalAlarm420mAPlugin.alarms { MdiParent = host }, false);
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
