/*
 * Owns the engine Game for the meta layer. CreateGame builds a new one, LoadSaveGame rebuilds one
 * from stored bytes, and DestroyGame clears it so either can run again. Both build paths take
 * their GameConfig from MetaGameConfig and then attach the Photon RPC wrapper of NetworkManager to
 * the game's network sequence manager. SaveGame and LoadSaveGame use the same category and the
 * keys GAMEMODE and SAVE_GAME_PROGRESS_ENGINE, so the mode and the engine bytes are written and
 * read as a pair.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class MetaSavegame : MonoBehaviour
	{
		public MetaGameConfig MetaGameConfig;

		private Game _game = null;

		public void CreateGame(GameMode gameMode, PrologueAct prologueAct = PrologueAct.None)
		{
			// A second create while a game exists is ignored with a warning, so DestroyGame has to
			// run first.
			if (_game != null) {
				Log.Warn("MetaSavegame: Attempting to Create _game, but it already exists!");
				return;
			}

			GameConfig gameConfig = MetaGameConfig.SetupGameConfig();

            PrologueConfig prologueConfig = null;
			// Only the prologue gets a PrologueConfig, and setting it up can change gameConfig
			// through the ref parameter before the game is built.
			if (gameMode == GameMode.Prologue)
				prologueConfig = MetaGameConfig.SetupPrologueConfig(prologueAct, ref gameConfig);

			_game = Game.Create(gameMode, gameConfig, prologueConfig);
			
            _game.NetworkGameSequenceManager.SetPhotonRPCWrapper(NetworkManager.Instance.Network.PhotonRPCWrapper);
		}

		public void LoadSaveGame()
		{
			if (_game != null) {
				Log.Warn("MetaSavegame: Attempting to Create _game, but it already exists!");
				return;
			}

			// A missing mode key reads as 0, and that value is cast directly to GameMode.
			GameMode gameMode = (GameMode) MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.SavedGameState, "GAMEMODE", 0);
			
			// load the serialized game and create a memorystream from it
			byte[] gamedata = MonoBehaviourSingleton<SaveGame>.Instance.LoadGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_ENGINE", null);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(gamedata);

            GameConfig gameConfig = MetaGameConfig.SetupGameConfig();
            // A loaded game gets no PrologueConfig.
            _game = Game.LoadGame(gameMode, gameConfig, null, memoryStream, PlayerSaveData.BinarySaveGame);

            _game.NetworkGameSequenceManager.SetPhotonRPCWrapper(NetworkManager.Instance.Network.PhotonRPCWrapper);
        }

		public void SaveGame(System.IO.MemoryStream memoryStream)
		{
			// The mode comes from Game.Instance rather than _game, and LoadSaveGame later casts
			// this stored int back to GameMode.
			MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.SavedGameState, "GAMEMODE", (int) Game.Instance.GameMode);
			MonoBehaviourSingleton<SaveGame>.Instance.SaveGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_ENGINE", memoryStream.ToArray());
		}

		public bool GameExists()
		{
			return (_game != null);
		}

		public void DestroyGame()
		{
			if (_game != null) {
				_game.ClearAndReset();
				// Clearing the field is what lets CreateGame or LoadSaveGame build a game again.
				_game = null;
			} else {
				Log.Warn("MetaSavegame: Attempting to Destroy _game, but it doesn't exist!");
				return;
			}
		}
	}
}
