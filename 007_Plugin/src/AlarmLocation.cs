namespace Plugin
{
    /// <summary>
    /// The side of the meter an alarm icon is drawn for in summary.
    /// </summary>
    internal enum AlarmLocation
    {
        High,
        Low
    }
}
