// Stands in for Photon PUN classic's RoomInfo and Room: an entry of the in-process room list (see PhotonNetwork)
// holding its players. Room's setters change the shared entry at once; SetCustomProperties applies the values
// (a null value removes the key) and, for the local client's room, sends OnPhotonCustomRoomPropertiesChanged
// with the changed keys on the next frame like a server echo.
using System.Collections.Generic;
using ExitGames.Client.Photon;

public class RoomInfo
{
    protected string _name;
    protected bool _open = true;
    protected bool _visible = true;
    protected int _maxPlayers;
    internal readonly List<PhotonPlayer> Players = new List<PhotonPlayer>();

    public string name { get { return _name; } }
    public bool open { get { return _open; } }
    public bool visible { get { return _visible; } }
    public int maxPlayers { get { return _maxPlayers; } }
    public int playerCount { get { return Players.Count; } }
    public Hashtable customProperties { get; private set; } = new Hashtable();

    public override string ToString()
    {
        return string.Format("Room: '{0}' {1},{2} {3}/{4} players.", _name, _visible ? "visible" : "hidden", _open ? "open" : "closed", Players.Count, _maxPlayers);
    }
}

public class Room : RoomInfo
{
    /// <summary>Actor number the next player to join gets.</summary>
    internal int NextActorId = 1;

    internal Room(string roomName, RoomOptions options)
    {
        _name = roomName;
        _open = options.isOpen;
        _visible = options.isVisible;
        _maxPlayers = options.maxPlayers;
    }

    public new bool open { get { return _open; } set { _open = value; } }
    public new bool visible { get { return _visible; } set { _visible = value; } }
    public new int maxPlayers { get { return _maxPlayers; } set { _maxPlayers = value; } }

    internal bool IsFull { get { return _maxPlayers > 0 && Players.Count >= _maxPlayers; } }

    /// <summary>The player with the lowest actor number: the room's creator until they leave.</summary>
    internal PhotonPlayer masterClient
    {
        get
        {
            PhotonPlayer master = null;
            foreach (var player in Players)
            {
                if (master == null || player.ID < master.ID)
                {
                    master = player;
                }
            }
            return master;
        }
    }

    internal bool Contains(PhotonPlayer player)
    {
        return Players.Contains(player);
    }

    internal void Add(PhotonPlayer player)
    {
        player.ID = NextActorId++;
        Players.Add(player);
    }

    public void SetCustomProperties(Hashtable propertiesToSet)
    {
        Hashtable changed = PhotonNetwork.ApplyProperties(customProperties, propertiesToSet);
        if (PhotonNetwork.room == this)
        {
            PhotonNetwork.SendCallbackNextFrame("OnPhotonCustomRoomPropertiesChanged", changed);
        }
    }
}
