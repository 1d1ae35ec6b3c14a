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
            // colourmeter fills slots 0..87 (it pads only a shorter list); textmeter reads its
            // label slots 88..90 before it writes them (and blanks empty ones): they start with
            // the designer's texts.
            var vars = PanelPilot.globalclass.globalvars;
            while (vars.Count < 91)
                vars.Add(vars.Count == 88 ? "Labl1" : vars.Count == 89 ? "Empty" : vars.Count == 90 ? "Full" : null);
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
