using System.Windows.Forms;
using PanelPilot;
using TrendGraphAlarmPlugin;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: pads globalvars to vars' 27 slots and fills them with their
    /// defaults, gives the axis slots that summary reads and no form of the part writes the
    /// designer's values, then opens its first form, scaling.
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
            if (globalclass.globalvars.Count == 0)
            {
                while (globalclass.globalvars.Count < 27)
                    globalclass.globalvars.Add(null);
                vars.globsInitialize();
                // The colour/axis step (slots 0..10, 15..17) is not in this part: the Y axis and
                // graph period keep scaling's designer texts, 39.99 to 0.00 over 12hr.
                vars.YAxisMax = "39.99";
                vars.YAxisMin = "0.00";
                vars.XAxisTime = "12hr";
            }
            host.ff = null;
            host.openChildForm(new scaling { MdiParent = host }, false);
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
