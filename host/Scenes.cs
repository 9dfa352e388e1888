using System;
using System.Collections.Generic;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// The scenes the code names, built the way the engine would load them: each scene's root objects
    /// with their components. The host and the tests load scenes through here.
    /// </summary>
    public static partial class Scenes
    {
        public const string Boot = "Boot";
        public const string Frontend = "Frontend";
        public const string GameLoading = "Game Loading";
        public const string GameLevel = "Game";

        /// <summary>Build order: the first scene holds the persistent singletons.</summary>
        public static readonly List<string> Levels = new List<string> { Boot, Frontend, GameLoading, GameLevel };

        /// <summary>Where the scene builder reports what it created (the host prints it).</summary>
        public static Action<string> Report = Console.WriteLine;

        /// <summary>Points the engine stand-in at these scenes.</summary>
        public static void Install()
        {
            StandIn.Levels = Levels;
            StandIn.SceneBuilder = Build;
        }

        /// <summary>Loads the first scene as the player does at start and runs its first frames.</summary>
        public static void Start()
        {
            Install();
            Application.LoadLevel(0);
            StandIn.Frames(2);
        }

        /// <summary>Creates a scene's root objects by scene name (StandIn.SceneBuilder).</summary>
        public static void Build(string sceneName)
        {
            switch (sceneName)
            {
                case Boot:
                    BuildBoot();
                    break;
                case Frontend:
                    BuildFrontend();
                    break;
                case GameLoading:
                    BuildGameLoading();
                    break;
                case GameLevel:
                    BuildGameLevel();
                    break;
                default:
                    Report(string.Format("scene '{0}': empty for now", sceneName));
                    break;
            }
        }

        /// <summary>A root object holding one component, kept across level loads.</summary>
        internal static T Persistent<T>(string name) where T : Component
        {
            var go = new GameObject(name);
            UnityEngine.Object.DontDestroyOnLoad(go);
            return go.AddComponent<T>();
        }
    }
}
