namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// A piece of add-on content; DLCAsset lists the items each purchase grants. None is content
    /// that needs no purchase.
    /// </summary>
    public enum DLCItem
    {
        None,
        ListenerAmulet,
    }
}
