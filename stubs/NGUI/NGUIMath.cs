// Stand-in for NGUI's NGUIMath: pivot arithmetic and conversion between cameras.
using UnityEngine;

public static class NGUIMath
{
    /// <summary>The pivot nearest to a relative offset (x 0 left .. 1 right, y 0 bottom .. 1 top).</summary>
    public static UIWidget.Pivot GetPivot(Vector2 offset)
    {
        int column = offset.x < 1f / 3f ? 0 : (offset.x > 2f / 3f ? 2 : 1);
        int row = offset.y > 2f / 3f ? 0 : (offset.y < 1f / 3f ? 2 : 1);
        return (UIWidget.Pivot)(row * 3 + column);
    }

    /// <summary>Relative offset of a pivot: x 0 left .. 1 right, y 0 bottom .. 1 top.</summary>
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        int index = (int)pv;
        int column = index % 3;
        int row = index / 3;
        return new Vector2(column * 0.5f, 1f - row * 0.5f);
    }

    /// <summary>
    /// A world position seen by worldCam, placed at the same viewport point of uiCam and expressed in
    /// the local space of relativeTo.
    /// </summary>
    public static Vector3 WorldToLocalPoint(Vector3 worldPos, Camera worldCam, Camera uiCam, Transform relativeTo)
    {
        Vector3 viewport = worldCam.WorldToViewportPoint(worldPos);
        Vector3 uiWorld = uiCam.ViewportToWorldPoint(viewport);
        return relativeTo.InverseTransformPoint(uiWorld);
    }
}
