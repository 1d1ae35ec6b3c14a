/*
 * Validates and formats numeric text in Windows Forms text boxes where values are written with '.'
 * as the point, such as 12.34 or -5. The key checks read the box's text and selection, set the
 * event's Handled flag and return the same value, so true means the key is blocked; they hold the
 * integer and fractional parts to digit limits. ValChange steps a value up or down within bounds,
 * Append and RemoveExcess reformat text to a set number of decimals, and CheckDPPos reads how many
 * decimals a sample has. The parsing and formatting methods swap '.' for the culture separator ds
 * so that parsing follows the current culture. decimalPos and RHSdp are static state shared by all
 * callers and rewritten by CheckDPPos and by every key check.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace DigitalAlarm420mAPlugin
{
    public class TextMethods
    {
        /// <summary>
        /// Integer-part and fraction-part digit limits used by the two-argument
        /// normalKeyPressCheck; the overload that takes a sample value hides them with locals of
        /// the same names.
        /// </summary>
        private const int LHSLength = 2;
        private const int RHSLength = 2;
        /// <summary>
        /// Public fraction digit count kept in step with decimalPos by its setter, so it changes
        /// whenever decimalPos is assigned, including inside the key checks.
        /// </summary>
        public static int RHSdp = 2;  // decimal places
        static int m_decimalPos;
        static int decimalPos
        {
            get { return m_decimalPos; }
            // decimalPos counts the point plus the digits after it, so RHSdp is one less: 3 gives
            // 2, 2 gives 1, and 0 or 1 give 0. The key checks store the integer part's length here
            // instead, or -1, and -1 yields an RHSdp of -2.
            set
            {
                m_decimalPos = value;
                RHSdp = (m_decimalPos == 0 || m_decimalPos == 1) ? 0 : m_decimalPos - 1;
            }
        }

        // Decimal Separator validation
        public static readonly string ds = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0].ToString();

        public static string DSReplace(string TextToReplace)
        {
            TextToReplace = TextToReplace.Replace(".", ds);
            return TextToReplace;
        }

        /// <summary>
        /// Steps the text of txtBox by one unit of its last shown digit and returns the new text
        /// with '.' as the point; the box itself isn't written. Empty text jumps straight to maxVal
        /// when isUp, or to minVal otherwise.
        /// </summary>
        public static string ValChange(TextBox txtBox, Boolean isUp, double maxVal, double minVal)
        {
            string textBoxVal = txtBox.Text;
            if (textBoxVal == "")
            {
                if (isUp)
                {
                    return textBoxVal = maxVal.ToString().Replace(ds, ".");
                }
                else
                {
                    return textBoxVal = minVal.ToString().Replace(ds, ".");
                }
            }
            else
            {
                double CurrVal = Convert.ToDouble(DSReplace(textBoxVal));
                Boolean maxCheck = CurrVal >= maxVal;
                Boolean minCheck = CurrVal <= minVal;

                // The bound is tested before stepping, so text already at or past the bound in the
                // direction of travel comes back unchanged, while text just inside can step past
                // it: with maxVal 4.5, '4' going up becomes '5'.
                if (!((maxCheck && isUp) || (minCheck && !isUp)))
                {
                    if (textBoxVal.IndexOf('.') > -1)
                    {
                        string pattern = "";
                        string[] split_float = textBoxVal.Split('.');
                        double d = Convert.ToDouble(DSReplace(textBoxVal));
                        // The count of typed fraction digits picks the step: '1.25' up gives 1.26
                        // formatted '#0.00', and '3.5' down gives 3.4 formatted '#0.0'. Any other
                        // count leaves d unstepped and the empty pattern formats it in general
                        // form, so '7.' comes back as '7'.
                        int decimalCount = split_float[1].Length;
                        if (decimalCount == 1)
                        {
                            d += (isUp ? 0.1 : -0.1);
                            pattern = "#0.0";
                        }
                        else if (decimalCount == 2)
                        {
                            d += (isUp ? 0.01 : -0.01);
                            pattern = "#0.00";
                        }
                        // Mapping ds back to '.' keeps the box text independent of the culture
                        // separator.
                        textBoxVal = d.ToString(pattern).Replace(ds, ".");

                        string nonRoundedVal = textBoxVal;
                        nonRoundedVal = nonRoundedVal.Replace(".", "");
                        nonRoundedVal = nonRoundedVal.Replace("-", "");
                    }
                    else
                    {
                        // Text without a point is parsed as an integer and moves by 1, e.g. '-1'
                        // going up gives '0'.
                        int integer = Convert.ToInt32(textBoxVal);
                        integer += (isUp ? 1 : -1);
                        textBoxVal = integer.ToString();
                    }
                }
                return textBoxVal;
            }
        }

        /// <summary>
        /// Reads the layout of the sample fldname, stores it in decimalPos and so in RHSdp, and
        /// returns it: '12' gives 0, '12.' gives 1, '12.5' gives 2, and '12.25' or any longer
        /// fraction gives 3, which caps RHSdp at 2.
        /// </summary>
        public static int CheckDPPos(string fldname)
        {
            string[] numbers;

            if (fldname.Contains('.'))
            {
                numbers = fldname.Split('.');
            }
            else
            {
                decimalPos = 0;
                return 0;
            }

            int count = numbers.Count();

            // A trailing point splits into an empty second piece and counts as a point with no
            // digits.
            if (count > 1 && numbers[1] != "")
            {
                decimalPos = numbers[1].Length + 1;
            }
            else
            {
                decimalPos = 1;
            }

            if (decimalPos > 2)
            {
                decimalPos = 3;
            }
            return decimalPos;
        }

        /// <summary>
        /// Rewrites the sending TextBox in place: Append rounds or pads to _decimalplaces, then
        /// RemoveExcess trims the result, so '7.5' with 2 becomes '7.50', with ds as the point.
        /// Every access casts sender with as, so it must be a TextBox.
        /// </summary>
        public static void textBoxAdjustCorrect(object sender, int _decimalplaces)
        {
            (sender as TextBox).Text = Append((sender as TextBox).Text, _decimalplaces);
            (sender as TextBox).Text = RemoveExcess((sender as TextBox).Text);
        }

        /// <summary>
        /// Null, empty or non-numeric input (such as a lone sign or point) is returned unchanged.
        /// </summary>
        public static string Append(string current, int _decimalPlaces)
        {
            // With 2 decimals the pattern becomes '#0.00' and '3.1' yields '3.10'; with 0 or fewer
            // it stays '#0' and '3.6' rounds to '4'. The leading '#0' keeps at least one integer
            // digit, so '.5' with 2 yields '0.50'.
            if (current != null && current != "")
            {
                string pattern = "#0";
                double d;
                if (_decimalPlaces > 0)
                {
                    pattern += ".";
                    for (int i = 0; i < _decimalPlaces; i++)
                    {
                        pattern += "0";
                    }
                }

                if (!double.TryParse(current.Replace(".", ds), out d)) return current;
                current = d.ToString(pattern).Replace(ds, ".");
            }
            return current;
        }

        /// <summary>
        /// Splits off the sign, drops a trailing point and trims leading zeros of the integer part,
        /// and returns the rebuilt text.
        /// </summary>
        public static string RemoveExcess(string str)
        {
            // Example: '-007.50' becomes '-7' + ds + '50', '12.' becomes '12', and '1.2.3' becomes
            // '1' + ds + '2' because only the first two pieces are kept.
            if (str != null && str != "")
            {
                string[] parts = Convert.ToString(str).Split('.');

                if (parts.Count() > 1)
                {
                    if (parts[1] == "")
                    {
                        parts = new string[] { parts[0] };
                    }
                }

                bool isNeg = false;
                str = "";

                if (parts[0] != "")
                {
                    if (parts[0][0] == '-')
                    {
                        parts[0] = parts[0].Substring(1);
                        isNeg = true;
                    }

                    // The length check keeps the last zero, so '000' becomes '0' rather than
                    // empty.
                    while (parts[0] != "" && parts[0][0].ToString() == "0")
                    {
                        if (parts[0].Length > 1)
                        {
                            parts[0] = parts[0].Substring(1);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                if (isNeg)
                {
                    str = "-";
                }
                str += parts[0];
                if (parts.Length != 1)
                {
                    // The fraction is rejoined with ds, not '.', so on a comma culture the
                    // returned text holds a comma.
                    str += ds + parts[1];
                }
            }
            return str;
        }

        /// <summary>
        /// Decides whether a typed character may enter the TextBox sender, using val only as a
        /// template: its digit counts before and after the first '.' become the limits, so '10.25'
        /// allows two and two, while '100' allows three integer digits and no point. Returns true,
        /// with Handled set, when the key is blocked.
        /// </summary>
        public static bool normalKeyPressCheck(object sender, KeyPressEventArgs KeyPress, string val)
        {
            string[] valParts = val.Split('.');

            // These locals hide the class constants for the rest of this method.
            int LHSLength = valParts[0].Length;
            int RHSLength = 0;

            if(valParts.Length > 1)
            {
                RHSLength = valParts[1].Length;
            }

            TextBox selectedTB = (TextBox)sender;
            string TBtext = Convert.ToString((sender as TextBox).Text);
            int TBselectionStart = selectedTB.SelectionStart;
            int TBselectionEnd = selectedTB.SelectionStart + selectedTB.SelectionLength;
            // Counted on the unshifted text from the caret to the end; when it equals the fraction
            // length, the caret sits right after the point.
            int numbersLeftToRight = selectedTB.Text.Length - TBselectionStart;

            string[] numbers = TBtext.Split('.');
            string current;

            bool isNeg = false;
            if (numbers[0] != "")
            {
                if (numbers[0][0] == '-')
                {
                    numbers[0] = numbers[0].Substring(1);
                    // After a leading '-' is stripped, both selection ends shift left by one so
                    // that later indices count within the unsigned digits.
                    TBselectionStart--;
                    TBselectionEnd--;
                    isNeg = true;
                }
            }

            int count = numbers.Count();
            if (count > 1)
            {
                // Here decimalPos is the point's index in the unsigned text, that is the integer
                // digit count, or -1 without a point; each assignment also rewrites RHSdp.
                decimalPos = numbers[0].Length;
            }
            else
            {
                decimalPos = -1;
            }

            if (decimalPos > -1)
            {
                // current holds the digits with the point removed, e.g. '12.34' gives '1234'.
                current = numbers[0] + numbers[1];
            }
            else
            {
                current = numbers[0];
            }

            // Delete button
            if (KeyPress.KeyChar == 127)
            {
                (sender as TextBox).Text = "";
                // Character 127 empties the box and is itself blocked.
                KeyPress.Handled = true;
                return true;
            }
            // Numbers
            else if ('0' <= KeyPress.KeyChar && KeyPress.KeyChar <= '9')
            {
                if (count > 1)
                {
                    if (selectedTB.SelectionLength == 0)
                    {
                        // With no selection and RHSLength fraction digits already present, a digit
                        // typed right of the integer part is blocked, e.g. '1.25' with the caret
                        // at the end. A caret within the integer part falls through to the integer
                        // check below.
                        if (numbers[1].Length >= RHSLength && TBselectionEnd > numbers[0].Length)
                        {
                            KeyPress.Handled = true;
                            return true;
                        }
                    }
                    else
                    {
                        // A selection covering the point is replaced by the digit, so the text
                        // length minus the selection plus one is compared with RHSLength:
                        // selecting '2.3' in '12.34' leaves 3, which exceeds 2, so the digit is
                        // blocked.
                        if (TBselectionStart <= decimalPos && TBselectionEnd >= decimalPos + 1)
                        {
                            if (TBtext.Length - selectedTB.SelectionLength + 1 > RHSLength)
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
                    }
                }
                if (selectedTB.SelectionLength == 0)
                {
                    // With no selection, a digit at or left of the point is blocked once the
                    // integer part holds LHSLength digits; without a point that covers every caret
                    // position in '12'. Any selection not covering the point lets the digit
                    // replace it.
                    if (numbers[0].Length >= LHSLength && TBselectionStart <= numbers[0].Length)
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
            // Backspaces
            else if (KeyPress.KeyChar == 8)
            {
                // decimal values exist, format: #0.#0
                if (count > 1)
                {
                    // Cursor is not in the RHS decimals 
                    if (TBselectionStart <= decimalPos && TBselectionEnd >= decimalPos + 1)
                    {
                        // Inhibits deletion of "0." 
                        if (TBtext.Length - selectedTB.SelectionLength > RHSLength)
                        {
                            // Reached when the selection includes the point: selecting '.' in
                            // '12.5' would leave 3 characters and is blocked, while in '1.5' it
                            // leaves '15' and is allowed.
                            KeyPress.Handled = true;
                            return true;
                        }
                        else
                        {
                            KeyPress.Handled = false;
                            return false;
                        }
                    }
                    // Cursor is at last one or last two of the RHS decimals.
                    else
                    {
                        // Equality means backspace would delete the point and join both parts,
                        // which is blocked when the joined digits exceed LHSLength: '1.25' joins
                        // to '125' and is blocked, '1.5' joins to '15' and is allowed.
                        if (numbersLeftToRight == numbers[1].Length)
                        {
                            // return true, prevent deletion
                            if (current.Length > LHSLength)
                            {
                                KeyPress.Handled = true;
                                return true;
                            }
                            // return false, allow delete for LHS integer.
                            else
                            {
                                KeyPress.Handled = false;
                                return false;
                            }
                        }
                        // Cursor is in RHS decimals (not first position)
                        else
                        {
                            KeyPress.Handled = false;
                            return false;
                        }
                    }
                }
                // No RHS deci
                else
                {
                    KeyPress.Handled = false;
                    return false;
                }
            }
            // Decimal Point, has to be 0 or 2 digits.
            else if (KeyPress.KeyChar == '.')
            {
                // With a point already present, a new one is allowed only when the selection
                // covers the old point, so the text never gains a second point.
                if (count > 1)
                    if (TBselectionStart > decimalPos || TBselectionEnd < decimalPos + 1)
                    {
                        KeyPress.Handled = true;
                        return true;
                    }
                    else
                    {
                        KeyPress.Handled = false;
                        return false;
                    }
                // not a decimal value
                else
                {
                    // Without a point, the characters after the selection would follow the new
                    // point; more than LHSLength of them blocks it, e.g. caret at 0 in '123'. A
                    // template with no fraction blocks the point anywhere.
                    if (TBtext.Length - TBselectionEnd > LHSLength)
                    {
                        KeyPress.Handled = true;
                        return true;
                    }
                    else if (RHSLength == 0)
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
            }
            // Negative
            else if (KeyPress.KeyChar == '-')
            {
                if (isNeg)
                {
                    // Because the indices were shifted, TBselectionStart 0 here means the
                    // selection begins just after the existing '-'; another '-' is allowed only to
                    // replace a non-empty selection starting there.
                    if (TBselectionStart != 0 || selectedTB.SelectionLength == 0)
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
                    // Without a sign, '-' may go only at the very start of the text.
                    if (TBselectionStart > 0)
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
            }
            else
            {
                // Letters and every control character other than backspace and 127 end up here and
                // are blocked.
                KeyPress.Handled = true;
                return true;
            }
        }

        /// <summary>
        /// Applies the same rules as the overload above, but with the class constants as limits,
        /// two integer digits and two fraction digits, so no template value is needed.
        /// </summary>
        public static bool normalKeyPressCheck(object sender, KeyPressEventArgs KeyPress)
        {
            TextBox selectedTB = (TextBox)sender;
            string TBtext = Convert.ToString((sender as TextBox).Text);
            int TBselectionStart = selectedTB.SelectionStart;
            int TBselectionEnd = selectedTB.SelectionStart + selectedTB.SelectionLength;
            int numbersLeftToRight = selectedTB.Text.Length - TBselectionStart;

            string[] numbers = TBtext.Split('.');
            string current;

            bool isNeg = false;
            if (numbers[0] != "")
            {
                if (numbers[0][0] == '-')
                {
                    numbers[0] = numbers[0].Substring(1);
                    TBselectionStart--;
                    TBselectionEnd--;
                    isNeg = true;
                }
            }

            int count = numbers.Count();
            if (count > 1)
            {
                decimalPos = numbers[0].Length;
            }
            else
            {
                decimalPos = -1;
            }

            if(decimalPos > -1)
            {
                current = numbers[0] + numbers[1];
            }
            else
            {
                current = numbers[0];
            }

            // Delete button
            if (KeyPress.KeyChar == 127)
            {
                (sender as TextBox).Text = "";
                KeyPress.Handled = true;
                return true;
            }
            // Numbers
            else if ('0' <= KeyPress.KeyChar && KeyPress.KeyChar <= '9')
            {
                if (count > 1)
                {
                    if (selectedTB.SelectionLength == 0)
                    {
                        // For example, '3.14' with the caret after '1' rejects further digits
                        // because the fraction already holds two.
                        if (numbers[1].Length >= RHSLength && TBselectionEnd > numbers[0].Length)
                        {
                            KeyPress.Handled = true;
                            return true;
                        }
                    } else
                    {
                        if (TBselectionStart <= decimalPos && TBselectionEnd >= decimalPos + 1)
                        {
                            if (TBtext.Length - selectedTB.SelectionLength + 1 > RHSLength)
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
                    }
                } 
                if (selectedTB.SelectionLength == 0)
                {
                    // For example, '12' or '12.5' with the caret in the integer part rejects a
                    // third integer digit.
                    if (numbers[0].Length >= LHSLength && TBselectionStart <= numbers[0].Length)
                    {
                        KeyPress.Handled = true;
                        return true;
                    }
                    else
                    {
                        KeyPress.Handled = false;
                        return false;
                    }
                } else
                {
                    KeyPress.Handled = false;
                    return false;
                }
            }
            // Backspaces
            else if (KeyPress.KeyChar == 8)
            {
                // decimal values exist, format: #0.#0
                if (count > 1)
                {
                    // Cursor is not in the RHS decimals 

                    if(TBselectionStart <= decimalPos && TBselectionEnd >= decimalPos + 1)
                    {
                        // Inhibits deletion of "0." 
                        if (TBtext.Length - selectedTB.SelectionLength > RHSLength)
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
                    // Cursor is at last one or last two of the RHS decimals.
                    else
                    {
                        if (numbersLeftToRight == numbers[1].Length)
                        {
                            // return true, prevent deletion
                            if (current.Length > LHSLength)
                            {
                                // For example, '12.5' with the caret after the point joins to
                                // '125', more than two digits, so the point stays.
                                KeyPress.Handled = true;
                                return true;
                            }
                            // return false, allow delete for LHS integer.
                            else
                            {
                                KeyPress.Handled = false;
                                return false;
                            }
                        }
                        // Cursor is in RHS decimals (not first position)
                        else
                        {
                            KeyPress.Handled = false;
                            return false;
                        }
                    }
                }
                // No RHS deci
                else
                {
                    KeyPress.Handled = false;
                    return false;
                }
            }
            // Decimal Point, has to be 0 or 2 digits.
            else if (KeyPress.KeyChar == '.')
            {
                if (count > 1)
                    if (TBselectionStart > decimalPos || TBselectionEnd < decimalPos + 1)
                    {
                        KeyPress.Handled = true;
                        return true;
                    }
                    else
                    {
                        KeyPress.Handled = false;
                        return false;
                    }
                // not a decimal value
                else
                {
                    // For example, a caret at 0 in '123' leaves three digits to the right and
                    // blocks the point.
                    if(TBtext.Length - TBselectionEnd > LHSLength)
                    {
                        KeyPress.Handled = true;
                        return true;
                    } 
                    else if(RHSLength == 0)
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
            }
            // Negative
            else if (KeyPress.KeyChar == '-')
            {
                if (isNeg)
                {
                    if (TBselectionStart != 0 || selectedTB.SelectionLength == 0)
                    {
                        KeyPress.Handled = true;
                        return true;
                    } else
                    {
                        KeyPress.Handled = false;
                        return false;
                    }
                }
                else
                {
                    if (TBselectionStart > 0)
                    {
                        KeyPress.Handled = true;
                        return true;
                    } else
                    {
                        KeyPress.Handled = false;
                        return false;
                    }
                }
            }
            else
            {
                KeyPress.Handled = true;
                return true;
            }
        }

        /// <summary>
        /// Applies normalKeyPressCheck's backspace rules for the box sender to a KeyDown event,
        /// with a fixed limit of two, but tests for a caret just before the point rather than just
        /// after it. The key code isn't examined, so it applies to whichever key the caller passes.
        /// Returns true, with Handled set, when the deletion is blocked.
        /// </summary>
        public static bool delKeyPressCheck(object sender, KeyEventArgs DelKeyPress)
        {
            // Serves both as the limit on remaining characters and as the limit on joined digits
            // below.
            int decimalRealValAfterDP = 2;

            TextBox selectedTB = (TextBox)sender;
            string TBtext = Convert.ToString((sender as TextBox).Text);
            int TBselectionStart = selectedTB.SelectionStart;
            int TBselectionEnd = selectedTB.SelectionStart + selectedTB.SelectionLength;
            int numbersLeftToRight = selectedTB.Text.Length - TBselectionStart;

            string[] numbers = TBtext.Split('.');

            if (numbers[0] != "")
            {
                if (numbers[0][0] == '-')
                {
                    // The sign is stripped and the selection shifted as in the key-press checks,
                    // and decimalPos is overwritten the same way, which also changes RHSdp.
                    numbers[0] = numbers[0].Substring(1);
                    TBselectionStart--;
                    TBselectionEnd--;
                }
            }


            string current;

            int count = numbers.Count();
            if (count > 1)
            {
                decimalPos = numbers[0].Length;
            }
            else
            {
                decimalPos = -1;
            }

            if (decimalPos > -1)
            {
                current = numbers[0] + numbers[1];
            }
            else
            {
                current = numbers[0];
            }

            // decimal values exist, format: #0.#0
            if (count > 1)
            {
                // Cursor is not in the RHS decimals 
                if (TBselectionStart <= decimalPos && TBselectionEnd >= decimalPos + 1)
                {
                    // Inhibits deletion of "0." 
                    if (TBtext.Length - selectedTB.SelectionLength > decimalRealValAfterDP)
                    {
                        // A selection covering the point is blocked if more than two characters
                        // would remain, e.g. selecting '.' in '12.5'.
                        DelKeyPress.Handled = true;
                        return true;
                    }
                    else
                    {
                        DelKeyPress.Handled = false;
                        return false;
                    }
                }
                // Cursor is at last one or last two of the RHS decimals.
                else
                {
                    // One more than the fraction length puts the caret just before the point:
                    // '1.25' with the caret after '1' joins to '125' and is blocked, while '1.5'
                    // joins to '15' and is allowed.
                    if (numbersLeftToRight == numbers[1].Length + 1)
                    {
                        // return true, prevent deletion
                        if (current.Length > decimalRealValAfterDP)
                        {
                            DelKeyPress.Handled = true;
                            return true;
                        }
                        // return false, allow delete for LHS integer.
                        else
                        {
                            DelKeyPress.Handled = false;
                            return false;
                        }
                    }
                    // Cursor is in RHS decimals (not first position)
                    else
                    {
                        DelKeyPress.Handled = false;
                        return false;
                    }
                }
            }
            // No RHS deci
            else
            {
                DelKeyPress.Handled = false;
                return false;
            }

        }

        // converts the first leter of a string to uppercase
        public static string UppercaseFirst(string s)
        {
            // Null and empty both give string.Empty; only the first character changes, using the
            // current culture's casing, so 'abc DEF' gives 'Abc DEF'.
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
