using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One page of the game guide. BodyText is a string table key that GameGuideState splits into
    /// labels and sprites; TitleText is the localized title.
    /// </summary>
    public class GameGuidePageAsset : GameDatabaseAsset
    {
        [Localized]
        [SerializeField]
        private string _titleText = string.Empty;

        [Localized]
        public string BodyText = string.Empty;

        /// <summary>
        /// Adds an entry for every BuffAsset after the body text.
        /// </summary>
        public bool AppendBuffAssets;

        public string TitleText
        {
            get { return StringTable.Instance.GetText(_titleText); }
        }
    }
}
