using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
  /// <summary>
  /// Each subclass supplies its engine Placeable through the abstract property.
  /// </summary>
  public abstract class PlaceableController : MonoBehaviour
  {
    // Construction in this class may not rely on other sub-controller construction,
    // because the order of controller constructions is not guaranteed.

    public abstract Placeable Placeable { get; }
  }
}
