using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The map's time-of-day settings (the MapAsset's TimeOfDay prefab, made by MapController).
    /// LerpTime is how long lights take to blend from one phase to the next.
    /// </summary>
    public class TimeOfDay : MonoBehaviourSingleton<TimeOfDay>
    {
        public float LerpTime = 2.0f;
    }
}
