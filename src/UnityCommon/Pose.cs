using System;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// A stored position, rotation and scale for a transform.
    /// </summary>
    [Serializable]
    public class Pose
    {
        public Vector3 Position;
        public Quaternion Rotation = Quaternion.identity;
        public Vector3 Scale = Vector3.one;

        public Pose()
        {
        }

        public Pose(Vector3 position, Quaternion rotation, Vector3 scale)
        {
            Position = position;
            Rotation = rotation;
            Scale = scale;
        }

        public Pose(Pose other)
            : this(other.Position, other.Rotation, other.Scale)
        {
        }

        /// <summary>
        /// Position and rotation are placed in world space; the scale is the local scale.
        /// </summary>
        public void ApplyToTransform(Transform transform)
        {
            transform.position = Position;
            transform.rotation = Rotation;
            transform.localScale = Scale;
        }
    }
}
