/*
 * Holds one player's quest state and converts it for save games. References to objects owned
 * elsewhere (the player and the potential clan and rot quest infos) are stored as ids.
 * OnSaveGamePreSerialize fills those ids before writing, and OnSaveGameDeserialized turns them
 * back into objects after reading, which needs Game.Instance and its QuestManager to be ready.
 * Both hooks also forward to each rumour, the active quest and every completed quest, so their own
 * references are handled in the same pass.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject( MemberSerialization.OptIn )]
	public class PlayerQuestData : ISaveGameData
	{
		#region Public Properties
		/// <summary>
		/// Only the id is stored, and each get looks the player up again through Game.Instance.
		/// Assigning null stores PlayerId.Invalid.
		/// </summary>
		public Player Player { get { return Game.Instance.GetPlayer( _playerId ); } set { _playerId = value == null ? PlayerId.Invalid : value.Info.Id; } }
		[JsonProperty] private PlayerId _playerId;

		/// <summary>
		/// This list is not serialized directly; it is saved as the instance id list declared below
		/// it, and the rot list works the same way.
		/// </summary>
		public List< QuestInfo > PotentialClanQuestList = new List< QuestInfo >();
		[JsonProperty] private List< InstanceId > _serializedPotentialQuestInfoInstanceIdList;
		public List< QuestInfo > PotentialRotQuestList = new List< QuestInfo >();
		[JsonProperty] private List< InstanceId > _serializedPotentialRotQuestInfoInstanceIdList;
		
		[JsonProperty] public List< Rumour > CurrentRumours;

		[JsonProperty] public Quest ActiveQuest;
		[JsonProperty] public int CurrentTier;
		
		[JsonProperty] public CreatureStatsType PreviouslyChosenStatType;

		[JsonProperty] public Pos PreviousQuestPos;
		[JsonProperty] public List< Quest > CompletedQuests = new List< Quest >();
		#endregion
		
		#region Public Methods
		public void OnSaveGamePreSerialize()
		{
			// A new list is created on each save, so ids from an earlier save are not carried
			// over.
			_serializedPotentialQuestInfoInstanceIdList = new List< InstanceId >();
			foreach ( QuestInfo questInfo in PotentialClanQuestList )
			{
				_serializedPotentialQuestInfoInstanceIdList.Add( questInfo.InstanceId );
			}

			_serializedPotentialRotQuestInfoInstanceIdList = new List< InstanceId >();
			foreach ( QuestInfo questInfo in PotentialRotQuestList )
			{
				_serializedPotentialRotQuestInfoInstanceIdList.Add( questInfo.InstanceId );
			}

			if ( CurrentRumours != null )
			{
				foreach ( Rumour rumour in CurrentRumours )
				{
					rumour.OnSaveGamePreSerialize();
				}
			}

			if ( ActiveQuest != null )
			{
				ActiveQuest.OnSaveGamePreSerialize();
			}

			foreach ( Quest quest in CompletedQuests )
			{
				quest.OnSaveGamePreSerialize();
			}
		}

		public void OnSaveGameDeserialized()
		{
			// This is null when a save held no such list. Otherwise each id is resolved and
			// appended to the current list rather than replacing its contents.
			if ( _serializedPotentialQuestInfoInstanceIdList != null )
			{
				foreach ( InstanceId serializedPotentialQuestInfo in _serializedPotentialQuestInfoInstanceIdList )
				{
					PotentialClanQuestList.Add( Game.Instance.QuestManager.GetQuestInfoByInstanceId( serializedPotentialQuestInfo ) );
				}
			}

			if ( _serializedPotentialRotQuestInfoInstanceIdList != null )
			{
				foreach ( InstanceId serializedPotentialQuestInfo in _serializedPotentialRotQuestInfoInstanceIdList )
				{
					PotentialRotQuestList.Add( Game.Instance.QuestManager.GetQuestInfoByInstanceId( serializedPotentialQuestInfo ) );
				}
			}

			if ( CurrentRumours != null )
			{
				foreach ( Rumour rumour in CurrentRumours )
				{
					rumour.OnSaveGameDeserialized();
				}
			}

			if ( ActiveQuest != null )
			{
				ActiveQuest.OnSaveGameDeserialized();
			}

			foreach ( Quest quest in CompletedQuests )
			{
				quest.OnSaveGameDeserialized();
			}
		}
		#endregion
	}
}
