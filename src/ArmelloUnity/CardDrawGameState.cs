/*
 * Runs the local player's card-draw phase. Awake subscribes to card focus, hand-change and dialog
 * messages. Start sets card input to unfocus-only, opens the draw menu with DrawCard as its
 * callback, and starts a local timer; if the timer expires, DrawRemainingCardsAtRandom fills the
 * hand. Each card added to the local hand refreshes the menu. Once the hand reaches capacity, a
 * coroutine waits for the menu's transition delay, then closes the menu with FinishState as its
 * callback and ends the timer. FinishState restores active card input.
 */
using UnityEngine;
using System.Collections;

using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class CardDrawGameState : GameState {
		////DataMembers
		public class Message {
			public class SlideInComplete : IMessage<Message.SlideInComplete, SimpleTransaction> { }
			public class Focus		: IMessage<Message.Focus, CardDrawGameState> { }
			public class OutFocus	: IMessage<Message.OutFocus, CardDrawGameState> { }
			public class Shutdown	: IMessage<Message.Shutdown, CardDrawGameState> { }
		}

		MessageRegister				_messageRegister;
		UILocalPlayerHandController	_uiLocalPlayerHandController;

		////DataMembers
		public float TimerDurationPerCard = 5.0f;
		public float TimerMinDuration = 20.0f;
		public float TimerShowsAt = 10.0f;
		public float CardScale = 0.5f;
		
		/// <summary>
		/// The first Focus leaves selection alone, because the menu has just opened. Later Focus
		/// calls re-enable the selection that OutFocus switched off.
		/// </summary>
		bool _firstTime = true;


		////Engine Messages
		public override void Awake() {
			base.Awake();

			_messageRegister = new MessageRegister();

			_messageRegister.Add<PlayerInput.Message.FocusCard, Player, Card>(HandleCardFocused);
			_messageRegister.Add<PlayerInput.Message.UnfocusCard, Player, Card>(HandleCardUnfocused);
			_messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(HandlePlayerHandSizeChanged);
			_messageRegister.Add<PlayerInput.Message.DialogInteractionStateChanged, PlayerInput>(OnDialogInteractionStateChanged);

			_uiLocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();
		}
		
		void OnDialogInteractionStateChanged(PlayerInput playerInput) {
			// Selection follows the dialog interaction flag only while the menu is active, so a
			// closed menu is not re-enabled.
			if(MonoBehaviourSingleton<CardDrawMenu>.Instance.Active) {
				MonoBehaviourSingleton<CardDrawMenu>.Instance.SetSelectionEnabled(playerInput.DialogInteractionEnabled);
			}
		}
		
		void Start () {
			MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.UnfocusOnly;
			MonoBehaviourSingleton<CardDrawMenu>.Instance.StartCardDrawMenu(DrawCard);

			//timer
			int maxCards = Game.Instance.LocalPlayer.CardCapacity;
			// Cards still needed, e.g. capacity 5 with 2 held gives 3. The timer is then max(5 *
			// 3, 20) = 20 s, and with 5 needed it is max(25, 20) = 25 s.
			int numCardsToDraw = maxCards - Game.Instance.LocalPlayer.Cards.Count;
			MonoBehaviourSingleton<TimerManager>.Instance.StartLocalTimer(Mathf.Max(TimerDurationPerCard * numCardsToDraw, TimerMinDuration), TimerShowsAt, StringTable.Strings.TIMER_OUTCOME_DRAW_RANDOM, DrawRemainingCardsAtRandom);
			MonoBehaviourSingleton<CardDrawMenu>.Instance.UpdateInstructionText(numCardsToDraw);
		}
		
		void OnDestroy() {
			_messageRegister.Clear();
		}
		////Engine Messages




		public override void Focus() {
			base.Focus();

			RaldeRa.Common.IMessage<CardDrawGameState.Message.Focus, CardDrawGameState>.Send(this, LogTag.GameplayVisualization);


			if(!_firstTime) {
				MonoBehaviourSingleton<CardDrawMenu>.Instance.SetSelectionEnabled(true);
			}
			_firstTime = false;
		}
		
		public override void OutFocus ()	{
			RaldeRa.Common.IMessage<CardDrawGameState.Message.OutFocus, CardDrawGameState>.Send(this, LogTag.GameplayVisualization);
			MonoBehaviourSingleton<CardDrawMenu>.Instance.SetSelectionEnabled(false);
			
			base.OutFocus();
		}

		void HandlePlayerHandSizeChanged(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
		{
			// Hand changes for other players are ignored; the counts below are always read from
			// the local player.
			if(Game.Instance.IsLocalPlayer(player.Id)) {
				int maxCards = Game.Instance.LocalPlayer.CardCapacity;
				int numCardsToDraw = maxCards - Game.Instance.LocalPlayer.Cards.Count;
				MonoBehaviourSingleton<CardDrawMenu>.Instance.UpdateInstructionText(numCardsToDraw);
				MonoBehaviourSingleton<CardDrawMenu>.Instance.UpdateDeckVisibility();

				if(Game.Instance.LocalPlayer.Cards.Count >= maxCards) {
					// Unsubscribing before starting the coroutine means later card additions, such
					// as the rest of a random fill, cannot start a second end sequence.
					_messageRegister.Remove<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(HandlePlayerHandSizeChanged);
					StartCoroutine(EndCardDrawCoroutine());
				}
			}
		}

		IEnumerator EndCardDrawCoroutine() {
			float startTime = Time.time;
			// The delay is read again on every frame, and the loop checks once per frame. With a
			// delay of zero or less, EndCardDraw runs at once.
			while(startTime + MonoBehaviourSingleton<CardDrawMenu>.Instance.EndTransitionOutDelay > Time.time) {
				yield return null;
			}
			
			EndCardDraw();
		}
		
		void EndCardDraw() {
			MonoBehaviourSingleton<CardDrawMenu>.Instance.EndCardDrawMenu(FinishState);
			MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer();
		}


		void HandleCardFocused(Player player, Card card) {
			MonoBehaviourSingleton<CardDrawMenu>.Instance.SetDecksEnabled(false);
		}
		
		void HandleCardUnfocused(Player player, Card card) {
			// Decks reopen only while the hand has room and the menu is active, so unfocusing
			// after the hand fills does not allow more draws.
			if(Game.Instance.LocalPlayer.Cards.Count < Game.Instance.LocalPlayer.CardCapacity && MonoBehaviourSingleton<CardDrawMenu>.Instance.Active) {
				MonoBehaviourSingleton<CardDrawMenu>.Instance.SetDecksEnabled(true);
			}
		}
		
		void DrawCard(UIDeck deck, CardDisplayState displayState) {
			// A draw request made when the hand is already full only disables the decks and draws
			// nothing.
			if(Game.Instance.LocalPlayer.CardCapacity <= Game.Instance.LocalPlayer.Cards.Count) {
				MonoBehaviourSingleton<CardDrawMenu>.Instance.SetDecksEnabled(false);
			} else {
				// The spawn pose is set before the draw so the new card appears at the clicked
				// deck, turned 180 degrees about the left axis and scaled by CardScale.
				_uiLocalPlayerHandController.CardSpawnPose.Rotation = Quaternion.AngleAxis(-180, Vector3.left);
				_uiLocalPlayerHandController.CardSpawnPose.Position = deck.transform.position;
				_uiLocalPlayerHandController.CardSpawnPose.Scale = Vector3.one * CardScale;

				Game.Instance.LocalPlayer.DrawNextCardFromDeckAsAuthority(deck.DeckCardType, CardSource.Draw, displayState);
			}
		}
		
		void DrawRemainingCardsAtRandom() {
			int maxCards = Game.Instance.LocalPlayer.CardCapacity;
			// The count is fixed before the loop; DrawCard's capacity check still guards each
			// step. A count of zero or less draws nothing.
			int numCardsToDraw = maxCards - Game.Instance.LocalPlayer.Cards.Count;
			for(int i = 0; i < numCardsToDraw; i++) {
				DrawCard(MonoBehaviourSingleton<CardDrawMenu>.Instance.GetRandomDeck(), CardDisplayState.Idle);
			}
		}

		/// <summary>
		/// Same deck toggling as the focus and unfocus message handlers, but driven by a flag
		/// passed by the caller.
		/// </summary>
		public void CardIsFocused(bool isFocused) {
			if(isFocused) {
				MonoBehaviourSingleton<CardDrawMenu>.Instance.SetDecksEnabled(false);
			} else {
				if(Game.Instance.LocalPlayer.Cards.Count < Game.Instance.LocalPlayer.CardCapacity && MonoBehaviourSingleton<CardDrawMenu>.Instance.Active) {
					MonoBehaviourSingleton<CardDrawMenu>.Instance.SetDecksEnabled(true);
				}
			}
		}

		public override void FinishState() {
			MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
			base.FinishState();
		}
	}
}
