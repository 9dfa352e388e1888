/*
 * Each Add overload passes the callback to IMessage.Add for its parameter count (zero to five),
 * which returns an action that undoes the subscription. The register stores the callback together
 * with that action. Remove finds the first stored callback equal to the one given and runs its
 * action. Clear runs every stored action in the order they were added. The register never
 * subscribes anything itself; it only keeps the undo actions.
 */
using System;
using System.Collections.Generic;

namespace RaldeRa.Common
{
    /// <summary>
    ///     Owns the IMessage subscriptions of one object. Every callback added through a register is
    ///     remembered with the action that removes it, so a single Clear (from OnDestroy, Reset or a
    ///     state exit) unsubscribes all of them.
    /// </summary>
    public class MessageRegister
    {
        /// <summary>
        /// One subscription: the callback as added, and the action that takes it off its message.
        /// </summary>
        private struct Registration
        {
            /// <summary>
            /// Used only for matching in Unregister; Clear needs just the remove action.
            /// </summary>
            public Delegate Callback;
            /// <summary>
            /// Supplied by IMessage.Add; each entry's action runs at most once, since the entry
            /// leaves the list when it runs.
            /// </summary>
            public Action RemoveAction;
        }

        /// <summary>
        /// Kept in the order added. Adding the same callback twice makes two entries, each with its
        /// own remove action. Remove drops them one at a time; Clear drops both.
        /// </summary>
        private List<Registration> _registrations = new List<Registration>();

        #region Add

        public void Add<TMessage>(IMessage<TMessage>.Callback callback)
            where TMessage : IMessage<TMessage>
        {
            Action removeAction;
            // IMessage.Add does the subscribing and hands back the undo action through the out
            // parameter.
            IMessage<TMessage>.Add(callback, out removeAction);
            Register(callback, removeAction);
        }

        public void Add<TMessage, TParam0>(IMessage<TMessage, TParam0>.Callback callback)
            where TMessage : IMessage<TMessage, TParam0>
        {
            Action removeAction;
            IMessage<TMessage, TParam0>.Add(callback, out removeAction);
            Register(callback, removeAction);
        }

        public void Add<TMessage, TParam0, TParam1>(IMessage<TMessage, TParam0, TParam1>.Callback callback)
            where TMessage : IMessage<TMessage, TParam0, TParam1>
        {
            Action removeAction;
            IMessage<TMessage, TParam0, TParam1>.Add(callback, out removeAction);
            Register(callback, removeAction);
        }

        public void Add<TMessage, TParam0, TParam1, TParam2>(IMessage<TMessage, TParam0, TParam1, TParam2>.Callback callback)
            where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2>
        {
            Action removeAction;
            IMessage<TMessage, TParam0, TParam1, TParam2>.Add(callback, out removeAction);
            Register(callback, removeAction);
        }

        public void Add<TMessage, TParam0, TParam1, TParam2, TParam3>(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>.Callback callback)
            where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>
        {
            Action removeAction;
            IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>.Add(callback, out removeAction);
            Register(callback, removeAction);
        }

        public void Add<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>.Callback callback)
            where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>
        {
            Action removeAction;
            IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>.Add(callback, out removeAction);
            Register(callback, removeAction);
        }

        #endregion

        #region Remove

        public void Remove<TMessage>(IMessage<TMessage>.Callback callback)
            where TMessage : IMessage<TMessage>
        {
            // Delegate equality also compares the delegate type, so a callback of another
            // message's Callback type never matches.
            Unregister(callback);
        }

        public void Remove<TMessage, TParam0>(IMessage<TMessage, TParam0>.Callback callback)
            where TMessage : IMessage<TMessage, TParam0>
        {
            Unregister(callback);
        }

        public void Remove<TMessage, TParam0, TParam1>(IMessage<TMessage, TParam0, TParam1>.Callback callback)
            where TMessage : IMessage<TMessage, TParam0, TParam1>
        {
            Unregister(callback);
        }

        public void Remove<TMessage, TParam0, TParam1, TParam2>(IMessage<TMessage, TParam0, TParam1, TParam2>.Callback callback)
            where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2>
        {
            Unregister(callback);
        }

        public void Remove<TMessage, TParam0, TParam1, TParam2, TParam3>(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>.Callback callback)
            where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>
        {
            Unregister(callback);
        }

        public void Remove<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>.Callback callback)
            where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>
        {
            Unregister(callback);
        }

        #endregion

        /// <summary>
        ///     Removes every callback added through this register from its message.
        /// </summary>
        public void Clear()
        {
            foreach (Registration registration in _registrations)
            {
                // Runs in the order the callbacks were added.
                registration.RemoveAction();
            }
            // Emptied only after every action has run, so a later Clear or Remove finds nothing
            // left to undo.
            _registrations.Clear();
        }

        private void Register(Delegate callback, Action removeAction)
        {
            _registrations.Add(new Registration { Callback = callback, RemoveAction = removeAction });
        }

        /// <summary>
        /// Delegates compare by type, target and method, so a method group passed again finds the
        /// subscription it made. Only the first match is removed, as IMessage.Remove does.
        /// </summary>
        private void Unregister(Delegate callback)
        {
            for (int i = 0; i < _registrations.Count; ++i)
            {
                // For example, Add(OnFoo) and a later Remove(OnFoo) build two separate delegate
                // objects, but they compare equal because the target and method are the same.
                if (_registrations[i].Callback.Equals(callback))
                {
                    // The unsubscription runs before the entry is dropped, and the return stops
                    // the search at the first match.
                    _registrations[i].RemoveAction();
                    _registrations.RemoveAt(i);
                    return;
                }
            }
        }
    }
}
