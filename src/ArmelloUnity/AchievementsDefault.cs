/*
 * Fallback achievement backend that unlocks nothing: SetAchievement returns false for every player
 * and asset id.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.ArmelloEngine;
    using RaldeRa.Serialization;

    public class AchievementsDefault : Achievements
    {
        // ----------------------------------------------------------------------
        public override bool SetAchievement(Player player, GameDatabaseAssetId assetId)
        {
            return false;
        }
    }
}
