// Stands in for Unity's engine API: UnityEngine.ParticleSystem as a holder of its play state and particles
// (nothing is simulated or drawn).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public struct Particle
        {
            public Vector3 position { get; set; }
            public Vector3 velocity { get; set; }
        }

        private readonly List<Particle> _particles = new List<Particle>();

        public float duration { get; set; } = 5f;
        public float startLifetime { get; set; } = 5f;
        public bool loop { get; set; } = true;
        public bool enableEmission { get; set; } = true;
        public bool isPlaying { get; private set; }
        public int particleCount { get { return _particles.Count; } }

        public void Play() { Play(true); }

        /// <summary>
        /// In this stub, Play only changes the play flags. Unity would also start emitting, whereas
        /// here particleCount changes only through SetParticles and Clear.
        /// </summary>
        public void Play(bool withChildren)
        {
            isPlaying = true;
            if (withChildren)
                foreach (var child in ChildSystems())
                    child.isPlaying = true;
        }

        public void Stop() { Stop(true); }

        public void Stop(bool withChildren)
        {
            isPlaying = false;
            if (withChildren)
                foreach (var child in ChildSystems())
                    child.isPlaying = false;
        }

        public void Clear() { _particles.Clear(); }

        public int GetParticles(Particle[] particles)
        {
            int n = Math.Min(particles.Length, _particles.Count);
            _particles.CopyTo(0, particles, 0, n);
            return n;
        }

        public void SetParticles(Particle[] particles, int size)
        {
            _particles.Clear();
            for (int i = 0; i < size && i < particles.Length; i++)
                _particles.Add(particles[i]);
        }

        private IEnumerable<ParticleSystem> ChildSystems()
        {
            foreach (var ps in GetComponentsInChildren<ParticleSystem>(true))
                if (ps != this)
                    yield return ps;
        }
    }
}
