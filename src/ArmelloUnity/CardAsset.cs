using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One card: the engine card template, its gallery entry and played effect, and the player's
    /// saved progress with it.
    /// </summary>
    public class CardAsset : GameDatabaseAsset
    {
        public Card CardData;
        public bool EnableInCardGallery = true;
        public GameplayEffectConfig EffectConfig;

        /// <summary>
        /// Names this card in the player's saved stats and orders the card gallery.
        /// </summary>
        public string SaveGameKey
        {
            get { return AssetIdString; }
        }

        public string GetAddToHandCountSaveGameKey()
        {
            return string.Format(PlayerSaveData.CardAddCountFormatKey, SaveGameKey);
        }

        /// <summary>
        /// How many times the card has been added to the player's hand. The count is negative
        /// while the card is new to the gallery, so 0 means never added.
        /// </summary>
        public int GetAddToHandCount()
        {
            return MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats, GetAddToHandCountSaveGameKey(), 0);
        }

        /// <summary>
        /// Grows the count by one away from zero: the first add gives -1, marking the card new.
        /// </summary>
        public void IncrementAddToHandCount()
        {
            int count = GetAddToHandCount();
            MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.PlayerStats, GetAddToHandCountSaveGameKey(), count > 0 ? count + 1 : count - 1);
        }

        /// <summary>
        /// The skin the player chose for this card, or -1 for none.
        /// </summary>
        public int GetPreferredSkinIndexForLocalPlayer()
        {
            return MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats, string.Format(PlayerSaveData.CardPreferredSkinIndexFormatKey, SaveGameKey), -1);
        }

        public override IEnumerable<EngineData> GetEngineData()
        {
            yield return CardData;
        }
    }
}
