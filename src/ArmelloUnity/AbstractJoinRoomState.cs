/*
 * Shared base for the states that put the client into a Photon room. A subclass sends a join or
 * create request, yields on WaitForRoomCoroutine until PhotonNetwork.inRoom is true, and then
 * calls Done. By default, Done switches the matchmaking state machine to InRoomState. Done is
 * virtual, so a subclass can prepare the room before that switch.
 */
namespace RaldeRa.ArmelloUnity
{
    using System.Collections;
    using UnityEngine;

    public abstract class AbstractJoinRoomState : MatchmakingState
    {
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
        protected virtual void Done()
        {
            Matchmaking.StateMachine.ChangeState<InRoomState>();
        }

        // ----------------------------------------------------------------------
        protected IEnumerator WaitForRoomCoroutine()
        {
            // We will recieve a photon callback when the join / create attempt is complete
            while (!PhotonNetwork.inRoom)
            {
                // Checks once per frame and never times out; any failure has to be handled by the
                // subclass.
                yield return new WaitForEndOfFrame();
            }
        }
    }
}
