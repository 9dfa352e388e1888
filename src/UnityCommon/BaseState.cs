/*
 * Base class for the states a StateMachine runs. StateMachine hands itself over through
 * StateAdded, turns the component on or off through SetEnabled, and calls StateExit and StateEnter
 * around each change of state.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
  public abstract class BaseState : MonoBehaviour
  {
    #region Properties

    protected StateMachine StateMachine { get; private set; }

    /// <summary>
    /// Valid only after StateAdded has run, because StateMachine is set nowhere else.
    /// </summary>
    public bool IsCurrentState { get { return StateMachine.CurrentState == this; } }

    public string Name { get { return GetType().Name; } }

    #endregion

    #region Implementation

    public virtual void StateEnter()
    {
    }

    public virtual void StateExit()
    {
    }

    public virtual void Abort()
    {
    }
    #endregion

    #region Callbacks

    public virtual void StateAdded(StateMachine stateMachine)
    {
      StateMachine = stateMachine;
    }

    #endregion

    #region Public Methods

    public virtual void SetEnabled(bool stateEnabled)
    {
      // Turning off the component stops Unity's per-frame callbacks, so only the current state
      // gets updated.
      enabled = stateEnabled;
    }

    public virtual void SetInputEnabled(bool enabled)
    {
    }

    #endregion
  }
}
