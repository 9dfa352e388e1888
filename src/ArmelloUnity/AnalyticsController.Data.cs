using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// The analytics data and its storage: what a session and a game record, how a finished game
	/// is kept in the Analytics save category until every one of its events has been confirmed,
	/// and how events are handed to the GameAnalytics queue.
	/// </summary>
	public partial class AnalyticsController
	{
		#region Data

		public enum GameType
		{
			Singleplayer,
			Multiplayer,
		}

		/// <summary>
		/// What the player is spending the session's time on.
		/// </summary>
		public enum SessionDurationType
		{
			Menus,
			Singleplayer,
			PublicMultiplayer,
			PrivateMultiplayer,
		}

		public enum CardEventType
		{
			Played,
			Equipped,
			Equipped_GameEnd,
		}

		/// <summary>
		/// Events with optional values, in the order they happened; a name is its parts joined by
		/// colons (e.g. "Card:Played:CARD01").
		/// </summary>
		public class EventList
		{
			public List<string> EventNames = new List<string>();
			public List<float?> EventValues = new List<float?>();

			protected void AddEvent(string eventName, float? eventValue)
			{
				EventNames.Add(eventName);
				EventValues.Add(eventValue);
			}
		}

		public class GameEvents : EventList
		{
			public int PlayerId;

			public void AddResumeEvent()
			{
				AddEvent("Resumed", null);
			}

			/// <summary>
			/// Value 1 when this event list's player won, 0 otherwise.
			/// </summary>
			public void AddVictoryEvent(Game.VictoryType victoryType)
			{
				Player winner = Game.Instance.Winner;
				bool won = winner != null && (int)winner.Info.Id == PlayerId;
				AddEvent(CreateEventName(new[] { "Victory" }, victoryType.ToString()), won ? 1.0f : 0.0f);
			}

			public void AddDurationEvent(float seconds)
			{
				AddEvent("Duration", seconds);
			}
		}

		public class CardEvents : EventList
		{
			public void AddCardEvent(CardEventType cardEventType, Card card)
			{
				AddEvent(CreateEventName(new[] { "Card" }, cardEventType.ToString(), card.AssetIdString), null);
			}
		}

		/// <summary>
		/// One player's events in a game, under the name of the player's hero.
		/// </summary>
		public class PlayerGameplayData
		{
			public int PlayerId;
			public string CreatureName;
			public GameEvents GameEvents = new GameEvents();
			public CardEvents MiscCardEvents = new CardEvents();

			private PlayerGameplayData()
			{
			}

			public PlayerGameplayData(Player player)
			{
				PlayerId = (int)player.Info.Id;
				CreatureName = player.Hero.AssetIdString;
				GameEvents.PlayerId = PlayerId;
			}
		}

		/// <summary>
		/// The game being played: the local player's events and, in single player, the AI
		/// players'. Saved every round so a continued game carries on with it.
		/// </summary>
		public class ActiveGameAnalyticsData
		{
			public GameType GameType;
			public long StartTicks;
			public PlayerGameplayData LocalPlayerData;
			public List<PlayerGameplayData> AIPlayerData = new List<PlayerGameplayData>();

			public void Init()
			{
				Game game = Game.Instance;
				GameType = MetaGame.Instance.IsSinglePlayer ? GameType.Singleplayer : GameType.Multiplayer;
				StartTicks = DateTime.UtcNow.Ticks;
				LocalPlayerData = new PlayerGameplayData(game.LocalPlayer);
				if (GameType == GameType.Singleplayer)
				{
					foreach (AIPlayer aiPlayer in game.AIPlayers)
					{
						AIPlayerData.Add(new PlayerGameplayData(aiPlayer));
					}
				}
			}

			/// <summary>
			/// Null for a player whose events are not recorded.
			/// </summary>
			public PlayerGameplayData GetPlayerData(Player player)
			{
				int playerId = (int)player.Info.Id;
				if (LocalPlayerData.PlayerId == playerId)
				{
					return LocalPlayerData;
				}
				return AIPlayerData.Find(data => data.PlayerId == playerId);
			}

			/// <summary>
			/// Records how long the game ran, from its start to now, and moves the session's clock
			/// back to the menus.
			/// </summary>
			public void Finish(ActiveSessionData activeSessionData)
			{
				float seconds = (float)TimeSpan.FromTicks(DateTime.UtcNow.Ticks - StartTicks).TotalSeconds;
				LocalPlayerData.GameEvents.AddDurationEvent(seconds);
				activeSessionData.ChangeSessionTimerType(SessionDurationType.Menus);
			}
		}

		/// <summary>
		/// A finished game's events, flattened for sending: each event with its hero, its value,
		/// its queue hash, and whether its delivery has been confirmed.
		/// </summary>
		public class FinishedGameAnalyticsData
		{
			public string GameKey;
			public GameType GameType;
			public List<string> CreatureNames = new List<string>();
			public List<string> EventNames = new List<string>();
			public List<int> EventHashes = new List<int>();
			public List<float?> EventValues = new List<float?>();
			public List<bool> EventSentAndReceived = new List<bool>();
			public int EventsConfirmed;

			private FinishedGameAnalyticsData()
			{
			}

			public FinishedGameAnalyticsData(ActiveGameAnalyticsData activeGameData)
			{
				GameKey = string.Format(FinishedGameAnalyticsGameKey, Guid.NewGuid().ToString("N"));
				GameType = activeGameData.GameType;

				AddPlayerEvents(activeGameData.LocalPlayerData);
				foreach (PlayerGameplayData aiPlayerData in activeGameData.AIPlayerData)
				{
					AddPlayerEvents(aiPlayerData);
				}
			}

			private void AddPlayerEvents(PlayerGameplayData playerData)
			{
				AddEvents(playerData.CreatureName, playerData.GameEvents);
				AddEvents(playerData.CreatureName, playerData.MiscCardEvents);
			}

			private void AddEvents(string creatureName, EventList events)
			{
				for (int i = 0; i < events.EventNames.Count; ++i)
				{
					CreatureNames.Add(creatureName);
					EventNames.Add(events.EventNames[i]);
					EventValues.Add(events.EventValues[i]);
					EventHashes.Add(new GA_Submit.Item(TrackedEventName(creatureName, events.EventNames[i]), events.EventValues[i]).HashId);
					EventSentAndReceived.Add(false);
				}
			}
		}

		/// <summary>
		/// The session so far: time spent per activity, games started, resumed and abandoned, and
		/// time in the public queue.
		/// </summary>
		public class ActiveSessionData
		{
			public int GamesStarted;
			public int GamesResumed;
			public int GamesAbandoned;
			public int PublicQueueJoins;

			private readonly Dictionary<SessionDurationType, float> _durations = new Dictionary<SessionDurationType, float>();
			private SessionDurationType _timerType;
			private float _timerStart;
			private float _publicQueueSeconds;
			private float _publicQueueStart;
			private bool _inPublicQueue;

			public void Init()
			{
				foreach (SessionDurationType durationType in Enum.GetValues(typeof(SessionDurationType)))
				{
					_durations[durationType] = 0.0f;
				}
				_timerType = SessionDurationType.Menus;
				_timerStart = Time.realtimeSinceStartup;
			}

			/// <summary>
			/// The time since the last change counts to the activity that is ending.
			/// </summary>
			public void ChangeSessionTimerType(SessionDurationType durationType)
			{
				float now = Time.realtimeSinceStartup;
				_durations[_timerType] += now - _timerStart;
				_timerType = durationType;
				_timerStart = now;
			}

			public void JoinPublicQueue()
			{
				PublicQueueJoins++;
				_publicQueueStart = Time.realtimeSinceStartup;
				_inPublicQueue = true;
			}

			public void LeavePublicQueue()
			{
				if (_inPublicQueue)
				{
					_publicQueueSeconds += Time.realtimeSinceStartup - _publicQueueStart;
					_inPublicQueue = false;
				}
			}

			public float GetDuration(SessionDurationType durationType)
			{
				return _durations[durationType];
			}

			public float PublicQueueSeconds
			{
				get { return _publicQueueSeconds; }
			}
		}

		/// <summary>
		/// A closed session as named values, saved at quit and sent as session events on the next
		/// launch.
		/// </summary>
		public class SavedSessionData
		{
			public List<string> EventNames = new List<string>();
			public List<float> EventValues = new List<float>();

			private SavedSessionData()
			{
			}

			/// <summary>
			/// Closes the session's running clocks.
			/// </summary>
			public SavedSessionData(ActiveSessionData activeSessionData)
			{
				activeSessionData.ChangeSessionTimerType(SessionDurationType.Menus);
				activeSessionData.LeavePublicQueue();

				foreach (SessionDurationType durationType in Enum.GetValues(typeof(SessionDurationType)))
				{
					Add(CreateEventName(new[] { "Duration" }, durationType.ToString()), activeSessionData.GetDuration(durationType));
				}
				Add("GamesStarted", activeSessionData.GamesStarted);
				Add("GamesResumed", activeSessionData.GamesResumed);
				Add("GamesAbandoned", activeSessionData.GamesAbandoned);
				Add("PublicQueueJoins", activeSessionData.PublicQueueJoins);
				Add("PublicQueueDuration", activeSessionData.PublicQueueSeconds);
			}

			private void Add(string eventName, float eventValue)
			{
				EventNames.Add(eventName);
				EventValues.Add(eventValue);
			}
		}

		#endregion

		#region Game messages

		/// <summary>
		/// Records the cards players play and equip during a game, and ends the game's data when
		/// the game ends. Adding again first removes what was added before.
		/// </summary>
		void AddGameMessages()
		{
			RemoveGameMessages();

			_messageRegister.Add<RaldeRa.ArmelloEngine.Game.Message.End>(EndGame);
			_messageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(OnPlayCardOnCreature);
			_messageRegister.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardOnTile);
			_messageRegister.Add<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardAsPeril);
			_messageRegister.Add<Creature.Message.EquipCard, Creature, Card, int>(OnEquipCard);
		}

		void RemoveGameMessages()
		{
			_messageRegister.Remove<RaldeRa.ArmelloEngine.Game.Message.End>(EndGame);
			_messageRegister.Remove<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(OnPlayCardOnCreature);
			_messageRegister.Remove<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardOnTile);
			_messageRegister.Remove<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>(OnPlayCardAsPeril);
			_messageRegister.Remove<Creature.Message.EquipCard, Creature, Card, int>(OnEquipCard);
		}

		void OnPlayCardOnCreature(ITurnTaker turnTaker, Card card, Creature target, SimpleTransaction transaction)
		{
			AddCardEvent(turnTaker as Player, CardEventType.Played, card);
		}

		void OnPlayCardOnTile(ITurnTaker turnTaker, Card card, Tile target, SimpleTransaction transaction)
		{
			AddCardEvent(turnTaker as Player, CardEventType.Played, card);
		}

		void OnPlayCardAsPeril(ITurnTaker turnTaker, Card card, Tile target, SimpleTransaction transaction)
		{
			AddCardEvent(turnTaker as Player, CardEventType.Played, card);
		}

		void OnEquipCard(Creature creature, Card card, int slot)
		{
			AddCardEvent(creature.GetTurnTaker() as Player, CardEventType.Equipped, card);
		}

		void AddCardEvent(Player player, CardEventType cardEventType, Card card)
		{
			if (player == null || _activeGameData == null)
			{
				return;
			}

			PlayerGameplayData playerData = GetPlayerGameplayData(player);
			if (playerData != null)
			{
				playerData.MiscCardEvents.AddCardEvent(cardEventType, card);
			}
		}

		PlayerGameplayData GetPlayerGameplayData(Player player)
		{
			return _activeGameData.GetPlayerData(player);
		}

		#endregion

		#region Saving

		/// <summary>
		/// Runs on the save thread: writes the active game's data into the stream.
		/// </summary>
		public void SaveActiveGameAnalyticsToMemoryStream(MemoryStream memoryStream)
		{
			ActiveGameAnalyticsData activeGameData = _activeGameData;
			if (activeGameData != null)
			{
				_savingGameType = activeGameData.GameType;
				SaveGameWriteData(activeGameData, memoryStream);
			}
		}

		/// <summary>
		/// Runs on the main thread after the save thread: stores what it wrote under the active
		/// game key of its game type. An empty stream (no active game) stores nothing.
		/// </summary>
		public void SaveActiveGameAnalytics(MemoryStream memoryStream)
		{
			if (memoryStream.Length == 0)
			{
				return;
			}

			SaveGame.Instance.SaveGameProgress(SaveGameCategory.Analytics, ActiveGameKey(_savingGameType), memoryStream.ToArray());
		}

		static string ActiveGameKey(GameType gameType)
		{
			return gameType == GameType.Singleplayer ? ActiveSinglePlayerSaveGameKey : ActiveMultiplayerSaveGameKey;
		}

		/// <summary>
		/// Writes the finished game on a thread, stores it, queues its id for sending and drops
		/// the game's saved active data.
		/// </summary>
		IEnumerator WaitForFinishedGameThread()
		{
			FinishedGameAnalyticsData finishedGameData = _finishedGameDataBeingSaved;
			_finishedGameDataBeingSavedMemoryStream = new MemoryStream();
			_savingFinishedGameDataComplete = false;

			Thread thread = new Thread(SaveFinishedGameAnalyticsData);
			thread.Start();

			while (_savingFinishedGameDataComplete == false)
			{
				yield return null;
			}

			SaveFinishedGameAnalytics(finishedGameData.GameKey, _finishedGameDataBeingSavedMemoryStream);
			_finishedGameDataBeingSavedMemoryStream = null;
			_finishedGameDataBeingSaved = null;

			SaveGame.Instance.ClearKey(SaveGameCategory.Analytics, ActiveGameKey(finishedGameData.GameType));

			_finishedGameDataKeys.Add(finishedGameData.GameKey);
			SaveFinishedGameIds();

			if (!_sendAnalyticsCoroutineRunning)
			{
				StartCoroutine(SendFinishedGameAnalyticsCoroutine());
			}
		}

		void SaveFinishedGameAnalyticsData()
		{
			SaveGameWriteData(_finishedGameDataBeingSaved, _finishedGameDataBeingSavedMemoryStream);
			_savingFinishedGameDataComplete = true;
		}

		void SaveFinishedGameAnalytics(string key, MemoryStream memoryStream)
		{
			SaveGame.Instance.SaveGameProgress(SaveGameCategory.Analytics, key, memoryStream.ToArray());
		}

		void RemoveFinishedGameDataId(string key)
		{
			_finishedGameDataKeys.Remove(key);
			SaveFinishedGameIds();
		}

		void SaveFinishedGameIds()
		{
			MemoryStream idsMemoryStream = new MemoryStream();
			SaveGameWriteObject(_finishedGameDataKeys, idsMemoryStream, true);
			SaveGame.Instance.SaveGameProgress(SaveGameCategory.Analytics, FinishedGameAnalyticsKeysKey, idsMemoryStream.ToArray());
		}

		/// <summary>
		/// Analytics data is written in the save game format.
		/// </summary>
		static void SaveGameWriteData<T>(T data, MemoryStream memoryStream)
		{
			SaveGameWriteObject(data, memoryStream, PlayerSaveData.BinarySaveGame);
		}

		/// <summary>
		/// Data that cannot be read (e.g. written by another version) gives a warning and null.
		/// </summary>
		static T SaveGameReadData<T>(MemoryStream memoryStream) where T : class
		{
			try
			{
				return SaveGameReadObject<T>(memoryStream, PlayerSaveData.BinarySaveGame);
			}
			catch (JsonException e)
			{
				Log.Warn(LogTag.Analytics, "Could not read analytics data {0}: {1}", typeof(T).Name, e.Message);
				return null;
			}
		}

		static void SaveGameWriteObject<T>(T data, MemoryStream memoryStream, bool binary)
		{
			JsonSerializer serializer = Game.CreateJsonSerializer();

			if (binary)
			{
				BsonWriter writer = new BsonWriter(memoryStream);
				serializer.Serialize(writer, data);
				writer.Flush();
			}
			else
			{
				StreamWriter streamWriter = new StreamWriter(memoryStream);
				JsonTextWriter writer = new JsonTextWriter(streamWriter);
				serializer.Serialize(writer, data);
				streamWriter.Flush();
			}
		}

		static T SaveGameReadObject<T>(MemoryStream memoryStream, bool binary)
		{
			JsonSerializer serializer = Game.CreateJsonSerializer();

			if (binary)
			{
				BsonReader reader = new BsonReader(memoryStream);
				// A list is written as a BSON array at the root.
				reader.ReadRootValueAsArray = typeof(IList).IsAssignableFrom(typeof(T));
				return serializer.Deserialize<T>(reader);
			}
			else
			{
				JsonTextReader reader = new JsonTextReader(new StreamReader(memoryStream));
				return serializer.Deserialize<T>(reader);
			}
		}

		#endregion

		#region Events

		static string TrackedEventName(string creatureName, string eventName)
		{
			return CreateEventName(new[] { "Game", creatureName }, eventName);
		}

		void CreateNewEvent(string category, string eventName, float eventValue)
		{
			GA.API.Design.NewEvent(CreateEventName(new[] { category }, eventName), eventValue);
		}

		void CreateNewInstantEvent(string category, params string[] args)
		{
			GA.API.Design.NewEvent(CreateEventName(new[] { category }, args));
		}

		/// <summary>
		/// Queues a finished game's event and remembers its hash, so the queue's confirmation can
		/// be matched back to the event.
		/// </summary>
		void CreateNewTrackedEvent(int eventIndex, string creatureName, string eventName, int eventHash, float? eventValue)
		{
			string trackedEventName = TrackedEventName(creatureName, eventName);
			if (eventValue.HasValue)
			{
				GA.API.Design.NewEvent(trackedEventName, eventValue.Value);
			}
			else
			{
				GA.API.Design.NewEvent(trackedEventName);
			}
			_hashIdsToEventIndex[eventHash] = eventIndex;
		}

		#endregion
	}
}
