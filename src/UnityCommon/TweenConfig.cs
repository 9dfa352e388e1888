using System;
using System.Collections;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Inspector settings of one tween, a duration and an ease, turned into the tween libraries'
    /// own configs. The caller adds the tweened properties.
    /// </summary>
    [Serializable]
    public class TweenConfig
    {
        public float Duration;
        public GoEaseType EaseType = GoEaseType.Linear;

        public TweenConfig()
        {
        }

        public TweenConfig(float duration, GoEaseType easeType)
        {
            Duration = duration;
            EaseType = easeType;
        }

        public GoTweenConfig MakeGoTweenConfig()
        {
            return new GoTweenConfig().setEaseType(EaseType);
        }

        /// <summary>
        /// LeanTween takes its optional settings as a table; the duration is passed to it
        /// separately.
        /// </summary>
        public Hashtable MakeLeanTweenConfig()
        {
            return new Hashtable { { "ease", EaseType } };
        }
    }
}
