using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One card on screen: the engine card it shows, the creature it belongs to, its name, range
    /// and art, the layer it is drawn in, and a state machine of CardIdleState and
    /// CardDisabledState that switches its input on and off. Cards are made from the prefab at
    /// Resources/Cards/UICard. A card of the local player's hand takes clicks (NGUI OnClick): a
    /// focused card is put down, any other is selected or deselected, as PlayerInput's
    /// CardInputState allows; a drag (OnDragStart / OnDragEnd) selects the card and is reported.
    /// </summary>
    public class UICardController : MonoBehaviour
    {
        private const string PrefabPath = "Cards/UICard";

        public UIPanel CardPanel;
        public BoxCollider CollisionBox;
        public UILabel NameLabel;
        public UILabel RangeLabel;
        public UISprite ArtSprite;

        public Card Card { get; private set; }
        public Creature Creature { get; private set; }
        /// <summary>
        /// A card shown from the back keeps its name and art hidden.
        /// </summary>
        public bool ShowFront { get; private set; }
        public CardLayer Layer { get; private set; }
        public StateMachine StateMachine { get; private set; }

        void Awake()
        {
            StateMachine = GetComponent<StateMachine>();
        }

        public static UICardController Create(Card card, Creature creature, bool showFront)
        {
            UICardController prefab = Resources.Load<UICardController>(PrefabPath);
            UICardController cardController = Instantiate(prefab);
            cardController.Init(card, creature, showFront);
            return cardController;
        }

        private void Init(Card card, Creature creature, bool showFront)
        {
            Card = card;
            Creature = creature;
            ShowFront = showFront;
            name = card.AssetIdString;

            // Card names follow the table's CARD_<ID>_NAME keys.
            NameLabel.text = showFront ? StringTable.Instance.GetText(string.Format("CARD_{0}_NAME", card.AssetIdString.ToUpper())) : string.Empty;
            RangeLabel.text = card.Range.ToString();
        }

        /// <summary>
        /// The art sprite is named after the card; a card from the back shows none.
        /// </summary>
        public void LoadArt()
        {
            ArtSprite.spriteName = ShowFront ? Card.AssetIdString : string.Empty;
        }

        public void SetLayer(CardLayer layer)
        {
            Layer = layer;
        }

        private bool InLocalHand
        {
            get { return Game.HasInstance && Game.Instance.LocalPlayer != null && Game.Instance.LocalPlayer.Cards.Contains(Card); }
        }

        void OnClick()
        {
            PlayerInput input = PlayerInput.Instance;
            if (!InLocalHand || input.CardInputState == CardInputState.Inactive)
            {
                return;
            }

            if (input.FocusedCard == Card)
            {
                input.UnfocusCard();
            }
            else if (input.CardInputState == CardInputState.Active)
            {
                input.SelectCard(Card);
            }
        }

        void OnDragStart()
        {
            PlayerInput input = PlayerInput.Instance;
            if (InLocalHand && input.CardInputState == CardInputState.Active && !input.IsDraggingCard)
            {
                if (input.SelectedCard != Card)
                {
                    input.SelectCard(Card);
                }
                PlayerInput.Message.DragCardStart.Send(Card, LogTag.UI);
            }
        }

        void OnDragEnd()
        {
            if (InLocalHand && PlayerInput.Instance.IsDraggingCard)
            {
                PlayerInput.Message.DragCardEnd.Send(Card, LogTag.UI);
            }
        }
    }
}
