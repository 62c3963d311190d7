/*
 * Keeps a user's programming and clue levels in memory and writes every change to Unity
 * PlayerPrefs, so the values last across sessions. The constructor loads the stored values or
 * seeds defaults.
 */
using UnityEngine;

namespace Braverex.Simulator.ITS {
    public class ProfileData {
        public int ProgrammingLevel { get; set; }
        public int ClueLevel { get; set; }

        public ProfileData() {
            if (PlayerPrefs.HasKey("programming_level")) {
                ProgrammingLevel = PlayerPrefs.GetInt("programming_level");
            } else {
                // With no stored value, the programming level starts at 3, the top of the 0..3
                // range the methods below keep, and is written back at once.
                ProgrammingLevel = 3;
                PlayerPrefs.SetInt("programming_level", ProgrammingLevel);
            }

            if (PlayerPrefs.HasKey("clue_level")) {
                ClueLevel = PlayerPrefs.GetInt("clue_level");
            } else {
                // ClueLevel keeps its default of 0 here, which matches the value stored.
                PlayerPrefs.SetInt("clue_level", 0);
            }
        }

        public void IncreaseProgrammingLevel() {
            if (ProgrammingLevel < 3) {
                ProgrammingLevel += 1;
                PlayerPrefs.SetInt("programming_level", ProgrammingLevel);
            }
        }

        public void DecreaseProgrammingLevel() {
            if (ProgrammingLevel > 0) {
                ProgrammingLevel -= 1;
                PlayerPrefs.SetInt("programming_level", ProgrammingLevel);
            }
        }

        public void IncreaseClueLevel() {
            ClueLevel += 1;
            PlayerPrefs.SetInt("clue_level", ClueLevel);
        }

        /// <summary>
        /// The clue level has no range check, so repeated calls take it below zero, and that value
        /// is stored too.
        /// </summary>
        public void DecreaseClueLevel() {
            ClueLevel -= 1;
            PlayerPrefs.SetInt("clue_level", ClueLevel);
        }
    }
}
