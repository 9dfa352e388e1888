// Stands in for Unity's engine API: the engine's field serialization rules (which fields are serialized, the
// values a freshly created script component starts with). Not Unity API itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.Serialization;

namespace UnityEngine
{
    internal static class Serialized
    {
        private const BindingFlags InstanceFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        private const int MaxDepth = 7;

        /// <summary>Engine base types whose own fields are bookkeeping, never copied or set from data.</summary>
        private static readonly HashSet<Type> EngineBases = new HashSet<Type>
        {
            typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour), typeof(Transform), typeof(GameObject), typeof(ScriptableObject)
        };

        internal static bool IsOutside(Type type)
        {
            return type.Assembly == Engine.StubsAssembly;
        }

        /// <summary>Unity serializes public fields and [SerializeField] private ones; never static, readonly, const or [NonSerialized].</summary>
        internal static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsNotSerialized)
                return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
        }

        /// <summary>
        /// The fields that make up an object's state: the serialized fields of the project's own types, and every
        /// field of the stand-ins' types (whose state stands for what the real library serializes).
        /// </summary>
        internal static IEnumerable<FieldInfo> StateFields(Type type)
        {
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                if (EngineBases.Contains(t))
                    continue;
                bool outside = IsOutside(t);
                foreach (var f in t.GetFields(InstanceFields))
                {
                    if (f.IsStatic || f.IsLiteral || typeof(Delegate).IsAssignableFrom(f.FieldType))
                        continue;
                    if (outside || IsSerialized(f) && IsSerializedType(f.FieldType))
                        yield return f;
                }
            }
        }

        /// <summary>Finds a serialized field by its name or by a former name ([FormerlySerializedAs]).</summary>
        internal static FieldInfo FindField(Type type, string name)
        {
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (var f in t.GetFields(InstanceFields))
                {
                    if (f.IsStatic || f.IsLiteral)
                        continue;
                    if (f.Name == name || f.GetCustomAttributes<FormerlySerializedAsAttribute>().Any(a => a.oldName == name))
                        return f;
                }
            }
            return null;
        }

        /// <summary>The field types Unity stores: primitives, enums, strings, engine objects and value types, [Serializable] classes and structs, and one-level arrays or lists of those.</summary>
        internal static bool IsSerializedType(Type type)
        {
            if (type.IsArray)
                return type.GetArrayRank() == 1 && IsSerializedElement(type.GetElementType());
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                return IsSerializedElement(type.GetGenericArguments()[0]);
            return IsSerializedElement(type);
        }

        private static bool IsSerializedElement(Type type)
        {
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || typeof(Object).IsAssignableFrom(type))
                return true;
            if (type.IsValueType)
                return IsOutside(type) || type.IsSerializable && IsUserType(type);
            return IsSerializableClass(type);
        }

        internal static bool IsUserType(Type type)
        {
            string asm = type.Assembly.GetName().Name;
            return type.Assembly == Engine.StubsAssembly
                || !(asm.StartsWith("System") || asm.StartsWith("Microsoft") || asm == "mscorlib" || asm == "netstandard"
                     || asm.StartsWith("Newtonsoft") || asm.StartsWith("JsonSubTypes") || asm.StartsWith("xunit"));
        }

        /// <summary>A plain class Unity would serialize by value ([Serializable], not an engine object).</summary>
        internal static bool IsSerializableClass(Type type)
        {
            return type.IsClass && !type.IsAbstract && !type.IsArray && type != typeof(string) && !typeof(Object).IsAssignableFrom(type)
                   && !typeof(Delegate).IsAssignableFrom(type) && !type.ContainsGenericParameters && type.IsSerializable && IsUserType(type);
        }

        internal static object NewInstance(Type type)
        {
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return ctor != null ? ctor.Invoke(null) : RuntimeHelpers.GetUninitializedObject(type);
        }

        /// <summary>
        /// What a newly created object of the project's own code holds, as after Unity's deserialization: arrays and
        /// lists empty, strings "", [Serializable] classes as fresh instances; and, for a script component, a blank
        /// child object for each null field holding an outside component or a GameObject.
        /// </summary>
        internal static void ApplyDefaults(Object target)
        {
            if (IsOutside(target.GetType()))
                return;
            var component = target as Component;
            for (var t = target.GetType(); t != null && !IsOutside(t); t = t.BaseType)
            {
                foreach (var f in t.GetFields(InstanceFields))
                {
                    if (!IsSerialized(f) || f.GetValue(target) != null)
                        continue;
                    Type ft = f.FieldType;
                    if (component != null && component.gameObject != null && IsWireable(ft))
                        f.SetValue(target, BlankChild(component.gameObject, f.Name, ft));
                    else
                        f.SetValue(target, DefaultValue(ft, 0));
                }
            }
        }

        private static bool IsWireable(Type ft)
        {
            if (ft == typeof(GameObject) || ft == typeof(Transform))
                return true;
            return typeof(Component).IsAssignableFrom(ft) && IsOutside(ft) && !ft.IsAbstract
                   && ft != typeof(Component) && ft != typeof(Behaviour) && ft != typeof(MonoBehaviour);
        }

        private static object BlankChild(GameObject owner, string name, Type type)
        {
            var child = new GameObject(name, owner.IsAsset);
            child.transform.SetParent(owner.transform, false);
            if (type == typeof(GameObject))
                return child;
            if (type == typeof(Transform))
                return child.transform;
            return child.AddComponent(type);
        }

        private static object DefaultValue(Type ft, int depth)
        {
            if (ft == typeof(string))
                return "";
            if (ft.IsArray && ft.GetArrayRank() == 1)
                return Array.CreateInstance(ft.GetElementType(), 0);
            if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                return Activator.CreateInstance(ft);
            if (depth < MaxDepth && IsSerializableClass(ft) && !IsOutside(ft))
            {
                var value = NewInstance(ft);
                FillNested(value, depth + 1);
                return value;
            }
            return null;
        }

        private static void FillNested(object value, int depth)
        {
            for (var t = value.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(InstanceFields))
                    if (IsSerialized(f) && f.GetValue(value) == null)
                        f.SetValue(value, DefaultValue(f.FieldType, depth));
        }
    }
}
