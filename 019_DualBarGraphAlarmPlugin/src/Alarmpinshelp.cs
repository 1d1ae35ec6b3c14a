using System;
using System.Drawing;
using System.Windows.Forms;
using Panel_Pilot_Framework;

namespace DualBarGraphAlarmPlugin
{
    /// <summary>
    /// Help for the alarm pin selection step, opened by alarmselect through Outerwin.showpopup,
    /// which makes the host its Owner; Close hands the closing back to the host.
    /// </summary>
    public class Alarmpinshelp : Form
    {
        private Label label1;
        private Label help1;
        private Button close;

        public Alarmpinshelp()
        {
            label1 = new Label { Text = "Alarm Pins", AutoSize = true, Location = new Point(12, 9), Font = new Font("Franklin Gothic Medium", 14.25F) };
            help1 = new Label { Location = new Point(13, 40), Size = new Size(520, 190), Font = new Font("Arial", 9F) };
            help1.Text = "The meter has two alarm output pins, ALM1 and ALM2. For each pin, tick the alarms that drive it "
                + "(Channel 1 is the top bar, Channel 2 the bottom bar) and choose how they are combined:\n\n"
                + "Single Output: if the alarm you have selected is high then the output pin will also be driven.\n"
                + "Logical AND: if both of the alarms you have selected are high then the output pin will be driven.\n"
                + "Logical OR: if either (or both) of the alarms you have selected are high then the output pin will be driven.\n\n"
                + "N.B. You must have at least 2 alarms enabled in order to select logical AND or logical OR operations.";
            close = new Button { Text = "Close", Location = new Point(448, 240), Size = new Size(85, 30), BackColor = Color.White, ForeColor = Color.Black };
            close.Click += new EventHandler(close_Click);
            BackColor = Color.Black;
            ForeColor = Color.White;
            ClientSize = new Size(545, 282);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            Text = "Panel Pilot - Alarms Help";
            Controls.AddRange(new Control[] { label1, help1, close });
        }

        private void close_Click(object sender, EventArgs e)
        {
            ((Outerwin)Owner).hidepopup();
        }
    }
}
