using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A quest on offer to a player and where it would spawn. The quest definition is saved as its
    /// instance id.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Rumour : ISaveGameData
    {
        public QuestInfo QuestInfo;
        [JsonProperty] private InstanceId _serializedQuestInfoInstanceId;

        [JsonProperty] public Pos SpawnPos;

        private Rumour()
        {
        }

        public Rumour(QuestInfo questInfo, Pos spawnPos)
        {
            QuestInfo = questInfo;
            SpawnPos = spawnPos;
        }

        public void OnSaveGamePreSerialize()
        {
            _serializedQuestInfoInstanceId = QuestInfo != null ? QuestInfo.InstanceId : InstanceId.Invalid;
        }

        public void OnSaveGameDeserialized()
        {
            QuestInfo = Game.Instance.QuestManager.GetQuestInfoByInstanceId(_serializedQuestInfoInstanceId);
        }
    }
}
