/*
 * Describes one explore outcome, with its reward type, the stat it affects and an inclusive amount
 * range rolled on demand.
 */
using System;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class ExploreOutcomeInfo
	{
		public ExploreOutcome ExploreOutcome;
		public ExploreResolutionType ExploreResolutionType;
		public CardType RewardCardType;
		public CreatureStatsType RewardStatType;
		public int RewardAmountMin;
		public int RewardAmountMax;
		public ExploreOutcomeInfo() { }
		
		public int RandomRewardAmount
		{
			// Passes max plus one, so Max itself can be drawn if Next excludes its upper bound;
			// each read rolls a new value.
			get { return Game.Instance.GameplayRandom.Next(RewardAmountMin, RewardAmountMax + 1); }
		}
	}
}
