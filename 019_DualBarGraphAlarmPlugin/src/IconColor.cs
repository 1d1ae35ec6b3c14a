namespace DualBarGraphAlarmPlugin
{
    /// <summary>
    /// The icon an alarm shows on the meter, as stored in the Alm...Icon slots (0 = no icon).
    /// </summary>
    public enum IconColor
    {
        Red = 1,
        Green = 2,
        Blue = 3,
        Grey = 4
    }
}
