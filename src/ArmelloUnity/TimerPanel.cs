using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A countdown panel: the seconds left and what happens when they run out. The owner drives
    /// it (TimerManager, hero select, the ready check); the panel only shows what it is given.
    /// Hidden, its contents are switched off and the aura stops.
    /// </summary>
    public class TimerPanel : MonoBehaviour
    {
        public UILabel TimerCountLabel;
        public UILabel OutcomeLabel;
        public ParticleSystem AuraParticle;
        public FMODAudioEvent UrgentAudio;

        private bool _shown;

        void Awake()
        {
            SetContentsActive(false);
        }

        public bool IsShown()
        {
            return _shown;
        }

        public void Show(string outcomeText)
        {
            _shown = true;
            OutcomeLabel.text = outcomeText;
            SetContentsActive(true);
        }

        public void Hide()
        {
            _shown = false;
            AuraParticle.Stop();
            SetContentsActive(false);
        }

        public void SetTimerCountLabel(string timerCount)
        {
            TimerCountLabel.text = timerCount;
        }

        public void PlayUrgentAudio()
        {
            UrgentAudio.PlayOneShot(1.0f, transform);
        }

        private void SetContentsActive(bool active)
        {
            foreach (Transform child in transform)
            {
                child.gameObject.SetActive(active);
            }
        }
    }
}
