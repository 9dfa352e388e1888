// Stands in for Photon PUN classic's PhotonView: the network identity (viewID) of a GameObject and the RPC call.
// RPC hands the call to PhotonNetwork, which runs it on this GameObject's own [RPC] methods when the targets
// include the local player (see PhotonNetwork for the rules).
using UnityEngine;

public class PhotonView : MonoBehaviour
{
    public int viewID { get; set; }

    /// <summary>The component whose state this view keeps in step.</summary>
    public Component observed { get; set; }

    public void RPC(string methodName, PhotonTargets target, params object[] parameters)
    {
        PhotonNetwork.RPC(this, methodName, target, parameters ?? new object[] { null });
    }
}
