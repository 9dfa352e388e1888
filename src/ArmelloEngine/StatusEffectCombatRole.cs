namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The combat role a status effect applies to; All also covers perils.
    /// </summary>
    public enum StatusEffectCombatRole
    {
        All,
        Attacker,
        Defender
    }
}
