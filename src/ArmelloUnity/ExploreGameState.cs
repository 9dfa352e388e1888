/*
 * Handles the explore phase. Play-card input is on while the state has focus. When the explore-end
 * message arrives, its transaction is stored and accepted. For non-card results, a coroutine waits
 * ExploreEndDelay seconds and then finishes the state and completes the transaction. A local card
 * unfocus does the same at once. Whichever path runs first clears the field, so the other does
 * nothing.
 */
using UnityEngine;
using System.Collections;

using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class ExploreStartInfo
	{
		public float ExploreTime;
	}

	public class ExploreGameState : GameState
	{
		MessageRegister _messageRegister;
		UILocalPlayerHandController		_uiLocalPlayerHandController;
		SimpleTransaction _exploreEndTransaction;
		
		////DataMembers
		public float ExploreEndDelay = 2.0f;
		
		////Engine Messages
		public override void Awake()
		{
			base.Awake();

			_messageRegister = new MessageRegister();
			_messageRegister.Add<PlayerInput.Message.UnfocusCard, Player, Card>(HandleCardUnfocused);
			_messageRegister.Add<ExploreManager.Message.End, Hero, ExploreResolution, Card, SimpleTransaction>(HandleExploreEnded);

			_uiLocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();
		}
		
		public override void Focus() {
			base.Focus();
			
			MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(true);
		}
		
		public override void OutFocus() {
			base.OutFocus();
			
			MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(false);
		}
		
		void Start()
		{
			// Resets the hand controller's card spawn pose, which card draw moves to a deck
			// position.
			_uiLocalPlayerHandController.ResetCardSpawnPose();
		}

		void OnDestroy()
		{
			_messageRegister.Clear();
		}
		
		void HandleExploreEnded(Hero hero, ExploreResolution exploreResolution, Card card, SimpleTransaction exploreEndTransaction)
		{
			_exploreEndTransaction = exploreEndTransaction;
			_exploreEndTransaction.Accept();
			// Card results start no timed end, so the state waits for the card to be unfocused.
			if(exploreResolution.ResolutionType != ExploreResolutionType.Card) {
				StartCoroutine(EndExploreCoroutine());
			}
		}
		
		IEnumerator EndExploreCoroutine() {
			yield return new WaitForSeconds(ExploreEndDelay);
			// If the unfocus handler already ended the explore during the delay, the transaction
			// is not completed twice.
			if(_exploreEndTransaction == null) yield break;
			FinishState();
			_exploreEndTransaction.Complete();
			_exploreEndTransaction = null;
		}

		void HandleCardUnfocused(Player player, Card card) {
			// An unfocus before the explore-end message arrives is ignored.
			if(_exploreEndTransaction != null) {
				FinishState();
				_exploreEndTransaction.Complete();
				_exploreEndTransaction = null;
			}
		}
	}
}
