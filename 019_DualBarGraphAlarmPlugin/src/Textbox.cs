using System;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;

namespace DualBarGraphAlarmPlugin
{
    /// <summary>
    /// All members are static and share the length fields, so every textbox handled here works to
    /// one set of limits at a time.
    /// </summary>
    internal class Textbox
    {
        /// <summary>
        /// Replaces string decimal separator with seperator for current culture
        /// </summary>
        /// <param name="TextToReplace">Text containing "." as decimal separator</param>
        /// <returns>New string with fixed decimal separator</returns>
        public static string DSReplace(string TextToReplace)
        {
            // Only '.' is replaced, so text already using ds passes through unchanged, and when ds
            // is '.' the call changes nothing.
            TextToReplace = TextToReplace.Replace(".", ds);
            return TextToReplace;
        }

        /// <summary>
        /// Textbox append zeros for valDisplay
        /// </summary>
        /// <param name="current">Textbox</param>
        /// <param name="_decimalPlaces">Number of decimal places to display</param>
        public static void textboxAppend(TextBox current, int _decimalPlaces)
        {
            if (current.Text != null && current.Text != "")
            {
                // Builds a custom format such as "#0.00" for 2 places; "#0" keeps at least one
                // integer digit so 0.5 shows as "0.50", and 0 places rounds to a whole number.
                string decFormat = "#0";
                if (_decimalPlaces > 0)
                {
                    decFormat += ".";
                    for (int i = 0; i < _decimalPlaces; i++)
                    {
                        decFormat += "0";
                    }
                }
                double convVal = Convert.ToDouble(current.Text.Replace(".", ds));
                current.Text = convVal.ToString(decFormat).Replace(ds, ".");
            }
        }

        /// <summary>
        /// Change value of textbox acording to bool, max, min
        /// </summary>
        /// <param name="txtBox">Textbox with current val</param>
        /// <param name="isUp">Up or down</param>
        /// <param name="maxVal">Maximum val for textbox</param>
        /// <param name="minVal">Minimum val for textbox</param>
        /// <returns>Formatted temp val string to add to textbox</returns>
        public static string ValChange(TextBox txtBox, bool isUp, double maxVal, double minVal)
        {
            // Text is brought to the '.' form so the IndexOf and Split below see a single
            // separator.
            string tempVal = txtBox.Text.Replace(ds, ".");
            // An empty box jumps straight to the limit in the step direction, formatted by the
            // culture's default ToString.
            if (tempVal == "")
            {
                if (isUp)
                {
                    return tempVal = maxVal.ToString();
                }
                return tempVal = minVal.ToString();
            }
            double doubleVal = Convert.ToDouble(DSReplace(tempVal));
            // At or past a limit, stepping further outward returns the text as is, so "10" with
            // maxVal 10 stays "10" on up; a value inside the range is stepped and the result is
            // not checked against the limit again.
            bool isMax = doubleVal >= maxVal;
            bool isMin = doubleVal <= minVal;
            if ((!isMax || !isUp) && (!isMin || isUp))
            {
                // Step size follows the typed fraction length: one digit steps by 0.1 and two
                // digits by 0.01, keeping that many places, so "2.5" up gives "2.6"; other
                // fraction lengths leave decFormat empty and the value unchanged.
                if (tempVal.IndexOf('.') > -1)
                {
                    string decFormat = "";
                    string[] decCount = tempVal.Split('.');
                    double returnVal = Convert.ToDouble(DSReplace(tempVal));
                    int decPlaces = decCount[1].Length;
                    if (decPlaces == 1)
                    {
                        returnVal = isUp ? returnVal + 0.1 : returnVal - 0.1;
                        decFormat = "#0.0";
                    }
                    else if (decPlaces == 2)
                    {
                        returnVal = isUp ? returnVal + 0.01 : returnVal - 0.01;
                        decFormat = "#0.00";
                    }
                    // returnVal.ToString already writes ds and DSReplace converts any '.', so the
                    // returned text uses the culture separator, unlike the '.' form that
                    // textboxAppend writes.
                    tempVal = DSReplace(returnVal.ToString(decFormat));
                }
                else
                {
                    // Without a point the text is a whole number stepped by 1; Convert.ToInt32
                    // throws for text that is not a valid integer.
                    int returnVal = Convert.ToInt32(tempVal);
                    returnVal = isUp ? returnVal + 1 : returnVal - 1;
                    tempVal = returnVal.ToString();
                }
            }
            return tempVal;
        }

