/*
 * A gender value; Male comes first, so it is the enum's default.
 */
namespace RaldeRa.ArmelloEngine
{
    public enum Gender
    {
        Male,
        Female
    }
}
