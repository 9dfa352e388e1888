/*
 * Plays a peril's outcome in a coroutine started by SetOnCompleteTransaction. Fulfilled slots
 * burst in slot order with staggered delays, and the coroutine waits out the longer of the stagger
 * and ResolveDuration. It then destroys those symbols and completes the transaction. Abort stops
 * the coroutine, so the transaction is then never completed.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The peril screen showing the outcome: each peril symbol a die has matched bursts in turn and
    /// is taken off the panel, and the transaction completes after ResolveDuration.
    /// </summary>
    public class DiceRollMenuResolveState : BaseState
    {
        public float SymbolEffectDelay = 0.3f;
        public float ResolveDuration = 1.5f;

        public void SetOnCompleteTransaction(SimpleTransaction onCompleteTransaction)
        {
            onCompleteTransaction.Accept();
            StartCoroutine(ResolveCoroutine(onCompleteTransaction));
        }

        public override void Abort()
        {
            StopAllCoroutines();
        }

        private IEnumerator ResolveCoroutine(SimpleTransaction onCompleteTransaction)
        {
            UIPerilSymbolPanel perilSymbolPanel = GetComponent<PerilsMenuController>().PerilSymbolPanel;
            Peril peril = Game.Instance.ActivePerilChallenge.Peril;

            // For example, three fulfilled slots start their effects at 0, 0.3 and 0.6 seconds,
            // leaving delay at 0.9.
            float delay = 0;
            for (int i = 0; i < peril.DieSlots.Length; i++)
            {
                if (peril.DieSlots[i] == Peril.PerilDieSlot.Fulfilled)
                {
                    perilSymbolPanel.PlayEffect(i, delay);
                    delay += SymbolEffectDelay;
                }
            }

            // With delay at 0.9 and ResolveDuration at 1.5, the wait is 1.5 seconds; only from six
            // fulfilled slots on (1.8 seconds) does the stagger set the wait.
            yield return new WaitForSeconds(Mathf.Max(delay, ResolveDuration));

            // This second pass destroys exactly the symbols whose effects were played.
            for (int i = 0; i < peril.DieSlots.Length; i++)
            {
                if (peril.DieSlots[i] == Peril.PerilDieSlot.Fulfilled)
                {
                    perilSymbolPanel.DestroySymbolAtIndex(i);
                }
            }

            onCompleteTransaction.Complete();
        }
    }
}
