namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Any Rot at or above GameConfig.InfectedRot infects a creature.
    /// </summary>
    public class Infected
    {
        private readonly Creature _creature;

        public Infected(Creature creature)
        {
            _creature = creature;
        }

        public bool IsActive { get { return _creature.CreatureStats.Rot >= Game.Instance.Config.InfectedRot; } }
    }
}
