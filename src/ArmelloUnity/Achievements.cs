/*
 * Base component for unlocking a player's achievements. Platform subclasses implement the asset-id
 * overload. The string overload wraps its argument in a GameDatabaseAssetId and returns the result
 * of that overload. Initialize does nothing here and can be overridden.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.ArmelloEngine;
    using RaldeRa.Serialization;
    using UnityEngine;

    public abstract class Achievements : MonoBehaviour
    {
        // ----------------------------------------------------------------------
        public virtual void Initialize()
        {
        }

        // ----------------------------------------------------------------------
        public abstract bool SetAchievement(Player player, GameDatabaseAssetId assetId);

        // ----------------------------------------------------------------------
        public bool SetAchievement(Player player, string assetIdString)
        {
            return SetAchievement(player, new GameDatabaseAssetId(assetIdString));
        }
    }
}
