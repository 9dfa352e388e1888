using UnityEngine;

namespace RaldeRa.ArmelloUnity {
  /// <summary>
  /// Base for behaviours that talk over Photon. It reuses a PhotonView already on the GameObject or
  /// adds its own.
  /// </summary>
  public class Replicator : MonoBehaviour {
    public string NetworkID;

    public PhotonView NetworkView { get; private set; }

    public static bool IsMasterClient { get { return PhotonNetwork.isMasterClient; } }
    protected bool IsSinglePlayer { get { return MetaGame.Instance.IsSinglePlayer; } }

    /// <summary>
    /// Subclasses that override Awake must call base, or NetworkView stays unset.
    /// </summary>
    protected virtual void Awake() {
      NetworkView = gameObject.GetComponent<PhotonView>();

      // No parent photon views, add one!
      if (NetworkView == null) {
        NetworkView = gameObject.AddComponent<PhotonView>();

        // Register the monobehaviour under this network ID
        if (string.IsNullOrEmpty(NetworkID)) {
          NetworkID = gameObject.name;
        }
        RegisterAsID(NetworkID);
      }
    }

    protected virtual void OnDestroy() {
      // Implement cleanup in subclasses
      // DO NOT cleanup NetworkView here, this may be a parent PhotonView and we want to keep that alive (it will destroy itself)
    }

    private void RegisterAsID(string stringID) {
    }

    // ------------------------------------------
    // Photon callbacks - subclasses can override
    protected virtual void OnJoinedLobby() {
    }

    protected virtual void OnJoinedRoom() {
    }

    protected virtual void OnLeftRoom() {
    }

    protected virtual void OnCreatedRoom() {
    }

    /// <summary>
    /// Photon passes the changed player at index 0 and the hashtable of updated properties at index
    /// 1.
    /// </summary>
    protected virtual void OnPhotonPlayerPropertiesChanged(object[] playerAndUpdatedProps) {
    }

    protected virtual void OnPhotonPlayerConnected(PhotonPlayer player) {
    }

    protected virtual void OnPhotonPlayerDisconnected(PhotonPlayer photonPlayer) {
    }

    protected virtual void OnMasterClientSwitched(PhotonPlayer newMaster) {
    }

    protected virtual void OnPhotonCustomRoomPropertiesChanged(ExitGames.Client.Photon.Hashtable propertiesThatChanged) {
    }

    protected virtual void OnPhotonRandomJoinFailed() {
    }

    protected virtual void OnDisconnectedFromPhoton() {
    }
  }
}
