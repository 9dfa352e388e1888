// Stands in for Unity's engine API: what Object.Instantiate does (copies a GameObject with its children and
// components and their serialized fields, pointing references inside the copy at the copies). Not Unity API itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    internal static class Cloner
    {
        /// <summary>
        /// Unity's serialization depth limit is 10 levels. Here, nested plain objects stop being
        /// copied past depth 7, and deeper ones are shared between the clone and the original.
        /// </summary>
        private const int MaxDepth = 7;

        internal static Object Clone(Object original, Transform parent, Vector3? position, Quaternion? rotation)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");

            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            if (original is GameObject go)
                return CloneTree(go, parent, position, rotation, map);
            if (original is Component c)
            {
                CloneTree(c.gameObject, parent, position, rotation, map);
                return (Object)map[c];
            }

            var copy = (Object)Activator.CreateInstance(original.GetType(), true);
            map[original] = copy;
            CopyFields(original, copy, map);
            copy.name = original.name + "(Clone)";
            return copy;
        }

        private static GameObject CloneTree(GameObject original, Transform parent, Vector3? position, Quaternion? rotation, Dictionary<object, object> map)
        {
            var pairs = new List<KeyValuePair<Component, Component>>();
            // Built as an asset first, so no Awake runs before every field is in place.
            var root = CopyObject(original, map, pairs);
            root.name = original.name + "(Clone)";

            foreach (var pair in pairs)
                CopyFields(pair.Key, pair.Value, map);

            var t = root.transform;
            if (!original.IsAsset && original.transform.parent != null && parent == null)
            {
                t.localPosition = original.transform.position;
                t.localRotation = original.transform.rotation;
            }
            if (position.HasValue)
                t.localPosition = position.Value;
            if (rotation.HasValue)
                t.localRotation = rotation.Value;

            foreach (var g in root.SelfAndDescendants(true).ToList())
            {
                g.IsAssetSelf = false;
                Engine.Register(g);
            }
            if (parent != null)
                t.SetParent(parent, position.HasValue);
            if (root.activeInHierarchy)
                Engine.ActivateTree(root);
            return root;
        }

        private static GameObject CopyObject(GameObject original, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            var copy = new GameObject(original.name, true);
            map[original] = copy;
            map[original.transform] = copy.transform;
            copy.layer = original.layer;
            copy.tag = original.tag;
            if (!original.activeSelf)
                copy.SetActive(false);
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localRotation = original.transform.localRotation;
            copy.transform.localScale = original.transform.localScale;

            foreach (var component in original.Components)
            {
                if (component is Transform || component.IsDestroyed)
                    continue;
                var c = (Component)Activator.CreateInstance(component.GetType(), true);
                c.Attach(copy);
                copy.Components.Add(c);
                if (component is Behaviour b && !b.enabled)
                    ((Behaviour)c).enabled = false;
                map[component] = c;
                pairs.Add(new KeyValuePair<Component, Component>(component, c));
            }
            foreach (var child in original.transform.Children)
            {
                var childCopy = CopyObject(child.gameObject, map, pairs);
                childCopy.transform.SetParent(copy.transform, false);
            }
            return copy;
        }

        private static void CopyFields(object source, object target, Dictionary<object, object> map)
        {
            CopyFields(source, target, map, 0);
        }

        private static void CopyFields(object source, object target, Dictionary<object, object> map, int depth)
        {
            foreach (var f in Serialized.StateFields(source.GetType()))
                f.SetValue(target, CopyValue(f.GetValue(source), map, depth));
        }

        private static object CopyValue(object value, Dictionary<object, object> map, int depth)
        {
            if (value == null)
                return null;
            if (value is Object obj)
                return map.TryGetValue(obj, out var mapped) ? mapped : obj;
            var type = value.GetType();
            // A delegate that reaches this point is shared with the original and can still target
            // it. Unity does not serialize delegates, so its Instantiate does not carry them into
            // the clone.
            if (type.IsValueType || value is string || value is Type || value is Delegate)
                return value;
            if (map.TryGetValue(value, out var done))
                return done;
            if (value is Array array)
            {
                var copy = Array.CreateInstance(type.GetElementType(), array.Length);
                map[value] = copy;
                for (int i = 0; i < array.Length; i++)
                    copy.SetValue(CopyValue(array.GetValue(i), map, depth), i);
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var copy = (IList)Activator.CreateInstance(type);
                map[value] = copy;
                foreach (var item in (IList)value)
                    copy.Add(CopyValue(item, map, depth));
                return copy;
            }
            // Unity does not serialize dictionaries, so its Instantiate does not copy their
            // contents. This stub copies them entry by entry.
            if (value is IDictionary dictionary && type.GetConstructor(Type.EmptyTypes) != null)
            {
                var copy = (IDictionary)Activator.CreateInstance(type);
                map[value] = copy;
                foreach (DictionaryEntry entry in dictionary)
                    copy[CopyValue(entry.Key, map, depth)] = CopyValue(entry.Value, map, depth);
                return copy;
            }
            if (depth < MaxDepth && Serialized.IsUserType(type) && (type.IsSerializable || Serialized.IsOutside(type)))
            {
                var copy = Serialized.NewInstance(type);
                map[value] = copy;
                CopyFields(value, copy, map, depth + 1);
                return copy;
            }
            return value;
        }
    }
}
