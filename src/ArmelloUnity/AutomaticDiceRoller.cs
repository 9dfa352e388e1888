/*
 * Picks a random launch force for the dice inside a per-axis box and passes it, with Side, to
 * LaunchDice. It keeps two static ranges, one for normal rolls and one for explosions, and every
 * instance shares them. When the object is selected in the editor, the two corners of the roll
 * range are drawn as rays.
 */
using UnityEngine;
using System;

namespace RaldeRa.ArmelloUnity
{
public class AutomaticDiceRoller : DiceRoller
{
  public static ForceRange RollForce = new ForceRange(new Vector3(-1000, 100, 2000), new Vector3(500, 300, 4000));
  public static ForceRange ExplodeForce = new ForceRange(new Vector3(-3000, 300, 6000), new Vector3(1000, 900, 12000));

  [Serializable]
  public class ForceRange
  {
    public Vector3 Min;
    public Vector3 Max;

    public ForceRange(Vector3 min, Vector3 max)
    {
      this.Min = min;
      this.Max = max;
    }
  }

  public static Vector3 NextRandomRollForce()
  {
      return NextRandomVector3(RollForce.Min, RollForce.Max);
  }

  public static Vector3 NextRandomExplodeForce()
  {
      return NextRandomVector3(ExplodeForce.Min, ExplodeForce.Max);
  }


  /// <summary>
  /// Each axis lerps from min to max by the matching component of a random point inside the unit
  /// sphere. Mathf.Lerp clamps that component to 0..1, so a negative component gives min. For
  /// RollForce x, a component of 0.5 gives -1000 + 0.5 * 1500 = -250, and -0.3 gives -1000.
  /// </summary>
  static private Vector3 NextRandomVector3(Vector3 min, Vector3 max)
  {
      Vector3 insideUnit = UnityEngine.Random.insideUnitSphere;

      return new Vector3(
          Mathf.Lerp(min.x, max.x, insideUnit.x),
          Mathf.Lerp(min.y, max.y, insideUnit.y),
          Mathf.Lerp(min.z, max.z, insideUnit.z));
  }

  public override void DoRoll()
  {
      if (this.ReadyToRoll)
      {
          Vector3 force = AutomaticDiceRoller.NextRandomRollForce();
          LaunchDice(Side, force);
      }
  }

  /// <summary>
  /// Unlike DoRoll, this launches without checking ReadyToRoll.
  /// </summary>
  public override void Reroll()
  {
    var force = AutomaticDiceRoller.NextRandomRollForce();
    LaunchDice(Side, force);
  }

  void OnDrawGizmosSelected()
  {
      Gizmos.color = Color.cyan;
      // Forces are divided by 1000 so the rays stay a visible length in the scene.
      Gizmos.DrawRay(transform.position, AutomaticDiceRoller.RollForce.Min / 1000.0f);

      Gizmos.color = new Color(1, 0.3f, 0.3f);
      Gizmos.DrawRay(transform.position, AutomaticDiceRoller.RollForce.Max / 1000.0f);
  }
}
}
