/*
 * Describes a hero power visual: a particle prefab, the name of the child node it spawns under,
 * and an optional node path shown only while the effect plays. InitCreatureModel hides that node
 * on a model. PlayEffect shows the node, then spawns and plays the particles; for a one-shot
 * effect it hides the node again when the particles are destroyed. The copy constructor copies all
 * three fields.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class HeroPowerEffect
    {
        public GameObject EffectPrefab;
        public string EffectParentName;
        public string EffectActiveNodeTransformPath;

        public HeroPowerEffect()
        {
        }

        public HeroPowerEffect(HeroPowerEffect other)
        {
            EffectPrefab = other.EffectPrefab;
            EffectParentName = other.EffectParentName;
            EffectActiveNodeTransformPath = other.EffectActiveNodeTransformPath;
        }

        public void InitCreatureModel(GameObject creatureObject)
        {
            if (!string.IsNullOrEmpty(EffectActiveNodeTransformPath))
            {
                Transform node = creatureObject.transform.FindChild(EffectActiveNodeTransformPath);
                node.gameObject.SetActive(false);
            }
        }

        public ParticleSystemController PlayEffect(GameObject creatureObject, bool loop = false)
        {
            ParticleSystemController psc = null;
            // With no prefab, nothing is shown and null is returned.
            if (EffectPrefab != null)
            {
                System.Action<ParticleSystemController> callback = null;
                if (!string.IsNullOrEmpty(EffectActiveNodeTransformPath))
                {
                    Transform node = creatureObject.transform.FindChild(EffectActiveNodeTransformPath);
                    node.gameObject.SetActive(true);
                    // This callback, passed to DestroyWhenDone, hides the node again.
                    callback = (psc2) => node.gameObject.SetActive(false);
                }

                psc = ParticleSystemController.Create(EffectPrefab, creatureObject.transform.FindChild(EffectParentName));
                psc.Play();
                // A looping effect is returned still playing and is not destroyed here, and its
                // node stays visible.
                if (!loop)
                    psc.DestroyWhenDone(callback);
                else if (callback != null)
                    Log.Warn("HeroPowerEffect - unhandled combination (effect activate/deactive node and looping effect - cannot deactivate node in callback because particle effect is set to loop)");

            }

            return psc;
        }
    }
}
