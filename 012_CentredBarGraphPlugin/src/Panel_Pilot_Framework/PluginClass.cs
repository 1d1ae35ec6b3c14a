using System.Drawing;
using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    /// <summary>
    /// Starts this part in the host: gives the slots that scaling reads, and that no form of any
    /// part writes for this meter, their defaults, then opens its only form, scaling.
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
            // The colour and label steps are not in this part (nor in any other). The 41 segments
            // (0..40), the label, tick and background colours (42..48) and the labels (49..52)
            // take the values 007 and 008 give the same 41-segment layout: this form's designer
            // colours (white segments and scale on black) and their summaries' label texts.
            if (PanelPilot.globalclass.globalvars.Count == 0)
            {
                for (int i = 0; i < 41; i++)
                    PanelPilot.globalclass.globalvars.Add(Color.White);
                PanelPilot.globalclass.globalvars.AddRange(new object[] { null, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.Black,
                    "TITLE", "000%", "050%", "100%" });
            }
            host.ff = null;
            host.openChildForm(new CentredBarGraphPlugin.scaling { MdiParent = host }, false);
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
