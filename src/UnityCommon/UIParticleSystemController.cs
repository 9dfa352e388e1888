using System;
using System.Collections;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Particle effects shown in NGUI: plays and stops the particle systems under this object
    /// together, and keeps their materials' render queue just above the UIPanel they sit in, so the
    /// particles draw over that panel's widgets (panels render from the transparent queue up, one
    /// step per depth).
    /// </summary>
    public class UIParticleSystemController : MonoBehaviour
    {
        private const int PanelRenderQueueStart = 3000;

        private ParticleSystem[] _particleSystems;
        private Coroutine _stopCoroutine;

        private void Awake()
        {
            _particleSystems = GetComponentsInChildren<ParticleSystem>(true);
        }

        private void Start()
        {
            RefreshRenderQueues();
        }

        public void Play()
        {
            if (_stopCoroutine != null)
            {
                StopCoroutine(_stopCoroutine);
                _stopCoroutine = null;
            }

            foreach (ParticleSystem particleSystem in _particleSystems)
            {
                particleSystem.Play(false);
            }
        }

        /// <summary>
        /// Stops emitting; onStopped (may be null) runs once the particles already out have lived
        /// out their start lifetime.
        /// </summary>
        public void Stop(Action onStopped)
        {
            float lifetime = 0.0f;
            foreach (ParticleSystem particleSystem in _particleSystems)
            {
                particleSystem.Stop(false);
                lifetime = Mathf.Max(lifetime, particleSystem.startLifetime);
            }

            if (_stopCoroutine != null)
            {
                StopCoroutine(_stopCoroutine);
            }
            _stopCoroutine = StartCoroutine(WaitForParticles(lifetime, onStopped));
        }

        public void StopAndClear()
        {
            if (_stopCoroutine != null)
            {
                StopCoroutine(_stopCoroutine);
                _stopCoroutine = null;
            }

            foreach (ParticleSystem particleSystem in _particleSystems)
            {
                particleSystem.Stop(false);
                particleSystem.Clear();
            }
        }

        /// <summary>
        /// Call after the depth of the panel above this object changes.
        /// </summary>
        public void RefreshRenderQueues()
        {
            UIPanel panel = GetComponentInParent<UIPanel>();
            int renderQueue = PanelRenderQueueStart + (panel != null ? panel.depth : 0) + 1;

            foreach (Renderer particleRenderer in GetComponentsInChildren<Renderer>(true))
            {
                foreach (Material material in particleRenderer.materials)
                {
                    if (material != null)
                    {
                        material.renderQueue = renderQueue;
                    }
                }
            }
        }

        private IEnumerator WaitForParticles(float lifetime, Action onStopped)
        {
            yield return new WaitForSeconds(lifetime);

            _stopCoroutine = null;
            if (onStopped != null)
            {
                onStopped();
            }
        }
    }
}
