namespace DualBarGraphAlarmPlugin
{
    /// <summary>
    /// How an alarm output pin is driven; the value is the number of alarms ticked for it
    /// (alarmselect sets the mode from the count and saveglobs writes the pin text from it).
    /// </summary>
    public enum AlarmMode
    {
        Disabled = 0,
        Single = 1,
        LogicalAND = 2,
        LogicalOR = 3
    }
}
