using System.Collections;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    public static class Coroutines
    {
        /// <summary>
        /// Waits on unscaled time, so the wait still ends while Time.timeScale is 0 (paused).
        /// </summary>
        public static IEnumerator WaitForRealSeconds(float time)
        {
            float endTime = Time.realtimeSinceStartup + time;
            while (Time.realtimeSinceStartup < endTime)
            {
                yield return null;
            }
        }
    }
}
