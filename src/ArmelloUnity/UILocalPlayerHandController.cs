using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The local player's hand: one UICardController per card in hand, laid out in a row under
    /// this object. A card added to the hand appears at CardSpawnPose (a drawing deck sets it to its
    /// own position) and moves into its place; a card that leaves the hand is taken off the row,
    /// and destroyed if it is still here. The hand's layer and input are set for all its cards at
    /// once through the static members.
    /// </summary>
    public class UILocalPlayerHandController : MonoBehaviour
    {
        private static UILocalPlayerHandController _instance;
        private static CardLayer _cardLayer = CardLayer.World;
        private static bool _handEnabled = true;

        public Pose CardSpawnPose;
        public float CardSpacing = 120.0f;
        public float CardMoveDuration = 0.4f;

        private Pose _defaultCardSpawnPose;
        private List<UICardController> _cards = new List<UICardController>();
        private MessageRegister _messageRegister;

        public static CardLayer CardLayer
        {
            get { return _cardLayer; }
            set
            {
                _cardLayer = value;
                if (_instance != null)
                {
                    foreach (UICardController card in _instance._cards)
                    {
                        card.SetLayer(value);
                    }
                }
            }
        }

        public static void SetHandEnabled(bool handEnabled)
        {
            _handEnabled = handEnabled;
            if (_instance != null)
            {
                foreach (UICardController card in _instance._cards)
                {
                    _instance.ApplyHandEnabled(card);
                }
            }
        }

        public static new void SendMessage(string methodName, SendMessageOptions options)
        {
            _instance.gameObject.SendMessage(methodName, options);
        }

        public List<UICardController> Cards
        {
            get { return _cards; }
        }

        void Awake()
        {
            _instance = this;
            _defaultCardSpawnPose = new Pose(transform.position, Quaternion.identity, Vector3.one);
            ResetCardSpawnPose();

            _messageRegister = new MessageRegister();
            _messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(OnAddCardToHand);
        }

        /// <summary>
        /// Cards dealt before the level was loaded, or kept in a saved game, are laid out at once.
        /// </summary>
        void Start()
        {
            foreach (Card card in Game.Instance.LocalPlayer.Cards)
            {
                AddToRow(CreateCardController(card), false);
            }
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
            if (_instance == this)
            {
                _instance = null;
            }
        }

        /// <summary>
        /// Cards leave the hand in many ways (played, burned, equipped, stolen, discarded), so the
        /// row is checked against the hand once a frame.
        /// </summary>
        void LateUpdate()
        {
            if (!Game.HasInstance || Game.Instance.LocalPlayer == null)
            {
                return;
            }

            List<Card> hand = Game.Instance.LocalPlayer.Cards;
            bool changed = false;
            for (int i = _cards.Count - 1; i >= 0; i--)
            {
                UICardController card = _cards[i];
                if (card == null || !hand.Contains(card.Card))
                {
                    _cards.RemoveAt(i);
                    // A card another view has taken, such as an equip slot, is left to it.
                    if (card != null && card.transform.parent == transform)
                    {
                        Destroy(card.gameObject);
                    }
                    changed = true;
                }
            }

            if (changed)
            {
                LayoutCards();
            }
        }

        public void ResetCardSpawnPose()
        {
            CardSpawnPose = new Pose(_defaultCardSpawnPose.Position, _defaultCardSpawnPose.Rotation, _defaultCardSpawnPose.Scale);
        }

        /// <summary>
        /// Takes back a card controller from another view; a card already shown in the hand keeps
        /// its own controller.
        /// </summary>
        public void AddCard(UICardController card, bool animate)
        {
            if (_cards.Exists(c => c.Card == card.Card))
            {
                Destroy(card.gameObject);
                return;
            }

            AddToRow(card, animate);
        }

        private void OnAddCardToHand(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
        {
            if (player != Game.Instance.LocalPlayer || _cards.Exists(c => c.Card == card))
            {
                return;
            }

            UICardController cardController = CreateCardController(card);
            cardController.transform.parent = transform;
            cardController.transform.position = CardSpawnPose.Position;
            cardController.transform.rotation = CardSpawnPose.Rotation;
            cardController.transform.localScale = CardSpawnPose.Scale;

            AddToRow(cardController, true);

            // A card drawn focused is shown up close until the player puts it down.
            if (displayState == CardDisplayState.CardDrawFocused)
            {
                PlayerInput.Instance.FocusCard(card);
            }
        }

        private UICardController CreateCardController(Card card)
        {
            UICardController cardController = UICardController.Create(card, Game.Instance.LocalPlayer.Hero, true);
            cardController.LoadArt();
            return cardController;
        }

        private void AddToRow(UICardController card, bool animate)
        {
            card.transform.parent = transform;
            card.SetLayer(_cardLayer);
            ApplyHandEnabled(card);
            _cards.Add(card);

            LayoutCards(animate ? card : null);
        }

        private void ApplyHandEnabled(UICardController card)
        {
            if (_handEnabled)
            {
                card.StateMachine.ChangeState<CardIdleState>();
            }
            else
            {
                card.StateMachine.ChangeState<CardDisabledState>();
            }
        }

        /// <summary>
        /// Cards sit CardSpacing apart, centred on this object; the given card moves there over
        /// CardMoveDuration, the others are placed at once.
        /// </summary>
        private void LayoutCards(UICardController movingCard = null)
        {
            for (int i = 0; i < _cards.Count; i++)
            {
                UICardController card = _cards[i];
                Vector3 position = new Vector3((i - (_cards.Count - 1) * 0.5f) * CardSpacing, 0, 0);
                Go.killAllTweensWithTarget(card.transform);
                if (card == movingCard)
                {
                    Go.to(card.transform, CardMoveDuration, new GoTweenConfig()
                        .localPosition(position)
                        .localRotation(Vector3.zero)
                        .scale(Vector3.one)
                        .setEaseType(GoEaseType.QuadOut));
                }
                else
                {
                    card.transform.localPosition = position;
                    card.transform.localRotation = Quaternion.identity;
                    card.transform.localScale = Vector3.one;
                }
            }
        }
    }
}
