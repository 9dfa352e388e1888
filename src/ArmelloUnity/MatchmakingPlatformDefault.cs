/*
 * Fallback platform that is marked initialized as soon as Initialize runs and reports "default" as
 * its build id, keeping the rest of the base behaviour.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    public class MatchmakingPlatformDefault : MatchmakingPlatform {
        public MatchmakingPlatformDefault() { }

        #region Properties

        public override bool IsInitialized { get ; protected set ; }

        #endregion

        #region Framework
        
        public override void Initialize() {
            IsInitialized = true;
        }

        public override string GetPlatformBuildId() {
            return "default";
        }
        #endregion
    }
}
