using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Moves the map camera's rig over the board: it glides to a point, follows a creature from
    /// tile to tile, and plays the intro that zooms in on the local hero when play begins. The rig
    /// sits on the ground plane (y = 0) and the camera looks down at it. In controller mode the
    /// selected-tile marker stands on the tile PlayerInput has selected.
    /// </summary>
    public class MapCameraController : MonoBehaviourSingleton<MapCameraController>
    {
        /// <summary>
        /// Set while the camera is flown freely for debugging; the UI selection then leaves the
        /// sticks alone.
        /// </summary>
        public static bool IsDebug { get; set; }

        public TweenConfig LookAtTweenConfig = new TweenConfig(0.5f, GoEaseType.CubicOut);
        public TweenConfig IntroTweenConfig = new TweenConfig(2.0f, GoEaseType.SineInOut);

        /// <summary>
        /// Shown on the selected tile while a controller is used.
        /// </summary>
        public GameObject SelectedTileMarker;

        private Creature _followedCreature;
        private Vector3 _followedPosition;

        /// <summary>
        /// From -1 (closest) to 1 (farthest); the intro starts fully out and ends at 0.
        /// </summary>
        public float ZoomLevel { get; set; }

        public bool IsSelectedTileMarkerVisible
        {
            get { return SelectedTileMarker.activeInHierarchy; }
        }

        #region Camera moves

        public void LookAt(Vector3 worldPosition)
        {
            _followedCreature = null;
            MoveTo(worldPosition);
        }

        public void LookAt(Pos mapPos)
        {
            LookAt(MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(mapPos));
        }

        /// <summary>
        /// The camera keeps the creature in view until told to look elsewhere.
        /// </summary>
        public void FollowCreature(Creature creature)
        {
            _followedCreature = creature;
            _followedPosition = CreatureWorldPos(creature);
            MoveTo(_followedPosition);
        }

        public void PlayIntro()
        {
            Go.killAllTweensWithTarget(this);
            ZoomLevel = 1.0f;
            Go.to(this, IntroTweenConfig.Duration, IntroTweenConfig.MakeGoTweenConfig().floatProp("ZoomLevel", 0.0f));

            Hero hero = Game.Instance.LocalPlayer.Hero;
            if (hero != null)
            {
                LookAt(CreatureWorldPos(hero));
            }
        }

        /// <summary>
        /// Where the ray meets the ground plane; the ray's origin when it runs parallel to it.
        /// </summary>
        public Vector3 RayToGroundPlanePoint(Ray ray)
        {
            if (Mathf.Approximately(ray.direction.y, 0.0f))
            {
                return ray.origin;
            }
            float distance = -ray.origin.y / ray.direction.y;
            return ray.origin + ray.direction * distance;
        }

        #endregion

        private void LateUpdate()
        {
            if (_followedCreature != null)
            {
                Vector3 position = CreatureWorldPos(_followedCreature);
                if (position != _followedPosition)
                {
                    _followedPosition = position;
                    MoveTo(position);
                }
            }

            UpdateSelectedTileMarker();
        }

        private void UpdateSelectedTileMarker()
        {
            bool visible = InputController.Instance.IsController && PlayerInput.HasInstance &&
                PlayerInput.Instance.SelectedTilePos != Pos.InvalidPos;
            SelectedTileMarker.SetActive(visible);
            if (visible)
            {
                SelectedTileMarker.transform.position = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(PlayerInput.Instance.SelectedTilePos);
            }
        }

        private void MoveTo(Vector3 worldPosition)
        {
            Vector3 target = new Vector3(worldPosition.x, transform.position.y, worldPosition.z);
            Go.killAllTweensWithTarget(transform);
            Go.to(transform, LookAtTweenConfig.Duration, LookAtTweenConfig.MakeGoTweenConfig().position(target));
        }

        private static Vector3 CreatureWorldPos(Creature creature)
        {
            return MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(creature.MapPos);
        }
    }
}
