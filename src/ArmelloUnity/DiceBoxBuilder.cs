/*
 * Builds a box of box colliders around the area that a child camera sees, placing them as children
 * of this object. Awake checks that the transform is unrotated and unscaled, measures the camera's
 * visible rectangle into _bounds, and then creates four walls, a floor and an optional divider
 * from those bounds. With a perspective camera, each wall tilts toward the camera. When a divider
 * is made, its collider is handed to a child DiceController.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class DiceBoxBuilder : MonoBehaviour
    {
        public PhysicMaterial PhysicMaterial;

        public float Height = 10;
        public float ColliderThickness = 2;
        public float DividerWidth = 3;

        Camera _diceCamera;
        Bounds _bounds;
        Transform _divider;

        void Awake()
        {
            // Bounds are local and colliders are placed by localPosition, so any rotation or scale
            // would put the walls out of line with the view.
            Log.Assert(transform.rotation == Quaternion.identity, "Transform must be unrotated");
            Log.Assert(transform.lossyScale == Vector3.one, "Transform must be unscaled");

            _diceCamera = GetComponentInChildren<Camera>();
            _bounds = CalculateBounds();
            CreateColliders();

            if (_divider != null)
                GetComponentInChildren<DiceController>().Divider = _divider.GetComponent<Collider>();
        }

        Bounds CalculateBounds()
        {
            // The camera's height above this object is used as the depth for ScreenToWorldPoint,
            // which lands on this object's plane only when the camera looks straight down.
            var cameraDistance = _diceCamera.transform.position.y - transform.position.y;

            var corner = _diceCamera.ScreenToWorldPoint(new Vector3(0, 0, cameraDistance));
            var oppositeCorner = _diceCamera.ScreenToWorldPoint(new Vector3(_diceCamera.pixelWidth, _diceCamera.pixelHeight, cameraDistance));

            // For example, screen corners at x -8 and 8 give a width of 16.
            var size = new Vector3(oppositeCorner.x - corner.x, Height, oppositeCorner.z - corner.z);
            // The centre is zero in x and z, which assumes the camera sits over this object;
            // lifting it by half the height puts the box's base at local y 0.
            var center = (Height / 2) * Vector3.up;

            return new Bounds(center, size);
        }

        void CreateColliders()
        {
            var halfThickness = ColliderThickness / 2;

            CreateSide("FrontWall",      new Vector3(0, 0, _bounds.max.z), new Vector3(_bounds.size.x, _bounds.size.y, ColliderThickness));
            CreateSide("Back Wall",      new Vector3(0, 0, _bounds.min.z), new Vector3(_bounds.size.x, _bounds.size.y, ColliderThickness));
            CreateSide("Right Wall",     new Vector3(_bounds.max.x, 0, 0), new Vector3(ColliderThickness, _bounds.size.y, _bounds.size.z));
            CreateSide("Left Wall",      new Vector3(_bounds.min.x, 0, 0), new Vector3(ColliderThickness, _bounds.size.y, _bounds.size.z));
            // The floor's centre sits half a thickness down, so its top face lies at y 0.
            CreateColliderObject("Floor", -Vector3.up * halfThickness, new Vector3(_bounds.size.x, ColliderThickness, _bounds.size.z));

            if (DividerWidth > 0)
            {
                // The divider spans the full depth at the centre x, which splits the box into left
                // and right halves.
                _divider = CreateColliderObject("Divider", new Vector3(_bounds.center.x, _bounds.extents.y, 0), new Vector3(DividerWidth, _bounds.size.y, (_bounds.size.z)));
            }
        }

        Transform CreateSide(string name, Vector3 basePosition, Vector3 size)
        {
            var side = CreateColliderObject(name, basePosition, size);
            // Raises the wall so that its bottom edge rests on y 0.
            side.localPosition += Vector3.up * size.y / 2;

            if (!_diceCamera.orthographic)
            {
                // The wall is turned about its base point so that it leans toward the camera,
                // following the slope of the view.
                var rotation = Quaternion.FromToRotation(Vector3.up, _diceCamera.transform.localPosition - basePosition);
                float angle;
                Vector3 axis;
                rotation.ToAngleAxis(out angle, out axis);
                side.RotateAround(transform.TransformPoint(basePosition), axis, angle);
            }

            // The normalized base position points outward, so the wall moves half a thickness
            // along its own tilted axes and its inner face, not its centre, meets the boundary.
            side.Translate(basePosition.normalized * ColliderThickness / 2);

            return side;
        }

        Transform CreateColliderObject(string colliderObjectName, Vector3 localPosition, Vector3 size)
        {
            var colliderObject = new GameObject(colliderObjectName) { layer = gameObject.layer };
            var transform = colliderObject.transform;
            transform.parent = this.transform;
            transform.localPosition = localPosition;
            var collider = colliderObject.AddComponent<BoxCollider>();
            collider.size = size;
            collider.material = PhysicMaterial;
            return transform;
        }

        void OnDrawGizmos()
        {
            Gizmos.color = Color.red;
            // Adding the bounds to the world position is only correct because the transform is
            // unrotated and unscaled.
            Gizmos.DrawWireCube(transform.position + _bounds.center, _bounds.size);
        }
    }
}
