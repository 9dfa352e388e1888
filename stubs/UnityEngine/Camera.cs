// Stands in for Unity's engine API: UnityEngine.Camera (nothing is drawn; the projection maths is real) and
// GeometryUtility's frustum tests.
using System;
using System.Linq;

namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4
    }

    public class Camera : Behaviour
    {
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float fieldOfView { get; set; } = 60f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        /// <summary>
        /// These always cover the full screen here, while Unity sizes them by the camera's viewport
        /// rect; aspect is likewise read-only here, though Unity lets it be set.
        /// </summary>
        public int pixelWidth { get { return Screen.width; } }
        public int pixelHeight { get { return Screen.height; } }
        public float aspect { get { return (float)pixelWidth / pixelHeight; } }

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get { return allCameras.FirstOrDefault(c => c.CompareTag("MainCamera")); }
        }

        public static Camera[] allCameras
        {
            get { return Object.FindObjectsOfType<Camera>().Where(c => c.enabled).ToArray(); }
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 v = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = HalfHeight(v.z);
            if (h == 0f)
                return new Vector3(0.5f, 0.5f, v.z);
            return new Vector3(0.5f + v.x / (h * aspect) * 0.5f, 0.5f + v.y / h * 0.5f, v.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float h = HalfHeight(position.z);
            var local = new Vector3((position.x - 0.5f) * 2f * h * aspect, (position.y - 0.5f) * 2f * h, position.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return ViewportToWorldPoint(new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z));
        }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
            return new Ray(near, far - near);
        }

        /// <summary>Nothing is rendered.</summary>
        public bool RenderToCubemap(Cubemap cubemap)
        {
            return false;
        }

        private float HalfHeight(float distance)
        {
            return orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * distance;
        }
    }

    public static class GeometryUtility
    {
        /// <summary>Left, right, bottom, top, near, far; normals point into the frustum.</summary>
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            Func<float, float, float, Vector3> p = (x, y, z) => camera.ViewportToWorldPoint(new Vector3(x, y, z));
            float n = camera.nearClipPlane, f = camera.farClipPlane;
            Vector3 nbl = p(0, 0, n), ntl = p(0, 1, n), ntr = p(1, 1, n), nbr = p(1, 0, n);
            Vector3 fbl = p(0, 0, f), ftl = p(0, 1, f), ftr = p(1, 1, f), fbr = p(1, 0, f);
            return new[]
            {
                FromPoints(nbl, fbl, ftl),
                FromPoints(nbr, ntr, ftr),
                FromPoints(nbl, nbr, fbr),
                FromPoints(ntl, ftl, ftr),
                FromPoints(nbl, ntl, ntr),
                FromPoints(fbl, fbr, ftr)
            };
        }

        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            foreach (var plane in planes)
            {
                Vector3 n = plane.normal;
                // The corner furthest along the plane normal.
                var corner = new Vector3(
                    n.x >= 0 ? bounds.max.x : bounds.min.x,
                    n.y >= 0 ? bounds.max.y : bounds.min.y,
                    n.z >= 0 ? bounds.max.z : bounds.min.z);
                if (plane.GetDistanceToPoint(corner) < 0f)
                    return false;
            }
            return true;
        }

        private static Plane FromPoints(Vector3 a, Vector3 b, Vector3 c)
        {
            return new Plane(Vector3.Cross(c - a, b - a), a);
        }
    }
}
