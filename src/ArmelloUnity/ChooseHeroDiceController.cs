/*
 * Lets the local player cycle through the dice available to them before a game.
 * ConfigureAvailableDice rebuilds the list, selects the first die, and only with more than one die
 * shows the panel and hooks its button. Each change, from the button or the controller bumpers,
 * goes through ResetSelectedDice, which updates the button sprite and name label and sends the
 * chosen die id in the pre-game config, then plays a grow-and-shrink tween on the chosen die
 * sprite.
 */
using System.Collections.Generic;
using InControl;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class ChooseHeroDiceController : MonoBehaviour
	{
		public float GrowScaleAmount = 1.25f;
		public UIPanel Panel;
		public UIButton ChooseNextSetButton;
		public UISprite ChosenDiceSprite;
		public UILabel ChosenDiceNameLabel;

		public TweenConfig ChooseDiceGrowConfig = new TweenConfig(0.25f, GoEaseType.CubicOut);
		public TweenConfig ChooseDiceShrinkConfig = new TweenConfig(0.10f, GoEaseType.CubicIn);

		private List<DieAsset> _availableDice = new List<DieAsset>();
		private int _selectedDiceIndex;

		private EventDelegate _onChooseNextDiceSet;
		private GoTweenFlow _diceChosenFlow;
		private GoTweenConfig _growTweenConfig;
		private GoTweenConfig _shrinkTweenConfig;

		void Awake()
		{
			// One instance is kept so EventDelegate.Remove can match the delegate that Add
			// attached.
			_onChooseNextDiceSet = new EventDelegate(OnChooseNextDiceSetPressed);

			// Built once here: the grow tween scales up to GrowScaleAmount, the shrink tween
			// returns to scale 1.
			_growTweenConfig = ChooseDiceGrowConfig.MakeGoTweenConfig();
			_growTweenConfig.addTweenProperty(new ScaleTweenProperty(Vector3.one * GrowScaleAmount));
			
			_shrinkTweenConfig = ChooseDiceShrinkConfig.MakeGoTweenConfig();
			_shrinkTweenConfig.addTweenProperty(new ScaleTweenProperty(Vector3.one));
		}

		void Start()
		{
			// Start inactive so it doesn't pop in for a frame
			gameObject.SetActive(false);
		}

		void Update()
		{
			if (MonoBehaviourSingleton<InputController>.Instance.IsController)
			{
				if (HasSelectableDice)
				{
					PlayerOneAxisAction bumperAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Bumpers;
					// Negative bumper steps back, positive steps forward, only when there is more
					// than one die.
					if (bumperAction.WasPressed)
					{
						if (bumperAction.Value < 0)
						{
							OnChoosePreviousDiceSetPressed();
						}
						else if (bumperAction.Value > 0)
						{
							OnChooseNextDiceSetPressed();
						}
					}
				}
			}
		}

		public void ConfigureControllerIcons()
		{
			if (HasSelectableDice)
			{
				MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.UI_HERO_SELECT_CHANGE_DICE, "Bumpers");
			}
		}

		/// <summary>
		/// Needs at least one available die, since ResetSelectedDice reads index 0.
		/// </summary>
		public void ConfigureAvailableDice()
		{
			_availableDice = new List<DieAsset>();

			IEnumerable<DieAsset> dieAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<DieAsset>();
			foreach (DieAsset asset in dieAssets)
			{
				if (asset.IsAvailableToLocalPlayer)
				{
					_availableDice.Add(asset);
				}
			}

			_selectedDiceIndex = 0;
			ResetSelectedDice();

			if (HasSelectableDice)
			{
				Panel.alpha = 1;
				EventDelegate.Add(ChooseNextSetButton.onClick, _onChooseNextDiceSet);
			}
			else
			{
				Panel.alpha = 0;
				EventDelegate.Remove(ChooseNextSetButton.onClick, _onChooseNextDiceSet);
			}
		}

		public bool HasSelectableDice
		{
			get
			{
				// A single die gives nothing to switch between, so more than one is required.
				return _availableDice != null && _availableDice.Count > 1;
			}
		}

		private void ResetSelectedDice()
		{
			DieAsset asset = _availableDice[_selectedDiceIndex];
			ChooseNextSetButton.normalSprite = asset.HeroSelectSpriteName;
			ChosenDiceNameLabel.text = asset.LocalizedName;

			// Each change of selection is written to the local player's config and sent straight
			// away.
			Game.Instance.LocalPlayer.PreGameConfig.ChosenDieId = asset.AssetId;
			MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.SendPreGameConfig();
		}

		private void OnChooseNextDiceSetPressed()
		{
			_selectedDiceIndex++;
			// Wraps to the first die, e.g. with 3 dice, index 2 goes to 0.
			if (_selectedDiceIndex >= _availableDice.Count)
			{
				_selectedDiceIndex = 0;
			}

			ResetSelectedDice();
			RunNewSetChosenTween();
		}

		private void OnChoosePreviousDiceSetPressed()
		{
			_selectedDiceIndex--;
			if (_selectedDiceIndex < 0)
			{
				// Wraps to the last die, e.g. with 3 dice, index 0 goes to 2.
				_selectedDiceIndex = _availableDice.Count - 1;
			}

			ResetSelectedDice();
			RunNewSetChosenTween();
		}

		private void RunNewSetChosenTween()
		{
			// Stopping the earlier flow and tweens keeps rapid presses from stacking scale changes
			// on the sprite.
			if (_diceChosenFlow != null)
			{
				_diceChosenFlow.destroy();
			}

			Go.killAllTweensWithTarget(ChosenDiceSprite.transform);
			_diceChosenFlow = new GoTweenFlow();
			_diceChosenFlow.insert(0, Go.to(ChosenDiceSprite.transform, ChooseDiceGrowConfig.Duration, _growTweenConfig));
			// The shrink starts when the grow ends; with the default configs it grows for 0.25 s
			// and shrinks for 0.10 s.
			_diceChosenFlow.insert(ChooseDiceGrowConfig.Duration, Go.to(ChosenDiceSprite.transform, ChooseDiceShrinkConfig.Duration, _shrinkTweenConfig));
			_diceChosenFlow.play();
		}
	}
}
