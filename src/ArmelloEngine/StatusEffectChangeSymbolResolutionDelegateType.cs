namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A named rule that changes how a die symbol resolves while the status effect is held.
    /// </summary>
    public enum StatusEffectChangeSymbolResolutionDelegateType
    {
        None,
        BurnedSwordsPierce
    }
}
