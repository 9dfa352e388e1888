// Stand-in for NGUI's UIScrollView: moves its content inside the clip region of its panel. Moving
// shifts the transform and moves the panel's clip offset the other way, so the clip stays in place.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    UIPanel _panel;
    bool _hasStart;
    Vector3 _startPosition;
    Vector2 _startClipOffset;

    public UIPanel panel
    {
        get
        {
            if (_panel == null)
            {
                _panel = GetComponent<UIPanel>();
            }
            return _panel;
        }
    }

    /// <summary>Bounds of the active widgets below the scroll view, in its local space.</summary>
    public Bounds bounds
    {
        get
        {
            bool any = false;
            Vector3 min = Vector3.zero;
            Vector3 max = Vector3.zero;
            foreach (UIWidget widget in GetComponentsInChildren<UIWidget>(false))
            {
                foreach (Vector3 corner in widget.worldCorners)
                {
                    Vector3 local = transform.InverseTransformPoint(corner);
                    min = any ? Vector3.Min(min, local) : local;
                    max = any ? Vector3.Max(max, local) : local;
                    any = true;
                }
            }
            return new Bounds((min + max) * 0.5f, max - min);
        }
    }

    public void MoveRelative(Vector3 relative)
    {
        RememberStart();
        transform.localPosition += relative;
        UIPanel p = panel;
        if (p != null)
        {
            p.clipOffset -= new Vector2(relative.x, relative.y);
        }
    }

    /// <summary>Puts the content back where it was before the first move.</summary>
    public void ResetPosition()
    {
        if (!_hasStart)
        {
            return;
        }
        transform.localPosition = _startPosition;
        UIPanel p = panel;
        if (p != null)
        {
            p.clipOffset = _startClipOffset;
        }
    }

    void RememberStart()
    {
        if (_hasStart)
        {
            return;
        }
        _hasStart = true;
        _startPosition = transform.localPosition;
        UIPanel p = panel;
        _startClipOffset = p != null ? p.clipOffset : Vector2.zero;
    }
}
