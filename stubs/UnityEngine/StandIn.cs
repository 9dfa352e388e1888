// Stands in for Unity's engine API: not Unity API but the handle through which the host and the tests play the
// engine's part (scene building, frames, key presses, the data folder).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class StandIn
    {
        /// <summary>Set by the host: creates a scene's root objects by scene name.</summary>
        public static Action<string> SceneBuilder;

        /// <summary>Scene names in build order (Application.LoadLevel(int), Application.loadedLevel).</summary>
        public static List<string> Levels;

        /// <summary>Root of Application.persistentDataPath for this run.</summary>
        public static string DataPath;

        /// <summary>
        /// Runs one frame: a pending level load first, then Start for behaviours not yet started, Update, Invoke
        /// timers and coroutines, LateUpdate, end-of-frame coroutines and deferred destroys; time then advances by 1/60 s.
        /// </summary>
        public static void Frame()
        {
            Engine.Frame();
        }

        public static void Frames(int n)
        {
            for (int i = 0; i < n; i++)
                Engine.Frame();
        }

        /// <summary>Input.GetKeyDown/GetKey answer true for the key during the next frame.</summary>
        public static void PressKey(KeyCode key)
        {
            Input.Press(key);
        }

        /// <summary>Live objects in the scene(s).</summary>
        public static IEnumerable<GameObject> AllObjects
        {
            get { return Engine.SceneObjects(); }
        }

        /// <summary>Destroys everything and clears time, input, pending loads and caches (for tests).</summary>
        public static void Reset()
        {
            Engine.Reset();
        }
    }
}
