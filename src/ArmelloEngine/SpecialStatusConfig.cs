using System;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One per SpecialStatusType; EngineDataManager.GetSpecialStatusConfig finds it by Type.
    /// </summary>
    [Serializable]
    public class SpecialStatusConfig : EngineData
    {
        public SpecialStatusType Type;
        public bool IsRelevantInCombat;
        /// <summary>
        /// String-table key of the status's name.
        /// </summary>
        public string NameStringTableKey = string.Empty;

        public SpecialStatusConfig()
        {
        }

        public SpecialStatusConfig(SpecialStatusConfig other) : base(other)
        {
            Type = other.Type;
            IsRelevantInCombat = other.IsRelevantInCombat;
            NameStringTableKey = other.NameStringTableKey;
        }
    }
}
