using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// An evading defender fights with Wits (Hero.SetCombatStat) and, when it does not win, slips
    /// to a free neighbouring tile instead (CombatResult).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Evade : SpecialStatus
    {
        private Evade()
        {
        }

        public Evade(Hero hero, SpecialStatusConfig specialStatusConfig) : base(hero, specialStatusConfig)
        {
        }
    }
}
