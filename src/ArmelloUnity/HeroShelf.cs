/*
 * Slides a shelf between its starting local position and a point ShelfOpenWidth to the left, using
 * Go tweens. Open accepts a SimpleTransaction and completes it when the open tween finishes, or
 * earlier when a later Open or Close interrupts it. Only one pending transaction is held at a
 * time. Close sets Opened to false at once and accepts an optional callback for the end of the
 * dismiss tween. OnDestroy kills any tweens left on the transform.
 */
using System;
using UnityEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using com.ootii.Messages;

namespace RaldeRa.ArmelloUnity
{
	public class HeroShelf : MonoBehaviour
	{
        public TweenConfig DismissTweenConfig;
        public TweenConfig OpenTweenConfig;
        public float ShelfOpenWidth = 780f;

        private Vector3 _openPosition;
        private Vector3 _disabledPosition;
        private SimpleTransaction _pendingOpenTransaction;

	    public bool Opened { get; private set; }

        void OnDestroy()
        {
            Go.killAllTweensWithTarget(transform);
        }
        
        protected void Start()
        {
            // Both positions are captured in Start. For example, a start x of 100 with the default
            // width gives an open x of -680.
            _disabledPosition = transform.localPosition;
            _openPosition = _disabledPosition;
            _openPosition.x -= ShelfOpenWidth;
        }

        /// <summary>
        /// openDistance is not read; the shelf always opens by the full ShelfOpenWidth.
        /// </summary>
        public void Open(HeroShelfOpenDistance openDistance, SimpleTransaction openFinishTransaction)
        {
            // The transaction is accepted before the tween starts and completed in its callback,
            // or when the tween is killed before it finishes.
            openFinishTransaction.Accept();
            // Any earlier pending transaction is completed before it is replaced, so its caller is
            // not left waiting.
            CompletePendingOpen();
            Go.killAllTweensWithTarget(transform);
            _pendingOpenTransaction = openFinishTransaction;
            var config = OpenTweenConfig.MakeGoTweenConfig();
            config.localPosition (_openPosition);
            config.onComplete(t => CompletePendingOpen());
            Go.to(transform, OpenTweenConfig.Duration, config);

            Opened = true;
        }

        private void CompletePendingOpen()
        {
            // The field is cleared before Complete is called, so each transaction is completed at
            // most once, even when a tween callback and an interrupt both reach this method.
            var pending = _pendingOpenTransaction;
            _pendingOpenTransaction = null;
            if (pending != null)
            {
                pending.Complete();
            }
        }

        public void Close(Action onComplete = null)
        {
            // Closing during an open completes the open transaction now, and Opened flips to false
            // before the dismiss tween even starts.
            CompletePendingOpen();
            Go.killAllTweensWithTarget(transform);
            Opened = false;

            var config = DismissTweenConfig.MakeGoTweenConfig();
            config.localPosition(_disabledPosition);
            if (onComplete != null)
            {
                config.onComplete(t=>onComplete());    
            }
            
            Go.to(transform, DismissTweenConfig.Duration, config);
        }
	}
}
