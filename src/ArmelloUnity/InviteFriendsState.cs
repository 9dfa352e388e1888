/*
 * Opens the platform's friend-invite flow from inside a room. On entry it registers a completion
 * handler and starts a coroutine that joins or creates the platform room, then either opens the
 * invite UI or shows an error. The InviteFriendsComplete message and the error path both return to
 * InRoomState.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.UnityCommon;
    using StringTable = UnityCommon.StringTable;
    using System.Collections;

    public class InviteFriendsState : InRoomState
    {
        // ----------------------------------------------------------------------
        public override void StateEnter()
        {
            base.StateEnter();

            MessageRegister.Add<Matchmaking.Message.InviteFriendsComplete>(HandleInviteFriendsComplete);

            StartCoroutine(InviteFriendsCoroutine());
        }

        // ----------------------------------------------------------------------
        public override void StateExit()
        {
            base.StateExit();
        }

        // ----------------------------------------------------------------------
        void HandleInviteFriendsComplete()
        {
            Matchmaking.StateMachine.ChangeState<InRoomState>();
        }

        // ----------------------------------------------------------------------
        IEnumerator InviteFriendsCoroutine()
        {
            yield return StartCoroutine(Matchmaking.Platform.JoinOrCreateRoomCoroutine());

            // Invites need the platform room, so if joining it did not succeed the player sees an
            // error message instead of the invite UI.
            if (Matchmaking.Platform.IsInPlatformRoom)
            {
                Matchmaking.Platform.InviteFriends();
            }
            else
            {
                MonoBehaviourSingleton<MetaGame>.Instance.ShowMessage(StringTable.Strings.MP_MSG_PS4_MATCHMAKING_ERROR);
                Matchmaking.StateMachine.ChangeState<InRoomState>();
            }
        }
    }
}
