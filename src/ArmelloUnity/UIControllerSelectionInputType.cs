using System;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The inputs a controller selection listens to, one bit each, so several can be combined;
    /// UIControllerSelection walks them from the lowest bit up.
    /// </summary>
    [Flags]
    public enum UIControllerSelectionInputType
    {
        DPad = 1 << 0,
        AnalogLeftStick = 1 << 1,
        AnalogRightStick = 1 << 2,
        Bumpers = 1 << 3,
        VitaBumpers = 1 << 4,
    }
}
