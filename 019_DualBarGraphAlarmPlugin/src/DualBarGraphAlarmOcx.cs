using System.Windows.Forms;

/// <summary>
/// Position of Alarm
/// </summary>
internal enum AlarmPosition
{
    /// <summary>
    /// Numbering starts at 1 here, whereas AlarmLocation starts at 0.
    /// </summary>
    Top = 1,
    Bottom = 2
};

/// <summary>
/// Level of Alarm
/// </summary>
internal enum AlarmLocation
{
    /// <summary>
    /// High is 0, so default(AlarmLocation) is High.
    /// </summary>
    High = 0,
    Low = 1
};
