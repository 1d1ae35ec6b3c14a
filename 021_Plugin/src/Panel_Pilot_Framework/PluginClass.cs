using System.Drawing;
using System.Windows.Forms;
using PanelPilot;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: the meter colours first, then the text page.</summary>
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
            // No page of this part writes the colour slots 0..8 that every form reads: they start
            // as the designer's preview colours (backs, divider, top/bottom labels, digits).
            if (globalclass.globalvars.Count == 0)
                globalclass.globalvars.AddRange(new object[] { Color.Black, Color.Black, Color.Gray, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White });
            host.ff = null;
            host.openChildForm(new Plugin.textmeter { MdiParent = host }, false);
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
