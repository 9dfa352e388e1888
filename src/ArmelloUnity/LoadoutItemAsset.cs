using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A hero power, signet or amulet: the engine loadout item and how it is shown and unlocked.
    /// </summary>
    public class LoadoutItemAsset : GameDatabaseAsset
    {
        public LoadoutItem LoadoutItemData;

        /// <summary>
        /// Holds a string table key, not display text; LocalizedName resolves it.
        /// </summary>
        [Localized]
        [SerializeField]
        private string _name = string.Empty;

        public string Sprite = string.Empty;
        public UIAtlas SpriteAtlas;
        public ToolTipAsset ToolTip;
        public DLCItem DLCItem = DLCItem.None;

        /// <summary>
        /// The clan the item belongs to; Invalid offers it to every clan.
        /// </summary>
        [GameDatabaseAssetIdPopup(typeof(ClanAsset))]
        public GameDatabaseAssetId ClanAssetId;

        public string LocalizedName
        {
            get { return StringTable.Instance.GetText(_name); }
        }

        /// <summary>
        /// The saved stat the item's unlock type counts, for the given clan where it is per clan.
        /// </summary>
        public int GetSavedUnlockCount(GameDatabaseAssetId clanAssetId)
        {
            string key;
            switch (LoadoutItemData.UnlockType)
            {
                case LoadoutItemUnlockType.GamesCompletedWithClan:
                    key = string.Format(PlayerSaveData.GamesCompletedWithClanFormatKey, MonoBehaviourSingleton<GameDatabaseManager>.Instance.LookupAssetIdString(clanAssetId));
                    break;
                case LoadoutItemUnlockType.WinsWithClan:
                    key = string.Format(PlayerSaveData.WinsWithClanFormatKey, MonoBehaviourSingleton<GameDatabaseManager>.Instance.LookupAssetIdString(clanAssetId));
                    break;
                case LoadoutItemUnlockType.WinsWithCombat:
                    key = PlayerSaveData.WinsWithCombatKey;
                    break;
                case LoadoutItemUnlockType.WinsWithPrestige:
                    key = PlayerSaveData.WinsWithPrestigeKey;
                    break;
                case LoadoutItemUnlockType.WinsWithRot:
                    key = PlayerSaveData.WinsWithRotKey;
                    break;
                case LoadoutItemUnlockType.WinsWithSpiritStones:
                    key = PlayerSaveData.WinsWithSpiritStonesKey;
                    break;
                default:
                    return 0;
            }

            return MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats, key, 0);
        }

        /// <summary>
        /// Locked while its add-on is not owned or the saved count is below UnlockCount; an
        /// UnlockCount of 0 is always open.
        /// </summary>
        public bool IsLockedForLocalPlayer(GameDatabaseAssetId clanAssetId)
        {
            if (!MonoBehaviourSingleton<NetworkManager>.Instance.DLC.IsItemAvailable(DLCItem))
            {
                return true;
            }

            return GetSavedUnlockCount(clanAssetId) < LoadoutItemData.UnlockCount;
        }

        public override IEnumerable<EngineData> GetEngineData()
        {
            yield return LoadoutItemData;
        }
    }
}
