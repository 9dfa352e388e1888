using System;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A graphics quality preset offered on the options screen.
    /// </summary>
    public class GraphicsOptions : GameDatabaseAsset
    {
        public int AssetDisplayOrder = 0;

        /// <summary>
        /// Holds a string table key, not display text; LocalizedName resolves it.
        /// </summary>
        [Localized]
        [SerializeField]
        private string _name = string.Empty;

        public bool EnableClouds = true;
        public bool UseLowQualityTileModels = false;

        public string LocalizedName
        {
            get { return StringTable.Instance.GetText(_name); }
        }

        /// <summary>
        /// Presets are listed by AssetDisplayOrder, as ShadowOptions are.
        /// </summary>
        public override IComparable AssetDisplaySortKey { get { return AssetDisplayOrder; } }
    }
}
