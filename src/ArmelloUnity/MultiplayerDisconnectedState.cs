/*
 * Frontend state for a multiplayer disconnect. Entering flies the panel in and hooks its OK
 * button, and exiting unhooks the button and flies the panel out. OK returns to the main menu.
 */
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class MultiplayerDisconnectedState : BaseState
    {
        public UIButton DisconnectionOKButton;

        public override void StateEnter()
        {
            base.StateEnter();

            UIEventListener.Get(DisconnectionOKButton.gameObject).onClick += OnDisconnectionOK;

            FrontendManager.Instance.FlyIn(transform);
        }


        public override void StateExit()
        {
            base.StateExit();

            // Mirrors the subscription in StateEnter, so re-entering the state adds no second
            // handler.
            UIEventListener.Get(DisconnectionOKButton.gameObject).onClick -= OnDisconnectionOK;
            FrontendManager.Instance.FlyOut(transform, FrontendManager.Instance.FlyBotPos);
        }

        private void OnDisconnectionOK(UnityEngine.GameObject go)
        {
            StateMachine.ChangeState<MainMenuState>();
        }
    }
}
