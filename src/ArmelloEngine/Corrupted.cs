using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A creature whose Rot reaches GameConfig.CorruptedRot is corrupted. CorruptedChanged is sent
    /// each time that turns, as Rot changes.
    /// </summary>
    public class Corrupted
    {
        public class Message
        {
            public class CorruptedChanged : IMessage<CorruptedChanged, Creature, Corrupted> { }
            public class AbsorbRot : IMessage<AbsorbRot, Creature, Corrupted, Bane> { }
            public class AbsorbHealth : IMessage<AbsorbHealth, Creature, Corrupted, Creature> { }
        }

        private readonly Creature _creature;
        private bool _wasActive;

        public Corrupted(Creature creature)
        {
            _creature = creature;
        }

        public bool IsActive { get { return _creature.CreatureStats != null && _creature.CreatureStats.Rot >= Game.Instance.Config.CorruptedRot; } }

        /// <summary>
        /// Called when the creature's Rot has changed.
        /// </summary>
        public void Refresh()
        {
            bool isActive = IsActive;
            if (isActive != _wasActive)
            {
                _wasActive = isActive;
                IMessage<Message.CorruptedChanged, Creature, Corrupted>.Send(_creature, this, LogTag.Gameplay);
            }
        }

        /// <summary>
        /// Sets the remembered state without a message, after loading.
        /// </summary>
        public void Sync()
        {
            _wasActive = IsActive;
        }
    }
}
