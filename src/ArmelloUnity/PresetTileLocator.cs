/*
 * Tile locator, active in edit mode, that sets a preset tile's type, the prologue acts that block
 * it for players and for AI, and its name's string table key.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
  /// <summary>
  /// Clicking a child object in the scene view selects this object.
  /// </summary>
  [ExecuteInEditMode]
  [SelectionBase]
  public class PresetTileLocator : TileLocator
  {
    #region Unity Editor Visible:
    public TileType TileType;

    private TileType _vizTileType;
    private GameObject _vizPrefab;
    #endregion

    public PrologueAct[] BlockedActs;
    public PrologueAct[] AIBlockedActs;

    public string PresetNameStringTableKey;
  }
}
