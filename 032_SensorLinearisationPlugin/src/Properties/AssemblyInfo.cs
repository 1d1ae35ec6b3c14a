using System.Runtime.CompilerServices;

// The alarm twin (part 031) imports its calibration points through this part's GraphPoint.
[assembly: InternalsVisibleTo("SensorLinearisationAlarmPlugin")]
[assembly: InternalsVisibleTo("032_SensorLinearisationPlugin.Tests")]
// Part 012 reads PluginHelper.GlobalSeparator.
[assembly: InternalsVisibleTo("CentredBarGraphPlugin")]
