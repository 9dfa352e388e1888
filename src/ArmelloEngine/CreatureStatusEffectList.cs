using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The status effects a creature holds, with the questions the rules ask of them. Every gain,
    /// loss and change is announced with the creature, so listeners filter by creature. Effects
    /// with a duration count down at the end of each turn of the creature's turn taker.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CreatureStatusEffectList
    {
        public class Message
        {
            public class GainStatusEffect : IMessage<GainStatusEffect, Creature, StatusEffect> { }
            public class LoseStatusEffect : IMessage<LoseStatusEffect, Creature, StatusEffect> { }
            public class ChangeStatusEffect : IMessage<ChangeStatusEffect, Creature, StatusEffect> { }
            public class StatusEffectCombatStatChanged : IMessage<StatusEffectCombatStatChanged, Creature, List<StatusEffect>> { }
        }

        [JsonProperty] private List<StatusEffect> _statusEffects = new List<StatusEffect>();
        private MessageRegister _messageRegister = new MessageRegister();

        /// <summary>
        /// Parameterless constructor for the JSON deserializer; the creature is set again by
        /// OnSaveGameDeserialized.
        /// </summary>
        private CreatureStatusEffectList()
        {
        }

        public CreatureStatusEffectList(Creature creature)
        {
            Creature = creature;
            Init();
        }

        void Init()
        {
            _messageRegister.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(OnTurnTakerEndTurn);
        }

        public void Reset()
        {
            _messageRegister.Clear();
        }

        public Creature Creature { get; private set; }

        public List<StatusEffect> StatusEffects { get { return _statusEffects; } }

        #region Adding and removing
        public StatusEffect AddStatus(StatusEffectConfig config, Card card, Creature cardSourceCreature, LoadoutItem loadoutItem)
        {
            StatusEffect statusEffect = new StatusEffect(config, card, cardSourceCreature, Creature, loadoutItem);
            _statusEffects.Add(statusEffect);

            Log.Trace(LogTag.Gameplay, "{0} gains {1}", Creature, statusEffect);
            IMessage<Message.GainStatusEffect, Creature, StatusEffect>.Send(Creature, statusEffect, LogTag.Gameplay);
            return statusEffect;
        }

        public void RemoveStatus(StatusEffect statusEffect)
        {
            if (_statusEffects.Remove(statusEffect))
            {
                Log.Trace(LogTag.Gameplay, "{0} loses {1}", Creature, statusEffect);
                IMessage<Message.LoseStatusEffect, Creature, StatusEffect>.Send(Creature, statusEffect, LogTag.Gameplay);
            }
        }

        /// <summary>
        /// Removes every effect the card gave, for example when the card is unequipped.
        /// </summary>
        public void RemoveStatusesFromCard(Card card)
        {
            foreach (StatusEffect statusEffect in _statusEffects.FindAll(s => s.Card == card))
            {
                RemoveStatus(statusEffect);
            }
        }

        void OnTurnTakerEndTurn(ITurnTaker turnTaker)
        {
            if (Creature == null || turnTaker == null || turnTaker.Id != Creature.TurnTakerId)
            {
                return;
            }

            foreach (StatusEffect statusEffect in new List<StatusEffect>(_statusEffects))
            {
                bool expired = statusEffect.TickTurn();
                if (expired)
                {
                    RemoveStatus(statusEffect);
                }
                else if (statusEffect.TurnsRemaining > 0)
                {
                    IMessage<Message.ChangeStatusEffect, Creature, StatusEffect>.Send(Creature, statusEffect, LogTag.Gameplay);
                }
            }
        }

        /// <summary>
        /// Effects that last only until their holder moves end when it enters a tile.
        /// </summary>
        public void OnEnterTile(Tile tile)
        {
            foreach (StatusEffect statusEffect in _statusEffects.FindAll(s => s.Config.EndsOnEnterTile))
            {
                RemoveStatus(statusEffect);
            }
        }
        #endregion

        #region Queries
        List<StatusEffect> ActiveStatusEffects
        {
            get { return _statusEffects.FindAll(s => s.IsActive()); }
        }

        /// <summary>
        /// The stat change the creature's World effects make right now. Combat and peril effects
        /// add dice instead.
        /// </summary>
        public int GetTemporaryStatChange(CreatureStatsType statType)
        {
            int change = 0;
            foreach (StatusEffect statusEffect in ActiveStatusEffects)
            {
                if (statusEffect.Type == StatusEffectType.CharacterStats && (statusEffect.Context & StatusEffectContext.World) != 0)
                {
                    change += statusEffect.GetSelfStatChange(statType);
                }
            }
            return change;
        }

        public bool DoesGrantBountyImmunity()
        {
            return ActiveStatusEffects.Exists(s => s.Config.GrantsBountyImmunity);
        }

        public bool DoesGrantDoctorBonus()
        {
            return ActiveStatusEffects.Exists(s => s.Config.GrantsDoctorBonus);
        }

        public bool DoesGrantNeutralBanes()
        {
            return ActiveStatusEffects.Exists(s => s.Config.GrantsNeutralBanes);
        }

        public bool DoesGrantNeverRetreat()
        {
            return ActiveStatusEffects.Exists(s => s.Config.GrantsNeverRetreat);
        }

        /// <summary>
        /// Finds the card of the first squire effect the creature holds.
        /// </summary>
        public bool DoesHaveSquire(out Card squireCard)
        {
            StatusEffect squire = ActiveStatusEffects.Find(s => s.Config.IsSquire && s.Card != null);
            squireCard = squire != null ? squire.Card : null;
            return squire != null;
        }

        public bool DoesNegateHarmfulTileEffects(TileType tileType)
        {
            return ActiveStatusEffects.Exists(s => TileManager.TileTypeMatchesTileFlags(tileType, s.Config.NegatedHarmfulTileTypes));
        }

        /// <summary>
        /// exploreTableIdHash is the hash of the explore table's Id string.
        /// </summary>
        public bool DoesUnlockExploreTable(int exploreTableIdHash)
        {
            return ActiveStatusEffects.Exists(s => !string.IsNullOrEmpty(s.Config.UnlockedExploreTableId) && s.Config.UnlockedExploreTableId.GetHashCode() == exploreTableIdHash);
        }
        #endregion

        #region Save Data
        public void OnSaveGamePreSerialize()
        {
            foreach (StatusEffect statusEffect in _statusEffects)
            {
                statusEffect.OnSaveGamePreSerialize();
            }
        }

        /// <summary>
        /// Creatures and cards must be loaded first, because the effects look them up by id.
        /// </summary>
        public void OnSaveGameDeserialized(Creature creature)
        {
            Creature = creature;
            Init();
            foreach (StatusEffect statusEffect in _statusEffects)
            {
                statusEffect.OnSaveGameDeserialized();
            }
        }
        #endregion
    }
}
