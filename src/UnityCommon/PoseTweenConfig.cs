using System;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// A tween of a transform to a pose: its local position, local rotation and scale move to To,
    /// or by To when IsRelative.
    /// </summary>
    [Serializable]
    public class PoseTweenConfig : TweenConfig
    {
        public bool IsRelative;
        public Pose To = new Pose();

        /// <summary>
        /// Called when a tween started by Play completes.
        /// </summary>
        [NonSerialized]
        public Action<AbstractGoTween> OnCompleteHandler;

        public PoseTweenConfig()
        {
        }

        public PoseTweenConfig(float duration, GoEaseType easeType, bool isRelative, Pose to)
            : base(duration, easeType)
        {
            IsRelative = isRelative;
            To = to;
        }

        public GoTween Play(UnityEngine.Transform transform)
        {
            GoTweenConfig config = MakeGoTweenConfig()
                .localPosition(To.Position, IsRelative)
                .localRotation(To.Rotation.eulerAngles, IsRelative)
                .scale(To.Scale, IsRelative);

            if (OnCompleteHandler != null)
            {
                config.onComplete(OnCompleteHandler);
            }

            return Go.to(transform, Duration, config);
        }
    }
}
