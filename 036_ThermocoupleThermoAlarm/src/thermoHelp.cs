/*
 * Builds a fixed-size help dialog for the thermocouple scaling step. It explains the choice of
 * thermocouple type and units, and the display range each unit allows. The constructor creates the
 * heading, the text and the Close button in code, then adds them to the form. Close does not shut
 * the form itself but goes through the owning host window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Panel_Pilot_Framework;

namespace ThermocoupleThermoAlarm
{
    /// <summary>
    /// Help for the scaling step, opened by scaling through Outerwin.showpopup, which makes the host
    /// its Owner; Close hands the closing back to the host.
    /// </summary>
    public class thermoHelp : Form
    {
        private Label label1;
        private Label help1;
        private Button close;

        public thermoHelp()
        {
            label1 = new Label { Text = "Scaling", AutoSize = true, Location = new Point(12, 9), Font = new Font("Franklin Gothic Medium", 14.25F) };
            help1 = new Label { Location = new Point(13, 40), Size = new Size(520, 110), Font = new Font("Arial", 9F) };
            help1.Text = "Select the type of thermocouple connected to the meter (J, K or T), then the units the meter displays. "
                + "Changing the units converts the maximum and minimum values already entered.\n\n"
                + "Type the maximum and minimum values the meter displays, or step them with the arrow buttons. "
                + "They must lie within the range shown beside them (-273.2 to 2000 °C, -459.7 to 3700 °F, 0 to 2300 K), "
                + "and the minimum must be below the maximum.";
            // Explicit colours keep the button black on white instead of the form's white on
            // black; 160 + 30 leaves 12 pixels under it in the 202-pixel client area.
            close = new Button { Text = "Close", Location = new Point(448, 160), Size = new Size(85, 30), BackColor = Color.White, ForeColor = Color.Black };
            close.Click += new EventHandler(close_Click);
            BackColor = Color.Black;
            ForeColor = Color.White;
            ClientSize = new Size(545, 202);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            Text = "Panel Pilot - Scaling Help";
            Controls.AddRange(new Control[] { label1, help1, close });
        }

        /// <summary>
        /// The host's hidepopup closes this form and clears its popup reference, so a later
        /// showpopup does not try to close it again.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            ((Outerwin)Owner).hidepopup();
        }
    }
}
