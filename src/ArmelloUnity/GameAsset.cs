/*
 * A game database asset that also carries a GameConfig value.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class GameAsset : GameDatabaseAsset
    {
        public GameConfig Config;
    }
}
