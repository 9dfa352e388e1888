/*
 * Drives the loading screen between lobby and match. On start, the authority seeds and sets up the
 * game if it is still in the Created state. Each client then reports PreGameLoading through an RPC
 * once setup has completed. The authority polls the human players every frame until all are in
 * that state, then sends the transition message, which pauses network sequence processing and
 * loads the configured level asynchronously. In multiplayer, a player-left or disconnect-error
 * message tears the game down and returns to the frontend. Handlers registered in Awake are
 * cleared in OnDestroy.
 */
using System.Collections;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class GameLoading : MonoBehaviour
    {
        public string levelName;

        /// <summary>
        /// An editor-only switch: when set, Start returns at once, so no setup, ready-up or
        /// transition ever happens.
        /// </summary>
        public bool Test_DontLoad;

        /// <summary>
        /// Holds the message subscriptions made in Awake; OnDestroy clears them so the handlers do
        /// not outlive this object.
        /// </summary>
        MessageRegister _messageRegister;

        void Awake()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<PlayerSetup.Message.PlayerLeft, string>(HandlePlayerLeft);
            _messageRegister.Add<PlayerSetup.Message.TransitionFromLoadingToGame>(HandleTransitionFromLoadingToGame);
            // The error text is ignored and a disconnect is handled as if the local player left;
            // HandlePlayerLeft does not use the name it is given.
            _messageRegister.Add<NetworkConnection.Message.DisconnectingWithError, string>((string msg) =>
            {
                // back to front end
                HandlePlayerLeft(StringTable.Strings.UI_YOU);
            });
            
        }
        
        void Start()
        {
            if (Application.isEditor && Test_DontLoad)
            {
                return;
            }
            
            Log.Trace(LogTag.Network, "GameLoading: loading into game: current players (count {0}):", Game.Instance.Players.Count);
            foreach (Player player in Game.Instance.Players)
            {
                Log.Trace(LogTag.Network, "player id {0} photon player id: {1} pregameConfig.ChosenHeroAssetId: {2}", player.Info.Id, player.Info.PhotonPlayerId, player.PreGameConfig.ChosenHeroAssetId);
            }

            if (Game.Instance.IsAuthority)
            {
                //start up game, and ready when game setup is complete
                if (Game.Instance.State == RaldeRa.ArmelloEngine.GameState.Created)
                {
                    // Only the authority seeds the setup; the seed comes from the tick count, so
                    // each load produces a different game.
                    int randomSeed = System.Environment.TickCount;
                    Game.Instance.Setup(randomSeed);
                    StartCoroutine(ReadyUpWhenGameSetupComplete());    
                }
                else
                {
                    // game already setup if not in created state ready up game instantly
                    MetaGame.Instance.PlayerSetup.RPCAttemptSetPlayerGameState(PlayerGameState.PreGameLoading, false);
                }

                // This runs in both branches, so the authority waits for everyone whether it set
                // the game up now or earlier.
                StartCoroutine(TransitionToGameWhenAllPlayersReady());
            }
            else
            {
                StartCoroutine(ReadyUpWhenGameSetupComplete());
            }
        }

        /// <summary>
        /// Polls once per frame with no timeout; if the state never reaches SetupComplete, the loop
        /// runs until this object is destroyed.
        /// </summary>
        IEnumerator ReadyUpWhenGameSetupComplete()
        {
            while (Game.Instance.State != RaldeRa.ArmelloEngine.GameState.SetupComplete)
            {
                yield return null;
            }

            MetaGame.Instance.PlayerSetup.RPCAttemptSetPlayerGameState(PlayerGameState.PreGameLoading, false);
        }

        void OnDestroy ()
        {
            _messageRegister.Clear();
        }

        /// <summary>
        /// Only human players are checked. An empty HumanPlayers list passes on the first frame,
        /// and the transition is sent immediately.
        /// </summary>
        IEnumerator TransitionToGameWhenAllPlayersReady()
        {
            Log.Trace(LogTag.Network, "GameController.StartGameWhenAllPlayersReady - waiting for all players to go into PlayerGameState.PreGameLoading");
            while (true)
            {
                bool allPlayersReady = true;
                foreach (Player player in Game.Instance.HumanPlayers)
                {
                    if (player.PlayerGameState != PlayerGameState.PreGameLoading)
                    {
                        allPlayersReady = false;
                        break;
                    }
                }
                
                if (allPlayersReady)
                    break;
                
                yield return null;    
            }

            MetaGame.Instance.PlayerSetup.SendTransitionFromLoadingToGame();
        }

        public void HandleTransitionFromLoadingToGame()
        {
            // Processing is paused before the level load starts, so network game sequence work
            // waits while the scene changes.
            Game.Instance.NetworkGameSequenceManager.PauseProcessing();
            Application.LoadLevelAsync(levelName);
        }

        void HandlePlayerLeft (string playerName)
        {
            // In single player nothing happens here, and the player name is never used.
            if (!MetaGame.Instance.IsSinglePlayer)
            {
                MetaGame.Instance.DestroyGame();
                FrontendManager.ShowDisconnectedStateOnLoad = true;
                App.Instance.LoadLevel("Frontend");
            }
        }
    }
}
