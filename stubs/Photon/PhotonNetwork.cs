// Stands in for Photon PUN classic (1.x): PhotonNetwork, the client's entry point. No server is contacted; this is
// a plain stand-in of a game server that runs in-process:
// - Connection: ConnectUsingSettings succeeds locally; the state answer (OnConnectedToPhoton, OnConnectedToMaster,
//   and OnJoinedLobby + OnReceivedRoomList when autoJoinLobby) comes on the next frame, like a network answer.
//   Disconnect leaves any room (OnLeftRoom) and ends in OnDisconnectedFromPhoton on the next frame.
// - Rooms: one room list in this process, holding the local player while it is in a room (PhotonStandIn adds rooms
//   of other players, and reports the other clients' players joining and leaving, their RPCs and a lost connection). CreateRoom/JoinRoom/JoinRandomRoom/JoinOrCreateRoom need a ready connection and
//   no current room (else they answer false at once); the result comes on the next frame: OnCreatedRoom and/or
//   OnJoinedRoom, or OnPhotonCreateRoomFailed (name taken), OnPhotonJoinRoomFailed (no such room, closed or full),
//   OnPhotonRandomJoinFailed (no open, visible room with a free place). Players get actor numbers 1, 2, ... per
//   room; the lowest present number is the master client. A room left empty is removed from the list.
// - Offline mode (switched on by the code at start): connected and master client without a server; room calls
//   work the same way.
// - Callbacks are sent like Unity's SendMessage to every active GameObject with a MonoBehaviour, from the
//   PhotonHandler's Update of the next frame.
// - RPC: sent in offline mode or inside a room. When the targets include the local player (All, or MasterClient
//   while the local player is master) the call runs at once on the [RPC] methods of the view's GameObject with that
//   name whose parameters take the arguments, with a PhotonMessageInfo as extra last argument when the method
//   declares one; a method whose only parameter is object[] gets all arguments as that array. Others reach no
//   one (no other client runs in this process). Each argument goes through a copy as on the wire: values of types
//   registered with PhotonPeer.RegisterType are serialised and deserialised with the registered delegates (also
//   inside object[] arguments and Hashtables).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ExitGames.Client.Photon;
using UnityEngine;

public static class PhotonNetwork
{
    #region State

    internal static readonly List<Room> Rooms = new List<Room>();

    private static PhotonPlayer _player = new PhotonPlayer(true, -1, string.Empty);
    private static PeerState _state = PeerState.PeerCreated;
    private static Room _room;
    private static bool _offlineMode;
    private static int _operationsSent;
    private static int _messagesReceived;

    public static bool NetworkStatisticsEnabled;
    public static int MaxResendsBeforeDisconnect = 3;
    public static bool autoJoinLobby = true;
    public static PhotonLogLevel logLevel = PhotonLogLevel.ErrorsOnly;

    /// <summary>Not PUN API: back to a fresh client and an empty room list (PhotonStandIn.Reset).</summary>
    internal static void Reset()
    {
        Rooms.Clear();
        _player = new PhotonPlayer(true, -1, string.Empty);
        _state = PeerState.PeerCreated;
        _room = null;
        _offlineMode = false;
        _operationsSent = 0;
        _messagesReceived = 0;
        NetworkStatisticsEnabled = false;
        MaxResendsBeforeDisconnect = 3;
        autoJoinLobby = true;
        logLevel = PhotonLogLevel.ErrorsOnly;
        PhotonHandler.Clear();
    }

    #endregion

    #region Properties

    public static bool offlineMode
    {
        get { return _offlineMode; }
        set { _offlineMode = value; }
    }

    public static PhotonPlayer player
    {
        get { return _player; }
    }

    public static string playerName
    {
        get { return _player.name; }
        set { _player.name = value; }
    }

    public static Room room
    {
        get { return _room; }
    }

    public static bool inRoom
    {
        get { return _room != null && _state == PeerState.Joined; }
    }

    public static bool isMasterClient
    {
        get { return _room != null ? _room.masterClient == _player : _offlineMode; }
    }

    public static PhotonPlayer[] playerList
    {
        get { return _room != null ? _room.Players.ToArray() : new[] { _player }; }
    }

    public static PhotonPlayer[] otherPlayers
    {
        get { return playerList.Where(p => p != _player).ToArray(); }
    }

    public static bool connected
    {
        get
        {
            return _offlineMode
                || _state == PeerState.ConnectedToMaster || _state == PeerState.JoinedLobby
                || _state == PeerState.Joining || _state == PeerState.Joined || _state == PeerState.Leaving;
        }
    }

