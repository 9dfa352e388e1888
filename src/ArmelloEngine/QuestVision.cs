/*
 * Gives a hero the QuestVision special status; all of its behaviour comes from SpecialStatus, and
 * only opt-in JSON members are saved.
 */
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class QuestVision : SpecialStatus
    {
        private QuestVision()
        {
        }

        public QuestVision(Hero hero, SpecialStatusConfig specialStatusConfig) : base(hero, specialStatusConfig)
        {
        }
    }
}
