namespace GraphicBarAlarmPlugin
{
    /// <summary>
    /// The globalclass.actionFlag values summary compares with and sets: none is the user-driven
    /// 0, loadConfig the 2 the host sets while it replays a saved configuration.
    /// </summary>
    internal static class Actions
    {
        public const int none = 0;
        public const int loadConfig = 2;
    }
}
