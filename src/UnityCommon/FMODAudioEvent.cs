using System;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// An FMOD event set in the inspector, by its event path. Play starts the event (at a transform
    /// for a positional sound), PlayOneShot fires it once at a volume. An event without a path is
    /// not valid and plays nothing. No audio device is driven here: a played event is only traced.
    /// </summary>
    [Serializable]
    public class FMODAudioEvent
    {
        public string Path = string.Empty;

        public bool IsValid
        {
            get { return !string.IsNullOrEmpty(Path); }
        }

        public void Play()
        {
            Play(null);
        }

        public void Play(Transform target)
        {
            Start(1.0f, target, 0.0f);
        }

        public void PlayOneShot(float volume = 1.0f, Transform target = null, float delay = 0.0f)
        {
            Start(volume, target, delay);
        }

        private void Start(float volume, Transform target, float delay)
        {
            if (!IsValid)
            {
                return;
            }

            Log.Trace(LogTag.Unity, "FMODAudioEvent {0}: volume {1}, at {2}, delay {3}", Path, volume, target != null ? target.name : "listener", delay);
        }
    }
}
