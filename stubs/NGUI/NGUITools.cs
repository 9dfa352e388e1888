// Stand-in for NGUI's NGUITools: helpers for object hierarchies, layers and depths.
using UnityEngine;

public static class NGUITools
{
    /// <summary>Sets the layer of the object and everything below it.</summary>
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0, count = t.childCount; i < count; ++i)
        {
            SetLayer(t.GetChild(i).gameObject, layer);
        }
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null)
        {
            go.SetActive(state);
        }
    }

    /// <summary>A copy of the prefab as a child of parent, at its origin, on the parent's layer.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab);
        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>
    /// Adds to the depth of the panels below the object, or, when it has none, of its widgets.
    /// Returns 1 when panels were changed, 2 for widgets, 0 for neither.
    /// </summary>
    public static int AdjustDepth(GameObject go, int adjustment)
    {
        if (go == null)
        {
            return 0;
        }
        UIPanel[] panels = go.GetComponentsInChildren<UIPanel>(true);
        if (panels.Length > 0)
        {
            foreach (UIPanel panel in panels)
            {
                panel.depth = panel.depth + adjustment;
            }
            return 1;
        }
        UIWidget[] widgets = go.GetComponentsInChildren<UIWidget>(true);
        foreach (UIWidget widget in widgets)
        {
            widget.depth = widget.depth + adjustment;
        }
        return widgets.Length > 0 ? 2 : 0;
    }

    /// <summary>The first camera whose culling mask takes that layer, or null.</summary>
    public static Camera FindCameraForLayer(int layer)
    {
        int layerMask = 1 << layer;
        foreach (Camera cam in Object.FindObjectsOfType<Camera>())
        {
            if (cam.enabled && (cam.cullingMask & layerMask) != 0)
            {
                return cam;
            }
        }
        return null;
    }

    /// <summary>
    /// Tells the widgets below the object that their parent changed, so they look up their panel
    /// again; widgets here keep no panel, so nothing is out of date.
    /// </summary>
    public static void MarkParentAsChanged(GameObject go)
    {
    }

    /// <summary>The component of that type on the object or its nearest parent, or null.</summary>
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        return go == null ? null : go.GetComponentInParent<T>();
    }
}
