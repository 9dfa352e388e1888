/*
 * Drives the on-screen flow of a peril challenge. The game calls StartPerilChallengeMenu, then
 * StartVisualization, StartBurning, StartRolling and StartResolution in turn. Each call switches
 * the attached StateMachine to a matching state component and hands that state a SimpleTransaction
 * to complete when its phase ends. Resolution's transaction is extended to move to the done state
 * and call EndPerilChallengeMenu, which eases the background out, and any end transaction
 * registered meanwhile is held until that ease finishes. Abort tears the same UI down at once, and
 * much of the setup and teardown depends on whether the local player is the one in the peril.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class PerilsMenuController : EncounterMenuController<PerilsMenuController>
	{
		public static class Message
		{
			public class DeactivatePerilPeeking : IMessage<DeactivatePerilPeeking> { }
			
			/// <summary>
			/// The two bool arguments are sent as the force-watch flag followed by whether the
			/// local player is in the peril.
			/// </summary>
			public class Activate : IMessage<Activate, bool, bool> { }
			public class Deactivate : IMessage<Deactivate, bool, bool> { }
		}
		
		public UIPerilSymbolPanel 		PerilSymbolPanel;
		public GameObject 				CardHolder;
		public UISprite					OwnerPortrait;
		public GameObject 				TalentPanel;
		public FMODAudioEvent			PerilStartedSound;
		public string					UnownedPortraitSpriteName = "HUD_Shield_King";
		public GameObject				ReturnToBoardButton;
		public UIControllerIcon			ReturnToBoardControllerIcon;
		
		/// <summary>
		/// The state components are fetched once from this GameObject, so each phase can hand its
		/// transaction to the same instance the state machine switches to.
		/// </summary>
		private StateMachine 				_stateMachine;
		private PerilsMenuVisualizeState 	_perilsMenuVisualizeState;
		private DiceRollMenuBurnState 		_diceRollMenuBurnState;
		private DiceRollMenuRollState 		_diceRollMenuRollState;
		private DiceRollMenuResolveState	_diceRollMenuResolveState;
		private PerilsMenuStartState		_perilsMenuStartState;
		
		private UICardController			_cardObject;
		/// <summary>
		/// True from EndPerilChallengeMenu until the background has eased out; it decides whether
		/// an end transaction must wait or can complete at once.
		/// </summary>
		private bool 						_transitioningBackgroundOut;
		/// <summary>
		/// Held only while the ease-out runs, then completed and cleared in
		/// OnEaseBackgroundOutFinished.
		/// </summary>
		private SimpleTransaction			_onEndCompleteTransaction;
		
		public override void InitSingletonInstance ()
		{
			base.InitSingletonInstance ();
			_stateMachine = GetComponent<StateMachine>();
			_perilsMenuStartState = GetComponent<PerilsMenuStartState>();
			_perilsMenuVisualizeState = GetComponent<PerilsMenuVisualizeState>();
			_diceRollMenuBurnState = GetComponent<DiceRollMenuBurnState>();
			_diceRollMenuRollState = GetComponent<DiceRollMenuRollState>();
			_diceRollMenuResolveState = GetComponent<DiceRollMenuResolveState>();
		}
		
		protected void Start() 
		{
			base.Start ();
			// Both return-to-board controls start hidden; StartPerilChallengeMenu chooses which
			// one to show.
			ReturnToBoardButton.SetActive(false);
			ReturnToBoardControllerIcon.enabled = false;
		}
		
		public void StartPerilChallengeMenu(SimpleTransaction onStartCompleteTransaction, bool forceWatch)
		{
			// ForceWatch stays set until EndPerilChallengeMenu or Abort clears it, and both send
			// it in the Deactivate message first.
			ForceWatch = forceWatch;
			if(forceWatch)
			{
				CameraManager.Instance.EncounterRenderingEnabled = true;
				Log.Trace (LogTag.GameplayVisualization, "PerilsMenuController.StartPerilChallengeMenu triggered - encounter render: {0} world render: {1}",
					CameraManager.Instance.EncounterRenderingEnabled, CameraManager.Instance.WorldRenderingEnabled);
			}
			PerilChallenge peril =  Game.Instance.ActivePerilChallenge;

			Message.Activate.Send(forceWatch, peril.LocalPlayerInPeril, LogTag.None);
			TransitionBackgroundIn(forceWatch, !forceWatch, false);
			
			// The state is changed before the transaction is set; the start state accepts it and
			// completes it when the background ease-in finishes and calls OnPanelClosed.
			_stateMachine.ChangeState<PerilsMenuStartState>();
			_perilsMenuStartState.SetOnCompleteTransaction(onStartCompleteTransaction);
			// The button is for non-controller input and the icon for controller input, and
			// neither shows when watching is forced; for example, forceWatch false with a
			// controller gives button off and icon on.
			ReturnToBoardButton.SetActive(!forceWatch && !InputController.Instance.IsController);
			ReturnToBoardControllerIcon.enabled = !forceWatch && InputController.Instance.IsController;
			Peril data = peril.Peril;
			ShowCard(data);
			if(peril.LocalPlayerInPeril)
			{
				// This runs only when the local player is in the peril; Abort later returns the
				// hand to CardLayer.World.
				UILocalPlayerHandController.CardLayer = CardLayer.All;
				NGUITools.SetLayer(UiLocalPlayerCreatureStats.gameObject, Layer.GameUI);
			}
			PerilSymbolPanel.CreateSymbolsForData(data);
			// Reads the hero's current value for the stat the peril tests, which is then broadcast
			// to child panels together with that stat type.
			int statValue = peril.Player.Hero.CreatureStats.GetStat(data.CharacterStatsType);
			PerilChallenge.Message.HighlightStat.Send (peril.Player.Hero, data.CharacterStatsType, LogTag.UI);
			
			BroadcastMessage ("OnPerilPanelInfo", new PerilPanelInfo (data.CharacterStatsType, statValue));
			BroadcastMessage ("OnBattleablePanelInfo", new BattleablePanelInfo(peril.Player.Creature, peril.Phase, PanelSide.Left));

			OwnerPortrait.gameObject.SetActive(true);
			// A peril with no owner gets the fixed UnownedPortraitSpriteName sprite instead of a
			// creature portrait.
			if(data.Owner != null)
			{
				CreatureAsset asset = GameDatabaseManager.Instance.GetCreatureAsset(data.Owner.Creature.AssetId);
				OwnerPortrait.spriteName = asset.PortraitSpriteName;
			} else
			{
				OwnerPortrait.spriteName = UnownedPortraitSpriteName;
			}
		}
		
		public void EndPerilChallengeMenu()
		{
			BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);
			if (Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
			{
				UILocalPlayerHandController.SendMessage("OnShow", SendMessageOptions.DontRequireReceiver);
			}
			
			// Set before the ease-out starts, so a SetEndPerilChallengeCompleteTransaction call
			// during the ease defers its transaction.
			_transitioningBackgroundOut = true;
			TransitionBackgroundOut(Game.Instance.ActivePerilChallenge.LocalPlayerInPeril);

			ReturnToBoardButton.SetActive(false);
			ReturnToBoardControllerIcon.enabled = false;
			Message.Deactivate.Send(ForceWatch, Game.Instance.ActivePerilChallenge.LocalPlayerInPeril, LogTag.None);
			Message.DeactivatePerilPeeking.Send(LogTag.UI);
			
			if(Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
			{
				UILocalPlayerHandController.SetHandEnabled(true);
				PlayerInput.Instance.CardInputState = CardInputState.Active;
			}
			
			// Every child of TalentPanel is destroyed on each close, so the next peril starts with
			// an empty panel.
			foreach (Transform stat in TalentPanel.transform)
			{
				Object.Destroy(stat.gameObject);
			}
			ForceWatch = false;
		}
		
		/// <summary>
		/// During an ease-out, the transaction is accepted and stored for
		/// OnEaseBackgroundOutFinished to complete; otherwise it completes immediately. A second
		/// call during one ease-out replaces the stored transaction.
		/// </summary>
		public void SetEndPerilChallengeCompleteTransaction(SimpleTransaction transaction)
		{
			if(_transitioningBackgroundOut)
			{
				transaction.Accept();
				_onEndCompleteTransaction = transaction;
			} else
			{
				transaction.AcceptAndComplete();
			}
		}
		
		public void Abort()
		{
			// Unlike EndPerilChallengeMenu, this stops the background tweens and restores dice,
			// rendering and camera input directly instead of waiting for an ease-out.
			Go.killAllTweensWithTarget(BackgroundPanel);
			_stateMachine.CurrentState.Abort();
			_stateMachine.ChangeState<DiceRollMenuNoneState>();
			
			BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);
			gameObject.HideMenu ();
			ReturnToBoardButton.SetActive(false);
			ReturnToBoardControllerIcon.enabled = false;
			Message.Deactivate.Send(ForceWatch, Game.Instance.ActivePerilChallenge.LocalPlayerInPeril, LogTag.None);
			Message.DeactivatePerilPeeking.Send(LogTag.UI);
			DiceController.Instance.DisableAndReset();
			
			CameraManager.Instance.WorldRenderingEnabled = true;
			CameraManager.Instance.EncounterRenderingEnabled = false;
			PlayerInput.Instance.SetCameraInputEnabled(true);
			Log.Trace (LogTag.GameplayVisualization, "PerilsMenuController.Abort triggered - encounter render: {0} world render: {1}",
				CameraManager.Instance.EncounterRenderingEnabled, CameraManager.Instance.WorldRenderingEnabled);
			NGUITools.SetActive(BackgroundPanel.gameObject, false);
			
			if(Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
			{
				UILocalPlayerHandController.SetHandEnabled(true);
				PlayerInput.Instance.CardInputState = CardInputState.Active;
				// Undoes the CardLayer.All setting made when the menu started.
				UILocalPlayerHandController.CardLayer = CardLayer.World;
			}
			
			foreach (Transform stat in TalentPanel.transform)
			{
				Object.Destroy(stat.gameObject);
			}	
			ForceWatch = false;
		}
		
		public void StartVisualization(SimpleTransaction onVisualizationCompleteTransaction)
		{	
			_stateMachine.ChangeState<PerilsMenuVisualizeState>();
			_perilsMenuVisualizeState.SetOnCompleteTransaction(onVisualizationCompleteTransaction);
		}
		
		public void StartBurning(SimpleTransaction onBurningCompleteTransaction)
		{
			_stateMachine.ChangeState<DiceRollMenuBurnState>();
			_diceRollMenuBurnState.SetOnCompleteTransaction(onBurningCompleteTransaction);
			
			// Burning can end early once the active peril challenge reports its requirements met;
			// the challenge is read again each time the lambda runs.
			_diceRollMenuBurnState.SetEarlyCompleteFunc(() => {
				return Game.Instance.ActivePerilChallenge.RequirementsMet();
			});
		}
		
		public void StartRolling(SimpleTransaction onRollingCompleteTransaction)
		{
			_stateMachine.ChangeState<DiceRollMenuRollState>();
			// The transaction is tied to the dice finishing, so it is registered before DoRoll
			// starts the roll.
			_diceRollMenuRollState.CompleteOnDiceFinished(onRollingCompleteTransaction);
			DiceController.Instance.DoRoll(Side.Left);
		}
		
		public void StartResolution(SimpleTransaction onResolutionCompleteTransaction)
		{
			_stateMachine.ChangeState<DiceRollMenuResolveState>();
			
			// Inserted before the transaction reaches the resolve state, so completing resolution
			// also moves to the done state and begins closing the menu.
			onResolutionCompleteTransaction.InsertCompleteAction(() => {
				_stateMachine.ChangeState<DiceRollMenuDoneState>();
				EndPerilChallengeMenu();
			});
			_diceRollMenuResolveState.SetOnCompleteTransaction(onResolutionCompleteTransaction);
		}
		
		private void ShowCard(Peril peril)
		{
			// Owner may be null for unowned perils, in which case no creature is passed.
			_cardObject = UICardController.Create(peril.Card, peril.Owner != null ? peril.Owner.Creature : null, true);
			_cardObject.SetLayer(Game.Instance.ActivePerilChallenge.LocalPlayerInPeril ? CardLayer.World : CardLayer.Nametag);
			
			// The scale is saved and restored around the reparenting, so the card keeps its own
			// local scale under CardHolder.
			Vector3 scale = _cardObject.transform.localScale;
			_cardObject.transform.parent = CardHolder.transform;
			_cardObject.transform.localPosition = Vector3.zero;
			_cardObject.transform.localScale = scale;
		
			// In prologue mode, the card and its rating label are registered as prologue elements
			// under these keys.
			if(Game.Instance.GameMode == GameMode.Prologue)
			{
				if (_cardObject != null)
				{
					UIPrologueElement cardElement = _cardObject.GetComponent<UIPrologueElement>();
					if (cardElement != null)
						cardElement.Register("PERILCHALLENGE_CARD");
				}
				
				UIPrologueElement rangeLabelElement = _cardObject.RangeLabel.AddComponent<UIPrologueElement>();
				if (rangeLabelElement != null)
					rangeLabelElement.Register("PERILCHALLENGE_CARD_PERILRATING");
			}
			
			// Turns off every collider on the card and its children.
			Collider[] colliders = _cardObject.gameObject.GetComponentsInChildren<Collider>();
			foreach (Collider c in colliders)
			{
				c.enabled = false;
			}
			
			NGUITools.AdjustDepth(_cardObject.gameObject, 3);
		}
		
		protected override void OnEaseBackgroundInStarted ()
		{
			base.OnEaseBackgroundInStarted ();
			PerilStartedSound.PlayOneShot(1f);
		}
		
		/// <summary>
		/// The opening panel has closed once the background is in, as the combat screen's start
		/// completes there.
		/// </summary>
		protected override void OnEaseBackgroundInFinished ()
		{
			base.OnEaseBackgroundInFinished ();
			_perilsMenuStartState.OnPanelClosed();
		}

		protected override void OnEaseBackgroundOutFinished ()
		{
			base.OnEaseBackgroundOutFinished ();
			_transitioningBackgroundOut = false;
			// The card is destroyed only while it is still parented under CardHolder; a card moved
			// elsewhere is left alone.
			if(_cardObject != null && _cardObject.transform.parent == CardHolder.transform)
			{
				Log.Trace (LogTag.GameplayVisualization, "PerilsMenuStartState - OnFinished - peril card destroyed by peril screen - this should only happen if it's your own peril");
				
				Object.Destroy (_cardObject.gameObject);
			}
			DiceController.Instance.DisableAndReset();
			
			// Completes any end transaction deferred by SetEndPerilChallengeCompleteTransaction,
			// then clears it so it completes only once.
			if(_onEndCompleteTransaction != null)
			{
				_onEndCompleteTransaction.Complete();
				_onEndCompleteTransaction = null;
			}
		}
		
		public void RollEarly(Creature creature)
		{
			DiceController.Instance.CreatureRollDiceEarly(creature);
		}
		
		/// <summary>
		/// Only sends the peeking message and logs; rendering flags are not changed here.
		/// </summary>
		public void ReturnToBoard()
		{
			Message.DeactivatePerilPeeking.Send(LogTag.UI);
			Log.Trace(LogTag.GameplayVisualization, "PerilsMenuController.ReturnToBoard triggered - encounter render: {0} world render: {1}", 
				CameraManager.Instance.EncounterRenderingEnabled, CameraManager.Instance.WorldRenderingEnabled);
		}
	}
}
