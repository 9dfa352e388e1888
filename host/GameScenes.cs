using System;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The loading screen between the frontend and the match.</summary>
        private static void BuildGameLoading()
        {
            Report(string.Format("scene '{0}': empty for now", GameLoading));
        }

        /// <summary>The match: the map, the game controller and the level's controllers.</summary>
        private static void BuildGameLevel()
        {
            Report(string.Format("scene '{0}': empty for now", GameLevel));
        }
    }
}
