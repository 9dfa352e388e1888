/*
 * Joins a Photon room by name, creating the room if needed. After joining the lobby, it sends one
 * JoinOrCreateRoom request and waits until Photon reports the client in a room. It then joins or
 * creates the matching platform room and calls the base Done to reach InRoomState. A rejected
 * request disconnects with a join error.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.UnityCommon;
    using System.Collections;

    public class JoinOrCreateRoomState : AbstractJoinRoomState
    {
        // ----------------------------------------------------------------------
        public void Enter(string roomName)
        {
            Enter();

            StartCoroutine(JoinOrCreateRoomCoroutine(roomName));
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
        IEnumerator JoinOrCreateRoomCoroutine(string roomName)
        {
            yield return StartCoroutine(Matchmaking.JoinLobbyCoroutine());

            Matchmaking.Players.IsJoinedPublic = Matchmaking.IsPublic;

            // isOpen is left at its default here, unlike CreateRoomState, and the base Done does
            // not change it.
            RoomOptions options = new RoomOptions();

            options.isVisible = Matchmaking.IsPublic;
            options.maxPlayers = RaldeRa.ArmelloEngine.Game.MaxPlayers;

            if (!PhotonNetwork.JoinOrCreateRoom(roomName, options, TypedLobby.Default))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }

            yield return StartCoroutine(WaitForRoomCoroutine());

            // The platform room is joined whether the match is public or private.
            Matchmaking.Platform.JoinOrCreateRoom();

            Done();
        }
    }
}
