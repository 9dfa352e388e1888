/*
 * Animates one card deck on screen. The deck slides in from the right and unfurls its scroll, bobs
 * while idle, then furls and slides out, and clicks or left flicks draw a card through
 * DrawCardAction. A DeckState field guards these steps so a slide-out can interrupt a slide-in,
 * and tween references are kept so they can be destroyed before the next animation. The collider
 * works only when the deck is both enabled and visible, and it is visible when the DeckManager
 * returned a deck for its card type.
 */
using UnityEngine;
using System;

using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class UIDeck : MonoBehaviour
    {
        public Action<UIDeck, CardDisplayState> DrawCardAction;

        public Deck Deck
        {
            get;
            set;
        }

        public CardType DeckCardType;

        public GameObject ScrollPanel;

        public TweenConfig TweenDeckPreSlideInConfig;
        public TweenConfig TweenDeckSlideInConfig;
        [SerializeField]
        private FMODAudioEvent _deckSlideInAudio;

        public TweenConfig TweenScrollUnfurlConfig;
        [SerializeField]
        private FMODAudioEvent _scrollUnfurlAudio;

        public TweenConfig TweenDeckPreSlideOutConfig;
        public TweenConfig TweenScrollFurlConfig;
        [SerializeField]
        private FMODAudioEvent _scrollFurlAudio;
        public TweenConfig TweenDeckSlideOutConfig;
        [SerializeField]
        private FMODAudioEvent _deckSlideOutAudio;

        [SerializeField]
        private FMODAudioEvent _drawCardAudio;

        public TweenConfig TweenDeckFloatConfig;
        public Transform DeckTransform;
        public float DeckFloatBobFactor = 0.0033f;

        public Transform DeckLabelTransform;

        Vector3 _onScreenPosition;
        Vector3 _offScreenPosition;
        Vector3 _scrollPanelUnfurledPosition;
        Vector3 _scrollPanelFurledPosition;

        AbstractGoTween _tween;
        AbstractGoTween _deckLabelTween;

        BoxCollider _boxCollider;

        bool _deckEnabled;
        bool _visible;

        MessageRegister _messageRegister;

        /// <summary>
        /// Moves None to Appear on slide-in, Appear to Float when the chain completes, Float or
        /// Appear to Disappear on slide-out, and back to None when that finishes.
        /// </summary>
        DeckState _deckState = DeckState.None;

        /// <summary>
        /// Held only while a slide-in chain runs, so an interrupting slide-out can still invoke it.
        /// </summary>
        Action<UIDeck> _slideInCallback;

        UIControllerIcon _controllerIcon;

        public enum DeckState
        {
            None = 0,
            Appear,
            Float,
            Disappear
        }

        /// <summary>
        /// Setting either this flag or Visible recomputes the collider, which requires both.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return _deckEnabled;
            }
            set
            { 
                _deckEnabled = value;
                _boxCollider.enabled = _deckEnabled && Visible;
            }
        }

        /// <summary>
        /// Besides the collider, this shows or hides the whole object through the ShowMenu and
        /// HideMenu extensions.
        /// </summary>
        bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
                _boxCollider.enabled = Enabled && _visible;

                if(_visible)
                {
                    gameObject.ShowMenu();
                }
                else
                {
                    gameObject.HideMenu();
                }
            }
        }

        void Awake()
        {
            _messageRegister = new MessageRegister();

            _onScreenPosition = gameObject.transform.localPosition;
            _offScreenPosition = gameObject.transform.localPosition;

            float h = transform.root.GetComponentInChildren<UIRoot>().manualHeight;
            float aspect = Camera.main.aspect;
            float w = h * aspect;
            float cardWidth = GetComponent<BoxCollider>().size.x;

            // Off-screen x is just past the right edge: half the UI width plus 60% of the card
            // width. With manualHeight 1080 and aspect 16/9, w is 1920, and a card width of 200
            // gives 960 + 120 = 1080.
            _offScreenPosition.x = (w * 0.5f) + (0.6f * cardWidth);
            gameObject.transform.localPosition = _offScreenPosition;

            _scrollPanelUnfurledPosition = ScrollPanel.transform.localPosition;
            _scrollPanelFurledPosition = ScrollPanel.transform.localPosition;
            // The furled scroll is shifted left by its sprite width so it starts tucked behind the
            // deck.
            _scrollPanelFurledPosition.x -= ScrollPanel.GetComponentInChildren<UISprite>().width;
            ScrollPanel.transform.localPosition = _scrollPanelFurledPosition;

            _boxCollider = GetComponentInChildren<BoxCollider>();
            _deckEnabled = true;

            _controllerIcon = GetComponentInChildren<UIControllerIcon>();

            Deck = Game.Instance.DeckManager.GetDeck(DeckCardType);
        }

        void Start()
        {
            UpdateVisibility();
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
        }
        
        private void Update()
        {
            _controllerIcon.enabled = InputController.Instance.IsController && InputController.Instance.SelectedGameObject == this.gameObject;
        }

        /// <summary>
        /// Ignored while already appearing. Otherwise it waits the pre-delay, slides to the
        /// on-screen x at the given y, unfurls the scroll, then calls back and starts floating.
        /// </summary>
        public void StartSlideIn(Action<UIDeck> onComplete, float yPosition)
        {
            if(_deckState == DeckState.Appear)
            {
                return;
            }

            _deckState = DeckState.Appear;
            _slideInCallback = onComplete;

            GoTweenChain tweenChain = new GoTweenChain();

            tweenChain.appendDelay(TweenDeckPreSlideInConfig.Duration);

            var tween = new GoTween(gameObject.transform, TweenDeckSlideInConfig.Duration, TweenDeckSlideInConfig.MakeGoTweenConfig().localPosition( _onScreenPosition.WithY(yPosition), false));
            tween.setOnBeginHandler( (t) => {_deckSlideInAudio.PlayOneShot(); });
            tweenChain.append(tween);

            var unfurlTween = new GoTween(ScrollPanel.transform, TweenScrollUnfurlConfig.Duration, TweenScrollUnfurlConfig.MakeGoTweenConfig().localPosition(_scrollPanelUnfurledPosition, false));
            unfurlTween.setOnBeginHandler( (t) => {_scrollUnfurlAudio.PlayOneShot(); });
            tweenChain.append(unfurlTween);

            tweenChain.setOnCompleteHandler((t) =>
            {
                // The stored callback is cleared before the call so a later slide-out cannot
                // invoke it a second time.
                _slideInCallback = null;
                onComplete(this);
                StartFloat();
            });

            tweenChain.play();

            _tween = tweenChain;
        }

        /// <summary>
        /// Existing tweens are destroyed first, then two endless relative ping-pong bobs start. The
        /// label's bob is delayed 0.25 s so it moves out of step with the deck.
        /// </summary>
        public void StartFloat()
        {

            CheckAndClearTweens();
            _deckState = DeckState.Float;
            _tween =    Go.to(DeckTransform,      TweenDeckFloatConfig.Duration, 
                                                  TweenDeckFloatConfig.MakeGoTweenConfig().position(new Vector3(0, -DeckFloatBobFactor, 0), true).setIterations(-1, GoLoopType.PingPong)
                                                  );

            _deckLabelTween = Go.to(DeckLabelTransform, TweenDeckFloatConfig.Duration, 
                                                  TweenDeckFloatConfig.MakeGoTweenConfig().position(new Vector3(0, -DeckFloatBobFactor, 0), true).setIterations(-1, GoLoopType.PingPong)
                                                  .setDelay(0.25f));
        }

        public void StartSlideOut(Action<UIDeck> onComplete, float yPosition)
        {
            // When neither appearing nor floating, the callback fires at once and nothing
            // animates.
            if(_deckState != DeckState.Float && _deckState != DeckState.Appear)
            {
                onComplete(this);
                return;
            }

            // If a slide-in is interrupted, its pending callback is fired here, so the slide-in
            // caller is still called back exactly once.
            Action<UIDeck> pendingSlideIn = _deckState == DeckState.Appear ? _slideInCallback : null;
            _slideInCallback = null;

            _deckState = DeckState.Disappear;
            _controllerIcon.enabled = false;

            CheckAndClearTweens();

            if(pendingSlideIn != null)
            {
                pendingSlideIn(this);
            }

            // The reverse of slide-in: the scroll furls first, then the deck slides to the
            // off-screen x at the given y.
            GoTweenChain tweenChain = new GoTweenChain();

            tweenChain.appendDelay(TweenDeckPreSlideOutConfig.Duration);

            var furlTween = new GoTween(ScrollPanel.transform, TweenScrollFurlConfig.Duration, TweenScrollFurlConfig.MakeGoTweenConfig().localPosition(_scrollPanelFurledPosition, false));
            furlTween.setOnBeginHandler((t) => {_scrollFurlAudio.PlayOneShot(); });
            tweenChain.append(furlTween);

            var tween = new GoTween(gameObject.transform, TweenDeckSlideOutConfig.Duration, TweenDeckSlideOutConfig.MakeGoTweenConfig().localPosition( _offScreenPosition.WithY(yPosition), false));
            tween.setOnBeginHandler( (t) => {_deckSlideOutAudio.PlayOneShot(); });
            tweenChain.append(tween);

            tweenChain.setOnCompleteHandler((t) =>
            {
                onComplete(this);
                _deckState = DeckState.None;
            });

            tweenChain.play();
        }

        public void UpdateVisibility()
        {
            Visible = Deck != null;
        }

        /// <summary>
        /// The draw sound plays only when a handler is attached.
        /// </summary>
        void DrawCard(CardDisplayState displayState)
        {
            if(DrawCardAction != null)
            {
                DrawCardAction.Invoke(this, displayState);

                _drawCardAudio.Play(Camera.main.transform);
            }
        }

        void OnClick()
        {
            // A click draws into the focused display state.
            if(Enabled)
            {
                DrawCard(CardDisplayState.CardDrawFocused);
            }
        }

        void OnFlickLeft()
        {
            // A left flick draws straight to the idle display state.
            if(Enabled)
            {
                DrawCard(CardDisplayState.Idle);
            }
        }

        void CheckAndClearTweens()
        {
            // Destroying and nulling both tweens ensures no bob or slide-in chain keeps moving the
            // transforms during the next animation.
            if(_tween != null)
            {
                _tween.destroy();
                _tween = null;
            }

            if(_deckLabelTween != null)
            {
                _deckLabelTween.destroy();
                _deckLabelTween = null;
            }
        }
    }
}
