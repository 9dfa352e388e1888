using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One foot of a creature model. Each time the foot comes down to within the trigger radius
    /// of the ground (the height of the model's root) after being lifted above it, it plays the
    /// footstep sound at Volume and puts down the footstep particles. Volume follows the model's
    /// visibility, so a hidden creature makes no sound.
    /// </summary>
    public class FootstepEffectsController : MonoBehaviour
    {
        private Transform _ground;
        private FMODAudioEvent _footstepAudio;
        private float _triggerRadius;
        private ParticleSystemController _footstepParticles;
        private bool _lifted;

        public float Volume { get; set; }

        void Awake()
        {
            Volume = 1.0f;
        }

        public void Init(Transform ground, FMODAudioEvent footstepAudio, float triggerRadius, ParticleSystemController footstepParticles)
        {
            _ground = ground;
            _footstepAudio = footstepAudio;
            _triggerRadius = triggerRadius;
            _footstepParticles = footstepParticles;
            _lifted = false;
        }

        void LateUpdate()
        {
            if (_ground == null)
            {
                return;
            }

            float height = transform.position.y - _ground.position.y;
            if (height > _triggerRadius)
            {
                _lifted = true;
            }
            else if (_lifted)
            {
                _lifted = false;
                Step();
            }
        }

        private void Step()
        {
            if (Volume <= 0.0f)
            {
                return;
            }

            _footstepAudio.PlayOneShot(Volume, transform);
            if (_footstepParticles != null)
            {
                ParticleSystemController particles = ParticleSystemController.Create(_footstepParticles, null);
                particles.transform.position = transform.position;
                particles.PlayOnceAndDestroy();
            }
        }
    }
}
