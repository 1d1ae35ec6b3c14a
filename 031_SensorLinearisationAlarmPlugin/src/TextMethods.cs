using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SensorLinearisationAlarmPlugin
{
    /// <summary>
    /// Shared static helpers for numeric text boxes. The key checks overwrite the shared
    /// decimalPos, and so RHSdp, on every call, so the last box checked sets them.
    /// </summary>
    internal class TextMethods
    {

        /*********************Functions and Procedures***********************/
        /***
         * DSReplace(TextToReplace) replaces "." with the culture info decimal separator
         * ValChange(txtBox,isUp,maxVal,minVal) changes the current value in the textbox up or down depending on isUp
         * CheckDPPos(fldname) Checks if the value given to it contains a decimal point and gives the new decimal value accordingly
         * textBoxAdjustCorrect(sender,_decimalplaces) correct the textbox values so it contains only alot of characters past the decimal places determined by _decimalplaces so the user can´t enter an invalid value
         * append(current,_decimalPlaces) Appends a string to the end of a textbox if the string is lacking the right number of . * _decimalPlaces
         * removeExcess(str) removes leading 0s from the whole number part of a string
         * normalKeyPressCheck(sender,KeyPress,val) restricts the users key inputs so that user can´t enter an invalid value in field variable
         * normalKeyPressCheck(sender,KeyPress) restricts the users key inputs so that user can´t enter an invalid value. Please only use if LHSLength and RHSLength variables are 
         *  already initiallized. This is a backup function.
         * delKeyPressCheck(sender,KeyPress) restricts the users key deletes so that user can´t delete and invalid value. Please only use if LHSLength and RHSLength variables are 
         *  already initiallized. This is a backup function.
         * UppercaseFirst(string) Makes the first letter of a string uppercase.
         */

        /** variables **/

        private static int m_decimalPos;

        private static int decimalPos
        {
            get
            {
                return m_decimalPos;
            }
            set
            {
                m_decimalPos = value;
                // Every write recomputes RHSdp as the number of fraction digits. For example,
                // CheckDPPos("1.25") stores 3 here, which gives RHSdp 2; stored values of 0 or 1
                // give 0.
                RHSdp = (m_decimalPos == 0 || m_decimalPos == 1) ? 0 : m_decimalPos - 1;
            }
        }

        /// <summary>
        /// These fixed limits are read only by the overloads without a template. Nothing in this
        /// class assigns them again.
        /// </summary>
        private static int LHSLength = 2;
        private static int RHSLength = 2;
        public static int RHSdp = 2;

        /// <summary>
        /// Only the first character of the culture's separator is kept. It is read once, when the
        /// type is first used, so later culture changes are not picked up.
        /// </summary>
        public static readonly string ds = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0].ToString();

        /** public functions and procedures **/

        public static string DSReplace(string TextToReplace)
        {

            TextToReplace = TextToReplace.Replace(".", ds); //replace . with culture separator for . is the default for all .NET code
            return TextToReplace;

        }

        /// <summary>
        /// Returns the stepped text and leaves the box unchanged. Empty text jumps straight to
        /// maxVal when stepping up, or minVal when stepping down. Text already at or past the limit
        /// in the step direction comes back as it is.
        /// </summary>
        public static string ValChange(TextBox txtBox, bool isUp, double maxVal, double minVal)
        {

            string cur = txtBox.Text;

            /** if there is no previous value then return maxVal or minVal **/

            if (cur == "")
            {

                if (isUp)
                {
                    // ToString uses the current culture, so a fractional limit can come back with
                    // a ',' rather than '.'.
                    return cur = maxVal.ToString();
                }
                else
                {
                    return cur = minVal.ToString();
                }
                
            }

            /** Set Variables **/

            double currentValue = Convert.ToDouble(DSReplace(cur));

            bool currentAtMax = currentValue >= maxVal; //check if equal or greater than max
            bool currentAtMin = currentValue <= minVal; //check if equal or less than min


            /** set txtBox value text accordingly, if already at max and isUp or at min and !isUp do nothing **/

            if ( (!(currentAtMax && isUp)) && (!(currentAtMin && !isUp)) )
            {
                // Input is expected with '.'. The step size follows the number of typed decimals:
                // one decimal steps by 0.1, two by 0.01, and no '.' steps by 1.
                if (cur.IndexOf('.') > -1)
                {

                    string adjustNumbers = "";

                    string[] curDecPlace = cur.Split('.');
                    double nCurrentValue = Convert.ToDouble(DSReplace(cur));
                    int numOfCurDecPlCurr = curDecPlace[1].Length;

                    if (numOfCurDecPlCurr == 1) //if up or down the correct number depending on if isUp is true and format numString correctly
                    {
                        nCurrentValue = isUp ? nCurrentValue + 0.1 : nCurrentValue - 0.1;
                        // The format keeps one decimal and at least one integer digit. It also
                        // rounds away binary error, so 0.2 + 0.1 prints "0.3" and 0.1 - 0.1 prints
                        // "0.0".
                        adjustNumbers = "#0.0";
                    }
                    else if (numOfCurDecPlCurr == 2) 
                    {
                        nCurrentValue = isUp ? nCurrentValue + 0.01 : nCurrentValue - 0.01;
                        adjustNumbers = "#0.00";
                    }

                    /** Correct for culture format exceptions as culture sets default separator to "," **/

                    cur = nCurrentValue.ToString(adjustNumbers, CultureInfo.InvariantCulture);

                }
                else
                {

                    // This branch parses an integer, so a non-integer value without '.' (such as
                    // an exponent form) throws FormatException here.
                    int iCurrentValue = Convert.ToInt32(cur);

                    iCurrentValue = isUp ? iCurrentValue + 1 : iCurrentValue - 1; //up or down 1
                    cur = iCurrentValue.ToString();
                }
                
            }

            // After a decimal step the text carries '.', as the input does.
            return cur;
        }

        /// <summary>
        /// Returns 0 when there is no '.', and 1 when '.' is last. Otherwise it returns the decimal
        /// count plus one, capped at 3. Examples: "12" gives 0, "12." gives 1, "12.5" gives 2,
        /// "12.345" gives 3.
        /// </summary>
        public static int CheckDPPos(string fldname)
        {

            string[] curDec;

            /** Check if there is a decimal point **/
            if (fldname.Contains('.'))
            {
                curDec = fldname.Split('.');
            }
            else
            {
                int iRetVal = 0;
                decimalPos = iRetVal;
                return iRetVal;
            }

            int count = curDec.Count();

            if ((count > 1) && (curDec[1] != ""))
            {
                decimalPos = curDec[1].Length;
                // The increment goes through the setter again, so RHSdp follows the final value.
                decimalPos++;
            }
            else
            {
                decimalPos = 1;
            }

            // The cap keeps RHSdp from this method at 2 or less.
            if(decimalPos > 2)
            {
                decimalPos = 3;
            }

            return decimalPos;

        }

        /// <summary>
        /// sender must be a TextBox, or the cast throws.
        /// </summary>
        public static void textBoxAdjustCorrect(object sender, int _decimalplaces)
        {

            ((TextBox)sender).Text = Append(((TextBox)sender).Text, _decimalplaces);
            ((TextBox)sender).Text = RemoveExcess(((TextBox)sender).Text); //for case RemoveExcess("-0") #r000021

        }

        /// <summary>
        /// Rounds to exactly _decimalPlaces digits with at least one integer digit, and always
        /// writes '.'. For example, ("3.14159", 2) gives "3.14" and ("7", 2) gives "7.00". Zero or
        /// negative places give an integer. Null or empty text is returned unchanged.
        /// </summary>
        public static string Append(string current, int _decimalPlaces)
        {

            if ( (current != null) && (current != "") )
            {

                string format = "#0";

                if (_decimalPlaces > 0)
                {
                    format += ".";
                    for (int i = 0; i < _decimalPlaces; i++)
                    {
                        format +=  "0";
                    }
                }

                double dcur;
                double.TryParse(current.Replace(".", DSReplace(".")), out dcur); // text without digits, such as "-" or ".", gives 0
                // The result is swapped back so the box always shows '.'.
                current = dcur.ToString(format).Replace(DSReplace("."), ".");

            }

            return current;
        }

        public static string RemoveExcess(string str)
        {

            string[] carr;

            if ((str != null) && (str != ""))
            {
                /* Convert the string to an array of characters. */
                carr = Convert.ToString(str).Split('.');

                //got an array decimal values
                if (carr.Count() > 1)
                {
                    // A trailing '.', as in "5.", is treated as having no fractional part.
                    if (carr[1] == "") //dont apply when checking variables
                    {
                        string[] rebuildAfterSplit = new string[1];
                        rebuildAfterSplit[0] = carr[0];
                        carr = rebuildAfterSplit; //number can be rebuild to desired output with special case
                    }
                }

                /* Initialize the string as empty. */
                bool mkNeg = false;
                str = "";

                if (carr[0] != "")
                {

                    if (carr[0][0] == '-')
                    {
                        carr[0] = carr[0].Substring(1);
                        mkNeg = true;
                    }

                    while (carr[0][0].ToString() == "0") //remove 00000dp 0dp up to 1 or
                    {
                        // Strips leading zeros but keeps the last digit, so "007" becomes "7" and
                        // "000" becomes "0".
                        if (carr[0].Length > 1) //prevent removal past 0
                        {
                            carr[0] = carr[0].Substring(1);
                        }
                        else
                        {
                            break;
                        }
                    }

                }

                if (mkNeg)
                {
                    str = "-";
                }

                /* Join any string appended to the first element. */
                str += carr[0];

                //got an array decimal values
                if (carr.Length != 1)
                {
                    str = str + ds + carr[1];
                }

            }

            return str;
        }

        /// <summary>
        /// val is a template whose integer and fraction lengths become the digit limits; "00.00"
        /// gives 2 and 2. Handled is set and returned, and true blocks the key. Only digits,
        /// backspace, '.', '-' and char 127 can get through.
        /// </summary>
        public static Boolean normalKeyPressCheck(object sender, KeyPressEventArgs KeyPress, String val)
        {

            /** Set Variables **/

            String rcur = val;
            String[] curDec = rcur.Split('.');

            /***
             * Maths
             */

            int LHsLength = curDec[0].Length;
            int RHsLength = 0;
            if(curDec.Length > 1)
            {
                RHsLength = curDec[1].Length;
            }

            TextBox txtbox = (TextBox)sender;
            String txtstr = Convert.ToString(((TextBox)sender).Text);
            int selStart = txtbox.SelectionStart;
            int selEnd = txtbox.SelectionStart + txtbox.SelectionLength;
            // This is measured on the full text, including any sign. For backspace it equals the
            // fraction length exactly when the caret sits just right of '.'.
            int selBegToEnd = txtbox.Text.Length - selStart;

            String[] txtDec = txtstr.Split('.');

            /***
             * If it contains a - then we will remove the minus, decrement the positioning
             * and prepare for adding it again in the final output
             */

            Boolean negative = false;

            if (txtDec[0] != "")
            {
                if (txtDec[0][0] == '-')
                {
                    txtDec[0] = txtDec[0].Substring(1);
                    // Positions are shifted so they index the unsigned text. For "-12.5", the
                    // caret at 4 becomes 3.
                    selStart--;
                    selEnd--;
                    negative = true;
                }
            }


            /**
             * This strips out - and . characters when applicable and 
             * is used for further calculations to see if a key-press
             * is accaptable.
             */
            int distinctDec = txtDec.Count();

            if (distinctDec > 1)
            {
                // After the sign is removed, the integer length is also the index of '.'. For
                // "-12.5" it is 2.
                decimalPos = txtDec[0].Length;
            }
            else 
            {
                decimalPos = -1; 
            }

            String field;

            if (decimalPos > -1)
            {
                field = txtDec[0] + txtDec[1];
            }
            else
            {
                field = txtDec[0];
            }

            /**
             * Respond to keypresses
             */

            if (KeyPress.KeyChar == 127) //Block delete button
            {
                ((TextBox)sender).Text = "";
                // Char 127 empties the whole box and the key itself is swallowed.
                return KeyPress.Handled = true;
            }

            if (KeyPress.KeyChar >= '0' && KeyPress.KeyChar <= '9') //Only allow valid numbers
            {
                /**
                 * If we are using decimal places then we have to apply additional restrictions for a variety of 
                 * textbox input variations. This basically disables number replacement in strict conditions.
                 * 
                 * The SelectionLength condition are when a user dragged to select a series of number from a  textbox
                 * and then confirms a value change by using a keystroke. We don´t want this just to replace the number
                 * if it´s going to affect the restriction of the textbox, rather we want to delete it and then emplace the
                 * number at the desired place.
                 */

                if (distinctDec > 1)
                {

                    if (txtbox.SelectionLength == 0) //alternative condition for replacement when no selection 
                    {
                        // With no selection, a digit typed right of '.' is blocked once the
                        // fraction already has RHsLength digits. For example, with template
                        // "0.00", text "1.25" and the caret after '.', the digit is blocked.
                        if ((txtDec[1].Length >= RHsLength) && (selEnd > txtDec[0].Length))
                        {
                            return KeyPress.Handled = true;
                        }
                    }
                    else if (((selStart <= decimalPos) && (selEnd >= decimalPos+1)) && (((txtstr.Length - txtbox.SelectionLength) + 1) > RHsLength))
                    {
                        // The selection covers '.', so typing replaces it. This is allowed only if
                        // the characters left plus the new digit stay within RHsLength.
                        return KeyPress.Handled = true;
                    }
                    else if (((selStart <= decimalPos) && (selEnd >= decimalPos + 1)) && ((txtstr.Length - txtbox.SelectionLength) + 1 <= RHsLength))
                    {
                        return KeyPress.Handled = false;
                    }

                }

                if(txtbox.SelectionLength == 0)
                {
                    // A digit typed at or before '.' is blocked once the integer part holds
                    // LHsLength digits. For example, with template "00.00", "12.5" and the caret
                    // at 1, the digit is blocked.
                    if ((negative && selStart < 0) || ((txtDec[0].Length >= LHsLength) && (selStart <= txtDec[0].Length)))
                    {
                        return KeyPress.Handled = true;
                    }
                    else
                    {
                        return KeyPress.Handled = false;
                    }
                }

                // A selection that does not cover '.' is simply replaced by the digit.
                return KeyPress.Handled = false;

            }
            else if (KeyPress.KeyChar == 8) //Only allow correct delete control with logic to support how numbers are deleted
            {
                if (distinctDec > 1) //restricted textbox deletion parameters setup
                {
                    // Backspace over a selection that includes '.' is allowed only if at most
                    // RHsLength characters remain.
                    if ( ( (selStart <= decimalPos) && (selEnd >= decimalPos+1) ) && ((txtstr.Length - txtbox.SelectionLength) > RHsLength))
                    {
                        return KeyPress.Handled = true;
                    }
                    else if ( ( (selStart <= decimalPos) && (selEnd >= decimalPos + 1) ) && ((txtstr.Length - txtbox.SelectionLength) <= RHsLength))
                    {
                        return KeyPress.Handled = false;
                    }
                    else if (selBegToEnd == txtDec[1].Length)
                    {
                        // Deleting '.' joins both parts into one integer. For example, "12.34"
                        // with the caret after '.' would give "1234"; 4 digits exceed 2, so the
                        // key is blocked.
                        if (field.Length > LHsLength) //set minimum digits for left hand
                        {
                            return KeyPress.Handled = true;
                        }
                        else
                        {
                            return KeyPress.Handled = false;
                        }
                    }
                    return KeyPress.Handled = false;
                }
                return KeyPress.Handled = false;
            }
            else if (KeyPress.KeyChar == '.') //Only allow correct decimals
            {

                /***
                 * If there is not a decimal yet and you try and add it
                 */

                if (distinctDec > 1)
                {
                    // With a '.' already present, a new one is accepted only when it replaces the
                    // existing one through the selection. This keeps at most one '.'.
                    if ( (selStart > decimalPos) || (selEnd < decimalPos+1) )
                    {
                        return KeyPress.Handled = true;
                    }
                    else
                    {
                        return KeyPress.Handled = false;
                    }
                }

                /**
                 * Any of the following conditions ensure correct decimals and treats for correct restrictions.
                 * 
                 * Length condition adds and subsequently applies additional restrictions to numbers per decimal place,
                 * this allows %03 because of the the "." qualifier, and limits on left hand length if decimalPlace has no selection
                 */


                if ((txtstr.Length - selEnd) > LHsLength) 
                {
                    // The new '.' is blocked if more than LHsLength characters would follow it.
                    // For example, "12345" with the caret at 1 leaves 4, which is over 2.
                    return KeyPress.Handled = true;
                }
                else if (RHsLength == 0)
                {
                    // A template with no fraction digits never accepts '.'.
                    return KeyPress.Handled = true;
                }

                return KeyPress.Handled = false;
            }
            else if (KeyPress.KeyChar == '-') //only allow minus for formats that support negative numbers
            {

                /**
                 * The following conditions ensure only one negative sign at the start of a string. This is combined with
                 * the "," condition to allow for retention of negative symbols and allow for all char locations of
                 * actual number except the left hand string.
                 */

                if (negative)
                { 
                    // selStart was shifted down by one, so <= 0 means a non-empty selection that
                    // starts on the existing sign. The new '-' replaces that sign.
                    if (selStart <= 0 && txtbox.SelectionLength != 0)
                    {
                        return KeyPress.Handled = false;
                    }
                    else
                    {
                        return KeyPress.Handled = true;
                    }
                }
                else
                {
                    if (selStart > 0)
                    {
                        // Without a sign, '-' is accepted only at the very start, so there is at
                        // most one sign and it is always first.
                        return KeyPress.Handled = true;
                    }
                    else
                    {
                        return KeyPress.Handled = false;
                    }
                }

            }

            // Any other character, including a ',' separator, is swallowed.
            return KeyPress.Handled = true;
            
        }

        /// <summary>
        /// Same rules as the template overload, but the limits come from the fixed LHSLength and
        /// RHSLength.
        /// </summary>
        public static Boolean normalKeyPressCheck(object sender, KeyPressEventArgs KeyPress)
        {

            /** Set Variables **/

            TextBox txtbox = (TextBox)sender;
            String txtstr = Convert.ToString(((TextBox)sender).Text);
            int selStart = txtbox.SelectionStart;
            int selEnd = txtbox.SelectionStart + txtbox.SelectionLength;
            int selBegToEnd = txtbox.Text.Length - selStart;

            string[] curDec = txtstr.Split('.');

            Boolean negative = false;

            /***
            * If it contains a - then we will remove the minus, decrement the positioning
            * and prepare for adding it again in the final output
            */

            if (curDec[0] != "")
            {
                if (curDec[0][0] == '-')
                {
                    curDec[0] = curDec[0].Substring(1);
                    selStart--;
                    selEnd--;
                    negative = true;
                }
            }

            /**
             * This strips out - and . characters when applicable and 
             * is used for further calculations to see if a key-press
             * is accaptable.
             */
            int distinctDec = curDec.Count();

            if (distinctDec > 1)
            {
                decimalPos = curDec[0].Length;
            }
            else
            {
                decimalPos = -1;
            }

            String field;

            if (decimalPos > -1)
            {
                field = curDec[0] + curDec[1];
            }
            else
            {
                field = curDec[0];
            }

            /**
             * Respond to keypresses
             */

            if (KeyPress.KeyChar == 127) //Block delete button
            {
                ((TextBox)sender).Text = "";
                return KeyPress.Handled = true;
            }

            if (KeyPress.KeyChar >= '0' && KeyPress.KeyChar <= '9') //Only allow valid numbers
            {
                /**
                 * If we are using decimal places then we have to apply additional restrictions for a variety of 
                 * textbox input variations. This basically disables number replacement in strict conditions.
                 * 
                 * The SelectionLength condition are when a user dragged to select a series of number from a  textbox
                 * and then confirms a value change by using a keystroke. We don´t want this just to replace the number
                 * if it´s going to affect the restriction of the textbox, rather we want to delete it and then emplace the
                 * number at the desired place.
                 */

                if (distinctDec > 1)
                {

                    if (txtbox.SelectionLength == 0) //alternative condition for replacement when no selection 
                    {
                        if ((curDec[1].Length >= RHSLength) && (selEnd > curDec[0].Length))
                        {
                            return KeyPress.Handled = true;
                        }
                    }
                    else if (((selStart <= decimalPos) && (selEnd >= decimalPos + 1)) && (((txtstr.Length - txtbox.SelectionLength) + 1) > RHSLength))
                    {
                        return KeyPress.Handled = true;
                    }
                    else if (((selStart <= decimalPos) && (selEnd >= decimalPos + 1)) && ((txtstr.Length - txtbox.SelectionLength) + 1 <= RHSLength))
                    {
                        return KeyPress.Handled = false;
                    }

                }

                if (txtbox.SelectionLength == 0)
                {
                    if ((curDec[0].Length >= LHSLength) && (selStart <= curDec[0].Length))
                    {
                        return KeyPress.Handled = true;
                    }
                    else
                    {
                        return KeyPress.Handled = false;
                    }
                }

                return KeyPress.Handled = false;

            }
            else if (KeyPress.KeyChar == 8) //Only allow correct delete control with logic to support how numbers are deleted
            {
                if (distinctDec > 1) //restricted textbox deletion parameters setup
                {
                    if (((selStart <= decimalPos) && (selEnd >= decimalPos + 1)) && ((txtstr.Length - txtbox.SelectionLength) > RHSLength))
                    {
                        return KeyPress.Handled = true;
                    }
                    else if (((selStart <= decimalPos) && (selEnd >= decimalPos + 1)) && ((txtstr.Length - txtbox.SelectionLength) <= RHSLength))
                    {
                        return KeyPress.Handled = false;
                    }
                    else if (selBegToEnd == curDec[1].Length)
                    {
                        if (field.Length > LHSLength) //set minimum digits for left hand
                        {
                            return KeyPress.Handled = true;
                        }
                        else
                        {
                            return KeyPress.Handled = false;
                        }
                    }
                    return KeyPress.Handled = false;
                }
                return KeyPress.Handled = false;
            }
            else if (KeyPress.KeyChar == '.') //Only allow correct decimals
            {

                /***
                 * If there is not a decimal yet and you try and add it
                 */

                if (distinctDec > 1)
                {
                    if ((selStart > decimalPos) || (selEnd < decimalPos + 1))
                    {
                        return KeyPress.Handled = true;
                    }
                    else
                    {
                        return KeyPress.Handled = false;
                    }
                }

                /**
                 * Any of the following conditions ensure correct decimals and treats for correct restrictions.
                 * 
                 * Length condition adds and subsequently applies additional restrictions to numbers per decimal place,
                 * this allows %03 because of the the "." qualifier, and limits on left hand length if decimalPlace has no selection
                 */


                if ((txtstr.Length - selEnd) > LHSLength)
                {
                    return KeyPress.Handled = true;
                }
                else if (RHSLength == 0)
                {
                    return KeyPress.Handled = true;
                }

                return KeyPress.Handled = false;
            }
            else if (KeyPress.KeyChar == '-') //only allow minus for formats that support negative numbers
            {

                /**
                 * The following conditions ensure only one negative sign at the start of a string. This is combined with
                 * the "," condition to allow for retention of negative symbols and allow for all char locations of
                 * actual number except the left hand string.
                 */

                if (negative)
                {
                    if (selStart == 0 && txtbox.SelectionLength != 0)
                    {
                        return KeyPress.Handled = false;
                    }
                    else
                    {
                        return KeyPress.Handled = true;
                    }
                }
                else
                {
                    if (selStart > 0)
                    {
                        return KeyPress.Handled = true;
                    }
                    else
                    {
                        return KeyPress.Handled = false;
                    }
                }

            }

            return KeyPress.Handled = true;

        }

        /// <summary>
        /// This check runs on KeyDown for the Delete key and uses fixed local limits of 2 and 2. It
        /// overwrites the shared decimalPos like the KeyPress checks do.
        /// </summary>
        public static Boolean delKeyPressCheck(object sender, KeyEventArgs DelKeyPress)
        {

            int backupLHsLength = 2;
            int backupRHsLength = 2;

            /** Set Variables **/

            TextBox txtbox = (TextBox)sender;
            String txtstr = Convert.ToString(((TextBox)sender).Text);
            int selStart = txtbox.SelectionStart;
            int selEnd = txtbox.SelectionStart + txtbox.SelectionLength;
            int selBegToEnd = txtbox.Text.Length - selStart;

            string[] curDec = txtstr.Split('.');

            if (curDec[0] != "")
            {
                if (curDec[0][0] == '-')
                {
                    curDec[0] = curDec[0].Substring(1);
                    selStart--;
                    selEnd--;
                }
            }

            /**
             * This strips out - and . characters when applicable and 
             * is used for further calculations to see if a key-press
             * is accaptable.
             */
            int distinctDec = curDec.Count();

            if (distinctDec > 1)
            {
                decimalPos = curDec[0].Length;
            }
            else
            {
                decimalPos = -1;
            }

            String field;

            if (decimalPos > -1)
            {
                field = curDec[0] + curDec[1];
            }
            else
            {
                field = curDec[0];
            }

            /**
             * Respond to keypresses
             */

            if (distinctDec > 1)
            {
                // Deleting a selection that includes '.' is allowed only if at most 2 characters
                // remain.
                if ((selStart <= decimalPos) && (selEnd >= decimalPos + 1))
                {
                    if ((txtstr.Length - txtbox.SelectionLength) <= backupRHsLength)
                    {
                        return DelKeyPress.Handled = false;
                    }
                    else
                    {
                        return DelKeyPress.Handled = true;
                    }
                }
                else if (selBegToEnd == curDec[1].Length + 1)
                {
                    // Deleting that '.' would give "1234", which is longer than 2 digits, so the
                    // key is blocked.
                    if (field.Length <= backupLHsLength)
                    {
                        return DelKeyPress.Handled = false;
                    }
                    else
                    {
                        return DelKeyPress.Handled = true;
                    }
                }
                else
                {
                    return DelKeyPress.Handled = false;
                }
            }
            else
            {
                return DelKeyPress.Handled = false;
            }
        }

        /// <summary>
        /// Null or empty input returns an empty string. ToUpper follows the current culture.
        /// </summary>
        public static string UppercaseFirst(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }
            char[] a = s.ToCharArray();
            a[0] = char.ToUpper(a[0]);
            return new string(a);
        }

    }
}
