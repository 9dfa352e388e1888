using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Base of every data asset held by GameDatabaseManager. The asset id is the hash of
    /// AssetIdString, which is the asset's name unless a subclass takes it from its data.
    /// </summary>
    public abstract class GameDatabaseAsset : ScriptableObject
    {
        public GameDatabaseAssetId AssetId
        {
            get { return new GameDatabaseAssetId(AssetIdString); }
        }

        public virtual string AssetIdString
        {
            get { return name; }
        }

        public virtual string AssetDisplayName
        {
            get { return AssetIdString; }
        }

        /// <summary>
        /// GameDatabaseManager lists the assets of each type in this order.
        /// </summary>
        public virtual IComparable AssetDisplaySortKey
        {
            get { return AssetIdString; }
        }

        /// <summary>
        /// Start of the string table keys of this asset's localized fields, e.g. id "ClanRat" gives
        /// "CLANRAT" and its name key "CLANRAT_NAME".
        /// </summary>
        public virtual string StringTablePrefix
        {
            get { return AssetIdString.ToUpper(); }
        }

        /// <summary>
        /// The engine data this asset carries. GameDatabaseManager stamps each entry with the
        /// asset's id and hands them all to EngineDataManager.
        /// </summary>
        public virtual IEnumerable<EngineData> GetEngineData()
        {
            yield break;
        }
    }
}
