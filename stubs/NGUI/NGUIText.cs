// Stand-in for NGUI's NGUIText: here only its Alignment enum, which UILabel keeps.
public static class NGUIText
{
    public enum Alignment
    {
        Left,
        Center,
    }
}
