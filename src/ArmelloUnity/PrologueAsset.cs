using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One prologue act: its game setup, preset tiles and the texts of the act select screen.
    /// </summary>
    public class PrologueAsset : GameDatabaseAsset
    {
        public PrologueConfig Config;
        public GameObject PrologueTilesPrefab;

        /// <summary>
        /// Hold string table keys, not display text.
        /// </summary>
        [Localized]
        [SerializeField]
        private string _name = string.Empty;
        [Localized]
        [SerializeField]
        private string _description = string.Empty;

        /// <summary>
        /// The id comes from the prologue config.
        /// </summary>
        public override string AssetIdString { get { return Config.AssetIdString; } }

        public string LocalizedName
        {
            get { return StringTable.Instance.GetText(_name); }
        }

        public string LocalizedDescription
        {
            get { return StringTable.Instance.GetText(_description); }
        }

        /// <summary>
        /// Acts open in order: an act is unlocked once the act before it is complete, and the first
        /// act, with no act asset before it, always is.
        /// </summary>
        public bool IsUnlocked()
        {
            var previousAct = (PrologueAct)((int)Config.PrologueAct - 1);
            return MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPrologueAsset(previousAct) == null
                || MonoBehaviourSingleton<PlayerSaveData>.Instance.CheckPrologueActCompleted(previousAct);
        }
    }
}
