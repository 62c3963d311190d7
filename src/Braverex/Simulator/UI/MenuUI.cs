/*
 * Runs the menu's one-time setup through two static OptionsUI calls in Start. In Awake, it wires
 * the exit button, the about button and the about pop-up's background to their actions. Clicking
 * the about button opens the pop-up, and clicking its background closes it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{    
    public class MenuUI : MonoBehaviour
    {
        
        // Start is called before the first frame update
        void Start()
        {
          OptionsUI.InitializeSettings();
          OptionsUI.CreateCustomWorldsPath();
        }

        private void Awake()
        {
            // Listeners are added in Awake, which runs before Start, so the buttons are wired
            // before the first frame.
            transform.Find("Buttons/ExitBtn").GetComponent<Button>().onClick
                .AddListener(() => 
                {
                    Application.Quit();
                });
        
            transform.Find("BottomButtons/AboutButton").GetComponent<Button>().onClick
                .AddListener(() => 
                {
                    OnAboutButtonClick();
                });
        
            transform.Find("AboutPopUpPanel/Background").GetComponent<Button>().onClick
                .AddListener(() => 
                {
                    OnAboutPanelClick();
                });
        }
        
        public void OnAboutButtonClick()
        {
            transform.Find("AboutPopUpPanel").gameObject.SetActive(true);
        }

        public void OnAboutPanelClick()
        {
            transform.Find("AboutPopUpPanel").gameObject.SetActive(false);
        }
    }
}
