/*
 * Unlocks achievements through Steamworks, using the database asset's AssetIdString as the Steam
 * achievement name.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.ArmelloEngine;
    using RaldeRa.Serialization;
    using Steamworks;
    using UnityCommon;

    internal class AchievementsSteam : Achievements
    {
        public override bool SetAchievement(Player player, GameDatabaseAssetId assetId)
        {
            // Returns false without calling Steam when the Steam API is not initialized.
            if (!UnityCommon.SteamManager.Initialized)
            {
                return false;
            }

            AchievementAsset asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<AchievementAsset>(assetId);

            // An id with no AchievementAsset in the database also returns false.
            if (asset == null)
            {
                return false;
            }

            SteamUserStats.SetAchievement(asset.AssetIdString);
            // The result comes only from StoreStats, which sends the stat change to Steam.
            return SteamUserStats.StoreStats();
        }
    }
}
