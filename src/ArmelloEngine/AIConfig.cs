using System;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A hero's AI tuning, found by the hero's asset id (EngineDataManager.GetAIConfig). The
    /// weights scale how much an AI player of that hero values each goal when it picks a move.
    /// </summary>
    [Serializable]
    public class AIConfig : EngineData
    {
        public float QuestWeight = 1.0f;
        public float SettlementWeight = 1.0f;
        public float AttackWeight = 1.0f;
        public float KingWeight = 1.0f;

        public AIConfig()
        {
        }
    }
}
