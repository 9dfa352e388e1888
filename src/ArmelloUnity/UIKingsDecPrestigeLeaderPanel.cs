/*
 * Runs the declaration choice screen with two card slots. ShowDeclaration stores the declarations
 * and the result callback, builds one card per declaration under its starting anchor with a click
 * handler and a controller selection item, and starts ShowCardsCo. That coroutine reveals the
 * cards one by one, waits for their flips, sends ShowDeclarationCardsComplete and waits on its
 * transaction, then turns on input when allowed and completes the caller's transaction. A click
 * reports the matching declaration through Result. ChosenDec then moves the chosen card, burns the
 * other and swaps the options effects for the announce effects. _cards and _kingsDeclarationInfos
 * share indexes, and a card that is handed off has its slot set to null.
 */
using System;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UIKingsDecPrestigeLeaderPanel : MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>
    {
        public FMODAudioEvent Audio;
        public GameObject Title;
        public GameObject Description;
        public KingsDecCard KingsDecCardPrefab;
        /// <summary>
        /// Card i is parented to CardStartingAnchors[i].
        /// </summary>
        public Transform[] CardStartingAnchors = new Transform[2];
        public Transform CardEndingAnchor;
        public UISprite Portrait;
        public UILabel announceText;
        public GameObject optionsGroup;
        public ParticleSystem OptionsParticleSystem;
        public GameObject announceGroup;
        public ParticleSystem AnnounceParticleSystem;
        public GameObject ControllerIconContainer;

        /// <summary>
        /// Set by ShowDeclaration and invoked with the clicked card's declaration.
        /// </summary>
        Result _result;
        /// <summary>
        /// One live card per slot, indexed like _kingsDeclarationInfos. A slot is nulled once its
        /// card is chosen, burned or sent offscreen, so AbortDeclaration and MoveCardOffscreen skip
        /// it.
        /// </summary>
        KingsDecCard[] _cards = new KingsDecCard[2];
        KingsDeclarationInfo[] _kingsDeclarationInfos;
        KingsDecCard _chosenDecCard;
        UIControllerSelection _selection;
        // Properties
        public UILabel TitleLabel { get; private set; }
        public UILabel DescriptionLabel { get; private set; }

        public delegate void Result(KingsDeclarationInfo info);

        public override void InitSingletonInstance()
        {
            TitleLabel = Title.GetComponentInChildren<UILabel>();
            DescriptionLabel = Description.GetComponentInChildren<UILabel>();

            _selection = GetComponent<UIControllerSelection>();
            // Controller selection stays off until ShowCardsCo enables it for an interactive
            // reveal.
            _selection.SetEnabled(false);

            ControllerIconContainer.SetActive(false);
        }

        void Start()
        {
            transform.localPosition = Vector3.zero;
        }

        public void SetSelectionEnabled(bool enabled)
        {
            _selection.SetEnabled(enabled);
        }

        public void PlaySound()
        {
            Audio.PlayOneShot();
        }

        public void HideDeclaration()
        {
            // Does nothing if the panel is already inactive. Otherwise it sends OnHide and stops
            // and hides both particle systems, without deactivating the panel or destroying cards.
            if (!gameObject.activeSelf)
            {
                return;
            }

            SendMessage("OnHide", SendMessageOptions.DontRequireReceiver);
            if (AnnounceParticleSystem != null)
            {
                AnnounceParticleSystem.Stop();
                if (AnnounceParticleSystem.gameObject != null)
                {
                    AnnounceParticleSystem.gameObject.SetActive(false);
                }
            }
            if (OptionsParticleSystem != null)
            {
                OptionsParticleSystem.Stop();
                if (OptionsParticleSystem.gameObject != null)
                {
                    OptionsParticleSystem.gameObject.SetActive(false);
                }
            }
        }

        public void AbortDeclaration()
        {
            // Coroutines stop first so ShowCardsCo does not touch cards that are being destroyed.
            StopAllCoroutines();
            foreach (KingsDecCard card in _cards)
            {
                if (card != null)
                {
                    Destroy(card.gameObject);
                }
            }
            HideDeclaration();
        }

        /// <summary>
        /// Wired by name to the first card through InstantiateAndPreparePrefab. It only reports the
        /// choice through the stored callback.
        /// </summary>
        public void HandleClickButton1()
        {
            if (_result != null)
            {
                _result(_kingsDeclarationInfos[0]);
            }
        }

        /// <summary>
        /// Same as HandleClickButton1 for the second card, at index 1.
        /// </summary>
        public void HandleClickButton2()
        {
            if (_result != null)
            {
                _result(_kingsDeclarationInfos[1]);
            }
        }

        /// <summary>
        /// Expects one or two declarations, matching the two slots of _cards.
        /// </summary>
        public void ShowDeclaration(bool isLeader, KingsDeclarationInfo[] declarations, Result returnResult, SimpleTransaction beginCompleteTransaction)
        {
            _kingsDeclarationInfos = declarations;

            _result = returnResult;
            _chosenDecCard = null;

            _selection.ClearItems();

            for (int i = 0; i < declarations.Length; i++)
            {
                KingsDeclarationInfo info = declarations[i];
                // The handler name is "HandleClickButton" + (i + 1), so index 0 calls
                // HandleClickButton1 and index 1 calls HandleClickButton2.
                _cards[i] = InstantiateAndPreparePrefab(info, CardStartingAnchors[i], "HandleClickButton" + (i + 1), i);

                UIPrologueElement element = _cards[i].GetComponent<UIPrologueElement>();
                element.Register(string.Format("KINGSDEC_CARD_{0}", i));
            }

            SendMessage("OnShow", SendMessageOptions.DontRequireReceiver);

            // A single declaration skips the options display and its sound. With two, the options
            // group and particles show, and the announce group stays hidden until ChosenDec.
            if (declarations.Length == 1)
            {
                optionsGroup.SetActive(false);
            }
            else
            {
                PlaySound();
                optionsGroup.SetActive(true);
                optionsGroup.BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);
                if (OptionsParticleSystem != null)
                {
                    if (OptionsParticleSystem.gameObject != null)
                    {
                        OptionsParticleSystem.gameObject.SetActive(true);
                    }
                    OptionsParticleSystem.Play();
                }
                announceGroup.SetActive(false);
            }
            // isLeader is passed both as whether to flip to the front and whether to allow input,
            // so for a non-leader the cards stay face down and uninteractive.
            StartCoroutine(ShowCardsCo(isLeader, isLeader, beginCompleteTransaction));
        }

        KingsDecCard InstantiateAndPreparePrefab(KingsDeclarationInfo info, Transform parentAnchor, string eventMethodName, int selectionOrder)
        {
            KingsDecCard card = Instantiate(KingsDecCardPrefab);
            // Scale and position are reset after parenting so the card sits exactly on its anchor.
            card.transform.parent = parentAnchor;
            card.transform.localScale = Vector3.one;
            card.transform.localPosition = Vector3.zero;
            card.Title.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(info.ActionTextId);
            card.Description.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(info.DeclarationMessageId);

            card.SetStartingPosition(Vector3.zero);
            Vector3 endingPosition = card.transform.localPosition;
            // Ending x is the ending anchor's local x minus the starting anchor's, while y and z
            // stay 0. For example, an ending anchor at 0 and a starting anchor at -300 give 300.
            endingPosition.x = CardEndingAnchor.localPosition.x - parentAnchor.localPosition.x;
            card.SetEndingPosition(endingPosition);

            var button = card.GetComponent<UIButton>();
            // NGUI calls the named method on this panel when the card's button is clicked.
            button.onClick.Add(new EventDelegate(this, eventMethodName));

            var selectionItem = card.AddComponent<UIControllerSelectionItem>();
            selectionItem.Order = selectionOrder;
            // Only the first card starts as the active controller selection.
            selectionItem.StartsActive = selectionOrder == 0;
            _selection.AddItem(selectionItem);

            return card;
        }

        IEnumerator ShowCardsCo(bool show, bool allowInput, SimpleTransaction beginCompleteTransaction)
        {
            // Accepting at once tells the caller the reveal is under way. Complete is called only
            // at the end of this coroutine.
            beginCompleteTransaction.Accept();

            // Half a second passes before the first card, then 0.2 seconds between cards.
            yield return new WaitForSeconds(0.5f);

            foreach (KingsDecCard card in _cards)
            {
                if (card != null)
                {
                    card.Appear();
                    card.ShowCard(show, allowInput);

                    yield return new WaitForSeconds(0.2f);
                }
            }

            // Yields a single frame for each card whose flip tween is still running when checked.
            // A card is not checked again after that frame.
            foreach (KingsDecCard card in _cards)
            {
                if (card != null && !card.ShowTweenComplete)
                {
                    yield return null;
                }
            }

            // Listeners may accept this transaction to hold the reveal. If none accepts it, the
            // loop below exits at once.
            var showCardsCompleteTransaction = SimpleTransaction.Create();
            IMessage<KingsDeclarationGameState.Message.ShowDeclarationCardsComplete, SimpleTransaction>.Send(showCardsCompleteTransaction);

            while (showCardsCompleteTransaction.Accepted && !showCardsCompleteTransaction.Completed)
            {
                yield return null;
            }
            // Input and controller icons turn on only when allowed. The begin transaction
            // completes either way.
            if (allowInput)
            {
                _selection.SetEnabled(true);
                ControllerIconContainer.SetActive(true);
            }

            beginCompleteTransaction.Complete();
        }


        public void ChosenDec(KingsDeclarationInfo chosenDeclaration, SimpleTransaction onCompleteTransaction)
        {
            _selection.ClearItems();
            _selection.SetEnabled(false);
            ControllerIconContainer.SetActive(false);

            // chosenDeclaration must be one of the stored infos, since its index picks the card.
            // That slot is nulled before selection, so later calls leave the card alone while
            // ChosenDeclarationCard still returns it.
            int chosenIndex = Array.IndexOf(_kingsDeclarationInfos, chosenDeclaration);
            int otherIndex = chosenIndex == 0 ? 1 : 0;
            _chosenDecCard = _cards[chosenIndex];
            _cards[chosenIndex] = null;
            _chosenDecCard.SelectCard(onCompleteTransaction);
            KingsDecCard otherCard = _cards[otherIndex];
            // The other slot can be empty, for example when only one declaration was shown.
            if (otherCard != null)
            {
                otherCard.BurnCard();
            }
            _cards[otherIndex] = null;

            // Options effects are hidden and announce effects are shown in their place.
            optionsGroup.BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);
            if (OptionsParticleSystem != null)
            {
                OptionsParticleSystem.Stop();
                if (OptionsParticleSystem.gameObject != null)
                {
                    OptionsParticleSystem.gameObject.SetActive(false);
                }
            }
            announceGroup.SetActive(true);
            announceGroup.BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);
            if (AnnounceParticleSystem != null)
            {
                if (AnnounceParticleSystem.gameObject != null)
                {
                    AnnounceParticleSystem.gameObject.SetActive(true);
                }
                AnnounceParticleSystem.Play();
            }
        }

        /// <summary>
        /// Only active cards are sent off and released. Inactive cards stay in their slots.
        /// </summary>
        public void MoveCardOffscreen()
        {
            for (int i = 0; i < _cards.Length; i++)
            {
                if (_cards[i] != null && _cards[i].gameObject.activeSelf)
                {
                    _cards[i].MoveOffscreen();
                    _cards[i] = null;
                }
            }
        }

        /// <summary>
        /// Looks up the hero asset by the player's hero asset id and shows that asset's portrait
        /// sprite.
        /// </summary>
        public void SetPortrait(Player prestigeLeader)
        {
            HeroAsset asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset(prestigeLeader.Hero.AssetId);
            Portrait.spriteName = asset.PortraitSpriteName;
        }

        /// <summary>
        /// The selected card, which ChosenDec removes from _cards. ShowDeclaration resets it to
        /// null until the next choice.
        /// </summary>
        public KingsDecCard ChosenDeclarationCard { get { return _chosenDecCard; } }
    }
}
