/*
 * Static helpers for numeric text boxes whose text uses '.' as the decimal point, converting to
 * the current culture's separator only when parsing or formatting. ValChange steps a value for
 * spinner clicks, Append pads a value to a fixed number of decimals, and normalKeyPressCheck and
 * delKeyPressCheck decide whether a keystroke is suppressed by setting Handled. CheckDPPos and
 * both key checks write the shared static decimalPos, whose setter recomputes the public RHSdp, so
 * RHSdp reflects whichever of them ran last.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics.Contracts;
using System.Globalization;

namespace GraphicBarAlarmPlugin
{
  internal class TextMethods
  {
    /// <summary>
    /// Digit limits before and after the point used by normalKeyPressCheck; with RHSLength at 0 a
    /// typed point is rejected.
    /// </summary>
    private static int LHSLength = 2;
    private static int RHSLength = 2;
    static private int m_decimalPos;
    public static int RHSdp = 2;

    /// <summary>
    /// The setter derives RHSdp from the position: 0 or 1 give 0, 2 gives 1, 3 gives 2.
    /// </summary>
    static private int decimalPos
    {
      get { return m_decimalPos; }
      set
      {
        m_decimalPos = value;
        RHSdp = (((m_decimalPos == 0) || (m_decimalPos == 1)) ? 0 : (m_decimalPos - 1));
      }
    }

    /// <summary>
    /// Only the first character of the culture's separator is kept, for example "," in cultures
    /// that write 1,5.
    /// </summary>
    public static readonly string ds =
       CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0].ToString();

    public static string DSReplace(string TextToReplace)
    {
      TextToReplace = TextToReplace.Replace(".", ds);
      return TextToReplace;
    }

    /// <summary>
    /// Returns the new text rather than assigning it; on empty text the maxVal or minVal arguments
    /// are returned, but otherwise they are replaced by the resource limits, so the arguments
    /// matter only for empty text.
    /// </summary>
    public static string ValChange(TextBox txtBox, bool isUp, double maxVal, double minVal)
    {
      // The Up or Down spinner has been clicked
      string s = txtBox.Text;

      if (s == "")
      {
        if (isUp)
          return s = maxVal.ToString(); // If the content is empty, adding will give you the maximum
        else
          return s = minVal.ToString(); // and subtracting will give you the minimum
      }
      else
      {
        double D = Convert.ToDouble(DSReplace(s));
        maxVal = Convert.ToDouble(GraphicBarAlarmPlugin.Properties.Resources.InputValue_Max);
        minVal = Convert.ToDouble(GraphicBarAlarmPlugin.Properties.Resources.InputValue_Min);
        bool atMax = (D >= maxVal);
        bool atMin = (D <= minVal);
        // Text already at or past the limit in the requested direction comes back unchanged.
        if (!((atMax && isUp) || (atMin && !isUp)))
        {
          // not at the limit in this direction so can change
          if (s.IndexOf('.') > -1)
          {
            // contains a DP
            string ss = "";
            string[] subS = s.Split('.');
            double d = Convert.ToDouble(DSReplace(s));
            int j = (subS)[1].Length;
            if (j == 1)
            {
              d = d + (isUp ? 0.1 : -0.1);
              // The step matches the number of decimals typed: "12.5" up gives "12.6", "12.34"
              // down gives "12.33", and the format rounds away floating-point error from adding
              // 0.1 or 0.01.
              ss = "#0.0";
            }
            else if (j == 2)
            {
              d = d + (isUp ? 0.01 : -0.01);
              ss = "#0.00";
            }
            s = d.ToString(ss).Replace(ds, ".");
          }
          else
          {
            // no DP so just an integer
            int i = Convert.ToInt32(s);
            i = i + (isUp ? 1 : -1);
            s = i.ToString();
          }
        }
      }
      return s;
    }

    /// <summary>
    /// Returns 0 with no point, 1 for a trailing point, otherwise decimals plus one capped at 3:
    /// "12.34" gives 3, "1.234" gives 3, "12." gives 1.
    /// </summary>
    public static int CheckDPPos(string fldname)
    {
      int fldvalue = 0;
      string[] x;

      if (fldname.Contains('.'))
        x = fldname.Split('.');
      else
      {
        fldvalue = 0;
        decimalPos = fldvalue;
        return fldvalue;
      }

      int count = x.Count();
      if ((count > 1) && (x[1] != ""))
        decimalPos = x[1].Length + 1;
      else
        decimalPos = 1;

      if (decimalPos > 2)
        decimalPos = 3;

      return decimalPos;
    }

    public static void textBoxAdjustCorrect(object sender, int _decimalplaces)
    {
      // Main function that handles the change in text for a textbox.
      ((TextBox)sender).Text = Append(((TextBox)sender).Text, _decimalplaces);
      RemoveExcess(((TextBox)sender).Text);
    }

    /// <summary>
    /// Builds a format such as "#0.00" for two places, so "3.5" becomes "3.50", ".5" becomes "0.50"
    /// and "1.239" rounds to "1.24"; text that does not parse is returned as it was.
    /// </summary>
    public static string Append(string current, int _decimalPlaces)
    {
      // Adjusts .0000 after a decimal point
      if (current != null && current != "")
      {
        string format = "#0";

        if (_decimalPlaces > 0)
        {
          format += ".";
          for (int i = 0; i < _decimalPlaces; i++)
          {
            format += "0";
          }
        }
        double parsed;
        if (double.TryParse(current.Replace(".", ds), out parsed))
          current = parsed.ToString(format).Replace(ds, ".");
      }

      return current;
    }

    private static void RemoveExcess(string str)
    {
      // Remove the excess trailing zeroes and the stray decimal points
      if (str != null && str != "")
      {
        string s = Convert.ToString(str);
        string[] words = s.Split('.');
        // Drop an empty part after a stray decimal point
        if (words.Count() > 1)
        {
          if (words[1] == "")
            words = new string[] { words[0] };
        }

        // Check on a negative number
        bool negative = false;
        str = "";
        if (words[0] != "")
        {
          if (words[0][0] == '-')
          {
            words[0] = words[0].Substring(1);
            negative = true;
          }

          // Strips leading zeros but keeps the last digit, so "007" becomes "7" and "0" stays "0".
          while (words[0][0].ToString() == "0")
          {
            if (words[0].Length > 1)
            {
              words[0] = words[0].Substring(1);
            }
            else
            {
              // we don't want to shorten this too much so ditch the loop
              break;
            }
          }
        }

        if (negative)
        {
          str = "-";
          str += words[0];
          if (words.Length != 1)
          {
            str = str + ds + words[1];
          }
        }
      }
    }

    /// <summary>
    /// Returns the Handled value it sets; true suppresses the key. Positions are worked out against
    /// the text as it is before the key takes effect.
    /// </summary>
    public static bool normalKeyPressCheck(object sender, KeyPressEventArgs KeyPress)
    {
      // Manage key presses for format of textbox. This is kept fairly simple and is for a 22.22 format
      TextBox tb = (TextBox)sender;
      string currentText = Convert.ToString(((TextBox)sender).Text);
      int spos = tb.SelectionStart;
      int epos = tb.SelectionStart + tb.SelectionLength;
      // Counts characters from the caret to the end of the full text, including any minus sign.
      int epos_rev = tb.Text.Length - spos;

      string[] words = currentText.Split('.');
      bool negative = false;
      if (words[0] != "")
      {
        if (words[0][0] == '-')
        {
          words[0] = words[0].Substring(1);
          // Selection positions are shifted so they index into the text without its leading minus
          // sign.
          spos = spos - 1;
          epos = epos - 1;
          negative = true;
        }
      }

      // Here decimalPos is the index of the point in the unsigned text, so "12.34" sets it to 2
      // and, through the setter, RHSdp to 1.
      int count = words.Count();
      if (count > 1)
        decimalPos = words[0].Length;
      else
        decimalPos = -1;

      // remove the decimal point and - from the entered field
      string wholefield;
      if (decimalPos > -1)
        wholefield = words[0] + (words[1]);
      else
        wholefield = words[0];

      // Character 127 clears the whole field.
      if (KeyPress.KeyChar == (char)127)
      {
        // Del - clear everything
        ((TextBox)sender).Text = "";
        return KeyPress.Handled = true;
      }
      else if (KeyPress.KeyChar >= '0' && KeyPress.KeyChar <= '9')
      {
        // number 0-9
        if (count > 1)
        {
          // With no selection, a digit is rejected once two decimals exist and the caret is after
          // the point; for example "12.34" with the caret at 5 is blocked.
          if (tb.SelectionLength == 0)
          {
            // typed a number after dp so need to stop key
            if ((words[1].Length >= RHSLength) && (epos > words[0].Length))
              return KeyPress.Handled = true;
          }
          else
          {
            // A selection covering the point is judged on the length left after replacing it:
            // "12.34" with ".3" selected gives 5 - 2 + 1 = 4, over the limit, so it is blocked.
            if (spos <= decimalPos && epos >= decimalPos + 1)
            {
              if ((currentText.Length - tb.SelectionLength + 1) > RHSLength)
                return KeyPress.Handled = true;
              else
                return KeyPress.Handled = false;
            }
          }
        }

        // Before the point, a third integer digit is blocked: "12.3" with the caret at 0 is
        // rejected, while the caret at 4 passes.
        if (tb.SelectionLength == 0)
        {
          // typed a number before the dp so need to stop key
          if (words[0].Length >= LHSLength && spos <= words[0].Length)
            return KeyPress.Handled = true;
          else
            return KeyPress.Handled = false;
        }
        else
          return KeyPress.Handled = false;
      }
      else if (KeyPress.KeyChar == (char)8)
      {
        // backspace
        if (count > 1)
        {
          if (spos <= decimalPos && epos >= decimalPos + 1)
          {
            if ((currentText.Length - tb.SelectionLength) > RHSLength)
              return KeyPress.Handled = true;
            else
              return KeyPress.Handled = false;
          }
          else
          {
            // A caret right after the point means backspace would delete it: in "12.34" with the
            // caret at 3, epos_rev is 2, and merging into "1234" exceeds two integer digits, so it
            // is blocked.
            if (epos_rev == words[1].Length)
            {
              // backspace with dp at start of selection
              if (wholefield.Length > LHSLength)
                return KeyPress.Handled = true;
              else
                return KeyPress.Handled = false;
            }
            else
              return KeyPress.Handled = false;
          }
        }
        else
          return KeyPress.Handled = false;
      }
      else if (KeyPress.KeyChar == '.')
      {
        // decimal point
        if (count > 1)
        {
          // A second point is allowed only when the selection covers the existing one.
          if (spos > decimalPos || epos < decimalPos + 1)
            return KeyPress.Handled = true;
          else
            return KeyPress.Handled = false;
        }
        else
        {
          // Blocked when more than two characters would follow the new point, as with "1234" and
          // the caret at 1.
          if ((currentText.Length - epos) > LHSLength)
          {
            return KeyPress.Handled = true;
          }
          else if (RHSLength == 0) {
            // decimal point typed for whole numbers.
            return KeyPress.Handled = true;
          }
          else
          {
            return KeyPress.Handled = false;
          }
        }
      }
      else if (KeyPress.KeyChar == '-')
      {
        // negative change
        if (negative)
        {
          if (spos == 0 && tb.SelectionLength != 0)
            return KeyPress.Handled = false;
          else
            return KeyPress.Handled = true;
        }
        else
        {
          // A minus on a positive value is accepted only at the very start.
          if (spos > 0)
            return KeyPress.Handled = true;
          else
            return KeyPress.Handled = false;
        }
      }
      else
      {
        // Any other character, including letters, is suppressed.
        return KeyPress.Handled = true;
      }
    }

    /// <summary>
    /// Does not check which key was pressed, so the caller must invoke it only for Delete; it uses
    /// the same split and decimalPos logic as normalKeyPressCheck with two integer digits.
    /// </summary>
    public static bool delKeyPressCheck(object sender, KeyEventArgs DelKeyPress)
    {
      // Manage key presses for format of textbox. This is kept fairly simple and is for a 2.2 format
      int maxIntegers = 2;
      TextBox tb = (TextBox)sender;
      string currentText = Convert.ToString(((TextBox)sender).Text);
      int spos = tb.SelectionStart;
      int epos = tb.SelectionStart + tb.SelectionLength;
      int epos_rev = tb.Text.Length - spos;

      string[] words = currentText.Split('.');
      if (words[0] != "")
      {
        if (words[0][0] == '-')
        {
          words[0] = words[0].Substring(1);
          spos = spos - 1;
          epos = epos - 1;
        }
      }

      int count = words.Count();
      if (count > 1)
        decimalPos = words[0].Length;
      else
        decimalPos = -1;

      string wholefield;
      if (decimalPos > -1)
        wholefield = words[0] + (words[1]);
      else
        wholefield = words[0];

      if (count > 1)
      {
        if (spos <= decimalPos && epos >= decimalPos + 1)
        {
          if ((currentText.Length - tb.SelectionLength) > maxIntegers)
            return DelKeyPress.Handled = true;
          else
            return DelKeyPress.Handled = false;
        }
        else
        {
          // A caret just before the point means Delete would remove it: "12.34" with the caret at
          // 2 gives 5 - 2 = 3, equal to 2 + 1, and "1234" exceeds two digits, so it is blocked.
          if (epos_rev == (words[1].Length + 1))
          {
            // deletion of .
            if (wholefield.Length > maxIntegers)
              return DelKeyPress.Handled = true;
            else
              return DelKeyPress.Handled = false;
          }
          else
            return DelKeyPress.Handled = false;
        }
      }
      else
        return DelKeyPress.Handled = false;
    }

    /// <summary>
    /// Capitalises only the first character using the current culture, so "abc" becomes "Abc"; null
    /// or empty input yields an empty string.
    /// </summary>
    public static string UppercaseFirst(string s)
    {
      // Check for empty string.
      if (string.IsNullOrEmpty(s))
      {
        return string.Empty;
      }
      // Return char and concat substring.
      char[] a = s.ToCharArray();
      a[0] = char.ToUpper(a[0]);
      return new string(a);
    }
  }
}
