using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A tab of the hero shelf standing for one turn taker (a player's hero or the king).
    /// Selecting its toggle shows that turn taker's creature on the shelf. The tab shows the
    /// hero's shelf tab sprite, or the portrait of any other creature.
    /// </summary>
    public class ITurnTakerTab : MonoBehaviour
    {
        public UIToggle Toggle;
        public UISprite TabSprite;

        public ITurnTaker TurnTaker { get; private set; }

        /// <summary>
        /// Invalid until a turn taker is registered.
        /// </summary>
        public TurnTakerId TurnTakerId
        {
            get { return TurnTaker != null ? TurnTaker.Id : TurnTakerId.Invalid; }
        }

        public void RegisterTurnTaker(ITurnTaker turnTaker)
        {
            TurnTaker = turnTaker;

            CreatureAsset creatureAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(turnTaker.Creature.AssetId);
            HeroAsset heroAsset = creatureAsset as HeroAsset;
            TabSprite.spriteName = heroAsset != null ? heroAsset.HeroShelfTabSpriteName : creatureAsset.PortraitSpriteName;
        }
    }
}
