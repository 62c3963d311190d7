// Stand-in for Unity's AOT namespace (ahead-of-time interop attributes): src only imports it.
namespace AOT
{
    internal static class NamespacePlaceholder
    {
    }
}
