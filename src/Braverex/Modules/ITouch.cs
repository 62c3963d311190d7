/*
 * Declares four gesture directions, a touch listener with coordinate, fling and caress callbacks,
 * and a touch module that takes such listeners.
 */
namespace Braverex.Modules
{
    public enum TouchGestureDirection
    {
        LEFT, UP, DOWN, RIGHT
    }

    public interface ITouchListener
    {
        void OnTap(float x, float y);

        void OnTouch(float x, float y);

        /// <summary>
        /// A fling reports its direction along with its angle, time and distance values.
        /// </summary>
        void OnFling(TouchGestureDirection dir, double angle, long time, double distance);

        void OnCaress(TouchGestureDirection dir);

    }

    public interface ITouchModule : IModule
    {
        void Suscribe(ITouchListener listener);

        void Unsuscribe(ITouchListener listener);
    }
}
