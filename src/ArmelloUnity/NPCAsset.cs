/*
 * Extends creature assets with an NPC stats config, a combat dice-roll delay and a combat panel
 * sprite name whose serialized data also loads from its earlier field name.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
    public class NPCAsset : CreatureAsset
    {
        public RaldeRa.ArmelloEngine.StatsConfig  StatsConfig;
        public float            CombatRollDiceDelay = 6.0f;

        [SerializeField, FormerlySerializedAs("CombatPanelSpriteName")]
        private string          _combatPanelSpriteName;
        public override string  CombatPanelSpriteName { get { return _combatPanelSpriteName; } }
    }
}
