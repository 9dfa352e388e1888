/*
 * Wraps the engine's simple transactions into game-flow transactions that carry a type and a turn
 * taker, and that can be aborted as well as completed. Create builds one, optionally registers a
 * completion action, and stores it in Game.Instance.ActiveGameFlowTransaction. Complete and Abort
 * each clear that slot again, so the active transaction is always the most recently created one
 * that hasn't yet finished. Abort runs the queued abort actions and then marks the transaction
 * aborted; its asserts expect it to come after acceptance, to happen at most once and never
 * alongside Complete. The generic class repeats this for transactions that complete with one
 * parameter.
 */
using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    public class GameFlowTransaction : SimpleTransaction, IGameFlowTransaction
    {
        /// <summary>
        /// Abort actions in the order Abort runs them; InsertAbortAction puts an action first,
        /// AppendAbortAction puts it last.
        /// </summary>
        private List<Action> _abortActionList = new List<Action>();

        /// <summary>
        /// Not public, so instances come only from Create, which also registers each one as the
        /// game's active transaction.
        /// </summary>
        GameFlowTransaction()
            : base()
        {
        }

        public GameFlowTransactionType Type { get; private set; }
        public ITurnTaker TurnTaker { get; private set; }
        public bool Aborted { get; private set; }

        public static GameFlowTransaction Create(GameFlowTransactionType type, ITurnTaker turnTaker, Action action = null)
        {
            GameFlowTransaction gameFlowTransaction = new GameFlowTransaction
            {
                Type = type,
                TurnTaker = turnTaker
            };
            // A null action is allowed and leaves the transaction with no completion action from
            // here.
            if (action != null)
            {
                gameFlowTransaction.InsertCompleteAction(action);
            }
            // Replaces whatever transaction was active before; nothing here completes or aborts
            // the one it replaces.
            Game.Instance.ActiveGameFlowTransaction = gameFlowTransaction;

            return gameFlowTransaction;
        }

        public void InsertAbortAction(Action action)
        {
            _abortActionList.Insert(0, action);
        }

        public void AppendAbortAction(Action action)
        {
            _abortActionList.Add(action);
        }

        public override void Complete()
        {
            Log.Assert(!Aborted, "Error - GameFlowTransaction is being Completed after being Aborted!");
            // Cleared before base.Complete runs the completion actions, so an action that creates
            // the next game-flow transaction keeps it active instead of having it wiped
            // afterwards.
            Game.Instance.ActiveGameFlowTransaction = null;
            
            base.Complete();
        }

        public void Abort()
        {
            Log.Assert(Accepted == true, "Error - GameFlowTransaction Aborted without being Accepted!");
            Log.Assert(!Aborted, "Error - GameFlowTransaction is being Aborted twice!");
            Log.Assert(!Completed, "Error - GameFlowTransaction is being Aborted after being Completed!");

            // Cleared before the abort actions run, so an action that starts a new game-flow
            // transaction keeps it as the active one.
            Game.Instance.ActiveGameFlowTransaction = null;
            
            foreach (Action action in _abortActionList)
            {
                action();
            }

            // Set only after every abort action has run, so those actions still read Aborted as
            // false.
            Aborted = true;
        }
    }

    public class GameFlowTransaction<TParam0> : SimpleTransaction<TParam0>, IGameFlowTransaction
    {
        private List<Action> _abortActionList = new List<Action>();

        GameFlowTransaction()
            : base()
        {
        }

        public GameFlowTransactionType Type { get; private set; }
        public ITurnTaker TurnTaker { get; private set; }
        public bool Aborted { get; private set; }

        public static GameFlowTransaction<TParam0> Create(GameFlowTransactionType type, ITurnTaker turnTaker, Action<TParam0> action = null)
        {
            GameFlowTransaction<TParam0> gameFlowTransaction = new GameFlowTransaction<TParam0>
            {
                Type = type,
                TurnTaker = turnTaker
            };
            if (action != null)
            {
                gameFlowTransaction.InsertCompleteAction(action);
            }
            Game.Instance.ActiveGameFlowTransaction = gameFlowTransaction;

            return gameFlowTransaction;
        }

        public void InsertAbortAction(Action action)
        {
            _abortActionList.Insert(0, action);
        }

        public void AppendAbortAction(Action action)
        {
            _abortActionList.Add(action);
        }

        /// <summary>
        /// Same ordering as the non-generic Complete: the active slot is cleared before the base
        /// class passes param0 to the completion actions.
        /// </summary>
        public override void Complete(TParam0 param0)
        {
            Log.Assert(!Aborted, "Error - GameFlowTransaction is being Completed after being Aborted!");
            Game.Instance.ActiveGameFlowTransaction = null;
            
            base.Complete(param0);
        }

        public void Abort()
        {
            Log.Assert(Accepted == true, "Error - GameFlowTransaction Aborted without being Accepted!");
            Log.Assert(!Aborted, "Error - GameFlowTransaction is being Aborted twice!");
            Log.Assert(!Completed, "Error - GameFlowTransaction is being Aborted after being Completed!");

            Game.Instance.ActiveGameFlowTransaction = null;
            
            foreach (Action action in _abortActionList)
            {
                action();
            }

            Aborted = true;
        }
    }
}
