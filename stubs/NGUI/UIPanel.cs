// Stand-in for NGUI's UIPanel: groups widgets under an alpha, a depth and a clip region. Nothing is
// drawn; the clip region moves with the clip offset that a scroll view changes.
using UnityEngine;

public class UIPanel : UIRect
{
    [SerializeField] float mAlpha = 1f;
    [SerializeField] int mDepth = 0;
    /// <summary>Clip rectangle: x, y centre and z width, w height.</summary>
    [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] Vector2 mClipOffset = Vector2.zero;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    /// <summary>The clip rectangle with the clip offset applied.</summary>
    public Vector4 finalClipRegion
    {
        get { return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w); }
    }

    /// <summary>Rebuilds the panel's draw calls; nothing is drawn here, so there is nothing to rebuild.</summary>
    public void Refresh()
    {
    }
}
