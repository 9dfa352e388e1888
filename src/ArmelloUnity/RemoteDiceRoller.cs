/*
 * Declares RemoteDiceRoller as a DiceRoller subtype with no members of its own.
 */
namespace RaldeRa.ArmelloUnity
{
    public class RemoteDiceRoller : DiceRoller
    {        
    }
}
