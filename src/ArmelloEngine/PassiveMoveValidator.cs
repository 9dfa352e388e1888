/*
 * Checks whether a creature may be moved passively onto a position, using seven index-aligned
 * checks and failure codes. Unlike an active move, there are no action-point, turn or busy checks,
 * and the tile must be empty.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	public class PassiveMoveValidator : Validator<Pos>
	{
		/// <summary>
		/// These method groups match the Pos-typed delegate directly, so no lambdas are needed.
		/// Their order decides which failure code is reported first.
		/// </summary>
		private static ValidationDelegate[] validationDelegates = new ValidationDelegate[]
		{
			ValidationDelegates.IsInBounds,
			ValidationDelegates.IsAdjacent,
			ValidationDelegates.IsEmpty,
			ValidationDelegates.NoCombatOnTile,
			ValidationDelegates.IsNotOtherHeroesClanCastle,
			ValidationDelegates.IsAllowedPalace,
			ValidationDelegates.IsNotBlocked
		};

		private static ValidationCode[] validationReturnCodes = new ValidationCode[]
		{
			ValidationCode.OutOfBounds,
			ValidationCode.NotAdjacent,
			ValidationCode.NotEmpty,
			ValidationCode.TileInCombat,
			ValidationCode.IsOtherHeroesClanCastle,
			ValidationCode.NotAllowedPalace,
			ValidationCode.TileBlocked
		};

		public PassiveMoveValidator() : base(validationDelegates, validationReturnCodes)
		{
		}

		/// <summary>
		/// Builds a context from the creature alone; it needs no turn taker.
		/// </summary>
		public static Dictionary<string, object> MakeContext(Creature creature)
		{
			var context = new Dictionary<string, object>();
			FillContext(context, creature);
			return context;
		}

		/// <summary>
		/// Unlike ActiveMoveValidator, this writes no "TurnTakerId" or "CreatureStats", so checks
		/// that read those keys have no data here.
		/// </summary>
		public static void FillContext(Dictionary<string, object> pb, Creature creature)
		{
			Log.Assert(creature != null);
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
			pb["EncounterType"] = TileEncounterType.PassiveMove;
		}
	}
}
