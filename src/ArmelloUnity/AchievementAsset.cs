using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One achievement; its id string is the platform's achievement name, e.g. "ACH_100_026".
    /// </summary>
    public class AchievementAsset : GameDatabaseAsset
    {
    }
}
