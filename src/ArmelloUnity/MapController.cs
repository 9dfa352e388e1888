/*
 * Builds and runs the 3D board: it picks a winter or default map asset, creates one model object
 * and one TileController per tile, lays them out on a hex grid, and answers lookups between grid
 * positions, world positions and tile controllers. InitSingletonInstance drives setup in a fixed
 * order. Init measures the tiles, computes spacing and bounds, and creates the models.
 * MakeTileControllers then wraps each model, and a kd-tree is built over the controller positions
 * for nearest-tile queries. _tileModels, _tileModelPrefabs and TileControllers are parallel arrays
 * indexed by tile index, which the Graphics.DrawMesh path, sorting and low-quality model swapping
 * rely on. Messages drive the day/night shader blend and graphics option changes; palace fading,
 * per-map texture swaps and clouds complete it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Scene singleton; InitSingletonInstance builds everything and does nothing if no Game
    /// instance exists yet.
    /// </summary>
    public class MapController : MonoBehaviourSingleton<MapController>
    {

        /// <summary>
        /// Chosen once per game in InitSingletonInstance; its TextureSwapPrefix, CloudPrefabs,
        /// TimeOfDay and AmbientParticles are read from here.
        /// </summary>
        public MapAsset MapAsset { get; private set; }

        /// <summary>
        /// Centred on the origin and sized spacing times tile count; MapPosToWorldPos recomputes
        /// and overwrites it on every call.
        /// </summary>
        public Bounds MapBounds { get; private set; }
        public TileMeasurements TileMeasurements { get; private set; }

        /// <summary>
        /// Same index as the tiles array passed to Init; GetTileController maps a Pos to this index
        /// through HexGrid.PosToIndex.
        /// </summary>
        public TileController[] TileControllers { get; private set; }

        public TileController TileControllerPrefab;
        public Mesh CollisionMesh;

        public GameObject OuterBoundaryModel;

        public float DayBlendDuration = 1f;
        public float NightBlendDuration = 1f;
        /// <summary>
        /// Set on press down and cleared by any drag, so a release selects a tile only when no drag
        /// happened in between.
        /// </summary>
        private bool _touchDownAndNoDrag = false;
        /// <summary>
        /// Filled by CalcTileOffsets from the collision mesh size; all layout math reads these
        /// three values.
        /// </summary>
        private float _xSpacing;
        private float _ySpacing;
        private float _altRowOffset;

        /// <summary>
        /// One prefab per TileType from the tile assets; GetModelPrefab picks between this and the
        /// low-quality map from the current options.
        /// </summary>
        private Dictionary<TileType, GameObject> _tileModelPrefabsByType;
        private Dictionary<TileType, GameObject> _lowQualityTileModelPrefabsByType;
        private MapManager _mapManager;

        /// <summary>
        /// Built once over the controller positions, with each point's payload equal to its index
        /// in TileControllers.
        /// </summary>
        private KdTree _kdTree = new KdTree();
        /// <summary>
        /// Prefab each tile model was created from, or null when none was found; the DrawMesh path
        /// walks this prefab's hierarchy and SortTiles groups tiles by it.
        /// </summary>
        private GameObject[] _tileModelPrefabs;
        private GameObject[] _tileModels;
        /// <summary>
        /// Only allocated when UseGraphicsDrawMesh is true at build time; holds the draw order as a
        /// permutation of tile indices and is re-sorted every render.
        /// </summary>
        private int[] _tileIndices;
        /// <summary>
        /// One block shared by every DrawMesh call; its highlight colour is set again before each
        /// tile is drawn.
        /// </summary>
        private MaterialPropertyBlock _materialPropertyBlock;

        public TweenConfig PalaceFadeConfig;
        public GameObject PalaceModel;
        public GameObject PalaceWallsModel;
        public GameObject[] CloudPrefabs;

        private MessageRegister _messageRegister;

        private Camera _cubemapCamera;
        /// <summary>
        /// Keyed by map position, with entries only for swamp tiles that use the environment-map
        /// shader.
        /// </summary>
        private Dictionary<Pos, Cubemap> _cubemaps;
        /// <summary>
        /// Round-robin cursor into _cubemaps for Update; it wraps using the dictionary's count.
        /// </summary>
        private int _cubemapRenderIndex;

        /// <summary>
        /// Name variants per tile type; MakeTileController removes ids as it hands them out, so
        /// these lists shrink during setup.
        /// </summary>
        private Dictionary<TileType, List<uint>> _tileStringTableIds;

        public int CubemapSize = 128;
        public TextureFormat CubemapFormat = TextureFormat.ARGB32;
        public bool CubemapMipMap = true;
        public Vector3 CubemapTileOffset = Vector3.zero;

        // Used for dynamic cubemaps but frame rate is too slow
        public static SimpleBoolCommandVar DynamicCubemaps = false;

        /// <summary>
        /// Last value sent to the global shader; each blend starts from it, so a new blend
        /// continues from wherever the previous one stopped.
        /// </summary>
        private float _timeOfDayBlend;

        private GameObject _palace;
        private Renderer[] _palaceRenderers;

        private List<GameObject> _clouds = new List<GameObject>();
        /// <summary>
        /// Shuffled pool that clan castles using the random setting pop models from; Init fills it
        /// and GetModelPrefab consumes it from the end.
        /// </summary>
        private List<GameObject> _randomClanCastleModels = new List<GameObject>();
        private bool _cloudsEnabled;
        /// <summary>
        /// Quality the current models were built with, compared against new options in
        /// OnGraphicsOptionsChanged.
        /// </summary>
        private bool _useLowQualityTileModels;

        /// <summary>
        /// When true, tile MeshRenderers are stripped at build and tiles are drawn by hand in
        /// OnRenderObject; it is read both at build time and at render time.
        /// </summary>
        public static SimpleBoolCommandVar UseGraphicsDrawMesh = false;

        public override void InitSingletonInstance()
        {
            if (Game.Instance == null)
            {
                return;
            }

            // The Prologue is never winter. Otherwise one value is drawn from MapRandom and
            // compared to WinterTilesProbability. That draw happens before the castle shuffle and
            // the tile name picks, which use the same generator, so it shifts their results.
            bool winterMap = Game.Instance.GameMode != GameMode.Prologue && Game.Instance.TileManager.MapRandom.NextFloatInclusive() <= Game.Instance.Config.WinterTilesProbability;
            GameDatabaseAssetId assetID = new GameDatabaseAssetId(winterMap ? "MapWinter" : "MapDefault");
            MapAsset = GameDatabaseManager.Instance.GetAsset<MapAsset>(assetID);
            Log.Assert(MapAsset != null);

            SetupClouds(OptionsController.Instance.CurrentGraphicsOptions.EnableClouds);

            Instantiate(MapAsset.TimeOfDay);
            Instantiate(MapAsset.AmbientParticles);

            var tiles = Game.Instance.TileManager.Tiles;
            _materialPropertyBlock = new MaterialPropertyBlock();

            // Looks up name variants under "TILENAME_" plus the upper-case type name, for example
            // TileType.Swamp gives "TILENAME_SWAMP"; a type with no variants gets no entry, and
            // its tiles get name id 0.
            var types = Enum.GetValues<TileType>();
            _tileStringTableIds = new Dictionary<TileType, List<uint>>(types.Length);
            foreach (var type in types)
            {
                string key = string.Format("TILENAME_{0}", type.ToString().ToUpper());
                List<uint> ids = StringTable.Instance.GetIdVariantsOrNull(key);
                if (ids != null)
                {
                    _tileStringTableIds.Add(type, ids);
                }
            }

            // Must run before MakeTileControllers, because each controller wraps the model at the
            // same index in _tileModels.
            Init(Game.Instance.MapManager, tiles, Game.Instance.Config.NumXTiles, Game.Instance.Config.NumYTiles);

            MakeTileControllers(tiles);
            int numTileModels = TileControllers.Length;
            Vector3[] tileModelPositions = new Vector3[numTileModels];
            int[] tileModelIndices = new int[numTileModels];
            // Positions are read after the controllers exist, and each point's index is its
            // controller index, so kd-tree results index TileControllers directly.
            for (int tileModelIndex = 0; tileModelIndex < numTileModels; tileModelIndex++)
            {
                tileModelPositions[tileModelIndex] = TileControllers[tileModelIndex].transform.position;
                tileModelIndices[tileModelIndex] = tileModelIndex;
            }
            _kdTree.build(tileModelPositions, tileModelIndices);

            // Needs the tile models and the map layout from Init, because cubemaps are rendered
            // from tile world positions.
            if (DynamicCubemaps)
            {
                MakeCubemaps(tiles);
            }

            var locators = GetComponentsInChildren<TileLocator>();
            foreach (TileLocator locator in locators)
            {
                locator.enabled = false;
            }

            // Handlers are registered only after the map exists, since the blend and options
            // handlers touch the tiles and palace.
            _messageRegister = new MessageRegister();
            _messageRegister.Add<TurnManager.Message.DayPhaseStart>(DayBlend);
            _messageRegister.Add<TurnManager.Message.NightPhaseStart>(NightBlend);
            _messageRegister.Add<OptionsController.Message.GraphicsOptionsChanged, GraphicsOptions>(OnGraphicsOptionsChanged);

            _palace = Instantiate(PalaceModel);
            GameObject palaceWalls = Instantiate(PalaceWallsModel);
            var outerBoundary = Instantiate(OuterBoundaryModel);

            // The palace renderers are kept for HidePalace and ShowPalace; the walls and outer
            // boundary only get texture swaps.
            _palaceRenderers = _palace.GetComponentsInChildren<Renderer>();
            ApplyTextureSwaps(_palaceRenderers);
            ApplyTextureSwaps(palaceWalls);
            ApplyTextureSwaps(outerBoundary);

            // Sent last, so listeners receive a fully built map with controllers and kd-tree in
            // place.
            IMessage<Message.Create, MapController>.Send(this, LogTag.MapMaking);
        }

        public override void DestroySingletonInstance()
        {
            // Only unregisters the message handlers; tile objects are left to scene teardown or
            // Clear.
            if (_messageRegister != null)
            {
                _messageRegister.Clear();
            }
        }

        /// <summary>
        /// Destroys the tile model and controller objects and leaves the arrays empty rather than
        /// null. Prefabs are assets, so only their array is emptied. It also unregisters the
        /// handlers, so the map needs a rebuild to respond to messages again.
        /// </summary>
        public void Clear()
        {
            if (_tileModels != null)
            {
                foreach (GameObject tile in _tileModels)
                {
                    Destroy(tile.gameObject);
                }
                _tileModels = new GameObject[0];
            }

            if (_tileModelPrefabs != null)
            {
                _tileModelPrefabs = new GameObject[0];
            }

            if (TileControllers != null)
            {
                foreach (TileController cont in TileControllers)
                {
                    Destroy(cont.gameObject);
                }
                TileControllers = new TileController[0];
            }

            if (_messageRegister != null)
            {
                _messageRegister.Clear();
            }
        }

        public void ToggleTileControllerToolTipEnabledState(bool enabled)
        {
            // Controllers without a ToolTipController are skipped.
            foreach (TileController tileController in TileControllers)
            {
                if (tileController.ToolTipController != null)
                {
                    tileController.ToolTipController.enabled = enabled;
                }
            }
        }

        /// <summary>
        /// Order matters here. Spacing must be known before MakeBounds, and MakeTileModels reads
        /// MapBounds, the prefab maps and the shuffled castle pool, so it runs last.
        /// </summary>
        public void Init(MapManager mapManager, Tile[] tiles, int numXTiles, int numYTiles)
        {
            var tileAssets = GameDatabaseManager.Instance.GetAssets<TileAsset>();
            _useLowQualityTileModels = OptionsController.Instance.CurrentGraphicsOptions.UseLowQualityTileModels;
            CreateTileModelsByType(tileAssets);
            var tileSize = GetTileSize(CollisionMesh);
            CalcTileOffsets(tileSize);

            TileMeasurements = tileSize;
            _mapManager = mapManager;
            MapBounds = MakeBounds(numXTiles, numYTiles);

            // Tile models are placed by local position under this transform, and the bounds they
            // are measured from are centred on the origin, so the root sits at the origin as well.
            transform.position = Vector3.zero;

            // Create a randomized pool of castle models from clans without the random setting, for random clans to draw from
            var clanAssets = GameDatabaseManager.Instance.GetAssets<ClanAsset>();
            _randomClanCastleModels = new List<GameObject>();
            foreach (var clanAsset in clanAssets)
            {
                var clanCastleModelPrefab = clanAsset.ClanCastleModelPrefab;
                // The Contains check keeps each prefab in the pool once, even when several clans
                // share it.
                if (!clanAsset.RandomClanCastleModel && !_randomClanCastleModels.Contains(clanCastleModelPrefab))
                {
                    _randomClanCastleModels.Add(clanCastleModelPrefab);
                }
            }

            // However, remove it if an actual hero has that model
            foreach (Hero hero in Game.Instance.Heroes)
            {
                ClanAsset clan = GameDatabaseManager.Instance.GetClanAsset(hero.ClanAssetId);
                if (!clan.RandomClanCastleModel)
                {
                    // Remove drops only one occurrence, which is enough because the pool holds no
                    // duplicates.
                    _randomClanCastleModels.Remove(clan.ClanCastleModelPrefab);
                }
            }
            // GetModelPrefab takes from the end of the list, so this shuffle decides which castle
            // each random clan receives.
            _randomClanCastleModels.Shuffle(Game.Instance.TileManager.MapRandom);

            MakeTileModels(tiles);
        }

        private void MakeTileModels(Tile[] tiles)
        {
            Vector3 min = MapBounds.min;
            int numTiles = tiles.Length;
            _tileModels = new GameObject[numTiles];
            _tileModelPrefabs = new GameObject[numTiles];
            if (UseGraphicsDrawMesh)
            {
                // Only on the DrawMesh path, where the block carries each tile's highlight colour
                // into the shader.
                _materialPropertyBlock.AddColor("_HighlightColor", Color.clear);
                _tileIndices = new int[numTiles];
            }

            for (int tileIndex = 0; tileIndex < numTiles; tileIndex++)
            {
                // MakeTileModel always returns an object, even when the prefab is null, so every
                // slot in _tileModels is filled.
                MakeTileModel(tiles[tileIndex], min, out var tileModelPrefab, out var tileModel);
                _tileModelPrefabs[tileIndex] = tileModelPrefab;
                _tileModels[tileIndex] = tileModel;

                if (UseGraphicsDrawMesh)
                {
                    _tileIndices[tileIndex] = tileIndex;
                }
            }
        }

        /// <summary>
        /// Renders one static cubemap per swamp tile whose materials use the environment-map
        /// shader. That cubemap is created and rendered on the first matching material and shared
        /// by the rest on the same tile. The camera only sees the Tile and Heroes layers, and it is
        /// disabled at the end so it renders only when asked.
        /// </summary>
        private void MakeCubemaps(Tile[] tiles)
        {
            _cubemapCamera = new GameObject("Cubemap Camera").AddComponent<Camera>();
            _cubemapCamera.cullingMask = (1 << Layer.Tile) | (1 << Layer.Heroes);
            var numTiles = tiles.Length;
            _cubemaps = new Dictionary<Pos, Cubemap>();
            for (int tileIndex = 0; tileIndex < numTiles; tileIndex++)
            {
                var tile = tiles[tileIndex];
                if (tile.Type != TileType.Swamp)
                {
                    continue; // Only swamp tiles get cubemaps
                }
                var tileModel = _tileModels[tileIndex];
                var renderers = tileModel.GetComponentsInChildren<MeshRenderer>();
                var targetShader = Shader.Find("Armello/Tile/Bumped Diffuse Environment Map Highlight");
                Cubemap cubemap = null;
                foreach (var renderer in renderers)
                {
                    var materials = renderer.sharedMaterials;
                    var numMaterials = materials.Length;
                    for (int materialIndex = 0; materialIndex < numMaterials; materialIndex++)
                    {
                        var material = materials[materialIndex];
                        if (material.shader == targetShader)
                        {
                            if (cubemap == null)
                            {
                                cubemap = new Cubemap(CubemapSize, CubemapFormat, CubemapMipMap);
                                _cubemaps.Add(tile.MapPos, cubemap);
                                RenderCubemap(tile.MapPos, cubemap);
                            }
                            Debug.Log("Generating cubemap at: " + tile.MapPos);

                            // Renderer.materials returns per-renderer instances, so the cubemap is
                            // set on this tile's copy and not on the shared material.
                            var materialCopy = renderer.materials[materialIndex];
                            materialCopy.SetTexture("_EnvMap", cubemap);
                        }
                    }
                }
            }
            _cubemapCamera.enabled = false;
        }

        private void RenderCubemap(Pos pos, Cubemap cubemap)
        {
            // The camera sits at the tile centre plus CubemapTileOffset, so the reflection is
            // captured from a fixed spot above or beside the tile.
            _cubemapCamera.transform.position = GetWorldPos(pos) + CubemapTileOffset;
            _cubemapCamera.RenderToCubemap(cubemap);
        }

        void Update()
        {
            // Refreshes one cubemap per frame in turn: with three cubemaps the index runs 0, 1, 2,
            // 0, and so on. Keys and Values are copied in the same enumeration order, so index i
            // in both lists refers to the same entry.
            if (DynamicCubemaps)
            {
                _cubemapCamera.enabled = true;
                var keys = new List<Pos>(_cubemaps.Keys);
                var values = new List<Cubemap>(_cubemaps.Values);
                RenderCubemap(keys[_cubemapRenderIndex], values[_cubemapRenderIndex]);
                _cubemapRenderIndex = (_cubemapRenderIndex + 1) % _cubemaps.Count;
                _cubemapCamera.enabled = false;
            }
        }

        private void MakeTileControllers(Tile[] tiles)
        {
            // One controller per tile, built in the same index order as _tileModels.
            TileControllers = new TileController[tiles.Length];
            for (int tileIndex = 0; tileIndex < tiles.Length; tileIndex++)
            {
                Tile tile = tiles[tileIndex];

                TileControllers[tileIndex] = MakeTileController(tile, _tileModels[tileIndex]);
            }
        }

        private Bounds MakeBounds(int numXTiles, int numYTiles)
        {
            // Width is xSpacing times column count, depth is ySpacing times row count, and height
            // is a thin 0.01. For example, xSpacing 2 over 10 columns spans x from -10 to 10.
            Vector3 size = new Vector3(_xSpacing * numXTiles, 0.01f, _ySpacing * numYTiles);
            Vector3 center = Vector3.zero;

            return new Bounds(center, size);
        }

        private void CalcTileOffsets(TileMeasurements tileSize)
        {
            _xSpacing = tileSize.Width;
            // Rows overlap, so row pitch is derived from the mesh size. With width 2 and height 2,
            // ySpacing is 0.5 plus tan(30°)·2, about 1.655, and even rows shift left by half a
            // width, here -1.
            _ySpacing = tileSize.Height / 4.0f + Mathf.Tan(Mathf.Deg2Rad * 30.0f) * tileSize.Width;
            _altRowOffset = -_xSpacing / 2f;
        }

        private void CreateTileModelsByType(TileAsset[] tileAssets)
        {
            _tileModelPrefabsByType = new Dictionary<TileType, GameObject>();
            _lowQualityTileModelPrefabsByType = new Dictionary<TileType, GameObject>();
            foreach (var tileAsset in tileAssets)
            {
                TileType type = tileAsset.TileConfig.Type;
                // Dictionary.Add throws if two tile assets share a TileType, so each type must
                // appear once.
                _tileModelPrefabsByType.Add(type, tileAsset.ModelPrefab);
                _lowQualityTileModelPrefabsByType.Add(type, tileAsset.LowQualityModelPrefab);
            }
        }

        private static TileMeasurements GetTileSize(Mesh mesh)
        {
            var bounds = mesh.bounds;
            // Width comes from the mesh's z extent and height from its x extent.
            Vector2 size = new Vector2(bounds.size.z, bounds.size.x);
            return new TileMeasurements(size);
        }

        /// <summary>
        /// Static form that finds the scene instance, so sizes can be read without going through
        /// the singleton.
        /// </summary>
        public static TileMeasurements GetTileSize()
        {
            MapController mapController = Find.SceneObject<MapController>();
            return GetTileSize(mapController.CollisionMesh);
        }

        private GameObject GetModelPrefab(Tile tile)
        {
            // Invalid tiles have no model; MakeTileModel gives them an empty placeholder object.
            if (tile.Type == TileType.Invalid)
            {
                return null;
            }

            if (tile.Type == TileType.ClanCastle)
            {
                ClanAsset clanAsset = null;
                // Uses the hero whose castle is on this tile; if several match, the last one in
                // the hero list wins.
                foreach (Hero hero in Game.Instance.Heroes)
                {
                    if (hero.CastlePos == tile.MapPos)
                    {
                        clanAsset = GameDatabaseManager.Instance.GetClanAsset(hero.ClanAssetId);
                    }
                }

                // This code is needed because the Prologue has a serialized Game
                // but the clan castle has not been assigned to any hero
                if (clanAsset == null && Game.Instance.GameMode == GameMode.Prologue && Game.Instance.PrologueConfig != null)
                {
                    // Falls back to the Prologue's setup for the castle's quadrant, then to that
                    // hero's clan.
                    MapManager.Quadrant quadrant = Game.Instance.MapManager.GetClanCastleQuadrant(tile.MapPos);
                    ProloguePlayerSetup playerSetup = Game.Instance.PrologueConfig.GetPlayerSetup(quadrant);
                    HeroAsset heroAsset = GameDatabaseManager.Instance.GetHeroAsset(playerSetup.HeroAssetId);
                    clanAsset = GameDatabaseManager.Instance.GetClanAsset(heroAsset.HeroConfig.ClanAssetId);
                }

                if (clanAsset != null && clanAsset.ClanCastleModelPrefab != null)
                {
                    if (clanAsset.RandomClanCastleModel)
                    {
                        // Serialized games trigger this check as REMOTE_PLAYER quits do not serialize
                        if (_randomClanCastleModels.Count > 0)
                        {
                            int end = _randomClanCastleModels.Count - 1;
                            GameObject model = _randomClanCastleModels[end];
                            _randomClanCastleModels.RemoveAt(end);
                            return model;
                        }

                        return null;
                    }

                    return clanAsset.ClanCastleModelPrefab;
                }

                return null;
            }
            else
            {
                GameObject prefab;
                // Reads the current graphics options, not _useLowQualityTileModels. A type missing
                // from the map leaves prefab null through TryGetValue.
                if (OptionsController.Instance.CurrentGraphicsOptions.UseLowQualityTileModels)
                {
                    _lowQualityTileModelPrefabsByType.TryGetValue(tile.Type, out prefab);
                }
                else
                {
                    _tileModelPrefabsByType.TryGetValue(tile.Type, out prefab);
                }

                return prefab;
            }
        }

        private void MakeTileModel(Tile tile, Vector3 min, out GameObject tileModelPrefab, out GameObject tileModel)
        {
            tileModelPrefab = GetModelPrefab(tile);

            Vector3 tilePos;
            Quaternion tileLocalRot;
            MakeTileTransform(tile, min, out tilePos, out tileLocalRot);

            // Tiles with no prefab still get an empty named object, so the controller, layout and
            // parent hierarchy work the same for every tile.
            if (tileModelPrefab != null)
            {
                tileModel = Instantiate(tileModelPrefab);
            }
            else if (tile.Type == TileType.ClanCastle)
            {
                tileModel = new GameObject("Clan Castle");
            }
            else
            {
                tileModel = new GameObject("King's Tile");
            }

            tileModel.transform.parent = transform;
            tileModel.transform.localPosition = tilePos;
            tileModel.transform.localRotation = tileLocalRot;

            var renderers = tileModel.GetComponentsInChildren<MeshRenderer>();
            // On the DrawMesh path the renderers and filters are destroyed so Unity does not draw
            // the tile a second time. The transform hierarchy is kept, because DrawTileRecursive
            // reads its matrices.
            if (UseGraphicsDrawMesh)
            {
                foreach (var renderer in renderers)
                {
                    Destroy(renderer.GetComponent<MeshFilter>());
                    Destroy(renderer);
                }
            }
        }

        private void MakeTileTransform(Tile tile, Vector3 min, out Vector3 tilePos, out Quaternion tileLocalRot)
        {
            // Same layout as MapPosToWorldPos, against the bounds already made for this build.
            Pos zigZag = HexGrid.SlantToZigZag(tile.MapPos);
            // Even zig-zag rows are shifted left by _altRowOffset. For example, with xSpacing 2,
            // tile (3,2) sits at x = min.x - 1 + 4·2 = min.x + 7 and z = min.z + 1 + 2·ySpacing.
            float adjustedOffset = (zigZag.y % 2) == 0 ? _altRowOffset : 0;
            tilePos = new Vector3(min.x + adjustedOffset + ((zigZag.x + 1) * _xSpacing), 0, min.z + (_xSpacing / 2.0f) + (zigZag.y * _ySpacing));
            tileLocalRot = Quaternion.identity;
        }

        private TileController MakeTileController(Tile tile, GameObject tileModel)
        {
            // The controller is created at the origin; controller.Init receives the tile and its
            // model.
            TileController controller = (TileController)Instantiate(TileControllerPrefab, Vector3.zero, Quaternion.identity);

            var renderers = tileModel.GetComponentsInChildren<Renderer>();
            ApplyTextureSwaps(renderers);

            // Input listeners are attached only to tiles with renderers, or to clan castles, whose
            // model may be an empty object; the others lose their collider and cannot be clicked.
            if (renderers.Length > 0 || tile.Type == TileType.ClanCastle)
            {
                var listener = controller.AddComponent<UIEventListener>();
                listener.onPress += new UIEventListener.BoolDelegate(TileOnPress);
                listener.onDrag += new UIEventListener.VectorDelegate(TileOnDrag);
            }
            else
            {
                // HACK: Enabling UI layer on tile models so we can get mouse input events. When we do this
                // the rays hit the meshrenderer and the mesh collider. If mesh collider is removed, we can get events on
                // the meshrenderer, so we only use the ones accessible from the gameobject containing the meshrenderer.

                // If there are no renderers, we have a tile with collisions turned off. Destroy the mesh collider.
                var meshCollider = controller.GetComponent<MeshCollider>();
                Destroy(meshCollider);
            }

            // Zero stands for no name id and is what tiles without a preset or available variant
            // keep.
            uint nameStringTableId = 0;
            if (string.IsNullOrEmpty(tile.PresetNameStringTableKey))
            {
                // Clan castles get no generated name. Other types draw a random variant from
                // MapRandom and remove it while more than one is left. With three variants, the
                // first three tiles of that type get distinct names, and every later tile reuses
                // the last one.
                if (tile.Type != TileType.ClanCastle && _tileStringTableIds.TryGetValue(tile.Type, out var ids) && ids.Count > 0)
                {
                    int index = Game.Instance.TileManager.MapRandom.Next(0, ids.Count);
                    nameStringTableId = ids[index];
                    // remove id to prevent a repeated name
                    if (ids.Count > 1)
                    {
                        ids.RemoveAt(index);
                    }
                }
            }
            else
            {
                // A preset key bypasses the random pool and is hashed straight to its id.
                nameStringTableId = StringTable.CalculateIdHash(tile.PresetNameStringTableKey);
            }
            controller.Init(tile, tileModel, nameStringTableId);

            return controller;
        }

        public TileController GetClosestTileControllerToWorldPos(Vector3 worldPos)
        {
            // The kd-tree returns the payload index from the build, which is the controller index.
            return TileControllers[_kdTree.nearest(worldPos)];
        }

        public TileController GetTileController(Pos pos)
        {
            int index = _mapManager.HexGrid.PosToIndex(pos);
            // An index outside the array, for example from a position off the grid, returns null.
            if (index >= 0 && index < TileControllers.Length)
            {
                return TileControllers[index];
            }
            return null;
        }

        public string GetTileName(Tile tile)
        {
            if (tile != null)
            {
                TileController tileController = GetTileController(tile.MapPos);
                // Reads the name from the tile's controller, which MakeTileController set; a null
                // tile gives an empty string.
                return tileController.LocalizedDisplayName;
            }
            else
            {
                return string.Empty;
            }
        }

        public uint GetTileNameStringTableId(Tile tile)
        {
            if (tile != null)
            {
                TileController tileController = GetTileController(tile.MapPos);
                // A null tile gives 0, the same value used for an unnamed tile.
                return tileController.DisplayNameStringTableId;
            }
            else
            {
                return 0;
            }
        }

        public float  GetWorldDistance(Pos p0, Pos p1)
        {
            // Distance between tile centres as placed in the world; an invalid position or the
            // King's position counts as the origin.
            var v0 = GetWorldPos(p0);
            var v1 = GetWorldPos(p1);
            return Vector3.Distance(v0, v1);
        }

        public Vector3 GetWorldPos(Pos pos)
        {
            // Prefers the live controller position and falls back to the computed layout when no
            // controller exists for the position.
            if (pos != Pos.InvalidPos && pos != King.KingPos)
            {
                TileController tileController = GetTileController(pos);
                if (tileController != null)
                {
                    return tileController.transform.position;
                }
                else
                {
                    return  MapPosToWorldPos(pos);
                }
            }
            else
            {
                return Vector3.zero;
            }
        }

        // NOTE: This should only be used to get the World Position for a specific mapPos
        public Vector3 MapPosToWorldPos(Pos mapPos)
        {
            // Tile counts come from the database game asset rather than the running Game instance.
            GameAsset gameAsset = GameDatabaseManager.Instance.GetGameAsset();
            GameConfig gameConfig = gameAsset.Config;
            return MapPosToWorldPos(gameConfig.NumXTiles, gameConfig.NumYTiles, mapPos);
        }

        // NOTE: This should only be used at Game setup when we do not have an instance Game yet
        public Vector3 MapPosToWorldPos(int numXTiles, int numYTiles, Pos mapPos)
        {
            // Recomputes spacing and overwrites MapBounds from the given counts on each call, so
            // the result does not depend on Init having run.
            TileMeasurements tileSize = GetTileSize(CollisionMesh);
            CalcTileOffsets(tileSize);
            MapBounds = MakeBounds(numXTiles, numYTiles);
            var min = MapBounds.min;

            Pos zigZag = HexGrid.SlantToZigZag(mapPos);
            int x = zigZag.x;
            int y = zigZag.y;
            float adjustedOffset = (y % 2) == 0 ? _altRowOffset : 0;
            // Same formula as MakeTileTransform, so it matches where built tiles were placed when
            // the counts agree.
            return new Vector3(min.x + adjustedOffset + ((x + 1) * _xSpacing), 0, min.z + (_xSpacing / 2.0f) + (y * _ySpacing));
        }

        public Pos GetPos(TileController tileController)
        {
            // Linear search over the controllers. A found index is split row-major by grid width:
            // with width 10, index 23 gives (3,2). A missing controller gives InvalidPos.
            int index = Array.FindIndex(TileControllers, t => t == tileController);
            if (index != -1)
            {
                int y = index / _mapManager.HexGrid.Size.x;
                int x = index % _mapManager.HexGrid.Size.x;
                return new Pos(x, y);
            }
            else
            {
                return Pos.InvalidPos;
            }
        }

        public void TileOnPress(GameObject tileObject, bool isDown)
        {
            // Gamepad input is ignored here, so pointer events never select tiles while a
            // controller is in use.
            if (InputController.Instance.IsController)
            {
                return;
            }

            if (isDown)
            {
                // Primary to select tile
                _touchDownAndNoDrag = true;
            }

            // Selection happens on release, only if no drag happened since the press and no card
            // is being dragged.
            if (!isDown && _touchDownAndNoDrag && !PlayerInput.Instance.IsDraggingCard)
            {
                TileController controller = tileObject.GetComponent<TileController>();
                PlayerInput.Instance.SelectTile(controller.Tile);
            }
        }

        public void TileOnDrag(GameObject tileObject, Vector2 dragDelta)
        {
            if (InputController.Instance.IsController)
            {
                return;
            }

            // Any drag movement cancels the pending selection until the next press.
            _touchDownAndNoDrag = false;
        }

        /// <summary>
        /// Painter's Algorithm
        /// </summary>
        private void SortTiles()
        {
            // Sorts the draw order by these keys in turn: tiles without a prefab first, then
            // prefab instance id, which groups tiles sharing a prefab. Inside a group, two
            // unhighlighted tiles are ordered by depth; otherwise by packed highlight colour, with
            // equal colours falling back to depth. An unhighlighted tile next to a highlighted one
            // is compared by colour value.
            System.Array.Sort(
                _tileIndices,
                (i0, i1) =>
                {
                    GameObject obj0 = _tileModelPrefabs[i0];
                    GameObject obj1 = _tileModelPrefabs[i1];

                    if (obj0 == null)
                    {
                        return obj1 == null ? 0 : -1;
                    }
                    else if (obj1 == null)
                    {
                        // Reached only when obj0 is non-null, so it always returns 1 and no-prefab
                        // tiles sort first.
                        return obj0 == null ? 0 : 1;
                    }

                    int id0 = obj0.GetInstanceID();
                    int id1 = obj1.GetInstanceID();

                    var controller0 = TileControllers[i0];
                    var controller1 = TileControllers[i1];

                    // compare by prefab ordering (aka render queue)
                    int compare = id0.CompareTo(id1);

                    if (compare != 0)
                    {
                        return compare;
                    }

                    // move tiles with highlights in front
                    Color color0 = controller0.TileHighlightColor;
                    Color color1 = controller1.TileHighlightColor;

                    if (color0.a == 0.0f && color1.a == 0.0f)
                    {
                        // neither one is highlighted, so compare by depth
                        return DepthCompare(controller0, controller1);
                    }
                    else
                    {
                        uint color0Value = ((Color32)color0).ToUInt32();
                        uint color1Value = ((Color32)color1).ToUInt32();

                        // compare by highlight color which also allows for outline rendering
                        int compareHighlight = color0Value.CompareTo(color1Value);
                        if (compareHighlight == 0)
                        {
                            // same highlight color, so compare by depth
                            return DepthCompare(controller0, controller1);
                        }
                        else
                        {
                            return compareHighlight;
                        }
                    }
                });
        }

        /// <summary>
        /// Projects each tile onto the camera's forward axis. The comparison is reversed: with dot0
        /// = 10 and dot1 = 4 it returns 4.CompareTo(10) = -1, so the tile with the larger
        /// projection sorts first.
        /// </summary>
        private int DepthCompare(TileController controller0, TileController controller1)
        {
            Transform cameraTransform = Camera.main.transform;
            Vector3 position = cameraTransform.position;
            Vector3 forward = cameraTransform.forward;

            float dot0 = Vector3.Dot(controller0.transform.position - position, forward);
            float dot1 = Vector3.Dot(controller1.transform.position - position, forward);

            // NOTE: less to more distant from camera
            return dot1.CompareTo(dot0);
        }

        private void OnRenderObject()
        {
            // Does nothing unless the DrawMesh path is enabled; otherwise the tiles' own renderers
            // draw them.
            if (!UseGraphicsDrawMesh)
            {
                return;
            }

            // The sort runs on every call, because highlights and the camera can change between
            // renders.
            SortTiles();

            Camera camera = Camera.main;

            // NOTE: Frustum culling
            var planes = GeometryUtility.CalculateFrustumPlanes(camera);

            // Culling and drawing use Camera.main, whichever camera triggered this call.
            int numTileModels = _tileModels.Length;
            for (int tileModelIndex = 0; tileModelIndex < numTileModels; tileModelIndex++)
            {
                // Walks the sorted permutation, so the draw order follows SortTiles and not tile
                // index.
                int tileIndex = _tileIndices[tileModelIndex];

                var tileModelPrefab = _tileModelPrefabs[tileIndex];
                if (tileModelPrefab == null)
                {
                    // This tile has no model prefab, so just skip
                    continue;
                }

                var tileController = TileControllers[tileIndex];
                var tileTransform = tileController.transform;

                // A fixed 2-unit box around each controller position stands in for the tile's real
                // bounds when testing the frustum.
                var tileBounds = new Bounds(tileTransform.position, new Vector3(2.0f, 2.0f, 2.0f));
                if (!GeometryUtility.TestPlanesAABB(planes, tileBounds))
                {
                    continue;
                }

                Color highlightColor = tileController.TileHighlightColor;
                _materialPropertyBlock.SetColor("_HighlightColor", highlightColor);
                // A zero highlight alpha turns the highlight keyword off for this tile's
                // materials.
                bool enableHighlighting = highlightColor.a > 0;

                GameObject tileModel = _tileModels[tileIndex];

                DrawTileRecursive(tileModelPrefab.transform, tileModel.transform, camera, enableHighlighting);
            }
        }

        /// <summary>
        /// Walks the prefab and instance hierarchies side by side by child index, so they must have
        /// the same child layout. Meshes, materials and shadow flags come from the prefab, and the
        /// world matrix comes from the instance. Children are drawn before their parent.
        /// </summary>
        private void DrawTileRecursive(Transform modelPrefabTransform, Transform modelTransform, Camera camera, bool enableHighlighting)
        {
            int childCount = modelPrefabTransform.childCount;
            for (int childIndex = 0; childIndex < childCount; childIndex++)
            {
                Transform prefabChildTransform = modelPrefabTransform.GetChild(childIndex);
                Transform childTransform = modelTransform.GetChild(childIndex);
                DrawTileRecursive(prefabChildTransform, childTransform, camera, enableHighlighting);
            }

            MeshFilter meshFilter = modelPrefabTransform.GetComponent<MeshFilter>();
            if (meshFilter != null)
            {
                Mesh mesh = meshFilter.sharedMesh;
                if (mesh == null)
                {
                    return;
                }

                MeshRenderer meshRenderer = meshFilter.GetComponent<MeshRenderer>();

                Matrix4x4 localToWorldMatrix = modelTransform.localToWorldMatrix;
                bool castShadows = meshRenderer.shadowCastingMode != UnityEngine.Rendering.ShadowCastingMode.Off;
                bool receiveShadows = meshRenderer.receiveShadows;

                int numSubMeshes = mesh.subMeshCount;
                int numMaterials = meshRenderer.sharedMaterials.Length;
                // Draws only submeshes that have a material; for example, three submeshes with two
                // materials draw two.
                int numDrawSubMeshes = Mathf.Min(numMaterials, numSubMeshes);
                for (int drawSubMeshesIndex = 0; drawSubMeshesIndex < numDrawSubMeshes; drawSubMeshesIndex++)
                {
                    Material material = meshRenderer.sharedMaterials[drawSubMeshesIndex];
                    if (material == null)
                    {
                        continue;
                    }

                    // The keyword is toggled on the shared prefab material, which every tile using
                    // that material shares.
                    if (enableHighlighting)
                    {
                        material.EnableKeyword("HIGHLIGHT_ON");
                    }
                    else
                    {
                        material.DisableKeyword("HIGHLIGHT_ON");
                    }

                    Graphics.DrawMesh(
                        mesh,
                        localToWorldMatrix,
                        material,
                        Layer.Tile,
                        camera,
                        drawSubMeshesIndex,
                        _materialPropertyBlock,
                        castShadows,
                        receiveShadows
                        );
                }
            }
        }

        private void DayBlend()
        {
            // Day blends the global value toward 0 and night toward 1, each over its own duration.
            StartCoroutine(BlendCoroutine(DayBlendDuration, 0));
        }

        private void NightBlend()
        {
            StartCoroutine(BlendCoroutine(NightBlendDuration, 1));
        }

        /// <summary>
        /// t advances by deltaTime/duration each frame. With duration 1 and 0.25-second frames, the
        /// blend takes four steps. Mathf.Lerp clamps t, so an overshoot past 1 still ends exactly
        /// on toAmount.
        /// </summary>
        private IEnumerator BlendCoroutine(float duration, float toAmount)
        {
            var t = 0f;
            float rate = 1.0f / duration;
            float fromAmount = _timeOfDayBlend;
            while (t < 1.0f)
            {
                t += Time.deltaTime * rate;
                var blend = Mathf.Lerp(fromAmount, toAmount, t);
                Shader.SetGlobalFloat("_TimeOfDayBlend", blend);
                _timeOfDayBlend = blend;
                yield return null;
            }
        }

        void TweenMaterialAlpha(float alpha, Material mat, Action<AbstractGoTween> onComplete = null)
        {
            // Materials without _Color only log a warning, and onComplete is never called for
            // them.
            if (mat.HasProperty("_Color"))
            {
                // 2500 (gemoetry queue) < 2900 (transparent queue) < 3000 (overlay queue)
                mat.renderQueue = alpha > 0 ? 2900 : 3000;
                // Killing existing tweens on the material lets a new fade replace one still
                // running instead of fighting it.
                Go.killAllTweensWithTarget(mat);
                Color color = mat.color;
                color.a = alpha;
                var config = PalaceFadeConfig.MakeGoTweenConfig().materialColor(color);
                if (onComplete != null)
                {
                    config = config.onComplete(onComplete);
                }
                Go.to(mat, PalaceFadeConfig.Duration, config);
            }
            else
            {
                Log.Warn(LogTag.Material, "MapController: Attempting to TweenMaterialAlpha on a material that doesn't have a Color property.");
            }
        }

        public void HidePalace()
        {
            // Renderer.material gives each renderer its own material instance, so fading the
            // palace leaves the shared asset unchanged.
            int numRenderers = _palaceRenderers.Length;
            for (int renderIndex = 0; renderIndex < numRenderers; renderIndex++)
            {
                Renderer renderer = _palaceRenderers[renderIndex];
                // After fading out, each renderer switches to shadows-only, so the hidden palace
                // still casts its shadow.
                TweenMaterialAlpha(0, renderer.material, (t) => { renderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly; });
            }
        }

        public void ShowPalace()
        {
            int numRenderers = _palaceRenderers.Length;
            for (int renderIndex = 0; renderIndex < numRenderers; renderIndex++)
            {
                var renderer = _palaceRenderers[renderIndex];
                // Shadows are restored at once, before the fade-in starts.
                renderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                TweenMaterialAlpha(1, renderer.material, null);
            }
        }

        void ApplyTextureSwaps(GameObject go)
        {
            // An empty prefix means the map uses its textures as authored and nothing is swapped.
            if (!string.IsNullOrEmpty(MapAsset.TextureSwapPrefix))
            {
                var renderers = go.GetComponentsInChildren<Renderer>();
                ApplyTextureSwaps(renderers);
            }
        }

        void ApplyTextureSwaps(Renderer[] renderers)
        {
            if (!string.IsNullOrEmpty(MapAsset.TextureSwapPrefix))
            {
                foreach (var renderer in renderers)
                {
                    var materialCount = renderer.sharedMaterials.Length;
                    for (int materialIndex = 0; materialIndex < materialCount; ++materialIndex)
                    {
                        // Both the main and illumination samplers are checked on every material
                        // slot.
                        ApplyTextureSwaps(renderer, materialIndex, "_MainTex");
                        ApplyTextureSwaps(renderer, materialIndex, "_IllumTex");
                    }
                }
            }
        }

        void ApplyTextureSwaps(Renderer renderer, int materialIndex, string samplerName)
        {
            var material = renderer.sharedMaterials[materialIndex];
            if (material.HasProperty(samplerName))
            {
                var texture = material.GetTexture(samplerName);
                if (texture == null)
                {
                    Log.Error("Could not find sampler: {0} for material: {1}", samplerName, material.name);
                    return;
                }
                string textureName = texture.name;
                // Textures already named with the prefix are skipped. Otherwise the path is the
                // prefix, "MapTextures/", then prefix plus name: prefix "Alt" and texture "Rock"
                // give "AltMapTextures/AltRock", or "LowAltMapTextures/AltRock" when low quality
                // is on.
                if (!textureName.StartsWith(MapAsset.TextureSwapPrefix))
                {
                    string path = string.Format("{0}MapTextures/{0}{1}", MapAsset.TextureSwapPrefix, textureName);
                    var options = OptionsController.Instance.CurrentGraphicsOptions;
                    if (options.UseLowQualityTileModels)
                    {
                        path = "Low" + path;
                    }
                    var replaceTexture = Resources.Load<Texture2D>(path);
                    // A missing resource leaves the original texture in place; the swap goes onto
                    // the renderer's own material instance.
                    if (replaceTexture != null)
                    {
                        renderer.materials[materialIndex].SetTexture(samplerName, replaceTexture);
                    }
                }
            }
        }

        void SetupClouds(bool enabled)
        {
            // Existing clouds are always destroyed first, so turning clouds on twice does not
            // duplicate them.
            foreach (var cloud in _clouds)
            {
                Destroy(cloud);
            }
            _clouds.Clear();

            _cloudsEnabled = enabled;
            if (_cloudsEnabled)
            {
                // Clouds come from the map asset's CloudPrefabs, so winter and default maps can
                // differ.
                foreach (var prefab in MapAsset.CloudPrefabs)
                    _clouds.Add(Instantiate(prefab));
            }
        }

        void OnGraphicsOptionsChanged(GraphicsOptions options)
        {
            // Handle toggling the clouds
            var clouds = options.EnableClouds;
            // Each setting is rebuilt only when it differs from the state the map currently has.
            if (clouds != _cloudsEnabled)
            {
                SetupClouds(clouds);
            }

            // Handle using LQ tile models and textures
            var useLq = options.UseLowQualityTileModels;
            if (useLq != _useLowQualityTileModels)
            {
                UseLowQualityTileModels(useLq);
            }
        }

        private void UseLowQualityTileModels(bool useLowQualityTileModels)
        {
            // Each tile's asset gives the new prefab; tiles whose asset has none for this quality
            // keep their current model and prefab entry.
            for (int tileIndex = 0, tileCount = TileControllers.Length; tileIndex < tileCount; ++tileIndex)
            {
                TileController tileController = TileControllers[tileIndex];
                TileAsset tileAsset = tileController.TileAsset;

                GameObject modelPrefab = useLowQualityTileModels ? tileAsset.LowQualityModelPrefab : tileAsset.ModelPrefab;
                if (modelPrefab == null)
                {
                    continue;
                }

                GameObject tileModel = Instantiate(modelPrefab);

                // Updating both parallel arrays keeps the DrawMesh path walking the prefab that
                // the new model came from.
                _tileModelPrefabs[tileIndex] = modelPrefab;
                _tileModels[tileIndex] = tileModel;

                tileController.InitModel(tileModel);

                var renderers = tileModel.GetComponentsInChildren<Renderer>();
                ApplyTextureSwaps(renderers);
            }

            // The palace renderers go through the texture swap again, with the quality option now
            // in effect.
            ApplyTextureSwaps(_palaceRenderers);

            // Recorded last, so OnGraphicsOptionsChanged compares later changes against the
            // quality just applied.
            _useLowQualityTileModels = useLowQualityTileModels;
        }

        public class Message
        {
            /// <summary>
            /// Sent at the end of InitSingletonInstance with this controller as its payload.
            /// </summary>
            public class Create : IMessage<Create, MapController> { }
        }
    }
}
