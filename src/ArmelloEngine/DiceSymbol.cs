namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The faces of a die.
    /// </summary>
    public enum DiceSymbol
    {
        Sword,
        Shield,
        Sun,
        Moon,
        Rot,
        WyldTree
    }
}
