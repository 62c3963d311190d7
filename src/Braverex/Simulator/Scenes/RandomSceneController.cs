using UnityEngine;

namespace Braverex.Simulator.Scenes
{
    /// <summary>
    /// Tells a world's layout controllers whether to lay the world out at random: the Options
    /// preference RandomSceneBehaviour (1 = random).
    /// </summary>
    public class RandomSceneController : MonoBehaviour
    {
        public bool RandomBehaviourEnabled => PlayerPrefs.GetInt("RandomSceneBehaviour") == 1;
    }
}
