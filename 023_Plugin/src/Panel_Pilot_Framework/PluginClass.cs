using System.Windows.Forms;
using PanelPilot;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the list the slots 0-96 that colourmeter (0-90) and
    /// 019's units (91-96, the bar labels) write, since units reads them all as it opens, then
    /// opens the first form, colourmeter.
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
            while (globalclass.globalvars.Count < 97)
                globalclass.globalvars.Add(null);
            host.ff = null;
            host.openChildForm(new Plugin.colourmeter { MdiParent = host }, false);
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
