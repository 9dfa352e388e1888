using System;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One effect a loadout item grants its hero for the whole game.
    /// </summary>
    [Serializable]
    public class LoadoutItemEffect
    {
        public LoadoutItemEffectType Type;
        public StatusEffectConfig StatusEffectConfig = new StatusEffectConfig();

        public LoadoutItemEffect()
        {
        }
    }
}
