using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
  [Serializable]
  public class GameplayEffectConfig {
    public EffectAttachType AttachType;  
    public ParticleSystemController ParticleSystemController;
    public FMODAudioEvent Audio;

    /// <summary>
    /// Private, so code can't build an empty config; instances come from serialization or the copy
    /// constructor.
    /// </summary>
    private GameplayEffectConfig() {

    }

    // we can't simply assigning this to an extended class of GameplayEffectConfig, since it needs to be serialized
    public GameplayEffectConfig(GameplayEffectConfig effectConfig) {
      AttachType = effectConfig.AttachType;
      ParticleSystemController = effectConfig.ParticleSystemController;
      Audio = effectConfig.Audio;
    }
  }
}
