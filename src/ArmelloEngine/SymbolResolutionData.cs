/*
 * Holds the outcome of resolving one die: the rolled symbol, its Resolution, and a
 * ResolutionIndex. The index is a peril slot index for Perils results and -1 otherwise. The record
 * also keeps the roll type and any burned card type.
 */
namespace RaldeRa.ArmelloEngine
{
    public class SymbolResolutionData
    {
        public SymbolResolutionData(DiceSymbol symbol, SymbolResolver.Resolution resolution, int resolutionIndex, RollResolveType resolveType, CardType burnedCardType = CardType.Invalid)
        {
            Symbol = symbol;
            Resolution = resolution;
            ResolutionIndex = resolutionIndex;
            ResolveType = resolveType;
            BurnedCardType = burnedCardType;
        }

            public DiceSymbol Symbol;
            public SymbolResolver.Resolution Resolution;
            public int ResolutionIndex;
            public RollResolveType ResolveType;
            public CardType BurnedCardType;

        public override string ToString()
        {
            // BurnedCardType is not included in the text.
            return string.Format("[SymbolResolutionData: symbol:{0} resolution:{1} resolutionIndex:{2} resolveType:{3}]", Symbol, Resolution, ResolutionIndex, ResolveType);
        }
    }
}
