/*
 * Plays the child VideoClip and, each time it finishes, seeks it back to StartLoopTime, so the
 * clip repeats from that point rather than from its start. Start turns off the clip's own looping,
 * starts playback and hands the clip to a coroutine that first waits for playback, then waits for
 * the end, then seeks.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    class FrontendBackgroundMovie : MonoBehaviour
    {
        public float StartLoopTime;

        void Start()
        {
            VideoClip videoClip = GetComponentInChildren<VideoClip>();
            videoClip.Loop = false;
            videoClip.Play();
            StartCoroutine(LoopCoroutine(videoClip));
        }

        IEnumerator LoopCoroutine(VideoClip clip)
        {
            while(true)
            {
                // Both waits yield one frame at a time, and the playing wait comes first, so after
                // each seek playback must resume before IsDone is checked again.
                while (!clip.IsPlaying)
                {
                    yield return null;
                }
                while (!clip.IsDone)
                {
                    yield return null;
                }
                clip.Seek(StartLoopTime);
            }
        }
    }
}
