using Steamworks;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Starts the Steam API with the boot scene and keeps its callbacks running. Initialized is
    /// false until SteamAPI.Init succeeds, so everything Steam-backed checks it first; it stays
    /// false when Steam is not running.
    /// </summary>
    public class SteamManager : MonoBehaviour
    {
        public static bool Initialized { get; private set; }

        private void Awake()
        {
            Initialized = SteamAPI.Init();
            if (!Initialized)
            {
                Log.Warn("SteamManager: SteamAPI.Init failed, Steam features are off.");
            }
        }

        private void Update()
        {
            if (Initialized)
            {
                SteamAPI.RunCallbacks();
            }
        }

        private void OnDestroy()
        {
            if (Initialized)
            {
                Initialized = false;
                SteamAPI.Shutdown();
            }
        }
    }
}
