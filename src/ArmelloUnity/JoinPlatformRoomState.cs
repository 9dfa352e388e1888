/*
 * Joins the Photon room linked to a platform room id. The coroutine asks the platform to join,
 * waits for IsInPlatformRoom, then waits until a RoomPropertiesUpdated message supplies the Photon
 * room name. After that it joins the lobby and then that Photon room. Platform failure messages,
 * and a room version that differs from the local network version, disconnect with an error.
 * _roomName carries the name from the message handler to the coroutine and is cleared on exit.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.UnityCommon;
    using System.Collections;

    public class JoinPlatformRoomState : AbstractJoinRoomState
    {
        // ----------------------------------------------------------------------
        public void Enter(object platformRoomId, Matchmaking.JoinAs joinAs)
        {
            Enter();

            StartCoroutine(JoinPlatformRoomCoroutine(platformRoomId, joinAs));
        }

        // ----------------------------------------------------------------------
        public override void StateEnter()
        {
            MessageRegister.Add<MatchmakingPlatform.Message.RoomPropertiesUpdated, string, string>(HandlePlatformRoomPropertiesUpdated);
            MessageRegister.Add<MatchmakingPlatform.Message.JoinRoomFailed>(HandlePlatformJoinRoomFailed);
            // A general platform failure goes to the same handler as a failed join, so both end
            // with the join-failed message.
            MessageRegister.Add<MatchmakingPlatform.Message.PlatformFailed>(HandlePlatformJoinRoomFailed);

            base.StateEnter();
        }

        // ----------------------------------------------------------------------
        public override void StateExit()
        {
            // Cleared so a later entry waits for fresh room properties instead of reusing an old
            // name.
            _roomName = null;

            base.StateExit();
        }

        // ----------------------------------------------------------------------
        IEnumerator JoinPlatformRoomCoroutine(object platformRoomId, Matchmaking.JoinAs joinAs)
        {
            // Any JoinAs other than Friend counts as joining publicly.
            Matchmaking.Players.IsJoinedPublic = (joinAs != Matchmaking.JoinAs.Friend);

            Matchmaking.Platform.JoinPlatformRoom(platformRoomId);

            // Checks once per frame; failures arrive through the message handlers, not through
            // this loop.
            while (!Matchmaking.Platform.IsInPlatformRoom)
            {
                yield return null;
            }

            // The Photon room name comes from the platform room properties, which
            // HandlePlatformRoomPropertiesUpdated stores.
            while (_roomName == null)
            {
                yield return null;
            }

            yield return StartCoroutine(Matchmaking.JoinLobbyCoroutine());

            Matchmaking.Trace("JoinPlatformRoomCoroutine: joining photon room {0}, from platform room {1}", _roomName, platformRoomId);

            if (!PhotonNetwork.JoinRoom(_roomName))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
                yield break;
            }

            // Waits for inRoom inline in the same way as WaitForRoomCoroutine, but checks every
            // frame with yield null.
            while (!PhotonNetwork.inRoom)
            {
                yield return null;
            }

            Done();
        }
        
        // ----------------------------------------------------------------------
        void HandlePlatformRoomPropertiesUpdated(string roomName, string roomVersion)
        {
            _roomName = roomName;

            // The room's version string is compared with the local one from
            // GetNetworkVersionString(false); any difference disconnects with a version error.
            if (roomVersion != MonoBehaviourSingleton<NetworkManager>.Instance.GetNetworkVersionString(false))
            {
                DisconnectWithError(StringTable.Strings.MP_MSG_INVALID_VERSION_ERROR);
            }
        }

        // ----------------------------------------------------------------------
        void HandlePlatformJoinRoomFailed()
        {
            DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAIL);
        }

        string _roomName;
    }
}
