// PluginHandler.cs imports PluginProject.Properties, the Properties namespace of the project
// this part's helpers were written in; nothing is used from it.
namespace PluginProject.Properties
{
    internal static class Placeholder
    {
    }
}
