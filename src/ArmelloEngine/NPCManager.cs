using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class NPCManager : ISaveGameData
    {
        [JsonProperty] public CreatureConfig BaneCreatureConfig;
        [JsonProperty] public StatsConfig BaneStatsConfig;

        [JsonProperty] public CreatureConfig KingsGuardCreatureConfig;
        [JsonProperty] public StatsConfig KingsGuardStatsConfig;

        [JsonProperty] public CreatureConfig KingCreatureConfig;
        [JsonProperty] public StatsConfig KingStatsConfig;

        [JsonProperty] public int BanesPerNight = 1;
        private int _banesSpawnedThisNight;
        // Cache off the dungeon tiles spawned on this night so we don't spawn more than one bane per dungeon
        private List<Tile> _dungeonsSpawnedOnThisNight = new List<Tile>();

        [JsonProperty] public int WorldKingsGuardCount;
        [JsonProperty] public int PalaceKingsGuardCount;

        [JsonProperty] public int KingsGuardSightRange = 2;
        [JsonProperty] public int BaneSightRange = 2;

        public List<Tile> KingsGuardWorldPatrolPath { get; private set; }
        public List<Tile> KingsGuardPalacePatrolPath { get { return _palaceTiles; } }

        private List<Tile> _dungeons;
        private List<Tile> _settlements;
        private List<Tile> _palaceTiles;
        private List<Tile> _clanCastleTiles;

        private List<Tile> _baneBlockedTiles;
        private List<Tile> _kingsGuardBlockedTiles;

        [JsonProperty]
        private int _numBanesCreated;
        [JsonProperty]
        private int _numKingGuardsCreated;

        private MapAStar _npcPathing;
        [JsonProperty]
        private int[] _randomSettlementIndices;

        private MessageRegister _messageRegister = new MessageRegister();

        public void Init()
        {
            _npcPathing = new MapAStar();

            _messageRegister.Add<TurnManager.Message.NightPhaseStart>(OnNightStart);
            _messageRegister.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(OnTurnTakerEndTurn);

            NetworkGameEvent<NetworkGameEvents.SpawnBane, InstanceId, Pos, bool, InstanceId>.RegisterCallback(OnSpawnBane);
            NetworkGameEvent<NetworkGameEvents.SpawnKing, InstanceId, Pos>.RegisterCallback(OnSpawnKing);
            NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.RegisterCallback(OnSpawnKingsGuard);
            NetworkGameEvent<NetworkGameEvents.BeginMartialLaw, InstanceId, int>.RegisterCallback(OnBeginMartialLaw);
            NetworkGameEvent<NetworkGameEvents.BeginNightManeuvers>.RegisterCallback(OnBeginNightManeuvers);
            NetworkGameEvent<NetworkGameEvents.EndNightManeuvers>.RegisterCallback(OnEndNightManeuvers);
            NetworkGameEvent<NetworkGameEvents.KingPlayPeril, InstanceId, Pos, InstanceId>.RegisterCallback(OnKingPlayPeril);
            NetworkGameEvent<NetworkGameEvents.KingPlayCardOnCreature, InstanceId, InstanceId, PrecalculatedEffectResult>.RegisterCallback(OnKingPlayCardOnCreature);
            NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardAsPeril, GameDatabaseAssetId, InstanceId, Pos, InstanceId>.RegisterCallback(OnKingPlayTemporaryCardAsPeril);
            NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardOnCreature, GameDatabaseAssetId, InstanceId, InstanceId, PrecalculatedEffectResult>.RegisterCallback(OnKingPlayTemporaryCardOnCreature);
            NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardOnTile, GameDatabaseAssetId, InstanceId, Pos>.RegisterCallback(OnKingPlayTemporaryCardOnTile);
            NetworkGameEvent<NetworkGameEvents.KingShufflePlayerHands, PlayerId[], PlayerId[]>.RegisterCallback(OnKingShufflePlayerHands);
        }

        public List<Tile> CalculateNPCPath(NPC npc, Tile startTile, Tile targetTile, Func<Tile, bool> tileValidator)
        {
            return _npcPathing.GetPath(startTile, targetTile, GetBlockedTiles(npc), npc.CreatureStats, tileValidator);
        }

        private void OnNightStart()
        {
            _banesSpawnedThisNight = 0;
            _dungeonsSpawnedOnThisNight = new List<Tile>();
        }


        private void OnTurnTakerEndTurn(ITurnTaker turnTaker)
        {
            // Spawn up to the allowed number of banes per night, each time the next in turn is not a bane.
            if (Game.Instance.IsAuthority &&
                Game.Instance.TurnManager.CurrentPhase == PhaseType.Night &&
                _banesSpawnedThisNight < BanesPerNight)
            {
                // Spawns only after a King or Bane turn whose next turn taker is not a Bane. This
                // stops banes being added while a run of bane turns is still in progress.
                if (turnTaker is King || turnTaker is Bane)
                {
                    if (!(Game.Instance.TurnManager.GetNextInTurnList() is Bane))
                    {
                        SpawnNightBaneOnRandomDungeon();
                    }
                }
            }
        }

        public void SpawnNightBaneOnRandomDungeon()
        {
            List<Tile> validDungeonTiles = new List<Tile>();
            for (int i = 0; i < _dungeons.Count; i++)
            {
                Tile tile = _dungeons[i];
                // A dungeon is a candidate if it had no bane this night and is either empty or
                // holds a hero.
                if (_dungeonsSpawnedOnThisNight.Contains(tile) == false
                    && (tile.IsOccupied() == false || tile.IsOccupiedByHero()))
                {
                    validDungeonTiles.Add(tile);
                }
            }

            // Counted even when no dungeon is free, so a night with every dungeon blocked still
            // uses up its bane quota and does not retry on every turn end.
            _banesSpawnedThisNight++;

            if (validDungeonTiles.Count > 0)
            {
                Log.Trace(LogTag.AI, "Create Bane");

                // Get a random dungeon tile that has not yet had a bane spawn on it this night
                int randomIndex = Game.Instance.GameplayRandom.Next(validDungeonTiles.Count);
                Tile randomDungeonTile = validDungeonTiles[randomIndex];

                _dungeonsSpawnedOnThisNight.Add(randomDungeonTile);

                // Send the new spawned bane to the other clients
                NetworkGameEvent<NetworkGameEvents.SpawnBane, InstanceId, Pos, bool, InstanceId>
                    .SendAsAuthority(Game.Instance.GenerateInstanceId(), randomDungeonTile.MapPos, false, InstanceId.Invalid);
            }
        }

        public void Reset()
        {
            _messageRegister.Clear();
        }

        private List<Tile> GetBlockedTiles(NPC npc)
        {
            if (npc is Bane)
            {
                return _baneBlockedTiles;
            }
            else if (npc is KingsGuard)
            {
                return _kingsGuardBlockedTiles;
            }

            // Other NPC kinds get a new empty list each call, so changes to it are never kept.
            return new List<Tile>();
        }

        public bool IsBlockedTile(NPC npc, Tile tile) {
            return GetBlockedTiles(npc).Contains(tile);
        }

        public void Setup()
        {
            BaneCreatureConfig = new CreatureConfig(Game.Instance.Config.BaneCreatureConfig);
            BaneStatsConfig = new StatsConfig(Game.Instance.Config.BaneStatsConfig);

            KingsGuardCreatureConfig = new CreatureConfig(Game.Instance.Config.KingsGuardCreatureConfig);
            KingsGuardStatsConfig = new StatsConfig(Game.Instance.Config.KingsGuardStatsConfig);

            KingCreatureConfig = new CreatureConfig(Game.Instance.Config.KingCreatureConfig);
            KingStatsConfig = new StatsConfig(Game.Instance.Config.KingStatsConfig);
        }

        public void CalculateInfoFromTileManager()
        {
            TileManager tileManager = Game.Instance.TileManager;

            _dungeons = new List<Tile>(tileManager.TilesByType[TileType.Dungeon]);
            _settlements = new List<Tile>(tileManager.TilesByType[TileType.Settlement]);
            _palaceTiles = new List<Tile>(tileManager.GetPalaceTiles(false));
            _clanCastleTiles = tileManager.TilesByCategory[TileCategory.ClanCastle];

            // Banes path around both palace and clan castle tiles. Kings guards only avoid clan
            // castles, so they can enter the palace.
            _baneBlockedTiles = new List<Tile>(_palaceTiles);
            _baneBlockedTiles.AddRange(_clanCastleTiles);

            _kingsGuardBlockedTiles = new List<Tile>(_clanCastleTiles);

            // Identity order 0..n-1. It is shuffled later and saved with the game.
            int numSettlementTiles = _settlements.Count;
            _randomSettlementIndices = new int[numSettlementTiles];
            for (int i = 0; i < numSettlementTiles; i++)
            {
                _randomSettlementIndices[i] = i;
            }

            // Sort the settlement tiles in clockwise order and palace tiles 
            MapManager mapManager = Game.Instance.MapManager;
            // The order here sets the world patrol direction. The world path and the settlement
            // indices sent in spawn events depend on it, so it must match on every client.
            _settlements.Sort((Tile t1, Tile t2) =>
            {
                return mapManager.CompareClockwise(t1.MapPos, t2.MapPos);
            });

            _palaceTiles.Sort((Tile t1, Tile t2) =>
            {
                return mapManager.CompareAntiClockwise(t1.MapPos, t2.MapPos);
            });

            // Calculate the kings guard's world path
            CalculateKingsGuardWorldPath();
        }

        private void OnSpawnBane(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId, Pos spawnPos, bool spawnOffTurn, InstanceId controllingTileEncounterInstanceId)
        {
            Bane bane = SpawnBane(instanceId, spawnPos);

            if (spawnOffTurn && Game.Instance.IsAuthority)
            {
                NetworkGameEvent<NetworkGameEvents.StartTileEncounterSpawnOffTurn, InstanceId, InstanceId, InstanceId>
                    .SendAsAuthority(Game.Instance.GenerateInstanceId(), bane.InstanceId, controllingTileEncounterInstanceId);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        public Bane SpawnBane(InstanceId instanceId, Pos mapPos)
        {
            Log.Trace(LogTag.AI, "Creating Bane at {0}", mapPos);
            _numBanesCreated++;

            Bane bane = new Bane(BaneCreatureConfig, instanceId, BaneStatsConfig, mapPos, _numBanesCreated, BaneSightRange);
            bane.Setup();

            Game.Instance.CreatureManager.AddNPC(bane);

            return bane;
        }

        public void SpawnKing()
        {
            NetworkGameEvent<NetworkGameEvents.SpawnKing, InstanceId, Pos>
                .SendAsAuthority(Game.Instance.GenerateInstanceId(), King.KingPos);
        }

        private void OnSpawnKing(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId, Pos spawnPos)
        {
            Log.Trace(LogTag.AI, "Creating King at {0}", spawnPos);

            PhaseType[] activePhases = new PhaseType[] { PhaseType.Day, PhaseType.Night };
            if (Game.Instance.GameMode == GameMode.Prologue)
            {
                activePhases = Game.Instance.PrologueConfig.KingInitialActivePhases;
            }

            King king = new King(KingCreatureConfig, instanceId, KingStatsConfig, spawnPos, activePhases, Game.Instance.Config.KingMaxTier, Game.Instance.Config.KingRotPerTier, Game.Instance.Config.BountyGold, Game.Instance.Config.BountyPrestige);
            king.Setup();

            if (Game.Instance.GameMode == GameMode.Prologue)
            {
                king.CreatureStats.InitializeStat(CreatureStatsType.Rot, Game.Instance.PrologueConfig.KingStartingRot);
                king.Declaring = Game.Instance.PrologueConfig.KingDeclaring;
            }
            else
            {
                king.Declaring = true;
            }

            Game.Instance.CreatureManager.AddNPC(king);

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        public void SpawnInitialKingsGuards()
        {
            int worldPathCount = KingsGuardWorldPatrolPath.Count;
            int settlementCount = _settlements.Count;

            // Spawn kings guard out at world
            if (WorldKingsGuardCount > 0)
            {
                // Integer division spreads the guards evenly across the settlements. Example: 7
                // settlements and 3 guards give 2 settlements apart, starting at a random one. If
                // there are fewer settlements than guards, this is 0 and every guard gets the same
                // segment.
                int tilesPerKingsGuard = settlementCount / WorldKingsGuardCount;

                int startSettlementIndex = Game.Instance.GameplayRandom.Next(0, settlementCount);
                for (int i = 0; i < WorldKingsGuardCount; ++i)
                {
                    // The next settlement clockwise marks the end of the guard's segment.
                    int guardStartSettlementIndex = (startSettlementIndex + i * tilesPerKingsGuard) % settlementCount;
                    int guardEndSettlementIndex = (guardStartSettlementIndex + 1) % settlementCount;

                    Tile startTile = _settlements[guardStartSettlementIndex];
                    Tile endTile = _settlements[guardEndSettlementIndex];

                    // The asserts need every settlement to be on the world path.
                    // CalculateKingsGuardWorldPath builds the path from settlement-to-settlement
                    // paths, so this holds whenever there are at least two settlements.
                    int startIndex = KingsGuardWorldPatrolPath.IndexOf(startTile);
                    Log.Assert(startIndex >= 0);

                    int endIndex = KingsGuardWorldPatrolPath.IndexOf(endTile);
                    Log.Assert(endIndex >= 0);

                    // The world path is a closed loop, so an end settlement that sits before the
                    // start in list order lies past the wrap point. Without this the midpoint
                    // would fall on the wrong side of the loop.
                    if (endIndex < startIndex)
                    {
                        endIndex += worldPathCount;
                    }

                    // Midpoint of the path segment between two neighbouring settlements, taken
                    // after unwrapping endIndex past the end of the loop. Example: with a world
                    // path of 40 tiles, start 36 and end 4 give end 44, so the spawn index is (36
                    // + 8/2) % 40 = 0.
                    int spawnIndex = (startIndex + (endIndex - startIndex) / 2) % worldPathCount;
                    int nextPatrolIndex = (spawnIndex + 1) % worldPathCount;

                    NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>
                        .SendAsAuthority(Game.Instance.GenerateInstanceId(), KingsGuardWorldPatrolPath[spawnIndex].MapPos, PatrolType.World, nextPatrolIndex, false);
                }
            }

            // Spawn kings guard at palace
            for (int i = 0; i < PalaceKingsGuardCount; ++i)
            {
                SpawnPalaceKingsGuard();
            }
        }

        public void SpawnKingsGuards()
        {   
            List<KingsGuard> kingsGuardCreatures = Game.Instance.KingsGuards;

            // Split up the world kings guards and palace kings guards
            List<KingsGuard> worldKingsGuardCreatures = new List<KingsGuard>();
            List<KingsGuard> palaceKingsGuardCreatures = new List<KingsGuard>();
            for (int i = 0; i < kingsGuardCreatures.Count; i++)
            {
                KingsGuard kingsGuard = kingsGuardCreatures[i];
                if (kingsGuard.PatrolType == PatrolType.Palace)
                {
                    palaceKingsGuardCreatures.Add(kingsGuard);
                }

                if (kingsGuard.PatrolType == PatrolType.World)
                {
                    worldKingsGuardCreatures.Add(kingsGuard);
                }
            }

            // Spawn missing palace kings guard
            if (PalaceKingsGuardCount != palaceKingsGuardCreatures.Count)
            {
                // Can be negative if there are extra palace guards. The loop below then runs zero
                // times.
                int numKingsGuardNeeded = PalaceKingsGuardCount - palaceKingsGuardCreatures.Count;

                for (int i = 0; i < numKingsGuardNeeded; ++i)
                {
                    SpawnPalaceKingsGuard();
                }
            }

            // Spawn missing world kings guard
            if (worldKingsGuardCreatures.Count != WorldKingsGuardCount)
            {
                // Calculate the number of kings guards needed
                int numWorldKingsGuardNeeded = WorldKingsGuardCount - worldKingsGuardCreatures.Count;

                // A negative value means there are more world guards than configured. None are
                // removed here.
                if (numWorldKingsGuardNeeded > 0)
                {
                    // Get the valid palace tiles
                    List<Tile> emptyPalaceTilesAtSetup = new List<Tile>();
                    for (int i = 0; i < _palaceTiles.Count; i++)
                    {
                        Tile palaceTile = _palaceTiles[i];
                        if (!palaceTile.IsOccupied())
                        {
                            emptyPalaceTilesAtSetup.Add(palaceTile);
                        }
                    }

                    // Shuffle the palace tiles
                    emptyPalaceTilesAtSetup.Shuffle(Game.Instance.GameplayRandom);

                    // We can't spawn more kings guards than there are empty palace tiles
                    numWorldKingsGuardNeeded = Mathf.Min(numWorldKingsGuardNeeded, emptyPalaceTilesAtSetup.Count);
                    if (numWorldKingsGuardNeeded == 0)
                    {
                        return;
                    }

                    int numSettlementTiles = _settlements.Count;

                    // Cache this off (don't create a new one for each assessment)
                    CreatureStats dummyStats = new CreatureStats(KingsGuardStatsConfig);

                    // Create a path from each emptyPalaceTileFromKey to each settlementTile
                    Dictionary<Tile, Dictionary<Tile, int>> pathPerPalaceTileLength = new Dictionary<Tile, Dictionary<Tile, int>>(emptyPalaceTilesAtSetup.Count);
                    for (int i = 0; i < emptyPalaceTilesAtSetup.Count; ++i)
                    {
                        Tile emptyPalaceTileFromKey = emptyPalaceTilesAtSetup[i];
                        Dictionary<Tile, int> pathLengthPerSettlement = new Dictionary<Tile, int>(numSettlementTiles);
                        for (int j = 0; j < numSettlementTiles; ++j)
                        {
                            Tile settlementTile = _settlements[j];

                            // AP cost from each empty palace tile to each settlement, with palace
                            // tiles passed as the tiles to exit. These costs are the budget used
                            // in the backward walk below.
                            int apCost = _npcPathing.GetApCost(emptyPalaceTileFromKey, settlementTile, _palaceTiles, dummyStats);
                            pathLengthPerSettlement.Add(settlementTile, apCost);
                        }

                        pathPerPalaceTileLength.Add(emptyPalaceTileFromKey, pathLengthPerSettlement);
                    }
                    
                    if (worldKingsGuardCreatures.Count == 0)
                    {
                        // Get all the palace tiles and try to find the nearest settlement
                        for (int i = 0; i < numWorldKingsGuardNeeded; ++i)
                        {
                            Tile startTile = emptyPalaceTilesAtSetup[i];
                            // Find the nearest settlement tile we can try spawn the kings guard on :)
                            // First - Get the closest starting tile to each settlement
                            Dictionary<Tile, int>.ValueCollection pathLengths = pathPerPalaceTileLength[startTile].Values;
                            int closestSettlementIndex = -1;
                            // int.MaxValue is the starting value, so any reachable cost is
                            // smaller. If there are no settlements, the index stays -1 and the
                            // assert fails.
                            int shortestPath = int.MaxValue;
                            
                            // First check - Can we even reach the settlement from where we are? Find the closest one and start there
                            int index = 0;
                            // The index counts dictionary values in enumeration order. It is then
                            // sent as the patrol index, so it is assumed to match the order
                            // settlements were added in, which was _settlements order.
                            foreach (int length in pathLengths)
                            {
                                if (length < shortestPath)
                                {
                                    shortestPath = length;
                                    closestSettlementIndex = index;
                                }

                                ++index;
                            }

                            Log.Assert(closestSettlementIndex >= 0);

                            // Spawn the kings guard at the closest settlement we can reach
                            NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>
                                .SendAsAuthority(Game.Instance.GenerateInstanceId(), startTile.MapPos, PatrolType.World, closestSettlementIndex, false);
                        }
                    }
                    else
                    {
                        // Try to find the largest gap between kings guards so spawn a new guard into the largest gap:
                        // Cache off the Map Controller so we can retrieve the map controller once outside of the two for loops below
                        MapController mapController = MonoBehaviourSingleton<MapController>.Instance;

                        // Shuffle the settlements so the kings guard will move in a different direction each night
                        _randomSettlementIndices.Shuffle(Game.Instance.GameplayRandom);

                        // Loop for the amount of kings guard we need to spawn
                        for (int i = 0; i < numWorldKingsGuardNeeded; ++i)
                        {
                            // Loop through all the currently spawned kings guard and see if there is a gap from that kings guard to another
                            int largestGapIndex = -1;
                            float largestDistance = float.MinValue;
                            Tile largestGapTile = null;

                            for (int j = 0; j < worldKingsGuardCreatures.Count; ++j)
                            {
                                // Cache off the kings guard to a variable that was initialized if we are not on the first iteration (there is no largest gap yet)
                                KingsGuard kingsGuard = worldKingsGuardCreatures[j];

                                // Find the distance from the current kings guard to every other kings guard and keep track of the largest gap
                                float smallestDistance = float.MaxValue;
                                int smallestDistanceFromSettlementIndex = -1;
                                Tile smallestDistanceStartingTile = null;

                                // Wrap all the palace tiles up into a collection with their initial settlement tile to make sure they have a path to this given settlement
                                foreach (var keyValue in pathPerPalaceTileLength)
                                {
                                    Tile emptyPalaceTileFromKey = keyValue.Key;
                                    Dictionary<Tile, int> settlementPathLengths = keyValue.Value;

                                    // Search all settlements for one that is on the closest patrol path to the kings guard but not directly on it
                                    for (int k = 0; k < numSettlementTiles; ++k)
                                    {
                                        // Index for clockwise settlement cached off must have been created in the shuffling process
                                        int shuffleSettlementIndex = _randomSettlementIndices[k];

                                        Tile settlement = _settlements[shuffleSettlementIndex];
                                        int pathLengthFromSettlementTileToStartingTile;

                                        // Try to get the path length from the settlement we are checking to the kings guard we already have :D
                                        if (settlementPathLengths.TryGetValue(settlement, out pathLengthFromSettlementTileToStartingTile))
                                        {
                                            // Get the index of the next tile the kings guard will start walking on in its world patrol path
                                            int kingsGuardNextPatrolIndex = FindNextIndexOfNextSettlementInWorldPatrolPath(kingsGuard.NextPatrolTileIndex);

                                            // Cache off the reference for walking
                                            Tile walkTile = kingsGuard.GetTile();


                                            // Walk backwards (HA HA HA) to find where the path ends up using this settlement to our closest dungeon
                                            // Assume that in reverse order the kings guard will get into
                                            // while loop
                                            while (pathLengthFromSettlementTileToStartingTile > 0)
                                            {
                                                Tile patrolTile = KingsGuardWorldPatrolPath[kingsGuardNextPatrolIndex];

                                                // Make a path to the next path tile
                                                List<Tile> tileList = _npcPathing.GetPath(walkTile, patrolTile, _palaceTiles, kingsGuard.CreatureStats);

                                                // Walk backwards through the tiles and decrement the path length left by the cost of each tile the kings guard will walk until
                                                // we reach the end of our current patrol path
                                                for (int l = 0, listCount = tileList.Count; l < listCount && pathLengthFromSettlementTileToStartingTile > 0; ++l)
                                                {
                                                    // Get the new tile the kings guard will be on after the given number of steps
                                                    Tile backStepTile = tileList[l];

                                                    // Decrement our remaining path from the step
                                                    pathLengthFromSettlementTileToStartingTile -= backStepTile.GetMovementCost(kingsGuard.CreatureStats);
                                                    // A step that costs more than the remaining AP still
                                                    // lowers the count but does not move walkTile, so
                                                    // the loop stops on the last tile that could be
                                                    // afforded.
                                                    if (pathLengthFromSettlementTileToStartingTile >= 0)
                                                    {
                                                        // We are within the range of AP this kings guard has, update the walk tile so it is the one we started on when we reach the while condition
                                                        walkTile = backStepTile;
                                                    }
                                                }

                                                // Keep track of the patrol path as well
                                                kingsGuardNextPatrolIndex = (kingsGuardNextPatrolIndex + 1) % KingsGuardWorldPatrolPath.Count;
                                            }

                                            // Get world pos from both tiles and keep track of the smallest distance outside the for loops below
                                            Vector3 walkTileWorldPos = mapController.GetWorldPos(walkTile.MapPos);
                                            Vector3 settlementWorldPos = mapController.GetWorldPos(settlement.MapPos);
                                            // Get the dist (don't need it exact, sqr will do)
                                            float distance = (settlementWorldPos - walkTileWorldPos).sqrMagnitude;

                                            if (distance < smallestDistance)
                                            {
                                                smallestDistanceFromSettlementIndex = shuffleSettlementIndex;
                                                smallestDistance = distance;
                                                smallestDistanceStartingTile = emptyPalaceTileFromKey;
                                            }
                                        }
                                    }
                                }

                                // Compare the smallest distance found across all settlements after walking back to our origin kings guard with the largest gap we've found so far
                                if (smallestDistance > largestDistance)
                                {
                                    // Update all the loop tracking variables so we have a gap to fill on the next set of loops :D
                                    largestGapIndex = smallestDistanceFromSettlementIndex;
                                    largestDistance = smallestDistance;
                                    largestGapTile = smallestDistanceStartingTile;
                                }
                            }

                            // Send the largest gap fixer to the network with a command
                            if (largestGapIndex >= 0 && largestGapTile != null)
                            {
                                NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>
                                    .SendAsAuthority(Game.Instance.GenerateInstanceId(), largestGapTile.MapPos, PatrolType.World, largestGapIndex, false);

                                // There is no longer a path to this tile that we can use, remove this tile from pathPerPalaceTileLength
                                pathPerPalaceTileLength.Remove(largestGapTile);

                                // Remove the settlement from every remaining tile's settlement path-length dictionary
                                Tile largestGapSettlement = _settlements[largestGapIndex];
                                foreach (var keyValue in pathPerPalaceTileLength)
                                {
                                    Dictionary<Tile, int> settlementPathLengths = keyValue.Value;
                                    settlementPathLengths.Remove(largestGapSettlement);
                                }
                            }
                            else
                            {
                                // The start tile is null, we can't spawn kings guards anymore this night
                                break;
                            }
                        }
                    } // End else if we have kings guard creatures
                } // End if numWorldKingsGuardNeeded > 0
            }
        } // End SpawnKingsGuards()

        /// <summary>
        /// Scans forward one full loop from the given index for the first settlement tile. Returns
        /// 0 if the path holds none.
        /// </summary>
        private int FindNextIndexOfNextSettlementInWorldPatrolPath(int nextPatrolTileIndex)
        {
            for (int i = nextPatrolTileIndex; i < nextPatrolTileIndex + KingsGuardWorldPatrolPath.Count; ++i)
            {
                int modI = i % KingsGuardWorldPatrolPath.Count;
                Tile tile = KingsGuardWorldPatrolPath[modI];
                if (tile.Type == TileType.Settlement)
                {
                    return modI;
                }
            }
            return 0;
        }

        private void OnSpawnKingsGuard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId instanceId, Pos spawnPos, PatrolType patrolType, int nextPatrolTileIndex, bool lowBody)
        {
            Log.Trace(LogTag.AI, "Creating Kings guard at {0}", spawnPos);
            _numKingGuardsCreated++;

            PhaseType[] activePhases = new PhaseType[] { PhaseType.Day };
            if (Game.Instance.GameMode == GameMode.Prologue)
            {
                activePhases = Game.Instance.PrologueConfig.KingsGuardInitialActivePhases;
            }

            KingsGuard kingsGuard = new KingsGuard(KingsGuardCreatureConfig, instanceId, KingsGuardStatsConfig, spawnPos, _numKingGuardsCreated, KingsGuardSightRange, patrolType, nextPatrolTileIndex, activePhases);
            kingsGuard.Setup();

            // A low-body guard starts with 1 health.
            if (lowBody)
            {
                kingsGuard.CreatureStats.InitializeStat(CreatureStatsType.Health, 1);
            }

            Game.Instance.CreatureManager.AddNPC(kingsGuard);

            kingsGuard.Spawned = true;

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnBeginMartialLaw(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId kingsGuardInstanceId, int settlementIndex)
        {
            KingsGuard kingsGuard = Game.Instance.GetCreatureByInstanceId(kingsGuardInstanceId) as KingsGuard;
            Log.Assert(kingsGuard != null, "Kings Guard not found with instanceId {0} when attempting to begin Martial Law", kingsGuardInstanceId);

            kingsGuard.BeginMartialLaw(settlementIndex);

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnBeginNightManeuvers(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            List<KingsGuard> kingsGuardCreatures = Game.Instance.KingsGuards;
            for (int i = 0; i < kingsGuardCreatures.Count; ++i)
            {
                KingsGuard kingsGuard = kingsGuardCreatures[i];
                kingsGuard.SetNightManeuversActive(true);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnEndNightManeuvers(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            List<KingsGuard> kingsGuardCreatures = Game.Instance.KingsGuards;
            for (int i = 0; i < kingsGuardCreatures.Count; ++i)
            {
                KingsGuard kingsGuard = kingsGuardCreatures[i];
                kingsGuard.SetNightManeuversActive(false);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnKingPlayPeril(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId cardInstanceId, Pos perilPos, InstanceId perilInstanceId)
        {
            Tile targetTile = Game.Instance.TileManager.GetTile(perilPos);

            // Take card as client will just take the card if we are not the authority, we drew the card as well
            Card card = Game.Instance.DeckManager.TakeDrawnCardAsClient(cardInstanceId);

            if (Game.Instance.IsAuthority)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    Game.Instance.King.ProcessPlayCardComplete();
                });
            }

            // Without the card, no peril is added, but the event is still accepted below so the
            // sequence does not stall.
            if (card != null)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    targetTile.AddPeril(card, Game.Instance.King, perilInstanceId);
                });

                Player.Message.PlayCardAsPeril.Send(Game.Instance.King, card, targetTile, networkEventProcessedTransaction, LogTag.Player);
            }
            else
            {
                Log.Error("NetworkGameSequenceManager.OnKingPlayPeril - card is null!");
            }

            // Message handlers may have accepted the transaction already. Otherwise it is closed
            // here so the event finishes.
            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnKingPlayCardOnCreature(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId cardInstanceId, InstanceId targetCreatureId, PrecalculatedEffectResult precalculatedResult)
        {
            Card card = Game.Instance.DeckManager.TakeDrawnCardAsClient(cardInstanceId);
            Creature targetCreature = Game.Instance.GetCreatureByInstanceId(targetCreatureId);

            // We should have generated this card in the local client so look for its card with the instance id!
            if (card == null)
            {
                card = Game.Instance.DeckManager.GetCardByInstanceId(cardInstanceId);
            }

            if (Game.Instance.IsAuthority)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    Game.Instance.King.ProcessPlayCardComplete();
                });
            }

            // This can occur if a hero teleports to the kings tile at the same time as the king, then the flip card has nothing to play on!
            if (targetCreature != null && card != null)
            {
                // Double set to false, if the card was taken as client, this is already false
                // If not a client, the card was not added to hand yet and we must set this to false so the player plays from their hand and not the last drawn card
                card.ReservedForNetworkEvent = false;

                // We need to "double check" whether or not this card was an instant and targeted this creature as this
                // pertains to whether or not we play the card or just accept and complete right away
                PlaceCardValidator validator = new PlaceCardValidator.Builder().Build(playerControlCheck: false);
                Dictionary<string, object> context = PlaceCardValidator.MakeContext(Game.Instance.King, card);
                ValidationCode code = validator.Validate(targetCreature.MapPos, context);
                // An invalid target is only logged. The card is still played so all clients stay
                // in step.
                if (code != ValidationCode.IsValid)
                {
                    Log.Warn("Warning - GameEventType.PlayerPlayCardOnPlayerSuccess - playing card {0} as instant to creature {1} that has canPlay == false because validation code == {2}", card, targetCreature, code);
                }

                // Accept the network event :D
                networkEventProcessedTransaction.Accept();

                SimpleTransaction<CardEffectResult> effectResultTransaction = SimpleTransaction<CardEffectResult>.Create(
                    (CardEffectResult effect) =>
                    {
                        // Complete the network event on this struggling player
                        networkEventProcessedTransaction.Complete();
                    });

                SimpleTransaction playCardOnCreatureTransaction = SimpleTransaction.Create(() =>
                {
                    targetCreature.TakeCardEffect(card, Game.Instance.King, null, precalculatedResult, effectResultTransaction);
                });

                // Tell the king and dragon to play a card on this player :D
                Player.Message.PlayCardOnCreature.Send(Game.Instance.King, card, targetCreature, playCardOnCreatureTransaction, LogTag.Player);

                // If we did not accept the play card on creature transaction, accept and complete it :D
                if (!playCardOnCreatureTransaction.Accepted)
                {
                    playCardOnCreatureTransaction.AcceptAndComplete();
                }
            }
            else
            {
                Log.Error("NetworkGameSequenceManager.OnKingPlayCardOnCreature - card or targetCreature is null! This is due to a mismatch between clients");
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnKingPlayTemporaryCardAsPeril(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, GameDatabaseAssetId cardAssetId, InstanceId cardInstanceId, Pos perilPos, InstanceId perilInstanceId)
        {
            Tile targetTile = Game.Instance.TileManager.GetTile(perilPos);

            if (Game.Instance.IsAuthority)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    Game.Instance.King.ProcessPlayCardComplete();
                });
            }

            if (targetTile != null)
            {
                if (cardAssetId != GameDatabaseAssetId.Invalid)
                {
                    Card card = Game.Instance.DeckManager.CreateTemporaryCard(cardAssetId, cardInstanceId);

                    // Double check whether or not we want to play this card as a peril or somehow as an instant to a player on this tile
                    // We need to "double check" whether or not this card was an instant and targeted this creature as this
                    // pertains to whether or not we play the card or just accept and complete right away
                    PlaceCardValidator validator = new PlaceCardValidator.Builder().Build(playerControlCheck: false);
                    Dictionary<string, object> context = PlaceCardValidator.MakeContext(Game.Instance.King, card);
                    ValidationCode code = validator.Validate(perilPos, context);

                    bool canPlayAsPeril = false;

                    // If valid code, check that the card is not meant for a creature on the tile
                    if (code == ValidationCode.IsValid)
                    {
                        // Off chance that kings tile will have the card register if you try to play it as both a tile and you could still play it on a creature tile
                        Creature creature = targetTile.GetCreature();
                        if (creature == null || !ValidationDelegates.CanBePlayedOnCreature(context, creature))
                        {
                            // The card can only be placed as a peril if there is no peril on the tile already
                            if (!Game.Instance.TileManager.HasPeril(perilPos))
                            {
                                canPlayAsPeril = true;
                            }
                        }
                    }

                    // Also only logged. The peril is added regardless.
                    if (!canPlayAsPeril)
                    {
                        Log.Warn("Warning - GameEventType.KingPlayTemporaryCardAsPeril - playing card {0} as peril to tile {1} that has canPlay == false because validation code == {2}", card, targetTile, code);
                    }

                    // No need to protect the transaction because this function complete data will have been sent to all
                    networkEventProcessedTransaction.InsertCompleteAction(() =>
                    {
                        targetTile.AddPeril(card, Game.Instance.King, perilInstanceId);
                    });

                    Player.Message.PlayCardAsPeril.Send(Game.Instance.King, card, targetTile, networkEventProcessedTransaction, LogTag.Player);
                }
            }            

            // Regardless of just sending the networkEventProcessedTransaction to the player,
            // always accept the transaction, because if the player does not accept it (for
            // this example, the transaction is now completed client-side), we'll want to
            // accept and complete it because we won't have to wait for client response
            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnKingPlayTemporaryCardOnCreature(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, GameDatabaseAssetId cardAssetId, InstanceId cardInstanceId, InstanceId targetInstanceId, PrecalculatedEffectResult precalculatedResult)
        {
            Creature targetCreature = Game.Instance.GetCreatureByInstanceId(targetInstanceId);

            if (Game.Instance.IsAuthority)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    Game.Instance.King.ProcessPlayCardComplete();
                });
            }

            if (targetCreature != null)
            {
                if (cardAssetId != GameDatabaseAssetId.Invalid)
                {
                    Card card = Game.Instance.DeckManager.CreateTemporaryCard(cardAssetId, cardInstanceId);

                    // We need to "double check" whether or not this card was an instant and targeted this creature as this
                    // pertains to whether or not we play the card or just accept and complete right away
                    PlaceCardValidator validator = new PlaceCardValidator.Builder().Build(playerControlCheck: false);
                    Dictionary<string, object> context = PlaceCardValidator.MakeContext(Game.Instance.King, card);
                    ValidationCode code = validator.Validate(targetCreature.MapPos, context);

                    bool canPlay = false;

                    // This card was able to be played as an instant on the creature, if we don't do the check and we don't check this, you will be able to play
                    // these cards with no effect onto creatures that can't consume them, we must check to see if they can be played, but also, if the creature can't
                    // consume it, why are we drawing it in the first place....
                    ITurnTaker turnTaker = targetCreature.GetTurnTaker();
                    // The validation result counts only while the target's turn taker is in the
                    // Play state.
                    if (turnTaker.TurnState == TurnState.Play)
                    {
                        canPlay = code == ValidationCode.IsValid;
                    }

                    if (!canPlay)
                    {
                        Log.Warn("Warning - GameEventType.KingPlayTemporaryCardOnCreature - playing card {0} as instant to creature {1} that has canPlay == false because validation code == {2}", card, targetCreature, code);
                    }

                    // Accept the network event, this is only receive by 1 owner of the card, so the king for all clients and the player being targeted,
                    // only one person will accept said transaction, we do still have to wait for the play card on creature transaction to socket up
                    // the effect result and play the TE to all players, so, we only accept this event now on the player and not complete it until after
                    // we receive the effect result in the effectResultTransaction
                    networkEventProcessedTransaction.Accept();

                    SimpleTransaction<CardEffectResult> effectResultTransaction = SimpleTransaction<CardEffectResult>.Create(
                        (CardEffectResult result) =>
                    {
                        networkEventProcessedTransaction.Complete();
                    });

                    SimpleTransaction playCardOnCreatureTransaction = SimpleTransaction.Create(() =>
                    {
                        targetCreature.TakeCardEffect(card, Game.Instance.King, null, precalculatedResult, effectResultTransaction);
                    });

                    // Tell the king and dragon to play a card on this player :D
                    Player.Message.PlayCardOnCreature.Send(Game.Instance.King, card, targetCreature, playCardOnCreatureTransaction, LogTag.Player);

                    // If we did not accept the play card on creature transaction, accept and complete it :D
                    if (!playCardOnCreatureTransaction.Accepted)
                    {
                        playCardOnCreatureTransaction.AcceptAndComplete();
                    }
                }
            }

            // Regardless of just sending the networkEventProcessedTransaction to the player,
            // always accept the transaction, because if the player does not accept it (for
            // this example, the transaction is now completed client-side), we'll want to
            // accept and complete it because we won't have to wait for client response
            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        // Play a card (usually an instant card) not in the decks at all onto a selected tile(implicitly accepted)
        private void OnKingPlayTemporaryCardOnTile(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, GameDatabaseAssetId cardAssetId, InstanceId cardInstanceId, Pos tilePos)
        {
            Tile targetTile = Game.Instance.TileManager.GetTile(tilePos);

            if (Game.Instance.IsAuthority)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    Game.Instance.King.ProcessPlayCardComplete();
                });
            }

            if (cardAssetId != GameDatabaseAssetId.Invalid)
            {
                Card card = Game.Instance.DeckManager.CreateTemporaryCard(cardAssetId, cardInstanceId);

                // No need to protect the transaction because this function complete data will have been sent to all
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    // The tile effect runs after the transaction completes, once listeners have
                    // shown the play.
                    targetTile.TileCardEffects.ApplyEffect(card, Game.Instance.King, null, new PrecalculatedEffectResult());
                });

                Player.Message.PlayCardOnTile.Send(Game.Instance.King, card, targetTile, networkEventProcessedTransaction, LogTag.Player);
            }

            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnKingShufflePlayerHands(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId[] originalOrder, PlayerId[] shuffledOrder)
        {
            Game.Instance.King.OnShufflePlayerHands(originalOrder, shuffledOrder);
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        // Settlement Portions
        private void CalculateKingsGuardWorldPath()
        {
            // Cache this off (don't create a new one for each assessment)
            CreatureStats dummyStats = new CreatureStats(KingsGuardStatsConfig);

            int numSettlementTiles = _settlements.Count;
            KingsGuardWorldPatrolPath = new List<Tile>();

            // With no settlements the path stays empty. Code that takes modulo by its count then
            // divides by zero.
            if (numSettlementTiles > 1)
            {
                for (int i = 0; i < numSettlementTiles; ++i)
                {
                    Tile startTile = _settlements[i];
                    // The modulo wraps the last settlement back to the first, so the path is a
                    // closed loop through every settlement. Each leg's tiles are added as GetPath
                    // returns them.
                    int endIndex = (i + 1) % numSettlementTiles;
                    Tile endTile = _settlements[endIndex];

                    List<Tile> tilesToExit = new List<Tile>(_clanCastleTiles);
                    tilesToExit.AddRange(_palaceTiles);

                    // Path from settlement A to B
                    List<Tile> tileList = _npcPathing.GetPath(startTile, endTile, tilesToExit, dummyStats);

                    for (int k = 0; k < tileList.Count; ++k)
                    {
                        KingsGuardWorldPatrolPath.Add(tileList[k]);
                    }
                }
            }
            else if (numSettlementTiles == 1)
            {
                KingsGuardWorldPatrolPath.Add(_settlements[0]);
            }
        }

        private void SpawnPalaceKingsGuard()
        {
            List<Tile> palaceTilesAtSetup = new List<Tile>();
            List<Tile> patrolTiles = GetPatrolTilePath(PatrolType.Palace);
            int patrolTilesCount = patrolTiles.Count;

            for (int i = 0; i < patrolTilesCount; ++i)
            {
                Tile tile = patrolTiles[i];
                if (!tile.IsOccupied())
                {
                    palaceTilesAtSetup.Add(tile);
                }
            }

            if (palaceTilesAtSetup.Count == 0)
            {
                // All palace tiles are occupied, no point in continuing and sending possibly spawn palace kings guards
                return;
            }

            // Chosen from free palace tiles only. The next patrol index wraps to 0 after the last
            // palace tile.
            Tile spawnTile = palaceTilesAtSetup.Random(Game.Instance.GameplayRandom);

            // Get the index of the tile in the patrol path
            int index = patrolTiles.IndexOf(spawnTile);
            Log.Assert(index >= 0);

            int nextPatrolIndex = (index + 1) % patrolTiles.Count;
            NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>
                .SendAsAuthority(Game.Instance.GenerateInstanceId(), spawnTile.MapPos, PatrolType.Palace, nextPatrolIndex, false);
        }

        public List<Tile> GetPatrolTilePath(PatrolType patrolType)
        {
            if (Game.Instance.GameMode == GameMode.Prologue)
            {
                if (Game.Instance.PrologueConfig.PrologueAct == PrologueAct.Act0)
                {
                    // The prologue act 0 path is used for both patrol types.
                    List<Tile> storyCutscenePath = new List<Tile>
                    {
                        Game.Instance.TileManager.TilesByType[TileType.KingsPalaceWest][0],
                        Game.Instance.TileManager.TilesByType[TileType.KingsPalaceNorth][0]
                    };

                    return storyCutscenePath;
                }
                else if (Game.Instance.PrologueConfig.PrologueAct == PrologueAct.Act4 && patrolType == PatrolType.Palace)
                {
                    List<Tile> cuttingRopePath = new List<Tile>
                    {
                        Game.Instance.TileManager.TilesByType[TileType.KingsPalaceSouth][0],
                        Game.Instance.TileManager.TilesByType[TileType.KingsPalaceWest][0]
                    };

                    return cuttingRopePath;
                }
            }


            if (patrolType == PatrolType.Palace)
            {
                return KingsGuardPalacePatrolPath;
            }
            else if (patrolType == PatrolType.World)
            {
                return KingsGuardWorldPatrolPath;
            }

            return new List<Tile>();
        }

        public void OnSaveGamePreSerialize()
        {
        }

        public void OnSaveGameDeserialized()
        {
            // The tile lists and paths are not serialized, so they are rebuilt after loading. This
            // also resets _randomSettlementIndices to identity, overwriting the saved shuffle.
            CalculateInfoFromTileManager();
        }
    }
}
