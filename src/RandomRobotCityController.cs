/*
 * Picks at wake-up which robot object to activate, depending on the sibling
 * RandomSceneController's random behaviour setting.
 */
using Braverex.Simulator.Scenes;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

[RequireComponent(typeof(RandomSceneController))]
public class RandomRobotCityController : MonoBehaviour
{
    private RandomSceneController _randomSceneController;
    public BraverexSpawnerManager SpawnerManager;
    public GameObject ActiveRobotSpawner;
    public GameObject DummyRobot;

    private void Awake()
    {
        _randomSceneController = GetComponent<RandomSceneController>();
        // Random mode turns on the dummy robot and any other mode turns on the robot spawner. This
        // method only activates objects and never deactivates either one.
        if (_randomSceneController.RandomBehaviourEnabled)
        {
            DummyRobot.SetActive(true);
        }
        else
        {
            if (!ActiveRobotSpawner.activeSelf)
            {
                ActiveRobotSpawner.SetActive(true);
            }
        }
    }
}
