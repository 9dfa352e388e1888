using System;
using RaldeRa.ArmelloUnity;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The main menu and the other frontend screens under one UI camera (host/Scenes/Frontend.json).</summary>
        public const string FrontendPrefab = "Scenes/Frontend";

        /// <summary>
        /// Where the news feed and its version file are served from (NewsFeed.Address). The host reads it from
        /// ARMELLO_NEWSFEED; unset, the fetch fails and the built-in feed is shown.
        /// </summary>
        public static string NewsFeedAddress = Environment.GetEnvironmentVariable("ARMELLO_NEWSFEED") ?? string.Empty;

        private static void BuildFrontend()
        {
            var root = UnityEngine.Object.Instantiate(Resources.Load<GameObject>(FrontendPrefab));
            root.name = "UI Root";

            // The feed starts fetching in Awake, so its address is set while the object is inactive.
            var feedObject = new GameObject("NewsFeed");
            feedObject.SetActive(false);
            feedObject.transform.SetParent(root.transform, false);
            feedObject.AddComponent<NewsFeed>().Address = NewsFeedAddress;
            feedObject.SetActive(true);

            Report(string.Format("scene '{0}': created the frontend screens and the news feed", Frontend));
        }
    }
}
