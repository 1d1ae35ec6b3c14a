using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: gives the max/min label slots the texts textmeter shows by default, then opens the colour step (037's colourmeter).</summary>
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
            // textmeter reads its label slots 207 and 208 before it writes them (and blanks empty
            // ones): they start with its default texts. scaling and textmeter pad the rest.
            var vars = PanelPilot.globalclass.globalvars;
            while (vars.Count < 209)
                vars.Add(vars.Count == 207 ? "100°C" : vars.Count == 208 ? "-100°C" : null);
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
