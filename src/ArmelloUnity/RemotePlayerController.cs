namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.ArmelloEngine;

    /// <summary>
    /// Human-controlled player with no overrides from HumanPlayerController.
    /// </summary>
    public class RemotePlayerController : HumanPlayerController
    {
    }
}
