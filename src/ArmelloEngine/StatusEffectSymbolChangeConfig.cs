using System;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A die symbol and the resolution it takes while the status effect is held.
    /// </summary>
    [Serializable]
    public class StatusEffectSymbolChangeConfig
    {
        public DiceSymbol Symbol;
        public SymbolResolver.Resolution Resolution;

        public StatusEffectSymbolChangeConfig()
        {
        }

        public StatusEffectSymbolChangeConfig(StatusEffectSymbolChangeConfig other)
        {
            Symbol = other.Symbol;
            Resolution = other.Resolution;
        }
    }
}
