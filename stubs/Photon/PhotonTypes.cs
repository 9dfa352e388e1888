// Stands in for Photon PUN classic (1.x): the enums and small option types src/ uses (PhotonTargets, PeerState,
// DisconnectCause, PhotonLogLevel, RoomOptions, TypedLobby) and PhotonMessageInfo, the last argument an [RPC]
// method may take.
public enum PhotonTargets
{
    All,
    Others,
    MasterClient,
}

/// <summary>The client's connection state, as PhotonNetwork.connectionStateDetailed reports it.</summary>
public enum PeerState
{
    PeerCreated,
    ConnectingToMasterserver,
    ConnectedToMaster,
    JoinedLobby,
    Joining,
    Joined,
    Leaving,
    Disconnecting,
    Disconnected,
}

public enum DisconnectCause
{
    TimeoutDisconnect,
}

public enum PhotonLogLevel
{
    ErrorsOnly,
}

public class RoomOptions
{
    public bool isVisible = true;
    public bool isOpen = true;
    /// <summary>0 means no limit.</summary>
    public int maxPlayers;
}

public class TypedLobby
{
    public static readonly TypedLobby Default = new TypedLobby();
}

public class PhotonMessageInfo
{
    public readonly PhotonPlayer sender;
    public readonly PhotonView photonView;

    internal PhotonMessageInfo(PhotonPlayer sender, PhotonView view)
    {
        this.sender = sender;
        photonView = view;
    }

    public override string ToString()
    {
        return string.Format("[PhotonMessageInfo: sender {0}, view {1}]", sender, photonView != null ? photonView.viewID : 0);
    }
}
