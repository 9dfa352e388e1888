/*
 * Creates a new Photon room with a given name. Enter starts a coroutine that joins the lobby,
 * requests the room and waits until Photon reports the client in a room. For a private match it
 * also joins the platform room before Done opens the room and switches to InRoomState. A rejected
 * create request disconnects with an error message.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.UnityCommon;
    using System.Collections;

    public class CreateRoomState : AbstractJoinRoomState
    {
        // ----------------------------------------------------------------------
        public void Enter(string roomName)
        {
            Enter();

            StartCoroutine(CreateRoomCoroutine(roomName));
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
        IEnumerator CreateRoomCoroutine(string roomName)
        {
            yield return StartCoroutine(Matchmaking.JoinLobbyCoroutine());

            // Records whether this client joined publicly before the room exists.
            Matchmaking.Players.IsJoinedPublic = Matchmaking.IsPublic;

            // Photon api 
            RoomOptions options = new RoomOptions();

            // The room is listed only for public matchmaking; a private room stays hidden from
            // searches.
            options.isVisible = Matchmaking.IsPublic;
            // Created closed so no one can join until setup is finished; Done opens it.
            options.isOpen = false;
            options.maxPlayers = RaldeRa.ArmelloEngine.Game.MaxPlayers;

            if (!PhotonNetwork.CreateRoom(roomName, options, TypedLobby.Default))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_CREATE_FAIL);
                yield break;
            }

            yield return StartCoroutine(WaitForRoomCoroutine());

            if (!Matchmaking.IsPublic)
            {
                // move them into a platform invite only room
                Matchmaking.Platform.JoinOrCreateRoom();
            }

            Done();
        }

        // ----------------------------------------------------------------------
        protected override void Done()
        {
            // Opens the room that was created closed, then switches state itself instead of
            // calling the base Done.
            PhotonNetwork.room.open = true;

            Matchmaking.StateMachine.ChangeState<InRoomState>();
        }
    }
}
