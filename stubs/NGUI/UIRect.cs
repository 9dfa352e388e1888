// Stand-in for NGUI's UIRect: the common base of widgets and panels (alpha, cached object and transform).
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    /// <summary>Opacity of this rectangle, 0..1.</summary>
    public abstract float alpha { get; set; }

    public GameObject cachedGameObject { get { return gameObject; } }

    public Transform cachedTransform { get { return transform; } }
}
