/*
 * Debug viewer that builds the tile map from a random seed and lets the arrow keys step through
 * seeds. Start draws the first map from the current Unity seed. Update moves an index through the
 * seed history and redraws when it changes. GenerateTiles creates a temporary game around each
 * build and destroys it afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Random = UnityEngine.Random;

namespace RaldeRa.ArmelloUnity
{
  internal class MapVisualizer : MonoBehaviour
  {
    private List<int> _seedHistory = new List<int>();
    private int _seedIndex = 0;
    private GameConfig _config;

    private void Start()
    {
      var quadPosMap = new Dictionary<MapManager.Quadrant, List<Pos>>();
      var angleMap = new Dictionary<Pos, float>();
      var tileLocators = MonoBehaviourSingleton<MapController>.Instance.GetComponentsInChildren<TileLocator>();

      var tileAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<TileAsset>();
      var tileConfigs = new List<TileConfig>(tileAssets.Length);
      foreach (var tileAsset in tileAssets)
        tileConfigs.Add(tileAsset.TileConfig);

      // Adds one list for each quadrant value from -1 to 3, so the lookup below finds a key for
      // any locator quadrant in that range.
      for (int j = -1; j < 4; j++)
      {
        var quadrant = (MapManager.Quadrant) j;
        quadPosMap.Add(quadrant, new List<Pos>());
      }

      foreach (var tileLocator in tileLocators)
      {
        quadPosMap[tileLocator.Quadrant].Add(tileLocator.MapPos);

        var p = tileLocator.transform.position;
        var angle = Mathf.Atan2(p.z, p.x);
        angleMap.Add(tileLocator.MapPos, angle);
      }

      var gameAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetGameAsset();
      _config = gameAsset.Config;
      // The seed used for the first map is stored as history entry 0.
      var seedCurrent = Random.seed;
      GenerateTiles(seedCurrent);

      _seedHistory.Add(seedCurrent);
    }

    private void Update()
    {
      var newSeedIndex = _seedIndex;
      if (Input.GetKeyDown(KeyCode.LeftArrow))
      {
        // Left arrow clamps at the first seed, so pressing it at index 0 changes nothing.
        newSeedIndex = Mathf.Max(_seedIndex - 1, 0);
      }
      else if (Input.GetKeyDown(KeyCode.RightArrow))
      {
        newSeedIndex++;

        // Stepping past the end adds a new seed, while stepping back and forward reuses stored
        // ones. For example, history [s0] at index 0, then right gives index 1 with a new s1, left
        // returns to s0, and right again redraws s1.
        if (newSeedIndex >= _seedHistory.Count)
        {
          var rand = Random.Range(0, int.MaxValue);
          _seedHistory.Add(rand);
        }
      }

      if (newSeedIndex != _seedIndex)
      {
        _seedIndex = newSeedIndex;

        var seed = _seedHistory[newSeedIndex];
        // The previous map is cleared before a new one is built.
        MonoBehaviourSingleton<MapController>.Instance.Clear();
        GenerateTiles(seed);
      }
    }

    private void GenerateTiles(int randomSeed)
    {
      MonoBehaviourSingleton<MetaGame>.Instance.Savegame.CreateGame(GameMode.SingleplayerMatch, PrologueAct.None);

      // Sets the Unity random seed before the map generator runs. The tile setup below gets its
      // own seed from TickCount, so that seed is not stored in the history.
      Random.seed = randomSeed;
      var tileInfos = Game.Instance.MapManager.GenerateTiles();
      var seed = System.Environment.TickCount;
      Game.Instance.TileManager.SetupTiles(tileInfos, seed);
      MonoBehaviourSingleton<MapController>.Instance.Init(Game.Instance.MapManager, Game.Instance.TileManager.Tiles, _config.NumXTiles, _config.NumYTiles);

      // The game created at the top exists only while this method runs.
      MonoBehaviourSingleton<MetaGame>.Instance.Savegame.DestroyGame();
    }
  }
}
