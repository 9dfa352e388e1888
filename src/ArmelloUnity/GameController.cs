/*
 * Runs the in-match flow for one client. On singleton init it registers UI and network message
 * handlers, restores saved status-feed data when the engine is not freshly set up, and builds a
 * player controller and hero controller per player. It then starts a coroutine that waits for
 * every human player to reach Setup, pushes the play state, waits for Play, and starts or
 * continues the game. Game states sit on a stack whose top is the one that receives focus. A
 * separate modal state (hero shelf, chat or status feed) takes focus from that top while open and
 * hands it back when popped.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
    public class GameController : MonoBehaviourSingleton<GameController>
    {
        public GameObject HeroPrefab;
        public GameState StartStatePrefab;

        /// <summary>
        /// The modal state is kept outside the stack; while it is non-null, stack states are not
        /// given focus on push or when they return to the top.
        /// </summary>
        public GameState ModalGameState
        {
            get;
            private set;
        }

        /// <summary>
        /// Set once the start coroutine pushes the play state; StartChooseRumour requires it to be
        /// set.
        /// </summary>
        public PlayGameState PlayGameState
        {
            get;
            private set;
        }

        /// <summary>
        /// States in push order; PushGameState and DestroyGameState only focus or unfocus the top
        /// entry.
        /// </summary>
        private Stack<GameState> _gameStateStack;

        /// <summary>
        /// Every subscription made by this controller goes through this register, so
        /// DestroySingletonInstance can drop them all with one Clear.
        /// </summary>
        private MessageRegister _messageRegister;

        /// <summary>
        /// An open modal decides alone; otherwise the top stack state decides, and an empty stack
        /// yields false.
        /// </summary>
        public bool ShouldAllowWorldToolTips()
        {
            if (ModalGameState != null)
            {
                return ModalGameState.AllowWorldToolTips;
            }

            GameState gameState = PeekGameState<GameState>();
            return gameState != null ? gameState.AllowWorldToolTips : false;
        }

        public override void InitSingletonInstance()
        {
            _messageRegister = new MessageRegister();

            // Only multiplayer games subscribe to connection errors; the handler pauses and offers
            // a quit to the main menu.
            if (!MetaGame.Instance.IsSinglePlayer)
            {
                _messageRegister.Add<NetworkConnection.Message.DisconnectingWithError, string>(HandleDisconnect);
            }

            _messageRegister.Add<HeroShelfController.Message.OpenBegin, HeroShelfController, HeroShelfOpenType>(OnHeroShelfOpen);
            _messageRegister.Add<HeroShelfController.Message.CloseBegin, HeroShelfController>(OnHeroShelfClose);

            _messageRegister.Add<UIChat.Message.ChatMenuOpen>(OnChatMenuOpen);
            _messageRegister.Add<UIChat.Message.ChatMenuClose>(OnChatMenuClose);

            _messageRegister.Add<StatusFeed.Message.ChangeExpandState, StatusFeedExpandState, StatusFeedExpandState>(OnStatusFeedChangeExpandState);

            // The stack must exist before the start coroutine pushes the play state onto it.
            _gameStateStack = new Stack<GameState>();

            // Announces that this client is in Setup; the start coroutine later waits for each
            // human player to reach Setup or Play.
            MetaGame.Instance.PlayerSetup.RPCAttemptSetPlayerGameState(PlayerGameState.Setup);

            if(MetaGame.Instance.IsSinglePlayer)
            {
                NetworkManager.Instance.Matchmaking.Platform.SetFriendsGameStatus(Strings.MP_MSG_STATUS_PLAYING_SINGLE );
            }
            else
            {
                NetworkManager.Instance.Matchmaking.Platform.SetFriendsGameStatus(Strings.MP_MSG_STATUS_PLAYING_MULTI);
            }

            // Any engine state other than SetupComplete is treated as a resumed game, so saved
            // status-feed data is loaded here and the coroutine later calls Continue instead of
            // Start.
            if (Game.Instance.State != RaldeRa.ArmelloEngine.GameState.SetupComplete)
            {
                LoadSaveGame();
            }

            Game.Instance.InitGameplayMessageRegisters();

            CreatePlayerControllers(Game.Instance.Players);

            // Game start runs as a coroutine so it can wait across frames for the other players.
            StartCoroutine(StartGameWhenAllPlayersReady());
        }

        /// <summary>
        /// Also removes the load-time handlers if the start coroutine never reached the point where
        /// it removes them itself.
        /// </summary>
        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        public void SaveGame(MemoryStream memoryStream)
        {
            Log.Trace("GameController.SaveGame");
            // Uses the same category and key that LoadSaveGame reads; ToArray copies the whole
            // stream, whatever its current position.
            RaldeRa.UnityCommon.SaveGame.Instance.SaveGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_UNITY", memoryStream.ToArray());
        }

        public void SaveGameToMemoryStream(MemoryStream memoryStream)
        {
            // Only the status feed's data is written; SaveGame then persists the resulting bytes.
            SaveGameWriteObject(StatusFeed.Instance.SaveGameData, memoryStream); 
        }

        public void LoadSaveGame()
        {
            Log.Trace("GameController.LoadSaveGame");
            // A null result means nothing is saved, and the load is skipped; the returned object
            // is discarded, and SaveGameReadObject has already run its OnSaveGameDeserialized
            // hook.
            byte[] saveGameData = RaldeRa.UnityCommon.SaveGame.Instance.LoadGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_UNITY", null);
            if(saveGameData != null)
            {
                MemoryStream memoryStream = new MemoryStream(saveGameData);
                SaveGameReadObject<StatusFeedSaveGameData>(memoryStream);
            }
        }

        /// <summary>
        /// Runs the pre-serialize hook before writing, then writes either BSON or indented JSON
        /// text according to PlayerSaveData.BinarySaveGame.
        /// </summary>
        private void SaveGameWriteObject(ISaveGameData data, MemoryStream memoryStream)
        {
            data.OnSaveGamePreSerialize();

            JsonSerializer serializer = Game.CreateJsonSerializer();

            if (PlayerSaveData.BinarySaveGame)
            {
                BsonWriter writer = new BsonWriter(memoryStream);
                serializer.Serialize(writer, data);
            }
            else
            {
                StreamWriter streamWriter = new StreamWriter(memoryStream);
                JsonTextWriter writer = new JsonTextWriter(streamWriter);
                writer.Formatting = Formatting.Indented;
                serializer.Serialize(writer, data);
                // Pushes buffered text into the memory stream; without it some bytes could stay in
                // the writer's buffer. The writer is not disposed, because disposing it would also
                // close the memory stream.
                streamWriter.Flush();
            }
        }

        /// <summary>
        /// Must be read with the same BinarySaveGame setting that was used when writing, since BSON
        /// and JSON text are not interchangeable; reading starts at the stream's current position,
        /// and the post-deserialize hook runs before returning.
        /// </summary>
        private T SaveGameReadObject<T>(MemoryStream memoryStream) where T : ISaveGameData
        {
            JsonSerializer serializer = Game.CreateJsonSerializer();

            T obj;
            if (PlayerSaveData.BinarySaveGame)
            {
                BsonReader reader = new BsonReader(memoryStream);
                obj = serializer.Deserialize<T>(reader);
            }
            else
            {
                StreamReader streamReader = new StreamReader(memoryStream);
                JsonTextReader reader = new JsonTextReader(streamReader);
                obj = serializer.Deserialize<T>(reader);
            }

            obj.OnSaveGameDeserialized();

            return obj;
        }
       
        /// <summary>
        /// Returns null without touching the stack when no prefab is found.
        /// </summary>
        public T PushGameState<T>() where T : GameState
        {
            T gameState = CreateGameState<T>();
            if(gameState != null)
            {
                PushGameState(gameState);
            }
            return gameState;
        }

        public T CreateGameState<T>() where T : GameState
        {
            // The resource path comes from the type name; for example, ChatGameState loads
            // GameStates/ChatGameState from a Resources folder.
            T prefab = Resources.Load<T>("GameStates/" + typeof(T).Name);
            if (prefab != null)
            {
                return Instantiate(prefab);
            }
            return null;
        }

        /// <summary>
        /// The previous top loses focus first, so the outgoing and incoming states are not both
        /// focused. The new state then sets its hero shelf and status feed modes, and gains focus
        /// only if no modal is open.
        /// </summary>
        public void PushGameState(GameState gameState)
        {
            if (_gameStateStack.Count > 0)
            {
                GameState topState = _gameStateStack.Peek();
                if (topState != null && topState.InFocus)
                {
                    topState.InFocus = false;
                    topState.OutFocus();
                }
            }

            _gameStateStack.Push(gameState);

            gameState.SetHeroShelfMode();
            gameState.SetStatusFeedMode();

            bool inFocus = ModalGameState == null;
            if (inFocus && !gameState.InFocus)
            {
                gameState.InFocus = true;
                gameState.Focus();
            }
        }

        /// <summary>
        /// Only the top state may be destroyed; any other state is refused with a warning and the
        /// caller's reference is kept. An empty stack makes Peek throw InvalidOperationException.
        /// </summary>
        public void DestroyGameState(ref GameState gameState)
        {
            if (gameState != _gameStateStack.Peek())
            {
                Log.Warn("DestroyGameState - setting game state:{0} to destroy that isn't the top state:{1}", gameState, _gameStateStack.Peek());
                return;
            }

            GameState topState = _gameStateStack.Pop();
            if (topState.InFocus)
            {
                topState.InFocus = false;
                topState.OutFocus();
            }

            // Unity defers the actual destruction to the end of the frame, but the caller's
            // variable is cleared through ref at once.
            Destroy(topState.gameObject);
            gameState = null;

            // The newly exposed top gets its hero shelf mode, then focus unless a modal is open,
            // and then its status feed mode.
            if (_gameStateStack.Count > 0)
            {
                GameState topGameState = _gameStateStack.Peek();
                topGameState.SetHeroShelfMode();

                bool inFocus = ModalGameState == null;
                if (inFocus && !topGameState.InFocus)
                {
                    topGameState.InFocus = true;
                    topGameState.Focus();
                }

                topGameState.SetStatusFeedMode();
            }
        }

        /// <summary>
        /// Tests only the top state, so a matching state lower in the stack gives false.
        /// </summary>
        public bool IsGameState<T>() where T : GameState
        {
            if (_gameStateStack.Count > 0)
            {
                return _gameStateStack.Peek() is T;
            }

            return false;
        
        }

        /// <summary>
        /// Returns null both for an empty stack and for a top of another type.
        /// </summary>
        public T PeekGameState<T>() where T : GameState
        {
            if (_gameStateStack.Count > 0)
            {
                return _gameStateStack.Peek() as T;
            }

            return null;
        }

        private IEnumerator StartGameWhenAllPlayersReady()
        {
            // We need to monitor for disconnected/dropped players so we don't get locked in a
            // state waiting for them to setup
            _messageRegister.Add<PlayerSetup.Message.PlayerLeft, string>(HandlePlayerLeftDuringLoad);
            // Both load-time handlers are removed at the end of this coroutine; until then a
            // leaver or a connection error sends multiplayer clients back to the frontend.
            _messageRegister.Add<NetworkConnection.Message.DisconnectingWithError, string>(HandlePlayerDisconnectDuringLoad);

            Log.Trace(LogTag.Network, "GameController.StartGameWhenAllPlayersReady");

            // If you create a game state immediately, all of your event registrations for your state will be removed when Game.Start raises events
            // Wait until end of frame

            yield return new WaitForEndOfFrame();

            Log.Trace(LogTag.Network, "GameController.StartGameWhenAllPlayersReady - waiting for all players to go into PlayerGameState.Setup");

            // A snapshot list, so both wait loops below walk the same players whatever
            // HumanPlayers yields later.
            List<Player> humanPlayers = new List<Player>();
            foreach (Player humanPlayer in Game.Instance.HumanPlayers)
            {
                humanPlayers.Add(humanPlayer);
            }

            foreach (Player player in humanPlayers)
            {
                // Play is accepted too, so a player who has already moved past Setup does not
                // stall the wait.
                while (player.PlayerGameState != PlayerGameState.Setup && player.PlayerGameState != PlayerGameState.Play)
                {
                    yield return null;
                }
            }

            // Push the play state
            PlayGameState = PushGameState<PlayGameState>();

            Log.Trace(LogTag.Network, "GameController.StartGameWhenAllPlayersReady - RPCAttemptSetPlayerGameState(PlayerGameState.Play)");

            // Play is announced only after the play state is on the stack; the loop below then
            // waits for every human player, this client included, to report Play.
            MetaGame.Instance.PlayerSetup.RPCAttemptSetPlayerGameState(PlayerGameState.Play);

            Log.Trace(LogTag.Network, "GameController.StartGameWhenAllPlayersReady - waiting for all players to go into PlayerGameState.Play");

            foreach (Player player in humanPlayers)
            {
                // This waits frame by frame until each player still outside Play reaches Play.
                while (player.PlayerGameState != PlayerGameState.Play)
                {
                    yield return null;
                }
            }

            // Network sequence processing resumes only once all human players are in Play.
            Game.Instance.NetworkGameSequenceManager.ResumeProcessing();

            // SetupComplete means a new game, which starts either normally or as the prologue; any
            // other state came from a save and is continued.
            if (Game.Instance.State == RaldeRa.ArmelloEngine.GameState.SetupComplete)
            {
                if (Game.Instance.GameMode != GameMode.Prologue)
                {
                    Log.Trace(LogTag.Network, "GameController.StartGameWhenAllPlayersReady - Game.Instance.Start!");
                    Game.Instance.Start();
                    
                }
                else
                {
                    Game.Instance.StartPrologue();
                }

            }
            else
            {
                Game.Instance.Continue();
            }

            _messageRegister.Remove<PlayerSetup.Message.PlayerLeft, string>(HandlePlayerLeftDuringLoad);
            _messageRegister.Remove<NetworkConnection.Message.DisconnectingWithError, string>(HandlePlayerDisconnectDuringLoad);
        }

        /// <summary>
        /// Pauses and shows the error with a callback that quits to the main menu.
        /// </summary>
        public void HandleDisconnect(string error)
        {
            MonoBehaviourSingleton<PauseManager>.Instance.SetPauseEnabled(true);
            MonoBehaviourSingleton<OverlayUI>.Instance.ShowMessage(error, null, QuitToMainMenu);
        }

        private void HandlePlayerDisconnectDuringLoad(string error)
        {
            // The error text is dropped, and the local player is reported as the one who left.
            HandlePlayerLeftDuringLoad(Strings.UI_YOU);
        }

        private void HandlePlayerLeftDuringLoad(string playerName)
        {
            // Single-player games ignore this. In multiplayer the game is torn down and the
            // frontend is loaded with a flag asking it to show the disconnected state.
            if (!MetaGame.Instance.IsSinglePlayer)
            {
                // Quit to main menu
                MetaGame.Instance.DestroyGame();
                FrontendManager.ShowDisconnectedStateOnLoad = true;
                App.Instance.LoadLevel("Frontend");
            }
        }

        public void QuitToMainMenu()
        {
            // Quitting runs in a coroutine rather than inline, so callers such as the overlay's
            // message callback return before MetaGame is destroyed.
            StartCoroutine(QuitAtEndOfFrameCoroutine());
        }

        private IEnumerator QuitAtEndOfFrameCoroutine()
        {
            // Need to wait until we're clear of our post nodes to start game updates again
            yield return new WaitForEndOfFrame();

            // Destroy the MetaGame
            MetaGame.Instance.DestroyGame();

            // Load the frontend level
            App.Instance.LoadLevel("Frontend");
        }

        /// <summary>
        /// Reuses a choose-rumour state already pushed onto the play state. Otherwise it destroys
        /// whatever else is pushed there, logging a warning when that state is not interruptible
        /// but destroying it anyway, and pushes a new one.
        /// </summary>
        public ChooseRumourGameState StartChooseRumour()
        {
            GameState pushedState = PlayGameState.PushedState;
            ChooseRumourGameState chooseRumourState = pushedState as ChooseRumourGameState;
            if (chooseRumourState == null)
            {
                if (pushedState != null)
                {
                    if (!pushedState.IsInterruptible)
                    {
                        Log.Warn("PlayGameState:StartChooseRumour: DestroyPushedState:{0}", pushedState);
                    }
                    
                    PlayGameState.DestroyPushedState(true);
                }

                chooseRumourState = PlayGameState.PushGameState<ChooseRumourGameState>();
            }

            return chooseRumourState;
        }

        /// <summary>
        /// For each player it looks up the chosen hero asset and creates its creature controller.
        /// The cast to HeroController throws if another kind comes back. The player controller is
        /// initialised with it before the hero controller loads its assets.
        /// </summary>
        private void CreatePlayerControllers(List<Player> playerList)
        {
            foreach (Player player in playerList)
            {
                HeroAsset heroAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset(player.PreGameConfig.ChosenHeroAssetId);

                CreatureController heroControllerBase = MonoBehaviourSingleton<CreatureControllerManager>.Instance.CreateCreatureController(heroAsset, player.Hero);
                HeroController heroController = (HeroController)heroControllerBase;

                // Create the Player controller
                PlayerController playerController = CreatePlayerController(player);
                playerController.Init(player, heroController);

                // Load the hero assets
                heroController.Init(heroAsset);
            }
        }

        /// <summary>
        /// The component type follows the player's runtime type; a player of none of the three
        /// types leaves it null and trips the assert. The new object is named after the hero's
        /// asset id and parented under this controller.
        /// </summary>
        private PlayerController CreatePlayerController(Player player)
        {
            Log.Assert(player != null);
            GameObject gameObject = new GameObject(player.Hero.AssetIdString);

            PlayerController playercontroller = null;
            if (player is LocalPlayer)
            {
                playercontroller = gameObject.AddComponent<LocalPlayerController>();
            }
            else if (player is RemotePlayer)
            {
                playercontroller = gameObject.AddComponent<RemotePlayerController>();
            }
            else if (player is AIPlayer)
            {
                playercontroller = gameObject.AddComponent<AIPlayerController>();
            }
            Log.Assert(playercontroller != null);

            gameObject.transform.parent = transform;
            return playercontroller;
        }

        private void OnHeroShelfOpen(HeroShelfController heroShelfController, HeroShelfOpenType openType)
        {
            // Opening the hero shelf closes the status feed fully before the shelf takes the modal
            // slot.
            StatusFeed.Instance.AutoClose(StatusFeedExpandState.Closed);
            PushModalGameState<HeroShelfGameState>();
        }

        private void OnHeroShelfClose(HeroShelfController heroShelfController)
        {
            if (ModalGameState is HeroShelfGameState)
            {
                PopModalGameState();
            }
        }

        private void OnChatMenuOpen()
        {
            // Chat only sets the status feed to halfway closed, unlike the hero shelf.
            StatusFeed.Instance.AutoClose(StatusFeedExpandState.HalfwayClosed);
            PushModalGameState<ChatGameState>();
        }

        private void OnChatMenuClose()
        {
            if (ModalGameState is ChatGameState)
            {
                PopModalGameState();
            }
        }

        /// <summary>
        /// Any target other than Closed shuts the hero shelf. Fully Opened also closes chat and
        /// takes the modal slot. Any other target pops the modal only if the status feed owns it.
        /// </summary>
        private void OnStatusFeedChangeExpandState(StatusFeedExpandState expandFrom, StatusFeedExpandState expandTo)
        {
            if (expandTo != StatusFeedExpandState.Closed)
            {
                HeroShelfController.Instance.Close();
            }

            if (expandTo == StatusFeedExpandState.Opened)
            {
                UIChat.Instance.Close();
                PushModalGameState<StatusFeedGameState>();
            }
            else
            {
                if (ModalGameState is StatusFeedGameState)
                {
                    PopModalGameState();
                }
            }
        }

        /// <summary>
        /// Asking for the modal that is already open does nothing. A different modal is popped
        /// first, so at most one exists. The stack top is unfocused without checking InFocus, and
        /// dialog interaction stays disabled until PopModalGameState re-enables it.
        /// </summary>
        private void PushModalGameState<T>() where T : GameState
        {
            if (ModalGameState is T)
            {
                return;
            }

            if (ModalGameState != null)
            {
                PopModalGameState();
            }

            if (_gameStateStack.Count > 0)
            {
                GameState topState = _gameStateStack.Peek();
                topState.InFocus = false;
                topState.OutFocus();
            }

            PlayerInput.Instance.SetDialogInteractionEnabled(false);

            ModalGameState = CreateGameState<T>();
            ModalGameState.InFocus = true;
            ModalGameState.Focus(); 
        }

        /// <summary>
        /// Requires an open modal. After destroying it, this re-enables dialog interaction and
        /// refocuses the stack top if that top lost focus.
        /// </summary>
        private void PopModalGameState()
        {
            Log.Assert(ModalGameState != null);

            if (ModalGameState.InFocus)
            {
                ModalGameState.InFocus = false;
                ModalGameState.OutFocus();
            }

            Destroy(ModalGameState.gameObject);
            ModalGameState = null;

            PlayerInput.Instance.SetDialogInteractionEnabled(true);

            if (_gameStateStack.Count > 0)
            {
                GameState topState = _gameStateStack.Peek();

                if (!topState.InFocus)
                {
                    topState.InFocus = true;
                    topState.Focus();
                }
            }
        }
    }
}
