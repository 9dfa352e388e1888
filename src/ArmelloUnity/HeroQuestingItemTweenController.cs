/*
 * Keeps a questing status item on screen until a quest completion message arrives, then lets the
 * inherited hide tween start. Any completed quest sets the flag, because the handler does not
 * check which quest it received.
 */
namespace RaldeRa.ArmelloUnity
{
    using UnityEngine;
    using RaldeRa.Common;
    using RaldeRa.ArmelloEngine;

    public class HeroQuestingItemTweenController : StatusItemTweenController
    {
        bool _receivedQuestEnd;

        protected override void OnAwakeDidComplete()
        {
            _receivedQuestEnd = false;

            // Start listening to messages
            MessageRegister.Add<QuestManager.Message.CompleteQuest, Quest>(OnQuestComplete);
        }

        protected override bool ShouldStartHideTween()
        {
            return _receivedQuestEnd;
        }

        void OnQuestComplete(Quest quest)
        {
            _receivedQuestEnd = true;
        }
    }
}
