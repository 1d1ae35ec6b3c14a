using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DualDigitalAlarmPlugin
{
    class Textbox
    {
        /// <summary>
        /// Only the first character of the culture's separator is kept. It is read once when the
        /// type is first used, so later culture changes are not seen.
        /// </summary>
        public static readonly string ds = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0].ToString();

        public static string DSReplace(string TextToReplace)
        {
            TextToReplace = TextToReplace.Replace(".", ds);
            return TextToReplace;
        }

        public static void textboxAppend(TextBox current, int _decimalPlaces)
        {
            if(current.Text != null && current.Text != "")
            {
                string Decimals = "#0";
                double newValue;
                if (_decimalPlaces > 0)
                {
                    Decimals += ".";
                    for (int a = 0; a < _decimalPlaces; a++)
                    {
                        Decimals += "0";
                    }
                }
                newValue = Convert.ToDouble(current.Text.Replace(".", ds));
                // The display keeps '.' whatever the culture, so the local separator is swapped
                // back.
                current.Text = newValue.ToString(Decimals).Replace(ds, ".");
            }
        }

        public static string ValChange(TextBox txtBox, bool isUp, double maxVal, double minVal)
        {
            string TextValue = txtBox.Text.Replace(ds, ".");

            // maxVal and minVal are written with double.ToString, which uses the current culture.
            if (TextValue == "")
            { //If the current value is null then set it to either the maximum or minimum value, depensing on the button that was pressed
                if (isUp)
                {
                    return TextValue = maxVal.ToString(); //If Up Arrow is selected set to the maximum value
                }
                else
                {
                    return TextValue = minVal.ToString(); //otherwise set to that minimum value
                }
            }
            else
            {
                double NewValue = Convert.ToDouble(DSReplace(TextValue));//Convert to a number so we can work out the changed value
                bool AtMax = NewValue >= maxVal;//check if the value prior to the chnage is at the target
                bool AtMin = NewValue <= minVal;//check if teh value prior to the change is at the target

                // The limits are compared with the value before the step. At a limit in the
                // pressed direction the text comes back unchanged.
                if (!(AtMax && isUp) && !(AtMin && !isUp))
                {//if we are not at the target then continue otherwise don make any changes 

                    if (TextValue.IndexOf('.') > -1)
                    { //check what the number if formatted to
                        string Increment = "";
                        string[] TextValueSplit = TextValue.Split('.');//splits the value into individual numbers around a decimal point
                        double OutputValue = Convert.ToDouble(DSReplace(TextValue));

                        // The step size follows how many digits were typed after the point: one
                        // digit steps by 0.1, two by 0.01.
                        int decimalPlaces = TextValueSplit[1].Length;

                        if (decimalPlaces == 1)
                        {
                            OutputValue += isUp ? +0.1 : -0.1;
                            // Formatting absorbs binary error. Example: 0.7 + 0.1 is
                            // 0.7999999999999999, which shows as "0.8".
                            Increment = "#0.0";
                        }

                        else if (decimalPlaces == 2)
                        {
                            OutputValue += isUp ? +0.01 : -0.01;
                            Increment = "#0.00";
                        }

                        TextValue = DSReplace(OutputValue.ToString(Increment));
                    }
                    else
                    {
                        // Text without '.' is treated as a whole number and steps by one.
                        int outVal = Convert.ToInt32(TextValue);//Increment the value based on the button pressed
                        outVal += isUp ? 1 : -1;
                        TextValue = outVal.ToString();
                    }
                }
                return TextValue;//the final vlaue to be displayed in the textbox
            }
        }

        /// <summary>
        /// The key checks read these. They change only through saveLengths, after
        /// textBoxLengthFinder has filled the temp values.
        /// </summary>
        static int LHSLength = 4, RHSLength = 2; // Settings for the length before and after the decimal point
        /// <summary>
        /// Written by textBoxLengthFinder. They take effect only when saveLengths copies them.
        /// </summary>
        static int tempLHSLength = 2, tempRHSLength = 2; //Used when validation the values

        /// <summary>
        /// Returns the value given to Handled, where true swallows the key. The text is expected to
        /// use '.' as its point.
        /// </summary>
        public static bool normalKeyPressCheck(object sender, KeyPressEventArgs KeyPress)
        {
            TextBox currentBox = (TextBox)sender;
            string txtBoxText = Convert.ToString(((TextBox)sender).Text);//Gets the current textbox text
            int SelStart = currentBox.SelectionStart;
            int SelEnd = currentBox.SelectionStart + currentBox.SelectionLength;//Coverts the SelStart and Selection since they are diplayed in the text (will display -4.2)
            // numEnd uses the caret before the sign shift, and it counts every character to its
            // right, including the point.
            int numEnd = currentBox.Text.Length - SelStart;//finds the number of the digits that are to the right of the selection end

            String[] txtSplitText = txtBoxText.Split('.');//Splits the text from the textbox into decimal places, [0] = LHS, [1] = RHS
            string finalText;//Stores the final result
            int StopAray;//Max array length to be considered
            bool isNegative = false;//In case the current text is negative
            // A split of empty text gives one empty part, so indexing its first character would
            // throw.
            if(txtSplitText[0] != "")
            {
                if (txtSplitText[0][0] == '-')
                {
                    txtSplitText[0] = txtSplitText[0].Substring(1);
                    // Positions are shifted past the sign so they count digits only. Example:
                    // "-12.5" with the caret at 3 gives SelStart 2, which equals StopAray, so the
                    // caret is just before the point.
                    SelStart--;
                    SelEnd--;
                    isNegative = true;
                }
            }

            int arrLength = txtSplitText.Count();
            if (arrLength > 1)
            {
                StopAray = txtSplitText[0].Length;//Sets the value to the length to be found since there is a decimal point and we want to stop before we reach it
            }
            else
            {
                // -1 marks "no point", because a real position is never negative.
                StopAray = -1;// sets the stop array to something that should never be reached
            }
            if (StopAray > -1)
            {// here we are concatenating teh LHS and RHS text together provided that the text contains a decimal
                finalText = txtSplitText[0] + txtSplitText[1];
            }
            else
            {
                finalText = txtSplitText[0];
            }
            // Char 127 clears the whole box and the key is swallowed.
            if (KeyPress.KeyChar == 127)
            { 
                ((TextBox)sender).Text = "";
                return KeyPress.Handled = true;
            }
            if (KeyPress.KeyChar >= 48 && KeyPress.KeyChar <= 57)//Ensures that an integer has been entered
            {
                if (arrLength > 1)
                {
                    if (currentBox.SelectionLength == 0)
                    {
                        // With no selection, a digit right of the point is blocked once the
                        // decimals are full. Example: RHSLength 2 and "3.25" with the caret at 3.
                        if (txtSplitText[1].Length >= RHSLength && SelEnd > txtSplitText[0].Length)
                        {
                            return KeyPress.Handled = true; //return true preventign any futher actions from being done to the textbox on keypress
                        }

                    }

                    else
                    {
                        // A selection spanning the point removes it, so the whole remaining length
                        // becomes the integer part and is checked against LHSLength.
                        if (SelStart <= StopAray && SelEnd >= StopAray + 1)////Here is if the seleciton starts before the decimal point and ends after it
                        {

                            // Example: "123.45" with "3." selected gives 6 - 2 + 1 = 5, which is
                            // more than 4, so the key is blocked.
                            if ((txtBoxText.Length) - currentBox.SelectionLength + 1 > LHSLength)///-Sel gets rid of the highlighted text, +1 accounts for the new number that  is going to be entered.
                            {
                                return KeyPress.Handled = true;//theret more than the allowed number of decimals that can by entered so no more changes are allowed to be made to the textbox
                            }
                            return KeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                        }

                    }
                }
                if (currentBox.SelectionLength == 0)
                {
                    // Example: LHSLength 4 and "1234" with the caret at 4 blocks the digit. A
                    // selection within one side is replaced, so it is allowed below.
                    if (txtSplitText[0].Length >= LHSLength && SelStart <= txtSplitText[0].Length)//the new number going to be entered needs to be accounted for by doing txtsplittext[0].length+1 >= SelStart
                    {//well it did originally but it seems to work even with out it. we could cause and edge case where no more changes should be allowed just to ensure consistent behaviour has been used
                        return KeyPress.Handled = true;//return true preventign any futher actions from being done to the textbox on keypress
                    }
                    else
                    {
                        return KeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                    }
                }
                else
                {
                return KeyPress.Handled = false;
                }
            }

            else if (KeyPress.KeyChar == 8)//Here we check of the user has entered a backspace(erase) key
            {
                if (arrLength > 1)
                {
                    // Deleting a selection across the point is allowed only if the text left over,
                    // which becomes the integer part, fits within LHSLength.
                    if (SelStart <= StopAray && SelEnd >= StopAray + 1)
                    {//at this statemetn we want to make sure that the infocus item is not only the '.'当mum, hence making sure it does not start before the decimal and does not end after it

                        if (txtBoxText.Length - currentBox.SelectionLength > LHSLength)//at this stage we wnat to ensure that the number of selected items
                        {//with repspect to a capital D to the total length of the string is above the total allowence otherwise block it
                            return KeyPress.Handled = true;
                        }

                        else
                        {
                            return KeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                        }
                    }

                    else
                    {
                        // Backspace with the caret right after the point (numEnd counts from the
                        // unshifted caret, so the sign does not matter) would join both sides. It
                        // is blocked when the joined digits exceed LHSLength. Example: "12.34"
                        // with the caret at 3 gives numEnd 2, and "1234" is blocked only if
                        // LHSLength is below 4.
                        if (numEnd == txtSplitText[1].Length)
                        {
                            if (finalText.Length > LHSLength)//We dont need the +1 check here since we presently have a sign on it, meaning the backspace has been hit with numbers
                            {//on beith side of the deciamal (this stop an edge case for negtive numbers)
                                return KeyPress.Handled = true;
                            }
                            else
                            {
                                return KeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                            }
                        }

                        else
                        {
                            return KeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                        }
                    }
                }
                else
                {
                    return KeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                }
            }//End of Keychar == 8 for the backspace
            else if (KeyPress.KeyChar == '.')//Checks if the user has enterd a decimal point
            {
                if (arrLength > 1)
                    if (SelStart > StopAray || SelEnd < StopAray + 1)//checks if the currently selected text iss before the decimal OR after it (Now can we be usre this isn't somehow an issue, while the order of statemetns and
                    {//the using or will seem sensible to avoid an either condition being false. Im more worried nobody knows of an edge case this would likely to occur in
                        return KeyPress.Handled = true;//return true preventign any futher actions from being done to the textbox on keypress
                    }
                    else
                    {
                        return KeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                    }
                else
                {
                    // Blocks a point that would leave more than LHSLength characters after it.
                    if (txtBoxText.Length - SelEnd > LHSLength)//Ensures that the inputted decimal point does not make the number reach out beyond reason
                    {
                        return KeyPress.Handled = true;//return true preventign any futher actions from being done to the textbox on keypress
                    }
                    else if (RHSLength == 0)//here we are only using 2 DP so we do not want to encourage the entering of any decimal points
                    {
                        // RHSLength 0 means whole numbers only, so a point is never accepted.
                        return KeyPress.Handled = true;//return true preventign any futher actions from being done to the textbox on keypress
                    }
                    else
                    {
                        return KeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                    }
                }
            }
            else if (KeyPress.KeyChar == '-')//Check to see if the user hase nter a '-'
            {
                if (isNegative)
                {
                    // SelStart was shifted past the sign above, so a selection starting at the sign
                    // itself has SelStart -1.
                    if(SelStart == -1 && currentBox.SelectionLength > 0)//If we are already negative then we want to ensure the selects we want to make sure wcan replace it i.e. we want in a state to do so
                    {
                        return KeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                    }
                    return KeyPress.Handled = true;//return true preventign any futher actions from being done to the textbox on keypress
                }
                else
                {
                    // Without a sign, '-' is accepted only at the very start.
                    if (SelStart > 0)//If the user has selcted any number but 0 (which is the first number)
                    {//other wise we will get text of "12-" and not an error of incorrect entry of '-'
                        return KeyPress.Handled = true;//return true preventign any futher actions from being done to the textbox on keypress
                    }
                    else
                    {
                        return KeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                    }
                }
            }
            else
            {
                // Every other key, letters included, is swallowed.
                return KeyPress.Handled = true; //return true preventign any futher actions from being done to the textbox on keypress
            }
        }

        /// <summary>
        /// Checks the Delete key in KeyDown, with a fixed length of 2 in place of LHSLength and
        /// RHSLength.
        /// </summary>
        public static bool delKeyPressCheck(object sender, KeyEventArgs DelKeyPress) 
        {
            int resetInt = 2;
            TextBox currentBox = (TextBox)sender;
            string txtBoxText = Convert.ToString(((TextBox)sender).Text);//Gets the current textbox text
            int SelStart = currentBox.SelectionStart;
            int SelEnd = currentBox.SelectionStart + currentBox.SelectionLength;//Coverts the SelStart and Selection since they are diplayed in the text (will display -4.2)
            int numEnd = currentBox.Text.Length - SelStart;//finds the number of the digits that are to the right of the selection end

            String[] txtSplitText = txtBoxText.Split('.');//Splits the text from the textbox into decimal places, [0] = LHS, [1] = RHS
            if (txtSplitText[0] != "")
            {
                if (txtSplitText[0][0] == '-')
                {
                    txtSplitText[0] = txtSplitText[0].Substring(1);
                    SelStart--;
                    SelEnd--;
                }
            }
            string finalText;//Stores the final result
            int StopAray;//Max array length to be considered
            int arrLength = txtSplitText.Count();
            if (arrLength > 1)
            {
                StopAray = txtSplitText[0].Length;//Sets the value to the length to be found since there is a decimal point and we want to stop before we reach it
            }
            else
            {
                StopAray = -1;// sets the stop array to something that should never be reached
            }
            if (StopAray > -1)
            {// here we are concatenating the LHS and RHS text together provided that the text contains a decimal
                finalText = txtSplitText[0] + txtSplitText[1];
            }
            else
            {
                finalText = txtSplitText[0];
            }
            //Here we check of the user has entered a delete key
            if (arrLength > 1)
            {
                if (SelStart <= StopAray && SelEnd >= StopAray + 1)//Here is if the seleciton starts before the decimal point and ends after it
                {//at this statemetn we want to make sure that the infocus item is not only the '.'当mum, hence making sure it does not start before the decimal and does not end after it
                    if (txtBoxText.Length - currentBox.SelectionLength > resetInt)//at this stage we wnat to ensure that the number of selected items
                    {//with repspect to a capital D to the total length of the string is above the total allowence otherwise block it
                        return DelKeyPress.Handled = true;//return true preventign any futher actions from being done to the textbox on keypress
                    }
                    else
                    {
                        return DelKeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                    }
                }
                else
                {
                    // numEnd one more than the decimal count means the caret sits just left of the
                    // point, so Delete would remove it. Example: "1.5" joins to "15" and is
                    // allowed, while "12.5" joins to "125", which is longer than 2, and is
                    // blocked.
                    if (numEnd == txtSplitText[1].Length + 1)//checks whether 'numEnd' (which is the a number to the right of the SelectionEnd
                    {//indicating what is in focus) is equal to the number of decimal places i.e. we want to make sure we can remove this bit of text
                        if (finalText.Length > resetInt)
                        {//where as above we want to make sure the number without a decimal points contains enough digits to allow us to move forward without reaching below an
                            return DelKeyPress.Handled = true;//return true preventign any futher actions from being done to the textbox on keypress
                        }
                        else
                        {
                            return DelKeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                        }
                    }

                    else
                    {
                        return DelKeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
                    }
                }
            }
            else
            {
                return DelKeyPress.Handled = false; //return false allowing the ruls of user entered changes to be entered on the textbox.
            }
        }

        /// <summary>
        /// Drops a trailing point and strips leading zeros but keeps one. It then rebuilds the text
        /// with the sign and the local separator. Example: "-007.50" becomes "-7" + ds + "50",
        /// "000" becomes "0", and "5." becomes "5".
        /// </summary>
        private static void textBoxRemoveExcess(object sender)
        {
            if (((TextBox)sender).Text != null && ((TextBox)sender).Text != "")
            {
                string[] SplitText = Convert.ToString(((TextBox)sender).Text).Split('.');
                if (SplitText.Count() > 1)
                {
                    if (SplitText[1] == "")
                    {
                        SplitText = new string[] { SplitText[0] };
                    }
                }
                bool isNegative = false;
                ((TextBox)sender).Text = "";
                if (SplitText[0] != "")
                {
                    if (SplitText[0][0] == '-')
                    {
                        SplitText[0] = SplitText[0].Substring(1);
                        isNegative = true;                        
                    }
                    while (SplitText[0] != "" && SplitText[0][0].ToString() == "0")
                    {
                        if (SplitText[0].Length > 1)
                        {
                            SplitText[0] = SplitText[0].Substring(1);
                        }
                        else { break; }
                    }
                }
                if (isNegative && (SplitText[0] != "" || SplitText.Length > 1))
                {
                        ((TextBox)sender).Text = "-";
                }
                ((TextBox)sender).Text += SplitText[0];
                if (SplitText.Length != 1)
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text + ds + SplitText[1];
                }

            }
        }

        private static void textBoxAppend(object sender)
        {
            if (((TextBox)sender).Text != null && ((TextBox)sender).Text != "")
            {
                // CheckDP is 0 only when the text has no '.', so padding runs only when the text
                // ends with the local separator. Example: with ds "," and RHSLength 2, "5,"
                // becomes "5,00".
                if (CheckDP(((TextBox)sender).Text) == 0)
                {
                    int count = RHSLength;
                    if ((((TextBox)sender).Text.LastIndexOf(".") + 1 == ((TextBox)sender).Text.Length || ((TextBox)sender).Text.LastIndexOf(ds) + 1 == ((TextBox)sender).Text.Length))
                    {
                        if ((((TextBox)sender).Text.LastIndexOf(".") + 2 == ((TextBox)sender).Text.Length || ((TextBox)sender).Text.LastIndexOf(ds) + 2 == ((TextBox)sender).Text.Length))
                        {
                            count--;
                        }
                        while (count > 0)
                        {
                            ((TextBox)sender).Text += "0";
                            count--;
                        }
                    }
                    
                }
                // A leading point gets a zero in front, so ".5" becomes "0.5".
                if (((TextBox)sender).Text[0] == '.' || ((TextBox)sender).Text[0] == '.')
                {

                    ((TextBox)sender).Text = "0" + ((TextBox)sender).Text;
                }
            }
        }

        /// <summary>
        /// Returns 0 when there is no '.', otherwise 1 plus the number of decimals, capped at 3.
        /// Example: "1." gives 1, "1.2" gives 2, and "1.234" gives 3.
        /// </summary>
        private static int CheckDP(string fldname)
        {
            int count;
            string[] txtSplit;
            if (fldname.Contains('.'))
            {
                txtSplit = fldname.Split('.');
            }
            else
            {
                return count = 0;
            }
            int arrLength = txtSplit.Count();
            if (arrLength > 1)
            {
                if (txtSplit[1] != "")
                {

                    count = txtSplit[1].Length + 1;
                }
                else
                {
                    count = 1;
                }
            }
            else
            {
                count = 1;
            }

            if (count > 2)
            {
                count = 3;
            }
            return count;
        }

        /// <summary>
        /// The lengths go only into the temp values here. Padding runs before trimming so the
        /// padded text is rebuilt with the local separator.
        /// </summary>
        public static void textBoxValCorrect(object sender, string ValMax, string ValMin)
        {
            textBoxLengthFinder(ValMax, ValMin);
            textBoxAppend(sender);
            textBoxRemoveExcess(sender);
        }

        public static void saveLengths()
        {
            LHSLength = tempLHSLength;
            RHSLength = tempRHSLength;
        }

        /// <summary>
        /// The sign counts toward the left length, and only '.' is treated as a point. Example:
        /// "-10.5" and "99.25" give 3 before the point and 2 after, and 2 is returned.
        /// </summary>
        public static int textBoxLengthFinder(string ValMax, string ValMin)
        {
            string[] ValMaxSplit = ValMax.Split('.');//Splits the text from the textbox into decimal places, [0] = LHS, [1] = RHS
            string[] ValMinxSplit = ValMin.Split('.');//Splits the text from the textbox into decimal places, [0] = LHS, [1] = RHS

            tempLHSLength = Math.Max(ValMaxSplit[0].Length, ValMinxSplit[0].Length);
            if (ValMaxSplit.Length > 1 && ValMinxSplit.Length > 1)
            {
                tempRHSLength = Math.Max(ValMaxSplit[1].Length, ValMinxSplit[1].Length);
            }
            else if (ValMaxSplit.Length > 1)
            {
                tempRHSLength = ValMaxSplit[1].Length;
            }
            else if (ValMinxSplit.Length > 1)
            {
                tempRHSLength = ValMinxSplit[1].Length;
            }
            else
            {
                tempRHSLength = 0;
            }
            return tempRHSLength;
        }
    }
}
