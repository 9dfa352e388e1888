// Stands in for Unity's engine API: UnityEngine.Application (levels by name or build index, data paths under
// StandIn.DataPath, quitting, the log message event).
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        /// <summary>Raised once when the application quits, after OnApplicationQuit has been sent.</summary>
        public static event Action quitting;

        private static string _loadedLevelName = "";
        private static int _loadedLevel = -1;

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }

        internal static void RaiseQuitting()
        {
            quitting?.Invoke();
        }

        internal static void SetLoadedLevel(string name, int index)
        {
            _loadedLevelName = name;
            _loadedLevel = index;
        }

        #region Levels

        /// <summary>
        /// These give -1 and an empty name until SetLoadedLevel runs, while in Unity the first
        /// scene is already loaded when scripts run.
        /// </summary>
        public static int loadedLevel { get { return _loadedLevel; } }

        public static string loadedLevelName { get { return _loadedLevelName; } }

        /// <summary>The level loads at the start of the next frame.</summary>
        public static void LoadLevel(string name)
        {
            Engine.RequestLoad(name);
        }

        public static void LoadLevel(int index)
        {
            if (StandIn.Levels == null || index < 0 || index >= StandIn.Levels.Count)
            {
                Debug.LogError("Level " + index + " couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            Engine.RequestLoad(StandIn.Levels[index]);
        }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            return Engine.RequestLoad(name);
        }

        public static AsyncOperation LoadLevelAsync(int index)
        {
            if (StandIn.Levels == null || index < 0 || index >= StandIn.Levels.Count)
            {
                Debug.LogError("Level " + index + " couldn't be loaded because it has not been added to the build settings.");
                return null;
            }
            return Engine.RequestLoad(StandIn.Levels[index]);
        }

        #endregion

        #region Paths and platform

        private static string Root
        {
            get { return StandIn.DataPath ?? Path.Combine(Directory.GetCurrentDirectory(), "data"); }
        }

        /// <summary>
        /// Lies under StandIn.DataPath, or under data in the working directory when that is null,
        /// and is created on each read; Unity gives a per-user folder named after the company and
        /// product instead.
        /// </summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Path.Combine(Root, "persistent");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static RuntimePlatform platform
        {
            get
            {
                if (OperatingSystem.IsWindows()) return RuntimePlatform.WindowsPlayer;
                if (OperatingSystem.IsMacOS()) return RuntimePlatform.OSXPlayer;
                return RuntimePlatform.LinuxPlayer;
            }
        }

        /// <summary>
        /// Fixed values here; Unity gives true inside the editor and the version set in the player
        /// settings.
        /// </summary>
        public static bool isEditor { get { return false; } }
        public static string version { get { return "1.0"; } }

        public static void Quit()
        {
            Engine.RequestQuit();
        }

        #endregion
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
        PS4 = 25,
        XboxOne = 27
    }
}
