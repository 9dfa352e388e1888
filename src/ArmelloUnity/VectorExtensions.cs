using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Extension helpers for Unity's vector and rotation types.
    /// </summary>
    public static class VectorExtensions
    {
        public static Vector3 WithY(this Vector3 vector, float y)
        {
            return new Vector3(vector.x, y, vector.z);
        }

        /// <summary>
        /// The components as a plain array (x, y, z), for serializers that can't write Unity types.
        /// </summary>
        public static float[] ToArray(this Vector3 vector)
        {
            return new float[] { vector.x, vector.y, vector.z };
        }

        public static float[] ToArray(this Quaternion quaternion)
        {
            return new float[] { quaternion.x, quaternion.y, quaternion.z, quaternion.w };
        }

        /// <summary>
        /// Reads back what Vector3.ToArray wrote.
        /// </summary>
        public static Vector3 FromArray(this float[] values)
        {
            return new Vector3(values[0], values[1], values[2]);
        }

        /// <summary>
        /// Reads back what Quaternion.ToArray wrote.
        /// </summary>
        public static Quaternion QuaternionFromArray(this float[] values)
        {
            return new Quaternion(values[0], values[1], values[2], values[3]);
        }
    }
}
