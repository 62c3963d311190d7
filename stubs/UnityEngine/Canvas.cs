// Stand-in for Unity's Canvas and CanvasGroup (UI roots; nothing is drawn).
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public bool overrideSorting { get; set; }

        // Layout is not computed here, so there is nothing to bring up to date.
        public static void ForceUpdateCanvases()
        {
        }
    }

    public sealed class CanvasGroup : Behaviour
    {
    }
}
