/*
 * Empty component that also runs in edit mode.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
  [ExecuteInEditMode]
  public class PresetTileLayoutBuilder : MonoBehaviour
  {
  }
}
