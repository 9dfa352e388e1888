/*
 * Each creature's view is built once, with its model parented under the controller, and recorded
 * in a dictionary keyed by the engine creature. FindController and DestroyCreature look up that
 * same dictionary, so a view stays reachable until DestroyCreature removes it.
 */
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Makes and keeps the view of every creature on the board. A creature's controller comes
    /// from the prefab for its kind (hero, King, King's Guard, Bane); its model is the prefab at
    /// Resources/Creatures/&lt;asset id&gt;, or a blank stand-in where the art is missing.
    /// </summary>
    public class CreatureControllerManager : MonoBehaviourSingleton<CreatureControllerManager>
    {
        private const string ModelPath = "Creatures/";

        public HeroController HeroControllerPrefab;
        public KingController KingControllerPrefab;
        public KingsGuardController KingsGuardControllerPrefab;
        public BaneController BaneControllerPrefab;

        private Dictionary<Creature, CreatureController> _controllers = new Dictionary<Creature, CreatureController>();

        public CreatureController CreateCreatureController(CreatureAsset asset, Creature creature)
        {
            CreatureController controller = Instantiate(GetControllerPrefab(creature));
            controller.name = creature.AssetIdString;
            controller.transform.parent = transform;

            // For an asset id X this loads Resources/Creatures/X; a null result means no model
            // prefab exists at that path.
            GameObject modelPrefab = Resources.Load<GameObject>(ModelPath + asset.AssetIdString);
            GameObject model;
            if (modelPrefab != null)
            {
                model = Instantiate(modelPrefab);
            }
            else
            {
                // The empty object carries only a CreatureLocators component and no mesh.
                model = new GameObject(asset.AssetIdString + " Model");
                model.AddComponent<CreatureLocators>();
            }
            // Zero local position and identity rotation put the model exactly on the controller's
            // root, so moves of the root carry the model with it.
            model.transform.parent = controller.transform;
            model.transform.localPosition = Vector3.zero;
            model.transform.localRotation = Quaternion.identity;

            // Registered before Init runs, so a FindController call made during Init already
            // returns this controller.
            _controllers[creature] = controller;
            controller.Init(creature, model, asset);

            return controller;
        }

        /// <summary>
        /// Null for a creature that has no view.
        /// </summary>
        public CreatureController FindController(Creature creature)
        {
            CreatureController controller;
            // A null creature returns null before the lookup, since Dictionary.TryGetValue throws
            // on a null key.
            return creature != null && _controllers.TryGetValue(creature, out controller) ? controller : null;
        }

        public void DestroyCreature(Creature creature)
        {
            CreatureController controller;
            // A creature without an entry is ignored; the entry is removed before the object is
            // destroyed.
            if (_controllers.TryGetValue(creature, out controller))
            {
                _controllers.Remove(creature);
                Destroy(controller.gameObject);
            }
        }

        /// <summary>
        /// Any creature that is not a Hero, King or KingsGuard gets the Bane prefab.
        /// </summary>
        private CreatureController GetControllerPrefab(Creature creature)
        {
            if (creature is Hero)
            {
                return HeroControllerPrefab;
            }
            if (creature is King)
            {
                return KingControllerPrefab;
            }
            if (creature is KingsGuard)
            {
                return KingsGuardControllerPrefab;
            }
            return BaneControllerPrefab;
        }
    }
}
