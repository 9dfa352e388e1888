/*
 * Decides whether an encounter should spawn, either at the start of a phase or when a hero enters
 * a tile. Each public check tests the trigger type, the phase and the other fields in turn. Only
 * when all of them pass does it roll against SpawnChance, using the game's shared gameplay random
 * source. The on-enter-tile check can also run an extra test on the hero, chosen by enum from a
 * static lookup table and resolved in the copy constructor.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;
using JsonSubTypes;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class EncounterAppearanceRequirement
	{
		#region Serialized Variables
		public EncounterAppearanceRequirementType Type;

		[Hideable("Type", EncounterAppearanceRequirementType.OnEnterTile, HideableAttributeType.ShowIfFound)]
		public EncounterAppearanceAdditionalRequirement AdditionalRequirementDelegateType;

		public PhaseType Phase;
		public TileType TileType;
		public float SpawnChance;
		public int MaxAppearances;
		#endregion
		
		#region Private Variables
		/// <summary>
		/// Filled from the static table only in the copy constructor; while it is null,
		/// ShouldSpawnOnEnterTile skips the extra hero check.
		/// </summary>
		private EncounterAppearanceAdditionalRequirementDelegate _additionalRequirementDelegate;

		private static Dictionary< EncounterAppearanceAdditionalRequirement, EncounterAppearanceAdditionalRequirementDelegate > EncounterAppearanceAdditionalRequirementDictionary = new Dictionary< EncounterAppearanceAdditionalRequirement, EncounterAppearanceAdditionalRequirementDelegate >()
		{
			{  EncounterAppearanceAdditionalRequirement.OneHealthLeft, RequireOneHealthLeft },
			{  EncounterAppearanceAdditionalRequirement.AtLeastOneRot, RequireAtLeastOneRot }
		};
		#endregion
		
		#region Constructors
		public EncounterAppearanceRequirement( EncounterAppearanceRequirement other )
		{
			Type = other.Type;
			Phase = other.Phase;
			TileType = other.TileType;
			SpawnChance = other.SpawnChance;
			MaxAppearances = other.MaxAppearances;
			AdditionalRequirementDelegateType = other.AdditionalRequirementDelegateType;

			// Invalid means there is no extra requirement, so the lookup is skipped and the
			// delegate stays null. An enum value missing from the table also leaves it null, and a
			// warning is logged.
			if ( AdditionalRequirementDelegateType != EncounterAppearanceAdditionalRequirement.Invalid )
			{
				bool successfullyGotDelegate = EncounterAppearanceAdditionalRequirementDictionary.TryGetValue( AdditionalRequirementDelegateType, out _additionalRequirementDelegate );

				Log.CheckWarn( successfullyGotDelegate, "EncounterAppearanceRequirement.AdditionalRequirementDelegateType set - couldn't find EncounterAppearanceAdditionalRequirementDelegate for Type {0}", AdditionalRequirementDelegateType );
			}
		}
		#endregion

		#region Static Methods
		public static bool RequireOneHealthLeft( Hero hero )
		{
			// Health must be exactly one, not at most one: a hero at 2 health fails.
			return hero.CreatureStats.Health == 1;
		}

		public static bool RequireAtLeastOneRot( Hero hero )
		{
			return hero.CreatureStats.Rot >= 1;
		}
		#endregion

		#region Public Methods
		public bool ShouldSpawnOnPhaseStart( PhaseType phase )
		{
			if ( Type != EncounterAppearanceRequirementType.OnPhaseStart )
			{
				return false;
			}
				
			if ( !ShouldSpawnInPhase( phase ) )
			{
				return false;
			}
				
			return RollToSpawn();
		}

		public bool ShouldSpawnOnEnterTile( TileEncounterType encounterType, PhaseType phase, TileType tileType, Hero hero )
		{
			if ( encounterType != TileEncounterType.Encounter )
			{
				return false;
			}
				
			if ( Type != EncounterAppearanceRequirementType.OnEnterTile )
			{
				return false;
			}
				
			if ( !ShouldSpawnInPhase( phase ) )
			{
				return false;
			}
				
			if ( TileType != tileType )
			{
				return false;
			}
				
			// Every earlier return comes before RollToSpawn, so the gameplay random source is
			// drawn from only when every other condition holds.
			if ( _additionalRequirementDelegate != null && !_additionalRequirementDelegate( hero ) )
			{
				return false;
			}

			return RollToSpawn();
		}		
		#endregion

		#region Private Methods
		private bool ShouldSpawnInPhase( PhaseType phase )
		{
			// PhaseType.Both matches whichever phase is passed in.
			return Phase == phase || Phase == PhaseType.Both;
		}

		private bool RollToSpawn()
		{
			// The comparison is strict: with SpawnChance 0.25, a roll of 0.1 spawns and a roll of
			// 0.25 does not.
			return Game.Instance.GameplayRandom.Value() < SpawnChance;
		}
		#endregion
	}
}
