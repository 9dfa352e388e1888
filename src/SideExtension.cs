/*
 * Gives the opposing Side: Left maps to Right, and any other value maps to Left.
 */
using RaldeRa.ArmelloUnity;

public static class SideExtension 
{
	public static Side Other(this Side side)
	{
		return side == Side.Left ? Side.Right : Side.Left;
	}
}
