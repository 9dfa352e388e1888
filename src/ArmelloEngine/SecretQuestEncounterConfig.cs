using System;
using System.Collections.Generic;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The secret quests (QuestType.Encounter) that can appear on the map and when they appear.
    /// </summary>
    [Serializable]
    public class SecretQuestEncounterConfig
    {
        [Serializable]
        public class SecretQuestEncounter
        {
            public GameDatabaseAssetId QuestAssetId = GameDatabaseAssetId.Invalid;
            public EncounterAppearanceRequirement Requirement;
        }

        public List<SecretQuestEncounter> Encounters = new List<SecretQuestEncounter>();
    }
}
