/*
 * Serves as the base for the matchmaking states that a state machine runs. Awake caches the
 * Matchmaking component on the same GameObject and creates a MessageRegister. On StateExit, every
 * handler added to that register is cleared and every coroutine on the component is stopped, so
 * nothing a state started outlives it. Subclasses call Enter to make themselves the current state.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.ShiningAvenger.FrontEnd.Menu.Splash;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public abstract class MatchmakingState : BaseState
	{
	    protected MatchmakingState()
		{
		}
		
		protected Matchmaking Matchmaking
		{
			get;
			private set;
		}
		
		protected MessageRegister MessageRegister
		{
			get;
			private set;
		}
		
		public virtual bool IsActiveMatchmaking
		{
			get
			{
				return true;
			}
		}
		
		#region BaseState Messages
		
		protected virtual void Awake()
		{
			Matchmaking = GetComponent<Matchmaking>();
			
			MessageRegister = new MessageRegister();
		}
		
		public override void StateEnter()
		{
			base.StateEnter();
			
			Log.Trace(LogTag.PreGameNetwork, @"Entering matchmaking state: {0}", GetType().Name);
		}
		
		protected void Enter()
		{
			StateMachine.ChangeState(this);
		}
		
		public override void StateExit()
		{
			base.StateExit();
			
			Log.Trace(LogTag.PreGameNetwork, @"Exiting matchmaking state: {0}", GetType().Name);
			
			MessageRegister.Clear();
			
			StopAllCoroutines();
		}
		
		#endregion
		
		protected void DisconnectWithError(string message, params object[] args)
		{
			MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.DisconnectWithError(message, args);
		}
	}
}
