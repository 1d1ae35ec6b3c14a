/*
 * Builds in code the help dialog for this part's alarms step: a heading, a wrapped text block and
 * a Close button on a fixed-size black window. The text names the two alarms ALM1 and ALM2 and
 * says black means no icon; the dialog itself checks no input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Panel_Pilot_Framework;

namespace Plugin
{
    /// <summary>
    /// Help for the alarms step, opened by alarms through Outerwin.showpopup, which makes the host
    /// its Owner; Close hands the closing back to the host.
    /// </summary>
    public class Alarmhelp : Form
    {
        private Label label1;
        private Label help1;
        private Button close;

        public Alarmhelp()
        {
            label1 = new Label { Text = "Alarms", AutoSize = true, Location = new Point(12, 9), Font = new Font("Franklin Gothic Medium", 14.25F) };
            // With AutoSize off, the text wraps inside 520 by 150 pixels; anything beyond that
            // height is cut off.
            help1 = new Label { Location = new Point(13, 40), Size = new Size(520, 150), Font = new Font("Arial", 9F) };
            help1.Text = "Tick \"Enable high alarm\" (ALM1) or \"Enable low alarm\" (ALM2), then enter the display value at which that alarm turns on. "
                + "The value must lie between the two display values of the scaling step, with as many decimal places as they have, "
                + "and the high alarm must be above the low alarm.\n\n"
                + "Click an icon to choose what the meter shows while the alarm is on: red, green, blue, grey, or black for no icon.";
            // The top, 200, is 10 pixels under the text's bottom, 40 + 150 = 190, and the bottom,
            // 230, leaves 12 pixels to the 242 client height.
            close = new Button { Text = "Close", Location = new Point(448, 200), Size = new Size(85, 30), BackColor = Color.White, ForeColor = Color.Black };
            close.Click += new EventHandler(close_Click);
            BackColor = Color.Black;
            ForeColor = Color.White;
            ClientSize = new Size(545, 242);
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
