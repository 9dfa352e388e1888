/*
 * Exposes one quest's info to the engine: GetEngineData yields the QuestInfoData field as this
 * asset's only piece of engine data.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Database asset wrapping one quest's info.
    /// </summary>
    public class QuestInfoAsset : GameDatabaseAsset
    {
        public QuestInfo QuestInfoData;

        public override IEnumerable<EngineData> GetEngineData()
        {
            yield return QuestInfoData;
        }
    }
}
