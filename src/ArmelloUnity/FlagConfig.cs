/*
 * Serializable flag display settings, editable in the Unity inspector: one tween setup for when a
 * flag appears and one for when it disappears, plus a rotation and an offset scale shared by the
 * flag.
 */
using System;
using RaldeRa.Serialization;
using UnityEngine;
using UnityEngine.Serialization;

// ReSharper disable once CheckNamespace
namespace RaldeRa.ArmelloUnity
{
  [Serializable]
  public class FlagConfig
  {
    [Serializable]
    public class FlagTweenConfig
    {
      public FlagTweenType TweenType;

      public GoEaseType EaseType = GoEaseType.BounceOut;
      public float TweenDuration = 0.3f;
      public float Delay = 0.2f;

      /// <summary>
      /// Distance is shown in the inspector only while TweenType is Position.
      /// </summary>
      [Hideable("TweenType", FlagTweenType.Position, HideableAttributeType.ShowIfFound)]
      public float Distance = 1.7f; // used for Position type
    }

    public FlagTweenConfig AppearConfig;
    /// <summary>
    /// Keeps data saved under the old misspelled field name loading into DisappearConfig.
    /// </summary>
    [FormerlySerializedAs("DisapppearConfig")]
    public FlagTweenConfig DisappearConfig;


    // General Flag stuff
    public float FlagRotation;
    public float FlagOffsetScale = 0.9f;
  }
}
