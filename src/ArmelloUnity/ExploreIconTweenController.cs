/*
 * Animates an explore icon by flipping it through random outcome sprites before it lands on the
 * final outcome, and holds the explore-begin transaction open until that animation ends. Init
 * accepts the transaction and builds a tween chain with one squash-and-expand pair per
 * TweenConfig, but does not play it. When the show tween completes, a PrepareToStartExplore
 * transaction is sent whose callback plays the chain, so listeners can delay the start. When the
 * chain completes, the explore-begin transaction is completed and the hide tween may start. Init
 * must run before the show tween completes, because the chain is only created there.
 */
using System;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using Object = UnityEngine.Object;

namespace RaldeRa.ArmelloUnity
{
	public class ExploreIconTweenController : StatusItemTweenController
	{
		public class Message
		{
			/// <summary>
			/// Listeners that accept the transaction delay the start of the explore chain until
			/// they complete it.
			/// </summary>
			public class PrepareToStartExplore : IMessage<PrepareToStartExplore, Hero, SimpleTransaction> {}
			/// <summary>
			/// Sent when the explore chain begins playing.
			/// </summary>
			public class StartExplore : IMessage<StartExplore, Hero> {}
		}

		[Serializable]
		public class TweenConfig
		{
			public GoEaseType SquashEaseType;
			public GoEaseType ExpandEaseType;
			public float SquashDuration = 0.1f;
			public float ExpandDuration = 0.1f;
		}

		public UISprite IconSprite;

		public String NothingSpriteName;
		public String BaneSpriteName;
		public String GoldSpriteName;
		public String MagicSpriteName;
		public String TreasureSpriteName;
		public String FollowerSpriteName;
		public String SpiritStoneSpriteName;
		public String PortalSpriteName;

		/// <summary>
		/// Needs at least one entry, because Init reads the last element and would throw on an
		/// empty array.
		/// </summary>
		public TweenConfig[] TweenConfigs;

		public FMODAudioEvent ExploreIconSound;

		private SimpleTransaction _exploreBeginTransaction;
		private GoTweenChain _exploreTweenChain;
		private bool _exploreTweenComplete;
		private Hero _hero;

		public void Init(Hero hero, ExploreTable exploreTable, ExploreOutcome finalOutcome, SimpleTransaction exploreBeginTransaction)
		{
			_hero = hero;
			_exploreTweenComplete = false;
			// Accepting holds the explore-begin transaction open until OnExploreTweenComplete
			// completes it.
			exploreBeginTransaction.Accept();
			_exploreBeginTransaction = exploreBeginTransaction;
			// Shows the gold sprite first, so the icon has an image before the first squash.
			SetToOutcome(ExploreOutcome.GoldSmall);
			_exploreTweenChain = new GoTweenChain();
			_exploreTweenChain.allowEvents = true;
			_exploreTweenChain.setOnCompleteHandler(OnExploreTweenComplete);
			_exploreTweenChain.autoRemoveOnComplete = false;
			_exploreTweenChain.setOnBeginHandler((t) => ExploreIconTweenController.Message.StartExplore.Send(hero, LogTag.Gameplay));

			// With three configs the chain has six tweens, and the first two squashes show random
			// outcomes while the third shows finalOutcome.
			TweenConfig finalTweenConfig = TweenConfigs[TweenConfigs.Length-1];
			for (int i = 0; i < TweenConfigs.Length; ++i)
			{
				TweenConfig config = TweenConfigs[i];

				GoTweenConfig squashTweenConfig = new GoTweenConfig();
				squashTweenConfig.setEaseType(config.SquashEaseType);
				squashTweenConfig.scale(new Vector3(1f, 0f, 1f));
				// The sprite changes while the icon is flattened to zero height, so the swap is
				// hidden and the expand tween that follows reveals the new icon.
				squashTweenConfig.onComplete(t => 
					{
						// The comparison is by reference, so any entry that is the same instance
						// as the last one also shows finalOutcome. Every other squash draws a new
						// random outcome.
						SetToOutcome( (config==finalTweenConfig) ? finalOutcome : exploreTable.GenerateRandomOutcome() );
						ExploreIconSound.PlayOneShot();
					} );
				GoTween squashTween = new GoTween(this.transform, config.SquashDuration, squashTweenConfig);
				_exploreTweenChain.append(squashTween);

				GoTweenConfig expandTweenConfig = new GoTweenConfig();
				expandTweenConfig.setEaseType(config.ExpandEaseType);
				expandTweenConfig.scale(Vector3.one);
				GoTween expandTween = new GoTween(this.transform, config.ExpandDuration, expandTweenConfig);
				_exploreTweenChain.append(expandTween);
			}
		}

		private void OnExploreTweenComplete(AbstractGoTween obj)
		{
			_exploreTweenComplete = true;
			// Releases the transaction that was accepted in Init.
			_exploreBeginTransaction.Complete();
		}

		protected override bool ShouldStartHideTween()
		{
			// The icon stays up until the explore chain has finished, on top of the base class
			// conditions.
			return _exploreTweenComplete && base.ShouldStartHideTween();
		}

		protected override void OnShowTweenComplete(AbstractGoTween tween)
		{
			base.OnShowTweenComplete(tween);
			SimpleTransaction trans = SimpleTransaction.Create(_exploreTweenChain.play);
			Message.PrepareToStartExplore.Send(_hero, trans, LogTag.GameplayVisualization);
			// If no listener accepted the transaction, nothing else would complete it, so it is
			// accepted and completed here and the chain plays at once.
			if (!trans.Accepted)
			{
				trans.AcceptAndComplete();
			}
		}

		private void SetToOutcome(ExploreOutcome exploreOutcome)
		{
			String iconSpriteName = String.Empty;
			switch (exploreOutcome)
			{
				case ExploreOutcome.Nothing:
					iconSpriteName = NothingSpriteName;
					break;
				case ExploreOutcome.Bane:
					iconSpriteName = BaneSpriteName;
					break;
				case ExploreOutcome.GoldSmall:
				case ExploreOutcome.GoldMedium:
				case ExploreOutcome.GoldLarge:
					iconSpriteName = GoldSpriteName;
					break;
				case ExploreOutcome.MagicSmall:
				case ExploreOutcome.MagicMedium:
				case ExploreOutcome.MagicLarge:
					iconSpriteName = MagicSpriteName;
					break;
				case ExploreOutcome.Treasure:
					iconSpriteName = TreasureSpriteName;
					break;
				case ExploreOutcome.Follower:
					iconSpriteName = FollowerSpriteName;
					break;
				case ExploreOutcome.SpiritStone:
					iconSpriteName = SpiritStoneSpriteName;
					break;
				case ExploreOutcome.Portal:
					iconSpriteName = PortalSpriteName;
					break;
			}

			// Outcomes with no case here, and unset sprite names, leave the current sprite as it
			// is.
			if (!string.IsNullOrEmpty(iconSpriteName) && !iconSpriteName.Equals(String.Empty))
			{
				IconSprite.spriteName = iconSpriteName;
			}
		}
	}
}
