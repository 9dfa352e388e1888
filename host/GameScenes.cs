using System;
using RaldeRa.ArmelloUnity;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The level GameLoading loads once every player is ready (GameLoading.levelName).</summary>
        public const string GameLevelPrefab = "Scenes/Game";

        /// <summary>The loading screen between the frontend and the match.</summary>
        private static void BuildGameLoading()
        {
            var loading = new GameObject("GameLoading").AddComponent<GameLoading>();
            loading.levelName = GameLevel;
            Report(string.Format("scene '{0}': created GameLoading", GameLoading));
        }

        /// <summary>
        /// The match: the map, the level's controllers and menus, and last the game controller, whose set-up
        /// reads the others (host/Scenes/Game.json).
        /// </summary>
        private static void BuildGameLevel()
        {
            var level = UnityEngine.Object.Instantiate(Resources.Load<GameObject>(GameLevelPrefab));
            level.name = GameLevel;
            Report(string.Format("scene '{0}': created {1} objects", GameLevel, level.transform.childCount));
        }
    }
}
