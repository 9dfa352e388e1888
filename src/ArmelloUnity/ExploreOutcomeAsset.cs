/*
 * Game-database asset whose only field is a single ExploreOutcomeInfo value.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{  
    public class ExploreOutcomeAsset : GameDatabaseAsset
    {
        public ExploreOutcomeInfo ExploreOutcomeInfo;
    }
}
