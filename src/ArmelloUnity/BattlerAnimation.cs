using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One battler's portrait on the combat screen while the dice are played out: the pose it
    /// shows, its attack, defend and killing-blow tweens, and the overkill count above it.
    /// </summary>
    public class BattlerAnimation : MonoBehaviour
    {
        public UISprite BattlerSprite;
        public UILabel OverkillLabel;
        public TweenScale IdleToAttackTween;
        public TweenScale AttackToIdleTween;
        public TweenScale AttackTween;
        public TweenScale DefendTween;
        public TweenScale KillingBlowTween;
        public float OverkillFadeDuration = 0.5f;

        public BattlerAnimId CurrentAnimId { get; private set; }

        public void PlayAnimation(BattlerAnimId animId)
        {
            CurrentAnimId = animId;
        }

        public void PlayAttackTweens()
        {
            Play(AttackTween);
        }

        public void PlayDefendTweens()
        {
            Play(DefendTween);
        }

        /// <summary>
        /// The killing blow is drawn out over the given time.
        /// </summary>
        public void PlayAttackKillingBlowTweens(float duration)
        {
            KillingBlowTween.duration = duration;
            Play(KillingBlowTween);
        }

        public void PlayDefendKillingBlowTweens(float duration)
        {
            KillingBlowTween.duration = duration;
            Play(KillingBlowTween);
        }

        public void ResetKillingBlowTweens()
        {
            KillingBlowTween.ResetToBeginning();
            KillingBlowTween.enabled = false;
        }

        /// <summary>
        /// Shows the damage beyond the hit that killed; nothing is shown until there is some.
        /// </summary>
        public void SetOverkill(int overkill)
        {
            Go.killAllTweensWithTarget(OverkillLabel);
            OverkillLabel.alpha = 1.0f;
            OverkillLabel.text = overkill > 0 ? overkill.ToString() : string.Empty;
        }

        public void FadeOutOverkillLabels()
        {
            Go.to(OverkillLabel, OverkillFadeDuration, new GoTweenConfig()
                .floatProp("alpha", 0.0f)
                .onComplete(t => OverkillLabel.text = string.Empty));
        }

        private static void Play(UITweener tween)
        {
            tween.ResetToBeginning();
            tween.PlayForward();
        }
    }
}
