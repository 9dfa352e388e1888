using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The bug report form. While its object is active the command console stays closed and
    /// ignores keys; sending reports goes to an outside service that this build does not reach.
    /// </summary>
    public class ReportBugPanel : MonoBehaviourSingleton<ReportBugPanel>
    {
    }
}
