using System;
using System.Collections.Generic;
using System.Linq;

namespace RaldeRa.Common
{
    /// <summary>
    ///     Abstract based type for logical message / delegate handling.
    /// 
    ///     Simply add the following code to your concrete message type:
    ///     public class BattleRoyaleStartMessage : IMessage<BattleRoyaleStartMessage> { }
    /// </summary>
    public abstract class IMessage<TMessage> where TMessage : IMessage<TMessage>
    {
        /// <summary>
        /// Each closed generic type, meaning each concrete message class, keeps its own static
        /// callback list and send depth.
        /// </summary>
        public delegate void Callback();

        private static List<Callback> _callbacks = new List<Callback>();
        private static int _sendRefCount = 0;

        protected IMessage() { }

        /// <summary>
        ///     Add the specified callback for when Send is executed.
        /// </summary>
        /// <param name="callback">The callback to fire when the message is sent.</param>
        public static void Add(Callback callback)
        {
            // Duplicates are allowed, and a callback added twice is called twice.
            _callbacks.Add(callback);
        }

        /// <summary>
        ///     Remove the specified callback from the message.
        /// </summary>
		/// <param name="callback">The callback to remove from the message.</param>
        public static void Remove(Callback callback)
        {
            // Removal only nulls the first matching slot, so indexes stay valid while a Send is
            // looping. The slot is compacted later by a top-level Send.
            for (int i = 0; i < _callbacks.Count; ++i)
            {
                if (_callbacks[i] == callback)
                {
                    _callbacks[i] = null;
                    break;
                }
            }
        }

        /// <summary>
        ///     Trigger all event callbacks configured on the message.
        /// </summary>
        public static void Send(LogTag logTag = LogTag.None)
        {
            _sendRefCount++;
            Log.Trace(logTag, "{0}.Send()", typeof(TMessage).FullName);

            // Iterates backward so RemoveAt(i) does not shift entries that have not been visited
            // yet. Callbacks added during a Send are not called in that Send.
            for (int i = _callbacks.Count - 1; i >= 0; --i)
            {
                var callback = _callbacks[i];

                if (callback != null)
                {
                    //Check that the callback is static or that its target still exists and is not destroyed (a destroyed Unity object equals null) - Don't catch them, it's a fatal error and we thus need to fix the callback setup!
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals (null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));

                    callback();
                }
                //We only care about the reference count being 1 (meaning top level message) and then only remove
                //when that occours, because of nested messages sending, we can't clean this up without creating
                //a new List, and we only remove null instances once the nested levels return naturally. Don't
                //use new Lists, because we don't want to create garbage on send just for edge case callback removal
                else if (_sendRefCount == 1)
                {
                    //Cleanup null instances (removed) when we aren't triggering a message
                    _callbacks.RemoveAt(i);
                }
            }

            _sendRefCount--;
        }

