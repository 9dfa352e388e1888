/*
 * A dice resolver for a peril, in which each slot needs one specific symbol. ResolveSymbol marks
 * the first open slot matching a symbol as Pending. PushResolution then marks that slot Fulfilled
 * before the base logic runs. Explosions stop once no slot is still Unfulfilled, and the roll
 * counts as finished once no slot is Unfulfilled or Pending.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	public class PerilsDiceRollResolver : DiceRollResolver
	{
		private readonly Peril _peril;

		public PerilsDiceRollResolver(BonusExplodeDelegate bonusExplodeDelegate, PhaseType phase, List<DiceSymbol> explodingSymbols, List<DiceSymbol> limitedExplodes, Peril peril)
			: base(null, bonusExplodeDelegate, null, phase, explodingSymbols, limitedExplodes, null)
		{
			_peril = peril;
			peril.ResetSlots();
		}

		/// <summary>
		/// With every slot fulfilled, this is true even while dice remain unresolved. Otherwise it
		/// falls back to the base count.
		/// </summary>
		public override bool IsFinished
		{
			get 
			{
				for (int i = 0; i < _peril.PerilSymbols.Count; i++)
				{
					if (_peril.DieSlots[i] == Peril.PerilDieSlot.Unfulfilled || _peril.DieSlots[i] == Peril.PerilDieSlot.Pending)
					{
						return base.IsFinished;
					}
				}
				return true; 
			}
		}

		public override SymbolResolutionData ResolveSymbol(DiceSymbol symbol, RollResolveType resolveType, CardType burnedCardType)
		{
			for (int i = 0; i < _peril.PerilSymbols.Count; i++)
			{
				// Only the first open slot matching the symbol is claimed. For example, with
				// symbols [Hit, Hit] and both slots open, a Hit claims slot 0 and the next Hit
				// claims slot 1.
				if (_peril.DieSlots[i] == Peril.PerilDieSlot.Unfulfilled && _peril.PerilSymbols[i] == symbol)
				{
					_peril.DieSlots[i] = Peril.PerilDieSlot.Pending;
					// disallow explodes if all slots are pending
					ShouldExplodeDice = false;
					foreach(var dieSlotState in _peril.DieSlots)
					{
						if (dieSlotState == Peril.PerilDieSlot.Unfulfilled)
						{
							ShouldExplodeDice = true;
							break;
						}
					}
					return new SymbolResolutionData(symbol, SymbolResolver.Resolution.Perils, i, resolveType, CardType.Invalid);
				}
			}

			return new SymbolResolutionData(symbol, SymbolResolver.Resolution.Miss, -1, resolveType, CardType.Invalid);
		}

		public override void PushResolution(SymbolResolutionData symbolResolutionData)
		{
			if (symbolResolutionData.Resolution == SymbolResolver.Resolution.Perils)
			{
				// This runs before the base call. If it fulfills the last open slot, the base sees
				// IsFinished as true and returns without changing the count or the results.
				_peril.DieSlots[symbolResolutionData.ResolutionIndex] = Peril.PerilDieSlot.Fulfilled;
			}

			base.PushResolution(symbolResolutionData);
		}
	}
}
