/*
 * Runs the visuals for a King's Declaration and finishes the state after one second with no
 * tracked activity. Awake registers the message handlers and starts the Timeout coroutine. The
 * King's card plays, creature deaths and card-affecting-player states each take a lock, which
 * stops the timer, and release it when they end. When the count returns to zero, a full one-second
 * wait restarts. When the state finishes, the camera goes back to following the King, and
 * OnDestroy unregisters the handlers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using Tile = RaldeRa.ArmelloEngine.Tile;
using Player = RaldeRa.ArmelloEngine.Player;

namespace RaldeRa.ArmelloUnity
{
	public class VisualizeKingsDecPlayCardsState : VisualizeKingsDecEffectState
	{
		/// <summary>
		/// Number of activities in progress. The timeout coroutine runs only while this is zero.
		/// </summary>
		private int _timeoutPauseRefCount = 0;
		private Coroutine _timeoutCoroutine;

		public float LookAtCardLocationDelay = 1f;
		public float PlayCardDelay = 1.5f;
		private MessageRegister _messageRegister;

		public override void Awake()
		{
			base.Awake();
			_messageRegister = new MessageRegister();
			_messageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(VisualizeCardPlay);
			_messageRegister.Add<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>(VisualizeCardPlay);
			_messageRegister.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>(VisualizeCardPlay);
			_messageRegister.Add<ArmelloEngine.Creature.Message.DeathBegin, ArmelloEngine.Creature, SimpleTransaction>(OnCreatureDeathBegin);
			_messageRegister.Add<ArmelloEngine.Creature.Message.DeathEnd, ArmelloEngine.Creature, SimpleTransaction>(OnCreatureDeathEnd);
			_messageRegister.Add<CardAffectingPlayerState.Message.Awake, CardAffectingPlayerState>(OnCardAffectingPlayerStateAwake);
			_messageRegister.Add<CardAffectingPlayerState.Message.StateFinished, SimpleTransaction>(OnCardAffectingPlayerStateFinished);
			_timeoutCoroutine = StartCoroutine(Timeout());
		}

		private void TimeoutPauseLock()
		{
			// Only the first lock stops the coroutine, and nested locks just raise the count.
			if (_timeoutPauseRefCount == 0 && _timeoutCoroutine != null)
			{
				StopCoroutine(_timeoutCoroutine);
				_timeoutCoroutine = null;
			}
			_timeoutPauseRefCount++;
		}
		
		private void TimeoutPauseUnlock()
		{
			_timeoutPauseRefCount--;
			if (_timeoutPauseRefCount == 0)
			{
				// Restarts the wait from the beginning rather than resuming it. For example, if
				// the state is locked at 0.6 s, it finishes one second after the last unlock.
				_timeoutCoroutine = StartCoroutine(Timeout());
			}
		}

		protected void OnDestroy()
		{
			_messageRegister.Clear();
		}

		IEnumerator Timeout()
		{
			yield return new WaitForSeconds(1);
			Log.Trace(LogTag.UI, "VizKingsDecPlayCards.Timeout Coroutine complete - _timeoutPauseRefCount == {0} - Finishing State!", _timeoutPauseRefCount);
			FinishState();
		}

		IEnumerator LookAtCardPlayedLocation(Pos cardPlayedLocation, SimpleTransaction onCompleteTransaction)
		{
			// For an invalid position the transaction is not accepted and no lock is taken, so the
			// card play goes ahead without waiting.
			if (cardPlayedLocation != Pos.InvalidPos)
			{
				// Accepting holds the card play. With the default delays it completes 2.5 s later,
				// after a 1 s wait, the camera pan and a 1.5 s wait.
				onCompleteTransaction.Accept();
				TimeoutPauseLock();
				Log.Trace(LogTag.UI, "VizKingsDecPlayCards.LookAtCardPlayedLocation TimeoutPauseLock increasing refcount to {0}", _timeoutPauseRefCount);
				yield return new WaitForSeconds(LookAtCardLocationDelay);
				MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.LookAt(cardPlayedLocation);
				yield return new WaitForSeconds(PlayCardDelay);
				onCompleteTransaction.Complete();
				TimeoutPauseUnlock();
				Log.Trace(LogTag.UI, "VizKingsDecPlayCards.LookAtCardPlayedLocation TimeoutPauseUnlock decreasing refcount to {0}", _timeoutPauseRefCount);
			}
		}

		private void VisualizeCardPlay(ITurnTaker cardPlayer, Card card, Tile target, SimpleTransaction playCardTransaction)
		{
			VisualizeCardPlay(cardPlayer, card, target.MapPos, playCardTransaction);
		}

		private void VisualizeCardPlay(ITurnTaker cardPlayer, Card card, Creature target, SimpleTransaction takeEffectTransaction)
		{
			VisualizeCardPlay(cardPlayer, card, target.MapPos, takeEffectTransaction);
		}

		private void VisualizeCardPlay(ITurnTaker cardPlayer, Card card, Pos pos, SimpleTransaction onCompleteTransaction)
		{
			// Only plays by the King that carry a transaction are visualized. Other plays neither
			// hold the transaction nor pause the timeout.
			if (cardPlayer == Game.Instance.King && onCompleteTransaction != null)
			{
				StartCoroutine(LookAtCardPlayedLocation(pos, onCompleteTransaction));
			}
		}

		private void OnCreatureDeathBegin(ArmelloEngine.Creature creature, SimpleTransaction transaction)
		{
			// Paired with the unlock in OnCreatureDeathEnd. A death that never ends keeps the
			// state from timing out.
			TimeoutPauseLock();
			Log.Trace(LogTag.UI, "VizKingsDecPlayCards.OnCreatureDeathBegin TimeoutPauseLock increasing refcount to {0}", _timeoutPauseRefCount);
		}

		private void OnCreatureDeathEnd(ArmelloEngine.Creature creature, SimpleTransaction transaction)
		{
			TimeoutPauseUnlock();
			Log.Trace(LogTag.UI, "VizKingsDecPlayCards.OnCreatureDeathEnd TimeoutPauseUnlock decreasing refcount to {0}", _timeoutPauseRefCount);
		}

		private void OnCardAffectingPlayerStateAwake(CardAffectingPlayerState state)
		{
			// Paired with the unlock in OnCardAffectingPlayerStateFinished.
			TimeoutPauseLock();
			Log.Trace(LogTag.UI, "VizKingsDecPlayCards.OnCardAffectingPlayerStateFinished TimeoutPauseLock increasing refcount to {0}", _timeoutPauseRefCount);
		}
		
		private void OnCardAffectingPlayerStateFinished(SimpleTransaction trans)
		{
			TimeoutPauseUnlock();
			Log.Trace(LogTag.UI, "VizKingsDecPlayCards.OnCardAffectingPlayerStateAwake TimeoutPauseUnlock decreasing refcount to {0}", _timeoutPauseRefCount);
		}

		public override void FinishState()
		{
			// Points the camera back at the King before the base state finishes.
			MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.FollowCreature(Game.Instance.King);
			base.FinishState();
		}
	}
}
