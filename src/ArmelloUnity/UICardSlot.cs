using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One equip slot of the hero shelf, holding at most one card. A card given to the slot with
    /// animation moves into place, and StartEquipCard / EndEquipCard bracket that move so the shelf
    /// stays open for it. DroppableType is the card action the slot takes.
    /// </summary>
    public class UICardSlot : MonoBehaviour
    {
        public class Message
        {
            public class StartEquipCard : IMessage<StartEquipCard, Card> { }
            public class EndEquipCard : IMessage<EndEquipCard, Card> { }
        }

        public int Index;
        public CardAction DroppableType;
        public float CardMoveDuration = 0.3f;

        public UICardController UICard { get; private set; }

        public void GiveUICard(UICardController cardController, bool animate)
        {
            UICard = cardController;
            Transform cardTransform = cardController.transform;
            cardTransform.parent = transform;
            Go.killAllTweensWithTarget(cardTransform);

            if (animate)
            {
                Card card = cardController.Card;
                Message.StartEquipCard.Send(card, LogTag.UI);
                Go.to(cardTransform, CardMoveDuration, new GoTweenConfig()
                    .localPosition(Vector3.zero)
                    .localRotation(Vector3.zero)
                    .scale(Vector3.one)
                    .onComplete(t => Message.EndEquipCard.Send(card, LogTag.UI)));
            }
            else
            {
                cardTransform.localPosition = Vector3.zero;
                cardTransform.localRotation = Quaternion.identity;
                cardTransform.localScale = Vector3.one;
            }
        }

        /// <summary>
        /// Hands the card over without destroying it; the slot is empty afterwards.
        /// </summary>
        public UICardController TakeUICard()
        {
            UICardController cardController = UICard;
            UICard = null;
            return cardController;
        }

        /// <summary>
        /// Destroys the slot's card; animated, it shrinks away first.
        /// </summary>
        public void ClearUICard(bool animate)
        {
            UICardController cardController = TakeUICard();
            if (cardController == null)
            {
                return;
            }

            GameObject cardObject = cardController.gameObject;
            Go.killAllTweensWithTarget(cardController.transform);
            if (animate)
            {
                Go.to(cardController.transform, CardMoveDuration, new GoTweenConfig()
                    .scale(Vector3.zero)
                    .onComplete(t => Destroy(cardObject)));
            }
            else
            {
                Destroy(cardObject);
            }
        }

        /// <summary>
        /// The card goes back to the local player's hand.
        /// </summary>
        public void GiveCardToHandController(bool animate)
        {
            UICardController cardController = TakeUICard();
            if (cardController != null)
            {
                Find.SceneObject<UILocalPlayerHandController>().AddCard(cardController, animate);
            }
        }
    }
}
