using System.Runtime.CompilerServices;

// The tests reach the internal Textbox helper.
[assembly: InternalsVisibleTo("020_DualDigitalAlarmPlugin.Tests")]
