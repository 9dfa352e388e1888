#if (UNITY_DEV || UNITY_STAGING)
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloEngine.GameStates;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
  public class AnimationViewer : MonoBehaviourSingleton<AnimationViewer>
  {
    [GameDatabaseAssetPopup]
    public CreatureAsset AttackerAsset;

    [GameDatabaseAssetPopup]
    public CreatureAsset DefenderAsset;

    public int AttackerDamage = 1;
    public int DefenderDamage = 1;

    public bool StartCombat;
    public bool CompleteCombat;
    public bool DoReset;
    public bool AttackerShieldBreaker;
    public bool DefenderShieldBreaker;
  }
}
#endif
