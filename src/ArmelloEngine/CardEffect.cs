using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One effect of a card on the creature or tile it is played on: a status effect it holds, a
    /// change to its stats made at once, or the end of its turn.
    /// </summary>
    [Serializable]
    public class CardEffect
    {
        public enum EffectType
        {
            StatusEffect,
            StatChange,
            ForceEndTurn
        }

        public EffectType Type;
        public StatusEffectConfig StatusEffectConfig = new StatusEffectConfig();
        /// <summary>
        /// StatChange: applied to the target; with StealStats the amounts taken go to the player
        /// of the card.
        /// </summary>
        public List<StatChangeConfig> StatChanges = new List<StatChangeConfig>();
        public bool StealStats;

        public CardEffect()
        {
        }
    }
}
