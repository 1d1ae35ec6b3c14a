/*
 * Entry point the host calls. It finds the host's main window by name in Application.OpenForms and
 * registers a start-up routine with it. On execute, it opens a scalemeter form as an MDI child of
 * that window. The _bSelected flag is toggled by both selectedPlugin and disposePlugin, and the
 * two file-name properties only store what the host sets.
 */
using System.Windows.Forms;
using SensorLinearisationPlugin;

namespace Panel_Pilot_Framework
{
    public class PluginClass : IPlugin
    {
        /// <summary>
        /// This flag is toggled, never set directly: selectedPlugin and disposePlugin each flip it,
        /// so its value follows the parity of their combined calls.
        /// </summary>
        bool _bSelected = false;
        Outerwin _appMain = null;
        string nextfilename = "";
        string previousfilename = "";

        public PluginClass()
        {
        }

        public void registerInitialRoutine(string name)
        {
            // If no open form has that name, the cast yields null and the next call throws, so
            // this must find the main window before anything else here uses _appMain.
            _appMain = ((Outerwin)(System.Windows.Forms.Application.OpenForms["Panel_Pilot"]));

            //you want this method to be called at start up so sign it in using the classes on Outerwin
            _appMain.registerFunction(0, name, 0.1F);
        }
        public void executePlugin()
        {
            try
            {
                // Only plugin type 1 does anything; any other value leaves the switch with no
                // action.
                switch (PanelPilot.globalclass.pluginType)
                {

                    case 1:
                        // Resolves the main window here too, for when registerInitialRoutine has
                        // not run; if it is still not open, the method returns without a message.
                        if (_appMain == null)
                        {
                            _appMain = ((Outerwin)(System.Windows.Forms.Application.OpenForms["Panel_Pilot"]));
                            if (_appMain == null)
                            {
                                return;
                            }
                        }
                        // When child windows cannot be opened, only a warning is shown and no
                        // form is created.
                        if (_appMain.canOpenMdichildren)
                        {
                            // summary's timer calls Unfreeze on ff only when it is non-null, so
                            // clearing it here keeps a stale form from being touched.
                            _appMain.ff = null;
                            // No form of this part writes the meter colours and labels (slots
                            // 0..5) that summary reads: they start as the alarm twin's (031) defaults.
                            if (PanelPilot.globalclass.globalvars.Count == 0)
                                PanelPilot.globalclass.globalvars.AddRange(new object[] { System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black, "Label 1", "Label 2" });
                            Form sum = new scalemeter();
                            sum.MdiParent = _appMain;
                            Form frm = _appMain.openChildForm(sum, false);
                        }
                        else
                        {
                            MessageBox.Show("Plugin has already been initialised, MDI children will not be opened", "Warning");
                        }
                        break;
                }
            } 
            catch
            {
                // Any exception from the lookup, the global setup or form creation ends here with
                // only this warning; nothing is rethrown.
                MessageBox.Show("could not instantiate element for executePlugin()", "Warning");
            }

        }

        public bool selectedPlugin()
        {
            _bSelected = !_bSelected;
            return _bSelected;
        }

        /// <summary>
        /// Flips the selection flag the same way selectedPlugin does and gives the host the results
        /// path from bmrFunctions.
        /// </summary>
        public string disposePlugin()
        {
            _bSelected = !_bSelected;
            return PanelPilot.bmrFunctions.resultsPath(); ;
        }

        string IPlugin.nextfilename
        {
            get
            {
                return nextfilename;
            }
            set
            {
                nextfilename = value;
            }

        }
        string IPlugin.previousfilename
        {
            get
            {
                return previousfilename;
            }
            set 
            {
                previousfilename = value;
            }

        }
    }

}
