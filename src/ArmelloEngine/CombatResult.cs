/*
 * Settles one fight from the two sides' rolled hits, pierces, shields and starting health. The
 * constructor runs in a fixed order: compute body damage each way, let a Prologue preset replace
 * it, decide deaths, let a squire card cancel a death, pick both results, check the defender's
 * evade, then call CalculateRetreatPos. That last step can rewrite the results into PushedBack or
 * Routed and sets the pushback position. The query methods then read the settled results per
 * creature.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using RaldeRa.Common;

using Array = System.Array;


namespace RaldeRa.ArmelloEngine {
	/// <summary>
	/// Per-side tallies from one roll, plus that side's health before damage; ToString leaves
	/// Health out.
	/// </summary>
	[Serializable]
	public class CombatResultData {
		public int  Hits;
		public int  Pierces;
		public int  Shields;
		public int Health;

		public CombatResultData() {}

		public override string ToString() {
			return string.Format("[CombatResultData: Hits: {0} Pierces: {1} Shields: {2}]", Hits, Pierces, Shields);
		}
	}

	public class CombatResult {
		public enum Result {
			Win,
			Lose,
			PushedBack,
			Defeat,
			Routed,
			Victory,
			Undecided,
			BothDead,
			None
		}

		public CombatResult.Result AttackingPlayerResult {get;set;}
		public CombatResult.Result DefendingPlayerResult {get;set;}

		public Pos DefenderPushbackPos {get; private set;}
		public int DamageToAttacker {get; private set;}
		public int DamageToDefender {get; private set;}

		/// <summary>
		/// Damage beyond health, never below zero: 7 damage against 4 health gives 3, while 2
		/// damage against 4 health gives 0.
		/// </summary>
		public int AttackingPlayerOverkill
		{
			get
			{
				int overkill = DamageToAttacker - AttackingPlayerData.Health;
				return overkill < 0 ? 0 : overkill;
			}
		}

		public int DefendingPlayerOverkill
		{
			get
			{
				int overkill = DamageToDefender - DefendingPlayerData.Health;
				return overkill < 0 ? 0 : overkill;
			}
		}
		
		public bool DefenderEvaded { get; private set; }

		public CombatResultData AttackingPlayerData {get; private set;}
		public CombatResultData DefendingPlayerData {get; private set;}

		public readonly Creature Attacker;
		public readonly Creature Defender;

		public const int MIN_HITS_FOR_OVERKILL = 1;
		public const int MIN_HITS_FOR_SLAUGHTER = 5;
		public const int MIN_HITS_FOR_ANNIHILATION = 10;
		public const int MIN_HITS_FOR_HUMILIATION = 15;
		
		public CombatResult(Creature attacker, CombatResultData attackingPlayerData,
							Creature defender, CombatResultData defendingPlayerData) {
			Attacker = attacker;			
			Defender = defender;			
			
			AttackingPlayerData = attackingPlayerData;
			DefendingPlayerData = defendingPlayerData;

			DamageToDefender = CalcBodyDamage(AttackingPlayerData.Hits, 
			                                  AttackingPlayerData.Pierces, 
			                                  DefendingPlayerData.Shields);
			
			DamageToAttacker = CalcBodyDamage(DefendingPlayerData.Hits, 
			                                  DefendingPlayerData.Pierces, 
			                                  AttackingPlayerData.Shields);
			// In Prologue mode, a preset result, when one comes back, replaces both computed
			// damages before deaths are judged.
			if (Game.Instance.GameMode == GameMode.Prologue)
			{
				Combat.PresetCombatResult presetResult = Game.Instance.Combat.TakeNextPresetCombatResult();
				if (presetResult != null)
				{
					DamageToAttacker = presetResult.DamageToAttacker;
					DamageToDefender = presetResult.DamageToDefender;
				}
			}

			// Damage equal to health kills, so 4 damage against 4 health is a death.
			bool attackerDies = AttackingPlayerData.Health <= DamageToAttacker;
			bool defenderDies = DefendingPlayerData.Health <= DamageToDefender;

			bool squireTripped = false, squireRetaliated = false;


			Card squireCard;
			// A squire cancels its owner's death and all damage to it, then is discarded. Because
			// this runs before the outcome ladder, a rescued attacker ends as Lose rather than
			// Defeat.
			if (attackerDies && attacker.StatusEffectList.DoesHaveSquire(out squireCard))
			{
				squireTripped = true;
				attackerDies = false;
				DamageToAttacker = 0;
				Combat.Message.ActivatedSquire.Send(squireCard, attacker, defender, LogTag.Combat);
				attacker.UnequipCard(squireCard, UnequippedCardDestination.Discarded);
			}
			if (defenderDies && defender.StatusEffectList.DoesHaveSquire(out squireCard))
			{
				squireRetaliated = true;
				defenderDies = false;
				DamageToDefender = 0;
				Combat.Message.ActivatedSquire.Send(squireCard, defender, attacker, LogTag.Combat);
				defender.UnequipCard(squireCard, UnequippedCardDestination.Discarded);
			}
			// Outcomes are checked by priority: deaths, then squire rescues (the rescued side
			// loses, the attacker first if both were rescued), then equal damage, then whoever
			// dealt more. Example: the attacker deals 3 and takes 1, giving Win and Lose.
			if (attackerDies && defenderDies) {
				AttackingPlayerResult = Result.BothDead;
				DefendingPlayerResult = Result.BothDead;
			}
			else if (attackerDies) {
				AttackingPlayerResult = Result.Defeat;
				DefendingPlayerResult = Result.Victory;
			}
			else if (defenderDies) {
				AttackingPlayerResult = Result.Victory;
				DefendingPlayerResult = Result.Defeat;
			}
			else if (squireTripped)
			{
				AttackingPlayerResult = Result.Lose;
				DefendingPlayerResult = Result.Win;
			}
			else if (squireRetaliated)
			{
				AttackingPlayerResult = Result.Win;
				DefendingPlayerResult = Result.Lose;
			}
			else if (DamageToAttacker == DamageToDefender)
			{
				AttackingPlayerResult = Result.Undecided;
				DefendingPlayerResult = Result.Undecided;
			}
			else
			{
				AttackingPlayerResult = (DamageToDefender > DamageToAttacker) ? Result.Win	: Result.Lose;
				DefendingPlayerResult = (DamageToAttacker > DamageToDefender) ? Result.Win	: Result.Lose;
			}
			
			// Evade only counts when the defender lost or tied and the Evade status is active.
			Evade evade = (Evade)Defender.GetSpecialStatus(SpecialStatusType.Evade);
			DefenderEvaded = (evade != null &&
							  ((DefendingPlayerResult == Result.Lose || DefendingPlayerResult == Result.Undecided)
							   && evade.IsActive));
			
			CalculateRetreatPos();
		}
		
		/// <summary>
		/// Any creature other than Attacker, even one outside this fight, maps to Attacker;
		/// GetCreatureResult below reads the defender's result the same way.
		/// </summary>
		public Creature Opponent(Creature creature) {
			return creature == Attacker ? Defender : Attacker;
		}

		public Result GetCreatureResult(Creature creature) {
			return creature == Attacker ? AttackingPlayerResult : DefendingPlayerResult;
		}

		/// <summary>
		/// Higher keys sort first: the preferred tile gets 2.0, its neighbours get their random
		/// tie-break, and other tiles get that tie-break minus 1.
		/// </summary>
		float GetPushbackTileSortKey(Tile tile, Tile preferredTile)
		{
			float sortKey;
			if (tile == preferredTile)
			{
				sortKey = 2.0f;
				Log.Trace(LogTag.Gameplay, "GetPushbackTileSortKey of preferred tile({0}): {1}", tile.MapPos, sortKey);
			}
			else if (preferredTile.AdjacentTiles.Contains(tile))
			{
				sortKey = tile.SortTieBreakValue;
				Log.Trace(LogTag.Gameplay, "GetPushbackTileSortKey of preferredTile.AdjacentTiles tile({0}): {1}", tile.MapPos, sortKey);
			}
			else
			{
				sortKey = tile.SortTieBreakValue - 1f;
				Log.Trace(LogTag.Gameplay, "GetPushbackTileSortKey of other tile({0}): {1}", tile.MapPos, sortKey);
			}
			return sortKey;
		}

		/// <summary>
		/// Acts only when the attacker won or the defender evaded. A defender with never-retreat or
		/// a King stays put, and the attacker's result becomes Lose.
		/// </summary>
		public void CalculateRetreatPos() {
			bool requiresTile = !(Defender.StatusEffectList.DoesGrantNeverRetreat() || Defender is King);
			
			if (AttackingPlayerResult == Result.Win
				|| DefenderEvaded) {
				if (requiresTile) {
					Tile preferredTile;
					// Delta runs from attacker to defender, so a pushback continues in that
					// direction and prefers the tile one further step along it.
					Pos delta = Defender.MapPos - Attacker.MapPos;
					List<Tile> tiles;
					
					// An evading defender may go to any neighbour and prefers the attacker's tile.
					if (DefenderEvaded)
					{
						tiles = Defender.GetTile().AdjacentTiles;
						preferredTile = Attacker.GetTile();
					}
					else
					{
						tiles = Game.Instance.TileManager.CalculateAdjacentTilesInDirection(Defender.MapPos, delta);
						preferredTile = Game.Instance.TileManager.GetTile(Defender.MapPos + delta);
					}

					// With no preferred tile, such as one beyond the map, the list is neither
					// shuffled nor sorted.
					if (preferredTile != null)
					{
						foreach (var item in tiles)
							item.SortTieBreakValue = Game.Instance.GameplayRandom.Value();
						
						// Comparing t1 against t0 sorts descending, so the preferred tile comes
						// first.
						tiles.Sort((Tile t0, Tile t1) => { return GetPushbackTileSortKey(t1, preferredTile).CompareTo(GetPushbackTileSortKey(t0, preferredTile)); });
					}
					foreach (var item in tiles)
						Log.Trace(LogTag.Gameplay, "adjacent tile order: {0}", item.MapPos);


					Pos newPos = Pos.InvalidPos;
					// The first tile in sorted order that passes PassiveMoveValidator becomes the
					// new position.
					foreach (var tile in tiles) {
						ValidationCode returnCode = (new PassiveMoveValidator()).Validate(tile.MapPos,
						                            PassiveMoveValidator.MakeContext(Defender), null);
						if (returnCode == ValidationCode.IsValid) {
							newPos = tile.MapPos;
							break;
						}
					}

					// With no legal tile the defender is Routed, which WasCreatureKilled counts as
					// killed. Otherwise even an evaded tie becomes Win and PushedBack.
					if (newPos == Pos.InvalidPos) {
						AttackingPlayerResult = Result.Victory;
						DefendingPlayerResult = Result.Routed;
					}
					else {
						AttackingPlayerResult = Result.Win;
						DefendingPlayerResult = Result.PushedBack;
						DefenderPushbackPos = newPos;
					}
				}
				else {
					AttackingPlayerResult = Result.Lose;
				}
			}
		}

		public bool WasCreatureKilled(Creature creature) {
			Result result = GetCreatureResult(creature); 
			return result == Result.Defeat || result == Result.Routed || result == Result.BothDead;
		}

		/// <summary>
		/// Each pierce cancels one shield and also lands as damage, and the remaining shields each
		/// absorb one hit. Example: 4 hits and 2 pierces against 3 shields leave 1 absorbing shield
		/// and 3 leftover hits, for 5 damage.
		/// </summary>
		static int CalcBodyDamage(int attackHits, int attackPierces, int defendShields) {
			int absorbingShields = Mathf.Max(0, defendShields - attackPierces);
			int leftoverDamage = Mathf.Max(0, attackHits - absorbingShields);
			int attackDamage = attackPierces + leftoverDamage;
			return Math.Max(attackDamage, 0);
		}		
		
		public override string ToString() {
			return string.Format("[CombatResult: CombatAttacker:{0} Defender:{1}]", AttackingPlayerData, DefendingPlayerData);
		}

		public bool WasInCombat(Creature creature) {
			return Attacker == creature || Defender == creature;
		}
	}
}
