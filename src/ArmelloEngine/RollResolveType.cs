namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How a die entered the roll: thrown, burned from a card, or locked by an effect. Limited explodes and pierces apply only to Normal.
    /// </summary>
    public enum RollResolveType
    {
        Normal,
        Burned,
        Locked
    }
}