        /// <summary>
        /// Checks textbox text whilst inserting characters
        /// </summary>
        /// <param name="sender">Threshold value textbox</param>
        /// <param name="KeyPress">Character to insert</param>
        /// <returns>Allow pass or not</returns>
        public static bool normalKeyPressCheck(object sender, KeyPressEventArgs KeyPress)
        {
            // Setting Handled to true drops the typed character; every return both sets and
            // returns it, so a true result means blocked.
            TextBox leTB = (TextBox)sender;
            string txtInput = Convert.ToString(((TextBox)sender).Text);
            int selectStart = leTB.SelectionStart;
            int selectEnd = (leTB.SelectionStart + leTB.SelectionLength);
            // rHS counts the characters right of the caret in the raw text, so a leading sign does
            // not change it.
            int rHS = leTB.Text.Length - selectStart;
            // Splitting on '.' gives the integer part in work[0] and the fraction in work[1], so
            // boxDP is 2 when one point is present.
            string[] work = txtInput.Split('.');
            string wTxtInput;
            int decPoint;
            bool isNeg = false;
            if (work[0] != "")
            {
                // A leading '-' is stripped and the selection shifted left by one, so selectStart,
                // selectEnd and decPoint all count positions among the unsigned characters.
                if (work[0][0] == '-')
                {
                    work[0] = work[0].Substring(1);
                    selectStart--;
                    selectEnd--;
                    isNeg = true;
                }
            }
            int boxDP = work.Count();
            if (boxDP > 1)
            {
                decPoint = work[0].Length;
            }
            else
            {
                decPoint = -1;
            }
            if (decPoint > -1)
            {
                wTxtInput = work[0] + work[1];
            }
            else
            {
                wTxtInput = work[0];
            }
            // Character 127 clears the whole box and is itself dropped.
            if (KeyPress.KeyChar == 127) // DEL key
            {
                ((TextBox)sender).Text = "";
                return KeyPress.Handled = true;
            }
            else if (KeyPress.KeyChar >= '0' && KeyPress.KeyChar <= '9')
            {
                if (boxDP > 1)
                {
                    if (leTB.SelectionLength == 0)
                    {
                        // With a point and no selection, a digit right of the point is blocked
                        // once the fraction holds RHSLength digits; with RHSLength 2, typing at
                        // the end of "12.34" is blocked, while typing at caret 1 falls through to
                        // the integer check and gives "112.34" when LHSLength is 3.
                        if (work[1].Length >= RHSLength && selectEnd > work[0].Length)
                        {
                            return KeyPress.Handled = true;
                        }
                    }
                    else
                    {
                        // A selection spanning the point replaces it, so the text length after the
                        // edit (current length minus the selection plus one digit) is checked
                        // against RHSLength.
                        if (selectStart <= decPoint && selectEnd >= (decPoint + 1))
                        {
                            if ((txtInput.Length - leTB.SelectionLength + 1) > RHSLength)
                            {
                                return KeyPress.Handled = true;
                            }
                            return KeyPress.Handled = false;
                        }
                    }
                }
                // Reached for digits left of the point or with no point: blocked once the integer
                // part holds LHSLength digits and the caret is within it, while any selection here
                // is allowed since the digit replaces it.
                if (leTB.SelectionLength == 0)
                {
                    if (work[0].Length >= LHSLength && selectStart <= work[0].Length)
                    {
                        return KeyPress.Handled = true;
                    }
                    return KeyPress.Handled = false;
                }
                else
                {
                    return KeyPress.Handled = false;
                }
            }
            else if (KeyPress.KeyChar == 8) // KeyChar for Backspace
            {
                // Backspace with no point in the text is never blocked.
                if (boxDP > 1)
                {
                    // Deleting a selection that spans the point is blocked when the remaining text
                    // would still be longer than RHSLength.
                    if (selectStart <= decPoint && selectEnd >= (decPoint + 1))
                    {
                        if ((txtInput.Length - leTB.SelectionLength) > RHSLength)
                        {
                            return KeyPress.Handled = true;
                        }
                        return KeyPress.Handled = false;
                    }
                    else
                    {
                        // rHS equal to the fraction length puts the caret just right of the point,
                        // so Backspace would join the two parts; this is blocked when the joined
                        // digits exceed LHSLength, e.g. "12.34" with caret at 3 would give "1234",
                        // 4 digits against 3.
                        if (rHS == work[1].Length)
                        {
                            if (wTxtInput.Length > LHSLength)
                            {
                                return KeyPress.Handled = true;
                            }
                            return KeyPress.Handled = false;
                        }
                        return KeyPress.Handled = false;
                    }
                }
                else
                {
                    return KeyPress.Handled = false;
                }
            }
            else if (KeyPress.KeyChar == '.') // adding decimal point
            {
                // With a point already present, a new '.' is allowed only when the selection
                // covers the existing one and replaces it, so at most one point is kept.
                if (boxDP > 1)
                    if (selectStart > decPoint || selectEnd < (decPoint + 1))
                        return KeyPress.Handled = true;
                    else
                        return KeyPress.Handled = false;
                else if ((txtInput.Length - selectEnd) > LHSLength)
                {
                    // Without a point, '.' is blocked when more than LHSLength characters follow
                    // the selection end.
                    return KeyPress.Handled = true;
                }
                else if (RHSLength == 0)
                {
                    // RHSLength 0 allows whole numbers only, so no point may be typed.
                    return KeyPress.Handled = true;
                }
                return KeyPress.Handled = false;
            }
            else if (KeyPress.KeyChar == '-') // adding negative character
            {
                // In negative text a second '-' is allowed only when a non-empty selection starts
                // at position 0, replacing the existing sign.
                if (isNeg)
                {
                    if (leTB.SelectionStart != 0 || leTB.SelectionLength == 0)
                    {
                        return KeyPress.Handled = true;
                    }
                    return KeyPress.Handled = false;
                }
                else if (selectStart > 0)
                {
                    // In text without a sign, '-' is allowed only at position 0.
                    return KeyPress.Handled = true;
                }
                return KeyPress.Handled = false;
            }
            // Any other character, including ',' and letters, is dropped.
            return KeyPress.Handled = true;
        }

