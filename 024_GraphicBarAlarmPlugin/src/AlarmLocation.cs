/*
 * Declares two internal enum values, High and Low, numbered from zero.
 */
namespace GraphicBarAlarmPlugin
{
    internal enum AlarmLocation
    {
        High,
        Low
    }
}
