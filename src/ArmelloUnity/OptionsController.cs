using System.Collections.Generic;
using System.Linq;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The player's options: graphics preset, vertical sync, screen mode and resolution, music and
    /// sound volumes, cursor and mouse settings, and quick AI encounters. Settings are kept in the
    /// Options save category (the screen mode and resolution are kept by the engine) and read back
    /// when the boot scene starts. It also holds this machine's hardware spec and the platform's
    /// minimum and recommended specs. Lives with the persistent singletons, after SaveGame and
    /// GameDatabaseManager.
    /// </summary>
    public class OptionsController : MonoBehaviourSingleton<OptionsController>
    {
        #region Nested Types

        public class Message
        {
            public class GraphicsOptionsChanged : IMessage<GraphicsOptionsChanged, GraphicsOptions> { }
        }

        /// <summary>
        /// A screen shape the game lays out for, e.g. 16:9.
        /// </summary>
        public struct SupportedAspectRatio
        {
            public int Width;
            public int Height;

            public SupportedAspectRatio(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public string Description
            {
                get { return string.Format("{0}:{1}", Width, Height); }
            }

            public bool Matches(Resolution resolution)
            {
                return resolution.width * Height == resolution.height * Width;
            }
        }

        #endregion

        #region Fields

        private const string MusicVolumeKey = "music_volume";
        private const string SFXVolumeKey = "sfx_volume";
        private const string GraphicsOptionsKey = "graphics_options";
        private const string VSyncModeKey = "vsync_mode";
        private const string HardwareCursorKey = "hardware_cursor";
        private const string MouseSensitivityKey = "mouse_sensitivity";
        private const string QuickAIEncountersKey = "quick_ai_encounters";

        private static readonly SupportedAspectRatio[] _supportedAspectRatios =
        {
            new SupportedAspectRatio(4, 3),
            new SupportedAspectRatio(5, 4),
            new SupportedAspectRatio(16, 9),
            new SupportedAspectRatio(16, 10),
        };

        /// <summary>
        /// The preset offered after the built-in ones; set with the boot scene.
        /// </summary>
        public GraphicsOptions CustomGraphicsOptions;

        private float _musicVolume;
        private float _sfxVolume;
        private bool _useHardwareCursor;
        private float _mouseSensitivity;

        #endregion

        #region Properties

        public SystemRequirementsAsset.Spec CurrentSpec { get; private set; }
        public SystemRequirementsAsset.Spec MinSpec { get; private set; }
        public SystemRequirementsAsset.Spec RecommendedSpec { get; private set; }

        /// <summary>
        /// The built-in presets in display order; the custom preset is not among them.
        /// </summary>
        public IEnumerable<GraphicsOptions> GraphicsOptions
        {
            get
            {
                return MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<GraphicsOptions>()
                    .Where(options => CustomGraphicsOptions == null || options.AssetId != CustomGraphicsOptions.AssetId);
            }
        }

        public GraphicsOptions CurrentGraphicsOptions { get; private set; }

        public VSyncMode VSyncMode
        {
            get { return (VSyncMode)QualitySettings.vSyncCount; }
            set
            {
                QualitySettings.vSyncCount = (int)value;
                SaveGame.SetInt(SaveGameCategory.Options, VSyncModeKey, (int)value);
            }
        }

        public bool FullScreen
        {
            get { return Screen.fullScreen; }
            set { Screen.fullScreen = value; }
        }

        /// <summary>
        /// The screen's resolutions that have a supported aspect ratio.
        /// </summary>
        public Resolution[] Resolutions
        {
            get { return Screen.resolutions.Where(resolution => GetSupportedAspectRatio(resolution).HasValue).ToArray(); }
        }

        /// <summary>
        /// The index in Resolutions of the current screen resolution, or -1 when it is not there.
        /// </summary>
        public int CurrentResolutionIndex
        {
            get
            {
                Resolution current = Screen.currentResolution;
                return System.Array.FindIndex(Resolutions, resolution =>
                    resolution.width == current.width && resolution.height == current.height && resolution.refreshRate == current.refreshRate);
            }
        }

        /// <summary>
        /// Sounds stay muted while set (during a pause); the volume setting itself is kept.
        /// </summary>
        public bool SFXMuted { get; set; }

        public bool UseHardwareCursor
        {
            get { return _useHardwareCursor; }
            set
            {
                _useHardwareCursor = value;
                SaveGame.SetBool(SaveGameCategory.Options, HardwareCursorKey, value);
                MonoBehaviourSingleton<InputController>.Instance.UseHardwareCursor = value;
            }
        }

        public float MouseSensitivity
        {
            get { return _mouseSensitivity; }
            set
            {
                _mouseSensitivity = value;
                SaveGame.SetFloat(SaveGameCategory.Options, MouseSensitivityKey, value);
            }
        }

        /// <summary>
        /// When on, encounters between AI players in network games resolve without the
        /// interactive screens and timers.
        /// </summary>
        public bool QuickAIEncountersEnabled { get; private set; }

        private SaveGame SaveGame
        {
            get { return MonoBehaviourSingleton<SaveGame>.Instance; }
        }

        #endregion

        #region Behaviour

        public override void InitSingletonInstance()
        {
            CurrentSpec = SystemRequirementsAsset.CreateCurrentSpec();
            SystemRequirementsAsset requirements = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<SystemRequirementsAsset>()
                .FirstOrDefault(asset => asset.Platform == Application.platform);
            Log.Assert(requirements != null, "OptionsController: no SystemRequirementsAsset for {0}", Application.platform);
            if (requirements != null)
            {
                MinSpec = requirements.MinSpec;
                RecommendedSpec = requirements.RecommendedSpec;
            }

            _musicVolume = SaveGame.GetFloat(SaveGameCategory.Options, MusicVolumeKey, 1.0f);
            _sfxVolume = SaveGame.GetFloat(SaveGameCategory.Options, SFXVolumeKey, 1.0f);
            _useHardwareCursor = SaveGame.GetBool(SaveGameCategory.Options, HardwareCursorKey, false);
            _mouseSensitivity = SaveGame.GetFloat(SaveGameCategory.Options, MouseSensitivityKey, 1.0f);
            QuickAIEncountersEnabled = SaveGame.GetBool(SaveGameCategory.Options, QuickAIEncountersKey, false);
            QualitySettings.vSyncCount = SaveGame.GetInt(SaveGameCategory.Options, VSyncModeKey, QualitySettings.vSyncCount);

            string graphicsOptionsId = SaveGame.GetString(SaveGameCategory.Options, GraphicsOptionsKey, string.Empty);
            CurrentGraphicsOptions = string.IsNullOrEmpty(graphicsOptionsId) ? null : FindGraphicsOptions(new GameDatabaseAssetId(graphicsOptionsId));
            if (CurrentGraphicsOptions == null)
            {
                CurrentGraphicsOptions = GraphicsOptions.FirstOrDefault() ?? CustomGraphicsOptions;
            }
        }

        /// <summary>
        /// The input controller may be created after this, so the cursor setting is handed over
        /// once every boot object is awake.
        /// </summary>
        private void Start()
        {
            MonoBehaviourSingleton<InputController>.Instance.UseHardwareCursor = _useHardwareCursor;
        }

        #endregion

        #region Graphics

        /// <summary>
        /// Makes the preset (built-in or custom) with this id current, keeps it, and tells the
        /// views.
        /// </summary>
        public void ApplyGraphicsOptions(GameDatabaseAssetId graphicsOptionsId)
        {
            GraphicsOptions graphicsOptions = FindGraphicsOptions(graphicsOptionsId);
            if (graphicsOptions == null)
            {
                Log.Error("OptionsController: no graphics options {0}", graphicsOptionsId);
                return;
            }

            CurrentGraphicsOptions = graphicsOptions;
            SaveGame.SetString(SaveGameCategory.Options, GraphicsOptionsKey, graphicsOptions.AssetIdString);
            Message.GraphicsOptionsChanged.Send(graphicsOptions, LogTag.UI);
        }

        private GraphicsOptions FindGraphicsOptions(GameDatabaseAssetId graphicsOptionsId)
        {
            if (CustomGraphicsOptions != null && CustomGraphicsOptions.AssetId == graphicsOptionsId)
            {
                return CustomGraphicsOptions;
            }
            return GraphicsOptions.FirstOrDefault(options => options.AssetId == graphicsOptionsId);
        }

        #endregion

        #region Screen

        public SupportedAspectRatio? GetSupportedAspectRatio(Resolution resolution)
        {
            foreach (SupportedAspectRatio aspectRatio in _supportedAspectRatios)
            {
                if (aspectRatio.Matches(resolution))
                {
                    return aspectRatio;
                }
            }
            return null;
        }

        public void SetResolution(Resolution resolution)
        {
            Screen.SetResolution(resolution.width, resolution.height, FullScreen, resolution.refreshRate);
        }

        #endregion

        #region Audio

        public float GetMusicVolume()
        {
            return _musicVolume;
        }

        public float GetSFXVolume()
        {
            return _sfxVolume;
        }

        /// <summary>
        /// save false only previews the volume; true also keeps it.
        /// </summary>
        public void SetMusicVolume(float volume, bool save)
        {
            _musicVolume = volume;
            if (save)
            {
                SaveGame.SetFloat(SaveGameCategory.Options, MusicVolumeKey, volume);
            }
        }

        public void SetSFXVolume(float volume, bool save)
        {
            _sfxVolume = volume;
            if (save)
            {
                SaveGame.SetFloat(SaveGameCategory.Options, SFXVolumeKey, volume);
            }
        }

        #endregion
    }
}
