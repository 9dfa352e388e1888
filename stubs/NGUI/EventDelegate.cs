// Stand-in for NGUI's EventDelegate: a handler held in a widget's event list, either a callback or a
// method (no parameters, any visibility) named on a target behaviour. Scene data sets the second kind as
// {"target": <object reference>, "methodName": "..."}.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    readonly Callback _callback;
    readonly MonoBehaviour _target;
    readonly string _methodName;

    public EventDelegate(Callback call)
    {
        _callback = call;
    }

    [Newtonsoft.Json.JsonConstructor]
    public EventDelegate(MonoBehaviour target, string methodName)
    {
        _target = target;
        _methodName = methodName;
    }

    /// <summary>Runs the handler; a method target that has been destroyed is skipped.</summary>
    public void Execute()
    {
        if (_callback != null)
        {
            _callback();
            return;
        }
        if (_target == null || string.IsNullOrEmpty(_methodName))
        {
            return;
        }
        MethodInfo method = _target.GetType().GetMethod(_methodName,
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
        if (method == null)
        {
            Debug.LogError("EventDelegate: " + _target.GetType().Name + " has no method " + _methodName + "()");
            return;
        }
        method.Invoke(_target, null);
    }

    public override bool Equals(object obj)
    {
        if (obj is Callback callback)
        {
            return _callback != null && _callback.Equals(callback);
        }
        if (obj is EventDelegate other)
        {
            if (_callback != null)
            {
                return _callback.Equals(other._callback);
            }
            return other._callback == null && ReferenceEquals(_target, other._target) && _methodName == other._methodName;
        }
        return false;
    }

    public override int GetHashCode()
    {
        return _callback != null ? _callback.GetHashCode() : (_methodName ?? "").GetHashCode();
    }

    /// <summary>Runs every handler of the list; handlers added or removed meanwhile wait for the next run.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
        {
            return;
        }
        foreach (EventDelegate del in list.ToArray())
        {
            if (del != null)
            {
                del.Execute();
            }
        }
    }

    /// <summary>Adds the callback unless the list holds it already; returns its entry.</summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        foreach (EventDelegate del in list)
        {
            if (del != null && del.Equals(callback))
            {
                return del;
            }
        }
        var added = new EventDelegate(callback);
        list.Add(added);
        return added;
    }

    /// <summary>Adds the entry unless an equal one is in the list already.</summary>
    public static void Add(List<EventDelegate> list, EventDelegate ev)
    {
        foreach (EventDelegate del in list)
        {
            if (del != null && del.Equals(ev))
            {
                return;
            }
        }
        list.Add(ev);
    }

    /// <summary>Makes the callback the list's only entry.</summary>
    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        list.Clear();
        var set = new EventDelegate(callback);
        list.Add(set);
        return set;
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] != null && list[i].Equals(callback))
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }

    public static bool Remove(List<EventDelegate> list, EventDelegate ev)
    {
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] != null && list[i].Equals(ev))
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }
}
