/*
 * Holds the single current match object, which owns every gameplay manager and drives setup, the
 * phase and round flow, saving, loading and end-of-game scoring. Create or LoadGame builds the
 * instance and stores it in a static field that Instance exposes, then Initialize registers the
 * network event handlers and initializes the managers. Setup sends its results as authority
 * network events (SetupGame, SetupDeck, the hero setup events and finally CompleteGameSetup),
 * which each client applies in OnSetupGame and OnCompleteGameSetup. Start then chains StartGame,
 * ChangePhaseBegin and ChangePhaseComplete into UpdateTurnList, StartRound and StartTurn. End
 * picks the winner and victory type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.Serialization;
using RaldeRa.Common;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Serialization;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Game class contains top level control and information for the game. 
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Game : ISaveGameData
    {
        /// <summary>
        /// Besides capping the player count, this is the stride of the instance id generator. Ids
        /// made on one client keep its player id value modulo 4, so clients whose player id values
        /// differ modulo 4 never produce the same id.
        /// </summary>
        public const int MaxPlayers = 4;
        /// <summary>
        /// Backing field for Instance. Create and LoadGame assign it and ClearAndReset sets it back
        /// to null.
        /// </summary>
        static Game _game;

        #region Members
        /// <summary>
        /// Saved with the game, so a loaded game continues its id sequence instead of restarting at
        /// 0. It stays 0 until SeedInstanceIdGeneratorOnLocalPlayerId runs.
        /// </summary>
        [JsonProperty]
        int _genInstanceId = 0;
        /// <summary>
        /// Only the winner's id is kept, and it is not saved; the Winner property turns it back
        /// into a Player.
        /// </summary>
        PlayerId _winnerPlayerId = PlayerId.Invalid;

        /// <summary>
        /// Holds the handlers added in InitGameplayMessageRegisters, so ClearAndReset can drop all
        /// of them at once.
        /// </summary>
        MessageRegister _messageRegister = new MessageRegister();

        /// <summary>
        /// Used only in End, to assign accolades before each player's post-game record is filled
        /// in.
        /// </summary>
        PlayerAccoladesController _playerAccoladesController = new PlayerAccoladesController();

        /// <summary>
        /// These public fields are not marked for saving. Setup clears both of them in a prologue
        /// whose config sets SkipCardBurning.
        /// </summary>
        public bool CombatCardBurningEnabled = true;
        public bool PerilCardBurningEnabled = true;
        #endregion

        /// <summary>
        /// Only to be used for json serialization
        /// </summary>
        Game()
        {
            // Json.NET uses this private constructor when loading, through
            // ConstructorHandling.AllowNonPublicDefaultConstructor. It builds only the managers
            // that are not saved; the saved ones arrive from the data.
            MapManager = new MapManager();
            Combat = new Combat(); 
            ExploreManager = new ExploreManager(); 
            TileEncounterManager = new TileEncounterManager();

            CombatCardBurningEnabled = true;
            PerilCardBurningEnabled = true;
        }

        /// <summary>
        /// Used only by Create. It chains to the parameterless constructor for the unsaved
        /// managers, then builds every saved manager fresh and marks the game Created and Fresh.
        /// </summary>
        Game(GameMode gameMode)
            : this()
        {
            State = GameState.Created;
            LoadState = GameLoadState.Fresh;
            this.GameMode = gameMode;

            TurnManager = new TurnManager();
            PlayerManager = new PlayerManager(); 
            CreatureManager = new CreatureManager(); 
            TileManager = new TileManager();
            DeckManager = new DeckManager();
            QuestManager = new QuestManager();
            KingsDecManager = new KingsDeclarationManager();
            NPCManager = new NPCManager();
            PlayerPrestigeRanking = new List<PlayerId>();

            // Created unseeded here. The only shown uses are the random spawn quadrant, the
            // multiplayer player shuffle and the choice of stone circle for a night spirit stone.
            GameplayRandom = new Random();

            NetworkGameSequenceManager = new NetworkGameSequenceManager();
        }

        /// <summary>
        /// Marked for saving, so a loaded game keeps the same random object instead of getting a
        /// new one from the constructor.
        /// </summary>
        [JsonProperty]
        public Random GameplayRandom { get; private set; }
        /// <summary>
        /// Neither config is saved; LoadGame receives them again and passes them to Initialize.
        /// </summary>
        public GameConfig Config { get; private set; }
        public PrologueConfig PrologueConfig { get; private set; }

        /// <summary>
        /// Neither id is saved. IsAuthority and IsMasterClient compare them with the local player's
        /// id, and SetMasterClientPlayerId usually sets both.
        /// </summary>
        public PlayerId MasterClientPlayerId { get; private set; }
        public PlayerId AuthorityPlayerId { get; set; }
        [JsonProperty]
        public GameState State { get; private set; }
        [JsonProperty]
        public GameMode GameMode { get; private set; }
        /// <summary>
        /// Fresh for Create. LoadGame sets Loading while Initialize and the deserialized hooks run,
        /// then Loaded.
        /// </summary>
        public GameLoadState LoadState { get; private set; }
        [JsonProperty]
        public PlayerManager PlayerManager { get; private set; }
        [JsonProperty]
        public CreatureManager CreatureManager { get; private set; }
        [JsonProperty]
        public TileManager TileManager { get; private set; }
        /// <summary>
        /// MapManager, ExploreManager, TileEncounterManager and Combat are not saved. The private
        /// constructor recreates them and Initialize configures them from GameConfig after a load.
        /// </summary>
        public MapManager MapManager { get; private set; }
        [JsonProperty]
        public TurnManager TurnManager { get; private set; }
        public ExploreManager ExploreManager { get; private set; }
        [JsonProperty]
        public QuestManager QuestManager { get; private set; }
        [JsonProperty]
        public KingsDeclarationManager KingsDecManager { get; private set; }
        [JsonProperty]
        public NPCManager NPCManager { get; private set; }
        public TileEncounterManager TileEncounterManager { get; private set; }
        public Combat Combat { get; private set; }
        [JsonProperty]
        public DeckManager DeckManager { get; private set; }

        /// <summary>
        /// Set only by End, and only when a King exists at that point.
        /// </summary>
        public VictoryType GameVictoryType { get; private set; }

        /// <summary>
        /// First player index is the leader; last player index is the loser.
        /// </summary>
        [JsonProperty]
        public List<PlayerId> PlayerPrestigeRanking { get; private set; }
        [JsonProperty]
        public NetworkGameSequenceManager NetworkGameSequenceManager { get; private set; }
        /// <summary>
        /// The peril network handlers forward to this object and do nothing when it is null.
        /// </summary>
        public PerilChallenge ActivePerilChallenge { get; set; }
        /// <summary>
        /// AbortCurrentGameFlow calls Abort on this when it is set.
        /// </summary>
        public IGameFlowTransaction ActiveGameFlowTransaction { get; set; }


        #region Convenience Properties
        /// <summary>
        /// Reads the static Instance rather than this object. The two are the same whenever this
        /// game is the current one.
        /// </summary>
        public bool LocalPlayerInPeril { get { return (Instance.ActivePerilChallenge != null && Instance.ActivePerilChallenge.LocalPlayerInPeril); } }
        public bool LocalPlayerInEncounter { get { return (Combat.LocalPlayerInCombat || LocalPlayerInPeril); } }

        /// <summary>
        /// Integer division pairs turns: turn indexes 0 and 1 give round 0, and 2 and 3 give round
        /// 1. NightIndex and DayIndex both return this round number.
        /// </summary>
        public int RoundIndex { get { return TurnManager.TurnIndex / 2; } }
        public int TurnIndex { get { return TurnManager.TurnIndex; } }
        public int NightIndex { get { return RoundIndex; } }
        public int DayIndex { get { return RoundIndex; } }

        /// <summary>
        /// Needs LocalPlayer to exist, because it compares the stored authority id with
        /// LocalPlayer.Info.Id.
        /// </summary>
        public bool IsAuthority { get { return AuthorityPlayerId == LocalPlayer.Info.Id; } }
        public bool IsMasterClient { get { return MasterClientPlayerId == LocalPlayer.Info.Id; } }

        public PlayerQuestData LocalPlayerQuestData { get { return QuestManager.GetPlayerQuestData(LocalPlayer); } }

        public List<Creature> Creatures { get { return CreatureManager.Creatures; } }
        public List<Hero> Heroes { get { return CreatureManager.Heroes; } }
        public List<NPC> NPCs { get { return CreatureManager.NPCs; } }
        public List<KingsGuard> KingsGuards { get { return CreatureManager.KingsGuards; } }
        public List<Bane> Banes { get { return CreatureManager.Banes; } }
        public King King { get { return CreatureManager.King; } }


        public List<Player> Players { get { return PlayerManager.Players; } }
        public List<Player> PlayersInTurnOrder { get { return PlayerManager.GetPlayersInTurnOrder(); } }
        public LocalPlayer LocalPlayer { get { return PlayerManager.LocalPlayer; } }
        public IEnumerable<Player> HumanPlayers { get { return PlayerManager.HumanPlayers; } }
        public int HumanPlayerCount { get { return PlayerManager.HumanPlayerCount; } }
        public List<RemotePlayer> RemotePlayers { get { return PlayerManager.RemotePlayers; } }
        public List<AIPlayer> AIPlayers { get { return PlayerManager.AIPlayers; } }

        /// <summary>
        /// The getter looks the player up by the stored id on every read; the setter stores
        /// PlayerId.Invalid when given null.
        /// </summary>
        public Player Winner { get { return PlayerManager.GetPlayer(_winnerPlayerId); } 
            private set { _winnerPlayerId = value != null ? value.Info.Id: PlayerId.Invalid; } }
        /// <summary>
        /// Null when no ranking exists yet, for example before SetupInitialPlayerPrestigePositions
        /// has filled it.
        /// </summary>
        public Player PrestigeLeader { get { return PlayerPrestigeRanking.Count > 0 ? PlayerManager.GetPlayer(PlayerPrestigeRanking[0]) : null; } }

        #endregion

        #region Public Methods
        /// <summary>
        /// Starts the sequence one stride past the local player's id value. For id value 2, the ids
        /// generated are 6, 10, 14 and so on. LocalPlayer must exist before this is called, and it
        /// should run before any id is generated.
        /// </summary>
        public void SeedInstanceIdGeneratorOnLocalPlayerId()
        {
            _genInstanceId = (int)LocalPlayer.Info.Id + MaxPlayers;
        }

        /// <summary>
        /// Returns the current value and then advances by MaxPlayers, so successive calls on one
        /// client never repeat an id.
        /// </summary>
        public InstanceId GenerateInstanceId()
        {
            InstanceId instanceId = (InstanceId)_genInstanceId;
            _genInstanceId += MaxPlayers;

            return instanceId;
        }

        /// <summary>
        /// With the default setAuthority, the authority follows the master client. Passing false
        /// changes only the master client id and leaves AuthorityPlayerId as it was.
        /// </summary>
        public void SetMasterClientPlayerId(PlayerId id, bool setAuthority = true)
        {
            Log.Trace(LogTag.Network, "Game.SetMasterClientId, newMasterClientPlayerId == {0}", id);
            MasterClientPlayerId = id;

            if(setAuthority)
            {
                Log.Trace(LogTag.Network, "Game.SetMasterClientId setting authority player id to {0}", id);
                AuthorityPlayerId = id;
            }
        }

        #endregion Public Methods

        #region Static Members
        /// <summary>
        /// Null before Create or LoadGame and after ClearAndReset; HasInstance tests exactly that.
        /// </summary>
        public static Game Instance { get { return _game; } }
        public static bool HasInstance { get { return (_game != null); } }

        #region Game Factory and Serialization Methods
        /// <summary>
        /// Create a new game
        /// </summary>
        public static Game Create(GameMode gameMode, GameConfig gameConfig, PrologueConfig prologueConfig = null)
        {
            // The static field is assigned before Initialize runs, so anything reached from
            // Initialize that reads Game.Instance already sees the new game.
            _game = new Game(gameMode);
            _game.Initialize(gameMode, gameConfig, prologueConfig);
            return _game;
        }

        /// <summary>
        /// SaveGameToMemoryStream and LoadGame both call this, so writing and reading always use
        /// the same settings.
        /// </summary>
        public static JsonSerializer CreateJsonSerializer()
        {
            var jsonSerializer = new JsonSerializer();

            jsonSerializer.ContractResolver = new SaveGameContractResolver();
            // Auto writes a type name only where the runtime type differs from the declared type,
            // so polymorphic members come back as the right class.
            jsonSerializer.TypeNameHandling = TypeNameHandling.Auto;
            jsonSerializer.SerializationBinder = new SaveGameSerializationBinder();
            jsonSerializer.ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor;
            // Replace makes Json.NET build new objects for saved properties instead of filling
            // existing ones, so the values read from the save replace the default managers.
            jsonSerializer.ObjectCreationHandling = ObjectCreationHandling.Replace;

            return jsonSerializer;

        }

        /// <summary>
        /// Calls the managers' pre-serialize hooks before writing the current instance, either as
        /// BSON or as indented JSON text. The writers are not disposed, so memoryStream stays open
        /// for the caller.
        /// </summary>
        public static void SaveGameToMemoryStream(MemoryStream memoryStream, bool binary)
        {
            Instance.OnSaveGamePreSerialize();

            Log.Trace("Game.SaveGame");

            var jsonSerializer = CreateJsonSerializer();

            if (binary)
            {
                var bsonWriter = new BsonWriter(memoryStream);
                jsonSerializer.Serialize(bsonWriter, Game.Instance);
            }
            else
            {
                var writer = new StreamWriter(memoryStream);
                var jsonWriter = new JsonTextWriter(writer);
                jsonWriter.Formatting = Formatting.Indented;

                jsonSerializer.Serialize(jsonWriter, Game.Instance);
                // The StreamWriter buffers text, and without this flush the end of the JSON would
                // not reach memoryStream.
                writer.Flush();
            }
        }

        /// <summary>
        /// Create a game from save game data in the given memory stream.
        /// </summary>
        public static Game LoadGame(GameMode gameMode, GameConfig gameConfig, PrologueConfig prologueConfig, MemoryStream memoryStream, bool binary)
        {
            // Reads from the stream's current position, so a stream that was just written must be
            // rewound first. The result replaces the static instance before any hook runs.
            Log.Trace("Game.LoadGame");

            var jsonSerializer = CreateJsonSerializer();

            if(binary)
            {
                var bsonReader = new BsonReader(memoryStream);
                _game = jsonSerializer.Deserialize<Game>(bsonReader);
            }
            else
            {
                var reader = new StreamReader(memoryStream);
                var jsonReader = new JsonTextReader(reader);
                _game = jsonSerializer.Deserialize<Game>(jsonReader);
            }

            // Initialize runs after deserialization because the configs and the unsaved managers
            // come from the caller rather than the save. The deserialized hooks run after it, so
            // they see initialized managers.
            _game.LoadState = GameLoadState.Loading;
            _game.Initialize(gameMode, gameConfig, prologueConfig);
            _game.OnSaveGameDeserialized();
            _game.LoadState = GameLoadState.Loaded;

            return _game;
        }


        /// <summary>
        /// Cleans up game instance and resets static game instance to null
        /// </summary>
        public void ClearAndReset()
        {
            // EndEarly is sent only while the game is in Play, so a game that has already ended or
            // not yet started gives no early-end message.
            if(State == GameState.Play)
            {
                IMessage<Message.EndEarly>.Send(LogTag.Game);
            }

            // This drops the TurnTakerEndTurn handler, so OnTurnTakerEndTurn no longer fires for
            // this instance once it is reset.
            _messageRegister.Clear();

            DeckManager.Reset();
            QuestManager.Reset();
            KingsDecManager.Reset();
            NPCManager.Reset();
            ExploreManager.Reset();
            NetworkGameSequenceManager.Reset();
            TurnManager.Reset();
            Combat.Reset();
            PlayerManager.Reset();
            PlayerPrestigeRanking.Clear();
            CreatureManager.Reset();

            // After this, Instance and HasInstance report no game. Callers that still hold this
            // object keep a reset but reachable instance.
            _game = null;
        }
        #endregion Game Factory and Serialization Methods

        #region Networking

        /// <summary>
        /// Initialization which is independent of other Engine instances (i.e. local player does not need to wait for other players to perform or to sync in any way).
        /// Initializes class members and registers network and private event callback methods. Also initializes components which require a custom initialization procedure.
        /// </summary>
        /// <param name="gameMode"></param>
        /// <param name="gameConfig"></param>
        public void Initialize(GameMode gameMode, GameConfig gameConfig, PrologueConfig prologueConfig = null)
        {
            // Stores the config first, because later handlers such as OnSetupGame and
            // OnCompleteGameSetup read card and quest lists from it.
            Config = gameConfig;

            //register network events

            //gameplay methods
            NetworkGameEvent<NetworkGameEvents.CompleteGameSetup>.RegisterCallback(OnCompleteGameSetup);
            // The SetupGame event carries the generated tile array and the map seed that every
            // client uses in OnSetupGame.
            NetworkGameEvent<NetworkGameEvents.SetupGame, TileInfo[], int>.RegisterCallback(OnSetupGame);
            NetworkGameEvent<NetworkGameEvents.StartGame>.RegisterCallback(OnStartGame);
            NetworkGameEvent<NetworkGameEvents.ContinueGame>.RegisterCallback(OnContinueGame);
            NetworkGameEvent<NetworkGameEvents.StartRound>.RegisterCallback(OnStartRound);
            NetworkGameEvent<NetworkGameEvents.ChangePhaseBegin>.RegisterCallback(OnChangePhaseBegin);
            NetworkGameEvent<NetworkGameEvents.ChangePhaseComplete, PhaseType>.RegisterCallback(OnChangePhaseComplete);
            NetworkGameEvent<NetworkGameEvents.SpawnNightSpiritStone, Pos>.RegisterCallback(OnSpawnNightSpiritStone);
            // Any client can receive this abort event; the handler aborts the active tile
            // encounters and the active flow transaction.
            NetworkGameEvent<NetworkGameEvents.AbortCurrentGameFlow>.RegisterCallback(AbortCurrentGameFlow);

            //Code to handle spirit stone spawning on game setup (if necessary)
            NetworkGameEvent<NetworkGameEvents.SpawnSpiritStone, Pos, InstanceId>.RegisterCallback(OnSpawnSpiritStone);

            // Code to handle peril challenges
            NetworkGameEvent<NetworkGameEvents.PerilChallengeBuildDiceRollConfig>.RegisterCallback(OnPerilChallengeBuildDiceRollConfig);
            NetworkGameEvent<NetworkGameEvents.PerilChallengeBurnCards>.RegisterCallback(OnPerilChallengeBurnCards);
            NetworkGameEvent<NetworkGameEvents.PerilChallengeRollDice>.RegisterCallback(OnPerilChallengeRollDice);
            NetworkGameEvent<NetworkGameEvents.PerilChallengeVisualizeResolution>.RegisterCallback(OnPerilChallengeVisualizeResolution);
            // Resolve is the only peril event that carries data, the result the challenge applies
            // in OnResolve.
            NetworkGameEvent<NetworkGameEvents.PerilChallengeResolve, PerilChallengeResult>.RegisterCallback(OnPerilChallengeResolve);

            //Combat Callbacks
            NetworkGameEvent<NetworkGameEvents.LaunchDice, InstanceId, Side, NetworkDiceLaunchInfo[]>.RegisterCallback(OnLaunchDice);
            // ResolveDie carries the creature id, the die id, whether it was rolled and the symbol
            // shown.
            NetworkGameEvent<NetworkGameEvents.ResolveDie, InstanceId, InstanceId, bool, DiceSymbol>.RegisterCallback(OnResolveDie);

            //Core initialization
            MapManager.Init(new Pos(gameConfig.NumXTiles, gameConfig.NumYTiles), gameConfig.TileConfigList,
                gameConfig.QuadrantPosListDictionary, gameConfig.PosAngleDictionary);
            // MapManager.Init must run before CreatureManager.Init, because the creature manager's
            // size is read from MapManager.HexGrid.NumHexes.
            TurnManager.Init();
            PlayerManager.Init();
            CreatureManager.Init(MapManager.HexGrid.NumHexes + 2);
            Combat.Init();
            DeckManager.Init();
            QuestManager.Init(gameConfig.QuestManagerConfig, gameConfig.SecretQuestEncounterConfig);
            ExploreManager.Init(gameConfig.ExploreTableList, gameConfig.ExploreOutcomeInfoList);
            NPCManager.Init();
            KingsDecManager.Init(gameConfig.KingsDeclarationList, gameConfig.KingMaxTier);
            TileEncounterManager.Init();

            // PrologueConfig is stored only in Prologue mode with a non-null config. The prologue
            // branches elsewhere test both GameMode and PrologueConfig for that reason.
            if (gameMode == GameMode.Prologue && prologueConfig != null)
            {
                PrologueConfig = prologueConfig;
            }
        }

        /// <summary>
        /// On the authority, ChangePhaseBegin is queued as a completion action before the Start
        /// message is sent. The phase change therefore starts only after every Start listener has
        /// finished with the transaction.
        /// </summary>
        protected void OnStartGame(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            if (IsAuthority)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    NetworkGameEvent<NetworkGameEvents.ChangePhaseBegin>.SendAsAuthority();
                });
            }

            Log.Trace(LogTag.Game, "Game - DoStart");

            IMessage<Message.Start, SimpleTransaction>.Send(networkEventProcessedTransaction, LogTag.Game);

            // A listener may take over the transaction by accepting it; when none did, this
            // completes it so the queued action still runs.
            if (!networkEventProcessedTransaction.Accepted)
                networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Runs each manager's hook in the same order as OnSaveGameDeserialized, immediately before
        /// SaveGameToMemoryStream writes.
        /// </summary>
        public void OnSaveGamePreSerialize()
        {
            DeckManager.OnSaveGamePreSerialize();
            TileManager.OnSaveGamePreSerialize();
            PlayerManager.OnSaveGamePreSerialize();
            NPCManager.OnSaveGamePreSerialize();
            CreatureManager.OnSaveGamePreSerialize();
            QuestManager.OnSaveGamePreSerialize();
            KingsDecManager.OnSaveGamePreSerialize();
        }

        public void OnSaveGameDeserialized()
        {
            DeckManager.OnSaveGameDeserialized();
            TileManager.OnSaveGameDeserialized();
            PlayerManager.OnSaveGameDeserialized();
            NPCManager.OnSaveGameDeserialized();
            CreatureManager.OnSaveGameDeserialized();
            QuestManager.OnSaveGameDeserialized();
            KingsDecManager.OnSaveGameDeserialized();
        }

        /// <summary>
        /// Kept apart from Initialize; until this runs, OnTurnTakerEndTurn does not react to turn
        /// ends.
        /// </summary>
        public void InitGameplayMessageRegisters()
        {
            _messageRegister.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(OnTurnTakerEndTurn);

            PlayerManager.InitGameplayMessageRegisters();
        }

        /// <summary>
        /// Setup procedures which are independent of other Engine instances (i.e. local player does not need to wait for other players to perform or to sync in any way).
        /// </summary>
        /// <param name="mapRandomSeed"></param>
        public void Setup(int mapRandomSeed)
        {

            // Left null in a prologue without preset tiles, and SetupGame then sends null to every
            // client.
            TileInfo[] tileInfoArray = null;
            MapManager.Quadrant spawnQuadrant;

            if(GameMode == GameMode.Prologue && PrologueConfig != null)
            {
                // A single prologue setting turns off both peril and combat card burning.
                PerilCardBurningEnabled = !PrologueConfig.SkipCardBurning;
                CombatCardBurningEnabled = !PrologueConfig.SkipCardBurning;

                ProloguePlayerSetup localPlayerSetup = PrologueConfig.GetLocalPlayerSetup();

                LocalPlayer.PreGameConfig.ChosenHeroAssetId = localPlayerSetup.HeroAssetId;

                spawnQuadrant = localPlayerSetup.StartingQuadrant;

                // For each AI entry, the first PlayerId in enum order (skipping Invalid) that has
                // no player yet is picked. The scan runs for every AI entry, but only activated
                // ones create a player.
                foreach(ProloguePlayerSetup playerSetup in PrologueConfig.PlayerSetups)
                {
                    if(playerSetup.PlayerType == PlayerType.AI)
                    {
                        PlayerId unusedPlayerId = PlayerId.Invalid;

                        foreach(PlayerId id in Enum.GetValues<PlayerId>())
                        {
                            if(id == PlayerId.Invalid)
                            {
                                continue;
                            }

                            var player = PlayerManager.GetPlayer(id);

                            if(player == null)
                            {
                                unusedPlayerId = id;
                                break;
                            }
                        }

                        if(playerSetup.Activate)
                        {
                            // The AI config is looked up by the hero asset id, and the same hero
                            // is recorded as the AI's chosen hero.
                            AIPlayer aiPlayer = PlayerManager.InitAIPlayer(unusedPlayerId, EngineDataManager.Instance.GetAIConfig(playerSetup.HeroAssetId));
                            aiPlayer.PreGameConfig.ChosenHeroAssetId = playerSetup.HeroAssetId;
                            aiPlayer.AILevel = playerSetup.AILevel;
                        }
                    }
                }

                if(PrologueConfig.PresetTileInfoArray != null)
                {
                    // Preset tiles are placed at the slot PosToIndex gives for their position, and
                    // any slot without a preset stays null. Each copy gets a fresh instance id.
                    tileInfoArray = new TileInfo[MapManager.HexGrid.NumHexes + 1];

                    foreach(TileInfo tileInfo in PrologueConfig.PresetTileInfoArray)
                    {
                        var tileIndex = MapManager.HexGrid.PosToIndex(tileInfo.Pos);
                        tileInfoArray[tileIndex] = new TileInfo(tileInfo, GenerateInstanceId());
                    }
                }
            }
            else
            {
                // Next(0, 4) returns 0 to 3, which picks one of the four quadrants for the first
                // player.
                spawnQuadrant = (MapManager.Quadrant)GameplayRandom.Next(0, 4);
                tileInfoArray = MapManager.GenerateTiles();
            }

            //Send network events to setup the game for all players
            NetworkGameEvent<NetworkGameEvents.SetupGame, TileInfo[], int>.SendAsAuthority(tileInfoArray, mapRandomSeed);

            //Setup Decks
            foreach (Deck deck in DeckManager.AllDecks)
            {
                var deckCardNetworkInfos = deck.GetDeckNetworkInfo();
                var excludedCardNetworkInfos = deck.GetExcludedCardNetworkInfo();

                NetworkGameEvent<NetworkGameEvents.SetupDeck, CardType, CardNetworkInfo[], CardNetworkInfo[]>.SendAsAuthority(deck.CardType, deckCardNetworkInfos, excludedCardNetworkInfos);
            }

            //Pre-select King's Declarations
            KingsDecManager.PreselectKingsDecs();
            // Sends one event per tier index, from 0 up to KingsDecTierCount - 1, each carrying
            // that tier's preselected declaration ids.
            for(int i = 0; i < KingsDecManager.KingsDecTierCount; ++i)
            {
                GameDatabaseAssetId[] declarationAssetIds = KingsDecManager.GetPreselectedDeclarationAssetIdArray(i);
                NetworkGameEvent<NetworkGameEvents.SetupKingsDecTier, int, GameDatabaseAssetId[]>.SendAsAuthority(i, declarationAssetIds);
            }

            List<Player> playerList = Players;

            MapManager.Quadrant spawnPlayerQuadrant = spawnQuadrant;

            // Only multiplayer shuffles the players, so turn priority, which is the list position
            // below, is random there and follows PlayerManager's order in other modes.
            if(GameMode == GameMode.Multiplayer)
            {
                playerList.Shuffle(Game.Instance.GameplayRandom);
            }

            for(int playerIndex = 0; playerIndex < playerList.Count; ++playerIndex)
            {
                Player player = playerList[playerIndex];
                // The quadrant rotates by one per player, modulo 4. A start quadrant of 3 gives
                // players quadrants 3, 0, 1 and 2. In a prologue, both the quadrant and the
                // priority are taken from that player's hero setup instead.
                var turnPriority = playerIndex;

                if(GameMode == GameMode.Prologue && PrologueConfig != null)
                {
                    spawnPlayerQuadrant = PrologueConfig.GetPlayerSetup(player.PreGameConfig.ChosenHeroAssetId).StartingQuadrant;
                    turnPriority = PrologueConfig.GetPlayerSetup(player.PreGameConfig.ChosenHeroAssetId).TurnPriority;
                }

                // Each hero gets a freshly generated instance id, sent with its owner and spawn
                // quadrant.
                NetworkGameEvent<NetworkGameEvents.SetPlayerTurnPriority, PlayerId, int>.SendAsAuthority(player.Info.Id, turnPriority); 
                NetworkGameEvent<NetworkGameEvents.SetupPlayerHero, PlayerId, InstanceId, MapManager.Quadrant>.SendAsAuthority(
                    player.Info.Id, GenerateInstanceId(), spawnPlayerQuadrant);

                spawnPlayerQuadrant = (MapManager.Quadrant)(((int)spawnPlayerQuadrant + 1) % 4);
            }

            // The King is spawned in every mode; only the guards, start cards and perils below
            // depend on the mode.
            NPCManager.SpawnKing();

            //Don't spawn in Prologue because we won't be guaranteed to have any of these tiles
            if(GameMode != GameMode.Prologue)
            {
                //Do not call this in Prologue, because the NPC Manager will be init to 0.
                NPCManager.SpawnInitialKingsGuards();

                foreach (Player player in Players)
                {
                    // Outside the prologue, card drawing is turned on for every player before
                    // their start cards are dealt.
                    player.CardDrawEnabled = true;
                    DeckManager.DealStartCards(player);
                }

                King.PlaceStartPerils();
                King.PlacePalacePerils();
            }
            else if (PrologueConfig != null)
            {
                // The disallowed outcome list is replaced only when the config lists at least one
                // outcome.
                if(PrologueConfig.DisallowedExploreOutcomes != null && PrologueConfig.DisallowedExploreOutcomes.Length > 0)
                {
                    ExploreManager.DisallowedOutcomes = new List<ExploreOutcome>(PrologueConfig.DisallowedExploreOutcomes);
                }

                if(PrologueConfig.SpawnInitialKingsGuards)
                {
                    NPCManager.SpawnInitialKingsGuards();
                }

                foreach (PrologueCreatureSetup setup in PrologueConfig.CreatureSetups)
                {
                    if(!setup.IsHero)
                    {
                        //Kings Guards
                        if (setup.NPCId == NPCManager.KingsGuardCreatureConfig.AssetId)
                        {
                            NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.SendAsAuthority(
                                GenerateInstanceId(), setup.StartingPos, setup.KingsGuardStartingPatrolType, 0, false);
                        }
                    }
                }

                foreach (Player player in Players)
                {
                    player.CardDrawEnabled = PrologueConfig.CardDrawEnabled;

                    foreach(ProloguePlayerDeckSetup deckSetup in PrologueConfig.PlayerDeckSetups)
                    {
                        // A deck setup applies only to the matching player and only when it names
                        // a card. That card is taken from its deck's excluded list and added to
                        // the player's inventory list for its card type through a transaction.
                        if(deckSetup.PlayerId == player.Info.Id && deckSetup.CardAssetInfo != null)
                        {
                            Deck deck = DeckManager.GetDeck(deckSetup.CardAssetInfo.AssetType);
                            Card card = deck.PeekCard(deckSetup.CardAssetInfo.AssetId, CardLocation.Excluded);
                            AddCardTransaction.AddCardUsingTransaction(card, deck.ExcludedList, player.Inventory.GetList(card.CardType), null, true, null, true);
                        }
                    }
                }
            }

            //This is the last step in the setup procedures
            NetworkGameEvent<NetworkGameEvents.CompleteGameSetup>.SendAsAuthority();
        }

        /// <summary>
        /// Runs on each client for the SetupGame event. Tiles are built first, because NPCManager
        /// reads its information from the tile manager.
        /// </summary>
        protected void OnSetupGame(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TileInfo[] tileInfoArray, int mapRandomSeed)
        {
            TurnManager.Setup();
            TileManager.SetupTiles(tileInfoArray, mapRandomSeed);
            NPCManager.Setup();
            NPCManager.CalculateInfoFromTileManager();

            if(GameMode == GameMode.Prologue && PrologueConfig != null)
            {
                NPCManager.WorldKingsGuardCount = PrologueConfig.StartWorldKingsGuardCount;
                NPCManager.PalaceKingsGuardCount = PrologueConfig.StartPalaceKingsGuardCount;
                NPCManager.BanesPerNight = PrologueConfig.StartBanesPerNight;

                // AllowAllCards uses the full card list; otherwise the prologue's own card list is
                // used. Palace perils always come from the main config.
                if(PrologueConfig.AllowAllCards)
                {
                    DeckManager.Setup(Config.CardList, Config.PalacePerilCardList, true);
                }

                else
                {
                    DeckManager.Setup(PrologueConfig.CardList, Config.PalacePerilCardList, false);
                }
                                
            }
            else
            {
                // With 7 settlements this gives 3 world guards, since integer division drops the
                // remainder.
                NPCManager.WorldKingsGuardCount = TileManager.TilesByType[TileType.Settlement].Count / 2; //one per two settlements (integer division floors result)
                DeckManager.Setup(Config.CardList, Config.PalacePerilCardList, true);
                NPCManager.PalaceKingsGuardCount = 1;
            }  

            // Completed here because every step above runs synchronously within this handler.
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Quest data is built on every client, but only the authority generates the first rumours.
        /// The state becomes SetupComplete only after the players' setup has completed.
        /// </summary>
        void OnCompleteGameSetup(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            QuestManager.SetupQuestData(Config.QuestList);

            if (IsAuthority)
            {
                QuestManager.GenerateInitialRumours();
            }

            PlayerManager.CompleteSetup();

            State = GameState.SetupComplete;

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        #endregion Networking

        /// <summary>
        /// Game begins here...
        /// </summary>
        public void Start()
        {
            // Every caller sets its own state to Play. Only the authority fills the prestige
            // positions and sends StartGame, which leads to OnStartGame and then the first phase
            // change.
            Log.Trace(LogTag.Game, "Start game  {0}", TurnManager);

            State = GameState.Play;

            //If device receiving this message is authority, send a network message indicating the game has begun. 
            if (IsAuthority)
            {
                PlayerManager.SetupInitialPlayerPrestigePositions();

                NetworkGameEvent<NetworkGameEvents.StartGame>.SendAsAuthority();
            }
        }

        /// <summary>
        /// Forwards the network transaction to Continue listeners and completes it when none
        /// accepted it.
        /// </summary>
        void OnContinueGame(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            IMessage<Message.Continue, SimpleTransaction>.Send(networkEventProcessedTransaction);

            if (!networkEventProcessedTransaction.Accepted)
                networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Unlike Start, this leaves State unchanged and skips the phase change: the authority
        /// sends ContinueGame and then StartTurn straight away.
        /// </summary>
        public void Continue()
        {
            if (IsAuthority)
            {
                NetworkGameEvent<NetworkGameEvents.ContinueGame>.SendAsAuthority();
                NetworkGameEvent<NetworkGameEvents.StartTurn>.SendAsAuthority();
            }
        }

        #region Prologue

        /// <summary>
        /// PrologueConfig must be set, because the method reads it directly. The prestige race is
        /// set up only when the config asks for it.
        /// </summary>
        public void StartPrologue()
        {
            State = GameState.Play;

            if(PrologueConfig.StartPrestigeRace)
            {
                PlayerManager.SetupInitialPlayerPrestigePositions();
            }

            IMessage<Message.StartPrologue, PrologueAct>.Send(PrologueConfig.PrologueAct, LogTag.Gameplay);
        }

        public void EndPrologue()
        {
            // Marks the game ended without running End, so no winner, victory type or accolades
            // are computed for a prologue.
            State = GameState.End;

            IMessage<Message.EndPrologue, PrologueAct>.Send(PrologueConfig.PrologueAct, LogTag.Gameplay);
        }
        #endregion

        /// <summary>
        /// Completes the transaction itself only when no StartRound listener accepted it.
        /// </summary>
        void OnStartRound(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            //We expect to receive this message between night and day and day and night
            IMessage<Message.StartRound, SimpleTransaction>.Send(networkEventProcessedTransaction, LogTag.Gameplay);

            if (!networkEventProcessedTransaction.Accepted)
                networkEventProcessedTransaction.AcceptAndComplete();
        }


        /// <summary>
        /// Called when start event is safe to send by all game players.
        /// </summary>
        void OnChangePhaseBegin(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // This callback goes to the transaction handed to TurnManager.PrepareToChangePhase.
            // When it runs, only the authority sends ChangePhaseComplete with TurnManager's
            // current phase.
            Action callback = () =>
            {
                if (IsAuthority)
                {
                    NetworkGameEvent<NetworkGameEvents.ChangePhaseComplete, PhaseType>.SendAsAuthority(TurnManager.CurrentPhase);
                }
            };

            SimpleTransaction changePhaseTransaction = SimpleTransaction.Create(callback);

            TurnManager.PrepareToChangePhase(changePhaseTransaction);

            // The network event's own transaction completes right away, whatever the state of the
            // phase preparation.
            networkEventProcessedTransaction.AcceptAndComplete();
        }



        void OnChangePhaseComplete(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PhaseType newPhase)
        {
            // Non-authority clients pass a null callback, so only the authority follows the new
            // phase with turn and round events.
            Action callback = null;

            if (IsAuthority)
            {
                callback = () =>
                {
                    // Once the game has ended, the authority sends no more turn events.
                    if (State != GameState.End)
                    {
                        switch (TurnManager.CurrentPhase)
                        {
                            case PhaseType.Day:
                                // At turn index 0 no new Kings Guards are spawned, because Setup
                                // already placed the initial ones.
                                if (TurnIndex > 0)
                                {
                                    NPCManager.SpawnKingsGuards();
                                }
                                break;
                        }

                        // Sent in this order: the turn list is updated, then the round starts,
                        // then the turn.
                        NetworkGameEvent<NetworkGameEvents.UpdateTurnList>.SendAsAuthority();
                        NetworkGameEvent<NetworkGameEvents.StartRound>.SendAsAuthority(); //Round never gets over unless someone wins
                        NetworkGameEvent<NetworkGameEvents.StartTurn>.SendAsAuthority(); //Start turn hook determines whether or not player receives the turn
                    }
                };
            }

            TurnManager.StartNewPhase(callback);

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        void OnTurnTakerEndTurn(ITurnTaker turnTaker)
        {
            // Prologue games never spawn night spirit stones.
            if (GameMode == GameMode.Prologue)
            {
                return;
            }

            if (turnTaker is King && TurnManager.CurrentPhase == PhaseType.Night && TurnManager.CurrentPhase == PhaseType.Night)
            {
                List<Tile> stoneCircleTileList = TileManager.TilesByType[TileType.StoneCircle];
                List<Tile> chargedStoneCircles = new List<Tile>();

                //Check to see if a player already has a spirit stone
                foreach (Tile stoneCircleTile in stoneCircleTileList)
                {
                    // If any stone circle already holds a spirit stone, the method returns and no
                    // new stone is placed.
                    if (stoneCircleTile.StoneCircleHasSpiritStone())
                        return;

                    // A circle qualifies only if it is charged and has no secret quest on its
                    // tile.
                    if (stoneCircleTile.StoneCircleHasCharge() && QuestManager.CheckTileForSecretQuest(stoneCircleTile) == null)
                    {
                        chargedStoneCircles.Add(stoneCircleTile);
                    }
                }

                if (chargedStoneCircles.Count > 0)
                {
                    // The tile is drawn from GameplayRandom before the authority check, so every
                    // client that runs this advances the random stream in the same way; only the
                    // authority sends the spawn event.
                    Tile stoneCircleTileToSpawnOn = chargedStoneCircles.Random(GameplayRandom);

                    if (IsAuthority)
                    {
                        NetworkGameEvent<NetworkGameEvents.SpawnNightSpiritStone, Pos>.SendAsAuthority(stoneCircleTileToSpawnOn.MapPos);
                    }
                }
            }
        }

        void OnSpawnNightSpiritStone(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, Pos stoneCirclePos)
        {
            Tile tile = TileManager.GetTile(stoneCirclePos);
            // The Tile and the transaction go to the message listeners, which are left to complete
            // the transaction.
            IMessage<Message.SpawnNightSpiritStone, Tile, SimpleTransaction>.Send(tile, networkEventProcessedTransaction, LogTag.Gameplay);
        }

        void OnSpawnSpiritStone(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, Pos stoneCirclePos, InstanceId spawningCreatureInstanceId)
        {
            Tile tile = TileManager.GetTile(stoneCirclePos);
            Creature spawningCreature = CreatureManager.GetCreatureByInstanceId(spawningCreatureInstanceId);
            // SpawnSpiritStone is expected to accept the transaction, and the assert checks that
            // it did.
            tile.SpawnSpiritStone(spawningCreature, networkEventProcessedTransaction);

            Log.Assert(networkEventProcessedTransaction.Accepted);
        }

        void OnPerilChallengeBuildDiceRollConfig(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // With no active challenge, the transaction is left as it is.
            if(ActivePerilChallenge != null)
            {
                //Note that we don't accept / complete the transaction here, because it's meant to call dice roll logic that includes transaction callbacks from Creature
                ActivePerilChallenge.BuildDiceRollConfig(networkEventProcessedTransaction);
            }
        }

        void OnPerilChallengeBurnCards(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Burn-cards and roll-dice complete the transaction immediately, even when no
            // challenge is active.
            if(ActivePerilChallenge != null)
            {
                ActivePerilChallenge.StartCardBurning();
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        void OnPerilChallengeRollDice(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            if(ActivePerilChallenge != null)
            {
                ActivePerilChallenge.RollDice();
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        void OnPerilChallengeVisualizeResolution(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            if(ActivePerilChallenge != null)
            {
                // The challenge receives the transaction and is responsible for completing it.
                ActivePerilChallenge.VisualizeResolution(networkEventProcessedTransaction);
            }
        }

        void OnPerilChallengeResolve(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PerilChallengeResult result)
        {
            if(ActivePerilChallenge != null)
            {
                // The transaction and the result go to the challenge, which completes the
                // transaction.
                ActivePerilChallenge.OnResolve(networkEventProcessedTransaction, result);
            }
        }

        //Called From Combat
        void OnLaunchDice(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId creatureInstanceId, Side originalSide, NetworkDiceLaunchInfo[] list)
        {
            //Not doing the rest of the network event work here because need to know the instance Ids of the dice in order to pass that to 
            //the listener. In the local case, the instance ids have already been generated.
            IMessage<Message.NetworkLaunchDice, NetworkGameEvent, SimpleTransaction, InstanceId, Side, NetworkDiceLaunchInfo[]>.Send(networkGameEvent, networkEventProcessedTransaction, creatureInstanceId, originalSide, list, LogTag.Dice);
        }

        //Called from CreatureAddRemoveDiceLaunchBaseCallback
        void OnResolveDie(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId creatureInstanceId, InstanceId dieInstanceId, bool rolled, DiceSymbol dieSymbol)
        {
            // The creature is found by its network instance id and completes the transaction
            // inside ResolveDie.
            Creature creature = CreatureManager.GetCreatureByInstanceId(creatureInstanceId);

            Log.Trace(LogTag.Network, "OnResolveDie called. Creature Network ID: {0}, Die Network ID: {1}, Symbol: {2}", creatureInstanceId, dieInstanceId, dieSymbol);
            //This will handle accepting and completing the transaction
            creature.ResolveDie(dieInstanceId, rolled, dieSymbol, networkEventProcessedTransaction);
        }

        void AbortCurrentGameFlow(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            Log.Trace(LogTag.Gameplay, "Game.AbortCurrentGameFlow: aborting transaction: {0}", ActiveGameFlowTransaction);

            // The loop runs over a copy, so it stays valid if aborting an encounter removes it
            // from the manager's list.
            List<TileEncounter> activeTileEncounterListCopy = new List<TileEncounter>(TileEncounterManager.ActiveTileEncounterList);
            foreach(TileEncounter encounter in activeTileEncounterListCopy)
            {
                encounter.AbortEncounterIfAuthority();
            }

            // The game-flow transaction is aborted after the encounters. The network transaction
            // is then completed regardless of whether any flow was active.
            if(ActiveGameFlowTransaction != null)
            {
                ActiveGameFlowTransaction.Abort();
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        public void End()
        {
            Log.Trace(LogTag.Game, "End game  {0}", TurnManager);

            // Turn handling is disabled right after the state changes, so no further turns run
            // while the result is worked out.
            State = GameState.End;

            TurnManager.Enabled = false;

            King king = CreatureManager.King;

            if (king != null)
            {
                //Find the hero that killed the king
                Creature killerCreature = king.CreatureStats.Killer;
                // The king's killer wins only if it was not defeated and did not also die in that
                // combat. The winner is the player whose hero is the killer. If that hero's rot is
                // higher than the king's, for example 5 against 3, the victory is recorded as Rot.
                if(killerCreature != null && killerCreature.LastCombatResult != CombatResult.Result.Defeat && killerCreature.LastCombatResult != CombatResult.Result.BothDead)
                {
                    GameVictoryType = VictoryType.DefeatKing;

                    foreach (Player player in Players)
                    {
                        if (player.Hero == killerCreature)
                        {
                            Winner = player;
                        }
                    }

                    if(Winner.Creature.CreatureStats.Rot > king.CreatureStats.Rot)
                    {
                        GameVictoryType = VictoryType.Rot;
                    }
                }
                else if (king.SpiritStoneKillerInstanceId != InstanceId.Invalid)
                {
                    GameVictoryType = VictoryType.BanishKing;

                    foreach (Player player in Players)
                    {
                        if (player.Hero.InstanceId == king.SpiritStoneKillerInstanceId)
                        {
                            Winner = player;
                        }
                    }
                }
                else
                {
                    // With neither case, the prestige leader wins.
                    GameVictoryType = VictoryType.Prestige;

                    Winner = PrestigeLeader;
                }
            }

            // Accolades are assigned before each player's record is told whether that player won
            // and by which victory type.
            _playerAccoladesController.ConfigurePlayerAccolades(Players);

            foreach(Player player in Players)
            {
                player.GameplayRecord.ConfigurePostGameResults(Winner == player, GameVictoryType);
            }

            IMessage<Message.End>.Send(LogTag.Game);
        }
        #endregion Static members

        ///<summary>
        ///	Messages sent to trigger events that need to be coordinated between game engines.
        ///</summary>
        public static class Message
        {
            /// <summary>
            /// The type arguments after the message class say what Send carries. Start, Continue
            /// and StartRound pass the network transaction, so a listener can accept it and finish
            /// it later.
            /// </summary>
            public class Start : IMessage<Start, SimpleTransaction>
            {
            }
            public class Continue : IMessage<Continue, SimpleTransaction>
            {
            }
            public class StartRound : IMessage<StartRound, SimpleTransaction>
            {
            }
            public class End : IMessage<End>
            {
            }
            public class EndEarly : IMessage<EndEarly>
            {
            }
            public class NewPrestigeLeader : IMessage<NewPrestigeLeader, Player>
            {
            }
            public class NetworkLaunchDice : IMessage<NetworkLaunchDice, NetworkGameEvent, SimpleTransaction, InstanceId, Side, NetworkDiceLaunchInfo[]>
            {
            }
            public class SpawnNightSpiritStone : IMessage<SpawnNightSpiritStone, Tile, SimpleTransaction>
            {
            }

            public class StartPrologue : IMessage<StartPrologue, PrologueAct>
            {
            }
            public class EndPrologue : IMessage<EndPrologue, PrologueAct>
            {
            }
        }

        /// <summary>
        /// End sets one of these values. Rot replaces DefeatKing when the winning hero has more rot
        /// than the king.
        /// </summary>
        public enum VictoryType
        {
            DefeatKing,
            BanishKing,
            Prestige,
            Rot
        }
    }
}