        /// <summary>
        /// Checks textbox text whilst deleting characters
        /// </summary>
        /// <param name="sender">Threshold value textbox</param>
        /// <param name="DelKeyPress">Delete key event</param>
        /// <returns>Block deletion or not</returns>
        public static bool delKeyPressCheck(object sender, KeyEventArgs DelKeyPress)
        {
            // A fixed limit of 2 is used here instead of LHSLength and RHSLength.
            int trimVal = 2;
            TextBox delTB = (TextBox)sender;
            string delTxtBox = Convert.ToString(((TextBox)sender).Text);
            int selectStart = delTB.SelectionStart;
            int selectEnd = (delTB.SelectionStart + delTB.SelectionLength);
            int rHS = delTB.Text.Length - selectStart;
            string[] work = delTxtBox.Split('.');
            if (work[0] != "")
            {
                if (work[0][0] == '-')
                {
                    work[0] = work[0].Substring(1);
                    selectStart--;
                    selectEnd--;
                }
            }
            int boxDP = work.Count();
            int decPoint;
            if (boxDP > 1)
            {
                decPoint = work[0].Length;
            }
            else
            {
                decPoint = -1;
            }
            string wdelTxtBox;
            if (decPoint > -1)
            {
                wdelTxtBox = work[0] + work[1];
            }
            else
            {
                wdelTxtBox = work[0];
            }
            // The key code is not read, so the caller chooses which keys reach this check; text
            // without a point is never blocked.
            if (boxDP > 1)
            {
                // A selection spanning the point is blocked when more than trimVal characters
                // would remain.
                if (selectStart <= decPoint && selectEnd >= (decPoint + 1))
                {
                    if ((delTxtBox.Length - delTB.SelectionLength) > trimVal)
                    {
                        return DelKeyPress.Handled = true;
                    }
                    return DelKeyPress.Handled = false;
                }
                else
                {
                    // rHS one more than the fraction length puts the caret just left of the point,
                    // so a forward deletion would join the parts; this is blocked when the joined
                    // digits exceed trimVal, e.g. "12.34" with caret at 2 would give "1234".
                    if (rHS == work[1].Length + 1)
                    {
                        if (wdelTxtBox.Length > trimVal)
                        {
                            return DelKeyPress.Handled = true;
                        }
                        return DelKeyPress.Handled = false;
                    }
                    return DelKeyPress.Handled = false;
                }
            }
            return DelKeyPress.Handled = false;
        }

