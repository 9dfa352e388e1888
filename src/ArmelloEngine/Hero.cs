/*
 * Models a player-controlled creature that finds its owner through a stored turn-taker id and
 * keeps its castle and palace-quest positions. It installs five special statuses when constructed
 * and subscribes to phase messages for the dusk magic reset and the dawn gold income. Its death,
 * move and combat overrides add bounty, prestige and rot rules around the base creature behaviour,
 * and refresh the owning player's card data. After a save game loads, it rebuilds its config from
 * the asset id and returns a dead hero to its castle. HeroConfig and StatsConfig hold per-hero
 * tuning values, with copy constructors.
 */
using System;
using System.Collections.Generic;
using ES2Internal;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Hero : Creature
    {
        /// <summary>
        /// Only the id is serialized. The turn taker object is looked up from Game on every access,
        /// so the link survives a save and load.
        /// </summary>
        [JsonProperty] private TurnTakerId _turnTakerId;

        private Hero() { }

        /// <summary>
        /// heroConfig must not be null, because its StatsConfig is read in the base call before the
        /// body runs. castleStartPos is both the creature's start position and CastlePos.
        /// </summary>
        public Hero(CreatureConfig creatureConfig, InstanceId instanceId, Pos castleStartPos, Pos palaceQuestPos, ITurnTaker turnTaker, HeroConfig heroConfig)
            : base(creatureConfig, instanceId, heroConfig.StatsConfig, castleStartPos)
        {
            CreatureStats.SetHeroStats(heroConfig);

            _turnTakerId = turnTaker.Id;
            CastlePos = castleStartPos;
            PalaceQuestPos = palaceQuestPos;
            HeroConfig = heroConfig;

            // Each slot is indexed by the SpecialStatusType value cast to int. The typed
            // properties below use direct casts, so a slot holding the wrong class throws
            // InvalidCastException.
            SpecialStatuses[(int)SpecialStatusType.Bounty] = new Bounty(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Bounty));
            SpecialStatuses[(int)SpecialStatusType.Evade] = new Evade(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Evade));
            SpecialStatuses[(int)SpecialStatusType.Scout] = new Scout(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Scout));
            SpecialStatuses[(int)SpecialStatusType.Scarcasting] = new Scarcasting(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Scarcasting));
            SpecialStatuses[(int)SpecialStatusType.QuestVision] = new QuestVision(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.QuestVision));
        }

        public override ITurnTaker GetTurnTaker()
        {
            return Game.Instance.GetTurnTaker(_turnTakerId);
        }

        public override TurnTakerId TurnTakerId { get { return _turnTakerId; } }

        /// <summary>
        /// Direct cast: if the turn taker is not a Player, this throws rather than returning null.
        /// </summary>
        public Player Player { get { return (Player)GetTurnTaker(); } }
        /// <summary>
        /// Not a JSON property, so a save does not store it; OnSaveGameDeserialized reloads it by
        /// AssetId.
        /// </summary>
        public HeroConfig HeroConfig { get; private set; }

        [JsonProperty] public Pos CastlePos { get; private set; }

        [JsonProperty] public Pos PalaceQuestPos { get; private set; }

        public GameDatabaseAssetId ClanAssetId { get { return HeroConfig.ClanAssetId; } }

        /// <summary>
        /// True only while MapPos equals CastlePos exactly.
        /// </summary>
        public bool InCastle { get { return MapPos == CastlePos; } }

        public override bool CanBeAmbushed { get { return true; } }

        public LoadoutItem DayNightBonus { get { return GetFirstLoadoutItem(LoadoutItemType.DayNightBonus); } }

        public LoadoutItem TrickeryDiscount { get { return GetFirstLoadoutItem(LoadoutItemType.TrickeryDiscount); } }

        public LoadoutItem HeroPower { get { return GetFirstLoadoutItem(LoadoutItemType.HeroPower); } }

        public Bounty Bounty { get { return (Bounty)(SpecialStatuses[(int)SpecialStatusType.Bounty]); } }

        public Evade Evade { get { return (Evade)(SpecialStatuses[(int)SpecialStatusType.Evade]); } }

        public Scout Scout { get { return (Scout)(SpecialStatuses[(int)SpecialStatusType.Scout]); } }

        public Scarcasting Scarcasting { get { return (Scarcasting)(SpecialStatuses[(int)SpecialStatusType.Scarcasting]); } }

        public QuestVision QuestVision { get { return (QuestVision)(SpecialStatuses[(int)SpecialStatusType.QuestVision]); } }

        public override void Init()
        {
            base.Init();
            // Handlers are registered here rather than in the constructor, so they take effect
            // only once Init has run. Night start resets magic and day start pays income.
            MessageRegister.Add<TurnManager.Message.NightPhaseStart>(PayMagic);
            MessageRegister.Add<TurnManager.Message.DayPhaseStart>(OnDayStart);
        }

        public override void Setup()
        {
            base.Setup();
            // Prologue only: moves the hero to the setup's StartingPos when a setup exists for
            // this asset and its position is valid. Otherwise the position from base setup stays.
            if (Game.Instance.GameMode == GameMode.Prologue && Game.Instance.PrologueConfig != null)
            {
                PrologueCreatureSetup creatureSetup = Game.Instance.PrologueConfig.GetCreatureSetup(AssetId);
                if (creatureSetup != null)
                {
                    if (creatureSetup.StartingPos != Pos.InvalidPos)
                        MapPos = creatureSetup.StartingPos;
                }
            }
        }

        public override void EndCombat(CombatResult result)
        {
            base.EndCombat(result);
            // Card data is refreshed after the base combat end, so it reflects the post-combat
            // stats.
            Player.UpdateCardData();
        }

        public override void BeginDeath(Action onComplete = null)
        {
            // Stealth is broken before any kill rewards or the base death sequence run.
            Stealth.BreakStealth();

            // Deaths with no killer, or self-inflicted ones, skip bounty, prestige and rot
            // handling entirely.
            if (CreatureStats.Killer != null && CreatureStats.Killer != this)
            {
                var killer = CreatureStats.Killer;

                // Only a killer still alive claims the bounty, and only a killer that is itself a
                // Hero gains 1 prestige.
                if (!killer.CreatureStats.IsDead)
                {
                    Game.Instance.King.RequestClaimBounty(this, killer);
                    if (killer is Hero)
                        killer.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, 1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.KillingHero);
                }

                // Checked even when the killer is dead: dying to a Bane adds 1 rot unless
                // Corrupted is already active.
                if (killer is Bane && !Corrupted.IsActive)
                    CreatureStats.ChangeStatRelative(CreatureStatsType.Rot, 1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Death);
            }

            base.BeginDeath(onComplete);
        }

        public override void EndDeath(Action onComplete = null)
        {
            base.EndDeath(onComplete);
            // Every completed death costs 1 prestige. An active bounty is then cleared through the
            // King, if there is one, passing the killer, which may be null.
            CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, -1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Death);
            if (Game.Instance.King != null && Bounty.IsActive)
                Game.Instance.King.RequestClearBounty(this, CreatureStats.Killer);
        }

        public override void EndMove(SimpleTransaction moveCompleteTransaction)
        {
            base.EndMove(moveCompleteTransaction);
            // Ending a move on a palace tile asks the King to apply a bounty and then announces
            // EnterPalace. Card data is refreshed after every move, palace or not.
            if (GetTile().Category == TileCategory.Palace)
            {
                Game.Instance.King.RequestApplyBounty(this, false);
                Message.EnterPalace.Send(this, LogTag.None);
            }
            Player.UpdateCardData();
        }

        public override bool ShouldUnterroriseSettlements() { return true; }
        public override bool ShouldCaptureSettlements() { return true; }
        public override bool ShouldCollectSpiritStones() { return true; }

        private void PayMagic()
        {
            // Passes the difference Spirit minus Magic as a relative change, which sets Magic
            // equal to Spirit. For example, Spirit 4 and Magic 1 gives +3, and Magic 6 gives -2;
            // both end at 4.
            CreatureStats.ChangeStatRelative(CreatureStatsType.Magic, CreatureStats.Spirit - CreatureStats.Magic, CreatureHealthChangeSource.None, CreatureResourceChangeSource.DuskReset);
        }

        private void OnDayStart()
        {
            // Income starts at 1 and adds the value of each owned settlement whose owner is this
            // hero. For example, settlements worth 2 and 3 give 1 + 2 + 3 = 6 gold.
            int treasuryPayment = 1;
            foreach (Tile tile in Game.Instance.TileManager.OwnedSettlements)
            {
                if (tile.GetSettlementOwner() == this)
                    treasuryPayment += tile.GetSettlementValue();
            }

            CreatureStats.ChangeStatRelative(CreatureStatsType.Gold, treasuryPayment, CreatureHealthChangeSource.None, CreatureResourceChangeSource.DawnIncome);
        }

        public void Respawn()
        {
            // Order matters: the hero is placed at the castle and healed before the Respawn
            // message goes out, so listeners see the restored state.
            SnapPosition(CastlePos);
            ResetBody();
            Message.Respawn.Send(this, LogTag.Gameplay);
        }

        public void ResetBody()
        {
            CreatureStats.ResetHealth(CreatureHealthChangeSource.Reset);
        }

        public override List<StatusEffect> SetCombatStat(Creature opponent)
        {
            // An evading defender fights with Wits, and the base stat selection is skipped, so no
            // status effects are returned.
            if (Evade.IsActive && CurrentCombatConfig.CombatRole == CombatRole.Defender)
            {
                CurrentCombatConfig.CombatStat = CreatureStatsType.Wits;
                return new List<StatusEffect>();
            }

            return base.SetCombatStat(opponent);
        }

        protected override void OnPhaseChange(PhaseType phaseType)
        {
            base.OnPhaseChange(phaseType);
            Player.UpdateCardData();
        }

        public override string ToString()
        {
            return string.Format("[Hero {0} ({1}): Pos={2}]", AssetIdString, InstanceId, MapPos);
        }

        /// <summary>
        /// Encounter steps for the hero's own active move. Only this list includes
        /// ConfirmMovementOntoPalace and DeductActionPoints.
        /// </summary>
        protected override TileEncounterState[] CalculateInitialActiveEncounterStates()
        {
            return new[]
            {
                TileEncounterState.Start,
                TileEncounterState.ContinueWhenReady,
                TileEncounterState.ConfirmMovementOntoPalace,
                TileEncounterState.DeductActionPoints,
                TileEncounterState.SwapTiles,
                TileEncounterState.PreCombat,
                TileEncounterState.Combat,
                TileEncounterState.MoveOntoTile,
                TileEncounterState.UpdateStatusEffects,
                TileEncounterState.CollectSpiritStone,
                TileEncounterState.HandleTileEffects,
                TileEncounterState.Peril,
                TileEncounterState.EncounterSettlement,
                TileEncounterState.Explore,
                TileEncounterState.Quest,
                TileEncounterState.SecretEncounter,
                TileEncounterState.Complete
            };
        }

        /// <summary>
        /// Steps for a move on the hero's turn that it did not take actively: the same as the
        /// active list without the palace confirmation and the action-point deduction.
        /// </summary>
        protected override TileEncounterState[] CalculateInitialPassiveOnTurnEncounterStates()
        {
            return new[]
            {
                TileEncounterState.Start,
                TileEncounterState.ContinueWhenReady,
                TileEncounterState.SwapTiles,
                TileEncounterState.PreCombat,
                TileEncounterState.Combat,
                TileEncounterState.MoveOntoTile,
                TileEncounterState.UpdateStatusEffects,
                TileEncounterState.CollectSpiritStone,
                TileEncounterState.HandleTileEffects,
                TileEncounterState.Peril,
                TileEncounterState.EncounterSettlement,
                TileEncounterState.Explore,
                TileEncounterState.Quest,
                TileEncounterState.SecretEncounter,
                TileEncounterState.Complete,
            };
        }

        /// <summary>
        /// Steps when the hero is moved outside its turn. There are no tile swap, combat, explore,
        /// quest or secret encounter steps.
        /// </summary>
        protected override TileEncounterState[] CalculateInitialPassiveOffTurnEncounterStates()
        {
            return new[]
            {
                TileEncounterState.Start,
                TileEncounterState.ContinueWhenReady,
                TileEncounterState.MoveOntoTile,
                TileEncounterState.UpdateStatusEffects,
                TileEncounterState.CollectSpiritStone,
                TileEncounterState.HandleTileEffects,
                TileEncounterState.Peril,
                TileEncounterState.EncounterSettlement,
                TileEncounterState.Complete,
            };
        }

        /// <summary>
        /// Steps run at the start of the hero's turn: a rumour choice and card draws before spirit
        /// stones, quests and secret encounters.
        /// </summary>
        protected override TileEncounterState[] CalculateInitialStartTurnEncounterStates()
        {
            return new[]
            {
                TileEncounterState.Start,
                TileEncounterState.ContinueWhenReady,
                TileEncounterState.ChooseRumour,
                TileEncounterState.DrawCards,
                TileEncounterState.CollectSpiritStone,
                TileEncounterState.Quest,
                TileEncounterState.SecretEncounter,
                TileEncounterState.Complete,
            };
        }

        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();

            // HeroConfig is not serialized, so it is fetched again by AssetId before anything else
            // relies on it.
            HeroConfig = EngineDataManager.Instance.GetHeroConfig(AssetId);

            // A hero saved while dead is placed at its castle directly and healed, with LastPos
            // recording where it died. No Respawn message is sent here.
            if (CreatureStats.IsDead)
            {
                LastPos = MapPos;
                MapPos = CastlePos;
                ResetBody();
            }
        }

        /// <summary>
        /// Message types the hero sends through Send.
        /// </summary>
        public class Message
        {
            public class Respawn : IMessage<Respawn, Hero> { }

            public class EnterPalace : IMessage<EnterPalace, Hero> { }

            public class HeroPowerActivated : IMessage<HeroPowerActivated, Hero> { }
        }
    }

    /// <summary>
    /// Per-hero tuning data: starting attributes, clan, starting gold and spirit stones, loadout
    /// item references, and combat stats.
    /// </summary>
    [Serializable]
    public class HeroConfig : EngineData
    {
        public int Prestige = 0;
        public int Spirit = 0;
        public int Wits = 0;
        public int InitialGold = 0;
        public Gender Gender;
        [GameDatabaseAssetIdPopup(typeof(ClanAsset))]
        public GameDatabaseAssetId ClanAssetId;
        public int InitialSpiritStones = 0;
        [GameDatabaseAssetIdPopup(typeof(LoadoutItemAsset))]
        public GameDatabaseAssetId HeroPowerLoadoutItem = GameDatabaseAssetId.Invalid;
        [GameDatabaseAssetIdPopup(typeof(LoadoutItemAsset))]
        public GameDatabaseAssetId OverrideClanBonusLoadoutItemAssetId;

        public StatsConfig StatsConfig = new StatsConfig();

        public HeroConfig() { }
        /// <summary>
        /// The copy gets a new StatsConfig instance, so changing the copy's stats leaves the source
        /// untouched.
        /// </summary>
        public HeroConfig(HeroConfig other) : base(other)
        {
            StatsConfig = new StatsConfig(other.StatsConfig);
            Prestige = other.Prestige;
            Spirit = other.Spirit;
            Wits = other.Wits;
            InitialGold = other.InitialGold;
            ClanAssetId = other.ClanAssetId;
            InitialSpiritStones = other.InitialSpiritStones;
            HeroPowerLoadoutItem = other.HeroPowerLoadoutItem;
            OverrideClanBonusLoadoutItemAssetId = other.OverrideClanBonusLoadoutItemAssetId;
        }
    }

    /// <summary>
    /// Plain combat and action-point settings, read by Hero's base constructor.
    /// </summary>
    [Serializable]
    public class StatsConfig
    {
        public int Fight = 0;
        public int Health = 0;
        public int Body = 0;
        public int Rot = 0;

        public int RefillActionPoints = 0;
        public bool ShouldLoseAllAPOnPalaceTiles;

        public StatsConfig() { }
        public StatsConfig(StatsConfig other)
        {
            Fight = other.Fight;
            Health = other.Health;
            Body = other.Body;
            Rot = other.Rot;
            RefillActionPoints = other.RefillActionPoints;
            ShouldLoseAllAPOnPalaceTiles = other.ShouldLoseAllAPOnPalaceTiles;
        }
    }
}
