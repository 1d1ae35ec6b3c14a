/*
 * Declares three internal enum values, fail, saved and sent, numbered zero upward.
 */
namespace GraphicBarAlarmPlugin
{
    internal enum SummaryState
    {
        fail,
        saved,
        sent
    }
}
