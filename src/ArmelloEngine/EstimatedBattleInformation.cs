/*
 * Holds estimated attack, health and block counts for both combatants; damage each way is attack
 * minus the defender's blocks, unclamped.
 */
namespace RaldeRa.ArmelloEngine
{
	public struct EstimatedBattleInformation
	{
		public int DamageToSelf { get { return OpponentAttack - SelfBlocks; } }
		public int DamageToOpponent { get { return SelfAttack - OpponentBlocks; } }

		public int SelfAttack;
		public int SelfHealth;
		public int SelfBlocks;

		public int OpponentAttack;
		public int OpponentHealth;
		public int OpponentBlocks;
	}
}
