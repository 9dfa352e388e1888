namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Awarded at game end by PlayerAccoladesController to the player leading one of the gameplay
    /// record's counts.
    /// </summary>
    public enum AccoladeType
    {
        MostHeroKills,
        MostBaneKills,
        MostKingsGuardKills,
        MostQuestsCompleted,
        MostGoldEarned,
        MostSettlementsCaptured,
        MostTilesWalked,
        MostRotGained,
        MostPerilsWon,
        MostDeaths
    }
}
