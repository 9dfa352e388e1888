/*
 * On entry the content goes back to its recorded start and the panel flies in with a Back item; on
 * exit the navigation icons are cleared and the panel flies out to the bottom.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The credits: the credits content scrolls up from where it is placed, and once it has
    /// scrolled ScrollLength (or on Back) the main menu returns.
    /// </summary>
    public class CreditsState : UIState
    {
        public Transform CreditsContent;
        public float ScrollSpeed = 60.0f;
        public float ScrollLength = 3000.0f;
        public FMODAudioEvent BackPressed;

        private Vector3 _contentStartPosition;

        void Awake()
        {
            base.Awake();

            // Recorded once, so every later entry restarts the scroll from the same place.
            _contentStartPosition = CreditsContent.localPosition;
        }

        public override void StateEnter()
        {
            base.StateEnter();

            CreditsContent.localPosition = _contentStartPosition;

            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, OnBackSelect, UINavigationItemAlignment.Left);
            MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);
        }

        public override void StateExit()
        {
            base.StateExit();

            MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();
            MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos);
        }

        void Update()
        {
            // Scrolling depends on frame time, not frame count: at the defaults, 60 units per
            // second covers 3000 units in 50 seconds.
            CreditsContent.localPosition += Vector3.up * ScrollSpeed * Time.deltaTime;

            // Measured from the recorded start, so the check holds however far content had moved
            // before.
            if (CreditsContent.localPosition.y - _contentStartPosition.y >= ScrollLength)
            {
                StateMachine.ChangeState<MainMenuState>();
            }
        }

        private void OnBackSelect()
        {
            // The sound plays before the state change.
            BackPressed.PlayOneShot();
            StateMachine.ChangeState<MainMenuState>();
        }
    }
}
