/*
 * Coordinates the networked pre-game over Photon. Each player's PlayerGameState travels as a
 * custom player property that only the master client writes, after a client asks it to by RPC. The
 * property-change callback copies the value into the matching Player, broadcasts
 * PlayerChangedState and checks whether every human is PreGameReady. Launching, the forced move to
 * item selection and the loading-to-game transition are broadcast as RPCs to all clients, and each
 * client then raises a local message; in single player the handlers run directly. The master
 * client also starts a selection countdown on every client, and when its own countdown expires it
 * forces the remaining selections and launches.
 */
namespace RaldeRa.ArmelloUnity
{
	using System.Collections;
	using System.Collections.Generic;
	using ArmelloEngine;
	using Common;
	using UnityCommon;
	using UnityEngine;

	//======================================
	public partial class PlayerSetup : Replicator
	{
		//======================================

		public const int TimeInSelectionCountdown = 30;

		//--------------------------------------

		private const string PlayerGameStatePropertyKey = "GameState";

		//--------------------------------------

		private Coroutine _countdownCoroutine;

		//--------------------------------------
		
		public bool IsCountdown { get; private set; }
		/// <summary>
		/// Whole seconds left, rounded up. For example, with time 30 and 0.2 s elapsed, it is
		/// ceil(29.8) = 30. StopCountdown resets it to 0.
		/// </summary>
		public float CountdownRemaining { get; private set; }

		//--------------------------------------

		protected override void Awake ()
		{
			base.Awake();
		}

		//======================================

		public void DestroyGame ()
		{
			ClearCustomProperties();
		}

		//--------------------------------------
		
		public void BeginMatch ()
		{
		}
		
		//--------------------------------------

		private void ClearCustomProperties ()
		{
			if ( PhotonNetwork.player != null )
			{
				// Only the local player's own entry is cleared; other players' properties are left
				// as they are.
				PhotonNetwork.player.ClearCustomProperty( PlayerGameStatePropertyKey );
			}
		}
		
		//--------------------------------------

		/// <summary>
		/// Are we in the game
		/// </summary>
		protected bool IsMatchBegunState
		{
			get { return NetworkManager.Instance.Matchmaking.IsMatchBegunState; }
		}

		//--------------------------------------

		public Player FindHumanPlayerById ( int id )
		{
			// Linear scan where the first match wins. Returns null when there is no Game instance
			// or no human player has that Photon id.
			if ( Game.HasInstance )
			{
				foreach ( Player player in Game.Instance.HumanPlayers )
				{
					if ( player.Info.PhotonPlayerId == id )
					{
						return player;
					}
				}
			}

			return null;
		}
		
		//--------------------------------------
		
		public void RPCAttemptSetPlayerGameState ( PlayerGameState playerGameState, bool forceMultiplayer = false )
		{
			// In single player the state is written straight to the local Player, with no property
			// change, PlayerChangedState message or ready check. forceMultiplayer sends it through
			// the RPC path instead.
			if ( IsSinglePlayer && !forceMultiplayer )
			{
				Game.Instance.LocalPlayer.PlayerGameState = playerGameState;
				return;
			}
			
			if ( NetworkView != null )
			{
				// The enum goes over the wire as an int, and only the master client acts on it.
				NetworkView.RPC( "SetPlayerGameState", PhotonTargets.MasterClient, PhotonNetwork.player.ID, (int)playerGameState );
			}
		}
		
		//--------------------------------------
		
		[RPC]
		void SetPlayerGameState ( int playerPhotonId, int playerGameStateInt )
		{
			// Non-master clients ignore the request, so the property has a single writer.
			if ( IsMasterClient )
			{
				// Go through the list of players to see which one has the matching ID
				PhotonPlayer player = NetworkManager.Instance.Network.FindPhotonPlayerById( playerPhotonId );
				if ( player != null )
				{
					// The value is stored as an int under the GameState key, which
					// OnPhotonPlayerPropertiesChanged reads back.
					player.SetCustomProperty( PlayerGameStatePropertyKey, playerGameStateInt );
				}
			}
		}
		
