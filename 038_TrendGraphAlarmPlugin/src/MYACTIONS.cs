namespace TrendGraphAlarmPlugin
{
    /// <summary>
    /// The globalclass.actionFlag value summary compares with: LOADED is the 2 the host sets while
    /// it replays a saved configuration.
    /// </summary>
    internal static class MYACTIONS
    {
        public const int LOADED = 2;
    }
}
