// Stands in for Photon PUN classic's PhotonPlayer: a player of the in-process room list (see PhotonNetwork) with
// its actor ID in the current room (-1 outside a room), name and custom properties. Setting properties applies
// them at once (a null value removes the key) and, while the player is in the local client's room, sends
// OnPhotonPlayerPropertiesChanged(object[] { player, changed }) on the next frame like a server echo.
using ExitGames.Client.Photon;

public class PhotonPlayer
{
    public readonly bool isLocal;

    internal PhotonPlayer(bool isLocal, int id, string name)
    {
        this.isLocal = isLocal;
        ID = id;
        this.name = name;
        customProperties = new Hashtable();
    }

    public int ID { get; internal set; }

    public string name { get; set; }

    public Hashtable customProperties { get; private set; }

    public bool isMasterClient
    {
        get
        {
            Room room = PhotonNetwork.room;
            if (room != null && room.Contains(this))
            {
                return room.masterClient == this;
            }
            return isLocal && PhotonNetwork.offlineMode;
        }
    }

    public void SetCustomProperties(Hashtable propertiesToSet)
    {
        Hashtable changed = PhotonNetwork.ApplyProperties(customProperties, propertiesToSet);
        Room room = PhotonNetwork.room;
        if (room != null && room.Contains(this))
        {
            PhotonNetwork.SendCallbackNextFrame("OnPhotonPlayerPropertiesChanged", new object[] { this, changed });
        }
    }

    public override string ToString()
    {
        return string.Format("#{0:00} '{1}'", ID, name);
    }
}