    /// <summary>Connected and not in the middle of an operation, so rooms can be joined or created.</summary>
    public static bool connectedAndReady
    {
        get
        {
            if (_offlineMode && (_state == PeerState.PeerCreated || _state == PeerState.Disconnected))
            {
                return true;
            }
            return _state == PeerState.ConnectedToMaster || _state == PeerState.JoinedLobby || _state == PeerState.Joined;
        }
    }

    public static PeerState connectionStateDetailed
    {
        get
        {
            if (_offlineMode && (_state == PeerState.PeerCreated || _state == PeerState.Disconnected))
            {
                return PeerState.ConnectedToMaster;
            }
            return _state;
        }
    }

    /// <summary>The state after a room is left or a join fails: back on the master server (in the lobby).</summary>
    private static PeerState MasterState
    {
        get { return autoJoinLobby ? PeerState.JoinedLobby : PeerState.ConnectedToMaster; }
    }

    #endregion

    #region Connection

    public static bool ConnectUsingSettings(string gameVersion)
    {
        if (_state != PeerState.PeerCreated && _state != PeerState.Disconnected)
        {
            Debug.LogWarning("ConnectUsingSettings: the client is not disconnected (" + _state + ").");
            return false;
        }

        _operationsSent++;
        _state = PeerState.ConnectingToMasterserver;
        PhotonHandler.Defer(() =>
        {
            if (_state != PeerState.ConnectingToMasterserver)
            {
                return;
            }
            _state = PeerState.ConnectedToMaster;
            SendCallback("OnConnectedToPhoton", null);
            SendCallback("OnConnectedToMaster", null);
            if (autoJoinLobby)
            {
                _state = PeerState.JoinedLobby;
                SendCallback("OnJoinedLobby", null);
                SendCallback("OnReceivedRoomList", null);
            }
        });
        return true;
    }

    public static void Disconnect()
    {
        if (_state == PeerState.PeerCreated || _state == PeerState.Disconnected || _state == PeerState.Disconnecting)
        {
            return;
        }

        _operationsSent++;
        _state = PeerState.Disconnecting;
        PhotonHandler.Defer(() =>
        {
            bool wasInRoom = _room != null;
            LeaveCurrentRoom();
            _state = PeerState.Disconnected;
            if (wasInRoom)
            {
                SendCallback("OnLeftRoom", null);
            }
            SendCallback("OnDisconnectedFromPhoton", null);
        });
    }

    /// <summary>Not PUN API: the server drops the client (PhotonStandIn); the room is gone and the failure is reported next frame.</summary>
    internal static bool LoseConnection()
    {
        if (_offlineMode || _state == PeerState.PeerCreated || _state == PeerState.Disconnected)
        {
            return false;
        }

        LeaveCurrentRoom();
        _state = PeerState.Disconnected;
        PhotonHandler.Defer(() =>
        {
            SendCallback("OnConnectionFail", DisconnectCause.TimeoutDisconnect);
            SendCallback("OnDisconnectedFromPhoton", null);
        });
        return true;
    }

    #endregion

    #region Rooms

    public static RoomInfo[] GetRoomList()
    {
        if (_state != PeerState.JoinedLobby)
        {
            return new RoomInfo[0];
        }
        return Rooms.Where(r => r.visible).ToArray<RoomInfo>();
    }

