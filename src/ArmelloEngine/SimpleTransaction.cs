using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Completion token for asynchronous game flow. Whoever takes on the work Accepts it, and
    /// Completes it once the work is done; the complete actions then run in list order.
    /// Inserted actions run before those already queued; appended ones run after.
    /// </summary>
    public class SimpleTransaction
    {
        private List<Action> _completeActionList = new List<Action>();

        protected SimpleTransaction()
        {
        }

        public bool Accepted { get; private set; }
        /// <summary>
        /// Set only after every complete action has run, so a complete action still sees its own
        /// transaction as not completed.
        /// </summary>
        public bool Completed { get; private set; }

        public static SimpleTransaction Create()
        {
            return new SimpleTransaction();
        }

        public static SimpleTransaction Create(Action action)
        {
            SimpleTransaction transaction = new SimpleTransaction();
            if (action != null)
            {
                transaction.InsertCompleteAction(action);
            }
            return transaction;
        }

        public void InsertCompleteAction(Action action)
        {
            _completeActionList.Insert(0, action);
        }

        public void AppendCompleteAction(Action action)
        {
            _completeActionList.Add(action);
        }

        public void Accept()
        {
            Log.Assert(!Accepted, "Error - SimpleTransaction is being Accepted twice!");
            Accepted = true;
        }

        public virtual void Complete()
        {
            Log.Assert(Accepted, "Error - SimpleTransaction Completed without being Accepted!");
            Log.Assert(!Completed, "Error - SimpleTransaction is being Completed twice!");

            foreach (Action action in _completeActionList)
            {
                action();
            }

            Completed = true;
        }

        public void AcceptAndComplete()
        {
            Accept();
            Complete();
        }
    }

    /// <summary>
    /// Same as the non-generic version, for transactions completing with one parameter (a result
    /// such as a CardEffectResult or a bool), which is passed to every complete action.
    /// </summary>
    public class SimpleTransaction<TParam0>
    {
        private List<Action<TParam0>> _completeActionList = new List<Action<TParam0>>();

        protected SimpleTransaction()
        {
        }

        public bool Accepted { get; private set; }
        public bool Completed { get; private set; }

        public static SimpleTransaction<TParam0> Create(Action<TParam0> action)
        {
            SimpleTransaction<TParam0> transaction = new SimpleTransaction<TParam0>();
            if (action != null)
            {
                transaction.InsertCompleteAction(action);
            }
            return transaction;
        }

        public void InsertCompleteAction(Action<TParam0> action)
        {
            _completeActionList.Insert(0, action);
        }

        public void Accept()
        {
            Log.Assert(!Accepted, "Error - SimpleTransaction is being Accepted twice!");
            Accepted = true;
        }

        public virtual void Complete(TParam0 param0)
        {
            Log.Assert(Accepted, "Error - SimpleTransaction Completed without being Accepted!");
            Log.Assert(!Completed, "Error - SimpleTransaction is being Completed twice!");

            foreach (Action<TParam0> action in _completeActionList)
            {
                action(param0);
            }

            Completed = true;
        }
    }
}
