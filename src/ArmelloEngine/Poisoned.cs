namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// A poisoned creature loses a point of health for every action point it spends on entering a
    /// tile (Tile.ApplyTileEnterEffects).
    /// </summary>
    public class Poisoned
    {
        private readonly Creature _creature;

        public Poisoned(Creature creature)
        {
            _creature = creature;
        }

        public bool IsActive
        {
            get
            {
                foreach (StatusEffect statusEffect in _creature.StatusEffectList.StatusEffects)
                {
                    if (statusEffect.IsActive() && statusEffect.DoesGrantSpecialStatus(SpecialStatusType.Poisoned))
                        return true;
                }
                return false;
            }
        }
    }
}
