using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Base of the hero and NPC assets: the engine creature config and what the creature's view
    /// needs (portrait, footsteps, attachments, stealth fading).
    /// </summary>
    public abstract class CreatureAsset : GameDatabaseAsset
    {
        public CreatureConfig CreatureConfig;

        /// <summary>
        /// Holds a string table key, not display text; LocalizedName resolves it.
        /// </summary>
        [Localized]
        [SerializeField]
        private string _name = string.Empty;

        public string PortraitSpriteName = string.Empty;

        public FMODAudioEvent FootstepAudio;
        public float FootstepTriggerRadius;
        public ParticleSystemController FootstepParticles;

        public ModelAttachment[] ModelAttachments = new ModelAttachment[0];

        public StealthConfig StealthConfig;

        public string LocalizedName
        {
            get { return StringTable.Instance.GetText(_name); }
        }

        public abstract string CombatPanelSpriteName { get; }

        public override IEnumerable<EngineData> GetEngineData()
        {
            yield return CreatureConfig;
        }
    }
}
