/// <summary>
/// Enum with two cases, High and Low; default(AlarmLocation) is High, the value 0.
/// </summary>
enum AlarmLocation
{
    High,Low
}
