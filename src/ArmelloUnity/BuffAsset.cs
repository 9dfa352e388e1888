using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A buff icon listed in the game guide: its sprite, tooltip, and what it stands for.
    /// </summary>
    public class BuffAsset : GameDatabaseAsset
    {
        public BuffType BuffType;

        [Hideable("BuffType", BuffType.SpecialStatus, HideableAttributeType.ShowIfFound)]
        public SpecialStatusAsset SpecialStatus;

        [Hideable("BuffType", BuffType.CardType, HideableAttributeType.ShowIfFound)]
        public CardType CardType;

        public string BuffSprite = string.Empty;
        public ToolTipAsset ToolTipAsset;
    }
}
