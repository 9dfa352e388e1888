/*
 * Owns the client's Photon connection and reports its lifecycle as Message events. Awake puts
 * Photon into offline mode and sets up statistics, network types and the RPC wrapper. Connect
 * switches Photon online and starts connecting, and Disconnect returns it to offline mode.
 * Failures reported by Photon callbacks go through DisconnectWithError, which announces the error,
 * disconnects and then sends Disconnected. The _WasConnected flag ties these together, so only a
 * client that called Connect is torn down or reports an unexpected drop.
 */
using ExitGames.Client.Photon;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using System.Collections.Generic;

namespace RaldeRa.ArmelloUnity
{
	public class NetworkConnection : Replicator
	{
		private enum RoomType
		{
			Private,
			Public,
			Debug,
			JoinRoom
		}

		/// <summary>
		/// Names whose position in the list gives their network id through GetNetworkID.
		/// </summary>
		public List<string> NetworkIds;
			
		public int FirstNetworkId = 100;

		public const int PhotonViewId = 1;
		/// <summary>
		/// The engine view id is the one handed to the RPC wrapper in Awake.
		/// </summary>
		public const int EnginePhotonViewId = 2;
		public const int MetaGamePhotonViewId = 3;

	    /// <summary>
	    /// Set by Connect and cleared by Disconnect before Photon disconnects, so the later
	    /// OnDisconnectedFromPhoton callback does not report an intentional disconnect as an error.
	    /// </summary>
	    private bool _WasConnected = false;

		public PhotonView PhotonView
		{
			get;
			private set;
		}
		
		public PhotonRPCWrapper PhotonRPCWrapper
		{
			get;
			private set;
		}
		
		protected MessageRegister MessageRegister
		{
			get;
			private set;
		}

		#region Monobehaviour

		protected override void Awake()
		{
			base.Awake();

			MessageRegister = new MessageRegister();
			
			PhotonNetwork.NetworkStatisticsEnabled = true;
			// Photon stays in offline mode until Connect switches it online.
			PhotonNetwork.offlineMode = true;

			PhotonNetwork.MaxResendsBeforeDisconnect = 10;

			NetworkTypes.Register();

            PhotonRPCWrapper = PhotonRPCWrapper.Create(EnginePhotonViewId);
		}
		
		protected override void OnDestroy()
		{
			base.OnDestroy();
			
			MessageRegister.Clear();
		}
		#endregion

		public bool Connect( string versionId, string playerName )
		{
			// Statistics are reset for each attempt, so the statistics traced on a failure cover
			// only this connection.
			PhotonNetwork.NetworkStatisticsReset();
			PhotonNetwork.autoJoinLobby = false;

			PhotonNetwork.offlineMode = false;
			
			PhotonNetwork.logLevel = PhotonLogLevel.ErrorsOnly;

			PhotonNetwork.playerName = playerName;

		    // Set before connecting, so even when ConnectUsingSettings fails, the
		    // DisconnectWithError below still runs the full teardown in Disconnect.
		    _WasConnected = true;

		    UnityEngine.Debug.Log("[CONNECT] With version string: " + versionId);


			if (PhotonNetwork.ConnectUsingSettings(versionId))
			{
				Trace(@"Connect: PhotonNetwork.ConnectUsingSettings returned ok");
                IMessage<Message.Connecting>.Send(LogTag.Network);
				return true;
			}
			else
			{
				Log.Error(@"Connect: Problem connecting to server");
				DisconnectWithError(StringTable.Strings.MP_MSG_CONNECT_FAIL);
				return false;
			}
		}
		
		public void Disconnect()
		{
		    // Does nothing unless Connect has run since the last disconnect, so a second call has
		    // no effect.
		    if (_WasConnected)
		    {
		        _WasConnected = false; 

			    if (PhotonNetwork.connected)
			    {
				    // Player custom properties are cleared only while a connection exists.
				    PhotonNetwork.SetPlayerCustomProperties(null);
			    }
			    
			    PhotonNetwork.Disconnect();
			    PhotonNetwork.offlineMode = true;
            }
		}

		#region Photon Network Messages

		private void OnConnectedToPhoton()
		{
			Trace(@"OnConnectedToPhoton: This client has connected to a server");

            IMessage<Message.Connected>.Send(LogTag.Network);
		}
		
		private void OnConnectionFail(DisconnectCause cause)
		{
			Trace(@"OnConnectionFail: The connection was interrupted: disconnect cause: {0}", cause);
			Trace(@"OnConnectionFail: Photon Network Statistics: {0}", PhotonNetwork.NetworkStatisticsToString());
			DisconnectWithError(StringTable.Strings.MP_MSG_DISCONNECTED);
		}
		
