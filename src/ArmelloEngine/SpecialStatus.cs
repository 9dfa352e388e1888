using Newtonsoft.Json;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A standing ability of a hero, kept in Creature.SpecialStatuses at the index of its type. It
    /// is active while it has been switched on directly (a bounty the King places) or while one of
    /// the creature's active status effects grants it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class SpecialStatus
    {
        [JsonProperty] private SpecialStatusType _type;
        [JsonProperty] private bool _isActive;

        protected SpecialStatus()
        {
        }

        protected SpecialStatus(Creature creature, SpecialStatusConfig specialStatusConfig)
        {
            Creature = creature;
            SpecialStatusConfig = specialStatusConfig;
            _type = specialStatusConfig != null ? specialStatusConfig.Type : SpecialStatusType.Bounty;
        }

        public Creature Creature { get; private set; }

        public SpecialStatusConfig SpecialStatusConfig { get; private set; }

        public virtual bool IsActive
        {
            get { return _isActive || IsGrantedByStatusEffect(); }
            set { _isActive = value; }
        }

        public bool IsRelevantInCombat { get { return SpecialStatusConfig != null && SpecialStatusConfig.IsRelevantInCombat; } }

        public string LocalizedName { get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(SpecialStatusConfig.NameStringTableKey); } }

        protected bool IsGrantedByStatusEffect()
        {
            if (Creature == null || Creature.StatusEffectList == null)
                return false;

            foreach (StatusEffect statusEffect in Creature.StatusEffectList.StatusEffects)
            {
                if (statusEffect.IsActive() && statusEffect.DoesGrantSpecialStatus(_type))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Adds what the status gives to a fighter's dice. Most statuses change how the fight is
        /// set up instead (Evade picks the combat stat), so by default nothing is added and the
        /// transaction completes at once.
        /// </summary>
        public virtual void BeginApplyToDiceConfig(CombatConfig combatConfig, CombatantType sourceCombatant, SimpleTransaction transaction)
        {
            transaction.AcceptAndComplete();
        }

        /// <summary>
        /// Called when the creature has moved or its status effects have changed.
        /// </summary>
        public virtual void Refresh()
        {
        }

        public void OnSaveGameDeserialized(Creature creature)
        {
            Creature = creature;
            SpecialStatusConfig = EngineDataManager.Instance.GetSpecialStatusConfig(_type);
        }
    }
}
