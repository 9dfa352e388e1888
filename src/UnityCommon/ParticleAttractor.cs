/*
 * Each frame, steers the live particles of this object's ParticleSystem toward the Transform
 * target, pulling harder the closer they are to it.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon {
  internal class ParticleAttractor : MonoBehaviour {
    public Transform Transform;
    public float Speed = 5f;
    private ParticleSystem _particleSystem;

    private void Awake() {
      _particleSystem = GetComponent<ParticleSystem>();
    }

    private void Update() {
      var particles = new ParticleSystem.Particle[_particleSystem.particleCount];
      _particleSystem.GetParticles(particles);
      var distance = Vector3.Distance(transform.position, Transform.position);
      for (var i = 0; i < particles.Length; i++) {
        var particlePos = transform.TransformPoint(particles[i].position);
        var direction = Transform.position - particlePos;
        // attract is 1 at the target, 0 at this object's own distance from it, and negative beyond
        // that. For example, with distance 10, a particle 4 away gives 0.6.
        var attract = (1 - (direction.magnitude / distance));
        direction.Normalize();
        direction = transform.InverseTransformVector(direction);
        // Each frame, velocity moves a fraction of attract times deltaTime toward direction times
        // Speed.
        particles[i].velocity = Vector3.Lerp(particles[i].velocity, direction * Speed, attract * Time.deltaTime);
      }
      _particleSystem.SetParticles(particles, particles.Length);
    }
  }
}
