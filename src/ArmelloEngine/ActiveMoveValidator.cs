/*
 * Checks whether a creature may actively move to a position at a given action cost, by running an
 * ordered list of checks against a context dictionary. The check array and the failure-code array
 * are passed to the base together and kept index-aligned, so each check's failure code sits at the
 * same index. MakeContext and FillContext write the dictionary keys that the checks read.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	public class ActiveMoveValidator : Validator<ActionCostPos>
	{
		/// <summary>
		/// Each check reads from the ActionCostPos input: actionCost feeds the action-point check
		/// and pos feeds the tile checks. An entry added here needs a code at the same index in the
		/// array below.
		/// </summary>
		private static ValidationDelegate[] _validationDelegates = new ValidationDelegate[]
		{
			((i, pb) => ValidationDelegates.HasEnoughActionPoints(i.actionCost, pb)),
			((i, pb) => ValidationDelegates.IsNotDead(pb)),
			((i, pb) => ValidationDelegates.NotInCombat(pb)),
			((i, pb) => ValidationDelegates.IsMyTurn(pb)),
			((i, pb) => ValidationDelegates.IsNotBusy(pb)),
			((i, pb) => ValidationDelegates.IsInBounds(i.pos, pb)),
			((i, pb) => ValidationDelegates.IsAdjacent(i.pos, pb)),
			((i, pb) => ValidationDelegates.NoCombatOnTile(i.pos, pb)),
			((i, pb) => ValidationDelegates.IsNotOccupiedByInvalidBattler(i.pos, pb)),
			((i, pb) => ValidationDelegates.IsNotOtherHeroesClanCastle(i.pos, pb)),
			((i, pb) => ValidationDelegates.IsAllowedPalace(i.pos, pb)),
			((i, pb) => ValidationDelegates.IsNotOccupiedByMe(i.pos, pb)),
			((i, pb) => ValidationDelegates.IsNotBlocked(i.pos, pb)),
			((i, pb) => ValidationDelegates.CurrentTileNotBlocked(i.pos, pb)),
			((i, pb) => ValidationDelegates.IsNotDisabledForPrologue(i.pos, pb))
		};

		/// <summary>
		/// TileBlocked appears twice: once for the destination check and once for the current-tile
		/// check. A caller therefore cannot tell those two failures apart by code.
		/// </summary>
		private static ValidationCode[] _validationReturnCodes = new ValidationCode[]
		{
			ValidationCode.NoActionPoints,
			ValidationCode.IsDead,
			ValidationCode.InCombat,
			ValidationCode.NotMyTurn,
			ValidationCode.Busy,
			ValidationCode.OutOfBounds,
			ValidationCode.NotAdjacent,
			ValidationCode.TileInCombat,
			ValidationCode.IsOccupiedByInvalidBattler,
			ValidationCode.IsOtherHeroesClanCastle,
			ValidationCode.NotAllowedPalace,
			ValidationCode.IsOccupiedByMe,
			ValidationCode.TileBlocked,
			ValidationCode.TileBlocked,
			ValidationCode.DisabledForPrologue
		};

		public ActiveMoveValidator() : base(_validationDelegates, _validationReturnCodes)
		{
		}

		/// <summary>
		/// Builds the context for a player's hero, with the player acting as the turn taker.
		/// </summary>
		public static Dictionary<string, object> MakeContext(Player player)
		{
			var context = new Dictionary<string, object>();
			FillContext(context, player.Hero, player.Hero.CreatureStats, player);
			return context;
		}

		/// <summary>
		/// The creature is stored under both "Placeable" and "Creature". A creature that is not a
		/// hero gets Pos.InvalidPos as its "CastlePos".
		/// </summary>
		public static void FillContext(Dictionary<string, object> pb, Creature creature, CreatureStats creatureStats, ITurnTaker turnTaker)
		{
			Log.Assert(turnTaker != null);
			pb["Placeable"] = creature;
			pb["Creature"] = creature;
			Hero hero = creature as Hero;
			if (hero != null)
			{
				pb["CastlePos"] = hero.CastlePos;
			}
			else
			{
				pb["CastlePos"] = Pos.InvalidPos;
			}
			pb["TurnTakerId"] = turnTaker.Id;
			pb["CreatureStats"] = creatureStats;
			// Marks the context as an active move, unlike the PassiveMove value written by
			// PassiveMoveValidator.
			pb["EncounterType"] = TileEncounterType.ActiveMove;
		}
	}
}