		//======================================
	
		protected override void OnJoinedRoom ()
		{
			if ( IsMatchBegunState )
			{
				Log.Trace( LogTag.PreGameNetwork, "OnJoinedRoom. PhotonNetwork.player.ID: {0}, IsMasterClient: {1}", PhotonNetwork.player.ID, IsMasterClient );
				// Joining mid-match is only logged; nothing else is done about it.
				Log.Error( "GameNetworkManager - OnJoinedRoom - Player joined a game in progress!" );
			}
		}

		//--------------------------------------

		protected override void OnPhotonPlayerPropertiesChanged ( object[] playerAndUpdatedProps )
		{
			if ( IsMatchBegunState == false || playerAndUpdatedProps.Length == 0 ) return;
			
			// Element 0 is the player whose properties changed, and element 1 holds the changed
			// keys and values.
			PhotonPlayer photonPlayer = playerAndUpdatedProps[0] as PhotonPlayer;
			if ( photonPlayer == null ) return;
			
			ExitGames.Client.Photon.Hashtable props = playerAndUpdatedProps[1] as ExitGames.Client.Photon.Hashtable;
			if ( props == null ) return;

			Log.Trace( LogTag.PreGameNetwork, "OnPhotonPlayerPropertiesChanged Player ID: {0}, name: {1}", photonPlayer.ID, photonPlayer.name );
			
			Player sender = FindHumanPlayerById( photonPlayer.ID );
			object playerGameStateObject;
			// Only the GameState key matters here; changes to other keys pass without effect.
			bool havePlayerGameState = props.TryGetValue( PlayerGameStatePropertyKey, out playerGameStateObject );
			
			// This basically just covers the update of PlayerGameState
			if ( sender != null && havePlayerGameState )
			{
				if ( playerGameStateObject != null )
				{
					// The stored int is unboxed first and then converted to the enum.
					PlayerGameState state = (PlayerGameState)(int)playerGameStateObject;
					Log.Trace( LogTag.PreGameNetwork, "OnPhotonPlayerPropertiesChanged: PlayerGameState property updated to \"{0}\" for {1}", state, sender.Info.Name );
					sender.PlayerGameState = state;
				}
				else
				{
					Log.Trace( LogTag.PreGameNetwork, "OnPhotonPlayerPropertiesChanged: PlayerGameState property updated to PlayerGameState.Invalid for {0} (playerGameStateObject == {1})", sender.Info.Name, playerGameStateObject );
					// A null value, such as when the key is cleared, maps to Invalid.
					sender.PlayerGameState = PlayerGameState.Invalid;
				}
				
				// The message is sent after the Player is updated, so listeners read the new state
				// before CheckReady runs.
				IMessage< PlayerSetup.Message.PlayerChangedState, Player>.Send( sender, LogTag.PreGameNetwork );
				
				// Checking to see if the state is ready.
				CheckReady();
			}
		}

		//--------------------------------------

		protected override void OnPhotonPlayerConnected ( PhotonPlayer player )
		{
			if ( IsMatchBegunState )
			{
				Log.Trace( LogTag.PreGameNetwork, "OnPhotonPlayerConnected - Player: {0}", player );

				IMessage< Message.PlayerJoined, string, bool>.Send( player.name, true, LogTag.Network );
			}
		}

		//--------------------------------------

