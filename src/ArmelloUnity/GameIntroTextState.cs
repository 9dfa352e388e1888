/*
 * Drives a timed intro screen. On entry it adds a skip button, flies the panel in and starts a
 * coroutine. That coroutine shows two lines and then moves the state machine to
 * PrologueSelectState. Skipping makes the same move at once. On exit the coroutine is stopped, the
 * navigation item is cleared and the panel flies out.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The story text shown before the prologue's act selection: the intro lines one after the
    /// other, then the prologue select screen. Select skips straight to it.
    /// </summary>
    public class GameIntroTextState : UIState
    {
        public UILabel IntroLabel;
        public float LineDuration = 4.0f;

        public override void StateEnter()
        {
            base.StateEnter();

            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.GAME_INTRO_SKIP_TEXT, "Select", null, OnSkip, UINavigationItemAlignment.Right);
            MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);

            StartCoroutine(ShowIntroText());
        }

        public override void StateExit()
        {
            base.StateExit();

            // Exiting early, for example through OnSkip, would otherwise leave the coroutine
            // waiting to call ChangeState again after this state is gone.
            StopAllCoroutines();
            MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();
            MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos);
        }

        private IEnumerator ShowIntroText()
        {
            IntroLabel.text = StringTable.Strings.GAME_INTRO_LINE_1;
            // With the default of 4 seconds, line two appears at 4 s and the state changes at 8 s.
            yield return new WaitForSeconds(LineDuration);

            IntroLabel.text = StringTable.Strings.GAME_INTRO_LINE_2;
            yield return new WaitForSeconds(LineDuration);

            StateMachine.ChangeState<PrologueSelectState>();
        }

        private void OnSkip()
        {
            StateMachine.ChangeState<PrologueSelectState>();
        }
    }
}
