using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A creature is stealthed while a status effect grants it stealth and the stealth has not
    /// been broken. Stealthed creatures are hidden from others (Creature.IsVisibleTo). Breaking
    /// lasts until the next phase.
    /// </summary>
    public class Stealth
    {
        public class Message
        {
            public class StealthChanged : IMessage<StealthChanged, Creature> { }
        }

        private readonly Creature _creature;
        private bool _broken;
        private bool _wasActive;

        public Stealth(Creature creature)
        {
            _creature = creature;
        }

        public bool IsActive { get { return !_broken && IsGranted(); } }

        /// <summary>
        /// Whether the creature would be stealthed in that phase on that tile, whether or not it
        /// has been broken.
        /// </summary>
        public bool IsAvailable(PhaseType phase, Tile tile)
        {
            return tile != null && IsGranted(phase);
        }

        public void BreakStealth()
        {
            _broken = true;
            Refresh();
        }

        /// <summary>
        /// A new phase ends a break; StealthChanged is sent whenever IsActive has turned.
        /// </summary>
        public void OnPhaseChange()
        {
            _broken = false;
            Refresh();
        }

        public void Refresh()
        {
            bool isActive = IsActive;
            if (isActive != _wasActive)
            {
                _wasActive = isActive;
                IMessage<Message.StealthChanged, Creature>.Send(_creature, LogTag.Gameplay);
            }
        }

        private bool IsGranted()
        {
            return IsGranted(Game.Instance.TurnManager.CurrentPhase);
        }

        private bool IsGranted(PhaseType phase)
        {
            foreach (StatusEffect statusEffect in _creature.StatusEffectList.StatusEffects)
            {
                PhaseType effectPhase = statusEffect.Config.ActivePhase;
                if ((effectPhase == PhaseType.Both || effectPhase == phase) && statusEffect.DoesGrantSpecialStatus(SpecialStatusType.Stealth))
                    return true;
            }
            return false;
        }
    }
}
