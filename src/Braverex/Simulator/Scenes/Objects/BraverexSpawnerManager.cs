using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    /// <summary>
    /// Numbers the scene's robot spawners 0, 1, … and spawns a robot at each of them: the robot
    /// type its SpawnerOptions fix, or else the selected one, with the optional modules it turns on.
    /// </summary>
    public class BraverexSpawnerManager : MonoBehaviour
    {
        public List<BraverexSpawner> SceneSpawners = new List<BraverexSpawner>();

        private void Start()
        {
            SpawnRobots();
        }

        /// <summary>
        /// Replaces any robot already spawned with a new one at its spawner.
        /// </summary>
        public void SpawnRobots()
        {
            SceneSpawners = FindObjectsOfType<BraverexSpawner>().ToList();
            for (int i = 0; i < SceneSpawners.Count; i++)
            {
                BraverexSpawner spawner = SceneSpawners[i];
                if (spawner.SpawnedRobot != null)
                {
                    Destroy(spawner.SpawnedRobot);
                }

                SpawnerOptions options = spawner.GetComponent<SpawnerOptions>();
                BraverexSimContext.RobotTypes robotType = options != null && options.UseFixedRobot
                    ? options.SelectedRobot
                    : RobotTypeManager.GetSelectedRobotType();
                RobotTypePreferences preferences = RobotTypeManager.GetRobotPreferences(robotType);
                if (preferences != null && preferences.RobotPrefab != null)
                {
                    spawner.RobotPrefab = preferences.RobotPrefab;
                }
                if (options != null && options.UseOptionalModules)
                {
                    foreach (BraverexSimContext.ModuleEnum module in options.GetAllActiveModules())
                    {
                        if (!spawner.SpawnerModules.Exists(m => m.moduleName == module && m.loadModule))
                        {
                            spawner.SpawnerModules.Add(new ModuleConfig { moduleName = module, loadModule = true });
                        }
                    }
                }

                spawner.SpawnedBraverexIDX = i;
                spawner.SpawnedBraverexID = "Braverex" + i;
                spawner.SetupSpawner();
                spawner.SpawnRobot();
            }
        }
    }
}
