using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: pads the shared list up to the splash slots with the label defaults, then opens its first form.</summary>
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
            // The forms fill slots up to 215; 216..219 belong to a step that is not in this part.
            // splash adds its own three slots (220..222) only when the list already ends at 219.
            // textmeter reads its label slots 207..209 before it writes them (and blanks empty
            // ones): they start with the texts it shows by default.
            var vars = PanelPilot.globalclass.globalvars;
            while (vars.Count < 220)
                vars.Add(vars.Count == 207 ? "100°C" : vars.Count == 208 ? "-100°C" : vars.Count == 209 ? "°C" : null);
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
