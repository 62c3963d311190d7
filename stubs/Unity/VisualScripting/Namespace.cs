// Stand-in for Unity Visual Scripting's NCalc and FullSerializer namespaces, which src imports without using their types.
namespace Unity.VisualScripting.Dependencies.NCalc
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Unity.VisualScripting.FullSerializer
{
    internal static class NamespacePlaceholder
    {
    }
}
