/*
 * One entry in the game guide's list: it holds the page index it opens, forwards clicks to the
 * scene's GameGuideState, and marks itself selected by swapping its button sprites. Awake caches
 * the original sprites so that SetActive(false) can put them back.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class GameGuideListItem : MonoBehaviour
	{
		[HideInInspector]
		public int GuideIndex;
		private GameGuideState _gameGuide;
		private UIButton _button;

		private string _normalSpriteName;
		private string _hoverSpriteName;

       	void Awake()
       	{
			_gameGuide = Find.SceneObject<GameGuideState>();
			_button = GetComponentInChildren<UIButton>();

			_normalSpriteName = _button.normalSprite;
			_hoverSpriteName = _button.hoverSprite;
		}

		public void ShowGuidePage()
		{
			_gameGuide.ShowPage(GuideIndex);
		}

		public void SetActive(bool active)
		{
			if(active)
			{
				// Both normal and hover show the pressed sprite, so the entry stays highlighted
				// whether or not the pointer is over it.
				_button.normalSprite = _button.pressedSprite;
				_button.hoverSprite = _button.pressedSprite;
				_button.SetState(UIButtonColor.State.Hover, true);
			}
			else
			{
				_button.normalSprite = _normalSpriteName;
				_button.hoverSprite = _hoverSpriteName;
			}
		}
	}
}
