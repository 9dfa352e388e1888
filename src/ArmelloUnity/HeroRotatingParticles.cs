/*
 * Spins a ring of particle effects around this object. SetParticleCount destroys the previous
 * instances and spaces count new ones evenly on a circle of radius DistanceFromHero in local
 * space. Update turns the whole object about its Y axis, carrying the ring with it.
 */
using UnityEngine;
using System.Collections.Generic;

namespace RaldeRa.ArmelloUnity
{
    public class HeroRotatingParticles : MonoBehaviour
    {
        public ParticleSystem EffectPrefab;
        public float RotationDegreesPerSecond;
        public float DistanceFromHero;

        private List<ParticleSystem> _activeEffects;

        private void Awake()
        {
            _activeEffects = new List<ParticleSystem>();
        }

        private void Update ()
        {
            transform.Rotate (0, RotationDegreesPerSecond * Time.deltaTime, 0);
        }

        public void ClearAll()
        {
            foreach (ParticleSystem psc in _activeEffects) {
                GameObject.Destroy (psc.gameObject);
            }
            _activeEffects.Clear();
        }

        public void SetParticleCount(int count) {
            ClearAll();

            // Example: a count of 4 gives steps of π/2, placing instances at (0,0,d), (d,0,0),
            // (0,0,-d) and (-d,0,0). A count of 0 only clears, because the loop never runs.
            float angleBetweenUnits = (Mathf.PI * 2.0f) / count;
            for (int i = 0; i < count; i++) {
                float circleCurrPoint = angleBetweenUnits * i;

                float xOffset = Mathf.Sin(circleCurrPoint) * DistanceFromHero;
                float zOffset = Mathf.Cos(circleCurrPoint) * DistanceFromHero;
                ParticleSystem instance = GameObject.Instantiate<ParticleSystem>(EffectPrefab);
                instance.transform.parent = this.gameObject.transform;
                instance.transform.localPosition = new Vector3(xOffset, 0, zOffset);
                _activeEffects.Add(instance);
            }

        }
    }
}
