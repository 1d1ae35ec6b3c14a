/// <summary>
/// Two alarm positions, high and low, as enum values.
/// </summary>
internal enum AlarmLocation
    {
        High,
        Low
    }
