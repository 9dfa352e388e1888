namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// How a highlighted tile answers the current action; TileHighlightAsset gives each its colour.
    /// </summary>
    public enum TileHighlightState
    {
        None,
        Valid,
        ValidSelected,
        Invalid
    }
}
