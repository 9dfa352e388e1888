// Stands in for Unity's engine API: UnityEngine.Resources. Assets are read from Resources/<path>.json beside the
// running program, in the two forms the project fixes:
//   data asset: {"type": "<full type name>", "fields": {...}}
//   prefab:     {"prefab": "<name>", "components": [{"type": ..., "fields": {...}}], "children": [<prefab objects>]}
// A field holding another asset is {"$resource": "<path>"}; one holding an object of the same prefab is
// {"$child": "<child/path>", "component": "<type name>"}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> _cache = new Dictionary<string, Object>();
        private static readonly Dictionary<string, Type> _types = new Dictionary<string, Type>();

        private static string Root
        {
            get { return Path.Combine(AppContext.BaseDirectory, "Resources"); }
        }

        #region Public API

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            return Pick(LoadAsset(Normalize(path)), systemTypeInstance);
        }

        public static Object[] LoadAll(string path)
        {
            return LoadAll(path, typeof(Object));
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            return LoadAll(path, typeof(T)).Cast<T>().ToArray();
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string folder = Path.Combine(Root, Normalize(path));
            if (!Directory.Exists(folder))
                return new Object[0];
            return Directory.GetFiles(folder, "*.json", SearchOption.AllDirectories)
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => Path.GetRelativePath(Root, f).Replace('\\', '/'))
                .Select(rel => Pick(LoadAsset(rel.Substring(0, rel.Length - ".json".Length)), systemTypeInstance))
                .Where(o => o != null)
                .ToArray();
        }

        public static ResourceRequest LoadAsync(string path)
        {
            return LoadAsync(path, typeof(Object));
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            return LoadAsync(path, typeof(T));
        }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            // The asset is loaded at once and the request is already done. Unity loads in the
            // background and fills asset only when isDone turns true.
            return new ResourceRequest { asset = Load(path, type), isDone = true };
        }

        /// <summary>Loaded assets stay cached; nothing is held that could be released.</summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation { isDone = true };
        }

        #endregion

        #region Loading

        internal static void ClearCache()
        {
            _cache.Clear();
        }

        private static string Normalize(string path)
        {
            return path.Replace('\\', '/').Trim('/');
        }

        /// <summary>The asset itself, or for a prefab and a component type, that component of the prefab's root.</summary>
        private static Object Pick(Object asset, Type type)
        {
            if (asset == null)
                return null;
            if (type.IsInstanceOfType(asset))
                return asset;
            if (asset is GameObject go && typeof(Component).IsAssignableFrom(type))
                return go.GetComponent(type);
            return null;
        }

        private static Object LoadAsset(string path)
        {
            if (_cache.TryGetValue(path, out var cached) && cached != null)
                return cached;
            string file = Path.Combine(Root, path + ".json");
            if (!File.Exists(file))
                return null;
            return Build(path, Path.GetFileName(path), JObject.Parse(File.ReadAllText(file)));
        }

        /// <summary>An asset in one of the forms above read from elsewhere (an asset bundle), not cached.</summary>
        internal static Object Parse(string name, JObject json, Type type)
        {
            return Pick(Build(null, name, json), type);
        }

        private static Object Build(string path, string name, JObject json)
        {
            return json["prefab"] != null ? BuildPrefab(path, json) : BuildAsset(path, name, json, null);
        }

        internal static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            if (_types.TryGetValue(name, out var known))
                return known;
            Type found = null;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                found = asm.GetType(name, false);
                if (found != null)
                    break;
            }
            if (found == null)
            {
                // A short name is accepted when it names one type.
                var matches = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                    .SelectMany(SafeTypes).Where(t => t.Name == name && typeof(Object).IsAssignableFrom(t)).ToList();
                if (matches.Count == 1)
                    found = matches[0];
            }
            _types[name] = found;
            return found;
        }

        private static IEnumerable<Type> SafeTypes(Assembly asm)
        {
            try
            {
                return asm.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        private static Object BuildAsset(string path, string name, JObject json, GameObject root)
        {
            string typeName = (string)json["type"];
            var type = FindType(typeName);
            if (type == null || !typeof(Object).IsAssignableFrom(type))
            {
                Debug.LogError("Resources: unknown asset type '" + typeName + "' in " + (path ?? name));
                return null;
            }
            var asset = typeof(ScriptableObject).IsAssignableFrom(type) ? ScriptableObject.Construct(type) : (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            if (path != null)
                _cache[path] = asset;
            SetFields(asset, json["fields"] as JObject, root);
            Serialized.ApplyDefaults(asset);
            if (asset is ScriptableObject so)
                ScriptableObject.SendCreated(so);
            return asset;
        }

        private static GameObject BuildPrefab(string path, JObject json)
        {
            var pending = new List<KeyValuePair<Object, JObject>>();
            var root = BuildObject(json, null, pending);
            if (path != null)
                _cache[path] = root;
            foreach (var p in pending)
                SetFields(p.Key, p.Value, root);
            foreach (var p in pending)
                Serialized.ApplyDefaults(p.Key);
            return root;
        }

        private static GameObject BuildObject(JObject json, GameObject parent, List<KeyValuePair<Object, JObject>> pending)
        {
            var go = new GameObject((string)json["prefab"] ?? "GameObject", true);
            if (parent != null)
                go.transform.SetParent(parent.transform, false);
            foreach (var entry in (json["components"] as JArray ?? new JArray()).OfType<JObject>())
            {
                string typeName = (string)entry["type"];
                var type = FindType(typeName);
                if (type == null || !typeof(Component).IsAssignableFrom(type))
                {
                    Debug.LogError("Resources: unknown component type '" + typeName + "' in prefab " + go.name);
                    continue;
                }
                var component = type == typeof(Transform) ? go.transform : Engine.AddComponent(go, type, false);
                if (component != null)
                    pending.Add(new KeyValuePair<Object, JObject>(component, entry["fields"] as JObject));
            }
            foreach (var child in (json["children"] as JArray ?? new JArray()).OfType<JObject>())
                BuildObject(child, go, pending);
            return go;
        }

        private static void SetFields(object target, JObject fields, GameObject root)
        {
            if (fields == null)
                return;
            var serializer = CreateSerializer(root);
            var type = target.GetType();
            foreach (var prop in fields.Properties())
            {
                var field = Serialized.FindField(type, prop.Name);
                if (field != null)
                {
                    field.SetValue(target, prop.Value.ToObject(field.FieldType, serializer));
                    continue;
                }
                // Public writable properties are set from the JSON too, and the contract resolver
                // keeps Json.NET's property members. Unity's serializer fills only fields, never
                // properties.
                var property = type.GetProperty(prop.Name, BindingFlags.Instance | BindingFlags.Public);
                if (property != null && property.CanWrite)
                    property.SetValue(target, prop.Value.ToObject(property.PropertyType, serializer));
                else
                    Debug.LogWarning("Resources: " + type.Name + " has no field '" + prop.Name + "'");
            }
        }

        private static JsonSerializer CreateSerializer(GameObject root)
        {
            var settings = new JsonSerializerSettings { ContractResolver = UnityContractResolver.Instance };
            settings.Converters.Add(new ObjectReferenceConverter(root));
            return JsonSerializer.Create(settings);
        }

        #endregion

        #region JSON conversion

        /// <summary>Plain JSON, plus the private [SerializeField] fields Unity would fill.</summary>
        private sealed class UnityContractResolver : DefaultContractResolver
        {
            public static readonly UnityContractResolver Instance = new UnityContractResolver();

            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                var properties = base.CreateProperties(type, memberSerialization);
                if (!Serialized.IsUserType(type))
                    return properties;
                for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (!f.IsDefined(typeof(SerializeField), true) || properties.Any(p => p.UnderlyingName == f.Name))
                            continue;
                        var property = CreateProperty(f, memberSerialization);
                        property.Readable = true;
                        property.Writable = true;
                        properties.Add(property);
                    }
                }
                return properties;
            }
        }

        /// <summary>Reads engine object references: {"$resource": path}, {"$child": path, "component": type}, or an inline data asset.</summary>
        private sealed class ObjectReferenceConverter : JsonConverter
        {
            private readonly GameObject _root;

            public ObjectReferenceConverter(GameObject root)
            {
                _root = root;
            }

            public override bool CanConvert(Type objectType)
            {
                return typeof(Object).IsAssignableFrom(objectType);
            }

            public override bool CanWrite { get { return false; } }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                throw new NotSupportedException();
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                var token = JToken.Load(reader);
                if (token.Type == JTokenType.Null)
                    return null;
                var obj = token as JObject;
                if (obj == null)
                    throw new JsonSerializationException("Expected an object reference for " + objectType.Name + " at " + token.Path);
                if (obj["$resource"] != null)
                    return Load((string)obj["$resource"], objectType);
                if (obj["$child"] != null)
                    return ResolveChild((string)obj["$child"], (string)obj["component"], objectType);
                if (obj["type"] != null)
                    return BuildAsset(null, (string)obj["type"], obj, _root);
                throw new JsonSerializationException("Unknown object reference at " + token.Path);
            }

            private object ResolveChild(string path, string componentName, Type objectType)
            {
                if (_root == null)
                    throw new JsonSerializationException("$child used outside a prefab: " + path);
                var t = string.IsNullOrEmpty(path) ? _root.transform : _root.transform.Find(path);
                if (t == null)
                {
                    Debug.LogWarning("Resources: prefab " + _root.name + " has no child '" + path + "'");
                    return null;
                }
                if (!string.IsNullOrEmpty(componentName))
                    return t.gameObject.Components.FirstOrDefault(c => c.GetType().Name == componentName || c.GetType().FullName == componentName);
                if (objectType == typeof(GameObject) || objectType == typeof(Object))
                    return t.gameObject;
                return t.gameObject.GetComponent(objectType);
            }
        }

        #endregion
    }

    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }
}
