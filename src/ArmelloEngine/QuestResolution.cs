using System;
using System.Collections.Generic;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// The recorded result of a quest, sent in one ResolveQuest network event. Cards that already
	/// exist go to CardRewardList. New random cards go to TemporaryCardRewardList under a newly
	/// generated instance id.
	/// </summary>
	[Serializable]
	public class QuestResolution
	{
		#region Public Properties
		public List< InstanceId > CardRewardList = new List< InstanceId >();

		//this list is populated with information about which reward cards were generated for which card slots, allows us to sync those cards across the network
		public Dictionary< InstanceId, GameDatabaseAssetId > TemporaryCardRewardList = new Dictionary< InstanceId, GameDatabaseAssetId >();

		/// <summary>
		/// Holds one summed change per stat.
		/// </summary>
		public Dictionary< CreatureStatsType, int > StatChangeDictionary = new Dictionary< CreatureStatsType, int >();
		public List< Pos > RemovePerilPosList = new List< Pos >();
		#endregion
	}
}
