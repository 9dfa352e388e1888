using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Shows and hides a UI element by playing the NGUI tweens on its object: forward to show,
    /// in reverse to hide. Instant jumps straight to the end of the tweens. StartVisible is the
    /// state the element is placed in when it wakes.
    /// </summary>
    public class UIShowHideTween : MonoBehaviour
    {
        public bool StartVisible = true;

        public bool IsVisible { get; private set; }

        void Awake()
        {
            IsVisible = StartVisible;
            Sample(StartVisible ? 1.0f : 0.0f);
        }

        public void Show(bool instant = false)
        {
            IsVisible = true;
            Play(true, instant);
        }

        public void Hide(bool instant = false)
        {
            IsVisible = false;
            Play(false, instant);
        }

        private void Play(bool forward, bool instant)
        {
            if (instant)
            {
                Sample(forward ? 1.0f : 0.0f);
                return;
            }

            foreach (UITweener tweener in GetComponents<UITweener>())
            {
                if (forward)
                {
                    tweener.PlayForward();
                }
                else
                {
                    tweener.PlayReverse();
                }
            }
        }

        private void Sample(float factor)
        {
            foreach (UITweener tweener in GetComponents<UITweener>())
            {
                tweener.tweenFactor = factor;
                tweener.Sample(factor, true);
                tweener.enabled = false;
            }
        }
    }
}
