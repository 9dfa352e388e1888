/*
 * Drives the game guide screen. Awake builds one list entry per GameGuidePageAsset, and ShowPage
 * rebuilds the page area from the chosen asset's localized body text, split on newlines into parts
 * that become either atlas sprites or copies of FirstBodyLabel. These are stacked downward and
 * kept in _pageWidgets, which the next ShowPage destroys. StateEnter scales the panel in,
 * registers navigation icons and opens page 0; StateExit scales it out and deactivates it. Update
 * handles controller stepping between pages and scrolling within the current page.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using InControl;

namespace RaldeRa.ArmelloUnity
{
	public class GameGuideState : UIState
	{
		private UIShowHidePoseTween _uiOffscreenTween;
		
		public UIPanel       ScrollPanel;
		public UIScrollView  CurrentPageScrollView;
		public UIProgressBar CurrentPageScrollBar;
		/// <summary>
		/// Height of the current page's laid-out content, read from the scroll view's bounds at the
		/// end of ShowPage; Update compares it with the visible height to decide whether page
		/// scrolling applies.
		/// </summary>
		private float        _currentPageContentSize;

		public GameGuideListItem    ListItemPrefab;
		public GameObject           List;
		public GameObject           PageContainer;
		public UILabel              PageTitle;
		public UILabel              FirstBodyLabel;
		public UISprite             FirstBodySprite;

		public FMODAudioEvent ShowHideAudio;
		public FMODAudioEvent TraverseItemSound;
		public FMODAudioEvent BackPressed;
		
		private GameGuidePageController[] _pageControllers;
		private GameGuideListItem[] _listItems;
		/// <summary>
		/// Index into both _pageAssets and _listItems of the page on show; only ShowPage sets it.
		/// </summary>
		private int _currentGuideIndex;
		
        private GameGuidePageAsset[] _pageAssets;

		public float TweenDuration = 0.2f;
    	public GoEaseType EaseInType = GoEaseType.SineIn;
    	public GoEaseType EaseOutType = GoEaseType.SineOut;
    	public float GuideEntryLineHeight = 30.0f;
    	public float PageScrollMovement = 5.0f;

    	/// <summary>
    	/// Widgets created for the page on show; ShowPage destroys and clears them before building
    	/// the next page.
    	/// </summary>
    	private List<UIWidget> _pageWidgets = new List<UIWidget>();

		void Awake()
		{
			base.Awake();

			_pageAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<GameGuidePageAsset>();

			_listItems = new GameGuideListItem[_pageAssets.Length];

			for(int i = 0; i < _pageAssets.Length; i++)
			{
				// Entries are spaced one unit less than GuideEntryLineHeight; with the default 30,
				// entry 3 gets yOffset 29 * 3 = 87 and sits at y = -87.
				int yOffset = Mathf.RoundToInt(GuideEntryLineHeight - 1) * i;

				var asset = _pageAssets[i];

				var item = Instantiate(ListItemPrefab);
				item.transform.parent = List.transform;
				item.GetComponentInChildren<UILabel>().text = asset.TitleText;
				item.transform.localPosition = new Vector3(0, -yOffset, 0);
				item.transform.localScale = new Vector3(1, 1, 1);
				item.GuideIndex = i;
				item.name = ListItemPrefab.name + i;

				_listItems[i] = item;
			}

			// The guide starts shrunk almost to nothing with its children inactive, hidden until
			// StateEnter activates and scales it up.
			transform.localScale = 0.0001f * Vector3.one;

			foreach(Transform childTransform in transform)
			{
				childTransform.gameObject.SetActive(false);
			}
		}

		void Update()
		{
			if(InputController.Instance.IsController)
			{
				var leftStick = InputController.Instance.CurrentActions.LeftStick;
				var dPad = InputController.Instance.CurrentActions.DPad;
				if(leftStick.WasPressedOrRepeated || dPad.WasPressedOrRepeated)
				{
					float scrollAmount = 0;

					// Up moves only when not on the first page and down only when not on the last;
					// at either end scrollAmount stays 0, so the list does not scroll.
					if((leftStick.Up || dPad.Up) && _currentGuideIndex > 0)
					{
						TraverseItemSound.PlayOneShot();
						OnGameGuidePrevButtonSelect(null);
						scrollAmount = GuideEntryLineHeight + 2;
					}
					else if(leftStick.Down || dPad.Down)
					{
						if(_currentGuideIndex < _pageAssets.Length - 1)
						{
							TraverseItemSound.PlayOneShot();
							OnGameGuideNextButtonSelect(null);
							scrollAmount = -GuideEntryLineHeight - 2;
						}
					}

					// If the newly selected entry lies outside the list's visible area, the list
					// scrolls by 1.8 times the step; with line height 30, moving down gives
					// scrollAmount -32 and a relative move of (0, 57.6, 0).
					var currentListItem = _listItems[_currentGuideIndex];
					var widget = currentListItem.GetComponent<UIWidget>();
					if(!widget.isVisible)
					{
						var scrollView = ScrollPanel.GetComponent<UIScrollView>();
						scrollView.MoveRelative(Vector3.down * scrollAmount * 1.8f);
					}
				}
				// Page scrolling applies only when the content is taller than the visible height,
				// finalClipRegion.w.
				if (_currentPageContentSize > (CurrentPageScrollView.panel.finalClipRegion.w))
				{
				    float scrollAmount = InputController.Instance.CurrentActions.ScrollGameGuidePage.Value;
					if (scrollAmount > 0)
					{
						// Positive input moves by value * PageScrollMovement * unscaled frame
						// time, so it works while game time is paused; the cap of
						// -finalClipRegion.y stops the move at the top. For example, value 1,
						// movement 5 and a 0.02 s frame give 0.1.
						scrollAmount = Mathf.Min ((scrollAmount * PageScrollMovement) * Time.unscaledDeltaTime, (-CurrentPageScrollView.panel.finalClipRegion.y));
					} 
					else if (scrollAmount < 0)
					{
						scrollAmount = (scrollAmount * PageScrollMovement) * Time.unscaledDeltaTime;
						// newRelative is how far down the view's bottom edge would reach after the
						// move; past the content end, the move is clamped to land there. Example:
						// y -150, height 300, content 500, step -60 gives |-150 - 300 - 60| = 510
						// > 500, so scrollAmount becomes -(-150 + 200) = -50.
						var newRelative = Mathf.Abs(CurrentPageScrollView.panel.finalClipRegion.y - CurrentPageScrollView.panel.finalClipRegion.w + scrollAmount);
						if (newRelative > _currentPageContentSize)
						{
							var height = _currentPageContentSize - CurrentPageScrollView.panel.finalClipRegion.w;
							scrollAmount = -(CurrentPageScrollView.panel.finalClipRegion.y + height);
						}
					}
					CurrentPageScrollView.MoveRelative(Vector3.down * scrollAmount);
				}
			}
		}

		public override void StateEnter()
		{
			base.StateEnter();

			foreach(Transform childTransform in transform)
			{
				childTransform.gameObject.SetActive(true);
			}

			// Stops a running exit tween whose completion would otherwise deactivate the guide
			// after it has been shown again.
			Go.killAllTweensWithTarget(transform);

			gameObject.SetActive(true);
			// Grows from 0.001 to full scale over TweenDuration, independent of time scale.
			transform.localScale = 0.001f * Vector3.one;
			Go.to(transform, TweenDuration, new GoTweenConfig()
        	                            .scale(1)
        	                            .setEaseType(EaseInType)
        	                            .setUpdateType(GoUpdateType.TimeScaleIndependentUpdate)
        	                            );

			// These navigation entries are removed again by ClearIcons in StateExit.
			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(RaldeRa.UnityCommon.StringTable.Strings.UI_BACK, "Back", null, OnGameGuideExitButtonSelect);

			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(
                RaldeRa.UnityCommon.StringTable.Strings.GAME_GUIDE_CONTROL, "ScrollGameGuidePage", 
                null, null);

			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(
                RaldeRa.UnityCommon.StringTable.Strings.GAME_GUIDE_CHANGE_PAGE, "LeftStickVertical", 
                null, null);

			ShowPage(0);
		}

		public override void StateExit()
		{
			base.StateExit();

			Go.killAllTweensWithTarget(transform);
			// Children and the object are deactivated only when the shrink finishes, so the
			// scale-out stays visible.
			Go.to(transform, TweenDuration, new GoTweenConfig()
        	                            .scale(0)
        	                            .setEaseType(EaseOutType)
        	                            .onComplete(t =>
        	                            {
        	                            	foreach(Transform childTransform in transform)
        	                            	{
        	                            		childTransform.gameObject.SetActive(false);
        	                            	}

        	                            	gameObject.SetActive(false);
        	                            })
        	                            .setUpdateType(GoUpdateType.TimeScaleIndependentUpdate)
        	                            );

			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();
			ShowHideAudio.PlayOneShot();
		}

        public void OnGameGuideExitButtonSelect()
        {
			BackPressed.PlayOneShot();
            OverlayUI.Instance.StateMachine.ChangeState<PauseMenuState>();
        }

        /// <summary>
        /// Prev and Next do no range check; callers must keep the new index between 0 and the page
        /// count minus 1, as Update does before calling.
        /// </summary>
        public void OnGameGuidePrevButtonSelect(GameObject go)
        {
            ShowPage(_currentGuideIndex - 1);
        }

        public void OnGameGuideNextButtonSelect(GameObject go)
        {
            ShowPage(_currentGuideIndex + 1);
        }

		public void ShowPage(int guideIndex)
		{
            ShowHideAudio.PlayOneShot();

			_currentGuideIndex = guideIndex;

			// Called here and again after layout, so the new page is both built and shown from the
			// scroll view's start position.
			CurrentPageScrollView.ResetPosition();

			foreach(var pageWidget in _pageWidgets)
			{
				Destroy(pageWidget.gameObject);
			}
			_pageWidgets.Clear();
			
			// All entries are reset before the chosen one is marked, so exactly one entry stays
			// highlighted.
			foreach(var listItem in _listItems)
			{
				listItem.SetActive(false);
			}
			_listItems[guideIndex].SetActive(true);
			
			var page = _pageAssets[guideIndex];

			// The template label and sprite stay hidden; they serve only as Instantiate sources
			// and as the layout start position.
			FirstBodyLabel.gameObject.SetActive(false);
			FirstBodySprite.gameObject.SetActive(false);

			// Layout cursor: each added widget is placed here and the cursor then moves down by
			// that widget's height.
			var position = FirstBodyLabel.transform.localPosition;

			var bodyText = MonoBehaviourSingleton<StringTable>.Instance.GetText(page.BodyText);

			// The capturing group makes Regex.Split keep separators, one "\n" element per run of
			// newlines; "A\n\nB" becomes "A", "\n", "B".
			List<string> entryParts = new List<string>(Regex.Split(bodyText, "(\\n){1,}"));

			if(page.AppendBuffAssets)
			{
				var buffAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<BuffAsset>();
				
				// set up sorted list by name
				SortedList<string, BuffAsset> buffInfos = new SortedList<string, BuffAsset>();
				foreach(var buffAsset in buffAssets)
				{
					switch(buffAsset.BuffType)
					{
					case BuffType.SpecialStatus:
						// Scarcasting statuses are left out, and buff types not listed in this
						// switch add nothing.
						if(buffAsset.SpecialStatus.SpecialStatusConfig.Type != SpecialStatusType.Scarcasting)
						{
							buffInfos.Add(buffAsset.SpecialStatus.LocalizedName, buffAsset);
						}
						break;
					case BuffType.CardType:
						buffInfos.Add(buffAsset.CardType.ToLocalizedString(), buffAsset);
						break;
					case BuffType.ClanGrounds:
						buffInfos.Add(MonoBehaviourSingleton<StringTable>.Instance.GetText("TOOLTIP_BUFFICONCLANGROUNDS_HEADINGTEXT"), buffAsset);
						break;
					case BuffType.Bounty:
						buffInfos.Add(MonoBehaviourSingleton<StringTable>.Instance.GetText("TOOLTIP_BUFFICONBOUNTY_HEADINGTEXT"), buffAsset);
						break;
					}
				}

				foreach(var pair in buffInfos)
				{
					string name = pair.Key;
					BuffAsset buffAsset = pair.Value;
					// Each buff appends two newline parts, a sprite marker, a newline and then a
					// "[b]Name:[/b] body" text part for the layout loop below.
					entryParts.Add("\n");
					entryParts.Add("\n");
					entryParts.Add(string.Format("<sprite_name_{0}>", buffAsset.BuffSprite));
					entryParts.Add("\n");

					
					string entry = string.Format("[b]{0}:[/b] {1}", name, MonoBehaviourSingleton<StringTable>.Instance.GetText(buffAsset.ToolTipAsset.BodyText));
					entryParts.Add(entry);
				}
			}

			for(int i = 0; i < entryParts.Count; i++)
			{
				string part = entryParts [i];
				bool shouldContinue = false;
				 //Sprites
				Match match = Regex.Match(part, @"<sprite_name_(.*)>");
				if (match.Success) {
					string spriteName = null;
					if(match.Groups.Count > 1)
					{
						spriteName = match.Groups[1].Value;
						position = AddSpriteToGuidePage(spriteName, position);
					}
					shouldContinue = true;
				}
				else
				{
					//Sprites
					match = Regex.Match(part, @"sprite[0-9]{1,}");
					if (match.Success) {
						var mappedSpriteName = SpriteNameForSpriteCode(match.Value);
	
						if (mappedSpriteName != null && mappedSpriteName.Length > 0) {
							position = AddSpriteToGuidePage(mappedSpriteName, position);
						} else {
							// image not found, skip the following part
							i++;
						}
						shouldContinue = true;
					}
				}
				if(!shouldContinue)
				{
					position = AddBodyTextStringToGuidePage(part, position);
				}

				_currentPageContentSize += Mathf.Abs(position.y);
			}

			PageTitle.text = page.TitleText;

			CurrentPageScrollView.ResetPosition();
			CurrentPageScrollBar.value = 0;
			// The content size comes from the scroll view's bounds once every widget is placed,
			// replacing the sum built in the loop.
			_currentPageContentSize = CurrentPageScrollView.bounds.size.y;
		}

		/// <summary>
		/// Clones the template label with trimmed text at the cursor and returns the cursor moved
		/// down by the printed height; at y -40 with a 60-high print it returns y -100.
		/// </summary>
		Vector3 AddBodyTextStringToGuidePage(string entryText, Vector3 position)
		{
			var label = Instantiate(FirstBodyLabel);
			label.text = entryText.Trim ();
			label.transform.parent = PageContainer.transform;
			label.transform.localPosition = position;
			label.transform.localScale = Vector3.one;
			label.gameObject.SetActive (true);
			// Sent to the new widget and its children after activation, so any CreatePanel method
			// they define runs.
			label.BroadcastMessage("CreatePanel");
			_pageWidgets.Add(label);

			position += Vector3.down * (label.printedSize.y);
			return position;
		}

		/// <summary>
		/// A sprite missing from the atlas is only logged and the position comes back unchanged, so
		/// nothing is added and no space is taken; otherwise the clone is sized pixel-perfect and
		/// the cursor moves down by its height.
		/// </summary>
		Vector3 AddSpriteToGuidePage(string spriteName, Vector3 position)
		{
			if(FirstBodySprite.atlas.GetSprite(spriteName) == null)
			{
				Log.Trace(LogTag.UI, "sprite '{0}' not found in atlas.", spriteName);
				return position;
			}

			var sprite = Instantiate(FirstBodySprite);
			sprite.spriteName = spriteName;
			sprite.MakePixelPerfect ();
			sprite.transform.parent = PageContainer.transform;
			sprite.transform.localPosition = position;
			sprite.transform.localScale = Vector3.one;
			sprite.gameObject.SetActive (true);
			sprite.BroadcastMessage("CreatePanel");
			_pageWidgets.Add(sprite);
			position += Vector3.down * (sprite.height);


			return position; 
		}

		/// <summary>
		/// Maps a "spriteNN" code to an atlas sprite name; any code not listed is logged and yields
		/// null.
		/// </summary>
		string SpriteNameForSpriteCode (string spriteCode)
		{
			if (spriteCode.Equals ("sprite07"))
				return "guide_Banes_SP007";
			else if (spriteCode.Equals ("sprite08"))
				return "guide_Burn_SP008";
			else if (spriteCode.Equals ("sprite10"))
				return "guide_Combat_SP010";
			else if (spriteCode.Equals ("sprite01"))
				return "guide_Dice_SP001";
			else if (spriteCode.Equals ("sprite19"))
				return "guide_Explore_SP019";
			else if (spriteCode.Equals ("sprite16"))
				return "guide_Inventory_SP016";
			else if (spriteCode.Equals ("sprite21"))
				return "guide_KingsDec_SP021";
			else if (spriteCode.Equals ("sprite23"))
				return "guide_KingsGuard_SP023";
			else if (spriteCode.Equals ("sprite25"))
				return "guide_Magic_SP025";
			else if (spriteCode.Equals ("sprite27"))
				return "guide_Move_SP027";
			else if (spriteCode.Equals ("sprite28"))
				return "guide_Palace_SP028";
			else if (spriteCode.Equals ("sprite30"))
				return "guide_Perils_SP030";
			else if (spriteCode.Equals ("sprite33"))
				return "guide_PlayingPerils_SP033";
			else if (spriteCode.Equals ("sprite36"))
				return "guide_Prestige_SP036";
			else if (spriteCode.Equals ("sprite39"))
				return "guide_Rot_SP039";
			else if (spriteCode.Equals ("sprite42"))
				return "guide_Routing_SP042";
			else if (spriteCode.Equals ("sprite43"))
				return "guide_SpiritStones_SP043";
			else if (spriteCode.Equals ("sprite45"))
				return "guide_Tiles_SP045";
			else if (spriteCode.Equals ("sprite46"))
				return "guide_Tiles_SP046";
			else if (spriteCode.Equals ("sprite47"))
				return "guide_Tiles_SP047";
			else if (spriteCode.Equals ("sprite48"))
				return "guide_Tiles_SP048";
			else if (spriteCode.Equals ("sprite49"))
				return "guide_Tiles_SP049";
			else if (spriteCode.Equals ("sprite50"))
				return "guide_Tiles_SP050";
			else if (spriteCode.Equals ("sprite51"))
				return "guide_Tiles_SP051";
			else if (spriteCode.Equals ("sprite13"))
				return "guide_Winning_SP013";
			else if (spriteCode.Equals ("sprite14"))
				return "guide_Winning_SP014";
			else if (spriteCode.Equals ("sprite15"))
				return "guide_Winning_SP015";
			else if (spriteCode.Equals ("sprite12"))
				return "guide_WinningSlayer_SP012";
			else if (spriteCode.Equals ("sprite52"))
				return "guide_Ambush_SP009";
			else
				Log.Trace(LogTag.UI, "Game Guide: Sprite '{0}' in guide page not found", spriteCode);

			return null;
		}
	}
}
