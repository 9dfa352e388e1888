// Stands in for Unity's engine API: UnityEngine.ScriptableObject (data assets).
using System;
using System.Reflection;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type)
        {
            var so = Construct(type);
            Serialized.ApplyDefaults(so);
            SendCreated(so);
            return so;
        }

        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }

        public static ScriptableObject CreateInstance(string className)
        {
            var type = Resources.FindType(className);
            // In this stub an unknown class name gives null without any message, while Unity also
            // logs that no script of that name exists.
            return type != null ? CreateInstance(type) : null;
        }

        internal static ScriptableObject Construct(Type type)
        {
            return (ScriptableObject)Activator.CreateInstance(type, true);
        }

        /// <summary>Awake and OnEnable run once the asset's fields are in place.</summary>
        internal static void SendCreated(ScriptableObject so)
        {
            foreach (var name in new[] { "Awake", "OnEnable" })
            {
                var method = Engine.FindMethod(so.GetType(), name, 0);
                if (method == null || method.GetParameters().Length != 0)
                    continue;
                try
                {
                    method.Invoke(so, null);
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogException(e.InnerException ?? e);
                }
            }
        }
    }
}
