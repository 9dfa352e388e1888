using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// The granting status effects raise Fight; CombatManager counts them as Fight dice while the
    /// hero fights with Fight.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Scarcasting : SpecialStatus
    {
        private Scarcasting()
        {
        }

        public Scarcasting(Hero hero, SpecialStatusConfig specialStatusConfig) : base(hero, specialStatusConfig)
        {
        }

        /// <summary>
        /// The Fight the granting status effects add now; 0 while none is active.
        /// </summary>
        public int CurrentFightBonus
        {
            get
            {
                int bonus = 0;
                foreach (StatusEffect statusEffect in Creature.StatusEffectList.StatusEffects)
                {
                    if (statusEffect.IsActive() && statusEffect.DoesGrantSpecialStatus(SpecialStatusType.Scarcasting))
                        bonus += statusEffect.GetSelfStatChange(CreatureStatsType.Fight);
                }
                return bonus;
            }
        }
    }
}
