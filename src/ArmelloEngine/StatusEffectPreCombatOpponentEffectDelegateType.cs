namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A named rule applied to the opponent before combat while the status effect is held.
    /// </summary>
    public enum StatusEffectPreCombatOpponentEffectDelegateType
    {
        None,
        RiverHeroPower
    }
}
