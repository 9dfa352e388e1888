/*
 * Holds a hero's editor-set data: its engine and AI configs, light setup, menu and shelf art,
 * localized text and power effect. GetEngineData passes on the base asset's engine data, then
 * HeroConfig and AIConfig. The availability members look up the hero's clan asset by
 * HeroConfig.ClanAssetId and check that clan's DLC item against the network manager's DLC state,
 * so they rely on both singletons being present.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class HeroAsset : CreatureAsset
    {
        public int MenuOrder = 0;

        public HeroConfig HeroConfig;
        public HeroLightConfig HeroLightConfig;
        public AIConfig AIConfig;

        public GameObject HeroSelectModelPrefab;
        [GameDatabaseAssetIdPopup(typeof(AchievementAsset))]
        public GameDatabaseAssetId WinAchievementAssetId;

        public HeroPowerEffect HeroPowerEffect;
        public bool HeroPowerAnimationOverridesStrike = false;
        public Material QuestIconHeroMaterial;

        [Localized]
        public string Description = string.Empty;
        [Localized]
        public string ToolTipBodyText = string.Empty;

        public string HeroShelfTabSpriteName = string.Empty;
        public string HeroShelfTabHighlightSpriteName = string.Empty;

        public override IEnumerable<EngineData> GetEngineData()
        {
            foreach (EngineData data in base.GetEngineData())
                yield return data;

            yield return HeroConfig;
            yield return AIConfig;
        }

        public override string CombatPanelSpriteName
        {
            get
            {
                // If the lookup finds no clan, the sprite name is empty.
                ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<ClanAsset>(HeroConfig.ClanAssetId);
                return clanAsset != null ? clanAsset.CombatPanelSpriteName : string.Empty;
            }
        }

        public bool IsAvailableToLocalPlayerInMultiplayer(bool isPublicMultiplayer)
        {
            ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(HeroConfig.ClanAssetId);
            // A hero with no DLC item is always allowed. A DLC hero needs the item to be available
            // and the session to be non-public. Example: item owned in a public match gives false.
            return clanAsset.DLCItem == DLCItem.None || (MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailable(clanAsset.DLCItem) && !isPublicMultiplayer);
        }

        public bool IsAvailableToAutomaticHeroSelection(bool isSinglePlayer)
        {
            ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(HeroConfig.ClanAssetId);
            // Unlike the multiplayer check, a DLC hero qualifies here only in single player, and
            // only if the item is available.
            return clanAsset.DLCItem == DLCItem.None || (MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailable(clanAsset.DLCItem) && isSinglePlayer);
        }

        public bool IsAvailableToLocalPlayer
        {
            get
            {
                ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(HeroConfig.ClanAssetId);
                // There is no DLCItem.None shortcut here, so for a base-game hero the result rests
                // on IsItemAvailable.
                return MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailable(clanAsset.DLCItem);
            }
        }

        public bool IsAvailableOnPlatform
        {
            get
            {
                ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(HeroConfig.ClanAssetId);
                return MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailableOnPlatform(clanAsset.DLCItem);
            }
        }
    }
}
