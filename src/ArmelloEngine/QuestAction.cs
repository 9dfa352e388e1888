using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One choice offered at a quest. A Test action tests the quest's stat: it ends in
    /// TestSuccessOutcome when passed and in DefaultOutcome when failed.
    /// </summary>
    [Serializable]
    public class QuestAction
    {
        /// <summary>
        /// A test die succeeds on 5 or 6.
        /// </summary>
        private const int TestDieSides = 6;
        private const int TestDieSuccessFrom = 4;

        public string ActionText = string.Empty;
        public QuestActionType Type;
        public QuestOutcome DefaultOutcome = new QuestOutcome();
        public QuestOutcome TestSuccessOutcome = new QuestOutcome();
        public List<QuestRewardInfo> DefaultRewards = new List<QuestRewardInfo>();

        public QuestAction()
        {
        }

        /// <summary>
        /// The outcomes are copied, so a spawned quest can reserve its own reward cards.
        /// </summary>
        public QuestAction(QuestAction other)
        {
            ActionText = other.ActionText;
            Type = other.Type;
            DefaultOutcome = new QuestOutcome(other.DefaultOutcome);
            TestSuccessOutcome = new QuestOutcome(other.TestSuccessOutcome);
            DefaultRewards = other.DefaultRewards;
        }

        /// <summary>
        /// A test rolls one die per point of the tested stat and passes if any die succeeds.
        /// </summary>
        public QuestOutcome SelectQuestOutcome(QuestInfo questInfo, CreatureStats stats)
        {
            if (Type != QuestActionType.Test)
            {
                return DefaultOutcome;
            }

            int dice = stats.GetStat(questInfo.TestStat);
            for (int i = 0; i < dice; ++i)
            {
                if (Game.Instance.GameplayRandom.Next(0, TestDieSides) >= TestDieSuccessFrom)
                {
                    return TestSuccessOutcome;
                }
            }

            return DefaultOutcome;
        }
    }
}
