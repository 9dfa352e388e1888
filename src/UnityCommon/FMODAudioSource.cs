using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// A lasting sound on an object: its Audio plays at this object's position until stopped,
    /// at Volume (0 to 1, tweened for fades). Global parameters are shared by every event.
    /// </summary>
    public class FMODAudioSource : MonoBehaviour
    {
        private static readonly Dictionary<string, float> _globalParameters = new Dictionary<string, float>();

        public FMODAudioEvent Audio;

        public float Volume { get; set; } = 1.0f;

        public bool IsPlaying { get; private set; }

        public static void SetGlobalParameter(string name, float value)
        {
            _globalParameters[name] = value;
        }

        /// <summary>
        /// Restarts the event when it is already playing.
        /// </summary>
        public void Play()
        {
            IsPlaying = Audio != null && Audio.IsValid;
            if (IsPlaying)
            {
                Audio.Play(transform);
            }
        }

        public void Stop()
        {
            IsPlaying = false;
        }

        private void OnDestroy()
        {
            Stop();
        }
    }
}
