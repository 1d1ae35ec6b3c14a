/*
 * Defines two alarm enums: High/Low location and Top/Bottom position.
 */
using DualThermoDigitalPlugin.Properties;
using PanelPilot;
using System.Windows.Forms;

#region Enum Structs
enum AlarmLocation
{
    High,
    Low,
}

enum AlarmPosition
{
    Top = 1,
    /// <summary>
    /// Bottom is implicitly 2, following Top = 1.
    /// </summary>
    Bottom,
}
#endregion
