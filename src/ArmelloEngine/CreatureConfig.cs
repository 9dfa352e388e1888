using System;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The engine data of one kind of creature; its AssetId names the creature's asset.
    /// </summary>
    [Serializable]
    public class CreatureConfig : EngineData
    {
        public CreatureConfig()
        {
        }

        public CreatureConfig(CreatureConfig other) : base(other)
        {
        }
    }
}
