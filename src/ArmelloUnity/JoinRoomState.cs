/*
 * Joins an existing Photon room by name. It joins the lobby, records whether the player joins
 * publicly, requests the room and waits until the client is in it. It then joins or creates the
 * platform room and calls Done to reach InRoomState.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.UnityCommon;
    using System.Collections;

    public class JoinRoomState : AbstractJoinRoomState
    {
        // ----------------------------------------------------------------------
        public void Enter(string roomName, Matchmaking.JoinAs joinAs)
        {
            Enter();

            StartCoroutine(JoinRoomCoroutine(roomName, joinAs));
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
        IEnumerator JoinRoomCoroutine(string roomName, Matchmaking.JoinAs joinAs)
        {
            yield return StartCoroutine(Matchmaking.JoinLobbyCoroutine());

            // Any JoinAs other than Friend counts as public.
            Matchmaking.Players.IsJoinedPublic = (joinAs != Matchmaking.JoinAs.Friend);

            // Unlike JoinOrCreateRoomState, no room is created here; a false return disconnects
            // with a join error.
            if (!PhotonNetwork.JoinRoom(roomName))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }

            yield return StartCoroutine(WaitForRoomCoroutine());

            Matchmaking.Platform.JoinOrCreateRoom();

            Done();
        }
    }
}
