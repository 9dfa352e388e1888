using System.Collections;
using UnityEngine;

namespace RaldeRa.ShiningAvenger.FrontEnd.Menu.Splash
{
    /// <summary>
    /// Shows the splash screens one after another, each for SplashDuration seconds, then loads
    /// the next level in build order. ForceSkip cuts the sequence short (e.g. when the game was
    /// started to join a friend's match).
    /// </summary>
    public class SplashScreen : MonoBehaviour
    {
        public GameObject[] Splashes = new GameObject[0];
        public float SplashDuration = 3.0f;

        private bool _skipped;

        private void Start()
        {
            foreach (GameObject splash in Splashes)
            {
                splash.SetActive(false);
            }
            StartCoroutine(ShowSplashes());
        }

        public void ForceSkip()
        {
            _skipped = true;
        }

        private IEnumerator ShowSplashes()
        {
            foreach (GameObject splash in Splashes)
            {
                if (_skipped)
                {
                    break;
                }

                splash.SetActive(true);
                float endTime = Time.time + SplashDuration;
                while (!_skipped && Time.time < endTime)
                {
                    yield return null;
                }
                splash.SetActive(false);
            }

            Application.LoadLevel(Application.loadedLevel + 1);
        }
    }
}
