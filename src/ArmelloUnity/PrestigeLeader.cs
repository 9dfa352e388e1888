using System.Collections;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// The prestige details panel. At each dawn after the first it shows the prestige leader for
    /// DawnSummaryDuration seconds; KingController waits for that before the King's turn goes on.
    /// </summary>
    public class PrestigeLeader : MonoBehaviour
    {
        public float DawnSummaryDuration = 3.0f;

        private MessageRegister _messageRegister;

        public bool IsDisplayingDawnSummary { get; private set; }

        private void Awake()
        {
            _messageRegister = new MessageRegister();
            _messageRegister.Add<TurnManager.Message.DayPhaseStart>(OnDayPhaseStart);
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        private void OnDayPhaseStart()
        {
            // The first dawn opens the game; there is no summary before anyone has prestige.
            if (Game.Instance.TurnIndex > 0 && Game.Instance.PrestigeLeader != null)
            {
                StartCoroutine(DisplayDawnSummary());
            }
        }

        private IEnumerator DisplayDawnSummary()
        {
            IsDisplayingDawnSummary = true;
            yield return new WaitForSeconds(DawnSummaryDuration);
            IsDisplayingDawnSummary = false;
        }
    }
}
