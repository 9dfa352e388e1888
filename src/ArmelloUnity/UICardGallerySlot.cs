using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// One place on a card gallery page. It shows a card asset, front up once the player has had
    /// the card in hand, and marks cards new to the gallery. The gallery enables the slot that has
    /// the focus: that card is brought forward, and a new card counts as seen. The four
    /// neighbours and the page directions drive controller navigation.
    /// </summary>
    public class UICardGallerySlot : MonoBehaviour
    {
        /// <summary>
        /// The slot holding the focus, shared so slots can tell which one it is.
        /// </summary>
        public static UICardGallerySlot CurrentSlot;

        public int SortOrder;
        public UICardGallerySlot SlotAbove;
        public UICardGallerySlot SlotBelow;
        public UICardGallerySlot SlotLeft;
        public UICardGallerySlot SlotRight;
        public UIControllerDirection PreviousPageDirection;
        public UIControllerDirection NextPageDirection;
        public UISprite NewCardSprite;
        public float FocusedScale = 1.5f;

        private CardAsset _cardAsset;
        private UICardController _cardController;

        /// <summary>
        /// A slot holds the focus only while the gallery enables it.
        /// </summary>
        void Awake()
        {
            enabled = false;
        }

        public void CreateCardControllers(CardAsset asset, int depth)
        {
            _cardAsset = asset;
            int addToHandCount = asset != null ? asset.GetAddToHandCount() : 0;
            NewCardSprite.gameObject.SetActive(addToHandCount < 0);

            if (asset == null)
            {
                return;
            }

            _cardController = UICardController.Create(asset.CardData, null, addToHandCount != 0);
            _cardController.transform.parent = transform;
            _cardController.transform.localPosition = Vector3.zero;
            _cardController.transform.localScale = enabled ? Vector3.one * FocusedScale : Vector3.one;
            _cardController.CardPanel.depth = depth + 1;
            _cardController.StateMachine.ChangeState<CardDisabledState>();
        }

        public void DestroyCardControllers()
        {
            if (_cardController != null)
            {
                Destroy(_cardController.gameObject);
                _cardController = null;
            }
            _cardAsset = null;
        }

        /// <summary>
        /// Called a little after a page change, so paging quickly does not load art for pages
        /// passed by.
        /// </summary>
        public void LoadCardAtlases()
        {
            if (_cardController != null)
            {
                _cardController.LoadArt();
            }
        }

        void OnEnable()
        {
            if (_cardController != null)
            {
                _cardController.transform.localScale = Vector3.one * FocusedScale;
            }

            // A new card's count is negative; focusing it turns the count positive, which marks it
            // seen, and the gallery recounts that card type.
            if (_cardAsset != null)
            {
                int addToHandCount = _cardAsset.GetAddToHandCount();
                if (addToHandCount < 0)
                {
                    MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.PlayerStats, _cardAsset.GetAddToHandCountSaveGameKey(), -addToHandCount);
                    NewCardSprite.gameObject.SetActive(false);
                    GetComponentInParent<CardGalleryState>().RefreshCardTypeUnlockCounts(_cardAsset.CardData.Type);
                }
            }
        }

        void OnDisable()
        {
            if (_cardController != null)
            {
                _cardController.transform.localScale = Vector3.one;
            }
        }
    }
}
