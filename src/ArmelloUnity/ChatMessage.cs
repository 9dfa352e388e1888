namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The quick-chat messages. Proclaim and Watch open submenus of their specific forms, GoFor and
    /// LookOutFor open the player menu; the value travels over the network as an int.
    /// </summary>
    public enum ChatMessage
    {
        Proclaim,
        ProclaimCombat,
        ProclaimPrestige,
        ProclaimRot,
        ProclaimSpiritStones,
        Watch,
        WatchCombat,
        WatchPrestige,
        WatchRot,
        WatchSpiritStones,
        GoFor,
        LookOutFor,
    }
}
