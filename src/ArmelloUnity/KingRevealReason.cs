using System;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Bits of KingController's reveal set; the King is shown while any bit is set.
    /// </summary>
    [Flags]
    public enum KingRevealReason
    {
        None = 0,
        TakingTurn = 1 << 0,
        HeroInPalace = 1 << 1,
        SelectedTilePosInPalace = 1 << 2,
        Death = 1 << 3
    }
}
