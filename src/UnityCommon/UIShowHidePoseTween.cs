using System;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Moves a UI element between an onscreen and an offscreen pose (local position, rotation
    /// and scale). Show can start from a given offscreen pose, e.g. the spot a card flies in from.
    /// </summary>
    public class UIShowHidePoseTween : MonoBehaviour
    {
        public PoseTweenConfig OnscreenTweenConfig = new PoseTweenConfig();
        public PoseTweenConfig OffscreenTweenConfig = new PoseTweenConfig();

        /// <summary>
        /// Tweens onscreen from where the element is; onComplete runs when it arrives.
        /// </summary>
        public void Show(Action<AbstractGoTween> onComplete)
        {
            OnscreenTweenConfig.OnCompleteHandler = onComplete;
            Play(OnscreenTweenConfig);
        }

        /// <summary>
        /// Places the element at the given offscreen pose first, then tweens it onscreen.
        /// </summary>
        public void Show(Pose offscreenPose)
        {
            ApplyLocalPose(offscreenPose);
            OnscreenTweenConfig.OnCompleteHandler = null;
            Play(OnscreenTweenConfig);
        }

        /// <summary>
        /// Tweens offscreen; onComplete runs when it has left.
        /// </summary>
        public void Hide(Action<AbstractGoTween> onComplete)
        {
            OffscreenTweenConfig.OnCompleteHandler = onComplete;
            Play(OffscreenTweenConfig);
        }

        /// <summary>
        /// A tween still running is stopped, so show and hide never pull against each other.
        /// </summary>
        private void Play(PoseTweenConfig config)
        {
            Go.killAllTweensWithTarget(transform);
            config.Play(transform);
        }

        private void ApplyLocalPose(Pose pose)
        {
            transform.localPosition = pose.Position;
            transform.localRotation = pose.Rotation;
            transform.localScale = pose.Scale;
        }
    }
}
