/*
 * Static helpers for Tab key events: one flags Tab as an input key during PreviewKeyDown, the
 * other marks a Tab key event handled, each returning its argument.
 */
using System.Windows.Forms;

namespace GraphicBarAlarmPlugin
{
  internal class TabKeyMethods
  {
    public static PreviewKeyDownEventArgs TabKeyAccess(PreviewKeyDownEventArgs e)
    {
      Keys key = e.KeyCode;
      if (key == Keys.Tab)
      {
        e.IsInputKey = true;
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
