namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How a peril challenge ended. A passed peril is set as Win and read as Success, so both
    /// names carry one value.
    /// </summary>
    public enum PerilChallengeResult
    {
        Win,
        Success = Win,
        Lose,
        Death,
        ForceEndTurn,
        MovedOffTile
    }
}
