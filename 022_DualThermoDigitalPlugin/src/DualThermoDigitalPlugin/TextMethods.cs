using System;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace DualThermoDigitalPlugin
{
    class TextMethods
    {
        #region Variables
        private static int LHSLength = 4;
        private static int RHSLength = 1;
        /// <summary>
        /// Only the first character of the culture's decimal separator is kept, so a
        /// multi-character separator is cut to one character.
        /// </summary>
        public static readonly string ds = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0].ToString();
        #endregion

        //Replaces the input with decimal seperator
        public static string DSReplace(string TextToReplace)
        {
            // Only '.' is swapped; text already holding the culture separator passes through
            // unchanged, so on a '.' culture this returns the input as is.
            TextToReplace = TextToReplace.Replace(".", ds);
            return TextToReplace;
        }

        //This method will make sure the textbox has the specified decimal points and appended zeros if required.
        public static void textboxAppend(TextBox current, int _decimalPlaces)
        {
            // Null or empty text is left untouched so an empty box is not turned into "0".
            if(current.Text != null && current.Text != "")
            {
                // "#0" keeps at least one digit before the point, so 0.5 with 2 places shows as
                // "0.50" rather than ".50".
                string DPString = "#0";

                if(_decimalPlaces > 0)
                {
                    DPString += ".";
                    for (int i = 0; i < _decimalPlaces; i++)
                    {
                        DPString += "0";
                    }
                }

                double _result;
                if (!double.TryParse(current.Text.Replace(".", ds), out _result))
                    return;
                current.Text = _result.ToString(DPString).Replace(ds, ".");
            }
        }

        //This method will increment or decrement the textbox by one step at the entered decimal places.
        public static string ValChange(TextBox txtBox, bool isUp, double maxVal, double minVal)
        {
            string _text = txtBox.Text;

            // there is nothing in the textbox just enter valMax or valMin
            if (_text == "")
            {
                if (isUp)
                {
                    // An empty box jumps straight to the limit in the direction of the step: up
                    // gives maxVal, down gives minVal.
                    return _text = maxVal.ToString();
                }
                else
                {
                    return _text = minVal.ToString();
                }
            }

            double input;
            if (!double.TryParse(DSReplace(_text), out input))
                return _text;
            // At or beyond a limit the value is only blocked from moving further out; stepping
            // back toward the range is still allowed.
            bool highNum = input >= maxVal;
            bool lowNum = input <= minVal;

            //if the input is not at max increase by 1
            if (!(highNum && isUp) && !(lowNum && !isUp))
            {
                // The step size follows the digits typed after '.', e.g. "12.3" up gives "12.4"
                // and "12.35" down gives "12.34".
                if (_text.IndexOf('.') > -1)
                {
                    string DPString = "";
                    string[] _DPCheck = _text.Split('.');

                    //Finding out RHS length to determine increments
                    double _result = Convert.ToDouble(DSReplace(_text));
                    var _RHSLength = _DPCheck[1].Length;

                    //Checking length of value to determine increment and decimal places
                    if (_RHSLength == 1)
                    {
                        _result += isUp ? 0.1 : -0.1;
                        DPString = "#0.0";
                    }
                    else if (_RHSLength == 2)
                    {
                        _result += isUp ? 0.01 : -0.01;
                        DPString = "#0.00";
                    }

                    _text = _result.ToString(DPString).Replace(ds, ".");
                }
                else
                {
                    // Without a '.' the text must parse as an integer; a step can pass maxVal or
                    // minVal by one, since only the starting value is checked.
                    var _result = Convert.ToInt32(_text);
                    var increment = isUp ? 1 : -1;
                    _result += increment;
                    _text = _result.ToString();
                }
            }

            return _text;
        }

        /// <summary>
        /// Decides whether a typed character is let through, setting Handled to true to reject it.
        /// Returns the same flag. The local lengths here hide the class fields.
        /// </summary>
        public static bool normalKeyPressCheck(object sender, KeyPressEventArgs KeyPress)
        {
            // Formatting parameters
            int LHSLength = 4; // Number of characters allowed on LHS of decimal point
            int RHSLength = 1; // Decimal places

            TextBox txtBox = (TextBox)sender;

            string textBoxContents = System.Convert.ToString(((TextBox)sender).Text);
            var selectionStart = txtBox.SelectionStart; // initial place where user keyed in
            var selectionLast = txtBox.SelectionStart + txtBox.SelectionLength; //second place where user keyed in (dragging mouse)
            // Counts characters from the caret to the end, used to tell when the caret sits right
            // after the point.
            var selectionReverseStart = txtBox.Text.Length - txtBox.SelectionStart;
            string[] _DPCheck = textBoxContents.Split('.');
            var hasNegativeSign = false;

            //checks if it is negative value.
            if (_DPCheck[0] != "")
            {
                // A leading '-' is removed from the integer part and the selection is shifted left
                // by one, so positions below count digits only.
                if (_DPCheck[0][0] == '-')
                {
                    _DPCheck[0] = _DPCheck[0].Substring(1);
                    selectionStart--;
                    selectionLast--;
                    hasNegativeSign = true;
                }
            }

            //If the user is manually entering decimal points
            var decimalPosition = 0;
            if (_DPCheck.Count() > 1)
            {
                decimalPosition = _DPCheck[0].Length;
            }
            else
            {
                // -1 marks that no decimal point has been typed yet.
                decimalPosition = -1;
            }
            

            //stores the number inclusive of decimal points
            string numberEntered;
            if (decimalPosition > -1)
            {
                numberEntered = _DPCheck[0].ToString() + _DPCheck[1].ToString();
            }
            else
            {
                numberEntered = _DPCheck[0].ToString();
            }

            //Change the allow / cancel the entry
            if ((KeyPress.KeyChar == (char)127))
            {
                //Clear button
                ((TextBox)sender).Text = "";
                return KeyPress.Handled = true;
            }
            else if ((KeyPress.KeyChar >= '0') && (KeyPress.KeyChar <= '9'))
            {
                // Check if the decimal point is entered
                if (decimalPosition > -1)
                {

                    if (txtBox.SelectionLength == 0)
                    {
                        // With no selection, a digit is rejected once the decimal part is full and
                        // the caret is after the integer part.
                        if (_DPCheck[1].Length >= RHSLength && selectionLast > _DPCheck[0].Length)
                        {
                            return KeyPress.Handled = true;
                        }
                    }
                    else if (selectionStart <= decimalPosition && selectionLast >= decimalPosition + 1)
                    {
                        // Typing over a selection holding the point leaves one integer part, so
                        // the result is checked against the integer limit.
                        if (textBoxContents.Length - txtBox.SelectionLength + 1 > LHSLength)
                        {
                            return KeyPress.Handled = true;
                        }
                        else
                        {
                            return KeyPress.Handled = false;
                        }
                    }

                }

                //Integer box, sets limit on LHS and sets the key handled to false to press new integers
                if (txtBox.SelectionLength == 0)
                {
                    // The integer part holds at most LHSLength digits, e.g. "1234" rejects another
                    // digit before the point but still allows one after it.
                    if (_DPCheck[0].Length >= LHSLength && selectionStart <= _DPCheck[0].Length)
                    {
                        return KeyPress.Handled = true;
                    }
                    else
                    {
                        return KeyPress.Handled = false;
                    }
                }
                else
                {
                    // Typing over a selection replaces characters, so it is allowed without a
                    // length check.
                    return KeyPress.Handled = false;
                }
            }
            else if ((KeyPress.KeyChar == (char)8))
            { //Backspace key
                //if the decimal position is found i.e. not -1
                if (decimalPosition > -1)
                {
                    // Deleting a selection that includes the point would merge both parts into one
                    // integer, so the remaining length is checked against LHSLength (as Delete does).
                    if (selectionStart <= decimalPosition && selectionLast >= decimalPosition + 1)
                    {
                        if (textBoxContents.Length - txtBox.SelectionLength > LHSLength)
                        {
                            return KeyPress.Handled = true;
                        }
                        else
                        {
                            return KeyPress.Handled = false;
                        }
                    }
                    else
                    {
                        // The caret is just after the point here; backspace would remove it and
                        // join the parts, so this is refused when the joined digits would pass
                        // LHSLength.
                        if (selectionReverseStart == _DPCheck[1].Length)
                        {
                            if (numberEntered.Length > LHSLength)
                                return KeyPress.Handled = true;
                            else
                                return KeyPress.Handled = false;
                        }
                        else
                        {
                            return KeyPress.Handled = false;
                        }
                    }
                }
                else
                {
                    return KeyPress.Handled = false;
                }
            }
            else if (KeyPress.KeyChar == '.')
            {
                if (decimalPosition > -1)
                {
                    // A second point is only allowed when it replaces a selection containing the
                    // existing one.
                    if (!(selectionStart <= decimalPosition && selectionLast >= decimalPosition + 1))
                    {
                        return KeyPress.Handled = true;
                    }
                    else
                        return KeyPress.Handled = false;
                }
                else if (textBoxContents.Length - selectionLast > LHSLength)
                {
                    return KeyPress.Handled = true;
                }
                else if (RHSLength == 0)
                {
                    return KeyPress.Handled = true;
                }
                else
                {
                    return KeyPress.Handled = false;
                }
            }
            else if (KeyPress.KeyChar == '-')
            {
                if (hasNegativeSign)
                {
                    // With a sign present, '-' is only accepted when it replaces a selection
                    // starting at the sign (-1 after the shift past the sign).
                    if (selectionStart == -1 && txtBox.SelectionLength > 0)
                    {
                        return KeyPress.Handled = false;
                    }
                    else
                    {
                        return KeyPress.Handled = true;
                    }
                }
                else if (selectionStart > 0)
                {
                    // A minus sign is allowed only at the very start.
                    return KeyPress.Handled = true;
                }
                else
                {
                    return KeyPress.Handled = false;
                }
            }
            else
            {
                //Disallow all other keys.
                return KeyPress.Handled = true;
            }
        }

        /// <summary>
        /// Same checks as backspace for the Delete key, which removes the character after the
        /// caret; uses the class field LHSLength.
        /// </summary>
        public static bool delKeyPressCheck(object sender, KeyEventArgs DelKeyPress)
        {
            //create temporary variables
            TextBox txtBox = (TextBox)sender;

            string textBoxContents = System.Convert.ToString(((TextBox)sender).Text);
            var selectionStart = txtBox.SelectionStart; // initial place where user keyed in
            var selectionLast = txtBox.SelectionStart + txtBox.SelectionLength; //second place where user keyed in (dragging mouse)
            var selectionReverseStart = txtBox.Text.Length - txtBox.SelectionStart;
            string[] _DPCheck = textBoxContents.Split('.');

            //checks if it is negative value.
            if (_DPCheck[0] != "")
            {
                if (_DPCheck[0][0] == '-')
                {
                    _DPCheck[0] = _DPCheck[0].Substring(1);
                    selectionStart--;
                    selectionLast--;
                }
            }

            //If the user is manually entering decimal points
            var decimalPosition = 0;
            if (_DPCheck.Count() > 1)
            {
                decimalPosition = _DPCheck[0].Length;
            }
            else
            {
                decimalPosition = -1;
            }

            //stores the number inclusive of decimal points
            string numberEntered;
            if (decimalPosition > -1)
            {
                numberEntered = _DPCheck[0].ToString() + _DPCheck[1].ToString();
            }
            else
            {
                numberEntered = _DPCheck[0].ToString();
            }

            if (_DPCheck.Count() > 1)
            {
                if (selectionStart <= decimalPosition && selectionLast >= decimalPosition + 1)
                {
                    if (textBoxContents.Length - txtBox.SelectionLength > LHSLength)
                    {
                        return DelKeyPress.Handled = true;
                    }
                    else
                    {
                        return DelKeyPress.Handled = false;
                    }
                }
                else
                {
                    // The extra +1 compared with backspace puts the caret just before the point,
                    // since Delete removes forward.
                    if (selectionReverseStart == _DPCheck[1].Length + 1)
                    {
                        if (numberEntered.Length > LHSLength)
                            return DelKeyPress.Handled = true;
                        else
                            return DelKeyPress.Handled = false;
                    }
                    else
                    {
                        return DelKeyPress.Handled = false;
                    }
                }
            }
            else
            {
                return DelKeyPress.Handled = false;
            }
        }

        /// <summary>
        /// Removes leading zeros while keeping one, e.g. "-007.5" becomes "-7.5"; a trailing point
        /// with no digits after it is dropped.
        /// </summary>
        private static void textBoxRemoveExcess(object sender)
        {
            // Removes the excess zeros in front of number
            if (((TextBox)sender).Text != null && ((TextBox)sender).Text != "")
            {
                string TBText = System.Convert.ToString(((TextBox)sender).Text);
                string[] wordCount = TBText.Split('.');
                if (wordCount.Count() > 1)
                {
                    if (wordCount[1] == "")
                    {
                        wordCount = new string[] { wordCount[0] };
                    }
                }

                bool hasNegativeSign = false;
                ((TextBox)sender).Text = "";

                //checks if it is negative value.
                if (wordCount[0] != "")
                {
                    if (wordCount[0][0] == '-')
                    {
                        wordCount[0] = wordCount[0].Substring(1);
                        hasNegativeSign = true;
                    }

                    while (wordCount[0].Length > 0 && wordCount[0][0].ToString() == "0")
                    {
                        if (wordCount[0].Length > 1)
                        {
                            wordCount[0] = wordCount[0].Substring(1);
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // add back negative sign if it does have
                if (hasNegativeSign)
                {
                    ((TextBox)sender).Text = "-";
                }

                ((TextBox)sender).Text += wordCount[0];

                if (wordCount.Length != 1)
                    ((TextBox)sender).Text = ((TextBox)sender).Text + ("." + wordCount[1]);
            }
        }

        private static void textBoxAppend(object sender)
        {
            // add zeros when condition is met e.g. .15 => 0.150
            // Zeros must only be appended after all characters keyed in.
            if (((TextBox)sender).Text != null && ((TextBox)sender).Text != "")
            {
                if (CheckDP(((TextBox)sender).Text) == 0)
                {
                    // Pads the decimal part to RHSLength digits when the text ends with the point
                    // or one digit after it, e.g. with RHSLength 1 "3." becomes "3.0".
                    int _DP = RHSLength;

                    if (((TextBox)sender).Text.LastIndexOf(".") + 1 == ((TextBox)sender).Text.Length || ((TextBox)sender).Text.LastIndexOf(ds) + 1 == ((TextBox)sender).Text.Length
                        ||
                        ((TextBox)sender).Text.LastIndexOf(".") + 2 == ((TextBox)sender).Text.Length || ((TextBox)sender).Text.LastIndexOf(ds) + 2 == ((TextBox)sender).Text.Length)
                    {
                        if (((TextBox)sender).Text.LastIndexOf(".") + 2 == ((TextBox)sender).Text.Length || ((TextBox)sender).Text.LastIndexOf(ds) + 2 == ((TextBox)sender).Text.Length)
                        {
                            _DP--;
                        }

                        while (_DP > 0)
                        {
                            ((TextBox)sender).Text = ((TextBox)sender).Text + "0";
                            _DP--;
                        }
                    }
                }

                // A leading point gets a "0" in front, so ".5" becomes "0.5".
                if (((TextBox)sender).Text[0] == '.' || ((TextBox)sender).Text[0] == '.')
                {
                    ((TextBox)sender).Text = "0" + ((TextBox)sender).Text;
                }
            }
        }

        /// <summary>
        /// Returns 0 with no '.', 1 when nothing follows the point, otherwise the decimal digit
        /// count plus one, capped at 3.
        /// </summary>
        private static int CheckDP(string fldname)
        {
            //This method will return the number of decimal points entered by the user.
            // i.e. 1+ decimal point entered by user
            //      0 decimal point entered

            int intCheckDP;
            string[] DecPlaceAdj;

            if (fldname.Contains('.'))
            {
                DecPlaceAdj = fldname.Split('.');
            }
            else
            {
                return intCheckDP = 0;
            }

            var _result = DecPlaceAdj.Count();

            if (_result > 1 && DecPlaceAdj[1] != "")
            {
                //intWordCount should be always 2, but can be more than 2
                intCheckDP = DecPlaceAdj[1].Length + 1;

            }
            else
            {
                // less than or equal to 1, hence the if statement below adds additional decimal point 
                intCheckDP = 1;
            }

            if (intCheckDP > 2)
                intCheckDP = 3;

            return intCheckDP;
        }

        /// <summary>
        /// Padding runs before trimming, so the trailing-point case is padded to a digit before the
        /// trim step could drop the point. ValMax and ValMin are not read.
        /// </summary>
        public static void textBoxValCorrect(object sender, string ValMax, string ValMin)
        {
            textBoxAppend(sender);
            textBoxRemoveExcess(sender);
        }

        /// <summary>
        /// Returns the larger count of decimal digits in the two limits, e.g. "100" and "-5.25"
        /// give 2.
        /// </summary>
        public static int textBoxLengthFinder(string ValMax, string ValMin)
        {
            string TestMax = ValMax;
            int returnLength;
            string[] MaxWordCount = TestMax.Split('.');
            string TestMin = ValMin;
            string[] MinWordCount = TestMin.Split('.');
            if (MaxWordCount.Length > 1 && MinWordCount.Length > 1)
            {
                returnLength = Math.Max(MaxWordCount[1].Length, MinWordCount[1].Length);
            }
            else if (MaxWordCount.Length > 1)
            {
                returnLength = MaxWordCount[1].Length;
            }
            else if (MinWordCount.Length > 1)
            {
                returnLength = MinWordCount[1].Length;
            }
            else
            {
                returnLength = 0;
            }
            return returnLength;
        }
    }
}
