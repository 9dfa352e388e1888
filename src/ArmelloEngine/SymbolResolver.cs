/*
 * Decides whether a symbol makes another die roll or pierces. Symbols in the always-exploding list
 * explode every time. Limited explode and pierce lists apply only to Normal roll types and are
 * used up one list entry at a time, so a symbol listed twice can trigger twice.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	public class SymbolResolver
	{
		public enum Resolution
		{
			Hit,
			Pierce,
			Miss,
			Block,
			Perils,
			Stolen
		}

		List<DiceSymbol> _explodingSymbols;
		List<DiceSymbol> _limitedExplodes;
		List<DiceSymbol> _limitedPierces;


		public SymbolResolver(List<DiceSymbol> explodingSymbols)
			: this(explodingSymbols, new List<DiceSymbol>(), new List<DiceSymbol>())
		{
		}

		public SymbolResolver(List<DiceSymbol> explodingSymbols, List<DiceSymbol> limitedExplodes, List<DiceSymbol> limitedPierces)
		{
			_explodingSymbols = explodingSymbols;
			_limitedExplodes = limitedExplodes;
			_limitedPierces = limitedPierces;
		}

		public bool ResolveExplode(SymbolResolutionData symbolResolutionData, bool finalCheck)
		{
			if (_explodingSymbols.Contains(symbolResolutionData.Symbol))
			{
				return true;
			}

			// Limited explodes are removed only on a final check, so a non-final check reports the
			// explosion without using it up.
			if (symbolResolutionData.ResolveType == RollResolveType.Normal && _limitedExplodes.Contains(symbolResolutionData.Symbol))
			{
				if (finalCheck)
				{
					_limitedExplodes.Remove(symbolResolutionData.Symbol);
				}
				return true;
			}

			return false;
		}

		public bool ResolvePierce(DiceSymbol symbol, RollResolveType resolveType)
		{
			// Unlike explodes, a limited pierce is used up as soon as it succeeds.
			if (resolveType == RollResolveType.Normal && _limitedPierces.Contains(symbol))
			{
				_limitedPierces.Remove(symbol);
				return true;
			}

			return false;
		}
	}
}
