namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Where a die in a dice pool came from.
    /// </summary>
    public enum DiceSource
    {
        Fight,
        Wits,
        Spirit,
        Rot,
        Card,
        LoadoutItem,
        SpecialStatus,
        Explode,
        Stolen
    }
}
