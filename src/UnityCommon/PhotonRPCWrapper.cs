/*
 * Sends typed messages between clients over Photon RPCs. Each message is named by its type string
 * and carries up to four parameters. Create builds a persistent GameObject with a PhotonView using
 * a caller-chosen view ID, and Awake links that view to this component. Send either calls
 * ReceiveMessage directly in single-player or issues an RPC named ReceiveMessage. The receiver
 * turns the name back into a Type and passes it, with the parameters, to ReceiveAction, which the
 * owner sets.
 */
using System;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.UnityCommon {
  public class PhotonRPCWrapper : MonoBehaviour {
    private PhotonView _photonView;

    public static PhotonRPCWrapper Create(int uniqueViewId) {
      var go = new GameObject("Photon RPC Wrapper");
      // Kept across scene loads so that the view and its receive handler outlive level changes.
      DontDestroyOnLoad(go);
      var photonView = go.AddComponent<PhotonView>();
      // The view ID must match on every client for an RPC to reach the matching wrapper.
      photonView.viewID = uniqueViewId;
      return go.AddComponent<PhotonRPCWrapper>();
    }

    public Action<Type, object[]> ReceiveAction {
      get; set;
    }

    private void Awake() {
      _photonView = GetComponent<PhotonView>();
      _photonView.observed = this;
    }

    public void Send<TMessage>(PhotonTargets targets) where TMessage : IMessage<TMessage> {
      if (MetaGame.Instance.IsSinglePlayer) {
        // In single-player, Others would reach nobody, so the message is dropped. Every other
        // target delivers it straight to this instance.
        if (targets != PhotonTargets.Others) {
          ReceiveMessage(typeof(TMessage).ToString());
        }
      } else if (_photonView != null) {
        // The type name travels as the first RPC argument. Type.GetType resolves a name without an
        // assembly only for types in the wrapper's own assembly or the core library; any other
        // name yields null.
        _photonView.RPC("ReceiveMessage", targets, typeof(TMessage).ToString());
      }
    }

    public void Send<TMessage, TParam0>(PhotonTargets targets, TParam0 param0) where TMessage : IMessage<TMessage, TParam0> {
      if (MetaGame.Instance.IsSinglePlayer) {
        if (targets != PhotonTargets.Others) {
          ReceiveMessage(typeof(TMessage).ToString(), param0);
        }
      } else if (_photonView != null) {
        _photonView.RPC("ReceiveMessage", targets, typeof(TMessage).ToString(), param0);
      }
    }

    public void Send<TMessage, TParam0, TParam1>(PhotonTargets targets, TParam0 param0, TParam1 param1)
          where TMessage : IMessage<TMessage, TParam0, TParam1> {
      if (MetaGame.Instance.IsSinglePlayer) {
        if (targets != PhotonTargets.Others) {
          ReceiveMessage(typeof(TMessage).ToString(), param0, param1);
        }
      } else if (_photonView != null) {
        _photonView.RPC("ReceiveMessage", targets, typeof(TMessage).ToString(), param0, param1);
      }
    }

    public void Send<TMessage, TParam0, TParam1, TParam2>(PhotonTargets targets, TParam0 param0, TParam1 param1, TParam2 param2)
          where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2> {
      if (MetaGame.Instance.IsSinglePlayer) {
        if (targets != PhotonTargets.Others) {
          ReceiveMessage(typeof(TMessage).ToString(), param0, param1, param2);
        }
      } else if (_photonView != null) {
        _photonView.RPC("ReceiveMessage", targets, typeof(TMessage).ToString(), param0, param1, param2);
      }
    }

    public void Send<TMessage, TParam0, TParam1, TParam2, TParam3>(PhotonTargets targets, TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
          where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3> {
      if (MetaGame.Instance.IsSinglePlayer) {
        if (targets != PhotonTargets.Others) {
          ReceiveMessage(typeof(TMessage).ToString(), param0, param1, param2, param3);
        }
      } else if (_photonView != null) {
        _photonView.RPC("ReceiveMessage", targets, typeof(TMessage).ToString(), param0, param1, param2, param3);
      }
    }

    [UnityEngine.RPC]
    private void ReceiveMessage(string message) {
      if (message != null && ReceiveAction != null) {
        var msgType = Type.GetType(message);
        ReceiveAction(msgType, new object[0]);
      }
    }

    [UnityEngine.RPC]
    private void ReceiveMessage(object[] messageAndParameters) {
      // Element 0 holds the type name. If it is not a string, message is null and the call is
      // ignored.
      var message = messageAndParameters[0] as string;
      var numParams = messageAndParameters.Length - 1;
      var parameters = new object[numParams];

      // Copies the remaining elements in order. For example, [name, 3, "x"] gives numParams 2 and
      // parameters [3, "x"].
      for (var i = 1; i <= numParams; ++i) {
        parameters[i - 1] = messageAndParameters[i];
      }

      if (message != null && ReceiveAction != null) {
        var msgType = Type.GetType(message);
        ReceiveAction(msgType, parameters);
      }
    }

    /// <summary>
    /// This is the single-player path from Send. It is not an RPC target, and the params array is
    /// handed on without copying.
    /// </summary>
    private void ReceiveMessage(string message, params object[] parameters) {
      if (message != null && ReceiveAction != null) {
        var msgType = Type.GetType(message);
        ReceiveAction(msgType, parameters);
      }
    }
  }
}
