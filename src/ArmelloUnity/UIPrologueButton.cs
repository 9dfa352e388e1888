using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One act's button on the prologue select screen. A locked act shows its lock and takes no
    /// clicks. An unlocked act fades its hero in after a delay; the act to play next is marked.
    /// </summary>
    public class UIPrologueButton : MonoBehaviour
    {
        public PrologueAct Act;
        public UISprite HeroSprite;
        public GameObject LockedIcon;
        public GameObject NextActMarker;
        public float HeroFadeInDuration = 0.5f;
        public float UnlockAnimDuration = 1.0f;
        public FMODAudioEvent UnlockAudio;

        /// <summary>
        /// Every button starts hidden and without input until the screen enables it.
        /// </summary>
        public void Setup(bool locked)
        {
            LockedIcon.SetActive(locked);
            NextActMarker.SetActive(false);
            HeroSprite.alpha = 0.0f;
            SetInputEnabled(false);
        }

        public void EnableAndFadeInHero(float delay, bool isNextAct)
        {
            LockedIcon.SetActive(false);
            NextActMarker.SetActive(isNextAct);
            SetInputEnabled(true);

            Go.killAllTweensWithTarget(HeroSprite);
            Go.to(HeroSprite, HeroFadeInDuration, new GoTweenConfig()
                .floatProp("alpha", 1.0f)
                .setDelay(delay));
        }

        /// <summary>
        /// Takes the transaction and completes it once the lock has opened.
        /// </summary>
        public void PlayUnlockAnim(SimpleTransaction onCompleteTransaction)
        {
            onCompleteTransaction.Accept();
            StartCoroutine(UnlockAnim(onCompleteTransaction));
        }

        private IEnumerator UnlockAnim(SimpleTransaction onCompleteTransaction)
        {
            LockedIcon.SetActive(true);
            UnlockAudio.PlayOneShot();
            yield return new WaitForSeconds(UnlockAnimDuration);
            LockedIcon.SetActive(false);
            onCompleteTransaction.Complete();
        }

        private void SetInputEnabled(bool inputEnabled)
        {
            Collider buttonCollider = GetComponent<Collider>();
            if (buttonCollider != null)
            {
                buttonCollider.enabled = inputEnabled;
            }
        }
    }
}
