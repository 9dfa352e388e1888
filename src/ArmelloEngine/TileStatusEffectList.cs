using System.Collections.Generic;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The status effects on a tile, put there by cards played on it, or the effects a peril
    /// card brings into its challenge. On a tile, an effect's duration counts phases from the one
    /// it was added in.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TileStatusEffectList
    {
        [JsonProperty] private List<StatusEffect> _statusEffects = new List<StatusEffect>();

        /// <summary>
        /// Parameterless constructor for the JSON deserializer.
        /// </summary>
        private TileStatusEffectList()
        {
        }

        /// <summary>
        /// tile is null for the effects of a peril.
        /// </summary>
        public TileStatusEffectList(Tile tile)
        {
            Tile = tile;
        }

        public Tile Tile { get; private set; }

        public List<StatusEffect> StatusEffects { get { return _statusEffects; } }

        public StatusEffect AddStatus(StatusEffectConfig config, PlayedCardData playedCardData, StatusEffectOptionalData optionalData)
        {
            StatusEffect statusEffect = new StatusEffect(config, playedCardData.Card, playedCardData.SourceCreature, null, null);
            statusEffect.AddedPhaseCount = Game.Instance.TurnManager.PhaseCount;
            _statusEffects.Add(statusEffect);

            Log.Trace(LogTag.Gameplay, "Tile {0} gains {1}", Tile, statusEffect);
            return statusEffect;
        }

        public bool IsTileBlocked()
        {
            return _statusEffects.Exists(s => s.Config.BlocksTile && IsInForce(s));
        }

        bool IsInForce(StatusEffect statusEffect)
        {
            int duration = statusEffect.Config.Duration;
            bool expired = duration > 0 && Game.Instance.TurnManager.PhaseCount - statusEffect.AddedPhaseCount >= duration;
            return !expired && statusEffect.IsActive();
        }

        #region Save Data
        public void OnSaveGamePreSerialize()
        {
            foreach (StatusEffect statusEffect in _statusEffects)
            {
                statusEffect.OnSaveGamePreSerialize();
            }
        }

        public void OnSaveGameDeserialized()
        {
            foreach (StatusEffect statusEffect in _statusEffects)
            {
                statusEffect.OnSaveGameDeserialized();
            }
        }
        #endregion
    }
}
