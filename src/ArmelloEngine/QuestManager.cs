using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Runs the quest line of every player and the secret quests on the map.
    /// A player is offered rumours for the current tier; choosing one spawns its quest on a tile.
    /// When the hero reaches the tile the quest is encountered, the owner's machine picks an action
    /// and resolves it (Quest.ResolveQuestOutcome), and CompleteActiveQuest finishes it on every
    /// machine, moves the player to the next tier and offers new rumours.
    /// Quest definitions get instance ids in the order of the game config's quest list, so saves
    /// can refer to them.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class QuestManager : ISaveGameData
    {
        #region Nested Types
        public class Message
        {
            public class SpawnQuest : IMessage<SpawnQuest, Quest, SimpleTransaction> { }
            public class EncounterQuest : IMessage<EncounterQuest, Quest> { }
            public class ResolveQuest : IMessage<ResolveQuest, Quest> { }
            public class CompleteQuest : IMessage<CompleteQuest, Quest> { }
        }
        #endregion

        #region Fields
        private QuestManagerConfig _config;
        private SecretQuestEncounterManager _secretQuestEncounterManager;
        private List<QuestInfo> _questInfos = new List<QuestInfo>();

        [JsonProperty] private List<PlayerQuestData> _playerQuestDataList = new List<PlayerQuestData>();
        [JsonProperty] private List<Quest> _secretQuests = new List<Quest>();
        [JsonProperty] private List<GameDatabaseAssetId> _secretQuestAppearances = new List<GameDatabaseAssetId>();

        private GameFlowTransaction _questTransaction;
        private Hero _pendingSecretEncounterHero;
        #endregion

        #region Properties
        /// <summary>
        /// The quest being encountered, from the encounter until it is completed.
        /// </summary>
        public Quest EncounteringQuest { get; private set; }
        #endregion

        #region Init
        public void Init(QuestManagerConfig questManagerConfig, SecretQuestEncounterConfig secretQuestEncounterConfig)
        {
            _config = questManagerConfig ?? new QuestManagerConfig();

            _secretQuestEncounterManager = new SecretQuestEncounterManager(secretQuestEncounterConfig);
            _secretQuestEncounterManager.Init();

            NetworkGameEvent<NetworkGameEvents.PlayerNewRumoursGenerated, PlayerId, RumourNetworkInfo[]>.RegisterCallback(OnPlayerNewRumoursGenerated);
            NetworkGameEvent<NetworkGameEvents.PlayerSpawnQuest, PlayerId, GameDatabaseAssetId, Pos>.RegisterCallback(OnPlayerSpawnQuest);
            NetworkGameEvent<NetworkGameEvents.ResolveQuest, QuestResolution>.RegisterCallback(OnResolveQuest);
            NetworkGameEvent<NetworkGameEvents.CompleteActiveQuest, int, QuestOutcomeTestResult>.RegisterCallback(OnCompleteActiveQuest);
            NetworkGameEvent<NetworkGameEvents.SpawnSecretQuest, GameDatabaseAssetId, Pos>.RegisterCallback(OnSpawnSecretQuest);
        }

        public void Reset()
        {
            if (_secretQuestEncounterManager != null)
            {
                _secretQuestEncounterManager.Reset();
            }

            _playerQuestDataList.Clear();
            _secretQuests.Clear();
            _secretQuestAppearances.Clear();
            EncounteringQuest = null;
            _questTransaction = null;
        }

        private void SetQuestInfos(List<QuestInfo> questList)
        {
            _questInfos = questList ?? new List<QuestInfo>();
            for (int i = 0; i < _questInfos.Count; ++i)
            {
                _questInfos[i].InstanceId = (InstanceId)(i + 1);
            }
        }

        /// <summary>
        /// Sorts the quests into each player's quest lines: clan quests for the hero's clan (or
        /// prologue quests where the prologue asks for them) and rot quests.
        /// </summary>
        public void SetupQuestData(List<QuestInfo> questList)
        {
            SetQuestInfos(questList);

            _playerQuestDataList.Clear();
            foreach (Player player in Game.Instance.Players)
            {
                bool usePrologueQuests = false;
                if (Game.Instance.GameMode == GameMode.Prologue && Game.Instance.PrologueConfig != null)
                {
                    ProloguePlayerSetup setup = Game.Instance.PrologueConfig.GetPlayerSetup(player.PreGameConfig.ChosenHeroAssetId);
                    usePrologueQuests = setup != null && setup.UsePrologueQuests;
                }

                var questData = new PlayerQuestData
                {
                    Player = player,
                    CurrentTier = 1,
                    CurrentRumours = new List<Rumour>(),
                    PreviousQuestPos = Pos.InvalidPos
                };

                foreach (QuestInfo questInfo in _questInfos)
                {
                    switch (questInfo.Type)
                    {
                        case QuestType.Clan:
                            if (!usePrologueQuests && (questInfo.ClanAssetId == GameDatabaseAssetId.Invalid || questInfo.ClanAssetId == player.Hero.ClanAssetId))
                            {
                                questData.PotentialClanQuestList.Add(questInfo);
                            }
                            break;
                        case QuestType.Prologue:
                            if (usePrologueQuests)
                            {
                                questData.PotentialClanQuestList.Add(questInfo);
                            }
                            break;
                        case QuestType.Rot:
                            questData.PotentialRotQuestList.Add(questInfo);
                            break;
                    }
                }

                _playerQuestDataList.Add(questData);
            }
        }
        #endregion

        #region Lookups
        public PlayerQuestData GetPlayerQuestData(Player player)
        {
            if (player == null)
                return null;

            return _playerQuestDataList.Find(data => data.Player == player);
        }

        public QuestInfo GetQuestInfoByInstanceId(InstanceId instanceId)
        {
            return _questInfos.Find(info => info.InstanceId == instanceId);
        }

        private QuestInfo GetQuestInfoByAssetId(GameDatabaseAssetId assetId)
        {
            return _questInfos.Find(info => info.AssetId == assetId);
        }

        public Quest CheckTileForSecretQuest(Tile tile)
        {
            return _secretQuests.Find(quest => quest.Tile == tile);
        }

        public int GetSecretQuestAppearanceCount(GameDatabaseAssetId questAssetId)
        {
            return _secretQuestAppearances.Count(id => id == questAssetId);
        }
        #endregion

        #region Rumours
        /// <summary>
        /// Authority only. In the prologue only players whose setup asks for them get rumours.
        /// </summary>
        public void GenerateInitialRumours()
        {
            foreach (Player player in Game.Instance.Players)
            {
                if (Game.Instance.GameMode == GameMode.Prologue && Game.Instance.PrologueConfig != null)
                {
                    ProloguePlayerSetup setup = Game.Instance.PrologueConfig.GetPlayerSetup(player.PreGameConfig.ChosenHeroAssetId);
                    if (setup == null || !setup.GenerateInitialRumours)
                        continue;
                }

                GenerateRumours(player);
            }
        }

        /// <summary>
        /// Authority only: offers up to RumourCount quests of the player's current tier, rot quests
        /// while the hero is corrupted, each with the tile it would spawn on.
        /// </summary>
        private void GenerateRumours(Player player)
        {
            PlayerQuestData questData = GetPlayerQuestData(player);
            if (questData == null || questData.CurrentTier > _config.QuestTierCount)
                return;

            List<QuestInfo> primaryList = player.Hero.Corrupted.IsActive ? questData.PotentialRotQuestList : questData.PotentialClanQuestList;
            List<QuestInfo> candidates = primaryList.FindAll(info => info.Tier == questData.CurrentTier);
            if (candidates.Count == 0)
            {
                List<QuestInfo> otherList = primaryList == questData.PotentialRotQuestList ? questData.PotentialClanQuestList : questData.PotentialRotQuestList;
                candidates = otherList.FindAll(info => info.Tier == questData.CurrentTier);
            }

            candidates.Shuffle(Game.Instance.GameplayRandom);

            var rumourInfos = new List<RumourNetworkInfo>();
            var usedPositions = new List<Pos>();
            foreach (QuestInfo questInfo in candidates)
            {
                if (rumourInfos.Count >= _config.RumourCount)
                    break;

                Pos spawnPos = ChooseQuestSpawnPos(player, questInfo, usedPositions);
                if (spawnPos == Pos.InvalidPos)
                    continue;

                usedPositions.Add(spawnPos);
                rumourInfos.Add(new RumourNetworkInfo { QuestAssetId = questInfo.AssetId, SpawnPos = spawnPos });
            }

            NetworkGameEvent<NetworkGameEvents.PlayerNewRumoursGenerated, PlayerId, RumourNetworkInfo[]>.SendAsAuthority(player.Info.Id, rumourInfos.ToArray());
        }

        /// <summary>
        /// The last tier's quest waits at the hero's palace quest position. Others go on a random
        /// free tile of the quest's tile type, at least MinSpawnDistance from the hero if any such
        /// tile is free.
        /// </summary>
        private Pos ChooseQuestSpawnPos(Player player, QuestInfo questInfo, List<Pos> usedPositions)
        {
            Hero hero = player.Hero;
            if (questInfo.Tier >= _config.QuestTierCount && hero.PalaceQuestPos != Pos.InvalidPos)
            {
                return hero.PalaceQuestPos;
            }

            IEnumerable<Tile> tiles = questInfo.TileType == TileType.Invalid
                ? Game.Instance.TileManager.Tiles.Where(t => t.Category != TileCategory.Palace && t.Category != TileCategory.ClanCastle)
                : Game.Instance.TileManager.TilesByType[questInfo.TileType];

            List<Tile> freeTiles = tiles.Where(t => !t.IsOccupied() && !t.HasPeril() && !usedPositions.Contains(t.MapPos)
                                                    && CheckTileForSecretQuest(t) == null).ToList();
            if (freeTiles.Count == 0)
            {
                return Pos.InvalidPos;
            }

            List<Tile> distantTiles = freeTiles.FindAll(t => Pos.HexDistance(t.MapPos, hero.MapPos) >= _config.MinSpawnDistance);
            return (distantTiles.Count > 0 ? distantTiles : freeTiles).Random(Game.Instance.GameplayRandom).MapPos;
        }

        private void OnPlayerNewRumoursGenerated(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, RumourNetworkInfo[] rumourInfos)
        {
            PlayerQuestData questData = GetPlayerQuestData(Game.Instance.GetPlayer(playerId));
            questData.CurrentRumours = new List<Rumour>();
            foreach (RumourNetworkInfo rumourInfo in rumourInfos)
            {
                questData.CurrentRumours.Add(new Rumour(GetQuestInfoByAssetId(rumourInfo.QuestAssetId), rumourInfo.SpawnPos));
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Called on the choosing player's machine (the authority on its turn); the quest spawns on
        /// every machine when PlayerSpawnQuest arrives.
        /// </summary>
        public void ChooseRumour(Player player, Rumour rumour)
        {
            NetworkGameEvent<NetworkGameEvents.PlayerSpawnQuest, PlayerId, GameDatabaseAssetId, Pos>.SendAsAuthority(player.Info.Id, rumour.QuestInfo.AssetId, rumour.SpawnPos);
        }
        #endregion

        #region Spawning
        private Quest CreateQuest(QuestInfo questInfo, Tile tile, Player player)
        {
            var quest = new Quest
            {
                QuestInfo = questInfo,
                Tile = tile,
                Player = player,
                TestRewardCardInstanceId = InstanceId.Invalid
            };

            AddActions(quest);
            return quest;
        }

        /// <summary>
        /// Each quest gets its own copies of the actions. They are not saved, so a loaded quest
        /// gets them again.
        /// </summary>
        private static void AddActions(Quest quest)
        {
            foreach (QuestAction action in quest.QuestInfo.Actions)
            {
                quest.PotentialActionList.Add(new QuestAction(action));
            }
        }

        /// <summary>
        /// The authority reserves the quest's reward cards now, so they are still in the game when
        /// the quest is resolved.
        /// </summary>
        private static void ReserveRewardCards(Quest quest)
        {
            if (!Game.Instance.IsAuthority)
                return;

            quest.ChooseTestRewardCard();
            foreach (QuestAction action in quest.PotentialActionList)
            {
                action.DefaultOutcome.AdditionalRewardCardInstanceId = action.DefaultOutcome.AdditionalReward.ChooseAndExcludeRewardCard();
                action.TestSuccessOutcome.AdditionalRewardCardInstanceId = action.TestSuccessOutcome.AdditionalReward.ChooseAndExcludeRewardCard();
            }
        }

        private void OnPlayerSpawnQuest(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, GameDatabaseAssetId questAssetId, Pos spawnPos)
        {
            Player player = Game.Instance.GetPlayer(playerId);
            PlayerQuestData questData = GetPlayerQuestData(player);
            QuestInfo questInfo = GetQuestInfoByAssetId(questAssetId);

            Quest quest = CreateQuest(questInfo, Game.Instance.TileManager.GetTile(spawnPos), player);
            ReserveRewardCards(quest);

            questData.ActiveQuest = quest;
            questData.CurrentRumours = new List<Rumour>();
            questData.PotentialClanQuestList.Remove(questInfo);
            questData.PotentialRotQuestList.Remove(questInfo);

            quest.SetRumourJournalText(questInfo.JournalRumourText);

            Message.SpawnQuest.Send(quest, networkEventProcessedTransaction, LogTag.Gameplay);

            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnSpawnSecretQuest(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, GameDatabaseAssetId questAssetId, Pos spawnPos)
        {
            Tile tile = Game.Instance.TileManager.GetTile(spawnPos);
            Quest quest = CreateQuest(GetQuestInfoByAssetId(questAssetId), tile, null);
            ReserveRewardCards(quest);

            _secretQuests.Add(quest);
            _secretQuestAppearances.Add(questAssetId);

            // A secret encounter rolled when the hero entered this tile starts straight away.
            if (_pendingSecretEncounterHero != null && _pendingSecretEncounterHero.MapPos == spawnPos)
            {
                Hero hero = _pendingSecretEncounterHero;
                _pendingSecretEncounterHero = null;
                BeginEncounter(quest, hero.Player, true);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }
        #endregion

        #region Encountering
        /// <summary>
        /// The quest step of a hero's tile encounter: a hero standing on its player's active quest
        /// encounters it, and the transaction is held until the quest is completed. Otherwise it
        /// completes at once.
        /// </summary>
        public void EncounterQuest(Hero hero, GameFlowTransaction questTransaction)
        {
            questTransaction.Accept();

            PlayerQuestData questData = GetPlayerQuestData(hero.Player);
            Quest quest = questData != null ? questData.ActiveQuest : null;
            if (quest == null || quest.Tile != hero.GetTile())
            {
                questTransaction.Complete();
                return;
            }

            _questTransaction = questTransaction;
            BeginEncounter(quest, hero.Player, false);
        }

        /// <summary>
        /// The secret encounter step of a hero's tile encounter: a secret quest on the tile is
        /// encountered; otherwise the authority rolls for one appearing as the hero enters, and
        /// the transaction is held while it spawns.
        /// </summary>
        public void EncounterSecretQuest(Hero hero, TileEncounterType encounterType, PhaseType phase, GameFlowTransaction questTransaction)
        {
            questTransaction.Accept();

            Tile tile = hero.GetTile();
            Quest quest = CheckTileForSecretQuest(tile);
            if (quest != null)
            {
                _questTransaction = questTransaction;
                BeginEncounter(quest, hero.Player, true);
                return;
            }

            if (Game.Instance.IsAuthority)
            {
                var encounter = _secretQuestEncounterManager.RollOnEnterTile(encounterType, phase, tile.Type, hero);
                if (encounter != null)
                {
                    _questTransaction = questTransaction;
                    _pendingSecretEncounterHero = hero;
                    NetworkGameEvent<NetworkGameEvents.SpawnSecretQuest, GameDatabaseAssetId, Pos>.SendAsAuthority(encounter.QuestAssetId, tile.MapPos);
                    return;
                }
            }

            questTransaction.Complete();
        }

        private void BeginEncounter(Quest quest, Player player, bool isSecretQuest)
        {
            quest.Player = player;
            EncounteringQuest = quest;
            quest.SetEncounterJournalText(quest.QuestInfo.JournalEncounterText);

            if (isSecretQuest)
            {
                SecretQuestEncounterManager.Message.SecretQuestEncountered.Send(quest, LogTag.Gameplay);
            }

            Message.EncounterQuest.Send(quest, LogTag.Gameplay);
        }
        #endregion

        #region Resolving
        /// <summary>
        /// Applies the resolution the owner's machine worked out: reserved and new cards go to the
        /// hand, stat changes to the hero, and listed perils are removed.
        /// </summary>
        private void OnResolveQuest(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, QuestResolution resolution)
        {
            Quest quest = EncounteringQuest;
            if (quest == null)
            {
                Log.Error("QuestManager.OnResolveQuest - no quest is being encountered");
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            Player player = quest.Player;
            quest.Resolution = resolution;

            foreach (InstanceId cardInstanceId in resolution.CardRewardList)
            {
                Card card = Game.Instance.DeckManager.TakeExcludedCard(cardInstanceId);
                if (card != null)
                {
                    player.AddCardToHand(card, CardSource.Draw, CardDisplayState.CardDrawFocused);
                }
            }

            foreach (var temporaryCard in resolution.TemporaryCardRewardList)
            {
                Card card = Game.Instance.DeckManager.CreateTemporaryCard(temporaryCard.Value, temporaryCard.Key);
                player.AddCardToHand(card, CardSource.Draw, CardDisplayState.CardDrawFocused);
            }

            foreach (var statChange in resolution.StatChangeDictionary)
            {
                player.Hero.CreatureStats.ChangeStatRelative(statChange.Key, statChange.Value, CreatureHealthChangeSource.None, CreatureResourceChangeSource.None);
            }

            foreach (Pos perilPos in resolution.RemovePerilPosList)
            {
                Game.Instance.TileManager.GetTile(perilPos).RemovePeril();
            }

            Message.ResolveQuest.Send(quest, LogTag.Gameplay);

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Called on the owner's machine once the quest has been resolved and shown.
        /// </summary>
        public void CompleteActiveQuest()
        {
            Quest quest = EncounteringQuest;
            int actionIndex = quest.PotentialActionList.IndexOf(quest.SelectedAction);
            NetworkGameEvent<NetworkGameEvents.CompleteActiveQuest, int, QuestOutcomeTestResult>.SendAsAuthority(actionIndex, quest.Outcome.TestResult);
        }

        /// <summary>
        /// The int is the index of the chosen action, so other machines learn the outcome. A clan
        /// or rot quest moves its player to the next tier and new rumours are offered; a secret
        /// quest leaves the map.
        /// </summary>
        private void OnCompleteActiveQuest(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, int actionIndex, QuestOutcomeTestResult testResult)
        {
            Quest quest = EncounteringQuest;
            if (quest == null)
            {
                Log.Error("QuestManager.OnCompleteActiveQuest - no quest is being encountered");
                networkEventProcessedTransaction.AcceptAndComplete();
                return;
            }

            if (quest.SelectedAction == null)
            {
                quest.SelectedAction = quest.PotentialActionList[actionIndex];
                quest.Outcome = testResult == QuestOutcomeTestResult.Success ? quest.SelectedAction.TestSuccessOutcome : quest.SelectedAction.DefaultOutcome;
            }

            Player player = quest.Player;
            ApplyLoadoutItemRewards(quest, player.Hero);
            quest.SetOutcomeJournalText(quest.Outcome.JournalText);

            PlayerQuestData questData = GetPlayerQuestData(player);
            questData.CompletedQuests.Add(quest);

            bool wasActiveQuest = questData.ActiveQuest == quest;
            if (wasActiveQuest)
            {
                questData.ActiveQuest = null;
                questData.PreviousQuestPos = quest.Tile.MapPos;
                questData.PreviouslyChosenStatType = quest.QuestInfo.TestStat;
                questData.CurrentTier++;
            }
            else
            {
                _secretQuests.Remove(quest);
            }

            EncounteringQuest = null;

            Message.CompleteQuest.Send(quest, LogTag.Gameplay);

            if (wasActiveQuest && Game.Instance.IsAuthority)
            {
                GenerateRumours(player);
            }

            if (_questTransaction != null)
            {
                GameFlowTransaction questTransaction = _questTransaction;
                _questTransaction = null;
                questTransaction.Complete();
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private static void ApplyLoadoutItemRewards(Quest quest, Hero hero)
        {
            var rewards = quest.QuestInfo.GetDefaultRewards(quest.SelectedAction);
            if (quest.Outcome.TestResult == QuestOutcomeTestResult.Success)
            {
                rewards.Add(quest.QuestInfo.TestReward);
            }
            rewards.Add(quest.Outcome.AdditionalReward);

            foreach (QuestRewardInfo reward in rewards)
            {
                if (reward != null && reward.Type == QuestRewardType.LoadoutItem)
                {
                    QuestRewardInfo.Message.ApplyLoadoutItem.Send(reward, hero, LogTag.Gameplay);
                }
            }
        }
        #endregion

        #region ISaveGameData
        public void OnSaveGamePreSerialize()
        {
            foreach (PlayerQuestData questData in _playerQuestDataList)
            {
                questData.OnSaveGamePreSerialize();
            }

            foreach (Quest quest in _secretQuests)
            {
                quest.OnSaveGamePreSerialize();
            }
        }

        /// <summary>
        /// The definitions get their instance ids again before the saved quests look them up.
        /// </summary>
        public void OnSaveGameDeserialized()
        {
            SetQuestInfos(Game.Instance.Config.QuestList);

            foreach (PlayerQuestData questData in _playerQuestDataList)
            {
                questData.OnSaveGameDeserialized();
                if (questData.ActiveQuest != null)
                {
                    AddActions(questData.ActiveQuest);
                }
            }

            foreach (Quest quest in _secretQuests)
            {
                quest.OnSaveGameDeserialized();
                AddActions(quest);
            }
        }
        #endregion
    }
}
