namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Fresh for a new game; Loading while a save is read and Loaded once it has been restored.
    /// </summary>
    public enum GameLoadState
    {
        Fresh,
        Loading,
        Loaded
    }
}
