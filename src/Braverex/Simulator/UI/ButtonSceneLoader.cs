/*
 * Makes the Button on the same object load the world scene set in the Scene field when clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using Braverex.Simulator.Scenes;

namespace Braverex.Simulator.UI
{
    [RequireComponent(typeof(Button))]
    public class ButtonSceneLoader : MonoBehaviour
    {

        private Button _button;

        public SceneLoader.WorldScene Scene;

        // Start is called before the first frame update
        void Start()
        {
            _button = GetComponent<Button>();
            // The lambda reads Scene at click time, so changing the field after Start still
            // changes which scene loads.
            _button.onClick.AddListener(() => SceneLoader.LoadScene(Scene));
        }
    }
}
