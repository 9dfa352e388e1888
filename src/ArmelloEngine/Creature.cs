using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The base of heroes and NPCs: a placeable with stats, status effects, equipment and special
    /// statuses that moves, fights and dies. Moves and deaths are two-step: Begin sends a message
    /// with a transaction the views may hold while they animate, and End runs when it completes.
    /// Only members marked JsonProperty are saved; the rest is rebuilt in OnSaveGameDeserialized.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class Creature : Placeable
    {
        public const int EquipSlotCount = 3;

        #region Message

        public class Message
        {
            public class MoveStart : IMessage<MoveStart, Creature, CreatureMoveType, SimpleTransaction> { }
            public class MoveEnd : IMessage<MoveEnd, Creature, SimpleTransaction> { }
            public class SnapPosition : IMessage<SnapPosition, Creature, SimpleTransaction> { }
            public class DeathBegin : IMessage<DeathBegin, Creature, SimpleTransaction> { }
            public class DeathEnd : IMessage<DeathEnd, Creature, SimpleTransaction> { }
            public class CombatBegin : IMessage<CombatBegin, Creature> { }
            public class CombatEnd : IMessage<CombatEnd, Creature> { }
            public class EquipCard : IMessage<EquipCard, Creature, Card, int> { }
            public class UnequipCard : IMessage<UnequipCard, Creature, Card, UnequippedCardDestination, int> { }
            /// <summary>
            /// A strike before combat: the views play it and complete the first transaction; the
            /// damage lands when they complete the second.
            /// </summary>
            public class BowStrike : IMessage<BowStrike, Creature, Creature, SimpleTransaction, SimpleTransaction> { }
            public class StartCardBurning : IMessage<StartCardBurning, Creature, CardBurnContext> { }
            public class CompleteCardBurning : IMessage<CompleteCardBurning, Creature, CardBurnContext> { }
            public class RollDiceEarly : IMessage<RollDiceEarly, Creature> { }
            public class RerollDice : IMessage<RerollDice, Creature> { }
        }

        #endregion

        #region Fields

        [JsonProperty] private GameDatabaseAssetId _assetId;
        [JsonProperty] private List<GameDatabaseAssetId> _loadoutItemIds = new List<GameDatabaseAssetId>();
        [JsonProperty] private InstanceId[] _equippedItemIds;
        [JsonProperty] private InstanceId[] _equippedFollowerIds;
        [JsonProperty] private Pos _lastPos = Pos.InvalidPos;

        private List<Action> _deathCompleteActions;
        private bool _deathEnded;
        private ConsumableCardEffects _consumableCardEffects;
        private EquippableCardEffects _equippableCardEffects;

        #endregion

        #region Ctor

        protected Creature()
        {
            SpecialStatuses = new SpecialStatus[Enum.GetValues(typeof(SpecialStatusType)).Length];
            EquippedItemSlots = new Card[EquipSlotCount];
            EquippedFollowerSlots = new Card[EquipSlotCount];
            LoadoutItems = new List<LoadoutItem>();
            MessageRegister = new MessageRegister();
        }

        /// <summary>
        /// Builds the stats from statsConfig. With initializeStats, health starts at Body and magic
        /// at Spirit; without it the configured values stand (the King's health counts down the
        /// game).
        /// </summary>
        protected Creature(CreatureConfig creatureConfig, InstanceId instanceId, StatsConfig statsConfig, Pos startPos, bool initializeStats = true)
            : base(startPos, instanceId)
        {
            SpecialStatuses = new SpecialStatus[Enum.GetValues(typeof(SpecialStatusType)).Length];
            EquippedItemSlots = new Card[EquipSlotCount];
            EquippedFollowerSlots = new Card[EquipSlotCount];
            LoadoutItems = new List<LoadoutItem>();
            MessageRegister = new MessageRegister();

            CreatureConfig = creatureConfig;
            _assetId = creatureConfig.AssetId;

            StatusEffectList = new CreatureStatusEffectList(this);
            CreateSkills();
            CreatureStats = new CreatureStats(this, statsConfig);
            if (initializeStats)
            {
                CreatureStats.SetToStartValues();
            }

            Corrupted.Sync();
            CreatureState = CreatureState.Idle;
            Init();
        }

        private void CreateSkills()
        {
            Stealth = new Stealth(this);
            Corrupted = new Corrupted(this);
            Poisoned = new Poisoned(this);
            Infected = new Infected(this);
            _consumableCardEffects = new ConsumableCardEffects(this);
            _equippableCardEffects = new EquippableCardEffects(this);
        }

        #endregion

        #region Properties

        public GameDatabaseAssetId AssetId { get { return _assetId; } }

        public string AssetIdString { get { return EngineDataManager.Instance.LookupAssetIdString(_assetId); } }

        public CreatureConfig CreatureConfig { get; private set; }

        [JsonProperty] public CreatureStats CreatureStats { get; private set; }

        [JsonProperty] public CreatureStatusEffectList StatusEffectList { get; private set; }

        [JsonProperty] public SpecialStatus[] SpecialStatuses { get; private set; }

        public Stealth Stealth { get; private set; }
        public Corrupted Corrupted { get; private set; }
        public Poisoned Poisoned { get; private set; }
        public Infected Infected { get; private set; }

        public List<LoadoutItem> LoadoutItems { get; private set; }

        public Card[] EquippedItemSlots { get; private set; }
        public Card[] EquippedFollowerSlots { get; private set; }

        public List<Card> EquippedItems { get { return FilledSlots(EquippedItemSlots); } }
        public List<Card> EquippedFollowers { get { return FilledSlots(EquippedFollowerSlots); } }

        public List<Card> EquippedCards
        {
            get
            {
                List<Card> cards = EquippedItems;
                cards.AddRange(EquippedFollowers);
                return cards;
            }
        }

        protected MessageRegister MessageRegister { get; private set; }

        public CreatureState CreatureState { get; set; }

        public bool IsIdle { get { return CreatureState == CreatureState.Idle; } }

        /// <summary>
        /// Busy while animating, spawning, fighting or dying, and for the whole of a tile
        /// encounter.
        /// </summary>
        public bool Busy { get { return !IsIdle || CurrentTileEncounter != null; } }

        public TileEncounter CurrentTileEncounter { get; set; }

        public CombatConfig CurrentCombatConfig { get; private set; }
        public DiceRollConfig CurrentDiceRollConfig { get; private set; }
        public CombatResult.Result LastCombatResult { get; set; }

        /// <summary>
        /// The tile an NPC heads for instead of choosing its own target.
        /// </summary>
        public Tile FocusTile { get; set; }

        /// <summary>
        /// Where the creature is moving to while a move plays; InvalidPos otherwise.
        /// </summary>
        public Pos TargetPos { get; private set; } = Pos.InvalidPos;

        /// <summary>
        /// Where the creature stood before its last move or respawn.
        /// </summary>
        public Pos LastPos
        {
            get { return _lastPos; }
            set { _lastPos = value; }
        }

        public virtual bool Interactable { get { return !CreatureStats.IsDead; } }

        public virtual bool CanBeAmbushed { get { return false; } }

        public abstract TurnTakerId TurnTakerId { get; }

        public abstract ITurnTaker GetTurnTaker();

        #endregion

        #region Setup

        /// <summary>
        /// Registers the creature's message handlers; runs once it is built and again after
        /// loading.
        /// </summary>
        public virtual void Init()
        {
            MessageRegister.Add<TurnManager.Message.PhaseStart, PhaseType>(OnPhaseChange);
            MessageRegister.Add<CreatureStats.Message.ChangeRot, CreatureStatsChange>(OnChangeRot);
            MessageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnChangeHealth);
            MessageRegister.Add<CreatureStatusEffectList.Message.GainStatusEffect, Creature, StatusEffect>(OnStatusEffectsChanged);
            MessageRegister.Add<CreatureStatusEffectList.Message.LoseStatusEffect, Creature, StatusEffect>(OnStatusEffectsChanged);
        }

        /// <summary>
        /// Equips the creature's loadout: for a prologue creature the items its setup lists, for a
        /// hero its hero power, its clan's bonus and the signet and amulet its player chose, and
        /// for the King the hero power the game config names.
        /// </summary>
        public virtual void Setup()
        {
            List<GameDatabaseAssetId> loadoutItemIds = new List<GameDatabaseAssetId>();

            PrologueCreatureSetup prologueSetup = null;
            if (Game.Instance.GameMode == GameMode.Prologue && Game.Instance.PrologueConfig != null)
            {
                prologueSetup = Game.Instance.PrologueConfig.GetCreatureSetup(AssetId);
            }

            Hero hero = this as Hero;
            if (prologueSetup != null && prologueSetup.LoadoutItems != null && prologueSetup.LoadoutItems.Length > 0)
            {
                loadoutItemIds.AddRange(prologueSetup.LoadoutItems);
            }
            else if (hero != null)
            {
                loadoutItemIds.Add(hero.HeroConfig.HeroPowerLoadoutItem);
                LoadoutItem clanBonus = EngineDataManager.Instance.GetClanBonusLoadoutItem(AssetId);
                if (clanBonus != null)
                {
                    loadoutItemIds.Add(clanBonus.AssetId);
                }
                Player player = Game.Instance.GetPlayer((PlayerId)(int)TurnTakerId);
                if (player != null)
                {
                    loadoutItemIds.Add(player.PreGameConfig.ChosenSignetId);
                    loadoutItemIds.Add(player.PreGameConfig.ChosenAmuletId);
                }
            }
            else if (this is King)
            {
                loadoutItemIds.Add(Game.Instance.Config.KingHeroPowerAssetId);
            }

            foreach (GameDatabaseAssetId loadoutItemId in loadoutItemIds)
            {
                LoadoutItem loadoutItem = EngineDataManager.Instance.GetLoadoutItem(loadoutItemId);
                if (loadoutItem != null)
                {
                    EquipLoadoutItem(loadoutItem);
                }
            }
        }

        /// <summary>
        /// Unregisters every handler of the creature, its stats and its status effects.
        /// </summary>
        public virtual void Reset()
        {
            MessageRegister.Clear();
            CreatureStats.Reset();
            StatusEffectList.Reset();
        }

        private void EquipLoadoutItem(LoadoutItem loadoutItem)
        {
            LoadoutItems.Add(loadoutItem);
            _loadoutItemIds.Add(loadoutItem.AssetId);

            foreach (LoadoutItemEffect effect in loadoutItem.Effects)
            {
                if (effect.Type == LoadoutItemEffectType.StatusEffect)
                {
                    StatusEffectList.AddStatus(effect.StatusEffectConfig, null, this, loadoutItem);
                }
            }
        }

        public LoadoutItem GetFirstLoadoutItem(LoadoutItemType loadoutItemType)
        {
            return LoadoutItems.Find(item => item.Type == loadoutItemType);
        }

        public string GetLocalizedName()
        {
            return GameDatabaseManager.Instance.GetCreatureAsset(AssetId).LocalizedName;
        }

        #endregion

        #region Hostility and visibility

        /// <summary>
        /// Any other living creature that can be interacted with; NPCs narrow this down.
        /// </summary>
        public virtual bool IsHostileTo(Creature creature)
        {
            return creature != null && creature != this && creature.Interactable;
        }

        public virtual bool CanAttack(Creature creature)
        {
            var context = new Dictionary<string, object>();
            Hero hero = this as Hero;
            CombatValidator.FillContext(context, this, CreatureStats, hero != null ? hero.CastlePos : Pos.InvalidPos);
            return new CombatValidator().IsValid(creature.MapPos, context);
        }

        /// <summary>
        /// A stealthed creature is seen only by itself and by a scout whose sight covers its tile.
        /// With checkCurrentTile, stealth is judged by what the creature's tile allows rather than
        /// by its current state.
        /// </summary>
        public bool IsVisibleTo(Creature viewer, bool checkCurrentTile = false)
        {
            bool stealthed = checkCurrentTile
                ? Stealth.IsAvailable(Game.Instance.TurnManager.CurrentPhase, GetTile())
                : Stealth.IsActive;
            if (!stealthed || viewer == this)
            {
                return true;
            }

            if (viewer != null)
            {
                Scout scout = viewer.GetSpecialStatus(SpecialStatusType.Scout) as Scout;
                if (scout != null && scout.HasScoutedTile(MapPos))
                {
                    return true;
                }
            }

            return false;
        }

        public bool IsVisibleToLocalPlayer(bool checkCurrentTile = false)
        {
            LocalPlayer localPlayer = Game.Instance.LocalPlayer;
            return localPlayer == null || IsVisibleTo(localPlayer.Hero, checkCurrentTile);
        }

        public SpecialStatus GetSpecialStatus(SpecialStatusType specialStatusType)
        {
            return SpecialStatuses[(int)specialStatusType];
        }

        #endregion

        #region Movement

        /// <summary>
        /// Puts the creature on the new tile and sends MoveStart; EndMove runs once the views have
        /// completed the move, and completes moveCompleteTransaction unless a MoveEnd listener
        /// takes it.
        /// </summary>
        public void BeginMove(Pos targetPos, CreatureMoveType moveType, SimpleTransaction moveCompleteTransaction)
        {
            LastPos = MapPos;
            TargetPos = targetPos;
            CreatureState = CreatureState.Moving;
            MapPos = targetPos;

            SimpleTransaction moveTransaction = SimpleTransaction.Create(() => EndMove(moveCompleteTransaction));
            IMessage<Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>.Send(this, moveType, moveTransaction, LogTag.Gameplay);
            if (!moveTransaction.Accepted)
            {
                moveTransaction.AcceptAndComplete();
            }
        }

        public virtual void EndMove(SimpleTransaction moveCompleteTransaction)
        {
            TargetPos = Pos.InvalidPos;
            CreatureState = CreatureState.Idle;
            RefreshStatuses();

            IMessage<Message.MoveEnd, Creature, SimpleTransaction>.Send(this, moveCompleteTransaction, LogTag.Gameplay);
            if (!moveCompleteTransaction.Accepted)
            {
                moveCompleteTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Places the creature at once, without a move or any tile encounter.
        /// </summary>
        public void SnapPosition(Pos pos)
        {
            LastPos = MapPos;
            MapPos = pos;
            RefreshStatuses();

            SimpleTransaction snapTransaction = SimpleTransaction.Create();
            IMessage<Message.SnapPosition, Creature, SimpleTransaction>.Send(this, snapTransaction, LogTag.Gameplay);
            if (!snapTransaction.Accepted)
            {
                snapTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// The tile a beaten creature falls back to; NPCs may take it from a preset path.
        /// </summary>
        public virtual Pos GetRetreatPos(Pos preferredPos)
        {
            return preferredPos;
        }

        protected Dictionary<string, object> MakeActiveMoveContext(CreatureStats creatureStats)
        {
            var context = new Dictionary<string, object>();
            ActiveMoveValidator.FillContext(context, this, creatureStats, GetTurnTaker());
            return context;
        }

        /// <summary>
        /// Stealth, scouting and the other standing states follow the creature's tile and effects.
        /// </summary>
        public void RefreshStatuses()
        {
            Stealth.Refresh();
            foreach (SpecialStatus specialStatus in SpecialStatuses)
            {
                if (specialStatus != null)
                {
                    specialStatus.Refresh();
                }
            }
        }

        #endregion

        #region Tile encounter steps

        /// <summary>
        /// The steps of a move the creature makes on its own turn.
        /// </summary>
        protected virtual TileEncounterState[] CalculateInitialActiveEncounterStates()
        {
            return new[]
            {
                TileEncounterState.Start,
                TileEncounterState.ContinueWhenReady,
                TileEncounterState.DeductActionPoints,
                TileEncounterState.SwapTiles,
                TileEncounterState.PreCombat,
                TileEncounterState.Combat,
                TileEncounterState.MoveOntoTile,
                TileEncounterState.UpdateStatusEffects,
                TileEncounterState.CollectSpiritStone,
                TileEncounterState.HandleTileEffects,
                TileEncounterState.EncounterSettlement,
                TileEncounterState.Complete
            };
        }

        protected virtual TileEncounterState[] CalculateInitialPassiveOnTurnEncounterStates()
        {
            return new[]
            {
                TileEncounterState.Start,
                TileEncounterState.ContinueWhenReady,
                TileEncounterState.MoveOntoTile,
                TileEncounterState.UpdateStatusEffects,
                TileEncounterState.CollectSpiritStone,
                TileEncounterState.HandleTileEffects,
                TileEncounterState.EncounterSettlement,
                TileEncounterState.Complete
            };
        }

        protected virtual TileEncounterState[] CalculateInitialPassiveOffTurnEncounterStates()
        {
            return CalculateInitialPassiveOnTurnEncounterStates();
        }

        protected virtual TileEncounterState[] CalculateInitialStartTurnEncounterStates()
        {
            return new[]
            {
                TileEncounterState.Start,
                TileEncounterState.CollectSpiritStone,
                TileEncounterState.Complete
            };
        }

        /// <summary>
        /// The steps a new tile encounter of this creature starts with.
        /// </summary>
        public TileEncounterState[] CalculateInitialEncounterStates(TileEncounterType encounterType, bool startTurn)
        {
            if (startTurn)
            {
                return CalculateInitialStartTurnEncounterStates();
            }

            switch (encounterType)
            {
                case TileEncounterType.ActiveMove:
                    return CalculateInitialActiveEncounterStates();
                case TileEncounterType.Spawn:
                    NPC npc = this as NPC;
                    return npc != null ? npc.SpawnEncounterStates.ToArray() : CalculateInitialPassiveOffTurnEncounterStates();
                default:
                    ITurnTaker turnTaker = GetTurnTaker();
                    return turnTaker != null && turnTaker.TurnState == TurnState.OnTurn
                        ? CalculateInitialPassiveOnTurnEncounterStates()
                        : CalculateInitialPassiveOffTurnEncounterStates();
            }
        }

        public virtual bool ShouldCaptureSettlements() { return false; }
        public virtual bool ShouldTerroriseSettlements() { return false; }
        public virtual bool ShouldUnterroriseSettlements() { return false; }
        public virtual bool ShouldCollectSpiritStones() { return false; }

        public virtual SettlementOwnerChangeSource GetTerroriseSource()
        {
            return SettlementOwnerChangeSource.BaneTerrorise;
        }

        /// <summary>
        /// The stone is counted once the collection has been shown, before whatever waits on the
        /// transaction goes on.
        /// </summary>
        public void CollectSpiritStone(Tile tile, SimpleTransaction transaction)
        {
            transaction.InsertCompleteAction(() =>
            {
                CreatureStats.ChangeStatRelative(CreatureStatsType.SpiritStones, 1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.None);
            });

            tile.CollectSpiritStone(this, transaction);
            if (!transaction.Accepted)
            {
                transaction.AcceptAndComplete();
            }
        }

        #endregion

        #region Phases and status effects

        protected virtual void OnPhaseChange(PhaseType phaseType)
        {
            Stealth.OnPhaseChange();
        }

        private void OnChangeRot(CreatureStatsChange statsChange)
        {
            if (statsChange.AffectedStats == CreatureStats)
            {
                Corrupted.Refresh();
            }
        }

        /// <summary>
        /// Health back above zero makes the creature mortal again.
        /// </summary>
        private void OnChangeHealth(CreatureStatsChange statsChange)
        {
            if (statsChange.AffectedStats == CreatureStats && !CreatureStats.IsDead)
            {
                _deathEnded = false;
            }
        }

        private void OnStatusEffectsChanged(Creature creature, StatusEffect statusEffect)
        {
            if (creature == this)
            {
                RefreshStatuses();
            }
        }

        public void AddStatusEffect(StatusEffectConfig statusEffectConfig)
        {
            StatusEffectList.AddStatus(statusEffectConfig, null, this, null);
        }

        #endregion

        #region Equipment

        public bool HasCardEquipped(GameDatabaseAssetId cardAssetId)
        {
            return EquippedCards.Exists(card => card.AssetId == cardAssetId);
        }

        /// <summary>
        /// Puts the card into the first free item or follower slot and applies its effects.
        /// Returns the slot, or -1 when every slot of its kind is taken.
        /// </summary>
        public int EquipCard(Card card, ITurnTaker cardPlayer = null)
        {
            Card[] slots = card.Type == CardType.Follower ? EquippedFollowerSlots : EquippedItemSlots;
            int slot = Array.IndexOf(slots, null);
            if (slot < 0)
            {
                Log.Warn(LogTag.Gameplay, "{0} has no free slot for {1}", this, card);
                return -1;
            }

            slots[slot] = card;
            _equippableCardEffects.ApplyEffect(card, cardPlayer != null ? cardPlayer : GetTurnTaker());
            IMessage<Message.EquipCard, Creature, Card, int>.Send(this, card, slot, LogTag.Gameplay);
            return slot;
        }

        /// <summary>
        /// Takes the card out of its slot and ends its effects; a discarded card goes back to its
        /// deck's discard pile, otherwise the caller decides where it goes.
        /// </summary>
        public void UnequipCard(Card card, UnequippedCardDestination destination)
        {
            Card[] slots = Array.IndexOf(EquippedItemSlots, card) >= 0 ? EquippedItemSlots : EquippedFollowerSlots;
            int slot = Array.IndexOf(slots, card);
            if (slot < 0)
            {
                Log.Warn(LogTag.Gameplay, "{0} has no {1} equipped", this, card);
                return;
            }

            slots[slot] = null;
            _equippableCardEffects.RemoveEffect(card);
            IMessage<Message.UnequipCard, Creature, Card, UnequippedCardDestination, int>.Send(this, card, destination, slot, LogTag.Gameplay);

            if (destination == UnequippedCardDestination.Discarded)
            {
                Game.Instance.DeckManager.GiveDiscardedCard(card);
            }
        }

        private static List<Card> FilledSlots(Card[] slots)
        {
            List<Card> cards = new List<Card>();
            foreach (Card card in slots)
            {
                if (card != null)
                {
                    cards.Add(card);
                }
            }
            return cards;
        }

        #endregion

        #region Cards played on the creature

        public PrecalculatedEffectResult PrecalculateCardEffectResult(Card card, bool isPeril)
        {
            return _consumableCardEffects.PrecalculateEffectResult(card);
        }

        /// <summary>
        /// Items, treasures and followers are equipped (and discarded when every slot of their
        /// kind is taken); any other card takes effect and is used up.
        /// </summary>
        public virtual void TakeCardEffect(Card card, ITurnTaker cardPlayer, StatChangeInfo statPaidInfo,
            PrecalculatedEffectResult precalculatedResult, SimpleTransaction<CardEffectResult> onCompleteTransaction)
        {
            if (card.IsEquippableItem || card.Type == CardType.Follower)
            {
                if (EquipCard(card, cardPlayer) < 0)
                {
                    Game.Instance.DeckManager.GiveDiscardedCard(card);
                }

                if (onCompleteTransaction != null)
                {
                    onCompleteTransaction.Accept();
                    onCompleteTransaction.Complete(CardEffectResult.None);
                }
                return;
            }

            _consumableCardEffects.ApplyEffect(card, cardPlayer, statPaidInfo, precalculatedResult, onCompleteTransaction);
        }

        #endregion

        #region Combat, perils and dice

        public virtual void BeginCombat(CombatConfig combatConfig)
        {
            CurrentCombatConfig = combatConfig;
            CurrentDiceRollConfig = combatConfig.DiceRollConfig;
            CreatureState = CreatureState.Combat;
            IMessage<Message.CombatBegin, Creature>.Send(this, LogTag.Combat);
        }

        public virtual void EndCombat(CombatResult result)
        {
            if (result != null)
            {
                LastCombatResult = result.GetCreatureResult(this);
            }
            LeaveCombat();
        }

        public virtual void AbortCombat()
        {
            LeaveCombat();
        }

        private void LeaveCombat()
        {
            CurrentCombatConfig = null;
            CurrentDiceRollConfig = null;
            if (CreatureState == CreatureState.Combat)
            {
                CreatureState = CreatureState.Idle;
            }
            IMessage<Message.CombatEnd, Creature>.Send(this, LogTag.Combat);
        }

        /// <summary>
        /// Fights with Fight unless a ChangeCombatStat effect names another stat (the first stat of
        /// its self changes). Returns the effects that set the stat.
        /// </summary>
        public virtual List<StatusEffect> SetCombatStat(Creature opponent)
        {
            List<StatusEffect> combatStatStatuses = new List<StatusEffect>();
            CreatureStatsType combatStat = CreatureStatsType.Fight;

            foreach (StatusEffect statusEffect in StatusEffectList.StatusEffects)
            {
                if (statusEffect.Type == StatusEffectType.ChangeCombatStat && statusEffect.IsActive()
                    && statusEffect.Config.SelfStatChanges.Count > 0)
                {
                    combatStat = statusEffect.Config.SelfStatChanges[0].StatsType;
                    combatStatStatuses.Add(statusEffect);
                }
            }

            CurrentCombatConfig.CombatStat = combatStat;
            return combatStatStatuses;
        }

        public void BeginPerilChallenge(DiceRollConfig diceRollConfig)
        {
            CurrentDiceRollConfig = diceRollConfig;
        }

        public void EndPerilChallenge()
        {
            CurrentDiceRollConfig = null;
        }

        public void StartCardBurning(CardBurnContext cardBurnContext)
        {
            IMessage<Message.StartCardBurning, Creature, CardBurnContext>.Send(this, cardBurnContext, LogTag.Dice);
        }

        public void CompleteCardBurning(CardBurnContext cardBurnContext)
        {
            IMessage<Message.CompleteCardBurning, Creature, CardBurnContext>.Send(this, cardBurnContext, LogTag.Dice);
        }

        public void RollDiceEarly()
        {
            IMessage<Message.RollDiceEarly, Creature>.Send(this, LogTag.Dice);
        }

        public void RerollDice()
        {
            IMessage<Message.RerollDice, Creature>.Send(this, LogTag.Dice);
        }

        /// <summary>
        /// The ResolveDie event for one of this creature's dice.
        /// </summary>
        public void ResolveDie(InstanceId dieInstanceId, bool rolled, DiceSymbol symbol, SimpleTransaction networkEventProcessedTransaction)
        {
            if (CurrentDiceRollConfig == null)
            {
                Log.Warn(LogTag.Dice, "{0} has no dice to resolve {1} on", this, dieInstanceId);
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            CurrentDiceRollConfig.ResolveDie(dieInstanceId, rolled, symbol, networkEventProcessedTransaction);
        }

        /// <summary>
        /// A symbol change of one of the creature's combat effects comes first. Otherwise swords
        /// hit and shields block; the sun hits by day and the moon by night. A burned sword
        /// pierces for a creature whose effects say so. Everything else misses.
        /// </summary>
        public SymbolResolver.Resolution ResolveSymbol(DiceSymbol symbol, CombatConfig combatConfig, PhaseType phase, RollResolveType resolveType)
        {
            StatusEffectCombatRole combatRole = combatConfig != null && combatConfig.CombatRole == CombatRole.Attacker ? StatusEffectCombatRole.Attacker : StatusEffectCombatRole.Defender;
            foreach (StatusEffect statusEffect in GetDiceStatusEffects(phase, StatusEffectContext.Combat, combatRole))
            {
                StatusEffectSymbolChangeConfig symbolChange = statusEffect.Config.SymbolChanges.List.Find(change => change.Symbol == symbol);
                if (symbolChange != null)
                {
                    return symbolChange.Resolution;
                }
            }

            switch (symbol)
            {
                case DiceSymbol.Sword:
                    if (resolveType == RollResolveType.Burned && HasSymbolResolutionChange(StatusEffectChangeSymbolResolutionDelegateType.BurnedSwordsPierce))
                    {
                        return SymbolResolver.Resolution.Pierce;
                    }
                    return SymbolResolver.Resolution.Hit;
                case DiceSymbol.Shield:
                    return SymbolResolver.Resolution.Block;
                case DiceSymbol.Sun:
                    return phase == PhaseType.Day ? SymbolResolver.Resolution.Hit : SymbolResolver.Resolution.Miss;
                case DiceSymbol.Moon:
                    return phase == PhaseType.Night ? SymbolResolver.Resolution.Hit : SymbolResolver.Resolution.Miss;
                default:
                    return SymbolResolver.Resolution.Miss;
            }
        }

        private bool HasSymbolResolutionChange(StatusEffectChangeSymbolResolutionDelegateType delegateType)
        {
            foreach (StatusEffect statusEffect in StatusEffectList.StatusEffects)
            {
                if (statusEffect.IsActive() && statusEffect.Config.ChangeSymbolResolutionDelegateType == delegateType)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A die of a burned card explodes once more when one of the creature's effects for the
        /// current roll (its combat, or else its peril) names the card's type.
        /// </summary>
        public bool ResolveBonusExplode(CardType burnedCardType)
        {
            if (burnedCardType == CardType.Invalid)
            {
                return false;
            }

            StatusEffectContext context = CurrentCombatConfig != null ? StatusEffectContext.Combat : StatusEffectContext.Perils;
            StatusEffectCombatRole combatRole = CurrentCombatConfig == null ? StatusEffectCombatRole.All
                : CurrentCombatConfig.CombatRole == CombatRole.Attacker ? StatusEffectCombatRole.Attacker : StatusEffectCombatRole.Defender;
            return GetDiceStatusEffects(Game.Instance.TurnManager.CurrentPhase, context, combatRole)
                .Exists(statusEffect => statusEffect.Config.BonusExplodeCardTypes.Contains(burnedCardType));
        }

        /// <summary>
        /// Symbols that explode on every roll, gathered from the creature's effects that work in
        /// the phase, context and combat role.
        /// </summary>
        public List<DiceSymbol> GetExplodes(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            return GetDiceSymbols(phase, context, combatRole, config => config.ExplodingSymbols);
        }

        /// <summary>
        /// Each listing explodes once; a symbol listed twice explodes twice.
        /// </summary>
        public List<DiceSymbol> GetLimitedExplodes(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            return GetDiceSymbols(phase, context, combatRole, config => config.LimitedExplodes);
        }

        public List<DiceSymbol> GetLimitedPierces(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            return GetDiceSymbols(phase, context, combatRole, config => config.LimitedPierces);
        }

        private List<DiceSymbol> GetDiceSymbols(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole, Func<StatusEffectConfig, HideableList_DiceSymbol> symbols)
        {
            List<DiceSymbol> diceSymbols = new List<DiceSymbol>();
            foreach (StatusEffect statusEffect in GetDiceStatusEffects(phase, context, combatRole))
            {
                diceSymbols.AddRange(symbols(statusEffect.Config).List);
            }
            return diceSymbols;
        }

        /// <summary>
        /// The effects that work in the phase, in the context (World effects count everywhere)
        /// and, unless they are for All, in the combat role; perils ask with All.
        /// </summary>
        private List<StatusEffect> GetDiceStatusEffects(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
        {
            return StatusEffectList.StatusEffects.FindAll(statusEffect =>
                (statusEffect.Config.ActivePhase == PhaseType.Both || statusEffect.Config.ActivePhase == phase)
                && (statusEffect.Context & (context | StatusEffectContext.World)) != 0
                && (statusEffect.Config.CombatRole == StatusEffectCombatRole.All || statusEffect.Config.CombatRole == combatRole));
        }

        #endregion

        #region Death

        /// <summary>
        /// Starts the death: DeathBegin goes out with a transaction the views may hold, and
        /// EndDeath runs when it completes. A call while the creature is already dying only adds
        /// onComplete to what runs at the end; one after the death has ended runs it at once.
        /// </summary>
        public virtual void BeginDeath(Action onComplete = null)
        {
            if (_deathEnded)
            {
                if (onComplete != null)
                {
                    onComplete();
                }
                return;
            }

            if (_deathCompleteActions != null)
            {
                if (onComplete != null)
                {
                    _deathCompleteActions.Add(onComplete);
                }
                return;
            }

            _deathCompleteActions = new List<Action>();
            if (onComplete != null)
            {
                _deathCompleteActions.Add(onComplete);
            }

            CreatureState = CreatureState.Dying;

            SimpleTransaction deathTransaction = SimpleTransaction.Create(() => EndDeath());
            IMessage<Message.DeathBegin, Creature, SimpleTransaction>.Send(this, deathTransaction, LogTag.Gameplay);
            if (!deathTransaction.Accepted)
            {
                deathTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Ends the death and sends DeathEnd; onComplete and the actions gathered by BeginDeath run
        /// when its transaction completes. A dead hero stays where it fell until it respawns.
        /// </summary>
        public virtual void EndDeath(Action onComplete = null)
        {
            List<Action> completeActions = _deathCompleteActions ?? new List<Action>();
            _deathCompleteActions = null;
            _deathEnded = CreatureStats.IsDead;
            if (onComplete != null)
            {
                completeActions.Add(onComplete);
            }

            if (CreatureState == CreatureState.Dying)
            {
                CreatureState = CreatureState.Idle;
            }

            SimpleTransaction deathEndTransaction = SimpleTransaction.Create(() =>
            {
                foreach (Action action in completeActions)
                {
                    action();
                }
            });
            IMessage<Message.DeathEnd, Creature, SimpleTransaction>.Send(this, deathEndTransaction, LogTag.Gameplay);
            if (!deathEndTransaction.Accepted)
            {
                deathEndTransaction.AcceptAndComplete();
            }
        }

        #endregion

        #region ISaveGameData

        public override void OnSaveGamePreSerialize()
        {
            base.OnSaveGamePreSerialize();

            CreatureStats.OnSaveGamePreSerialize();
            StatusEffectList.OnSaveGamePreSerialize();
            _equippedItemIds = SlotIds(EquippedItemSlots);
            _equippedFollowerIds = SlotIds(EquippedFollowerSlots);
        }

        /// <summary>
        /// Cards and creatures are looked up by id, so the decks must be loaded first.
        /// </summary>
        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();

            CreatureConfig = EngineDataManager.Instance.GetCreatureConfig(_assetId);
            CreateSkills();
            CreatureStats.OnSaveGameDeserialized();
            StatusEffectList.OnSaveGameDeserialized(this);

            foreach (SpecialStatus specialStatus in SpecialStatuses)
            {
                if (specialStatus != null)
                {
                    specialStatus.OnSaveGameDeserialized(this);
                }
            }

            LoadoutItems = new List<LoadoutItem>();
            foreach (GameDatabaseAssetId loadoutItemId in _loadoutItemIds)
            {
                LoadoutItem loadoutItem = EngineDataManager.Instance.GetLoadoutItem(loadoutItemId);
                if (loadoutItem != null)
                {
                    LoadoutItems.Add(loadoutItem);
                }
            }

            RestoreSlots(_equippedItemIds, EquippedItemSlots);
            RestoreSlots(_equippedFollowerIds, EquippedFollowerSlots);

            Corrupted.Sync();
            CreatureState = CreatureState.Idle;
            Init();
        }

        private static InstanceId[] SlotIds(Card[] slots)
        {
            InstanceId[] ids = new InstanceId[slots.Length];
            for (int i = 0; i < slots.Length; i++)
            {
                ids[i] = slots[i] != null ? slots[i].InstanceId : InstanceId.Invalid;
            }
            return ids;
        }

        private static void RestoreSlots(InstanceId[] ids, Card[] slots)
        {
            if (ids == null)
            {
                return;
            }

            for (int i = 0; i < slots.Length && i < ids.Length; i++)
            {
                slots[i] = ids[i] != InstanceId.Invalid ? Game.Instance.DeckManager.GetCardByInstanceId(ids[i]) : null;
            }
        }

        #endregion
    }
}
