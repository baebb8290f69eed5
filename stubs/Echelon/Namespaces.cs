// Stand-in for namespaces of the LNS plug-in libraries that the plug-in imports but whose types it
// does not use: one internal placeholder each, so the using directives compile.
namespace Echelon.LNS.Plugin.Configuration.Parameter
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Echelon.LNS.Plugin.Configuration.Monitoring
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Echelon.LNS.Plugin.Configuration.UIElements
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Echelon.Ifx.Object
{
    internal static class NamespacePlaceholder
    {
    }
}
