/*
 * Runs a patrolling guard creature that walks a patrol tile path supplied by the NPC manager and
 * moves one tile per action. StartTurn and TakeAction both call FindTarget. FindTarget runs
 * UpdateTargets, which sets FocusTile by patrol type and martial law and advances
 * NextPatrolTileIndex once the guard stands on its waypoint, then prefers a visible hostile
 * creature over the target tile. TakeAction follows a preset path or a computed path toward that
 * target and sends a tile encounter as authority, otherwise it ends the turn. The martial law and
 * palace recall flags are set through network-driven calls and cleared in OnEndTileEncounter when
 * the guard reaches its waypoint.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class KingsGuard : NPC
    {
        #region Instance Fields

        /// <summary>
        /// Only read through NightManeuversActive, so it has no effect outside the Night phase.
        /// </summary>
        [JsonProperty] private bool _nightManeuvers;
        /// <summary>
        /// Hex distance limit used by IsHostileTo; creatures farther away are not hostile, except
        /// in the prologue kill-player patrol, which returns before this check.
        /// </summary>
        [JsonProperty] private int _sightRange;

        /// <summary>
        /// Not serialized; shared by the pathfinding predicate and the final single-step check in
        /// TakeAction.
        /// </summary>
        ActiveMoveValidator _activeMoveValidator = new ActiveMoveValidator();

        #endregion

        private KingsGuard() {}

        /// <summary>
        /// Stats are not initialized by the base (false is passed). NextPatrolTileIndex is used
        /// directly as an index into the patrol path, so it must lie within the path for
        /// patrolType.
        /// </summary>
        public KingsGuard(CreatureConfig creatureConfig, InstanceId instanceId, StatsConfig statsConfig, Pos pos, int number, int sightRange, PatrolType patrolType, int nextPatrolTileIndex, PhaseType[] activePhases) : base(creatureConfig, instanceId, statsConfig, pos, false, activePhases)
        {
            Number = number;
            TurnPriority = -1;

            _sightRange = sightRange;

            PatrolType = patrolType;
            NextPatrolTileIndex = nextPatrolTileIndex;
        }

        #region Properties

        /// <summary>
        /// Serialized so that a priority changed through ModifyTurnPriority survives a save.
        /// </summary>
        [JsonProperty] public sealed override int TurnPriority { get; protected set; }

        public override bool IgnoreFirstTurn => true;
        public override bool RemoveOnDeath => true;

        [JsonProperty] public int NextPatrolTileIndex { get; private set; }

        [JsonProperty] public PatrolType PatrolType { get; private set; }

        /// <summary>
        /// Not serialized; it is recomputed at the start of each turn and on each action.
        /// </summary>
        public Placeable TargetPlaceable { get; private set; }

        [JsonProperty] public int Number { get; private set; }

        [JsonProperty] public bool MartialLaw { get; private set; }

        [JsonProperty] public bool RecalledToPalace { get; private set; }

        public bool NightManeuversActive
        {
            get  { return _nightManeuvers && Game.Instance.TurnManager.CurrentPhase == PhaseType.Night; } 
        }

        #endregion

        #region Methods

        /// <summary>
        /// The handler is registered for every tile encounter end, so OnEndTileEncounter filters
        /// out encounters that belong to other creatures.
        /// </summary>
        public override void Init()
        {
            base.Init();

            MessageRegister.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnEndTileEncounter);
        }

        /// <summary>
        /// The index is reset because it refers to positions in the previous patrol path, which may
        /// be shorter or ordered differently.
        /// </summary>
        public void SetPatrolType(PatrolType patrolType)
        {
            PatrolType = patrolType;
            NextPatrolTileIndex = 0;
        }

        /// <summary>
        /// Checks run in a fixed order: base hostility, never the King, prologue heroes always,
        /// then range and palace-area limits, Banes, and finally hero rules. Example: sight range
        /// 4, hero 3 hexes away, bounty inactive, King patrol, daytime gives false; the same case
        /// with night maneuvers active gives true.
        /// </summary>
        public override bool IsHostileTo(Creature creature)
        {
            if (!base.IsHostileTo(creature))
                return false;

            if (creature is King)
                return false;

            if (PatrolType == PatrolType.PrologueAct1KillPlayer && creature is Hero)
            {
                return true;
            }

            Tile otherTile = creature.GetTile();

            // A palace patrol ignores any creature that is not standing on a palace tile, however
            // close it is.
            if ((PatrolType == PatrolType.Palace && otherTile.Category != TileCategory.Palace)
                    || Pos.HexDistance(MapPos, creature.MapPos) > _sightRange)
                return false;

            if (creature is Bane)
                return true;

            if (creature is Hero hero)
            {
                // Reached only when the hero is on a palace tile, so a palace guard standing off
                // the palace treats any hero in range inside the palace as hostile.
                if (PatrolType == PatrolType.Palace && GetTile().Category != TileCategory.Palace)
                    return true;

                if (NightManeuversActive)
                    return true;

                return hero.Bounty.IsActive;
            }

            return false;
        }

        /// <summary>
        /// Runs after each of this guard's own encounters. When the guard stands on its current
        /// waypoint, the martial law march or palace recall has arrived and both flags are cleared.
        /// UpdateTargets only advances the index on the next FindTarget, so this comparison still
        /// sees the waypoint that was being walked to.
        /// </summary>
        public void OnEndTileEncounter(TileEncounter tileEncounter, SimpleTransaction transaction)
        {
            if (tileEncounter.Creature != this)
                return;

            List<Tile> path = Game.Instance.NPCManager.GetPatrolTilePath(PatrolType);
            if (path.Count == 0)
                return;

            Pos targetPos = path[NextPatrolTileIndex].MapPos;
            if (targetPos == MapPos)
            {
                if (MartialLaw)
                {
                    MartialLaw = false;
                }

                if (RecalledToPalace)
                {
                    RecalledToPalace = false;
                }
            }
        }

        /// <summary>
        /// Settlements are terrorised only under martial law and unterrorised otherwise, so the two
        /// answers are always opposite.
        /// </summary>
        public override bool ShouldUnterroriseSettlements()  { return !MartialLaw; }
        public override bool ShouldTerroriseSettlements()    { return MartialLaw; }

        public override SettlementOwnerChangeSource GetTerroriseSource()
        {
            return SettlementOwnerChangeSource.KingsGuardTerrorise;
        }

        public override bool ShouldCollectSpiritStones()
        { 
            return true; 
        }

        /// <summary>
        /// The log line is written on every call, but the flag and patrol change apply only to
        /// guards that are not already on a palace patrol. SetPatrolType also resets the waypoint
        /// index to 0.
        /// </summary>
        public void RecallToPalace()
        {
            Log.Trace(LogTag.AI, "Recalling King's Guards to the Palace");

            if (PatrolType != PatrolType.Palace)
            {
                RecalledToPalace = true;
                SetPatrolType(PatrolType.Palace);
            }
        }

        /// <summary>
        /// Picks the settlement closest to the guard and looks up its position in the current
        /// patrol path. The position is broadcast so that every peer runs BeginMartialLaw with the
        /// same index. Nothing is sent when the path is empty or when that settlement is not on the
        /// path.
        /// </summary>
        public void BeginMartialLawAsAuthority()
        {
            Log.Assert(Game.Instance.IsAuthority, "Only the Authority may order King's Guards to enforce Martial Law!");

            Tile current = Game.Instance.TileManager.GetClosestTileOfType(TileType.Settlement, MapPos, false);
            List<Tile> path = Game.Instance.NPCManager.GetPatrolTilePath(PatrolType);
            if (path.Count == 0)
                return;

            int index = path.IndexOf(current);

            if (index != -1)
            {
                NetworkGameEvents.BeginMartialLaw.SendAsAuthority(InstanceId, index);
            }
        }

        /// <summary>
        /// When the guard already stands on the target settlement, it terrorises the settlement at
        /// once and MartialLaw stays false. Otherwise the target becomes the next waypoint and
        /// MartialLaw makes UpdateTargets focus on it. The index is assumed to be valid for the
        /// current path.
        /// </summary>
        public void BeginMartialLaw(int targetSettlementIndexInPath)
        {
            List<Tile> path = Game.Instance.NPCManager.GetPatrolTilePath(PatrolType);
            if (path.Count == 0)
                return;

            var targetSettlement = path[targetSettlementIndexInPath];
            if (GetTile() == targetSettlement)
            {
                GetTile().TerroriseSettlement(this, GetTerroriseSource(), SimpleTransaction.Create());
            }
            else
            {
                NextPatrolTileIndex = targetSettlementIndexInPath;
                MartialLaw = true;
            }
            
            // Refreshes FocusTile and the waypoint index right away instead of waiting for the
            // next turn.
            UpdateTargets();
        }

        /// <summary>
        /// Keeps ActivePhases in step with the flag so the guard also acts during Night. The
        /// Contains checks stop duplicate Night entries and make repeated calls harmless.
        /// </summary>
        public void SetNightManeuversActive(bool active)
        {
            _nightManeuvers = active;
            if (active)
            {
                if (ActivePhases.Contains(PhaseType.Night) == false)
                {
                    ActivePhases.Add(PhaseType.Night);
                }
            }
            else if (ActivePhases.Contains(PhaseType.Night))
            {
                ActivePhases.Remove(PhaseType.Night);
            }
        }

        /// <summary>
        /// Both lookups run, and a creature target always wins over the tile target.
        /// </summary>
        public Placeable FindTarget()
        {
            // Prepare/store data relevant for the current turn
            UpdateTargets();

            Tile targetTile = FindTargetTile();
            Creature focusedCreature = FindTargetEnemy();

            if (focusedCreature != null)
            {
                return focusedCreature;
            }

            return targetTile;
        }

        /// <summary>
        /// Palace patrols focus on the nearest free palace tile until they reach the palace, and
        /// King patrols focus on the martial law waypoint. Other patrol types leave FocusTile as it
        /// was.
        /// </summary>
        public void UpdateTargets()
        {
            var patrolTilePath = Game.Instance.NPCManager.GetPatrolTilePath(PatrolType);
            if (PatrolType == PatrolType.Palace)
            {
                if (GetTile().Category != TileCategory.Palace)
                {
                    FocusTile = FindClosestPalaceTile();
                }
                else
                {
                    FocusTile = null;
                }
            }
            else if (PatrolType == PatrolType.King)
            {
                if (MartialLaw)
                {
                    FocusTile = patrolTilePath[NextPatrolTileIndex];
                }
                else
                {
                    FocusTile = null;
                }
            }

            if (patrolTilePath.Count == 0)
                return;

            Pos nextWaypointPos = patrolTilePath[NextPatrolTileIndex].MapPos;
            if (nextWaypointPos == MapPos)
            {
                // Wraps around the path: with 5 tiles and index 4 reached, the next index is 0.
                NextPatrolTileIndex = (NextPatrolTileIndex + 1) % patrolTilePath.Count; 
            }
        }

        /// <summary>
        /// A focus tile overrides the patrol waypoint. Returns null only when there is no focus
        /// tile and the path is empty.
        /// </summary>
        public Tile FindTargetTile()
        {
            if (FocusTile != null)
            {
                return FocusTile;
            }

            List<Tile> patrolTilePath = Game.Instance.NPCManager.GetPatrolTilePath(PatrolType);
            if (patrolTilePath.Count == 0)
                return null;

            return patrolTilePath[NextPatrolTileIndex];
        }

        /// <summary>
        /// With a focus tile, only the creature standing on it counts, with no hostility or
        /// visibility check, and other guards are excluded. Without one, the nearest hostile,
        /// visible creature on a tile the guard is not blocked from is chosen. Because the
        /// comparison is strict, the first creature found wins a tie.
        /// </summary>
        public Creature FindTargetEnemy()
        {
            if (FocusTile != null)
            {
                Creature focusedCreature = FocusTile.GetCreature();
                if (focusedCreature != null && focusedCreature is KingsGuard == false)
                {
                    return focusedCreature;
                }

                return null;
            }

            Creature closestCreature = null;
            int minDist = int.MaxValue;

            foreach (Creature creature in Game.Instance.Creatures)
            {
                if (IsHostileTo(creature) && !Game.Instance.NPCManager.IsBlockedTile(this, creature.GetTile()) && creature.IsVisibleTo(this, false))
                {
                    int dist = Pos.HexDistance(MapPos, creature.MapPos);
                    if (dist < minDist)
                    {
                        closestCreature = creature;
                        minDist = dist;
                    }
                }
            }

            return closestCreature;
        }

        /// <summary>
        /// Skips palace tiles already held by a guard. Returns null when every palace tile is
        /// occupied or none exist.
        /// </summary>
        public Tile FindClosestPalaceTile()
        {
            var tiles = Game.Instance.TileManager.TilesByCategory[TileCategory.Palace];

            Tile closestTile = null;
            int minDist = int.MaxValue;

            foreach (Tile tile in tiles)
            {
                if (!tile.IsOccupiedByKingsguard())
                {
                    int dist = Pos.HexDistance(MapPos, tile.MapPos);
                    if (dist < minDist)
                    {
                        closestTile = tile;
                        minDist = dist;
                    }
                }
            }

            return closestTile;
        }

        public override string ToString()
        {
            return string.Format("[King's Guard #{0} ({1}): Pos={2}]", Number, InstanceId, MapPos);
        }

        /// <summary>
        /// Does nothing more when there is no target or the guard already stands on the target's
        /// position; in that case the turn ends.
        /// </summary>
        public override void TakeAction()
        {
            TargetPlaceable = FindTarget();

            if (TargetPlaceable != null && TargetPlaceable.MapPos != MapPos)
            {
                // In the prologue kill-player patrol every tile counts as passable. Otherwise the
                // validator is asked with the adjacency and prologue codes ignored, because
                // pathfinding tests tiles that are not next to the guard. A palace guard already
                // inside the palace is kept on palace tiles.
                System.Func<Tile, bool> predicate = tile =>
                {
                    bool isPassable;
                    if (PatrolType == PatrolType.PrologueAct1KillPlayer)
                    {
                        isPassable = true;
                    }
                    else
                    {
                        var ignoredCodes = new List<ValidationCode>() { ValidationCode.NotAdjacent, ValidationCode.DisabledForPrologue };
                        isPassable = _activeMoveValidator.IsValid(
                            new ActionCostPos() { actionCost = tile.GetMovementCost(CreatureStats), pos = tile.MapPos },
                            ValidationContext,
                            ignoredCodes
                        );
                    }
                    
                    if (PatrolType == PatrolType.Palace && GetTile().Category == TileCategory.Palace)
                        return isPassable && tile.Category == TileCategory.Palace;
                    return isPassable;
                };

                Pos nextPos = Pos.InvalidPos;

                // A preset path overrides pathfinding and is used one step per action; it is
                // cleared once its last step has been taken.
                if (PresetPath != null)
                {
                    nextPos = PresetPath[PresetPathPos++];
                    if (PresetPathPos == PresetPath.Count)
                        ClearPresetPath();
                }
                else
                {
                    var path = Game.Instance.NPCManager.CalculateNPCPath(
                        this, GetTile(), TargetPlaceable.GetTile(), predicate
                    );
                    
                    if (path.Count > 0)
                    {
                        nextPos = path[0].MapPos;
                    }
                }

                // The chosen step is checked again at cost 1 against the real move rules; if
                // validation fails, control falls through to PrepareToEndTurn.
                var actionPos = new ActionCostPos() { actionCost = 1, pos = nextPos };
                if (_activeMoveValidator.IsValid(actionPos, ValidationContext, null))
                {
                    NetworkGameEvents.StartTileEncounterAction.SendAsAuthority(Game.Instance.GenerateInstanceId(), nextPos);
                    return;
                }
            }

            PrepareToEndTurn();
        }

        /// <summary>
        /// Plain patrolling toward a tile ends the turn after one step. Martial law, a palace
        /// recall, a preset path, or chasing a creature go to the base, which asks for another
        /// action after a successful one.
        /// </summary>
        public override void ProcessActionCompleted(TileEncounterResult result)
        {
            if (MartialLaw == false && 
                RecalledToPalace == false && TargetPlaceable is Tile && PresetPath == null)
            {
                PrepareToEndTurn();
            }
            else
            {
                base.ProcessActionCompleted(result);
            }
        }

        /// <summary>
        /// Only cards flagged to grant a bounty apply one, and only when the card was played by a
        /// hero.
        /// </summary>
        public override void TakeCardEffect(Card card, ITurnTaker cardPlayer, StatChangeInfo statPaidInfo,
            PrecalculatedEffectResult precalculatedResult, SimpleTransaction<CardEffectResult> onCompleteTransaction)
        {
            base.TakeCardEffect(card, cardPlayer, statPaidInfo, precalculatedResult, onCompleteTransaction);

            if (cardPlayer.Creature is Hero hero && card.GrantsBountyOnKingsGuard)
            {
                Game.Instance.King.RequestApplyBounty(hero, false);
            }
        }

        /// <summary>
        /// A hero who killed the guard loses 1 Prestige before the base death sequence starts.
        /// </summary>
        public override void BeginDeath(System.Action onComplete = null)
        {
            Hero hero = CreatureStats.Killer as Hero;
            if (hero != null)
            {
                hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, -1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.KillingKingsGuard, null, null, true);
            }

            base.BeginDeath(onComplete);
        }

        /// <summary>
        /// A bounty is requested only when the opponent is a hero and that hero is the attacker; a
        /// guard attacking a hero grants none.
        /// </summary>
        public override void BeginCombat(CombatConfig combatConfig)
        {
            base.BeginCombat(combatConfig);

            if (Game.Instance.Combat.GetOpponent(this) is Hero && Game.Instance.Combat.IsAttacker(Game.Instance.Combat.GetOpponent(this)))
            {
                Game.Instance.King.RequestApplyBounty((Hero) Game.Instance.Combat.GetOpponent(this), false);
            }
        }

        /// <summary>
        /// The target is chosen before the base turn start so that TargetPlaceable is current for
        /// the rest of the turn.
        /// </summary>
        public override void StartTurn()
        {
            TargetPlaceable = FindTarget();

            base.StartTurn();
        }

        #endregion
    }
}
