using System;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;

namespace DualDigitalAlarmPlugin
{
    public class TextMethods
    {
        private static int LHSLength = 4;

        private static int RHSLength = 1;

        /// <summary>
        /// The separator is read once when the class loads, so it does not change if the culture
        /// changes later.
        /// </summary>
        public static readonly string ds = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0].ToString();

        /// <summary>
        /// Replaces periods with the decimal separator defined by the current culture.
        /// </summary>
        /// <param name="TextToReplace">The text to be converted</param>
        /// <returns>Converted string using current culture decimal separator.</returns>
        public static string DSReplace(string TextToReplace)
        {
            TextToReplace = TextToReplace.Replace(".", ds);
            return TextToReplace;
        }
        /// <summary>
        /// Formats the TextBox value with _decimalPlaces decimal places.
        /// </summary>
        /// <param name="current">TextBox element with content to append.</param>
        /// <param name="_decimalPlaces">Number of decimal places to format to.</param>
        public static void textboxAppend(TextBox current, Int32 _decimalPlaces)
        {
            if (current.Text != null && current.Text != "")
            {
                // The format is "#0" plus a point and _decimalPlaces zeros. For 2 it is "#0.00",
                // so 3.5 becomes "3.50". The "#0" part keeps a zero before the point.
                string DP = "#0";
                if (_decimalPlaces > 0)
                {
                    DP += ".";
                    for (int a = 0; a < _decimalPlaces; a++)
                    {
                        DP += "0";
                    }
                }
                // The text is stored with '.' and converted to the culture separator before
                // parsing, then converted back after formatting.
                double val = Convert.ToDouble(current.Text.Replace(".", ds));

                current.Text = val.ToString(DP).Replace(ds, ".");
            }
        }

        /// <summary>
        /// Modify current textbox value based on min and max possible values.
        /// </summary>
        /// <param name="txtBox">Textbox to modify</param>
        /// <param name="isUp">Is increase</param>
        /// <param name="maxVal">Maximum possible value</param>
        /// <param name="minVal">Minimum possible value</param>
        /// <returns>New textbox tesxt to set.</returns>
        public static string ValChange(TextBox txtBox, bool isUp, double maxVal, double minVal)
        {
            string txtBoxTxt = txtBox.Text.Replace(ds, ".");

            // An empty box jumps to a limit: up gives maxVal and down gives minVal.
            if (txtBoxTxt == "")
            {
                if (isUp)
                {
                    return txtBoxTxt = maxVal.ToString();
                }
                else
                {
                    return txtBoxTxt = minVal.ToString();
                }
            }

            double Val = Convert.ToDouble(DSReplace(txtBoxTxt));

            // Stepping further in a direction is refused once the value is already at or past that
            // limit. The text is then returned unchanged.
            bool BrokenUp = Val >= maxVal;
            bool BrokenDown = Val <= minVal;

            if ((BrokenUp && isUp || BrokenDown && !isUp) == false)
            {
                // The step size follows how many decimals were typed: one decimal steps by 0.1,
                // two by 0.01.
                if (txtBoxTxt.IndexOf('.') > -1)
                {
                    string DP = "";
                    string[] txtBoxSplit = txtBoxTxt.Split('.');
                    double chgdVal = Convert.ToDouble(DSReplace(txtBoxTxt));
                    int Places = txtBoxSplit[1].Length;

                    if (Places == 1)
                    {
                        chgdVal += isUp ? .1 : -.1;
                        DP = "#0.0";
                    }
                    else if (Places == 2)
                    {
                        chgdVal += isUp ? .01 : -.01;
                        DP = "#0.00";
                    }

                    // This converts '.' to ds, the opposite of what textboxAppend does, so the
                    // returned text uses the culture separator.
                    txtBoxTxt = DSReplace(chgdVal.ToString(DP));
                }
                else
                {
                    // Integer text steps by 1. Convert.ToInt32 throws if the text is not a plain
                    // integer.
                    Int32 txtBoxInt = Convert.ToInt32(txtBoxTxt);
                    txtBoxInt += isUp ? 1 : -1;
                    txtBoxTxt = txtBoxInt.ToString();
                }
            }

            return txtBoxTxt;
        }

