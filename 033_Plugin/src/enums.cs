namespace Plugin
{
    /// <summary>The host's actionFlag values scalemeter compares (the other forms use the literals).</summary>
    public enum ActionCode
    {
        NothingDone = 0,
        /// <summary>A saved configuration is replayed: each step loads its slots and moves on by itself.</summary>
        ModelessShown = 2
    }

    /// <summary>The meter's colour and text slots in globalclass.globalvars, as colourmeter and textmeter write them.</summary>
    public enum meter
    {
        meterBackColor = 0,
        digitLabelTextColor = 1,
        emptyTextColor = 2,
        fullTextColor = 3,
        digitTextColor = 4,
        meterBorderLineColor = 5,
        digitalText = 88,
        emptyText = 89,
        fullText = 90
    }

    /// <summary>The water gradient (82 slots from lv1, written by colourmeter) and the two scaling points scalemeter writes.</summary>
    public enum setcontrpara
    {
        lv1 = 6,
        maxvolt = 91,
        maxtank = 92,
        maxdigit = 93,
        minvolt = 94,
        mintank = 95,
        mindigit = 96
    }
}
