using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class ClanAsset : GameDatabaseAsset
    {
        public ClanConfig ClanConfig;

        /// <summary>
        /// Holds a string table key, not display text; LocalizedName resolves it.
        /// </summary>
        [Localized]
        [SerializeField]
        private string _name = string.Empty;

        public string CombatPanelSpriteName = string.Empty;
        public DLCItem DLCItem = DLCItem.None;

        public GameObject ClanCastleModelPrefab;
        /// <summary>
        /// A random clan's castle takes a model from the clans that are not random instead of its
        /// own.
        /// </summary>
        public bool RandomClanCastleModel;

        public FMODAudioEvent CaptureSettlementAudio;
        public FMODAudioEvent StingAudio;

        /// <summary>
        /// The id comes from the clan config, e.g. "RABBIT".
        /// </summary>
        public override string AssetIdString { get { return ClanConfig.AssetIdString; } }

        public string LocalizedName
        {
            get { return StringTable.Instance.GetText(_name); }
        }

        public override IEnumerable<EngineData> GetEngineData()
        {
            yield return ClanConfig;
        }
    }
}
