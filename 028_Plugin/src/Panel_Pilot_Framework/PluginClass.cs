using System.Drawing;
using System.Windows.Forms;
using PanelPilot;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: the meter colours first; when a saved configuration is
    /// replayed (actionFlag 2), the image named in slot 6 is fetched from the meter where it is not
    /// beside the .cfg (016's extradownload); then the text page.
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
            // No page of any part writes this meter's colour slots 0..3 (background, digits, top
            // and bottom labels): they start as the designer's preview colours, and textmeter adds
            // its two text slots after them.
            if (globalclass.globalvars.Count == 0)
                globalclass.globalvars.AddRange(new object[] { Color.Black, Color.White, Color.White, Color.White });
            if (globalclass.actionFlag == 2)
                host.showpopup("extradownload", "Plugin", 50, 100, true);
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