		private void OnFailedToConnectToPhoton(DisconnectCause cause)
		{
			Trace(@"OnFailedToConnectToPhoton: Failed to connect to server: {0}", cause);
			
			// A timeout gets its own message; every other cause reports a generic connection
			// failure.
			if (cause == DisconnectCause.TimeoutDisconnect)
			{
				DisconnectWithError(StringTable.Strings.MP_MSG_TIMED_OUT);
			}
			else
			{
				DisconnectWithError(StringTable.Strings.MP_MSG_CONNECT_FAIL);
			}
		}

		protected override void OnDisconnectedFromPhoton()
		{
		    // No error is reported during application quit or after an intentional Disconnect,
		    // which has already cleared _WasConnected.
		    if (!App.IsQuitting && _WasConnected)
			{
				Trace(@"OnDisconnectedFromPhoton: This client has disconnected from the server");
                DisconnectWithError(StringTable.Strings.MP_MSG_DISCONNECTED);
			}
		}
		
		protected override void OnCreatedRoom()
		{
			Trace(@"OnCreatedRoom: {0}", PhotonNetwork.room.name);
		}
		
		protected override void OnLeftRoom()
		{
			Trace(@"OnLeftRoom");
		}

		protected override void OnJoinedRoom()
		{
			Trace(@"OnJoinedRoom: {0}", PhotonNetwork.room.name);
		}

		private void OnPhotonCreateRoomFailed()
		{
			Trace(@"OnPhotonCreateRoomFailed: A CreateRoom call failed, most likely the room name is already in use.");
            DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_CREATE_FAILED);
		}

		private void OnPhotonJoinRoomFailed()
		{
			Trace(@"OnPhotonJoinRoomFailed: A JoinRoom call failed, most likely the room name does not exist or is full.");
            DisconnectWithError(StringTable.Strings.MP_MSG_ROOM_JOIN_FAILED);
		}

		private void OnLeftLobby()
		{
			Trace(@"OnLeftLobby: We left the lobby.");
		}

		private void OnReceivedRoomList()
		{
			Trace(@"OnReceivedRoomList: We received a new room list, total rooms: {0}", PhotonNetwork.GetRoomList().Length);
		}

		private void OnReceivedRoomListUpdate()
		{
			Trace(@"OnReceivedRoomListUpdate: We received a room list update, total rooms now: {0}", PhotonNetwork.GetRoomList().Length);
		}
		
		private void OnPhotonInstantiate(PhotonMessageInfo info)
		{
			Trace(@"OnPhotonInstantiate: New object instantiated by {0}", info.sender);
		}
		#endregion

		/// <summary>
		/// Listener-style callbacks that only trace their argument.
		/// </summary>
		public void DebugReturn(ExitGames.Client.Photon.DebugLevel level, string message)
		{
			Trace(@"DebugReturn: PUN Peer Listener: {0}: {1}", level, message);
		}
		
		public void OnOperationResponse(ExitGames.Client.Photon.OperationResponse operationResponse)
		{
			Trace(@"OnOperationResponse: {0}", operationResponse);
		}
		
		public void OnStatusChanged(ExitGames.Client.Photon.StatusCode statusCode)
		{
			Trace(@"OnStatusChanged: {0}", statusCode);
		}
		
		public void OnEvent(ExitGames.Client.Photon.EventData eventData)
		{
			Trace(@"OnEvent: {0}", eventData);
		}
		
		/// <summary>Find Photon Player for a given Photon's unique player ID. May return null if the player is not in the connected room</summary>
		public PhotonPlayer FindPhotonPlayerById(int id)
		{
			foreach (PhotonPlayer photonPlayer in PhotonNetwork.playerList)
			{
				if (photonPlayer.ID == id)
				{
					return photonPlayer;
				}
			}
			
			return null;
		}


		public int GetNetworkID(string uniqueName)
		{
			// With FirstNetworkId 100, the name at index 2 of NetworkIds maps to 102; an unknown
			// name logs an error and returns 0.
			int index = NetworkIds.IndexOf(uniqueName);
			if (index == -1)
			{
				Log.Error(@"GetNetworkID: Unknown name: {0}", uniqueName);
				return 0;
			}
			
			return FirstNetworkId + index;
		}

		private void Trace(string format, params object[] args)
		{
			Log.Trace(LogTag.PreGameNetwork, @"NetworkConnection: " + format, args);
		}
        public void DisconnectWithError(string message, params object[] args)
        {
            // string.Format throws if message refers to more placeholders than args supplies.
            string errorMessage = string.Format(message, args);

            // Listeners receive the error text before the teardown and the Disconnected event
            // after it.
            IMessage<Message.DisconnectingWithError, string>.Send(errorMessage, LogTag.PreGameNetwork);

            Disconnect();
            
            IMessage<Message.Disconnected>.Send(LogTag.PreGameNetwork);
        }   

		public class Message
		{
			public class DisconnectingWithError : IMessage<DisconnectingWithError, string>
			{
			}
			
			public class Disconnected : IMessage<Disconnected>
			{
			}

			public class Connecting : IMessage<Connecting>
			{
			}
			
			public class Connected : IMessage<Connected>
			{
			}
		}
	}
}