        /// <summary>
        /// Checks for a valid key pressed, based on parameters determined at compile time and if 
        /// the decimal point and negative sign have already been used.
        /// </summary>
        /// <param name="sender">Sender that initiated the event. Textbox control.</param>
        /// <param name="KeyPress">KeyPressEventArguments for details of the key pressed.</param>
        /// <returns>True if the key press is blocked, otherwise false</returns>
        public static bool normalKeyPressCheck(object sender, KeyPressEventArgs KeyPress)
        {

            int numLHS_char = LHSLength;
            int numRHS_chr = RHSLength;

            TextBox currentTxt = (TextBox)sender;

            string TxtBoxVal = Convert.ToString(((TextBox)sender).Text);


            int cursSttPos = currentTxt.SelectionStart;

            int cursEndPos = currentTxt.SelectionStart + currentTxt.SelectionLength;

            int textLenRemnant = currentTxt.Text.Length - cursSttPos;

            // Text is split on '.' only, so the key checks below assume the box shows '.' as its
            // separator regardless of culture.
            string[] currentString = TxtBoxVal.Split('.');

            bool isNeg = false;

            // A leading '-' is stripped and both cursor positions shift left by one, so all later
            // positions are measured against the unsigned digits.
            if (currentString[0] != "")
            {
                if (currentString[0][0] == '-')
                {
                    currentString[0] = currentString[0].Substring(1);
                    cursSttPos -= 1;
                    cursEndPos -= 1;
                    isNeg = true;
                }
            }

            Int32 decCounter = currentString.Count();

            int decimalPointLocation;

            if (decCounter > 1)
            {
                decimalPointLocation = currentString[0].Length;
            }
            else
            {
                decimalPointLocation = -1;
            }

            string trimmedTextNum;
            if (decimalPointLocation > -1)
            {
                trimmedTextNum = currentString[0].ToString() + currentString[1].ToString();
            }
            else
            {
                trimmedTextNum = currentString[0].ToString();
            }

            // Char 127 (Ctrl+Backspace in a TextBox) clears the whole box instead of deleting a
            // word.
            if (KeyPress.KeyChar == (Char)127)
            {
                ((TextBox)sender).Text = "";
                KeyPress.Handled = true;
                return true;
            }

            if (KeyPress.KeyChar >= '0' && KeyPress.KeyChar <= '9')
            {
                if (decCounter > 1)
                {
                    if (currentTxt.SelectionLength == 0)
                    {
                        // With a decimal point present and no selection, a digit is refused once
                        // the fractional part is full and the caret sits right of the integer
                        // part.
                        if (currentString[1].Length >= numRHS_chr && cursEndPos > currentString[0].Length)
                        {
                            KeyPress.Handled = true;
                            return true;
                        }
                    }
                    else
                    {
                        // A selection that spans the decimal point will replace it, so all the
                        // digits left become the integer part: the result is checked against the
                        // integer limit.
                        if (cursSttPos <= decimalPointLocation && cursEndPos >= decimalPointLocation + 1)
                        {
                            if ((TxtBoxVal.Length - currentTxt.SelectionLength + 1) > numLHS_char)
                            {
                                KeyPress.Handled = true;
                                return true;
                            }

                            KeyPress.Handled = false;
                            return false;
                        }
                    }
                }

                // Integer part is at its limit: a digit typed at or before the decimal point would
                // make it five digits. Typing after the point is still allowed.
                if (currentTxt.SelectionLength == 0)
                {
                    if (currentString[0].Length >= numLHS_char && cursSttPos <= currentString[0].Length)
                    {
                        KeyPress.Handled = true;
                        return true;
                    }
                    else
                    {
                        KeyPress.Handled = false;
                        return false;
                    }
                }
                else
                {
                    KeyPress.Handled = false;
                    return false;
                }
            }

            // Backspace is the only deletion seen here; Delete reaches delKeyPressCheck through
            // KeyDown instead.
            if (KeyPress.KeyChar == (Char)8)
            {
                if (decCounter > 1)
                {
                    // Removing a selection that includes the point joins both sides into the
                    // integer part, so the join is refused if the remaining text is longer than
                    // numLHS_char (as the Delete key's check does).
                    if (cursSttPos <= decimalPointLocation && cursEndPos >= decimalPointLocation + 1)
                    {
                        if ((TxtBoxVal.Length - currentTxt.SelectionLength) > numLHS_char)
                        {
                            KeyPress.Handled = true;
                            return true;
                        }
                        else
                        {
                            KeyPress.Handled = false;
                            return false;
                        }


                    }

                    // The caret sits just after the point, so backspace would delete the point and
                    // join the integer and fractional digits. With one fractional digit, "1234.5"
                    // gives 12345 and is blocked.
                    if (textLenRemnant == currentString[1].Length)
                    {
                        if (trimmedTextNum.Length > numLHS_char)
                        {
                            KeyPress.Handled = true;
                            return true;
                        }

                        KeyPress.Handled = false;
                        return false;
                    }

                    KeyPress.Handled = false;
                    return false;
                }
                KeyPress.Handled = false;
                return false;
            }

            if (KeyPress.KeyChar == '.')
            {
                // When a point already exists, another '.' is accepted only if the selection
                // covers the existing point, so it replaces that point.
                if (decCounter > 1)
                    if (cursSttPos > decimalPointLocation || cursEndPos < decimalPointLocation + 1)
                    {
                        KeyPress.Handled = true;
                        return true;
                    }

                    else
                    {
                        KeyPress.Handled = false;
                        return false;
                    }
                else
                {
                    // Every character after the caret ends up in the integer part, so a point that
                    // would leave more than four digits before it is refused.
                    if ((TxtBoxVal.Length - cursEndPos) > numLHS_char)
                    {
                        KeyPress.Handled = true;
                        return true;
                    }


                    // A zero-length fractional limit means no point may be typed.
                    if (numRHS_chr == 0)
                    {
                        KeyPress.Handled = true;
                        return true;
                    }

                    KeyPress.Handled = false;
                    return false;

                }
            }

            if (KeyPress.KeyChar == '-')
            {
                // When a minus sign already exists, a new '-' is accepted only as a replacement
                // for a selection that starts at the sign (-1 after the shift past the sign).
                if (isNeg)
                {
                    if (cursSttPos != -1 || currentTxt.SelectionLength == 0)
                    {
                        KeyPress.Handled = true;
                        return true;
                    }

                    KeyPress.Handled = false;
                    return false;
                }

                // Without an existing sign, '-' is only valid at the very start.
                if (cursSttPos > 0)
                {
                    KeyPress.Handled = true;
                    return true;
                }

                KeyPress.Handled = false;
                return false;
            }

            else
            {
                KeyPress.Handled = true;
                return true;
            }
        }

