using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Holds every game database asset, loaded once from Resources/GameDatabase (one data asset
    /// file each, in any subfolder). Assets are kept by exact type, each type in
    /// AssetDisplaySortKey order, and by id. Game-specific lookups are in
    /// GameDatabaseManagerExtensions.
    /// </summary>
    public class GameDatabaseManager : MonoBehaviourSingleton<GameDatabaseManager>
    {
        public const string ResourcesPath = "GameDatabase";

        private readonly Dictionary<Type, List<GameDatabaseAsset>> _assetsByType = new Dictionary<Type, List<GameDatabaseAsset>>();
        private readonly Dictionary<GameDatabaseAssetId, List<GameDatabaseAsset>> _assetsById = new Dictionary<GameDatabaseAssetId, List<GameDatabaseAsset>>();
        private readonly Dictionary<GameDatabaseAssetId, string> _assetIdStrings = new Dictionary<GameDatabaseAssetId, string>();

        public override void InitSingletonInstance()
        {
            base.InitSingletonInstance();

            LoadAssets();
        }

        #region Loading
        private void LoadAssets()
        {
            GameDatabaseAsset[] assets = Resources.LoadAll<GameDatabaseAsset>(ResourcesPath);
            foreach (GameDatabaseAsset asset in assets)
            {
                AddAsset(asset);
            }

            // The invariant comparer gives every machine the same order, so lists drawn from
            // with a shared random seed match across clients.
            foreach (List<GameDatabaseAsset> list in _assetsByType.Values)
            {
                list.Sort((a0, a1) => Comparer.DefaultInvariant.Compare(a0.AssetDisplaySortKey, a1.AssetDisplaySortKey));
            }

            Log.Trace("GameDatabaseManager - loaded {0} assets of {1} types", assets.Length, _assetsByType.Count);
        }

        private void AddAsset(GameDatabaseAsset asset)
        {
            GameDatabaseAssetId assetId = asset.AssetId;
            string assetIdString = asset.AssetIdString;

            string knownIdString;
            if (_assetIdStrings.TryGetValue(assetId, out knownIdString))
            {
                Log.Assert(knownIdString == assetIdString, "GameDatabaseManager - asset ids {0} and {1} have the same hash", knownIdString, assetIdString);
            }
            else
            {
                _assetIdStrings.Add(assetId, assetIdString);
            }

            List<GameDatabaseAsset> list;
            if (!_assetsByType.TryGetValue(asset.GetType(), out list))
            {
                list = new List<GameDatabaseAsset>();
                _assetsByType.Add(asset.GetType(), list);
            }
            list.Add(asset);

            if (!_assetsById.TryGetValue(assetId, out list))
            {
                list = new List<GameDatabaseAsset>();
                _assetsById.Add(assetId, list);
            }
            list.Add(asset);

            // Engine data is looked up by the id of the asset that carries it.
            foreach (EngineData data in asset.GetEngineData())
            {
                data.AssetId = assetId;
            }
        }
        #endregion

        #region Lookups
        /// <summary>
        /// The assets of exactly type T, not of its subclasses.
        /// </summary>
        public T[] GetAssets<T>() where T : GameDatabaseAsset
        {
            List<GameDatabaseAsset> list;
            if (!_assetsByType.TryGetValue(typeof(T), out list))
            {
                return new T[0];
            }

            var assets = new T[list.Count];
            for (int i = 0; i < assets.Length; i++)
            {
                assets[i] = (T)list[i];
            }
            return assets;
        }

        /// <summary>
        /// The assets of type T and of every subclass of T.
        /// </summary>
        public List<T> GetDerivedAssets<T>() where T : GameDatabaseAsset
        {
            var assets = new List<T>();
            foreach (KeyValuePair<Type, List<GameDatabaseAsset>> kvp in _assetsByType)
            {
                if (typeof(T).IsAssignableFrom(kvp.Key))
                {
                    foreach (GameDatabaseAsset asset in kvp.Value)
                    {
                        assets.Add((T)asset);
                    }
                }
            }
            return assets;
        }

        /// <summary>
        /// The asset with this id that is a T (subclasses included), or null.
        /// </summary>
        public T GetAsset<T>(GameDatabaseAssetId assetId) where T : GameDatabaseAsset
        {
            List<GameDatabaseAsset> list;
            if (_assetsById.TryGetValue(assetId, out list))
            {
                foreach (GameDatabaseAsset asset in list)
                {
                    T typedAsset = asset as T;
                    if (typedAsset != null)
                    {
                        return typedAsset;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The id string of a database asset; an id no asset has is given as its number.
        /// </summary>
        public string LookupAssetIdString(GameDatabaseAssetId assetId)
        {
            string assetIdString;
            return _assetIdStrings.TryGetValue(assetId, out assetIdString) ? assetIdString : assetId.ToString();
        }

        public IEnumerable<EngineData> GetAllEngineData()
        {
            foreach (List<GameDatabaseAsset> list in _assetsByType.Values)
            {
                foreach (GameDatabaseAsset asset in list)
                {
                    foreach (EngineData data in asset.GetEngineData())
                    {
                        yield return data;
                    }
                }
            }
        }
        #endregion
    }
}
