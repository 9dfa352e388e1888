/*
 * Matchmaking state that adds no behavior of its own and reports itself as not actively
 * matchmaking.
 */
namespace RaldeRa.ArmelloUnity
{
    public class DisconnectedState : MatchmakingState
    {
        /// <summary>
        /// False, as in the initialize and match-begun states.
        /// </summary>
        public override bool IsActiveMatchmaking { get { return false; } }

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
    }
}
