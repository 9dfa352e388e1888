/*
 * Game-database asset whose only field is a single ExploreTable value.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{  
    public class ExploreTableAsset : GameDatabaseAsset
    {
        public ExploreTable ExploreTable;
    }
}
