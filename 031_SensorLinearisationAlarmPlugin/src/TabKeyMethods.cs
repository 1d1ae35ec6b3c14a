/*
 * Two helpers for WinForms key events: one makes Tab count as input in PreviewKeyDown, the other
 * marks a Tab KeyDown as handled; both return the args they were given.
 */
using System.Windows.Forms;

namespace SensorLinearisationAlarmPlugin
{
    internal class TabKeyMethods
    {

        public static PreviewKeyDownEventArgs TabKeyAccess(PreviewKeyDownEventArgs e)
        {

            Keys key = e.KeyCode;

            switch (key)
            {
                case Keys.Tab:
                    // Marking Tab as an input key stops it from moving focus to the next control.
                    e.IsInputKey = true;
                    break;
            }

            return e;

        }

        public static KeyEventArgs TabKeyBlock(KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
            }

            return e;

        }

    }
}
