/*
 * Decides at startup whether to show a hardware warning screen or go straight on to the next scene
 * in build order. Awake compares the current spec with the minimum in four areas. Only a BelowSpec
 * result in at least one area fills the current, minimum and recommended labels and hooks up the
 * two buttons; otherwise the next scene loads at once. On the warning path nothing more happens
 * until a button is pressed: Accept loads that same next scene and Quit closes the app.
 */
using UnityEngine;

using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/**
	 * This static gate verifies the player's hardware setup. If it meets the min spec,
	 * the player proceeds onto the next scene. Otherwise, the user is warned that they
	 * may experience performance issues or game loading issues.
	 */
	class MinSpecGate : MonoBehaviour
	{
		public UIButton AcceptButton;
		public UIButton QuitButton;
		public UILabel CurrentSpecOSLabel;
		public UILabel CurrentSpecProcessorLabel;
		public UILabel CurrentSpecSystemMemoryLabel;
		public UILabel CurrentSpecGraphicsMemoryLabel;
		public UILabel MinSpecOSLabel;
		public UILabel MinSpecProcessorLabel;
		public UILabel MinSpecSystemMemoryLabel;
		public UILabel MinSpecGraphicsMemoryLabel;
		public UILabel RecommendedSpecOSLabel;
		public UILabel RecommendedSpecProcessorLabel;
		public UILabel RecommendedSpecSystemMemoryLabel;
		public UILabel RecommendedSpecGraphicsMemoryLabel;
		public Color BelowSpecColor = Color.red;
		public Color MeetsSpecColor = Color.green;
		public Color UndetectedColor = Color.white;

		private void Awake()
		{
			OptionsController optionsController = MonoBehaviourSingleton<OptionsController>.Instance;

			SystemRequirementsAsset.Spec currentSpec = optionsController.CurrentSpec;
			SystemRequirementsAsset.Spec minSpec = optionsController.MinSpec;
			SystemRequirementsAsset.Spec.CompareResult osResult = currentSpec.CompareOS(minSpec);
			SystemRequirementsAsset.Spec.CompareResult processorResult = currentSpec.CompareProcessor(minSpec);
			SystemRequirementsAsset.Spec.CompareResult systemMemoryResult = currentSpec.CompareSystemMemory(minSpec);
			SystemRequirementsAsset.Spec.CompareResult graphicsMemoryResult = currentSpec.CompareGraphicsMemory(minSpec);

			// Undetected counts as passing, so an area the machine reports nothing about never
			// holds the player on this screen.
			if (!MeetsSpec(osResult) || !MeetsSpec(processorResult) || !MeetsSpec(systemMemoryResult) || !MeetsSpec(graphicsMemoryResult))
			{
				// Only the current-spec labels get colours; the minimum and recommended rows keep
				// whatever colour the scene gives them.
				SystemRequirementsAsset.Spec recommendedSpec = optionsController.RecommendedSpec;
				CurrentSpecOSLabel.text = currentSpec.OSVersionString;
				CurrentSpecOSLabel.color = GetTextColor(osResult);
				CurrentSpecProcessorLabel.text = currentSpec.ProcessorString;
				CurrentSpecProcessorLabel.color = GetTextColor(processorResult);
				// Memory is shown as amount and unit joined by a space, so 8 and GB give "8 GB".
				CurrentSpecSystemMemoryLabel.text = string.Format("{0} {1}", currentSpec.SystemMemory, currentSpec.SystemMemoryUnits);
				CurrentSpecSystemMemoryLabel.color = GetTextColor(systemMemoryResult);
				CurrentSpecGraphicsMemoryLabel.text = string.Format("{0} {1}", currentSpec.GraphicsMemory, currentSpec.GraphicsMemoryUnits);
				CurrentSpecGraphicsMemoryLabel.color = GetTextColor(graphicsMemoryResult);
				MinSpecOSLabel.text = minSpec.OSVersionString;
				MinSpecProcessorLabel.text = minSpec.ProcessorString;
				MinSpecSystemMemoryLabel.text = string.Format("{0} {1}", minSpec.SystemMemory, minSpec.SystemMemoryUnits);
				MinSpecGraphicsMemoryLabel.text = string.Format("{0} {1}", minSpec.GraphicsMemory, minSpec.GraphicsMemoryUnits);
				RecommendedSpecOSLabel.text = recommendedSpec.OSVersionString;
				RecommendedSpecProcessorLabel.text = recommendedSpec.ProcessorString;
				RecommendedSpecSystemMemoryLabel.text = string.Format("{0} {1}", recommendedSpec.SystemMemory, recommendedSpec.SystemMemoryUnits);
				RecommendedSpecGraphicsMemoryLabel.text = string.Format("{0} {1}", recommendedSpec.GraphicsMemory, recommendedSpec.GraphicsMemoryUnits);

				// Handlers are added only on the warning path, once per Awake; NGUI's Get adds the
				// listener component to the button object if it lacks one.
				UIEventListener.Get(AcceptButton.gameObject).onClick += OnAcceptButton;
				UIEventListener.Get(QuitButton.gameObject).onClick += OnQuitButton;
			}
			else
			{
				LoadNextLevel();
			}
		}

		private void OnAcceptButton(GameObject go)
		{
			LoadNextLevel();
		}

		private void OnQuitButton(GameObject go)
		{
			App.Instance.Quit();
		}

		private void LoadNextLevel()
		{
			// Loads by build index, so this scene must be directly followed by the scene to enter;
			// from index 2 the next load is index 3.
			UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevel + 1);
		}

		private bool MeetsSpec(SystemRequirementsAsset.Spec.CompareResult compareResult)
		{
			// since undetected I'm assuming it meets the min spec since the target hard wait doesn't report this info
			return compareResult != SystemRequirementsAsset.Spec.CompareResult.BelowSpec; 
		}

		private Color GetTextColor(SystemRequirementsAsset.Spec.CompareResult compareResult)
		{
			// EqualsSpec and AboveSpec share the passing colour; Undetected and any unlisted value
			// fall through to the neutral colour.
			switch (compareResult)
			{
				case SystemRequirementsAsset.Spec.CompareResult.BelowSpec:
					return BelowSpecColor;
				case SystemRequirementsAsset.Spec.CompareResult.EqualsSpec:
				case SystemRequirementsAsset.Spec.CompareResult.AboveSpec:
					return MeetsSpecColor;
				case SystemRequirementsAsset.Spec.CompareResult.Undetected:
				default:
					return UndetectedColor;
			}
		}
	}
}
