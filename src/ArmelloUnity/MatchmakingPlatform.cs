/*
 * Base for platform-specific matchmaking services. Its defaults report matchmaking as available,
 * use the OS user name as the player name, and treat platform rooms as unsupported.
 * JoinOrCreateRoomCoroutine lets one caller prepare a platform room while other callers wait on
 * IsPreparingPlatformRoom. LeaveRoom stops those coroutines and clears that flag.
 */
using System.Collections;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    public abstract class MatchmakingPlatform : Replicator {
        #region Types

        public class Message {
            public class PlatformReady : IMessage<PlatformReady> {}
            public class PlatformSignedIn : IMessage<PlatformSignedIn> {}
            public class PlatformFailedPSNPatch : IMessage<PlatformFailedPSNPatch> {}
            public class PlatformFailedPSNPlus : IMessage<PlatformFailedPSNPlus> {}
            public class PlatformFailedPSNAccount : IMessage<PlatformFailedPSNAccount> {}
            public class PlatformFailedPSNAge : IMessage<PlatformFailedPSNAge> {}
            public class PlatformFailed : IMessage<PlatformFailed> {}
            public class FriendRequestJoinRoom : IMessage<FriendRequestJoinRoom, object> {}
            public class JoinRoom : IMessage<JoinRoom> {}
            public class JoinRoomFailed : IMessage<JoinRoomFailed> {}
            public class RoomPropertiesUpdated : IMessage<RoomPropertiesUpdated, string, string> {}
            public class RoomNameUpdated : IMessage<RoomNameUpdated, string> {}
        }
        
        #endregion

        #region Properties

        public abstract string GetPlatformBuildId();

        public virtual bool IsInitialized { get; protected set; }
        public virtual bool IsInPlatformRoom { get { return false; } }
        public bool IsPreparingPlatformRoom { get; private set; }

        #endregion

        #region Framework

        public virtual void Initialize() {}

        public virtual bool CheckMatchmakingAvailable() {
            // Signals readiness at once and always reports matchmaking as available.
            Message.PlatformReady.Send(LogTag.PreGameNetwork);
            return true;
        }

        public virtual string GetPlayerName() {
            return System.Environment.UserName;
        }

        #endregion

        #region Sign In Coroutines

        public void JoinOrCreateRoom() {
            StartCoroutine(JoinOrCreateRoomCoroutine());
        }

        /// <summary>
        /// Returns at once if already in a platform room. Only the first caller tries JoinRoom and
        /// then CreateRoom, and later callers wait. With the base defaults both return false, so
        /// the flag is reset and the coroutine ends immediately.
        /// </summary>
        public IEnumerator JoinOrCreateRoomCoroutine() {
            if(IsInPlatformRoom) { yield break; }

            if(IsPreparingPlatformRoom) {
                // Waiters also stop once preparation is abandoned, because the flag is cleared on
                // failure and by LeaveRoom.
                while(IsPreparingPlatformRoom && !IsInPlatformRoom) {
                    yield return null;
                }
            } else {
                IsPreparingPlatformRoom = true;
                // CreateRoom is tried only when JoinRoom returns false.
                if(!JoinRoom() && !CreateRoom()) {
                    IsPreparingPlatformRoom = false;
                    yield break;
                }

                // If IsInPlatformRoom never turns true, this waits until LeaveRoom stops it.
                while(!IsInPlatformRoom) {
                    yield return null;
                }

                IsPreparingPlatformRoom = false;
            }
        }

        #endregion

        #region Rooms

        protected virtual bool CreateRoom() { return false; }

        public virtual bool JoinRoom() { return false; }

        public virtual void LeaveRoom() {
            // Stopping the coroutines alone would leave IsPreparingPlatformRoom true, and later
            // callers would then wait forever.
            StopAllCoroutines();
            IsPreparingPlatformRoom = false;
        }

        public virtual void InviteFriends() {
            // The default finishes the invite step at once.
            Matchmaking.Message.InviteFriendsComplete.Send(LogTag.PreGameNetwork);
        }

        public virtual void SetFriendsJoinWithoutInvite(bool canJoin) {}

        public virtual void SetFriendsGameStatus(string status) {}
        #endregion

        #region Platform Friends

        public virtual void JoinPlatformRoom(object id) {}
        #endregion

        #region General

        protected void DisconnectWithError(string message, params object[] args) {
            MonoBehaviourSingleton<NetworkManager>.Instance.Network.DisconnectWithError(message, args);
        }
        #endregion

    }
}
