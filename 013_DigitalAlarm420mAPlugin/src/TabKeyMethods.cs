/*
 * Lets Windows Forms controls receive Tab: TabKeyAccess flags Tab as an input key during preview,
 * and TabKeyBlock marks a Tab key-down handled; both return the argument they got.
 */
using System.Windows.Forms;

namespace DigitalAlarm420mAPlugin
{
    class TabKeyMethods
    {
        public static PreviewKeyDownEventArgs TabKeyAccess(PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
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
