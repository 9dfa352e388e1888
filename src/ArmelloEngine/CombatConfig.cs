/*
 * Holds one combatant's side of a fight: role, combatant type, opponent, ambush flag and the dice
 * roll configuration built for it. The constructor records the opponent, maps the combat role onto
 * a status-effect role, then asks the creature for its explode, limited-explode and limited-pierce
 * values in that role and phase. It passes those values, with the creature's symbol and
 * bonus-explode resolvers, into the dice config it creates.
 */
namespace RaldeRa.ArmelloEngine
{
	public class CombatConfig
	{
		public Creature Creature
		{
			get { return DiceRollConfig.Creature; }
		}
		
		public CombatRole CombatRole {get; private set;}
		public CombatantType CombatantType {get; private set;}
		public CreatureStatsType CombatStat {get; set;}

		public Creature Opponent {get; private set;}
		public Pos OpponentPos {get; private set;}

		public DiceRollConfig DiceRollConfig {get; private set;}
		public bool Ambushed {get; private set;}
		
		public CombatConfig(CombatRole combatRole,
							CombatantType combatantType,
							bool isRollAuthority,
							Creature creature,
							Creature opponent,
							PhaseType phase,
							bool ambushed)
		{
			Opponent = opponent;
			// A null opponent gives Pos.InvalidPos instead of reading MapPos.
			OpponentPos = (opponent == null) ? Pos.InvalidPos : opponent.MapPos;
			CombatRole = combatRole;
			CombatantType = combatantType;
			Ambushed = ambushed;
			// Every role other than Attacker counts as Defender for status effects.
			StatusEffectCombatRole statusEffectCombatRole = (combatRole == CombatRole.Attacker) ?
															StatusEffectCombatRole.Attacker : StatusEffectCombatRole.Defender;
				
			DiceRollConfig = DiceRollConfig.CreateCombatDiceConfig(creature,
																   this,
																   phase,
																   isRollAuthority,
																   creature.GetExplodes(phase, StatusEffectContext.Combat, statusEffectCombatRole),
																   creature.GetLimitedExplodes(phase, StatusEffectContext.Combat, statusEffectCombatRole),
																   creature.GetLimitedPierces(phase, StatusEffectContext.Combat, statusEffectCombatRole),
																   creature.ResolveSymbol,
																   creature.ResolveBonusExplode);
		}
	}
}
