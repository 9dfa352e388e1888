/*
 * Resolves dice rolls symbol by symbol and tracks how many dice remain. A caller sets
 * UnresolvedCount, gets a SymbolResolutionData from ResolveSymbol for each rolled symbol, then
 * hands it to PushResolution. PushResolution counts explosions through ResolveExplode to adjust
 * the remaining count, then records the result. Explosion rules come from the owned SymbolResolver
 * plus the bonus-explode delegate. InstantRollDie supplies symbols, taking preset values first in
 * the Prologue mode.
 */
using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	public class DiceRollResolver
	{
		protected readonly SymbolResolver SymbolResolver;
		
		private ResolveSymbolDelegate _resolveSymbolDelegate;
		private BonusExplodeDelegate _bonusExplodeDelegate;
		private PhaseType _phase;
		private List<SymbolResolver.Resolution> _results = new List<SymbolResolver.Resolution>();

		public DiceRollResolver(
			ResolveSymbolDelegate resolveSymbolDelegate, 
			BonusExplodeDelegate bonusExplodeDelegate,
			CombatConfig combatConfig, 
			PhaseType phase, 
			List<DiceSymbol> explodingSymbols, 
			List<DiceSymbol> limitedExplodes, 
			List<DiceSymbol> limitedPierces)
		{
			// UnresolvedCount starts at zero, so IsFinished is true until a caller sets the number
			// of dice to resolve.
			ShouldExplodeDice = true;
			UnresolvedCount = 0;

			_resolveSymbolDelegate = resolveSymbolDelegate;
			_bonusExplodeDelegate = bonusExplodeDelegate;

			CombatConfig = combatConfig;
			_phase = phase;
			SymbolResolver = new SymbolResolver(explodingSymbols, limitedExplodes, limitedPierces);
		}
			
		public int UnresolvedCount { get; set; }

		public IEnumerable<SymbolResolver.Resolution> Results 
		{ 
			get { return _results; } 
		}

		// Explosions can be suppressed by Peril
		public bool ShouldExplodeDice { get; protected set; }

		public CombatConfig CombatConfig { get; private set; }


		public virtual bool IsFinished
		{
			get { return UnresolvedCount == 0; }
		}

        public List<DiceSymbol> PresetInstantRollResults { get; set; }
			
		public virtual SymbolResolutionData ResolveSymbol(DiceSymbol symbol, RollResolveType resolveType, CardType burnedCardType)
		{
			// Used only by the trace below; the burned card type itself is passed on unchanged.
			var burnedCard = burnedCardType != CardType.Invalid;
			// Index -1 marks a result with no slot; only the Perils subclass fills in a real
			// index.
			SymbolResolutionData data = new SymbolResolutionData(
				symbol,
				_resolveSymbolDelegate(symbol, CombatConfig, _phase, resolveType),
				-1,
				resolveType,
				burnedCardType);
			
			Log.Trace(LogTag.Dice, "DiceRollResolver.ResolveSymbol:{0} burned:{1} = {2}", symbol, burnedCard, data);

			return data;
		}

		/// <summary>
		/// Returns how many extra dice this result adds: 0, 1 or 2. A symbol in the resolver's
		/// explode lists counts once, and a burned card accepted by the bonus delegate counts once
		/// more. While ShouldExplodeDice is false, both are skipped and the result is 0.
		/// </summary>
		public virtual int ResolveExplode(SymbolResolutionData symbolResolutionData, bool finalCheck)
		{
			if (!ShouldExplodeDice)
			{
				return 0;
			}

			int resolves = 0;
			if (SymbolResolver.ResolveExplode(symbolResolutionData, finalCheck))
			{
				resolves++;
			}

			if (_bonusExplodeDelegate(symbolResolutionData.BurnedCardType))
			{
				resolves++;
			}

			return resolves;
		}

		public virtual bool ResolvePierce(DiceSymbol symbol, RollResolveType resolveType)
		{
			return SymbolResolver.ResolvePierce(symbol, resolveType);
		}
		
		public virtual void PushResolution(SymbolResolutionData symbolResolutionData)
		{
			Log.Trace(LogTag.Dice, "DiceRollResolver.PushResolution:{0}, UnresolvedCount:{1}", symbolResolutionData, UnresolvedCount);

			// The count check is needed because a subclass may report finished while dice are
			// still unresolved. In that case the push is dropped with no warning.
			if (IsFinished)
			{
				if (UnresolvedCount == 0)
				{
					Log.Warn("DiceRollResolver.PushResolution: Attempting to resolve a dice but there are no more unresolved dice! Attempted resolution was {0}", symbolResolutionData);
				}
				return;
			}

			// First, if the die is one that causes another die to be rolled, push a new unresolved die
			int exploded = ResolveExplode(symbolResolutionData, false);
			// Then, subtract 1 since the original die is being resolved
			UnresolvedCount += exploded-1;

			// if the new roll is a stolen roll, add it right away
			if (symbolResolutionData.Resolution == SymbolResolver.Resolution.Stolen)
			{
				// A stolen result goes into no list here. Instead a Stolen die is added to the
				// opponent's current roll.
				CombatConfig.Opponent.CurrentDiceRollConfig.AddDice(DiceSource.Stolen, CombatConfig.Opponent.CurrentCombatConfig.CombatantType);
			}
			else
			{
				_results.Add(symbolResolutionData.Resolution);
			}
		}

		/// <summary>
		/// In the Prologue, preset symbols are used front first. For example, with [Hit, Block] the
		/// first call returns Hit and the second returns Block. The second call also sets the list
		/// to null, so later calls roll at random.
		/// </summary>
		public DiceSymbol InstantRollDie()
		{
            if (Game.Instance.GameMode == GameMode.Prologue && PresetInstantRollResults != null && PresetInstantRollResults.Count > 0)
            {
                var dieSymbol = PresetInstantRollResults[0];
                PresetInstantRollResults.RemoveAt(0);

                if (PresetInstantRollResults.Count == 0)
                {
                    PresetInstantRollResults = null;
                }

                return dieSymbol;
            }

			// Every value of DiceSymbol is equally likely, drawn from the gameplay random source.
			var allSymbols = Enum.GetValues<DiceSymbol>();
			return allSymbols.Random(Game.Instance.GameplayRandom);
		}
	}
}
