// Stands in for Unity's engine API: renderers, materials, shaders, textures, sprites, meshes and lights as plain
// holders of their settings (nothing is drawn), plus the drawing helpers as no-ops.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material[] _sharedMaterials = new Material[0];
        private bool _instanced;

        public bool enabled { get; set; } = true;
        public bool receiveShadows { get; set; } = true;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        /// <summary>
        /// Unity takes a renderer's world bounds from the geometry it draws. This box is instead
        /// the transform's lossy scale centred on its position, whatever mesh or sprite is used.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }

        public Material[] sharedMaterials
        {
            get { return (Material[])_sharedMaterials.Clone(); }
            set { _sharedMaterials = value ?? new Material[0]; _instanced = false; }
        }

        public Material sharedMaterial
        {
            get { return _sharedMaterials.Length > 0 ? _sharedMaterials[0] : null; }
            set { sharedMaterials = new[] { value }; }
        }

        /// <summary>Like Unity, the first access gives this renderer its own copies of its materials.</summary>
        public Material[] materials
        {
            get
            {
                if (!_instanced)
                {
                    _sharedMaterials = _sharedMaterials.Select(m => m == null ? null : new Material(m) { name = m.name + " (Instance)" }).ToArray();
                    _instanced = true;
                }
                return (Material[])_sharedMaterials.Clone();
            }
            set { sharedMaterials = value; _instanced = true; }
        }

        public Material material
        {
            get
            {
                var all = materials;
                return all.Length > 0 ? all[0] : null;
            }
            set { materials = new[] { value }; }
        }
    }

    public class MeshRenderer : Renderer { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }

        public Mesh mesh
        {
            // On first access to mesh, Unity gives the filter its own copy of the shared mesh.
            // This stub returns the shared mesh itself, so changes reach every filter that shares
            // it.
            get { return sharedMesh; }
            set { sharedMesh = value; }
        }
    }

    public class Mesh : Object
    {
        public Bounds bounds { get; set; }
        public int subMeshCount { get; set; } = 1;
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];

        public void RecalculateBounds()
        {
            if (vertices.Length == 0)
                return;
            var b = new Bounds(vertices[0], Vector3.zero);
            foreach (var v in vertices)
                b.Encapsulate(v);
            bounds = b;
        }
    }

    public class Material : Object
    {
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();
        private readonly HashSet<string> _keywords = new HashSet<string>();

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        /// <summary>A material asset read from data (Resources).</summary>
        private Material()
        {
        }

        public Material(Material source)
        {
            shader = source.shader;
            renderQueue = source.renderQueue;
            name = source.name;
            foreach (var p in source._properties)
                _properties[p.Key] = p.Value;
            _keywords.UnionWith(source._keywords);
        }

        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 2000;

        public Color color
        {
            get { return GetColor("_Color"); }
            set { SetColor("_Color", value); }
        }

        public Texture mainTexture
        {
            get { return GetTexture("_MainTex"); }
            set { SetTexture("_MainTex", value); }
        }

        /// <summary>A material knows the properties that have been set on it.</summary>
        public bool HasProperty(string propertyName) { return _properties.ContainsKey(propertyName); }

        public void SetFloat(string name, float value) { _properties[name] = value; }
        /// <summary>
        /// A property that was never set reads as 0 here, and GetColor below gives clear. Unity
        /// returns the shader's default for that property instead.
        /// </summary>
        public float GetFloat(string name) { return _properties.TryGetValue(name, out var v) && v is float f ? f : 0f; }
        public void SetColor(string name, Color value) { _properties[name] = value; }
        public Color GetColor(string name) { return _properties.TryGetValue(name, out var v) && v is Color c ? c : Color.clear; }
        public void SetTexture(string name, Texture value) { _properties[name] = value; }
        public Texture GetTexture(string name) { return _properties.TryGetValue(name, out var v) ? v as Texture : null; }
        public void EnableKeyword(string keyword) { _keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { _keywords.Remove(keyword); }
    }

    public sealed class MaterialPropertyBlock
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public void SetColor(string name, Color value) { _values[name] = value; }
        public void AddColor(string name, Color value) { _values[name] = value; }
        public Color GetColor(string name) { return _values.TryGetValue(name, out var v) && v is Color c ? c : Color.clear; }
    }

    public sealed class Shader : Object
    {
        private static readonly Dictionary<string, Shader> _shaders = new Dictionary<string, Shader>();
        private static readonly Dictionary<string, float> _globalFloats = new Dictionary<string, float>();

        /// <summary>Shaders are known by name; each name gives one shader object.</summary>
        public static Shader Find(string name)
        {
            // Unity returns null for a name it has no shader for. This stub creates a shader for
            // any name, so a lookup never fails.
            if (!_shaders.TryGetValue(name, out var shader))
                _shaders[name] = shader = new Shader { name = name };
            return shader;
        }

        public static void SetGlobalFloat(string propertyName, float value) { _globalFloats[propertyName] = value; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// The mipmap argument is ignored. In Unity, a texture made with mipmap true has more than
        /// one mip level.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height)
        {
            this.format = format;
        }

        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
    }

    public class Cubemap : Texture
    {
        /// <summary>
        /// The format and mipmap arguments are ignored here, while Unity's cubemap keeps its
        /// format.
        /// </summary>
        public Cubemap(int size, TextureFormat format, bool mipmap)
        {
            width = size;
            height = size;
        }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; set; }
        public Rect rect { get; set; }
        public Rect textureRect { get { return rect; } }
        public Bounds bounds { get; set; }
    }

    public sealed class Font : Object { }

    public class TextAsset : Object
    {
        public TextAsset()
        {
        }

        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; internal set; } = "";
        /// <summary>
        /// Unity's bytes are the asset file's raw contents. Here they are the UTF-8 encoding of
        /// text, which differs for binary data.
        /// </summary>
        public byte[] bytes { get { return System.Text.Encoding.UTF8.GetBytes(text); } }

        public override string ToString() { return text; }
    }

    public enum TextureFormat
    {
        Alpha8 = 1,
        ARGB4444 = 2,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5
    }

    public enum ShadowResolution
    {
        Low,
        Medium,
        High,
        VeryHigh
    }

    public enum ShadowProjection
    {
        CloseFit,
        StableFit
    }

    public enum LightType
    {
        Spot,
        Directional,
        Point,
        Area
    }

    public enum LightRenderMode
    {
        Auto,
        ForcePixel,
        ForceVertex
    }

    public class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public int cullingMask { get; set; } = -1;
        public LightRenderMode renderMode { get; set; }
        public float bounceIntensity { get; set; } = 1f;
    }

    public static class Graphics
    {
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows, bool receiveShadows) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows) { }
    }

    public static class StaticBatchingUtility
    {
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot) { }
    }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }

    public class Animator : Behaviour
    {
        /// <summary>Unity hashes names to ids; any stable string hash serves the same use.</summary>
        public static int StringToHash(string name)
        {
            unchecked
            {
                int hash = (int)2166136261;
                foreach (char c in name)
                    hash = (hash ^ c) * 16777619;
                return hash;
            }
        }
    }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode
    {
        Off,
        On,
        TwoSided,
        ShadowsOnly
    }
}
