/*
 * State for a client that is in a Photon room; it is also the base of the countdown and
 * invite-friends states.
 */
namespace RaldeRa.ArmelloUnity
{
    using System.Collections;
    using UnityEngine;

    public class InRoomState : MatchmakingState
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
        protected void OnLeftRoom()
        {
            // Photon room-left callback. While this state is enabled, leaving the room puts the
            // player into a new private room.
            if (enabled)
            {
                Log.Trace(LogTag.PreGameNetwork, "OnLeftRoom: _isExpectingRoom == true, Player was kicked, creating private room");
                Matchmaking.CreatePrivateRoom();
            }
        }

        // ----------------------------------------------------------------------
        IEnumerator PublicSearchTimeout()
        {
            while (true)
            {
                // Each wait is a fresh random 5 to 10 seconds. Whenever this client is still alone
                // in the room (NumPlayers == 1), it tries to join a random room.
                float waitTime = Random.Range(5f, 10f);
                yield return new WaitForSeconds(waitTime);

                if (Matchmaking.NumPlayers == 1)
                {
                    Matchmaking.JoinRandomRoom();
                }
            }
        }
    }
}
