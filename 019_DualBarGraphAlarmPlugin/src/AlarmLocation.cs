using System;
using System.Windows.Forms;
using GdPicture14;
using Panel_Pilot_Framework;

namespace DualBarGraphAlarmPlugin
{
    /// <summary>
    /// Enum for those who inherit the IDisplayableAlarm interface to identify
    /// what alarm properties are which	
    /// </summary>
    public enum AlarmLocation
    {
        /// <summary>
        /// High and Low say which limit of a bar an alarm watches; the bar itself comes from
        /// AlarmPosition.
        /// </summary>
        High,
        Low
    }
}
