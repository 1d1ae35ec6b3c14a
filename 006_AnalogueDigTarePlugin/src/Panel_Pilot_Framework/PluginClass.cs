using System.Windows.Forms;
using PanelPilot;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: gives vars its 46 slots and their defaults (colourmeter
    /// reads the tare and background colours before it writes them), then opens its first form,
    /// colourmeter.</summary>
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
            while (globalclass.globalvars.Count < 46)
                globalclass.globalvars.Add(null);
            if (globalclass.actionFlag != 2)
                AnalogueDigTarePlugin.vars.globsInitialize();
            host.ff = null;
            host.openChildForm(new AnalogueDigTarePlugin.colourmeter { MdiParent = host }, false);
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
