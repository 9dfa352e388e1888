// Not PUN API: the handle through which tests (and the host) shape the in-process room list of the Photon
// stand-in (see PhotonNetwork): rooms held by other players, what the server reports of the other clients of the
// local client's room (a player joining or leaving, the master client passing on, an RPC they send), a lost
// connection, and a reset to a fresh client between tests.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class PhotonStandIn
{
    /// <summary>Adds a room held by other players (actor numbers 1, 2, ... in the order given; the first is master).</summary>
    public static Room AddRoom(string name, int maxPlayers, bool open, bool visible, params string[] playerNames)
    {
        var room = new Room(name, new RoomOptions { maxPlayers = maxPlayers, isOpen = open, isVisible = visible });
        foreach (string playerName in playerNames)
        {
            room.Add(new PhotonPlayer(false, -1, playerName));
        }
        PhotonNetwork.Rooms.Add(room);
        return room;
    }

    /// <summary>The rooms of the list, as a client in the lobby would see them and more (hidden ones too).</summary>
    public static IList<Room> Rooms
    {
        get { return PhotonNetwork.Rooms.AsReadOnly(); }
    }

    /// <summary>
    /// A player of another client joins the local client's room, as the server lets them: refused (null) when the
    /// local client is in no room or the room is closed or full. OnPhotonPlayerConnected follows on the next frame.
    /// </summary>
    public static PhotonPlayer JoinRemotePlayer(string name)
    {
        Room room = PhotonNetwork.room;
        if (room == null || !room.open || room.IsFull)
        {
            return null;
        }
        var player = new PhotonPlayer(false, -1, name);
        room.Add(player);
        PhotonNetwork.SendCallbackNextFrame("OnPhotonPlayerConnected", player);
        return player;
    }

    /// <summary>
    /// A player of another client leaves the local client's room (or loses their connection): false when they are
    /// not in it. OnPhotonPlayerDisconnected follows on the next frame and, when they were the master client, then
    /// OnMasterClientSwitched with the player of the lowest actor number left.
    /// </summary>
    public static bool LeaveRemotePlayer(PhotonPlayer player)
    {
        Room room = PhotonNetwork.room;
        if (room == null || player == null || player.isLocal || !room.Contains(player))
        {
            return false;
        }
        bool wasMaster = room.masterClient == player;
        room.Players.Remove(player);
        PhotonNetwork.SendCallbackNextFrame("OnPhotonPlayerDisconnected", player);
        if (wasMaster)
        {
            PhotonNetwork.SendCallbackNextFrame("OnMasterClientSwitched", room.masterClient);
        }
        return true;
    }

    /// <summary>The other players of the local client's room, by name (null when there is none).</summary>
    public static PhotonPlayer RemotePlayer(string name)
    {
        return PhotonNetwork.otherPlayers.FirstOrDefault(p => p.name == name);
    }

    /// <summary>
    /// An RPC another player of the local client's room sent reaches this client: it runs on the [RPC] methods of
    /// the view with that id as a local RPC would, with that player as the sender. False when no view has the id.
    /// </summary>
    public static bool ReceiveRpc(PhotonPlayer sender, int viewID, string methodName, params object[] parameters)
    {
        PhotonView view = Object.FindObjectsOfType<PhotonView>().FirstOrDefault(v => v.viewID == viewID);
        if (view == null)
        {
            return false;
        }
        PhotonNetwork.ReceiveRpc(view, sender, methodName, parameters);
        return true;
    }

    /// <summary>
    /// The server drops the local client (not in offline mode): it is out of its room at once, and OnConnectionFail
    /// and OnDisconnectedFromPhoton follow on the next frame. False when it was not connected.
    /// </summary>
    public static bool DropConnection()
    {
        return PhotonNetwork.LoseConnection();
    }

    /// <summary>A fresh, disconnected client (offline mode off) with an empty room list and no pending answers.</summary>
    public static void Reset()
    {
        PhotonNetwork.Reset();
    }
}
