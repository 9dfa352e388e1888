/*
 * First matchmaking state. On entry it starts platform initialization, and when the platform
 * reports that the player has signed in, it moves to DisconnectedState. IsDone is false while the
 * state is active and becomes true once it is exited.
 */
namespace RaldeRa.ArmelloUnity
{
    public class InitializeMatchmakingState : MatchmakingState
    {
        public bool IsDone { get; private set; }
        public override bool IsActiveMatchmaking { get { return false; } }

        // ----------------------------------------------------------------------
        public override void StateEnter()
        {
            IsDone = false;

            base.StateEnter();

            // Registered before Platform.Initialize, so a sign-in message sent during that call is
            // still handled.
            MessageRegister.Add<MatchmakingPlatform.Message.PlatformSignedIn>(HandleSignedIn);

            Matchmaking.Platform.Initialize();
        }

        // ----------------------------------------------------------------------
        public override void StateExit()
        {
            IsDone = true;

            base.StateExit();
        }

        // ----------------------------------------------------------------------
        void HandleSignedIn()
        {
            StateMachine.ChangeState<DisconnectedState>();
        }
    }
}
