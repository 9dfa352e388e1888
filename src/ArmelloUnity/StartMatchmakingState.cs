/*
 * Prepares matchmaking before any room is joined. On entry it subscribes to the platform's ready
 * and failure messages and starts a coroutine. The coroutine skips the splash screen, waits for
 * the front-end scene, checks that matchmaking is available, waits for the platform to report
 * ready and then runs the lobby join. Each failure message turns into DisconnectWithError with its
 * own string. IsDone becomes true when the lobby join finishes or when the state exits.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.ShiningAvenger.FrontEnd.Menu.Splash;
using RaldeRa.UnityCommon;
using System.Collections;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class StartMatchmakingState : MatchmakingState
	{
		public StartMatchmakingState()
		{
		}

		public override bool IsActiveMatchmaking
		{
			get
			{
				return false;
			}
		}

		public bool IsDone
		{
			get;
			private set;
		}

	    private bool _platformReady;

		#region BaseState Messages

		public override void StateEnter()
		{
			base.StateEnter();
			
			MessageRegister.Add<MatchmakingPlatform.Message.PlatformReady>(HandlePlatformReady);
			MessageRegister.Add<MatchmakingPlatform.Message.PlatformFailed>(HandlePlatformFailed);

			MessageRegister.Add<MatchmakingPlatform.Message.PlatformFailedPSNPatch>(HandlePlatformFailedPSNPatch);
			MessageRegister.Add<MatchmakingPlatform.Message.PlatformFailedPSNAccount>(HandlePlatformFailedPSNAccount);
			MessageRegister.Add<MatchmakingPlatform.Message.PlatformFailedPSNAge>(HandlePlatformFailedPSNAge);
			MessageRegister.Add<MatchmakingPlatform.Message.PlatformFailedPSNPlus>(HandlePlatformFailedPSNPlus);

            IsDone = false;
			
			StartCoroutine(WorkerCoroutine());
		}
		
		public override void StateExit()
		{
			// Set before base.StateExit stops the coroutines, so IsDone is true even if the worker
			// never reached its end.
			IsDone = true;
			
			base.StateExit();
		}
		
	    #endregion
        private IEnumerator WorkerCoroutine()
		{
            SplashScreen screen = FindObjectOfType<SplashScreen>();
            if (screen != null)
            {
                screen.ForceSkip();
            }

            // Checks once a second until the front-end scene is loaded.
            while (!MonoBehaviourSingleton<MetaGame>.Instance.IsInFrontendScene)
            {
                 yield return new WaitForSeconds(1f);
            }

            // Cleared here, so the wait below continues only on a PlatformReady that arrives from
            // this point on.
            _platformReady = false;

            if (!Matchmaking.Platform.CheckMatchmakingAvailable())
		    {
		        // Waits two frames before reporting the error.
		        yield return new WaitForEndOfFrame();
                yield return new WaitForEndOfFrame();
		        DisconnectWithError(StringTable.Strings.MP_MSG_PS4_MATCHMAKING_ERROR);
		        yield break;
            }

		    // Checked every frame until HandlePlatformReady sets the flag; a failure message
		    // reports its error and does not set it.
		    while (! _platformReady)
		    {
		        yield return new WaitForEndOfFrame(); 
            }
		    
		    yield return StartCoroutine(Matchmaking.JoinLobbyCoroutine());
				
		    IsDone = true;
        }
		
		#region Handler Callbacks
		
		private void HandlePlatformReady()
		{
		    _platformReady = true; 
		}

		private void HandlePlatformFailed()
		{
			DisconnectWithError(StringTable.Strings.MP_MSG_PS4_MATCHMAKING_ERROR);
		}

		private void HandlePlatformFailedPSNPatch()
		{
			DisconnectWithError(StringTable.Strings.MP_MSG_PS4_GAME_UPDATE_REQUIRED);
		}

		private void HandlePlatformFailedPSNAccount()
		{
			DisconnectWithError(StringTable.Strings.MP_MSG_PS4_NOT_REGISTERED);
		}

		private void HandlePlatformFailedPSNAge()
		{
			DisconnectWithError(StringTable.Strings.MP_MSG_PS4_AGE_NOT_AVAILABLE);
		}

		private void HandlePlatformFailedPSNPlus()
		{
			DisconnectWithError(string.Empty);
		}

		#endregion
	}
}
