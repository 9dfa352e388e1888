using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The local player looking into someone else's fight or peril: the encounter view replaces
    /// the board until the player returns to the board (the peril screen's button or Back) or the
    /// encounter screen closes.
    /// </summary>
    public class PeekEncounterGameState : GameState
    {
        private MessageRegister _messageRegister;

        public override bool IsInterruptible { get { return true; } }

        public override void Awake()
        {
            base.Awake();

            _messageRegister = new MessageRegister();
            _messageRegister.Add<PerilsMenuController.Message.DeactivatePerilPeeking>(ReturnToBoard);
            _messageRegister.Add<PerilsMenuController.Message.Deactivate, bool, bool>(OnEncounterDeactivate);
            _messageRegister.Add<CombatMenu.Message.Deactivate, bool, bool>(OnEncounterDeactivate);

            MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled = true;
            MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled = false;
        }

        void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public override void FocusUpdate()
        {
            base.FocusUpdate();

            if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Back.WasPressed)
            {
                ReturnToBoard();
            }
        }

        private void OnEncounterDeactivate(bool encounterForced, bool localPlayerInEncounter)
        {
            ReturnToBoard();
        }

        private void ReturnToBoard()
        {
            FinishState();
        }

        /// <summary>
        /// However the peek ends, the board comes back.
        /// </summary>
        public override void FinishState()
        {
            _messageRegister.Clear();

            MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled = true;
            MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled = false;

            base.FinishState();
        }
    }
}
