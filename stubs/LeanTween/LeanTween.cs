// Stand-in for LeanTween: the one tween the code starts, moveLocalY, run by a hidden behaviour of its own
// (kept across scene loads) that moves the object's local y linearly each frame. Of the optional
// settings only "delay" (seconds) is read.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LeanTween : MonoBehaviour
{
    class Move
    {
        public GameObject gameObject;
        public float from;
        public float to;
        public float time;
        public float delay;
        public float elapsed;
        public bool started;
    }

    static LeanTween _instance;

    readonly List<Move> _moves = new List<Move>();

    /// <summary>Moves the object's local y to the value over time seconds.</summary>
    public static void moveLocalY(GameObject gameObject, float to, float time, Hashtable optional)
    {
        if (_instance == null)
        {
            var driver = new GameObject("LeanTween");
            DontDestroyOnLoad(driver);
            _instance = driver.AddComponent<LeanTween>();
        }
        float delay = optional != null && optional["delay"] != null ? System.Convert.ToSingle(optional["delay"]) : 0f;
        _instance._moves.Add(new Move { gameObject = gameObject, to = to, time = time, delay = delay });
    }

    void Update()
    {
        foreach (Move move in _moves.ToArray())
        {
            if (move.gameObject == null)
            {
                _moves.Remove(move);
                continue;
            }
            move.elapsed += Time.deltaTime;
            if (move.elapsed < move.delay)
            {
                continue;
            }
            Transform transform = move.gameObject.transform;
            if (!move.started)
            {
                move.started = true;
                move.from = transform.localPosition.y;
            }
            float progress = move.time > 0f ? Mathf.Clamp01((move.elapsed - move.delay) / move.time) : 1f;
            Vector3 position = transform.localPosition;
            position.y = move.from + (move.to - move.from) * progress;
            transform.localPosition = position;
            if (progress >= 1f)
            {
                _moves.Remove(move);
            }
        }
    }
}
