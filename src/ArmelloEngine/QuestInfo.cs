using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A quest's definition. The texts are string-table keys. Clan quests for one clan name it in
    /// ClanAssetId (Invalid: any clan). A quest spawns on a tile of TileType (Invalid: any world
    /// tile); the last tier's quest spawns at the hero's palace quest position.
    /// InstanceId is given out by QuestManager so saves can refer to the definition.
    /// </summary>
    [Serializable]
    public class QuestInfo : EngineData
    {
        public string Title = string.Empty;
        public string RumourText = string.Empty;
        public string JournalRumourText = string.Empty;
        public string EncounterText = string.Empty;
        public string JournalEncounterText = string.Empty;

        public QuestType Type;
        public int Tier;
        public GameDatabaseAssetId ClanAssetId = GameDatabaseAssetId.Invalid;
        public TileType TileType;

        public CreatureStatsType TestStat;
        public QuestRewardInfo TestReward = new QuestRewardInfo();
        public List<QuestRewardInfo> DefaultRewards = new List<QuestRewardInfo>();
        public List<QuestAction> Actions = new List<QuestAction>();

        public GameDatabaseAssetId EncounterAchievementAssetId = GameDatabaseAssetId.Invalid;

        public InstanceId InstanceId { get; set; }

        public QuestInfo()
        {
        }

        /// <summary>
        /// The quest's own rewards followed by the action's.
        /// </summary>
        public List<QuestRewardInfo> GetDefaultRewards(QuestAction action)
        {
            var rewards = new List<QuestRewardInfo>(DefaultRewards);
            rewards.AddRange(action.DefaultRewards);
            return rewards;
        }
    }
}
