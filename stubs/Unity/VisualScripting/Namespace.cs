// Stand-in for Unity Visual Scripting's namespace, which src imports without using its types.
namespace Unity.VisualScripting
{
    internal static class NamespacePlaceholder
    {
    }
}