        /// <summary>
        /// Checks for a valid key pressed and the state of the string regarding whether it's 
        /// already an integer (no decimal char).
        /// </summary>
        /// <param name="sender">Sender that initiated the event. Textbox control.</param>
        /// <param name="DelKeyPress">KeyEventArgs for details of the key pressed.</param>
        /// <returns>True if the key press is blocked, otherwise false.</returns>
        public static bool delKeyPressCheck(object sender, KeyEventArgs DelKeyPress)
        {
            TextBox currentTxt = (TextBox)sender;

            string TxtBoxVal = Convert.ToString(((TextBox)sender).Text);


            int cursSttPos = currentTxt.SelectionStart;
            int cursEndPos = currentTxt.SelectionStart + currentTxt.SelectionLength;
            int textLenRemnant = currentTxt.Text.Length - cursSttPos;

            string[] currentString = TxtBoxVal.Split('.');

            if (currentString[0] != "")
            {
                if (currentString[0][0] == '-')
                {
                    currentString[0] = currentString[0].Substring(1);
                    cursSttPos--;
                    cursEndPos--;
                }
            }

            Int32 decCounter = currentString.Count();

            int decimalPointLocation;

            if (decCounter > 1)
            {
                decimalPointLocation = currentString[0].Length;
            }
            else
            {
                decimalPointLocation = -1;
            }

            string trimmedTextNumber;
            if (decimalPointLocation > -1)
            {
                trimmedTextNumber = currentString[0].ToString() + currentString[1].ToString();
            }
            else
            {
                trimmedTextNumber = currentString[0].ToString();
            }

            if (decCounter > 1)
            {
                // Delete over a selection that contains the point joins both sides, so it is
                // limited to LHSLength remaining characters.
                if (cursSttPos <= decimalPointLocation && cursEndPos >= decimalPointLocation + 1)
                {
                    if ((TxtBoxVal.Length - currentTxt.SelectionLength) > LHSLength)
                    {
                        DelKeyPress.Handled = true;
                        return true;
                    }
                    else
                    {
                        DelKeyPress.Handled = false;
                        return false;
                    }
                }

                // The caret sits directly before the point (the remnant is the point plus the
                // fractional digits), so Delete would remove it and merge both sides. This is
                // blocked when the merged digits would exceed LHSLength.
                if (textLenRemnant == currentString[1].Length + 1)
                {


                    if (trimmedTextNumber.Length > LHSLength)
                    {
                        DelKeyPress.Handled = true;
                        return true;
                    }

                    DelKeyPress.Handled = false;
                    return false;
                }

                DelKeyPress.Handled = false;
                return false;

            }
            DelKeyPress.Handled = false;
            return false;
        }