    public static bool CreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby)
    {
        return StartJoin(() =>
        {
            string name = roomName ?? Guid.NewGuid().ToString();
            if (FindRoom(name) != null)
            {
                FailJoin("OnPhotonCreateRoomFailed");
                return;
            }
            CreateAndEnter(name, roomOptions);
        });
    }

    public static bool JoinRoom(string roomName)
    {
        return StartJoin(() =>
        {
            Room found = FindRoom(roomName);
            if (found == null || !found.open || found.IsFull)
            {
                FailJoin("OnPhotonJoinRoomFailed");
                return;
            }
            Enter(found);
        });
    }

    public static bool JoinRandomRoom()
    {
        return StartJoin(() =>
        {
            Room found = Rooms.FirstOrDefault(r => r.open && r.visible && !r.IsFull);
            if (found == null)
            {
                FailJoin("OnPhotonRandomJoinFailed");
                return;
            }
            Enter(found);
        });
    }

    public static bool JoinOrCreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby)
    {
        return StartJoin(() =>
        {
            Room found = FindRoom(roomName);
            if (found == null)
            {
                CreateAndEnter(roomName, roomOptions);
            }
            else if (!found.open || found.IsFull)
            {
                FailJoin("OnPhotonJoinRoomFailed");
            }
            else
            {
                Enter(found);
            }
        });
    }

    public static bool LeaveRoom()
    {
        if (_room == null || _state == PeerState.Leaving)
        {
            return false;
        }

        _operationsSent++;
        _state = PeerState.Leaving;
        PhotonHandler.Defer(() =>
        {
            if (_state != PeerState.Leaving)
            {
                return;
            }
            LeaveCurrentRoom();
            _state = MasterState;
            SendCallback("OnLeftRoom", null);
        });
        return true;
    }

    /// <summary>The master client removes another player of its room; that player's leaving is reported next frame.</summary>
    public static bool CloseConnection(PhotonPlayer kickPlayer)
    {
        if (!isMasterClient || _room == null || kickPlayer == null || kickPlayer == _player || !_room.Contains(kickPlayer))
        {
            return false;
        }

        _operationsSent++;
        _room.Players.Remove(kickPlayer);
        SendCallbackNextFrame("OnPhotonPlayerDisconnected", kickPlayer);
        return true;
    }

    public static void SetPlayerCustomProperties(Hashtable customProperties)
    {
        if (customProperties == null)
        {
            // No properties given: every property of the local player is removed.
            customProperties = new Hashtable();
            foreach (object key in _player.customProperties.Keys)
            {
                customProperties[key] = null;
            }
        }
        _player.SetCustomProperties(customProperties);
    }

    private static bool StartJoin(Action resolve)
    {
        if (!connectedAndReady || _room != null)
        {
            Debug.LogWarning("Photon: a room can only be joined or created when connected, ready and not in a room (" + connectionStateDetailed + ").");
            return false;
        }

        _operationsSent++;
        _state = PeerState.Joining;
        PhotonHandler.Defer(() =>
        {
            if (_state == PeerState.Joining)
            {
                resolve();
            }
        });
        return true;
    }

    private static Room FindRoom(string roomName)
    {
        return Rooms.FirstOrDefault(r => r.name == roomName);
    }

    private static void FailJoin(string callback)
    {
        _state = MasterState;
        SendCallback(callback, null);
    }

    private static void CreateAndEnter(string roomName, RoomOptions roomOptions)
    {
        Room created = new Room(roomName, roomOptions ?? new RoomOptions());
        Rooms.Add(created);
        _room = created;
        created.Add(_player);
        _state = PeerState.Joined;
        SendCallback("OnCreatedRoom", null);
        SendCallback("OnJoinedRoom", null);
    }

    private static void Enter(Room found)
    {
        _room = found;
        found.Add(_player);
        _state = PeerState.Joined;
        SendCallback("OnJoinedRoom", null);
    }

    private static void LeaveCurrentRoom()
    {
        if (_room == null)
        {
            return;
        }
        _room.Players.Remove(_player);
        if (_room.playerCount == 0)
        {
            Rooms.Remove(_room);
        }
        _room = null;
        _player.ID = -1;
    }

    /// <summary>Applies properties to a set (a null value removes the key) and answers the changed keys.</summary>
    internal static Hashtable ApplyProperties(Hashtable target, Hashtable propertiesToSet)
    {
        var changed = new Hashtable();
        if (propertiesToSet == null)
        {
            return changed;
        }
        _operationsSent++;
        foreach (var pair in propertiesToSet)
        {
            object value = WireCopy(pair.Value);
            if (value == null)
            {
                target.Remove(pair.Key);
            }
            else
            {
                target[pair.Key] = value;
            }
            changed[pair.Key] = value;
        }
        return changed;
    }

    #endregion

    #region Statistics

    public static void NetworkStatisticsReset()
    {
        _operationsSent = 0;
        _messagesReceived = 0;
    }

    public static string NetworkStatisticsToString()
    {
        if (!NetworkStatisticsEnabled)
        {
            return "Network statistics are disabled.";
        }
        return string.Format("Operations sent: {0}, messages received: {1}, state: {2}", _operationsSent, _messagesReceived, connectionStateDetailed);
    }

    #endregion

    #region Callbacks

    internal static void SendCallbackNextFrame(string methodName, object argument)
    {
        PhotonHandler.Defer(() => SendCallback(methodName, argument));
    }

    /// <summary>Sends a PUN callback to every active GameObject with a MonoBehaviour, like SendMessage.</summary>
    private static void SendCallback(string methodName, object argument)
    {
        _messagesReceived++;
        var targets = UnityEngine.Object.FindObjectsOfType<MonoBehaviour>().Select(mb => mb.gameObject).Distinct().ToList();
        foreach (var go in targets)
        {
            if (go != null)
            {
                go.SendMessage(methodName, argument, SendMessageOptions.DontRequireReceiver);
            }
        }
    }

    #endregion

    #region RPC

    internal static void RPC(PhotonView view, string methodName, PhotonTargets target, object[] parameters)
    {
        if (!_offlineMode && !inRoom)
        {
            Debug.LogError("PhotonView.RPC \"" + methodName + "\" was not sent: the client is not in a room.");
            return;
        }

        _operationsSent++;
        bool reachesLocal = target == PhotonTargets.All || (target == PhotonTargets.MasterClient && isMasterClient);
        if (!reachesLocal)
        {
            return;
        }

        object[] received = (object[])WireCopy(parameters);
        _messagesReceived++;
        ExecuteRpc(view, methodName, received, new PhotonMessageInfo(_player, view));
    }

    /// <summary>Not PUN API: an RPC another client of the local client's room sent reaches this client (PhotonStandIn).</summary>
    internal static void ReceiveRpc(PhotonView view, PhotonPlayer sender, string methodName, object[] parameters)
    {
        object[] received = (object[])WireCopy(parameters ?? new object[] { null });
        _messagesReceived++;
        ExecuteRpc(view, methodName, received, new PhotonMessageInfo(sender, view));
    }

    private static void ExecuteRpc(PhotonView view, string methodName, object[] arguments, PhotonMessageInfo info)
    {
        bool found = false;
        foreach (var behaviour in view.GetComponents<MonoBehaviour>())
        {
            if (behaviour == null)
            {
                continue;
            }

            object[] callArguments;
            MethodInfo method = FindRpcMethod(behaviour.GetType(), methodName, arguments, info, out callArguments);
            if (method == null)
            {
                continue;
            }

            found = true;
            try
            {
                method.Invoke(behaviour, callArguments);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
        }

        if (!found)
        {
            Debug.LogError("PhotonView " + view.viewID + ": no [RPC] method \"" + methodName + "\" takes " + arguments.Length + " argument(s).");
        }
    }

    private static MethodInfo FindRpcMethod(Type type, string methodName, object[] arguments, PhotonMessageInfo info, out object[] callArguments)
    {
        MethodInfo packed = null;
        for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
        {
            foreach (var method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (method.Name != methodName || !method.IsDefined(typeof(RPC), true))
                {
                    continue;
                }

                ParameterInfo[] parameters = method.GetParameters();
                if (Accepts(parameters, arguments, 0))
                {
                    callArguments = arguments;
                    return method;
                }
                if (parameters.Length == arguments.Length + 1 && parameters[arguments.Length].ParameterType == typeof(PhotonMessageInfo) && Accepts(parameters, arguments, 1))
                {
                    callArguments = arguments.Concat(new object[] { info }).ToArray();
                    return method;
                }
                if (packed == null && parameters.Length == 1 && parameters[0].ParameterType == typeof(object[]))
                {
                    packed = method;
                }
            }
        }

        callArguments = packed != null ? new object[] { arguments } : null;
        return packed;
    }

    private static bool Accepts(ParameterInfo[] parameters, object[] arguments, int extra)
    {
        if (parameters.Length != arguments.Length + extra)
        {
            return false;
        }
        for (int i = 0; i < arguments.Length; ++i)
        {
            Type parameterType = parameters[i].ParameterType;
            if (arguments[i] == null ? parameterType.IsValueType && Nullable.GetUnderlyingType(parameterType) == null : !parameterType.IsInstanceOfType(arguments[i]))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The value as the receiver gets it: registered custom types go through their serialise and deserialise
    /// delegates; object arrays, other arrays and Hashtables are copied element by element.
    /// </summary>
    private static object WireCopy(object value)
    {
        if (value == null)
        {
            return null;
        }

        PhotonPeer.CustomType customType;
        if (PhotonPeer.CustomTypes.TryGetValue(value.GetType(), out customType))
        {
            return customType.Deserialize(customType.Serialize(value));
        }

        if (value is Hashtable table)
        {
            var copy = new Hashtable();
            foreach (var pair in table)
            {
                copy[pair.Key] = WireCopy(pair.Value);
            }
            return copy;
        }

        if (value is Array array)
        {
            Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
            for (int i = 0; i < array.Length; ++i)
            {
                copy.SetValue(WireCopy(array.GetValue(i)), i);
            }
            return copy;
        }

        return value;
    }

    #endregion
}
