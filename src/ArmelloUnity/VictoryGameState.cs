using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The end of the game: whether the local player won, how the game was won and by which hero,
    /// and the way back to the main menu. It stays up until the player leaves.
    /// </summary>
    public class VictoryGameState : GameState
    {
        public UILabel ResultLabel;
        public UILabel VictoryTypeLabel;
        public UILabel WinnerLabel;
        public UIButton MainMenuButton;

        public override GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Disable; } }

        public override void Awake()
        {
            base.Awake();

            UIEventListener.Get(MainMenuButton.gameObject).onClick += OnMainMenu;
        }

        void Start()
        {
            Game game = Game.Instance;
            Player winner = game.Winner;

            ResultLabel.text = winner == game.LocalPlayer ? StringTable.Strings.VICTORY_SCREEN_PLAYER_VICTORY : StringTable.Strings.VICTORY_SCREEN_PLAYER_DEFEAT;
            VictoryTypeLabel.text = VictoryTypeText(game.GameVictoryType);
            WinnerLabel.text = winner != null
                ? MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(winner.Hero.AssetId).LocalizedName
                : string.Empty;
        }

        private static string VictoryTypeText(Game.VictoryType victoryType)
        {
            switch (victoryType)
            {
                case Game.VictoryType.DefeatKing:
                    return StringTable.Strings.VICTORY_SCREEN_KINGSLAYER;
                case Game.VictoryType.BanishKing:
                    return StringTable.Strings.VICTORY_SCREEN_SPIRIT_STONES;
                case Game.VictoryType.Prestige:
                    return StringTable.Strings.VICTORY_SCREEN_PRESTIGE;
                case Game.VictoryType.Rot:
                    return StringTable.Strings.VICTORY_SCREEN_CORRUPTION;
                default:
                    return StringTable.Strings.VICTORY_SCREEN_UNDEFINED_TYPE;
            }
        }

        /// <summary>
        /// Leaving ends the game for good, so the button works once.
        /// </summary>
        private void OnMainMenu(GameObject go)
        {
            UIEventListener.Get(MainMenuButton.gameObject).onClick -= OnMainMenu;
            MonoBehaviourSingleton<GameController>.Instance.QuitToMainMenu();
        }
    }
}
