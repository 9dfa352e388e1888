namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Turns a rolled symbol into its resolution for the creature that rolled it.
    /// </summary>
    public delegate SymbolResolver.Resolution ResolveSymbolDelegate(DiceSymbol symbol, CombatConfig combatConfig, PhaseType phase, RollResolveType resolveType);
}
