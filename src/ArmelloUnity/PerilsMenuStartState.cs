/*
 * A state component for the opening of a peril menu. Entering it shows the menu and broadcasts
 * OnShow to its children. The transaction given through SetOnCompleteTransaction is accepted at
 * once and completed by OnPanelClosed, which the controller calls when its background finishes
 * easing in.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class PerilsMenuStartState : BaseState
	{
		public DiceFlickArrow 		DiceFlickArrow;
		
		private MessageRegister 	_messageRegister;
		private SimpleTransaction	_onCompleteTransaction;
		
		protected void Awake()
		{
			_messageRegister = new MessageRegister();
		}
		
		protected void OnDestroy() 
		{
			_messageRegister.Clear();
		}
		
		public void SetOnCompleteTransaction(SimpleTransaction onCompleteTransaction)
		{
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
		}
		
		public void OnPanelClosed()
		{
			if(_onCompleteTransaction != null)
			{
				_onCompleteTransaction.Complete();
				// Cleared so a later OnPanelClosed without a new transaction completes nothing.
				_onCompleteTransaction = null;
			}

			if(CameraManager.Instance.EncounterRenderingEnabled)
			{
				InputController.Instance.Vibrate(0.5f, 0f, 0.2f);
			}
		}
		
		public override void StateEnter ()
		{
			gameObject.ShowMenu ();
			BroadcastMessage ("OnShow", SendMessageOptions.DontRequireReceiver);
		}
		
		public override void StateExit()
		{
			
		}
	}
}
