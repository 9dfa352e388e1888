namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The steps of a TileEncounter. Each creature lists the ones it runs, in order, and the
    /// encounter may insert or drop steps while it runs.
    /// </summary>
    public enum TileEncounterState
    {
        Start,
        ContinueWhenReady,
        ConfirmMovementOntoPalace,
        DeductActionPoints,
        PushbackHeroOnSpawnTile,
        Spawn,
        SwapTiles,
        PreCombat,
        Combat,
        PostSpawnAttack,
        MoveOntoTile,
        UpdateStatusEffects,
        CollectSpiritStone,
        HandleTileEffects,
        Peril,
        EncounterSettlement,
        Explore,
        ExploreBaneSpawn,
        ChooseRumour,
        DrawCards,
        Quest,
        SecretEncounter,
        Complete
    }
}
