namespace DigitalAlarmPlugin
{
    /// <summary>
    /// The scaling help that scaling opens as showpopup("Help", "DigitalAlarmPlugin"): part 024's
    /// scaling help form, under this part's namespace.
    /// </summary>
    public class Help : GraphicBarAlarmPlugin.Help
    {
    }
}
