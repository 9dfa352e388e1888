using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The local player has lost the match's connection: a notice with the way back to the main
    /// menu. No player handover runs while it is up.
    /// </summary>
    public class PlayerDisconnectedGameState : GameState
    {
        public UILabel MessageLabel;
        public UIButton QuitButton;

        public override GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Disable; } }

        public override void Awake()
        {
            base.Awake();

            MessageLabel.text = StringTable.Strings.UI_PLAYER_DISCONNECTED;
            UIEventListener.Get(QuitButton.gameObject).onClick += OnQuit;
        }

        private void OnQuit(GameObject go)
        {
            UIEventListener.Get(QuitButton.gameObject).onClick -= OnQuit;
            MonoBehaviourSingleton<GameController>.Instance.QuitToMainMenu();
        }
    }
}
