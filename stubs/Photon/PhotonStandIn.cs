// Not PUN API: the handle through which tests (and the host) shape the in-process room list of the Photon
// stand-in (see PhotonNetwork): rooms held by other players, and a reset to a fresh client between tests.
using System.Collections.Generic;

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

    /// <summary>A fresh, disconnected client (offline mode off) with an empty room list and no pending answers.</summary>
    public static void Reset()
    {
        PhotonNetwork.Reset();
    }
}
