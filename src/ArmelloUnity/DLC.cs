/*
 * Tracks which DLC packs this client owns and answers ownership queries by asset id, by pack or by
 * item. Platform subclasses find owned packs in Initialize and add each one through SetAvailable,
 * which inserts it with the priority comparer. The query methods then scan that list.
 * IsItemAvailableOnPlatform instead scans every DLC asset in the game database, owned or not,
 * filtered by GetSupportedPlatform. The asset id "Developer" gets special handling in two of the
 * checks.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.Serialization;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public abstract class DLC : MonoBehaviour
    {
        // ----------------------------------------------------------------------
        public virtual void Initialize()
        {
        }

        // ----------------------------------------------------------------------
        public bool IsAvailable(DLCAsset asset)
        {
            // Plain list membership; unlike the id overload, this check gives the Developer id no
            // special case.
            return _availableDLC.Contains(asset);
        }

        // ----------------------------------------------------------------------
        public bool IsAvailable(GameDatabaseAssetId assetId)
        {
            // The Developer id counts as available even when no such asset is in the list.
            if (assetId == _developerDLCAssetId)
            {
                return true;
            }

            foreach (DLCAsset asset in _availableDLC)
            {
                if (asset.AssetId == assetId)
                {
                    return true;
                }
            }

            return false;
        }

        // ----------------------------------------------------------------------
        public DLCAsset GetAvailableAsset(GameDatabaseAssetId assetId)
        {
            // Returns the first owned asset with that id, or null when none is owned.
            foreach (DLCAsset asset in _availableDLC)
            {
                if (asset.AssetId == assetId)
                {
                    return asset;
                }
            }

            return null;
        }

        // ----------------------------------------------------------------------
        public DLCAsset GetAvailableAsset(DLCItem item)
        {
            // Returns the first owned pack, in list order, whose Items contain the item, or null
            // when no owned pack has it.
            foreach (DLCAsset asset in _availableDLC)
            {
                foreach (DLCItem assetItem in asset.Items)
                {
                    if (assetItem == item)
                    {
                        return asset;
                    }
                }
            }

            return null;
        }

        // ----------------------------------------------------------------------
        public bool IsItemAvailable(DLCItem item)
        {
            // DLCItem.None stands for content that needs no DLC, so it is always available.
            if (item == DLCItem.None)
            {
                return true;
            }

            foreach (DLCAsset asset in _availableDLC)
            {
                // Owning the Developer asset makes every item available, whether or not the asset
                // lists it.
                if (asset.AssetId == _developerDLCAssetId)
                {
                    return true;
                }

                foreach (DLCItem assetItem in asset.Items)
                {
                    if (assetItem == item)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        // ----------------------------------------------------------------------
        public bool IsItemAvailableOnPlatform(DLCItem item)
        {
            DLCPlatform platform = GetSupportedPlatform();

            // Searches all DLC assets in the database, not only the owned ones.
            DLCAsset[] assets = UnityCommon.MonoBehaviourSingleton<UnityCommon.GameDatabaseManager>.Instance.GetAssets<DLCAsset>();

            foreach (DLCAsset asset in assets)
            {
                // The mask test needs every flag of platform to be set in SupportedPlatforms; if
                // platform has no flags set, x & 0 == 0 holds and every asset passes.
                if ((asset.SupportedPlatforms & platform) == platform)
                {
                    foreach (DLCItem assetItem in asset.Items)
                    {
                        if (assetItem == item)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        // ----------------------------------------------------------------------
        public abstract DLCPlatform GetSupportedPlatform();

        // ----------------------------------------------------------------------
        protected void SetAvailable(DLCAsset asset)
        {
            // Inserts using the priority comparer instead of appending at the end.
            _availableDLC.InsertInOrder(asset, _priorityComparer);
        }

        class DLCAssetPriorityComparer : IComparer<DLCAsset>
        {
            public int Compare(DLCAsset a0, DLCAsset a1)
            {
                // The arguments are swapped so that a higher Priority sorts first. Example: a0
                // with priority 5 and a1 with priority 2 give 2.CompareTo(5) = -1, so a0 comes
                // before a1.
                return a1.Priority.CompareTo(a0.Priority);
            }
        }

        /// <summary>
        /// Id that IsAvailable by id and IsItemAvailable treat as unlocking everything.
        /// </summary>
        static readonly GameDatabaseAssetId _developerDLCAssetId = new GameDatabaseAssetId("Developer");
        static readonly DLCAssetPriorityComparer _priorityComparer = new DLCAssetPriorityComparer();

        /// <summary>
        /// Owned packs; filled only through SetAvailable.
        /// </summary>
        List<DLCAsset> _availableDLC = new List<DLCAsset>();
    }
}