        /// <summary>
        /// Removes excess digits that tend to appear based on the necessity to keep
        /// hold of a valid character for positioning text position.
        /// </summary>
        /// <param name="sender">Sender that initiated the event. Textbox control.</param>
        private static void textBoxRemoveExcess(Object sender)
        {
            if (((TextBox)sender).Text != null && ((TextBox)sender).Text != "")
            {
                string[] currentString = Convert.ToString(((TextBox)sender).Text).Split('.');

                // A trailing point with no fraction, as in "12.", is dropped so that "12" is
                // written back.
                if (currentString.Count() > 1 && currentString[1] == "")
                    currentString = new string[1] { currentString[0] };

                bool isNeg = false;

                ((TextBox)sender).Text = "";

                if (currentString[0] != "")
                {
                    if (currentString[0][0] == '-')
                    {
                        currentString[0] = currentString[0].Substring(1);
                        isNeg = true;
                    }

                    // Leading zeros are trimmed, but one is always kept, so "007" becomes "7" and
                    // "000" becomes "0".
                    while (currentString[0].Length > 0 && currentString[0][0].ToString() == "0")
                    {
                        if (currentString[0].Length > 1)
                        {
                            currentString[0] = currentString[0].Substring(1);
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                if (isNeg && (currentString[0] != "" || currentString.Length > 1))
                {
                    ((TextBox)sender).Text = "-";
                }

                ((TextBox)sender).Text += currentString[0];

                if (!(currentString.Length == 1))
                {
                    ((TextBox)sender).Text += ds + currentString[1];
                }
            }
        }

        /// <summary>
        /// Adds required amount of characters to either side of the decimal point to ensure
        /// the text box does not remove a desired character.
        /// </summary>
        /// <param name="sender">Sender that initiated the event. Textbox control.</param>
        private static void textBoxAppend(Object sender)
        {
            if (((TextBox)sender).Text != null && ((TextBox)sender).Text != "")
            {
                // Padding only happens when CheckDP reports no '.' at all, which limits when the
                // inner branch can add zeros.
                if (CheckDP(((TextBox)sender).Text) == 0)
                {
                    int numbLoop = RHSLength;

                    if (!(((TextBox)sender).Text.LastIndexOf(".") + 1 != ((TextBox)sender).Text.Length
                    && ((TextBox)sender).Text.LastIndexOf(ds) + 1 != ((TextBox)sender).Text.Length
                    && ((TextBox)sender).Text.LastIndexOf(".") + 2 != ((TextBox)sender).Text.Length)
                    || ((TextBox)sender).Text.LastIndexOf(ds) + 2 == ((TextBox)sender).Text.Length
                    )
                    {
                        // One fractional digit is already present, so one fewer zero is added.
                        if (((TextBox)sender).Text.LastIndexOf(".") + 2 == ((TextBox)sender).Text.Length
                            || ((TextBox)sender).Text.LastIndexOf(ds) + 2 == ((TextBox)sender).Text.Length
                        )
                            numbLoop--;

                        while (numbLoop > 0)
                        {
                            ((TextBox)sender).Text += "0";
                            numbLoop--;
                        }

                    }
                }

                // A leading point gets a "0" prefix, so ".5" becomes "0.5".
                if (((TextBox)sender).Text[0] == '.' || ((TextBox)sender).Text[0] == '.')
                {
                    ((TextBox)sender).Text = "0" + ((TextBox)sender).Text;
                }
            }
        }

        /// <summary>
        /// Check the current string for the amount of decimal places present.
        /// </summary>
        /// <param name="fldname">String to check as the selected field.</param>
        /// <returns>0 if there is no decimal point, otherwise the number of decimal places
        /// plus one, capped at 3.</returns>
        private static int CheckDP(string fldname)
        {
            int lCount;
            string[] strg;

            // Only '.' is counted here; the culture separator ds is not.
            if (fldname.Contains('.'))
                strg = fldname.Split('.');
            else
                return lCount = 0;

            Int32 decCounter = strg.Count();

            if (decCounter > 1 && strg[1] != "")
            {
                // The fractional digit count plus one is capped at 3. "1.5" gives 2, "1.55" gives
                // 3, "1." gives 1, and "1" gives 0.
                lCount = strg[1].Length + 1;
            }
            else
            {
                lCount = 1;
            }

            if (lCount > 2)
            {
                lCount = 3;
            }

            return lCount;
        }

        /// <summary>
        /// Calls the two correction methods to textBoxAppend to append string if necessary,
        /// and then textBoxRemoveExcess to remove any superflous text to the textbox string.
        /// </summary>
        /// <param name="sender">Sender that initiated the event. Textbox control.</param>
        /// <param name="ValMax">Maximum value possible.</param>
        /// <param name="ValMin">Minimum value possible.</param>
        public static void textBoxValCorrect(Object sender, string ValMax, string ValMin)
        {
            // Padding runs before trimming so that a fraction added here is kept when
            // textBoxRemoveExcess rebuilds the text. ValMax and ValMin are not used.
            textBoxAppend(sender);
            textBoxRemoveExcess(sender);
        }

        /// <summary>
        /// Calculates the length of the string based on whether decimal point exists or 
        /// not and the maximum length of the RHS.
        /// </summary>
        /// <param name="ValMax">Maximum value possible.</param>
        /// <param name="ValMin">Minimum value possible.</param>
        /// <returns>Amount of characters max. possible in RHS portion of decimal, if wishing
        /// to set new TextBox value.</returns>
        public static int textBoxLengthFinder(string ValMax, string ValMin)
        {
            int textBoxLength;

            string[] ValMaxSplit = ValMax.Split('.');
            string[] ValMinSplit = ValMin.Split('.');

            if (ValMaxSplit.Length > 1 && ValMinSplit.Length > 1)
            {
                // The result is the longer fractional part of the two limits. For "10.5" and
                // "-2.25" it is 2, and if neither limit has a point it is 0.
                textBoxLength = Math.Max(ValMaxSplit[1].Length, ValMinSplit[1].Length);
            }
            else if (ValMaxSplit.Length > 1)
            {
                textBoxLength = ValMaxSplit[1].Length;
            }
            else if (ValMinSplit.Length > 1)
            {
                textBoxLength = ValMinSplit[1].Length;
            }
            else
            {
                textBoxLength = 0;
            }

            return textBoxLength;
        }
    }
}
