using System;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Storefront bits; a DLCAsset's SupportedPlatforms combines them.
    /// </summary>
    [Flags]
    public enum DLCPlatform
    {
        None = 0,
        Steam = 1 << 0,
    }
}
