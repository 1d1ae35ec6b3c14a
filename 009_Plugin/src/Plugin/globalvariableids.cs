namespace Plugin
{
    /// <summary>
    /// The slots of globalclass.globalvars that summary reads, by name. 0..12 are written by the
    /// forms: textmeter (0..3 colours of back, header, value and unit are read there; 4 header and
    /// 5 unit text), scalemeter (6 volt, 7 %, 8 display value of point 1; 9..11 of point 2) and
    /// scalemeter2 (12 low battery volts). 13..19 follow in the order makefile writes them; no form
    /// of this part writes them, so the start gives them their defaults.
    /// </summary>
    public enum globalvariableids
    {
        K1col, L1col, d1col, L2col, label1, label2,
        k1calConeMin, callo1, d1calConeMin, k1calhi1, calhi1, d1calhi1, loBatt,
        backlper, almhion, almhiIcon, almloon, almloIcon, splashon, splashtime
    }
}
