// Stand-in for NGUI's UIWidget: a rectangle of given size, pivot, depth and colour. Nothing is drawn;
// the widget keeps its state and answers its geometry from its transform.
using UnityEngine;

public class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth = 0;
    [SerializeField] protected Material mMat;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public int width
    {
        get { return mWidth; }
        set { mWidth = value; }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = value; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public virtual Material material
    {
        get { return mMat; }
        set { mMat = value; }
    }

    /// <summary>Width and height as a vector.</summary>
    public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

    /// <summary>
    /// Nothing is culled by a renderer here: a widget counts as visible while it is enabled, active
    /// and not fully transparent.
    /// </summary>
    public bool isVisible
    {
        get { return enabled && gameObject.activeInHierarchy && mColor.a > 0.001f; }
    }

    /// <summary>Corners in local space: bottom-left, top-left, top-right, bottom-right.</summary>
    public Vector3[] localCorners
    {
        get
        {
            Vector2 offset = NGUIMath.GetPivotOffset(mPivot);
            float x0 = -offset.x * mWidth;
            float y0 = -offset.y * mHeight;
            float x1 = x0 + mWidth;
            float y1 = y0 + mHeight;
            return new Vector3[]
            {
                new Vector3(x0, y0, 0f),
                new Vector3(x0, y1, 0f),
                new Vector3(x1, y1, 0f),
                new Vector3(x1, y0, 0f),
            };
        }
    }

    /// <summary>Corners in world space: bottom-left, top-left, top-right, bottom-right.</summary>
    public Vector3[] worldCorners
    {
        get
        {
            Vector3[] corners = localCorners;
            for (int i = 0; i < corners.Length; ++i)
            {
                corners[i] = transform.TransformPoint(corners[i]);
            }
            return corners;
        }
    }

    public Vector3 worldCenter
    {
        get
        {
            Vector3[] corners = worldCorners;
            return (corners[0] + corners[2]) * 0.5f;
        }
    }

    /// <summary>
    /// The panel the widget belongs to (the nearest one above it). Sent as a message after a widget is
    /// moved under another parent; widgets keep no panel, so it is only looked up.
    /// </summary>
    public UIPanel CreatePanel()
    {
        return GetComponentInParent<UIPanel>();
    }

    /// <summary>Plain widgets have no source image to take their size from.</summary>
    public virtual void MakePixelPerfect()
    {
    }
}