        /// <summary>
        ///     Add the specified callback for when Send is executed and return an action that allows you to remove the event callback trivialy (handy for code blocks with references in local scope).
        /// </summary>
        /// <returns>The action that will remove this callback when invoked.</returns>
        /// <param name="callback">The callback to fire when the message is sent.</param>
		/// <param name="removeAction">The automatically created action to remove the callback if needed.</param>
        public static void Add(Callback callback, out Action removeAction)
        {
            Add(callback);

            // The returned action removes this exact delegate, so a lambda that was never stored
            // elsewhere can still be unsubscribed.
            removeAction = () =>
            {
                Remove(callback);
            };
        }
    }

    /// <summary>
    ///     Abstract based type for logical message / delegate handling.
    /// 
    ///     Simply add the following code to your concrete message type:
    ///     public class BattleRoyaleStartMessage : IMessage<BattleRoyaleStartMessage, ushort> { }
    /// </summary>
    /// <typeparam name="TParam0">The first parameter type this method expects the message to be triggered with.</typeparam>
    public abstract class IMessage<TMessage, TParam0> where TMessage : IMessage<TMessage, TParam0>
    {

        public delegate void Callback(TParam0 param0);

        private static List<Callback> _callbacks = new List<Callback>();
        private static int _sendRefCount = 0;

        protected IMessage() { }

        /// <summary>
        ///     Add the specified callback for when Send is executed.
        /// </summary>
        /// <param name="callback">The callback to fire when the message is sent.</param>
        public static void Add(Callback callback)
        {
            _callbacks.Add(callback);
        }

        /// <summary>
        ///     Remove the specified callback from the message.
        /// </summary>
		/// <param name="callback">The callback to remove from the message.</param>
        public static void Remove(Callback callback)
        {
            // The count is cached; this is fine because Remove never changes the list's length.
            for (int i = 0, c = _callbacks.Count; i < c; ++i)
            {
                if (_callbacks[i] == callback)
                {
                    _callbacks[i] = null;
                    break;
                }
            }
        }

        /// <summary>
        ///     Trigger all event callbacks configured on the message.
        /// </summary>
        public static void Send(TParam0 param0, LogTag logTag = LogTag.None)
        {
            // This overload behaves like the parameterless Send, but passes param0 to every
            // callback and includes it in the trace.
            _sendRefCount++;
            Log.Trace(logTag, "{0}.Send({1})", typeof(TMessage).FullName, param0);

            for (int i = _callbacks.Count - 1; i >= 0; --i)
            {
                var callback = _callbacks[i];

                if (callback != null)
                {
                    //Check that the callback is static or that its target still exists and is not destroyed (a destroyed Unity object equals null) - Don't catch them, it's a fatal error and we thus need to fix the callback setup!
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals (null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));

                    callback(param0);
                }
                //We only care about the reference count being 1 (meaning top level message) and then only remove
                //when that occours, because of nested messages sending, we can't clean this up without creating
                //a new List, and we only remove null instances once the nested levels return naturally. Don't
                //use new Lists, because we don't want to create garbage on send just for edge case callback removal
                else if (_sendRefCount == 1)
                {
                    //Cleanup null instances (removed) when we aren't triggering a message
                    _callbacks.RemoveAt(i);
                }
            }

            _sendRefCount--;
        }

        /// <summary>
        ///     Add the specified callback for when Send is executed and return an action that allows you to remove the event callback trivialy (handy for code blocks with references in local scope).
        /// </summary>
        /// <returns>The action that will remove this callback when invoked.</returns>
        /// <param name="callback">The callback to fire when the message is sent.</param>
		/// <param name="removeAction">The automatically created action to remove the callback if needed.</param>
        public static void Add(Callback callback, out Action removeAction)
        {
            Add(callback);

            removeAction = () =>
            {
                Remove(callback);
            };
        }
    }

    /// <summary>
    ///     Abstract based type for logical message / delegate handling.
    /// 
    ///     Simply add the following code to your concrete message type:
    ///     public class BattleRoyaleStartMessage : IMessage<BattleRoyaleStartMessage, ushort, string> { }
    /// </summary>
    /// <typeparam name="TParam0">The first parameter type this method expects the message to be triggered with.</typeparam>
    /// <typeparam name="TParam1">The second parameter type this method expects the message to be triggered with.</typeparam>
    public abstract class IMessage<TMessage, TParam0, TParam1> where TMessage : IMessage<TMessage, TParam0, TParam1>
    {

        public delegate void Callback(TParam0 param0, TParam1 param1);

        private static List<Callback> _callbacks = new List<Callback>();
        private static int _sendRefCount = 0;



        protected IMessage() { }

        /// <summary>
        ///     Add the specified callback for when Send is executed.
        /// </summary>
        /// <param name="callback">The callback to fire when the message is sent.</param>
        public static void Add(Callback callback)
        {
            _callbacks.Add(callback);
        }

        /// <summary>
        ///     Remove the specified callback from the message.
        /// </summary>
		/// <param name="callback">The callback to remove from the message.</param>
        public static void Remove(Callback callback)
        {
            for (int i = 0, c = _callbacks.Count; i < c; ++i)
            {
                if (_callbacks[i] == callback)
                {
                    _callbacks[i] = null;
                    break;
                }
            }
        }

        /// <summary>
        ///     Trigger all event callbacks configured on the message.
        /// </summary>
        public static void Send(TParam0 param0, TParam1 param1, LogTag logTag = LogTag.None)
        {
            // Same rules as the other Send overloads: a backward loop, and null slots are removed
            // only at send depth 1.
            _sendRefCount++;
            Log.Trace(logTag, "{0}.Send({1}, {2})", typeof(TMessage).FullName, param0, param1);

            for (int i = _callbacks.Count - 1; i >= 0; --i)
            {
                var callback = _callbacks[i];

                if (callback != null)
                {
                    //Check that the callback is static or that its target still exists and is not destroyed (a destroyed Unity object equals null) - Don't catch them, it's a fatal error and we thus need to fix the callback setup!
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals (null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));

                    callback(param0, param1);
                }
                //We only care about the reference count being 1 (meaning top level message) and then only remove
                //when that occours, because of nested messages sending, we can't clean this up without creating
                //a new List, and we only remove null instances once the nested levels return naturally. Don't
                //use new Lists, because we don't want to create garbage on send just for edge case callback removal
                else if (_sendRefCount == 1)
                {
                    //Cleanup null instances (removed) when we aren't triggering a message
                    _callbacks.RemoveAt(i);
                }
            }

            _sendRefCount--;
        }

        /// <summary>
        ///     Add the specified callback for when Send is executed and return an action that allows you to remove the event callback trivialy (handy for code blocks with references in local scope).
        /// </summary>
        /// <returns>The action that will remove this callback when invoked.</returns>
        /// <param name="callback">The callback to fire when the message is sent.</param>
		/// <param name="removeAction">The automatically created action to remove the callback if needed.</param>
        public static void Add(Callback callback, out Action removeAction)
        {
            Add(callback);

            removeAction = () =>
            {
                Remove(callback);
            };
        }
    }

    /// <summary>
    ///     Abstract based type for logical message / delegate handling.
    /// 
    ///     Simply add the following code to your concrete message type:
    ///     public class BattleRoyaleStartMessage : IMessage<BattleRoyaleStartMessage, ushort, string, int> { }
    /// </summary>
    /// <typeparam name="TParam0">The first parameter type this method expects the message to be triggered with.</typeparam>
    /// <typeparam name="TParam1">The second parameter type this method expects the message to be triggered with.</typeparam>
    /// <typeparam name="TParam2">The third parameter type this method expects the message to be triggered with.</typeparam>
    public abstract class IMessage<TMessage, TParam0, TParam1, TParam2> where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2>
    {

        public delegate void Callback(TParam0 param0, TParam1 param1, TParam2 param2);

        private static List<Callback> _callbacks = new List<Callback>();
        private static int _sendRefCount = 0;


        protected IMessage() { }

        /// <summary>
        ///     Add the specified callback for when Send is executed.
        /// </summary>
        /// <param name="callback">The callback to fire when the message is sent.</param>
        public static void Add(Callback callback)
        {
            _callbacks.Add(callback);
        }

        /// <summary>
        ///     Remove the specified callback from the message.
        /// </summary>
		/// <param name="callback">The callback to remove from the message.</param>
        public static void Remove(Callback callback)
        {
            for (int i = 0, c = _callbacks.Count; i < c; ++i)
            {
                if (_callbacks[i] == callback)
                {
                    _callbacks[i] = null;
                    break;
                }
            }
        }

        /// <summary>
        ///     Trigger all event callbacks configured on the message.
        /// </summary>
        public static void Send(TParam0 param0, TParam1 param1, TParam2 param2, LogTag logTag = LogTag.None)
        {
            // Same rules as the other Send overloads: a backward loop, and null slots are removed
            // only at send depth 1.
            _sendRefCount++;
            Log.Trace(logTag, "{0}.Send({1}, {2}, {3})", typeof(TMessage).FullName, param0, param1, param2);

            for (int i = _callbacks.Count - 1; i >= 0; --i)
            {
                var callback = _callbacks[i];

                if (callback != null)
                {
                    //Check that the callback is static or that its target still exists and is not destroyed (a destroyed Unity object equals null) - Don't catch them, it's a fatal error and we thus need to fix the callback setup!
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals (null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));

                    callback(param0, param1, param2);
                }
                //We only care about the reference count being 1 (meaning top level message) and then only remove
                //when that occours, because of nested messages sending, we can't clean this up without creating
                //a new List, and we only remove null instances once the nested levels return naturally. Don't
                //use new Lists, because we don't want to create garbage on send just for edge case callback removal
                else if (_sendRefCount == 1)
                {
                    //Cleanup null instances (removed) when we aren't triggering a message
                    _callbacks.RemoveAt(i);
                }
            }

            _sendRefCount--;
        }

        /// <summary>
        ///     Add the specified callback for when Send is executed and return an action that allows you to remove the event callback trivialy (handy for code blocks with references in local scope).
        /// </summary>
        /// <returns>The action that will remove this callback when invoked.</returns>
        /// <param name="callback">The callback to fire when the message is sent.</param>
		/// <param name="removeAction">The automatically created action to remove the callback if needed.</param>
        public static void Add(Callback callback, out Action removeAction)
        {
            Add(callback);

            removeAction = () =>
            {
                Remove(callback);
            };
        }
    }

    /// <summary>
    ///     Abstract based type for logical message / delegate handling.
    /// 
    ///     Simply add the following code to your concrete message type:
    ///     public class BattleRoyaleStartMessage : IMessage<BattleRoyaleStartMessage, ushort, string, int, bool> { }
    /// </summary>
    /// <typeparam name="TParam0">The first parameter type this method expects the message to be triggered with.</typeparam>
    /// <typeparam name="TParam1">The second parameter type this method expects the message to be triggered with.</typeparam>
    /// <typeparam name="TParam2">The third parameter type this method expects the message to be triggered with.</typeparam>
    /// <typeparam name="TParam3">The fourth parameter type this method expects the message to be triggered with.</typeparam>
    public abstract class IMessage<TMessage, TParam0, TParam1, TParam2, TParam3> where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>
    {

        public delegate void Callback(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3);

        private static List<Callback> _callbacks = new List<Callback>();
        private static int _sendRefCount = 0;

        protected IMessage() { }

        /// <summary>
        ///     Add the specified callback for when Send is executed.
        /// </summary>
        /// <param name="callback">The callback to fire when the message is sent.</param>
        public static void Add(Callback callback)
        {
            _callbacks.Add(callback);
        }

        /// <summary>
        ///     Remove the specified callback from the message.
        /// </summary>
		/// <param name="callback">The callback to remove from the message.</param>
        public static void Remove(Callback callback)
        {
            for (int i = 0, c = _callbacks.Count; i < c; ++i)
            {
                if (_callbacks[i] == callback)
                {
                    _callbacks[i] = null;
                    break;
                }
            }
        }

        /// <summary>
        ///     Trigger all event callbacks configured on the message.
        /// </summary>
        public static void Send(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, LogTag logTag = LogTag.None)
        {
            // Same rules as the other Send overloads: a backward loop, and null slots are removed
            // only at send depth 1.
            _sendRefCount++;
            Log.Trace(logTag, "{0}.Send({1}, {2}, {3}, {4})", typeof(TMessage).FullName, param0, param1, param2, param3);

            for (int i = _callbacks.Count - 1; i >= 0; --i)
            {
                var callback = _callbacks[i];

                if (callback != null)
                {
                    //Check that the callback is static or that its target still exists and is not destroyed (a destroyed Unity object equals null) - Don't catch them, it's a fatal error and we thus need to fix the callback setup!
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals (null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));

                    callback(param0, param1, param2, param3);
                }
                //We only care about the reference count being 1 (meaning top level message) and then only remove
                //when that occours, because of nested messages sending, we can't clean this up without creating
                //a new List, and we only remove null instances once the nested levels return naturally. Don't
                //use new Lists, because we don't want to create garbage on send just for edge case callback removal
                else if (_sendRefCount == 1)
                {
                    //Cleanup null instances (removed) when we aren't triggering a message
                    _callbacks.RemoveAt(i);
                }
            }

            _sendRefCount--;
        }

        /// <summary>
        ///     Add the specified callback for when Send is executed and return an action that allows you to remove the event callback trivialy (handy for code blocks with references in local scope).
        /// </summary>
        /// <returns>The action that will remove this callback when invoked.</returns>
        /// <param name="callback">The callback to fire when the message is sent.</param>
		/// <param name="removeAction">The automatically created action to remove the callback if needed.</param>
        public static void Add(Callback callback, out Action removeAction)
        {
            Add(callback);

            removeAction = () =>
            {
                Remove(callback);
            };
        }
    }

    /// <summary>
    ///     Abstract based type for logical message / delegate handling.
    /// 
    ///     Simply add the following code to your concrete message type:
    ///     public class BattleRoyaleStartMessage : IMessage<BattleRoyaleStartMessage, ushort, string, int, bool, float> { }
    /// </summary>
    /// <typeparam name="TParam0">The first parameter type this method expects the message to be triggered with.</typeparam>
    /// <typeparam name="TParam1">The second parameter type this method expects the message to be triggered with.</typeparam>
    /// <typeparam name="TParam2">The third parameter type this method expects the message to be triggered with.</typeparam>
    /// <typeparam name="TParam3">The fourth parameter type this method expects the message to be triggered with.</typeparam>
    /// <typeparam name="TParam4">The fifth parameter type this method expects the message to be triggered with.</typeparam>
    public abstract class IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4> where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>
    {

        public delegate void Callback(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4);

        private static List<Callback> _callbacks = new List<Callback>();
        private static int _sendRefCount = 0;

        protected IMessage() { }

        /// <summary>
        ///     Add the specified callback for when Send is executed.
        /// </summary>
        /// <param name="callback">The callback to fire when the message is sent.</param>
        public static void Add(Callback callback)
        {
            _callbacks.Add(callback);
        }

        /// <summary>
        ///     Remove the specified callback from the message.
        /// </summary>
		/// <param name="callback">The callback to remove from the message.</param>
        public static void Remove(Callback callback)
        {
            for (int i = 0, c = _callbacks.Count; i < c; ++i)
            {
                if (_callbacks[i] == callback)
                {
                    _callbacks[i] = null;
                    break;
                }
            }
        }

        /// <summary>
        ///     Trigger all event callbacks configured on the message.
        /// </summary>
        public static void Send(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4, LogTag logTag = LogTag.None)
        {
            // Same rules as the other Send overloads: a backward loop, and null slots are removed
            // only at send depth 1.
            _sendRefCount++;
            Log.Trace(logTag, "{0}.Send({1}, {2}, {3}, {4}, {5})", typeof(TMessage).FullName, param0, param1, param2, param3, param4);

            for (int i = _callbacks.Count - 1; i >= 0; --i)
            {
                var callback = _callbacks[i];

                if (callback != null)
                {
                    //Check that the callback is static or that its target still exists and is not destroyed (a destroyed Unity object equals null) - Don't catch them, it's a fatal error and we thus need to fix the callback setup!
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals (null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));

                    callback(param0, param1, param2, param3, param4);
                }
                //We only care about the reference count being 1 (meaning top level message) and then only remove
                //when that occours, because of nested messages sending, we can't clean this up without creating
                //a new List, and we only remove null instances once the nested levels return naturally. Don't
                //use new Lists, because we don't want to create garbage on send just for edge case callback removal
                else if (_sendRefCount == 1)
                {
                    //Cleanup null instances (removed) when we aren't triggering a message
                    _callbacks.RemoveAt(i);
                }
            }

            _sendRefCount--;
        }

        /// <summary>
        ///     Add the specified callback for when Send is executed and return an action that allows you to remove the event callback trivialy (handy for code blocks with references in local scope).
        /// </summary>
        /// <returns>The action that will remove this callback when invoked.</returns>
        /// <param name="callback">The callback to fire when the message is sent.</param>
		/// <param name="removeAction">The automatically created action to remove the callback if needed.</param>
        public static void Add(Callback callback, out Action removeAction)
        {
            Add(callback);

            removeAction = () =>
            {
                Remove(callback);
            };
        }
    }
}
