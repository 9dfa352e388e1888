// Stands in for Unity's engine API: Screen, Resolution, QualitySettings, Cursor and SystemInfo (a fixed 1920x1080
// display; settings are held, nothing is shown).
using System;

namespace UnityEngine
{
    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }

        public override string ToString()
        {
            return string.Format("{0} x {1} @ {2}Hz", width, height, refreshRate);
        }
    }

    public static class Screen
    {
        private static Resolution _current = new Resolution { width = 1920, height = 1080, refreshRate = 60 };

        public static int width { get { return _current.width; } }
        public static int height { get { return _current.height; } }
        public static bool fullScreen { get; set; } = true;
        public static Resolution currentResolution { get { return _current; } }

        public static Resolution[] resolutions
        {
            get
            {
                // Always the same three 60 Hz modes in this stub, unlike Unity, which lists the
                // modes the display supports.
                return new[]
                {
                    new Resolution { width = 1280, height = 720, refreshRate = 60 },
                    new Resolution { width = 1600, height = 900, refreshRate = 60 },
                    new Resolution { width = 1920, height = 1080, refreshRate = 60 }
                };
            }
        }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            SetResolution(width, height, fullscreen, 0);
        }

        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            _current = new Resolution { width = width, height = height, refreshRate = preferredRefreshRate > 0 ? preferredRefreshRate : 60 };
            fullScreen = fullscreen;
        }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
    }

    public enum CursorMode
    {
        Auto,
        ForceSoftware
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;

        /// <summary>
        /// This stub ignores every argument and changes nothing, unlike Unity, which sets the
        /// cursor image and hotspot.
        /// </summary>
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) { }
    }

    public static class SystemInfo
    {
        public static string operatingSystem { get { return Environment.OSVersion.VersionString; } }
        public static string processorType { get { return Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? "Unknown processor"; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
        /// <summary>No graphics device: no graphics memory.</summary>
        public static int graphicsMemorySize { get { return 0; } }
    }
}
