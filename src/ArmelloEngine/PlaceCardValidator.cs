/*
 * Checks where a card may be placed. A Builder assembles the check list and its matching failure
 * codes. The two lists are always changed together (Add or Insert at the same index), so they stay
 * index-aligned. MakeContext and FillContext supply the turn taker, its creature's stats and the
 * card.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	public sealed class PlaceCardValidator : Validator<Pos>
	{
		/// <summary>
		/// The two arrays must be the same length and aligned by index.
		/// </summary>
		public PlaceCardValidator(ValidationDelegate[] delegates, ValidationCode[] returnCodes) : base(delegates, returnCodes)
		{
		}

		/// <summary>
		/// The turn taker's creature serves as both the placed object and the stats source.
		/// </summary>
		public static Dictionary<string, object> MakeContext(ITurnTaker turnTaker, Card card)
		{
			var context = new Dictionary<string, object>();
			FillContext(context, turnTaker.Creature, turnTaker.Creature.CreatureStats, turnTaker, card);
			return context;
		}

		/// <summary>
		/// Only the placeable is asserted. No "Creature" key is written, unlike the move
		/// validators.
		/// </summary>
		public static void FillContext(Dictionary<string, object> pb, Placeable placeable, CreatureStats stats, ITurnTaker turnTaker, Card card)
		{
			Log.Assert(placeable != null);
			pb["Placeable"] = placeable;
			pb["CreatureStats"] = stats;
			pb["TurnTakerId"] = turnTaker.Id;
			pb["Card"] = card;
		}

		public sealed class Builder
		{
			public Builder()
			{
			}

			/// <summary>
			/// Resulting order: clan-grounds check, bounds, combat, then afford and range if
			/// playerControlCheck, then target, enemy castle, busy occupant, peril, and optionally
			/// empty. With both defaults that makes 9 checks. Passing playerControlCheck false
			/// gives 7, and stealth checking adds one.
			/// </summary>
			public PlaceCardValidator Build(bool shouldCheckStealthedCreatures = false, bool playerControlCheck = true)
			{
				List<ValidationDelegate> validationDelegates = new List<ValidationDelegate>();
				List<ValidationCode> validationReturnCodes = new List<ValidationCode>();

				GetDefaultValidations(validationDelegates, validationReturnCodes, playerControlCheck);

				GetCustomValidations(validationDelegates, validationReturnCodes);

				if (shouldCheckStealthedCreatures)
				{
					// IsEmpty is reported as OccupiedByStealthedCreature here, not as NotEmpty.
					validationDelegates.Add(ValidationDelegates.IsEmpty);
					validationReturnCodes.Add(ValidationCode.OccupiedByStealthedCreature);
				}

				return new PlaceCardValidator(validationDelegates.ToArray(), validationReturnCodes.ToArray());
			}

			private void GetCustomValidations(List<ValidationDelegate> validationDelegates, List<ValidationCode> validationReturnCodes)
			{
				GetPlayOnDelegates(validationDelegates, validationReturnCodes);
			}

			private void GetPlayOnDelegates(List<ValidationDelegate> validationDelegates, List<ValidationCode> validationReturnCodes)
			{
				// Inserting at index 0 in both lists keeps them aligned and makes this the first
				// check run.
				validationDelegates.Insert(0, ValidationDelegates.IsLocalPlayerInClanGrounds);
				validationReturnCodes.Insert(0, ValidationCode.LocalPlayerInClanGrounds);

				validationDelegates.Add(ValidationDelegates.IsValidCardTarget);
				validationReturnCodes.Add(ValidationCode.NotValidCardTarget);

				validationDelegates.Add(ValidationDelegates.IsNotEnemyClanCastle);
				validationReturnCodes.Add(ValidationCode.IsOtherHeroesClanCastle);

				validationDelegates.Add(ValidationDelegates.OccupyingTargetInteractable);
				validationReturnCodes.Add(ValidationCode.OccupyingTargetBusy);

				validationDelegates.Add(ValidationDelegates.TileHasNoPeril);
				validationReturnCodes.Add(ValidationCode.TileAlreadyHasPeril);
			}

			/// <summary>
			/// The cost and range checks concern the player who controls the card; the King's plays
			/// skip them with playerControlCheck false.
			/// </summary>
			private static void GetDefaultValidations(List<ValidationDelegate> validationDelegates, List<ValidationCode> validationReturnCodes, bool playerControlCheck)
			{
				validationDelegates.Add(ValidationDelegates.IsInBounds);
				validationReturnCodes.Add(ValidationCode.OutOfBounds);
				
				validationDelegates.Add(ValidationDelegates.NoCombatOnTile);
				validationReturnCodes.Add(ValidationCode.TileInCombat);

				if (!playerControlCheck)
				{
					return;
				}

				// CanAffordCard reads only the context, so the lambda drops the position argument.
				validationDelegates.Add((i, pb) => ValidationDelegates.CanAffordCard(pb));
				validationReturnCodes.Add(ValidationCode.CantAffordCard);

				validationDelegates.Add(ValidationDelegates.IsCardInRange);
				validationReturnCodes.Add(ValidationCode.CardNotInRange);
			}
		}
	}
}
