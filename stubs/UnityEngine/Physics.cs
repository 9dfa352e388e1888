// Stands in for Unity's engine API: colliders, rigidbodies and physic materials as plain holders (no physics
// simulation runs, so bodies stay at rest).
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public PhysicMaterial material { get; set; }
        public virtual Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        public override Bounds bounds
        {
            get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(transform.lossyScale, size)); }
        }
    }

    public class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
    }

    public class PhysicMaterial : Object
    {
    }

    public class Rigidbody : Component
    {
        private Vector3 _velocity;
        private Vector3 _angularVelocity;

        public bool isKinematic { get; set; }
        public float sleepThreshold { get; set; } = 0.005f;

        public Vector3 velocity
        {
            get { return _velocity; }
            set { _velocity = value; }
        }

        public Vector3 angularVelocity
        {
            get { return _angularVelocity; }
            set { _angularVelocity = value; }
        }

        /// <summary>No simulation runs, so forces move nothing.</summary>
        public void AddForce(Vector3 force) { }

        public void AddTorque(Vector3 torque) { }

        /// <summary>A body sleeps once its motion falls below the sleep threshold.</summary>
        public bool IsSleeping()
        {
            return isKinematic || (_velocity.sqrMagnitude < sleepThreshold && _angularVelocity.sqrMagnitude < sleepThreshold);
        }
    }

    public class Collision
    {
        public GameObject gameObject { get; internal set; }
    }
}
