using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Marks an object that reacts to clicks through its own handlers rather than a UIButton, so
    /// the mouse cursor treats it as clickable (and as disabled while this component is).
    /// </summary>
    public class UIDummyButton : MonoBehaviour
    {
    }
}
