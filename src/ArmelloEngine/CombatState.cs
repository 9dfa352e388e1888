namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The step a combat is in; each step is a Start/Complete message pair.
    /// </summary>
    public enum CombatState
    {
        None,
        BattlePrep,
        CombatVisualization,
        CardBurning,
        DiceRolling,
        Resolution
    }
}
