/// <summary>
/// The two sides of a combat or dice roll; SideExtension.Other gives the opposite one.
/// </summary>
public enum Side
{
    Left,
    Right
}