		protected override void OnPhotonPlayerDisconnected ( PhotonPlayer photonPlayer )
		{
			if ( IsMatchBegunState )
			{
				if ( Game.Instance == null ) return;
				
				Log.Trace( LogTag.PreGameNetwork, "OnPhotonPlayerDisconnected: {0}", photonPlayer );
				Log.Trace( LogTag.Network, "OnPhotonPlayerDisconnected: Photon Network Statistics: {0}", PhotonNetwork.NetworkStatisticsToString() );

				// Get player name before it's cleared out
				Player player = FindHumanPlayerById( photonPlayer.ID );

				// In the frontend the match is undone and the player is sent back to the queue; in
				// game, PlayerManager handles the departure. PlayerLeft is sent in both cases.
				if ( MetaGame.Instance.IsInFrontendScene )
				{
					// Leave the match room and undo the match creation process
					NetworkManager.Instance.Matchmaking.UndoMatch();

					FrontendManager.Instance.MultiplayerShowQueue();
				}
				else
				{
					// Send a message later, game begun state will be set to false after.
					Game.Instance.PlayerManager.HandlePlayerLeft( player );
				}

				// The name comes from the Player found before the departure was handled.
				string playerName = player.Info.Name;
				IMessage< Message.PlayerLeft, string>.Send( playerName, LogTag.Network );
			}
		}
		
		//--------------------------------------

		protected override void OnMasterClientSwitched ( PhotonPlayer newMaster )
		{
			if ( IsMatchBegunState )
			{
				Log.Trace( LogTag.Network, "The old masterclient left, we have a new masterclient: {0}", newMaster );

				// The new master client is not found when there is no game or it is not a human player.
				Player player = FindHumanPlayerById( newMaster.ID );
				// With no game, or a new master that is not a human player, no message is sent and
				// the master id is not updated.
				if ( player == null ) return;

				IMessage< Message.MasterClientSwitched, string, PlayerId>.Send( player.Info.Name, player.Info.Id, LogTag.Network );

				if ( Game.HasInstance )
				{
					Game.Instance.SetMasterClientPlayerId( player.Info.Id );
				}
			}
		}
		
		//--------------------------------------

		public void SendForceTransitionToItemSelection ()
		{
			// PhotonTargets.All includes the sender, so this client raises the message too.
			NetworkView.RPC( "OnForceTransitionToItemSelection", PhotonTargets.All );
		}

		//--------------------------------------

		[RPC]
		void OnForceTransitionToItemSelection ()
		{
			IMessage< Message.ForceTransitionToItemSelection>.Send( LogTag.Network );
		}
		
		//======================================
	
		public void LaunchGame ()
		{
			// Any running countdown is stopped and its fields reset, whether the launch came from
			// CheckReady or from the countdown expiring.
			StopCountdown();

			// In multiplayer only the master client sends the launch; calls on other clients do
			// nothing.
			if ( MetaGame.Instance.IsSinglePlayer )
			{
				OnLaunchGame();
			}
			else if ( NetworkView != null && PlayerSetup.IsMasterClient )
			{
				// Pick them now to ensure same selection for all players
				MetaGame.Instance.PlayerSelection.MakeAISelections();

				NetworkView.RPC( "OnLaunchGame", PhotonTargets.All );
			}
		}

		//--------------------------------------

		[RPC]
		void OnLaunchGame ()
		{
			Log.Trace( LogTag.Network, "LaunchGame: Photon Network Statistics: {0}", PhotonNetwork.NetworkStatisticsToString() );
			
			// Selections are locked on every client as the launch message arrives.
			MetaGame.Instance.PlayerSelection.IsPlayerSelectionLocked = true;

			IMessage< Message.LaunchGame>.Send( LogTag.Network );
		}
		
		//--------------------------------------
		
		public void SendTransitionFromLoadingToGame ()
		{
			// Unlike LaunchGame, any client with a NetworkView may broadcast this transition.
			if ( MetaGame.Instance.IsSinglePlayer )
			{
				OnTransitionFromLoadingToGame();
			}
			else if ( NetworkView != null )
			{
				NetworkView.RPC( "OnTransitionFromLoadingToGame", PhotonTargets.All );
			}
		}
		
		//--------------------------------------

