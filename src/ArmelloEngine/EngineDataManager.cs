/*
 * Loads every engine data record from the game database once and groups the records by their exact
 * runtime type. Each group is held as an array sorted by AssetId. The lazily created singleton
 * builds this index in Init, and ReloadData rebuilds it. Lookups by id binary-search the array for
 * that exact type. GetDerivedData instead walks every group whose type is the requested type or a
 * subclass of it. The extension class wraps these lookups in typed helpers.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloEngine
{
	public class EngineDataManager
	{
		/// <summary>
		/// Maps each exact runtime type to an array created with that element type, which is why
		/// casts such as (Card[]) on the returned array succeed.
		/// </summary>
		Dictionary<Type, EngineData[]> _data;

		static EngineDataManager _instance;

		EngineDataManager()
		{
			Init();
		}

		public static EngineDataManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new EngineDataManager();
				}
				return _instance;
			}
		}


		/// <summary>
		/// Matches the exact type only, so records of subclasses are not included. When a type has
		/// no records, an empty typed array is stored and returned, and later calls share it.
		/// </summary>
		public T[] GetData<T>() where T : EngineData 
		{
			EngineData[] engineData;
			var type = typeof(T);
			if (!_data.TryGetValue(type, out engineData))
			{
				engineData = (EngineData[])Array.CreateInstance(type, 0);
				_data.Add(type, engineData);
			}
			return (T[])engineData;
		}


		public T GetData<T>(GameDatabaseAssetId assetId) where T : EngineData
		{
			return (T)GetData(typeof(T), assetId);
		}

		/// <summary>
		/// The type must be a strict subclass of EngineData, because IsSubclassOf is false for
		/// EngineData itself.
		/// </summary>
		public EngineData[] GetData(Type dataType)
		{
			Log.Assert(dataType.IsSubclassOf(typeof(EngineData)));
			
			EngineData[] data;
			if (!_data.TryGetValue(dataType, out data))
			{
				data = (EngineData[])Array.CreateInstance(dataType, 0);
				_data.Add(dataType, data);
			}
			return data;
		}

		/// <summary>
		/// Returns null for GameDatabaseAssetId.Invalid and for ids not found in the exact-type
		/// array.
		/// </summary>
		public EngineData GetData(Type dataType, GameDatabaseAssetId assetId)
		{
			if (assetId == GameDatabaseAssetId.Invalid)
			{
				return null;
			}

			var data = GetData(dataType);
			int idx = BinarySearchAssetId(data, assetId);
			return idx >= 0 ? data[idx] : null;
		}

		/// <summary>
		/// Groups come out in dictionary order, so records are sorted only within each type, not
		/// across types.
		/// </summary>
		public IEnumerable<T> GetDerivedData<T>() where T : EngineData
		{
			foreach (var kvp in _data)
			{
				if (kvp.Key == typeof(T) || kvp.Key.IsSubclassOf(typeof(T)))
				{
					foreach (var data in kvp.Value)
					{
						yield return (T)data;
					}
				}
			}
		}

		public IEnumerable<EngineData> GetDerivedData(Type dataType)
		{
			Log.Assert(dataType.IsSubclassOf(typeof(EngineData)));

			foreach (var kvp in _data)
			{
				if (kvp.Key == dataType || kvp.Key.IsSubclassOf(dataType))
				{
					foreach (var data in kvp.Value)
					{
						yield return data;
					}
				}
			}
		}

		public string LookupAssetIdString(GameDatabaseAssetId assetId)
		{
			return GameDatabaseManager.Instance.LookupAssetIdString(assetId);
		}

		/// <summary>
		/// This swaps in a new dictionary, so arrays handed out before the reload keep the old
		/// data.
		/// </summary>
		public void ReloadData()
		{
			Init();
		}


		void Init()
		{
			var tempData = new Dictionary<Type, List<EngineData>>();
			var engineData = GameDatabaseManager.Instance.GetAllEngineData();
			foreach (var data in engineData)
			{
				var type = data.GetType();
				List<EngineData> dataList;
				if (!tempData.TryGetValue(type, out dataList))
				{
					dataList = new List<EngineData>();
					dataList.Add(data);
					tempData.Add(type, dataList);
				}
				else
				{
					// Keeps each list sorted as it is built. The search returns the bitwise
					// complement of the insert position, and the assert expects no duplicate
					// AssetId within a type.
					int idx = BinarySearchAssetId(dataList, data.AssetId);
					Log.Assert(idx < 0);
					dataList.Insert(~idx, data);
				}
			}

			_data = new Dictionary<Type, EngineData[]>(tempData.Count);
			foreach (var kvp in tempData)
			{
				var type = kvp.Key;
				var data = kvp.Value;
				int count = data.Count;
				// The array is created with the record's own element type rather than
				// EngineData[], so typed casts in GetData work.
				var sortedData = (EngineData[])Array.CreateInstance(type, count);
				for (int i = 0; i < count; i++)
				{
					sortedData[i] = data[i];
				}
				_data.Add(type, sortedData);
			}
		}

		/// <summary>
		/// A standard binary search that returns the index when found, or ~insertPoint when not.
		/// For example, searching ids [3,7,9] for 8: the probe at 7 sets lo=2, the probe at 9 sets
		/// hi=1, and the result is ~2 = -3.
		/// </summary>
		int BinarySearchAssetId(IList<EngineData> data, GameDatabaseAssetId id)
		{
			int lo = 0;
			int hi = data.Count - 1;
			while (lo <= hi)
			{
				int i = lo + ((hi - lo) >> 1);
				int order = id.CompareTo(data[i].AssetId);

				if (order == 0)
				{
					return i;
				}
				else if (order < 0)
				{
					hi = i - 1;
				}
				else
				{
					lo = i + 1;
				}
			}

			return ~lo;
		}
	}

	public static class EngineDataManagerExtensions
	{
		public static LoadoutItem GetLoadoutItem(this EngineDataManager edm, GameDatabaseAssetId loadoutItemAssetId)
		{
			return (LoadoutItem)edm.GetData(typeof(LoadoutItem), loadoutItemAssetId);
		}

		public static HeroConfig GetHeroConfig(this EngineDataManager edm, GameDatabaseAssetId heroAssetId)
		{
			return (HeroConfig)edm.GetData(typeof(HeroConfig), heroAssetId);
		}

		public static AIConfig GetAIConfig(this EngineDataManager edm, GameDatabaseAssetId heroAssetId)
		{
			return (AIConfig)edm.GetData(typeof(AIConfig), heroAssetId);
		}

		public static CreatureConfig GetCreatureConfig(this EngineDataManager edm, GameDatabaseAssetId creatureAssetId)
		{
			return (CreatureConfig)edm.GetData(typeof(CreatureConfig), creatureAssetId);
		}

		public static Card GetCard(this EngineDataManager edm, GameDatabaseAssetId cardAssetId)
		{
			return (Card)edm.GetData(typeof(Card), cardAssetId);
		}

		public static Card[] GetCards(this EngineDataManager edm)
		{
			return (Card[])edm.GetData(typeof(Card));
		}

		/// <summary>
		/// A linear scan that returns the first config whose Type matches, or null.
		/// </summary>
		public static SpecialStatusConfig GetSpecialStatusConfig(this EngineDataManager edm, SpecialStatusType specialStatusType)
		{
			var specialStatusConfigs = edm.GetData(typeof(SpecialStatusConfig));
			foreach (EngineData ed in specialStatusConfigs)
			{
				var ssc = (SpecialStatusConfig)ed;
				if (ssc.Type == specialStatusType)
				{
					return ssc;
				}
			}
			return null;
		}

		/// <summary>
		/// Checks the hero's own override loadout item first. Only when there is none (null) does
		/// it fall back to the bonus item of the hero's clan.
		/// </summary>
		public static LoadoutItem GetClanBonusLoadoutItem(this EngineDataManager edm, GameDatabaseAssetId heroAssetId)
		{
			var heroConfig = edm.GetHeroConfig(heroAssetId);
			var loadoutItemOverrideClanBonus = edm.GetData<LoadoutItem>(heroConfig.OverrideClanBonusLoadoutItemAssetId);
			if (loadoutItemOverrideClanBonus != null)
			{
				return loadoutItemOverrideClanBonus;
			}

			var clanConfig = edm.GetData<ClanConfig>(heroConfig.ClanAssetId);
			return edm.GetData<LoadoutItem>(clanConfig.BonusLoadoutItemAssetId);
		}

		public static QuestInfo GetQuestInfo(this EngineDataManager edm, GameDatabaseAssetId questInfoAssetId)
		{
			return (QuestInfo)edm.GetData(typeof(QuestInfo), questInfoAssetId);
		}
	}
}
