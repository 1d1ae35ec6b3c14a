using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: vars gives the meter's 46 slots their defaults (units reads
    /// the colours, the calibration range and the unit before it writes the labels; no form of any
    /// part writes this slot layout), then opens its only form, units.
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
            ThermocoupleAlarmPlugin.vars.Initialize();
            host.ff = null;
            host.openChildForm(new ThermocoupleAlarmPlugin.units { MdiParent = host }, false);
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
