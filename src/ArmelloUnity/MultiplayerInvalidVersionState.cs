/*
 * Frontend state for a version mismatch. Entering and exiting work as in the disconnect state, but
 * OK also destroys the current game after requesting the main menu. SetVersionText fills the
 * message with both version strings.
 */
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;

namespace RaldeRa.ArmelloUnity
{
    public class MultiplayerInvalidVersionState : BaseState
    {
        public UIButton DisconnectionOKButton;
        public UILabel InvalidVersionText;

        public override void StateEnter()
        {
            base.StateEnter();

            UIEventListener.Get(DisconnectionOKButton.gameObject).onClick += OnDisconnectionOK;

            FrontendManager.Instance.FlyIn(transform);
        }


        public override void StateExit()
        {
            base.StateExit();

            UIEventListener.Get(DisconnectionOKButton.gameObject).onClick -= OnDisconnectionOK;
            FrontendManager.Instance.FlyOut(transform, FrontendManager.Instance.FlyBotPos);
        }

        private void OnDisconnectionOK(UnityEngine.GameObject go)
        {
            StateMachine.ChangeState<MainMenuState>();

			// The state change is requested before the game is destroyed.
			MetaGame.Instance.DestroyGame(); 
        }

        public void SetVersionText(string currentVersion, string expectedVersion)
        {
                // The label is optional, and with none assigned this call does nothing.
                if (InvalidVersionText != null)
                {
                    // currentVersion is format argument 0 and expectedVersion is argument 1.
                    InvalidVersionText.text = string.Format(Strings.MP_MSG_INVALID_VERSION, currentVersion, expectedVersion);
                }
        }
    }

}
