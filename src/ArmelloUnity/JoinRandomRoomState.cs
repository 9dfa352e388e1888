/*
 * Joins any public Photon room that will take the player. After joining the lobby, it marks the
 * player as joined publicly, asks Photon for a random room and waits to be in it before calling
 * Done. When Photon reports that the random join failed, the failure callback creates a public
 * room instead.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.Common;
    using RaldeRa.UnityCommon;
    using System.Collections;
    using UnityEngine;

    public class JoinRandomRoomState : AbstractJoinRoomState
    {
        // ----------------------------------------------------------------------
        public void Enter()
        {
            base.Enter();

            StartCoroutine(JoinRandomRoomCoroutine());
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
        IEnumerator JoinRandomRoomCoroutine()
        {
            yield return StartCoroutine(Matchmaking.JoinLobbyCoroutine());

            Matchmaking.Players.IsJoinedPublic = true;

            // A false return disconnects with an error. A random join that finds no room is
            // reported separately through OnPhotonRandomJoinFailed.
            if (!PhotonNetwork.JoinRandomRoom())
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }

            yield return StartCoroutine(WaitForRoomCoroutine());

            // if we've found a public room, remove our platform rich presence
            if (Matchmaking.IsPublic)
            {
                Matchmaking.Platform.LeaveRoom();
            }

            Done();
        }

        // ----------------------------------------------------------------------
        protected void OnPhotonRandomJoinFailed()
        {
            // Acts only while this state is enabled, and hands over to a newly created public
            // room.
            if (enabled)
            {
                Log.Trace(LogTag.PreGameNetwork, "OnPhotonRandomJoinFailed: Can't join random room! A JoinRandom room call failed, most likely there are no rooms available. Creating a new room.");
                Matchmaking.CreatePublicRoom();
            }
        }
    }
}
