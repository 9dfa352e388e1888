namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The step a peril challenge is in.
    /// </summary>
    public enum PerilChallengeState
    {
        None,
        Start,
        BuildDiceRollConfig,
        CardBurning,
        DiceRolling,
        Resolution,
        Result
    }
}
