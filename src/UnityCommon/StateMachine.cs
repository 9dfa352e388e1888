/*
 * Keeps the states keyed by their concrete type. Awake registers each state in StateList,
 * disabling it and handing it a reference to this machine, and Start enters StartState. At most
 * one state is current and enabled at a time. Before Start has run, ChangeState only replaces
 * StartState, so code can pick the first state without entering it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
  public class StateMachine : MonoBehaviour
  {
    #region Fields

    /// <summary>
    /// Counts change requests so that ChangeState can tell when a nested change happened during
    /// StateExit.
    /// </summary>
    private int _stateChangeId;

    private Dictionary<Type, BaseState> _states = new Dictionary<Type, BaseState>();

    #endregion

    #region Public Members

    public BaseState StartState;

    public System.Action<BaseState> StateChangeAction;

    #endregion

    #region Properties

    public BaseState CurrentState { get; private set; }

    public bool Started { get; private set; }

    #endregion

    #region Public Members

    public BaseState[] StateList = new BaseState[0];

    #endregion

    #region Behaviour

    private void Awake()
    {
      // Initialize all of the child states
      foreach (var state in StateList)
      {
        AddState(state);
      }
    }

    private void Start()
    {
      // Enter the start state
      if (CurrentState == null && StartState != null)
      {
        foreach (var state in StateList)
        {
          if (state != StartState)
          {
            state.enabled = false;
          }
        }
        Started = true;
        ChangeState(StartState);
      }
      else
      {
        // With no start state, every state stays disabled and Started stays false, so later
        // ChangeState calls only replace StartState.
        foreach (var state in StateList)
        {
          state.enabled = false;
        }
      }
    }

    #endregion

    #region Queries

    public bool IsCurrentState<T>() where T : BaseState
    {
      // Compares exact types, so a subclass of T does not count.
      return CurrentState != null && typeof(T) == CurrentState.GetType();
    }

    public BaseState GetState(Type stateType)
    {
      BaseState state;
      // Lookup uses the exact runtime type; an unknown type yields null.
      _states.TryGetValue(stateType, out state);
      return state;
    }

    public T GetState<T>() where T : BaseState
    {
      return (T)GetState(typeof(T));
    }

    #endregion

    #region Methods

    public void AddState(BaseState state)
    {
      Log.Assert(state != null, "CombatState is null");
      if (state != null)
      {
        state.SetEnabled(false);
        // Dictionary.Add throws on a second state of the same type.
        _states.Add(state.GetType(), state);
        state.StateAdded(this);
      }
    }

    public T ChangeState<T>() where T : BaseState
    {
      return (T)ChangeState(typeof(T));
    }

    public BaseState ChangeState(Type type)
    {
      BaseState newState = GetState(type);

      if (newState == null)
      {
        Log.Error("Changing to non-existent state: {0}", type);
        return null;
      }

      ChangeState(newState);
      return newState;
    }


    public void ChangeState(BaseState newState)
    {
      // If we haven't yet entered the schedule we can't change state.
      if (!Started)
      {
        StartState = newState;
        return;
      }

      // The counter goes up even when the request turns out to be a no-op. If oldState.StateExit
      // calls ChangeState, the counter moves on, and this outer call skips entering its own state.
      var currentStateChangeId = ++_stateChangeId;

      // Asking for the current state again neither exits nor re-enters it.
      if (object.ReferenceEquals(newState, CurrentState))
        return;

      if (CurrentState != null)
      {

        var oldState = CurrentState;
        // Cleared before exit, so code running in StateExit sees no current state, and a nested
        // ChangeState skips the exit step.
        CurrentState = null;

        Log.Trace(LogTag.StateMachine, "Exit state: {0}", oldState.Name);
        oldState.SetEnabled(false);
        oldState.StateExit();
      }

      if (currentStateChangeId == _stateChangeId)
      {
        CurrentState = newState;

        // Listeners are notified before the new state is enabled and entered.
        if (StateChangeAction != null)
          StateChangeAction(CurrentState);

        if (newState != null)
        {
          newState.SetEnabled(true);
          CurrentState.StateEnter();
          Log.Trace(LogTag.StateMachine, "Enter state: {0}", CurrentState.Name);
        }
      }
    }
    #endregion
  }
}
