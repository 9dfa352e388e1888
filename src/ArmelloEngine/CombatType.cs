namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How a combat is shown: in the combat menu with dice rolled by hand, or resolved quickly on
    /// the board.
    /// </summary>
    public enum CombatType
    {
        Interactive,
        Quick
    }
}
