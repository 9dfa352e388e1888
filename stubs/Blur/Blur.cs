// Stands in for the Blur image effect (a camera post-effect script in the global namespace) that PauseManager
// finds in the scene, enables and fades through blurAmount. Nothing is drawn; the component keeps its state.
using UnityEngine;

public class Blur : MonoBehaviour
{
    /// <summary>Strength of the effect, 0 (none) to 1; a property so tweens can drive it.</summary>
    public float blurAmount { get; set; }
}
