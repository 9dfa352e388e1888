using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One special status (bounty, scout, stealth...): the engine config heroes are built with and
    /// its display name.
    /// </summary>
    public class SpecialStatusAsset : GameDatabaseAsset
    {
        public SpecialStatusConfig SpecialStatusConfig;

        /// <summary>
        /// Holds a string table key, not display text; LocalizedName resolves it.
        /// </summary>
        [Localized]
        [SerializeField]
        private string _name = string.Empty;

        public string LocalizedName
        {
            get { return StringTable.Instance.GetText(_name); }
        }

        public override IEnumerable<EngineData> GetEngineData()
        {
            yield return SpecialStatusConfig;
        }
    }
}
