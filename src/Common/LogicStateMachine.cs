/*
 * A stack of logical states where only the top state is active. Pushing a state leaves the current
 * one but keeps it below. Popping re-enters the state underneath. SetState and ClearStack unwind
 * the whole stack, calling OnLeaveState on each state.
 */
using System.Collections.Generic;
using System.Collections;

namespace RaldeRa.Common
{
    public class LogicStateMachine
    {
        Stack<BaseLogicalState> _stack;

        public LogicStateMachine()
        {
            _stack = new Stack<BaseLogicalState>();
        }

        public void PushState(BaseLogicalState state)
        {
            // Pushing the state that is already on top does nothing, so it is not entered twice.
            if (CurrentState != state)
            {
                if (CurrentState != null)
                    CurrentState.OnLeaveState();
                state.StateMachine = this;
                _stack.Push(state);
                state.OnEnterState();
            }
        }

        public void PopState()
        {
            // Stack.Pop throws when the stack is empty, so this needs at least one state.
            var oldState = _stack.Pop();
            oldState.OnLeaveState();

            if (CurrentState != null)
                CurrentState.OnEnterState();
        }

        public void SetState(BaseLogicalState state)
        {
            while (_stack.Count > 0)
            {
                BaseLogicalState oldState = _stack.Pop();
                oldState.OnLeaveState();
            }

            state.StateMachine = this;
            _stack.Push(state);
            // After the push, CurrentState is the new state, so this enters it.
            CurrentState.OnEnterState();
        }

        public void ClearStack()
        {
            while (_stack.Count > 0)
            {
                var oldState = _stack.Pop();
                oldState.OnLeaveState();
            }
        }

        public BaseLogicalState CurrentState
        {
            get
            {
                if (_stack.Count > 0)
                    return _stack.Peek();
                else
                    return null;
            }
        }

        public bool HasState
        {
            get { return _stack.Count > 0; }
        }
    }

    /// <summary>
    /// StateMachine is assigned when the state is pushed or set, so it is available by the time
    /// OnEnterState runs.
    /// </summary>
    public abstract class BaseLogicalState
    {
        public LogicStateMachine StateMachine { get; set; }

        public abstract void OnEnterState();
        public abstract void OnLeaveState();

        public virtual void Update()
        {

        }
    }
}
