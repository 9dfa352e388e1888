using System;
using System.Collections;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Shows the local player where their new quest has appeared: the camera goes to the quest's
    /// tile for a moment and then back to the hero, and the state finishes before the spawn is
    /// reported complete.
    /// </summary>
    public class SpawnQuestGameState : GameState
    {
        public float QuestLocationDisplayDuration = 2.0f;

        private Action _onComplete;

        public void Begin(Quest quest, Action onComplete)
        {
            _onComplete = onComplete;
            StartCoroutine(ShowQuestLocation(quest));
        }

        private IEnumerator ShowQuestLocation(Quest quest)
        {
            MapCameraController mapCameraController = MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController;
            mapCameraController.LookAt(quest.Tile.MapPos);

            yield return new WaitForSeconds(QuestLocationDisplayDuration);

            mapCameraController.FollowCreature(Game.Instance.LocalPlayer.Hero);
            FinishState();
        }

        /// <summary>
        /// Also reached when the state is cut short, so the spawn is always reported complete.
        /// </summary>
        public override void FinishState()
        {
            StopAllCoroutines();

            Action onComplete = _onComplete;
            _onComplete = null;

            base.FinishState();

            if (onComplete != null)
            {
                onComplete();
            }
        }
    }
}
