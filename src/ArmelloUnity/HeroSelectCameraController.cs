using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The hero select backdrop: a camera over one stand per player, where each player's chosen
    /// hero model appears (stand = the player's place in the player list). Models are the heroes'
    /// HeroSelectModelPrefab, animated through a CreatureAnimator: "Chosen" when they appear,
    /// "Taunt" at launch.
    /// </summary>
    public class HeroSelectCameraController : MonoBehaviour
    {
        public const string ChosenTrigger = "Chosen";
        public const string TauntTrigger = "Taunt";

        public Camera Camera;
        public Transform[] PlayerModelAnchors;
        public ParticleSystemController[] StartingParticles;

        private readonly Dictionary<Player, GameObject> _playerModels = new Dictionary<Player, GameObject>();
        private readonly Dictionary<Player, GameDatabaseAssetId> _playerHeroes = new Dictionary<Player, GameDatabaseAssetId>();

        /// <summary>
        /// The stands are seen only through this camera, so switching it shows or hides them all.
        /// </summary>
        public void SetEnabled(bool cameraEnabled)
        {
            Camera.enabled = cameraEnabled;
        }

        public void ConfigureStartingParticles()
        {
            foreach (ParticleSystemController particles in StartingParticles)
            {
                particles.Play();
            }
        }

        public void ForceStopParticles()
        {
            foreach (ParticleSystemController particles in StartingParticles)
            {
                particles.StopAndClear();
            }
        }

        /// <summary>
        /// Puts the hero's model on the player's stand, replacing any other hero there. Choosing
        /// the hero already there shows its model again and replays its chosen animation.
        /// </summary>
        public void OnHeroChosen(Player player, GameDatabaseAssetId heroAssetId)
        {
            GameDatabaseAssetId shownHeroAssetId;
            if (!_playerHeroes.TryGetValue(player, out shownHeroAssetId) || shownHeroAssetId != heroAssetId)
            {
                DisableModelForPlayer(player, true);

                Transform anchor = GetAnchor(player);
                HeroAsset heroAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset(heroAssetId);
                if (anchor == null || heroAsset == null || heroAsset.HeroSelectModelPrefab == null)
                {
                    Log.Warn(LogTag.UI, "HeroSelectCameraController.OnHeroChosen: no stand or model for {0}, hero {1}", player, heroAssetId);
                    return;
                }

                GameObject model = Instantiate(heroAsset.HeroSelectModelPrefab);
                model.transform.parent = anchor;
                model.transform.localPosition = Vector3.zero;
                model.transform.localRotation = Quaternion.identity;
                model.AddComponent<CreatureAnimator>();

                _playerModels[player] = model;
                _playerHeroes[player] = heroAssetId;
            }

            _playerModels[player].SetActive(true);
            _playerModels[player].GetComponent<CreatureAnimator>().SetTrigger(ChosenTrigger);
        }

        /// <summary>
        /// Takes the player's model off its stand. Without immediate it is only hidden, and comes
        /// back if the player picks the same hero again.
        /// </summary>
        public void DisableModelForPlayer(Player player, bool immediate = false)
        {
            GameObject model;
            if (!_playerModels.TryGetValue(player, out model))
            {
                return;
            }

            if (immediate)
            {
                Destroy(model);
                _playerModels.Remove(player);
                _playerHeroes.Remove(player);
            }
            else
            {
                model.SetActive(false);
            }
        }

        public void PlayHeroTauntForHeroAssociatedWithPlayer(Player player)
        {
            GameObject model;
            if (_playerModels.TryGetValue(player, out model) && model.activeSelf)
            {
                model.GetComponent<CreatureAnimator>().SetTrigger(TauntTrigger);
            }
        }

        private Transform GetAnchor(Player player)
        {
            int index = Game.Instance.Players.IndexOf(player);
            return index >= 0 && index < PlayerModelAnchors.Length ? PlayerModelAnchors[index] : null;
        }
    }
}
