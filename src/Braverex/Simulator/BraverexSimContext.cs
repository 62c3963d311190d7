/*
 * Holds settings that must outlive scene changes as static properties, which exist for the whole
 * run of the app rather than on any scene object. Scenes read and write them directly, with no
 * setup call needed. The world selector fields remember the chosen tab and scroll value, and the
 * Editor fields carry a new world's setup into the editor.
 */
using System.Collections.Generic;

namespace Braverex.Simulator
{
    /// <summary>
    /// Contiene variables y campos necesarios durante la ejecución de varias escenas (no se borran entre escenas)
    /// </summary>
    public static class BraverexSimContext
    {
        /// <summary>
        /// Stays null until a custom world is chosen.
        /// </summary>
        public static string LoadedCustomWorld { get; set; }
        public static string LastSceneName { get; set; }

        public static WorldTabs WorldSelectTab { get; set; } = WorldTabs.STANDARD;
        public static float WorldSelectorScrollValue { get; set; } = 1f;

        public static string EditorTemplate { get; set; }  = "Base";
        public static string EditorFloorTemplate { get; set; } = "GRID";
        public static int EditorFloorWidth { get; set;} = 20;
        public static int EditorFloorHeight { get; set; } = 20;
        public static string EditorWorldName { get; set; } = "CustomWorld";
        /// <summary>
        /// One shared list instance, so changes made by one scene are seen by every later scene.
        /// </summary>
        public static List<string> EditorSelectedRobots { get; set; } = new List<string>();

        public enum WorldTabs
        {
            STANDARD = 0,
            CUSTOM = 1
        }

        /// <summary>
        /// Available modules in virtual Braverex
        /// </summary>
        public enum ModuleEnum
        {
            RemoteControlModule = 0,
            WebSocketRemoteControlModule = 1,
            MessagingModule = 2,
            RemoteRobModule = 3,
            EmotionModule = 4,
            EmotionSoundModule = 5,
            NoteGeneratorModule = 6,
            SpeechProductionModule = 7,
            TouchModule = 8,
            VisionModule = 9,
            SensingModule = 10,
            PusherModule = 11,
            ObjectPusherModule = 12,
            LoggingModule = 13,
            BoxPusherModule = 14
        }

        /// <summary>
        /// RobotTypeManager turns the stored "SelectedRobotType" int into this enum by indexing
        /// Enum.GetValues, so the order of these values decides which type each stored index means.
        /// </summary>
        public enum RobotTypes
        {
            Default = 0,
            AGV = 1
        }
    }
}
