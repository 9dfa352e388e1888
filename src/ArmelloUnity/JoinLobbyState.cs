/*
 * Matchmaking state whose Enter starts a coroutine that joins the Photon lobby through
 * Matchmaking.JoinLobbyCoroutine; the state makes no transition of its own when that finishes.
 */
namespace RaldeRa.ArmelloUnity
{
    using System.Collections;

    public class JoinLobbyState : MatchmakingState
    {
        // ----------------------------------------------------------------------
        public void Enter()
        {
            // This Enter hides the base Enter; it calls the base version first so the normal entry
            // runs before the coroutine starts.
            base.Enter();

            StartCoroutine(JoinLobbyCoroutine());
        }

        // ----------------------------------------------------------------------
        public override void StateEnter()
        {
            base.StateEnter();
        }

        // ----------------------------------------------------------------------
        public override void StateExit()
        {
            base.StateExit();
        }

        // ----------------------------------------------------------------------
        IEnumerator JoinLobbyCoroutine()
        {
            yield return StartCoroutine(Matchmaking.JoinLobbyCoroutine());
        }
    }
}
