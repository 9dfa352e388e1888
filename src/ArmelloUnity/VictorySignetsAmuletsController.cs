/*
 * Shows the victory screen's progress panel for the next signet or amulet unlock and builds its
 * entrance animation. Awake hides the panel, slider and progress label.
 * ConfigurePanelWithLoadoutItem fills the labels and sprites from the item and decides whether an
 * unlock should play. PreparePresentationTweens then turns that shared state into one tween chain,
 * which the caller starts. The amounts must be set before configuring, since they drive the
 * slider, the label and the unlock decision.
 */
using UnityEngine;
using System;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class VictorySignetsAmuletsController : MonoBehaviour
	{
		#region Messages
		/// <summary>
		/// Empty message types dispatched through the static IMessage callbacks, so audio or other
		/// listeners can react to the animation steps without holding a reference to this
		/// controller.
		/// </summary>
		public class Message
		{
			public class ProgressBarAnimStarted : IMessage<ProgressBarAnimStarted> 
			{
			}

			public class ProgressBarAnimFinished : IMessage<ProgressBarAnimFinished> 
			{
			}

			public class AmuletUnlocked : IMessage<AmuletUnlocked> 
			{
			}

			public class SignetUnlocked : IMessage<SignetUnlocked> 
			{
			}
		}
		#endregion

		public UIPanel Panel;
		public UISprite NextUnlockedSprite;
		public UILabel NextSignetAmuletNameLabel;
		public UILabel ProgressLabel;
		public UISlider UnlockProgressSlider;
		public UILabel UnlockProgressInstructionLabel;
		public UISprite LockedIconSprite;

		/// <summary>
		/// Set by ConfigurePanelWithLoadoutItem and read when the tween chain is built, so
		/// configuring must come first.
		/// </summary>
		bool _includeUnlockAnimation;
		bool _amulet;

		public UIParticleSystemController[] UnlockParticleControllers;

		public float DelayBeforeSliderUpdate = 2.0f;
		public TweenConfig ScaleTweenConfig = new TweenConfig(0.25f, GoEaseType.BounceOut);
		public TweenConfig SliderTweenConfig = new TweenConfig(0.25f, GoEaseType.BounceInOut);

		public int PreviousAmount {get; set;}
		public int CurrentAmount {get; set;}
		public int TotalAmount {get; set;}

		void Awake()
		{
			// The panel starts almost invisible because the first tween in the presentation chain
			// scales it up to Vector3.one.
			Panel.transform.localScale = Vector3.one * 0.0001f;
			UnlockProgressSlider.value = 0;
			ProgressLabel.alpha = 0;
		}

		/// <summary>
		/// PreviousAmount and CurrentAmount must already be set, because they decide the slider's
		/// start value, the progress text and whether the unlock animation plays.
		/// </summary>
		public void ConfigurePanelWithLoadoutItem(LoadoutItemAsset loadoutItem, PlayerGameplayRecord gameplayRecord, bool amulet)
		{
			_amulet = amulet;

			NextSignetAmuletNameLabel.text = loadoutItem.LocalizedName;
			bool isLocked = loadoutItem.IsLockedForLocalPlayer(gameplayRecord.ClanAssetId);

			// The item counts as just unlocked when it is no longer locked but progress grew. The
			// lock icon is still shown here so the tween chain can shrink it away.
			if(!isLocked && PreviousAmount < CurrentAmount)
			{
				LockedIconSprite.enabled = true;
				_includeUnlockAnimation = true;
			}
			else 
			{
				LockedIconSprite.enabled = isLocked;
				_includeUnlockAnimation = false;
			}

			NextUnlockedSprite.atlas = loadoutItem.SpriteAtlas;
			NextUnlockedSprite.spriteName = loadoutItem.Sprite;

			// For example, PreviousAmount 3, CurrentAmount 5 and UnlockCount 5 give the text
			// "5/5". The slider starts at 3/5 = 0.6.
			ProgressLabel.text = string.Format("{0}/{1}", CurrentAmount, loadoutItem.LoadoutItemData.UnlockCount);
			TotalAmount = loadoutItem.LoadoutItemData.UnlockCount;
			UnlockProgressSlider.value = (float)PreviousAmount / (float)TotalAmount;

			ClanAsset clanAsset = GameDatabaseManager.Instance.GetClanAsset(gameplayRecord.ClanAssetId);
			// The localized template has its <clan> and <unlock_count> placeholders filled from
			// the clan asset and the item's unlock count.
			string instructionText = StringTable.Instance.GetText(GetStringKeyForUnlockType(loadoutItem.LoadoutItemData.UnlockType));
			instructionText = instructionText.Replace("<clan>", clanAsset.LocalizedName);
			instructionText = instructionText.Replace("<unlock_count>", loadoutItem.LoadoutItemData.UnlockCount.ToString());
			UnlockProgressInstructionLabel.text = instructionText;
		}

		/// <summary>
		/// Call after ConfigurePanelWithLoadoutItem. The returned chain removes itself once
		/// complete.
		/// </summary>
		public GoTweenChain PreparePresentationTweens()
		{
			GoTweenChain tc = new GoTweenChain();
			tc.autoRemoveOnComplete = true;

			tc.append(new GoTween(Panel.transform, ScaleTweenConfig.Duration, new GoTweenConfig()
				.addTweenProperty(new ScaleTweenProperty(Vector3.one)).setEaseType(ScaleTweenConfig.EaseType)
			));

			float newSliderValue = (float)CurrentAmount / (float)TotalAmount;

			// The slider, lock-icon and particle steps are only added when progress actually
			// moved. With equal amounts the unlock animation is skipped even if
			// _includeUnlockAnimation is set.
			if(!Mathf.Approximately(newSliderValue, UnlockProgressSlider.value))
			{
				tc.appendDelay(DelayBeforeSliderUpdate);
				tc.append(new GoTween(UnlockProgressSlider, SliderTweenConfig.Duration, new GoTweenConfig()
					.addTweenProperty(new FloatTweenProperty("value", newSliderValue)).setEaseType(SliderTweenConfig.EaseType)
					.onBegin(_StartSliderAudio)
					.onComplete(_EndSliderAudio)
				));

				if(_includeUnlockAnimation)
				{
					// Shrinks the lock icon. The unlock message fires as this tween begins, and
					// the callback passed with it plays the particles.
					tc.append(new GoTween(LockedIconSprite.transform, ScaleTweenConfig.Duration, new GoTweenConfig()
						.addTweenProperty(new ScaleTweenProperty(Vector3.one * 0.001f)).setEaseType(ScaleTweenConfig.EaseType)
						.onBegin(_HandleItemUnlocked),
						tween =>
						{
							OnUnlockedAfterSlider();
						}
					));
				}
			}
			
			// The progress label fades in last, after any slider and unlock steps.
			tc.append(new GoTween(ProgressLabel, ScaleTweenConfig.Duration, new GoTweenConfig()
				.addTweenProperty(new FloatTweenProperty("alpha", 1)).setEaseType(ScaleTweenConfig.EaseType)
			));

			return tc;
		}

		void _HandleItemUnlocked(AbstractGoTween obj)
		{
			if(_amulet)
			{
				Message.AmuletUnlocked.Send();
			}
			else 
			{
				Message.SignetUnlocked.Send();
			}

		}

		void _EndSliderAudio(AbstractGoTween obj)
		{
			Message.ProgressBarAnimFinished.Send();
		}

		void _StartSliderAudio(AbstractGoTween obj)
		{
			Message.ProgressBarAnimStarted.Send();
		}

		void OnUnlockedAfterSlider()
		{
			for(int i = 0; i < UnlockParticleControllers.Length; i++)
			{
				UnlockParticleControllers[i].Play();
			}
		}

		/// <summary>
		/// Maps each listed unlock type to its string-table key. Any other value yields null.
		/// </summary>
		string GetStringKeyForUnlockType(LoadoutItemUnlockType unlockType)
		{
			switch(unlockType)
			{
				case LoadoutItemUnlockType.GamesCompletedWithClan: return "VICTORY_SCREEN_GAMESCOMPLETEDWITHCLAN";
				case LoadoutItemUnlockType.WinsWithClan: return "VICTORY_SCREEN_WINSWITHCLAN";
				case LoadoutItemUnlockType.WinsWithCombat: return "VICTORY_SCREEN_WINSWITHCOMBAT";
				case LoadoutItemUnlockType.WinsWithPrestige: return "VICTORY_SCREEN_WINSWITHPRESTIGE";
				case LoadoutItemUnlockType.WinsWithRot: return "VICTORY_SCREEN_WINSWITHROT";
				case LoadoutItemUnlockType.WinsWithSpiritStones: return "VICTORY_SCREEN_WINSWITHSPIRITSTONES";
			}

			return null;
		}
	}
}