        /// <summary>
        /// Removes preceeding/trailing zero's and sets "-" before neg val
        /// </summary>
        /// <param name="sender">Textbox</param>
        private static void textBoxRemoveExcess(object sender)
        {
            if (((TextBox)sender).Text != null && ((TextBox)sender).Text != "")
            {
                string[] work = Convert.ToString(((TextBox)sender).Text).Split('.');
                if (work.Count() > 1)
                {
                    // A trailing point with no fraction, as in "5.", is dropped.
                    if (work[1] == "")
                    {
                        work = new string[] { work[0] };
                    }
                }
                bool isNeg = false;
                ((TextBox)sender).Text = "";
                if (work[0] != "")
                {
                    if (work[0][0] == '-')
                    {
                        work[0] = work[0].Substring(1);
                        isNeg = true;
                    }
                    // Leading zeros are stripped but the last integer digit is kept, so "007"
                    // becomes "7" and "0.5" keeps its "0".
                    while (work[0] != "" && work[0][0].ToString() == "0")
                    {
                        if (work[0].Length > 1)
                        {
                            work[0] = work[0].Substring(1);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // The sign is written back only when digits or a fraction remain, so a lone "-"
                // leaves the box empty.
                if (isNeg && (work[0] != "" || work.Length > 1))
                {
                    ((TextBox)sender).Text = "-";
                }
                ((TextBox)sender).Text += work[0];
                // The fraction is rejoined with ds, so with ds ',' the text "-007.5" becomes
                // "-7,5".
                if (work.Length != 1)
                {
                    ((TextBox)sender).Text += (ds + work[1]);
                }
            }
        }

        /// <summary>
        /// Appends with zeros
        /// </summary>
        /// <param name="sender">Textbox</param>
        private static void textBoxAppend(object sender)
        {
            if (((TextBox)sender).Text != null && ((TextBox)sender).Text != "")
            {
                // CheckDP returns 0 only when the text holds no '.', so padding applies only to
                // text using another separator.
                if (CheckDP(((TextBox)sender).Text) == 0)
                {
                    int appendCount = RHSLength;
                    // Zeros are added only when the text ends with the separator; with ds ',' and
                    // RHSLength 2, "5," passes because LastIndexOf(",") plus 1 equals the length
                    // 2, and it becomes "5,00". This uses the live RHSLength, not the staged
                    // value.
                    if (((TextBox)sender).Text.LastIndexOf(".") + 1 == ((TextBox)sender).Text.Length || ((TextBox)sender).Text.LastIndexOf(ds) + 1 == ((TextBox)sender).Text.Length)
                    {
                        if (((TextBox)sender).Text.LastIndexOf(".") + 2 == ((TextBox)sender).Text.Length || ((TextBox)sender).Text.LastIndexOf(ds) + 2 == ((TextBox)sender).Text.Length)
                        {
                            appendCount--;
                        }
                        while (appendCount > 0)
                        {
                            ((TextBox)sender).Text += "0";
                            appendCount--;
                        }
                    }
                }
                // Text starting with '.' gets a leading "0", so ".5" becomes "0.5".
                if (((TextBox)sender).Text[0] == '.' || ((TextBox)sender).Text[0] == '.')
                {
                    ((TextBox)sender).Text = "0" + ((TextBox)sender).Text;
                }
            }
        }

        /// <summary>
        /// Checks the number of decimal places of a textbox
        /// </summary>
        /// <param name="fldname">Textbox text</param>
        /// <returns>0 without decimal point, otherwise decimal places plus one, at most 3</returns>
        private static int CheckDP(string fldname)
        {
            int length;
            string[] tmp;
            if (fldname.Contains('.'))
            {
                tmp = fldname.Split('.');
            }
            else
            {
                return length = 0;
            }
            int boxDP = tmp.Count();
            // For example, "1.5" gives 2, "1." gives 1, and "1.234" gives 4, which is capped to 3.
            if (boxDP > 1 && tmp[1] != "")
            {
                length = tmp[1].Length + 1;
            }
            else
            {
                length = 1;
            }
            if (length > 2)
            {
                length = 3; // This will always error to 2 DP but if the Application takes in more than 2 DP you need to change this.
            }
            return length;
        }

        /// <summary>
        /// Ouputs the finished formatted string to text box
        /// </summary>
        /// <param name="sender">Textbox</param>
        /// <param name="ValMax">Maximum val for textbox</param>
        /// <param name="ValMin">Minimum val for textbox</param>
        public static void textBoxValCorrect(object sender, string ValMax, string ValMin)
        {
            // textBoxLengthFinder writes only the staged lengths, so the padding still uses the
            // saved RHSLength; padding runs before the tidy step, which then rejoins the fraction
            // with ds.
            textBoxLengthFinder(ValMax, ValMin);
            textBoxAppend(sender);
            textBoxRemoveExcess(sender);
        }

        /// <summary>
        /// Sets the textbox lengths for use.
        /// </summary>
        public static void saveLengths()
        {
            // Until this runs, lengths found by textBoxLengthFinder have no effect on the key
            // checks or the padding.
            LHSLength = tempLHSLength;
            RHSLength = tempRHSLength;
        }

        /// <summary>
        /// Finds the textbox lengths from the max and min vals
        /// </summary>
        /// <param name="ValMax">Maximum val for textbox</param>
        /// <param name="ValMin">Minimum val for textbox</param>
        /// <returns>Decimal lenght for string</returns>
        public static int textBoxLengthFinder(string ValMax, string ValMin)
        {
            string[] MaxWork = ValMax.Split('.');
            string[] MinWork = ValMin.Split('.');
            // The integer width is the longer integer part of the two strings, counting a '-' as a
            // character; for example, "100.5" and "-20.25" give 3 here.
            tempLHSLength = Math.Max(MaxWork[0].Length, MinWork[0].Length);
            // The fraction width is the longer fraction of the strings that have one, or 0 when
            // neither does; "100.5" and "-20.25" give 2, which is also returned.
            if (MaxWork.Length > 1 && MinWork.Length > 1)
            {
                tempRHSLength = Math.Max(MaxWork[1].Length, MinWork[1].Length);
            }
            else if (MaxWork.Length > 1)
            {
                tempRHSLength = MaxWork[1].Length;
            }
            else if (MinWork.Length > 1)
            {
                tempRHSLength = MinWork[1].Length;
            }
            else
            {
                tempRHSLength = 0;
            }
            return tempRHSLength;
        }

        #region Local Variables
        /// <summary> Length of LH String </summary>
        private static int LHSLength = 3;
        /// <summary> Length of RH String </summary>
        private static int RHSLength = 2;
        /// <summary> Temp Length of LH String </summary>
        private static int tempLHSLength = 2;
        /// <summary> Temp Length of RH String </summary>
        private static int tempRHSLength = 2;
        #endregion
        /// <summary> Decimal seperator for current culture </summary>
        public static readonly string ds = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0].ToString();
    }
}
