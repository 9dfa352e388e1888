/*
 * Plays out a combat dice resolution as a timed coroutine sequence. Resolve first resolves the
 * left side's hit dice against the secondary combatant, then the right side's against the primary;
 * each side's hits meet the opposite side's block grid. Afterwards it fades both overkill labels,
 * idles both battlers and clears the dice through DiceController. IsComplete is false while this
 * runs and true after it. _fighterRemainingBody is reset to the defender's health for each side
 * and counted down per unblocked damage, and it drives killing-blow and overkill timing, the
 * background tint and the overkill label.
 */
using System.Collections;
using RaldeRa.ArmelloEngine;
using UnityEngine;
using RaldeRa.UnityCommon;
 using Resolution = RaldeRa.ArmelloEngine.SymbolResolver.Resolution;
 namespace RaldeRa.ArmelloUnity
{
	public class DiceResolveEffectController : MonoBehaviour, IDiceResolveEffect
	{
		/// <summary>
		/// Counts down from the defender's Health: 0 marks the killing blow and negative values
		/// mark overkill.
		/// </summary>
		private int _fighterRemainingBody;

		public float NextSideDelay;
		public float PopDieDelay;

		public float NextDieDelay = 0.3f;
		public float KillingBlowDelay = 0.6f;
		public float OverkillDelay = 0.15f;
		public float EndDelay = 1f;

		public Color BackgroundTint = new Color(0.5f, 0.5f, 0.5f, 1f);

		[SerializeField] private BattlerAnimation leftBattlerAnimation;
		[SerializeField] private CombatHitTextPanel leftCombatHitTextPanel;
		[SerializeField] private BattlerAnimation rightBattlerAnimation;
		[SerializeField] private CombatHitTextPanel rightCombatHitTextPanel;

		public bool IsComplete { get; private set; }

		public void Resolve()
		{
			StartCoroutine(ResolveCoroutine());
		}

		public void Abort()
		{
			// Stopping mid-sequence skips Complete, so dice are not cleared and IsComplete stays
			// false.
			StopAllCoroutines();
		}

		IEnumerator ResolveCoroutine() {
			IsComplete = false;
			Side attackerSide = Side.Left, defenderSide = Side.Right;
			yield return StartCoroutine(ResolveSideCoroutine(attackerSide, Game.Instance.Combat.GetSecondaryCombatant()));
			yield return StartCoroutine(ResolveSideCoroutine(defenderSide, Game.Instance.Combat.GetPrimaryCombatant()));

			BattlerAnimationForSide(Side.Left).FadeOutOverkillLabels();
			BattlerAnimationForSide(Side.Right).FadeOutOverkillLabels();

			yield return new WaitForSeconds(EndDelay);

			BattlerAnimationForSide(attackerSide).PlayAnimation(BattlerAnimId.Idle);
			BattlerAnimationForSide(defenderSide).PlayAnimation(BattlerAnimId.Idle);
			Complete();

			IsComplete = true;
		}

		void RemoveAttackDie(PhysicalDie die, Resolution resolution, DiceGrid blockGrid)
		{
			// A pierce always counts as damage; a hit counts only once no block dice remain. With
			// health 2, one block die and dice pierce, hit, hit, the body goes 2, 1, 0, -1: the
			// pierce lands, the next hit is a killing blow, and the last hit is overkill.
			var wasUnblockedDamage = resolution == Resolution.Pierce || (resolution == Resolution.Hit && blockGrid.IsEmpty);
			// When no blocks remain, the die is removed as a Hit even if it resolved as a Pierce.
			if (!blockGrid.IsEmpty)
			{
				//Block that Hit
				die.Remove(resolution);
			}
			else
			{
				//Hit from Hit with (no blocks remaining)
				die.Remove(Resolution.Hit);
			}
			if (wasUnblockedDamage)
				_fighterRemainingBody--;
		}

		/// <summary>
		/// Consumes one block die while any remain, with a Pierce effect for pierces and a Block
		/// effect otherwise. It then shows the overkill as the negated remaining body, so a body of
		/// -2 shows 2.
		/// </summary>
		void PlayAnimations(BattlerAnimation attacker, BattlerAnimation defender, CombatHitTextPanel defenderHitTextPanel, Resolution resolution, DiceGrid blockGrid) {
			attacker.PlayAttackTweens();
			attacker.PlayAnimation(BattlerAnimId.Attack);
			defender.PlayDefendTweens();

			if (!blockGrid.IsEmpty) {
				//Block that Hit
				if(resolution == Resolution.Pierce) {
					var blockDie = blockGrid.Pop ();
					blockDie.Remove(Resolution.Pierce);
					defender.PlayAnimation(BattlerAnimId.Pierce);
					defenderHitTextPanel.DisplayHitEffect(Resolution.Pierce);
				}
				else
				{
					var blockDie = blockGrid.Pop ();
					blockDie.Remove(Resolution.Block);
					defender.PlayAnimation(BattlerAnimId.Block);
					defenderHitTextPanel.DisplayHitEffect(Resolution.Block);
				}
			}
			else {
				//Hit from Hit with (no blocks remaining)
				defender.PlayAnimation(BattlerAnimId.Hit);
				defenderHitTextPanel.DisplayHitEffect(Resolution.Hit);
			}

			int value = -_fighterRemainingBody;
			defender.SetOverkill (value);

			if (IsKillingBlow) 
			{
				// Applied on the killing blow and reset to white at the end of each side.
				MonoBehaviourSingleton<CombatMenu>.Instance.SetBackgroundTint(BackgroundTint);
			}
		}

