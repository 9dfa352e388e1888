using UnityEngine;
using System;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;


namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Base for screen states. A state has at most one pushed child, and finishing it runs its
    /// finish callback once, so the owner can tear it down.
    /// </summary>
    public class GameState : MonoBehaviour
    {
        public GameState PushedState { get; private set; }
        public bool IsSetToDestroy { get; set; }
        public bool InFocus { get; set; }

        public virtual GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Close; } }
        public virtual GameStateStatusFeedMode StatusFeedMode { get { return GameStateStatusFeedMode.Disable; } }

        public virtual bool AllowWorldToolTips { get { return false; } }
        public virtual bool IsInterruptible { get { return false; } }

        // Note: This is a very special Action that I previously called "EndState" to mirror
        // all the Message methods, but that's wrong. We don't want to message it twice or any
        // kind of hook logic here. We want exactly one call, so we use it like a data member.
        protected Action OnFinishAction { get; set; }
        private Action _onPushedStateCompleteAction;
        private bool _finished;

        public virtual void Awake()
        {
        }
        
        /// <summary>
        /// Unity calls Update every frame, so FocusUpdate runs on every frame the state holds
        /// focus, not only once per Focus call.
        /// </summary>
        protected virtual void Update()
        {
            if (InFocus)
            {
                FocusUpdate();
            }
            else
            {
                OutOfFocusUpdate();
            }
        }
        
        // Previously, GameState focus logic was in the Update method. That meant each
        // game state receives updates all the time when it's supposed to be in focus,
        // even if Focus was only called once. This is just a problem to be aware of;
        // new states should use FocusUpdate wisely and delegate to other systems when
        // at all possible.
        public virtual void FocusUpdate()
        { 
        }
        
        public virtual void Focus()
        {
        }
        
        public virtual void OutOfFocusUpdate()
        {
        }
        
        /// <summary>
        /// Close keeps the shelf enabled and only shuts it. Disable shuts it first and then blocks
        /// toggling, so the close call happens while toggling is still allowed.
        /// </summary>
        public void SetHeroShelfMode()
        {
            switch (HeroShelfMode)
            {
                case GameStateHeroShelfMode.Allow:
                    HeroShelfController.Instance.ShelfEnabled = true;
                    break;
                case GameStateHeroShelfMode.Close:
                    HeroShelfController.Instance.ShelfEnabled = true;
                    HeroShelfController.Instance.Close();
                    break;
                case GameStateHeroShelfMode.Disable:
                    HeroShelfController.Instance.Close();
                    HeroShelfController.Instance.ShelfEnabled = false;
                    break;
            }
        }
        
        /// <summary>
        /// Close leaves the feed toggleable and only half-closes it. Disable hides it and then
        /// blocks toggling.
        /// </summary>
        public void  SetStatusFeedMode()
        {
            switch (StatusFeedMode)
            {
                case GameStateStatusFeedMode.Allow:
                    StatusFeed.Instance.ToggleEnabled = true;
                    StatusFeed.Instance.ResetToPreviousExpandState();
                    break;
                case GameStateStatusFeedMode.Close:
                    StatusFeed.Instance.ToggleEnabled = true;
                    StatusFeed.Instance.AutoClose(StatusFeedExpandState.HalfwayClosed);

                    break;
                case GameStateStatusFeedMode.Disable:
                    StatusFeed.Instance.AutoDisable();
                    StatusFeed.Instance.ToggleEnabled = false;
                    break;
            }
        }

        /// <summary>
        /// Clears the world selection so a stale selection does not carry over into the state that
        /// takes focus next.
        /// </summary>
        public virtual void OutFocus()
        {
            InputController.Instance.SetSelection(null, Vector3.zero);
        }
        
        public T CreateGameState<T>() where T : GameState
        {
            return GameController.Instance.CreateGameState<T>();
        }
        
        /// <summary>
        /// Returns null and pushes nothing when the controller fails to create the state.
        /// </summary>
        public T PushGameState<T>() where T : GameState
        {                        
            T state = GameController.Instance.CreateGameState<T>();
            
            if (state != null)
            {                
                PushGameState(state);
            }
            
            return state;
        }
        
        // This game state supports one pushed game state at a time. It will take a crap on the pushed
        // game state if that state hasn't finished. If there's a potential edge case where the pushed
        // game state hasn't finished when a new push happens, then you'll need to put more logic in
        // PushGameState or GameController.PushGameState to wait for it to finish before destroying.
        public void PushGameState(GameState gameState, Action onComplete = null)
        {
            // Only an assert. In a build where asserts do not stop execution, the earlier pushed
            // state and its completion callback are overwritten.
            Log.Assert(PushedState == null, "GameState Error - attempting to Push a game state {0} when one has already been pushed: {1}", gameState, PushedState);
            PushedState = gameState;
            _onPushedStateCompleteAction = onComplete;
            // Wiring the child's finish to DestroyPushedState(false) means a child finishing on
            // its own is destroyed without being finished a second time.
            PushedState.OnFinishAction = () => { DestroyPushedState(false); };
            GameController.Instance.PushGameState(gameState);                
        }
        
        public void DestroyPushedState(bool finish)
        {
            if (PushedState != null)
            {                
                GameState gameState = PushedState;
                // Cleared before FinishState and the callback run, so any re-entry from them sees
                // no pushed state and does nothing.
                PushedState = null;
                
                if (finish)
                {
                    gameState.FinishState();
                }
                
                GameController.Instance.DestroyGameState(ref gameState);
                    
                // Local to this method: leaves the notion of destroying a game state intact.
                if (_onPushedStateCompleteAction != null)
                {
                    // Copied and cleared before the call, so a callback that pushes a new state
                    // with its own callback does not have it wiped out.
                    Action temp = _onPushedStateCompleteAction;
                    _onPushedStateCompleteAction = null;
                    temp();
                }
            }
        }
        
        protected void ClearPushedStateCompleteAction()
        {
            _onPushedStateCompleteAction = null;
        }

        // NOTE: Previously, most game states had complicated calls to EndState logic that made it hard
        // to find exactly where the method was being called. Now there is one "end state" method and if
        // a derived state overrides this method, it should call the base at some point, or decide not to
        // call it at all for a good reason. Similarly to Awake etc, there's not enforcement mechanism to
        // ensure the base class is called.
        public virtual void FinishState()
        {
            // A second call still goes on past the assert and runs the teardown again, but
            // OnFinishAction has already been cleared by then.
            Log.Assert(!_finished, "GameState - Attempting to finish a state twice! {0}", this);
            _finished = true;

            if (PushedState != null)
            {
                // A child still open is finished first and destroyed, and only after that does
                // this state report that it is done.
                DestroyPushedState(true);
            }
            
            if (OnFinishAction != null)
            {
                // Cleared before it is invoked so the owner's destroy logic runs exactly once,
                // even if the callback leads back here.
                Action temp = OnFinishAction;
                OnFinishAction = null;
                temp();
            }
        }
    }
}
