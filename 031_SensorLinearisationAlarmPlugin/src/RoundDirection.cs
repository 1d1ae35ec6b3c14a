/*
 * Internal enum with two cases, Up and Down, usable only within its assembly.
 */
namespace SensorLinearisationAlarmPlugin
{
    internal enum RoundDirection
    {
        /// <summary>
        /// Up is 0, so default(RoundDirection) is Up.
        /// </summary>
        Up,
        Down
    }
}
