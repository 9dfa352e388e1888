using System;
using System.Reflection;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The level GameLoading loads once every player is ready (GameLoading.levelName).</summary>
        public const string GameLevelPrefab = "Scenes/Game";

        /// <summary>
        /// Set by the host's seed command: the match that loads next draws its rules' random numbers from this
        /// seed, so a piped run plays the same game each time. Unset, every match is new.
        /// </summary>
        public static int? Seed;

        /// <summary>The loading screen between the frontend and the match.</summary>
        private static void BuildGameLoading()
        {
            if (Seed.HasValue && Game.HasInstance)
            {
                // The engine has no seed setting of its own: the game's generator is replaced before the match is set up.
                typeof(Game).GetProperty("GameplayRandom").SetValue(Game.Instance, new System.Random(Seed.Value));
            }
            var loading = new GameObject("GameLoading").AddComponent<GameLoading>();
            loading.levelName = GameLevel;
            Report(string.Format("scene '{0}': created GameLoading", GameLoading));
        }

        /// <summary>
        /// The match: the map, the level's controllers and menus under the UI root, and last the game controller,
        /// whose set-up reads the others (host/Scenes/Game.json).
        /// </summary>
        private static void BuildGameLevel()
        {
            var level = UnityEngine.Object.Instantiate(Resources.Load<GameObject>(GameLevelPrefab));
            level.name = GameLevel;
            Report(string.Format("scene '{0}': created {1} objects", GameLevel, level.transform.childCount));
        }
    }
}
