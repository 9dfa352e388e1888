/*
 * Coordinates the local client's match session. It starts singleplayer, prologue and multiplayer
 * games, tears them down, and routes prompts and messages to whichever UI is present.
 * InitSingletonInstance registers handlers for disconnects, matchmaking events, friend join
 * requests and game launch. It also attaches the networking, chat, setup and selection components
 * that DestroyGame later resets. Most entry points call DestroyGame first, so a previous session
 * is cleared before a new one is set up. UI calls go to FrontendManager when the "Frontend" scene
 * is loaded, otherwise to OverlayUI if it exists, and static flags on both carry state into a
 * scene loaded later.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloUnity {
   public class MetaGame : MonoBehaviourSingleton<MetaGame> {
      public PhotonView NetworkView {get; private set;}
      public PlayerSelection PlayerSelection {get; private set;}
      public PlayerSetup PlayerSetup {get; private set;}
      public PlayerChat PlayerChat {get; private set;}
      /// <summary>
      /// Not assigned in this class; it must be set before DestroyGame or InitSingleplayer run,
      /// since both dereference it.
      /// </summary>
      public MetaSavegame Savegame;
      /// <summary>
      /// One-shot request read by Update, which starts a singleplayer game and clears the flag in
      /// the same pass.
      /// </summary>
      public bool StartSinglePlayerGameOnLoad {get; set;}

      /// <summary>
      /// Cleared at the start of DestroyGame and set true only by InitSingleplayer; the multiplayer
      /// start paths leave it false.
      /// </summary>
      public bool IsValidGame {get; private set;}
      /// <summary>
      /// Drives the prompt, disconnect and launch branches below; because DestroyGame resets it,
      /// InitSingleplayer sets it only after its own DestroyGame call.
      /// </summary>
      public bool IsSinglePlayer {get; private set;}

      /// <summary>
      /// Scene-name test behind every UI routing branch; it compares against the same "Frontend"
      /// name this class passes to LoadLevel.
      /// </summary>
      public bool IsInFrontendScene { get { return Application.loadedLevelName == "Frontend"; } }

      /// <summary>
      /// Reentry guard for DestroyGame, which sends a message to other listeners while it runs.
      /// </summary>
      bool _inDestroyGame = false;
      /// <summary>
      /// True while a disconnect message is on screen, so repeated disconnects do not stack
      /// dialogs; the message's OK callback clears it.
      /// </summary>
      bool _showingDisconnectError = false;
      /// <summary>
      /// Last eye state pushed to the UI; Update compares against it so MultiplayerShowEye runs
      /// only when matchmaking starts or stops.
      /// </summary>
      bool _shouldShowEye = false;

      Matchmaking Matchmaking { get { return NetworkManager.Instance.Matchmaking; } }

      protected MessageRegister MessageRegister {get; private set;}

      public string GameLoadingScene = "Game Loading";

      /// <summary>
      /// Subscribes the handlers below and adds the network view and player components to this
      /// object. The fixed viewID lets Photon pair this view with the same view on other clients,
      /// so RPCs sent through it arrive here.
      /// </summary>
      public override void InitSingletonInstance() {
         MessageRegister = new MessageRegister();
         MessageRegister.Add<NetworkConnection.Message.DisconnectingWithError, string>(HandleDisconnect);
         MessageRegister.Add<Matchmaking.Message.CountdownStart>(HandleMatchmakingCountdownStart);
         MessageRegister.Add<Matchmaking.Message.CountdownKicked>(HandleMatchmakingCountdownKicked);
         MessageRegister.Add<Matchmaking.Message.MatchmakingMatchBegun>(HandleMatchmakingMatchBegun);
         MessageRegister.Add<MatchmakingPlatform.Message.FriendRequestJoinRoom, object>(HandleFriendRequestJoinPlatformRoom);
         MessageRegister.Add<PlayerSetup.Message.LaunchGame>(HandleLaunchGame);

         NetworkView = gameObject.AddComponent<PhotonView>();
         NetworkView.viewID = NetworkConnection.MetaGamePhotonViewId;
         PlayerChat = gameObject.AddComponent<PlayerChat>();
         PlayerSetup = gameObject.AddComponent<PlayerSetup>();
         PlayerSelection = gameObject.AddComponent<PlayerSelection>();
      }

      /// <summary>
      /// Removes every handler added in InitSingletonInstance so none fire after the singleton is
      /// gone.
      /// </summary>
      public override void DestroySingletonInstance() {
         MessageRegister.Clear();
      }

      // Prompts and messages

      public void ShowPrompt(string text, System.Action onOK, System.Action onCancel = null,
         string okText = "", string cancelText = "")
      {
         // When neither the frontend nor an overlay exists, the prompt is dropped and neither
         // callback runs, unlike ShowMessage, which falls back to calling onOK.
         if(IsInFrontendScene) {
            FrontendManager.Instance.ShowPrompt(text, onOK, onCancel, okText, cancelText);
         } else if(OverlayUI.HasInstance) {
            OverlayUI.Instance.ShowPrompt(text, okText, cancelText, onOK, onCancel);
         }
      }

      void ShowPromptLeaveMatchmaking(System.Action onOK, System.Action onCancel = null) {
         ShowPrompt(StringTable.Strings.UI_ASK_LEAVE_MATCHMAKING, onOK, onCancel,
            StringTable.Strings.UI_ASK_LEAVE_MATCHMAKING_OK,
            StringTable.Strings.UI_ASK_LEAVE_MATCHMAKING_CANCEL);
      }

      void ShowPromptSingleplayerExit(System.Action onOK, System.Action onCancel = null) {
         ShowPrompt(StringTable.Strings.UI_ASK_LEAVE_GAME, onOK, onCancel);
      }

      void ShowPromptMatchmakingExit(System.Action onOK, System.Action onCancel = null) {
         ShowPrompt(StringTable.Strings.UI_ASK_LEAVE_MATCHMAKING_PARTY, onOK, onCancel,
            StringTable.Strings.UI_ASK_LEAVE_MATCHMAKING_OK,
            StringTable.Strings.UI_ASK_LEAVE_MATCHMAKING_CANCEL);
      }

      void ShowPromptLeaveMultiplayerPenalty(System.Action onOK, System.Action onCancel = null) {
         // Wraps onOK so that confirming the abandon prompt calls SetJerkTimer first; cancelling
         // skips both.
         System.Action onOKWithPenalty = ()=>{
            Matchmaking.SetJerkTimer();

            if(onOK != null) {
               onOK();
            }
         };

         ShowPrompt(StringTable.Strings.UI_ASK_LEAVE_MULTIPLAYER_ABANDON, onOKWithPenalty, onCancel,
            StringTable.Strings.UI_ASK_LEAVE_MULTIPLAYER_OK,
            StringTable.Strings.UI_ASK_LEAVE_MULTIPLAYER_CANCEL);
      }

      /// <summary>
      /// Picks the prompt from the session state. Singleplayer or a begun private match asks to
      /// leave the game, and a begun public match shows the abandon prompt. Public matchmaking, or
      /// a private room with more than one player, asks to leave matchmaking. A private room
      /// holding only the local player (NumPlayers 1), or no session at all, calls onOK at once
      /// without a prompt.
      /// </summary>
      public void ShowPromptLeaveMultiplayer(System.Action onOK, System.Action onCancel = null) {
         if(IsSinglePlayer) {
            ShowPromptSingleplayerExit(onOK, onCancel);
         }
         else if(Matchmaking.IsMatchBegunState) {
            if(Matchmaking.IsPublic) {
               ShowPromptLeaveMultiplayerPenalty(onOK, onCancel);
            }
            else {
               ShowPromptSingleplayerExit(onOK, onCancel);
            }
         }
         else if(Matchmaking.IsMatchmaking) {
            if(Matchmaking.IsPublic) {
               ShowPromptLeaveMatchmaking(onOK, onCancel);
            }
            else if(Matchmaking.NumPlayers > 1) {
               ShowPromptLeaveMatchmaking(onOK, onCancel);
            }
            else if(onOK != null) {
               onOK();
            }
         } else if(onOK != null) {
            onOK();
         }
      }

      /// <summary>
      /// Unlike ShowPrompt, runs onOK immediately when no UI is available, so callers waiting on
      /// the callback still proceed.
      /// </summary>
      public void ShowMessage(string text, System.Action onOK = null) {
         if(IsInFrontendScene) {
            FrontendManager.Instance.ShowMessage(text, StringTable.Strings.UI_OK, onOK);
         } else if(OverlayUI.HasInstance) {
            OverlayUI.Instance.ShowMessage(text, StringTable.Strings.UI_OK, onOK);
         } else if(onOK != null) {
            onOK();
         }
      }

      /// <summary>
      /// Calls SetJerkTimer directly rather than through a prompt callback, and formats
      /// TimePenaltyForQuittingGame into the localized text.
      /// </summary>
      public void ShowMessageLeftMultiplayerPenalty() {
         Matchmaking.SetJerkTimer();

         string text = string.Format(StringTable.Strings.MP_MSG_JERK_ABANDON, Matchmaking.TimePenaltyForQuittingGame);
         ShowMessage(text);
      }

      public void ShowMessageKickedMultiplayerPenalty() {
         Matchmaking.SetJerkTimer();

         string text = string.Format(StringTable.Strings.MP_MSG_JERK_KICKED, Matchmaking.TimePenaltyForQuittingGame);
         ShowMessage(text);
      }

      /// <summary>
      /// Tears down in a fixed order. IsValidGame is cleared and the DestroyGame message sent
      /// before the save and the chat, selection and setup components are reset, followed by the
      /// static game-ready flag and IsSinglePlayer. A nested call made while this runs returns
      /// immediately.
      /// </summary>
      public void DestroyGame() {
         if(_inDestroyGame) {
            return;
         }

         _inDestroyGame = true;

         IsValidGame = false;

         IMessage<Message.DestroyGame>.Send(LogTag.Game);

         // Only an existing save is destroyed, so this can run when no game was ever created.
         if(Savegame.GameExists()) {
            Savegame.DestroyGame();
         }

         PlayerChat.DestroyGame();
         PlayerSelection.DestroyGame();
         PlayerSetup.DestroyGame();

         OverlayUI.ShouldShowGameReady = false;

         IsSinglePlayer = false;

         _inDestroyGame = false;
      }

      /// <summary>
      /// Prologue setup goes straight to PlayerSetup.LaunchGame, whereas the other singleplayer
      /// starts hand over to the frontend.
      /// </summary>
      public void StartPrologueGame(PrologueAct prologueAct) {
         InitSingleplayer(false, GameMode.Prologue, prologueAct);
         PlayerSetup.LaunchGame();
      }

      public void StartSingleplayerGame() {
         InitSingleplayer(false, GameMode.SingleplayerMatch, PrologueAct.None);

         if(FrontendManager.HasInstance) {
            FrontendManager.Instance.SingleplayerStartGame();
         }
      }

      /// <summary>
      /// Same as StartSingleplayerGame but loads the existing save instead of creating one.
      /// </summary>
      public void ContinueSingleplayerGame() {
         InitSingleplayer(true, GameMode.SingleplayerMatch, PrologueAct.None);

         if(FrontendManager.HasInstance) {
            FrontendManager.Instance.SingleplayerContinueGame();
         }
      }

      /// <summary>
      /// Builds a local-only game with the local player as master client. Loading restores the
      /// save, then overwrites the player's name and badge with the current platform name and the
      /// saved badge choice. A new game creates the save, registers the local player as Player1 and
      /// seeds instance ids from that player, so seeding must follow InitLocalPlayer.
      /// </summary>
      void InitSingleplayer(bool loadGame, GameMode gameMode, PrologueAct prologueAct) {
         DestroyGame();

         IsValidGame = true;
         IsSinglePlayer = true;

         string playerName = Matchmaking.Platform.GetPlayerName();

         if(loadGame) {
            Savegame.LoadSaveGame();
            Game.Instance.LocalPlayer.Info.Name = playerName;

            BadgeAsset selectedBadge = PlayerSaveData.Instance.GetBadgeAsset();
            Game.Instance.LocalPlayer.PreGameConfig.BadgeAssetId = selectedBadge != null ? selectedBadge.AssetId : RaldeRa.Serialization.GameDatabaseAssetId.Invalid;
         } else {
            Savegame.CreateGame(gameMode, prologueAct);
            var config = new PlayerConfig {
               Name = playerName,
               PhotonPlayerId = PhotonNetwork.player.ID,
               PlayerId = PlayerId.Player1,
            };
            Game.Instance.PlayerManager.InitLocalPlayer(config);
            Game.Instance.SeedInstanceIdGeneratorOnLocalPlayerId();

            Game.Instance.LocalPlayer.PreGameConfig.SetPreferredSkinIndices(PlayerSaveData.Instance.GetPreferredSkinIndices());

            BadgeAsset selectedBadge = PlayerSaveData.Instance.GetBadgeAsset();
            Game.Instance.LocalPlayer.PreGameConfig.BadgeAssetId = selectedBadge != null ? selectedBadge.AssetId : RaldeRa.Serialization.GameDatabaseAssetId.Invalid;

            // Tests the mode held by Game.Instance rather than the gameMode argument; prologue
            // games get no default AI players.
            if(Game.Instance.GameMode != GameMode.Prologue) {
               PlayerSelection.FillInDefaultAIPlayers();
            }
         }

         // Both paths end the same way: the local player becomes master client before network
         // sequence processing starts, and the player state then moves to PreGameSetup.
         Game.Instance.SetMasterClientPlayerId(Game.Instance.LocalPlayer.Info.Id, true);
         Game.Instance.NetworkGameSequenceManager.BeginProcessing();
         PlayerSetup.RPCAttemptSetPlayerGameState(PlayerGameState.PreGameSetup, false);
      }

      /// <summary>
      /// Shows the queue first, then returns without restarting if matchmaking is already running,
      /// unless debug forces a new private game.
      /// </summary>
      public void StartMultiplayer(bool debug=false) {
         if(IsInFrontendScene) {
            FrontendManager.Instance.MultiplayerShowQueue();
         }

         if(Matchmaking.IsMatchmaking && !debug) {
            return;
         }

         StartPrivateGame(debug);
      }

      /// <summary>
      /// Clears the previous session before matchmaking starts.
      /// </summary>
      public void StartPrivateGame(bool debug=false) {
         DestroyGame();
         IsSinglePlayer = false;
         Matchmaking.StartMatchmaking(debug);
      }

      /// <summary>
      /// Without a frontend, hides the cursor and loads the loading scene directly; in multiplayer
      /// the platform room is left once the launch is under way.
      /// </summary>
      public void HandleLaunchGame() {
         if(FrontendManager.HasInstance) {
            FrontendManager.Instance.LaunchGame();
         } else {
            Cursor.visible = false;
            App.Instance.LoadLevel(GameLoadingScene);
         }

         if(!IsSinglePlayer) {
            Matchmaking.Platform.LeaveRoom();
         }
      }

      /// <summary>
      /// Ignored in singleplayer and outside the frontend scene. Otherwise it leaves the queue and
      /// tears the session down. The message is shown only if matchmaking is past its disconnected
      /// and initializing states, the text is non-empty, and no disconnect message is already
      /// showing.
      /// </summary>
      void HandleDisconnect(string message) {
         if(IsSinglePlayer) {
            return;
         }

         if(!IsInFrontendScene) { // game playing
            return;
         }
         
         FrontendManager.Instance.MultiplayerLeaveQueue();

         if(!Matchmaking.StateMachine.IsCurrentState<DisconnectedState>() &&
            !Matchmaking.StateMachine.IsCurrentState<InitializeMatchmakingState>() &&
            !string.IsNullOrEmpty(message) &&
            !_showingDisconnectError)
         {
            _showingDisconnectError = true;
            System.Action onOK = ()=>{
               _showingDisconnectError = false;
            };
            ShowMessage(message, onOK);
         }
         DestroyGame();
      }

      /// <summary>
      /// Stores the state in static flags on both UI classes so a UI created later starts with it,
      /// then updates whichever UI is live.
      /// </summary>
      public void MultiplayerShowEye(bool showEye) {
         OverlayUI.ShouldShowMultiplayerEye = showEye;
         FrontendManager.ShouldShowMultiplayerEye = showEye;

         if(IsInFrontendScene) {
            FrontendManager.Instance.MultiplayerShowEye(showEye);
         } else if(OverlayUI.HasInstance) {
            OverlayUI.Instance.MultiplayerShowEye(showEye);
         }
      }

      void Update() {
         bool showEye = Matchmaking.IsMatchmaking;
         if(_shouldShowEye != showEye) {
            _shouldShowEye = showEye;
            MultiplayerShowEye(showEye);
         }

         // Cleared after one start; ShowHeroSelectStateOnLoad asks the frontend to open on hero
         // selection.
         if(StartSinglePlayerGameOnLoad) {
            StartSingleplayerGame();
            StartSinglePlayerGameOnLoad = false;
            FrontendManager.ShowHeroSelectStateOnLoad = true;
         }
      }

      /// <summary>
      /// Outside the frontend, flags hero selection for the next frontend load and switches to that
      /// scene.
      /// </summary>
      void HandleMatchmakingMatchBegun() {
         if(IsInFrontendScene) {
            FrontendManager.Instance.MultiplayerMatchmakingComplete();
         } else {
            FrontendManager.ShowHeroSelectStateOnLoad = true;
            App.Instance.LoadLevel("Frontend");
         }
      }

      /// <summary>
      /// The ready panel is shown only for public matchmaking.
      /// </summary>
      void HandleMatchmakingCountdownStart() {
         if(Matchmaking.IsMatchmaking && Matchmaking.IsPublic) {
            MultiplayerReadyPanelShow();
         }
      }

      /// <summary>
      /// The kick penalty likewise applies only to public matchmaking.
      /// </summary>
      void HandleMatchmakingCountdownKicked() {
         if(Matchmaking.IsMatchmaking && Matchmaking.IsPublic) {
            ShowMessageKickedMultiplayerPenalty();
         }
      }

      /// <summary>
      /// Outside the frontend, also sets the static ShouldShowGameReady so an overlay created later
      /// shows the panel; DestroyGame clears it.
      /// </summary>
      void MultiplayerReadyPanelShow() {
         if(IsInFrontendScene) {
            FrontendManager.Instance.MultiplayerShowGameReady();
         } else {
            if(OverlayUI.HasInstance) {
               OverlayUI.Instance.MultiplayerShowGameReady();
            }
            OverlayUI.ShouldShowGameReady = true;
         }
      }

      public void MultiplayerReadyPanelHide() {
         if(IsInFrontendScene) {
            FrontendManager.Instance.MultiplayerHideGameReady();
         } else if(OverlayUI.HasInstance) {
            OverlayUI.Instance.MultiplayerHideGameReady();
         }
      }

      /// <summary>
      /// Outside the frontend the flag is always set, but the scene is loaded only if the frontend
      /// has been loaded before; otherwise only the flag changes.
      /// </summary>
      public void MultiplayerShowQueue() {
         if(!IsInFrontendScene) {
            FrontendManager.ShowMultiplayerQueueStateOnLoad = true;
            if(FrontendManager.HasEverBeenLoaded) {
               App.Instance.LoadLevel("Frontend");
            }
         } else {
            FrontendManager.Instance.MultiplayerShowQueue();
         }
      }

      /// <summary>
      /// Tears down any current session, joins the room as a friend, then opens the queue.
      /// </summary>
      public void JoinPlatformRoom(object platformRoomId) {
         DestroyGame();

         Matchmaking.JoinPlatformRoom(platformRoomId, Matchmaking.JoinAs.Friend);

         MultiplayerShowQueue();
      }

      /// <summary>
      /// Goes through ShowPromptLeaveMultiplayer so the player can confirm leaving a current
      /// session. With no session the join happens at once, and cancelling leaves the session as it
      /// is.
      /// </summary>
      void HandleFriendRequestJoinPlatformRoom(object platformRoomId) {
         System.Action onOK = ()=>{
            JoinPlatformRoom(platformRoomId);
         };

         ShowPromptLeaveMultiplayer(onOK);
      }

/// <summary>
/// Builds a plain-text diagnostic report. Each player's entry shows the playing hero when one is
/// assigned, otherwise the hero chosen in the pre-game config, looked up by asset id.
/// </summary>
public string CreateGameStatsString() {
   StringBuilder statsString = new StringBuilder();

   statsString.AppendLine("------------------------------ GAMEPLAY INFO -------------------------------");
   statsString.AppendFormat("Gameplay Mode: {0}\n",
      Game.Instance != null ? (IsSinglePlayer ? "Singleplayer" : "Multiplayer") : "Not in Game");
   statsString.AppendFormat("Current Scene: {0}\n", Application.loadedLevelName);

   if(Game.Instance != null) {
      statsString.AppendFormat("Game State: {0}\n", Game.Instance.State);
      statsString.AppendFormat("Game Loaded State: {0}\n", Game.Instance.LoadState == GameLoadState.Fresh ? "FRESH" : "LOADED FROM SAVE");

      statsString.AppendFormat("Player List ({0}):\n", Game.Instance.Players.Count);
      foreach(Player player in Game.Instance.Players) {
         statsString.AppendFormat("   {0}:\n", player.Info.Id);
         statsString.AppendFormat("        Type: {0}\n", player.Info.Type);
         statsString.AppendFormat("        Name: {0}\n", player.Info.Name);

         if(player.Hero != null) {
            statsString.AppendFormat("        Playing Hero: {0}\n", player.Hero.AssetIdString);
         } else {
            statsString.AppendFormat("        Selected Hero: {0}\n", MonoBehaviourSingleton<GameDatabaseManager>.Instance.LookupAssetIdString(player.PreGameConfig.ChosenHeroAssetId));
         }
      }

      statsString.AppendFormat("Current Authority: {0}\n", Game.Instance.AuthorityPlayerId);
      statsString.AppendFormat("Current Master Client: {0}\n", Game.Instance.MasterClientPlayerId);
   }

   return statsString.ToString();
}

      // Library of messages that can be received or sent by the Meta Game. The callbacks can be arbitrary.
      public class Message {
         /// <summary>
         /// Sent by DestroyGame after IsValidGame is cleared but before the save and player
         /// components are reset.
         /// </summary>
         public class DestroyGame : IMessage<DestroyGame> {}
      }
   }
}
