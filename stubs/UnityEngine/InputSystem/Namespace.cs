// Stand-in for Unity's Input System package: src only imports the namespace (all input goes through
// the legacy UnityEngine.Input).
namespace UnityEngine.InputSystem
{
    internal static class NamespacePlaceholder
    {
    }
}