		IEnumerator DelayAfterAnim()
		{
			// A killing blow takes priority over overkill; otherwise the normal per-die delay is
			// used.
			float delay = NextDieDelay;
			if(IsKillingBlow)
			{
				delay = KillingBlowDelay;
			}
			else if(IsOverkill)
			{
				delay = OverkillDelay;
			}
			yield return new WaitForSeconds(delay);
		}


		private bool IsKillingBlow { get { return _fighterRemainingBody == 0; } }
		private bool IsOverkill { get { return _fighterRemainingBody < 0; } }

		IEnumerator ResolveDie(PhysicalDie die, Resolution resolution, DiceGrid hitGrid, DiceGrid blockGrid, 
			BattlerAnimation attackerAnim, BattlerAnimation defenderAnim, CombatHitTextPanel defenderHitText)
		{
			// This must run before PlayAnimations. It reads blockGrid.IsEmpty before a block die
			// is popped, and it updates the counter that the killing-blow check below uses.
			RemoveAttackDie(die, resolution, blockGrid);
			yield return new WaitForSeconds(PopDieDelay);

			hitGrid.Remove(die);

			// Captured before the animations so the reset after the delay matches the tweens that
			// were started.
			bool killingBlow = IsKillingBlow;
			if(killingBlow)
			{
				attackerAnim.PlayAttackKillingBlowTweens(KillingBlowDelay);
				defenderAnim.PlayDefendKillingBlowTweens(KillingBlowDelay);
			}

			PlayAnimations(attackerAnim, defenderAnim, defenderHitText, resolution, blockGrid);
			yield return StartCoroutine(DelayAfterAnim());
			if(killingBlow)
			{
				attackerAnim.ResetKillingBlowTweens();
				defenderAnim.ResetKillingBlowTweens();
			}
		}

		IEnumerator ResolveSideCoroutine(Side side, Creature fighterBeingHit) {
			_fighterRemainingBody = fighterBeingHit.CreatureStats.Health;
			var diceController = MonoBehaviourSingleton<DiceController>.Instance;
			// This side's hits are matched against the opposite side's blocks.
			DiceGrid hitGrid = diceController.SideGridSet(side).Hit;
			DiceGrid blockGrid = diceController.SideGridSet(side.Other()).Block;

			var count = hitGrid.Count;

			var attackerBattleAnimation = BattlerAnimationForSide(side);
			var defenderBattleAnimation = BattlerAnimationForSide(side.Other());
			var defenderHitTextPanel = CombatHitTextPanelForSide(side.Other());

			if (count > 0) {
				attackerBattleAnimation.PlayAnimation (BattlerAnimId.Charge);
				attackerBattleAnimation.IdleToAttackTween.ResetToBeginning ();
				attackerBattleAnimation.IdleToAttackTween.PlayForward ();
				yield return new WaitForSeconds (attackerBattleAnimation.IdleToAttackTween.duration);
			}

			int pierces = 0;
			// The first pass resolves only pierces, walking from the highest index down so indices
			// still to be visited lie below any removed die.
			for (int i = count - 1; i >= 0; i--) {
				var die = hitGrid.Peek(i);
				var resolution = die.ResolutionData.Resolution;
				if(resolution == Resolution.Pierce) {
					pierces += 1;
					yield return StartCoroutine(ResolveDie(die, resolution, hitGrid, blockGrid, attackerBattleAnimation, defenderBattleAnimation, defenderHitTextPanel));
				}
			}
			// The second pass covers the dice left after the pierces. For example, with 5 dice and
			// 2 pierces it visits indices 2, 1 and 0.
			count -= pierces;
			for (int i = count - 1; i >= 0; i--){
				var die = hitGrid.Peek (i);
				var resolution = die.ResolutionData.Resolution;
				yield return StartCoroutine(ResolveDie(die, resolution, hitGrid, blockGrid, attackerBattleAnimation, defenderBattleAnimation, defenderHitTextPanel));
			}

			yield return new WaitForSeconds(NextSideDelay);

			defenderBattleAnimation.PlayAnimation(BattlerAnimId.Idle);
			// True exactly when the side started with dice, so the retreat only follows a charge
			// that was played.
			if(count > 0 || pierces > 0)
			{	

				attackerBattleAnimation.PlayAnimation(BattlerAnimId.Retreat);
				attackerBattleAnimation.AttackToIdleTween.ResetToBeginning();
				attackerBattleAnimation.AttackToIdleTween.PlayForward();
				yield return new WaitForSeconds(attackerBattleAnimation.AttackToIdleTween.duration);
			}
			attackerBattleAnimation.PlayAnimation(BattlerAnimId.Idle);
			MonoBehaviourSingleton<CombatMenu>.Instance.SetBackgroundTint(Color.white);

		}

		void Complete()
		{
			var diceController = MonoBehaviourSingleton<DiceController>.Instance;
			diceController.ClearDice();
		}

		private BattlerAnimation BattlerAnimationForSide(Side side) {
			return side == Side.Left ? leftBattlerAnimation : rightBattlerAnimation;
		}

		private CombatHitTextPanel CombatHitTextPanelForSide(Side side) {
			return side == Side.Left ? leftCombatHitTextPanel : rightCombatHitTextPanel;
		}
	}
}
