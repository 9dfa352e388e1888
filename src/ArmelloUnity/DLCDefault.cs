/*
 * DLC backend with no platform: it reports DLCPlatform.None and marks no pack as available.
 */
namespace RaldeRa.ArmelloUnity
{
    public class DLCDefault : DLC
    {
        // ----------------------------------------------------------------------
        public override DLCPlatform GetSupportedPlatform()
        {
            return DLCPlatform.None;
        }
    }
}
