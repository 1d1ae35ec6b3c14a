using Panel_Pilot_Framework;

namespace AnalogueDigitalAlarm420mAPlugin
{
    /// <summary>The part's own start: a host window that loads this assembly as Host.exe does (forms.txt beside it, then PluginClass).</summary>
    public class Form1 : Outerwin
    {
        public Form1()
        {
            Shown += (s, e) => LoadPart(typeof(Form1).Assembly.Location);
        }
    }
}
