using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: gives the label-text slots the texts the forms show by default, then opens its first form.</summary>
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
            // colourmeter fills slots 0..534 (it pads only a shorter list); textmeter reads its
            // label slots 535..538 before it writes them (and blanks empty ones), and colourmeter
            // reads them on Paint after Back: they start with the texts the designers and
            // load_text_screen show.
            var vars = PanelPilot.globalclass.globalvars;
            while (vars.Count < 539)
                vars.Add(vars.Count == 535 ? "100%" : vars.Count == 536 ? "0%" : vars.Count == 537 ? "Label 1" : vars.Count == 538 ? "Label 2" : null);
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
