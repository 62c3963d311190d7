// Stand-in for Unity's Application (paths, quit request, log callback).
using System;
using System.IO;

namespace UnityEngine
{
    public class Application
    {
        internal static volatile bool s_QuitRequested;

        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        private const string CompanyName = "Braverex";
        private const string ProductName = "Braverex";

        public static string persistentDataPath
        {
            get
            {
                string home = Environment.GetEnvironmentVariable("HOME");
                if (string.IsNullOrEmpty(home))
                {
                    home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                }
                return Path.Combine(home, ".config", "unity3d", CompanyName, ProductName);
            }
        }

        public static bool isPlaying => true;

        public static bool isEditor => false;

        public static int targetFrameRate { get; set; } = -1;

        /// <summary>
        /// Quit only raises a flag here, while Unity's Quit closes the player.
        /// </summary>
        public static void Quit()
        {
            s_QuitRequested = true;
        }

        public static void Quit(int exitCode)
        {
            Environment.ExitCode = exitCode;
            s_QuitRequested = true;
        }

        /// <summary>
        /// Only logs the link, while Unity opens it with the system's handler.
        /// </summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL: " + url);
        }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            LogCallback handler = logMessageReceived;
            if (handler == null)
            {
                return;
            }
            try
            {
                handler(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
        }
    }
}
