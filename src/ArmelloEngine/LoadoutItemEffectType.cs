namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// What a loadout item effect grants.
    /// </summary>
    public enum LoadoutItemEffectType
    {
        StatusEffect
    }
}
