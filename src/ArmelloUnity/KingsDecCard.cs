/*
 * Drives one declaration card through its life on screen. The card starts hidden, scales in with
 * Appear, flips from back to front with a rotation tween, and then either moves to its ending
 * position when selected, dissolves when burned, or slides offscreen. ShowCard starts the flip and
 * the FlipCard coroutine, which reveals the front elements and optionally enables input once the
 * card faces forward. NGUI hover and select messages set a flag that Update turns into particle
 * start and stop edges. Appear and SelectCard use the positions given to SetStartingPosition and
 * SetEndingPosition, which both default to the local position at Awake.
 */
using System;
using System.Collections;

using UnityEngine;

using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class KingsDecCard : MonoBehaviour
    {
        public UILabel Title;
        public UILabel Description;
        public GameObject Seal;
        public GameObject[] FrontElements;
        public TweenConfig MoveConfig;
        public FMODAudioEvent BurnCardAudio;
        public FMODAudioEvent SelectCardAudio;

        /// <summary>
        /// Seconds SelectCard waits before the move to the ending position begins.
        /// </summary>
        public float SelectMoveDelay = 0.6f;

        public UIParticleSystemController HoverParticleSystemController;

        /// <summary>
        /// _isHovered is set by NGUI messages, and _wasHovered holds the previous frame's value so
        /// Update reacts only to changes.
        /// </summary>
        bool _isHovered = false;
        bool _wasHovered = false;

        TweenRotation _tweenRotation;
        /// <summary>
        /// True once the flip to the front has started. It stops ShowCard from replaying the flip,
        /// and Appear and AbortAndDisappear clear it.
        /// </summary>
        bool _frontShown = false;
        Dissolve _dissolve;
        TweenScale _tweenScale;
        Vector3 _startingPos;
        Vector3 _endingPos;

        /// <summary>
        /// Captures the authored local position as both start and end, so SelectCard leaves the
        /// card in place unless SetEndingPosition is called. The card then starts inactive with
        /// input off.
        /// </summary>
        protected void Awake()
        {
            _tweenRotation = GetComponent<TweenRotation>();
            _tweenScale = GetComponent<TweenScale>();
            _dissolve = GetComponentInChildren<Dissolve>();

            _startingPos = transform.localPosition;
            _endingPos = _startingPos;

            gameObject.SetActive(false);
            GetComponent<Collider>().enabled = false;
        }

        public void Appear()
        {
            gameObject.SetActive(true);
            GetComponent<Collider>().enabled = false;
            // Sampling the rotation tween at factor 0 puts the card back at its start rotation
            // before any flip.
            _tweenRotation.Sample(0, true);
            _tweenScale.ResetToBeginning();
            _tweenScale.PlayForward();
            _frontShown = false;
            Seal.SetActive(false);
            transform.localPosition = _startingPos;
        }

        /// <summary>
        /// Stops any Go tweens on the transform and returns rotation, scale, flip flag and position
        /// to their start values. The game object stays active.
        /// </summary>
        public void AbortAndDisappear()
        {
            GetComponent<Collider>().enabled = false;
            Go.killAllTweensWithTarget(transform);
            _tweenRotation.Sample(0, true);
            _tweenScale.ResetToBeginning();
            _frontShown = false;
            Seal.SetActive(false);
            transform.localPosition = _startingPos;
        }

        public void SelectCard(SimpleTransaction onCompleteTransaction)
        {
            // The transaction is accepted at once but completed only from the move tween's
            // completion handler. Anyone waiting on it therefore sees the selection as pending
            // until the card reaches _endingPos.
            onCompleteTransaction.Accept();
            // Flips the card if it is not already face up, and keeps the collider off because
            // allowInput defaults to false.
            ShowCard(true);
            GoTweenConfig config = new GoTweenConfig()
                .setDelay(SelectMoveDelay)
                .localPosition(_endingPos, false)
                .setEaseType(MoveConfig.EaseType);
            Seal.SetActive(true);
            Seal.SendMessage("OnShow");
            config.onCompleteHandler = delegate(AbstractGoTween t)
            {
                onCompleteTransaction.Complete();
            };

            SelectCardAudio.PlayOneShot();
            Go.to(transform, MoveConfig.Duration, config);

            // Clears hover so Update stops the hover particles on the next frame.
            OnHover(false);
        }

        /// <summary>
        /// Every call activates the card and disables its collider. Only FlipCard turns the
        /// collider back on.
        /// </summary>
        public void ShowCard(bool front, bool allowInput = false)
        {


            gameObject.SetActive(true);
            GetComponent<Collider>().enabled = false;

            // Front elements are hidden whenever the back is requested or the flip has not run
            // yet. A repeated front request after the flip leaves them visible.
            if (!front || !_frontShown)
            {
                foreach (GameObject frontElement in FrontElements)
                {
                    frontElement.SetActive(false);
                }
            }

            if (!_frontShown && front)
            {
                _frontShown = true;
                _tweenRotation.ResetToBeginning();
                _tweenRotation.PlayForward();
                StartCoroutine(FlipCard(allowInput));
            }
        }

        /// <summary>
        /// Acts only on transitions. Going from false to true starts the particles once, going from
        /// true to false stops and clears them, and a steady state does nothing.
        /// </summary>
        public void Update()
        {
            if (_isHovered)
            {
                if (!_wasHovered)
                {
                    HoverParticleSystemController.Play();
                }
            }
            else
            {
                if (_wasHovered)
                {
                    HoverParticleSystemController.StopAndClear();
                }
            }

            _wasHovered = _isHovered;
        }

        /// <summary>
        /// NGUI UIButton Hover Event
        /// </summary>
        /// <param name="isOver"></param>
        void OnHover(bool isOver)
        {
            if (isOver == true && !_isHovered)
            {
                _isHovered = true;
            }
            else if (isOver == false && _isHovered)
            {
                _isHovered = false;
            }
        }

        /// <summary>
        /// Mirrors NGUI selection into the hover flag, so a selected card shows the same particles
        /// as a hovered one.
        /// </summary>
        void OnSelect(bool isSelected)
        {
            OnHover(isSelected);
        }

        /// <summary>
        /// Reports the flip as finished once the rotation tween component is no longer enabled.
        /// ShowCardsCo in the leader panel polls this.
        /// </summary>
        public bool ShowTweenComplete
        {
            get
            {
                return !_tweenRotation.enabled;
            }
        }


        /// <summary>
        /// Input is cut first. The burn sound plays immediately, and the card is deactivated and
        /// destroyed only from the dissolve's completion callback.
        /// </summary>
        public void BurnCard()
        {
            GetComponent<Collider>().enabled = false;
            _dissolve.StartDissolve(() =>
            {
                gameObject.SetActive(false);
                Destroy(gameObject);
            });
            BurnCardAudio.PlayOneShot();
        }

        IEnumerator FlipCard(bool allowInput)
        {
            // Waits frame by frame until the forward axis has a non-negative z, meaning the card
            // has turned far enough to show its face.
            while (transform.forward.z < 0)
            {
                yield return null;
            }

            foreach (GameObject frontElement in FrontElements)
            {
                frontElement.SetActive(true);

                // The collider is enabled inside the loop, so an empty FrontElements array leaves
                // it disabled even when allowInput is true.
                if (allowInput)
                {
                    GetComponent<Collider>().enabled = true;
                }
            }
        }

        /// <summary>
        /// Slides 1400 local units to the right of the current position, then deactivates and
        /// destroys the card.
        /// </summary>
        public void MoveOffscreen()
        {
            GoTweenConfig config = new GoTweenConfig()
                .localPosition(transform.localPosition + Vector3.right * 1400, false)
                .setEaseType(MoveConfig.EaseType)
                .onComplete(delegate(AbstractGoTween tween)
                {
                    gameObject.SetActive(false);
                    Destroy(gameObject);
                });

            Go.to(transform, MoveConfig.Duration, config);
        }

        /// <summary>
        /// Tweens to the parent's local origin and passes the caller's action as the completion
        /// handler.
        /// </summary>
        public void MoveToCentre(Action<AbstractGoTween> action)
        {
            GoTweenConfig config = new GoTweenConfig()
                .localPosition(Vector3.zero, false)
                .setEaseType(MoveConfig.EaseType);
            config.onCompleteHandler = action;

            Go.to(transform, MoveConfig.Duration, config);
        }

        /// <summary>
        /// Only stores the value. Appear and AbortAndDisappear apply it.
        /// </summary>
        public void SetStartingPosition(Vector3 position)
        {
            _startingPos = position;
        }

        public void SetEndingPosition(Vector3 position)
        {
            _endingPos = position;
        }
    }
}
