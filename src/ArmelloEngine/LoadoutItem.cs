using System;
using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A hero power, signet, amulet or clan bonus: engine data read from its asset, with the
    /// effects it grants and what unlocks it.
    /// </summary>
    [Serializable]
    public class LoadoutItem : EngineData
    {
        public LoadoutItemType Type;
        public List<LoadoutItemEffect> Effects = new List<LoadoutItemEffect>();
        public LoadoutItemUnlockType UnlockType;
        public int UnlockCount;

        public LoadoutItem()
        {
        }

        public override string ToString()
        {
            return string.Format("[LoadoutItem {0}: {1}]", AssetId, Type);
        }
    }
}
