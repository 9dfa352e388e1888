using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Modal state while the status feed is fully open for reading. Back closes the feed to its
    /// half-closed size, which ends this state.
    /// </summary>
    public class StatusFeedGameState : GameState
    {
        public override void FocusUpdate()
        {
            base.FocusUpdate();

            if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Back.WasPressed)
            {
                StatusFeed.Instance.AutoClose(StatusFeedExpandState.HalfwayClosed);
            }
        }
    }
}
