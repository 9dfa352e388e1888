using System;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The main menu and the other frontend screens.</summary>
        private static void BuildFrontend()
        {
            Report(string.Format("scene '{0}': empty for now", Frontend));
        }
    }
}
