/*
 * Runs an NPC that, on each action, steps one tile toward the nearer of a target tile and a
 * visible creature. It stops acting for the turn once it has attacked. Pathing tests tiles with an
 * ActiveMoveValidator that ignores adjacency. The chosen step is then checked again with full
 * adjacency and sent as a networked tile-encounter action. _hasAttacked is reset in StartTurn and
 * set in EndCombat. FocusTile overrides normal targeting until the bane reaches it. A hero that
 * kills the bane gains one Prestige.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Bane : NPC
	{
		private ActiveMoveValidator _activeMoveValidator = new ActiveMoveValidator();

		private Bane()
		{
		}

		/// <summary>
		/// Fixes TurnPriority at -5 for every bane. _sightRange limits how far FindTargetEnemy
		/// looks.
		/// </summary>
		public Bane(CreatureConfig creatureConfig, InstanceId instanceId, StatsConfig statsConfig, Pos pos, int number, int sightRange)
			: base(creatureConfig, instanceId, statsConfig, pos, true, new PhaseType[1])
		{
			Number = number;
			TurnPriority = -5;
			_sightRange = sightRange;
		}

		[JsonProperty]
		public sealed override int TurnPriority { get; protected set; }

		public override bool IgnoreFirstTurn { get => false; }

		public override bool RemoveOnDeath { get => true; }

		[JsonProperty]
		public int Number { get; private set; }

		[JsonProperty]
		private int _sightRange;

		/// <summary>
		/// This field has no JsonProperty under opt-in serialization, so it is not written to
		/// saves. It only lives between StartTurn and the end of the turn.
		/// </summary>
		private bool _hasAttacked;

		public override void Init()
		{
			base.Init();
		}

		/// <summary>
		/// The base must first report hostility. After that, a KingsGuard is hostile. A hero is
		/// hostile unless it is corrupted or has a status effect granting neutral banes. Any other
		/// creature type is not hostile.
		/// </summary>
		public override bool IsHostileTo(Creature creature)
		{
			if (!base.IsHostileTo(creature))
			{
				return false;
			}

			if (creature is KingsGuard)
			{
				return true;
			}

			if (creature is Hero)
			{
				Hero hero = creature as Hero;
				if (hero.Corrupted.IsActive)
				{
					return false;
				}
				if (hero.StatusEffectList.DoesGrantNeutralBanes())
				{
					return false;
				}
				return true;
			}

			return false;
		}

		public override bool ShouldTerroriseSettlements()
		{
			return true;
		}

		public override SettlementOwnerChangeSource GetTerroriseSource()
		{
			return SettlementOwnerChangeSource.BaneTerrorise;
		}

		public override void StartTurn()
		{
			base.StartTurn();
			_hasAttacked = false;
		}

		/// <summary>
		/// Each early exit calls PrepareToEndTurn. One call moves the bane at most one tile.
		/// </summary>
		public override void TakeAction()
		{
			Log.Trace(LogTag.AI, "Bane: Start action");

			if (_hasAttacked)
			{
				Log.Trace(LogTag.AI, "Bane: already attacked this turn");
				PrepareToEndTurn();
				return;
			}

			Placeable target = FindTarget();
			if (target == null)
			{
				Log.Trace(LogTag.AI, "Bane: couldn't find a target");
				PrepareToEndTurn();
				return;
			}

			if (target.MapPos == MapPos)
			{
				Log.Trace(LogTag.AI, "Bane: already at target");
				PrepareToEndTurn();
				return;
			}

			// Adjacency is ignored because the path search tests tiles far from the bane's current
			// position.
			var ignoredCodes = new List<ValidationCode>() { ValidationCode.NotAdjacent };
			Func<Tile, bool> isPassable = tile =>
			{
				// The focus tile is always treated as passable, so a path can end on it even if
				// the validator would reject it.
				if (tile == FocusTile)
				{
					return true;
				}

				if (tile.Type == TileType.StoneCircle)
				{
					return false;
				}

				return _activeMoveValidator.IsValid(new ActionCostPos{ actionCost = tile.GetMovementCost(CreatureStats), pos = tile.MapPos }, ValidationContext, ignoredCodes);
			};

			Pos nextPos = Pos.InvalidPos;
			// A preset path is consumed one position per action and cleared after its last entry.
			// For a 3-entry path, successive calls take indexes 0, 1 and 2, and the path is
			// cleared after the third.
			if (PresetPath != null)
			{
				nextPos = PresetPath[PresetPathPos++];
				if (PresetPathPos == PresetPath.Count)
				{
					ClearPresetPath();
				}
			}
			else
			{
				// Only the first step of the computed path is used. If the path is empty, nextPos
				// stays Pos.InvalidPos and the check below decides.
				var pathToTarget = Game.Instance.NPCManager.CalculateNPCPath(this, GetTile(), target.GetTile(), isPassable);
				if (pathToTarget.Count > 0)
				{
					nextPos = pathToTarget[0].MapPos;
				}
			}

			// This check runs with a fixed cost of 1 and no ignored codes, so adjacency is
			// enforced here.
			if (_activeMoveValidator.IsValid(new ActionCostPos{ actionCost = 1, pos = nextPos }, ValidationContext))
			{
				Log.Trace(LogTag.AI, "Bane: starting move state");
				NetworkGameEvent<NetworkGameEvents.StartTileEncounterAction, InstanceId, Pos>.SendAsAuthority(Game.Instance.GenerateInstanceId(), nextPos);
			}
			else
			{
				PrepareToEndTurn();
			}
		}

		/// <summary>
		/// The creature wins if it shares the target tile or is strictly closer. On a tie the tile
		/// wins: a tile at distance 3 against a creature at 3 gives the tile, but a creature at 2
		/// is returned.
		/// </summary>
		public Placeable FindTarget()
		{
			Tile tile = FindTargetTile();
			Creature creature = FindTargetEnemy();
			if (creature == null)
			{
				return tile;
			}
			if (tile == null)
			{
				return creature;
			}
			if (creature.MapPos == tile.MapPos)
			{
				return creature;
			}

			int tileDist = Pos.HexDistance(MapPos, tile.MapPos);
			int creatureDist = Pos.HexDistance(MapPos, creature.MapPos);
			if (creatureDist < tileDist)
			{
				return creature;
			}

			return tile;
		}

		/// <summary>
		/// Without a focus tile, returns the nearest settlement, skipping any occupied by another
		/// corrupted creature. Because the test is "dist &gt; nearest", a later tile at equal
		/// distance replaces an earlier one.
		/// </summary>
		public Tile FindTargetTile()
		{
			if (FocusTile != null)
			{
				return FocusTile;
			}

			List<Tile> settlementTiles = Game.Instance.TileManager.TilesByType[TileType.Settlement];
			if (settlementTiles.Count == 0)
			{
				return null;
			}

			Tile nearestTile = null;
			int nearestDistance = Int32.MaxValue;
			foreach (Tile tile in settlementTiles)
			{
				int dist = Pos.HexDistance(tile.MapPos, MapPos);
				if (dist > nearestDistance)
				{
					continue;
				}

				Creature occupier = tile.GetCreature();
				if (occupier != null && occupier != this && occupier.Corrupted.IsActive)
				{
					continue;
				}

				nearestDistance = dist;
				nearestTile = tile;
			}

			return nearestTile;
		}

		/// <summary>
		/// With a focus tile set, returns whatever creature stands there, which may be null.
		/// Otherwise the strict "dist &gt;= nearest" test keeps the first of equally distant
		/// creatures, and _sightRange is inclusive.
		/// </summary>
		public Creature FindTargetEnemy()
		{
			if (FocusTile != null)
			{
				return FocusTile.GetCreature();
			}

			Creature nearestCreature = null;
			int nearestDistance = Int32.MaxValue;

			var creatures = Game.Instance.Creatures;

			foreach (Creature creature in creatures)
			{
				if (creature.Corrupted.IsActive)
				{
					continue;
				}

				if (creature == this)
				{
					continue;
				}

				if (creature is King)
				{
					continue;
				}

				if (creature.GetTile().Type == TileType.StoneCircle)
				{
					continue;
				}

				if (Game.Instance.NPCManager.IsBlockedTile(this, creature.GetTile()))
				{
					continue;
				}

				if (!creature.IsVisibleTo(this))
				{
					continue;
				}

				int dist = Pos.HexDistance(MapPos, creature.MapPos);
				if (dist >= nearestDistance)
				{
					continue;
				}

				if (dist > _sightRange)
				{
					continue;
				}

				nearestCreature = creature;
				nearestDistance = dist;
			}

			return nearestCreature;
		}

		/// <summary>
		/// Only combats this bane started count as its attack for the turn.
		/// </summary>
		public override void EndCombat(CombatResult result)
		{
			base.EndCombat(result);

			if (result.Attacker == this)
			{
				_hasAttacked = true;
			}
		}

		/// <summary>
		/// Clearing the focus on arrival returns targeting to settlements and nearby creatures.
		/// </summary>
		public override void EndMove(SimpleTransaction moveCompleteTransaction)
		{
			base.EndMove(moveCompleteTransaction);

			if (FocusTile != null && MapPos == FocusTile.MapPos)
			{
				FocusTile = null;
			}
		}

		/// <summary>
		/// Prestige is granted before base death handling runs, and only to a non-corrupted hero
		/// other than this bane.
		/// </summary>
		public override void BeginDeath(Action onComplete = null)
		{
			Creature killer = CreatureStats.Killer;
			if (killer != null && killer != this && killer is Hero && !killer.Corrupted.IsActive)
			{
				killer.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, 1, resourceChangeSource: CreatureResourceChangeSource.KillingBane);
			}
			base.BeginDeath(onComplete);
		}

		/// <summary>
		/// Phase changes trigger nothing for a bane.
		/// </summary>
		protected override void OnPhaseChange(PhaseType phaseType)
		{
		}

		public override string ToString()
		{
			return string.Format("[Bane #{0} ({1}): Pos={2}, CharStats={3}]", Number, InstanceId, MapPos, CreatureStats);
		}

		/// <summary>
		/// Checks the target's position with a fresh CombatValidator using this bane's validation
		/// context.
		/// </summary>
		public override bool CanAttack(Creature creature)
		{
			bool isValidAttack = new CombatValidator().IsValid(creature.MapPos, ValidationContext);
			return isValidAttack;
		}
	}
}
