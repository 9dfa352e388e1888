/*
 * Checks whether a creature may start a fight at a target position by running an ordered list of
 * checks: target is a creature, adjacent, alive, not already in combat, a valid battler, not the
 * attacker's own piece, not another hero's clan castle, and an allowed palace. FillContext fills
 * the context dictionary those checks use.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	public class CombatValidator : Validator<Pos>
	{
		public CombatValidator()
			: base(_validationDelegates,
			       _validationReturnCodes)
		{
		}

		/// <summary>
		/// Each check pairs by position with the code at the same index in _validationReturnCodes,
		/// so both arrays must keep the same length and order.
		/// </summary>
		private static ValidationDelegate[] _validationDelegates =
		{
			ValidationDelegates.IsCreature,
			ValidationDelegates.IsAdjacent,
			(p, pb) => { return ValidationDelegates.IsNotDead(pb); },
			ValidationDelegates.NoCombatOnTile,
			ValidationDelegates.IsNotOccupiedByInvalidBattler,
			ValidationDelegates.IsNotOccupiedByMe,
			
			ValidationDelegates.IsNotOtherHeroesClanCastle,
			ValidationDelegates.IsAllowedPalace
		};

		private static ValidationCode[] _validationReturnCodes =
		{
			ValidationCode.NotCreature,
			ValidationCode.NotAdjacent,
			ValidationCode.IsDead,
			ValidationCode.TileInCombat,
			ValidationCode.IsOccupiedByInvalidBattler,
			ValidationCode.IsOccupiedByMe,
            ValidationCode.IsOtherHeroesClanCastle,
			ValidationCode.NotAllowedPalace
		};

		public static void FillContext(Dictionary<string, object> pb, Hero hero) {
			FillContext(pb, hero, hero.CreatureStats, hero.CastlePos);
		}

		public static void FillContext(Dictionary<string, object> pb,
			Placeable placeable, CreatureStats stats, Pos castlePos) {
			pb["Placeable"] = placeable;
			pb["CreatureStats"] = stats;
			pb["CastlePos"] = castlePos;
			// The encounter type is always ActiveMove here, whoever is passed in.
			pb["EncounterType"] = TileEncounterType.ActiveMove;
		}
	}

}
