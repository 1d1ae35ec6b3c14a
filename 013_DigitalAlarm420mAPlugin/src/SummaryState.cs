namespace DigitalAlarm420mAPlugin
{
    /// <summary>
    /// Whether the configuration shown by summary has been saved or sent; default(SummaryState) is fail.
    /// </summary>
    internal enum SummaryState
    {
        fail,
        saved,
        sent
    }
}
