using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Named points of a creature model: its root node (which lights and effects follow) and the
    /// feet that make its footsteps.
    /// </summary>
    public class CreatureLocators : MonoBehaviour
    {
        public Transform RootNode;
        public Transform[] FootLocators;

        /// <summary>
        /// Gives each foot a footstep controller playing the creature's footstep sound and
        /// particles when the foot comes within triggerRadius of the root's height.
        /// </summary>
        public void InitFootstepEffects(FMODAudioEvent footstepAudio, float triggerRadius, ParticleSystemController footstepParticles)
        {
            foreach (Transform foot in FootLocators)
            {
                FootstepEffectsController footstepEffects = foot.GetComponent<FootstepEffectsController>();
                if (footstepEffects == null)
                {
                    footstepEffects = foot.gameObject.AddComponent<FootstepEffectsController>();
                }
                footstepEffects.Init(RootNode, footstepAudio, triggerRadius, footstepParticles);
            }
        }
    }
}
