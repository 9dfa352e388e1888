using System;
using System.Collections;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Plays, stops and clears every particle system of an effect object together, and can destroy
    /// the effect once it has finished: when no system still emits (a looping system emits until
    /// stopped, a one-shot system for its duration) and the last particles have lived out their
    /// start lifetime.
    /// </summary>
    public class ParticleSystemController : MonoBehaviour
    {
        private ParticleSystem[] _particleSystems;
        private float _playTime;
        private float _stopTime = float.NegativeInfinity;

        #region Creation

        /// <summary>
        /// Instantiates an effect prefab (holding a ParticleSystemController at its root) under
        /// parent; a null parent leaves it at the scene root.
        /// </summary>
        public static ParticleSystemController Create(GameObject prefab, Transform parent)
        {
            GameObject effect = Instantiate(prefab, parent);
            return effect.GetComponent<ParticleSystemController>();
        }

        public static ParticleSystemController Create(ParticleSystemController prefab, Transform parent)
        {
            return Instantiate(prefab, parent);
        }

        #endregion

        private void Awake()
        {
            _particleSystems = GetComponentsInChildren<ParticleSystem>(true);
        }

        #region Playback

        public void Play()
        {
            _playTime = Time.time;
            foreach (ParticleSystem particleSystem in _particleSystems)
            {
                particleSystem.Play(false);
            }
        }

        /// <summary>
        /// Stops emitting; particles already out live on.
        /// </summary>
        public void Stop()
        {
            _stopTime = Time.time;
            foreach (ParticleSystem particleSystem in _particleSystems)
            {
                particleSystem.Stop(false);
            }
        }

        public void StopAndClear()
        {
            Stop();
            foreach (ParticleSystem particleSystem in _particleSystems)
            {
                particleSystem.Clear();
            }
        }

        public void SetRenderingEnabled(bool renderingEnabled)
        {
            foreach (Renderer particleRenderer in GetComponentsInChildren<Renderer>(true))
            {
                particleRenderer.enabled = renderingEnabled;
            }
        }

        public void PlayOnceAndDestroy()
        {
            Play();
            DestroyWhenDone();
        }

        /// <summary>
        /// onDestroyed runs just before the object is destroyed. A looping effect is done only after
        /// Stop.
        /// </summary>
        public void DestroyWhenDone(Action<ParticleSystemController> onDestroyed = null)
        {
            StartCoroutine(DestroyWhenDoneCoroutine(onDestroyed));
        }

        #endregion

        private IEnumerator DestroyWhenDoneCoroutine(Action<ParticleSystemController> onDestroyed)
        {
            while (!IsDone)
            {
                yield return null;
            }

            if (onDestroyed != null)
            {
                onDestroyed(this);
            }
            Destroy(gameObject);
        }

        private bool IsDone
        {
            get
            {
                foreach (ParticleSystem particleSystem in _particleSystems)
                {
                    float emissionEnd = _stopTime;
                    if (particleSystem.isPlaying)
                    {
                        emissionEnd = particleSystem.loop ? float.PositiveInfinity : _playTime + particleSystem.duration;
                    }

                    if (Time.time < emissionEnd + particleSystem.startLifetime)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
