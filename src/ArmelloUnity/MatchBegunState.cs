/*
 * Turns the matchmaking room into a running multiplayer game. On entry it replaces any existing
 * game with a new multiplayer savegame and closes and hides the Photon room. It then tells the
 * players, setup and selection components that the match has begun, starts network sequence
 * processing and sends MatchmakingMatchBegun. When the game is later destroyed, matchmaking is
 * stopped.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.ArmelloEngine;
    using RaldeRa.Common;
    using RaldeRa.UnityCommon;

    public class MatchBegunState : MatchmakingState
    {
        /// <summary>
        /// Reported as false once the match has begun.
        /// </summary>
        public override bool IsActiveMatchmaking { get { return false; } }

        // ----------------------------------------------------------------------
        public override void StateEnter()
        {
            base.StateEnter();
            
            // Destroys the MetaGame after this function is called.
            MonoBehaviourSingleton<MetaGame>.Instance.DestroyGame(); 
            MonoBehaviourSingleton<MetaGame>.Instance.Savegame.CreateGame(GameMode.Multiplayer, PrologueAct.None);
            
            // Tell photon to not list this room because we have already started the game
            PhotonNetwork.room.open = false;
            PhotonNetwork.room.visible = false;

            // These BeginMatch calls run after the new savegame exists and the room is closed.
            Matchmaking.Players.BeginMatch();
            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSetup.BeginMatch();
            MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.BeginMatch();
            Game.Instance.NetworkGameSequenceManager.BeginProcessing();

            IMessage<Matchmaking.Message.MatchmakingMatchBegun>.Send(LogTag.PreGameNetwork);

            // Handle destruction
            MessageRegister.Add<MetaGame.Message.DestroyGame>(HandleDestroyGame);
        }

        // ----------------------------------------------------------------------
        public override void StateExit()
        {
            base.StateExit();
        }

        // ----------------------------------------------------------------------
        public void HandleDestroyGame()
        {
            // Ties the end of the matchmaking session to the game being destroyed.
            Matchmaking.StopMatchmaking();
        }
    }
}