		[RPC]
		void OnTransitionFromLoadingToGame ()
		{
			IMessage< Message.TransitionFromLoadingToGame>.Send( LogTag.Network );
		}
		
		//======================================
		
		void CheckReady ()
		{
			// We don't want to launch the game until all players are marked locked-in
			bool isReady = true;

			// AI players are skipped, and every human must be PreGameReady. With no human players,
			// isReady stays true and the launch proceeds.
			foreach ( Player player in Game.Instance.Players )
			{
				if ( player.Info.Type == PlayerType.AI )
				{
					continue;
				}

				// Check the player PlayerGameState to find out if all players are created and ready to launch
				if ( player.PlayerGameState != PlayerGameState.PreGameReady )
				{
					isReady = false;
				}
			}

			if ( isReady )
			{
				// Every client runs this check, but LaunchGame only acts on the master client or
				// in single player.
				LaunchGame();
			}
		}
			
		//======================================

		public void SendPlayerSetupCountdown ()
		{
			if ( IsSinglePlayer )
			{
				return;
			}

			if ( PlayerSetup.IsMasterClient )
			{
				// The master client sends the 30-second duration to all clients, itself included.
				NetworkView.RPC( "OnPlayerSetupCountdown", PhotonTargets.All, TimeInSelectionCountdown );
			}
		}

		//--------------------------------------

		[RPC]
		void OnPlayerSetupCountdown ( int time )
		{
			// Each client times the countdown locally from when this RPC arrives.
			StartCountdownCoroutine( time );
		}

		//======================================

		void StartCountdownCoroutine(int time)
		{
			// Stopping first ensures that only one countdown coroutine runs at a time.
			StopCountdown();

			_countdownCoroutine = StartCoroutine( CountdownCoroutine( time ) );
		}

		//--------------------------------------

		public void StopCountdown ()
		{
			if ( _countdownCoroutine != null )
			{
				// CountdownStop is sent only if a countdown was running, but the fields are reset
				// either way.
				IMessage< Message.CountdownStop>.Send( LogTag.Network );

				StopCoroutine( _countdownCoroutine );

				_countdownCoroutine = null;
			}
			
			CountdownRemaining = 0f;
			IsCountdown = false;
		}

		//--------------------------------------

		IEnumerator CountdownCoroutine ( int time )
		{
			// IsCountdown is set at once, while CountdownStart follows a frame later.
			IsCountdown = true;

			yield return null;

			IMessage< Message.CountdownStart>.Send( LogTag.Network );

			// Real time is used so that Time.timeScale does not stretch the countdown.
			float openedTime = Time.realtimeSinceStartup;

			while ( true )
			{
				float timeSince = Time.realtimeSinceStartup - openedTime;

				// Remaining time is recomputed from the start time on each pass, so late waits do
				// not accumulate. For example, at 29.05 s elapsed it is ceil(0.95) = 1, and at
				// 30.05 s it is ceil(-0.05) = 0, which ends the countdown.
				CountdownRemaining = Mathf.CeilToInt( time - timeSince );

				IMessage< Message.CountdownTick>.Send( LogTag.Network );

				if ( CountdownRemaining <= 0f )
				{
					CountdownComplete();
					break;
				}
				
				yield return StartCoroutine( Coroutines.WaitForRealSeconds( 1f ) );
			}

			_countdownCoroutine = null;
		}

		//--------------------------------------

		void CountdownComplete()
		{
			// Every client signals the stop when its own countdown expires; only the master client
			// forces selections and launches, and the other clients receive the launch through the
			// OnLaunchGame RPC.
			IMessage< Message.CountdownStop>.Send( LogTag.Network );
			
			// Only the master client can actually launch the game, and propagate this to other people
			if ( IsMasterClient )
			{
				MetaGame.Instance.PlayerSelection.ForcePlayerSelection();
				
				LaunchGame();
			}
		}
		
		//======================================
	}
}
