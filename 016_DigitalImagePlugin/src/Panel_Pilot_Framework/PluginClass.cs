/*
 * Starts this part without touching the shared settings: executePlugin finds the host window by
 * name and shows imagemeter in it as an MDI child.
 */
using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: opens its first form, imagemeter.</summary>
    public class PluginClass : IPlugin
    {
        public string nextfilename { get; set; }
        public string previousfilename { get; set; }

        public void registerInitialRoutine(string name)
        {
        }

        public void executePlugin()
        {
            // OpenForms gives null when no form named Panel_Pilot is open, and the next line then
            // throws.
            Outerwin host = (Outerwin)Application.OpenForms["Panel_Pilot"];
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
