/*
 * Builds a fixed-size help dialog, white on black, that explains how to enter calibration points
 * and cut-offs and what Save and Done do. The constructor makes the heading, the text label and
 * the Close button in code, sizes the window and adds all three; the button's handler closes the
 * form itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SensorLinearisationAlarmPlugin
{
    /// <summary>
    /// Help for ManualDataEntry, which shows it modeless with no owner.
    /// </summary>
    public class ManualDataHelp : Form
    {
        private Label label1;
        private Label help1;
        private Button close;

        public ManualDataHelp()
        {
            label1 = new Label { Text = "Create calibration points", AutoSize = true, Location = new Point(12, 9), Font = new Font("Franklin Gothic Medium", 14.25F) };
            help1 = new Label { Location = new Point(13, 40), Size = new Size(520, 150), Font = new Font("Arial", 9F) };
            help1.Text = "Enter one calibration point a row, up to 20 rows: the sensor voltage (0 to 50 V) and the value the meter "
                + "displays at that voltage (-9999 to 99999).\n\n"
                + "Give the minimum and the maximum cut-off either as a voltage or as a display value, and fill in the box of the choice you ticked.\n\n"
                + "Save writes the points to a CSV file that you name and imports them; Done imports them without keeping a file.";
            // The button sets its own colours because it would otherwise take on the form's
            // white-on-black ones.
            close = new Button { Text = "Close", Location = new Point(448, 200), Size = new Size(85, 30), ForeColor = Color.Black, BackColor = SystemColors.Control };
            close.Click += new EventHandler(close_Click);
            BackColor = Color.Black;
            ForeColor = Color.White;
            // The height leaves a 12-pixel margin under the button: 200 + 30 = 230, and 242 - 230
            // = 12.
            ClientSize = new Size(545, 242);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            Text = "Panel Pilot - Create Help";
            Controls.AddRange(new Control[] { label1, help1, close });
        }

        private void close_Click(object sender, EventArgs e)
        {
            // Closing a form shown modelessly also disposes it, so showing the help again needs a
            // new instance.
            Close();
        }
    }
}
