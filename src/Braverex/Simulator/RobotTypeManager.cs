using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

namespace Braverex.Simulator
{
    /// <summary>
    /// Static class that manages the available robot types and their preferences.
    /// </summary>
    public static class RobotTypeManager
    {
        /// <summary>
        /// Path to the folder where robot preferences are stored.
        /// </summary>
        public static string RobotDataFolder = "RobotPreferences";

        /// <summary>
        /// Gets a list of all available RobotTypes.
        /// </summary>
        /// <returns>A list of RobotTypes.</returns>
        public static List<BraverexSimContext.RobotTypes> GetAllRobotTypes()
        {
            return Enum.GetValues(typeof(BraverexSimContext.RobotTypes)).Cast<BraverexSimContext.RobotTypes>().ToList();
        }

        /// <summary>
        /// Gets the currently selected RobotType from player preferences.
        /// </summary>
        /// <returns>The selected RobotTypes.</returns>
        public static BraverexSimContext.RobotTypes GetSelectedRobotType()
        {
            // A missing key reads as 0, which is Default. A stored index past the last enum value
            // makes Array.GetValue throw.
            int selectedType = PlayerPrefs.GetInt("SelectedRobotType");
            return (BraverexSimContext.RobotTypes)Enum.GetValues(typeof(BraverexSimContext.RobotTypes)).GetValue(selectedType); ;
        }

        /// <summary>
        /// Gets the RobotTypePreferences for the specified RobotName.
        /// </summary>
        /// <param name="RobotBaseName">The RobotName.</param>
        /// <returns>The RobotTypePreferences object.</returns>
        public static RobotTypePreferences GetRobotPreferences(string RobotBaseName)
        {
            // Reloads every preference asset from Resources on each call.
            RobotTypePreferences[] robotPreferences = Resources.LoadAll<RobotTypePreferences>(RobotDataFolder);
            
            RobotTypePreferences preferences = null;
            // If several assets match, the last one wins. A disabled match falls back to the
            // Default preferences, and no match returns null.
            foreach (var rTPreferences in robotPreferences)
            {
                if (rTPreferences.RobotBaseName == RobotBaseName)
                {
                    preferences = rTPreferences;
                    if(!preferences.EnabledInSimulator)
                    {
                        preferences = GetDefaultRobotPreferences();
                    }
                }
            }
            return preferences;
        }

        /// <summary>
        /// Gets the RobotTypePreferences for the specified RobotType.
        /// </summary>
        /// <param name="type">The RobotType.</param>
        /// <returns>The RobotTypePreferences object.</returns>
        public static RobotTypePreferences GetRobotPreferences(BraverexSimContext.RobotTypes type)
        {
            RobotTypePreferences[] robotPreferences = Resources.LoadAll<RobotTypePreferences>(RobotDataFolder);

            RobotTypePreferences preferences = null;
            foreach (var rTPreferences in robotPreferences)
            {
                if (rTPreferences.RobotType == type)
                {
                    preferences = rTPreferences;
                    if (!preferences.EnabledInSimulator)
                    {
                        preferences = GetDefaultRobotPreferences();
                    }
                }
            }
            return preferences;
        }

        /// <summary>
        /// Gets the default robot preferences.
        /// </summary>
        /// <returns>The default RobotTypePreferences object.</returns>
        public static RobotTypePreferences GetDefaultRobotPreferences()
        {
            RobotTypePreferences[] robotPreferences = Resources.LoadAll<RobotTypePreferences>(RobotDataFolder);

            RobotTypePreferences preferences = null;
            foreach (var rTPreferences in robotPreferences)
            {
                // Returns the last asset of type Default, or null if there is none.
                if (rTPreferences.RobotType == BraverexSimContext.RobotTypes.Default)
                {
                    preferences = rTPreferences;
                }
            }
            return preferences;
        }

        /// <summary>
        /// Gets the RobotTypePreferences for the currently selected RobotType.
        /// </summary>
        /// <returns>The RobotTypePreferences object for the selected RobotType.</returns>
        public static RobotTypePreferences GetSelectedRobotPreferences()
        {
            return GetRobotPreferences(GetSelectedRobotType());
        }
    }
}
