/*
 * Mirrors one creature's equipped items and followers in two rows of card slots. SetCreature
 * rebuilds both rows from the creature's equip arrays. After that, the equip and unequip messages
 * registered in Awake keep the rows in step, but only for the creature currently set.
 * CardWaitingToEquip lets a card controller the local player is already holding go into its slot
 * when the equip message arrives, so no new controller has to be built. Other UI gets controllers
 * out through GetCardControllerInSlot and TakeCardControllerFromSlot.
 */
using UnityEngine;

using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class ShelfInventoryPanel : MonoBehaviour
	{
		public UICardSlot[] ItemCardSlotList;
		public UICardSlot[] FollowerCardSlotList;

		private MessageRegister _messageRegister;
		
		private void Awake()
		{
			_messageRegister = new MessageRegister();
			_messageRegister.Add<Creature.Message.EquipCard, Creature, Card, int>(HeroCardEquipped);
			_messageRegister.Add<Creature.Message.UnequipCard, Creature, Card, UnequippedCardDestination, int>(HeroCardUnequipped);
		}
		
		private void OnDestroy()
		{
			_messageRegister.Clear();
			_messageRegister = null;
		}
		
		public Creature Creature { get; set; }
		
		public UICardController CardWaitingToEquip { get; set; }

		private void OnDisable()
		{
			// A pending card is dropped whenever the panel is turned off, so a later equip message
			// builds a fresh controller instead.
			CardWaitingToEquip = null;
		}

		public void SetCreature(Creature creature)
		{
			Log.Trace(LogTag.UI, "ShelfInventoryPanel.SetCreature({0})", creature);
			
			if (Creature == creature)
			{
				Log.Trace(LogTag.UI, "    Already set to Creature, returning.");
				return;
			}
			
			Creature = creature;
			
			Player player = creature.GetTurnTaker() as Player;

			// A pending card belongs to the local player, so it is dropped when the panel switches
			// to a creature whose turn taker is not the local player, including one that is not a
			// Player at all.
			if (Game.Instance.LocalPlayer != player)
			{
				CardWaitingToEquip = null;
			}
			
			foreach (UICardSlot cardSlot in ItemCardSlotList)
			{
				cardSlot.ClearUICard(false);
			}
			
			foreach (UICardSlot cardSlot in FollowerCardSlotList)
			{
				cardSlot.ClearUICard(false);
			}
			
			// Slots are matched by each UICardSlot's Index field, not by array position. A filled
			// equip slot with no matching UI slot is skipped.
			for (int slot = 0; slot < Creature.EquipSlotCount; ++slot)
			{
				Card card = creature.EquippedItemSlots[slot];
			
				if (card != null)
				{
					UICardSlot slotToModify = null;
					foreach (UICardSlot cardSlot in ItemCardSlotList)
					{
						if (cardSlot.Index == slot)
						{
							slotToModify = cardSlot;
							break;
						}
					}

					if (slotToModify != null)
					{
						UICardController cardController = UICardController.Create(card, creature, true);
						cardController.SetLayer(CardLayer.World);
						slotToModify.GiveUICard(cardController, false);
					}
				}
			}
			
			for (int slot = 0; slot < Creature.EquipSlotCount; ++slot)
			{
				Card card = creature.EquippedFollowerSlots[slot];
			
				if (card != null)
				{
					UICardSlot slotToModify = null;
					foreach (UICardSlot cardSlot in FollowerCardSlotList)
					{
						if (cardSlot.Index == slot)
						{
							slotToModify = cardSlot;
							break;
						}
					}
					
					if (slotToModify != null)
					{
						UICardController cardController = UICardController.Create(card, creature, true);
						cardController.SetLayer(CardLayer.World);
						slotToModify.GiveUICard(cardController, false);
					}
				}
			}
		}
		
		public void HeroCardEquipped(Creature creature, Card card, int slot)
		{
			if (creature == Creature)
			{
				UICardController cardController;
			
				// Reuses the controller the player is already holding when it holds the card just
				// equipped. It is then cleared so the same controller cannot be used twice.
				if (CardWaitingToEquip != null && CardWaitingToEquip.Card == card)
				{
					cardController = CardWaitingToEquip;
					CardWaitingToEquip = null;
				}
				else
				{
					cardController = UICardController.Create(card, Creature, true);
					cardController.SetLayer(CardLayer.World);
				}
			
				UICardSlot cardSlot;

				if (card.IsEquippableItem)
				{
					// Unlike SetCreature, the message handlers index the arrays directly by slot
					// number, so they rely on each array being ordered by slot.
					cardSlot = ItemCardSlotList[slot];
				}
				else
				{
					cardSlot = FollowerCardSlotList[slot];
				}
				
				if (cardSlot != null && cardSlot.UICard == null)
				{
					cardSlot.GiveUICard(cardController, this.gameObject.activeInHierarchy);
				}
			}
		}
		
		public void HeroCardUnequipped(Creature creature, Card card, UnequippedCardDestination dest, int slot)
		{
			// A Stolen card leaves the slot untouched. Other destinations are handled below, and
			// any destination not named there also changes nothing.
			if (creature == Creature && dest != UnequippedCardDestination.Stolen)
			{
				UICardSlot cardSlot = null;
			
				if (card.IsEquippableItem)
				{
					cardSlot = ItemCardSlotList[slot];
				}
				else
				{
					cardSlot = FollowerCardSlotList[slot];
				}
				
				if (cardSlot.UICard != null)
				{
					if (dest == UnequippedCardDestination.Discarded)
					{
						cardSlot.ClearUICard(this.gameObject.activeInHierarchy);
					}
					else if (dest == UnequippedCardDestination.Kept || dest == UnequippedCardDestination.StolenBySelf)
					{
						// Only the local player's own hero sends the card back to the hand; for
						// any other creature the slot is just emptied.
						if (Creature == Game.Instance.LocalPlayer.Hero)
						{
							// give card back to player
							cardSlot.GiveCardToHandController(this.gameObject.activeInHierarchy);
						}
						else
						{
							cardSlot.ClearUICard(this.gameObject.activeInHierarchy);
						}
					}
				}
			}
		}
		
		public UICardController GetCardControllerInSlot(CardType cardType, int slot)
		{
			if (Card.IsCardTypeEquippableItem(cardType))
			{
				UICardSlot toSlot = ItemCardSlotList[slot];
				return toSlot.UICard;
			}
			else if (cardType == CardType.Follower)
			{
				UICardSlot toSlot = FollowerCardSlotList[slot];
				return toSlot.UICard;
			}
			
			return null;
		}
		
		public UICardController TakeCardControllerFromSlot(CardType cardType, int slot)
		{
			bool isCardTypeEquippableItem = Card.IsCardTypeEquippableItem(cardType);

			// A type that is neither an item nor a follower fails the assertion, and if execution
			// goes on it falls to the follower row.
			Log.Assert(isCardTypeEquippableItem || cardType == CardType.Follower);

			if (isCardTypeEquippableItem)
			{
				return ItemCardSlotList[slot].TakeUICard();
			}
			else
			{
				return FollowerCardSlotList[slot].TakeUICard();
			}
		}

		public void SetInteractiveElementsEnabled(bool interactionEnabled)
		{
			// Only item slot colliders are toggled; follower slots keep their current state.
			foreach (UICardSlot slot in ItemCardSlotList)
			{
				slot.GetComponent<Collider>().enabled = interactionEnabled;
			}
		}
	}
}
