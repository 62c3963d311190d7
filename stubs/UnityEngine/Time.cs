// Stand-in for Unity's Time (frame, fixed-step and real time; timeScale).
using System.Diagnostics;

namespace UnityEngine
{
    public class Time
    {
        /// <summary>
        /// The stopwatch starts when this class is first used, not when the program starts, and
        /// Reset leaves it running; Unity's realtimeSinceStartup counts from application start.
        /// </summary>
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static float s_TimeScale = 1f;
        private static float s_FixedDeltaTime = 0.02f;

        internal static double s_Time;
        internal static double s_FixedTime;
        internal static double s_UnscaledTime;
        internal static float s_DeltaTime;
        internal static float s_UnscaledDeltaTime;
        internal static int s_FrameCount;
        internal static bool s_InFixedStep;

        public static float time => (float)(s_InFixedStep ? s_FixedTime : s_Time);

        public static float deltaTime => s_InFixedStep ? s_FixedDeltaTime : s_DeltaTime;

        public static float fixedDeltaTime
        {
            get { return s_FixedDeltaTime; }
            set { s_FixedDeltaTime = value < 0.0001f ? 0.0001f : value; }
        }

        private const float MaximumDeltaTime = 1f / 3f;

        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = value < 0f ? 0f : value; }
        }

        public static int frameCount => s_FrameCount;

        public static float realtimeSinceStartup => (float)clock.Elapsed.TotalSeconds;

        internal static void BeginFrame(float dt)
        {
            if (dt < 0f)
            {
                dt = 0f;
            }
            if (dt > MaximumDeltaTime)
            {
                dt = MaximumDeltaTime;
            }
            s_FrameCount++;
            s_UnscaledDeltaTime = dt;
            s_UnscaledTime += dt;
            s_DeltaTime = dt * s_TimeScale;
            s_Time += s_DeltaTime;
        }

        internal static void Reset()
        {
            s_Time = 0;
            s_FixedTime = 0;
            s_UnscaledTime = 0;
            s_DeltaTime = 0f;
            s_UnscaledDeltaTime = 0f;
            s_FrameCount = 0;
            s_InFixedStep = false;
            s_TimeScale = 1f;
            s_FixedDeltaTime = 0.02f;
        }
    }
}
