using System.Collections.Generic;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A card placed on a tile as a peril. A hero entering the tile must roll the card's peril
    /// stat and match every peril symbol; DieSlots holds, per symbol, how far the match has got.
    /// Only ids are saved for the card and its owner.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Peril
    {
        public enum PerilDieSlot
        {
            Unfulfilled,
            Pending,
            Fulfilled,
            Failed
        }

        [JsonProperty] private InstanceId _serializedCardInstanceId;
        [JsonProperty] private TurnTakerId _serializedOwnerId;

        /// <summary>
        /// Parameterless constructor for the JSON deserializer.
        /// </summary>
        private Peril()
        {
        }

        public Peril(Card card, ITurnTaker owner, InstanceId instanceId, StatChangeInfo statPaidInfo)
        {
            Card = card;
            Owner = owner;
            InstanceId = instanceId;
            StatPaidInfo = statPaidInfo;
            CharacterStatsType = card.PerilStat;
            PerilSymbols = new List<DiceSymbol>(card.PerilSymbols);
            DieSlots = new PerilDieSlot[PerilSymbols.Count];
            BuildStatusEffectList();
        }

        #region Properties
        [JsonProperty] public InstanceId InstanceId { get; private set; }
        public Card Card { get; private set; }
        /// <summary>
        /// A loaded peril finds its owner once the turn takers are back, which is after the tiles.
        /// </summary>
        public ITurnTaker Owner
        {
            get
            {
                if (_owner == null && _serializedOwnerId != TurnTakerId.Invalid)
                {
                    _owner = Game.Instance.GetTurnTaker(_serializedOwnerId);
                }
                return _owner;
            }
            private set { _owner = value; }
        }
        private ITurnTaker _owner;
        [JsonProperty] public StatChangeInfo StatPaidInfo { get; private set; }
        [JsonProperty] public CreatureStatsType CharacterStatsType { get; private set; }
        [JsonProperty] public List<DiceSymbol> PerilSymbols { get; private set; }
        [JsonProperty] public PerilDieSlot[] DieSlots { get; private set; }
        /// <summary>
        /// The peril card's own effects on the challenger's roll.
        /// </summary>
        public TileStatusEffectList StatusEffectList
        {
            get
            {
                if (_statusEffectList == null)
                {
                    BuildStatusEffectList();
                }
                return _statusEffectList;
            }
        }
        private TileStatusEffectList _statusEffectList;
        #endregion

        void BuildStatusEffectList()
        {
            _statusEffectList = new TileStatusEffectList(null);
            Creature ownerCreature = Owner != null ? Owner.Creature : null;
            foreach (CardEffect effect in Card.Effects)
            {
                if (effect.Type == CardEffect.EffectType.StatusEffect && (effect.StatusEffectConfig.Context & StatusEffectContext.Perils) != 0)
                {
                    _statusEffectList.AddStatus(effect.StatusEffectConfig, new PlayedCardData(Card, ownerCreature, null, null), null);
                }
            }
        }

        public void ResetSlots()
        {
            for (int i = 0; i < DieSlots.Length; i++)
            {
                DieSlots[i] = PerilDieSlot.Unfulfilled;
            }
        }

        /// <summary>
        /// Called once the roll is over: every slot no die matched has failed.
        /// </summary>
        public void FailUnfulfilledSlots()
        {
            for (int i = 0; i < DieSlots.Length; i++)
            {
                if (DieSlots[i] == PerilDieSlot.Unfulfilled)
                {
                    DieSlots[i] = PerilDieSlot.Failed;
                }
            }
        }

        #region Save Data
        public void OnSaveGamePreSerialize()
        {
            _serializedCardInstanceId = Card != null ? Card.InstanceId : InstanceId.Invalid;
            _serializedOwnerId = Owner != null ? Owner.Id : TurnTakerId.Invalid;
        }

        /// <summary>
        /// Cards must be loaded first; the owner and the status effects follow when first used.
        /// </summary>
        public void OnSaveGameDeserialized()
        {
            Card = Game.Instance.DeckManager.GetCardByInstanceId(_serializedCardInstanceId);
            _owner = null;
            _statusEffectList = null;
        }
        #endregion

        public override string ToString()
        {
            return string.Format("[Peril ({0}): Card={1} Stat={2} Symbols={3}]", InstanceId, Card, CharacterStatsType, string.Join(",", PerilSymbols));
        }
    }
}
