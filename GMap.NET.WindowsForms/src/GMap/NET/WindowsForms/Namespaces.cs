// The program imports these namespaces of the map control (the program's ObjectEdit, GpsLabelActivity)
// without using a type from them; the types below only make the namespaces exist.
namespace GMap.NET.WindowsForms
{
    internal static class NamespaceInfo
    {
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    internal static class NamespaceInfo
    {
    }
}
