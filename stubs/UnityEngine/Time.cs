// Stands in for Unity's engine API: UnityEngine.Time (advances by a fixed 1/60 s per frame run by StandIn.Frame).
namespace UnityEngine
{
    public static class Time
    {
        private const float FrameSeconds = 1f / 60f;
        private static float _levelLoadTime;

        public static float time { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1f;
        // Not Unity API: the project pauses game time through Time.paused (PauseManager); while it
        // is set, scaled time stands still.
        public static bool paused { get; set; }
        public static float deltaTime { get { return paused ? 0f : FrameSeconds * timeScale; } }
        public static float unscaledDeltaTime { get { return FrameSeconds; } }
        public static float timeSinceLevelLoad { get { return time - _levelLoadTime; } }

        internal static void Advance()
        {
            time += deltaTime;
            realtimeSinceStartup += FrameSeconds;
            frameCount++;
        }

        internal static void LevelLoaded()
        {
            _levelLoadTime = time;
        }

        internal static void Reset()
        {
            time = 0f;
            realtimeSinceStartup = 0f;
            frameCount = 0;
            timeScale = 1f;
            paused = false;
            _levelLoadTime = 0f;
        }
    }
}
