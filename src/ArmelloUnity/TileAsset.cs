using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
  /// <summary>
  /// Database asset that pairs a tile's config with its model prefabs, including a low-quality one,
  /// and a 3D audio event.
  /// </summary>
  public class TileAsset : GameDatabaseAsset
  {
    public TileConfig TileConfig;
    /// <summary>
    /// Keeps data saved under the old name loading.
    /// </summary>
    [FormerlySerializedAs("PCModel")]
    public GameObject ModelPrefab;
    public GameObject LowQualityModelPrefab;
    public FMODAudioEvent ThreeDAudio;
  }
}
