/*
 * A ScriptableObject asset, created from the Unity Create menu, holding the settings for one robot
 * type: whether the simulator offers it, its prefabs and base name, hardware flags, and the
 * modules and world scenes it cannot be combined with.
 */
using static Braverex.Simulator.BraverexSimContext;
using Braverex.Simulator.Scenes;
using UnityEngine;
using System.Collections.Generic;
using static Braverex.Simulator.Scenes.SceneLoader;

namespace Braverex.Simulator
{

    [System.Serializable]
    [CreateAssetMenu()]
    public class RobotTypePreferences : ScriptableObject
    {
        public bool EnabledInSimulator = true;
        public RobotTypes RobotType;
        public GameObject RobotPrefab = null;
        public GameObject MenuRobotPrefab = null;
        public GameObject SlowRobotPrefab = null;
        public string RobotBaseName;
        public bool HasPanTilt;
        public bool HasTouchUI;
        /// <summary>
        /// These lists start empty, so an asset with nothing set yields empty lists rather than
        /// null.
        /// </summary>
        public List<ModuleEnum> IncompatibleModules = new List<ModuleEnum>();
        public List<WorldScene> IncompatibleWorldScenes = new List<WorldScene>();
        public List<ModuleEnum> OptionalEditorModules = new List<ModuleEnum>();
    }

}
