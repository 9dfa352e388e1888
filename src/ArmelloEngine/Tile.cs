/*
 * Tile models one board square: its type and category, base movement and enter costs from config,
 * type-specific state for settlements or stone circles, an optional peril, status effects and a
 * list of adjacent tiles. Movement code asks it for costs through GetMovementCost, GetEnterDamage
 * and GetEnterHealth, then calls ApplyTileEnterEffects to run status hooks, health change, poison
 * and bounty. Settlement and spirit-stone operations change the state data and broadcast the
 * nested Message types with a SimpleTransaction that listeners may accept. When no listener
 * accepts it, most of these methods accept and complete the transaction themselves so the caller's
 * chain keeps going.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// OptIn means only members marked JsonProperty are saved, so AdjacentTiles, TileCardEffects,
    /// the blocking flags and the prologue properties are not part of a save.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Tile : Placeable
    {
        #region Message types

        /// <summary>
        /// Each nested class is only a type key for IMessage sends, and its generic arguments give
        /// the payload in the order Send passes it.
        /// </summary>
        public class Message
        {
            public class ApplyTileEffect : IMessage<ApplyTileEffect, Tile, Creature, SimpleTransaction> { }

            public class AddPeril : IMessage<AddPeril, Tile, Peril> { }

            public class RemovePeril : IMessage<RemovePeril, Tile, Peril> { }

            public class SettlementCaptured : IMessage<SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction> { }

            public class SettlementReleased : IMessage<SettlementReleased, Tile, SettlementStateData, SettlementOwnerChangeSource> { }

            public class SettlementCountChanged : IMessage<SettlementCountChanged, Creature> { }

            public class SettlementTerrorised : IMessage<SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction> { }

            public class SettlementUnterrorised : IMessage<SettlementUnterrorised, Tile, Creature, SimpleTransaction> { }

            public class SpiritStoneSpawned : IMessage<SpiritStoneSpawned, Tile, Creature, SimpleTransaction> { }

            public class SpiritStoneDiscovered : IMessage<SpiritStoneDiscovered, Tile> { }

            public class SpiritStoneCollected : IMessage<SpiritStoneCollected, Tile, Creature, SimpleTransaction> { }

            public class StoneCircleCorruptedKill : IMessage<StoneCircleCorruptedKill, Creature> { }
        }

        #endregion

        [JsonProperty] public TileType Type;
        [JsonProperty] public TileCategory Category;
        /// <summary>
        /// The three base values are copied from TileConfig and never change here; the getters
        /// below decide per creature whether they apply.
        /// </summary>
        [JsonProperty] private int _baseMovementCost;
        [JsonProperty] private int _baseEnterDamage;
        [JsonProperty] private int _baseEnterHealth;
        /// <summary>
        /// Normally assigned through StateData so its type is checked, but deserialization writes
        /// the field directly; the save hooks dereference it without a null check, so every tile
        /// needs state data before saving.
        /// </summary>
        [JsonProperty] private TileStateData _stateData;

        /// <summary>
        /// Changed only by AddPeril, RemovePeril and save-game loading; null means the tile has no
        /// peril.
        /// </summary>
        [JsonProperty] public Peril Peril { get; private set; }

        /// <summary>
        /// Created empty by Init and not serialized; IsAdjacentTo searches it, so it must be filled
        /// before adjacency queries give true.
        /// </summary>
        public List<Tile> AdjacentTiles { get; private set; }

        public string DisplayNameStringTableKey { get; set; }

        /// <summary>
        /// Both flags are folded into IsBlocked and are not saved with the tile.
        /// </summary>
        public bool ReservedForForcedMovement; // Used as a pseudo status effect to block tiles for forced movements
        public bool ActiveTileEncounter; // Used to block tiles with an active tile encounter so they can't be moved onto

        /// <summary>
        /// Only Init runs here, so Type, the base costs and StatusEffectList stay unset until
        /// serialized data fills them.
        /// </summary>
        public Tile() : base()
        {
            Init();
        }

        /// <summary>
        /// StatusEffectList is built before Init, but state data is not set here; it has to be
        /// assigned through StateData before any settlement or stone-circle method runs.
        /// </summary>
        public Tile(Pos pos, TileConfig config, InstanceId instanceId, bool prologueBlocked, bool prologueAIBlocked, string presetNameStringTableKey)
            : base(pos, instanceId)
        {
            Type = config.Type;
            Category = config.Category;
            IsPrologueBlocked = prologueBlocked;
            IsPrologueAIBlocked = prologueAIBlocked;
            PresetNameStringTableKey = presetNameStringTableKey;
            _baseMovementCost = config.MovementCost;
            _baseEnterDamage = config.EnterDamage;
            _baseEnterHealth = config.EnterHealth;
            StatusEffectList = new TileStatusEffectList(this);

            Init();
        }

        /// <summary>
        /// Same as the full constructor with both prologue blocks off and no preset name key.
        /// </summary>
        public Tile(Pos pos, TileConfig config, InstanceId instanceId) : this(pos, config, instanceId, false, false, null)
        {
        }

        /// <summary>
        /// Linear scan comparing map positions; an empty adjacency list always yields false.
        /// </summary>
        public bool IsAdjacentTo(Pos pos)
        {
            foreach (Tile adjacent in AdjacentTiles)
            {
                if (adjacent.MapPos == pos)
                {
                    return true;
                }
            }

            return false;
        }

        public bool IsAdjacentTo(Tile tile)
        {
            return IsAdjacentTo(tile.MapPos);
        }

        /// <summary>
        /// These lookups return the first placeable of that type on this tile, or null, and the
        /// IsOccupied methods build on them.
        /// </summary>
        public Creature GetCreature()
        {
            return this.FindFirstPlaceable<Creature>();
        }

        public Hero GetHero()
        {
            return this.FindFirstPlaceable<Hero>();
        }

        public KingsGuard GetKingsGuard()
        {
            return this.FindFirstPlaceable<KingsGuard>();
        }

        public TileStateData StateData
        {
            get { return _stateData; }
            // Settlement and StoneCircle tiles are checked for the matching state subtype; every
            // other tile type accepts any value.
            set
            {
                switch (Type)
                {
                    case TileType.Settlement:
                        Log.Assert(value is SettlementStateData, "StateData must be SettlementStateData for Settlement tiles.");
                        break;
                    case TileType.StoneCircle:
                        Log.Assert(value is StoneCircleStateData, "StateData must be StoneCircleStateData for StoneCircle tile.");
                        break;
                }
                _stateData = value;
            }
        }

        public SettlementStateData SettlementStateData
        {
            // The as-cast gives null on tiles whose state is another subtype, so callers below
            // assert the tile type before dereferencing.
            get { return _stateData as SettlementStateData; }
        }

        public StoneCircleStateData StoneCircleStateData
        {
            get { return _stateData as StoneCircleStateData; }
        }

        /// <summary>
        /// A tile is blocked if either flag is set or any status effect blocks it.
        /// </summary>
        public bool IsBlocked { get { return ReservedForForcedMovement || ActiveTileEncounter || StatusEffectList.IsTileBlocked(); } }
        public bool IsPrologueBlocked { get; private set; }
        public bool IsPrologueAIBlocked { get; private set; }
        public string PresetNameStringTableKey { get; private set; }

        public float SortTieBreakValue { get; set; }

        public TileCardEffects TileCardEffects;
        [JsonProperty] public TileStatusEffectList StatusEffectList;

        /// <summary>
        /// Shared by both constructors: makes a fresh adjacency list, binds card effects to this
        /// tile and clears the encounter flag.
        /// </summary>
        void Init()
        {
            AdjacentTiles = new List<Tile>();
            TileCardEffects = new TileCardEffects(this);

            ActiveTileEncounter = false;
        }

        #region Creating/Editing/Getting tile effects

        public void AddStatusEffect(StatusEffectConfig effectConfig, PlayedCardData playedCardData, StatusEffectOptionalData effectOptionalData = null)
        {
            StatusEffectList.AddStatus(effectConfig, playedCardData, effectOptionalData);
        }

        /// <summary>
        /// Replaces any existing peril without sending RemovePeril; TileManager is told before the
        /// AddPeril message goes out.
        /// </summary>
        public void AddPeril(Card card, ITurnTaker owner, InstanceId instanceId, StatChangeInfo statPaidInfo = null)
        {
            Peril = new Peril(card, owner, instanceId, statPaidInfo);
            Game.Instance.TileManager.PerilAdded(this, Peril);
            IMessage<Message.AddPeril, Tile, Peril>.Send(this, Peril, LogTag.Peril);
        }

        /// <summary>
        /// The old reference is kept so the message carries the removed peril, which is null if the
        /// tile had none.
        /// </summary>
        public void RemovePeril()
        {
            Peril oldPeril = Peril;
            Peril = null;
            Game.Instance.TileManager.PerilRemoved(this);
            IMessage<Message.RemovePeril, Tile, Peril>.Send(this, oldPeril, LogTag.Peril);
        }

        public bool HasPeril()
        {
            return Peril != null;
        }

        public bool IsOccupied()
        {
            return GetCreature() != null;
        }

        public bool IsOccupiedByKingsguard()
        {
            return GetKingsGuard() != null;
        }

        public bool IsOccupiedByHero()
        {
            return GetHero() != null;
        }

        #endregion

        #region Card effects

        ///<summary> Goes through all the possible steps of the drawEffect to tell the visuals how things will turn out. </summary>
        public PrecalculatedEffectResult PrecalculateCardEffectResult(Card card)
        {
            return TileCardEffects.PrecalculateTileEffectResult(card);
        }

        #endregion

        #region EnterState

        ///<summary> Returns the damage dealt if the stats entered this tile. </summary>
        public int GetEnterDamage(CreatureStats stats)
        {
            // A corrupted creature on a stone circle takes damage equal to its full Health, so
            // with Health 4 the result is 4 and the net change leaves it at 0. Otherwise only
            // heroes take base damage, unless a status negates this tile type; non-heroes take 0.
            int damage = 0;
            if (Type == TileType.StoneCircle && stats.Creature.Corrupted.IsActive)
            {
                damage = stats.Health;
            }
            else if (stats.Creature is Hero)
            {
                if (stats.Creature.StatusEffectList.DoesNegateHarmfulTileEffects(Type))
                {
                    damage = 0;
                }
                else
                {
                    damage = _baseEnterDamage;
                }
            }

            return damage;
        }

        public int GetEnterHealth(CreatureStats stats)
        {
            // Only heroes gain health from a tile, and a corrupted creature on a stone circle
            // gains none; status negation does not affect this gain.
            int health = 0;
            if (Type == TileType.StoneCircle && stats.Creature.Corrupted.IsActive)
            {
                health = 0;
            }
            else if (stats.Creature is Hero)
            {
                health = _baseEnterHealth;
            }

            return health;
        }

        public int GetMovementCost(CreatureStats stats)
        {
            // Checked first, so it wins over negation and Banes: with 3 action points the cost is
            // 3, and with 0 it is still 1.
            if (Category == TileCategory.Palace && stats.ShouldLoseAllAPOnPalaceTiles)
                return UnityEngine.Mathf.Max(stats.ActionPoints, 1);

            Creature creature = stats.Creature;
            // A null creature skips this check and the Bane check, falling through to the base
            // cost.
            if (creature != null && creature.StatusEffectList.DoesNegateHarmfulTileEffects(Type))
            {
                return 1;
            }

            if (creature is Bane)
            {
                return 1;
            }

            return _baseMovementCost;
        }

        /// <summary>
        /// The order matters: status hooks run first, then tile health, poison, bounty and finally
        /// the ApplyTileEffect message, whose listeners see the results of every earlier step.
        /// </summary>
        public void ApplyTileEnterEffects(Creature creature, int actionPointsSpent, SimpleTransaction completeTransaction)
        {
            // Step 1: Call OnEnterTile on any active StatusEffects
            creature.StatusEffectList.OnEnterTile(this);

            // Step 2: Adjust health from tile type.
            int damage = GetEnterDamage(creature.CreatureStats);
            int health = GetEnterHealth(creature.CreatureStats);
            // Skipped when both are zero so no stat change is raised; a hero with base damage 2
            // and base health 1 gets one change of -1.
            if (damage != 0 || health != 0)
            {
                // The kill message goes out before the health change that takes the creature to
                // zero.
                if (damage > 0 && Type == TileType.StoneCircle && creature.Corrupted.IsActive)
                    IMessage<Message.StoneCircleCorruptedKill, Creature>.Send(creature, LogTag.None);

                creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, health - damage, CreatureHealthChangeSource.EnvironmentEffect);
            }

            // Step 3: Apply poison
            if (actionPointsSpent > 0 && creature.Poisoned.IsActive)
            {
                // Poison costs one health per action point spent on this move, so spending 2
                // points gives -2.
                creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -actionPointsSpent, CreatureHealthChangeSource.Poison);
            }

            // Step 4: King forbidden tile
            if (creature is Hero && Game.Instance.King.ForbiddenTileTypes.Contains(Type))
            {
                // Entering a tile type the King forbids requests a bounty on the hero.
                Hero hero = (Hero)creature;
                Game.Instance.King.RequestApplyBounty(hero, false);
            }

            // Step 5: Allow callbacks based on later results
            IMessage<Message.ApplyTileEffect, Tile, Creature, SimpleTransaction>.Send(this, creature, completeTransaction, LogTag.Gameplay);
            // If no listener accepted the transaction, it is completed here so the movement chain
            // does not stall.
            if (!completeTransaction.Accepted)
            {
                completeTransaction.AcceptAndComplete();
            }
        }

        #endregion

        #region Tile Types

        #region SpiritStone

        /// <summary>
        /// Announces the discovery, then a hero at this position collects the stone using the same
        /// transaction; with no hero the transaction is finished here.
        /// </summary>
        public void DiscoverSpiritStone(SimpleTransaction transaction)
        {
            IMessage<Message.SpiritStoneDiscovered, Tile>.Send(this, LogTag.None);

            Hero hero = Game.Instance.FindFirstPlaceable<Hero>(MapPos);
            if (hero != null)
            {
                hero.CollectSpiritStone(this, transaction);
            }
            else
            {
                transaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// The flag is cleared only on stone circles, and this method never completes the
        /// transaction itself, so a listener of SpiritStoneCollected has to accept and complete it.
        /// </summary>
        public void CollectSpiritStone(Creature creature, SimpleTransaction completeTransaction)
        {
            if (Type == TileType.StoneCircle)
            {
                StoneCircleStateData.HasSpiritStone = false;
            }
            IMessage<Message.SpiritStoneCollected, Tile, Creature, SimpleTransaction>.Send(this, creature, completeTransaction, LogTag.None);
        }

        #endregion

        #region Settlement

        #region Encountering

        /// <summary>
        /// Makes one sub-transaction for EncounterSettlement whose completion re-checks all its
        /// siblings in the shared list.
        /// </summary>
        SimpleTransaction GetSettlementEncounterTransaction(List<SimpleTransaction> transactions, SimpleTransaction encounterTransaction)
        {
            SimpleTransaction transaction = SimpleTransaction.Create();
            transaction.InsertCompleteAction(() =>
            {
                CheckSettlementEncounterDone(transactions, transaction, encounterTransaction);
            });
            return transaction;
        }

        /// <summary>
        /// Returns while any other sub-transaction is still open; the caller's own transaction is
        /// skipped because its completion is what triggered this check. The encounter completes
        /// once nothing is open.
        /// </summary>
        void CheckSettlementEncounterDone(List<SimpleTransaction> transactions, SimpleTransaction thisTransaction, SimpleTransaction encounterTransaction)
        {
            foreach (SimpleTransaction transaction in transactions)
            {
                if (!transaction.Completed && transaction != thisTransaction)
                {
                    return;
                }
            }

            encounterTransaction.Complete();
        }

        /// <summary>
        /// The first sub-transaction is a placeholder kept open until the final loop, so an action
        /// that completes at once cannot finish the encounter early. Capture takes precedence over
        /// terrorising, and unterrorising can happen before either; a creature that unterrorises
        /// and captures makes three sub-transactions.
        /// </summary>
        public void EncounterSettlement(Creature creature, SimpleTransaction encounterTransaction)
        {
            encounterTransaction.Accept(); // Accept the transaction now. Complete called in CheckSettlementEncounterDone.
            List<SimpleTransaction> transactions = new List<SimpleTransaction>();
            transactions.Add(GetSettlementEncounterTransaction(transactions, encounterTransaction));

            if (creature.ShouldUnterroriseSettlements())
            {
                transactions.Add(GetSettlementEncounterTransaction(transactions, encounterTransaction));
                UnterroriseSettlement(creature, transactions[transactions.Count - 1]);
            }

            if (creature.ShouldCaptureSettlements())
            {
                transactions.Add(GetSettlementEncounterTransaction(transactions, encounterTransaction));
                CaptureSettlement(creature, SettlementOwnerChangeSource.HeroClaim, transactions[transactions.Count - 1]);
            }
            else if (creature.ShouldTerroriseSettlements())
            {
                transactions.Add(GetSettlementEncounterTransaction(transactions, encounterTransaction));
                TerroriseSettlement(creature, creature.GetTerroriseSource(), transactions[transactions.Count - 1]);
            }

            // Completes the placeholder and any sub-transaction no listener accepted; the last of
            // these to finish completes the encounter.
            foreach (SimpleTransaction transaction in transactions)
            {
                if (!transaction.Accepted)
                {
                    transaction.AcceptAndComplete();
                }
            }
        }

        #endregion

        /// <summary>
        /// Acts only on a terrorised settlement; heroes also gain one Prestige, and in every case
        /// the transaction ends up completed.
        /// </summary>
        public void UnterroriseSettlement(Creature rescuer, SimpleTransaction rescueTransaction)
        {
            Log.Assert(Type == TileType.Settlement);
            SettlementStateData stateData = SettlementStateData;

            if (stateData.Terrorised)
            {
                if (rescuer is Hero)
                {
                    rescuer.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, 1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.RescueSettlement);
                }

                stateData.Terrorised = false;
                IMessage<Message.SettlementUnterrorised, Tile, Creature, SimpleTransaction>.Send(this, rescuer, rescueTransaction, LogTag.Gameplay);
            }

            if (!rescueTransaction.Accepted)
            {
                rescueTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Nothing changes when the new owner already owns it. Released is sent while Owner still
        /// holds the old value, then PreviousOwner is recorded before Captured, and both owners get
        /// a count-changed message.
        /// </summary>
        public void CaptureSettlement(Creature newOwner, SettlementOwnerChangeSource source, SimpleTransaction captureTransaction)
        {
            Log.Assert(Type == TileType.Settlement);
            SettlementStateData stateData = SettlementStateData;

            if (stateData.Owner != newOwner)
            {
                if (stateData.Owner != null)
                    IMessage<Message.SettlementReleased, Tile, SettlementStateData, SettlementOwnerChangeSource>.Send(this, stateData, source, LogTag.Gameplay);

                stateData.PreviousOwner = stateData.Owner;
                stateData.Owner = newOwner;
                
                IMessage<Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>.Send(this, stateData, source, captureTransaction, LogTag.Gameplay);

                if (stateData.PreviousOwner != null)
                    IMessage<Message.SettlementCountChanged, Creature>.Send(stateData.PreviousOwner, LogTag.None);

                if (stateData.Owner != null)
                    IMessage<Message.SettlementCountChanged, Creature>.Send(stateData.Owner, LogTag.None);
            }

            if (!captureTransaction.Accepted)
            {
                captureTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// An already terrorised settlement is left alone. Otherwise the owner is released and
        /// cleared, PreviousOwner is kept, and only that previous owner gets a count-changed
        /// message.
        /// </summary>
        public void TerroriseSettlement(Creature terroriser, SettlementOwnerChangeSource source, SimpleTransaction terroriseTransaction)
        {
            Log.Assert(Type == TileType.Settlement);
            SettlementStateData stateData = SettlementStateData;

            if (!stateData.Terrorised)
            {
                if (stateData.Owner != null)
                    IMessage<Message.SettlementReleased, Tile, SettlementStateData, SettlementOwnerChangeSource>.Send(this, stateData, source, LogTag.Gameplay);

                stateData.PreviousOwner = stateData.Owner;
                stateData.Owner = null;
                stateData.Terrorised = true;

                IMessage<Message.SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction>.Send(this, stateData, terroriser, terroriseTransaction, LogTag.Gameplay);

                if (stateData.PreviousOwner != null)
                    IMessage<Message.SettlementCountChanged, Creature>.Send(stateData.PreviousOwner, LogTag.None);
            }

            if (!terroriseTransaction.Accepted)
            {
                terroriseTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// The three settlement getters assert the tile type, then read straight from the
        /// settlement state.
        /// </summary>
        public Creature GetSettlementOwner()
        {
            Log.Assert(Type == TileType.Settlement);
            return SettlementStateData.Owner;
        }

        public int GetSettlementValue()
        {
            Log.Assert(Type == TileType.Settlement);
            return SettlementStateData.Value;
        }

        public bool IsSettlementTerrorised()
        {
            Log.Assert(Type == TileType.Settlement);
            return SettlementStateData.Terrorised;
        }

        #endregion

        #region StoneCircle

        /// <summary>
        /// Only starts the spawn effects through the message; HasSpiritStone is set later by
        /// CompleteSpawnSpiritStone, and the transaction may be null here.
        /// </summary>
        public void SpawnSpiritStone(Creature spawningCreature = null, SimpleTransaction transaction = null) // Spawning creature can be null when spawning spirit stones at game start
        {
            Log.Assert(Type == TileType.StoneCircle);
            StoneCircleStateData stateData = StoneCircleStateData;

            if (!stateData.HasSpiritStone)
            {
                IMessage<Message.SpiritStoneSpawned, Tile, Creature, SimpleTransaction>.Send(this, spawningCreature, transaction, LogTag.Gameplay); // Start spawn effects, complete is implicit
            }

            if (transaction != null && !transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Sets the stone, pushes the next charge night forward, and lets a creature already
        /// standing here collect it using the same transaction. Unlike SpawnSpiritStone, the
        /// transaction must not be null.
        /// </summary>
        public void CompleteSpawnSpiritStone(SimpleTransaction transaction)
        {
			Log.Assert(Type == TileType.StoneCircle);
            StoneCircleStateData stateData = StoneCircleStateData;

            if (!stateData.HasSpiritStone)
            {
                stateData.HasSpiritStone = true;
                // With NightToSpawn 3 and a default night count of 2, the value becomes 5, so
                // StoneCircleHasCharge stays false until NightIndex reaches 5.
                stateData.NightToSpawn += Game.Instance.Config.DefaultNightCount;

                // If any Creatures are on a stone circle with a spirit stone, they will collect the spirit stone.
                Creature creature = Game.Instance.FindFirstPlaceable<Creature>(MapPos);
                if (creature != null && creature.ShouldCollectSpiritStones())
                {
                    creature.CollectSpiritStone(this, transaction);
                }
            }
            else
            {
                Log.Warn("TileManager.CompleteSpawnSpiritStone called but stateData.HasSpiritStone is already true!");
            }

            if (!transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        public bool StoneCircleHasSpiritStone()
        {
            Log.Assert(Type == TileType.StoneCircle);
            return StoneCircleStateData.HasSpiritStone;
        }

        /// <summary>
        /// The circle is charged once the current night index has reached the stored spawn night.
        /// </summary>
        public bool StoneCircleHasCharge()
        {
            Log.Assert(Type == TileType.StoneCircle);
            return StoneCircleStateData.NightToSpawn <= Game.Instance.NightIndex;
        }

        #endregion

        #endregion

        public override string ToString()
        {
            return string.Format("[Tile: Pos={0}, Type={1}]", MapPos, Type);
        }

        /// <summary>
        /// Forwards the hook to base, state data and status effects, and to the peril only when one
        /// exists.
        /// </summary>
        public override void OnSaveGamePreSerialize()
        {
            base.OnSaveGamePreSerialize();

            _stateData.OnSaveGamePreSerialize();
            StatusEffectList.OnSaveGamePreSerialize();
            if (Peril != null)
            {
                Peril.OnSaveGamePreSerialize();
            }
        }

        /// <summary>
        /// Mirrors the pre-serialize hook after loading, with the same null check on the peril.
        /// </summary>
        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();

            _stateData.OnSaveGameDeserialized();
            StatusEffectList.OnSaveGameDeserialized();
            if (Peril != null)
            {
                Peril.OnSaveGameDeserialized();
            }
        }
    }
}
