namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// What a tile is highlighted for; each type has its own TileHighlightAsset.
    /// </summary>
    public enum TileHighlightType
    {
        None,
        Movement,
        Combat,
        Card
    }
}
