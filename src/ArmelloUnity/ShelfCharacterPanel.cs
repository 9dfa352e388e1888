using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The character page of the hero shelf: the shown creature's name, and the king's
    /// declaration in force, whose card moves from the declaration screen onto the page.
    /// </summary>
    public class ShelfCharacterPanel : MonoBehaviour
    {
        public UILabel NameLabel;
        public Transform KingsDeclarationCardAnchor;
        public TweenConfig AttachCardTweenConfig = new TweenConfig(0.5f, GoEaseType.CubicOut);

        /// <summary>
        /// The page's buttons and other clickable elements, switched together.
        /// </summary>
        public Collider[] InteractiveElements;

        private KingsDecCard _kingsDeclarationCard;

        public Creature Creature { get; private set; }

        public void SetCreature(Creature creature)
        {
            Creature = creature;
            NameLabel.text = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(creature.AssetId).LocalizedName;
        }

        public void SetInteractiveElementsEnabled(bool interactiveElementsEnabled)
        {
            foreach (Collider interactiveElement in InteractiveElements)
            {
                interactiveElement.enabled = interactiveElementsEnabled;
            }
        }

        /// <summary>
        /// The new declaration's card replaces the one shown before. It is moved under the anchor
        /// and tweened to it; the transaction completes when it arrives.
        /// </summary>
        public void AttachNewKingsDeclarationCard(KingsDecCard card, SimpleTransaction tweenTransaction)
        {
            tweenTransaction.Accept();

            if (_kingsDeclarationCard != null && _kingsDeclarationCard != card)
            {
                Destroy(_kingsDeclarationCard.gameObject);
            }
            _kingsDeclarationCard = card;

            Go.killAllTweensWithTarget(card.transform);
            card.transform.parent = KingsDeclarationCardAnchor;

            GoTweenConfig config = AttachCardTweenConfig.MakeGoTweenConfig()
                .localPosition(Vector3.zero)
                .localRotation(Vector3.zero)
                .scale(Vector3.one)
                .onComplete(t => tweenTransaction.Complete());
            Go.to(card.transform, AttachCardTweenConfig.Duration, config);
        }
    }
}
