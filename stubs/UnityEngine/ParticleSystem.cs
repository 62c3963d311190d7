// Stand-in for Unity's ParticleSystem: play state only; no particles.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }

        /// <summary>
        /// withChildren is ignored here, while Unity also plays, pauses or stops child particle
        /// systems.
        /// </summary>
        public void Play(bool withChildren = true)
        {
            isPlaying = true;
            isPaused = false;
        }

        public void Pause(bool withChildren = true)
        {
            isPlaying = false;
            isPaused = true;
        }

        public void Stop(bool withChildren = true)
        {
            isPlaying = false;
            isPaused = false;
        }

        public void Clear(bool withChildren = true)
        {
        }
    }
}
