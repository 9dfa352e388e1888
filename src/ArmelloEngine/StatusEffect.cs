using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A status effect held by a creature, a tile or a peril: its config, the card or loadout item
    /// that gave it, and who played that card. Only ids are saved; the objects are looked up again
    /// after loading.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class StatusEffect
    {
        [JsonProperty] private InstanceId _serializedCardInstanceId;
        [JsonProperty] private InstanceId _serializedCardSourceCreatureId;
        [JsonProperty] private InstanceId _serializedTargetId;
        [JsonProperty] private GameDatabaseAssetId _serializedLoadoutItemId = GameDatabaseAssetId.Invalid;

        /// <summary>
        /// Parameterless constructor for the JSON deserializer.
        /// </summary>
        private StatusEffect()
        {
        }

        /// <summary>
        /// target is the creature holding the effect; it is null for tile and peril effects.
        /// </summary>
        public StatusEffect(StatusEffectConfig config, Card card, Creature cardSourceCreature, Creature target, LoadoutItem loadoutItem)
        {
            Config = config;
            Card = card;
            CardSourceCreature = cardSourceCreature;
            Target = target;
            LoadoutItem = loadoutItem;
            TurnsRemaining = config.Duration;
        }

        #region Properties
        [JsonProperty] public StatusEffectConfig Config { get; private set; }
        public Card Card { get; private set; }
        public Creature CardSourceCreature { get; private set; }
        public Creature Target { get; private set; }
        public LoadoutItem LoadoutItem { get; private set; }
        /// <summary>
        /// Turns left for an effect with a duration; 0 for one that lasts until removed.
        /// </summary>
        [JsonProperty] public int TurnsRemaining { get; private set; }
        /// <summary>
        /// The phase count when a tile effect was added; its duration counts phases from there.
        /// </summary>
        [JsonProperty] public int AddedPhaseCount { get; set; }

        public StatusEffectType Type { get { return Config.Type; } }
        public StatusEffectContext Context { get { return Config.Context; } }
        public bool IsRelevantInCombat { get { return Config.IsRelevantInCombat; } }
        public bool IsRelevantInPerils { get { return Config.IsRelevantInPerils; } }
        public StatusEffectConfig.DiceBuffConfig DiceBuff { get { return Config.DiceBuff; } }
        public StatusEffectConfig.DiceBuffConfig BonusDiceBuff { get { return Config.BonusDiceBuff; } }

        /// <summary>
        /// The dice an effect adds come from its card, or else from its loadout item.
        /// </summary>
        public DiceSource DiceSource { get { return LoadoutItem != null && Card == null ? DiceSource.LoadoutItem : DiceSource.Card; } }
        #endregion

        #region Queries
        /// <summary>
        /// Works only in its phase and, when it is tied to a combat role, only while its holder
        /// fights in that role.
        /// </summary>
        public bool IsActive()
        {
            PhaseType phase = Game.Instance.TurnManager.CurrentPhase;
            if (Config.ActivePhase != PhaseType.Both && Config.ActivePhase != phase)
            {
                return false;
            }

            switch (Config.CombatRole)
            {
                case StatusEffectCombatRole.Attacker:
                    return Target != null && Target.CurrentCombatConfig != null && Target.CurrentCombatConfig.CombatRole == CombatRole.Attacker;
                case StatusEffectCombatRole.Defender:
                    return Target != null && Target.CurrentCombatConfig != null && Target.CurrentCombatConfig.CombatRole == CombatRole.Defender;
                default:
                    return true;
            }
        }

        public bool DoesHaveDiceBuff()
        {
            return !Config.DiceBuff.IsEmpty;
        }

        public bool DoesHaveBonusDiceBuff()
        {
            if (Config.BonusDiceBuff.IsEmpty)
            {
                return false;
            }

            return Config.BonusDiceBuffPhase == PhaseType.Both || Config.BonusDiceBuffPhase == Game.Instance.TurnManager.CurrentPhase;
        }

        public bool DoesGrantSpecialStatus(SpecialStatusType specialStatusType)
        {
            return Config.SpecialStatuses.Contains(specialStatusType);
        }

        /// <summary>
        /// The sum of the effect's changes to one of its holder's stats.
        /// </summary>
        public int GetSelfStatChange(CreatureStatsType statType)
        {
            return SumStatChanges(Config.SelfStatChanges, statType);
        }

        /// <summary>
        /// The sum of the effect's changes to one of the opponent's stats.
        /// </summary>
        public int GetEnemyStatChange(CreatureStatsType statType)
        {
            return SumStatChanges(Config.EnemyStatChanges, statType);
        }

        public int GetAutoMatchPerilCount()
        {
            return Config.AutoMatchPerilCount;
        }

        static int SumStatChanges(List<StatChangeConfig> statChanges, CreatureStatsType statType)
        {
            int change = 0;
            foreach (StatChangeConfig statChange in statChanges)
            {
                if (statChange.StatsType == statType)
                {
                    change += statChange.StatsAmount;
                }
            }
            return change;
        }
        #endregion

        #region Dice
        /// <summary>
        /// Changes a dice pool by this effect. On its holder's own pool the effect adds or removes
        /// dice for its stat change and dice buffs; a World stat change is already in the stat
        /// dice and adds none. On another creature's pool only the enemy changes count, plus the
        /// dice buff of an EnemyPenalty. The transaction completes once the dice are in place.
        /// </summary>
        public void BeginApplyToDiceConfig(DiceRollConfig diceRollConfig, CreatureStatsType statType, CombatantType sourceCombatant, SimpleTransaction transaction)
        {
            transaction.Accept();

            bool onHolder = Target != null && diceRollConfig.Creature == Target;
            int diceChange = 0;
            List<StatusEffectConfig.DiceBuffConfig> diceBuffs = new List<StatusEffectConfig.DiceBuffConfig>();

            if (onHolder)
            {
                if ((Context & StatusEffectContext.World) == 0)
                {
                    diceChange += GetSelfStatChange(statType);
                }

                if (Type != StatusEffectType.EnemyPenalty)
                {
                    if (DoesHaveDiceBuff())
                    {
                        diceBuffs.Add(DiceBuff);
                    }
                    if (DoesHaveBonusDiceBuff())
                    {
                        diceBuffs.Add(BonusDiceBuff);
                    }
                }
            }
            else
            {
                diceChange += GetEnemyStatChange(statType);

                if (Type == StatusEffectType.EnemyPenalty && DoesHaveDiceBuff())
                {
                    diceBuffs.Add(DiceBuff);
                }
            }

            List<DiceSymbol> lockedDice = new List<DiceSymbol>();
            foreach (StatusEffectConfig.DiceBuffConfig diceBuff in diceBuffs)
            {
                diceChange += diceBuff.ExtraDiceCount;
                diceRollConfig.PreventExplodes(diceBuff.NonExplodingDice);
                lockedDice.AddRange(diceBuff.ExtraLockedDice);
            }

            Log.Trace(LogTag.Dice, "StatusEffect.BeginApplyToDiceConfig {0} on {1}: dice change {2}, locked dice {3}", this, diceRollConfig.Creature, diceChange, lockedDice.Count);

            if (diceChange > 0)
            {
                diceRollConfig.AddDice(DiceSource, sourceCombatant, diceChange);
            }
            else if (diceChange < 0)
            {
                diceRollConfig.RemoveDice(-diceChange);
            }

            if (lockedDice.Count > 0)
            {
                diceRollConfig.ResolveExtraLockedDice(DiceSource, lockedDice, SimpleTransaction.Create(transaction.Complete));
            }
            else
            {
                transaction.Complete();
            }
        }

        /// <summary>
        /// Fills up to GetAutoMatchPerilCount of the peril's open slots without a roll.
        /// </summary>
        public void BeginAutoMatchPerils(DiceRollConfig diceRollConfig, Peril peril, SimpleTransaction transaction)
        {
            transaction.Accept();

            List<DiceSymbol> matchedSymbols = new List<DiceSymbol>();
            for (int i = 0; i < peril.PerilSymbols.Count && matchedSymbols.Count < GetAutoMatchPerilCount(); i++)
            {
                if (peril.DieSlots[i] == Peril.PerilDieSlot.Unfulfilled)
                {
                    matchedSymbols.Add(peril.PerilSymbols[i]);
                }
            }

            if (matchedSymbols.Count > 0)
            {
                diceRollConfig.ResolveExtraLockedDice(DiceSource, matchedSymbols, SimpleTransaction.Create(transaction.Complete));
            }
            else
            {
                transaction.Complete();
            }
        }
        #endregion

        #region Turns
        /// <summary>
        /// Counts down one of its holder's turns; true once an effect with a duration has run out.
        /// </summary>
        public bool TickTurn()
        {
            if (TurnsRemaining <= 0)
            {
                return false;
            }

            TurnsRemaining--;
            return TurnsRemaining == 0;
        }
        #endregion

        #region Save Data
        public void OnSaveGamePreSerialize()
        {
            _serializedCardInstanceId = Card != null ? Card.InstanceId : InstanceId.Invalid;
            _serializedCardSourceCreatureId = CardSourceCreature != null ? CardSourceCreature.InstanceId : InstanceId.Invalid;
            _serializedTargetId = Target != null ? Target.InstanceId : InstanceId.Invalid;
            _serializedLoadoutItemId = LoadoutItem != null ? LoadoutItem.AssetId : GameDatabaseAssetId.Invalid;
        }

        public void OnSaveGameDeserialized()
        {
            Card = Game.Instance.DeckManager.GetCardByInstanceId(_serializedCardInstanceId);
            CardSourceCreature = Game.Instance.GetCreatureByInstanceId(_serializedCardSourceCreatureId);
            Target = Game.Instance.GetCreatureByInstanceId(_serializedTargetId);
            LoadoutItem = _serializedLoadoutItemId != GameDatabaseAssetId.Invalid ? EngineDataManager.Instance.GetLoadoutItem(_serializedLoadoutItemId) : null;
        }
        #endregion

        public override string ToString()
        {
            return string.Format("[StatusEffect {0}: Card={1} LoadoutItem={2}]", Type, Card, LoadoutItem);
        }
    }
}
