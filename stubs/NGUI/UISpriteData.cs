// Stand-in for NGUI's UISpriteData: one sprite entry of an atlas.
using System;

[Serializable]
public class UISpriteData
{
    public string name;
    public int width;
    public int height;
}
