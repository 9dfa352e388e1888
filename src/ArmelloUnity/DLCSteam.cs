/*
 * Steam DLC backend: Initialize marks as available each DLC asset flagged for Steam whose app id
 * Steamworks reports as installed.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.UnityCommon;
    using Steamworks;

    public class DLCSteam : DLC
    {
        // ----------------------------------------------------------------------
        public override void Initialize()
        {
            base.Initialize();

            DLCAsset[] assets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<DLCAsset>();

            // When Steam is not initialized, no pack is marked, so only the Developer id and
            // DLCItem.None count as available.
            if (SteamManager.Initialized)
            {
                foreach (DLCAsset asset in assets)
                {
                    // Assets without the Steam flag are skipped before any Steam call.
                    if ((asset.SupportedPlatforms & DLCPlatform.Steam) == 0)
                    {
                        // Can't be available
                        continue;
                    }

                    // SteamAppId is stored as an int and cast to the unsigned Steam app id type.
                    AppId_t dlcAppId = new AppId_t((uint)asset.SteamAppId);

                    if (SteamApps.BIsDlcInstalled(dlcAppId))
                    {
                        SetAvailable(asset);
                    }
                }
            }
        }

        // ----------------------------------------------------------------------
        public override DLCPlatform GetSupportedPlatform()
        {
            return DLCPlatform.Steam;
        }
    }
}
