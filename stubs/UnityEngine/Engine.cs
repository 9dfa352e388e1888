// Stands in for Unity's engine API: the engine's player loop behind the public types (scene objects, the
// MonoBehaviour lifecycle, coroutines, Invoke timers, deferred Destroy and level loading). Not Unity API itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        private sealed class InvokeTimer
        {
            public MonoBehaviour Owner;
            public string Method;
            public float Due;
            public float Rate;
            public bool Cancelled;
        }

        internal static readonly Assembly StubsAssembly = typeof(Engine).Assembly;

        private static readonly List<GameObject> _objects = new List<GameObject>();
        private static readonly List<KeyValuePair<Object, float>> _pendingDestroy = new List<KeyValuePair<Object, float>>();
        private static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        private static readonly List<InvokeTimer> _invokes = new List<InvokeTimer>();
        private static readonly Dictionary<string, MethodInfo> _methodCache = new Dictionary<string, MethodInfo>();

        private static string _pendingLevel;
        private static AsyncOperation _pendingLoad;
        private static bool _inFrame;
        private static bool _quitRequested;
        private static bool _quitDone;

        #region Scene objects

        internal static void Register(GameObject go)
        {
            _objects.Add(go);
        }

        internal static List<GameObject> SceneObjects()
        {
            return _objects.Where(g => !g.IsDestroyed).ToList();
        }

        private static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (var go in _objects.ToList())
                if (!go.IsDestroyed)
                    list.AddRange(go.Components.OfType<MonoBehaviour>());
            return list;
        }

        internal static IEnumerable<Object> FindObjects(Type type)
        {
            foreach (var go in SceneObjects())
            {
                if (!go.activeInHierarchy)
                    continue;
                if (type.IsInstanceOfType(go))
                    yield return go;
                foreach (var c in go.Components.ToList())
                    if (type.IsInstanceOfType(c) && !c.IsDestroyed)
                        yield return c;
            }
        }

        #endregion

        #region Components and lifecycle

        internal static Component AddComponent(GameObject go, Type type, bool applyDefaults = true)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type == typeof(Transform))
            {
                Debug.LogError("AddComponent asking for invalid type " + type);
                return null;
            }
            // No DisallowMultipleComponent check is made here. Unity refuses to add a second
            // component of such a type to one GameObject.
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var required in new[] { require.m_Type0, require.m_Type1, require.m_Type2 })
                    if (required != null && go.GetComponent(required) == null)
                        AddComponent(go, required, applyDefaults);

            var component = (Component)Activator.CreateInstance(type, true);
            component.Attach(go);
            go.Components.Add(component);
            if (applyDefaults)
                Serialized.ApplyDefaults(component);

            if (component is MonoBehaviour mb && !go.IsAsset && go.activeInHierarchy)
                Awaken(mb);
            return component;
        }

        private static void Awaken(MonoBehaviour mb)
        {
            mb.Awoken = true;
            Call(mb, "Awake");
            if (!mb.IsDestroyed && mb.enabled && mb.gameObject.activeInHierarchy && !mb.EnableSent)
            {
                mb.EnableSent = true;
                Call(mb, "OnEnable");
            }
        }

        private static void SendDisable(MonoBehaviour mb)
        {
            mb.EnableSent = false;
            Call(mb, "OnDisable");
        }

        /// <summary>Runs Awake/OnEnable for the objects of a subtree that just became active (or were just instantiated).</summary>
        internal static void ActivateTree(GameObject go)
        {
            foreach (var g in go.SelfAndDescendants(false).ToList())
            {
                foreach (var mb in g.Components.OfType<MonoBehaviour>().ToList())
                {
                    if (mb.IsDestroyed || !g.activeInHierarchy)
                        continue;
                    if (!mb.Awoken)
                        Awaken(mb);
                    else if (mb.enabled && !mb.EnableSent)
                    {
                        mb.EnableSent = true;
                        Call(mb, "OnEnable");
                    }
                }
            }
        }

        private static void DeactivateTree(GameObject go, bool root)
        {
            if (!root && !go.activeSelf)
                return;
            foreach (var mb in go.Components.OfType<MonoBehaviour>().ToList())
            {
                if (mb.EnableSent)
                    SendDisable(mb);
                // Deactivating a GameObject stops the coroutines running on it.
                StopAllCoroutines(mb);
            }
            foreach (var child in go.transform.Children.ToList())
                DeactivateTree(child.gameObject, false);
        }

        internal static void ActiveChanged(GameObject go, bool wasActive)
        {
            if (go.IsAsset || go.IsDestroyed)
                return;
            bool now = go.activeInHierarchy;
            if (now == wasActive)
                return;
            if (now)
                ActivateTree(go);
            else
                DeactivateTree(go, true);
        }

        internal static void EnabledChanged(Behaviour behaviour)
        {
            var mb = behaviour as MonoBehaviour;
            if (mb == null || mb.IsDestroyed || mb.gameObject == null || mb.gameObject.IsAsset || !mb.gameObject.activeInHierarchy)
                return;
            if (mb.enabled)
            {
                if (!mb.Awoken)
                    Awaken(mb);
                else if (!mb.EnableSent)
                {
                    mb.EnableSent = true;
                    Call(mb, "OnEnable");
                }
            }
            else if (mb.EnableSent)
            {
                SendDisable(mb);
            }
        }

        private static bool Runs(MonoBehaviour mb)
        {
            return !mb.IsDestroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        #endregion

        #region Destroy

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            _pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.IsDestroyed)
                return;
            if (obj is GameObject go)
            {
                bool active = go.activeInHierarchy;
                var tree = go.SelfAndDescendants(true).ToList();
                if (active)
                    DeactivateTree(go, true);
                foreach (var g in tree)
                    foreach (var c in g.Components.ToList())
                        DestroyComponentState(c);
                foreach (var g in tree)
                    g.IsDestroyed = true;
                go.transform.parent?.Children.Remove(go.transform);
                _objects.RemoveAll(g => g.IsDestroyed);
            }
            else if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb && mb.EnableSent)
                    SendDisable(mb);
                DestroyComponentState(c);
                c.gameObject?.Components.Remove(c);
            }
            else
            {
                obj.IsDestroyed = true;
            }
        }

        private static void DestroyComponentState(Component c)
        {
            if (c.IsDestroyed)
                return;
            if (c is MonoBehaviour mb)
            {
                if (mb.Awoken)
                    Call(mb, "OnDestroy");
                StopAllCoroutines(mb);
                CancelInvoke(mb, null);
            }
            c.IsDestroyed = true;
        }

        /// <summary>A behaviour destroyed before its first frame (as by a Destroy in Awake) is never started.</summary>
        private static bool DestroyDue(MonoBehaviour mb)
        {
            return _pendingDestroy.Any(p => p.Value <= Time.time && (ReferenceEquals(p.Key, mb) || ReferenceEquals(p.Key, mb.gameObject)));
        }

        private static void ProcessPendingDestroys()
        {
            var due = _pendingDestroy.Where(p => p.Value <= Time.time).ToList();
            _pendingDestroy.RemoveAll(p => p.Value <= Time.time);
            foreach (var p in due)
                if (!p.Key.IsDestroyed)
                    DestroyNow(p.Key);
        }

        #endregion

        #region Reflection calls (magic methods, SendMessage, Invoke)

        /// <summary>Finds an instance method by name on the type or its bases, preferring the given parameter count.</summary>
        internal static MethodInfo FindMethod(Type type, string name, int paramCount)
        {
            string key = type.AssemblyQualifiedName + "|" + name + "|" + paramCount;
            if (_methodCache.TryGetValue(key, out var cached))
                return cached;
            MethodInfo found = null, fallback = null;
            for (var t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition)
                        continue;
                    int n = m.GetParameters().Length;
                    if (n == paramCount)
                    {
                        found = m;
                        break;
                    }
                    if (n <= 1 && fallback == null)
                        fallback = m;
                }
            }
            found = found ?? fallback;
            _methodCache[key] = found;
            return found;
        }

        private static object Invoke(object target, MethodInfo method, object arg)
        {
            var parameters = method.GetParameters();
            object[] args = null;
            if (parameters.Length == 1)
            {
                var pt = parameters[0].ParameterType;
                args = new[] { arg ?? (pt.IsValueType ? Activator.CreateInstance(pt) : null) };
            }
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        /// <summary>Calls a lifecycle method (Awake, Update ...) if the behaviour declares it; an IEnumerator result runs as a coroutine.</summary>
        internal static void Call(MonoBehaviour mb, string name, object arg = null, int paramCount = 0)
        {
            var method = FindMethod(mb.GetType(), name, paramCount);
            if (method == null || method.GetParameters().Length != paramCount)
                return;
            // Any lifecycle method that returns an IEnumerator starts a coroutine here. Unity
            // accepts this for Start and event messages, but reports an error for Awake, Update or
            // LateUpdate written as coroutines.
            if (Invoke(mb, method, arg) is IEnumerator routine && !mb.IsDestroyed)
                StartCoroutine(mb, routine);
        }

        internal static bool SendMessage(GameObject go, string name, object value)
        {
            bool received = false;
            foreach (var mb in go.Components.OfType<MonoBehaviour>().ToList())
            {
                if (mb.IsDestroyed)
                    continue;
                var method = FindMethod(mb.GetType(), name, value == null ? 0 : 1);
                if (method == null || method.GetParameters().Length > 1)
                    continue;
                received = true;
                if (Invoke(mb, method, value) is IEnumerator routine && !mb.IsDestroyed)
                    StartCoroutine(mb, routine);
            }
            return received;
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
        {
            _invokes.Add(new InvokeTimer { Owner = owner, Method = method, Due = Time.time + time, Rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            foreach (var timer in _invokes)
                if (timer.Owner == (object)owner && (method == null || timer.Method == method))
                    timer.Cancelled = true;
            _invokes.RemoveAll(t => t.Cancelled);
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return _invokes.Any(t => !t.Cancelled && t.Owner == (object)owner && (method == null || t.Method == method));
        }

        private static void RunInvokes()
        {
            foreach (var timer in _invokes.ToList())
            {
                if (timer.Cancelled || timer.Due > Time.time)
                    continue;
                if (timer.Owner.IsDestroyed)
                {
                    timer.Cancelled = true;
                    continue;
                }
                if (timer.Rate > 0f)
                    timer.Due += timer.Rate;
                else
                    timer.Cancelled = true;
                var method = FindMethod(timer.Owner.GetType(), timer.Method, 0);
                if (method == null)
                    Debug.LogError("Trying to Invoke method: " + timer.Owner.GetType().Name + "." + timer.Method + " couldn't be called.");
                else
                    Invoke(timer.Owner, method, null);
            }
            _invokes.RemoveAll(t => t.Cancelled);
        }

        #endregion

        #region Coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
                return null;
            if (owner.IsDestroyed || owner.gameObject == null || !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine);
            _coroutines.Add(co);
            Step(co);
            return co;
        }

        /// <summary>Runs a coroutine up to its next yield and records what it waits for.</summary>
        private static void Step(Coroutine co)
        {
            while (!co.Done)
            {
                var top = co.Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    co.Done = true;
                    break;
                }
                if (co.Done)
                    break;
                if (!moved)
                {
                    co.Stack.Pop();
                    if (co.Stack.Count == 0)
                        co.Done = true;
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested)
                {
                    co.Stack.Push(nested);
                    continue;
                }
                if (y is Coroutine other && other.Done)
                    continue;
                co.Waiting = y;
                co.ReadyFrame = Time.frameCount + (y is WaitForEndOfFrame && _inFrame ? 0 : 1);
                if (y is WaitForSeconds w)
                    co.WaitUntil = Time.time + w.Seconds;
                return;
            }
            _coroutines.Remove(co);
        }

        private static bool Ready(Coroutine co, bool endOfFrame)
        {
            if (co.Done || co.Owner.IsDestroyed || Time.frameCount < co.ReadyFrame)
                return false;
            switch (co.Waiting)
            {
                case WaitForEndOfFrame _:
                    return endOfFrame;
                case WaitForSeconds _:
                    return !endOfFrame && Time.time >= co.WaitUntil;
                case Coroutine other:
                    return !endOfFrame && other.Done;
                case AsyncOperation op:
                    return !endOfFrame && op.isDone;
                default:
                    return !endOfFrame;
            }
        }

        private static void RunCoroutines(bool endOfFrame)
        {
            foreach (var co in _coroutines.ToList())
            {
                if (co.Owner.IsDestroyed)
                    co.Done = true;
                if (Ready(co, endOfFrame))
                    Step(co);
            }
            _coroutines.RemoveAll(c => c.Done);
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine routine)
        {
            if (routine != null && routine.Owner == (object)owner)
                routine.Done = true;
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (var co in _coroutines)
                if (co.Owner == (object)owner && (co.Routine == routine || co.Stack.Contains(routine)))
                    co.Done = true;
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (var co in _coroutines)
                if (co.Owner == (object)owner)
                    co.Done = true;
        }

        #endregion

        #region Levels and quitting

        internal static AsyncOperation RequestLoad(string name)
        {
            if (StandIn.Levels != null && !StandIn.Levels.Contains(name))
            {
                Debug.LogError("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
                return null;
            }
            _pendingLevel = name;
            _pendingLoad = new AsyncOperation();
            return _pendingLoad;
        }

        private static void LoadPendingLevel()
        {
            string name = _pendingLevel;
            var op = _pendingLoad;
            _pendingLevel = null;
            _pendingLoad = null;

            foreach (var go in SceneObjects())
                if (!go.IsDestroyed && go.transform.parent == null && !go.KeepOnLoad)
                    DestroyNow(go);

            int index = StandIn.Levels != null ? StandIn.Levels.IndexOf(name) : -1;
            Application.SetLoadedLevel(name, index);
            Time.LevelLoaded();
            StandIn.SceneBuilder?.Invoke(name);

            foreach (var mb in Behaviours())
                if (!mb.IsDestroyed && mb.gameObject.activeInHierarchy)
                    Call(mb, "OnLevelWasLoaded", index, 1);
            op.isDone = true;
        }

        internal static void RequestQuit()
        {
            if (_inFrame)
                _quitRequested = true;
            else
                Quit();
        }

        private static void Quit()
        {
            _quitRequested = false;
            if (_quitDone)
                return;
            _quitDone = true;
            foreach (var mb in Behaviours())
                if (!mb.IsDestroyed && mb.gameObject.activeInHierarchy)
                    Call(mb, "OnApplicationQuit");
            Application.RaiseQuitting();
        }

        #endregion

        #region Frame

        internal static void Frame()
        {
            _inFrame = true;
            try
            {
                Input.BeginFrame();
                if (_pendingLevel != null)
                    LoadPendingLevel();

                // This loop calls only Start, Update and LateUpdate. Unity's player loop also
                // calls FixedUpdate on a fixed timestep and OnGUI each frame.
                foreach (var mb in Behaviours())
                {
                    if (!mb.Started && mb.Awoken && Runs(mb) && !DestroyDue(mb))
                    {
                        mb.Started = true;
                        Call(mb, "Start");
                    }
                }
                foreach (var mb in Behaviours())
                    if (mb.Started && Runs(mb))
                        Call(mb, "Update");

                RunInvokes();
                RunCoroutines(false);

                foreach (var mb in Behaviours())
                    if (mb.Started && Runs(mb))
                        Call(mb, "LateUpdate");

                RunCoroutines(true);
                ProcessPendingDestroys();
                Input.EndFrame();
                Time.Advance();
            }
            finally
            {
                _inFrame = false;
            }
            if (_quitRequested)
                Quit();
        }

        internal static void Reset()
        {
            foreach (var go in SceneObjects())
                if (!go.IsDestroyed && go.transform.parent == null)
                    DestroyNow(go);
            _objects.Clear();
            _pendingDestroy.Clear();
            _coroutines.Clear();
            _invokes.Clear();
            _pendingLevel = null;
            _pendingLoad = null;
            _quitRequested = false;
            _quitDone = false;
            Application.SetLoadedLevel("", -1);
            Time.Reset();
            Input.Reset();
            Resources.ClearCache();
        }

        #endregion
    }
}
