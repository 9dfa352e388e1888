using System;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        #region Boot

        public const string CustomGraphicsOptionsPath = "GameDatabase/GraphicsOptions/GraphicsOptionsCustom";

        /// <summary>The language whose string table the boot scene loads (StringTable.Language).</summary>
        public static StringTable.SupportedLanguage Language = StringTable.SupportedLanguage.English;

        /// <summary>
        /// The persistent singletons every scene uses, in the order their set-up reads each other:
        /// Log first so the others can log; Steam before the save game (profile folder, cloud);
        /// the database before the string table and the options (assets); the save game before
        /// the options, the input bindings and the player's records. Then the hardware gate, which
        /// loads the next level when the machine passes.
        /// </summary>
        private static void BuildBoot()
        {
            Persistent<Log>("Log");
            Persistent<SteamManager>("SteamManager");
            Persistent<GameDatabaseManager>("GameDatabaseManager");
            Persistent<StringTable>("StringTable", strings => strings.Language = Language);
            Persistent<SaveGame>("SaveGame");
            Persistent<App>("App", app => app.BuildId = "1");
            Persistent<InputController>("InputController");
            Persistent<OptionsController>("OptionsController",
                options => options.CustomGraphicsOptions = Resources.Load<GraphicsOptions>(CustomGraphicsOptionsPath));
            Persistent<ResourceManager>("ResourceManager");
            Persistent<PlayerSaveData>("PlayerSaveData");
            Persistent<NetworkManager>("NetworkManager");

            var metaGame = Persistent<MetaGame>("MetaGame");
            metaGame.Savegame = metaGame.gameObject.AddComponent<MetaSavegame>();
            var config = metaGame.Savegame.MetaGameConfig = metaGame.gameObject.AddComponent<MetaGameConfig>();
            config.KingAsset = Resources.Load<NPCAsset>("GameDatabase/NPC/King");
            config.KingsGuardAsset = Resources.Load<NPCAsset>("GameDatabase/NPC/KingsGuard");
            config.BaneAsset = Resources.Load<NPCAsset>("GameDatabase/NPC/Bane");

            Persistent<AnalyticsController>("AnalyticsController");

            // The gate is internal to the game's assembly: the scene names it by type.
            new GameObject("MinSpecGate").AddComponent(typeof(MetaGame).Assembly.GetType("RaldeRa.ArmelloUnity.MinSpecGate"));
            Report(string.Format("scene '{0}': created the persistent singletons and MinSpecGate", Boot));
        }

        /// <summary>A root object kept across level loads whose component gets its fields before it wakes.</summary>
        private static T Persistent<T>(string name, Action<T> setUp) where T : Component
        {
            var go = new GameObject(name);
            UnityEngine.Object.DontDestroyOnLoad(go);
            go.SetActive(false);
            var component = go.AddComponent<T>();
            setUp(component);
            go.SetActive(true);
            return component;
        }

        #endregion
    }
}
