using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>Starts this part in the host: gives its vars their 27 slots and defaults, hands its
    /// .cfg writer to its twin's (024) summary, then opens the twin's first form, scaling.</summary>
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
            if (PanelPilot.globalclass.actionFlag != 2) GraphicBarPluginbgAlarm420.vars.Initialize();
            GraphicBarAlarmPlugin.summary.makefile = GraphicBarPluginbgAlarm420.vars.makefile;
            host.ff = null;
            host.openChildForm(new GraphicBarAlarmPlugin.scaling { MdiParent = host }, false);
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
