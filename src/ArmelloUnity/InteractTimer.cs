/*
 * Shows a particle ring at the selected screen position for a fixed delay, then runs a callback
 * the caller supplies. PlayInteractTimingRingTween starts emission, sound and a chain that holds
 * only one delay; while that chain exists and IsCancellable is set, Update moves the ring to
 * follow input. The chain's completion handler runs the callback and then CompleteTween, which
 * stops emission and drops the chain. CancelTween takes the same cleanup path without calling the
 * callback, and also stops the sound.
 */
using System;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class InteractTimer : MonoBehaviourSingleton<InteractTimer>
	{
		public TweenConfig TweenPreFillConfig;
		public TweenConfig TweenFillConfig;
		public TweenConfig TweenPostFillConfig;
		public TweenConfig TweenFadeConfig;
		public FMODAudioEvent InteractAudio;

		private Camera _uiCamera;
		private GoTweenChain _tweenChain;
		
		[HideInInspector]
		public bool IsCancellable;
		
		private ParticleSystem _particles;
		
		private FMODAudioSource _interactAudioSource;

		private UIPanel _particlesPanel;

		public override void InitSingletonInstance()
		{
			_particles = GetComponentInChildren<ParticleSystem>();
			_particlesPanel = GetComponentInChildren<UIPanel>();

			_interactAudioSource = this.gameObject.AddComponent<FMODAudioSource>();
			_interactAudioSource.Audio = InteractAudio;

			UICamera uiCamera = gameObject.GetComponentInParent<UICamera>();
			_uiCamera = uiCamera.GetComponent<Camera>();

			_particles.enableEmission = false;
		}
		
		void Update()
		{
			if (_tweenChain != null && IsCancellable)
			{
				Vector3 p = RaldeRa.UnityCommon.MonoBehaviourSingleton<InputController>.Instance.SelectedScreenPos;
				// Puts the point halfway between the clip planes so it stays inside the view; with
				// near 0.3 and far 1000 the depth is 500.15.
				p.z = _uiCamera.nearClipPlane * 0.5f + _uiCamera.farClipPlane * 0.5f;

				transform.position = _uiCamera.ScreenToWorldPoint(p);
			}
		}
		
		private GoTweenChain CreateTweenChain(Action<InteractTimer> action)
		{		
			GoTweenChain chain = new GoTweenChain();

			chain.appendDelay(TweenPreFillConfig.Duration);
			
			chain.setOnCompleteHandler((t) =>
			{
				// The callback runs before cleanup, so while it runs _tweenChain is still set and
				// emission is still on.
				action(this);

				CompleteTween(t);
			});

			return chain;
		}
		
		private void CompleteTween(AbstractGoTween t)
		{
			_particles.enableEmission = false;
			
			if (t != null)
			{
				t.destroy();
				// The identity check keeps a newer chain in place when an older chain that was
				// replaced by a later play call finishes.
				if (t == _tweenChain)
				{
					_tweenChain = null;
				}
			}
		}
		
		public void PlayInteractTimingRingTween(UIPanel uiPanel, Action<InteractTimer> onComplete)
		{
			transform.localRotation = Quaternion.identity;

			_particlesPanel.depth = uiPanel.depth + 5;

			if (!_particles.isPlaying)
			{
				_particles.Play();
			}

			_tweenChain = CreateTweenChain(onComplete);
			_tweenChain.play();

			_interactAudioSource.Play();
			
			IsCancellable = true;
		}

		public void PlayInteractTimingRingTween(UICardController uiCardController, Action<InteractTimer> onComplete)
		{
			PlayInteractTimingRingTween(uiCardController.CardPanel, onComplete);
		}
		
		public void CancelTween()
		{
			CompleteTween(_tweenChain);

			_interactAudioSource.Stop();
		}
	}
}
