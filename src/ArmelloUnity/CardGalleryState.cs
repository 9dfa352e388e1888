/*
 * Shows a paged gallery of card assets grouped into six sections. Awake sorts the child slots,
 * groups the gallery-enabled assets by card type, and flattens them into one list padded with
 * nulls so each section starts on a new page, recording each section's first page. LoadPage fills
 * every slot from that list for one page and schedules atlas loading, which Update carries out
 * after LoadDelay. Header clicks, navigation buttons, bumpers and stick or D-pad input all end in
 * LoadPage or SetSelectedSlot. StateEnter relies on Awake having built the lists and dictionaries,
 * then wires up headers, unlock counts and page 0.
 */
using System;
using System.Collections.Generic;
using InControl;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	class CardGalleryState : UIState
	{
		/// <summary>
		/// Orders by SaveGameKey alone; used for every section except items.
		/// </summary>
		private class DefaultCardComparer : IComparer<CardAsset>
		{
			public int Compare(CardAsset asset0, CardAsset asset1)
			{
				return asset0.SaveGameKey.CompareTo(asset1.SaveGameKey);
			}
		}

		/// <summary>
		/// Puts non-instant items (0) before instant ones (1), then orders by SaveGameKey within
		/// each group.
		/// </summary>
		private class ItemCardComparer : IComparer<CardAsset>
		{
			public int Compare(CardAsset asset0, CardAsset asset1)
			{
				Card card0 = asset0.CardData;
				Card card1 = asset1.CardData;
				int instant0 = card0.Action == CardAction.Instant ? 1 : 0;
				int instant1 = card1.Action == CardAction.Instant ? 1 : 0;
				if (instant0 != instant1)
				{
					return instant0.CompareTo(instant1);
				}

				return asset0.SaveGameKey.CompareTo(asset1.SaveGameKey);
			}
		}

		/// <summary>
		/// Orders slots by SortOrder, so slot i on a page shows card index page * slotCount + i.
		/// </summary>
		private class SlotComparer : IComparer<UICardGallerySlot>
		{
			public int Compare(UICardGallerySlot s0, UICardGallerySlot s1)
			{
				return s0.SortOrder.CompareTo(s1.SortOrder);
			}
		}

		private static readonly DefaultCardComparer _defaultCardComparer = new DefaultCardComparer();
		private static readonly ItemCardComparer _itemCardComparer = new ItemCardComparer();
		private static readonly SlotComparer _slotComparer = new SlotComparer();

		[Header("General Layout Settings")]
		public float LoadDelay = 0.5f;

		[Header("CardSlot Layout Settings")]
		public int CardSlotRows = 3;

		[Header("References")]
		public CardGalleryHeaderItem ItemCardsHeaderItem;
		public CardGalleryHeaderItem SpellCardsHeaderItem;
		public CardGalleryHeaderItem TrickeryCardsHeaderItem;
		public CardGalleryHeaderItem FollowerCardsHeaderItem;
		public CardGalleryHeaderItem TreasureCardsHeaderItem;
		public CardGalleryHeaderItem KingsTreasureCardsHeaderItem;
		public UILabel PageLabel;
		/// <summary>
		/// Awake copies the assigned value into _initialSlot so each StateEnter can restore it;
		/// afterwards this field tracks the focused slot.
		/// </summary>
		public UICardGallerySlot SelectedSlot;
		public UISprite OutlineSprite;

		private UIPanel _panel;
		private Dictionary<CardType, CardGalleryHeaderItem> _cardTypeHeaderItems;
		/// <summary>
		/// First page index of each section, filled by AddCardAssets; PalacePeril has no key of its
		/// own.
		/// </summary>
		private Dictionary<CardType, int> _cardTypePageIndexDictionary;
		private Dictionary<CardType, int> _cardTypeUnlockCountsDictionary;
		private Dictionary<CardType, int> _cardTypeCountsDictionary;
		/// <summary>
		/// Time at which slot atlases load; a negative value means no load is pending.
		/// </summary>
		private float _loadTime;
		private UINavigationItemInstanceId _selectControllerButtonId;

		private UICardGallerySlot[] _cardSlots;
		/// <summary>
		/// Every section's assets in section order, padded with nulls so the length is a multiple
		/// of the slot count.
		/// </summary>
		private List<CardAsset> _cardAssets = new List<CardAsset>();
		/// <summary>
		/// -1 means no page is shown yet, so the first LoadPage(0) gets past LoadPage's same-page
		/// check.
		/// </summary>
		private int _pageIndex = -1;

		private UICardGallerySlot _initialSlot;

		void Awake()
		{
			base.Awake();

			_cardSlots = GetComponentsInChildren<UICardGallerySlot>();
			// The sort fixes which slot shows which position on a page.
			Array.Sort(_cardSlots, _slotComparer);

			_panel = GetComponent<UIPanel>();

			_cardTypePageIndexDictionary = new Dictionary<CardType, int>();
			_cardTypeCountsDictionary = new Dictionary<CardType, int>();
			_cardTypeUnlockCountsDictionary = new Dictionary<CardType, int>();
			_cardTypeHeaderItems = new Dictionary<CardType, CardGalleryHeaderItem>();
			_cardTypeHeaderItems.Add(CardType.Item, ItemCardsHeaderItem);
			_cardTypeHeaderItems.Add(CardType.Spell, SpellCardsHeaderItem);
			_cardTypeHeaderItems.Add(CardType.Trickery, TrickeryCardsHeaderItem);
			_cardTypeHeaderItems.Add(CardType.Follower, FollowerCardsHeaderItem);
			_cardTypeHeaderItems.Add(CardType.Treasure, TreasureCardsHeaderItem);
			_cardTypeHeaderItems.Add(CardType.KingTreasure, KingsTreasureCardsHeaderItem);

			List<CardAsset> itemCardAssets = new List<CardAsset>();
			List<CardAsset> spellCardAssets = new List<CardAsset>();
			List<CardAsset> trickeryCardAssets = new List<CardAsset>();
			List<CardAsset> followerCardAssets = new List<CardAsset>();
			List<CardAsset> treasureCardAssets = new List<CardAsset>();
			List<CardAsset> kingsTreasureCardAssets = new List<CardAsset>();

			IEnumerable<CardAsset> assets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetDerivedAssets<CardAsset>();
			foreach (CardAsset cardAsset in assets)
			{
				if (!cardAsset.EnableInCardGallery)
				{
					continue;
				}

				Card card = cardAsset.CardData;
				// PalacePeril cards join the king's treasure list; types with no case are left out
				// of the gallery.
				switch (card.Type)
				{
					case CardType.Item:
						itemCardAssets.InsertInOrder(cardAsset, _itemCardComparer);
						break;
					case CardType.Spell:
						spellCardAssets.InsertInOrder(cardAsset, _defaultCardComparer);
						break;
					case CardType.Trickery:
						trickeryCardAssets.InsertInOrder(cardAsset, _defaultCardComparer);
						break;
					case CardType.Follower:
						followerCardAssets.InsertInOrder(cardAsset, _defaultCardComparer);
						break;
					case CardType.Treasure:
						treasureCardAssets.InsertInOrder(cardAsset, _defaultCardComparer);
						break;
					case CardType.PalacePeril:
					case CardType.KingTreasure:
						kingsTreasureCardAssets.InsertInOrder(cardAsset, _defaultCardComparer);
						break;
					default:
						break;
				}
			}

			// The call order sets the section order, e.g. with 12 slots and 20 items, items fill
			// pages 0 and 1 (4 nulls pad page 1) and spells start on page 2.
			AddCardAssets(CardType.Item, itemCardAssets);
			AddCardAssets(CardType.Spell, spellCardAssets);
			AddCardAssets(CardType.Trickery, trickeryCardAssets);
			AddCardAssets(CardType.Follower, followerCardAssets);
			AddCardAssets(CardType.Treasure, treasureCardAssets);
			AddCardAssets(CardType.KingTreasure, kingsTreasureCardAssets);

			// Copy the inspector-assigned slot before any selection change replaces it.
			_initialSlot = SelectedSlot;
		}

		// Overwrite from parent; Simply enable/disable the SelectedSlot
		public override void SetInputEnabled(bool enabled)
		{
			base.SetInputEnabled(enabled);
			SelectedSlot.enabled = enabled;
		}

		void Update()
		{
			// Atlases load once, LoadDelay seconds after the latest page change; each LoadPage
			// pushes _loadTime forward again.
			if (_loadTime >= 0 && Time.time > _loadTime)
			{
				foreach (UICardGallerySlot cardSlot in _cardSlots)
				{
					cardSlot.LoadCardAtlases();
				}
				_loadTime = -1;
			}

			if (MonoBehaviourSingleton<InputController>.Instance.IsController)
			{
				PlayerOneAxisAction bumperAction = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Bumpers;
				if (bumperAction.WasPressed)
				{
					// Positive bumper jumps to the next section's first page, negative to the
					// previous one.
					if (bumperAction.Value > 0)
					{
						LoadNextCardTypePage();
					}
					else if (bumperAction.Value < 0)
					{
						LoadPreviousCardTypePage();
					}
				}

				PlayerTwoAxisAction leftStick = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.LeftStick;
				PlayerTwoAxisAction dPad = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.DPad;
				if (leftStick.WasPressedOrRepeated || dPad.WasPressedOrRepeated)
				{
					if (leftStick.Up.WasPressedOrRepeated || dPad.Up.WasPressedOrRepeated)
					{
						SetSelectedSlot(SelectedSlot.SlotAbove);
					}
					else if (leftStick.Down.WasPressedOrRepeated || dPad.Down.WasPressedOrRepeated)
					{
						SetSelectedSlot(SelectedSlot.SlotBelow);
					}
					else if (leftStick.Left.WasPressedOrRepeated || dPad.Left.WasPressedOrRepeated)
					{
						// Only a slot whose previous-page direction is Left turns the page, and
						// only past page 0; focus then moves to that slot's SlotRight neighbour.
						if (SelectedSlot.PreviousPageDirection == UIControllerDirection.Left)
						{
							if (_pageIndex > 0)
							{
								PreviousPage();
								SetSelectedSlot(SelectedSlot.SlotRight);
							}
						}
						else
						{
							SetSelectedSlot(SelectedSlot.SlotLeft);
						}
					}
					else if (leftStick.Right.WasPressedOrRepeated || dPad.Right.WasPressedOrRepeated)
					{
						if (SelectedSlot.NextPageDirection == UIControllerDirection.Right)
						{
							// The last page is Count / slots - 1; with 48 entries and 12 slots,
							// pressing right on page 3 does nothing.
							if (_pageIndex < (_cardAssets.Count / _cardSlots.Length) - 1)
							{
								NextPage();
								SetSelectedSlot(SelectedSlot.SlotLeft);
							}
						}
						else
						{
							SetSelectedSlot(SelectedSlot.SlotRight);
						}
					}
				}
			}
		}

		#region IState Overrides
		public override void StateEnter()
		{
			base.StateEnter();

			// The id must be stored before SetSelectedSlot below, which uses it to point this icon
			// at the focused slot.
			_selectControllerButtonId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.UI_FOCUS, "Select");

			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddMouseKeyboardTouchButton(StringTable.Strings.UI_NEXT, NextPage, UINavigationItemAlignment.Right);
			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddMouseKeyboardTouchButton(StringTable.Strings.UI_PREVIOUS, PreviousPage, UINavigationItemAlignment.Right);
			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, OnBackSelect, UINavigationItemAlignment.Left);
			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.UI_CARD_GALLERY_CHANGE_SECTION, "Bumpers");

			foreach (CardGalleryHeaderItem cardTypeHeaderItem in _cardTypeHeaderItems.Values)
			{
				// StateExit removes these same handlers, so repeated entries don't stack them.
				UIEventListener.Get(cardTypeHeaderItem.Button.gameObject).onClick += OnHeaderItemSelect;
			}

			// Counts come first because UpdateCardTypeButtonLabel reads them.
			UpdateCardTypeUnlockCounts();
			foreach (CardGalleryHeaderItem cardTypeHeaderItem in _cardTypeHeaderItems.Values)
			{
				UpdateCardTypeButtonLabel(cardTypeHeaderItem);
			}

			SetSelectedSlot(_initialSlot);

			MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);

			LoadPage(0);
		}

		public override void StateExit()
		{
			base.StateExit();

			foreach (CardGalleryHeaderItem cardTypeHeaderItem in _cardTypeHeaderItems.Values)
			{
				UIEventListener.Get(cardTypeHeaderItem.Button.gameObject).onClick -= OnHeaderItemSelect;
			}

			SelectedSlot.enabled = false;

			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();
			MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyTopPos);
		}
		#endregion

		private void SetSelectedSlot(UICardGallerySlot newSlot)
		{
			// NOTE: We have to disable it so it properly repositions if we're
			//    going from a closer slot to a farther one.
			if (SelectedSlot != null)
			{
				SelectedSlot.enabled = false;
			}
			SelectedSlot = newSlot;
			SelectedSlot.enabled = true;
			// The icon lookup can return null, so the target is set only when it exists.
			UIControllerIcon focusSlotControllerIcon = MonoBehaviourSingleton<UINavigationPanel>.Instance.GetControllerIcon(_selectControllerButtonId);
			if (focusSlotControllerIcon != null)
			{
				focusSlotControllerIcon.SelectionTarget = SelectedSlot.gameObject;
			}
			OutlineSprite.transform.position = SelectedSlot.transform.position;
			// Shared static, so other code can see the focused slot.
			UICardGallerySlot.CurrentSlot = SelectedSlot;
		}

		/// <summary>
		/// Recounts one section; PalacePeril and KingTreasure share a header, so both recount
		/// KingTreasure, and other types pass through unchanged.
		/// </summary>
		public void RefreshCardTypeUnlockCounts(CardType cardType)
		{
			// HACK: Special-case a few of the card types to combo their headers
			CardType typeToUpdate = cardType;
			switch (cardType)
			{
				// Combine the king treasure and palace peril counts for the King's Treasures
				// section in the CardGallery
				case CardType.PalacePeril:
				case CardType.KingTreasure:
					typeToUpdate = CardType.KingTreasure;
					break;
			}

			UpdateCardTypeUnlockCount(typeToUpdate);
		}

		public void PreviousPage()
		{
			// Clamps at 0, so on the first page this reloads nothing.
			LoadPage(Mathf.Max(_pageIndex - 1, 0));
		}

		public void NextPage()
		{
			// With 60 entries and 12 slots, pages is 5 and the index stops at 4.
			int pages = _cardAssets.Count / _cardSlots.Length;
			LoadPage(Mathf.Min(_pageIndex + 1, pages - 1));
		}

		private void OnHeaderItemSelect(GameObject go)
		{
			CardGalleryHeaderItem headerItem = go.GetComponent<CardGalleryHeaderItem>();

			// HACK: Special case the KingTreasure Type to include its PalacePeril
			CardType type = headerItem.Type == CardType.PalacePeril ? CardType.KingTreasure : headerItem.Type;
			LoadPage(type);
		}

		private void OnPreviousPageSelect(GameObject go)
		{
			PreviousPage();
		}

		private void OnNextPageSelect(GameObject go)
		{
			NextPage();
		}

		private void OnBackSelect()
		{
			StateMachine.ChangeState<MainMenuState>();
		}

		/// <summary>
		/// Appends one section's sorted assets to _cardAssets, records its first page and card
		/// count, then pads with nulls to a full page.
		/// </summary>
		private void AddCardAssets(CardType cardType, IEnumerable<CardAsset> assets)
		{
			int slotsPerPage = _cardSlots.Length;
			// Exact because the previous call left the list a whole number of pages long; an empty
			// section records the same start page as the section after it.
			int cardTypePageIndex = _cardAssets.Count / slotsPerPage;
			_cardTypePageIndexDictionary.Add(cardType, cardTypePageIndex);

			int oldCardAssetsCount = _cardAssets.Count;
			_cardAssets.AddRange(assets);
			_cardTypeCountsDictionary.Add(cardType, _cardAssets.Count - oldCardAssetsCount);

			// E.g. 12 slots and 20 entries gives 8 extra, so 4 nulls bring the list to 24.
			int extraCount = _cardAssets.Count % slotsPerPage;
			if (extraCount > 0)
			{
				int nullCount = slotsPerPage - extraCount;
				for (int i = 0; i < nullCount; i++)
				{
					_cardAssets.Add(null);
				}
			}
		}

		private void LoadPage(CardType cardType)
		{
			// Throws KeyNotFoundException for a type with no section.
			int pageIndex = _cardTypePageIndexDictionary[cardType];
			LoadPage(pageIndex);
		}

		/// <summary>
		/// Finds the section start with the smallest positive distance from the current page, e.g.
		/// starts {0, 2, 5, 7} from page 3 gives 5; with none ahead it wraps to page 0.
		/// </summary>
		private void LoadNextCardTypePage()
		{
			int newPageIndex = _pageIndex;
			int closestDistance = Int32.MaxValue;
			foreach (int pageIndex in _cardTypePageIndexDictionary.Values)
			{
				int dist = pageIndex - _pageIndex;
				if (dist > 0 && dist < closestDistance)
				{
					closestDistance = dist;
					newPageIndex = pageIndex;
				}
			}

			if (newPageIndex == _pageIndex)
			{
				LoadPage(0);
			}
			else
			{
				LoadPage(newPageIndex);
			}
		}

		/// <summary>
		/// Finds the closest section start before the current page, e.g. starts {0, 2, 5, 7} from
		/// page 6 gives 5; with none before it wraps to the last page.
		/// </summary>
		private void LoadPreviousCardTypePage()
		{
			int newPageIndex = _pageIndex;
			int closestDistance = Int32.MinValue;
			foreach (int pageIndex in _cardTypePageIndexDictionary.Values)
			{
				int dist = pageIndex - _pageIndex;
				if (dist < 0 && dist > closestDistance)
				{
					closestDistance = dist;
					newPageIndex = pageIndex;
				}
			}

			if (newPageIndex == _pageIndex)
			{
				LoadPage(_cardAssets.Count / _cardSlots.Length - 1);
			}
			else
			{
				LoadPage(newPageIndex);
			}
		}

		/// <summary>
		/// Replaces every slot's card for the given page, updates the footer, and restarts the
		/// atlas load delay; asking for the page already shown does nothing.
		/// </summary>
		private void LoadPage(int pageIndex)
		{
			if (pageIndex == _pageIndex)
			{
				return;
			}

			int totalPages = _cardAssets.Count / _cardSlots.Length;
			// The footer shows one-based numbers, e.g. index 1 of 5 pages reads as page 2 of 5.
			PageLabel.text = StringTable.FormatText(StringTable.Strings.CARD_GALLERY_PAGE_FOOTER, pageIndex + 1, totalPages);

			_loadTime = Time.time + LoadDelay;

			_pageIndex = pageIndex;
			int slotCount = _cardSlots.Length;
			for (int i = 0; i < slotCount; i++)
			{
				_cardSlots[i].DestroyCardControllers();
				int cardIndex = (pageIndex * slotCount) + i;
				// Padding entries pass a null asset to the slot.
				CardAsset asset = _cardAssets[cardIndex];
				_cardSlots[i].CreateCardControllers(asset, _panel.depth);
			}
		}

		private void UpdateCardTypeUnlockCounts()
		{
			foreach (CardType type in _cardTypeHeaderItems.Keys)
			{
				UpdateCardTypeUnlockCount(type);
			}
		}

		/// <summary>
		/// Counts the section's assets whose GetAddToHandCount is nonzero, folding PalacePeril into
		/// KingTreasure, and shows the header's NewCardsSprite if any count is negative.
		/// </summary>
		private void UpdateCardTypeUnlockCount(CardType typeToUpdate)
		{
			bool updatedSprite = false;
			// Reset first, since the loop only increments.
			_cardTypeUnlockCountsDictionary[typeToUpdate] = 0;
			CardType unlockCardType = CardType.Invalid;
			foreach (CardAsset asset in _cardAssets)
			{
				if (asset == null)
				{
					continue;
				}

				// HACK: Special-case a few of the card types to combo their headers
				unlockCardType = asset.CardData.Type == CardType.PalacePeril ? CardType.KingTreasure : asset.CardData.Type;

				if (unlockCardType != typeToUpdate)
				{
					continue;
				}

				int newUnlocks = asset.GetAddToHandCount();
				if (newUnlocks != 0)
				{
					++_cardTypeUnlockCountsDictionary[typeToUpdate];
				}
				// Update the card type sprite if any new cards unlocks.
				updatedSprite = updatedSprite || newUnlocks < 0;
			}

			_cardTypeHeaderItems[typeToUpdate].NewCardsSprite.gameObject.SetActive(updatedSprite);
		}

		/// <summary>
		/// Writes "unlocked/total" on the header, e.g. "3/12"; a type missing from either
		/// dictionary shows 0 for that side.
		/// </summary>
		private void UpdateCardTypeButtonLabel(CardGalleryHeaderItem headerItem)
		{
			int unlockTotal = 0;
			if (_cardTypeUnlockCountsDictionary.ContainsKey(headerItem.Type))
			{
				unlockTotal = _cardTypeUnlockCountsDictionary[headerItem.Type];
			}

			int total = 0;
			if (_cardTypeCountsDictionary.ContainsKey(headerItem.Type))
			{
				total = _cardTypeCountsDictionary[headerItem.Type];
			}

			headerItem.SectionUnlockTotalsLabel.text = string.Format("{0}/{1}", unlockTotal, total);
		}
	}
}
