/*
 * Shows one robot model in the menu and remembers the choice in PlayerPrefs under
 * "SelectedRobotType". Start reads the saved index. It selects the robot outright when there is
 * only one, opens the selection pop-up when nothing is saved or the editor forces it, and
 * otherwise shows the saved robot.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Braverex.Simulator.UI
{
    public class MenuRobotSelector : MonoBehaviour
    {
        public List<GameObject> MenuRobots;

        public GameObject SelectionPopUp;
        
        private int selectedRobotIndex = -1;

        public bool EditorForceSelection = true;
        
        private void Start()
        {
            SelectionPopUp.SetActive(false);
            HideAllRobots();
            
            selectedRobotIndex = PlayerPrefs.GetInt("SelectedRobotType", -1);

            // With a single robot, index 0 is chosen and saved without asking.
            if (MenuRobots.Count == 1)
            {
                SelectRobot(0);
            }
            else if(selectedRobotIndex < 0 || EditorForceSelection && Application.isEditor)
            {
                SelectionPopUp.SetActive(true);
            }
            else
            {
                DisplaySelectedRobot();
            }
        }

        public void SelectRobot(int robotIdx)
        {
            // Saved immediately, so the choice survives even if the application exits before
            // PlayerPrefs would otherwise be written.
            PlayerPrefs.SetInt("SelectedRobotType", robotIdx);
            PlayerPrefs.Save();
            
            selectedRobotIndex = robotIdx;
            DisplaySelectedRobot();
            SelectionPopUp.SetActive(false);
        }
        
        private void HideAllRobots()
        {
            for (int i = 0; i < MenuRobots.Count; i++) 
            { 
                MenuRobots[i].SetActive(false); 
            }
        }

        private void DisplaySelectedRobot()
        {
            // An index outside the list, such as -1, leaves every robot hidden.
            for (int i = 0; i < MenuRobots.Count; i++)
            {
                MenuRobots[i].SetActive(false);
                if (i == selectedRobotIndex)
                    MenuRobots[i].SetActive(true);
            }
        }
    
    }
}
