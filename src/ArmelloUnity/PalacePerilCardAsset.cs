namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A card of the palace peril deck; GameConfig keeps these apart from the main card list.
    /// </summary>
    public class PalacePerilCardAsset : CardAsset
    {
    }
}
