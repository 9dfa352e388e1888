using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Base of the encounter screens (combat and peril). It fades the screen's background in and
    /// out. A player forced to watch the encounter gets the encounter view in place of the board
    /// until the background has faded out again; a watcher who may look away keeps the board and
    /// its camera.
    /// </summary>
    public abstract class EncounterMenuController<T> : MonoBehaviourSingleton<T>
         where T : MonoBehaviourSingletonBase
    {
        public UIPanel BackgroundPanel;
        public GameObject UiLocalPlayerCreatureStats;
        public float BackgroundFadeDuration = 0.5f;

        /// <summary>
        /// True while the local player has to watch this encounter: one of its sides, or one
        /// everyone must see.
        /// </summary>
        public bool ForceWatch { get; set; }

        protected void Start()
        {
            NGUITools.SetActive(BackgroundPanel.gameObject, false);
        }

        /// <summary>
        /// Fades the background in. With forceWatch the encounter view is switched on, and the
        /// board stops being drawn once the fade has finished; worldInputEnabled keeps the map
        /// camera under the player's control. Instant skips the fade.
        /// </summary>
        protected void TransitionBackgroundIn(bool forceWatch, bool worldInputEnabled, bool instant)
        {
            Go.killAllTweensWithTarget(BackgroundPanel);
            NGUITools.SetActive(BackgroundPanel.gameObject, true);

            if (forceWatch)
            {
                CameraManager.Instance.EncounterRenderingEnabled = true;
            }
            PlayerInput.Instance.SetCameraInputEnabled(worldInputEnabled);

            OnEaseBackgroundInStarted();

            if (instant)
            {
                BackgroundPanel.alpha = 1.0f;
                EaseBackgroundInFinished(forceWatch);
            }
            else
            {
                BackgroundPanel.alpha = 0.0f;
                Go.to(BackgroundPanel, BackgroundFadeDuration, new GoTweenConfig()
                    .floatProp("alpha", 1.0f)
                    .onComplete(t => EaseBackgroundInFinished(forceWatch)));
            }
        }

        /// <summary>
        /// Fades the background out. With forceWatch the board is drawn again as the fade starts;
        /// when it has finished the encounter view is off and the map camera back in the player's
        /// control.
        /// </summary>
        protected void TransitionBackgroundOut(bool forceWatch)
        {
            Go.killAllTweensWithTarget(BackgroundPanel);

            if (forceWatch)
            {
                CameraManager.Instance.WorldRenderingEnabled = true;
            }

            Go.to(BackgroundPanel, BackgroundFadeDuration, new GoTweenConfig()
                .floatProp("alpha", 0.0f)
                .onComplete(t =>
                {
                    NGUITools.SetActive(BackgroundPanel.gameObject, false);
                    CameraManager.Instance.WorldRenderingEnabled = true;
                    CameraManager.Instance.EncounterRenderingEnabled = false;
                    PlayerInput.Instance.SetCameraInputEnabled(true);
                    OnEaseBackgroundOutFinished();
                }));
        }

        private void EaseBackgroundInFinished(bool forceWatch)
        {
            if (forceWatch)
            {
                CameraManager.Instance.WorldRenderingEnabled = false;
            }
            OnEaseBackgroundInFinished();
        }

        protected virtual void OnEaseBackgroundInStarted()
        {
        }

        protected virtual void OnEaseBackgroundInFinished()
        {
        }

        protected virtual void OnEaseBackgroundOutFinished()
        {
        }
    }
}
