using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A player badge shown in multiplayer, granted by owning the add-on that holds its item.
    /// </summary>
    public class BadgeAsset : GameDatabaseAsset
    {
        public DLCItem DLCItem = DLCItem.None;
    }
}
