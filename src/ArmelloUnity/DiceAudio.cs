/*
 * Plays dice sounds. While the dice are visible, each collision plays a hit or a fall event,
 * depending on whether the other object's layer is in hitSoundMask. A roll start runs a coroutine
 * that waits for the body to wake, then for it to slow below its sleep threshold, and then plays
 * the rest sound.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class DiceAudio : MonoBehaviour
    {
        #region Inspector
        [SerializeField] private FMODAudioEvent _fallAudio;
        [SerializeField] private FMODAudioEvent _hitAudio;
        [SerializeField] private FMODAudioEvent _restAudio;
        [SerializeField] private LayerMask hitSoundMask;
        #endregion
        #region MonoBehaviour
        public void OnCollisionEnter(Collision c)
        {
            if (!DiceController.Instance.DiceVisible)
                return;
            var audio = IsHit(c) ? _hitAudio : _fallAudio;
            audio.Play(transform);
        }
        #endregion
        #region Methods
        private bool IsHit(Collision c)
        {
            // Layer 8 gives the bit 1 << 8 = 256, and the collision counts as a hit only if that
            // bit is set in the mask.
            return ((hitSoundMask.value & (1 << c.gameObject.layer)) != 0);
        }

        private void OnStartRoll()
        {
            StartCoroutine(WaitForRest());
        }

        private IEnumerator WaitForRest()
        {
            // This waits until it's actually moving then settles
            // that way we don't play the rest audio until it's actually moving

            while (GetComponent<Rigidbody>().IsSleeping())
                yield return null;

            while (GetComponent<Rigidbody>().angularVelocity.magnitude > GetComponent<Rigidbody>().sleepThreshold ||
                   GetComponent<Rigidbody>().velocity.magnitude > GetComponent<Rigidbody>().sleepThreshold)
                yield return true;

            // Visibility is checked again here because the dice may have been hidden while they
            // settled.
            if (!DiceController.Instance.DiceVisible) yield break;

            _restAudio.Play(transform);
        }
        #endregion
    }
}
