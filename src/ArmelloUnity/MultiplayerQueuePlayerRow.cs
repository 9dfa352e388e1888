/*
 * Draws one row of the queue listing. Refresh reads the player at PlayerIndex, writes the name and
 * a status string, then refreshes the row's icon. Clear and SetNull both mark the slot empty.
 * SetNull also shows a searching message in public rooms and refreshes the icon, while Clear only
 * resets the two labels.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class MultiplayerQueuePlayerRow : MonoBehaviour
    {
        public MultiplayerQueuePlayerIcon Icon;

        public int PlayerIndex;
        public UILabel Name;
        public UILabel Status;

        public bool ShowCountdown;
        public bool ShowReadyText = true;

        /// <summary>
        /// Unlike SetNull, this leaves the icon untouched and always blanks the status.
        /// </summary>
        public void Clear()
        {
            Name.text = Strings.UI_SLOT_EMPTY;
            Status.text = string.Empty;
        }

        public void Refresh()
        {
            var players = PreGameQueue.Instance.SortedPlayers;

            // Same bounds check as the icon; an index equal to Count is treated as an empty slot.
            if (PlayerIndex >= players.Count)
            {
                SetNull();
                return;
            }

            var player = players[PlayerIndex];

            if (player == null)
            {
                SetNull();
                return;
            }

            var stringTable = MonoBehaviourSingleton<StringTable>.Instance;

            // The name is passed through the StringTable lookup rather than shown as stored.
            Name.text = stringTable.GetText(player.Name);
            
            var ai = player as QueuedAIPlayer;

            if (ai != null)
            {
                // AI players always show as ready.
                Status.text = (ShowReadyText) ? Strings.UI_READY_EXCLAMATION : string.Empty;
            }
            else
            {
                // Ready takes precedence, then the countdown if ShowCountdown is set, then the
                // not-ready text. ShowReadyText blanks the ready and not-ready texts but never the
                // countdown.
                if (player.IsReady)
                {
                    Status.text = (ShowReadyText) ? Strings.UI_READY_EXCLAMATION : string.Empty;
                }
                else if (ShowCountdown)
                {
                    Status.text = NetworkManager.Instance.Matchmaking.CountdownRemaining.ToString();
                }
                else
                {
                    Status.text = (ShowReadyText) ? Strings.UI_NOT_READY : string.Empty;
                }
            }

            Icon.Refresh();
        }

        private void SetNull()
        {
            Name.text = Strings.UI_SLOT_EMPTY;
            // An empty slot shows the searching text only while the room is public.
            Status.text = (NetworkManager.Instance.Matchmaking.IsPublic) ? Strings.UI_SEARCHING_FOR_PLAYER : string.Empty;
            Icon.Refresh();
        }
    }
}
