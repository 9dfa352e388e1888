/*
 * Collects per-game and per-session analytics, stores them through SaveGame under the Analytics
 * category, and replays the stored data to the GA queue on later runs. Initialisation registers
 * message handlers that start, resume, end or abandon the active game data and switch the session
 * timer type. Ending or abandoning a game turns the active data into finished data, which
 * WaitForFinishedGameThread then handles. A long-running coroutine first replays saved
 * previous-session events, then works through the finished-game keys one at a time, queueing each
 * game's unconfirmed events and waiting until the GA success callback has confirmed them all.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public partial class AnalyticsController : MonoBehaviourSingleton<AnalyticsController>
	{
		const string ActiveSinglePlayerSaveGameKey = "ACTIVE_SINGLEPLAYER_ANALYTICS";
		const string ActiveMultiplayerSaveGameKey = "ACTIVE_MULTIPLAYER_ANALYTICS";
		/// <summary>
		/// Format string whose {0} is filled per finished game to build its save key.
		/// </summary>
		const string FinishedGameAnalyticsGameKey = "FINISHED_GAME_ANALYTICS_{0}";
		/// <summary>
		/// Save key of the serialised list of finished-game keys that are still waiting to be sent.
		/// </summary>
		const string FinishedGameAnalyticsKeysKey = "FINISHED_GAME_ANALYTICS_IDS";
		/// <summary>
		/// Written when the app quits and read back at the start of
		/// SendFinishedGameAnalyticsCoroutine, so the session's events are submitted on the next
		/// launch.
		/// </summary>
		const string PreviousSessionAnalyticsKey = "PREVIOUS_SESSION_GAME_ANALYTICS";
		/// <summary>
		/// The resolved external IP is compared to this value, and the GA keys are set only when
		/// the two differ.
		/// </summary>
		const string ArcadeIPAddress = "203.0.113.10";
		/// <summary>
		/// Non-null from InitializeGame or LoadGame until EndGame, AbandonGame or EndGameEarly
		/// turns it into finished data or drops it.
		/// </summary>
		AnalyticsController.ActiveGameAnalyticsData _activeGameData;
		AnalyticsController.GameType _savingGameType;
		AnalyticsController.FinishedGameAnalyticsData _finishedGameDataBeingSaved;
		/// <summary>
		/// The finished game whose events are queued right now; OnSendAnalyticsSuccess ignores
		/// confirmations while this is null.
		/// </summary>
		AnalyticsController.FinishedGameAnalyticsData _finishedGameDataBeingSent;
		/// <summary>
		/// Keys of finished games still to send. Index 0 is always the next one the send loop
		/// handles.
		/// </summary>
		List<string> _finishedGameDataKeys;
		bool _sendAnalyticsCoroutineRunning;
		/// <summary>
		/// Storage key of the record being sent; it is cleared from SaveGame once every event of
		/// that record is confirmed.
		/// </summary>
		string _finishedGameDataToSendKey = string.Empty;
		bool _savingFinishedGameDataComplete;
		bool _sendingFinishedGameDataComplete;
		bool _updatingFinishedGameDataBeingSentComplete;
		/// <summary>
		/// True while WaitForUpdateSavingDataThread runs, so at most one background
		/// re-serialisation is in flight.
		/// </summary>
		bool _updatingFinishedGameDataBeingSent;
		MemoryStream _finishedGameDataBeingSentMemoryStream;
		MemoryStream _finishedGameDataBeingSavedMemoryStream;
		/// <summary>
		/// Maps GA item hash ids to event indexes in _finishedGameDataBeingSent; it is cleared
		/// after each game so confirmations are not matched against a finished record.
		/// </summary>
		Dictionary<int, int> _hashIdsToEventIndex;
		MessageRegister _messageRegister;
		string _ipAddress;

		AnalyticsController.ActiveSessionData _activeSessionData;
		AnalyticsController.SavedSessionData _savedSessionData;

		/// <summary>
		/// One builder shared by every call, so calls must not overlap across threads: each call
		/// clears it and reuses it.
		/// </summary>
		static StringBuilder _stringBuilder = new StringBuilder(1024);
		/// <summary>
		/// Joins all strings with colons. For example, baseArgs {"Game","Cards"} with args {"Draw"}
		/// gives "Game:Cards:Draw". At least one string must be passed in total, or removing the
		/// trailing colon at length 0 throws.
		/// </summary>
		static string CreateEventName(string[] baseArgs, params string[] args )
		{
			_stringBuilder.Remove(0, _stringBuilder.Length);
			foreach(string s in baseArgs)
			{
				_stringBuilder.AppendFormat("{0}:", s);
			}
			foreach(string s in args)
			{
				_stringBuilder.AppendFormat("{0}:", s);
			}
			// remove trailing colon
			_stringBuilder.Remove(_stringBuilder.Length-1, 1);

			return _stringBuilder.ToString();
		}

		public bool HasActiveGameData
		{
			get
			{
				return _activeGameData != null;
			}
		}

        public override void InitSingletonInstance()
        {

            // Starts the external IP lookup, which decides whether the analytics keys are set.

            StartCoroutine(GetIpAddressCoroutine());
			// Submitting must not end the app, and quitting must not wait for pending data; stored
			// records are sent on a later run instead.
			GA_Queue.QUITONSUBMIT = false;
			GA.SettingsGA.DelayQuitToSendData = false;
			// Successful submits drive the per-event confirmation bookkeeping in
			// OnSendAnalyticsSuccess.
			GA_Queue.OnSuccess += OnSendAnalyticsSuccess;

			_messageRegister = new MessageRegister();

			_messageRegister.Add<MultiplayerQueueState.Message.JoinQueue>(OnJoinQueue);
			_messageRegister.Add<MultiplayerQueueState.Message.LeaveQueue>(OnLeaveQueue);
			// A new game and a continued game take different paths: InitializeGame builds fresh
			// data, LoadGame restores saved data.
			_messageRegister.Add<RaldeRa.ArmelloEngine.Game.Message.Start, SimpleTransaction>( InitializeGame );
			_messageRegister.Add<RaldeRa.ArmelloEngine.Game.Message.Continue, SimpleTransaction>( LoadGame );


            _messageRegister.Add<PlayerSaveData.Message.SignetUnlocked, LoadoutItemAsset>(new IMessage<PlayerSaveData.Message.SignetUnlocked, LoadoutItemAsset>.Callback(OnSignetUnlocked));
            _messageRegister.Add<PlayerSaveData.Message.AmuletUnlocked, LoadoutItemAsset>(new IMessage<PlayerSaveData.Message.AmuletUnlocked, LoadoutItemAsset>.Callback(OnAmuletUnlocked));
            _finishedGameDataBeingSaved = null;
			_finishedGameDataBeingSent = null;
			_hashIdsToEventIndex = new Dictionary<int, int>();

			// This must run before the send coroutine starts, because the coroutine reads
			// _finishedGameDataKeys.Count.
			ReloadFinishedGameIds();

			_sendAnalyticsCoroutineRunning = false;

			StartCoroutine(SendFinishedGameAnalyticsCoroutine());

			_activeSessionData = new AnalyticsController.ActiveSessionData();
			_activeSessionData.Init();

			_messageRegister.Add<MainMenuState.Message.EnterMainMenu>(OnEnterMainMenu);
			_messageRegister.Add<RaldeRa.UnityCommon.App.Message.AppQuit>(OnAppQuit);
        }

        /// <summary>
        /// Polls the external IP up to five times, two seconds apart, so it gives up after about
        /// ten seconds. If the lookup fails, _ipAddress stays null, which still differs from
        /// ArcadeIPAddress, so the keys are set.
        /// </summary>
        IEnumerator GetIpAddressCoroutine()
        {
            Network.Connect("http://www.google.com");
            int attemptCount = 0;
            while (attemptCount < 5)
            {
                // The player's external IP reads as this marker until the lookup resolves.
                if (Network.player.externalIP == "UNASSIGNED_SYSTEM_ADDRESS")
                {
                    attemptCount++;
                    yield return new WaitForSeconds(2);
                }
                else
                {
                    _ipAddress = Network.player.externalIP;
                    break;
                }
            }
            if (_ipAddress != ArcadeIPAddress)
            {
                GA.SettingsGA.SetKeys("YOUR_GAME_KEY", "YOUR_SECRET_KEY");
            }
            Network.Disconnect();
        }

        void ReloadFinishedGameIds()
        {
            // A missing entry comes back as null and gives an empty list, so the send loop then
            // has nothing to do.
            byte[] idsBytes = SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, FinishedGameAnalyticsKeysKey, null);
            if(idsBytes != null)
            {
                MemoryStream idsMemoryStream = new MemoryStream(idsBytes);
                _finishedGameDataKeys = SaveGameReadObject<List<string>>(idsMemoryStream, true);
            }
            else
            {
                _finishedGameDataKeys = new List<string>();
            }
        }

		public override void DestroySingletonInstance()
		{
			_messageRegister.Clear();
		}

		IEnumerator SendFinishedGameAnalyticsCoroutine()
		{
			_sendAnalyticsCoroutineRunning = true;

			// If player closes the game on a menu screen, or quits the app, we may have a few events in yet another session. Submit them!
			byte[] previousSessionDataBytes = SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, PreviousSessionAnalyticsKey, null);

			// The saved session record holds parallel EventNames and EventValues lists; each pair
			// is replayed as a "Session" event.
			if (previousSessionDataBytes != null )
			{
				MemoryStream previousSessionMemoryStream = new MemoryStream(previousSessionDataBytes);
				AnalyticsController.SavedSessionData previousSessionData = SaveGameReadData<AnalyticsController.SavedSessionData>(previousSessionMemoryStream);

                if (previousSessionData != null)
                {
                    for (int i = 0; i < previousSessionData.EventNames.Count; ++i)
                    {
                        var eventName = previousSessionData.EventNames[i];
                        var eventValue = previousSessionData.EventValues[i];
                        CreateNewEvent("Session", eventName, eventValue);
                    }

                    // Gives the replayed session events ten seconds to go out before the
                    // finished-game records start.
                    yield return new WaitForSeconds(10.0f);
                }
            }

            // Each pass handles the key at index 0. That key leaves the list only when its record
            // is unreadable or fully confirmed, so the loop cannot skip ahead.
            while (_finishedGameDataKeys.Count > 0)
			{
				Log.CheckWarn(_finishedGameDataBeingSent == null, "Attempting to get new FinishedGameData to send, but _finishedGameDataBeingSent is already not null");
                _finishedGameDataToSendKey = _finishedGameDataKeys[0];
                byte[] finishedGameBytes = SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, _finishedGameDataToSendKey, null);

				if(finishedGameBytes != null)
				{
					MemoryStream finishedGameMemoryStream = new MemoryStream(finishedGameBytes);
					_finishedGameDataBeingSent = SaveGameReadData<AnalyticsController.FinishedGameAnalyticsData>(finishedGameMemoryStream);
					if(_finishedGameDataBeingSent == null)
					{
						// Data that is stored but cannot be read is dropped from the list so the
						// loop does not stall on it.
						RemoveFinishedGameDataId(_finishedGameDataToSendKey);
					}
				}
				else
				{
					// The key no longer has data behind it, so it is removed and the loop moves
					// on.
					RemoveFinishedGameDataId(_finishedGameDataToSendKey);
				}

				int addedEventCount = 0;

				if(_finishedGameDataBeingSent != null)
				{
					_sendingFinishedGameDataComplete = false;

					// Events already confirmed in an earlier run are skipped, so a partly sent
					// game queues only the rest.
					for(int i = 0; i < _finishedGameDataBeingSent.EventNames.Count; ++i)
					{
						if(_finishedGameDataBeingSent.EventSentAndReceived[i] == true)
						{
							continue;
						}

						string creatureName = _finishedGameDataBeingSent.CreatureNames[i];
						string eventName = _finishedGameDataBeingSent.EventNames[i];
						int eventHash = _finishedGameDataBeingSent.EventHashes[i];
						float? eventValue = _finishedGameDataBeingSent.EventValues[i];

						++addedEventCount;

						CreateNewTrackedEvent(i, creatureName, eventName, eventHash, eventValue);

						// Pauses ten seconds after every 100 queued events. For example, 250
						// unsent events pause after the 100th and after the 200th.
						if((addedEventCount % 100) == 0)
						{
							yield return new WaitForSeconds(10.0f);
						}
					}

					// Holds here until OnSendAnalyticsSuccess has seen every event of this game
					// confirmed.
					while(_sendingFinishedGameDataComplete == false)
					{
						yield return null;
					}

					_finishedGameDataBeingSent = null;
					_hashIdsToEventIndex.Clear();
				}

				// When the list is empty it is read again from storage, which picks up keys stored
				// since the last read; the while condition then decides whether to go on.
				if(_finishedGameDataKeys.Count == 0)
				{
					ReloadFinishedGameIds();
				}
			}


			_sendAnalyticsCoroutineRunning = false;
		}

		void OnSendAnalyticsSuccess(List<GA_Submit.Item> submittedItems)
		{
			// GA submits batch "items" as they come in, not necessarily as a FinishedGameData
			// So we have to loop through the finished game finding the specific event that's FinishedGameData
			// It's somewhat inefficient, that's why we have an _hashIdsToEventIndex

			if(_finishedGameDataBeingSent == null)
			{
				return;
			}
			foreach(GA_Submit.Item item in submittedItems)
			{
				int eventIndex;
				// Items with unknown hash ids are ignored, because the map covers only events
				// queued for the current record.
				if(_hashIdsToEventIndex.TryGetValue(item.HashId, out eventIndex))
				{
					// Each index raises EventsConfirmed only once, so duplicate confirmations
					// cannot complete a game early.
					if(_finishedGameDataBeingSent.EventSentAndReceived[eventIndex] == false)
					{
						++_finishedGameDataBeingSent.EventsConfirmed;
					}
					else
					{
						Log.Warn("Analytics Event with name {0} has been received twice!", _finishedGameDataBeingSent.EventNames[eventIndex]);
					}

					_finishedGameDataBeingSent.EventSentAndReceived[eventIndex] = true;

				}
				else
				{
					// This game originally finished in a previous session, or reconnection, or something
					// In any case, the code is unable to track the event since _hashIdsToEventIndex was reset for the current recipient
				}
			}

			// EventsConfirmed is part of the stored record. For example, 30 of 40 confirmed in a
			// past run plus 10 now equals 40, which completes the game.
			if(_finishedGameDataBeingSent.EventsConfirmed == _finishedGameDataBeingSent.EventNames.Count)
			{
				// We are done sending all data for this finished game data
				Log.Trace(LogTag.Analytics, "Received confirmation for final set of events for this game, marking as done and moving on to the next.");
				// Deletes the stored record and its key, then releases the waiting send loop.
				SaveGame.Instance.ClearKey(SaveGameCategory.Analytics, _finishedGameDataToSendKey);
				RemoveFinishedGameDataId(_finishedGameDataBeingSent.GameKey);
				_sendingFinishedGameDataComplete = true;
			}
			else
			{
				// Wait until the current package has sent before starting new batches
				// Since SendFinishedGameAnalyticsCoroutine is constantly ticking, we can just rely on that to chain new batches 
				Log.Trace(LogTag.Analytics, "Received confirmations, still {0} events remaining for this game before it can be marked as done.", _finishedGameDataBeingSent.EventNames.Count - _finishedGameDataBeingSent.EventsConfirmed);

				// Partial progress is saved in the background; if a save is already running, this
				// one is skipped and a later confirmation triggers the next.
				if(!_updatingFinishedGameDataBeingSent)
				{
					StartCoroutine(WaitForUpdateSavingDataThread());
				}
			}
		}

		/// <summary>
		/// Serialises the record on a worker thread and polls the completion flag once per frame.
		/// The record is saved only if it is still incomplete, because a completed record has
		/// already been cleared and saving it again would bring it back.
		/// </summary>
		IEnumerator WaitForUpdateSavingDataThread()
		{
			_updatingFinishedGameDataBeingSent = true;
			// A local reference is kept because the send loop may set _finishedGameDataBeingSent
			// to null while the worker is still running.
			AnalyticsController.FinishedGameAnalyticsData dataBeingUpdated = _finishedGameDataBeingSent;
			_updatingFinishedGameDataBeingSentComplete = false;
			_finishedGameDataBeingSentMemoryStream = new MemoryStream();
			Thread thread = new Thread(UpdateSendingAnalyticsData);
			thread.Start();

			while(_updatingFinishedGameDataBeingSentComplete == false)
			{
				// NOTE - This coroutine will not resume until this UPDATE FUNCTION runs
				// eg. if the function takes 10 seconds to run, this coroutine will resume 10 seconds later.

				// Saving is technically complete, but we can't do things like destroy the save memory because other
				// things still reference these values
				// We put all this logic in a coroutine because we want the main thread to continue as normal
				yield return null;
			}

			if(dataBeingUpdated != null && dataBeingUpdated.EventsConfirmed < dataBeingUpdated.EventNames.Count)
			{
				SaveFinishedGameAnalytics(dataBeingUpdated.GameKey, _finishedGameDataBeingSentMemoryStream);
			}
			_finishedGameDataBeingSentMemoryStream = null;
			_updatingFinishedGameDataBeingSent = false;
		}

		/// <summary>
		/// Runs on the worker thread. The flag is set only after the write returns, so the
		/// coroutine reads a filled stream.
		/// </summary>
		void UpdateSendingAnalyticsData()
		{
			SaveGameWriteData(_finishedGameDataBeingSent, _finishedGameDataBeingSentMemoryStream);
			_updatingFinishedGameDataBeingSentComplete = true;
		}

		void OnEnterMainMenu()
		{
			_activeSessionData.ChangeSessionTimerType(SessionDurationType.Menus);
		}

		/// <summary>
		/// Freezes the session into its saved form and stores it under PreviousSessionAnalyticsKey,
		/// where the next launch replays it.
		/// </summary>
		void OnAppQuit()
		{
			// Finish the current SessionData
			_savedSessionData = new AnalyticsController.SavedSessionData(_activeSessionData);
			_activeSessionData = null;

			MemoryStream memoryStream = new MemoryStream();
			SaveGameWriteData(_savedSessionData, memoryStream);

			SaveFinishedGameAnalytics(PreviousSessionAnalyticsKey, memoryStream);
		}

		void OnJoinQueue()
		{
			_activeSessionData.JoinPublicQueue();
		}

		void OnLeaveQueue()
		{
			_activeSessionData.LeavePublicQueue();
		}

		void InitializeGame( SimpleTransaction t )
		{
			Log.CheckWarn(_activeGameData == null, "Attempting to initialize new ActiveGameData, but _activeGameData is already set");
			// Every start counts toward GamesStarted, including prologue games, but prologue games
			// get no game data.
			_activeSessionData.GamesStarted++;

			if(Game.Instance.GameMode == GameMode.Prologue)
			{
				return;
			}

			string gameKey;

            if (MetaGame.Instance.IsSinglePlayer) // singleplayer
            {
                gameKey = ActiveSinglePlayerSaveGameKey;
                _activeSessionData.ChangeSessionTimerType(SessionDurationType.Singleplayer);
            }
            else // multiplayer
            {
                gameKey = ActiveMultiplayerSaveGameKey;
                if(NetworkManager.Instance.Matchmaking.IsPublic)
				{
					_activeSessionData.ChangeSessionTimerType(SessionDurationType.PublicMultiplayer);
				}
				else
				{
					_activeSessionData.ChangeSessionTimerType(SessionDurationType.PrivateMultiplayer);
				}
            }

			// Suspend and Resume are multiplayer only, but may never be called.
			// To work around this, we check for a saved active data when starting a game
			byte[] gameProgress = SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, gameKey, null);
			// Saved active data at the start of a game means the earlier game never ended, so it
			// is counted and stored as abandoned before fresh data is created.
			if(gameProgress != null)
			{
				MemoryStream gameProgressMemoryStream = new MemoryStream(gameProgress);
				_activeGameData = SaveGameReadData<AnalyticsController.ActiveGameAnalyticsData>(gameProgressMemoryStream);

				// If we had an active game, that means it ended as an error or never sent analytics for whatever reason
				AbandonGame();
			}

			_activeGameData = new ActiveGameAnalyticsData();
            _activeGameData.Init();
            AddGameMessages(); 
        }

		void LoadGame( SimpleTransaction t )
		{
			Log.CheckWarn(_activeGameData == null, "Attempting to load ActiveGameData, but _activeGameData is already set");
			_activeSessionData.GamesResumed++;

			// Resumed games are read only from the single-player key and are timed as
			// single-player.
			byte[] gameProgress = SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, ActiveSinglePlayerSaveGameKey, null);
			if(gameProgress != null)
			{
				MemoryStream gameProgressMemoryStream = new MemoryStream(gameProgress);
				_activeGameData = SaveGameReadData<AnalyticsController.ActiveGameAnalyticsData>(gameProgressMemoryStream);
			}

			// If there is no saved data, or it cannot be read, the game continues with fresh data
			// so events can still be recorded.
			if(_activeGameData == null)
			{
				Log.Warn("Loading game, but could not load saved Analytics data.");
				_activeGameData = new AnalyticsController.ActiveGameAnalyticsData();
				_activeGameData.Init();
			}

			_activeGameData.LocalPlayerData.GameEvents.AddResumeEvent();
			_activeSessionData.ChangeSessionTimerType(SessionDurationType.Singleplayer);
			AddGameMessages();
		}

        void OnSignetUnlocked(LoadoutItemAsset signet)
        {
            // Unlocks go out immediately as Progression events instead of being stored with a
            // game.
            CreateNewInstantEvent("Progression", "Unlocks", "Signet Rings", signet.AssetIdString);
        }

        void OnAmuletUnlocked(LoadoutItemAsset amulet)
        {
            CreateNewInstantEvent("Progression", "Unlocks", "Amulets", amulet.AssetIdString);
        }

        /// <summary>
        /// Prologue data is thrown away without counting; any other early end is counted and stored
        /// as an abandoned game.
        /// </summary>
        public void EndGameEarly()
		{
			// Clear data, we don't need it.
			if(Game.Instance.GameMode == GameMode.Prologue)
			{
				_activeGameData = null;
			}
			else
			{
				AbandonGame();
			}

			RemoveGameMessages();
		}

		/// <summary>
		/// Records the end-of-game equipped cards for the local hero and, in single-player, for
		/// each AI hero, then the victory type. It then finishes the data against the session and
		/// hands it to WaitForFinishedGameThread.
		/// </summary>
		public void EndGame()
		{
			if(_activeGameData != null)
			{
                Hero hero = RaldeRa.ArmelloEngine.Game.Instance.LocalPlayer.Hero;
				foreach(Card card in hero.EquippedCards)
				{
					_activeGameData.LocalPlayerData.MiscCardEvents.AddCardEvent(CardEventType.Equipped_GameEnd, card);
				}

                // AI cards finalized
                if(MetaGame.Instance.IsSinglePlayer)
                {
                    foreach(AIPlayer player in RaldeRa.ArmelloEngine.Game.Instance.AIPlayers)
                    {
                        foreach (var card in player.Hero.EquippedCards)
                        {
                            // AI players without gameplay data are skipped, so their cards are not
                            // recorded.
                            var aiPlayerData = GetPlayerGameplayData(player);
                            if(aiPlayerData != null)
                            {
                                aiPlayerData.MiscCardEvents.AddCardEvent(CardEventType.Equipped_GameEnd, card);
                            }
                        }
                    }
                }
                // game victory
                _activeGameData.LocalPlayerData.GameEvents.AddVictoryEvent(Game.Instance.GameVictoryType);
                // game done
                _activeGameData.Finish(_activeSessionData);

                _finishedGameDataBeingSaved = new FinishedGameAnalyticsData(_activeGameData);
                // Clearing the data makes HasActiveGameData false and prevents the next game start
                // from warning about leftover data.
                _activeGameData = null;
                StartCoroutine(WaitForFinishedGameThread());

				RemoveGameMessages();
			}
			else
			{
				Log.Warn("Attempting to end game, but _activeGameData is null");
			}
		}

		void AbandonGame()
		{
			// Raises GamesAbandoned and converts the active data into finished data the same way
			// EndGame does, but with no card or victory events.
			if(_activeGameData != null)
			{
				_activeSessionData.GamesAbandoned++;

				if(_activeGameData != null)
				{
					_activeGameData.Finish(_activeSessionData);
					_finishedGameDataBeingSaved = new FinishedGameAnalyticsData(_activeGameData);

					_activeGameData = null;

					StartCoroutine(WaitForFinishedGameThread());
				}
			}
			else
			{
				Log.Warn("Attempting to abandon game, but _activeGameData is null");
			}
		}
	}
}
