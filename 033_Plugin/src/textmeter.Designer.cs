using Panel_Pilot_Framework;
using PanelPilot;

using System.ComponentModel;
using System.Windows.Forms;

namespace Plugin
{
    public partial class textmeter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private int doneit = 0;
        private int _iMeterLevel = 82;
        private int _iNumLevel = 82;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }
}
