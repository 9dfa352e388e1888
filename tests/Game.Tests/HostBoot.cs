using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Host;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>Starts the program's first scene the way the host does, in a fresh data folder.</summary>
    internal static class HostBoot
    {
        public static void Start(Action beforeBoot = null)
        {
            StandIn.DataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
            Restart(beforeBoot);
        }

        /// <summary>
        /// Starts the program again on the data folder of the last start, from a clean world: the static
        /// settings and flags a run leaves behind are set back first. beforeBoot runs before the first
        /// scene is built (e.g. to change an asset Resources has cached).
        /// </summary>
        public static void Restart(Action beforeBoot = null)
        {
            StandIn.Reset();
            PhotonStandIn.Reset();
            ClearMessageHandlers();
            Scenes.Language = RaldeRa.UnityCommon.StringTable.SupportedLanguage.English;
            Scenes.NewsFeedAddress = string.Empty;
            RaldeRa.ArmelloUnity.FrontendManager.PrologueActCompleted = RaldeRa.ArmelloEngine.PrologueAct.None;
            Scenes.Report = _ => { };
            beforeBoot?.Invoke();
            Scenes.Start();
        }

        /// <summary>
        /// Drops every handler of the game's messages (IMessage). States and engine objects of the last run that were
        /// destroyed without leaving (e.g. a matchmaking state still entered) would otherwise still answer them.
        /// </summary>
        private static void ClearMessageHandlers()
        {
            foreach (var type in typeof(RaldeRa.ArmelloUnity.MetaGame).Assembly.GetTypes())
            {
                var baseType = type.BaseType;
                if (baseType == null || !baseType.IsGenericType || baseType.GetGenericTypeDefinition().Name != "IMessage`" + baseType.GetGenericArguments().Length
                    || baseType.Namespace != "RaldeRa.Common")
                    continue;
                var callbacks = baseType.GetField("_callbacks", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                callbacks.GetType().GetMethod("Clear").Invoke(callbacks, null);
            }
        }

        /// <summary>The active object named so, or whose path ends so (Parent/Name), as the host's click finds it.</summary>
        public static GameObject Find(string path)
        {
            return StandIn.AllObjects.First(go => go.activeInHierarchy && (go.name == path || PathOf(go).EndsWith("/" + path)));
        }

        public static string Text(string path)
        {
            return Find(path).GetComponent<UILabel>().text;
        }

        /// <summary>A click as the host gives it: hover, press, release and click.</summary>
        public static void Click(string path)
        {
            var target = Find(path);
            UICamera.Notify(target, "OnHover", true);
            UICamera.Notify(target, "OnPress", true);
            UICamera.Notify(target, "OnPress", false);
            UICamera.Notify(target, "OnClick", null);
        }

        /// <summary>The exceptions logged while the action runs (the engine logs a handler's exception instead of throwing it).</summary>
        public static int Exceptions(Action action)
        {
            int exceptions = 0;
            Application.LogCallback onLog = (message, stack, type) => exceptions += type == LogType.Exception ? 1 : 0;
            Application.logMessageReceived += onLog;
            try
            {
                action();
            }
            finally
            {
                Application.logMessageReceived -= onLog;
            }
            return exceptions;
        }

        /// <summary>The frontend screen shown now.</summary>
        public static string Screen
        {
            get { return RaldeRa.ArmelloUnity.FrontendManager.Instance.StateMachine.CurrentState.Name; }
        }

        private static string PathOf(GameObject go)
        {
            return go.transform.parent == null ? go.name : PathOf(go.transform.parent.gameObject) + "/" + go.name;
        }

        /// <summary>The test's own string table, loaded in place of the shipped (empty) English one.</summary>
        public static void UseStrings(string csv)
        {
            Resources.Load<RaldeRa.UnityCommon.StringTableAsset>("GameDatabase/StringTable/English").CSVFile = new TextAsset(csv);
        }
    }
}
