using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Base of the states that show a king's declaration taking effect. The declaration state
    /// pushes one and holds the effect's transaction until it finishes; finishing pops this state
    /// and then tells the declaration state the visualization is over.
    /// </summary>
    public class VisualizeKingsDecEffectState : GameState
    {
        public override GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Close; } }

        public override void FinishState()
        {
            base.FinishState();

            KingsDeclarationGameState kingsDeclarationGameState = Find.SceneObject<KingsDeclarationGameState>();
            if (kingsDeclarationGameState != null)
            {
                kingsDeclarationGameState.VisualizationFinished();
            }
        }
    }
}
