namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Both GameFlowTransaction arities, so the game can abort whichever one is active.
    /// </summary>
    public interface IGameFlowTransaction
    {
        void Abort();
    }
}
