using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The game level's cameras: the map (world) camera with its controller, the encounter camera
    /// that renders perils and combat, and the main UI camera. Rendering of the world and of
    /// encounters is switched by enabling their cameras; the level starts on the world.
    /// </summary>
    public class CameraManager : MonoBehaviourSingleton<CameraManager>
    {
        public Camera MapCamera;
        public Camera EncounterCamera;
        public Camera MainUICamera;

        public MapCameraController MapCameraController
        {
            get { return MonoBehaviourSingleton<MapCameraController>.Instance; }
        }

        public bool WorldRenderingEnabled
        {
            get { return MapCamera.enabled; }
            set { MapCamera.enabled = value; }
        }

        public bool EncounterRenderingEnabled
        {
            get { return EncounterCamera.enabled; }
            set { EncounterCamera.enabled = value; }
        }

        public override void InitSingletonInstance()
        {
            WorldRenderingEnabled = true;
            EncounterRenderingEnabled = false;
        }
    }
}
