/*
 * Drives a hero's scene object on top of the shared creature controller. Awake adds a
 * status-effect handler to the inherited message register. Init sets up the hero light and names
 * the hero's castle tile after its clan. SetToClanCastleRunOnPos places the hero just beyond its
 * castle. The nested Message types declare hero-power and spirit-stone messages that carry the
 * hero.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class HeroController : CreatureController
    {
        public HeroRotatingParticles ButcherParticles;
        public Hero Hero
        {
            get { return (Hero)Creature; }
        }

        private void Awake()
        {
            // Runs before the Add below, which uses the inherited _messageRegister.
            base.Awake();
            
            _messageRegister.Add<CreatureStatusEffectList.Message.ChangeStatusEffect, Creature, StatusEffect>(OnChangeStatusEffect);
        }

        public void Init(HeroAsset asset)
        {
            if (HeroLightController != null)
                HeroLightController.Init(this, asset.HeroLightConfig);

            ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(Hero.ClanAssetId);
            TileController tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(Hero.CastlePos);
            tileController.DisplayNameStringTableId = StringTable.CalculateIdHash("TILENAME_CLANCASTLE_{0}", clanAsset.AssetIdString);
        }

        public void SetToClanCastleRunOnPos()
        {
            TileController castleTileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(Hero.CastlePos);
            // The vector points from the castle toward the world origin; the hero is placed 5
            // units the opposite way. Example: a castle at (10,0,0) gives direction (-1,0,0) and a
            // start of (15,0,0).
            Vector3 centerVector = (Vector3.zero - castleTileController.transform.position);
            centerVector.Normalize();
            Vector3 startPos = castleTileController.transform.position - centerVector * 5.0f;
            transform.position = startPos;
        }

        private void OnChangeStatusEffect(Creature creature, StatusEffect statusEffect)
        {
            // Only this hero's status effects from the POW10 loadout item count.
            if (creature == Hero && statusEffect.LoadoutItem != null && statusEffect.LoadoutItem.AssetId == new GameDatabaseAssetId("POW10"))
            {
                // The particle count is capped at 5, whatever the number of extra locked dice.
                int count = Mathf.Min(statusEffect.DiceBuff.ExtraLockedDice.Count, 5);
                ButcherParticles.SetParticleCount(count);
            }
        }

        public static class Message
        {
            public class HeroPowerActivated : IMessage<HeroPowerActivated, Hero>
            {
            }

            public class SpiritStoneCollectCompleted : IMessage<SpiritStoneCollectCompleted, Hero, SimpleTransaction>
            {
            }
        }
    }
}
