using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Sent down an encounter screen with BroadcastMessage("OnBattleablePanelInfo") so each panel
    /// on the given side can show the creature taking part.
    /// </summary>
    public class BattleablePanelInfo
    {
        public BattleablePanelInfo(Creature creature, PhaseType phase, PanelSide side)
        {
            Creature = creature;
            Phase = phase;
            Side = side;
        }

        public Creature Creature { get; private set; }
        public PhaseType Phase { get; private set; }
        public PanelSide Side { get; private set; }
    }
}
