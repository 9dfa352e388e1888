using System;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        #region Boot

        /// <summary>The persistent singletons every scene uses; Log comes first so the others can log.</summary>
        private static void BuildBoot()
        {
            Persistent<Log>("Log");
            Report(string.Format("scene '{0}': created Log", Boot));
        }

        #endregion
    }
}
