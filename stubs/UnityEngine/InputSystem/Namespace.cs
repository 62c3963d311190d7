// Stand-in for Unity's Input System package: src only imports its namespaces (all input goes through
// the legacy UnityEngine.Input).
namespace UnityEngine.InputSystem
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace UnityEngine.InputSystem.EnhancedTouch
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace UnityEngine.InputSystem.OnScreen
{
    internal static class NamespacePlaceholder
    {
    }
}
