// Stand-in for NGUI's UISprite: a widget showing one named sprite of an atlas. Nothing is drawn; the
// sprite name and atlas are kept.
using UnityEngine;

public class UISprite : UIWidget
{
    [SerializeField] protected UIAtlas mAtlas;
    [SerializeField] protected string mSpriteName;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value; }
    }

    /// <summary>Takes the size of the current sprite from the atlas, when the atlas has it.</summary>
    public override void MakePixelPerfect()
    {
        UISpriteData sprite = mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
        if (sprite != null)
        {
            width = sprite.width;
            height = sprite.height;
        }
    }
}
