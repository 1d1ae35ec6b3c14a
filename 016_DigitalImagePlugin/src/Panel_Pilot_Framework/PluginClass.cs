using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: when a saved configuration is replayed (actionFlag 2) it first
    /// fetches the bottom image from the meter where it is not beside the .cfg (extradownload), then
    /// opens its first form, imagemeter.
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
            if (PanelPilot.globalclass.actionFlag == 2)
                host.showpopup("extradownload", "Plugin", 50, 100, true);
            host.ff = null;
            host.openChildForm(new DigitalImagePlugin.imagemeter { MdiParent = host }, false);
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
