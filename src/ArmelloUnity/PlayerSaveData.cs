/*
 * Persists the local player's long-term progress and a resumable single-player game. The game-end
 * handler clears the resumable save and snapshots signet and amulet unlock counts for the player's
 * clan. It then records card unlocks, games completed, and wins per clan and victory type, and
 * compares the unlock counts again to raise unlock messages and note the changes on the gameplay
 * record. The round-start handler holds the round's transaction while a worker thread serializes
 * game, meta-game and analytics data into memory streams; the main thread then writes those
 * streams out and completes the transaction. Initialization also moves clan completion counts from
 * numeric keys to named keys.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.ArmelloEngine;
    using RaldeRa.Common;
    using RaldeRa.Serialization;
    using RaldeRa.UnityCommon;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;
    using UnityEngine;

    public class PlayerSaveData : MonoBehaviourSingleton<PlayerSaveData>
    {
        /// <summary>
        /// Passed as the format flag to Game.SaveGameToMemoryStream on the save thread.
        /// </summary>
        public static readonly bool BinarySaveGame = true;
        /// <summary>
        /// The {0} slot takes a clan asset id string, so "RABBIT" gives
        /// "GAMES_COMPLETED_WITH_CLAN_RABBIT"; the upgrade routine also fills it with the numeric
        /// ids "1" to "4".
        /// </summary>
        public const string GamesCompletedWithClanFormatKey = "GAMES_COMPLETED_WITH_CLAN_{0}";
        public const string WinsWithClanFormatKey = "WINS_WITH_CLAN_{0}";
        /// <summary>
        /// The {0} slot takes the prologue asset's id string; the stored bool is read and written
        /// by CompletePrologueAct and CheckPrologueActCompleted.
        /// </summary>
        public const string PrologueActCompleteFormatKey = "PROLOGUE_{0}_COMPLETE";
        public const string WinsWithCombatKey = "WINS_WITH_COMBAT";
        public const string WinsWithSpiritStonesKey = "WINS_WITH_SPIRIT_STONES";
        public const string WinsWithPrestigeKey = "WINS_WITH_PRESTIGE";
        public const string WinsWithRotKey = "WINS_WITH_ROT";
        public const string CardAddCountFormatKey = "ADD_CARD_COUNT_{0}";
        public const string OpeningCinematicSkippableKey = "OPENING_CINEMATIC_SKIPPABLE";
        public const string CardPreferredSkinIndexFormatKey = "CARD_PREFERRED_SKIN_INDEX_{0}";

        /// <summary>
        /// StartSave and EndSave bracket a game-state save, and SignetUnlocked and AmuletUnlocked
        /// carry the asset whose saved unlock count rose during the game-end bookkeeping.
        /// </summary>
        public static class Message
        {
            public class StartSave : IMessage<Message.StartSave>
            {
            }
            public class EndSave : IMessage<Message.EndSave>
            {
            }

            public class SignetUnlocked : IMessage<Message.SignetUnlocked, LoadoutItemAsset>
            {
            }
            public class AmuletUnlocked : IMessage<Message.AmuletUnlocked, LoadoutItemAsset>
            {
            }
        }

        /// <summary>
        /// Holds the engine callbacks added in InitSingletonInstance; clearing it on destroy stops
        /// them reaching a destroyed instance.
        /// </summary>
        private RaldeRa.Common.MessageRegister _messageRegister;

        /// <summary>
        /// Snapshot of each clan item's saved unlock count, taken in OnGameEnd before any stats are
        /// written and read back by the Check*Progress methods; null until the first game end.
        /// </summary>
        private Dictionary<LoadoutItemAsset, int> _signetsInitialUnlockCount;
        private Dictionary<LoadoutItemAsset, int> _amuletsInitialUnlockCount;

        // Saving game in background.
        private MemoryStream _gameMemoryStream;
        /// <summary>
        /// Created on the main thread in WaitForSaveThread, filled by SaveGameThread on a worker
        /// thread, then handed to the writers and set to null.
        /// </summary>
        private MemoryStream _metaGameMemoryStream;
        private MemoryStream _analyticsMemoryStream;
        /// <summary>
        /// Set true by the worker as its last step and polled once per frame by WaitForSaveThread.
        /// </summary>
        private bool _saveComplete;

        /// <summary>
        /// Registers the game-end, round-start and achievement handlers, then runs the key
        /// migration for the four numeric clan ids.
        /// </summary>
        public override void InitSingletonInstance()
        {
            _messageRegister = new RaldeRa.Common.MessageRegister();
            _messageRegister.Add(new RaldeRa.ArmelloEngine.Game.Message.End.Callback(OnGameEnd));
            _messageRegister.Add(new RaldeRa.ArmelloEngine.Game.Message.StartRound.Callback(OnStartRound));
            _messageRegister.Add(new RaldeRa.ArmelloEngine.PlayerGameplayRecord.Message.AchievementSet.Callback(OnAchievementSet));

            UpgradeGamesCompletedWithClanSaveGame("1", "RABBIT");
            UpgradeGamesCompletedWithClanSaveGame("2", "WOLF");
            UpgradeGamesCompletedWithClanSaveGame("3", "BEAR");
            UpgradeGamesCompletedWithClanSaveGame("4", "RAT");
        }

        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
            base.DestroySingletonInstance();
        }

        public void ClearSaveGame()
        {
            Log.Trace("PlayerSaveData.ClearSaveGame");
            MonoBehaviourSingleton<SaveGame>.Instance.ClearCategory(SaveGameCategory.SavedGameState);
        }
        
        /// <summary>
        /// A save counts as valid only if the timestamp and both progress keys exist; HasSaveGame
        /// also requires the category itself.
        /// </summary>
        public bool IsValidSaveGame()
        {
            return MonoBehaviourSingleton<SaveGame>.Instance.KeyExists(SaveGameCategory.SavedGameState, "TIMESTAMP")
                && MonoBehaviourSingleton<SaveGame>.Instance.KeyExists(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_ENGINE")
                && MonoBehaviourSingleton<SaveGame>.Instance.KeyExists(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_UNITY");
        }

        /// <summary>
        /// Whether there is a resumable game.
        /// </summary>
        public bool HasSaveGame()
        {
            return MonoBehaviourSingleton<SaveGame>.Instance.CategoryExists(SaveGameCategory.SavedGameState)
                && IsValidSaveGame();
        }

        /// <summary>
        /// The local time at which the resumable game was saved.
        /// </summary>
        public System.DateTime GetSaveGameDateTime()
        {
            // Assumes IsValidSaveGame, since TIMESTAMP is read without a default.
            Log.Assert(IsValidSaveGame());
            int unixTime = MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.SavedGameState, "TIMESTAMP");
            // TIMESTAMP holds seconds since the Unix epoch in UTC; for example 86400 becomes 2
            // January 1970 00:00 UTC, then is converted to local time.
            return new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc).AddSeconds(unixTime).ToLocalTime();
        }

        #region Game Completion State and Stats
        
        /// <summary>
        /// Called at the end of each game.
        /// </summary>
        private void OnGameEnd()
        {
            // A finished game cannot be resumed, so the resumable state is cleared first.
            ClearSaveGame();

            Player player = RaldeRa.ArmelloEngine.Game.Instance.LocalPlayer;
            PlayerGameplayRecord gameplayRecord = player.GameplayRecord;

            List<LoadoutItemAsset> signetAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, gameplayRecord.ClanAssetId);
            // Taken before SaveCardUnlocks, SaveClanProgress and SaveClanVictory run, so any rise
            // in the saved counts during this game shows up in the comparison at the end; Add
            // throws if the asset list holds the same asset twice.
            _signetsInitialUnlockCount = new Dictionary<LoadoutItemAsset, int>();
            foreach (LoadoutItemAsset asset in signetAssets)
            {
                _signetsInitialUnlockCount.Add(asset, asset.GetSavedUnlockCount(gameplayRecord.ClanAssetId));
            }
            
            List<LoadoutItemAsset> amuletAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, gameplayRecord.ClanAssetId);
            _amuletsInitialUnlockCount = new Dictionary<LoadoutItemAsset, int>();
            foreach (LoadoutItemAsset asset in amuletAssets)
            {
                _amuletsInitialUnlockCount.Add(asset, asset.GetSavedUnlockCount(gameplayRecord.ClanAssetId));
            }

            SaveCardUnlocks(gameplayRecord);
            SaveClanProgress(gameplayRecord);

            // Victory stats, King treasure card counts and the hero's win achievement are recorded
            // only when the local player won.
            if (RaldeRa.ArmelloEngine.Game.Instance.Winner.Equals(player))
            {
                SaveClanVictory(gameplayRecord);
                
                CardAsset[] cardAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<CardAsset>();
                foreach (CardAsset asset in cardAssets)
                {
                    // Every King treasure card's add-to-hand count goes up once per win.
                    if (asset.CardData.Type == CardType.KingTreasure)
                    {
                        asset.IncrementAddToHandCount();
                    }
                }

                // Prologue wins do not set the hero's win achievement.
                if (RaldeRa.ArmelloEngine.Game.Instance.GameMode != GameMode.Prologue)
                {
                    HeroAsset winnerHeroAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset(player.Hero.AssetId);
                    MonoBehaviourSingleton<NetworkManager>.Instance.Achievements.SetAchievement(player, winnerHeroAsset.WinAchievementAssetId);
                }
            }

            // Must run after all stats above are written so the final counts include this game.
            CheckSignetsProgress(gameplayRecord);
            CheckAmuletsProgress(gameplayRecord);
        }

        /// <summary>
        /// Returns true if the progress was newly recorded, false if the act was already complete.
        /// </summary>
        public bool CompletePrologueAct(PrologueAct act)
        {
            // The flag is read before it is set, so the first call returns true and every later
            // call for the same act returns false.
            PrologueAsset asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPrologueAsset(act);
            bool wasAlreadyComplete = MonoBehaviourSingleton<SaveGame>.Instance.GetBool(SaveGameCategory.PlayerStats, string.Format(PrologueActCompleteFormatKey, asset.AssetIdString), false);
            MonoBehaviourSingleton<SaveGame>.Instance.SetBool(SaveGameCategory.PlayerStats, string.Format(PrologueActCompleteFormatKey, asset.AssetIdString), true);
            return (!wasAlreadyComplete);
        }

        public bool CheckPrologueActCompleted(PrologueAct act)
        {
            PrologueAsset asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPrologueAsset(act);
            return MonoBehaviourSingleton<SaveGame>.Instance.GetBool(SaveGameCategory.PlayerStats, string.Format(PrologueActCompleteFormatKey, asset.AssetIdString), false);
        }

        /// <summary>
        /// Only cards with a non-negative preferred index are included, so a negative value means
        /// no preference; Add throws if two card assets share an asset id.
        /// </summary>
        public Dictionary<GameDatabaseAssetId, int> GetPreferredSkinIndices()
        {
            Dictionary<GameDatabaseAssetId, int> skinIndicesToLoad = new Dictionary<GameDatabaseAssetId, int>();

            List<CardAsset> cardAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetDerivedAssets<CardAsset>();
            foreach (CardAsset asset in cardAssets)
            {
                int skinIndexToLoad = asset.GetPreferredSkinIndexForLocalPlayer();
                if (skinIndexToLoad >= 0)
                {
                    skinIndicesToLoad.Add(asset.AssetId, skinIndexToLoad);
                }
            }

            return skinIndicesToLoad;
        }

        /// <summary>
        /// Gets the DLC badge asset the player has that takes priority.
        /// </summary>
        public BadgeAsset GetBadgeAsset()
        {
            // Picks the badge whose available DLC has the strictly highest priority, so ties keep
            // the earliest badge. With priorities 2, 5 and 5, the first badge with 5 wins. Returns
            // null when no badge's DLC is available.
            BadgeAsset[] assets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<BadgeAsset>();

            int currentHighestPriority = int.MinValue;
            BadgeAsset currentHighestPriorityAsset = null;
            foreach(BadgeAsset asset in assets)
            {
                DLCAsset dlcAsset = MonoBehaviourSingleton<NetworkManager>.Instance.DLC.GetAvailableAsset(asset.DLCItem);
                if (dlcAsset != null)
                {
                    if (dlcAsset.Priority > currentHighestPriority)
                    {
                        currentHighestPriority = dlcAsset.Priority;
                        currentHighestPriorityAsset = asset;
                    }
                }
            }

            return currentHighestPriorityAsset;
        }

        #endregion

        /// <summary>
        /// Each listed card id increments that card's count once, so an id listed twice counts
        /// twice.
        /// </summary>
        private void SaveCardUnlocks(PlayerGameplayRecord gameplayRecord)
        {
            foreach (GameDatabaseAssetId assetId in gameplayRecord.CardAssetIdsUnlocked)
            {
                CardAsset asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(assetId);
                asset.IncrementAddToHandCount();
            }
        }

        #region Clan Progress

        /// <summary>
        /// Counts every completed game for the clan, win or loss, under the clan's asset id string.
        /// </summary>
        private void SaveClanProgress(PlayerGameplayRecord gameplayRecord)
        {
            string clanName = MonoBehaviourSingleton<GameDatabaseManager>.Instance.LookupAssetIdString(gameplayRecord.ClanAssetId);
            MonoBehaviourSingleton<SaveGame>.Instance.IncrementInt(SaveGameCategory.PlayerStats, string.Format(GamesCompletedWithClanFormatKey, clanName), 1);
        }

        private void SaveClanVictory(PlayerGameplayRecord gameplayRecord)
        {
            string clanName = MonoBehaviourSingleton<GameDatabaseManager>.Instance.LookupAssetIdString(gameplayRecord.ClanAssetId);
            MonoBehaviourSingleton<SaveGame>.Instance.IncrementInt(SaveGameCategory.PlayerStats, string.Format(WinsWithClanFormatKey, clanName), 1);

            // Victory types outside these four cases only raise the per-clan win count above.
            switch (gameplayRecord.GameWinType)
            {
                case RaldeRa.ArmelloEngine.Game.VictoryType.DefeatKing:
                    MonoBehaviourSingleton<SaveGame>.Instance.IncrementInt(SaveGameCategory.PlayerStats, WinsWithCombatKey, 1);
                    break;
                case RaldeRa.ArmelloEngine.Game.VictoryType.BanishKing:
                    MonoBehaviourSingleton<SaveGame>.Instance.IncrementInt(SaveGameCategory.PlayerStats, WinsWithSpiritStonesKey, 1);
                    break;
                case RaldeRa.ArmelloEngine.Game.VictoryType.Prestige:
                    MonoBehaviourSingleton<SaveGame>.Instance.IncrementInt(SaveGameCategory.PlayerStats, WinsWithPrestigeKey, 1);
                    break;
                case RaldeRa.ArmelloEngine.Game.VictoryType.Rot:
                    MonoBehaviourSingleton<SaveGame>.Instance.IncrementInt(SaveGameCategory.PlayerStats, WinsWithRotKey, 1);
                    break;
            }
        }

        /// <summary>
        /// Depends on the snapshot taken earlier in OnGameEnd. Each signet whose count grew sends
        /// SignetUnlocked and stores its count from before the game in SignetsChanged, keyed by
        /// asset id.
        /// </summary>
        private void CheckSignetsProgress(PlayerGameplayRecord gameplayRecord)
        {
            foreach (System.Collections.Generic.KeyValuePair<LoadoutItemAsset, int> pair in _signetsInitialUnlockCount)
            {
                LoadoutItemAsset asset = pair.Key;
                int initialUnlockCount = pair.Value;
                int finalUnlockCount = asset.GetSavedUnlockCount(gameplayRecord.ClanAssetId);
                if (finalUnlockCount > initialUnlockCount)
                {
                    PlayerSaveData.Message.SignetUnlocked.Send(asset, LogTag.None);
                    gameplayRecord.SignetsChanged.Add(asset.AssetId, initialUnlockCount);
                }
            }
        }

        /// <summary>
        /// Same comparison as for signets, against the amulet snapshot, filling AmuletsChanged.
        /// </summary>
        private void CheckAmuletsProgress(PlayerGameplayRecord gameplayRecord)
        {
            foreach (System.Collections.Generic.KeyValuePair<LoadoutItemAsset, int> pair in _amuletsInitialUnlockCount)
            {
                LoadoutItemAsset asset = pair.Key;
                int initialUnlockCount = pair.Value;
                int finalUnlockCount = asset.GetSavedUnlockCount(gameplayRecord.ClanAssetId);
                if (finalUnlockCount > initialUnlockCount)
                {
                    PlayerSaveData.Message.AmuletUnlocked.Send(asset, LogTag.None);
                    gameplayRecord.AmuletsChanged.Add(asset.AssetId, initialUnlockCount);
                }
            }
        }

        #endregion

        #region Game State Saving

        /// <summary>
        /// Nothing is saved once the game has ended. Only single-player matches save game state,
        /// but other modes still run the coroutine so analytics are saved and the transaction is
        /// completed.
        /// </summary>
        private void OnStartRound(SimpleTransaction transaction)
        {
            if (RaldeRa.ArmelloEngine.Game.Instance.State == RaldeRa.ArmelloEngine.GameState.End) return;
            
            bool shouldSaveGameState = RaldeRa.ArmelloEngine.Game.Instance.GameMode == GameMode.SingleplayerMatch;
            if (shouldSaveGameState)
            {
                // StartSave is sent and the timestamp written before the worker starts, so the
                // timestamp marks when this save began.
                PlayerSaveData.Message.StartSave.Send(LogTag.GameplayVisualization);

                // Save the unix time as a field in the save game.
                int unixTime = (int)System.DateTime.UtcNow.Subtract(new System.DateTime(1970, 1, 1)).TotalSeconds;
                MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.SavedGameState, "TIMESTAMP", unixTime);
            }

            StartCoroutine(WaitForSaveThread(shouldSaveGameState, transaction));
        }

        private IEnumerator WaitForSaveThread(bool shouldSaveGameState, SimpleTransaction transaction)
        {
            // Accepting here and calling Complete at the end keeps the round-start transaction
            // open for the whole save.
            transaction.Accept();

            _gameMemoryStream = new MemoryStream();
            _metaGameMemoryStream = new MemoryStream();
            // The analytics stream exists only when an analytics controller is present and the
            // game is not a prologue; SaveGameThread checks for the stream before writing to it.
            if (MonoBehaviourSingleton<AnalyticsController>.HasInstance && RaldeRa.ArmelloEngine.Game.Instance.GameMode != GameMode.Prologue)
            {
                _analyticsMemoryStream = new MemoryStream();
            }
            // Reset before the thread starts so the loop below waits for this save rather than an
            // earlier one.
            _saveComplete = false;
            Thread thread = new Thread(() => { SaveGameThread(shouldSaveGameState); });
            thread.Start();

            float startTime = Time.realtimeSinceStartup;
            // Yields one frame per check, so the main thread keeps running while the worker
            // serializes.
            while (! _saveComplete)
            {
                yield return null;
            }

            Debug.Log("Time taken to save:" + (Time.realtimeSinceStartup - startTime));

            if (shouldSaveGameState)
            {
                // Streams are written out on the main thread only after the worker has finished
                // filling them; setting the fields to null drops the references.
                MonoBehaviourSingleton<GameController>.Instance.SaveGame(_gameMemoryStream);
                _gameMemoryStream = null;
                MonoBehaviourSingleton<MetaGame>.Instance.Savegame.SaveGame(_metaGameMemoryStream);
                _metaGameMemoryStream = null;

                PlayerSaveData.Message.EndSave.Send(LogTag.GameplayVisualization);
            }
            
            if (MonoBehaviourSingleton<AnalyticsController>.HasInstance && RaldeRa.ArmelloEngine.Game.Instance.GameMode != GameMode.Prologue)
            {
                // The stream may be empty if the controller had no active game data when the
                // worker ran.
                MonoBehaviourSingleton<AnalyticsController>.Instance.SaveActiveGameAnalytics(_analyticsMemoryStream);
                _analyticsMemoryStream = null;
            }
            transaction.Complete();
        }

        /// <summary>
        /// Runs on the worker thread started by WaitForSaveThread; it writes the game controller
        /// state, then the engine state, then analytics.
        /// </summary>
        private void SaveGameThread(bool shouldSaveGameState)
        {
            if (shouldSaveGameState)
            {
                MonoBehaviourSingleton<GameController>.Instance.SaveGameToMemoryStream(_gameMemoryStream);
                RaldeRa.ArmelloEngine.Game.SaveGameToMemoryStream(_metaGameMemoryStream, BinarySaveGame);
            }
            // Analytics are saved only when their stream was created and there is active game data.
            if (_analyticsMemoryStream != null && MonoBehaviourSingleton<AnalyticsController>.HasInstance && MonoBehaviourSingleton<AnalyticsController>.Instance.HasActiveGameData)
            {
                MonoBehaviourSingleton<AnalyticsController>.Instance.SaveActiveGameAnalyticsToMemoryStream(_analyticsMemoryStream);
            }
            // Set last, so the coroutine resumes only after every stream has been written.
            _saveComplete = true;
        }
        #endregion

        /// <summary>
        /// Moves a count from the numeric-id key to the named key, keeping the larger value: old 3
        /// and new 5 leave 5, and the old key is removed. Running it again reads 0 from the cleared
        /// key, so the named count is unchanged.
        /// </summary>
        private void UpgradeGamesCompletedWithClanSaveGame(string oldClanAssetIdString, string newClanAssetIdString)
        {
            string oldKey = string.Format(GamesCompletedWithClanFormatKey, oldClanAssetIdString);
            int oldClanCount = MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats, oldKey, 0);
            MonoBehaviourSingleton<SaveGame>.Instance.ClearKey(SaveGameCategory.PlayerStats, oldKey);

            string newKey = string.Format(GamesCompletedWithClanFormatKey, newClanAssetIdString);
            int newClanCount = MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats, newKey, 0);

            MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.PlayerStats, newKey, Mathf.Max(oldClanCount, newClanCount));
        }

        /// <summary>
        /// Compares by reference through object casts, so any overloaded equality on Player is
        /// bypassed; only the local player's achievements outside prologue games are sent to the
        /// platform.
        /// </summary>
        private void OnAchievementSet(Player player, GameDatabaseAssetId achievementAssetId)
        {
            // Currently only sending to platform for local player, and not during prologue games (which should be against AI, but just to be safe).
            if ((object)player == (object)RaldeRa.ArmelloEngine.Game.Instance.LocalPlayer && RaldeRa.ArmelloEngine.Game.Instance.GameMode != RaldeRa.ArmelloEngine.GameMode.Prologue)
            {
                MonoBehaviourSingleton<NetworkManager>.Instance.Achievements.SetAchievement(player, achievementAssetId);
            }
        }
    }
}
