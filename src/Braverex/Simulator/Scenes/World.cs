/*
 * Defines sensor and actuator enums and a serializable World struct that holds one scene's
 * settings, lists and icon.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Braverex.Simulator.Scenes
{
	public enum WorldSensor
	{
		IR, COLOR_BALL, ORIENTATION, QR_DETECTION, ARUCO, LIGHT_LEVEL, ENCODERS, BATTERY_LEVEL, OBJECT_DETECTION
	}

	public enum WorldActuator
	{
		PAN, TILT, WHEELS, SPEECH, EMOTION
	}
	
    [System.Serializable]
    public struct World
    {
        public SceneLoader.WorldScene Scene;
        public string WorldName;
        public string DescriptionId;
        /// <summary>
        /// Range only limits the Unity Inspector slider to 1–3; values assigned to Complexity in
        /// code are not clamped.
        /// </summary>
        [Range(1, 3)]
        public int Complexity;
        public List<WorldSensor> WorldSensors;
        public List<WorldActuator> WorldActuators;
        public Sprite Icon;
        public bool Enabled;
        public List<string> Templates;
    }
}
