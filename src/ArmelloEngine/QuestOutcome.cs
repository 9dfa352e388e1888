using System;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// How a quest action ends: its texts, whether it counts as a passed or failed test, and an
    /// extra reward. The card for that reward is reserved per spawned quest, so each quest holds
    /// its own copies of the outcomes.
    /// </summary>
    [Serializable]
    public class QuestOutcome
    {
        public string OutcomeText = string.Empty;
        public string JournalText = string.Empty;
        public QuestOutcomeTestResult TestResult;
        public QuestRewardInfo AdditionalReward = new QuestRewardInfo();

        public InstanceId AdditionalRewardCardInstanceId = InstanceId.Invalid;

        public QuestOutcome()
        {
        }

        public QuestOutcome(QuestOutcome other)
        {
            OutcomeText = other.OutcomeText;
            JournalText = other.JournalText;
            TestResult = other.TestResult;
            AdditionalReward = other.AdditionalReward;
            AdditionalRewardCardInstanceId = InstanceId.Invalid;
        }
    }
}
