/*
 * Runs the same numeric key filter tests against two checks, the static TextMethods one and the
 * Textbox one, by passing a synthetic KeyPressEventArgs over a TextBox with a chosen text and
 * selection. Refused asserts that each check's return value equals e.Handled, so the two can never
 * disagree. Other tests cover ValChange arrow stepping, the correction and padding done after
 * editing, and Textbox limits, which only take effect once saveLengths stores them.
 */
using System;
using System.Windows.Forms;
using DualDigitalAlarmPlugin;
using Xunit;

public class NumericTextBoxTests
{
    /// <summary>
    /// Both fields share one signature so a test can loop over them with the same inputs.
    /// </summary>
    static readonly Func<object, KeyPressEventArgs, bool> Methods = TextMethods.normalKeyPressCheck, Box = Textbox.normalKeyPressCheck;

    /// <summary>A box holding text, with the caret at the end or the given selection.</summary>
    static TextBox With(string text, int start = -1, int length = 0)
    {
        var box = new TextBox { Text = text };
        // A negative start puts the caret at the end: With("12") gives caret 2 with nothing
        // selected, so a key counts as appended.
        box.SelectionStart = start < 0 ? text.Length : start;
        box.SelectionLength = length;
        return box;
    }

    /// <summary>True when the check refuses the key.</summary>
    static bool Refused(Func<object, KeyPressEventArgs, bool> check, TextBox box, char key)
    {
        var e = new KeyPressEventArgs(key);
        bool refused = check(box, e);
        // A check that refuses a key without setting Handled, or sets Handled without refusing,
        // fails here.
        Assert.Equal(refused, e.Handled);
        return refused;
    }

    [Fact]
    public void KeysKeepFourDigitsAPointOneDecimalAndALeadingSign()
    {
        Assert.True(Refused(Methods, With("12"), 'a'));
        Assert.False(Refused(Methods, With("12"), '5'));
        Assert.True(Refused(Methods, With("1234"), '5'));
        Assert.True(Refused(Methods, With("12.3"), '4'));
        Assert.True(Refused(Methods, With("12.3"), '.'));
        // The sign is allowed only at position 0: with the caret at 1 in "12" it is refused, and
        // at 0 it is taken.
        Assert.True(Refused(Methods, With("12", 1), '-'));
        Assert.False(Refused(Methods, With("12", 0), '-'));
        TextBox box = With("12.3");
        // Key 127 is refused, yet the whole box is emptied: "12.3" ends as "".
        Assert.True(Refused(Methods, box, (char)127));
        Assert.Equal("", box.Text);
    }

    [Fact]
    public void MinusReplacesOnlyASelectionFromTheSign()
    {
        foreach (var check in new[] { Methods, Box })
        {
            Assert.False(Refused(check, With("-12", 0, 3), '-'));
            Assert.True(Refused(check, With("-12", 1, 2), '-'));
        }
    }

    [Fact]
    public void RemovingThePointKeepsTheIntegerLimit()
    {
        foreach (var check in new[] { Methods, Box })
        {
            // "3." goes: "124" or "1254" is left, within four digits.
            Assert.False(Refused(check, With("123.4", 2, 2), (char)8));
            Assert.False(Refused(check, With("123.4", 2, 2), '5'));
            // Only the point goes: "12345" would be five digits.
            Assert.True(Refused(check, With("1234.5", 4, 1), (char)8));
        }
        // delKeyPressCheck looks ahead on a Delete key: with the caret before the point in
        // "1234.5" the result would be "12345", five digits, so it returns true, while "123.4"
        // would become "1234" and it returns false.
        Assert.True(TextMethods.delKeyPressCheck(With("1234.5", 4), new KeyEventArgs(Keys.Delete)));
        Assert.False(TextMethods.delKeyPressCheck(With("123.4", 3), new KeyEventArgs(Keys.Delete)));
    }

    [Fact]
    public void ArrowsStepByTheTypedDecimalsWithinTheLimits()
    {
        // The step is one unit of the last typed decimal place: "40.0" goes up to "40.1", "40.25"
        // goes down to "40.24" and "40" goes down to "39". At the max of 100 the value stays, and
        // an empty box steps up to "100".
        Assert.Equal("40.1", TextMethods.ValChange(With("40.0"), true, 100, 0));
        Assert.Equal("40.24", TextMethods.ValChange(With("40.25"), false, 100, 0));
        Assert.Equal("39", TextMethods.ValChange(With("40"), false, 100, 0));
        Assert.Equal("100", TextMethods.ValChange(With("100"), true, 100, 0));
        Assert.Equal("100", TextMethods.ValChange(With(""), true, 100, 0));
    }

    [Fact]
    public void CorrectionTrimsZerosAndPadsDecimals()
    {
        foreach (var pair in new[] { new[] { "-007.5", "-7.5" }, new[] { "5.", "5" }, new[] { ".5", "0.5" } })
        {
            TextBox box = With(pair[0]);
            // The max "2000" and min "-273.2" are passed as strings, and correction trims leading
            // zeros and a bare point, so "-007.5" becomes "-7.5", "5." becomes "5" and ".5"
            // becomes "0.5".
            TextMethods.textBoxValCorrect(box, "2000", "-273.2");
            Assert.Equal(pair[1], box.Text);
        }
        TextBox append = With("3.5");
        TextMethods.textboxAppend(append, 2);
        Assert.Equal("3.50", append.Text);
    }

    [Fact]
    public void ALoneMinusIsClearedBeforePadding()
    {
        TextBox box = With("-");
        // Correction empties the lone sign, so the padding that follows finds "" and adds nothing.
        TextMethods.textBoxValCorrect(box, "2000", "-273.2");
        TextMethods.textboxAppend(box, 2);
        Assert.Equal("", box.Text);
    }

    [Fact]
    public void TextboxLimitsChangeOnlyWhenSaved()
    {
        // saveLengths changes limits shared by every Textbox check, so the finally block puts back
        // the "1234"/"0.00" lengths for later tests. Between correction and saving, "123" plus '4'
        // is still taken. After saving the "100.5" range, the fourth integer digit is refused.
        try
        {
            Textbox.textBoxValCorrect(With("1"), "100.5", "-2");
            Assert.False(Refused(Box, With("123"), '4'));
            Textbox.saveLengths();
            Assert.True(Refused(Box, With("123"), '4'));
        }
        finally
        {
            Textbox.textBoxLengthFinder("1234", "0.00");
            Textbox.saveLengths();
        }
    }
}
