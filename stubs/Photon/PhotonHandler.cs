// Stands in for Photon PUN classic's PhotonHandler, the hidden component that services the connection each frame:
// here it runs the answers PhotonNetwork defers to the next frame (connection, room and property callbacks), in
// the order they were queued. It lives on a "PhotonMono" object kept across level loads and made again when
// needed (e.g. after the scene was cleared).
using System;
using System.Collections.Generic;
using UnityEngine;

public class PhotonHandler : MonoBehaviour
{
    private static readonly Queue<Action> _pending = new Queue<Action>();
    private static PhotonHandler _instance;

    internal static void Defer(Action answer)
    {
        _pending.Enqueue(answer);
        if (_instance == null)
        {
            var go = new GameObject("PhotonMono");
            DontDestroyOnLoad(go);
            _instance = go.AddComponent<PhotonHandler>();
        }
    }

    internal static void Clear()
    {
        _pending.Clear();
    }

    private void Update()
    {
        // Only the answers queued before this frame run now; answers they queue wait for the next frame.
        int count = _pending.Count;
        for (int i = 0; i < count && _pending.Count > 0; ++i)
        {
            _pending.Dequeue()();
        }
    }
}
