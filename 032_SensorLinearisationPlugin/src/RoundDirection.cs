/*
 * Two rounding directions, with Up fixed at 0 and Down at 1.
 */
namespace SensorLinearisationPlugin
{
    enum RoundDirection
    {
        Up = 0,
        Down = 1,
    }
}
