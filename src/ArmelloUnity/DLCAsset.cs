/*
 * Database entry for a DLC pack, holding its platform flag mask, ordering Priority, Steam
 * identifiers and the items it unlocks.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.Serialization;
    using RaldeRa.UnityCommon;

    public class DLCAsset : GameDatabaseAsset
    {
        [EnumMask()]
        public DLCPlatform SupportedPlatforms;

        public int Priority;

        public int SteamAppId;
        public string SteamName = string.Empty;

        public DLCItem[] Items = new DLCItem[0];
    }
}
